namespace FlowBreeze.Forms
{
    partial class frmTerminator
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
            this.lblPrompt = new System.Windows.Forms.Label();
            this.lblTerminatorText = new System.Windows.Forms.Label();
            this.txtTerminatorText = new System.Windows.Forms.TextBox();
            this.chkSetAsDefault = new System.Windows.Forms.CheckBox();
            this.lblStartLocation = new System.Windows.Forms.Label();
            this.txtStartLocation = new System.Windows.Forms.TextBox();
            this.btnYes = new System.Windows.Forms.Button();
            this.btnNo = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblPrompt
            // 
            this.lblPrompt.AutoSize = true;
            this.lblPrompt.Location = new System.Drawing.Point(12, 12);
            this.lblPrompt.Name = "lblPrompt";
            this.lblPrompt.TabIndex = 0;
            this.lblPrompt.Text = "Add an end terminator to the flowchart?";
            // 
            // lblTerminatorText
            // 
            this.lblTerminatorText.AutoSize = true;
            this.lblTerminatorText.Location = new System.Drawing.Point(12, 43);
            this.lblTerminatorText.Name = "lblTerminatorText";
            this.lblTerminatorText.TabIndex = 1;
            this.lblTerminatorText.Text = "Text:";
            // 
            // txtTerminatorText
            // 
            this.txtTerminatorText.Location = new System.Drawing.Point(80, 40);
            this.txtTerminatorText.Name = "txtTerminatorText";
            this.txtTerminatorText.Size = new System.Drawing.Size(168, 20);
            this.txtTerminatorText.TabIndex = 2;
            // 
            // chkSetAsDefault
            // 
            this.chkSetAsDefault.AutoSize = true;
            this.chkSetAsDefault.Location = new System.Drawing.Point(80, 66);
            this.chkSetAsDefault.Name = "chkSetAsDefault";
            this.chkSetAsDefault.TabIndex = 3;
            this.chkSetAsDefault.Text = "Make this the default text";
            this.chkSetAsDefault.UseVisualStyleBackColor = true;
            // 
            // lblStartLocation
            // 
            this.lblStartLocation.AutoSize = true;
            this.lblStartLocation.Location = new System.Drawing.Point(12, 97);
            this.lblStartLocation.Name = "lblStartLocation";
            this.lblStartLocation.TabIndex = 4;
            this.lblStartLocation.Text = "Cell:";
            // 
            // txtStartLocation
            // 
            this.txtStartLocation.Location = new System.Drawing.Point(80, 94);
            this.txtStartLocation.Name = "txtStartLocation";
            this.txtStartLocation.Size = new System.Drawing.Size(80, 20);
            this.txtStartLocation.TabIndex = 5;
            // 
            // btnYes
            // 
            this.btnYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btnYes.Location = new System.Drawing.Point(92, 128);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new System.Drawing.Size(75, 23);
            this.btnYes.TabIndex = 6;
            this.btnYes.Text = "Yes";
            this.btnYes.UseVisualStyleBackColor = true;
            // 
            // btnNo
            // 
            this.btnNo.DialogResult = System.Windows.Forms.DialogResult.No;
            this.btnNo.Location = new System.Drawing.Point(173, 128);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(75, 23);
            this.btnNo.TabIndex = 7;
            this.btnNo.Text = "No";
            this.btnNo.UseVisualStyleBackColor = true;
            // 
            // frmTerminator
            // 
            this.AcceptButton = this.btnYes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnNo;
            this.ClientSize = new System.Drawing.Size(260, 163);
            this.Controls.Add(this.lblPrompt);
            this.Controls.Add(this.lblTerminatorText);
            this.Controls.Add(this.txtTerminatorText);
            this.Controls.Add(this.chkSetAsDefault);
            this.Controls.Add(this.lblStartLocation);
            this.Controls.Add(this.txtStartLocation);
            this.Controls.Add(this.btnYes);
            this.Controls.Add(this.btnNo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTerminator";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "End Terminator";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblPrompt;
        private System.Windows.Forms.Label lblTerminatorText;
        private System.Windows.Forms.TextBox txtTerminatorText;
        private System.Windows.Forms.CheckBox chkSetAsDefault;
        private System.Windows.Forms.Label lblStartLocation;
        private System.Windows.Forms.TextBox txtStartLocation;
        private System.Windows.Forms.Button btnYes;
        private System.Windows.Forms.Button btnNo;
    }
}
