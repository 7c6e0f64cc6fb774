namespace FlowBreeze.Forms
{
    partial class frmSettings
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
            this.tabSettings = new System.Windows.Forms.TabControl();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.tabOptions = new System.Windows.Forms.TabPage();
            this.tabBranches = new System.Windows.Forms.TabPage();
            this.tabPage = new System.Windows.Forms.TabPage();
            this.tabSymbols = new System.Windows.Forms.TabPage();
            this.lblFontName = new System.Windows.Forms.Label();
            this.cboFontName = new System.Windows.Forms.ComboBox();
            this.nudFontSize = new System.Windows.Forms.NumericUpDown();
            this.chkFontBold = new System.Windows.Forms.CheckBox();
            this.chkFontItalic = new System.Windows.Forms.CheckBox();
            this.lblHorizontalAlignment = new System.Windows.Forms.Label();
            this.cboHorizontalAlignment = new System.Windows.Forms.ComboBox();
            this.lblVerticalAlignment = new System.Windows.Forms.Label();
            this.cboVerticalAlignment = new System.Windows.Forms.ComboBox();
            this.lblFlowDirection = new System.Windows.Forms.Label();
            this.cboFlowDirection = new System.Windows.Forms.ComboBox();
            this.lblShapeRowSpacing = new System.Windows.Forms.Label();
            this.nudShapeRowSpacing = new System.Windows.Forms.NumericUpDown();
            this.lblShapeColumnSpacing = new System.Windows.Forms.Label();
            this.nudShapeColumnSpacing = new System.Windows.Forms.NumericUpDown();
            this.lblStartLocation = new System.Windows.Forms.Label();
            this.txtStartLocation = new System.Windows.Forms.TextBox();
            this.chkStartTerminator = new System.Windows.Forms.CheckBox();
            this.txtStartTerminatorText = new System.Windows.Forms.TextBox();
            this.chkEndTerminator = new System.Windows.Forms.CheckBox();
            this.txtEndTerminatorText = new System.Windows.Forms.TextBox();
            this.lblPrefixDelimiter = new System.Windows.Forms.Label();
            this.txtPrefixDelimiter = new System.Windows.Forms.TextBox();
            this.lblFlowlines = new System.Windows.Forms.Label();
            this.btnLineProperties = new System.Windows.Forms.Button();
            this.chkRemoveLineShadow = new System.Windows.Forms.CheckBox();
            this.chkAutoFlowLine = new System.Windows.Forms.CheckBox();
            this.chkAutoSizeHeight = new System.Windows.Forms.CheckBox();
            this.chkSmartSizing = new System.Windows.Forms.CheckBox();
            this.chkOverflowText = new System.Windows.Forms.CheckBox();
            this.chkCapitalize = new System.Windows.Forms.CheckBox();
            this.chkLineBreakOnPipe = new System.Windows.Forms.CheckBox();
            this.chkDisableKeywords = new System.Windows.Forms.CheckBox();
            this.chkQuestionMarkIsDecision = new System.Windows.Forms.CheckBox();
            this.chkRoundedProcess = new System.Windows.Forms.CheckBox();
            this.chkAlternateProcessDashed = new System.Windows.Forms.CheckBox();
            this.chkHideGridlines = new System.Windows.Forms.CheckBox();
            this.chkShowGuides = new System.Windows.Forms.CheckBox();
            this.chkOnPageReference = new System.Windows.Forms.CheckBox();
            this.chkOffPageReference = new System.Windows.Forms.CheckBox();
            this.chkTurnOffSnaptoGrid = new System.Windows.Forms.CheckBox();
            this.chkTurnOffSnapToShapes = new System.Windows.Forms.CheckBox();
            this.chkUseFloatingWindows = new System.Windows.Forms.CheckBox();
            this.lblTopBranchText = new System.Windows.Forms.Label();
            this.txtTopBranchText = new System.Windows.Forms.TextBox();
            this.lblRightBranchText = new System.Windows.Forms.Label();
            this.txtRightBranchText = new System.Windows.Forms.TextBox();
            this.lblBottomBranchText = new System.Windows.Forms.Label();
            this.txtBottomBranchText = new System.Windows.Forms.TextBox();
            this.lblLeftBranchText = new System.Windows.Forms.Label();
            this.txtLeftBranchText = new System.Windows.Forms.TextBox();
            this.lblBranchLabelPrompt = new System.Windows.Forms.Label();
            this.cboBranchLabelPrompt = new System.Windows.Forms.ComboBox();
            this.lblBranchPosition = new System.Windows.Forms.Label();
            this.cboBranchPosition = new System.Windows.Forms.ComboBox();
            this.chkGroupBranchLabels = new System.Windows.Forms.CheckBox();
            this.chkBranchesTransparent = new System.Windows.Forms.CheckBox();
            this.chkBranchesUseDefaultFont = new System.Windows.Forms.CheckBox();
            this.lblBranchFontName = new System.Windows.Forms.Label();
            this.cboBranchFontName = new System.Windows.Forms.ComboBox();
            this.nudBranchFontSize = new System.Windows.Forms.NumericUpDown();
            this.chkBranchFontBold = new System.Windows.Forms.CheckBox();
            this.chkBranchFontItalic = new System.Windows.Forms.CheckBox();
            this.lblBranchFontColor = new System.Windows.Forms.Label();
            this.btnBranchFontColor = new System.Windows.Forms.Button();
            this.chkCustomLayout = new System.Windows.Forms.CheckBox();
            this.lblPaperSize = new System.Windows.Forms.Label();
            this.cboPaperSize = new System.Windows.Forms.ComboBox();
            this.lblOrientation = new System.Windows.Forms.Label();
            this.cboOrientation = new System.Windows.Forms.ComboBox();
            this.lblMargins = new System.Windows.Forms.Label();
            this.cboMargins = new System.Windows.Forms.ComboBox();
            this.dgvSymbols = new System.Windows.Forms.DataGridView();
            this.btnSymbolStyle = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.colSymbolId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDisplayName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrefix = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKeywords = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDefaultText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWidth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStyleId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEvalOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIsActive = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tabSettings.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.tabOptions.SuspendLayout();
            this.tabBranches.SuspendLayout();
            this.tabPage.SuspendLayout();
            this.tabSymbols.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShapeRowSpacing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShapeColumnSpacing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBranchFontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSymbols)).BeginInit();
            this.SuspendLayout();
            // 
            // tabSettings
            // 
            this.tabSettings.Controls.Add(this.tabGeneral);
            this.tabSettings.Controls.Add(this.tabOptions);
            this.tabSettings.Controls.Add(this.tabBranches);
            this.tabSettings.Controls.Add(this.tabPage);
            this.tabSettings.Controls.Add(this.tabSymbols);
            this.tabSettings.Location = new System.Drawing.Point(12, 12);
            this.tabSettings.Size = new System.Drawing.Size(560, 400);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.TabIndex = 0;
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.lblFontName);
            this.tabGeneral.Controls.Add(this.cboFontName);
            this.tabGeneral.Controls.Add(this.nudFontSize);
            this.tabGeneral.Controls.Add(this.chkFontBold);
            this.tabGeneral.Controls.Add(this.chkFontItalic);
            this.tabGeneral.Controls.Add(this.lblHorizontalAlignment);
            this.tabGeneral.Controls.Add(this.cboHorizontalAlignment);
            this.tabGeneral.Controls.Add(this.lblVerticalAlignment);
            this.tabGeneral.Controls.Add(this.cboVerticalAlignment);
            this.tabGeneral.Controls.Add(this.lblFlowDirection);
            this.tabGeneral.Controls.Add(this.cboFlowDirection);
            this.tabGeneral.Controls.Add(this.lblShapeRowSpacing);
            this.tabGeneral.Controls.Add(this.nudShapeRowSpacing);
            this.tabGeneral.Controls.Add(this.lblShapeColumnSpacing);
            this.tabGeneral.Controls.Add(this.nudShapeColumnSpacing);
            this.tabGeneral.Controls.Add(this.lblStartLocation);
            this.tabGeneral.Controls.Add(this.txtStartLocation);
            this.tabGeneral.Controls.Add(this.chkStartTerminator);
            this.tabGeneral.Controls.Add(this.txtStartTerminatorText);
            this.tabGeneral.Controls.Add(this.chkEndTerminator);
            this.tabGeneral.Controls.Add(this.txtEndTerminatorText);
            this.tabGeneral.Controls.Add(this.lblPrefixDelimiter);
            this.tabGeneral.Controls.Add(this.txtPrefixDelimiter);
            this.tabGeneral.Controls.Add(this.lblFlowlines);
            this.tabGeneral.Controls.Add(this.btnLineProperties);
            this.tabGeneral.Controls.Add(this.chkRemoveLineShadow);
            this.tabGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabGeneral.Size = new System.Drawing.Size(552, 374);
            this.tabGeneral.Text = "General";
            this.tabGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabGeneral.UseVisualStyleBackColor = true;
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.TabIndex = 0;
            // 
            // tabOptions
            // 
            this.tabOptions.Controls.Add(this.chkAutoFlowLine);
            this.tabOptions.Controls.Add(this.chkAutoSizeHeight);
            this.tabOptions.Controls.Add(this.chkSmartSizing);
            this.tabOptions.Controls.Add(this.chkOverflowText);
            this.tabOptions.Controls.Add(this.chkCapitalize);
            this.tabOptions.Controls.Add(this.chkLineBreakOnPipe);
            this.tabOptions.Controls.Add(this.chkDisableKeywords);
            this.tabOptions.Controls.Add(this.chkQuestionMarkIsDecision);
            this.tabOptions.Controls.Add(this.chkRoundedProcess);
            this.tabOptions.Controls.Add(this.chkAlternateProcessDashed);
            this.tabOptions.Controls.Add(this.chkHideGridlines);
            this.tabOptions.Controls.Add(this.chkShowGuides);
            this.tabOptions.Controls.Add(this.chkOnPageReference);
            this.tabOptions.Controls.Add(this.chkOffPageReference);
            this.tabOptions.Controls.Add(this.chkTurnOffSnaptoGrid);
            this.tabOptions.Controls.Add(this.chkTurnOffSnapToShapes);
            this.tabOptions.Controls.Add(this.chkUseFloatingWindows);
            this.tabOptions.Location = new System.Drawing.Point(4, 22);
            this.tabOptions.Size = new System.Drawing.Size(552, 374);
            this.tabOptions.Text = "Options";
            this.tabOptions.Padding = new System.Windows.Forms.Padding(3);
            this.tabOptions.UseVisualStyleBackColor = true;
            this.tabOptions.Name = "tabOptions";
            this.tabOptions.TabIndex = 1;
            // 
            // tabBranches
            // 
            this.tabBranches.Controls.Add(this.lblTopBranchText);
            this.tabBranches.Controls.Add(this.txtTopBranchText);
            this.tabBranches.Controls.Add(this.lblRightBranchText);
            this.tabBranches.Controls.Add(this.txtRightBranchText);
            this.tabBranches.Controls.Add(this.lblBottomBranchText);
            this.tabBranches.Controls.Add(this.txtBottomBranchText);
            this.tabBranches.Controls.Add(this.lblLeftBranchText);
            this.tabBranches.Controls.Add(this.txtLeftBranchText);
            this.tabBranches.Controls.Add(this.lblBranchLabelPrompt);
            this.tabBranches.Controls.Add(this.cboBranchLabelPrompt);
            this.tabBranches.Controls.Add(this.lblBranchPosition);
            this.tabBranches.Controls.Add(this.cboBranchPosition);
            this.tabBranches.Controls.Add(this.chkGroupBranchLabels);
            this.tabBranches.Controls.Add(this.chkBranchesTransparent);
            this.tabBranches.Controls.Add(this.chkBranchesUseDefaultFont);
            this.tabBranches.Controls.Add(this.lblBranchFontName);
            this.tabBranches.Controls.Add(this.cboBranchFontName);
            this.tabBranches.Controls.Add(this.nudBranchFontSize);
            this.tabBranches.Controls.Add(this.chkBranchFontBold);
            this.tabBranches.Controls.Add(this.chkBranchFontItalic);
            this.tabBranches.Controls.Add(this.lblBranchFontColor);
            this.tabBranches.Controls.Add(this.btnBranchFontColor);
            this.tabBranches.Location = new System.Drawing.Point(4, 22);
            this.tabBranches.Size = new System.Drawing.Size(552, 374);
            this.tabBranches.Text = "Branches";
            this.tabBranches.Padding = new System.Windows.Forms.Padding(3);
            this.tabBranches.UseVisualStyleBackColor = true;
            this.tabBranches.Name = "tabBranches";
            this.tabBranches.TabIndex = 2;
            // 
            // tabPage
            // 
            this.tabPage.Controls.Add(this.chkCustomLayout);
            this.tabPage.Controls.Add(this.lblPaperSize);
            this.tabPage.Controls.Add(this.cboPaperSize);
            this.tabPage.Controls.Add(this.lblOrientation);
            this.tabPage.Controls.Add(this.cboOrientation);
            this.tabPage.Controls.Add(this.lblMargins);
            this.tabPage.Controls.Add(this.cboMargins);
            this.tabPage.Location = new System.Drawing.Point(4, 22);
            this.tabPage.Size = new System.Drawing.Size(552, 374);
            this.tabPage.Text = "Page";
            this.tabPage.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage.UseVisualStyleBackColor = true;
            this.tabPage.Name = "tabPage";
            this.tabPage.TabIndex = 3;
            // 
            // tabSymbols
            // 
            this.tabSymbols.Controls.Add(this.dgvSymbols);
            this.tabSymbols.Controls.Add(this.btnSymbolStyle);
            this.tabSymbols.Location = new System.Drawing.Point(4, 22);
            this.tabSymbols.Size = new System.Drawing.Size(552, 374);
            this.tabSymbols.Text = "Symbols";
            this.tabSymbols.Padding = new System.Windows.Forms.Padding(3);
            this.tabSymbols.UseVisualStyleBackColor = true;
            this.tabSymbols.Name = "tabSymbols";
            this.tabSymbols.TabIndex = 4;
            // 
            // lblFontName
            // 
            this.lblFontName.AutoSize = true;
            this.lblFontName.Location = new System.Drawing.Point(12, 15);
            this.lblFontName.Text = "Font:";
            this.lblFontName.Name = "lblFontName";
            this.lblFontName.TabIndex = 0;
            // 
            // cboFontName
            // 
            this.cboFontName.FormattingEnabled = true;
            this.cboFontName.Location = new System.Drawing.Point(150, 12);
            this.cboFontName.Size = new System.Drawing.Size(160, 21);
            this.cboFontName.Name = "cboFontName";
            this.cboFontName.TabIndex = 1;
            // 
            // nudFontSize
            // 
            this.nudFontSize.Location = new System.Drawing.Point(320, 12);
            this.nudFontSize.Size = new System.Drawing.Size(60, 20);
            this.nudFontSize.Maximum = new decimal(new int[] { 72, 0, 0, 0 });
            this.nudFontSize.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudFontSize.DecimalPlaces = 1;
            this.nudFontSize.Name = "nudFontSize";
            this.nudFontSize.TabIndex = 2;
            // 
            // chkFontBold
            // 
            this.chkFontBold.AutoSize = true;
            this.chkFontBold.Location = new System.Drawing.Point(150, 38);
            this.chkFontBold.Text = "Bold";
            this.chkFontBold.UseVisualStyleBackColor = true;
            this.chkFontBold.Name = "chkFontBold";
            this.chkFontBold.TabIndex = 3;
            // 
            // chkFontItalic
            // 
            this.chkFontItalic.AutoSize = true;
            this.chkFontItalic.Location = new System.Drawing.Point(230, 38);
            this.chkFontItalic.Text = "Italic";
            this.chkFontItalic.UseVisualStyleBackColor = true;
            this.chkFontItalic.Name = "chkFontItalic";
            this.chkFontItalic.TabIndex = 4;
            // 
            // lblHorizontalAlignment
            // 
            this.lblHorizontalAlignment.AutoSize = true;
            this.lblHorizontalAlignment.Location = new System.Drawing.Point(12, 67);
            this.lblHorizontalAlignment.Text = "Horizontal alignment:";
            this.lblHorizontalAlignment.Name = "lblHorizontalAlignment";
            this.lblHorizontalAlignment.TabIndex = 5;
            // 
            // cboHorizontalAlignment
            // 
            this.cboHorizontalAlignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHorizontalAlignment.FormattingEnabled = true;
            this.cboHorizontalAlignment.Location = new System.Drawing.Point(150, 64);
            this.cboHorizontalAlignment.Size = new System.Drawing.Size(120, 21);
            this.cboHorizontalAlignment.Name = "cboHorizontalAlignment";
            this.cboHorizontalAlignment.TabIndex = 6;
            // 
            // lblVerticalAlignment
            // 
            this.lblVerticalAlignment.AutoSize = true;
            this.lblVerticalAlignment.Location = new System.Drawing.Point(12, 95);
            this.lblVerticalAlignment.Text = "Vertical alignment:";
            this.lblVerticalAlignment.Name = "lblVerticalAlignment";
            this.lblVerticalAlignment.TabIndex = 7;
            // 
            // cboVerticalAlignment
            // 
            this.cboVerticalAlignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVerticalAlignment.FormattingEnabled = true;
            this.cboVerticalAlignment.Location = new System.Drawing.Point(150, 92);
            this.cboVerticalAlignment.Size = new System.Drawing.Size(120, 21);
            this.cboVerticalAlignment.Name = "cboVerticalAlignment";
            this.cboVerticalAlignment.TabIndex = 8;
            // 
            // lblFlowDirection
            // 
            this.lblFlowDirection.AutoSize = true;
            this.lblFlowDirection.Location = new System.Drawing.Point(12, 123);
            this.lblFlowDirection.Text = "Flow direction:";
            this.lblFlowDirection.Name = "lblFlowDirection";
            this.lblFlowDirection.TabIndex = 9;
            // 
            // cboFlowDirection
            // 
            this.cboFlowDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFlowDirection.FormattingEnabled = true;
            this.cboFlowDirection.Location = new System.Drawing.Point(150, 120);
            this.cboFlowDirection.Size = new System.Drawing.Size(120, 21);
            this.cboFlowDirection.Name = "cboFlowDirection";
            this.cboFlowDirection.TabIndex = 10;
            // 
            // lblShapeRowSpacing
            // 
            this.lblShapeRowSpacing.AutoSize = true;
            this.lblShapeRowSpacing.Location = new System.Drawing.Point(12, 151);
            this.lblShapeRowSpacing.Text = "Row spacing:";
            this.lblShapeRowSpacing.Name = "lblShapeRowSpacing";
            this.lblShapeRowSpacing.TabIndex = 11;
            // 
            // nudShapeRowSpacing
            // 
            this.nudShapeRowSpacing.Location = new System.Drawing.Point(150, 148);
            this.nudShapeRowSpacing.Size = new System.Drawing.Size(60, 20);
            this.nudShapeRowSpacing.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.nudShapeRowSpacing.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudShapeRowSpacing.Name = "nudShapeRowSpacing";
            this.nudShapeRowSpacing.TabIndex = 12;
            // 
            // lblShapeColumnSpacing
            // 
            this.lblShapeColumnSpacing.AutoSize = true;
            this.lblShapeColumnSpacing.Location = new System.Drawing.Point(230, 151);
            this.lblShapeColumnSpacing.Text = "Column spacing:";
            this.lblShapeColumnSpacing.Name = "lblShapeColumnSpacing";
            this.lblShapeColumnSpacing.TabIndex = 13;
            // 
            // nudShapeColumnSpacing
            // 
            this.nudShapeColumnSpacing.Location = new System.Drawing.Point(330, 148);
            this.nudShapeColumnSpacing.Size = new System.Drawing.Size(60, 20);
            this.nudShapeColumnSpacing.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.nudShapeColumnSpacing.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudShapeColumnSpacing.Name = "nudShapeColumnSpacing";
            this.nudShapeColumnSpacing.TabIndex = 14;
            // 
            // lblStartLocation
            // 
            this.lblStartLocation.AutoSize = true;
            this.lblStartLocation.Location = new System.Drawing.Point(12, 179);
            this.lblStartLocation.Text = "Start cell:";
            this.lblStartLocation.Name = "lblStartLocation";
            this.lblStartLocation.TabIndex = 15;
            // 
            // txtStartLocation
            // 
            this.txtStartLocation.Location = new System.Drawing.Point(150, 176);
            this.txtStartLocation.Size = new System.Drawing.Size(80, 20);
            this.txtStartLocation.Name = "txtStartLocation";
            this.txtStartLocation.TabIndex = 16;
            // 
            // chkStartTerminator
            // 
            this.chkStartTerminator.AutoSize = true;
            this.chkStartTerminator.Location = new System.Drawing.Point(12, 204);
            this.chkStartTerminator.Text = "Start terminator:";
            this.chkStartTerminator.UseVisualStyleBackColor = true;
            this.chkStartTerminator.Name = "chkStartTerminator";
            this.chkStartTerminator.TabIndex = 17;
            // 
            // txtStartTerminatorText
            // 
            this.txtStartTerminatorText.Location = new System.Drawing.Point(150, 204);
            this.txtStartTerminatorText.Size = new System.Drawing.Size(160, 20);
            this.txtStartTerminatorText.Name = "txtStartTerminatorText";
            this.txtStartTerminatorText.TabIndex = 18;
            // 
            // chkEndTerminator
            // 
            this.chkEndTerminator.AutoSize = true;
            this.chkEndTerminator.Location = new System.Drawing.Point(12, 232);
            this.chkEndTerminator.Text = "End terminator:";
            this.chkEndTerminator.UseVisualStyleBackColor = true;
            this.chkEndTerminator.Name = "chkEndTerminator";
            this.chkEndTerminator.TabIndex = 19;
            // 
            // txtEndTerminatorText
            // 
            this.txtEndTerminatorText.Location = new System.Drawing.Point(150, 232);
            this.txtEndTerminatorText.Size = new System.Drawing.Size(160, 20);
            this.txtEndTerminatorText.Name = "txtEndTerminatorText";
            this.txtEndTerminatorText.TabIndex = 20;
            // 
            // lblPrefixDelimiter
            // 
            this.lblPrefixDelimiter.AutoSize = true;
            this.lblPrefixDelimiter.Location = new System.Drawing.Point(12, 263);
            this.lblPrefixDelimiter.Text = "Prefix delimiter:";
            this.lblPrefixDelimiter.Name = "lblPrefixDelimiter";
            this.lblPrefixDelimiter.TabIndex = 21;
            // 
            // txtPrefixDelimiter
            // 
            this.txtPrefixDelimiter.Location = new System.Drawing.Point(150, 260);
            this.txtPrefixDelimiter.Size = new System.Drawing.Size(40, 20);
            this.txtPrefixDelimiter.Name = "txtPrefixDelimiter";
            this.txtPrefixDelimiter.TabIndex = 22;
            // 
            // lblFlowlines
            // 
            this.lblFlowlines.AutoSize = true;
            this.lblFlowlines.Location = new System.Drawing.Point(12, 293);
            this.lblFlowlines.Text = "Flowlines:";
            this.lblFlowlines.Name = "lblFlowlines";
            this.lblFlowlines.TabIndex = 23;
            // 
            // btnLineProperties
            // 
            this.btnLineProperties.Location = new System.Drawing.Point(150, 288);
            this.btnLineProperties.Size = new System.Drawing.Size(120, 23);
            this.btnLineProperties.Text = "Line Properties...";
            this.btnLineProperties.UseVisualStyleBackColor = true;
            this.btnLineProperties.Click += new System.EventHandler(this.btnLineProperties_Click);
            this.btnLineProperties.Name = "btnLineProperties";
            this.btnLineProperties.TabIndex = 24;
            // 
            // chkRemoveLineShadow
            // 
            this.chkRemoveLineShadow.AutoSize = true;
            this.chkRemoveLineShadow.Location = new System.Drawing.Point(150, 318);
            this.chkRemoveLineShadow.Text = "Remove line shadow";
            this.chkRemoveLineShadow.UseVisualStyleBackColor = true;
            this.chkRemoveLineShadow.Name = "chkRemoveLineShadow";
            this.chkRemoveLineShadow.TabIndex = 25;
            // 
            // chkAutoFlowLine
            // 
            this.chkAutoFlowLine.AutoSize = true;
            this.chkAutoFlowLine.Location = new System.Drawing.Point(12, 12);
            this.chkAutoFlowLine.Text = "Add flowlines automatically";
            this.chkAutoFlowLine.UseVisualStyleBackColor = true;
            this.chkAutoFlowLine.Name = "chkAutoFlowLine";
            this.chkAutoFlowLine.TabIndex = 0;
            // 
            // chkAutoSizeHeight
            // 
            this.chkAutoSizeHeight.AutoSize = true;
            this.chkAutoSizeHeight.Location = new System.Drawing.Point(282, 12);
            this.chkAutoSizeHeight.Text = "Size shape height to the text";
            this.chkAutoSizeHeight.UseVisualStyleBackColor = true;
            this.chkAutoSizeHeight.Name = "chkAutoSizeHeight";
            this.chkAutoSizeHeight.TabIndex = 1;
            // 
            // chkSmartSizing
            // 
            this.chkSmartSizing.AutoSize = true;
            this.chkSmartSizing.Location = new System.Drawing.Point(12, 40);
            this.chkSmartSizing.Text = "Smart sizing";
            this.chkSmartSizing.UseVisualStyleBackColor = true;
            this.chkSmartSizing.Name = "chkSmartSizing";
            this.chkSmartSizing.TabIndex = 2;
            // 
            // chkOverflowText
            // 
            this.chkOverflowText.AutoSize = true;
            this.chkOverflowText.Location = new System.Drawing.Point(282, 40);
            this.chkOverflowText.Text = "Let text overflow the shape";
            this.chkOverflowText.UseVisualStyleBackColor = true;
            this.chkOverflowText.Name = "chkOverflowText";
            this.chkOverflowText.TabIndex = 3;
            // 
            // chkCapitalize
            // 
            this.chkCapitalize.AutoSize = true;
            this.chkCapitalize.Location = new System.Drawing.Point(12, 68);
            this.chkCapitalize.Text = "Capitalize the first letter";
            this.chkCapitalize.UseVisualStyleBackColor = true;
            this.chkCapitalize.Name = "chkCapitalize";
            this.chkCapitalize.TabIndex = 4;
            // 
            // chkLineBreakOnPipe
            // 
            this.chkLineBreakOnPipe.AutoSize = true;
            this.chkLineBreakOnPipe.Location = new System.Drawing.Point(282, 68);
            this.chkLineBreakOnPipe.Text = "Start a new line at \"|\"";
            this.chkLineBreakOnPipe.UseVisualStyleBackColor = true;
            this.chkLineBreakOnPipe.Name = "chkLineBreakOnPipe";
            this.chkLineBreakOnPipe.TabIndex = 5;
            // 
            // chkDisableKeywords
            // 
            this.chkDisableKeywords.AutoSize = true;
            this.chkDisableKeywords.Location = new System.Drawing.Point(12, 96);
            this.chkDisableKeywords.Text = "Ignore keywords";
            this.chkDisableKeywords.UseVisualStyleBackColor = true;
            this.chkDisableKeywords.Name = "chkDisableKeywords";
            this.chkDisableKeywords.TabIndex = 6;
            // 
            // chkQuestionMarkIsDecision
            // 
            this.chkQuestionMarkIsDecision.AutoSize = true;
            this.chkQuestionMarkIsDecision.Location = new System.Drawing.Point(282, 96);
            this.chkQuestionMarkIsDecision.Text = "A question mark makes a decision";
            this.chkQuestionMarkIsDecision.UseVisualStyleBackColor = true;
            this.chkQuestionMarkIsDecision.Name = "chkQuestionMarkIsDecision";
            this.chkQuestionMarkIsDecision.TabIndex = 7;
            // 
            // chkRoundedProcess
            // 
            this.chkRoundedProcess.AutoSize = true;
            this.chkRoundedProcess.Location = new System.Drawing.Point(12, 124);
            this.chkRoundedProcess.Text = "Rounded process shape";
            this.chkRoundedProcess.UseVisualStyleBackColor = true;
            this.chkRoundedProcess.Name = "chkRoundedProcess";
            this.chkRoundedProcess.TabIndex = 8;
            // 
            // chkAlternateProcessDashed
            // 
            this.chkAlternateProcessDashed.AutoSize = true;
            this.chkAlternateProcessDashed.Location = new System.Drawing.Point(282, 124);
            this.chkAlternateProcessDashed.Text = "Dashed alternate process";
            this.chkAlternateProcessDashed.UseVisualStyleBackColor = true;
            this.chkAlternateProcessDashed.Name = "chkAlternateProcessDashed";
            this.chkAlternateProcessDashed.TabIndex = 9;
            // 
            // chkHideGridlines
            // 
            this.chkHideGridlines.AutoSize = true;
            this.chkHideGridlines.Location = new System.Drawing.Point(12, 152);
            this.chkHideGridlines.Text = "Hide gridlines";
            this.chkHideGridlines.UseVisualStyleBackColor = true;
            this.chkHideGridlines.Name = "chkHideGridlines";
            this.chkHideGridlines.TabIndex = 10;
            // 
            // chkShowGuides
            // 
            this.chkShowGuides.AutoSize = true;
            this.chkShowGuides.Location = new System.Drawing.Point(282, 152);
            this.chkShowGuides.Text = "Show guides";
            this.chkShowGuides.UseVisualStyleBackColor = true;
            this.chkShowGuides.Name = "chkShowGuides";
            this.chkShowGuides.TabIndex = 11;
            // 
            // chkOnPageReference
            // 
            this.chkOnPageReference.AutoSize = true;
            this.chkOnPageReference.Location = new System.Drawing.Point(12, 180);
            this.chkOnPageReference.Text = "On-page references";
            this.chkOnPageReference.UseVisualStyleBackColor = true;
            this.chkOnPageReference.Name = "chkOnPageReference";
            this.chkOnPageReference.TabIndex = 12;
            // 
            // chkOffPageReference
            // 
            this.chkOffPageReference.AutoSize = true;
            this.chkOffPageReference.Location = new System.Drawing.Point(282, 180);
            this.chkOffPageReference.Text = "Off-page references";
            this.chkOffPageReference.UseVisualStyleBackColor = true;
            this.chkOffPageReference.Name = "chkOffPageReference";
            this.chkOffPageReference.TabIndex = 13;
            // 
            // chkTurnOffSnaptoGrid
            // 
            this.chkTurnOffSnaptoGrid.AutoSize = true;
            this.chkTurnOffSnaptoGrid.Location = new System.Drawing.Point(12, 208);
            this.chkTurnOffSnaptoGrid.Text = "Turn off Snap to Grid";
            this.chkTurnOffSnaptoGrid.UseVisualStyleBackColor = true;
            this.chkTurnOffSnaptoGrid.Name = "chkTurnOffSnaptoGrid";
            this.chkTurnOffSnaptoGrid.TabIndex = 14;
            // 
            // chkTurnOffSnapToShapes
            // 
            this.chkTurnOffSnapToShapes.AutoSize = true;
            this.chkTurnOffSnapToShapes.Location = new System.Drawing.Point(282, 208);
            this.chkTurnOffSnapToShapes.Text = "Turn off Snap to Shapes";
            this.chkTurnOffSnapToShapes.UseVisualStyleBackColor = true;
            this.chkTurnOffSnapToShapes.Name = "chkTurnOffSnapToShapes";
            this.chkTurnOffSnapToShapes.TabIndex = 15;
            // 
            // chkUseFloatingWindows
            // 
            this.chkUseFloatingWindows.AutoSize = true;
            this.chkUseFloatingWindows.Location = new System.Drawing.Point(12, 236);
            this.chkUseFloatingWindows.Text = "Use floating windows";
            this.chkUseFloatingWindows.UseVisualStyleBackColor = true;
            this.chkUseFloatingWindows.Name = "chkUseFloatingWindows";
            this.chkUseFloatingWindows.TabIndex = 16;
            // 
            // lblTopBranchText
            // 
            this.lblTopBranchText.AutoSize = true;
            this.lblTopBranchText.Location = new System.Drawing.Point(12, 15);
            this.lblTopBranchText.Text = "Top label:";
            this.lblTopBranchText.Name = "lblTopBranchText";
            this.lblTopBranchText.TabIndex = 0;
            // 
            // txtTopBranchText
            // 
            this.txtTopBranchText.Location = new System.Drawing.Point(150, 12);
            this.txtTopBranchText.Size = new System.Drawing.Size(160, 20);
            this.txtTopBranchText.Name = "txtTopBranchText";
            this.txtTopBranchText.TabIndex = 1;
            // 
            // lblRightBranchText
            // 
            this.lblRightBranchText.AutoSize = true;
            this.lblRightBranchText.Location = new System.Drawing.Point(12, 43);
            this.lblRightBranchText.Text = "Right label:";
            this.lblRightBranchText.Name = "lblRightBranchText";
            this.lblRightBranchText.TabIndex = 2;
            // 
            // txtRightBranchText
            // 
            this.txtRightBranchText.Location = new System.Drawing.Point(150, 40);
            this.txtRightBranchText.Size = new System.Drawing.Size(160, 20);
            this.txtRightBranchText.Name = "txtRightBranchText";
            this.txtRightBranchText.TabIndex = 3;
            // 
            // lblBottomBranchText
            // 
            this.lblBottomBranchText.AutoSize = true;
            this.lblBottomBranchText.Location = new System.Drawing.Point(12, 71);
            this.lblBottomBranchText.Text = "Bottom label:";
            this.lblBottomBranchText.Name = "lblBottomBranchText";
            this.lblBottomBranchText.TabIndex = 4;
            // 
            // txtBottomBranchText
            // 
            this.txtBottomBranchText.Location = new System.Drawing.Point(150, 68);
            this.txtBottomBranchText.Size = new System.Drawing.Size(160, 20);
            this.txtBottomBranchText.Name = "txtBottomBranchText";
            this.txtBottomBranchText.TabIndex = 5;
            // 
            // lblLeftBranchText
            // 
            this.lblLeftBranchText.AutoSize = true;
            this.lblLeftBranchText.Location = new System.Drawing.Point(12, 99);
            this.lblLeftBranchText.Text = "Left label:";
            this.lblLeftBranchText.Name = "lblLeftBranchText";
            this.lblLeftBranchText.TabIndex = 6;
            // 
            // txtLeftBranchText
            // 
            this.txtLeftBranchText.Location = new System.Drawing.Point(150, 96);
            this.txtLeftBranchText.Size = new System.Drawing.Size(160, 20);
            this.txtLeftBranchText.Name = "txtLeftBranchText";
            this.txtLeftBranchText.TabIndex = 7;
            // 
            // lblBranchLabelPrompt
            // 
            this.lblBranchLabelPrompt.AutoSize = true;
            this.lblBranchLabelPrompt.Location = new System.Drawing.Point(12, 127);
            this.lblBranchLabelPrompt.Text = "Branch labels:";
            this.lblBranchLabelPrompt.Name = "lblBranchLabelPrompt";
            this.lblBranchLabelPrompt.TabIndex = 8;
            // 
            // cboBranchLabelPrompt
            // 
            this.cboBranchLabelPrompt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBranchLabelPrompt.FormattingEnabled = true;
            this.cboBranchLabelPrompt.Location = new System.Drawing.Point(150, 124);
            this.cboBranchLabelPrompt.Size = new System.Drawing.Size(160, 21);
            this.cboBranchLabelPrompt.Name = "cboBranchLabelPrompt";
            this.cboBranchLabelPrompt.TabIndex = 9;
            // 
            // lblBranchPosition
            // 
            this.lblBranchPosition.AutoSize = true;
            this.lblBranchPosition.Location = new System.Drawing.Point(12, 155);
            this.lblBranchPosition.Text = "Label position:";
            this.lblBranchPosition.Name = "lblBranchPosition";
            this.lblBranchPosition.TabIndex = 10;
            // 
            // cboBranchPosition
            // 
            this.cboBranchPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBranchPosition.FormattingEnabled = true;
            this.cboBranchPosition.Location = new System.Drawing.Point(150, 152);
            this.cboBranchPosition.Size = new System.Drawing.Size(160, 21);
            this.cboBranchPosition.Name = "cboBranchPosition";
            this.cboBranchPosition.TabIndex = 11;
            // 
            // chkGroupBranchLabels
            // 
            this.chkGroupBranchLabels.AutoSize = true;
            this.chkGroupBranchLabels.Location = new System.Drawing.Point(12, 182);
            this.chkGroupBranchLabels.Text = "Group the labels with the shape";
            this.chkGroupBranchLabels.UseVisualStyleBackColor = true;
            this.chkGroupBranchLabels.Name = "chkGroupBranchLabels";
            this.chkGroupBranchLabels.TabIndex = 12;
            // 
            // chkBranchesTransparent
            // 
            this.chkBranchesTransparent.AutoSize = true;
            this.chkBranchesTransparent.Location = new System.Drawing.Point(12, 208);
            this.chkBranchesTransparent.Text = "Transparent labels";
            this.chkBranchesTransparent.UseVisualStyleBackColor = true;
            this.chkBranchesTransparent.Name = "chkBranchesTransparent";
            this.chkBranchesTransparent.TabIndex = 13;
            // 
            // chkBranchesUseDefaultFont
            // 
            this.chkBranchesUseDefaultFont.AutoSize = true;
            this.chkBranchesUseDefaultFont.Location = new System.Drawing.Point(12, 234);
            this.chkBranchesUseDefaultFont.Text = "Labels use the shape font";
            this.chkBranchesUseDefaultFont.UseVisualStyleBackColor = true;
            this.chkBranchesUseDefaultFont.Name = "chkBranchesUseDefaultFont";
            this.chkBranchesUseDefaultFont.TabIndex = 14;
            // 
            // lblBranchFontName
            // 
            this.lblBranchFontName.AutoSize = true;
            this.lblBranchFontName.Location = new System.Drawing.Point(12, 265);
            this.lblBranchFontName.Text = "Label font:";
            this.lblBranchFontName.Name = "lblBranchFontName";
            this.lblBranchFontName.TabIndex = 15;
            // 
            // cboBranchFontName
            // 
            this.cboBranchFontName.FormattingEnabled = true;
            this.cboBranchFontName.Location = new System.Drawing.Point(150, 262);
            this.cboBranchFontName.Size = new System.Drawing.Size(160, 21);
            this.cboBranchFontName.Name = "cboBranchFontName";
            this.cboBranchFontName.TabIndex = 16;
            // 
            // nudBranchFontSize
            // 
            this.nudBranchFontSize.Location = new System.Drawing.Point(320, 262);
            this.nudBranchFontSize.Size = new System.Drawing.Size(60, 20);
            this.nudBranchFontSize.Maximum = new decimal(new int[] { 72, 0, 0, 0 });
            this.nudBranchFontSize.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudBranchFontSize.DecimalPlaces = 1;
            this.nudBranchFontSize.Name = "nudBranchFontSize";
            this.nudBranchFontSize.TabIndex = 17;
            // 
            // chkBranchFontBold
            // 
            this.chkBranchFontBold.AutoSize = true;
            this.chkBranchFontBold.Location = new System.Drawing.Point(150, 290);
            this.chkBranchFontBold.Text = "Bold";
            this.chkBranchFontBold.UseVisualStyleBackColor = true;
            this.chkBranchFontBold.Name = "chkBranchFontBold";
            this.chkBranchFontBold.TabIndex = 18;
            // 
            // chkBranchFontItalic
            // 
            this.chkBranchFontItalic.AutoSize = true;
            this.chkBranchFontItalic.Location = new System.Drawing.Point(230, 290);
            this.chkBranchFontItalic.Text = "Italic";
            this.chkBranchFontItalic.UseVisualStyleBackColor = true;
            this.chkBranchFontItalic.Name = "chkBranchFontItalic";
            this.chkBranchFontItalic.TabIndex = 19;
            // 
            // lblBranchFontColor
            // 
            this.lblBranchFontColor.AutoSize = true;
            this.lblBranchFontColor.Location = new System.Drawing.Point(12, 321);
            this.lblBranchFontColor.Text = "Label font color:";
            this.lblBranchFontColor.Name = "lblBranchFontColor";
            this.lblBranchFontColor.TabIndex = 20;
            // 
            // btnBranchFontColor
            // 
            this.btnBranchFontColor.Location = new System.Drawing.Point(150, 316);
            this.btnBranchFontColor.Size = new System.Drawing.Size(40, 23);
            this.btnBranchFontColor.Text = "";
            this.btnBranchFontColor.UseVisualStyleBackColor = true;
            this.btnBranchFontColor.Click += new System.EventHandler(this.btnBranchFontColor_Click);
            this.btnBranchFontColor.Name = "btnBranchFontColor";
            this.btnBranchFontColor.TabIndex = 21;
            // 
            // chkCustomLayout
            // 
            this.chkCustomLayout.AutoSize = true;
            this.chkCustomLayout.Location = new System.Drawing.Point(12, 12);
            this.chkCustomLayout.Text = "Set up the page of a new flowchart sheet";
            this.chkCustomLayout.UseVisualStyleBackColor = true;
            this.chkCustomLayout.Name = "chkCustomLayout";
            this.chkCustomLayout.TabIndex = 0;
            // 
            // lblPaperSize
            // 
            this.lblPaperSize.AutoSize = true;
            this.lblPaperSize.Location = new System.Drawing.Point(12, 43);
            this.lblPaperSize.Text = "Paper size:";
            this.lblPaperSize.Name = "lblPaperSize";
            this.lblPaperSize.TabIndex = 1;
            // 
            // cboPaperSize
            // 
            this.cboPaperSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPaperSize.FormattingEnabled = true;
            this.cboPaperSize.Location = new System.Drawing.Point(150, 40);
            this.cboPaperSize.Size = new System.Drawing.Size(120, 21);
            this.cboPaperSize.Name = "cboPaperSize";
            this.cboPaperSize.TabIndex = 2;
            // 
            // lblOrientation
            // 
            this.lblOrientation.AutoSize = true;
            this.lblOrientation.Location = new System.Drawing.Point(12, 71);
            this.lblOrientation.Text = "Orientation:";
            this.lblOrientation.Name = "lblOrientation";
            this.lblOrientation.TabIndex = 3;
            // 
            // cboOrientation
            // 
            this.cboOrientation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrientation.FormattingEnabled = true;
            this.cboOrientation.Location = new System.Drawing.Point(150, 68);
            this.cboOrientation.Size = new System.Drawing.Size(120, 21);
            this.cboOrientation.Name = "cboOrientation";
            this.cboOrientation.TabIndex = 4;
            // 
            // lblMargins
            // 
            this.lblMargins.AutoSize = true;
            this.lblMargins.Location = new System.Drawing.Point(12, 99);
            this.lblMargins.Text = "Margins:";
            this.lblMargins.Name = "lblMargins";
            this.lblMargins.TabIndex = 5;
            // 
            // cboMargins
            // 
            this.cboMargins.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMargins.FormattingEnabled = true;
            this.cboMargins.Location = new System.Drawing.Point(150, 96);
            this.cboMargins.Size = new System.Drawing.Size(120, 21);
            this.cboMargins.Name = "cboMargins";
            this.cboMargins.TabIndex = 6;
            // 
            // dgvSymbols
            // 
            this.dgvSymbols.AllowUserToAddRows = false;
            this.dgvSymbols.AllowUserToDeleteRows = false;
            this.dgvSymbols.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSymbols.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSymbolId,
            this.colDisplayName,
            this.colPrefix,
            this.colKeywords,
            this.colDefaultText,
            this.colWidth,
            this.colHeight,
            this.colStyleId,
            this.colEvalOrder,
            this.colIsActive});
            this.dgvSymbols.RowHeadersVisible = false;
            this.dgvSymbols.Location = new System.Drawing.Point(6, 6);
            this.dgvSymbols.Size = new System.Drawing.Size(540, 330);
            this.dgvSymbols.Name = "dgvSymbols";
            this.dgvSymbols.TabIndex = 0;
            // 
            // btnSymbolStyle
            // 
            this.btnSymbolStyle.Location = new System.Drawing.Point(6, 342);
            this.btnSymbolStyle.Size = new System.Drawing.Size(90, 23);
            this.btnSymbolStyle.Text = "Style...";
            this.btnSymbolStyle.UseVisualStyleBackColor = true;
            this.btnSymbolStyle.Click += new System.EventHandler(this.btnSymbolStyle_Click);
            this.btnSymbolStyle.Name = "btnSymbolStyle";
            this.btnSymbolStyle.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(416, 420);
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnOK.Name = "btnOK";
            this.btnOK.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(497, 420);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 2;
            // 
            // colSymbolId
            // 
            this.colSymbolId.HeaderText = "Id";
            this.colSymbolId.Name = "colSymbolId";
            this.colSymbolId.Width = 40;
            this.colSymbolId.ReadOnly = true;
            // 
            // colDisplayName
            // 
            this.colDisplayName.HeaderText = "Name";
            this.colDisplayName.Name = "colDisplayName";
            this.colDisplayName.Width = 110;
            // 
            // colPrefix
            // 
            this.colPrefix.HeaderText = "Prefix";
            this.colPrefix.Name = "colPrefix";
            this.colPrefix.Width = 50;
            // 
            // colKeywords
            // 
            this.colKeywords.HeaderText = "Keywords";
            this.colKeywords.Name = "colKeywords";
            this.colKeywords.Width = 110;
            // 
            // colDefaultText
            // 
            this.colDefaultText.HeaderText = "Default text";
            this.colDefaultText.Name = "colDefaultText";
            this.colDefaultText.Width = 90;
            // 
            // colWidth
            // 
            this.colWidth.HeaderText = "Width";
            this.colWidth.Name = "colWidth";
            this.colWidth.Width = 50;
            // 
            // colHeight
            // 
            this.colHeight.HeaderText = "Height";
            this.colHeight.Name = "colHeight";
            this.colHeight.Width = 50;
            // 
            // colStyleId
            // 
            this.colStyleId.HeaderText = "Style";
            this.colStyleId.Name = "colStyleId";
            this.colStyleId.Width = 45;
            this.colStyleId.ReadOnly = true;
            // 
            // colEvalOrder
            // 
            this.colEvalOrder.HeaderText = "Order";
            this.colEvalOrder.Name = "colEvalOrder";
            this.colEvalOrder.Width = 45;
            // 
            // colIsActive
            // 
            this.colIsActive.HeaderText = "Active";
            this.colIsActive.Name = "colIsActive";
            this.colIsActive.Width = 45;
            // 
            // frmSettings
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(584, 455);
            this.Controls.Add(this.tabSettings);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Settings";
            ((System.ComponentModel.ISupportInitialize)(this.nudFontSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShapeRowSpacing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShapeColumnSpacing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBranchFontSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSymbols)).EndInit();
            this.tabSettings.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabGeneral.PerformLayout();
            this.tabOptions.ResumeLayout(false);
            this.tabOptions.PerformLayout();
            this.tabBranches.ResumeLayout(false);
            this.tabBranches.PerformLayout();
            this.tabPage.ResumeLayout(false);
            this.tabPage.PerformLayout();
            this.tabSymbols.ResumeLayout(false);
            this.tabSymbols.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabSettings;
        private System.Windows.Forms.TabPage tabGeneral;
        private System.Windows.Forms.TabPage tabOptions;
        private System.Windows.Forms.TabPage tabBranches;
        private System.Windows.Forms.TabPage tabPage;
        private System.Windows.Forms.TabPage tabSymbols;
        private System.Windows.Forms.Label lblFontName;
        private System.Windows.Forms.ComboBox cboFontName;
        private System.Windows.Forms.NumericUpDown nudFontSize;
        private System.Windows.Forms.CheckBox chkFontBold;
        private System.Windows.Forms.CheckBox chkFontItalic;
        private System.Windows.Forms.Label lblHorizontalAlignment;
        private System.Windows.Forms.ComboBox cboHorizontalAlignment;
        private System.Windows.Forms.Label lblVerticalAlignment;
        private System.Windows.Forms.ComboBox cboVerticalAlignment;
        private System.Windows.Forms.Label lblFlowDirection;
        private System.Windows.Forms.ComboBox cboFlowDirection;
        private System.Windows.Forms.Label lblShapeRowSpacing;
        private System.Windows.Forms.NumericUpDown nudShapeRowSpacing;
        private System.Windows.Forms.Label lblShapeColumnSpacing;
        private System.Windows.Forms.NumericUpDown nudShapeColumnSpacing;
        private System.Windows.Forms.Label lblStartLocation;
        private System.Windows.Forms.TextBox txtStartLocation;
        private System.Windows.Forms.CheckBox chkStartTerminator;
        private System.Windows.Forms.TextBox txtStartTerminatorText;
        private System.Windows.Forms.CheckBox chkEndTerminator;
        private System.Windows.Forms.TextBox txtEndTerminatorText;
        private System.Windows.Forms.Label lblPrefixDelimiter;
        private System.Windows.Forms.TextBox txtPrefixDelimiter;
        private System.Windows.Forms.Label lblFlowlines;
        private System.Windows.Forms.Button btnLineProperties;
        private System.Windows.Forms.CheckBox chkRemoveLineShadow;
        private System.Windows.Forms.CheckBox chkAutoFlowLine;
        private System.Windows.Forms.CheckBox chkAutoSizeHeight;
        private System.Windows.Forms.CheckBox chkSmartSizing;
        private System.Windows.Forms.CheckBox chkOverflowText;
        private System.Windows.Forms.CheckBox chkCapitalize;
        private System.Windows.Forms.CheckBox chkLineBreakOnPipe;
        private System.Windows.Forms.CheckBox chkDisableKeywords;
        private System.Windows.Forms.CheckBox chkQuestionMarkIsDecision;
        private System.Windows.Forms.CheckBox chkRoundedProcess;
        private System.Windows.Forms.CheckBox chkAlternateProcessDashed;
        private System.Windows.Forms.CheckBox chkHideGridlines;
        private System.Windows.Forms.CheckBox chkShowGuides;
        private System.Windows.Forms.CheckBox chkOnPageReference;
        private System.Windows.Forms.CheckBox chkOffPageReference;
        private System.Windows.Forms.CheckBox chkTurnOffSnaptoGrid;
        private System.Windows.Forms.CheckBox chkTurnOffSnapToShapes;
        private System.Windows.Forms.CheckBox chkUseFloatingWindows;
        private System.Windows.Forms.Label lblTopBranchText;
        private System.Windows.Forms.TextBox txtTopBranchText;
        private System.Windows.Forms.Label lblRightBranchText;
        private System.Windows.Forms.TextBox txtRightBranchText;
        private System.Windows.Forms.Label lblBottomBranchText;
        private System.Windows.Forms.TextBox txtBottomBranchText;
        private System.Windows.Forms.Label lblLeftBranchText;
        private System.Windows.Forms.TextBox txtLeftBranchText;
        private System.Windows.Forms.Label lblBranchLabelPrompt;
        private System.Windows.Forms.ComboBox cboBranchLabelPrompt;
        private System.Windows.Forms.Label lblBranchPosition;
        private System.Windows.Forms.ComboBox cboBranchPosition;
        private System.Windows.Forms.CheckBox chkGroupBranchLabels;
        private System.Windows.Forms.CheckBox chkBranchesTransparent;
        private System.Windows.Forms.CheckBox chkBranchesUseDefaultFont;
        private System.Windows.Forms.Label lblBranchFontName;
        private System.Windows.Forms.ComboBox cboBranchFontName;
        private System.Windows.Forms.NumericUpDown nudBranchFontSize;
        private System.Windows.Forms.CheckBox chkBranchFontBold;
        private System.Windows.Forms.CheckBox chkBranchFontItalic;
        private System.Windows.Forms.Label lblBranchFontColor;
        private System.Windows.Forms.Button btnBranchFontColor;
        private System.Windows.Forms.CheckBox chkCustomLayout;
        private System.Windows.Forms.Label lblPaperSize;
        private System.Windows.Forms.ComboBox cboPaperSize;
        private System.Windows.Forms.Label lblOrientation;
        private System.Windows.Forms.ComboBox cboOrientation;
        private System.Windows.Forms.Label lblMargins;
        private System.Windows.Forms.ComboBox cboMargins;
        private System.Windows.Forms.DataGridView dgvSymbols;
        private System.Windows.Forms.Button btnSymbolStyle;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSymbolId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDisplayName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrefix;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKeywords;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDefaultText;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWidth;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStyleId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEvalOrder;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colIsActive;
    }
}
