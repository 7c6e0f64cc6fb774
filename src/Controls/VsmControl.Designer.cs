namespace FlowBreeze.Controls
{
    partial class VsmControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblSymbols;
        private System.Windows.Forms.ListBox lstSymbols;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TextBox txtTitle;
        private System.Windows.Forms.Label lblText;
        private System.Windows.Forms.TextBox txtText;
        private System.Windows.Forms.GroupBox grpArrowDirection;
        private System.Windows.Forms.RadioButton radArrowRight;
        private System.Windows.Forms.RadioButton radArrowDown;
        private System.Windows.Forms.RadioButton radArrowLeft;
        private System.Windows.Forms.RadioButton radArrowUp;
        private System.Windows.Forms.CheckBox chkFlip;
        private System.Windows.Forms.Label lblRows;
        private System.Windows.Forms.NumericUpDown nudRows;
        private System.Windows.Forms.Button btnAdd;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lblSymbols = new System.Windows.Forms.Label();
            this.lstSymbols = new System.Windows.Forms.ListBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.lblText = new System.Windows.Forms.Label();
            this.txtText = new System.Windows.Forms.TextBox();
            this.grpArrowDirection = new System.Windows.Forms.GroupBox();
            this.radArrowRight = new System.Windows.Forms.RadioButton();
            this.radArrowDown = new System.Windows.Forms.RadioButton();
            this.radArrowLeft = new System.Windows.Forms.RadioButton();
            this.radArrowUp = new System.Windows.Forms.RadioButton();
            this.chkFlip = new System.Windows.Forms.CheckBox();
            this.lblRows = new System.Windows.Forms.Label();
            this.nudRows = new System.Windows.Forms.NumericUpDown();
            this.btnAdd = new System.Windows.Forms.Button();
            this.grpArrowDirection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRows)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSymbols
            // 
            this.lblSymbols.AutoSize = true;
            this.lblSymbols.Location = new System.Drawing.Point(9, 9);
            this.lblSymbols.Name = "lblSymbols";
            this.lblSymbols.Size = new System.Drawing.Size(49, 13);
            this.lblSymbols.TabIndex = 0;
            this.lblSymbols.Text = "Symbols:";
            // 
            // lstSymbols
            // 
            this.lstSymbols.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstSymbols.FormattingEnabled = true;
            this.lstSymbols.IntegralHeight = false;
            this.lstSymbols.Location = new System.Drawing.Point(12, 27);
            this.lstSymbols.Name = "lstSymbols";
            this.lstSymbols.Size = new System.Drawing.Size(296, 264);
            this.lstSymbols.TabIndex = 1;
            this.lstSymbols.DoubleClick += new System.EventHandler(this.lstSymbols_DoubleClick);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(9, 300);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(30, 13);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.Text = "Title:";
            // 
            // txtTitle
            // 
            this.txtTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTitle.Location = new System.Drawing.Point(80, 297);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(228, 20);
            this.txtTitle.TabIndex = 3;
            // 
            // lblText
            // 
            this.lblText.AutoSize = true;
            this.lblText.Location = new System.Drawing.Point(9, 326);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(31, 13);
            this.lblText.TabIndex = 4;
            this.lblText.Text = "Text:";
            // 
            // txtText
            // 
            this.txtText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtText.Location = new System.Drawing.Point(80, 323);
            this.txtText.Multiline = true;
            this.txtText.Name = "txtText";
            this.txtText.Size = new System.Drawing.Size(228, 46);
            this.txtText.TabIndex = 5;
            // 
            // grpArrowDirection
            // 
            this.grpArrowDirection.Controls.Add(this.radArrowRight);
            this.grpArrowDirection.Controls.Add(this.radArrowDown);
            this.grpArrowDirection.Controls.Add(this.radArrowLeft);
            this.grpArrowDirection.Controls.Add(this.radArrowUp);
            this.grpArrowDirection.Location = new System.Drawing.Point(12, 375);
            this.grpArrowDirection.Name = "grpArrowDirection";
            this.grpArrowDirection.Size = new System.Drawing.Size(296, 45);
            this.grpArrowDirection.TabIndex = 6;
            this.grpArrowDirection.TabStop = false;
            this.grpArrowDirection.Text = "Arrow direction";
            // 
            // radArrowRight
            // 
            this.radArrowRight.AutoSize = true;
            this.radArrowRight.Checked = true;
            this.radArrowRight.Location = new System.Drawing.Point(8, 19);
            this.radArrowRight.Name = "radArrowRight";
            this.radArrowRight.Size = new System.Drawing.Size(50, 17);
            this.radArrowRight.TabIndex = 0;
            this.radArrowRight.TabStop = true;
            this.radArrowRight.Text = "Right";
            this.radArrowRight.UseVisualStyleBackColor = true;
            // 
            // radArrowDown
            // 
            this.radArrowDown.AutoSize = true;
            this.radArrowDown.Location = new System.Drawing.Point(75, 19);
            this.radArrowDown.Name = "radArrowDown";
            this.radArrowDown.Size = new System.Drawing.Size(53, 17);
            this.radArrowDown.TabIndex = 1;
            this.radArrowDown.Text = "Down";
            this.radArrowDown.UseVisualStyleBackColor = true;
            // 
            // radArrowLeft
            // 
            this.radArrowLeft.AutoSize = true;
            this.radArrowLeft.Location = new System.Drawing.Point(142, 19);
            this.radArrowLeft.Name = "radArrowLeft";
            this.radArrowLeft.Size = new System.Drawing.Size(43, 17);
            this.radArrowLeft.TabIndex = 2;
            this.radArrowLeft.Text = "Left";
            this.radArrowLeft.UseVisualStyleBackColor = true;
            // 
            // radArrowUp
            // 
            this.radArrowUp.AutoSize = true;
            this.radArrowUp.Location = new System.Drawing.Point(209, 19);
            this.radArrowUp.Name = "radArrowUp";
            this.radArrowUp.Size = new System.Drawing.Size(39, 17);
            this.radArrowUp.TabIndex = 3;
            this.radArrowUp.Text = "Up";
            this.radArrowUp.UseVisualStyleBackColor = true;
            // 
            // chkFlip
            // 
            this.chkFlip.AutoSize = true;
            this.chkFlip.Location = new System.Drawing.Point(12, 430);
            this.chkFlip.Name = "chkFlip";
            this.chkFlip.Size = new System.Drawing.Size(94, 17);
            this.chkFlip.TabIndex = 7;
            this.chkFlip.Text = "Flip pull arrow";
            this.chkFlip.UseVisualStyleBackColor = true;
            // 
            // lblRows
            // 
            this.lblRows.AutoSize = true;
            this.lblRows.Location = new System.Drawing.Point(150, 431);
            this.lblRows.Name = "lblRows";
            this.lblRows.Size = new System.Drawing.Size(86, 13);
            this.lblRows.TabIndex = 8;
            this.lblRows.Text = "Data table rows:";
            // 
            // nudRows
            // 
            this.nudRows.Location = new System.Drawing.Point(250, 429);
            this.nudRows.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudRows.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudRows.Name = "nudRows";
            this.nudRows.Size = new System.Drawing.Size(58, 20);
            this.nudRows.TabIndex = 9;
            this.nudRows.Value = new decimal(new int[] { 4, 0, 0, 0 });
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Location = new System.Drawing.Point(233, 460);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 10;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // VsmControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.nudRows);
            this.Controls.Add(this.lblRows);
            this.Controls.Add(this.chkFlip);
            this.Controls.Add(this.grpArrowDirection);
            this.Controls.Add(this.txtText);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lstSymbols);
            this.Controls.Add(this.lblSymbols);
            this.Name = "VsmControl";
            this.Size = new System.Drawing.Size(320, 495);
            this.grpArrowDirection.ResumeLayout(false);
            this.grpArrowDirection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRows)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
