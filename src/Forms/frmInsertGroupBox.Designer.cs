namespace FlowBreeze.Forms
{
    partial class frmInsertGroupBox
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
            this.components = new System.ComponentModel.Container();
            this.grpText = new System.Windows.Forms.GroupBox();
            this.cboFonts = new System.Windows.Forms.ComboBox();
            this.cboFontSizes = new System.Windows.Forms.ComboBox();
            this.chkItalic = new System.Windows.Forms.CheckBox();
            this.chkBold = new System.Windows.Forms.CheckBox();
            this.lblFont = new System.Windows.Forms.Label();
            this.lblTextAlignment = new System.Windows.Forms.Label();
            this.cboTextAlignment = new System.Windows.Forms.ComboBox();
            this.txtGroupBoxLabel = new System.Windows.Forms.TextBox();
            this.lblGroupBoxLabel = new System.Windows.Forms.Label();
            this.grpLocation = new System.Windows.Forms.GroupBox();
            this.btnSelectCell = new System.Windows.Forms.Button();
            this.txtWorksheetCell = new System.Windows.Forms.TextBox();
            this.lblWorksheetCell = new System.Windows.Forms.Label();
            this.grpStyle = new System.Windows.Forms.GroupBox();
            this.btnChangeStyle = new System.Windows.Forms.Button();
            this.picStyle48 = new System.Windows.Forms.PictureBox();
            this.chkDashed = new System.Windows.Forms.CheckBox();
            this.lblOutline = new System.Windows.Forms.Label();
            this.radioRoundCorners = new System.Windows.Forms.RadioButton();
            this.lblCorners = new System.Windows.Forms.Label();
            this.radioSquareCorners = new System.Windows.Forms.RadioButton();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.ttGroupBox = new System.Windows.Forms.ToolTip(this.components);
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.styleImages1 = new FlowBreeze.Controls.StyleImages(this.components);
            this.grpText.SuspendLayout();
            this.grpLocation.SuspendLayout();
            this.grpStyle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle48)).BeginInit();
            this.SuspendLayout();
            // 
            // grpText
            // 
            this.grpText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpText.Controls.Add(this.cboFonts);
            this.grpText.Controls.Add(this.cboFontSizes);
            this.grpText.Controls.Add(this.chkItalic);
            this.grpText.Controls.Add(this.chkBold);
            this.grpText.Controls.Add(this.lblFont);
            this.grpText.Controls.Add(this.lblTextAlignment);
            this.grpText.Controls.Add(this.cboTextAlignment);
            this.grpText.Controls.Add(this.txtGroupBoxLabel);
            this.grpText.Controls.Add(this.lblGroupBoxLabel);
            this.grpText.Location = new System.Drawing.Point(12, 12);
            this.grpText.Name = "grpText";
            this.grpText.Size = new System.Drawing.Size(380, 119);
            this.grpText.TabIndex = 0;
            this.grpText.TabStop = false;
            this.grpText.Text = "Text";
            // 
            // cboFonts
            // 
            this.cboFonts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFonts.FormattingEnabled = true;
            this.cboFonts.Location = new System.Drawing.Point(104, 49);
            this.cboFonts.Name = "cboFonts";
            this.cboFonts.Size = new System.Drawing.Size(151, 21);
            this.cboFonts.TabIndex = 3;
            // 
            // cboFontSizes
            // 
            this.cboFontSizes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFontSizes.FormattingEnabled = true;
            this.cboFontSizes.Location = new System.Drawing.Point(261, 49);
            this.cboFontSizes.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.cboFontSizes.Name = "cboFontSizes";
            this.cboFontSizes.Size = new System.Drawing.Size(44, 21);
            this.cboFontSizes.TabIndex = 4;
            // 
            // chkItalic
            // 
            this.chkItalic.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkItalic.AutoSize = true;
            this.chkItalic.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkItalic.Location = new System.Drawing.Point(334, 48);
            this.chkItalic.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.chkItalic.MinimumSize = new System.Drawing.Size(25, 0);
            this.chkItalic.Name = "chkItalic";
            this.chkItalic.Size = new System.Drawing.Size(25, 25);
            this.chkItalic.TabIndex = 6;
            this.chkItalic.Text = "I";
            this.chkItalic.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkItalic.UseVisualStyleBackColor = true;
            // 
            // chkBold
            // 
            this.chkBold.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBold.AutoSize = true;
            this.chkBold.Checked = true;
            this.chkBold.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBold.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBold.Location = new System.Drawing.Point(307, 48);
            this.chkBold.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.chkBold.MinimumSize = new System.Drawing.Size(25, 0);
            this.chkBold.Name = "chkBold";
            this.chkBold.Size = new System.Drawing.Size(26, 25);
            this.chkBold.TabIndex = 5;
            this.chkBold.Text = "B";
            this.chkBold.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFont
            // 
            this.lblFont.AutoSize = true;
            this.lblFont.Location = new System.Drawing.Point(9, 52);
            this.lblFont.Name = "lblFont";
            this.lblFont.Size = new System.Drawing.Size(54, 13);
            this.lblFont.TabIndex = 2;
            this.lblFont.Text = "Label font";
            // 
            // lblTextAlignment
            // 
            this.lblTextAlignment.AutoSize = true;
            this.lblTextAlignment.Location = new System.Drawing.Point(9, 82);
            this.lblTextAlignment.Name = "lblTextAlignment";
            this.lblTextAlignment.Size = new System.Drawing.Size(81, 13);
            this.lblTextAlignment.TabIndex = 7;
            this.lblTextAlignment.Text = "Label alignment";
            // 
            // cboTextAlignment
            // 
            this.cboTextAlignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTextAlignment.FormattingEnabled = true;
            this.cboTextAlignment.Location = new System.Drawing.Point(104, 79);
            this.cboTextAlignment.Name = "cboTextAlignment";
            this.cboTextAlignment.Size = new System.Drawing.Size(151, 21);
            this.cboTextAlignment.TabIndex = 8;
            // 
            // txtGroupBoxLabel
            // 
            this.txtGroupBoxLabel.Location = new System.Drawing.Point(104, 22);
            this.txtGroupBoxLabel.Name = "txtGroupBoxLabel";
            this.txtGroupBoxLabel.Size = new System.Drawing.Size(255, 20);
            this.txtGroupBoxLabel.TabIndex = 1;
            // 
            // lblGroupBoxLabel
            // 
            this.lblGroupBoxLabel.AutoSize = true;
            this.lblGroupBoxLabel.Location = new System.Drawing.Point(9, 25);
            this.lblGroupBoxLabel.Name = "lblGroupBoxLabel";
            this.lblGroupBoxLabel.Size = new System.Drawing.Size(81, 13);
            this.lblGroupBoxLabel.TabIndex = 0;
            this.lblGroupBoxLabel.Text = "Group box label";
            // 
            // grpLocation
            // 
            this.grpLocation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpLocation.Controls.Add(this.btnSelectCell);
            this.grpLocation.Controls.Add(this.txtWorksheetCell);
            this.grpLocation.Controls.Add(this.lblWorksheetCell);
            this.grpLocation.Location = new System.Drawing.Point(12, 137);
            this.grpLocation.Name = "grpLocation";
            this.grpLocation.Size = new System.Drawing.Size(380, 55);
            this.grpLocation.TabIndex = 1;
            this.grpLocation.TabStop = false;
            this.grpLocation.Text = "Output Location";
            // 
            // btnSelectCell
            // 
            this.btnSelectCell.AutoSize = true;
            this.btnSelectCell.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnSelectCell.Location = new System.Drawing.Point(256, 18);
            this.btnSelectCell.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btnSelectCell.MinimumSize = new System.Drawing.Size(26, 0);
            this.btnSelectCell.Name = "btnSelectCell";
            this.btnSelectCell.Size = new System.Drawing.Size(26, 23);
            this.btnSelectCell.TabIndex = 2;
            this.btnSelectCell.Text = "...";
            this.btnSelectCell.UseVisualStyleBackColor = true;
            this.btnSelectCell.Click += new System.EventHandler(this.btnSelectCell_Click);
            // 
            // txtWorksheetCell
            // 
            this.txtWorksheetCell.BackColor = System.Drawing.SystemColors.Window;
            this.txtWorksheetCell.Location = new System.Drawing.Point(104, 19);
            this.txtWorksheetCell.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.txtWorksheetCell.Name = "txtWorksheetCell";
            this.txtWorksheetCell.ReadOnly = true;
            this.txtWorksheetCell.Size = new System.Drawing.Size(151, 20);
            this.txtWorksheetCell.TabIndex = 1;
            this.ttGroupBox.SetToolTip(this.txtWorksheetCell, "Click the button on the right to select the output range.");
            this.txtWorksheetCell.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWorksheetCell_KeyDown);
            // 
            // lblWorksheetCell
            // 
            this.lblWorksheetCell.AutoSize = true;
            this.lblWorksheetCell.Location = new System.Drawing.Point(9, 23);
            this.lblWorksheetCell.Name = "lblWorksheetCell";
            this.lblWorksheetCell.Size = new System.Drawing.Size(89, 13);
            this.lblWorksheetCell.TabIndex = 0;
            this.lblWorksheetCell.Text = "Worksheet range";
            // 
            // grpStyle
            // 
            this.grpStyle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpStyle.Controls.Add(this.btnChangeStyle);
            this.grpStyle.Controls.Add(this.picStyle48);
            this.grpStyle.Controls.Add(this.chkDashed);
            this.grpStyle.Controls.Add(this.lblOutline);
            this.grpStyle.Controls.Add(this.radioRoundCorners);
            this.grpStyle.Controls.Add(this.lblCorners);
            this.grpStyle.Controls.Add(this.radioSquareCorners);
            this.grpStyle.Location = new System.Drawing.Point(12, 198);
            this.grpStyle.Name = "grpStyle";
            this.grpStyle.Size = new System.Drawing.Size(380, 109);
            this.grpStyle.TabIndex = 2;
            this.grpStyle.TabStop = false;
            this.grpStyle.Text = "Style";
            // 
            // btnChangeStyle
            // 
            this.btnChangeStyle.AutoSize = true;
            this.btnChangeStyle.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnChangeStyle.Location = new System.Drawing.Point(18, 80);
            this.btnChangeStyle.MinimumSize = new System.Drawing.Size(66, 0);
            this.btnChangeStyle.Name = "btnChangeStyle";
            this.btnChangeStyle.Size = new System.Drawing.Size(66, 23);
            this.btnChangeStyle.TabIndex = 0;
            this.btnChangeStyle.Text = "Change...";
            this.btnChangeStyle.UseVisualStyleBackColor = true;
            this.btnChangeStyle.Click += new System.EventHandler(this.btnChangeStyle_Click);
            // 
            // picStyle48
            // 
            this.picStyle48.Location = new System.Drawing.Point(26, 20);
            this.picStyle48.Name = "picStyle48";
            this.picStyle48.Size = new System.Drawing.Size(50, 50);
            this.picStyle48.TabIndex = 8;
            this.picStyle48.TabStop = false;
            // 
            // chkDashed
            // 
            this.chkDashed.AutoSize = true;
            this.chkDashed.Location = new System.Drawing.Point(261, 36);
            this.chkDashed.Name = "chkDashed";
            this.chkDashed.Size = new System.Drawing.Size(82, 17);
            this.chkDashed.TabIndex = 5;
            this.chkDashed.Text = "Dashed line";
            this.chkDashed.UseVisualStyleBackColor = true;
            // 
            // lblOutline
            // 
            this.lblOutline.AutoSize = true;
            this.lblOutline.Location = new System.Drawing.Point(258, 17);
            this.lblOutline.Name = "lblOutline";
            this.lblOutline.Size = new System.Drawing.Size(43, 13);
            this.lblOutline.TabIndex = 4;
            this.lblOutline.Text = "Outline:";
            // 
            // radioRoundCorners
            // 
            this.radioRoundCorners.AutoSize = true;
            this.radioRoundCorners.Location = new System.Drawing.Point(135, 60);
            this.radioRoundCorners.Name = "radioRoundCorners";
            this.radioRoundCorners.Size = new System.Drawing.Size(69, 17);
            this.radioRoundCorners.TabIndex = 3;
            this.radioRoundCorners.Text = "Rounded";
            this.radioRoundCorners.UseVisualStyleBackColor = true;
            // 
            // lblCorners
            // 
            this.lblCorners.AutoSize = true;
            this.lblCorners.Location = new System.Drawing.Point(132, 17);
            this.lblCorners.Name = "lblCorners";
            this.lblCorners.Size = new System.Drawing.Size(46, 13);
            this.lblCorners.TabIndex = 1;
            this.lblCorners.Text = "Corners:";
            // 
            // radioSquareCorners
            // 
            this.radioSquareCorners.AutoSize = true;
            this.radioSquareCorners.Checked = true;
            this.radioSquareCorners.Location = new System.Drawing.Point(135, 35);
            this.radioSquareCorners.Name = "radioSquareCorners";
            this.radioSquareCorners.Size = new System.Drawing.Size(59, 17);
            this.radioSquareCorners.TabIndex = 2;
            this.radioSquareCorners.TabStop = true;
            this.radioSquareCorners.Text = "Square";
            this.radioSquareCorners.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.AutoSize = true;
            this.btnCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(317, 322);
            this.btnCancel.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.AutoSize = true;
            this.btnOK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnOK.Location = new System.Drawing.Point(235, 322);
            this.btnOK.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmInsertGroupBox
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(404, 357);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grpStyle);
            this.Controls.Add(this.grpLocation);
            this.Controls.Add(this.grpText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInsertGroupBox";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Insert Group Box";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmInsertGroupBox_HelpButtonClicked);
            this.grpText.ResumeLayout(false);
            this.grpText.PerformLayout();
            this.grpLocation.ResumeLayout(false);
            this.grpLocation.PerformLayout();
            this.grpStyle.ResumeLayout(false);
            this.grpStyle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle48)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grpText;
        private System.Windows.Forms.TextBox txtGroupBoxLabel;
        private System.Windows.Forms.Label lblGroupBoxLabel;
        private System.Windows.Forms.GroupBox grpLocation;
        private System.Windows.Forms.GroupBox grpStyle;
        private System.Windows.Forms.Label lblTextAlignment;
        private System.Windows.Forms.ComboBox cboTextAlignment;
        private System.Windows.Forms.Button btnSelectCell;
        private System.Windows.Forms.TextBox txtWorksheetCell;
        private System.Windows.Forms.Label lblWorksheetCell;
        private System.Windows.Forms.CheckBox chkDashed;
        private System.Windows.Forms.Label lblOutline;
        private System.Windows.Forms.RadioButton radioRoundCorners;
        private System.Windows.Forms.Label lblCorners;
        private System.Windows.Forms.RadioButton radioSquareCorners;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.ToolTip ttGroupBox;
        private System.Windows.Forms.ComboBox cboFontSizes;
        private System.Windows.Forms.CheckBox chkItalic;
        private System.Windows.Forms.CheckBox chkBold;
        private System.Windows.Forms.Label lblFont;
        private System.Windows.Forms.ComboBox cboFonts;
        private System.Windows.Forms.Button btnChangeStyle;
        private System.Windows.Forms.PictureBox picStyle48;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private FlowBreeze.Controls.StyleImages styleImages1;
    }
}
