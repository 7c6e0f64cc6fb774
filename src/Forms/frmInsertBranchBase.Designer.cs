namespace FlowBreeze.Forms
{
    partial class frmInsertBranchBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpBase = new System.Windows.Forms.GroupBox();
            this.lblBaseText = new System.Windows.Forms.Label();
            this.txtBaseText = new System.Windows.Forms.TextBox();
            this.lblBaseCell = new System.Windows.Forms.Label();
            this.txtBaseCell = new System.Windows.Forms.TextBox();
            this.btnSelectCell = new System.Windows.Forms.Button();
            this.lblBaseSymbol = new System.Windows.Forms.Label();
            this.cboBaseSymbol = new System.Windows.Forms.ComboBox();
            this.lblBaseStyle = new System.Windows.Forms.Label();
            this.nudBaseStyle = new System.Windows.Forms.NumericUpDown();
            this.btnBaseStyle = new System.Windows.Forms.Button();
            this.lblBranchType = new System.Windows.Forms.Label();
            this.cboBranchType = new System.Windows.Forms.ComboBox();
            this.lblBranchSpacing = new System.Windows.Forms.Label();
            this.nudBranchSpacing = new System.Windows.Forms.NumericUpDown();
            this.chkBaseToBranches = new System.Windows.Forms.CheckBox();
            this.lblBranches = new System.Windows.Forms.Label();
            this.dgvBranches = new System.Windows.Forms.DataGridView();
            this.colSymbol = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLabel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDashed = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudBaseStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBranchSpacing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBranches)).BeginInit();
            this.SuspendLayout();
            // 
            // grpBase
            // 
            this.grpBase.Controls.Add(this.lblBaseText);
            this.grpBase.Controls.Add(this.txtBaseText);
            this.grpBase.Controls.Add(this.lblBaseCell);
            this.grpBase.Controls.Add(this.txtBaseCell);
            this.grpBase.Controls.Add(this.btnSelectCell);
            this.grpBase.Controls.Add(this.lblBaseSymbol);
            this.grpBase.Controls.Add(this.cboBaseSymbol);
            this.grpBase.Controls.Add(this.lblBaseStyle);
            this.grpBase.Controls.Add(this.nudBaseStyle);
            this.grpBase.Controls.Add(this.btnBaseStyle);
            this.grpBase.Location = new System.Drawing.Point(12, 6);
            this.grpBase.Name = "grpBase";
            this.grpBase.Size = new System.Drawing.Size(460, 136);
            this.grpBase.TabIndex = 0;
            this.grpBase.TabStop = false;
            this.grpBase.Text = "Base shape";
            // 
            // lblBaseText
            // 
            this.lblBaseText.AutoSize = true;
            this.lblBaseText.Location = new System.Drawing.Point(9, 22);
            this.lblBaseText.Name = "lblBaseText";
            this.lblBaseText.Size = new System.Drawing.Size(28, 13);
            this.lblBaseText.TabIndex = 0;
            this.lblBaseText.Text = "Text";
            // 
            // txtBaseText
            // 
            this.txtBaseText.Location = new System.Drawing.Point(118, 19);
            this.txtBaseText.Name = "txtBaseText";
            this.txtBaseText.Size = new System.Drawing.Size(330, 20);
            this.txtBaseText.TabIndex = 1;
            // 
            // lblBaseCell
            // 
            this.lblBaseCell.AutoSize = true;
            this.lblBaseCell.Location = new System.Drawing.Point(9, 51);
            this.lblBaseCell.Name = "lblBaseCell";
            this.lblBaseCell.Size = new System.Drawing.Size(24, 13);
            this.lblBaseCell.TabIndex = 2;
            this.lblBaseCell.Text = "Cell";
            // 
            // txtBaseCell
            // 
            this.txtBaseCell.Location = new System.Drawing.Point(118, 48);
            this.txtBaseCell.Name = "txtBaseCell";
            this.txtBaseCell.Size = new System.Drawing.Size(120, 20);
            this.txtBaseCell.TabIndex = 3;
            // 
            // btnSelectCell
            // 
            this.btnSelectCell.Location = new System.Drawing.Point(244, 46);
            this.btnSelectCell.Name = "btnSelectCell";
            this.btnSelectCell.Size = new System.Drawing.Size(28, 23);
            this.btnSelectCell.TabIndex = 4;
            this.btnSelectCell.Text = "...";
            this.btnSelectCell.UseVisualStyleBackColor = true;
            this.btnSelectCell.Click += new System.EventHandler(this.btnSelectCell_Click);
            // 
            // lblBaseSymbol
            // 
            this.lblBaseSymbol.AutoSize = true;
            this.lblBaseSymbol.Location = new System.Drawing.Point(9, 80);
            this.lblBaseSymbol.Name = "lblBaseSymbol";
            this.lblBaseSymbol.Size = new System.Drawing.Size(41, 13);
            this.lblBaseSymbol.TabIndex = 5;
            this.lblBaseSymbol.Text = "Symbol";
            // 
            // cboBaseSymbol
            // 
            this.cboBaseSymbol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBaseSymbol.FormattingEnabled = true;
            this.cboBaseSymbol.Location = new System.Drawing.Point(118, 77);
            this.cboBaseSymbol.Name = "cboBaseSymbol";
            this.cboBaseSymbol.Size = new System.Drawing.Size(200, 21);
            this.cboBaseSymbol.TabIndex = 6;
            this.cboBaseSymbol.SelectedIndexChanged += new System.EventHandler(this.cboBaseSymbol_SelectedIndexChanged);
            // 
            // lblBaseStyle
            // 
            this.lblBaseStyle.AutoSize = true;
            this.lblBaseStyle.Location = new System.Drawing.Point(9, 108);
            this.lblBaseStyle.Name = "lblBaseStyle";
            this.lblBaseStyle.Size = new System.Drawing.Size(30, 13);
            this.lblBaseStyle.TabIndex = 7;
            this.lblBaseStyle.Text = "Style";
            // 
            // nudBaseStyle
            // 
            this.nudBaseStyle.Location = new System.Drawing.Point(118, 106);
            this.nudBaseStyle.Maximum = new decimal(new int[] {
            84,
            0,
            0,
            0});
            this.nudBaseStyle.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudBaseStyle.Name = "nudBaseStyle";
            this.nudBaseStyle.Size = new System.Drawing.Size(60, 20);
            this.nudBaseStyle.TabIndex = 8;
            this.nudBaseStyle.Value = new decimal(new int[] {
            43,
            0,
            0,
            0});
            // 
            // btnBaseStyle
            // 
            this.btnBaseStyle.Location = new System.Drawing.Point(184, 104);
            this.btnBaseStyle.Name = "btnBaseStyle";
            this.btnBaseStyle.Size = new System.Drawing.Size(75, 23);
            this.btnBaseStyle.TabIndex = 9;
            this.btnBaseStyle.Text = "Style...";
            this.btnBaseStyle.UseVisualStyleBackColor = true;
            this.btnBaseStyle.Click += new System.EventHandler(this.btnBaseStyle_Click);
            // 
            // lblBranchType
            // 
            this.lblBranchType.AutoSize = true;
            this.lblBranchType.Location = new System.Drawing.Point(12, 160);
            this.lblBranchType.Name = "lblBranchType";
            this.lblBranchType.Size = new System.Drawing.Size(90, 13);
            this.lblBranchType.TabIndex = 2;
            this.lblBranchType.Text = "Branch layout";
            // 
            // cboBranchType
            // 
            this.cboBranchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBranchType.FormattingEnabled = true;
            this.cboBranchType.Location = new System.Drawing.Point(130, 157);
            this.cboBranchType.Name = "cboBranchType";
            this.cboBranchType.Size = new System.Drawing.Size(160, 21);
            this.cboBranchType.TabIndex = 3;
            // 
            // lblBranchSpacing
            // 
            this.lblBranchSpacing.AutoSize = true;
            this.lblBranchSpacing.Location = new System.Drawing.Point(12, 188);
            this.lblBranchSpacing.Name = "lblBranchSpacing";
            this.lblBranchSpacing.Size = new System.Drawing.Size(110, 13);
            this.lblBranchSpacing.TabIndex = 4;
            this.lblBranchSpacing.Text = "Spacing (cells)";
            // 
            // nudBranchSpacing
            // 
            this.nudBranchSpacing.Location = new System.Drawing.Point(130, 186);
            this.nudBranchSpacing.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudBranchSpacing.Name = "nudBranchSpacing";
            this.nudBranchSpacing.Size = new System.Drawing.Size(60, 20);
            this.nudBranchSpacing.TabIndex = 5;
            this.nudBranchSpacing.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // chkBaseToBranches
            // 
            this.chkBaseToBranches.AutoSize = true;
            this.chkBaseToBranches.Checked = true;
            this.chkBaseToBranches.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBaseToBranches.Location = new System.Drawing.Point(15, 215);
            this.chkBaseToBranches.Name = "chkBaseToBranches";
            this.chkBaseToBranches.Size = new System.Drawing.Size(260, 17);
            this.chkBaseToBranches.TabIndex = 6;
            this.chkBaseToBranches.Text = "Flowlines go from the base shape to the branches";
            this.chkBaseToBranches.UseVisualStyleBackColor = true;
            // 
            // lblBranches
            // 
            this.lblBranches.AutoSize = true;
            this.lblBranches.Location = new System.Drawing.Point(12, 242);
            this.lblBranches.Name = "lblBranches";
            this.lblBranches.Size = new System.Drawing.Size(300, 13);
            this.lblBranches.TabIndex = 7;
            this.lblBranches.Text = "Branches (rows without text are skipped)";
            // 
            // dgvBranches
            // 
            this.dgvBranches.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvBranches.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBranches.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSymbol,
            this.colText,
            this.colLabel,
            this.colDashed});
            this.dgvBranches.Location = new System.Drawing.Point(12, 260);
            this.dgvBranches.Name = "dgvBranches";
            this.dgvBranches.Size = new System.Drawing.Size(460, 180);
            this.dgvBranches.TabIndex = 8;
            this.dgvBranches.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvBranches_DefaultValuesNeeded);
            // 
            // colSymbol
            // 
            this.colSymbol.HeaderText = "Symbol";
            this.colSymbol.Name = "colSymbol";
            this.colSymbol.Width = 130;
            // 
            // colText
            // 
            this.colText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colText.HeaderText = "Text";
            this.colText.Name = "colText";
            // 
            // colLabel
            // 
            this.colLabel.HeaderText = "Label";
            this.colLabel.Name = "colLabel";
            this.colLabel.Width = 80;
            // 
            // colDashed
            // 
            this.colDashed.HeaderText = "Dashed";
            this.colDashed.Name = "colDashed";
            this.colDashed.Width = 50;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(316, 450);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(397, 450);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmInsertBranchBase
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(484, 485);
            this.Controls.Add(this.grpBase);
            this.Controls.Add(this.lblBranchType);
            this.Controls.Add(this.cboBranchType);
            this.Controls.Add(this.lblBranchSpacing);
            this.Controls.Add(this.nudBranchSpacing);
            this.Controls.Add(this.chkBaseToBranches);
            this.Controls.Add(this.lblBranches);
            this.Controls.Add(this.dgvBranches);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.MinimizeBox = false;
            this.Name = "frmInsertBranchBase";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Insert Shape with Branches";
            this.grpBase.ResumeLayout(false);
            this.grpBase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudBaseStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBranchSpacing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBranches)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grpBase;
        private System.Windows.Forms.Label lblBaseText;
        private System.Windows.Forms.TextBox txtBaseText;
        private System.Windows.Forms.Label lblBaseCell;
        private System.Windows.Forms.TextBox txtBaseCell;
        private System.Windows.Forms.Button btnSelectCell;
        private System.Windows.Forms.Label lblBaseSymbol;
        private System.Windows.Forms.ComboBox cboBaseSymbol;
        private System.Windows.Forms.Label lblBaseStyle;
        private System.Windows.Forms.NumericUpDown nudBaseStyle;
        private System.Windows.Forms.Button btnBaseStyle;
        private System.Windows.Forms.Label lblBranchType;
        private System.Windows.Forms.ComboBox cboBranchType;
        private System.Windows.Forms.Label lblBranchSpacing;
        private System.Windows.Forms.NumericUpDown nudBranchSpacing;
        private System.Windows.Forms.CheckBox chkBaseToBranches;
        private System.Windows.Forms.Label lblBranches;
        private System.Windows.Forms.DataGridView dgvBranches;
        private System.Windows.Forms.DataGridViewComboBoxColumn colSymbol;
        private System.Windows.Forms.DataGridViewTextBoxColumn colText;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLabel;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colDashed;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
