namespace FlowBreeze.Forms
{
    partial class frmNumberEntries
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
            this.grpDirection = new System.Windows.Forms.GroupBox();
            this.radTopToBottom = new System.Windows.Forms.RadioButton();
            this.radLeftToRight = new System.Windows.Forms.RadioButton();
            this.grpOutput = new System.Windows.Forms.GroupBox();
            this.radNewSheet = new System.Windows.Forms.RadioButton();
            this.radCurrentSheet = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpDirection.SuspendLayout();
            this.grpOutput.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDirection
            // 
            this.grpDirection.Controls.Add(this.radTopToBottom);
            this.grpDirection.Controls.Add(this.radLeftToRight);
            this.grpDirection.Location = new System.Drawing.Point(12, 12);
            this.grpDirection.Name = "grpDirection";
            this.grpDirection.Size = new System.Drawing.Size(236, 70);
            this.grpDirection.TabIndex = 0;
            this.grpDirection.TabStop = false;
            this.grpDirection.Text = "Flow direction";
            // 
            // radTopToBottom
            // 
            this.radTopToBottom.AutoSize = true;
            this.radTopToBottom.Checked = true;
            this.radTopToBottom.Location = new System.Drawing.Point(12, 20);
            this.radTopToBottom.Name = "radTopToBottom";
            this.radTopToBottom.TabIndex = 0;
            this.radTopToBottom.TabStop = true;
            this.radTopToBottom.Text = "Top to bottom";
            this.radTopToBottom.UseVisualStyleBackColor = true;
            // 
            // radLeftToRight
            // 
            this.radLeftToRight.AutoSize = true;
            this.radLeftToRight.Location = new System.Drawing.Point(12, 43);
            this.radLeftToRight.Name = "radLeftToRight";
            this.radLeftToRight.TabIndex = 1;
            this.radLeftToRight.Text = "Left to right";
            this.radLeftToRight.UseVisualStyleBackColor = true;
            // 
            // grpOutput
            // 
            this.grpOutput.Controls.Add(this.radNewSheet);
            this.grpOutput.Controls.Add(this.radCurrentSheet);
            this.grpOutput.Location = new System.Drawing.Point(12, 88);
            this.grpOutput.Name = "grpOutput";
            this.grpOutput.Size = new System.Drawing.Size(236, 70);
            this.grpOutput.TabIndex = 1;
            this.grpOutput.TabStop = false;
            this.grpOutput.Text = "Output";
            // 
            // radNewSheet
            // 
            this.radNewSheet.AutoSize = true;
            this.radNewSheet.Checked = true;
            this.radNewSheet.Location = new System.Drawing.Point(12, 20);
            this.radNewSheet.Name = "radNewSheet";
            this.radNewSheet.TabIndex = 0;
            this.radNewSheet.TabStop = true;
            this.radNewSheet.Text = "New sheet";
            this.radNewSheet.UseVisualStyleBackColor = true;
            // 
            // radCurrentSheet
            // 
            this.radCurrentSheet.AutoSize = true;
            this.radCurrentSheet.Location = new System.Drawing.Point(12, 43);
            this.radCurrentSheet.Name = "radCurrentSheet";
            this.radCurrentSheet.TabIndex = 1;
            this.radCurrentSheet.Text = "Current sheet";
            this.radCurrentSheet.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(92, 170);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(173, 170);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmNumberEntries
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(260, 205);
            this.Controls.Add(this.grpDirection);
            this.Controls.Add(this.grpOutput);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNumberEntries";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Apply Parsing Syntax";
            this.grpDirection.ResumeLayout(false);
            this.grpDirection.PerformLayout();
            this.grpOutput.ResumeLayout(false);
            this.grpOutput.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpDirection;
        private System.Windows.Forms.RadioButton radTopToBottom;
        private System.Windows.Forms.RadioButton radLeftToRight;
        private System.Windows.Forms.GroupBox grpOutput;
        private System.Windows.Forms.RadioButton radNewSheet;
        private System.Windows.Forms.RadioButton radCurrentSheet;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
