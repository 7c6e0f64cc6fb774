namespace FlowBreeze.Forms
{
    partial class frmBranchLabelPrompt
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
            this.lblTop = new System.Windows.Forms.Label();
            this.txtTop = new System.Windows.Forms.TextBox();
            this.lblRight = new System.Windows.Forms.Label();
            this.txtRight = new System.Windows.Forms.TextBox();
            this.lblBottom = new System.Windows.Forms.Label();
            this.txtBottom = new System.Windows.Forms.TextBox();
            this.lblLeft = new System.Windows.Forms.Label();
            this.txtLeft = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTop
            // 
            this.lblTop.AutoSize = true;
            this.lblTop.Location = new System.Drawing.Point(12, 15);
            this.lblTop.Name = "lblTop";
            this.lblTop.TabIndex = 0;
            this.lblTop.Text = "Top:";
            // 
            // txtTop
            // 
            this.txtTop.Location = new System.Drawing.Point(70, 12);
            this.txtTop.Name = "txtTop";
            this.txtTop.Size = new System.Drawing.Size(178, 20);
            this.txtTop.TabIndex = 1;
            // 
            // lblRight
            // 
            this.lblRight.AutoSize = true;
            this.lblRight.Location = new System.Drawing.Point(12, 41);
            this.lblRight.Name = "lblRight";
            this.lblRight.TabIndex = 2;
            this.lblRight.Text = "Right:";
            // 
            // txtRight
            // 
            this.txtRight.Location = new System.Drawing.Point(70, 38);
            this.txtRight.Name = "txtRight";
            this.txtRight.Size = new System.Drawing.Size(178, 20);
            this.txtRight.TabIndex = 3;
            // 
            // lblBottom
            // 
            this.lblBottom.AutoSize = true;
            this.lblBottom.Location = new System.Drawing.Point(12, 67);
            this.lblBottom.Name = "lblBottom";
            this.lblBottom.TabIndex = 4;
            this.lblBottom.Text = "Bottom:";
            // 
            // txtBottom
            // 
            this.txtBottom.Location = new System.Drawing.Point(70, 64);
            this.txtBottom.Name = "txtBottom";
            this.txtBottom.Size = new System.Drawing.Size(178, 20);
            this.txtBottom.TabIndex = 5;
            // 
            // lblLeft
            // 
            this.lblLeft.AutoSize = true;
            this.lblLeft.Location = new System.Drawing.Point(12, 93);
            this.lblLeft.Name = "lblLeft";
            this.lblLeft.TabIndex = 6;
            this.lblLeft.Text = "Left:";
            // 
            // txtLeft
            // 
            this.txtLeft.Location = new System.Drawing.Point(70, 90);
            this.txtLeft.Name = "txtLeft";
            this.txtLeft.Size = new System.Drawing.Size(178, 20);
            this.txtLeft.TabIndex = 7;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(92, 124);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(173, 124);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmBranchLabelPrompt
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(260, 159);
            this.Controls.Add(this.lblTop);
            this.Controls.Add(this.txtTop);
            this.Controls.Add(this.lblRight);
            this.Controls.Add(this.txtRight);
            this.Controls.Add(this.lblBottom);
            this.Controls.Add(this.txtBottom);
            this.Controls.Add(this.lblLeft);
            this.Controls.Add(this.txtLeft);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBranchLabelPrompt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Branch Labels";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTop;
        private System.Windows.Forms.TextBox txtTop;
        private System.Windows.Forms.Label lblRight;
        private System.Windows.Forms.TextBox txtRight;
        private System.Windows.Forms.Label lblBottom;
        private System.Windows.Forms.TextBox txtBottom;
        private System.Windows.Forms.Label lblLeft;
        private System.Windows.Forms.TextBox txtLeft;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
