namespace FlowBreeze.Forms
{
    partial class frmTemplatePrompt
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
            this.lblSaved = new System.Windows.Forms.Label();
            this.lblPageSetup = new System.Windows.Forms.Label();
            this.radLoad = new System.Windows.Forms.RadioButton();
            this.radEdit = new System.Windows.Forms.RadioButton();
            this.radNothing = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblSaved
            // 
            this.lblSaved.Location = new System.Drawing.Point(12, 12);
            this.lblSaved.Name = "lblSaved";
            this.lblSaved.Size = new System.Drawing.Size(340, 20);
            this.lblSaved.Text = "The template has been saved. What would you like to do next?";
            // 
            // lblPageSetup
            // 
            this.lblPageSetup.ForeColor = System.Drawing.Color.DarkRed;
            this.lblPageSetup.Location = new System.Drawing.Point(12, 36);
            this.lblPageSetup.Name = "lblPageSetup";
            this.lblPageSetup.Size = new System.Drawing.Size(340, 32);
            this.lblPageSetup.Text = "The paper size or orientation could not be set. Check the page setup of the template.";
            // 
            // radLoad
            // 
            this.radLoad.Checked = true;
            this.radLoad.Location = new System.Drawing.Point(15, 74);
            this.radLoad.Name = "radLoad";
            this.radLoad.Size = new System.Drawing.Size(330, 20);
            this.radLoad.TabIndex = 0;
            this.radLoad.TabStop = true;
            this.radLoad.Text = "Open a new workbook from the template";
            this.radLoad.UseVisualStyleBackColor = true;
            // 
            // radEdit
            // 
            this.radEdit.Location = new System.Drawing.Point(15, 98);
            this.radEdit.Name = "radEdit";
            this.radEdit.Size = new System.Drawing.Size(330, 20);
            this.radEdit.TabIndex = 1;
            this.radEdit.Text = "Keep the template open to edit it";
            this.radEdit.UseVisualStyleBackColor = true;
            // 
            // radNothing
            // 
            this.radNothing.Location = new System.Drawing.Point(15, 122);
            this.radNothing.Name = "radNothing";
            this.radNothing.Size = new System.Drawing.Size(330, 20);
            this.radNothing.TabIndex = 2;
            this.radNothing.Text = "Close the template";
            this.radNothing.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(196, 156);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(277, 156);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmTemplatePrompt
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(364, 191);
            this.Controls.Add(this.lblSaved);
            this.Controls.Add(this.lblPageSetup);
            this.Controls.Add(this.radLoad);
            this.Controls.Add(this.radEdit);
            this.Controls.Add(this.radNothing);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTemplatePrompt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Template Created";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblSaved;
        private System.Windows.Forms.Label lblPageSetup;
        private System.Windows.Forms.RadioButton radLoad;
        private System.Windows.Forms.RadioButton radEdit;
        private System.Windows.Forms.RadioButton radNothing;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
