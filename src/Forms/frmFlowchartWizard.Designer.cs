namespace FlowBreeze.Forms
{
    partial class frmFlowchartWizard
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
            this.lblInputRange = new System.Windows.Forms.Label();
            this.txtInputRange = new System.Windows.Forms.TextBox();
            this.btnSelectRange = new System.Windows.Forms.Button();
            this.radNewSheet = new System.Windows.Forms.RadioButton();
            this.radExistingSheet = new System.Windows.Forms.RadioButton();
            this.cboSheetName = new System.Windows.Forms.ComboBox();
            this.pnlDirection = new System.Windows.Forms.Panel();
            this.lblDirection = new System.Windows.Forms.Label();
            this.radTopToBottom = new System.Windows.Forms.RadioButton();
            this.radLeftToRight = new System.Windows.Forms.RadioButton();
            this.lblRowGap = new System.Windows.Forms.Label();
            this.nudRowGap = new System.Windows.Forms.NumericUpDown();
            this.lblColumnGap = new System.Windows.Forms.Label();
            this.nudColumnGap = new System.Windows.Forms.NumericUpDown();
            this.lblConnectorLineStyle = new System.Windows.Forms.Label();
            this.cboConnectorLineStyle = new FlowBreeze.Controls.ComboBoxEx();
            this.chkHasTemplate = new System.Windows.Forms.CheckBox();
            this.chkHasVerticalLanes = new System.Windows.Forms.CheckBox();
            this.chkUniformHeight = new System.Windows.Forms.CheckBox();
            this.chkUseExistingLayout = new System.Windows.Forms.CheckBox();
            this.chkIgnoreKeywords = new System.Windows.Forms.CheckBox();
            this.chkLinkToCells = new System.Windows.Forms.CheckBox();
            this.chkUseNewLinePipe = new System.Windows.Forms.CheckBox();
            this.chkAddDefaultBranchLabels = new System.Windows.Forms.CheckBox();
            this.chkSaveSettings = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.linesAndArrows1 = new FlowBreeze.Controls.LinesAndArrows(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.nudRowGap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudColumnGap)).BeginInit();
            this.pnlDirection.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblInputRange
            // 
            this.lblInputRange.AutoSize = true;
            this.lblInputRange.Location = new System.Drawing.Point(12, 15);
            this.lblInputRange.Text = "Input range:";
            this.lblInputRange.Name = "lblInputRange";
            this.lblInputRange.TabIndex = 0;
            // 
            // txtInputRange
            // 
            this.txtInputRange.Location = new System.Drawing.Point(100, 12);
            this.txtInputRange.Size = new System.Drawing.Size(160, 20);
            this.txtInputRange.Name = "txtInputRange";
            this.txtInputRange.TabIndex = 1;
            // 
            // btnSelectRange
            // 
            this.btnSelectRange.Location = new System.Drawing.Point(266, 11);
            this.btnSelectRange.Size = new System.Drawing.Size(30, 22);
            this.btnSelectRange.Text = "...";
            this.btnSelectRange.UseVisualStyleBackColor = true;
            this.btnSelectRange.Click += new System.EventHandler(this.btnSelectRange_Click);
            this.btnSelectRange.Name = "btnSelectRange";
            this.btnSelectRange.TabIndex = 2;
            // 
            // radNewSheet
            // 
            this.radNewSheet.AutoSize = true;
            this.radNewSheet.Location = new System.Drawing.Point(15, 44);
            this.radNewSheet.Text = "New sheet";
            this.radNewSheet.UseVisualStyleBackColor = true;
            this.radNewSheet.Name = "radNewSheet";
            this.radNewSheet.TabIndex = 3;
            // 
            // radExistingSheet
            // 
            this.radExistingSheet.AutoSize = true;
            this.radExistingSheet.Location = new System.Drawing.Point(15, 67);
            this.radExistingSheet.Text = "Existing sheet:";
            this.radExistingSheet.UseVisualStyleBackColor = true;
            this.radExistingSheet.CheckedChanged += new System.EventHandler(this.radExistingSheet_CheckedChanged);
            this.radExistingSheet.Name = "radExistingSheet";
            this.radExistingSheet.TabIndex = 4;
            // 
            // cboSheetName
            // 
            this.cboSheetName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSheetName.Enabled = false;
            this.cboSheetName.FormattingEnabled = true;
            this.cboSheetName.Location = new System.Drawing.Point(120, 66);
            this.cboSheetName.Size = new System.Drawing.Size(176, 21);
            this.cboSheetName.Name = "cboSheetName";
            this.cboSheetName.TabIndex = 5;
            // 
            // pnlDirection
            // 
            this.pnlDirection.Location = new System.Drawing.Point(12, 96);
            this.pnlDirection.Size = new System.Drawing.Size(284, 46);
            this.pnlDirection.Controls.Add(this.lblDirection);
            this.pnlDirection.Controls.Add(this.radTopToBottom);
            this.pnlDirection.Controls.Add(this.radLeftToRight);
            this.pnlDirection.Name = "pnlDirection";
            this.pnlDirection.TabIndex = 6;
            // 
            // lblDirection
            // 
            this.lblDirection.AutoSize = true;
            this.lblDirection.Location = new System.Drawing.Point(0, 4);
            this.lblDirection.Text = "Direction:";
            this.lblDirection.Name = "lblDirection";
            this.lblDirection.TabIndex = 7;
            // 
            // radTopToBottom
            // 
            this.radTopToBottom.AutoSize = true;
            this.radTopToBottom.Location = new System.Drawing.Point(88, 2);
            this.radTopToBottom.Text = "Top to bottom";
            this.radTopToBottom.UseVisualStyleBackColor = true;
            this.radTopToBottom.Name = "radTopToBottom";
            this.radTopToBottom.TabIndex = 8;
            // 
            // radLeftToRight
            // 
            this.radLeftToRight.AutoSize = true;
            this.radLeftToRight.Location = new System.Drawing.Point(88, 25);
            this.radLeftToRight.Text = "Left to right";
            this.radLeftToRight.UseVisualStyleBackColor = true;
            this.radLeftToRight.Name = "radLeftToRight";
            this.radLeftToRight.TabIndex = 9;
            // 
            // lblRowGap
            // 
            this.lblRowGap.AutoSize = true;
            this.lblRowGap.Location = new System.Drawing.Point(12, 152);
            this.lblRowGap.Text = "Row gap:";
            this.lblRowGap.Name = "lblRowGap";
            this.lblRowGap.TabIndex = 10;
            // 
            // nudRowGap
            // 
            this.nudRowGap.Location = new System.Drawing.Point(100, 150);
            this.nudRowGap.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.nudRowGap.Size = new System.Drawing.Size(50, 20);
            this.nudRowGap.Name = "nudRowGap";
            this.nudRowGap.TabIndex = 11;
            // 
            // lblColumnGap
            // 
            this.lblColumnGap.AutoSize = true;
            this.lblColumnGap.Location = new System.Drawing.Point(160, 152);
            this.lblColumnGap.Text = "Column gap:";
            this.lblColumnGap.Name = "lblColumnGap";
            this.lblColumnGap.TabIndex = 12;
            // 
            // nudColumnGap
            // 
            this.nudColumnGap.Location = new System.Drawing.Point(246, 150);
            this.nudColumnGap.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.nudColumnGap.Size = new System.Drawing.Size(50, 20);
            this.nudColumnGap.Name = "nudColumnGap";
            this.nudColumnGap.TabIndex = 13;
            // 
            // lblConnectorLineStyle
            // 
            this.lblConnectorLineStyle.AutoSize = true;
            this.lblConnectorLineStyle.Location = new System.Drawing.Point(12, 184);
            this.lblConnectorLineStyle.Text = "Connector line:";
            this.lblConnectorLineStyle.Name = "lblConnectorLineStyle";
            this.lblConnectorLineStyle.TabIndex = 14;
            // 
            // cboConnectorLineStyle
            // 
            this.cboConnectorLineStyle.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboConnectorLineStyle.DropDownHeight = 200;
            this.cboConnectorLineStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboConnectorLineStyle.FormattingEnabled = true;
            this.cboConnectorLineStyle.ImageList = null;
            this.cboConnectorLineStyle.IntegralHeight = false;
            this.cboConnectorLineStyle.ItemHeight = 24;
            this.cboConnectorLineStyle.Location = new System.Drawing.Point(100, 178);
            this.cboConnectorLineStyle.Size = new System.Drawing.Size(60, 30);
            this.cboConnectorLineStyle.Name = "cboConnectorLineStyle";
            this.cboConnectorLineStyle.TabIndex = 15;
            // 
            // chkHasTemplate
            // 
            this.chkHasTemplate.AutoSize = true;
            this.chkHasTemplate.Location = new System.Drawing.Point(15, 218);
            this.chkHasTemplate.Text = "Page template";
            this.chkHasTemplate.UseVisualStyleBackColor = true;
            this.chkHasTemplate.Name = "chkHasTemplate";
            this.chkHasTemplate.TabIndex = 16;
            // 
            // chkHasVerticalLanes
            // 
            this.chkHasVerticalLanes.AutoSize = true;
            this.chkHasVerticalLanes.Location = new System.Drawing.Point(15, 241);
            this.chkHasVerticalLanes.Text = "Vertical lanes";
            this.chkHasVerticalLanes.UseVisualStyleBackColor = true;
            this.chkHasVerticalLanes.Name = "chkHasVerticalLanes";
            this.chkHasVerticalLanes.TabIndex = 17;
            // 
            // chkUniformHeight
            // 
            this.chkUniformHeight.AutoSize = true;
            this.chkUniformHeight.Location = new System.Drawing.Point(15, 264);
            this.chkUniformHeight.Text = "Uniform shape height";
            this.chkUniformHeight.UseVisualStyleBackColor = true;
            this.chkUniformHeight.Name = "chkUniformHeight";
            this.chkUniformHeight.TabIndex = 18;
            // 
            // chkUseExistingLayout
            // 
            this.chkUseExistingLayout.AutoSize = true;
            this.chkUseExistingLayout.Location = new System.Drawing.Point(15, 287);
            this.chkUseExistingLayout.Text = "Use the existing layout";
            this.chkUseExistingLayout.UseVisualStyleBackColor = true;
            this.chkUseExistingLayout.Name = "chkUseExistingLayout";
            this.chkUseExistingLayout.TabIndex = 19;
            // 
            // chkIgnoreKeywords
            // 
            this.chkIgnoreKeywords.AutoSize = true;
            this.chkIgnoreKeywords.Location = new System.Drawing.Point(15, 310);
            this.chkIgnoreKeywords.Text = "Ignore keywords";
            this.chkIgnoreKeywords.UseVisualStyleBackColor = true;
            this.chkIgnoreKeywords.Name = "chkIgnoreKeywords";
            this.chkIgnoreKeywords.TabIndex = 20;
            // 
            // chkLinkToCells
            // 
            this.chkLinkToCells.AutoSize = true;
            this.chkLinkToCells.Location = new System.Drawing.Point(15, 333);
            this.chkLinkToCells.Text = "Link shapes to cells";
            this.chkLinkToCells.UseVisualStyleBackColor = true;
            this.chkLinkToCells.Name = "chkLinkToCells";
            this.chkLinkToCells.TabIndex = 21;
            // 
            // chkUseNewLinePipe
            // 
            this.chkUseNewLinePipe.AutoSize = true;
            this.chkUseNewLinePipe.Location = new System.Drawing.Point(15, 356);
            this.chkUseNewLinePipe.Text = "\"|\" starts a new line";
            this.chkUseNewLinePipe.UseVisualStyleBackColor = true;
            this.chkUseNewLinePipe.Name = "chkUseNewLinePipe";
            this.chkUseNewLinePipe.TabIndex = 22;
            // 
            // chkAddDefaultBranchLabels
            // 
            this.chkAddDefaultBranchLabels.AutoSize = true;
            this.chkAddDefaultBranchLabels.Location = new System.Drawing.Point(15, 379);
            this.chkAddDefaultBranchLabels.Text = "Add default branch labels";
            this.chkAddDefaultBranchLabels.UseVisualStyleBackColor = true;
            this.chkAddDefaultBranchLabels.Name = "chkAddDefaultBranchLabels";
            this.chkAddDefaultBranchLabels.TabIndex = 23;
            // 
            // chkSaveSettings
            // 
            this.chkSaveSettings.AutoSize = true;
            this.chkSaveSettings.Location = new System.Drawing.Point(15, 402);
            this.chkSaveSettings.Text = "Save these settings";
            this.chkSaveSettings.UseVisualStyleBackColor = true;
            this.chkSaveSettings.Name = "chkSaveSettings";
            this.chkSaveSettings.TabIndex = 24;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(140, 435);
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnOK.Name = "btnOK";
            this.btnOK.TabIndex = 25;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(221, 435);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 26;
            // 
            // frmFlowchartWizard
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(308, 470);
            this.Controls.Add(this.lblInputRange);
            this.Controls.Add(this.txtInputRange);
            this.Controls.Add(this.btnSelectRange);
            this.Controls.Add(this.radNewSheet);
            this.Controls.Add(this.radExistingSheet);
            this.Controls.Add(this.cboSheetName);
            this.Controls.Add(this.pnlDirection);
            this.Controls.Add(this.lblRowGap);
            this.Controls.Add(this.nudRowGap);
            this.Controls.Add(this.lblColumnGap);
            this.Controls.Add(this.nudColumnGap);
            this.Controls.Add(this.lblConnectorLineStyle);
            this.Controls.Add(this.cboConnectorLineStyle);
            this.Controls.Add(this.chkHasTemplate);
            this.Controls.Add(this.chkHasVerticalLanes);
            this.Controls.Add(this.chkUniformHeight);
            this.Controls.Add(this.chkUseExistingLayout);
            this.Controls.Add(this.chkIgnoreKeywords);
            this.Controls.Add(this.chkLinkToCells);
            this.Controls.Add(this.chkUseNewLinePipe);
            this.Controls.Add(this.chkAddDefaultBranchLabels);
            this.Controls.Add(this.chkSaveSettings);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFlowchartWizard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Flowchart Wizard";
            ((System.ComponentModel.ISupportInitialize)(this.nudRowGap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudColumnGap)).EndInit();
            this.pnlDirection.ResumeLayout(false);
            this.pnlDirection.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblInputRange;
        private System.Windows.Forms.TextBox txtInputRange;
        private System.Windows.Forms.Button btnSelectRange;
        private System.Windows.Forms.RadioButton radNewSheet;
        private System.Windows.Forms.RadioButton radExistingSheet;
        private System.Windows.Forms.ComboBox cboSheetName;
        private System.Windows.Forms.Panel pnlDirection;
        private System.Windows.Forms.Label lblDirection;
        private System.Windows.Forms.RadioButton radTopToBottom;
        private System.Windows.Forms.RadioButton radLeftToRight;
        private System.Windows.Forms.Label lblRowGap;
        private System.Windows.Forms.NumericUpDown nudRowGap;
        private System.Windows.Forms.Label lblColumnGap;
        private System.Windows.Forms.NumericUpDown nudColumnGap;
        private System.Windows.Forms.Label lblConnectorLineStyle;
        private FlowBreeze.Controls.ComboBoxEx cboConnectorLineStyle;
        private System.Windows.Forms.CheckBox chkHasTemplate;
        private System.Windows.Forms.CheckBox chkHasVerticalLanes;
        private System.Windows.Forms.CheckBox chkUniformHeight;
        private System.Windows.Forms.CheckBox chkUseExistingLayout;
        private System.Windows.Forms.CheckBox chkIgnoreKeywords;
        private System.Windows.Forms.CheckBox chkLinkToCells;
        private System.Windows.Forms.CheckBox chkUseNewLinePipe;
        private System.Windows.Forms.CheckBox chkAddDefaultBranchLabels;
        private System.Windows.Forms.CheckBox chkSaveSettings;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private FlowBreeze.Controls.LinesAndArrows linesAndArrows1;
    }
}
