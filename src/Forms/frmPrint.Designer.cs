namespace FlowBreeze.Forms
{
    partial class frmPrint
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
            this.imageSourceControl1 = new FlowBreeze.Controls.ImageSourceControl();
            this.lblPaperSize = new System.Windows.Forms.Label();
            this.cboPaperSize = new System.Windows.Forms.ComboBox();
            this.grpOrientation = new System.Windows.Forms.GroupBox();
            this.radPortrait = new System.Windows.Forms.RadioButton();
            this.radLandscape = new System.Windows.Forms.RadioButton();
            this.grpMargins = new System.Windows.Forms.GroupBox();
            this.lblMarginTop = new System.Windows.Forms.Label();
            this.nudMarginTop = new System.Windows.Forms.NumericUpDown();
            this.lblMarginBottom = new System.Windows.Forms.Label();
            this.nudMarginBottom = new System.Windows.Forms.NumericUpDown();
            this.lblMarginLeft = new System.Windows.Forms.Label();
            this.nudMarginLeft = new System.Windows.Forms.NumericUpDown();
            this.lblMarginRight = new System.Windows.Forms.Label();
            this.nudMarginRight = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.grpOrientation.SuspendLayout();
            this.grpMargins.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMarginTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMarginBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMarginLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMarginRight)).BeginInit();
            this.SuspendLayout();
            // 
            // imageSourceControl1
            // 
            this.imageSourceControl1.Caption = "Print";
            this.imageSourceControl1.Location = new System.Drawing.Point(12, 12);
            this.imageSourceControl1.Name = "imageSourceControl1";
            this.imageSourceControl1.RangePrompt = "Select the range to print";
            this.imageSourceControl1.Size = new System.Drawing.Size(469, 100);
            this.imageSourceControl1.TabIndex = 0;
            // 
            // lblPaperSize
            // 
            this.lblPaperSize.AutoSize = true;
            this.lblPaperSize.Location = new System.Drawing.Point(12, 127);
            this.lblPaperSize.Name = "lblPaperSize";
            this.lblPaperSize.Text = "Paper size:";
            // 
            // cboPaperSize
            // 
            this.cboPaperSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPaperSize.FormattingEnabled = true;
            this.cboPaperSize.Location = new System.Drawing.Point(90, 124);
            this.cboPaperSize.Name = "cboPaperSize";
            this.cboPaperSize.Size = new System.Drawing.Size(150, 21);
            this.cboPaperSize.TabIndex = 1;
            // 
            // grpOrientation
            // 
            this.grpOrientation.Controls.Add(this.radPortrait);
            this.grpOrientation.Controls.Add(this.radLandscape);
            this.grpOrientation.Location = new System.Drawing.Point(12, 152);
            this.grpOrientation.Name = "grpOrientation";
            this.grpOrientation.Size = new System.Drawing.Size(228, 48);
            this.grpOrientation.TabIndex = 2;
            this.grpOrientation.TabStop = false;
            this.grpOrientation.Text = "Orientation";
            // 
            // radPortrait
            // 
            this.radPortrait.Location = new System.Drawing.Point(10, 18);
            this.radPortrait.Name = "radPortrait";
            this.radPortrait.Size = new System.Drawing.Size(90, 20);
            this.radPortrait.TabIndex = 0;
            this.radPortrait.Text = "Portrait";
            this.radPortrait.UseVisualStyleBackColor = true;
            // 
            // radLandscape
            // 
            this.radLandscape.Location = new System.Drawing.Point(110, 18);
            this.radLandscape.Name = "radLandscape";
            this.radLandscape.Size = new System.Drawing.Size(100, 20);
            this.radLandscape.TabIndex = 1;
            this.radLandscape.Text = "Landscape";
            this.radLandscape.UseVisualStyleBackColor = true;
            // 
            // grpMargins
            // 
            this.grpMargins.Controls.Add(this.lblMarginTop);
            this.grpMargins.Controls.Add(this.nudMarginTop);
            this.grpMargins.Controls.Add(this.lblMarginBottom);
            this.grpMargins.Controls.Add(this.nudMarginBottom);
            this.grpMargins.Controls.Add(this.lblMarginLeft);
            this.grpMargins.Controls.Add(this.nudMarginLeft);
            this.grpMargins.Controls.Add(this.lblMarginRight);
            this.grpMargins.Controls.Add(this.nudMarginRight);
            this.grpMargins.Location = new System.Drawing.Point(252, 118);
            this.grpMargins.Name = "grpMargins";
            this.grpMargins.Size = new System.Drawing.Size(229, 82);
            this.grpMargins.TabIndex = 3;
            this.grpMargins.TabStop = false;
            this.grpMargins.Text = "Margins (inches)";
            // 
            // lblMarginTop
            // 
            this.lblMarginTop.AutoSize = true;
            this.lblMarginTop.Location = new System.Drawing.Point(10, 22);
            this.lblMarginTop.Name = "lblMarginTop";
            this.lblMarginTop.Text = "Top:";
            // 
            // nudMarginTop
            // 
            this.nudMarginTop.DecimalPlaces = 2;
            this.nudMarginTop.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            this.nudMarginTop.Location = new System.Drawing.Point(60, 20);
            this.nudMarginTop.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.nudMarginTop.Name = "nudMarginTop";
            this.nudMarginTop.Size = new System.Drawing.Size(50, 20);
            this.nudMarginTop.TabIndex = 0;
            this.nudMarginTop.Value = new decimal(new int[] { 5, 0, 0, 65536 });
            // 
            // lblMarginBottom
            // 
            this.lblMarginBottom.AutoSize = true;
            this.lblMarginBottom.Location = new System.Drawing.Point(120, 22);
            this.lblMarginBottom.Name = "lblMarginBottom";
            this.lblMarginBottom.Text = "Bottom:";
            // 
            // nudMarginBottom
            // 
            this.nudMarginBottom.DecimalPlaces = 2;
            this.nudMarginBottom.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            this.nudMarginBottom.Location = new System.Drawing.Point(170, 20);
            this.nudMarginBottom.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.nudMarginBottom.Name = "nudMarginBottom";
            this.nudMarginBottom.Size = new System.Drawing.Size(50, 20);
            this.nudMarginBottom.TabIndex = 1;
            this.nudMarginBottom.Value = new decimal(new int[] { 5, 0, 0, 65536 });
            // 
            // lblMarginLeft
            // 
            this.lblMarginLeft.AutoSize = true;
            this.lblMarginLeft.Location = new System.Drawing.Point(10, 50);
            this.lblMarginLeft.Name = "lblMarginLeft";
            this.lblMarginLeft.Text = "Left:";
            // 
            // nudMarginLeft
            // 
            this.nudMarginLeft.DecimalPlaces = 2;
            this.nudMarginLeft.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            this.nudMarginLeft.Location = new System.Drawing.Point(60, 48);
            this.nudMarginLeft.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.nudMarginLeft.Name = "nudMarginLeft";
            this.nudMarginLeft.Size = new System.Drawing.Size(50, 20);
            this.nudMarginLeft.TabIndex = 2;
            this.nudMarginLeft.Value = new decimal(new int[] { 5, 0, 0, 65536 });
            // 
            // lblMarginRight
            // 
            this.lblMarginRight.AutoSize = true;
            this.lblMarginRight.Location = new System.Drawing.Point(120, 50);
            this.lblMarginRight.Name = "lblMarginRight";
            this.lblMarginRight.Text = "Right:";
            // 
            // nudMarginRight
            // 
            this.nudMarginRight.DecimalPlaces = 2;
            this.nudMarginRight.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            this.nudMarginRight.Location = new System.Drawing.Point(170, 48);
            this.nudMarginRight.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.nudMarginRight.Name = "nudMarginRight";
            this.nudMarginRight.Size = new System.Drawing.Size(50, 20);
            this.nudMarginRight.TabIndex = 3;
            this.nudMarginRight.Value = new decimal(new int[] { 5, 0, 0, 65536 });
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(325, 214);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "Print";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(406, 214);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // printDocument1
            // 
            this.printDocument1.DocumentName = "Flowchart";
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
            // 
            // frmPrint
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(493, 249);
            this.Controls.Add(this.imageSourceControl1);
            this.Controls.Add(this.lblPaperSize);
            this.Controls.Add(this.cboPaperSize);
            this.Controls.Add(this.grpOrientation);
            this.Controls.Add(this.grpMargins);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPrint";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Print Flowchart Image";
            this.grpOrientation.ResumeLayout(false);
            this.grpMargins.ResumeLayout(false);
            this.grpMargins.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMarginTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMarginBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMarginLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMarginRight)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private FlowBreeze.Controls.ImageSourceControl imageSourceControl1;
        private System.Windows.Forms.Label lblPaperSize;
        private System.Windows.Forms.ComboBox cboPaperSize;
        private System.Windows.Forms.GroupBox grpOrientation;
        private System.Windows.Forms.RadioButton radPortrait;
        private System.Windows.Forms.RadioButton radLandscape;
        private System.Windows.Forms.GroupBox grpMargins;
        private System.Windows.Forms.Label lblMarginTop;
        private System.Windows.Forms.NumericUpDown nudMarginTop;
        private System.Windows.Forms.Label lblMarginBottom;
        private System.Windows.Forms.NumericUpDown nudMarginBottom;
        private System.Windows.Forms.Label lblMarginLeft;
        private System.Windows.Forms.NumericUpDown nudMarginLeft;
        private System.Windows.Forms.Label lblMarginRight;
        private System.Windows.Forms.NumericUpDown nudMarginRight;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Drawing.Printing.PrintDocument printDocument1;
    }
}
