namespace FlowBreeze.Controls
{
    partial class BranchesControl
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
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
            ((System.ComponentModel.ISupportInitialize)(this.nudBranchSpacing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBranches)).BeginInit();
            this.SuspendLayout();
            // 
            // lblBranchType
            // 
            this.lblBranchType.AutoSize = true;
            this.lblBranchType.Location = new System.Drawing.Point(12, 5);
            this.lblBranchType.Name = "lblBranchType";
            this.lblBranchType.Size = new System.Drawing.Size(90, 13);
            this.lblBranchType.TabIndex = 0;
            this.lblBranchType.Text = "Branch layout";
            // 
            // cboBranchType
            // 
            this.cboBranchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBranchType.FormattingEnabled = true;
            this.cboBranchType.Location = new System.Drawing.Point(130, 2);
            this.cboBranchType.Name = "cboBranchType";
            this.cboBranchType.Size = new System.Drawing.Size(160, 21);
            this.cboBranchType.TabIndex = 1;
            // 
            // lblBranchSpacing
            // 
            this.lblBranchSpacing.AutoSize = true;
            this.lblBranchSpacing.Location = new System.Drawing.Point(12, 33);
            this.lblBranchSpacing.Name = "lblBranchSpacing";
            this.lblBranchSpacing.Size = new System.Drawing.Size(110, 13);
            this.lblBranchSpacing.TabIndex = 2;
            this.lblBranchSpacing.Text = "Spacing (cells)";
            // 
            // nudBranchSpacing
            // 
            this.nudBranchSpacing.Location = new System.Drawing.Point(130, 31);
            this.nudBranchSpacing.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudBranchSpacing.Name = "nudBranchSpacing";
            this.nudBranchSpacing.Size = new System.Drawing.Size(60, 20);
            this.nudBranchSpacing.TabIndex = 3;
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
            this.chkBaseToBranches.Location = new System.Drawing.Point(15, 60);
            this.chkBaseToBranches.Name = "chkBaseToBranches";
            this.chkBaseToBranches.Size = new System.Drawing.Size(260, 17);
            this.chkBaseToBranches.TabIndex = 4;
            this.chkBaseToBranches.Text = "Flowlines go from the base shape to the branches";
            this.chkBaseToBranches.UseVisualStyleBackColor = true;
            // 
            // lblBranches
            // 
            this.lblBranches.AutoSize = true;
            this.lblBranches.Location = new System.Drawing.Point(12, 87);
            this.lblBranches.Name = "lblBranches";
            this.lblBranches.Size = new System.Drawing.Size(300, 13);
            this.lblBranches.TabIndex = 5;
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
            this.dgvBranches.Location = new System.Drawing.Point(12, 105);
            this.dgvBranches.Name = "dgvBranches";
            this.dgvBranches.Size = new System.Drawing.Size(460, 180);
            this.dgvBranches.TabIndex = 6;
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
            // BranchesControl
            // 
            this.Controls.Add(this.lblBranchType);
            this.Controls.Add(this.cboBranchType);
            this.Controls.Add(this.lblBranchSpacing);
            this.Controls.Add(this.nudBranchSpacing);
            this.Controls.Add(this.chkBaseToBranches);
            this.Controls.Add(this.lblBranches);
            this.Controls.Add(this.dgvBranches);
            this.Name = "BranchesControl";
            this.Size = new System.Drawing.Size(484, 290);
            ((System.ComponentModel.ISupportInitialize)(this.nudBranchSpacing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBranches)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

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
    }
}
