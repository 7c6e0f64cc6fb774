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
            this.branchesControl1 = new FlowBreeze.Controls.BranchesControl();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudBaseStyle)).BeginInit();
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
            // branchesControl1
            // 
            this.branchesControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.branchesControl1.Location = new System.Drawing.Point(0, 155);
            this.branchesControl1.Name = "branchesControl1";
            this.branchesControl1.Size = new System.Drawing.Size(484, 290);
            this.branchesControl1.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(316, 450);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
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
            this.btnCancel.TabIndex = 3;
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
            this.Controls.Add(this.branchesControl1);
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
        private FlowBreeze.Controls.BranchesControl branchesControl1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
