namespace FlowBreeze.Forms
{
    partial class frmInsertBranch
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
            this.lblBaseShape = new System.Windows.Forms.Label();
            this.cboBaseShape = new System.Windows.Forms.ComboBox();
            this.branchesControl1 = new FlowBreeze.Controls.BranchesControl();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblBaseShape
            // 
            this.lblBaseShape.AutoSize = true;
            this.lblBaseShape.Location = new System.Drawing.Point(12, 15);
            this.lblBaseShape.Name = "lblBaseShape";
            this.lblBaseShape.Size = new System.Drawing.Size(90, 13);
            this.lblBaseShape.TabIndex = 0;
            this.lblBaseShape.Text = "Branch from shape";
            // 
            // cboBaseShape
            // 
            this.cboBaseShape.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBaseShape.FormattingEnabled = true;
            this.cboBaseShape.Location = new System.Drawing.Point(130, 12);
            this.cboBaseShape.Name = "cboBaseShape";
            this.cboBaseShape.Size = new System.Drawing.Size(342, 21);
            this.cboBaseShape.TabIndex = 1;
            // 
            // branchesControl1
            // 
            this.branchesControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.branchesControl1.Location = new System.Drawing.Point(0, 39);
            this.branchesControl1.Name = "branchesControl1";
            this.branchesControl1.Size = new System.Drawing.Size(484, 290);
            this.branchesControl1.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(316, 334);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(397, 334);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmInsertBranch
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(484, 369);
            this.Controls.Add(this.lblBaseShape);
            this.Controls.Add(this.cboBaseShape);
            this.Controls.Add(this.branchesControl1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.MinimizeBox = false;
            this.Name = "frmInsertBranch";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Insert Branches";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblBaseShape;
        private System.Windows.Forms.ComboBox cboBaseShape;
        private FlowBreeze.Controls.BranchesControl branchesControl1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
