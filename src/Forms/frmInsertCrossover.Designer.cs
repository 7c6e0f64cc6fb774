namespace FlowBreeze.Forms
{
    partial class frmInsertCrossover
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
            this.grpOrientation = new System.Windows.Forms.GroupBox();
            this.radLeftToRight = new System.Windows.Forms.RadioButton();
            this.radTopToBottom = new System.Windows.Forms.RadioButton();
            this.lblCellAddress = new System.Windows.Forms.Label();
            this.txtCellAddress = new System.Windows.Forms.TextBox();
            this.btnSelectCell = new System.Windows.Forms.Button();
            this.chkAutomaticPlacement = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpOrientation.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpOrientation
            // 
            this.grpOrientation.Controls.Add(this.radLeftToRight);
            this.grpOrientation.Controls.Add(this.radTopToBottom);
            this.grpOrientation.Location = new System.Drawing.Point(12, 12);
            this.grpOrientation.Name = "grpOrientation";
            this.grpOrientation.Size = new System.Drawing.Size(300, 70);
            this.grpOrientation.TabIndex = 0;
            this.grpOrientation.TabStop = false;
            this.grpOrientation.Text = "Flowline direction";
            // 
            // radLeftToRight
            // 
            this.radLeftToRight.AutoSize = true;
            this.radLeftToRight.Location = new System.Drawing.Point(12, 20);
            this.radLeftToRight.Name = "radLeftToRight";
            this.radLeftToRight.Size = new System.Drawing.Size(160, 17);
            this.radLeftToRight.TabIndex = 0;
            this.radLeftToRight.TabStop = true;
            this.radLeftToRight.Text = "Horizontal (left to right)";
            this.radLeftToRight.UseVisualStyleBackColor = true;
            // 
            // radTopToBottom
            // 
            this.radTopToBottom.AutoSize = true;
            this.radTopToBottom.Location = new System.Drawing.Point(12, 43);
            this.radTopToBottom.Name = "radTopToBottom";
            this.radTopToBottom.Size = new System.Drawing.Size(160, 17);
            this.radTopToBottom.TabIndex = 1;
            this.radTopToBottom.Text = "Vertical (top to bottom)";
            this.radTopToBottom.UseVisualStyleBackColor = true;
            // 
            // lblCellAddress
            // 
            this.lblCellAddress.AutoSize = true;
            this.lblCellAddress.Location = new System.Drawing.Point(12, 95);
            this.lblCellAddress.Name = "lblCellAddress";
            this.lblCellAddress.Size = new System.Drawing.Size(75, 13);
            this.lblCellAddress.TabIndex = 1;
            this.lblCellAddress.Text = "Crossover cell";
            // 
            // txtCellAddress
            // 
            this.txtCellAddress.Location = new System.Drawing.Point(110, 92);
            this.txtCellAddress.Name = "txtCellAddress";
            this.txtCellAddress.Size = new System.Drawing.Size(168, 20);
            this.txtCellAddress.TabIndex = 2;
            // 
            // btnSelectCell
            // 
            this.btnSelectCell.Location = new System.Drawing.Point(284, 90);
            this.btnSelectCell.Name = "btnSelectCell";
            this.btnSelectCell.Size = new System.Drawing.Size(28, 23);
            this.btnSelectCell.TabIndex = 3;
            this.btnSelectCell.Text = "...";
            this.btnSelectCell.UseVisualStyleBackColor = true;
            this.btnSelectCell.Click += new System.EventHandler(this.btnSelectCell_Click);
            // 
            // chkAutomaticPlacement
            // 
            this.chkAutomaticPlacement.AutoSize = true;
            this.chkAutomaticPlacement.Checked = true;
            this.chkAutomaticPlacement.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAutomaticPlacement.Location = new System.Drawing.Point(15, 122);
            this.chkAutomaticPlacement.Name = "chkAutomaticPlacement";
            this.chkAutomaticPlacement.Size = new System.Drawing.Size(220, 17);
            this.chkAutomaticPlacement.TabIndex = 4;
            this.chkAutomaticPlacement.Text = "Align the crossover automatically";
            this.chkAutomaticPlacement.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(156, 152);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(237, 152);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmInsertCrossover
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(324, 187);
            this.Controls.Add(this.grpOrientation);
            this.Controls.Add(this.lblCellAddress);
            this.Controls.Add(this.txtCellAddress);
            this.Controls.Add(this.btnSelectCell);
            this.Controls.Add(this.chkAutomaticPlacement);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInsertCrossover";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Insert Crossover";
            this.grpOrientation.ResumeLayout(false);
            this.grpOrientation.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grpOrientation;
        private System.Windows.Forms.RadioButton radLeftToRight;
        private System.Windows.Forms.RadioButton radTopToBottom;
        private System.Windows.Forms.Label lblCellAddress;
        private System.Windows.Forms.TextBox txtCellAddress;
        private System.Windows.Forms.Button btnSelectCell;
        private System.Windows.Forms.CheckBox chkAutomaticPlacement;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
