namespace FlowBreeze.Forms
{
    partial class frmDecisionBlocks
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
            this.lblInputRange = new System.Windows.Forms.Label();
            this.txtInputRange = new System.Windows.Forms.TextBox();
            this.btnSelectInputRange = new System.Windows.Forms.Button();
            this.lblOutputCell = new System.Windows.Forms.Label();
            this.txtOutputCell = new System.Windows.Forms.TextBox();
            this.btnSelectOutputCell = new System.Windows.Forms.Button();
            this.lblRightLabel = new System.Windows.Forms.Label();
            this.txtRightLabel = new System.Windows.Forms.TextBox();
            this.lblBottomLabel = new System.Windows.Forms.Label();
            this.txtBottomLabel = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblInputRange
            // 
            this.lblInputRange.AutoSize = true;
            this.lblInputRange.Location = new System.Drawing.Point(12, 15);
            this.lblInputRange.Name = "lblInputRange";
            this.lblInputRange.Size = new System.Drawing.Size(90, 13);
            this.lblInputRange.TabIndex = 0;
            this.lblInputRange.Text = "Input range";
            // 
            // txtInputRange
            // 
            this.txtInputRange.Location = new System.Drawing.Point(130, 12);
            this.txtInputRange.Name = "txtInputRange";
            this.txtInputRange.Size = new System.Drawing.Size(148, 20);
            this.txtInputRange.TabIndex = 1;
            // 
            // btnSelectInputRange
            // 
            this.btnSelectInputRange.Location = new System.Drawing.Point(284, 10);
            this.btnSelectInputRange.Name = "btnSelectInputRange";
            this.btnSelectInputRange.Size = new System.Drawing.Size(28, 23);
            this.btnSelectInputRange.TabIndex = 2;
            this.btnSelectInputRange.Text = "...";
            this.btnSelectInputRange.UseVisualStyleBackColor = true;
            this.btnSelectInputRange.Click += new System.EventHandler(this.btnSelectInputRange_Click);
            // 
            // lblOutputCell
            // 
            this.lblOutputCell.AutoSize = true;
            this.lblOutputCell.Location = new System.Drawing.Point(12, 44);
            this.lblOutputCell.Name = "lblOutputCell";
            this.lblOutputCell.Size = new System.Drawing.Size(90, 13);
            this.lblOutputCell.TabIndex = 3;
            this.lblOutputCell.Text = "Output cell";
            // 
            // txtOutputCell
            // 
            this.txtOutputCell.Location = new System.Drawing.Point(130, 41);
            this.txtOutputCell.Name = "txtOutputCell";
            this.txtOutputCell.Size = new System.Drawing.Size(148, 20);
            this.txtOutputCell.TabIndex = 4;
            // 
            // btnSelectOutputCell
            // 
            this.btnSelectOutputCell.Location = new System.Drawing.Point(284, 39);
            this.btnSelectOutputCell.Name = "btnSelectOutputCell";
            this.btnSelectOutputCell.Size = new System.Drawing.Size(28, 23);
            this.btnSelectOutputCell.TabIndex = 5;
            this.btnSelectOutputCell.Text = "...";
            this.btnSelectOutputCell.UseVisualStyleBackColor = true;
            this.btnSelectOutputCell.Click += new System.EventHandler(this.btnSelectOutputCell_Click);
            // 
            // lblRightLabel
            // 
            this.lblRightLabel.AutoSize = true;
            this.lblRightLabel.Location = new System.Drawing.Point(12, 73);
            this.lblRightLabel.Name = "lblRightLabel";
            this.lblRightLabel.Size = new System.Drawing.Size(90, 13);
            this.lblRightLabel.TabIndex = 6;
            this.lblRightLabel.Text = "Right branch label";
            // 
            // txtRightLabel
            // 
            this.txtRightLabel.Location = new System.Drawing.Point(130, 70);
            this.txtRightLabel.Name = "txtRightLabel";
            this.txtRightLabel.Size = new System.Drawing.Size(182, 20);
            this.txtRightLabel.TabIndex = 7;
            // 
            // lblBottomLabel
            // 
            this.lblBottomLabel.AutoSize = true;
            this.lblBottomLabel.Location = new System.Drawing.Point(12, 102);
            this.lblBottomLabel.Name = "lblBottomLabel";
            this.lblBottomLabel.Size = new System.Drawing.Size(90, 13);
            this.lblBottomLabel.TabIndex = 8;
            this.lblBottomLabel.Text = "Bottom branch label";
            // 
            // txtBottomLabel
            // 
            this.txtBottomLabel.Location = new System.Drawing.Point(130, 99);
            this.txtBottomLabel.Name = "txtBottomLabel";
            this.txtBottomLabel.Size = new System.Drawing.Size(182, 20);
            this.txtBottomLabel.TabIndex = 9;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(156, 134);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(237, 134);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmDecisionBlocks
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(324, 169);
            this.Controls.Add(this.lblInputRange);
            this.Controls.Add(this.txtInputRange);
            this.Controls.Add(this.btnSelectInputRange);
            this.Controls.Add(this.lblOutputCell);
            this.Controls.Add(this.txtOutputCell);
            this.Controls.Add(this.btnSelectOutputCell);
            this.Controls.Add(this.lblRightLabel);
            this.Controls.Add(this.txtRightLabel);
            this.Controls.Add(this.lblBottomLabel);
            this.Controls.Add(this.txtBottomLabel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDecisionBlocks";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Insert Decision Blocks";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblInputRange;
        private System.Windows.Forms.TextBox txtInputRange;
        private System.Windows.Forms.Button btnSelectInputRange;
        private System.Windows.Forms.Label lblOutputCell;
        private System.Windows.Forms.TextBox txtOutputCell;
        private System.Windows.Forms.Button btnSelectOutputCell;
        private System.Windows.Forms.Label lblRightLabel;
        private System.Windows.Forms.TextBox txtRightLabel;
        private System.Windows.Forms.Label lblBottomLabel;
        private System.Windows.Forms.TextBox txtBottomLabel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
