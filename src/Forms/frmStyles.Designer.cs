namespace FlowBreeze.Forms
{
    partial class frmStyles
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStyles));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabThemed = new System.Windows.Forms.TabPage();
            this.picStyle42 = new System.Windows.Forms.PictureBox();
            this.picStyle41 = new System.Windows.Forms.PictureBox();
            this.picStyle40 = new System.Windows.Forms.PictureBox();
            this.picStyle39 = new System.Windows.Forms.PictureBox();
            this.picStyle38 = new System.Windows.Forms.PictureBox();
            this.picStyle37 = new System.Windows.Forms.PictureBox();
            this.picStyle36 = new System.Windows.Forms.PictureBox();
            this.picStyle35 = new System.Windows.Forms.PictureBox();
            this.picStyle34 = new System.Windows.Forms.PictureBox();
            this.picStyle33 = new System.Windows.Forms.PictureBox();
            this.picStyle32 = new System.Windows.Forms.PictureBox();
            this.picStyle31 = new System.Windows.Forms.PictureBox();
            this.picStyle30 = new System.Windows.Forms.PictureBox();
            this.picStyle29 = new System.Windows.Forms.PictureBox();
            this.picStyle28 = new System.Windows.Forms.PictureBox();
            this.picStyle27 = new System.Windows.Forms.PictureBox();
            this.picStyle26 = new System.Windows.Forms.PictureBox();
            this.picStyle25 = new System.Windows.Forms.PictureBox();
            this.picStyle24 = new System.Windows.Forms.PictureBox();
            this.picStyle23 = new System.Windows.Forms.PictureBox();
            this.picStyle22 = new System.Windows.Forms.PictureBox();
            this.picStyle21 = new System.Windows.Forms.PictureBox();
            this.picStyle20 = new System.Windows.Forms.PictureBox();
            this.picStyle19 = new System.Windows.Forms.PictureBox();
            this.picStyle18 = new System.Windows.Forms.PictureBox();
            this.picStyle17 = new System.Windows.Forms.PictureBox();
            this.picStyle16 = new System.Windows.Forms.PictureBox();
            this.picStyle15 = new System.Windows.Forms.PictureBox();
            this.picStyle14 = new System.Windows.Forms.PictureBox();
            this.picStyle13 = new System.Windows.Forms.PictureBox();
            this.picStyle12 = new System.Windows.Forms.PictureBox();
            this.picStyle11 = new System.Windows.Forms.PictureBox();
            this.picStyle10 = new System.Windows.Forms.PictureBox();
            this.picStyle9 = new System.Windows.Forms.PictureBox();
            this.picStyle8 = new System.Windows.Forms.PictureBox();
            this.picStyle7 = new System.Windows.Forms.PictureBox();
            this.picStyle6 = new System.Windows.Forms.PictureBox();
            this.picStyle5 = new System.Windows.Forms.PictureBox();
            this.picStyle4 = new System.Windows.Forms.PictureBox();
            this.picStyle3 = new System.Windows.Forms.PictureBox();
            this.picStyle2 = new System.Windows.Forms.PictureBox();
            this.picStyle1 = new System.Windows.Forms.PictureBox();
            this.tabPlain = new System.Windows.Forms.TabPage();
            this.picStyle84 = new System.Windows.Forms.PictureBox();
            this.picStyle83 = new System.Windows.Forms.PictureBox();
            this.picStyle82 = new System.Windows.Forms.PictureBox();
            this.picStyle81 = new System.Windows.Forms.PictureBox();
            this.picStyle80 = new System.Windows.Forms.PictureBox();
            this.picStyle79 = new System.Windows.Forms.PictureBox();
            this.picStyle78 = new System.Windows.Forms.PictureBox();
            this.picStyle77 = new System.Windows.Forms.PictureBox();
            this.picStyle76 = new System.Windows.Forms.PictureBox();
            this.picStyle75 = new System.Windows.Forms.PictureBox();
            this.picStyle74 = new System.Windows.Forms.PictureBox();
            this.picStyle73 = new System.Windows.Forms.PictureBox();
            this.picStyle72 = new System.Windows.Forms.PictureBox();
            this.picStyle71 = new System.Windows.Forms.PictureBox();
            this.picStyle70 = new System.Windows.Forms.PictureBox();
            this.picStyle69 = new System.Windows.Forms.PictureBox();
            this.picStyle68 = new System.Windows.Forms.PictureBox();
            this.picStyle67 = new System.Windows.Forms.PictureBox();
            this.picStyle66 = new System.Windows.Forms.PictureBox();
            this.picStyle65 = new System.Windows.Forms.PictureBox();
            this.picStyle64 = new System.Windows.Forms.PictureBox();
            this.picStyle63 = new System.Windows.Forms.PictureBox();
            this.picStyle62 = new System.Windows.Forms.PictureBox();
            this.picStyle61 = new System.Windows.Forms.PictureBox();
            this.picStyle60 = new System.Windows.Forms.PictureBox();
            this.picStyle59 = new System.Windows.Forms.PictureBox();
            this.picStyle58 = new System.Windows.Forms.PictureBox();
            this.picStyle57 = new System.Windows.Forms.PictureBox();
            this.picStyle56 = new System.Windows.Forms.PictureBox();
            this.picStyle55 = new System.Windows.Forms.PictureBox();
            this.picStyle54 = new System.Windows.Forms.PictureBox();
            this.picStyle53 = new System.Windows.Forms.PictureBox();
            this.picStyle52 = new System.Windows.Forms.PictureBox();
            this.picStyle51 = new System.Windows.Forms.PictureBox();
            this.picStyle50 = new System.Windows.Forms.PictureBox();
            this.picStyle49 = new System.Windows.Forms.PictureBox();
            this.picStyle48 = new System.Windows.Forms.PictureBox();
            this.picStyle47 = new System.Windows.Forms.PictureBox();
            this.picStyle46 = new System.Windows.Forms.PictureBox();
            this.picStyle45 = new System.Windows.Forms.PictureBox();
            this.picStyle44 = new System.Windows.Forms.PictureBox();
            this.picStyle43 = new System.Windows.Forms.PictureBox();
            this.lblApplyTo = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.imlStyles = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.cboApplyTo = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.styleImages1 = new FlowBreeze.Controls.StyleImages(this.components);
            this.lblStyleNote = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabThemed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle1)).BeginInit();
            this.tabPlain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle84)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle83)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle82)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle81)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle79)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle78)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle77)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle76)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle75)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle74)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle73)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle72)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle71)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle43)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabThemed);
            this.tabControl1.Controls.Add(this.tabPlain);
            this.tabControl1.Location = new System.Drawing.Point(3, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(398, 360);
            this.tabControl1.TabIndex = 0;
            // 
            // tabThemed
            // 
            this.tabThemed.BackColor = System.Drawing.SystemColors.Window;
            this.tabThemed.Controls.Add(this.picStyle42);
            this.tabThemed.Controls.Add(this.picStyle41);
            this.tabThemed.Controls.Add(this.picStyle40);
            this.tabThemed.Controls.Add(this.picStyle39);
            this.tabThemed.Controls.Add(this.picStyle38);
            this.tabThemed.Controls.Add(this.picStyle37);
            this.tabThemed.Controls.Add(this.picStyle36);
            this.tabThemed.Controls.Add(this.picStyle35);
            this.tabThemed.Controls.Add(this.picStyle34);
            this.tabThemed.Controls.Add(this.picStyle33);
            this.tabThemed.Controls.Add(this.picStyle32);
            this.tabThemed.Controls.Add(this.picStyle31);
            this.tabThemed.Controls.Add(this.picStyle30);
            this.tabThemed.Controls.Add(this.picStyle29);
            this.tabThemed.Controls.Add(this.picStyle28);
            this.tabThemed.Controls.Add(this.picStyle27);
            this.tabThemed.Controls.Add(this.picStyle26);
            this.tabThemed.Controls.Add(this.picStyle25);
            this.tabThemed.Controls.Add(this.picStyle24);
            this.tabThemed.Controls.Add(this.picStyle23);
            this.tabThemed.Controls.Add(this.picStyle22);
            this.tabThemed.Controls.Add(this.picStyle21);
            this.tabThemed.Controls.Add(this.picStyle20);
            this.tabThemed.Controls.Add(this.picStyle19);
            this.tabThemed.Controls.Add(this.picStyle18);
            this.tabThemed.Controls.Add(this.picStyle17);
            this.tabThemed.Controls.Add(this.picStyle16);
            this.tabThemed.Controls.Add(this.picStyle15);
            this.tabThemed.Controls.Add(this.picStyle14);
            this.tabThemed.Controls.Add(this.picStyle13);
            this.tabThemed.Controls.Add(this.picStyle12);
            this.tabThemed.Controls.Add(this.picStyle11);
            this.tabThemed.Controls.Add(this.picStyle10);
            this.tabThemed.Controls.Add(this.picStyle9);
            this.tabThemed.Controls.Add(this.picStyle8);
            this.tabThemed.Controls.Add(this.picStyle7);
            this.tabThemed.Controls.Add(this.picStyle6);
            this.tabThemed.Controls.Add(this.picStyle5);
            this.tabThemed.Controls.Add(this.picStyle4);
            this.tabThemed.Controls.Add(this.picStyle3);
            this.tabThemed.Controls.Add(this.picStyle2);
            this.tabThemed.Controls.Add(this.picStyle1);
            this.tabThemed.Location = new System.Drawing.Point(4, 22);
            this.tabThemed.Name = "tabThemed";
            this.tabThemed.Padding = new System.Windows.Forms.Padding(3);
            this.tabThemed.Size = new System.Drawing.Size(390, 334);
            this.tabThemed.TabIndex = 0;
            this.tabThemed.Text = "Themed";
            this.tabThemed.UseVisualStyleBackColor = true;
            // 
            // picStyle42
            // 
            this.picStyle42.Location = new System.Drawing.Point(330, 276);
            this.picStyle42.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle42.Name = "picStyle42";
            this.picStyle42.Size = new System.Drawing.Size(52, 52);
            this.picStyle42.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle42.TabIndex = 41;
            this.picStyle42.TabStop = false;
            // 
            // picStyle41
            // 
            this.picStyle41.Location = new System.Drawing.Point(276, 276);
            this.picStyle41.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle41.Name = "picStyle41";
            this.picStyle41.Size = new System.Drawing.Size(52, 52);
            this.picStyle41.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle41.TabIndex = 40;
            this.picStyle41.TabStop = false;
            // 
            // picStyle40
            // 
            this.picStyle40.Location = new System.Drawing.Point(222, 276);
            this.picStyle40.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle40.Name = "picStyle40";
            this.picStyle40.Size = new System.Drawing.Size(52, 52);
            this.picStyle40.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle40.TabIndex = 39;
            this.picStyle40.TabStop = false;
            // 
            // picStyle39
            // 
            this.picStyle39.Location = new System.Drawing.Point(168, 276);
            this.picStyle39.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle39.Name = "picStyle39";
            this.picStyle39.Size = new System.Drawing.Size(52, 52);
            this.picStyle39.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle39.TabIndex = 38;
            this.picStyle39.TabStop = false;
            // 
            // picStyle38
            // 
            this.picStyle38.Location = new System.Drawing.Point(114, 276);
            this.picStyle38.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle38.Name = "picStyle38";
            this.picStyle38.Size = new System.Drawing.Size(52, 52);
            this.picStyle38.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle38.TabIndex = 37;
            this.picStyle38.TabStop = false;
            // 
            // picStyle37
            // 
            this.picStyle37.Location = new System.Drawing.Point(60, 276);
            this.picStyle37.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle37.Name = "picStyle37";
            this.picStyle37.Size = new System.Drawing.Size(52, 52);
            this.picStyle37.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle37.TabIndex = 36;
            this.picStyle37.TabStop = false;
            // 
            // picStyle36
            // 
            this.picStyle36.Location = new System.Drawing.Point(6, 276);
            this.picStyle36.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle36.Name = "picStyle36";
            this.picStyle36.Size = new System.Drawing.Size(52, 52);
            this.picStyle36.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle36.TabIndex = 35;
            this.picStyle36.TabStop = false;
            // 
            // picStyle35
            // 
            this.picStyle35.Location = new System.Drawing.Point(330, 222);
            this.picStyle35.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle35.Name = "picStyle35";
            this.picStyle35.Size = new System.Drawing.Size(52, 52);
            this.picStyle35.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle35.TabIndex = 34;
            this.picStyle35.TabStop = false;
            // 
            // picStyle34
            // 
            this.picStyle34.Location = new System.Drawing.Point(276, 222);
            this.picStyle34.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle34.Name = "picStyle34";
            this.picStyle34.Size = new System.Drawing.Size(52, 52);
            this.picStyle34.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle34.TabIndex = 33;
            this.picStyle34.TabStop = false;
            // 
            // picStyle33
            // 
            this.picStyle33.Location = new System.Drawing.Point(222, 222);
            this.picStyle33.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle33.Name = "picStyle33";
            this.picStyle33.Size = new System.Drawing.Size(52, 52);
            this.picStyle33.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle33.TabIndex = 32;
            this.picStyle33.TabStop = false;
            // 
            // picStyle32
            // 
            this.picStyle32.Location = new System.Drawing.Point(168, 222);
            this.picStyle32.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle32.Name = "picStyle32";
            this.picStyle32.Size = new System.Drawing.Size(52, 52);
            this.picStyle32.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle32.TabIndex = 31;
            this.picStyle32.TabStop = false;
            // 
            // picStyle31
            // 
            this.picStyle31.Location = new System.Drawing.Point(114, 222);
            this.picStyle31.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle31.Name = "picStyle31";
            this.picStyle31.Size = new System.Drawing.Size(52, 52);
            this.picStyle31.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle31.TabIndex = 30;
            this.picStyle31.TabStop = false;
            // 
            // picStyle30
            // 
            this.picStyle30.Location = new System.Drawing.Point(60, 222);
            this.picStyle30.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle30.Name = "picStyle30";
            this.picStyle30.Size = new System.Drawing.Size(52, 52);
            this.picStyle30.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle30.TabIndex = 29;
            this.picStyle30.TabStop = false;
            // 
            // picStyle29
            // 
            this.picStyle29.Location = new System.Drawing.Point(6, 222);
            this.picStyle29.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle29.Name = "picStyle29";
            this.picStyle29.Size = new System.Drawing.Size(52, 52);
            this.picStyle29.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle29.TabIndex = 28;
            this.picStyle29.TabStop = false;
            // 
            // picStyle28
            // 
            this.picStyle28.Location = new System.Drawing.Point(330, 168);
            this.picStyle28.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle28.Name = "picStyle28";
            this.picStyle28.Size = new System.Drawing.Size(52, 52);
            this.picStyle28.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle28.TabIndex = 27;
            this.picStyle28.TabStop = false;
            // 
            // picStyle27
            // 
            this.picStyle27.Location = new System.Drawing.Point(276, 168);
            this.picStyle27.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle27.Name = "picStyle27";
            this.picStyle27.Size = new System.Drawing.Size(52, 52);
            this.picStyle27.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle27.TabIndex = 26;
            this.picStyle27.TabStop = false;
            // 
            // picStyle26
            // 
            this.picStyle26.Location = new System.Drawing.Point(222, 168);
            this.picStyle26.Margin = new System.Windows.Forms.Padding(0);
            this.picStyle26.Name = "picStyle26";
            this.picStyle26.Size = new System.Drawing.Size(52, 52);
            this.picStyle26.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle26.TabIndex = 25;
            this.picStyle26.TabStop = false;
            // 
            // picStyle25
            // 
            this.picStyle25.Location = new System.Drawing.Point(168, 168);
            this.picStyle25.Margin = new System.Windows.Forms.Padding(0);
            this.picStyle25.Name = "picStyle25";
            this.picStyle25.Size = new System.Drawing.Size(52, 52);
            this.picStyle25.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle25.TabIndex = 24;
            this.picStyle25.TabStop = false;
            // 
            // picStyle24
            // 
            this.picStyle24.Location = new System.Drawing.Point(114, 168);
            this.picStyle24.Margin = new System.Windows.Forms.Padding(0);
            this.picStyle24.Name = "picStyle24";
            this.picStyle24.Size = new System.Drawing.Size(52, 52);
            this.picStyle24.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle24.TabIndex = 23;
            this.picStyle24.TabStop = false;
            // 
            // picStyle23
            // 
            this.picStyle23.Location = new System.Drawing.Point(60, 168);
            this.picStyle23.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle23.Name = "picStyle23";
            this.picStyle23.Size = new System.Drawing.Size(52, 52);
            this.picStyle23.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle23.TabIndex = 22;
            this.picStyle23.TabStop = false;
            // 
            // picStyle22
            // 
            this.picStyle22.Location = new System.Drawing.Point(6, 168);
            this.picStyle22.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle22.Name = "picStyle22";
            this.picStyle22.Size = new System.Drawing.Size(52, 52);
            this.picStyle22.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle22.TabIndex = 21;
            this.picStyle22.TabStop = false;
            // 
            // picStyle21
            // 
            this.picStyle21.Location = new System.Drawing.Point(330, 114);
            this.picStyle21.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle21.Name = "picStyle21";
            this.picStyle21.Size = new System.Drawing.Size(52, 52);
            this.picStyle21.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle21.TabIndex = 20;
            this.picStyle21.TabStop = false;
            // 
            // picStyle20
            // 
            this.picStyle20.Location = new System.Drawing.Point(276, 114);
            this.picStyle20.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle20.Name = "picStyle20";
            this.picStyle20.Size = new System.Drawing.Size(52, 52);
            this.picStyle20.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle20.TabIndex = 19;
            this.picStyle20.TabStop = false;
            // 
            // picStyle19
            // 
            this.picStyle19.Location = new System.Drawing.Point(222, 114);
            this.picStyle19.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle19.Name = "picStyle19";
            this.picStyle19.Size = new System.Drawing.Size(52, 52);
            this.picStyle19.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle19.TabIndex = 18;
            this.picStyle19.TabStop = false;
            // 
            // picStyle18
            // 
            this.picStyle18.Location = new System.Drawing.Point(168, 114);
            this.picStyle18.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle18.Name = "picStyle18";
            this.picStyle18.Size = new System.Drawing.Size(52, 52);
            this.picStyle18.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle18.TabIndex = 17;
            this.picStyle18.TabStop = false;
            // 
            // picStyle17
            // 
            this.picStyle17.Location = new System.Drawing.Point(114, 114);
            this.picStyle17.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle17.Name = "picStyle17";
            this.picStyle17.Size = new System.Drawing.Size(52, 52);
            this.picStyle17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle17.TabIndex = 16;
            this.picStyle17.TabStop = false;
            // 
            // picStyle16
            // 
            this.picStyle16.Location = new System.Drawing.Point(60, 114);
            this.picStyle16.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle16.Name = "picStyle16";
            this.picStyle16.Size = new System.Drawing.Size(52, 52);
            this.picStyle16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle16.TabIndex = 15;
            this.picStyle16.TabStop = false;
            // 
            // picStyle15
            // 
            this.picStyle15.Location = new System.Drawing.Point(6, 114);
            this.picStyle15.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle15.Name = "picStyle15";
            this.picStyle15.Size = new System.Drawing.Size(52, 52);
            this.picStyle15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle15.TabIndex = 14;
            this.picStyle15.TabStop = false;
            // 
            // picStyle14
            // 
            this.picStyle14.Location = new System.Drawing.Point(330, 60);
            this.picStyle14.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle14.Name = "picStyle14";
            this.picStyle14.Size = new System.Drawing.Size(52, 52);
            this.picStyle14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle14.TabIndex = 13;
            this.picStyle14.TabStop = false;
            // 
            // picStyle13
            // 
            this.picStyle13.Location = new System.Drawing.Point(276, 60);
            this.picStyle13.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle13.Name = "picStyle13";
            this.picStyle13.Size = new System.Drawing.Size(52, 52);
            this.picStyle13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle13.TabIndex = 12;
            this.picStyle13.TabStop = false;
            // 
            // picStyle12
            // 
            this.picStyle12.Location = new System.Drawing.Point(222, 60);
            this.picStyle12.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle12.Name = "picStyle12";
            this.picStyle12.Size = new System.Drawing.Size(52, 52);
            this.picStyle12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle12.TabIndex = 11;
            this.picStyle12.TabStop = false;
            // 
            // picStyle11
            // 
            this.picStyle11.Location = new System.Drawing.Point(168, 60);
            this.picStyle11.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle11.Name = "picStyle11";
            this.picStyle11.Size = new System.Drawing.Size(52, 52);
            this.picStyle11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle11.TabIndex = 10;
            this.picStyle11.TabStop = false;
            // 
            // picStyle10
            // 
            this.picStyle10.Location = new System.Drawing.Point(114, 60);
            this.picStyle10.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle10.Name = "picStyle10";
            this.picStyle10.Size = new System.Drawing.Size(52, 52);
            this.picStyle10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle10.TabIndex = 9;
            this.picStyle10.TabStop = false;
            // 
            // picStyle9
            // 
            this.picStyle9.Location = new System.Drawing.Point(60, 60);
            this.picStyle9.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle9.Name = "picStyle9";
            this.picStyle9.Size = new System.Drawing.Size(52, 52);
            this.picStyle9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle9.TabIndex = 8;
            this.picStyle9.TabStop = false;
            // 
            // picStyle8
            // 
            this.picStyle8.Location = new System.Drawing.Point(6, 60);
            this.picStyle8.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle8.Name = "picStyle8";
            this.picStyle8.Size = new System.Drawing.Size(52, 52);
            this.picStyle8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle8.TabIndex = 7;
            this.picStyle8.TabStop = false;
            // 
            // picStyle7
            // 
            this.picStyle7.Location = new System.Drawing.Point(330, 6);
            this.picStyle7.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle7.Name = "picStyle7";
            this.picStyle7.Size = new System.Drawing.Size(52, 52);
            this.picStyle7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle7.TabIndex = 6;
            this.picStyle7.TabStop = false;
            // 
            // picStyle6
            // 
            this.picStyle6.Location = new System.Drawing.Point(276, 6);
            this.picStyle6.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle6.Name = "picStyle6";
            this.picStyle6.Size = new System.Drawing.Size(52, 52);
            this.picStyle6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle6.TabIndex = 5;
            this.picStyle6.TabStop = false;
            // 
            // picStyle5
            // 
            this.picStyle5.Location = new System.Drawing.Point(222, 6);
            this.picStyle5.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle5.Name = "picStyle5";
            this.picStyle5.Size = new System.Drawing.Size(52, 52);
            this.picStyle5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle5.TabIndex = 4;
            this.picStyle5.TabStop = false;
            // 
            // picStyle4
            // 
            this.picStyle4.Location = new System.Drawing.Point(168, 6);
            this.picStyle4.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle4.Name = "picStyle4";
            this.picStyle4.Size = new System.Drawing.Size(52, 52);
            this.picStyle4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle4.TabIndex = 3;
            this.picStyle4.TabStop = false;
            // 
            // picStyle3
            // 
            this.picStyle3.Location = new System.Drawing.Point(114, 6);
            this.picStyle3.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle3.Name = "picStyle3";
            this.picStyle3.Size = new System.Drawing.Size(52, 52);
            this.picStyle3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle3.TabIndex = 2;
            this.picStyle3.TabStop = false;
            // 
            // picStyle2
            // 
            this.picStyle2.Location = new System.Drawing.Point(60, 6);
            this.picStyle2.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle2.Name = "picStyle2";
            this.picStyle2.Size = new System.Drawing.Size(52, 52);
            this.picStyle2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle2.TabIndex = 1;
            this.picStyle2.TabStop = false;
            // 
            // picStyle1
            // 
            this.picStyle1.Location = new System.Drawing.Point(6, 6);
            this.picStyle1.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle1.Name = "picStyle1";
            this.picStyle1.Size = new System.Drawing.Size(52, 52);
            this.picStyle1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle1.TabIndex = 0;
            this.picStyle1.TabStop = false;
            // 
            // tabPlain
            // 
            this.tabPlain.BackColor = System.Drawing.SystemColors.Window;
            this.tabPlain.Controls.Add(this.picStyle84);
            this.tabPlain.Controls.Add(this.picStyle83);
            this.tabPlain.Controls.Add(this.picStyle82);
            this.tabPlain.Controls.Add(this.picStyle81);
            this.tabPlain.Controls.Add(this.picStyle80);
            this.tabPlain.Controls.Add(this.picStyle79);
            this.tabPlain.Controls.Add(this.picStyle78);
            this.tabPlain.Controls.Add(this.picStyle77);
            this.tabPlain.Controls.Add(this.picStyle76);
            this.tabPlain.Controls.Add(this.picStyle75);
            this.tabPlain.Controls.Add(this.picStyle74);
            this.tabPlain.Controls.Add(this.picStyle73);
            this.tabPlain.Controls.Add(this.picStyle72);
            this.tabPlain.Controls.Add(this.picStyle71);
            this.tabPlain.Controls.Add(this.picStyle70);
            this.tabPlain.Controls.Add(this.picStyle69);
            this.tabPlain.Controls.Add(this.picStyle68);
            this.tabPlain.Controls.Add(this.picStyle67);
            this.tabPlain.Controls.Add(this.picStyle66);
            this.tabPlain.Controls.Add(this.picStyle65);
            this.tabPlain.Controls.Add(this.picStyle64);
            this.tabPlain.Controls.Add(this.picStyle63);
            this.tabPlain.Controls.Add(this.picStyle62);
            this.tabPlain.Controls.Add(this.picStyle61);
            this.tabPlain.Controls.Add(this.picStyle60);
            this.tabPlain.Controls.Add(this.picStyle59);
            this.tabPlain.Controls.Add(this.picStyle58);
            this.tabPlain.Controls.Add(this.picStyle57);
            this.tabPlain.Controls.Add(this.picStyle56);
            this.tabPlain.Controls.Add(this.picStyle55);
            this.tabPlain.Controls.Add(this.picStyle54);
            this.tabPlain.Controls.Add(this.picStyle53);
            this.tabPlain.Controls.Add(this.picStyle52);
            this.tabPlain.Controls.Add(this.picStyle51);
            this.tabPlain.Controls.Add(this.picStyle50);
            this.tabPlain.Controls.Add(this.picStyle49);
            this.tabPlain.Controls.Add(this.picStyle48);
            this.tabPlain.Controls.Add(this.picStyle47);
            this.tabPlain.Controls.Add(this.picStyle46);
            this.tabPlain.Controls.Add(this.picStyle45);
            this.tabPlain.Controls.Add(this.picStyle44);
            this.tabPlain.Controls.Add(this.picStyle43);
            this.tabPlain.Location = new System.Drawing.Point(4, 22);
            this.tabPlain.Name = "tabPlain";
            this.tabPlain.Padding = new System.Windows.Forms.Padding(3);
            this.tabPlain.Size = new System.Drawing.Size(390, 334);
            this.tabPlain.TabIndex = 1;
            this.tabPlain.Text = "Solid Fill";
            this.tabPlain.UseVisualStyleBackColor = true;
            // 
            // picStyle84
            // 
            this.picStyle84.Location = new System.Drawing.Point(330, 276);
            this.picStyle84.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle84.Name = "picStyle84";
            this.picStyle84.Size = new System.Drawing.Size(52, 52);
            this.picStyle84.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle84.TabIndex = 83;
            this.picStyle84.TabStop = false;
            // 
            // picStyle83
            // 
            this.picStyle83.Location = new System.Drawing.Point(276, 276);
            this.picStyle83.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle83.Name = "picStyle83";
            this.picStyle83.Size = new System.Drawing.Size(52, 52);
            this.picStyle83.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle83.TabIndex = 82;
            this.picStyle83.TabStop = false;
            // 
            // picStyle82
            // 
            this.picStyle82.Location = new System.Drawing.Point(222, 276);
            this.picStyle82.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle82.Name = "picStyle82";
            this.picStyle82.Size = new System.Drawing.Size(52, 52);
            this.picStyle82.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle82.TabIndex = 81;
            this.picStyle82.TabStop = false;
            // 
            // picStyle81
            // 
            this.picStyle81.Location = new System.Drawing.Point(168, 276);
            this.picStyle81.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle81.Name = "picStyle81";
            this.picStyle81.Size = new System.Drawing.Size(52, 52);
            this.picStyle81.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle81.TabIndex = 80;
            this.picStyle81.TabStop = false;
            // 
            // picStyle80
            // 
            this.picStyle80.Location = new System.Drawing.Point(114, 276);
            this.picStyle80.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle80.Name = "picStyle80";
            this.picStyle80.Size = new System.Drawing.Size(52, 52);
            this.picStyle80.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle80.TabIndex = 79;
            this.picStyle80.TabStop = false;
            // 
            // picStyle79
            // 
            this.picStyle79.Location = new System.Drawing.Point(60, 276);
            this.picStyle79.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle79.Name = "picStyle79";
            this.picStyle79.Size = new System.Drawing.Size(52, 52);
            this.picStyle79.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle79.TabIndex = 78;
            this.picStyle79.TabStop = false;
            // 
            // picStyle78
            // 
            this.picStyle78.Location = new System.Drawing.Point(6, 276);
            this.picStyle78.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle78.Name = "picStyle78";
            this.picStyle78.Size = new System.Drawing.Size(52, 52);
            this.picStyle78.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle78.TabIndex = 77;
            this.picStyle78.TabStop = false;
            // 
            // picStyle77
            // 
            this.picStyle77.Location = new System.Drawing.Point(330, 222);
            this.picStyle77.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle77.Name = "picStyle77";
            this.picStyle77.Size = new System.Drawing.Size(52, 52);
            this.picStyle77.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle77.TabIndex = 76;
            this.picStyle77.TabStop = false;
            // 
            // picStyle76
            // 
            this.picStyle76.Location = new System.Drawing.Point(276, 222);
            this.picStyle76.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle76.Name = "picStyle76";
            this.picStyle76.Size = new System.Drawing.Size(52, 52);
            this.picStyle76.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle76.TabIndex = 75;
            this.picStyle76.TabStop = false;
            // 
            // picStyle75
            // 
            this.picStyle75.Location = new System.Drawing.Point(222, 222);
            this.picStyle75.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle75.Name = "picStyle75";
            this.picStyle75.Size = new System.Drawing.Size(52, 52);
            this.picStyle75.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle75.TabIndex = 74;
            this.picStyle75.TabStop = false;
            // 
            // picStyle74
            // 
            this.picStyle74.Location = new System.Drawing.Point(168, 222);
            this.picStyle74.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle74.Name = "picStyle74";
            this.picStyle74.Size = new System.Drawing.Size(52, 52);
            this.picStyle74.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle74.TabIndex = 73;
            this.picStyle74.TabStop = false;
            // 
            // picStyle73
            // 
            this.picStyle73.Location = new System.Drawing.Point(114, 222);
            this.picStyle73.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle73.Name = "picStyle73";
            this.picStyle73.Size = new System.Drawing.Size(52, 52);
            this.picStyle73.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle73.TabIndex = 72;
            this.picStyle73.TabStop = false;
            // 
            // picStyle72
            // 
            this.picStyle72.Location = new System.Drawing.Point(60, 222);
            this.picStyle72.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle72.Name = "picStyle72";
            this.picStyle72.Size = new System.Drawing.Size(52, 52);
            this.picStyle72.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle72.TabIndex = 71;
            this.picStyle72.TabStop = false;
            // 
            // picStyle71
            // 
            this.picStyle71.Location = new System.Drawing.Point(6, 222);
            this.picStyle71.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle71.Name = "picStyle71";
            this.picStyle71.Size = new System.Drawing.Size(52, 52);
            this.picStyle71.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle71.TabIndex = 70;
            this.picStyle71.TabStop = false;
            // 
            // picStyle70
            // 
            this.picStyle70.Location = new System.Drawing.Point(330, 168);
            this.picStyle70.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle70.Name = "picStyle70";
            this.picStyle70.Size = new System.Drawing.Size(52, 52);
            this.picStyle70.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle70.TabIndex = 69;
            this.picStyle70.TabStop = false;
            // 
            // picStyle69
            // 
            this.picStyle69.Location = new System.Drawing.Point(276, 168);
            this.picStyle69.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle69.Name = "picStyle69";
            this.picStyle69.Size = new System.Drawing.Size(52, 52);
            this.picStyle69.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle69.TabIndex = 68;
            this.picStyle69.TabStop = false;
            // 
            // picStyle68
            // 
            this.picStyle68.Location = new System.Drawing.Point(222, 168);
            this.picStyle68.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle68.Name = "picStyle68";
            this.picStyle68.Size = new System.Drawing.Size(52, 52);
            this.picStyle68.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle68.TabIndex = 67;
            this.picStyle68.TabStop = false;
            // 
            // picStyle67
            // 
            this.picStyle67.Location = new System.Drawing.Point(168, 168);
            this.picStyle67.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle67.Name = "picStyle67";
            this.picStyle67.Size = new System.Drawing.Size(52, 52);
            this.picStyle67.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle67.TabIndex = 66;
            this.picStyle67.TabStop = false;
            // 
            // picStyle66
            // 
            this.picStyle66.Location = new System.Drawing.Point(114, 168);
            this.picStyle66.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle66.Name = "picStyle66";
            this.picStyle66.Size = new System.Drawing.Size(52, 52);
            this.picStyle66.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle66.TabIndex = 65;
            this.picStyle66.TabStop = false;
            // 
            // picStyle65
            // 
            this.picStyle65.Location = new System.Drawing.Point(60, 168);
            this.picStyle65.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle65.Name = "picStyle65";
            this.picStyle65.Size = new System.Drawing.Size(52, 52);
            this.picStyle65.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle65.TabIndex = 64;
            this.picStyle65.TabStop = false;
            // 
            // picStyle64
            // 
            this.picStyle64.Location = new System.Drawing.Point(6, 168);
            this.picStyle64.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle64.Name = "picStyle64";
            this.picStyle64.Size = new System.Drawing.Size(52, 52);
            this.picStyle64.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle64.TabIndex = 63;
            this.picStyle64.TabStop = false;
            // 
            // picStyle63
            // 
            this.picStyle63.Location = new System.Drawing.Point(330, 114);
            this.picStyle63.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle63.Name = "picStyle63";
            this.picStyle63.Size = new System.Drawing.Size(52, 52);
            this.picStyle63.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle63.TabIndex = 62;
            this.picStyle63.TabStop = false;
            // 
            // picStyle62
            // 
            this.picStyle62.Location = new System.Drawing.Point(276, 114);
            this.picStyle62.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle62.Name = "picStyle62";
            this.picStyle62.Size = new System.Drawing.Size(52, 52);
            this.picStyle62.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle62.TabIndex = 61;
            this.picStyle62.TabStop = false;
            // 
            // picStyle61
            // 
            this.picStyle61.Location = new System.Drawing.Point(222, 114);
            this.picStyle61.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle61.Name = "picStyle61";
            this.picStyle61.Size = new System.Drawing.Size(52, 52);
            this.picStyle61.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle61.TabIndex = 60;
            this.picStyle61.TabStop = false;
            // 
            // picStyle60
            // 
            this.picStyle60.Location = new System.Drawing.Point(168, 114);
            this.picStyle60.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle60.Name = "picStyle60";
            this.picStyle60.Size = new System.Drawing.Size(52, 52);
            this.picStyle60.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle60.TabIndex = 59;
            this.picStyle60.TabStop = false;
            // 
            // picStyle59
            // 
            this.picStyle59.Location = new System.Drawing.Point(114, 114);
            this.picStyle59.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle59.Name = "picStyle59";
            this.picStyle59.Size = new System.Drawing.Size(52, 52);
            this.picStyle59.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle59.TabIndex = 58;
            this.picStyle59.TabStop = false;
            // 
            // picStyle58
            // 
            this.picStyle58.Location = new System.Drawing.Point(60, 114);
            this.picStyle58.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle58.Name = "picStyle58";
            this.picStyle58.Size = new System.Drawing.Size(52, 52);
            this.picStyle58.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle58.TabIndex = 57;
            this.picStyle58.TabStop = false;
            // 
            // picStyle57
            // 
            this.picStyle57.Location = new System.Drawing.Point(6, 114);
            this.picStyle57.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle57.Name = "picStyle57";
            this.picStyle57.Size = new System.Drawing.Size(52, 52);
            this.picStyle57.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle57.TabIndex = 56;
            this.picStyle57.TabStop = false;
            // 
            // picStyle56
            // 
            this.picStyle56.Location = new System.Drawing.Point(330, 60);
            this.picStyle56.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle56.Name = "picStyle56";
            this.picStyle56.Size = new System.Drawing.Size(52, 52);
            this.picStyle56.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle56.TabIndex = 55;
            this.picStyle56.TabStop = false;
            // 
            // picStyle55
            // 
            this.picStyle55.Location = new System.Drawing.Point(276, 60);
            this.picStyle55.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle55.Name = "picStyle55";
            this.picStyle55.Size = new System.Drawing.Size(52, 52);
            this.picStyle55.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle55.TabIndex = 54;
            this.picStyle55.TabStop = false;
            // 
            // picStyle54
            // 
            this.picStyle54.Location = new System.Drawing.Point(222, 60);
            this.picStyle54.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle54.Name = "picStyle54";
            this.picStyle54.Size = new System.Drawing.Size(52, 52);
            this.picStyle54.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle54.TabIndex = 53;
            this.picStyle54.TabStop = false;
            // 
            // picStyle53
            // 
            this.picStyle53.Location = new System.Drawing.Point(168, 60);
            this.picStyle53.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle53.Name = "picStyle53";
            this.picStyle53.Size = new System.Drawing.Size(52, 52);
            this.picStyle53.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle53.TabIndex = 52;
            this.picStyle53.TabStop = false;
            // 
            // picStyle52
            // 
            this.picStyle52.Location = new System.Drawing.Point(114, 60);
            this.picStyle52.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle52.Name = "picStyle52";
            this.picStyle52.Size = new System.Drawing.Size(52, 52);
            this.picStyle52.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle52.TabIndex = 51;
            this.picStyle52.TabStop = false;
            // 
            // picStyle51
            // 
            this.picStyle51.Location = new System.Drawing.Point(60, 60);
            this.picStyle51.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle51.Name = "picStyle51";
            this.picStyle51.Size = new System.Drawing.Size(52, 52);
            this.picStyle51.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle51.TabIndex = 50;
            this.picStyle51.TabStop = false;
            // 
            // picStyle50
            // 
            this.picStyle50.Location = new System.Drawing.Point(6, 60);
            this.picStyle50.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle50.Name = "picStyle50";
            this.picStyle50.Size = new System.Drawing.Size(52, 52);
            this.picStyle50.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle50.TabIndex = 49;
            this.picStyle50.TabStop = false;
            // 
            // picStyle49
            // 
            this.picStyle49.Location = new System.Drawing.Point(330, 6);
            this.picStyle49.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle49.Name = "picStyle49";
            this.picStyle49.Size = new System.Drawing.Size(52, 52);
            this.picStyle49.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle49.TabIndex = 48;
            this.picStyle49.TabStop = false;
            // 
            // picStyle48
            // 
            this.picStyle48.Location = new System.Drawing.Point(276, 6);
            this.picStyle48.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle48.Name = "picStyle48";
            this.picStyle48.Size = new System.Drawing.Size(52, 52);
            this.picStyle48.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle48.TabIndex = 47;
            this.picStyle48.TabStop = false;
            // 
            // picStyle47
            // 
            this.picStyle47.Location = new System.Drawing.Point(222, 6);
            this.picStyle47.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle47.Name = "picStyle47";
            this.picStyle47.Size = new System.Drawing.Size(52, 52);
            this.picStyle47.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle47.TabIndex = 46;
            this.picStyle47.TabStop = false;
            // 
            // picStyle46
            // 
            this.picStyle46.Location = new System.Drawing.Point(168, 6);
            this.picStyle46.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle46.Name = "picStyle46";
            this.picStyle46.Size = new System.Drawing.Size(52, 52);
            this.picStyle46.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle46.TabIndex = 45;
            this.picStyle46.TabStop = false;
            // 
            // picStyle45
            // 
            this.picStyle45.Location = new System.Drawing.Point(114, 6);
            this.picStyle45.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle45.Name = "picStyle45";
            this.picStyle45.Size = new System.Drawing.Size(52, 52);
            this.picStyle45.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle45.TabIndex = 44;
            this.picStyle45.TabStop = false;
            // 
            // picStyle44
            // 
            this.picStyle44.Location = new System.Drawing.Point(60, 6);
            this.picStyle44.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle44.Name = "picStyle44";
            this.picStyle44.Size = new System.Drawing.Size(52, 52);
            this.picStyle44.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle44.TabIndex = 43;
            this.picStyle44.TabStop = false;
            // 
            // picStyle43
            // 
            this.picStyle43.Location = new System.Drawing.Point(6, 6);
            this.picStyle43.Margin = new System.Windows.Forms.Padding(1);
            this.picStyle43.Name = "picStyle43";
            this.picStyle43.Size = new System.Drawing.Size(52, 52);
            this.picStyle43.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStyle43.TabIndex = 42;
            this.picStyle43.TabStop = false;
            // 
            // lblApplyTo
            // 
            this.lblApplyTo.AutoSize = true;
            this.lblApplyTo.Location = new System.Drawing.Point(3, 6);
            this.lblApplyTo.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblApplyTo.Name = "lblApplyTo";
            this.lblApplyTo.Size = new System.Drawing.Size(48, 13);
            this.lblApplyTo.TabIndex = 3;
            this.lblApplyTo.Text = "Apply to:";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.AutoSize = true;
            this.btnCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(84, 3);
            this.btnCancel.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.AutoSize = true;
            this.btnOK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(3, 3);
            this.btnOK.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // imlStyles
            // 
            this.imlStyles.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlStyles.ImageStream")));
            this.imlStyles.TransparentColor = System.Drawing.Color.Transparent;
            this.imlStyles.Images.SetKeyName(0, "style_48_01.png");
            this.imlStyles.Images.SetKeyName(1, "style_48_02.png");
            this.imlStyles.Images.SetKeyName(2, "style_48_03.png");
            this.imlStyles.Images.SetKeyName(3, "style_48_04.png");
            this.imlStyles.Images.SetKeyName(4, "style_48_05.png");
            this.imlStyles.Images.SetKeyName(5, "style_48_06.png");
            this.imlStyles.Images.SetKeyName(6, "style_48_07.png");
            this.imlStyles.Images.SetKeyName(7, "style_48_08.png");
            this.imlStyles.Images.SetKeyName(8, "style_48_09.png");
            this.imlStyles.Images.SetKeyName(9, "style_48_10.png");
            this.imlStyles.Images.SetKeyName(10, "style_48_11.png");
            this.imlStyles.Images.SetKeyName(11, "style_48_12.png");
            this.imlStyles.Images.SetKeyName(12, "style_48_13.png");
            this.imlStyles.Images.SetKeyName(13, "style_48_14.png");
            this.imlStyles.Images.SetKeyName(14, "style_48_15.png");
            this.imlStyles.Images.SetKeyName(15, "style_48_16.png");
            this.imlStyles.Images.SetKeyName(16, "style_48_17.png");
            this.imlStyles.Images.SetKeyName(17, "style_48_18.png");
            this.imlStyles.Images.SetKeyName(18, "style_48_19.png");
            this.imlStyles.Images.SetKeyName(19, "style_48_20.png");
            this.imlStyles.Images.SetKeyName(20, "style_48_21.png");
            this.imlStyles.Images.SetKeyName(21, "style_48_22.png");
            this.imlStyles.Images.SetKeyName(22, "style_48_23.png");
            this.imlStyles.Images.SetKeyName(23, "style_48_24.png");
            this.imlStyles.Images.SetKeyName(24, "style_48_25.png");
            this.imlStyles.Images.SetKeyName(25, "style_48_26.png");
            this.imlStyles.Images.SetKeyName(26, "style_48_27.png");
            this.imlStyles.Images.SetKeyName(27, "style_48_28.png");
            this.imlStyles.Images.SetKeyName(28, "style_48_29.png");
            this.imlStyles.Images.SetKeyName(29, "style_48_30.png");
            this.imlStyles.Images.SetKeyName(30, "style_48_31.png");
            this.imlStyles.Images.SetKeyName(31, "style_48_32.png");
            this.imlStyles.Images.SetKeyName(32, "style_48_33.png");
            this.imlStyles.Images.SetKeyName(33, "style_48_34.png");
            this.imlStyles.Images.SetKeyName(34, "style_48_35.png");
            this.imlStyles.Images.SetKeyName(35, "style_48_36.png");
            this.imlStyles.Images.SetKeyName(36, "style_48_37.png");
            this.imlStyles.Images.SetKeyName(37, "style_48_38.png");
            this.imlStyles.Images.SetKeyName(38, "style_48_39.png");
            this.imlStyles.Images.SetKeyName(39, "style_48_40.png");
            this.imlStyles.Images.SetKeyName(40, "style_48_41.png");
            this.imlStyles.Images.SetKeyName(41, "style_48_42.png");
            this.imlStyles.Images.SetKeyName(42, "style_48_43.png");
            this.imlStyles.Images.SetKeyName(43, "style_48_44.png");
            this.imlStyles.Images.SetKeyName(44, "style_48_45.png");
            this.imlStyles.Images.SetKeyName(45, "style_48_46.png");
            this.imlStyles.Images.SetKeyName(46, "style_48_47.png");
            this.imlStyles.Images.SetKeyName(47, "style_48_48.png");
            this.imlStyles.Images.SetKeyName(48, "style_48_49.png");
            this.imlStyles.Images.SetKeyName(49, "style_48_50.png");
            this.imlStyles.Images.SetKeyName(50, "style_48_51.png");
            this.imlStyles.Images.SetKeyName(51, "style_48_52.png");
            this.imlStyles.Images.SetKeyName(52, "style_48_53.png");
            this.imlStyles.Images.SetKeyName(53, "style_48_54.png");
            this.imlStyles.Images.SetKeyName(54, "style_48_55.png");
            this.imlStyles.Images.SetKeyName(55, "style_48_56.png");
            this.imlStyles.Images.SetKeyName(56, "style_48_57.png");
            this.imlStyles.Images.SetKeyName(57, "style_48_58.png");
            this.imlStyles.Images.SetKeyName(58, "style_48_59.png");
            this.imlStyles.Images.SetKeyName(59, "style_48_60.png");
            this.imlStyles.Images.SetKeyName(60, "style_48_61.png");
            this.imlStyles.Images.SetKeyName(61, "style_48_62.png");
            this.imlStyles.Images.SetKeyName(62, "style_48_63.png");
            this.imlStyles.Images.SetKeyName(63, "style_48_64.png");
            this.imlStyles.Images.SetKeyName(64, "style_48_65.png");
            this.imlStyles.Images.SetKeyName(65, "style_48_66.png");
            this.imlStyles.Images.SetKeyName(66, "style_48_67.png");
            this.imlStyles.Images.SetKeyName(67, "style_48_68.png");
            this.imlStyles.Images.SetKeyName(68, "style_48_69.png");
            this.imlStyles.Images.SetKeyName(69, "style_48_70.png");
            this.imlStyles.Images.SetKeyName(70, "style_48_71.png");
            this.imlStyles.Images.SetKeyName(71, "style_48_72.png");
            this.imlStyles.Images.SetKeyName(72, "style_48_73.png");
            this.imlStyles.Images.SetKeyName(73, "style_48_74.png");
            this.imlStyles.Images.SetKeyName(74, "style_48_75.png");
            this.imlStyles.Images.SetKeyName(75, "style_48_76.png");
            this.imlStyles.Images.SetKeyName(76, "style_48_77.png");
            this.imlStyles.Images.SetKeyName(77, "style_48_78.png");
            this.imlStyles.Images.SetKeyName(78, "style_48_79.png");
            this.imlStyles.Images.SetKeyName(79, "style_48_80.png");
            this.imlStyles.Images.SetKeyName(80, "style_48_81.png");
            this.imlStyles.Images.SetKeyName(81, "style_48_82.png");
            this.imlStyles.Images.SetKeyName(82, "style_48_83.png");
            this.imlStyles.Images.SetKeyName(83, "style_48_84.png");
            // 
            // cboApplyTo
            // 
            this.cboApplyTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboApplyTo.FormattingEnabled = true;
            this.cboApplyTo.Location = new System.Drawing.Point(57, 3);
            this.cboApplyTo.Name = "cboApplyTo";
            this.cboApplyTo.Size = new System.Drawing.Size(192, 21);
            this.cboApplyTo.TabIndex = 10;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tabControl1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblStyleNote, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 12);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(409, 475);
            this.tableLayoutPanel1.TabIndex = 11;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.lblApplyTo, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboApplyTo, 1, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 389);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(252, 27);
            this.tableLayoutPanel2.TabIndex = 12;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.btnOK, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnCancel, 1, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(244, 443);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(162, 29);
            this.tableLayoutPanel3.TabIndex = 13;
            // 
            // lblStyleNote
            // 
            this.lblStyleNote.AutoSize = true;
            this.lblStyleNote.Location = new System.Drawing.Point(3, 366);
            this.lblStyleNote.Name = "lblStyleNote";
            this.lblStyleNote.Size = new System.Drawing.Size(333, 13);
            this.lblStyleNote.TabIndex = 14;
            this.lblStyleNote.Text = "Styles may vary from those above based on theme and Office version";
            // 
            // frmStyles
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(435, 491);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmStyles";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Symbol Style";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmStyles_HelpButtonClicked);
            this.tabControl1.ResumeLayout(false);
            this.tabThemed.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picStyle42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle1)).EndInit();
            this.tabPlain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picStyle84)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle83)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle82)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle81)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle79)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle78)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle77)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle76)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle75)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle74)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle73)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle72)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle71)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle43)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabThemed;
        private System.Windows.Forms.TabPage tabPlain;
        private System.Windows.Forms.Label lblApplyTo;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.PictureBox picStyle1;
        private System.Windows.Forms.PictureBox picStyle41;
        private System.Windows.Forms.PictureBox picStyle40;
        private System.Windows.Forms.PictureBox picStyle39;
        private System.Windows.Forms.PictureBox picStyle38;
        private System.Windows.Forms.PictureBox picStyle37;
        private System.Windows.Forms.PictureBox picStyle36;
        private System.Windows.Forms.PictureBox picStyle35;
        private System.Windows.Forms.PictureBox picStyle34;
        private System.Windows.Forms.PictureBox picStyle33;
        private System.Windows.Forms.PictureBox picStyle32;
        private System.Windows.Forms.PictureBox picStyle31;
        private System.Windows.Forms.PictureBox picStyle30;
        private System.Windows.Forms.PictureBox picStyle29;
        private System.Windows.Forms.PictureBox picStyle28;
        private System.Windows.Forms.PictureBox picStyle27;
        private System.Windows.Forms.PictureBox picStyle26;
        private System.Windows.Forms.PictureBox picStyle25;
        private System.Windows.Forms.PictureBox picStyle24;
        private System.Windows.Forms.PictureBox picStyle23;
        private System.Windows.Forms.PictureBox picStyle22;
        private System.Windows.Forms.PictureBox picStyle21;
        private System.Windows.Forms.PictureBox picStyle20;
        private System.Windows.Forms.PictureBox picStyle19;
        private System.Windows.Forms.PictureBox picStyle18;
        private System.Windows.Forms.PictureBox picStyle17;
        private System.Windows.Forms.PictureBox picStyle16;
        private System.Windows.Forms.PictureBox picStyle15;
        private System.Windows.Forms.PictureBox picStyle14;
        private System.Windows.Forms.PictureBox picStyle13;
        private System.Windows.Forms.PictureBox picStyle12;
        private System.Windows.Forms.PictureBox picStyle11;
        private System.Windows.Forms.PictureBox picStyle10;
        private System.Windows.Forms.PictureBox picStyle9;
        private System.Windows.Forms.PictureBox picStyle8;
        private System.Windows.Forms.PictureBox picStyle7;
        private System.Windows.Forms.PictureBox picStyle6;
        private System.Windows.Forms.PictureBox picStyle5;
        private System.Windows.Forms.PictureBox picStyle4;
        private System.Windows.Forms.PictureBox picStyle3;
        private System.Windows.Forms.PictureBox picStyle2;
        private System.Windows.Forms.PictureBox picStyle84;
        private System.Windows.Forms.PictureBox picStyle83;
        private System.Windows.Forms.PictureBox picStyle82;
        private System.Windows.Forms.PictureBox picStyle81;
        private System.Windows.Forms.PictureBox picStyle80;
        private System.Windows.Forms.PictureBox picStyle79;
        private System.Windows.Forms.PictureBox picStyle78;
        private System.Windows.Forms.PictureBox picStyle77;
        private System.Windows.Forms.PictureBox picStyle75;
        private System.Windows.Forms.PictureBox picStyle74;
        private System.Windows.Forms.PictureBox picStyle73;
        private System.Windows.Forms.PictureBox picStyle72;
        private System.Windows.Forms.PictureBox picStyle71;
        private System.Windows.Forms.PictureBox picStyle70;
        private System.Windows.Forms.PictureBox picStyle69;
        private System.Windows.Forms.PictureBox picStyle68;
        private System.Windows.Forms.PictureBox picStyle67;
        private System.Windows.Forms.PictureBox picStyle66;
        private System.Windows.Forms.PictureBox picStyle65;
        private System.Windows.Forms.PictureBox picStyle64;
        private System.Windows.Forms.PictureBox picStyle63;
        private System.Windows.Forms.PictureBox picStyle62;
        private System.Windows.Forms.PictureBox picStyle61;
        private System.Windows.Forms.PictureBox picStyle60;
        private System.Windows.Forms.PictureBox picStyle59;
        private System.Windows.Forms.PictureBox picStyle58;
        private System.Windows.Forms.PictureBox picStyle57;
        private System.Windows.Forms.PictureBox picStyle56;
        private System.Windows.Forms.PictureBox picStyle55;
        private System.Windows.Forms.PictureBox picStyle54;
        private System.Windows.Forms.PictureBox picStyle53;
        private System.Windows.Forms.PictureBox picStyle52;
        private System.Windows.Forms.PictureBox picStyle51;
        private System.Windows.Forms.PictureBox picStyle50;
        private System.Windows.Forms.PictureBox picStyle49;
        private System.Windows.Forms.PictureBox picStyle48;
        private System.Windows.Forms.PictureBox picStyle47;
        private System.Windows.Forms.PictureBox picStyle46;
        private System.Windows.Forms.PictureBox picStyle45;
        private System.Windows.Forms.PictureBox picStyle44;
        private System.Windows.Forms.PictureBox picStyle43;
        private System.Windows.Forms.ImageList imlStyles;
        private System.Windows.Forms.PictureBox picStyle42;
        private System.Windows.Forms.PictureBox picStyle76;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.ComboBox cboApplyTo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private FlowBreeze.Controls.StyleImages styleImages1;
        private System.Windows.Forms.Label lblStyleNote;
    }
}
