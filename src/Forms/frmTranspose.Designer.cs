namespace FlowBreeze.Forms
{
    partial class frmTranspose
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
            this.lblEntriesPerRow = new System.Windows.Forms.Label();
            this.nudEntriesPerRow = new System.Windows.Forms.NumericUpDown();
            this.radNewSheet = new System.Windows.Forms.RadioButton();
            this.radCurrentSheet = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudEntriesPerRow)).BeginInit();
            this.SuspendLayout();
            // 
            // lblEntriesPerRow
            // 
            this.lblEntriesPerRow.AutoSize = true;
            this.lblEntriesPerRow.Location = new System.Drawing.Point(12, 16);
            this.lblEntriesPerRow.Name = "lblEntriesPerRow";
            this.lblEntriesPerRow.Size = new System.Drawing.Size(86, 13);
            this.lblEntriesPerRow.TabIndex = 0;
            this.lblEntriesPerRow.Text = "Entries per row:";
            // 
            // nudEntriesPerRow
            // 
            this.nudEntriesPerRow.Location = new System.Drawing.Point(120, 14);
            this.nudEntriesPerRow.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudEntriesPerRow.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudEntriesPerRow.Name = "nudEntriesPerRow";
            this.nudEntriesPerRow.Size = new System.Drawing.Size(60, 20);
            this.nudEntriesPerRow.TabIndex = 1;
            this.nudEntriesPerRow.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // radNewSheet
            // 
            this.radNewSheet.AutoSize = true;
            this.radNewSheet.Checked = true;
            this.radNewSheet.Location = new System.Drawing.Point(15, 48);
            this.radNewSheet.Name = "radNewSheet";
            this.radNewSheet.Size = new System.Drawing.Size(140, 17);
            this.radNewSheet.TabIndex = 2;
            this.radNewSheet.TabStop = true;
            this.radNewSheet.Text = "Put the rows on a new sheet";
            this.radNewSheet.UseVisualStyleBackColor = true;
            // 
            // radCurrentSheet
            // 
            this.radCurrentSheet.AutoSize = true;
            this.radCurrentSheet.Location = new System.Drawing.Point(15, 71);
            this.radCurrentSheet.Name = "radCurrentSheet";
            this.radCurrentSheet.Size = new System.Drawing.Size(160, 17);
            this.radCurrentSheet.TabIndex = 3;
            this.radCurrentSheet.Text = "Put the rows on the current sheet";
            this.radCurrentSheet.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(92, 104);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(173, 104);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmTranspose
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(260, 139);
            this.Controls.Add(this.lblEntriesPerRow);
            this.Controls.Add(this.nudEntriesPerRow);
            this.Controls.Add(this.radNewSheet);
            this.Controls.Add(this.radCurrentSheet);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTranspose";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Transpose Columns to Rows";
            ((System.ComponentModel.ISupportInitialize)(this.nudEntriesPerRow)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblEntriesPerRow;
        private System.Windows.Forms.NumericUpDown nudEntriesPerRow;
        private System.Windows.Forms.RadioButton radNewSheet;
        private System.Windows.Forms.RadioButton radCurrentSheet;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
