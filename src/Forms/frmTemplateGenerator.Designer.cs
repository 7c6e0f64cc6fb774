namespace FlowBreeze.Forms
{
    partial class frmTemplateGenerator
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTemplateGenerator));
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabProperties = new System.Windows.Forms.TabPage();
            this.groupAppearance = new System.Windows.Forms.GroupBox();
            this.cboFonts = new System.Windows.Forms.ComboBox();
            this.radUseCells = new System.Windows.Forms.RadioButton();
            this.radUseShapes = new System.Windows.Forms.RadioButton();
            this.lblUseShapesForSwimLanes = new System.Windows.Forms.Label();
            this.chkItalic = new System.Windows.Forms.CheckBox();
            this.chkBold = new System.Windows.Forms.CheckBox();
            this.blLaneStyle = new System.Windows.Forms.Label();
            this.cboTemplateFontSize = new System.Windows.Forms.ComboBox();
            this.lblFont = new System.Windows.Forms.Label();
            this.groupTemplateFile = new System.Windows.Forms.GroupBox();
            this.txtTemplateName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTemplateFolder = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnBrowseFolder = new System.Windows.Forms.Button();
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
            this.txtHeaderField1 = new System.Windows.Forms.TextBox();
            this.txtHeaderField2 = new System.Windows.Forms.TextBox();
            this.txtHeaderField4 = new System.Windows.Forms.TextBox();
            this.txtHeaderField5 = new System.Windows.Forms.TextBox();
            this.txtHeaderField6 = new System.Windows.Forms.TextBox();
            this.txtHeaderField3 = new System.Windows.Forms.TextBox();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.lblNoHeader = new System.Windows.Forms.Label();
            this.lblFooterClick = new System.Windows.Forms.Label();
            this.tabSwimLanes = new System.Windows.Forms.TabPage();
            this.groupPage = new System.Windows.Forms.GroupBox();
            this.cboPaperSize = new System.Windows.Forms.ComboBox();
            this.lblPaperSize = new System.Windows.Forms.Label();
            this.lblOrientation = new System.Windows.Forms.Label();
            this.radioPortrait = new System.Windows.Forms.RadioButton();
            this.radioLandscape = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkHideGridlines = new System.Windows.Forms.CheckBox();
            this.radioSipoc = new System.Windows.Forms.RadioButton();
            this.picTemplateType = new System.Windows.Forms.PictureBox();
            this.radioHorizontalLanes = new System.Windows.Forms.RadioButton();
            this.radioVerticalLanes = new System.Windows.Forms.RadioButton();
            this.radioPlainGrid = new System.Windows.Forms.RadioButton();
            this.groupSwimLanes = new System.Windows.Forms.GroupBox();
            this.cboSwimLanes = new System.Windows.Forms.ComboBox();
            this.lblMaxLanes = new System.Windows.Forms.Label();
            this.btnLaneDown = new System.Windows.Forms.Button();
            this.imlIcons = new System.Windows.Forms.ImageList(this.components);
            this.btnLaneUp = new System.Windows.Forms.Button();
            this.btnRemoveLane = new System.Windows.Forms.Button();
            this.listBoxLanes = new System.Windows.Forms.ListBox();
            this.btnAddLane = new System.Windows.Forms.Button();
            this.lblSwimLaneLabel = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.imlTemplates = new System.Windows.Forms.ImageList(this.components);
            this.imlMargins = new System.Windows.Forms.ImageList(this.components);
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cboLineStyles = new FlowBreeze.Controls.ComboBoxEx();
            this.linesAndArrows1 = new FlowBreeze.Controls.LinesAndArrows(this.components);
            this.tabControl1.SuspendLayout();
            this.tabProperties.SuspendLayout();
            this.groupAppearance.SuspendLayout();
            this.groupTemplateFile.SuspendLayout();
            this.tabTitleBlock.SuspendLayout();
            this.groupFooter.SuspendLayout();
            this.pnlFooterFields.SuspendLayout();
            this.groupHeader.SuspendLayout();
            this.pnlHeaderFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.tabSwimLanes.SuspendLayout();
            this.groupPage.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTemplateType)).BeginInit();
            this.groupSwimLanes.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabProperties);
            this.tabControl1.Controls.Add(this.tabTitleBlock);
            this.tabControl1.Controls.Add(this.tabSwimLanes);
            this.tabControl1.Location = new System.Drawing.Point(15, 15);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(688, 491);
            this.tabControl1.TabIndex = 0;
            // 
            // tabProperties
            // 
            this.tabProperties.Controls.Add(this.groupAppearance);
            this.tabProperties.Controls.Add(this.groupTemplateFile);
            this.tabProperties.Location = new System.Drawing.Point(4, 22);
            this.tabProperties.Margin = new System.Windows.Forms.Padding(4);
            this.tabProperties.Name = "tabProperties";
            this.tabProperties.Padding = new System.Windows.Forms.Padding(4);
            this.tabProperties.Size = new System.Drawing.Size(680, 465);
            this.tabProperties.TabIndex = 0;
            this.tabProperties.Text = "Template Properties";
            this.tabProperties.UseVisualStyleBackColor = true;
            // 
            // groupAppearance
            // 
            this.groupAppearance.Controls.Add(this.cboLineStyles);
            this.groupAppearance.Controls.Add(this.cboFonts);
            this.groupAppearance.Controls.Add(this.radUseCells);
            this.groupAppearance.Controls.Add(this.radUseShapes);
            this.groupAppearance.Controls.Add(this.lblUseShapesForSwimLanes);
            this.groupAppearance.Controls.Add(this.chkItalic);
            this.groupAppearance.Controls.Add(this.chkBold);
            this.groupAppearance.Controls.Add(this.blLaneStyle);
            this.groupAppearance.Controls.Add(this.cboTemplateFontSize);
            this.groupAppearance.Controls.Add(this.lblFont);
            this.groupAppearance.Location = new System.Drawing.Point(8, 126);
            this.groupAppearance.Margin = new System.Windows.Forms.Padding(4);
            this.groupAppearance.Name = "groupAppearance";
            this.groupAppearance.Padding = new System.Windows.Forms.Padding(4);
            this.groupAppearance.Size = new System.Drawing.Size(662, 229);
            this.groupAppearance.TabIndex = 1;
            this.groupAppearance.TabStop = false;
            this.groupAppearance.Text = "Appearance";
            // 
            // cboFonts
            // 
            this.cboFonts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFonts.FormattingEnabled = true;
            this.cboFonts.Location = new System.Drawing.Point(130, 34);
            this.cboFonts.Margin = new System.Windows.Forms.Padding(4);
            this.cboFonts.Name = "cboFonts";
            this.cboFonts.Size = new System.Drawing.Size(189, 21);
            this.cboFonts.TabIndex = 1;
            // 
            // radUseCells
            // 
            this.radUseCells.AutoSize = true;
            this.radUseCells.Location = new System.Drawing.Point(130, 181);
            this.radUseCells.Margin = new System.Windows.Forms.Padding(4);
            this.radUseCells.Name = "radUseCells";
            this.radUseCells.Size = new System.Drawing.Size(91, 17);
            this.radUseCells.TabIndex = 9;
            this.radUseCells.Text = "Cell formatting";
            this.radUseCells.UseVisualStyleBackColor = true;
            // 
            // radUseShapes
            // 
            this.radUseShapes.AutoSize = true;
            this.radUseShapes.Checked = true;
            this.radUseShapes.Location = new System.Drawing.Point(130, 151);
            this.radUseShapes.Margin = new System.Windows.Forms.Padding(4);
            this.radUseShapes.Name = "radUseShapes";
            this.radUseShapes.Size = new System.Drawing.Size(61, 17);
            this.radUseShapes.TabIndex = 8;
            this.radUseShapes.TabStop = true;
            this.radUseShapes.Text = "Shapes";
            this.radUseShapes.UseVisualStyleBackColor = true;
            // 
            // lblUseShapesForSwimLanes
            // 
            this.lblUseShapesForSwimLanes.AutoSize = true;
            this.lblUseShapesForSwimLanes.Location = new System.Drawing.Point(22, 128);
            this.lblUseShapesForSwimLanes.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUseShapesForSwimLanes.Name = "lblUseShapesForSwimLanes";
            this.lblUseShapesForSwimLanes.Size = new System.Drawing.Size(168, 13);
            this.lblUseShapesForSwimLanes.TabIndex = 7;
            this.lblUseShapesForSwimLanes.Text = "Generate template outline using ...";
            // 
            // chkItalic
            // 
            this.chkItalic.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkItalic.AutoSize = true;
            this.chkItalic.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkItalic.Location = new System.Drawing.Point(413, 32);
            this.chkItalic.Margin = new System.Windows.Forms.Padding(1, 4, 4, 4);
            this.chkItalic.MinimumSize = new System.Drawing.Size(26, 0);
            this.chkItalic.Name = "chkItalic";
            this.chkItalic.Size = new System.Drawing.Size(26, 25);
            this.chkItalic.TabIndex = 4;
            this.chkItalic.Text = "I";
            this.chkItalic.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkItalic.UseVisualStyleBackColor = true;
            // 
            // chkBold
            // 
            this.chkBold.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBold.AutoSize = true;
            this.chkBold.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBold.Location = new System.Drawing.Point(385, 32);
            this.chkBold.Margin = new System.Windows.Forms.Padding(1, 4, 1, 4);
            this.chkBold.MinimumSize = new System.Drawing.Size(26, 0);
            this.chkBold.Name = "chkBold";
            this.chkBold.Size = new System.Drawing.Size(26, 25);
            this.chkBold.TabIndex = 3;
            this.chkBold.Text = "B";
            this.chkBold.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBold.UseVisualStyleBackColor = true;
            // 
            // blLaneStyle
            // 
            this.blLaneStyle.AutoSize = true;
            this.blLaneStyle.Location = new System.Drawing.Point(22, 69);
            this.blLaneStyle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.blLaneStyle.Name = "blLaneStyle";
            this.blLaneStyle.Size = new System.Drawing.Size(51, 13);
            this.blLaneStyle.TabIndex = 5;
            this.blLaneStyle.Text = "Line style";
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
            this.cboTemplateFontSize.Location = new System.Drawing.Point(328, 34);
            this.cboTemplateFontSize.Margin = new System.Windows.Forms.Padding(4, 4, 1, 4);
            this.cboTemplateFontSize.Name = "cboTemplateFontSize";
            this.cboTemplateFontSize.Size = new System.Drawing.Size(55, 21);
            this.cboTemplateFontSize.TabIndex = 2;
            // 
            // lblFont
            // 
            this.lblFont.AutoSize = true;
            this.lblFont.Location = new System.Drawing.Point(22, 39);
            this.lblFont.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFont.Name = "lblFont";
            this.lblFont.Size = new System.Drawing.Size(28, 13);
            this.lblFont.TabIndex = 0;
            this.lblFont.Text = "Font";
            // 
            // groupTemplateFile
            // 
            this.groupTemplateFile.Controls.Add(this.txtTemplateName);
            this.groupTemplateFile.Controls.Add(this.label1);
            this.groupTemplateFile.Controls.Add(this.txtTemplateFolder);
            this.groupTemplateFile.Controls.Add(this.label2);
            this.groupTemplateFile.Controls.Add(this.btnBrowseFolder);
            this.groupTemplateFile.Location = new System.Drawing.Point(8, 14);
            this.groupTemplateFile.Margin = new System.Windows.Forms.Padding(4);
            this.groupTemplateFile.Name = "groupTemplateFile";
            this.groupTemplateFile.Padding = new System.Windows.Forms.Padding(4);
            this.groupTemplateFile.Size = new System.Drawing.Size(662, 105);
            this.groupTemplateFile.TabIndex = 0;
            this.groupTemplateFile.TabStop = false;
            this.groupTemplateFile.Text = "Template File Info";
            // 
            // txtTemplateName
            // 
            this.txtTemplateName.Location = new System.Drawing.Point(130, 34);
            this.txtTemplateName.Margin = new System.Windows.Forms.Padding(4);
            this.txtTemplateName.Name = "txtTemplateName";
            this.txtTemplateName.Size = new System.Drawing.Size(414, 20);
            this.txtTemplateName.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 38);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Template name";
            // 
            // txtTemplateFolder
            // 
            this.txtTemplateFolder.Location = new System.Drawing.Point(130, 68);
            this.txtTemplateFolder.Margin = new System.Windows.Forms.Padding(4, 4, 1, 4);
            this.txtTemplateFolder.Name = "txtTemplateFolder";
            this.txtTemplateFolder.Size = new System.Drawing.Size(414, 20);
            this.txtTemplateFolder.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 71);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Save to folder";
            // 
            // btnBrowseFolder
            // 
            this.btnBrowseFolder.AutoSize = true;
            this.btnBrowseFolder.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnBrowseFolder.Location = new System.Drawing.Point(548, 68);
            this.btnBrowseFolder.MinimumSize = new System.Drawing.Size(26, 0);
            this.btnBrowseFolder.Name = "btnBrowseFolder";
            this.btnBrowseFolder.Size = new System.Drawing.Size(26, 23);
            this.btnBrowseFolder.TabIndex = 4;
            this.btnBrowseFolder.Text = "...";
            this.btnBrowseFolder.UseVisualStyleBackColor = true;
            this.btnBrowseFolder.Click += new System.EventHandler(this.btnBrowseFolder_Click);
            // 
            // tabTitleBlock
            // 
            this.tabTitleBlock.Controls.Add(this.groupFooter);
            this.tabTitleBlock.Controls.Add(this.groupHeader);
            this.tabTitleBlock.Controls.Add(this.lblFooterClick);
            this.tabTitleBlock.Location = new System.Drawing.Point(4, 22);
            this.tabTitleBlock.Margin = new System.Windows.Forms.Padding(4);
            this.tabTitleBlock.Name = "tabTitleBlock";
            this.tabTitleBlock.Padding = new System.Windows.Forms.Padding(4);
            this.tabTitleBlock.Size = new System.Drawing.Size(680, 465);
            this.tabTitleBlock.TabIndex = 2;
            this.tabTitleBlock.Text = "Title Block";
            this.tabTitleBlock.UseVisualStyleBackColor = true;
            // 
            // groupFooter
            // 
            this.groupFooter.Controls.Add(this.btnEditFooter);
            this.groupFooter.Controls.Add(this.pnlFooterFields);
            this.groupFooter.Location = new System.Drawing.Point(8, 220);
            this.groupFooter.Margin = new System.Windows.Forms.Padding(4);
            this.groupFooter.Name = "groupFooter";
            this.groupFooter.Padding = new System.Windows.Forms.Padding(4);
            this.groupFooter.Size = new System.Drawing.Size(655, 205);
            this.groupFooter.TabIndex = 1;
            this.groupFooter.TabStop = false;
            this.groupFooter.Text = "Footer";
            // 
            // btnEditFooter
            // 
            this.btnEditFooter.AutoSize = true;
            this.btnEditFooter.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnEditFooter.Location = new System.Drawing.Point(24, 25);
            this.btnEditFooter.MinimumSize = new System.Drawing.Size(100, 0);
            this.btnEditFooter.Name = "btnEditFooter";
            this.btnEditFooter.Size = new System.Drawing.Size(100, 23);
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
            this.pnlFooterFields.Location = new System.Drawing.Point(20, 61);
            this.pnlFooterFields.Margin = new System.Windows.Forms.Padding(4, 4, 4, 0);
            this.pnlFooterFields.Name = "pnlFooterFields";
            this.pnlFooterFields.Size = new System.Drawing.Size(625, 72);
            this.pnlFooterFields.TabIndex = 1;
            // 
            // txtFooterField3
            // 
            this.txtFooterField3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFooterField3.Location = new System.Drawing.Point(414, 5);
            this.txtFooterField3.Margin = new System.Windows.Forms.Padding(0);
            this.txtFooterField3.Multiline = true;
            this.txtFooterField3.Name = "txtFooterField3";
            this.txtFooterField3.Size = new System.Drawing.Size(206, 24);
            this.txtFooterField3.TabIndex = 3;
            this.txtFooterField3.Tag = "3";
            this.txtFooterField3.Text = "Field 3";
            this.txtFooterField3.Visible = false;
            // 
            // txtFooterField2
            // 
            this.txtFooterField2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFooterField2.Location = new System.Drawing.Point(209, 5);
            this.txtFooterField2.Margin = new System.Windows.Forms.Padding(0);
            this.txtFooterField2.Multiline = true;
            this.txtFooterField2.Name = "txtFooterField2";
            this.txtFooterField2.Size = new System.Drawing.Size(206, 24);
            this.txtFooterField2.TabIndex = 2;
            this.txtFooterField2.Tag = "2";
            this.txtFooterField2.Text = "Field 2";
            this.txtFooterField2.Visible = false;
            // 
            // txtFooterField1
            // 
            this.txtFooterField1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFooterField1.Location = new System.Drawing.Point(4, 5);
            this.txtFooterField1.Margin = new System.Windows.Forms.Padding(0);
            this.txtFooterField1.Multiline = true;
            this.txtFooterField1.Name = "txtFooterField1";
            this.txtFooterField1.Size = new System.Drawing.Size(206, 24);
            this.txtFooterField1.TabIndex = 0;
            this.txtFooterField1.Tag = "1";
            this.txtFooterField1.Text = "Field 1";
            this.txtFooterField1.Visible = false;
            // 
            // lblNoFooter
            // 
            this.lblNoFooter.Location = new System.Drawing.Point(75, 5);
            this.lblNoFooter.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNoFooter.Name = "lblNoFooter";
            this.lblNoFooter.Size = new System.Drawing.Size(352, 48);
            this.lblNoFooter.TabIndex = 1;
            this.lblNoFooter.Text = "No Footer\r\n(click \"Select footer\" to set layout)";
            this.lblNoFooter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupHeader
            // 
            this.groupHeader.Controls.Add(this.btnLogo);
            this.groupHeader.Controls.Add(this.btnEditHeader);
            this.groupHeader.Controls.Add(this.pnlHeaderFields);
            this.groupHeader.Location = new System.Drawing.Point(8, 8);
            this.groupHeader.Margin = new System.Windows.Forms.Padding(4);
            this.groupHeader.Name = "groupHeader";
            this.groupHeader.Padding = new System.Windows.Forms.Padding(4);
            this.groupHeader.Size = new System.Drawing.Size(655, 205);
            this.groupHeader.TabIndex = 0;
            this.groupHeader.TabStop = false;
            this.groupHeader.Text = "Header";
            // 
            // btnLogo
            // 
            this.btnLogo.AutoSize = true;
            this.btnLogo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnLogo.Location = new System.Drawing.Point(130, 25);
            this.btnLogo.MinimumSize = new System.Drawing.Size(100, 0);
            this.btnLogo.Name = "btnLogo";
            this.btnLogo.Size = new System.Drawing.Size(100, 23);
            this.btnLogo.TabIndex = 2;
            this.btnLogo.Text = "Import logo ...";
            this.btnLogo.UseVisualStyleBackColor = true;
            this.btnLogo.Click += new System.EventHandler(this.btnLogo_Click_1);
            // 
            // btnEditHeader
            // 
            this.btnEditHeader.AutoSize = true;
            this.btnEditHeader.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnEditHeader.Location = new System.Drawing.Point(24, 25);
            this.btnEditHeader.MinimumSize = new System.Drawing.Size(100, 0);
            this.btnEditHeader.Name = "btnEditHeader";
            this.btnEditHeader.Size = new System.Drawing.Size(100, 23);
            this.btnEditHeader.TabIndex = 0;
            this.btnEditHeader.Text = "Select header ...";
            this.btnEditHeader.UseVisualStyleBackColor = true;
            this.btnEditHeader.Click += new System.EventHandler(this.btnEditHeader_Click);
            // 
            // pnlHeaderFields
            // 
            this.pnlHeaderFields.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.pnlHeaderFields.Controls.Add(this.txtHeaderField1);
            this.pnlHeaderFields.Controls.Add(this.txtHeaderField2);
            this.pnlHeaderFields.Controls.Add(this.txtHeaderField4);
            this.pnlHeaderFields.Controls.Add(this.txtHeaderField5);
            this.pnlHeaderFields.Controls.Add(this.txtHeaderField6);
            this.pnlHeaderFields.Controls.Add(this.txtHeaderField3);
            this.pnlHeaderFields.Controls.Add(this.picLogo);
            this.pnlHeaderFields.Controls.Add(this.lblNoHeader);
            this.pnlHeaderFields.Location = new System.Drawing.Point(20, 61);
            this.pnlHeaderFields.Margin = new System.Windows.Forms.Padding(4, 4, 4, 0);
            this.pnlHeaderFields.Name = "pnlHeaderFields";
            this.pnlHeaderFields.Size = new System.Drawing.Size(625, 72);
            this.pnlHeaderFields.TabIndex = 1;
            // 
            // txtHeaderField1
            // 
            this.txtHeaderField1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHeaderField1.Location = new System.Drawing.Point(4, 5);
            this.txtHeaderField1.Margin = new System.Windows.Forms.Padding(0);
            this.txtHeaderField1.Multiline = true;
            this.txtHeaderField1.Name = "txtHeaderField1";
            this.txtHeaderField1.Size = new System.Drawing.Size(206, 24);
            this.txtHeaderField1.TabIndex = 0;
            this.txtHeaderField1.Tag = "1";
            this.txtHeaderField1.Text = "Field 1";
            this.txtHeaderField1.Visible = false;
            // 
            // txtHeaderField2
            // 
            this.txtHeaderField2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHeaderField2.Location = new System.Drawing.Point(209, 5);
            this.txtHeaderField2.Margin = new System.Windows.Forms.Padding(0);
            this.txtHeaderField2.Multiline = true;
            this.txtHeaderField2.Name = "txtHeaderField2";
            this.txtHeaderField2.Size = new System.Drawing.Size(206, 24);
            this.txtHeaderField2.TabIndex = 2;
            this.txtHeaderField2.Tag = "2";
            this.txtHeaderField2.Text = "Field 2";
            this.txtHeaderField2.Visible = false;
            // 
            // txtHeaderField4
            // 
            this.txtHeaderField4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHeaderField4.Location = new System.Drawing.Point(4, 29);
            this.txtHeaderField4.Margin = new System.Windows.Forms.Padding(0);
            this.txtHeaderField4.Multiline = true;
            this.txtHeaderField4.Name = "txtHeaderField4";
            this.txtHeaderField4.Size = new System.Drawing.Size(206, 24);
            this.txtHeaderField4.TabIndex = 4;
            this.txtHeaderField4.Tag = "1";
            this.txtHeaderField4.Text = "Field 4";
            this.txtHeaderField4.Visible = false;
            // 
            // txtHeaderField5
            // 
            this.txtHeaderField5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHeaderField5.Location = new System.Drawing.Point(209, 29);
            this.txtHeaderField5.Margin = new System.Windows.Forms.Padding(0);
            this.txtHeaderField5.Multiline = true;
            this.txtHeaderField5.Name = "txtHeaderField5";
            this.txtHeaderField5.Size = new System.Drawing.Size(206, 24);
            this.txtHeaderField5.TabIndex = 5;
            this.txtHeaderField5.Tag = "2";
            this.txtHeaderField5.Text = "Field 5";
            this.txtHeaderField5.Visible = false;
            // 
            // txtHeaderField6
            // 
            this.txtHeaderField6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHeaderField6.Location = new System.Drawing.Point(414, 29);
            this.txtHeaderField6.Margin = new System.Windows.Forms.Padding(0);
            this.txtHeaderField6.Multiline = true;
            this.txtHeaderField6.Name = "txtHeaderField6";
            this.txtHeaderField6.Size = new System.Drawing.Size(206, 24);
            this.txtHeaderField6.TabIndex = 6;
            this.txtHeaderField6.Tag = "3";
            this.txtHeaderField6.Text = "Field 6";
            this.txtHeaderField6.Visible = false;
            // 
            // txtHeaderField3
            // 
            this.txtHeaderField3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHeaderField3.Location = new System.Drawing.Point(414, 5);
            this.txtHeaderField3.Margin = new System.Windows.Forms.Padding(0);
            this.txtHeaderField3.Multiline = true;
            this.txtHeaderField3.Name = "txtHeaderField3";
            this.txtHeaderField3.Size = new System.Drawing.Size(206, 24);
            this.txtHeaderField3.TabIndex = 3;
            this.txtHeaderField3.Tag = "3";
            this.txtHeaderField3.Text = "Field 3";
            this.txtHeaderField3.Visible = false;
            // 
            // picLogo
            // 
            this.picLogo.BackColor = System.Drawing.SystemColors.Window;
            this.picLogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picLogo.Location = new System.Drawing.Point(4, 5);
            this.picLogo.Margin = new System.Windows.Forms.Padding(4);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(206, 48);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picLogo.TabIndex = 2;
            this.picLogo.TabStop = false;
            // 
            // lblNoHeader
            // 
            this.lblNoHeader.Location = new System.Drawing.Point(75, 6);
            this.lblNoHeader.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNoHeader.Name = "lblNoHeader";
            this.lblNoHeader.Size = new System.Drawing.Size(340, 48);
            this.lblNoHeader.TabIndex = 1;
            this.lblNoHeader.Text = "No Header\r\n(click \"Select header\" to set layout)";
            this.lblNoHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFooterClick
            // 
            this.lblFooterClick.AutoSize = true;
            this.lblFooterClick.Location = new System.Drawing.Point(8, 429);
            this.lblFooterClick.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFooterClick.Name = "lblFooterClick";
            this.lblFooterClick.Size = new System.Drawing.Size(136, 13);
            this.lblFooterClick.TabIndex = 2;
            this.lblFooterClick.Text = "Click a field to edit the label";
            // 
            // tabSwimLanes
            // 
            this.tabSwimLanes.Controls.Add(this.groupPage);
            this.tabSwimLanes.Controls.Add(this.groupBox1);
            this.tabSwimLanes.Controls.Add(this.groupSwimLanes);
            this.tabSwimLanes.Location = new System.Drawing.Point(4, 22);
            this.tabSwimLanes.Margin = new System.Windows.Forms.Padding(4);
            this.tabSwimLanes.Name = "tabSwimLanes";
            this.tabSwimLanes.Padding = new System.Windows.Forms.Padding(4);
            this.tabSwimLanes.Size = new System.Drawing.Size(680, 465);
            this.tabSwimLanes.TabIndex = 1;
            this.tabSwimLanes.Text = "Swim Lanes";
            this.tabSwimLanes.UseVisualStyleBackColor = true;
            // 
            // groupPage
            // 
            this.groupPage.Controls.Add(this.cboPaperSize);
            this.groupPage.Controls.Add(this.lblPaperSize);
            this.groupPage.Controls.Add(this.lblOrientation);
            this.groupPage.Controls.Add(this.radioPortrait);
            this.groupPage.Controls.Add(this.radioLandscape);
            this.groupPage.Location = new System.Drawing.Point(336, 12);
            this.groupPage.Margin = new System.Windows.Forms.Padding(4);
            this.groupPage.Name = "groupPage";
            this.groupPage.Padding = new System.Windows.Forms.Padding(4);
            this.groupPage.Size = new System.Drawing.Size(334, 185);
            this.groupPage.TabIndex = 1;
            this.groupPage.TabStop = false;
            this.groupPage.Text = "Page Properties";
            // 
            // cboPaperSize
            // 
            this.cboPaperSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPaperSize.FormattingEnabled = true;
            this.cboPaperSize.Location = new System.Drawing.Point(135, 34);
            this.cboPaperSize.Name = "cboPaperSize";
            this.cboPaperSize.Size = new System.Drawing.Size(176, 21);
            this.cboPaperSize.TabIndex = 1;
            this.cboPaperSize.SelectedIndexChanged += new System.EventHandler(this.cboPaperSize_SelectedIndexChanged);
            // 
            // lblPaperSize
            // 
            this.lblPaperSize.AutoSize = true;
            this.lblPaperSize.Location = new System.Drawing.Point(22, 38);
            this.lblPaperSize.Name = "lblPaperSize";
            this.lblPaperSize.Size = new System.Drawing.Size(56, 13);
            this.lblPaperSize.TabIndex = 0;
            this.lblPaperSize.Text = "Paper size";
            // 
            // lblOrientation
            // 
            this.lblOrientation.AutoSize = true;
            this.lblOrientation.Location = new System.Drawing.Point(22, 82);
            this.lblOrientation.Name = "lblOrientation";
            this.lblOrientation.Size = new System.Drawing.Size(58, 13);
            this.lblOrientation.TabIndex = 2;
            this.lblOrientation.Text = "Orientation";
            // 
            // radioPortrait
            // 
            this.radioPortrait.AutoSize = true;
            this.radioPortrait.Checked = true;
            this.radioPortrait.Location = new System.Drawing.Point(135, 80);
            this.radioPortrait.Name = "radioPortrait";
            this.radioPortrait.Size = new System.Drawing.Size(58, 17);
            this.radioPortrait.TabIndex = 3;
            this.radioPortrait.TabStop = true;
            this.radioPortrait.Text = "Portrait";
            this.radioPortrait.UseVisualStyleBackColor = true;
            this.radioPortrait.CheckedChanged += new System.EventHandler(this.radioPortrait_CheckedChanged);
            // 
            // radioLandscape
            // 
            this.radioLandscape.AutoSize = true;
            this.radioLandscape.Location = new System.Drawing.Point(135, 109);
            this.radioLandscape.Name = "radioLandscape";
            this.radioLandscape.Size = new System.Drawing.Size(78, 17);
            this.radioLandscape.TabIndex = 4;
            this.radioLandscape.Text = "Landscape";
            this.radioLandscape.UseVisualStyleBackColor = true;
            this.radioLandscape.CheckedChanged += new System.EventHandler(this.radioLandscape_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkHideGridlines);
            this.groupBox1.Controls.Add(this.radioSipoc);
            this.groupBox1.Controls.Add(this.picTemplateType);
            this.groupBox1.Controls.Add(this.radioHorizontalLanes);
            this.groupBox1.Controls.Add(this.radioVerticalLanes);
            this.groupBox1.Controls.Add(this.radioPlainGrid);
            this.groupBox1.Location = new System.Drawing.Point(8, 12);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(321, 185);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Template Type";
            // 
            // chkHideGridlines
            // 
            this.chkHideGridlines.AutoSize = true;
            this.chkHideGridlines.Checked = true;
            this.chkHideGridlines.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHideGridlines.Enabled = false;
            this.chkHideGridlines.Location = new System.Drawing.Point(26, 151);
            this.chkHideGridlines.Name = "chkHideGridlines";
            this.chkHideGridlines.Size = new System.Drawing.Size(89, 17);
            this.chkHideGridlines.TabIndex = 5;
            this.chkHideGridlines.Text = "Hide gridlines";
            this.chkHideGridlines.UseVisualStyleBackColor = true;
            // 
            // radioSipoc
            // 
            this.radioSipoc.AutoSize = true;
            this.radioSipoc.Location = new System.Drawing.Point(8, 92);
            this.radioSipoc.Name = "radioSipoc";
            this.radioSipoc.Size = new System.Drawing.Size(57, 17);
            this.radioSipoc.TabIndex = 2;
            this.radioSipoc.TabStop = true;
            this.radioSipoc.Text = "SIPOC";
            this.radioSipoc.UseVisualStyleBackColor = true;
            this.radioSipoc.CheckedChanged += new System.EventHandler(this.radioSipoc_CheckedChanged);
            // 
            // picTemplateType
            // 
            this.picTemplateType.Location = new System.Drawing.Point(189, 34);
            this.picTemplateType.Name = "picTemplateType";
            this.picTemplateType.Size = new System.Drawing.Size(120, 120);
            this.picTemplateType.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picTemplateType.TabIndex = 4;
            this.picTemplateType.TabStop = false;
            // 
            // radioHorizontalLanes
            // 
            this.radioHorizontalLanes.AutoSize = true;
            this.radioHorizontalLanes.Location = new System.Drawing.Point(8, 64);
            this.radioHorizontalLanes.Name = "radioHorizontalLanes";
            this.radioHorizontalLanes.Size = new System.Drawing.Size(126, 17);
            this.radioHorizontalLanes.TabIndex = 1;
            this.radioHorizontalLanes.Text = "Horizontal swim lanes";
            this.radioHorizontalLanes.UseVisualStyleBackColor = true;
            this.radioHorizontalLanes.CheckedChanged += new System.EventHandler(this.radioHorizontalLanes_CheckedChanged);
            // 
            // radioVerticalLanes
            // 
            this.radioVerticalLanes.AutoSize = true;
            this.radioVerticalLanes.Checked = true;
            this.radioVerticalLanes.Location = new System.Drawing.Point(8, 35);
            this.radioVerticalLanes.Name = "radioVerticalLanes";
            this.radioVerticalLanes.Size = new System.Drawing.Size(114, 17);
            this.radioVerticalLanes.TabIndex = 0;
            this.radioVerticalLanes.TabStop = true;
            this.radioVerticalLanes.Text = "Vertical swim lanes";
            this.radioVerticalLanes.UseVisualStyleBackColor = true;
            this.radioVerticalLanes.CheckedChanged += new System.EventHandler(this.radioVerticalLanes_CheckedChanged);
            // 
            // radioPlainGrid
            // 
            this.radioPlainGrid.AutoSize = true;
            this.radioPlainGrid.Location = new System.Drawing.Point(8, 121);
            this.radioPlainGrid.Name = "radioPlainGrid";
            this.radioPlainGrid.Size = new System.Drawing.Size(68, 17);
            this.radioPlainGrid.TabIndex = 3;
            this.radioPlainGrid.Text = "Plain grid";
            this.radioPlainGrid.UseVisualStyleBackColor = true;
            this.radioPlainGrid.CheckedChanged += new System.EventHandler(this.radioPlainGrid_CheckedChanged);
            // 
            // groupSwimLanes
            // 
            this.groupSwimLanes.Controls.Add(this.cboSwimLanes);
            this.groupSwimLanes.Controls.Add(this.lblMaxLanes);
            this.groupSwimLanes.Controls.Add(this.btnLaneDown);
            this.groupSwimLanes.Controls.Add(this.btnLaneUp);
            this.groupSwimLanes.Controls.Add(this.btnRemoveLane);
            this.groupSwimLanes.Controls.Add(this.listBoxLanes);
            this.groupSwimLanes.Controls.Add(this.btnAddLane);
            this.groupSwimLanes.Controls.Add(this.lblSwimLaneLabel);
            this.groupSwimLanes.Location = new System.Drawing.Point(8, 205);
            this.groupSwimLanes.Margin = new System.Windows.Forms.Padding(4);
            this.groupSwimLanes.Name = "groupSwimLanes";
            this.groupSwimLanes.Padding = new System.Windows.Forms.Padding(4);
            this.groupSwimLanes.Size = new System.Drawing.Size(662, 246);
            this.groupSwimLanes.TabIndex = 2;
            this.groupSwimLanes.TabStop = false;
            this.groupSwimLanes.Text = "Swim Lanes";
            // 
            // cboSwimLanes
            // 
            this.cboSwimLanes.FormattingEnabled = true;
            this.cboSwimLanes.Location = new System.Drawing.Point(22, 54);
            this.cboSwimLanes.Name = "cboSwimLanes";
            this.cboSwimLanes.Size = new System.Drawing.Size(333, 21);
            this.cboSwimLanes.TabIndex = 1;
            this.cboSwimLanes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboSwimLanes_KeyPress);
            // 
            // lblMaxLanes
            // 
            this.lblMaxLanes.AutoSize = true;
            this.lblMaxLanes.Location = new System.Drawing.Point(22, 218);
            this.lblMaxLanes.Name = "lblMaxLanes";
            this.lblMaxLanes.Size = new System.Drawing.Size(61, 13);
            this.lblMaxLanes.TabIndex = 7;
            this.lblMaxLanes.Text = "Max lanes: ";
            this.lblMaxLanes.Visible = false;
            // 
            // btnLaneDown
            // 
            this.btnLaneDown.AutoSize = true;
            this.btnLaneDown.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnLaneDown.Enabled = false;
            this.btnLaneDown.ImageIndex = 1;
            this.btnLaneDown.ImageList = this.imlIcons;
            this.btnLaneDown.Location = new System.Drawing.Point(381, 118);
            this.btnLaneDown.MinimumSize = new System.Drawing.Size(22, 22);
            this.btnLaneDown.Name = "btnLaneDown";
            this.btnLaneDown.Size = new System.Drawing.Size(22, 22);
            this.btnLaneDown.TabIndex = 5;
            this.btnLaneDown.UseVisualStyleBackColor = true;
            this.btnLaneDown.Click += new System.EventHandler(this.btnLaneDown_Click);
            // 
            // imlIcons
            // 
            this.imlIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlIcons.ImageStream")));
            this.imlIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.imlIcons.Images.SetKeyName(0, "up_blue_16.png");
            this.imlIcons.Images.SetKeyName(1, "down_blue_16.png");
            this.imlIcons.Images.SetKeyName(2, "remove_16.png");
            this.imlIcons.Images.SetKeyName(3, "edit_16.png");
            // 
            // btnLaneUp
            // 
            this.btnLaneUp.AutoSize = true;
            this.btnLaneUp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnLaneUp.Enabled = false;
            this.btnLaneUp.ImageIndex = 0;
            this.btnLaneUp.ImageList = this.imlIcons;
            this.btnLaneUp.Location = new System.Drawing.Point(381, 90);
            this.btnLaneUp.MinimumSize = new System.Drawing.Size(22, 22);
            this.btnLaneUp.Name = "btnLaneUp";
            this.btnLaneUp.Size = new System.Drawing.Size(22, 22);
            this.btnLaneUp.TabIndex = 4;
            this.btnLaneUp.UseVisualStyleBackColor = true;
            this.btnLaneUp.Click += new System.EventHandler(this.btnLaneUp_Click);
            // 
            // btnRemoveLane
            // 
            this.btnRemoveLane.AutoSize = true;
            this.btnRemoveLane.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnRemoveLane.Enabled = false;
            this.btnRemoveLane.ImageIndex = 2;
            this.btnRemoveLane.ImageList = this.imlIcons;
            this.btnRemoveLane.Location = new System.Drawing.Point(379, 161);
            this.btnRemoveLane.MinimumSize = new System.Drawing.Size(22, 22);
            this.btnRemoveLane.Name = "btnRemoveLane";
            this.btnRemoveLane.Size = new System.Drawing.Size(22, 22);
            this.btnRemoveLane.TabIndex = 6;
            this.btnRemoveLane.UseVisualStyleBackColor = true;
            this.btnRemoveLane.Click += new System.EventHandler(this.btnRemoveLane_Click);
            // 
            // listBoxLanes
            // 
            this.listBoxLanes.ColumnWidth = 2;
            this.listBoxLanes.FormattingEnabled = true;
            this.listBoxLanes.Location = new System.Drawing.Point(22, 88);
            this.listBoxLanes.Name = "listBoxLanes";
            this.listBoxLanes.Size = new System.Drawing.Size(350, 95);
            this.listBoxLanes.TabIndex = 3;
            this.listBoxLanes.SelectedIndexChanged += new System.EventHandler(this.listBoxLanes_SelectedIndexChanged);
            // 
            // btnAddLane
            // 
            this.btnAddLane.AutoSize = true;
            this.btnAddLane.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAddLane.Location = new System.Drawing.Point(361, 54);
            this.btnAddLane.MinimumSize = new System.Drawing.Size(50, 0);
            this.btnAddLane.Name = "btnAddLane";
            this.btnAddLane.Size = new System.Drawing.Size(50, 23);
            this.btnAddLane.TabIndex = 2;
            this.btnAddLane.Text = "Add";
            this.btnAddLane.UseVisualStyleBackColor = true;
            this.btnAddLane.Click += new System.EventHandler(this.btnAddLane_Click);
            // 
            // lblSwimLaneLabel
            // 
            this.lblSwimLaneLabel.AutoSize = true;
            this.lblSwimLaneLabel.Location = new System.Drawing.Point(19, 34);
            this.lblSwimLaneLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSwimLaneLabel.Name = "lblSwimLaneLabel";
            this.lblSwimLaneLabel.Size = new System.Drawing.Size(188, 13);
            this.lblSwimLaneLabel.TabIndex = 0;
            this.lblSwimLaneLabel.Text = "Enter lane label or select preset labels:";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.AutoSize = true;
            this.btnCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(628, 522);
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
            this.btnOK.Location = new System.Drawing.Point(545, 522);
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
            // imlTemplates
            // 
            this.imlTemplates.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlTemplates.ImageStream")));
            this.imlTemplates.TransparentColor = System.Drawing.Color.Transparent;
            this.imlTemplates.Images.SetKeyName(0, "vertical-lanes.png");
            this.imlTemplates.Images.SetKeyName(1, "horizontal-lanes.png");
            this.imlTemplates.Images.SetKeyName(2, "sipoc.png");
            this.imlTemplates.Images.SetKeyName(3, "grid.png");
            // 
            // imlMargins
            // 
            this.imlMargins.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlMargins.ImageStream")));
            this.imlMargins.TransparentColor = System.Drawing.Color.Transparent;
            this.imlMargins.Images.SetKeyName(0, "margins-lg.png");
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
            this.cboLineStyles.Location = new System.Drawing.Point(130, 69);
            this.cboLineStyles.Name = "cboLineStyles";
            this.cboLineStyles.Size = new System.Drawing.Size(55, 30);
            this.cboLineStyles.TabIndex = 6;
            this.cboLineStyles.SelectedIndexChanged += new System.EventHandler(this.cboLineStyles_SelectedIndexChanged);
            // 
            // frmTemplateGenerator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(718, 560);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTemplateGenerator";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Template Generator";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmTemplateGenerator_HelpButtonClicked);
            this.tabControl1.ResumeLayout(false);
            this.tabProperties.ResumeLayout(false);
            this.groupAppearance.ResumeLayout(false);
            this.groupAppearance.PerformLayout();
            this.groupTemplateFile.ResumeLayout(false);
            this.groupTemplateFile.PerformLayout();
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
            this.tabSwimLanes.ResumeLayout(false);
            this.groupPage.ResumeLayout(false);
            this.groupPage.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTemplateType)).EndInit();
            this.groupSwimLanes.ResumeLayout(false);
            this.groupSwimLanes.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabProperties;
        private System.Windows.Forms.TabPage tabSwimLanes;
        private System.Windows.Forms.TabPage tabTitleBlock;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.RadioButton radioPlainGrid;
        private System.Windows.Forms.RadioButton radioHorizontalLanes;
        private System.Windows.Forms.RadioButton radioVerticalLanes;
        private System.Windows.Forms.ListBox listBoxLanes;
        private System.Windows.Forms.Button btnAddLane;
        private System.Windows.Forms.Label lblSwimLaneLabel;
        private System.Windows.Forms.Button btnRemoveLane;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupSwimLanes;
        private System.Windows.Forms.PictureBox picTemplateType;
        private System.Windows.Forms.GroupBox groupAppearance;
        private System.Windows.Forms.ComboBox cboTemplateFontSize;
        private System.Windows.Forms.Label lblFont;
        private System.Windows.Forms.Label blLaneStyle;
        private System.Windows.Forms.Button btnLaneDown;
        private System.Windows.Forms.Button btnLaneUp;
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
        private System.Windows.Forms.ImageList imlIcons;
        private System.Windows.Forms.ImageList imlTemplates;
        private System.Windows.Forms.ImageList imlMargins;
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
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtTemplateFolder;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnBrowseFolder;
        private System.Windows.Forms.GroupBox groupPage;
        private System.Windows.Forms.ComboBox cboPaperSize;
        private System.Windows.Forms.Label lblPaperSize;
        private System.Windows.Forms.Label lblOrientation;
        private System.Windows.Forms.RadioButton radioPortrait;
        private System.Windows.Forms.RadioButton radioLandscape;
        private System.Windows.Forms.Label lblMaxLanes;
        private System.Windows.Forms.Label lblUseShapesForSwimLanes;
        private System.Windows.Forms.RadioButton radUseCells;
        private System.Windows.Forms.RadioButton radUseShapes;
        private System.Windows.Forms.ComboBox cboFonts;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ComboBox cboSwimLanes;
        private System.Windows.Forms.RadioButton radioSipoc;
        private System.Windows.Forms.CheckBox chkHideGridlines;
        private FlowBreeze.Controls.LinesAndArrows linesAndArrows1;
        private FlowBreeze.Controls.ComboBoxEx cboLineStyles;
    }
}
