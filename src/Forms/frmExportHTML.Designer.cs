namespace FlowBreeze.Forms
{
    partial class frmExportHTML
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
            this.picFlowchart = new System.Windows.Forms.PictureBox();
            this.radShapes = new System.Windows.Forms.RadioButton();
            this.radRange = new System.Windows.Forms.RadioButton();
            this.lblRange = new System.Windows.Forms.Label();
            this.txtRange = new System.Windows.Forms.TextBox();
            this.btnSelectRange = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblThumbnailPx = new System.Windows.Forms.Label();
            this.nudThumbnailHeight = new System.Windows.Forms.NumericUpDown();
            this.lblThumbnailWidth = new System.Windows.Forms.Label();
            this.nudThumbnailWidth = new System.Windows.Forms.NumericUpDown();
            this.lblThumbnailHeight = new System.Windows.Forms.Label();
            this.chkThumbnail = new System.Windows.Forms.CheckBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.txtHeading = new System.Windows.Forms.TextBox();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.txtAltText = new System.Windows.Forms.TextBox();
            this.txtPageTitle = new System.Windows.Forms.TextBox();
            this.txtImageFolder = new System.Windows.Forms.TextBox();
            this.txtImageFileName = new System.Windows.Forms.TextBox();
            this.cboFileExtension = new System.Windows.Forms.ComboBox();
            this.txtFolder = new System.Windows.Forms.TextBox();
            this.txtHTMLFileName = new System.Windows.Forms.TextBox();
            this.chkLaunch = new System.Windows.Forms.CheckBox();
            this.tabExport = new System.Windows.Forms.TabControl();
            this.tabSelectImage = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.lblImagePreview = new System.Windows.Forms.Label();
            this.lblImageSource = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblIncludeHyperlinks = new System.Windows.Forms.Label();
            this.radWebLinks = new System.Windows.Forms.RadioButton();
            this.radAllLinks = new System.Windows.Forms.RadioButton();
            this.radNoLinks = new System.Windows.Forms.RadioButton();
            this.tabHTMLProperties = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.btnBrowseImageFolder = new System.Windows.Forms.Button();
            this.btnBrowseFolder = new System.Windows.Forms.Button();
            this.cboImageType = new System.Windows.Forms.ComboBox();
            this.lblDesc = new System.Windows.Forms.Label();
            this.lblPageTitle = new System.Windows.Forms.Label();
            this.lblAltText = new System.Windows.Forms.Label();
            this.lblHeading = new System.Windows.Forms.Label();
            this.lblFileName = new System.Windows.Forms.Label();
            this.lblImageType = new System.Windows.Forms.Label();
            this.lblFolder = new System.Windows.Forms.Label();
            this.chkImageSeparateFolder = new System.Windows.Forms.CheckBox();
            this.lblImageFolder = new System.Windows.Forms.Label();
            this.lblFileInfo = new System.Windows.Forms.Label();
            this.lblWebInputs = new System.Windows.Forms.Label();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.picFlowchart)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudThumbnailHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudThumbnailWidth)).BeginInit();
            this.tabExport.SuspendLayout();
            this.tabSelectImage.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.tabHTMLProperties.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // picFlowchart
            // 
            this.picFlowchart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picFlowchart.Location = new System.Drawing.Point(108, 4);
            this.picFlowchart.Margin = new System.Windows.Forms.Padding(4);
            this.picFlowchart.Name = "picFlowchart";
            this.picFlowchart.Size = new System.Drawing.Size(150, 150);
            this.picFlowchart.TabIndex = 0;
            this.picFlowchart.TabStop = false;
            // 
            // radShapes
            // 
            this.radShapes.AutoSize = true;
            this.radShapes.Checked = true;
            this.radShapes.Location = new System.Drawing.Point(12, 25);
            this.radShapes.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
            this.radShapes.Name = "radShapes";
            this.radShapes.Size = new System.Drawing.Size(136, 17);
            this.radShapes.TabIndex = 0;
            this.radShapes.TabStop = true;
            this.radShapes.Text = "Flowchart (shapes only)";
            this.toolTip1.SetToolTip(this.radShapes, "Creates an image of just the shapes on the worksheet - no content.");
            this.radShapes.UseVisualStyleBackColor = true;
            this.radShapes.CheckedChanged += new System.EventHandler(this.radShapes_CheckedChanged);
            // 
            // radRange
            // 
            this.radRange.AutoSize = true;
            this.radRange.Location = new System.Drawing.Point(12, 48);
            this.radRange.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
            this.radRange.Name = "radRange";
            this.radRange.Size = new System.Drawing.Size(262, 17);
            this.radRange.TabIndex = 1;
            this.radRange.Text = "Flowchart and sheet (shapes and/or cell contents)";
            this.toolTip1.SetToolTip(this.radRange, "Creates an image of the shapes on the worksheet plus any content in worksheet cells.");
            this.radRange.UseVisualStyleBackColor = true;
            this.radRange.CheckedChanged += new System.EventHandler(this.radRange_CheckedChanged);
            // 
            // lblRange
            // 
            this.lblRange.AutoSize = true;
            this.lblRange.Enabled = false;
            this.lblRange.Location = new System.Drawing.Point(27, 6);
            this.lblRange.Margin = new System.Windows.Forms.Padding(27, 6, 3, 0);
            this.lblRange.Name = "lblRange";
            this.lblRange.Size = new System.Drawing.Size(42, 13);
            this.lblRange.TabIndex = 2;
            this.lblRange.Text = "Range:";
            // 
            // txtRange
            // 
            this.txtRange.Enabled = false;
            this.txtRange.Location = new System.Drawing.Point(75, 3);
            this.txtRange.Name = "txtRange";
            this.txtRange.Size = new System.Drawing.Size(227, 20);
            this.txtRange.TabIndex = 3;
            this.toolTip1.SetToolTip(this.txtRange, "The worksheet cells to include in the image");
            // 
            // btnSelectRange
            // 
            this.btnSelectRange.AutoSize = true;
            this.btnSelectRange.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnSelectRange.Enabled = false;
            this.btnSelectRange.Location = new System.Drawing.Point(308, 3);
            this.btnSelectRange.Name = "btnSelectRange";
            this.btnSelectRange.Size = new System.Drawing.Size(59, 23);
            this.btnSelectRange.TabIndex = 4;
            this.btnSelectRange.Text = "Select ...";
            this.btnSelectRange.UseVisualStyleBackColor = true;
            this.btnSelectRange.Click += new System.EventHandler(this.btnSelectRange_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.AutoSize = true;
            this.btnRefresh.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnRefresh.Location = new System.Drawing.Point(265, 3);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(54, 23);
            this.btnRefresh.TabIndex = 0;
            this.btnRefresh.Text = "Refresh";
            this.toolTip1.SetToolTip(this.btnRefresh, "Refresh the image.");
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(3, 3);
            this.btnOK.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "Finish";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(84, 3);
            this.btnCancel.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.btnSelectRange, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtRange, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblRange, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 71);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(370, 29);
            this.tableLayoutPanel2.TabIndex = 5;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.lblThumbnailPx, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.nudThumbnailHeight, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblThumbnailWidth, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.nudThumbnailWidth, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblThumbnailHeight, 2, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 293);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(379, 26);
            this.tableLayoutPanel1.TabIndex = 6;
            // 
            // lblThumbnailPx
            // 
            this.lblThumbnailPx.AutoSize = true;
            this.lblThumbnailPx.Enabled = false;
            this.lblThumbnailPx.Location = new System.Drawing.Point(254, 6);
            this.lblThumbnailPx.Margin = new System.Windows.Forms.Padding(1, 6, 3, 0);
            this.lblThumbnailPx.Name = "lblThumbnailPx";
            this.lblThumbnailPx.Size = new System.Drawing.Size(24, 13);
            this.lblThumbnailPx.TabIndex = 5;
            this.lblThumbnailPx.Text = "(px)";
            // 
            // nudThumbnailHeight
            // 
            this.nudThumbnailHeight.AutoSize = true;
            this.nudThumbnailHeight.Enabled = false;
            this.nudThumbnailHeight.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudThumbnailHeight.Location = new System.Drawing.Point(178, 3);
            this.nudThumbnailHeight.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.nudThumbnailHeight.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudThumbnailHeight.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudThumbnailHeight.MinimumSize = new System.Drawing.Size(75, 0);
            this.nudThumbnailHeight.Name = "nudThumbnailHeight";
            this.nudThumbnailHeight.Size = new System.Drawing.Size(75, 20);
            this.nudThumbnailHeight.TabIndex = 4;
            this.nudThumbnailHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudThumbnailHeight.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudThumbnailHeight.ValueChanged += new System.EventHandler(this.nudThumbnailHeight_ValueChanged);
            // 
            // lblThumbnailWidth
            // 
            this.lblThumbnailWidth.AutoSize = true;
            this.lblThumbnailWidth.Enabled = false;
            this.lblThumbnailWidth.Location = new System.Drawing.Point(3, 6);
            this.lblThumbnailWidth.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblThumbnailWidth.Name = "lblThumbnailWidth";
            this.lblThumbnailWidth.Size = new System.Drawing.Size(35, 13);
            this.lblThumbnailWidth.TabIndex = 1;
            this.lblThumbnailWidth.Text = "Width";
            // 
            // nudThumbnailWidth
            // 
            this.nudThumbnailWidth.AutoSize = true;
            this.nudThumbnailWidth.Enabled = false;
            this.nudThumbnailWidth.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudThumbnailWidth.Location = new System.Drawing.Point(44, 3);
            this.nudThumbnailWidth.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudThumbnailWidth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudThumbnailWidth.MinimumSize = new System.Drawing.Size(75, 0);
            this.nudThumbnailWidth.Name = "nudThumbnailWidth";
            this.nudThumbnailWidth.Size = new System.Drawing.Size(75, 20);
            this.nudThumbnailWidth.TabIndex = 2;
            this.nudThumbnailWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudThumbnailWidth.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudThumbnailWidth.ValueChanged += new System.EventHandler(this.nudThumbnailWidth_ValueChanged);
            // 
            // lblThumbnailHeight
            // 
            this.lblThumbnailHeight.AutoSize = true;
            this.lblThumbnailHeight.Enabled = false;
            this.lblThumbnailHeight.Location = new System.Drawing.Point(134, 6);
            this.lblThumbnailHeight.Margin = new System.Windows.Forms.Padding(12, 6, 3, 0);
            this.lblThumbnailHeight.Name = "lblThumbnailHeight";
            this.lblThumbnailHeight.Size = new System.Drawing.Size(38, 13);
            this.lblThumbnailHeight.TabIndex = 3;
            this.lblThumbnailHeight.Text = "Height";
            // 
            // chkThumbnail
            // 
            this.chkThumbnail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkThumbnail.AutoSize = true;
            this.chkThumbnail.Location = new System.Drawing.Point(3, 270);
            this.chkThumbnail.Name = "chkThumbnail";
            this.chkThumbnail.Size = new System.Drawing.Size(388, 17);
            this.chkThumbnail.TabIndex = 0;
            this.chkThumbnail.Text = "Create thumbnail link to full-sized image";
            this.toolTip1.SetToolTip(this.chkThumbnail, "If checked, the web page will contain a thumbnail linking to the larger image.");
            this.chkThumbnail.UseVisualStyleBackColor = true;
            this.chkThumbnail.CheckedChanged += new System.EventHandler(this.chkThumbnail_CheckedChanged);
            // 
            // txtHeading
            // 
            this.txtHeading.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel11.SetColumnSpan(this.txtHeading, 2);
            this.txtHeading.Location = new System.Drawing.Point(101, 232);
            this.txtHeading.Margin = new System.Windows.Forms.Padding(4);
            this.txtHeading.Name = "txtHeading";
            this.txtHeading.Size = new System.Drawing.Size(289, 20);
            this.txtHeading.TabIndex = 4;
            this.toolTip1.SetToolTip(this.txtHeading, "Enter the text for the html <h1> element");
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel11.SetColumnSpan(this.txtDescription, 2);
            this.txtDescription.Location = new System.Drawing.Point(101, 288);
            this.txtDescription.Margin = new System.Windows.Forms.Padding(4);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(289, 59);
            this.txtDescription.TabIndex = 8;
            this.toolTip1.SetToolTip(this.txtDescription, "Enter any text that you want to appear below the image.");
            // 
            // txtAltText
            // 
            this.txtAltText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel11.SetColumnSpan(this.txtAltText, 2);
            this.txtAltText.Location = new System.Drawing.Point(101, 260);
            this.txtAltText.Margin = new System.Windows.Forms.Padding(4);
            this.txtAltText.Name = "txtAltText";
            this.txtAltText.Size = new System.Drawing.Size(289, 20);
            this.txtAltText.TabIndex = 6;
            this.toolTip1.SetToolTip(this.txtAltText, "Enter the text for the image's alt attribute");
            // 
            // txtPageTitle
            // 
            this.txtPageTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel11.SetColumnSpan(this.txtPageTitle, 2);
            this.txtPageTitle.Location = new System.Drawing.Point(101, 204);
            this.txtPageTitle.Margin = new System.Windows.Forms.Padding(4);
            this.txtPageTitle.Name = "txtPageTitle";
            this.txtPageTitle.Size = new System.Drawing.Size(289, 20);
            this.txtPageTitle.TabIndex = 2;
            this.toolTip1.SetToolTip(this.txtPageTitle, "Enter the text for the html <title> element");
            // 
            // txtImageFolder
            // 
            this.txtImageFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtImageFolder.Enabled = false;
            this.txtImageFolder.Location = new System.Drawing.Point(101, 141);
            this.txtImageFolder.Margin = new System.Windows.Forms.Padding(4, 4, 2, 4);
            this.txtImageFolder.Name = "txtImageFolder";
            this.txtImageFolder.ReadOnly = true;
            this.txtImageFolder.Size = new System.Drawing.Size(189, 20);
            this.txtImageFolder.TabIndex = 11;
            this.toolTip1.SetToolTip(this.txtImageFolder, "Click the browse button to select the folder where the image file will be saved.");
            // 
            // txtImageFileName
            // 
            this.txtImageFileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtImageFileName.Location = new System.Drawing.Point(101, 58);
            this.txtImageFileName.Margin = new System.Windows.Forms.Padding(4);
            this.txtImageFileName.Name = "txtImageFileName";
            this.txtImageFileName.Size = new System.Drawing.Size(187, 20);
            this.txtImageFileName.TabIndex = 4;
            this.toolTip1.SetToolTip(this.txtImageFileName, "Enter a name for the image file");
            // 
            // cboFileExtension
            // 
            this.cboFileExtension.FormattingEnabled = true;
            this.cboFileExtension.Location = new System.Drawing.Point(296, 29);
            this.cboFileExtension.Margin = new System.Windows.Forms.Padding(4);
            this.cboFileExtension.Name = "cboFileExtension";
            this.cboFileExtension.Size = new System.Drawing.Size(94, 21);
            this.cboFileExtension.TabIndex = 2;
            this.toolTip1.SetToolTip(this.cboFileExtension, "Select or enter the file file");
            // 
            // txtFolder
            // 
            this.txtFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFolder.Location = new System.Drawing.Point(101, 87);
            this.txtFolder.Margin = new System.Windows.Forms.Padding(4, 4, 2, 4);
            this.txtFolder.Name = "txtFolder";
            this.txtFolder.ReadOnly = true;
            this.txtFolder.Size = new System.Drawing.Size(189, 20);
            this.txtFolder.TabIndex = 7;
            this.toolTip1.SetToolTip(this.txtFolder, "Click the browse button to select the folder where the files will be saved.");
            // 
            // txtHTMLFileName
            // 
            this.txtHTMLFileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHTMLFileName.Location = new System.Drawing.Point(101, 29);
            this.txtHTMLFileName.Margin = new System.Windows.Forms.Padding(4);
            this.txtHTMLFileName.Name = "txtHTMLFileName";
            this.txtHTMLFileName.Size = new System.Drawing.Size(187, 20);
            this.txtHTMLFileName.TabIndex = 1;
            this.toolTip1.SetToolTip(this.txtHTMLFileName, "Enter a name for the html file");
            // 
            // chkLaunch
            // 
            this.chkLaunch.AutoSize = true;
            this.chkLaunch.Checked = true;
            this.chkLaunch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLaunch.Location = new System.Drawing.Point(3, 513);
            this.chkLaunch.Name = "chkLaunch";
            this.chkLaunch.Size = new System.Drawing.Size(119, 17);
            this.chkLaunch.TabIndex = 1;
            this.chkLaunch.Text = "Open file in browser";
            this.toolTip1.SetToolTip(this.chkLaunch, "If checked, will open the web page after it is saved. (Works only for plain html files)");
            this.chkLaunch.UseVisualStyleBackColor = true;
            // 
            // tabExport
            // 
            this.tabExport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabExport.Controls.Add(this.tabSelectImage);
            this.tabExport.Controls.Add(this.tabHTMLProperties);
            this.tabExport.Location = new System.Drawing.Point(3, 3);
            this.tabExport.Name = "tabExport";
            this.tabExport.SelectedIndex = 0;
            this.tabExport.Size = new System.Drawing.Size(414, 504);
            this.tabExport.TabIndex = 0;
            // 
            // tabSelectImage
            // 
            this.tabSelectImage.AutoScroll = true;
            this.tabSelectImage.BackColor = System.Drawing.Color.Transparent;
            this.tabSelectImage.Controls.Add(this.tableLayoutPanel10);
            this.tabSelectImage.Location = new System.Drawing.Point(4, 22);
            this.tabSelectImage.Name = "tabSelectImage";
            this.tabSelectImage.Padding = new System.Windows.Forms.Padding(3);
            this.tabSelectImage.Size = new System.Drawing.Size(406, 478);
            this.tabSelectImage.TabIndex = 0;
            this.tabSelectImage.Text = "Select Image";
            this.tabSelectImage.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel10.AutoSize = true;
            this.tableLayoutPanel10.ColumnCount = 1;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.Controls.Add(this.tableLayoutPanel9, 0, 4);
            this.tableLayoutPanel10.Controls.Add(this.chkThumbnail, 0, 6);
            this.tableLayoutPanel10.Controls.Add(this.tableLayoutPanel1, 0, 7);
            this.tableLayoutPanel10.Controls.Add(this.tableLayoutPanel2, 0, 3);
            this.tableLayoutPanel10.Controls.Add(this.radShapes, 0, 1);
            this.tableLayoutPanel10.Controls.Add(this.radRange, 0, 2);
            this.tableLayoutPanel10.Controls.Add(this.lblImageSource, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.flowLayoutPanel1, 0, 8);
            this.tableLayoutPanel10.Location = new System.Drawing.Point(6, 6);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 9;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel10.Size = new System.Drawing.Size(394, 453);
            this.tableLayoutPanel10.TabIndex = 0;
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.AutoSize = true;
            this.tableLayoutPanel9.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel9.ColumnCount = 3;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel9.Controls.Add(this.btnRefresh, 2, 0);
            this.tableLayoutPanel9.Controls.Add(this.picFlowchart, 1, 0);
            this.tableLayoutPanel9.Controls.Add(this.lblImagePreview, 0, 0);
            this.tableLayoutPanel9.Location = new System.Drawing.Point(3, 106);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 1;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel9.Size = new System.Drawing.Size(322, 158);
            this.tableLayoutPanel9.TabIndex = 0;
            // 
            // lblImagePreview
            // 
            this.lblImagePreview.AutoSize = true;
            this.lblImagePreview.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImagePreview.Location = new System.Drawing.Point(3, 12);
            this.lblImagePreview.Margin = new System.Windows.Forms.Padding(3, 12, 3, 6);
            this.lblImagePreview.Name = "lblImagePreview";
            this.lblImagePreview.Size = new System.Drawing.Size(98, 13);
            this.lblImagePreview.TabIndex = 7;
            this.lblImagePreview.Text = "Image Preview: ";
            // 
            // lblImageSource
            // 
            this.lblImageSource.AutoSize = true;
            this.lblImageSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImageSource.Location = new System.Drawing.Point(3, 6);
            this.lblImageSource.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.lblImageSource.Name = "lblImageSource";
            this.lblImageSource.Size = new System.Drawing.Size(85, 13);
            this.lblImageSource.TabIndex = 6;
            this.lblImageSource.Text = "Image Source";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.Controls.Add(this.lblIncludeHyperlinks);
            this.flowLayoutPanel1.Controls.Add(this.radWebLinks);
            this.flowLayoutPanel1.Controls.Add(this.radAllLinks);
            this.flowLayoutPanel1.Controls.Add(this.radNoLinks);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 325);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(388, 122);
            this.flowLayoutPanel1.TabIndex = 8;
            // 
            // lblIncludeHyperlinks
            // 
            this.lblIncludeHyperlinks.AutoSize = true;
            this.lblIncludeHyperlinks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIncludeHyperlinks.Location = new System.Drawing.Point(3, 12);
            this.lblIncludeHyperlinks.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.lblIncludeHyperlinks.Name = "lblIncludeHyperlinks";
            this.lblIncludeHyperlinks.Size = new System.Drawing.Size(116, 13);
            this.lblIncludeHyperlinks.TabIndex = 3;
            this.lblIncludeHyperlinks.Text = "Include Hyperlinks:";
            // 
            // radWebLinks
            // 
            this.radWebLinks.AutoSize = true;
            this.radWebLinks.Checked = true;
            this.radWebLinks.Location = new System.Drawing.Point(12, 31);
            this.radWebLinks.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
            this.radWebLinks.Name = "radWebLinks";
            this.radWebLinks.Size = new System.Drawing.Size(94, 17);
            this.radWebLinks.TabIndex = 0;
            this.radWebLinks.TabStop = true;
            this.radWebLinks.Text = "Web links only";
            this.radWebLinks.UseVisualStyleBackColor = true;
            // 
            // radAllLinks
            // 
            this.radAllLinks.AutoSize = true;
            this.radAllLinks.Location = new System.Drawing.Point(12, 54);
            this.radAllLinks.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
            this.radAllLinks.Name = "radAllLinks";
            this.radAllLinks.Size = new System.Drawing.Size(158, 17);
            this.radAllLinks.TabIndex = 1;
            this.radAllLinks.Text = "Web links and local file links";
            this.radAllLinks.UseVisualStyleBackColor = true;
            // 
            // radNoLinks
            // 
            this.radNoLinks.AutoSize = true;
            this.radNoLinks.Location = new System.Drawing.Point(12, 77);
            this.radNoLinks.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
            this.radNoLinks.Name = "radNoLinks";
            this.radNoLinks.Size = new System.Drawing.Size(63, 17);
            this.radNoLinks.TabIndex = 2;
            this.radNoLinks.Text = "No links";
            this.radNoLinks.UseVisualStyleBackColor = true;
            // 
            // tabHTMLProperties
            // 
            this.tabHTMLProperties.AutoScroll = true;
            this.tabHTMLProperties.BackColor = System.Drawing.Color.Transparent;
            this.tabHTMLProperties.Controls.Add(this.tableLayoutPanel11);
            this.tabHTMLProperties.Location = new System.Drawing.Point(4, 22);
            this.tabHTMLProperties.Name = "tabHTMLProperties";
            this.tabHTMLProperties.Padding = new System.Windows.Forms.Padding(3);
            this.tabHTMLProperties.Size = new System.Drawing.Size(406, 478);
            this.tabHTMLProperties.TabIndex = 1;
            this.tabHTMLProperties.Text = "HTML Properties";
            this.tabHTMLProperties.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel11.ColumnCount = 3;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel11.Controls.Add(this.txtAltText, 1, 9);
            this.tableLayoutPanel11.Controls.Add(this.txtDescription, 1, 10);
            this.tableLayoutPanel11.Controls.Add(this.txtHeading, 1, 8);
            this.tableLayoutPanel11.Controls.Add(this.txtPageTitle, 1, 7);
            this.tableLayoutPanel11.Controls.Add(this.txtImageFolder, 1, 5);
            this.tableLayoutPanel11.Controls.Add(this.btnBrowseImageFolder, 2, 5);
            this.tableLayoutPanel11.Controls.Add(this.btnBrowseFolder, 2, 3);
            this.tableLayoutPanel11.Controls.Add(this.cboImageType, 2, 2);
            this.tableLayoutPanel11.Controls.Add(this.txtImageFileName, 1, 2);
            this.tableLayoutPanel11.Controls.Add(this.lblDesc, 0, 10);
            this.tableLayoutPanel11.Controls.Add(this.lblPageTitle, 0, 7);
            this.tableLayoutPanel11.Controls.Add(this.lblAltText, 0, 9);
            this.tableLayoutPanel11.Controls.Add(this.lblHeading, 0, 8);
            this.tableLayoutPanel11.Controls.Add(this.txtHTMLFileName, 1, 1);
            this.tableLayoutPanel11.Controls.Add(this.lblFileName, 0, 1);
            this.tableLayoutPanel11.Controls.Add(this.lblImageType, 0, 2);
            this.tableLayoutPanel11.Controls.Add(this.lblFolder, 0, 3);
            this.tableLayoutPanel11.Controls.Add(this.chkImageSeparateFolder, 0, 4);
            this.tableLayoutPanel11.Controls.Add(this.lblImageFolder, 0, 5);
            this.tableLayoutPanel11.Controls.Add(this.cboFileExtension, 2, 1);
            this.tableLayoutPanel11.Controls.Add(this.txtFolder, 1, 3);
            this.tableLayoutPanel11.Controls.Add(this.lblFileInfo, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.lblWebInputs, 0, 6);
            this.tableLayoutPanel11.Location = new System.Drawing.Point(6, 6);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 11;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel11.Size = new System.Drawing.Size(394, 466);
            this.tableLayoutPanel11.TabIndex = 5;
            // 
            // btnBrowseImageFolder
            // 
            this.btnBrowseImageFolder.AutoSize = true;
            this.btnBrowseImageFolder.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnBrowseImageFolder.Enabled = false;
            this.btnBrowseImageFolder.Location = new System.Drawing.Point(292, 141);
            this.btnBrowseImageFolder.Margin = new System.Windows.Forms.Padding(0, 4, 4, 4);
            this.btnBrowseImageFolder.Name = "btnBrowseImageFolder";
            this.btnBrowseImageFolder.Size = new System.Drawing.Size(26, 23);
            this.btnBrowseImageFolder.TabIndex = 12;
            this.btnBrowseImageFolder.Text = "...";
            this.btnBrowseImageFolder.UseVisualStyleBackColor = true;
            this.btnBrowseImageFolder.Click += new System.EventHandler(this.btnBrowseImageFolder_Click);
            // 
            // btnBrowseFolder
            // 
            this.btnBrowseFolder.AutoSize = true;
            this.btnBrowseFolder.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnBrowseFolder.Location = new System.Drawing.Point(292, 87);
            this.btnBrowseFolder.Margin = new System.Windows.Forms.Padding(0, 4, 4, 4);
            this.btnBrowseFolder.Name = "btnBrowseFolder";
            this.btnBrowseFolder.Size = new System.Drawing.Size(26, 23);
            this.btnBrowseFolder.TabIndex = 8;
            this.btnBrowseFolder.Text = "...";
            this.btnBrowseFolder.UseVisualStyleBackColor = true;
            this.btnBrowseFolder.Click += new System.EventHandler(this.btnBrowseFolder_Click);
            // 
            // cboImageType
            // 
            this.cboImageType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboImageType.FormattingEnabled = true;
            this.cboImageType.Location = new System.Drawing.Point(296, 58);
            this.cboImageType.Margin = new System.Windows.Forms.Padding(4);
            this.cboImageType.Name = "cboImageType";
            this.cboImageType.Size = new System.Drawing.Size(94, 21);
            this.cboImageType.TabIndex = 5;
            // 
            // lblDesc
            // 
            this.lblDesc.AutoSize = true;
            this.lblDesc.Location = new System.Drawing.Point(12, 290);
            this.lblDesc.Margin = new System.Windows.Forms.Padding(12, 6, 3, 0);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(60, 13);
            this.lblDesc.TabIndex = 7;
            this.lblDesc.Text = "Description";
            // 
            // lblPageTitle
            // 
            this.lblPageTitle.AutoSize = true;
            this.lblPageTitle.Location = new System.Drawing.Point(12, 206);
            this.lblPageTitle.Margin = new System.Windows.Forms.Padding(12, 6, 3, 0);
            this.lblPageTitle.Name = "lblPageTitle";
            this.lblPageTitle.Size = new System.Drawing.Size(51, 13);
            this.lblPageTitle.TabIndex = 1;
            this.lblPageTitle.Text = "Page title";
            // 
            // lblAltText
            // 
            this.lblAltText.AutoSize = true;
            this.lblAltText.Location = new System.Drawing.Point(12, 262);
            this.lblAltText.Margin = new System.Windows.Forms.Padding(12, 6, 3, 0);
            this.lblAltText.Name = "lblAltText";
            this.lblAltText.Size = new System.Drawing.Size(70, 13);
            this.lblAltText.TabIndex = 5;
            this.lblAltText.Text = "Image alt text";
            // 
            // lblHeading
            // 
            this.lblHeading.AutoSize = true;
            this.lblHeading.Location = new System.Drawing.Point(12, 234);
            this.lblHeading.Margin = new System.Windows.Forms.Padding(12, 6, 3, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(47, 13);
            this.lblHeading.TabIndex = 3;
            this.lblHeading.Text = "Heading";
            // 
            // lblFileName
            // 
            this.lblFileName.AutoSize = true;
            this.lblFileName.Location = new System.Drawing.Point(12, 31);
            this.lblFileName.Margin = new System.Windows.Forms.Padding(12, 6, 3, 0);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(82, 13);
            this.lblFileName.TabIndex = 0;
            this.lblFileName.Text = "HTML file name";
            // 
            // lblImageType
            // 
            this.lblImageType.AutoSize = true;
            this.lblImageType.Location = new System.Drawing.Point(12, 60);
            this.lblImageType.Margin = new System.Windows.Forms.Padding(12, 6, 3, 0);
            this.lblImageType.Name = "lblImageType";
            this.lblImageType.Size = new System.Drawing.Size(81, 13);
            this.lblImageType.TabIndex = 3;
            this.lblImageType.Text = "Image file name";
            // 
            // lblFolder
            // 
            this.lblFolder.AutoSize = true;
            this.lblFolder.Location = new System.Drawing.Point(12, 89);
            this.lblFolder.Margin = new System.Windows.Forms.Padding(12, 6, 3, 0);
            this.lblFolder.Name = "lblFolder";
            this.lblFolder.Size = new System.Drawing.Size(36, 13);
            this.lblFolder.TabIndex = 6;
            this.lblFolder.Text = "Folder";
            // 
            // chkImageSeparateFolder
            // 
            this.chkImageSeparateFolder.AutoSize = true;
            this.tableLayoutPanel11.SetColumnSpan(this.chkImageSeparateFolder, 3);
            this.chkImageSeparateFolder.Location = new System.Drawing.Point(15, 117);
            this.chkImageSeparateFolder.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.chkImageSeparateFolder.Name = "chkImageSeparateFolder";
            this.chkImageSeparateFolder.Size = new System.Drawing.Size(221, 17);
            this.chkImageSeparateFolder.TabIndex = 9;
            this.chkImageSeparateFolder.Text = "Save flowchart image in a separate folder";
            this.chkImageSeparateFolder.UseVisualStyleBackColor = true;
            this.chkImageSeparateFolder.CheckedChanged += new System.EventHandler(this.chkImageSeparateFolder_CheckedChanged);
            // 
            // lblImageFolder
            // 
            this.lblImageFolder.AutoSize = true;
            this.lblImageFolder.Enabled = false;
            this.lblImageFolder.Location = new System.Drawing.Point(12, 143);
            this.lblImageFolder.Margin = new System.Windows.Forms.Padding(12, 6, 3, 0);
            this.lblImageFolder.Name = "lblImageFolder";
            this.lblImageFolder.Size = new System.Drawing.Size(65, 13);
            this.lblImageFolder.TabIndex = 10;
            this.lblImageFolder.Text = "Image folder";
            // 
            // lblFileInfo
            // 
            this.lblFileInfo.AutoSize = true;
            this.tableLayoutPanel11.SetColumnSpan(this.lblFileInfo, 3);
            this.lblFileInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFileInfo.Location = new System.Drawing.Point(3, 6);
            this.lblFileInfo.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.lblFileInfo.Name = "lblFileInfo";
            this.lblFileInfo.Size = new System.Drawing.Size(94, 13);
            this.lblFileInfo.TabIndex = 13;
            this.lblFileInfo.Text = "File Information";
            // 
            // lblWebInputs
            // 
            this.lblWebInputs.AutoSize = true;
            this.tableLayoutPanel11.SetColumnSpan(this.lblWebInputs, 3);
            this.lblWebInputs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWebInputs.Location = new System.Drawing.Point(3, 181);
            this.lblWebInputs.Margin = new System.Windows.Forms.Padding(3, 13, 3, 6);
            this.lblWebInputs.Name = "lblWebInputs";
            this.lblWebInputs.Size = new System.Drawing.Size(162, 13);
            this.lblWebInputs.TabIndex = 14;
            this.lblWebInputs.Text = "Web Page Inputs (optional)";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel6, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.tabExport, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.chkLaunch, 0, 1);
            this.tableLayoutPanel5.Location = new System.Drawing.Point(12, 12);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 3;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.Size = new System.Drawing.Size(420, 568);
            this.tableLayoutPanel5.TabIndex = 3;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel6.AutoSize = true;
            this.tableLayoutPanel6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.Controls.Add(this.btnCancel, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.btnOK, 0, 0);
            this.tableLayoutPanel6.Location = new System.Drawing.Point(255, 536);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.Size = new System.Drawing.Size(162, 29);
            this.tableLayoutPanel6.TabIndex = 4;
            // 
            // frmExportHTML
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(444, 592);
            this.Controls.Add(this.tableLayoutPanel5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmExportHTML";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Export to Web Page";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmExportHTML_HelpButtonClicked);
            ((System.ComponentModel.ISupportInitialize)(this.picFlowchart)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudThumbnailHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudThumbnailWidth)).EndInit();
            this.tabExport.ResumeLayout(false);
            this.tabSelectImage.ResumeLayout(false);
            this.tabSelectImage.PerformLayout();
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tabHTMLProperties.ResumeLayout(false);
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PictureBox picFlowchart;
        private System.Windows.Forms.RadioButton radShapes;
        private System.Windows.Forms.RadioButton radRange;
        private System.Windows.Forms.Label lblRange;
        private System.Windows.Forms.TextBox txtRange;
        private System.Windows.Forms.Button btnSelectRange;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TabControl tabExport;
        private System.Windows.Forms.TabPage tabSelectImage;
        private System.Windows.Forms.TabPage tabHTMLProperties;
        private System.Windows.Forms.Button btnBrowseFolder;
        private System.Windows.Forms.TextBox txtFolder;
        private System.Windows.Forms.Label lblFolder;
        private System.Windows.Forms.ComboBox cboImageType;
        private System.Windows.Forms.Label lblImageType;
        private System.Windows.Forms.Label lblFileName;
        private System.Windows.Forms.TextBox txtHTMLFileName;
        private System.Windows.Forms.ComboBox cboFileExtension;
        private System.Windows.Forms.TextBox txtImageFileName;
        private System.Windows.Forms.Label lblThumbnailPx;
        private System.Windows.Forms.NumericUpDown nudThumbnailWidth;
        private System.Windows.Forms.Label lblThumbnailWidth;
        private System.Windows.Forms.NumericUpDown nudThumbnailHeight;
        private System.Windows.Forms.Label lblThumbnailHeight;
        private System.Windows.Forms.CheckBox chkThumbnail;
        private System.Windows.Forms.Label lblImageFolder;
        private System.Windows.Forms.Button btnBrowseImageFolder;
        private System.Windows.Forms.TextBox txtImageFolder;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.TextBox txtAltText;
        private System.Windows.Forms.Label lblPageTitle;
        private System.Windows.Forms.TextBox txtPageTitle;
        private System.Windows.Forms.Label lblDesc;
        private System.Windows.Forms.Label lblAltText;
        private System.Windows.Forms.Label lblHeading;
        private System.Windows.Forms.TextBox txtHeading;
        private System.Windows.Forms.CheckBox chkImageSeparateFolder;
        private System.Windows.Forms.CheckBox chkLaunch;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.Label lblFileInfo;
        private System.Windows.Forms.Label lblWebInputs;
        private System.Windows.Forms.Label lblImageSource;
        private System.Windows.Forms.Label lblImagePreview;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lblIncludeHyperlinks;
        private System.Windows.Forms.RadioButton radWebLinks;
        private System.Windows.Forms.RadioButton radAllLinks;
        private System.Windows.Forms.RadioButton radNoLinks;
    }
}
