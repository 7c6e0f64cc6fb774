namespace FlowBreeze.Forms
{
    partial class frmVSMTemplateGenerator
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabProperties;
        private System.Windows.Forms.TabPage tabTitleBlock;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.GroupBox groupAppearance;
        private System.Windows.Forms.ComboBox cboTemplateFontSize;
        private System.Windows.Forms.Label lblFont;
        private System.Windows.Forms.Label blLaneStyle;
        private System.Windows.Forms.GroupBox groupHeader;
        private System.Windows.Forms.Panel pnlHeaderFields;
        private System.Windows.Forms.TextBox txtHeaderField3;
        private System.Windows.Forms.TextBox txtHeaderField2;
        private System.Windows.Forms.TextBox txtHeaderField1;
        private System.Windows.Forms.TextBox txtHeaderField4;
        private System.Windows.Forms.TextBox txtHeaderField5;
        private System.Windows.Forms.TextBox txtHeaderField6;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.Button btnLogo;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.CheckBox chkItalic;
        private System.Windows.Forms.CheckBox chkBold;
        private System.Windows.Forms.GroupBox groupFooter;
        private System.Windows.Forms.Panel pnlFooterFields;
        private System.Windows.Forms.TextBox txtFooterField3;
        private System.Windows.Forms.TextBox txtFooterField2;
        private System.Windows.Forms.TextBox txtFooterField1;
        private System.Windows.Forms.Label lblFooterClick;
        private System.Windows.Forms.Button btnEditHeader;
        private System.Windows.Forms.Label lblNoHeader;
        private System.Windows.Forms.Label lblNoFooter;
        private System.Windows.Forms.Button btnEditFooter;
        private System.Windows.Forms.GroupBox groupTemplateFile;
        private System.Windows.Forms.TextBox txtTemplateName;
        private System.Windows.Forms.Label lblTemplateName;
        private System.Windows.Forms.TextBox txtTemplateFolder;
        private System.Windows.Forms.Label lblSaveFolder;
        private System.Windows.Forms.Button btnBrowseFolder;
        private System.Windows.Forms.ComboBox cboFonts;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ComboBox cboPaperSize;
        private System.Windows.Forms.Label lblPaperSize;
        private System.Windows.Forms.CheckBox chkHideGridlines;
        private System.Windows.Forms.TabPage tabVSM;
        private System.Windows.Forms.GroupBox grpVSMOptions;
        private System.Windows.Forms.CheckBox chkAddCustomer;
        private System.Windows.Forms.CheckBox chkAddProductionControl;
        private System.Windows.Forms.CheckBox chkAddSupplier;
        private System.Windows.Forms.CheckBox chkAddProcess;
        private System.Windows.Forms.NumericUpDown nudMaxProcesses;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.CheckBox chkDataTableRows;
        private System.Windows.Forms.CheckBox chkTimeline;
        private System.Windows.Forms.Label lblBelowProcess;
        private System.Windows.Forms.Panel pnlProcessSymbols;
        private System.Windows.Forms.NumericUpDown nudDataTableRows;
        private System.Windows.Forms.Label lblDataTableRows;
        private Controls.LinesAndArrows linesAndArrows1;
        private Controls.ComboBoxEx cboLineStyles;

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
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabProperties = new System.Windows.Forms.TabPage();
            this.groupAppearance = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.chkHideGridlines = new System.Windows.Forms.CheckBox();
            this.blLaneStyle = new System.Windows.Forms.Label();
            this.lblPaperSize = new System.Windows.Forms.Label();
            this.cboPaperSize = new System.Windows.Forms.ComboBox();
            this.lblFont = new System.Windows.Forms.Label();
            this.cboFonts = new System.Windows.Forms.ComboBox();
            this.cboTemplateFontSize = new System.Windows.Forms.ComboBox();
            this.chkBold = new System.Windows.Forms.CheckBox();
            this.chkItalic = new System.Windows.Forms.CheckBox();
            this.cboLineStyles = new FlowBreeze.Controls.ComboBoxEx();
            this.groupTemplateFile = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblTemplateName = new System.Windows.Forms.Label();
            this.btnBrowseFolder = new System.Windows.Forms.Button();
            this.txtTemplateFolder = new System.Windows.Forms.TextBox();
            this.txtTemplateName = new System.Windows.Forms.TextBox();
            this.lblSaveFolder = new System.Windows.Forms.Label();
            this.tabTitleBlock = new System.Windows.Forms.TabPage();
            this.groupFooter = new System.Windows.Forms.GroupBox();
            this.btnEditFooter = new System.Windows.Forms.Button();
            this.pnlFooterFields = new System.Windows.Forms.Panel();
            this.txtFooterField3 = new System.Windows.Forms.TextBox();
            this.txtFooterField2 = new System.Windows.Forms.TextBox();
            this.txtFooterField1 = new System.Windows.Forms.TextBox();
            this.lblNoFooter = new System.Windows.Forms.Label();
            this.groupHeader = new System.Windows.Forms.GroupBox();
            this.btnLogo = new System.Windows.Forms.Button();
            this.btnEditHeader = new System.Windows.Forms.Button();
            this.pnlHeaderFields = new System.Windows.Forms.Panel();
            this.txtHeaderField6 = new System.Windows.Forms.TextBox();
            this.txtHeaderField5 = new System.Windows.Forms.TextBox();
            this.txtHeaderField4 = new System.Windows.Forms.TextBox();
            this.txtHeaderField3 = new System.Windows.Forms.TextBox();
            this.txtHeaderField2 = new System.Windows.Forms.TextBox();
            this.txtHeaderField1 = new System.Windows.Forms.TextBox();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.lblNoHeader = new System.Windows.Forms.Label();
            this.lblFooterClick = new System.Windows.Forms.Label();
            this.tabVSM = new System.Windows.Forms.TabPage();
            this.grpVSMOptions = new System.Windows.Forms.GroupBox();
            this.pnlProcessSymbols = new System.Windows.Forms.Panel();
            this.lblDataTableRows = new System.Windows.Forms.Label();
            this.nudDataTableRows = new System.Windows.Forms.NumericUpDown();
            this.lblBelowProcess = new System.Windows.Forms.Label();
            this.chkTimeline = new System.Windows.Forms.CheckBox();
            this.chkDataTableRows = new System.Windows.Forms.CheckBox();
            this.nudMaxProcesses = new System.Windows.Forms.NumericUpDown();
            this.chkAddProcess = new System.Windows.Forms.CheckBox();
            this.chkAddCustomer = new System.Windows.Forms.CheckBox();
            this.chkAddProductionControl = new System.Windows.Forms.CheckBox();
            this.chkAddSupplier = new System.Windows.Forms.CheckBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.linesAndArrows1 = new FlowBreeze.Controls.LinesAndArrows(this.components);
            this.tabControl1.SuspendLayout();
            this.tabProperties.SuspendLayout();
            this.groupAppearance.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupTemplateFile.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tabTitleBlock.SuspendLayout();
            this.groupFooter.SuspendLayout();
            this.pnlFooterFields.SuspendLayout();
            this.groupHeader.SuspendLayout();
            this.pnlHeaderFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.tabVSM.SuspendLayout();
            this.grpVSMOptions.SuspendLayout();
            this.pnlProcessSymbols.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDataTableRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxProcesses)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabProperties);
            this.tabControl1.Controls.Add(this.tabTitleBlock);
            this.tabControl1.Controls.Add(this.tabVSM);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(550, 393);
            this.tabControl1.TabIndex = 0;
            // 
            // tabProperties
            // 
            this.tabProperties.Controls.Add(this.groupAppearance);
            this.tabProperties.Controls.Add(this.groupTemplateFile);
            this.tabProperties.Location = new System.Drawing.Point(4, 22);
            this.tabProperties.Name = "tabProperties";
            this.tabProperties.Padding = new System.Windows.Forms.Padding(3);
            this.tabProperties.Size = new System.Drawing.Size(542, 367);
            this.tabProperties.TabIndex = 0;
            this.tabProperties.Text = "Template Properties";
            this.tabProperties.UseVisualStyleBackColor = true;
            // 
            // groupAppearance
            // 
            this.groupAppearance.AutoSize = true;
            this.groupAppearance.Controls.Add(this.tableLayoutPanel1);
            this.groupAppearance.Location = new System.Drawing.Point(6, 114);
            this.groupAppearance.Name = "groupAppearance";
            this.groupAppearance.Size = new System.Drawing.Size(508, 179);
            this.groupAppearance.TabIndex = 1;
            this.groupAppearance.TabStop = false;
            this.groupAppearance.Text = "Appearance";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.chkHideGridlines, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.blLaneStyle, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblPaperSize, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cboPaperSize, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblFont, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cboFonts, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.cboTemplateFontSize, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkBold, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkItalic, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.cboLineStyles, 1, 2);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 29);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(341, 117);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // chkHideGridlines
            // 
            this.chkHideGridlines.AutoSize = true;
            this.chkHideGridlines.Checked = true;
            this.chkHideGridlines.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHideGridlines.Location = new System.Drawing.Point(65, 97);
            this.chkHideGridlines.Name = "chkHideGridlines";
            this.chkHideGridlines.Size = new System.Drawing.Size(118, 17);
            this.chkHideGridlines.TabIndex = 9;
            this.chkHideGridlines.Text = "Hide Excel gridlines";
            this.chkHideGridlines.UseVisualStyleBackColor = true;
            // 
            // blLaneStyle
            // 
            this.blLaneStyle.AutoSize = true;
            this.blLaneStyle.Location = new System.Drawing.Point(3, 64);
            this.blLaneStyle.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.blLaneStyle.Name = "blLaneStyle";
            this.blLaneStyle.Size = new System.Drawing.Size(51, 13);
            this.blLaneStyle.TabIndex = 7;
            this.blLaneStyle.Text = "Line style";
            // 
            // lblPaperSize
            // 
            this.lblPaperSize.AutoSize = true;
            this.lblPaperSize.Location = new System.Drawing.Point(3, 6);
            this.lblPaperSize.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblPaperSize.Name = "lblPaperSize";
            this.lblPaperSize.Size = new System.Drawing.Size(56, 13);
            this.lblPaperSize.TabIndex = 0;
            this.lblPaperSize.Text = "Paper size";
            // 
            // cboPaperSize
            // 
            this.cboPaperSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPaperSize.FormattingEnabled = true;
            this.cboPaperSize.Location = new System.Drawing.Point(65, 3);
            this.cboPaperSize.Name = "cboPaperSize";
            this.cboPaperSize.Size = new System.Drawing.Size(142, 21);
            this.cboPaperSize.TabIndex = 1;
            this.cboPaperSize.SelectedIndexChanged += new System.EventHandler(this.cboPaperSize_SelectedIndexChanged);
            // 
            // lblFont
            // 
            this.lblFont.AutoSize = true;
            this.lblFont.Location = new System.Drawing.Point(3, 33);
            this.lblFont.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblFont.Name = "lblFont";
            this.lblFont.Size = new System.Drawing.Size(28, 13);
            this.lblFont.TabIndex = 2;
            this.lblFont.Text = "Font";
            // 
            // cboFonts
            // 
            this.cboFonts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFonts.FormattingEnabled = true;
            this.cboFonts.Location = new System.Drawing.Point(65, 31);
            this.cboFonts.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.cboFonts.Name = "cboFonts";
            this.cboFonts.Size = new System.Drawing.Size(142, 21);
            this.cboFonts.TabIndex = 3;
            // 
            // cboTemplateFontSize
            // 
            this.cboTemplateFontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTemplateFontSize.FormattingEnabled = true;
            this.cboTemplateFontSize.Items.AddRange(new object[] {
            "8",
            "9",
            "10",
            "11",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "24",
            "26",
            "28",
            "36",
            "48",
            "72"});
            this.cboTemplateFontSize.Location = new System.Drawing.Point(213, 31);
            this.cboTemplateFontSize.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.cboTemplateFontSize.Name = "cboTemplateFontSize";
            this.cboTemplateFontSize.Size = new System.Drawing.Size(45, 21);
            this.cboTemplateFontSize.TabIndex = 4;
            // 
            // chkBold
            // 
            this.chkBold.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBold.AutoSize = true;
            this.chkBold.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBold.Location = new System.Drawing.Point(262, 30);
            this.chkBold.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.chkBold.Name = "chkBold";
            this.chkBold.Size = new System.Drawing.Size(26, 25);
            this.chkBold.TabIndex = 5;
            this.chkBold.Text = "B";
            this.chkBold.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBold.UseVisualStyleBackColor = true;
            // 
            // chkItalic
            // 
            this.chkItalic.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkItalic.AutoSize = true;
            this.chkItalic.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkItalic.Location = new System.Drawing.Point(290, 30);
            this.chkItalic.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.chkItalic.Name = "chkItalic";
            this.chkItalic.Size = new System.Drawing.Size(21, 25);
            this.chkItalic.TabIndex = 6;
            this.chkItalic.Text = "I";
            this.chkItalic.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkItalic.UseVisualStyleBackColor = true;
            // 
            // cboLineStyles
            // 
            this.cboLineStyles.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboLineStyles.DropDownHeight = 200;
            this.cboLineStyles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLineStyles.FormattingEnabled = true;
            this.cboLineStyles.ImageList = null;
            this.cboLineStyles.IntegralHeight = false;
            this.cboLineStyles.ItemHeight = 24;
            this.cboLineStyles.Location = new System.Drawing.Point(65, 61);
            this.cboLineStyles.Name = "cboLineStyles";
            this.cboLineStyles.Size = new System.Drawing.Size(55, 30);
            this.cboLineStyles.TabIndex = 8;
            this.cboLineStyles.SelectedIndexChanged += new System.EventHandler(this.cboLineStyles_SelectedIndexChanged);
            // 
            // groupTemplateFile
            // 
            this.groupTemplateFile.AutoSize = true;
            this.groupTemplateFile.Controls.Add(this.tableLayoutPanel2);
            this.groupTemplateFile.Location = new System.Drawing.Point(6, 6);
            this.groupTemplateFile.Name = "groupTemplateFile";
            this.groupTemplateFile.Size = new System.Drawing.Size(508, 96);
            this.groupTemplateFile.TabIndex = 0;
            this.groupTemplateFile.TabStop = false;
            this.groupTemplateFile.Text = "Template File Info";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.lblTemplateName, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnBrowseFolder, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtTemplateFolder, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtTemplateName, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblSaveFolder, 0, 1);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(12, 20);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(418, 56);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // lblTemplateName
            // 
            this.lblTemplateName.AutoSize = true;
            this.lblTemplateName.Location = new System.Drawing.Point(3, 6);
            this.lblTemplateName.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblTemplateName.Name = "lblTemplateName";
            this.lblTemplateName.Size = new System.Drawing.Size(80, 13);
            this.lblTemplateName.TabIndex = 0;
            this.lblTemplateName.Text = "Template name";
            // 
            // btnBrowseFolder
            // 
            this.btnBrowseFolder.AutoSize = true;
            this.btnBrowseFolder.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnBrowseFolder.Location = new System.Drawing.Point(389, 29);
            this.btnBrowseFolder.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btnBrowseFolder.MinimumSize = new System.Drawing.Size(26, 0);
            this.btnBrowseFolder.Name = "btnBrowseFolder";
            this.btnBrowseFolder.Size = new System.Drawing.Size(26, 23);
            this.btnBrowseFolder.TabIndex = 4;
            this.btnBrowseFolder.Text = "...";
            this.btnBrowseFolder.UseVisualStyleBackColor = true;
            this.btnBrowseFolder.Click += new System.EventHandler(this.btnBrowseFolder_Click);
            // 
            // txtTemplateFolder
            // 
            this.txtTemplateFolder.Location = new System.Drawing.Point(89, 29);
            this.txtTemplateFolder.Name = "txtTemplateFolder";
            this.txtTemplateFolder.Size = new System.Drawing.Size(290, 20);
            this.txtTemplateFolder.TabIndex = 3;
            // 
            // txtTemplateName
            // 
            this.txtTemplateName.Location = new System.Drawing.Point(89, 3);
            this.txtTemplateName.Name = "txtTemplateName";
            this.txtTemplateName.Size = new System.Drawing.Size(290, 20);
            this.txtTemplateName.TabIndex = 1;
            // 
            // lblSaveFolder
            // 
            this.lblSaveFolder.AutoSize = true;
            this.lblSaveFolder.Location = new System.Drawing.Point(3, 32);
            this.lblSaveFolder.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblSaveFolder.Name = "lblSaveFolder";
            this.lblSaveFolder.Size = new System.Drawing.Size(73, 13);
            this.lblSaveFolder.TabIndex = 2;
            this.lblSaveFolder.Text = "Save to folder";
            // 
            // tabTitleBlock
            // 
            this.tabTitleBlock.Controls.Add(this.groupFooter);
            this.tabTitleBlock.Controls.Add(this.groupHeader);
            this.tabTitleBlock.Controls.Add(this.lblFooterClick);
            this.tabTitleBlock.Location = new System.Drawing.Point(4, 22);
            this.tabTitleBlock.Name = "tabTitleBlock";
            this.tabTitleBlock.Padding = new System.Windows.Forms.Padding(3);
            this.tabTitleBlock.Size = new System.Drawing.Size(542, 367);
            this.tabTitleBlock.TabIndex = 2;
            this.tabTitleBlock.Text = "Title Block";
            this.tabTitleBlock.UseVisualStyleBackColor = true;
            // 
            // groupFooter
            // 
            this.groupFooter.Controls.Add(this.btnEditFooter);
            this.groupFooter.Controls.Add(this.pnlFooterFields);
            this.groupFooter.Location = new System.Drawing.Point(6, 176);
            this.groupFooter.Name = "groupFooter";
            this.groupFooter.Size = new System.Drawing.Size(524, 145);
            this.groupFooter.TabIndex = 1;
            this.groupFooter.TabStop = false;
            this.groupFooter.Text = "Footer";
            // 
            // btnEditFooter
            // 
            this.btnEditFooter.AutoSize = true;
            this.btnEditFooter.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnEditFooter.Location = new System.Drawing.Point(19, 20);
            this.btnEditFooter.MinimumSize = new System.Drawing.Size(102, 0);
            this.btnEditFooter.Name = "btnEditFooter";
            this.btnEditFooter.Size = new System.Drawing.Size(102, 23);
            this.btnEditFooter.TabIndex = 0;
            this.btnEditFooter.Text = "Select footer ...";
            this.btnEditFooter.UseVisualStyleBackColor = true;
            this.btnEditFooter.Click += new System.EventHandler(this.btnEditFooter_Click);
            // 
            // pnlFooterFields
            // 
            this.pnlFooterFields.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.pnlFooterFields.Controls.Add(this.txtFooterField3);
            this.pnlFooterFields.Controls.Add(this.txtFooterField2);
            this.pnlFooterFields.Controls.Add(this.txtFooterField1);
            this.pnlFooterFields.Controls.Add(this.lblNoFooter);
            this.pnlFooterFields.Location = new System.Drawing.Point(16, 49);
            this.pnlFooterFields.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.pnlFooterFields.Name = "pnlFooterFields";
            this.pnlFooterFields.Size = new System.Drawing.Size(500, 58);
            this.pnlFooterFields.TabIndex = 1;
            // 
            // txtFooterField3
            // 
            this.txtFooterField3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFooterField3.Location = new System.Drawing.Point(331, 4);
            this.txtFooterField3.Margin = new System.Windows.Forms.Padding(0);
            this.txtFooterField3.Multiline = true;
            this.txtFooterField3.Name = "txtFooterField3";
            this.txtFooterField3.Size = new System.Drawing.Size(165, 20);
            this.txtFooterField3.TabIndex = 3;
            this.txtFooterField3.Tag = "3";
            this.txtFooterField3.Text = "Field 3";
            this.txtFooterField3.Visible = false;
            // 
            // txtFooterField2
            // 
            this.txtFooterField2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFooterField2.Location = new System.Drawing.Point(167, 4);
            this.txtFooterField2.Margin = new System.Windows.Forms.Padding(0);
            this.txtFooterField2.Multiline = true;
            this.txtFooterField2.Name = "txtFooterField2";
            this.txtFooterField2.Size = new System.Drawing.Size(165, 20);
            this.txtFooterField2.TabIndex = 2;
            this.txtFooterField2.Tag = "2";
            this.txtFooterField2.Text = "Field 2";
            this.txtFooterField2.Visible = false;
            // 
            // txtFooterField1
            // 
            this.txtFooterField1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFooterField1.Location = new System.Drawing.Point(3, 4);
            this.txtFooterField1.Margin = new System.Windows.Forms.Padding(0);
            this.txtFooterField1.Multiline = true;
            this.txtFooterField1.Name = "txtFooterField1";
            this.txtFooterField1.Size = new System.Drawing.Size(165, 20);
            this.txtFooterField1.TabIndex = 0;
            this.txtFooterField1.Tag = "1";
            this.txtFooterField1.Text = "Field 1";
            this.txtFooterField1.Visible = false;
            // 
            // lblNoFooter
            // 
            this.lblNoFooter.Location = new System.Drawing.Point(109, 10);
            this.lblNoFooter.Name = "lblNoFooter";
            this.lblNoFooter.Size = new System.Drawing.Size(282, 38);
            this.lblNoFooter.TabIndex = 1;
            this.lblNoFooter.Text = "No Footer\r\n(click \"Select footer\" to set layout)";
            this.lblNoFooter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupHeader
            // 
            this.groupHeader.Controls.Add(this.btnLogo);
            this.groupHeader.Controls.Add(this.btnEditHeader);
            this.groupHeader.Controls.Add(this.pnlHeaderFields);
            this.groupHeader.Location = new System.Drawing.Point(6, 6);
            this.groupHeader.Name = "groupHeader";
            this.groupHeader.Size = new System.Drawing.Size(524, 164);
            this.groupHeader.TabIndex = 1;
            this.groupHeader.TabStop = false;
            this.groupHeader.Text = "Header";
            // 
            // btnLogo
            // 
            this.btnLogo.AutoSize = true;
            this.btnLogo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnLogo.Location = new System.Drawing.Point(128, 20);
            this.btnLogo.MinimumSize = new System.Drawing.Size(102, 0);
            this.btnLogo.Name = "btnLogo";
            this.btnLogo.Size = new System.Drawing.Size(102, 23);
            this.btnLogo.TabIndex = 2;
            this.btnLogo.Text = "Import logo ...";
            this.btnLogo.UseVisualStyleBackColor = true;
            this.btnLogo.Click += new System.EventHandler(this.btnLogo_Click_1);
            // 
            // btnEditHeader
            // 
            this.btnEditHeader.AutoSize = true;
            this.btnEditHeader.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnEditHeader.Location = new System.Drawing.Point(19, 20);
            this.btnEditHeader.MinimumSize = new System.Drawing.Size(102, 0);
            this.btnEditHeader.Name = "btnEditHeader";
            this.btnEditHeader.Size = new System.Drawing.Size(102, 23);
            this.btnEditHeader.TabIndex = 0;
            this.btnEditHeader.Text = "Select header ...";
            this.btnEditHeader.UseVisualStyleBackColor = true;
            this.btnEditHeader.Click += new System.EventHandler(this.btnEditHeader_Click);
            // 
            // pnlHeaderFields
            // 
            this.pnlHeaderFields.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.pnlHeaderFields.Controls.Add(this.txtHeaderField6);
            this.pnlHeaderFields.Controls.Add(this.txtHeaderField5);
            this.pnlHeaderFields.Controls.Add(this.txtHeaderField4);
            this.pnlHeaderFields.Controls.Add(this.txtHeaderField3);
            this.pnlHeaderFields.Controls.Add(this.txtHeaderField2);
            this.pnlHeaderFields.Controls.Add(this.txtHeaderField1);
            this.pnlHeaderFields.Controls.Add(this.picLogo);
            this.pnlHeaderFields.Controls.Add(this.lblNoHeader);
            this.pnlHeaderFields.Location = new System.Drawing.Point(16, 49);
            this.pnlHeaderFields.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.pnlHeaderFields.Name = "pnlHeaderFields";
            this.pnlHeaderFields.Size = new System.Drawing.Size(500, 58);
            this.pnlHeaderFields.TabIndex = 1;
            // 
            // txtHeaderField6
            // 
            this.txtHeaderField6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHeaderField6.Location = new System.Drawing.Point(331, 23);
            this.txtHeaderField6.Margin = new System.Windows.Forms.Padding(0);
            this.txtHeaderField6.Multiline = true;
            this.txtHeaderField6.Name = "txtHeaderField6";
            this.txtHeaderField6.Size = new System.Drawing.Size(165, 20);
            this.txtHeaderField6.TabIndex = 6;
            this.txtHeaderField6.Tag = "3";
            this.txtHeaderField6.Text = "Field 6";
            this.txtHeaderField6.Visible = false;
            // 
            // txtHeaderField5
            // 
            this.txtHeaderField5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHeaderField5.Location = new System.Drawing.Point(167, 23);
            this.txtHeaderField5.Margin = new System.Windows.Forms.Padding(0);
            this.txtHeaderField5.Multiline = true;
            this.txtHeaderField5.Name = "txtHeaderField5";
            this.txtHeaderField5.Size = new System.Drawing.Size(165, 20);
            this.txtHeaderField5.TabIndex = 5;
            this.txtHeaderField5.Tag = "2";
            this.txtHeaderField5.Text = "Field 5";
            this.txtHeaderField5.Visible = false;
            // 
            // txtHeaderField4
            // 
            this.txtHeaderField4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHeaderField4.Location = new System.Drawing.Point(3, 23);
            this.txtHeaderField4.Margin = new System.Windows.Forms.Padding(0);
            this.txtHeaderField4.Multiline = true;
            this.txtHeaderField4.Name = "txtHeaderField4";
            this.txtHeaderField4.Size = new System.Drawing.Size(165, 20);
            this.txtHeaderField4.TabIndex = 4;
            this.txtHeaderField4.Tag = "1";
            this.txtHeaderField4.Text = "Field 4";
            this.txtHeaderField4.Visible = false;
            // 
            // txtHeaderField3
            // 
            this.txtHeaderField3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHeaderField3.Location = new System.Drawing.Point(331, 4);
            this.txtHeaderField3.Margin = new System.Windows.Forms.Padding(0);
            this.txtHeaderField3.Multiline = true;
            this.txtHeaderField3.Name = "txtHeaderField3";
            this.txtHeaderField3.Size = new System.Drawing.Size(165, 20);
            this.txtHeaderField3.TabIndex = 3;
            this.txtHeaderField3.Tag = "3";
            this.txtHeaderField3.Text = "Field 3";
            this.txtHeaderField3.Visible = false;
            // 
            // txtHeaderField2
            // 
            this.txtHeaderField2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHeaderField2.Location = new System.Drawing.Point(167, 4);
            this.txtHeaderField2.Margin = new System.Windows.Forms.Padding(0);
            this.txtHeaderField2.Multiline = true;
            this.txtHeaderField2.Name = "txtHeaderField2";
            this.txtHeaderField2.Size = new System.Drawing.Size(165, 20);
            this.txtHeaderField2.TabIndex = 2;
            this.txtHeaderField2.Tag = "2";
            this.txtHeaderField2.Text = "Field 2";
            this.txtHeaderField2.Visible = false;
            // 
            // txtHeaderField1
            // 
            this.txtHeaderField1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHeaderField1.Location = new System.Drawing.Point(3, 4);
            this.txtHeaderField1.Margin = new System.Windows.Forms.Padding(0);
            this.txtHeaderField1.Multiline = true;
            this.txtHeaderField1.Name = "txtHeaderField1";
            this.txtHeaderField1.Size = new System.Drawing.Size(165, 20);
            this.txtHeaderField1.TabIndex = 0;
            this.txtHeaderField1.Tag = "1";
            this.txtHeaderField1.Text = "Field 1";
            this.txtHeaderField1.Visible = false;
            // 
            // picLogo
            // 
            this.picLogo.BackColor = System.Drawing.SystemColors.Window;
            this.picLogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picLogo.Location = new System.Drawing.Point(3, 4);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(165, 39);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picLogo.TabIndex = 2;
            this.picLogo.TabStop = false;
            // 
            // lblNoHeader
            // 
            this.lblNoHeader.Location = new System.Drawing.Point(60, 5);
            this.lblNoHeader.Name = "lblNoHeader";
            this.lblNoHeader.Size = new System.Drawing.Size(272, 38);
            this.lblNoHeader.TabIndex = 1;
            this.lblNoHeader.Text = "No Header\r\n(click \"Select header\" to set layout)";
            this.lblNoHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFooterClick
            // 
            this.lblFooterClick.AutoSize = true;
            this.lblFooterClick.Location = new System.Drawing.Point(6, 343);
            this.lblFooterClick.Name = "lblFooterClick";
            this.lblFooterClick.Size = new System.Drawing.Size(136, 13);
            this.lblFooterClick.TabIndex = 2;
            this.lblFooterClick.Text = "Click a field to edit the label";
            // 
            // tabVSM
            // 
            this.tabVSM.Controls.Add(this.grpVSMOptions);
            this.tabVSM.Location = new System.Drawing.Point(4, 22);
            this.tabVSM.Name = "tabVSM";
            this.tabVSM.Padding = new System.Windows.Forms.Padding(3);
            this.tabVSM.Size = new System.Drawing.Size(542, 367);
            this.tabVSM.TabIndex = 3;
            this.tabVSM.Text = "VSM Symbols";
            this.tabVSM.UseVisualStyleBackColor = true;
            // 
            // grpVSMOptions
            // 
            this.grpVSMOptions.Controls.Add(this.pnlProcessSymbols);
            this.grpVSMOptions.Controls.Add(this.nudMaxProcesses);
            this.grpVSMOptions.Controls.Add(this.chkAddProcess);
            this.grpVSMOptions.Controls.Add(this.chkAddCustomer);
            this.grpVSMOptions.Controls.Add(this.chkAddProductionControl);
            this.grpVSMOptions.Controls.Add(this.chkAddSupplier);
            this.grpVSMOptions.Location = new System.Drawing.Point(6, 6);
            this.grpVSMOptions.Name = "grpVSMOptions";
            this.grpVSMOptions.Size = new System.Drawing.Size(530, 355);
            this.grpVSMOptions.TabIndex = 0;
            this.grpVSMOptions.TabStop = false;
            this.grpVSMOptions.Text = "Value Stream Mapping Options";
            // 
            // pnlProcessSymbols
            // 
            this.pnlProcessSymbols.AutoScroll = true;
            this.pnlProcessSymbols.Controls.Add(this.lblDataTableRows);
            this.pnlProcessSymbols.Controls.Add(this.nudDataTableRows);
            this.pnlProcessSymbols.Controls.Add(this.lblBelowProcess);
            this.pnlProcessSymbols.Controls.Add(this.chkTimeline);
            this.pnlProcessSymbols.Controls.Add(this.chkDataTableRows);
            this.pnlProcessSymbols.Location = new System.Drawing.Point(32, 125);
            this.pnlProcessSymbols.Name = "pnlProcessSymbols";
            this.pnlProcessSymbols.Size = new System.Drawing.Size(364, 103);
            this.pnlProcessSymbols.TabIndex = 5;
            // 
            // lblDataTableRows
            // 
            this.lblDataTableRows.AutoSize = true;
            this.lblDataTableRows.Location = new System.Drawing.Point(172, 34);
            this.lblDataTableRows.Name = "lblDataTableRows";
            this.lblDataTableRows.Size = new System.Drawing.Size(32, 13);
            this.lblDataTableRows.TabIndex = 3;
            this.lblDataTableRows.Text = "rows.";
            // 
            // nudDataTableRows
            // 
            this.nudDataTableRows.Location = new System.Drawing.Point(126, 32);
            this.nudDataTableRows.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudDataTableRows.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDataTableRows.Name = "nudDataTableRows";
            this.nudDataTableRows.Size = new System.Drawing.Size(40, 20);
            this.nudDataTableRows.TabIndex = 2;
            this.nudDataTableRows.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudDataTableRows.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // lblBelowProcess
            // 
            this.lblBelowProcess.AutoSize = true;
            this.lblBelowProcess.Location = new System.Drawing.Point(7, 11);
            this.lblBelowProcess.Name = "lblBelowProcess";
            this.lblBelowProcess.Size = new System.Drawing.Size(165, 13);
            this.lblBelowProcess.TabIndex = 0;
            this.lblBelowProcess.Text = "Below each process symbol, add:";
            // 
            // chkTimeline
            // 
            this.chkTimeline.AutoSize = true;
            this.chkTimeline.Checked = true;
            this.chkTimeline.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTimeline.Location = new System.Drawing.Point(16, 56);
            this.chkTimeline.Name = "chkTimeline";
            this.chkTimeline.Size = new System.Drawing.Size(65, 17);
            this.chkTimeline.TabIndex = 4;
            this.chkTimeline.Text = "Timeline";
            this.chkTimeline.UseVisualStyleBackColor = true;
            // 
            // chkDataTableRows
            // 
            this.chkDataTableRows.AutoSize = true;
            this.chkDataTableRows.Checked = true;
            this.chkDataTableRows.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDataTableRows.Location = new System.Drawing.Point(16, 33);
            this.chkDataTableRows.Name = "chkDataTableRows";
            this.chkDataTableRows.Size = new System.Drawing.Size(97, 17);
            this.chkDataTableRows.TabIndex = 1;
            this.chkDataTableRows.Text = "Data table with";
            this.chkDataTableRows.UseVisualStyleBackColor = true;
            // 
            // nudMaxProcesses
            // 
            this.nudMaxProcesses.Location = new System.Drawing.Point(187, 99);
            this.nudMaxProcesses.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.nudMaxProcesses.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMaxProcesses.Name = "nudMaxProcesses";
            this.nudMaxProcesses.Size = new System.Drawing.Size(40, 20);
            this.nudMaxProcesses.TabIndex = 4;
            this.nudMaxProcesses.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMaxProcesses.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // chkAddProcess
            // 
            this.chkAddProcess.AutoSize = true;
            this.chkAddProcess.Checked = true;
            this.chkAddProcess.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAddProcess.Location = new System.Drawing.Point(20, 100);
            this.chkAddProcess.Name = "chkAddProcess";
            this.chkAddProcess.Size = new System.Drawing.Size(152, 17);
            this.chkAddProcess.TabIndex = 3;
            this.chkAddProcess.Text = "Add Process symbols - qty:";
            this.chkAddProcess.UseVisualStyleBackColor = true;
            this.chkAddProcess.CheckedChanged += new System.EventHandler(this.chkAddProcess_CheckedChanged);
            // 
            // chkAddCustomer
            // 
            this.chkAddCustomer.AutoSize = true;
            this.chkAddCustomer.Checked = true;
            this.chkAddCustomer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAddCustomer.Location = new System.Drawing.Point(20, 77);
            this.chkAddCustomer.Name = "chkAddCustomer";
            this.chkAddCustomer.Size = new System.Drawing.Size(139, 17);
            this.chkAddCustomer.TabIndex = 2;
            this.chkAddCustomer.Text = "Add Customer (top right)";
            this.chkAddCustomer.UseVisualStyleBackColor = true;
            // 
            // chkAddProductionControl
            // 
            this.chkAddProductionControl.AutoSize = true;
            this.chkAddProductionControl.Checked = true;
            this.chkAddProductionControl.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAddProductionControl.Location = new System.Drawing.Point(20, 54);
            this.chkAddProductionControl.Name = "chkAddProductionControl";
            this.chkAddProductionControl.Size = new System.Drawing.Size(192, 17);
            this.chkAddProductionControl.TabIndex = 1;
            this.chkAddProductionControl.Text = "Add Production Control (top center)";
            this.chkAddProductionControl.UseVisualStyleBackColor = true;
            // 
            // chkAddSupplier
            // 
            this.chkAddSupplier.AutoSize = true;
            this.chkAddSupplier.Checked = true;
            this.chkAddSupplier.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAddSupplier.Location = new System.Drawing.Point(20, 31);
            this.chkAddSupplier.Name = "chkAddSupplier";
            this.chkAddSupplier.Size = new System.Drawing.Size(127, 17);
            this.chkAddSupplier.TabIndex = 0;
            this.chkAddSupplier.Text = "Add Supplier (top left)";
            this.chkAddSupplier.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.AutoSize = true;
            this.btnCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(487, 413);
            this.btnCancel.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.AutoSize = true;
            this.btnOK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(409, 413);
            this.btnOK.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // frmVSMTemplateGenerator
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(574, 448);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVSMTemplateGenerator";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Value Stream Mapping Template Generator";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmVSMTemplateGenerator_HelpButtonClicked);
            this.tabControl1.ResumeLayout(false);
            this.tabProperties.ResumeLayout(false);
            this.tabProperties.PerformLayout();
            this.groupAppearance.ResumeLayout(false);
            this.groupAppearance.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupTemplateFile.ResumeLayout(false);
            this.groupTemplateFile.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tabTitleBlock.ResumeLayout(false);
            this.tabTitleBlock.PerformLayout();
            this.groupFooter.ResumeLayout(false);
            this.groupFooter.PerformLayout();
            this.pnlFooterFields.ResumeLayout(false);
            this.pnlFooterFields.PerformLayout();
            this.groupHeader.ResumeLayout(false);
            this.groupHeader.PerformLayout();
            this.pnlHeaderFields.ResumeLayout(false);
            this.pnlHeaderFields.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.tabVSM.ResumeLayout(false);
            this.grpVSMOptions.ResumeLayout(false);
            this.grpVSMOptions.PerformLayout();
            this.pnlProcessSymbols.ResumeLayout(false);
            this.pnlProcessSymbols.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDataTableRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxProcesses)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
