namespace FlowBreeze.Controls {
	public partial class SymbolPanel	: System.Windows.Forms.UserControl{
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SymbolPanel));
			this.pb88 = new System.Windows.Forms.PictureBox();
			this.pb87 = new System.Windows.Forms.PictureBox();
			this.pb86 = new System.Windows.Forms.PictureBox();
			this.pb85 = new System.Windows.Forms.PictureBox();
			this.pb84 = new System.Windows.Forms.PictureBox();
			this.pb83 = new System.Windows.Forms.PictureBox();
			this.pb82 = new System.Windows.Forms.PictureBox();
			this.pb81 = new System.Windows.Forms.PictureBox();
			this.pb80 = new System.Windows.Forms.PictureBox();
			this.pb79 = new System.Windows.Forms.PictureBox();
			this.pb78 = new System.Windows.Forms.PictureBox();
			this.pb77 = new System.Windows.Forms.PictureBox();
			this.pb76 = new System.Windows.Forms.PictureBox();
			this.pb75 = new System.Windows.Forms.PictureBox();
			this.pb74 = new System.Windows.Forms.PictureBox();
			this.pb73 = new System.Windows.Forms.PictureBox();
			this.pb72 = new System.Windows.Forms.PictureBox();
			this.pb71 = new System.Windows.Forms.PictureBox();
			this.pb70 = new System.Windows.Forms.PictureBox();
			this.pb69 = new System.Windows.Forms.PictureBox();
			this.pb68 = new System.Windows.Forms.PictureBox();
			this.pb67 = new System.Windows.Forms.PictureBox();
			this.pb66 = new System.Windows.Forms.PictureBox();
			this.pb65 = new System.Windows.Forms.PictureBox();
			this.pb64 = new System.Windows.Forms.PictureBox();
			this.pb63 = new System.Windows.Forms.PictureBox();
			this.pb62 = new System.Windows.Forms.PictureBox();
			this.pb61 = new System.Windows.Forms.PictureBox();
			this.lblBlockArrowsTitle = new System.Windows.Forms.Label();
			this.lblCalloutsTitle = new System.Windows.Forms.Label();
			this.lblBasicTitle = new System.Windows.Forms.Label();
			this.lblFlowchartTitle = new System.Windows.Forms.Label();
			this.lblStarsAndBanners = new System.Windows.Forms.Label();
			this.pb60 = new System.Windows.Forms.PictureBox();
			this.pb59 = new System.Windows.Forms.PictureBox();
			this.pb58 = new System.Windows.Forms.PictureBox();
			this.pb57 = new System.Windows.Forms.PictureBox();
			this.pb55 = new System.Windows.Forms.PictureBox();
			this.pb54 = new System.Windows.Forms.PictureBox();
			this.pb56 = new System.Windows.Forms.PictureBox();
			this.pb53 = new System.Windows.Forms.PictureBox();
			this.pb52 = new System.Windows.Forms.PictureBox();
			this.pb51 = new System.Windows.Forms.PictureBox();
			this.pb50 = new System.Windows.Forms.PictureBox();
			this.pb49 = new System.Windows.Forms.PictureBox();
			this.pb48 = new System.Windows.Forms.PictureBox();
			this.pb47 = new System.Windows.Forms.PictureBox();
			this.pb46 = new System.Windows.Forms.PictureBox();
			this.pb45 = new System.Windows.Forms.PictureBox();
			this.pb33 = new System.Windows.Forms.PictureBox();
			this.pb44 = new System.Windows.Forms.PictureBox();
			this.pb34 = new System.Windows.Forms.PictureBox();
			this.pb43 = new System.Windows.Forms.PictureBox();
			this.pb35 = new System.Windows.Forms.PictureBox();
			this.pb42 = new System.Windows.Forms.PictureBox();
			this.pb36 = new System.Windows.Forms.PictureBox();
			this.pb41 = new System.Windows.Forms.PictureBox();
			this.pb37 = new System.Windows.Forms.PictureBox();
			this.pb40 = new System.Windows.Forms.PictureBox();
			this.pb38 = new System.Windows.Forms.PictureBox();
			this.pb39 = new System.Windows.Forms.PictureBox();
			this.pb124 = new System.Windows.Forms.PictureBox();
			this.pb123 = new System.Windows.Forms.PictureBox();
			this.pb122 = new System.Windows.Forms.PictureBox();
			this.pb120 = new System.Windows.Forms.PictureBox();
			this.pb119 = new System.Windows.Forms.PictureBox();
			this.pb113 = new System.Windows.Forms.PictureBox();
			this.pb116 = new System.Windows.Forms.PictureBox();
			this.pb115 = new System.Windows.Forms.PictureBox();
			this.pb114 = new System.Windows.Forms.PictureBox();
			this.pb112 = new System.Windows.Forms.PictureBox();
			this.pb111 = new System.Windows.Forms.PictureBox();
			this.pb109 = new System.Windows.Forms.PictureBox();
			this.pb108 = new System.Windows.Forms.PictureBox();
			this.pb107 = new System.Windows.Forms.PictureBox();
			this.pb106 = new System.Windows.Forms.PictureBox();
			this.pb105 = new System.Windows.Forms.PictureBox();
			this.pb150 = new System.Windows.Forms.PictureBox();
			this.pb149 = new System.Windows.Forms.PictureBox();
			this.pb148 = new System.Windows.Forms.PictureBox();
			this.pb147 = new System.Windows.Forms.PictureBox();
			this.pb104 = new System.Windows.Forms.PictureBox();
			this.pb103 = new System.Windows.Forms.PictureBox();
			this.pb102 = new System.Windows.Forms.PictureBox();
			this.pb101 = new System.Windows.Forms.PictureBox();
			this.pb89 = new System.Windows.Forms.PictureBox();
			this.pb100 = new System.Windows.Forms.PictureBox();
			this.pb90 = new System.Windows.Forms.PictureBox();
			this.pb99 = new System.Windows.Forms.PictureBox();
			this.pb91 = new System.Windows.Forms.PictureBox();
			this.pb98 = new System.Windows.Forms.PictureBox();
			this.pb92 = new System.Windows.Forms.PictureBox();
			this.pb97 = new System.Windows.Forms.PictureBox();
			this.pb93 = new System.Windows.Forms.PictureBox();
			this.pb96 = new System.Windows.Forms.PictureBox();
			this.pb94 = new System.Windows.Forms.PictureBox();
			this.pb95 = new System.Windows.Forms.PictureBox();
			this.pb27 = new System.Windows.Forms.PictureBox();
			this.pb26 = new System.Windows.Forms.PictureBox();
			this.pb25 = new System.Windows.Forms.PictureBox();
			this.pb24 = new System.Windows.Forms.PictureBox();
			this.pb23 = new System.Windows.Forms.PictureBox();
			this.pb22 = new System.Windows.Forms.PictureBox();
			this.pb21 = new System.Windows.Forms.PictureBox();
			this.pb17 = new System.Windows.Forms.PictureBox();
			this.pb16 = new System.Windows.Forms.PictureBox();
			this.pb20 = new System.Windows.Forms.PictureBox();
			this.pb19 = new System.Windows.Forms.PictureBox();
			this.pb18 = new System.Windows.Forms.PictureBox();
			this.pb15 = new System.Windows.Forms.PictureBox();
			this.pb14 = new System.Windows.Forms.PictureBox();
			this.pb13 = new System.Windows.Forms.PictureBox();
			this.pb28 = new System.Windows.Forms.PictureBox();
			this.pb1 = new System.Windows.Forms.PictureBox();
			this.pb11 = new System.Windows.Forms.PictureBox();
			this.pb9 = new System.Windows.Forms.PictureBox();
			this.pb6 = new System.Windows.Forms.PictureBox();
			this.pb7 = new System.Windows.Forms.PictureBox();
			this.pb10 = new System.Windows.Forms.PictureBox();
			this.pb8 = new System.Windows.Forms.PictureBox();
			this.pb12 = new System.Windows.Forms.PictureBox();
			this.pb2 = new System.Windows.Forms.PictureBox();
			this.pb5 = new System.Windows.Forms.PictureBox();
			this.pb3 = new System.Windows.Forms.PictureBox();
			this.pb4 = new System.Windows.Forms.PictureBox();
			this.pb168 = new System.Windows.Forms.PictureBox();
			this.pb167 = new System.Windows.Forms.PictureBox();
			this.pb166 = new System.Windows.Forms.PictureBox();
			this.pb165 = new System.Windows.Forms.PictureBox();
			this.pb164 = new System.Windows.Forms.PictureBox();
			this.pb163 = new System.Windows.Forms.PictureBox();
			this.pb153 = new System.Windows.Forms.PictureBox();
			this.pb152 = new System.Windows.Forms.PictureBox();
			this.pb151 = new System.Windows.Forms.PictureBox();
			this.pb154 = new System.Windows.Forms.PictureBox();
			this.pb157 = new System.Windows.Forms.PictureBox();
			this.pb156 = new System.Windows.Forms.PictureBox();
			this.pb155 = new System.Windows.Forms.PictureBox();
			this.pb179 = new System.Windows.Forms.PictureBox();
			this.pb141 = new System.Windows.Forms.PictureBox();
			this.pb162 = new System.Windows.Forms.PictureBox();
			this.pb29 = new System.Windows.Forms.PictureBox();
			this.pb159 = new System.Windows.Forms.PictureBox();
			this.pb30 = new System.Windows.Forms.PictureBox();
			this.pb158 = new System.Windows.Forms.PictureBox();
			this.pb31 = new System.Windows.Forms.PictureBox();
			this.pb160 = new System.Windows.Forms.PictureBox();
			this.pb32 = new System.Windows.Forms.PictureBox();
			this.pb161 = new System.Windows.Forms.PictureBox();
			this.pb145 = new System.Windows.Forms.PictureBox();
			this.pb142 = new System.Windows.Forms.PictureBox();
			this.pb144 = new System.Windows.Forms.PictureBox();
			this.pb146 = new System.Windows.Forms.PictureBox();
			this.ttSymbols = new System.Windows.Forms.ToolTip(this.components);
			this.pb0 = new System.Windows.Forms.PictureBox();
			this.pb999 = new System.Windows.Forms.PictureBox();
			this.imlIcons = new System.Windows.Forms.ImageList(this.components);
			this.flowLayoutMain = new System.Windows.Forms.FlowLayoutPanel();
			this.pnlFlowchart = new System.Windows.Forms.FlowLayoutPanel();
			this.pnlBlockArrows = new System.Windows.Forms.FlowLayoutPanel();
			this.pnlCallouts = new System.Windows.Forms.FlowLayoutPanel();
			this.pnlStars = new System.Windows.Forms.FlowLayoutPanel();
			this.pnlBasic = new System.Windows.Forms.FlowLayoutPanel();
			((System.ComponentModel.ISupportInitialize)(this.pb88)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb87)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb86)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb85)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb84)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb83)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb82)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb81)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb80)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb79)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb78)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb77)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb76)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb75)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb74)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb73)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb72)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb71)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb70)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb69)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb68)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb67)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb66)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb65)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb64)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb63)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb62)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb61)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb60)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb59)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb58)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb57)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb55)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb54)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb56)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb53)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb52)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb51)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb50)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb49)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb48)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb47)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb46)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb45)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb33)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb44)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb34)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb43)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb35)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb42)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb36)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb41)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb37)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb40)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb38)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb39)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb124)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb123)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb122)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb120)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb119)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb113)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb116)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb115)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb114)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb112)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb111)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb109)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb108)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb107)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb106)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb105)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb150)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb149)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb148)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb147)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb104)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb103)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb102)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb101)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb89)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb100)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb90)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb99)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb91)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb98)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb92)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb97)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb93)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb96)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb94)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb95)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb27)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb26)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb28)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb168)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb167)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb166)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb165)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb164)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb163)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb153)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb152)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb151)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb154)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb157)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb156)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb155)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb179)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb141)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb162)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb29)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb159)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb30)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb158)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb31)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb160)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb32)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb161)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb145)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb142)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb144)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb146)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb999)).BeginInit();
			this.flowLayoutMain.SuspendLayout();
			this.pnlFlowchart.SuspendLayout();
			this.pnlBlockArrows.SuspendLayout();
			this.pnlCallouts.SuspendLayout();
			this.pnlStars.SuspendLayout();
			this.pnlBasic.SuspendLayout();
			this.SuspendLayout();
			// 
			// pb88
			// 
			this.pb88.Image = ((System.Drawing.Image)(resources.GetObject("pb88.Image")));
			this.pb88.Location = new System.Drawing.Point(66, 44);
			this.pb88.Margin = new System.Windows.Forms.Padding(0);
			this.pb88.Name = "pb88";
			this.pb88.Size = new System.Drawing.Size(22, 22);
			this.pb88.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb88.TabIndex = 27;
			this.pb88.TabStop = false;
			this.pb88.Tag = "88";
			this.ttSymbols.SetToolTip(this.pb88, "Display");
			this.pb88.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb88.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb88.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb88.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb87
			// 
			this.pb87.Image = ((System.Drawing.Image)(resources.GetObject("pb87.Image")));
			this.pb87.Location = new System.Drawing.Point(44, 44);
			this.pb87.Margin = new System.Windows.Forms.Padding(0);
			this.pb87.Name = "pb87";
			this.pb87.Size = new System.Drawing.Size(22, 22);
			this.pb87.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb87.TabIndex = 26;
			this.pb87.TabStop = false;
			this.pb87.Tag = "87";
			this.ttSymbols.SetToolTip(this.pb87, "Direct Access Storage");
			this.pb87.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb87.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb87.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb87.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb86
			// 
			this.pb86.Image = ((System.Drawing.Image)(resources.GetObject("pb86.Image")));
			this.pb86.Location = new System.Drawing.Point(22, 44);
			this.pb86.Margin = new System.Windows.Forms.Padding(0);
			this.pb86.Name = "pb86";
			this.pb86.Size = new System.Drawing.Size(22, 22);
			this.pb86.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb86.TabIndex = 25;
			this.pb86.TabStop = false;
			this.pb86.Tag = "86";
			this.ttSymbols.SetToolTip(this.pb86, "Database");
			this.pb86.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb86.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb86.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb86.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb85
			// 
			this.pb85.Image = ((System.Drawing.Image)(resources.GetObject("pb85.Image")));
			this.pb85.Location = new System.Drawing.Point(0, 44);
			this.pb85.Margin = new System.Windows.Forms.Padding(0);
			this.pb85.Name = "pb85";
			this.pb85.Size = new System.Drawing.Size(22, 22);
			this.pb85.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb85.TabIndex = 24;
			this.pb85.TabStop = false;
			this.pb85.Tag = "85";
			this.ttSymbols.SetToolTip(this.pb85, "Sequential Access Storage");
			this.pb85.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb85.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb85.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb85.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb84
			// 
			this.pb84.Image = ((System.Drawing.Image)(resources.GetObject("pb84.Image")));
			this.pb84.Location = new System.Drawing.Point(242, 22);
			this.pb84.Margin = new System.Windows.Forms.Padding(0);
			this.pb84.Name = "pb84";
			this.pb84.Size = new System.Drawing.Size(22, 22);
			this.pb84.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb84.TabIndex = 23;
			this.pb84.TabStop = false;
			this.pb84.Tag = "84";
			this.ttSymbols.SetToolTip(this.pb84, "Delay");
			this.pb84.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb84.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb84.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb84.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb83
			// 
			this.pb83.Image = ((System.Drawing.Image)(resources.GetObject("pb83.Image")));
			this.pb83.Location = new System.Drawing.Point(220, 22);
			this.pb83.Margin = new System.Windows.Forms.Padding(0);
			this.pb83.Name = "pb83";
			this.pb83.Size = new System.Drawing.Size(22, 22);
			this.pb83.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb83.TabIndex = 22;
			this.pb83.TabStop = false;
			this.pb83.Tag = "83";
			this.ttSymbols.SetToolTip(this.pb83, "Stored Data");
			this.pb83.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb83.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb83.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb83.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb82
			// 
			this.pb82.Image = ((System.Drawing.Image)(resources.GetObject("pb82.Image")));
			this.pb82.Location = new System.Drawing.Point(198, 22);
			this.pb82.Margin = new System.Windows.Forms.Padding(0);
			this.pb82.Name = "pb82";
			this.pb82.Size = new System.Drawing.Size(22, 22);
			this.pb82.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb82.TabIndex = 21;
			this.pb82.TabStop = false;
			this.pb82.Tag = "82";
			this.ttSymbols.SetToolTip(this.pb82, "Merge / Storage");
			this.pb82.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb82.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb82.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb82.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb81
			// 
			this.pb81.Image = ((System.Drawing.Image)(resources.GetObject("pb81.Image")));
			this.pb81.Location = new System.Drawing.Point(176, 22);
			this.pb81.Margin = new System.Windows.Forms.Padding(0);
			this.pb81.Name = "pb81";
			this.pb81.Size = new System.Drawing.Size(22, 22);
			this.pb81.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb81.TabIndex = 20;
			this.pb81.TabStop = false;
			this.pb81.Tag = "81";
			this.ttSymbols.SetToolTip(this.pb81, "Extract");
			this.pb81.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb81.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb81.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb81.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb80
			// 
			this.pb80.Image = ((System.Drawing.Image)(resources.GetObject("pb80.Image")));
			this.pb80.Location = new System.Drawing.Point(154, 22);
			this.pb80.Margin = new System.Windows.Forms.Padding(0);
			this.pb80.Name = "pb80";
			this.pb80.Size = new System.Drawing.Size(22, 22);
			this.pb80.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb80.TabIndex = 19;
			this.pb80.TabStop = false;
			this.pb80.Tag = "80";
			this.ttSymbols.SetToolTip(this.pb80, "Sort");
			this.pb80.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb80.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb80.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb80.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb79
			// 
			this.pb79.Image = ((System.Drawing.Image)(resources.GetObject("pb79.Image")));
			this.pb79.Location = new System.Drawing.Point(132, 22);
			this.pb79.Margin = new System.Windows.Forms.Padding(0);
			this.pb79.Name = "pb79";
			this.pb79.Size = new System.Drawing.Size(22, 22);
			this.pb79.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb79.TabIndex = 18;
			this.pb79.TabStop = false;
			this.pb79.Tag = "79";
			this.ttSymbols.SetToolTip(this.pb79, "Collate");
			this.pb79.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb79.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb79.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb79.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb78
			// 
			this.pb78.Image = ((System.Drawing.Image)(resources.GetObject("pb78.Image")));
			this.pb78.Location = new System.Drawing.Point(110, 22);
			this.pb78.Margin = new System.Windows.Forms.Padding(0);
			this.pb78.Name = "pb78";
			this.pb78.Size = new System.Drawing.Size(22, 22);
			this.pb78.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb78.TabIndex = 17;
			this.pb78.TabStop = false;
			this.pb78.Tag = "78";
			this.ttSymbols.SetToolTip(this.pb78, "Or");
			this.pb78.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb78.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb78.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb78.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb77
			// 
			this.pb77.Image = ((System.Drawing.Image)(resources.GetObject("pb77.Image")));
			this.pb77.Location = new System.Drawing.Point(88, 22);
			this.pb77.Margin = new System.Windows.Forms.Padding(0);
			this.pb77.Name = "pb77";
			this.pb77.Size = new System.Drawing.Size(22, 22);
			this.pb77.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb77.TabIndex = 16;
			this.pb77.TabStop = false;
			this.pb77.Tag = "77";
			this.ttSymbols.SetToolTip(this.pb77, "Summing Junction");
			this.pb77.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb77.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb77.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb77.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb76
			// 
			this.pb76.Image = ((System.Drawing.Image)(resources.GetObject("pb76.Image")));
			this.pb76.Location = new System.Drawing.Point(66, 22);
			this.pb76.Margin = new System.Windows.Forms.Padding(0);
			this.pb76.Name = "pb76";
			this.pb76.Size = new System.Drawing.Size(22, 22);
			this.pb76.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb76.TabIndex = 15;
			this.pb76.TabStop = false;
			this.pb76.Tag = "76";
			this.ttSymbols.SetToolTip(this.pb76, "Punched Tape");
			this.pb76.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb76.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb76.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb76.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb75
			// 
			this.pb75.Image = ((System.Drawing.Image)(resources.GetObject("pb75.Image")));
			this.pb75.Location = new System.Drawing.Point(44, 22);
			this.pb75.Margin = new System.Windows.Forms.Padding(0);
			this.pb75.Name = "pb75";
			this.pb75.Size = new System.Drawing.Size(22, 22);
			this.pb75.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb75.TabIndex = 14;
			this.pb75.TabStop = false;
			this.pb75.Tag = "75";
			this.ttSymbols.SetToolTip(this.pb75, "Card");
			this.pb75.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb75.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb75.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb75.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb74
			// 
			this.pb74.Image = ((System.Drawing.Image)(resources.GetObject("pb74.Image")));
			this.pb74.Location = new System.Drawing.Point(22, 22);
			this.pb74.Margin = new System.Windows.Forms.Padding(0);
			this.pb74.Name = "pb74";
			this.pb74.Size = new System.Drawing.Size(22, 22);
			this.pb74.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb74.TabIndex = 13;
			this.pb74.TabStop = false;
			this.pb74.Tag = "74";
			this.ttSymbols.SetToolTip(this.pb74, "Off-Page Connector Node");
			this.pb74.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb74.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb74.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb74.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb73
			// 
			this.pb73.Image = ((System.Drawing.Image)(resources.GetObject("pb73.Image")));
			this.pb73.Location = new System.Drawing.Point(0, 22);
			this.pb73.Margin = new System.Windows.Forms.Padding(0);
			this.pb73.Name = "pb73";
			this.pb73.Size = new System.Drawing.Size(22, 22);
			this.pb73.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb73.TabIndex = 12;
			this.pb73.TabStop = false;
			this.pb73.Tag = "73";
			this.ttSymbols.SetToolTip(this.pb73, "Connector Node");
			this.pb73.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb73.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb73.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb73.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb72
			// 
			this.pb72.Image = ((System.Drawing.Image)(resources.GetObject("pb72.Image")));
			this.pb72.Location = new System.Drawing.Point(242, 0);
			this.pb72.Margin = new System.Windows.Forms.Padding(0);
			this.pb72.Name = "pb72";
			this.pb72.Size = new System.Drawing.Size(22, 22);
			this.pb72.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb72.TabIndex = 11;
			this.pb72.TabStop = false;
			this.pb72.Tag = "72";
			this.ttSymbols.SetToolTip(this.pb72, "Manual Operation");
			this.pb72.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb72.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb72.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb72.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb71
			// 
			this.pb71.Image = ((System.Drawing.Image)(resources.GetObject("pb71.Image")));
			this.pb71.Location = new System.Drawing.Point(220, 0);
			this.pb71.Margin = new System.Windows.Forms.Padding(0);
			this.pb71.Name = "pb71";
			this.pb71.Size = new System.Drawing.Size(22, 22);
			this.pb71.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb71.TabIndex = 10;
			this.pb71.TabStop = false;
			this.pb71.Tag = "71";
			this.ttSymbols.SetToolTip(this.pb71, "Manual Input");
			this.pb71.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb71.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb71.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb71.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb70
			// 
			this.pb70.Image = ((System.Drawing.Image)(resources.GetObject("pb70.Image")));
			this.pb70.Location = new System.Drawing.Point(198, 0);
			this.pb70.Margin = new System.Windows.Forms.Padding(0);
			this.pb70.Name = "pb70";
			this.pb70.Size = new System.Drawing.Size(22, 22);
			this.pb70.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb70.TabIndex = 9;
			this.pb70.TabStop = false;
			this.pb70.Tag = "70";
			this.ttSymbols.SetToolTip(this.pb70, "Preparation");
			this.pb70.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb70.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb70.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb70.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb69
			// 
			this.pb69.Image = ((System.Drawing.Image)(resources.GetObject("pb69.Image")));
			this.pb69.Location = new System.Drawing.Point(176, 0);
			this.pb69.Margin = new System.Windows.Forms.Padding(0);
			this.pb69.Name = "pb69";
			this.pb69.Size = new System.Drawing.Size(22, 22);
			this.pb69.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb69.TabIndex = 8;
			this.pb69.TabStop = false;
			this.pb69.Tag = "69";
			this.ttSymbols.SetToolTip(this.pb69, "Terminator");
			this.pb69.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb69.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb69.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb69.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb68
			// 
			this.pb68.Image = ((System.Drawing.Image)(resources.GetObject("pb68.Image")));
			this.pb68.Location = new System.Drawing.Point(154, 0);
			this.pb68.Margin = new System.Windows.Forms.Padding(0);
			this.pb68.Name = "pb68";
			this.pb68.Size = new System.Drawing.Size(22, 22);
			this.pb68.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb68.TabIndex = 7;
			this.pb68.TabStop = false;
			this.pb68.Tag = "68";
			this.ttSymbols.SetToolTip(this.pb68, "Multi-document");
			this.pb68.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb68.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb68.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb68.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb67
			// 
			this.pb67.Image = ((System.Drawing.Image)(resources.GetObject("pb67.Image")));
			this.pb67.Location = new System.Drawing.Point(132, 0);
			this.pb67.Margin = new System.Windows.Forms.Padding(0);
			this.pb67.Name = "pb67";
			this.pb67.Size = new System.Drawing.Size(22, 22);
			this.pb67.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb67.TabIndex = 6;
			this.pb67.TabStop = false;
			this.pb67.Tag = "67";
			this.ttSymbols.SetToolTip(this.pb67, "Document");
			this.pb67.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb67.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb67.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb67.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb66
			// 
			this.pb66.Image = ((System.Drawing.Image)(resources.GetObject("pb66.Image")));
			this.pb66.Location = new System.Drawing.Point(110, 0);
			this.pb66.Margin = new System.Windows.Forms.Padding(0);
			this.pb66.Name = "pb66";
			this.pb66.Size = new System.Drawing.Size(22, 22);
			this.pb66.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb66.TabIndex = 5;
			this.pb66.TabStop = false;
			this.pb66.Tag = "66";
			this.ttSymbols.SetToolTip(this.pb66, "Internal Storage");
			this.pb66.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb66.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb66.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb66.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb65
			// 
			this.pb65.Image = ((System.Drawing.Image)(resources.GetObject("pb65.Image")));
			this.pb65.Location = new System.Drawing.Point(88, 0);
			this.pb65.Margin = new System.Windows.Forms.Padding(0);
			this.pb65.Name = "pb65";
			this.pb65.Size = new System.Drawing.Size(22, 22);
			this.pb65.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb65.TabIndex = 4;
			this.pb65.TabStop = false;
			this.pb65.Tag = "65";
			this.ttSymbols.SetToolTip(this.pb65, "Predefined Process");
			this.pb65.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb65.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb65.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb65.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb64
			// 
			this.pb64.Image = ((System.Drawing.Image)(resources.GetObject("pb64.Image")));
			this.pb64.Location = new System.Drawing.Point(66, 0);
			this.pb64.Margin = new System.Windows.Forms.Padding(0);
			this.pb64.Name = "pb64";
			this.pb64.Size = new System.Drawing.Size(22, 22);
			this.pb64.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb64.TabIndex = 3;
			this.pb64.TabStop = false;
			this.pb64.Tag = "64";
			this.ttSymbols.SetToolTip(this.pb64, "Data");
			this.pb64.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb64.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb64.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb64.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb63
			// 
			this.pb63.Image = ((System.Drawing.Image)(resources.GetObject("pb63.Image")));
			this.pb63.Location = new System.Drawing.Point(44, 0);
			this.pb63.Margin = new System.Windows.Forms.Padding(0);
			this.pb63.Name = "pb63";
			this.pb63.Size = new System.Drawing.Size(22, 22);
			this.pb63.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb63.TabIndex = 2;
			this.pb63.TabStop = false;
			this.pb63.Tag = "63";
			this.ttSymbols.SetToolTip(this.pb63, "Decision");
			this.pb63.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb63.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb63.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb63.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb62
			// 
			this.pb62.Image = ((System.Drawing.Image)(resources.GetObject("pb62.Image")));
			this.pb62.Location = new System.Drawing.Point(22, 0);
			this.pb62.Margin = new System.Windows.Forms.Padding(0);
			this.pb62.Name = "pb62";
			this.pb62.Size = new System.Drawing.Size(22, 22);
			this.pb62.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb62.TabIndex = 1;
			this.pb62.TabStop = false;
			this.pb62.Tag = "62";
			this.ttSymbols.SetToolTip(this.pb62, "Alternate Process");
			this.pb62.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb62.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb62.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb62.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb61
			// 
			this.pb61.Image = ((System.Drawing.Image)(resources.GetObject("pb61.Image")));
			this.pb61.Location = new System.Drawing.Point(0, 0);
			this.pb61.Margin = new System.Windows.Forms.Padding(0);
			this.pb61.Name = "pb61";
			this.pb61.Size = new System.Drawing.Size(22, 22);
			this.pb61.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb61.TabIndex = 0;
			this.pb61.TabStop = false;
			this.pb61.Tag = "61";
			this.ttSymbols.SetToolTip(this.pb61, "Process");
			this.pb61.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb61.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb61.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb61.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// lblBlockArrowsTitle
			// 
			this.lblBlockArrowsTitle.AutoSize = true;
			this.flowLayoutMain.SetFlowBreak(this.lblBlockArrowsTitle, true);
			this.lblBlockArrowsTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBlockArrowsTitle.Location = new System.Drawing.Point(0, 90);
			this.lblBlockArrowsTitle.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
			this.lblBlockArrowsTitle.Name = "lblBlockArrowsTitle";
			this.lblBlockArrowsTitle.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
			this.lblBlockArrowsTitle.Size = new System.Drawing.Size(83, 16);
			this.lblBlockArrowsTitle.TabIndex = 0;
			this.lblBlockArrowsTitle.Text = "Block Arrows";
			// 
			// lblCalloutsTitle
			// 
			this.lblCalloutsTitle.AutoSize = true;
			this.flowLayoutMain.SetFlowBreak(this.lblCalloutsTitle, true);
			this.lblCalloutsTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCalloutsTitle.Location = new System.Drawing.Point(0, 180);
			this.lblCalloutsTitle.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
			this.lblCalloutsTitle.Name = "lblCalloutsTitle";
			this.lblCalloutsTitle.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
			this.lblCalloutsTitle.Size = new System.Drawing.Size(55, 16);
			this.lblCalloutsTitle.TabIndex = 0;
			this.lblCalloutsTitle.Text = "Callouts";
			// 
			// lblBasicTitle
			// 
			this.lblBasicTitle.AutoSize = true;
			this.flowLayoutMain.SetFlowBreak(this.lblBasicTitle, true);
			this.lblBasicTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBasicTitle.Location = new System.Drawing.Point(0, 316);
			this.lblBasicTitle.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
			this.lblBasicTitle.Name = "lblBasicTitle";
			this.lblBasicTitle.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
			this.lblBasicTitle.Size = new System.Drawing.Size(83, 16);
			this.lblBasicTitle.TabIndex = 0;
			this.lblBasicTitle.Text = "Basic Shapes";
			// 
			// lblFlowchartTitle
			// 
			this.lblFlowchartTitle.AutoSize = true;
			this.flowLayoutMain.SetFlowBreak(this.lblFlowchartTitle, true);
			this.lblFlowchartTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFlowchartTitle.Location = new System.Drawing.Point(0, 0);
			this.lblFlowchartTitle.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
			this.lblFlowchartTitle.Name = "lblFlowchartTitle";
			this.lblFlowchartTitle.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
			this.lblFlowchartTitle.Size = new System.Drawing.Size(116, 16);
			this.lblFlowchartTitle.TabIndex = 0;
			this.lblFlowchartTitle.Text = "Flowchart Symbols";
			// 
			// lblStarsAndBanners
			// 
			this.lblStarsAndBanners.AutoSize = true;
			this.flowLayoutMain.SetFlowBreak(this.lblStarsAndBanners, true);
			this.lblStarsAndBanners.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStarsAndBanners.Location = new System.Drawing.Point(0, 248);
			this.lblStarsAndBanners.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
			this.lblStarsAndBanners.Name = "lblStarsAndBanners";
			this.lblStarsAndBanners.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
			this.lblStarsAndBanners.Size = new System.Drawing.Size(113, 16);
			this.lblStarsAndBanners.TabIndex = 0;
			this.lblStarsAndBanners.Text = "Stars and Banners";
			// 
			// pb60
			// 
			this.pb60.Image = ((System.Drawing.Image)(resources.GetObject("pb60.Image")));
			this.pb60.Location = new System.Drawing.Point(66, 44);
			this.pb60.Margin = new System.Windows.Forms.Padding(0);
			this.pb60.Name = "pb60";
			this.pb60.Size = new System.Drawing.Size(22, 22);
			this.pb60.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb60.TabIndex = 55;
			this.pb60.TabStop = false;
			this.pb60.Tag = "60";
			this.ttSymbols.SetToolTip(this.pb60, "Circular Arrow");
			this.pb60.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb60.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb60.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb60.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb59
			// 
			this.pb59.Image = ((System.Drawing.Image)(resources.GetObject("pb59.Image")));
			this.pb59.Location = new System.Drawing.Point(44, 44);
			this.pb59.Margin = new System.Windows.Forms.Padding(0);
			this.pb59.Name = "pb59";
			this.pb59.Size = new System.Drawing.Size(22, 22);
			this.pb59.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb59.TabIndex = 54;
			this.pb59.TabStop = false;
			this.pb59.Tag = "59";
			this.ttSymbols.SetToolTip(this.pb59, "Quad Arrow Callout");
			this.pb59.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb59.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb59.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb59.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb58
			// 
			this.pb58.Image = ((System.Drawing.Image)(resources.GetObject("pb58.Image")));
			this.pb58.Location = new System.Drawing.Point(22, 44);
			this.pb58.Margin = new System.Windows.Forms.Padding(0);
			this.pb58.Name = "pb58";
			this.pb58.Size = new System.Drawing.Size(22, 22);
			this.pb58.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb58.TabIndex = 53;
			this.pb58.TabStop = false;
			this.pb58.Tag = "58";
			this.ttSymbols.SetToolTip(this.pb58, "Up-Down Arrow Callout");
			this.pb58.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb58.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb58.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb58.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb57
			// 
			this.pb57.Image = ((System.Drawing.Image)(resources.GetObject("pb57.Image")));
			this.pb57.Location = new System.Drawing.Point(0, 44);
			this.pb57.Margin = new System.Windows.Forms.Padding(0);
			this.pb57.Name = "pb57";
			this.pb57.Size = new System.Drawing.Size(22, 22);
			this.pb57.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb57.TabIndex = 52;
			this.pb57.TabStop = false;
			this.pb57.Tag = "57";
			this.ttSymbols.SetToolTip(this.pb57, "Left-Right Arrow Callout");
			this.pb57.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb57.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb57.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb57.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb55
			// 
			this.pb55.Image = ((System.Drawing.Image)(resources.GetObject("pb55.Image")));
			this.pb55.Location = new System.Drawing.Point(242, 22);
			this.pb55.Margin = new System.Windows.Forms.Padding(0);
			this.pb55.Name = "pb55";
			this.pb55.Size = new System.Drawing.Size(22, 22);
			this.pb55.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb55.TabIndex = 51;
			this.pb55.TabStop = false;
			this.pb55.Tag = "55";
			this.ttSymbols.SetToolTip(this.pb55, "Up Arrow Callout");
			this.pb55.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb55.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb55.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb55.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb54
			// 
			this.pb54.Image = ((System.Drawing.Image)(resources.GetObject("pb54.Image")));
			this.pb54.Location = new System.Drawing.Point(220, 22);
			this.pb54.Margin = new System.Windows.Forms.Padding(0);
			this.pb54.Name = "pb54";
			this.pb54.Size = new System.Drawing.Size(22, 22);
			this.pb54.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb54.TabIndex = 50;
			this.pb54.TabStop = false;
			this.pb54.Tag = "54";
			this.ttSymbols.SetToolTip(this.pb54, "Left Arrow Callout");
			this.pb54.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb54.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb54.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb54.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb56
			// 
			this.pb56.Image = ((System.Drawing.Image)(resources.GetObject("pb56.Image")));
			this.pb56.Location = new System.Drawing.Point(198, 22);
			this.pb56.Margin = new System.Windows.Forms.Padding(0);
			this.pb56.Name = "pb56";
			this.pb56.Size = new System.Drawing.Size(22, 22);
			this.pb56.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb56.TabIndex = 49;
			this.pb56.TabStop = false;
			this.pb56.Tag = "56";
			this.ttSymbols.SetToolTip(this.pb56, "Down Arrow Callout");
			this.pb56.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb56.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb56.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb56.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb53
			// 
			this.pb53.Image = ((System.Drawing.Image)(resources.GetObject("pb53.Image")));
			this.pb53.Location = new System.Drawing.Point(176, 22);
			this.pb53.Margin = new System.Windows.Forms.Padding(0);
			this.pb53.Name = "pb53";
			this.pb53.Size = new System.Drawing.Size(22, 22);
			this.pb53.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb53.TabIndex = 48;
			this.pb53.TabStop = false;
			this.pb53.Tag = "53";
			this.ttSymbols.SetToolTip(this.pb53, "Right Arrow Callout");
			this.pb53.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb53.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb53.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb53.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb52
			// 
			this.pb52.Image = ((System.Drawing.Image)(resources.GetObject("pb52.Image")));
			this.pb52.Location = new System.Drawing.Point(154, 22);
			this.pb52.Margin = new System.Windows.Forms.Padding(0);
			this.pb52.Name = "pb52";
			this.pb52.Size = new System.Drawing.Size(22, 22);
			this.pb52.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb52.TabIndex = 47;
			this.pb52.TabStop = false;
			this.pb52.Tag = "52";
			this.ttSymbols.SetToolTip(this.pb52, "Chevron");
			this.pb52.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb52.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb52.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb52.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb51
			// 
			this.pb51.Image = ((System.Drawing.Image)(resources.GetObject("pb51.Image")));
			this.pb51.Location = new System.Drawing.Point(132, 22);
			this.pb51.Margin = new System.Windows.Forms.Padding(0);
			this.pb51.Name = "pb51";
			this.pb51.Size = new System.Drawing.Size(22, 22);
			this.pb51.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb51.TabIndex = 46;
			this.pb51.TabStop = false;
			this.pb51.Tag = "51";
			this.ttSymbols.SetToolTip(this.pb51, "Pentagon Arrow");
			this.pb51.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb51.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb51.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb51.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb50
			// 
			this.pb50.Image = ((System.Drawing.Image)(resources.GetObject("pb50.Image")));
			this.pb50.Location = new System.Drawing.Point(110, 22);
			this.pb50.Margin = new System.Windows.Forms.Padding(0);
			this.pb50.Name = "pb50";
			this.pb50.Size = new System.Drawing.Size(22, 22);
			this.pb50.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb50.TabIndex = 45;
			this.pb50.TabStop = false;
			this.pb50.Tag = "50";
			this.ttSymbols.SetToolTip(this.pb50, "Notched Right Arrow");
			this.pb50.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb50.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb50.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb50.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb49
			// 
			this.pb49.Image = ((System.Drawing.Image)(resources.GetObject("pb49.Image")));
			this.pb49.Location = new System.Drawing.Point(88, 22);
			this.pb49.Margin = new System.Windows.Forms.Padding(0);
			this.pb49.Name = "pb49";
			this.pb49.Size = new System.Drawing.Size(22, 22);
			this.pb49.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb49.TabIndex = 44;
			this.pb49.TabStop = false;
			this.pb49.Tag = "49";
			this.ttSymbols.SetToolTip(this.pb49, "Striped Right Arrow");
			this.pb49.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb49.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb49.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb49.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb48
			// 
			this.pb48.Image = ((System.Drawing.Image)(resources.GetObject("pb48.Image")));
			this.pb48.Location = new System.Drawing.Point(66, 22);
			this.pb48.Margin = new System.Windows.Forms.Padding(0);
			this.pb48.Name = "pb48";
			this.pb48.Size = new System.Drawing.Size(22, 22);
			this.pb48.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb48.TabIndex = 43;
			this.pb48.TabStop = false;
			this.pb48.Tag = "48";
			this.ttSymbols.SetToolTip(this.pb48, "Curved Down Arrow");
			this.pb48.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb48.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb48.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb48.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb47
			// 
			this.pb47.Image = ((System.Drawing.Image)(resources.GetObject("pb47.Image")));
			this.pb47.Location = new System.Drawing.Point(44, 22);
			this.pb47.Margin = new System.Windows.Forms.Padding(0);
			this.pb47.Name = "pb47";
			this.pb47.Size = new System.Drawing.Size(22, 22);
			this.pb47.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb47.TabIndex = 42;
			this.pb47.TabStop = false;
			this.pb47.Tag = "47";
			this.ttSymbols.SetToolTip(this.pb47, "Curved Up Arrow");
			this.pb47.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb47.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb47.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb47.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb46
			// 
			this.pb46.Image = ((System.Drawing.Image)(resources.GetObject("pb46.Image")));
			this.pb46.Location = new System.Drawing.Point(22, 22);
			this.pb46.Margin = new System.Windows.Forms.Padding(0);
			this.pb46.Name = "pb46";
			this.pb46.Size = new System.Drawing.Size(22, 22);
			this.pb46.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb46.TabIndex = 41;
			this.pb46.TabStop = false;
			this.pb46.Tag = "46";
			this.ttSymbols.SetToolTip(this.pb46, "Curved Left Arrow");
			this.pb46.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb46.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb46.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb46.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb45
			// 
			this.pb45.Image = ((System.Drawing.Image)(resources.GetObject("pb45.Image")));
			this.pb45.Location = new System.Drawing.Point(0, 22);
			this.pb45.Margin = new System.Windows.Forms.Padding(0);
			this.pb45.Name = "pb45";
			this.pb45.Size = new System.Drawing.Size(22, 22);
			this.pb45.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb45.TabIndex = 40;
			this.pb45.TabStop = false;
			this.pb45.Tag = "45";
			this.ttSymbols.SetToolTip(this.pb45, "Curved Right Arrow");
			this.pb45.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb45.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb45.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb45.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb33
			// 
			this.pb33.Image = ((System.Drawing.Image)(resources.GetObject("pb33.Image")));
			this.pb33.Location = new System.Drawing.Point(0, 0);
			this.pb33.Margin = new System.Windows.Forms.Padding(0);
			this.pb33.Name = "pb33";
			this.pb33.Size = new System.Drawing.Size(22, 22);
			this.pb33.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb33.TabIndex = 28;
			this.pb33.TabStop = false;
			this.pb33.Tag = "33";
			this.ttSymbols.SetToolTip(this.pb33, "Right Arrow / Transport");
			this.pb33.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb33.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb33.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb33.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb44
			// 
			this.pb44.Image = ((System.Drawing.Image)(resources.GetObject("pb44.Image")));
			this.pb44.Location = new System.Drawing.Point(242, 0);
			this.pb44.Margin = new System.Windows.Forms.Padding(0);
			this.pb44.Name = "pb44";
			this.pb44.Size = new System.Drawing.Size(22, 22);
			this.pb44.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb44.TabIndex = 39;
			this.pb44.TabStop = false;
			this.pb44.Tag = "44";
			this.ttSymbols.SetToolTip(this.pb44, "Bent Up Arrow");
			this.pb44.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb44.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb44.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb44.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb34
			// 
			this.pb34.Image = ((System.Drawing.Image)(resources.GetObject("pb34.Image")));
			this.pb34.Location = new System.Drawing.Point(22, 0);
			this.pb34.Margin = new System.Windows.Forms.Padding(0);
			this.pb34.Name = "pb34";
			this.pb34.Size = new System.Drawing.Size(22, 22);
			this.pb34.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb34.TabIndex = 29;
			this.pb34.TabStop = false;
			this.pb34.Tag = "34";
			this.ttSymbols.SetToolTip(this.pb34, "Left Arrow");
			this.pb34.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb34.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb34.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb34.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb43
			// 
			this.pb43.Image = ((System.Drawing.Image)(resources.GetObject("pb43.Image")));
			this.pb43.Location = new System.Drawing.Point(220, 0);
			this.pb43.Margin = new System.Windows.Forms.Padding(0);
			this.pb43.Name = "pb43";
			this.pb43.Size = new System.Drawing.Size(22, 22);
			this.pb43.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb43.TabIndex = 38;
			this.pb43.TabStop = false;
			this.pb43.Tag = "43";
			this.ttSymbols.SetToolTip(this.pb43, "Left-Up Arrow");
			this.pb43.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb43.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb43.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb43.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb35
			// 
			this.pb35.Image = ((System.Drawing.Image)(resources.GetObject("pb35.Image")));
			this.pb35.Location = new System.Drawing.Point(44, 0);
			this.pb35.Margin = new System.Windows.Forms.Padding(0);
			this.pb35.Name = "pb35";
			this.pb35.Size = new System.Drawing.Size(22, 22);
			this.pb35.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb35.TabIndex = 30;
			this.pb35.TabStop = false;
			this.pb35.Tag = "35";
			this.ttSymbols.SetToolTip(this.pb35, "Up Arrow");
			this.pb35.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb35.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb35.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb35.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb42
			// 
			this.pb42.Image = ((System.Drawing.Image)(resources.GetObject("pb42.Image")));
			this.pb42.Location = new System.Drawing.Point(198, 0);
			this.pb42.Margin = new System.Windows.Forms.Padding(0);
			this.pb42.Name = "pb42";
			this.pb42.Size = new System.Drawing.Size(22, 22);
			this.pb42.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb42.TabIndex = 37;
			this.pb42.TabStop = false;
			this.pb42.Tag = "42";
			this.ttSymbols.SetToolTip(this.pb42, "U-Turn Arrow");
			this.pb42.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb42.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb42.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb42.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb36
			// 
			this.pb36.Image = ((System.Drawing.Image)(resources.GetObject("pb36.Image")));
			this.pb36.Location = new System.Drawing.Point(66, 0);
			this.pb36.Margin = new System.Windows.Forms.Padding(0);
			this.pb36.Name = "pb36";
			this.pb36.Size = new System.Drawing.Size(22, 22);
			this.pb36.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb36.TabIndex = 31;
			this.pb36.TabStop = false;
			this.pb36.Tag = "36";
			this.ttSymbols.SetToolTip(this.pb36, "Down Arrow");
			this.pb36.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb36.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb36.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb36.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb41
			// 
			this.pb41.Image = ((System.Drawing.Image)(resources.GetObject("pb41.Image")));
			this.pb41.Location = new System.Drawing.Point(176, 0);
			this.pb41.Margin = new System.Windows.Forms.Padding(0);
			this.pb41.Name = "pb41";
			this.pb41.Size = new System.Drawing.Size(22, 22);
			this.pb41.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb41.TabIndex = 36;
			this.pb41.TabStop = false;
			this.pb41.Tag = "41";
			this.ttSymbols.SetToolTip(this.pb41, "Bent Arrow");
			this.pb41.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb41.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb41.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb41.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb37
			// 
			this.pb37.Image = ((System.Drawing.Image)(resources.GetObject("pb37.Image")));
			this.pb37.Location = new System.Drawing.Point(88, 0);
			this.pb37.Margin = new System.Windows.Forms.Padding(0);
			this.pb37.Name = "pb37";
			this.pb37.Size = new System.Drawing.Size(22, 22);
			this.pb37.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb37.TabIndex = 32;
			this.pb37.TabStop = false;
			this.pb37.Tag = "37";
			this.ttSymbols.SetToolTip(this.pb37, "Left-Right Arrow");
			this.pb37.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb37.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb37.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb37.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb40
			// 
			this.pb40.Image = ((System.Drawing.Image)(resources.GetObject("pb40.Image")));
			this.pb40.Location = new System.Drawing.Point(154, 0);
			this.pb40.Margin = new System.Windows.Forms.Padding(0);
			this.pb40.Name = "pb40";
			this.pb40.Size = new System.Drawing.Size(22, 22);
			this.pb40.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb40.TabIndex = 35;
			this.pb40.TabStop = false;
			this.pb40.Tag = "40";
			this.ttSymbols.SetToolTip(this.pb40, "Left-Right-Up Arrow");
			this.pb40.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb40.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb40.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb40.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb38
			// 
			this.pb38.Image = ((System.Drawing.Image)(resources.GetObject("pb38.Image")));
			this.pb38.Location = new System.Drawing.Point(110, 0);
			this.pb38.Margin = new System.Windows.Forms.Padding(0);
			this.pb38.Name = "pb38";
			this.pb38.Size = new System.Drawing.Size(22, 22);
			this.pb38.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb38.TabIndex = 33;
			this.pb38.TabStop = false;
			this.pb38.Tag = "38";
			this.ttSymbols.SetToolTip(this.pb38, "Up-Down Arrow");
			this.pb38.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb38.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb38.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb38.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb39
			// 
			this.pb39.Image = ((System.Drawing.Image)(resources.GetObject("pb39.Image")));
			this.pb39.Location = new System.Drawing.Point(132, 0);
			this.pb39.Margin = new System.Windows.Forms.Padding(0);
			this.pb39.Name = "pb39";
			this.pb39.Size = new System.Drawing.Size(22, 22);
			this.pb39.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb39.TabIndex = 34;
			this.pb39.TabStop = false;
			this.pb39.Tag = "39";
			this.ttSymbols.SetToolTip(this.pb39, "Quad Arrow");
			this.pb39.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb39.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb39.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb39.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb124
			// 
			this.pb124.Image = ((System.Drawing.Image)(resources.GetObject("pb124.Image")));
			this.pb124.Location = new System.Drawing.Point(66, 22);
			this.pb124.Margin = new System.Windows.Forms.Padding(0);
			this.pb124.Name = "pb124";
			this.pb124.Size = new System.Drawing.Size(22, 22);
			this.pb124.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb124.TabIndex = 71;
			this.pb124.TabStop = false;
			this.pb124.Tag = "124";
			this.ttSymbols.SetToolTip(this.pb124, "Callout 4 Border and Accent");
			this.pb124.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb124.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb124.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb124.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb123
			// 
			this.pb123.Image = ((System.Drawing.Image)(resources.GetObject("pb123.Image")));
			this.pb123.Location = new System.Drawing.Point(44, 22);
			this.pb123.Margin = new System.Windows.Forms.Padding(0);
			this.pb123.Name = "pb123";
			this.pb123.Size = new System.Drawing.Size(22, 22);
			this.pb123.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb123.TabIndex = 70;
			this.pb123.TabStop = false;
			this.pb123.Tag = "123";
			this.ttSymbols.SetToolTip(this.pb123, "Callout 3 Border and Accent");
			this.pb123.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb123.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb123.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb123.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb122
			// 
			this.pb122.Image = ((System.Drawing.Image)(resources.GetObject("pb122.Image")));
			this.pb122.Location = new System.Drawing.Point(22, 22);
			this.pb122.Margin = new System.Windows.Forms.Padding(0);
			this.pb122.Name = "pb122";
			this.pb122.Size = new System.Drawing.Size(22, 22);
			this.pb122.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb122.TabIndex = 69;
			this.pb122.TabStop = false;
			this.pb122.Tag = "122";
			this.ttSymbols.SetToolTip(this.pb122, "Callout 2 Border and Accent");
			this.pb122.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb122.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb122.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb122.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb120
			// 
			this.pb120.Image = ((System.Drawing.Image)(resources.GetObject("pb120.Image")));
			this.pb120.Location = new System.Drawing.Point(0, 22);
			this.pb120.Margin = new System.Windows.Forms.Padding(0);
			this.pb120.Name = "pb120";
			this.pb120.Size = new System.Drawing.Size(22, 22);
			this.pb120.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb120.TabIndex = 68;
			this.pb120.TabStop = false;
			this.pb120.Tag = "120";
			this.ttSymbols.SetToolTip(this.pb120, "Callout 4 No Border");
			this.pb120.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb120.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb120.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb120.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb119
			// 
			this.pb119.Image = ((System.Drawing.Image)(resources.GetObject("pb119.Image")));
			this.pb119.Location = new System.Drawing.Point(242, 0);
			this.pb119.Margin = new System.Windows.Forms.Padding(0);
			this.pb119.Name = "pb119";
			this.pb119.Size = new System.Drawing.Size(22, 22);
			this.pb119.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb119.TabIndex = 67;
			this.pb119.TabStop = false;
			this.pb119.Tag = "119";
			this.ttSymbols.SetToolTip(this.pb119, "Callout 3 No Border");
			this.pb119.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb119.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb119.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb119.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb113
			// 
			this.pb113.Image = ((System.Drawing.Image)(resources.GetObject("pb113.Image")));
			this.pb113.Location = new System.Drawing.Point(220, 0);
			this.pb113.Margin = new System.Windows.Forms.Padding(0);
			this.pb113.Name = "pb113";
			this.pb113.Size = new System.Drawing.Size(22, 22);
			this.pb113.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb113.TabIndex = 66;
			this.pb113.TabStop = false;
			this.pb113.Tag = "113";
			this.ttSymbols.SetToolTip(this.pb113, "Callout 1 Accent");
			this.pb113.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb113.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb113.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb113.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb116
			// 
			this.pb116.Image = ((System.Drawing.Image)(resources.GetObject("pb116.Image")));
			this.pb116.Location = new System.Drawing.Point(198, 0);
			this.pb116.Margin = new System.Windows.Forms.Padding(0);
			this.pb116.Name = "pb116";
			this.pb116.Size = new System.Drawing.Size(22, 22);
			this.pb116.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb116.TabIndex = 65;
			this.pb116.TabStop = false;
			this.pb116.Tag = "116";
			this.ttSymbols.SetToolTip(this.pb116, "Callout 4 Accent");
			this.pb116.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb116.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb116.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb116.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb115
			// 
			this.pb115.Image = ((System.Drawing.Image)(resources.GetObject("pb115.Image")));
			this.pb115.Location = new System.Drawing.Point(176, 0);
			this.pb115.Margin = new System.Windows.Forms.Padding(0);
			this.pb115.Name = "pb115";
			this.pb115.Size = new System.Drawing.Size(22, 22);
			this.pb115.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb115.TabIndex = 64;
			this.pb115.TabStop = false;
			this.pb115.Tag = "115";
			this.ttSymbols.SetToolTip(this.pb115, "Callout 3 Accent");
			this.pb115.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb115.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb115.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb115.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb114
			// 
			this.pb114.Image = ((System.Drawing.Image)(resources.GetObject("pb114.Image")));
			this.pb114.Location = new System.Drawing.Point(154, 0);
			this.pb114.Margin = new System.Windows.Forms.Padding(0);
			this.pb114.Name = "pb114";
			this.pb114.Size = new System.Drawing.Size(22, 22);
			this.pb114.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb114.TabIndex = 63;
			this.pb114.TabStop = false;
			this.pb114.Tag = "114";
			this.ttSymbols.SetToolTip(this.pb114, "Callout 2 Accent");
			this.pb114.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb114.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb114.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb114.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb112
			// 
			this.pb112.Image = ((System.Drawing.Image)(resources.GetObject("pb112.Image")));
			this.pb112.Location = new System.Drawing.Point(132, 0);
			this.pb112.Margin = new System.Windows.Forms.Padding(0);
			this.pb112.Name = "pb112";
			this.pb112.Size = new System.Drawing.Size(22, 22);
			this.pb112.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb112.TabIndex = 62;
			this.pb112.TabStop = false;
			this.pb112.Tag = "112";
			this.ttSymbols.SetToolTip(this.pb112, "Callout 4");
			this.pb112.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb112.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb112.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb112.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb111
			// 
			this.pb111.Image = ((System.Drawing.Image)(resources.GetObject("pb111.Image")));
			this.pb111.Location = new System.Drawing.Point(110, 0);
			this.pb111.Margin = new System.Windows.Forms.Padding(0);
			this.pb111.Name = "pb111";
			this.pb111.Size = new System.Drawing.Size(22, 22);
			this.pb111.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb111.TabIndex = 61;
			this.pb111.TabStop = false;
			this.pb111.Tag = "111";
			this.ttSymbols.SetToolTip(this.pb111, "Callout 3");
			this.pb111.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb111.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb111.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb111.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb109
			// 
			this.pb109.Image = ((System.Drawing.Image)(resources.GetObject("pb109.Image")));
			this.pb109.Location = new System.Drawing.Point(88, 0);
			this.pb109.Margin = new System.Windows.Forms.Padding(0);
			this.pb109.Name = "pb109";
			this.pb109.Size = new System.Drawing.Size(22, 22);
			this.pb109.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb109.TabIndex = 60;
			this.pb109.TabStop = false;
			this.pb109.Tag = "109";
			this.ttSymbols.SetToolTip(this.pb109, "Callout 1");
			this.pb109.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb109.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb109.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb109.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb108
			// 
			this.pb108.Image = ((System.Drawing.Image)(resources.GetObject("pb108.Image")));
			this.pb108.Location = new System.Drawing.Point(66, 0);
			this.pb108.Margin = new System.Windows.Forms.Padding(0);
			this.pb108.Name = "pb108";
			this.pb108.Size = new System.Drawing.Size(22, 22);
			this.pb108.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb108.TabIndex = 59;
			this.pb108.TabStop = false;
			this.pb108.Tag = "108";
			this.ttSymbols.SetToolTip(this.pb108, "Cloud Callout");
			this.pb108.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb108.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb108.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb108.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb107
			// 
			this.pb107.Image = ((System.Drawing.Image)(resources.GetObject("pb107.Image")));
			this.pb107.Location = new System.Drawing.Point(44, 0);
			this.pb107.Margin = new System.Windows.Forms.Padding(0);
			this.pb107.Name = "pb107";
			this.pb107.Size = new System.Drawing.Size(22, 22);
			this.pb107.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb107.TabIndex = 58;
			this.pb107.TabStop = false;
			this.pb107.Tag = "107";
			this.ttSymbols.SetToolTip(this.pb107, "Oval Callout");
			this.pb107.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb107.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb107.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb107.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb106
			// 
			this.pb106.Image = ((System.Drawing.Image)(resources.GetObject("pb106.Image")));
			this.pb106.Location = new System.Drawing.Point(22, 0);
			this.pb106.Margin = new System.Windows.Forms.Padding(0);
			this.pb106.Name = "pb106";
			this.pb106.Size = new System.Drawing.Size(22, 22);
			this.pb106.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb106.TabIndex = 57;
			this.pb106.TabStop = false;
			this.pb106.Tag = "106";
			this.ttSymbols.SetToolTip(this.pb106, "Rounded Rectangular Callout");
			this.pb106.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb106.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb106.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb106.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb105
			// 
			this.pb105.Image = ((System.Drawing.Image)(resources.GetObject("pb105.Image")));
			this.pb105.Location = new System.Drawing.Point(0, 0);
			this.pb105.Margin = new System.Windows.Forms.Padding(0);
			this.pb105.Name = "pb105";
			this.pb105.Size = new System.Drawing.Size(22, 22);
			this.pb105.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb105.TabIndex = 56;
			this.pb105.TabStop = false;
			this.pb105.Tag = "105";
			this.ttSymbols.SetToolTip(this.pb105, "Rectangular Callout");
			this.pb105.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb105.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb105.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb105.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb150
			// 
			this.pb150.Image = ((System.Drawing.Image)(resources.GetObject("pb150.Image")));
			this.pb150.Location = new System.Drawing.Point(242, 0);
			this.pb150.Margin = new System.Windows.Forms.Padding(0);
			this.pb150.Name = "pb150";
			this.pb150.Size = new System.Drawing.Size(22, 22);
			this.pb150.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb150.TabIndex = 91;
			this.pb150.TabStop = false;
			this.pb150.Tag = "150";
			this.ttSymbols.SetToolTip(this.pb150, "12-Point Star");
			this.pb150.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb150.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb150.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb150.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb149
			// 
			this.pb149.Image = ((System.Drawing.Image)(resources.GetObject("pb149.Image")));
			this.pb149.Location = new System.Drawing.Point(220, 0);
			this.pb149.Margin = new System.Windows.Forms.Padding(0);
			this.pb149.Name = "pb149";
			this.pb149.Size = new System.Drawing.Size(22, 22);
			this.pb149.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb149.TabIndex = 90;
			this.pb149.TabStop = false;
			this.pb149.Tag = "149";
			this.ttSymbols.SetToolTip(this.pb149, "10-Point Star");
			this.pb149.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb149.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb149.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb149.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb148
			// 
			this.pb148.Image = ((System.Drawing.Image)(resources.GetObject("pb148.Image")));
			this.pb148.Location = new System.Drawing.Point(198, 0);
			this.pb148.Margin = new System.Windows.Forms.Padding(0);
			this.pb148.Name = "pb148";
			this.pb148.Size = new System.Drawing.Size(22, 22);
			this.pb148.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb148.TabIndex = 89;
			this.pb148.TabStop = false;
			this.pb148.Tag = "148";
			this.ttSymbols.SetToolTip(this.pb148, "7-Point Star");
			this.pb148.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb148.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb148.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb148.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb147
			// 
			this.pb147.Image = ((System.Drawing.Image)(resources.GetObject("pb147.Image")));
			this.pb147.Location = new System.Drawing.Point(176, 0);
			this.pb147.Margin = new System.Windows.Forms.Padding(0);
			this.pb147.Name = "pb147";
			this.pb147.Size = new System.Drawing.Size(22, 22);
			this.pb147.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb147.TabIndex = 88;
			this.pb147.TabStop = false;
			this.pb147.Tag = "147";
			this.ttSymbols.SetToolTip(this.pb147, "6-Point Star");
			this.pb147.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb147.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb147.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb147.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb104
			// 
			this.pb104.Image = ((System.Drawing.Image)(resources.GetObject("pb104.Image")));
			this.pb104.Location = new System.Drawing.Point(154, 22);
			this.pb104.Margin = new System.Windows.Forms.Padding(0);
			this.pb104.Name = "pb104";
			this.pb104.Size = new System.Drawing.Size(22, 22);
			this.pb104.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb104.TabIndex = 87;
			this.pb104.TabStop = false;
			this.pb104.Tag = "104";
			this.ttSymbols.SetToolTip(this.pb104, "Double Wave");
			this.pb104.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb104.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb104.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb104.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb103
			// 
			this.pb103.Image = ((System.Drawing.Image)(resources.GetObject("pb103.Image")));
			this.pb103.Location = new System.Drawing.Point(132, 22);
			this.pb103.Margin = new System.Windows.Forms.Padding(0);
			this.pb103.Name = "pb103";
			this.pb103.Size = new System.Drawing.Size(22, 22);
			this.pb103.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb103.TabIndex = 86;
			this.pb103.TabStop = false;
			this.pb103.Tag = "103";
			this.ttSymbols.SetToolTip(this.pb103, "Wave");
			this.pb103.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb103.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb103.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb103.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb102
			// 
			this.pb102.Image = ((System.Drawing.Image)(resources.GetObject("pb102.Image")));
			this.pb102.Location = new System.Drawing.Point(110, 22);
			this.pb102.Margin = new System.Windows.Forms.Padding(0);
			this.pb102.Name = "pb102";
			this.pb102.Size = new System.Drawing.Size(22, 22);
			this.pb102.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb102.TabIndex = 85;
			this.pb102.TabStop = false;
			this.pb102.Tag = "102";
			this.ttSymbols.SetToolTip(this.pb102, "Horizontal Scroll");
			this.pb102.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb102.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb102.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb102.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb101
			// 
			this.pb101.Image = ((System.Drawing.Image)(resources.GetObject("pb101.Image")));
			this.pb101.Location = new System.Drawing.Point(88, 22);
			this.pb101.Margin = new System.Windows.Forms.Padding(0);
			this.pb101.Name = "pb101";
			this.pb101.Size = new System.Drawing.Size(22, 22);
			this.pb101.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb101.TabIndex = 84;
			this.pb101.TabStop = false;
			this.pb101.Tag = "101";
			this.ttSymbols.SetToolTip(this.pb101, "Vertical Scroll");
			this.pb101.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb101.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb101.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb101.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb89
			// 
			this.pb89.Image = ((System.Drawing.Image)(resources.GetObject("pb89.Image")));
			this.pb89.Location = new System.Drawing.Point(0, 0);
			this.pb89.Margin = new System.Windows.Forms.Padding(0);
			this.pb89.Name = "pb89";
			this.pb89.Size = new System.Drawing.Size(22, 22);
			this.pb89.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb89.TabIndex = 72;
			this.pb89.TabStop = false;
			this.pb89.Tag = "89";
			this.ttSymbols.SetToolTip(this.pb89, "Explosion 1");
			this.pb89.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb89.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb89.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb89.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb100
			// 
			this.pb100.Image = ((System.Drawing.Image)(resources.GetObject("pb100.Image")));
			this.pb100.Location = new System.Drawing.Point(66, 22);
			this.pb100.Margin = new System.Windows.Forms.Padding(0);
			this.pb100.Name = "pb100";
			this.pb100.Size = new System.Drawing.Size(22, 22);
			this.pb100.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb100.TabIndex = 83;
			this.pb100.TabStop = false;
			this.pb100.Tag = "100";
			this.ttSymbols.SetToolTip(this.pb100, "Curved Down Ribbon");
			this.pb100.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb100.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb100.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb100.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb90
			// 
			this.pb90.Image = ((System.Drawing.Image)(resources.GetObject("pb90.Image")));
			this.pb90.Location = new System.Drawing.Point(22, 0);
			this.pb90.Margin = new System.Windows.Forms.Padding(0);
			this.pb90.Name = "pb90";
			this.pb90.Size = new System.Drawing.Size(22, 22);
			this.pb90.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb90.TabIndex = 73;
			this.pb90.TabStop = false;
			this.pb90.Tag = "90";
			this.ttSymbols.SetToolTip(this.pb90, "Explosion 2");
			this.pb90.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb90.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb90.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb90.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb99
			// 
			this.pb99.Image = ((System.Drawing.Image)(resources.GetObject("pb99.Image")));
			this.pb99.Location = new System.Drawing.Point(44, 22);
			this.pb99.Margin = new System.Windows.Forms.Padding(0);
			this.pb99.Name = "pb99";
			this.pb99.Size = new System.Drawing.Size(22, 22);
			this.pb99.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb99.TabIndex = 82;
			this.pb99.TabStop = false;
			this.pb99.Tag = "99";
			this.ttSymbols.SetToolTip(this.pb99, "Curved Up Ribbon");
			this.pb99.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb99.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb99.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb99.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb91
			// 
			this.pb91.Image = ((System.Drawing.Image)(resources.GetObject("pb91.Image")));
			this.pb91.Location = new System.Drawing.Point(44, 0);
			this.pb91.Margin = new System.Windows.Forms.Padding(0);
			this.pb91.Name = "pb91";
			this.pb91.Size = new System.Drawing.Size(22, 22);
			this.pb91.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb91.TabIndex = 74;
			this.pb91.TabStop = false;
			this.pb91.Tag = "91";
			this.ttSymbols.SetToolTip(this.pb91, "4-Point Star");
			this.pb91.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb91.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb91.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb91.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb98
			// 
			this.pb98.Image = ((System.Drawing.Image)(resources.GetObject("pb98.Image")));
			this.pb98.Location = new System.Drawing.Point(22, 22);
			this.pb98.Margin = new System.Windows.Forms.Padding(0);
			this.pb98.Name = "pb98";
			this.pb98.Size = new System.Drawing.Size(22, 22);
			this.pb98.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb98.TabIndex = 81;
			this.pb98.TabStop = false;
			this.pb98.Tag = "98";
			this.ttSymbols.SetToolTip(this.pb98, "Down Ribbon");
			this.pb98.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb98.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb98.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb98.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb92
			// 
			this.pb92.Image = ((System.Drawing.Image)(resources.GetObject("pb92.Image")));
			this.pb92.Location = new System.Drawing.Point(66, 0);
			this.pb92.Margin = new System.Windows.Forms.Padding(0);
			this.pb92.Name = "pb92";
			this.pb92.Size = new System.Drawing.Size(22, 22);
			this.pb92.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb92.TabIndex = 75;
			this.pb92.TabStop = false;
			this.pb92.Tag = "92";
			this.ttSymbols.SetToolTip(this.pb92, "5-Point Star");
			this.pb92.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb92.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb92.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb92.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb97
			// 
			this.pb97.Image = ((System.Drawing.Image)(resources.GetObject("pb97.Image")));
			this.pb97.Location = new System.Drawing.Point(0, 22);
			this.pb97.Margin = new System.Windows.Forms.Padding(0);
			this.pb97.Name = "pb97";
			this.pb97.Size = new System.Drawing.Size(22, 22);
			this.pb97.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb97.TabIndex = 80;
			this.pb97.TabStop = false;
			this.pb97.Tag = "97";
			this.ttSymbols.SetToolTip(this.pb97, "Up Ribbon");
			this.pb97.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb97.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb97.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb97.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb93
			// 
			this.pb93.Image = ((System.Drawing.Image)(resources.GetObject("pb93.Image")));
			this.pb93.Location = new System.Drawing.Point(88, 0);
			this.pb93.Margin = new System.Windows.Forms.Padding(0);
			this.pb93.Name = "pb93";
			this.pb93.Size = new System.Drawing.Size(22, 22);
			this.pb93.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb93.TabIndex = 76;
			this.pb93.TabStop = false;
			this.pb93.Tag = "93";
			this.ttSymbols.SetToolTip(this.pb93, "8-Point Star");
			this.pb93.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb93.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb93.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb93.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb96
			// 
			this.pb96.Image = ((System.Drawing.Image)(resources.GetObject("pb96.Image")));
			this.pb96.Location = new System.Drawing.Point(154, 0);
			this.pb96.Margin = new System.Windows.Forms.Padding(0);
			this.pb96.Name = "pb96";
			this.pb96.Size = new System.Drawing.Size(22, 22);
			this.pb96.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb96.TabIndex = 79;
			this.pb96.TabStop = false;
			this.pb96.Tag = "96";
			this.ttSymbols.SetToolTip(this.pb96, "32-Point Star");
			this.pb96.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb96.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb96.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb96.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb94
			// 
			this.pb94.Image = ((System.Drawing.Image)(resources.GetObject("pb94.Image")));
			this.pb94.Location = new System.Drawing.Point(110, 0);
			this.pb94.Margin = new System.Windows.Forms.Padding(0);
			this.pb94.Name = "pb94";
			this.pb94.Size = new System.Drawing.Size(22, 22);
			this.pb94.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb94.TabIndex = 77;
			this.pb94.TabStop = false;
			this.pb94.Tag = "94";
			this.ttSymbols.SetToolTip(this.pb94, "16-Point Star");
			this.pb94.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb94.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb94.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb94.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb95
			// 
			this.pb95.Image = ((System.Drawing.Image)(resources.GetObject("pb95.Image")));
			this.pb95.Location = new System.Drawing.Point(132, 0);
			this.pb95.Margin = new System.Windows.Forms.Padding(0);
			this.pb95.Name = "pb95";
			this.pb95.Size = new System.Drawing.Size(22, 22);
			this.pb95.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb95.TabIndex = 78;
			this.pb95.TabStop = false;
			this.pb95.Tag = "95";
			this.ttSymbols.SetToolTip(this.pb95, "24-Point Star");
			this.pb95.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb95.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb95.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb95.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb27
			// 
			this.pb27.Image = ((System.Drawing.Image)(resources.GetObject("pb27.Image")));
			this.pb27.Location = new System.Drawing.Point(66, 44);
			this.pb27.Margin = new System.Windows.Forms.Padding(0);
			this.pb27.Name = "pb27";
			this.pb27.Size = new System.Drawing.Size(22, 22);
			this.pb27.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb27.TabIndex = 119;
			this.pb27.TabStop = false;
			this.pb27.Tag = "27";
			this.ttSymbols.SetToolTip(this.pb27, "Double Brace");
			this.pb27.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb27.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb27.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb27.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb26
			// 
			this.pb26.Image = ((System.Drawing.Image)(resources.GetObject("pb26.Image")));
			this.pb26.Location = new System.Drawing.Point(44, 44);
			this.pb26.Margin = new System.Windows.Forms.Padding(0);
			this.pb26.Name = "pb26";
			this.pb26.Size = new System.Drawing.Size(22, 22);
			this.pb26.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb26.TabIndex = 118;
			this.pb26.TabStop = false;
			this.pb26.Tag = "26";
			this.ttSymbols.SetToolTip(this.pb26, "Double Bracket");
			this.pb26.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb26.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb26.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb26.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb25
			// 
			this.pb25.Image = ((System.Drawing.Image)(resources.GetObject("pb25.Image")));
			this.pb25.Location = new System.Drawing.Point(22, 44);
			this.pb25.Margin = new System.Windows.Forms.Padding(0);
			this.pb25.Name = "pb25";
			this.pb25.Size = new System.Drawing.Size(22, 22);
			this.pb25.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb25.TabIndex = 117;
			this.pb25.TabStop = false;
			this.pb25.Tag = "25";
			this.ttSymbols.SetToolTip(this.pb25, "Arc");
			this.pb25.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb25.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb25.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb25.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb24
			// 
			this.pb24.Image = ((System.Drawing.Image)(resources.GetObject("pb24.Image")));
			this.pb24.Location = new System.Drawing.Point(0, 44);
			this.pb24.Margin = new System.Windows.Forms.Padding(0);
			this.pb24.Name = "pb24";
			this.pb24.Size = new System.Drawing.Size(22, 22);
			this.pb24.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb24.TabIndex = 116;
			this.pb24.TabStop = false;
			this.pb24.Tag = "24";
			this.ttSymbols.SetToolTip(this.pb24, "Moon");
			this.pb24.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb24.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb24.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb24.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb23
			// 
			this.pb23.Image = ((System.Drawing.Image)(resources.GetObject("pb23.Image")));
			this.pb23.Location = new System.Drawing.Point(242, 22);
			this.pb23.Margin = new System.Windows.Forms.Padding(0);
			this.pb23.Name = "pb23";
			this.pb23.Size = new System.Drawing.Size(22, 22);
			this.pb23.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb23.TabIndex = 115;
			this.pb23.TabStop = false;
			this.pb23.Tag = "23";
			this.ttSymbols.SetToolTip(this.pb23, "Sun");
			this.pb23.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb23.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb23.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb23.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb22
			// 
			this.pb22.Image = ((System.Drawing.Image)(resources.GetObject("pb22.Image")));
			this.pb22.Location = new System.Drawing.Point(220, 22);
			this.pb22.Margin = new System.Windows.Forms.Padding(0);
			this.pb22.Name = "pb22";
			this.pb22.Size = new System.Drawing.Size(22, 22);
			this.pb22.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb22.TabIndex = 114;
			this.pb22.TabStop = false;
			this.pb22.Tag = "22";
			this.ttSymbols.SetToolTip(this.pb22, "Lightning Bolt");
			this.pb22.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb22.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb22.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb22.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb21
			// 
			this.pb21.Image = ((System.Drawing.Image)(resources.GetObject("pb21.Image")));
			this.pb21.Location = new System.Drawing.Point(198, 22);
			this.pb21.Margin = new System.Windows.Forms.Padding(0);
			this.pb21.Name = "pb21";
			this.pb21.Size = new System.Drawing.Size(22, 22);
			this.pb21.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb21.TabIndex = 113;
			this.pb21.TabStop = false;
			this.pb21.Tag = "21";
			this.ttSymbols.SetToolTip(this.pb21, "Heart");
			this.pb21.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb21.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb21.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb21.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb17
			// 
			this.pb17.Image = ((System.Drawing.Image)(resources.GetObject("pb17.Image")));
			this.pb17.Location = new System.Drawing.Point(176, 22);
			this.pb17.Margin = new System.Windows.Forms.Padding(0);
			this.pb17.Name = "pb17";
			this.pb17.Size = new System.Drawing.Size(22, 22);
			this.pb17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb17.TabIndex = 112;
			this.pb17.TabStop = false;
			this.pb17.Tag = "17";
			this.ttSymbols.SetToolTip(this.pb17, "Smiley Face");
			this.pb17.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb17.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb17.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb17.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb16
			// 
			this.pb16.Image = ((System.Drawing.Image)(resources.GetObject("pb16.Image")));
			this.pb16.Location = new System.Drawing.Point(154, 22);
			this.pb16.Margin = new System.Windows.Forms.Padding(0);
			this.pb16.Name = "pb16";
			this.pb16.Size = new System.Drawing.Size(22, 22);
			this.pb16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb16.TabIndex = 111;
			this.pb16.TabStop = false;
			this.pb16.Tag = "16";
			this.ttSymbols.SetToolTip(this.pb16, "Folded Corner");
			this.pb16.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb16.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb16.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb16.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb20
			// 
			this.pb20.Image = ((System.Drawing.Image)(resources.GetObject("pb20.Image")));
			this.pb20.Location = new System.Drawing.Point(132, 22);
			this.pb20.Margin = new System.Windows.Forms.Padding(0);
			this.pb20.Name = "pb20";
			this.pb20.Size = new System.Drawing.Size(22, 22);
			this.pb20.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb20.TabIndex = 110;
			this.pb20.TabStop = false;
			this.pb20.Tag = "20";
			this.ttSymbols.SetToolTip(this.pb20, "Block Arc");
			this.pb20.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb20.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb20.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb20.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb19
			// 
			this.pb19.Image = ((System.Drawing.Image)(resources.GetObject("pb19.Image")));
			this.pb19.Location = new System.Drawing.Point(110, 22);
			this.pb19.Margin = new System.Windows.Forms.Padding(0);
			this.pb19.Name = "pb19";
			this.pb19.Size = new System.Drawing.Size(22, 22);
			this.pb19.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb19.TabIndex = 109;
			this.pb19.TabStop = false;
			this.pb19.Tag = "19";
			this.ttSymbols.SetToolTip(this.pb19, "No Symbol");
			this.pb19.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb19.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb19.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb19.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb18
			// 
			this.pb18.Image = ((System.Drawing.Image)(resources.GetObject("pb18.Image")));
			this.pb18.Location = new System.Drawing.Point(88, 22);
			this.pb18.Margin = new System.Windows.Forms.Padding(0);
			this.pb18.Name = "pb18";
			this.pb18.Size = new System.Drawing.Size(22, 22);
			this.pb18.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb18.TabIndex = 108;
			this.pb18.TabStop = false;
			this.pb18.Tag = "18";
			this.ttSymbols.SetToolTip(this.pb18, "Donut");
			this.pb18.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb18.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb18.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb18.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb15
			// 
			this.pb15.Image = ((System.Drawing.Image)(resources.GetObject("pb15.Image")));
			this.pb15.Location = new System.Drawing.Point(66, 22);
			this.pb15.Margin = new System.Windows.Forms.Padding(0);
			this.pb15.Name = "pb15";
			this.pb15.Size = new System.Drawing.Size(22, 22);
			this.pb15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb15.TabIndex = 107;
			this.pb15.TabStop = false;
			this.pb15.Tag = "15";
			this.ttSymbols.SetToolTip(this.pb15, "Bevel");
			this.pb15.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb15.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb15.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb15.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb14
			// 
			this.pb14.Image = ((System.Drawing.Image)(resources.GetObject("pb14.Image")));
			this.pb14.Location = new System.Drawing.Point(44, 22);
			this.pb14.Margin = new System.Windows.Forms.Padding(0);
			this.pb14.Name = "pb14";
			this.pb14.Size = new System.Drawing.Size(22, 22);
			this.pb14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb14.TabIndex = 106;
			this.pb14.TabStop = false;
			this.pb14.Tag = "14";
			this.ttSymbols.SetToolTip(this.pb14, "Cube");
			this.pb14.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb14.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb14.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb14.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb13
			// 
			this.pb13.Image = ((System.Drawing.Image)(resources.GetObject("pb13.Image")));
			this.pb13.Location = new System.Drawing.Point(22, 22);
			this.pb13.Margin = new System.Windows.Forms.Padding(0);
			this.pb13.Name = "pb13";
			this.pb13.Size = new System.Drawing.Size(22, 22);
			this.pb13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb13.TabIndex = 105;
			this.pb13.TabStop = false;
			this.pb13.Tag = "13";
			this.ttSymbols.SetToolTip(this.pb13, "Can");
			this.pb13.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb13.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb13.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb13.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb28
			// 
			this.pb28.Image = ((System.Drawing.Image)(resources.GetObject("pb28.Image")));
			this.pb28.Location = new System.Drawing.Point(0, 22);
			this.pb28.Margin = new System.Windows.Forms.Padding(0);
			this.pb28.Name = "pb28";
			this.pb28.Size = new System.Drawing.Size(22, 22);
			this.pb28.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb28.TabIndex = 104;
			this.pb28.TabStop = false;
			this.pb28.Tag = "28";
			this.ttSymbols.SetToolTip(this.pb28, "Plaque");
			this.pb28.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb28.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb28.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb28.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb1
			// 
			this.pb1.Image = ((System.Drawing.Image)(resources.GetObject("pb1.Image")));
			this.pb1.Location = new System.Drawing.Point(0, 0);
			this.pb1.Margin = new System.Windows.Forms.Padding(0);
			this.pb1.Name = "pb1";
			this.pb1.Size = new System.Drawing.Size(22, 22);
			this.pb1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb1.TabIndex = 92;
			this.pb1.TabStop = false;
			this.pb1.Tag = "1";
			this.ttSymbols.SetToolTip(this.pb1, "Rectangle");
			this.pb1.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb1.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb1.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb1.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb11
			// 
			this.pb11.Image = ((System.Drawing.Image)(resources.GetObject("pb11.Image")));
			this.pb11.Location = new System.Drawing.Point(242, 0);
			this.pb11.Margin = new System.Windows.Forms.Padding(0);
			this.pb11.Name = "pb11";
			this.pb11.Size = new System.Drawing.Size(22, 22);
			this.pb11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb11.TabIndex = 103;
			this.pb11.TabStop = false;
			this.pb11.Tag = "11";
			this.ttSymbols.SetToolTip(this.pb11, "Cross");
			this.pb11.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb11.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb11.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb11.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb9
			// 
			this.pb9.Image = ((System.Drawing.Image)(resources.GetObject("pb9.Image")));
			this.pb9.Location = new System.Drawing.Point(22, 0);
			this.pb9.Margin = new System.Windows.Forms.Padding(0);
			this.pb9.Name = "pb9";
			this.pb9.Size = new System.Drawing.Size(22, 22);
			this.pb9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb9.TabIndex = 93;
			this.pb9.TabStop = false;
			this.pb9.Tag = "9";
			this.ttSymbols.SetToolTip(this.pb9, "Oval");
			this.pb9.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb9.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb9.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb9.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb6
			// 
			this.pb6.Image = ((System.Drawing.Image)(resources.GetObject("pb6.Image")));
			this.pb6.Location = new System.Drawing.Point(220, 0);
			this.pb6.Margin = new System.Windows.Forms.Padding(0);
			this.pb6.Name = "pb6";
			this.pb6.Size = new System.Drawing.Size(22, 22);
			this.pb6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb6.TabIndex = 102;
			this.pb6.TabStop = false;
			this.pb6.Tag = "6";
			this.ttSymbols.SetToolTip(this.pb6, "Octagon");
			this.pb6.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb6.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb6.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb6.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb7
			// 
			this.pb7.Image = ((System.Drawing.Image)(resources.GetObject("pb7.Image")));
			this.pb7.Location = new System.Drawing.Point(44, 0);
			this.pb7.Margin = new System.Windows.Forms.Padding(0);
			this.pb7.Name = "pb7";
			this.pb7.Size = new System.Drawing.Size(22, 22);
			this.pb7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb7.TabIndex = 94;
			this.pb7.TabStop = false;
			this.pb7.Tag = "7";
			this.ttSymbols.SetToolTip(this.pb7, "Isosceles Triangle");
			this.pb7.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb7.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb7.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb7.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb10
			// 
			this.pb10.Image = ((System.Drawing.Image)(resources.GetObject("pb10.Image")));
			this.pb10.Location = new System.Drawing.Point(198, 0);
			this.pb10.Margin = new System.Windows.Forms.Padding(0);
			this.pb10.Name = "pb10";
			this.pb10.Size = new System.Drawing.Size(22, 22);
			this.pb10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb10.TabIndex = 101;
			this.pb10.TabStop = false;
			this.pb10.Tag = "10";
			this.ttSymbols.SetToolTip(this.pb10, "Hexagon");
			this.pb10.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb10.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb10.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb10.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb8
			// 
			this.pb8.Image = ((System.Drawing.Image)(resources.GetObject("pb8.Image")));
			this.pb8.Location = new System.Drawing.Point(66, 0);
			this.pb8.Margin = new System.Windows.Forms.Padding(0);
			this.pb8.Name = "pb8";
			this.pb8.Size = new System.Drawing.Size(22, 22);
			this.pb8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb8.TabIndex = 95;
			this.pb8.TabStop = false;
			this.pb8.Tag = "8";
			this.ttSymbols.SetToolTip(this.pb8, "Right Triangle");
			this.pb8.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb8.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb8.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb8.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb12
			// 
			this.pb12.Image = ((System.Drawing.Image)(resources.GetObject("pb12.Image")));
			this.pb12.Location = new System.Drawing.Point(176, 0);
			this.pb12.Margin = new System.Windows.Forms.Padding(0);
			this.pb12.Name = "pb12";
			this.pb12.Size = new System.Drawing.Size(22, 22);
			this.pb12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb12.TabIndex = 100;
			this.pb12.TabStop = false;
			this.pb12.Tag = "12";
			this.ttSymbols.SetToolTip(this.pb12, "Pentagon");
			this.pb12.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb12.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb12.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb12.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb2
			// 
			this.pb2.Image = ((System.Drawing.Image)(resources.GetObject("pb2.Image")));
			this.pb2.Location = new System.Drawing.Point(88, 0);
			this.pb2.Margin = new System.Windows.Forms.Padding(0);
			this.pb2.Name = "pb2";
			this.pb2.Size = new System.Drawing.Size(22, 22);
			this.pb2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb2.TabIndex = 96;
			this.pb2.TabStop = false;
			this.pb2.Tag = "2";
			this.ttSymbols.SetToolTip(this.pb2, "Parallelogram");
			this.pb2.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb2.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb2.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb2.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb5
			// 
			this.pb5.Image = ((System.Drawing.Image)(resources.GetObject("pb5.Image")));
			this.pb5.Location = new System.Drawing.Point(154, 0);
			this.pb5.Margin = new System.Windows.Forms.Padding(0);
			this.pb5.Name = "pb5";
			this.pb5.Size = new System.Drawing.Size(22, 22);
			this.pb5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb5.TabIndex = 99;
			this.pb5.TabStop = false;
			this.pb5.Tag = "5";
			this.ttSymbols.SetToolTip(this.pb5, "Rounded Rectangle");
			this.pb5.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb5.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb5.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb5.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb3
			// 
			this.pb3.Image = ((System.Drawing.Image)(resources.GetObject("pb3.Image")));
			this.pb3.Location = new System.Drawing.Point(110, 0);
			this.pb3.Margin = new System.Windows.Forms.Padding(0);
			this.pb3.Name = "pb3";
			this.pb3.Size = new System.Drawing.Size(22, 22);
			this.pb3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb3.TabIndex = 97;
			this.pb3.TabStop = false;
			this.pb3.Tag = "3";
			this.ttSymbols.SetToolTip(this.pb3, "Trapezoid");
			this.pb3.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb3.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb3.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb3.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb4
			// 
			this.pb4.Image = ((System.Drawing.Image)(resources.GetObject("pb4.Image")));
			this.pb4.Location = new System.Drawing.Point(132, 0);
			this.pb4.Margin = new System.Windows.Forms.Padding(0);
			this.pb4.Name = "pb4";
			this.pb4.Size = new System.Drawing.Size(22, 22);
			this.pb4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb4.TabIndex = 98;
			this.pb4.TabStop = false;
			this.pb4.Tag = "4";
			this.ttSymbols.SetToolTip(this.pb4, "Diamond");
			this.pb4.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb4.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb4.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb4.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb168
			// 
			this.pb168.Image = ((System.Drawing.Image)(resources.GetObject("pb168.Image")));
			this.pb168.Location = new System.Drawing.Point(154, 88);
			this.pb168.Margin = new System.Windows.Forms.Padding(0);
			this.pb168.Name = "pb168";
			this.pb168.Size = new System.Drawing.Size(22, 22);
			this.pb168.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb168.TabIndex = 147;
			this.pb168.TabStop = false;
			this.pb168.Tag = "168";
			this.ttSymbols.SetToolTip(this.pb168, "Not Equal");
			this.pb168.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb168.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb168.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb168.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb167
			// 
			this.pb167.Image = ((System.Drawing.Image)(resources.GetObject("pb167.Image")));
			this.pb167.Location = new System.Drawing.Point(132, 88);
			this.pb167.Margin = new System.Windows.Forms.Padding(0);
			this.pb167.Name = "pb167";
			this.pb167.Size = new System.Drawing.Size(22, 22);
			this.pb167.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb167.TabIndex = 146;
			this.pb167.TabStop = false;
			this.pb167.Tag = "167";
			this.ttSymbols.SetToolTip(this.pb167, "Equal");
			this.pb167.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb167.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb167.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb167.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb166
			// 
			this.pb166.Image = ((System.Drawing.Image)(resources.GetObject("pb166.Image")));
			this.pb166.Location = new System.Drawing.Point(110, 88);
			this.pb166.Margin = new System.Windows.Forms.Padding(0);
			this.pb166.Name = "pb166";
			this.pb166.Size = new System.Drawing.Size(22, 22);
			this.pb166.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb166.TabIndex = 145;
			this.pb166.TabStop = false;
			this.pb166.Tag = "166";
			this.ttSymbols.SetToolTip(this.pb166, "Divide");
			this.pb166.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb166.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb166.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb166.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb165
			// 
			this.pb165.Image = ((System.Drawing.Image)(resources.GetObject("pb165.Image")));
			this.pb165.Location = new System.Drawing.Point(88, 88);
			this.pb165.Margin = new System.Windows.Forms.Padding(0);
			this.pb165.Name = "pb165";
			this.pb165.Size = new System.Drawing.Size(22, 22);
			this.pb165.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb165.TabIndex = 144;
			this.pb165.TabStop = false;
			this.pb165.Tag = "165";
			this.ttSymbols.SetToolTip(this.pb165, "Multiply");
			this.pb165.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb165.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb165.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb165.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb164
			// 
			this.pb164.Image = ((System.Drawing.Image)(resources.GetObject("pb164.Image")));
			this.pb164.Location = new System.Drawing.Point(66, 88);
			this.pb164.Margin = new System.Windows.Forms.Padding(0);
			this.pb164.Name = "pb164";
			this.pb164.Size = new System.Drawing.Size(22, 22);
			this.pb164.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb164.TabIndex = 143;
			this.pb164.TabStop = false;
			this.pb164.Tag = "164";
			this.ttSymbols.SetToolTip(this.pb164, "Minus");
			this.pb164.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb164.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb164.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb164.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb163
			// 
			this.pb163.Image = ((System.Drawing.Image)(resources.GetObject("pb163.Image")));
			this.pb163.Location = new System.Drawing.Point(44, 88);
			this.pb163.Margin = new System.Windows.Forms.Padding(0);
			this.pb163.Name = "pb163";
			this.pb163.Size = new System.Drawing.Size(22, 22);
			this.pb163.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb163.TabIndex = 142;
			this.pb163.TabStop = false;
			this.pb163.Tag = "163";
			this.ttSymbols.SetToolTip(this.pb163, "Plus");
			this.pb163.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb163.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb163.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb163.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb153
			// 
			this.pb153.Image = ((System.Drawing.Image)(resources.GetObject("pb153.Image")));
			this.pb153.Location = new System.Drawing.Point(22, 88);
			this.pb153.Margin = new System.Windows.Forms.Padding(0);
			this.pb153.Name = "pb153";
			this.pb153.Size = new System.Drawing.Size(22, 22);
			this.pb153.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb153.TabIndex = 141;
			this.pb153.TabStop = false;
			this.pb153.Tag = "153";
			this.ttSymbols.SetToolTip(this.pb153, "Round Diagonal Corner Rectangle");
			this.pb153.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb153.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb153.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb153.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb152
			// 
			this.pb152.Image = ((System.Drawing.Image)(resources.GetObject("pb152.Image")));
			this.pb152.Location = new System.Drawing.Point(0, 88);
			this.pb152.Margin = new System.Windows.Forms.Padding(0);
			this.pb152.Name = "pb152";
			this.pb152.Size = new System.Drawing.Size(22, 22);
			this.pb152.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb152.TabIndex = 140;
			this.pb152.TabStop = false;
			this.pb152.Tag = "152";
			this.ttSymbols.SetToolTip(this.pb152, "Round Same Side Corner Rectangle");
			this.pb152.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb152.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb152.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb152.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb151
			// 
			this.pb151.Image = ((System.Drawing.Image)(resources.GetObject("pb151.Image")));
			this.pb151.Location = new System.Drawing.Point(242, 66);
			this.pb151.Margin = new System.Windows.Forms.Padding(0);
			this.pb151.Name = "pb151";
			this.pb151.Size = new System.Drawing.Size(22, 22);
			this.pb151.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb151.TabIndex = 139;
			this.pb151.TabStop = false;
			this.pb151.Tag = "151";
			this.ttSymbols.SetToolTip(this.pb151, "Round Single Corner Rectangle");
			this.pb151.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb151.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb151.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb151.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb154
			// 
			this.pb154.Image = ((System.Drawing.Image)(resources.GetObject("pb154.Image")));
			this.pb154.Location = new System.Drawing.Point(220, 66);
			this.pb154.Margin = new System.Windows.Forms.Padding(0);
			this.pb154.Name = "pb154";
			this.pb154.Size = new System.Drawing.Size(22, 22);
			this.pb154.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb154.TabIndex = 138;
			this.pb154.TabStop = false;
			this.pb154.Tag = "154";
			this.ttSymbols.SetToolTip(this.pb154, "Snip and Round Single Corner Rectangle");
			this.pb154.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb154.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb154.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb154.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb157
			// 
			this.pb157.Image = ((System.Drawing.Image)(resources.GetObject("pb157.Image")));
			this.pb157.Location = new System.Drawing.Point(198, 66);
			this.pb157.Margin = new System.Windows.Forms.Padding(0);
			this.pb157.Name = "pb157";
			this.pb157.Size = new System.Drawing.Size(22, 22);
			this.pb157.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb157.TabIndex = 137;
			this.pb157.TabStop = false;
			this.pb157.Tag = "157";
			this.ttSymbols.SetToolTip(this.pb157, "Snip Diagonal Corner Rectangle");
			this.pb157.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb157.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb157.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb157.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb156
			// 
			this.pb156.Image = ((System.Drawing.Image)(resources.GetObject("pb156.Image")));
			this.pb156.Location = new System.Drawing.Point(176, 66);
			this.pb156.Margin = new System.Windows.Forms.Padding(0);
			this.pb156.Name = "pb156";
			this.pb156.Size = new System.Drawing.Size(22, 22);
			this.pb156.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb156.TabIndex = 136;
			this.pb156.TabStop = false;
			this.pb156.Tag = "156";
			this.ttSymbols.SetToolTip(this.pb156, "Snip Same Side Corner Rectangle");
			this.pb156.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb156.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb156.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb156.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb155
			// 
			this.pb155.Image = ((System.Drawing.Image)(resources.GetObject("pb155.Image")));
			this.pb155.Location = new System.Drawing.Point(154, 66);
			this.pb155.Margin = new System.Windows.Forms.Padding(0);
			this.pb155.Name = "pb155";
			this.pb155.Size = new System.Drawing.Size(22, 22);
			this.pb155.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb155.TabIndex = 135;
			this.pb155.TabStop = false;
			this.pb155.Tag = "155";
			this.ttSymbols.SetToolTip(this.pb155, "Snip Single Corner Rectangle");
			this.pb155.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb155.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb155.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb155.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb179
			// 
			this.pb179.Image = ((System.Drawing.Image)(resources.GetObject("pb179.Image")));
			this.pb179.Location = new System.Drawing.Point(132, 66);
			this.pb179.Margin = new System.Windows.Forms.Padding(0);
			this.pb179.Name = "pb179";
			this.pb179.Size = new System.Drawing.Size(22, 22);
			this.pb179.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb179.TabIndex = 134;
			this.pb179.TabStop = false;
			this.pb179.Tag = "179";
			this.ttSymbols.SetToolTip(this.pb179, "Cloud");
			this.pb179.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb179.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb179.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb179.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb141
			// 
			this.pb141.Image = ((System.Drawing.Image)(resources.GetObject("pb141.Image")));
			this.pb141.Location = new System.Drawing.Point(110, 66);
			this.pb141.Margin = new System.Windows.Forms.Padding(0);
			this.pb141.Name = "pb141";
			this.pb141.Size = new System.Drawing.Size(22, 22);
			this.pb141.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb141.TabIndex = 133;
			this.pb141.TabStop = false;
			this.pb141.Tag = "141";
			this.ttSymbols.SetToolTip(this.pb141, "Diagonal Stripe");
			this.pb141.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb141.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb141.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb141.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb162
			// 
			this.pb162.Image = ((System.Drawing.Image)(resources.GetObject("pb162.Image")));
			this.pb162.Location = new System.Drawing.Point(88, 66);
			this.pb162.Margin = new System.Windows.Forms.Padding(0);
			this.pb162.Name = "pb162";
			this.pb162.Size = new System.Drawing.Size(22, 22);
			this.pb162.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb162.TabIndex = 132;
			this.pb162.TabStop = false;
			this.pb162.Tag = "162";
			this.ttSymbols.SetToolTip(this.pb162, "L-Shape");
			this.pb162.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb162.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb162.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb162.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb29
			// 
			this.pb29.Image = ((System.Drawing.Image)(resources.GetObject("pb29.Image")));
			this.pb29.Location = new System.Drawing.Point(88, 44);
			this.pb29.Margin = new System.Windows.Forms.Padding(0);
			this.pb29.Name = "pb29";
			this.pb29.Size = new System.Drawing.Size(22, 22);
			this.pb29.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb29.TabIndex = 120;
			this.pb29.TabStop = false;
			this.pb29.Tag = "29";
			this.ttSymbols.SetToolTip(this.pb29, "Left Bracket");
			this.pb29.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb29.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb29.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb29.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb159
			// 
			this.pb159.Image = ((System.Drawing.Image)(resources.GetObject("pb159.Image")));
			this.pb159.Location = new System.Drawing.Point(66, 66);
			this.pb159.Margin = new System.Windows.Forms.Padding(0);
			this.pb159.Name = "pb159";
			this.pb159.Size = new System.Drawing.Size(22, 22);
			this.pb159.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb159.TabIndex = 131;
			this.pb159.TabStop = false;
			this.pb159.Tag = "159";
			this.ttSymbols.SetToolTip(this.pb159, "Half Frame");
			this.pb159.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb159.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb159.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb159.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb30
			// 
			this.pb30.Image = ((System.Drawing.Image)(resources.GetObject("pb30.Image")));
			this.pb30.Location = new System.Drawing.Point(110, 44);
			this.pb30.Margin = new System.Windows.Forms.Padding(0);
			this.pb30.Name = "pb30";
			this.pb30.Size = new System.Drawing.Size(22, 22);
			this.pb30.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb30.TabIndex = 121;
			this.pb30.TabStop = false;
			this.pb30.Tag = "30";
			this.ttSymbols.SetToolTip(this.pb30, "Right Bracket");
			this.pb30.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb30.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb30.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb30.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb158
			// 
			this.pb158.Image = ((System.Drawing.Image)(resources.GetObject("pb158.Image")));
			this.pb158.Location = new System.Drawing.Point(44, 66);
			this.pb158.Margin = new System.Windows.Forms.Padding(0);
			this.pb158.Name = "pb158";
			this.pb158.Size = new System.Drawing.Size(22, 22);
			this.pb158.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb158.TabIndex = 130;
			this.pb158.TabStop = false;
			this.pb158.Tag = "158";
			this.ttSymbols.SetToolTip(this.pb158, "Frame");
			this.pb158.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb158.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb158.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb158.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb31
			// 
			this.pb31.Image = ((System.Drawing.Image)(resources.GetObject("pb31.Image")));
			this.pb31.Location = new System.Drawing.Point(132, 44);
			this.pb31.Margin = new System.Windows.Forms.Padding(0);
			this.pb31.Name = "pb31";
			this.pb31.Size = new System.Drawing.Size(22, 22);
			this.pb31.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb31.TabIndex = 122;
			this.pb31.TabStop = false;
			this.pb31.Tag = "31";
			this.ttSymbols.SetToolTip(this.pb31, "Left Brace");
			this.pb31.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb31.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb31.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb31.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb160
			// 
			this.pb160.Image = ((System.Drawing.Image)(resources.GetObject("pb160.Image")));
			this.pb160.Location = new System.Drawing.Point(22, 66);
			this.pb160.Margin = new System.Windows.Forms.Padding(0);
			this.pb160.Name = "pb160";
			this.pb160.Size = new System.Drawing.Size(22, 22);
			this.pb160.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb160.TabIndex = 129;
			this.pb160.TabStop = false;
			this.pb160.Tag = "160";
			this.ttSymbols.SetToolTip(this.pb160, "Teardrop");
			this.pb160.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb160.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb160.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb160.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb32
			// 
			this.pb32.Image = ((System.Drawing.Image)(resources.GetObject("pb32.Image")));
			this.pb32.Location = new System.Drawing.Point(154, 44);
			this.pb32.Margin = new System.Windows.Forms.Padding(0);
			this.pb32.Name = "pb32";
			this.pb32.Size = new System.Drawing.Size(22, 22);
			this.pb32.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb32.TabIndex = 123;
			this.pb32.TabStop = false;
			this.pb32.Tag = "32";
			this.ttSymbols.SetToolTip(this.pb32, "Right Brace");
			this.pb32.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb32.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb32.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb32.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb161
			// 
			this.pb161.Image = ((System.Drawing.Image)(resources.GetObject("pb161.Image")));
			this.pb161.Location = new System.Drawing.Point(0, 66);
			this.pb161.Margin = new System.Windows.Forms.Padding(0);
			this.pb161.Name = "pb161";
			this.pb161.Size = new System.Drawing.Size(22, 22);
			this.pb161.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb161.TabIndex = 128;
			this.pb161.TabStop = false;
			this.pb161.Tag = "161";
			this.ttSymbols.SetToolTip(this.pb161, "Chord");
			this.pb161.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb161.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb161.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb161.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb145
			// 
			this.pb145.Image = ((System.Drawing.Image)(resources.GetObject("pb145.Image")));
			this.pb145.Location = new System.Drawing.Point(176, 44);
			this.pb145.Margin = new System.Windows.Forms.Padding(0);
			this.pb145.Name = "pb145";
			this.pb145.Size = new System.Drawing.Size(22, 22);
			this.pb145.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb145.TabIndex = 124;
			this.pb145.TabStop = false;
			this.pb145.Tag = "145";
			this.ttSymbols.SetToolTip(this.pb145, "Heptagon");
			this.pb145.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb145.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb145.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb145.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb142
			// 
			this.pb142.Image = ((System.Drawing.Image)(resources.GetObject("pb142.Image")));
			this.pb142.Location = new System.Drawing.Point(242, 44);
			this.pb142.Margin = new System.Windows.Forms.Padding(0);
			this.pb142.Name = "pb142";
			this.pb142.Size = new System.Drawing.Size(22, 22);
			this.pb142.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb142.TabIndex = 127;
			this.pb142.TabStop = false;
			this.pb142.Tag = "142";
			this.ttSymbols.SetToolTip(this.pb142, "Pie, Three-Quarters");
			this.pb142.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb142.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb142.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb142.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb144
			// 
			this.pb144.Image = ((System.Drawing.Image)(resources.GetObject("pb144.Image")));
			this.pb144.Location = new System.Drawing.Point(198, 44);
			this.pb144.Margin = new System.Windows.Forms.Padding(0);
			this.pb144.Name = "pb144";
			this.pb144.Size = new System.Drawing.Size(22, 22);
			this.pb144.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb144.TabIndex = 125;
			this.pb144.TabStop = false;
			this.pb144.Tag = "144";
			this.ttSymbols.SetToolTip(this.pb144, "Decagon");
			this.pb144.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb144.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb144.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb144.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb146
			// 
			this.pb146.Image = ((System.Drawing.Image)(resources.GetObject("pb146.Image")));
			this.pb146.Location = new System.Drawing.Point(220, 44);
			this.pb146.Margin = new System.Windows.Forms.Padding(0);
			this.pb146.Name = "pb146";
			this.pb146.Size = new System.Drawing.Size(22, 22);
			this.pb146.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb146.TabIndex = 126;
			this.pb146.TabStop = false;
			this.pb146.Tag = "146";
			this.ttSymbols.SetToolTip(this.pb146, "Dodecagon");
			this.pb146.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb146.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb146.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb146.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb0
			// 
			this.pb0.Image = ((System.Drawing.Image)(resources.GetObject("pb0.Image")));
			this.pb0.Location = new System.Drawing.Point(88, 44);
			this.pb0.Margin = new System.Windows.Forms.Padding(0);
			this.pb0.Name = "pb0";
			this.pb0.Size = new System.Drawing.Size(22, 22);
			this.pb0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb0.TabIndex = 29;
			this.pb0.TabStop = false;
			this.pb0.Tag = "0";
			this.ttSymbols.SetToolTip(this.pb0, "Text box (borderless label)");
			this.pb0.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb0.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb0.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb0.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// pb999
			// 
			this.pb999.Image = ((System.Drawing.Image)(resources.GetObject("pb999.Image")));
			this.pb999.Location = new System.Drawing.Point(110, 44);
			this.pb999.Margin = new System.Windows.Forms.Padding(0);
			this.pb999.Name = "pb999";
			this.pb999.Size = new System.Drawing.Size(22, 22);
			this.pb999.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pb999.TabIndex = 30;
			this.pb999.TabStop = false;
			this.pb999.Tag = "999";
			this.ttSymbols.SetToolTip(this.pb999, "Process shape with background picture");
			this.pb999.Click += new System.EventHandler(this.PictureBox_Click);
			this.pb999.DoubleClick += new System.EventHandler(this.Picture_DoubleClick);
			this.pb999.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
			this.pb999.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
			// 
			// imlIcons
			// 
			this.imlIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlIcons.ImageStream")));
			this.imlIcons.TransparentColor = System.Drawing.Color.Transparent;
			this.imlIcons.Images.SetKeyName(0, "not_expanded.png");
			this.imlIcons.Images.SetKeyName(1, "expanded.png");
			// 
			// flowLayoutMain
			// 
			this.flowLayoutMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.flowLayoutMain.AutoScroll = true;
			this.flowLayoutMain.AutoSize = true;
			this.flowLayoutMain.Controls.Add(this.lblFlowchartTitle);
			this.flowLayoutMain.Controls.Add(this.pnlFlowchart);
			this.flowLayoutMain.Controls.Add(this.lblBlockArrowsTitle);
			this.flowLayoutMain.Controls.Add(this.pnlBlockArrows);
			this.flowLayoutMain.Controls.Add(this.lblCalloutsTitle);
			this.flowLayoutMain.Controls.Add(this.pnlCallouts);
			this.flowLayoutMain.Controls.Add(this.lblStarsAndBanners);
			this.flowLayoutMain.Controls.Add(this.pnlStars);
			this.flowLayoutMain.Controls.Add(this.lblBasicTitle);
			this.flowLayoutMain.Controls.Add(this.pnlBasic);
			this.flowLayoutMain.Location = new System.Drawing.Point(0, 0);
			this.flowLayoutMain.Margin = new System.Windows.Forms.Padding(0);
			this.flowLayoutMain.Name = "flowLayoutMain";
			this.flowLayoutMain.Size = new System.Drawing.Size(287, 460);
			this.flowLayoutMain.TabIndex = 5;
			// 
			// pnlFlowchart
			// 
			this.pnlFlowchart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.pnlFlowchart.AutoSize = true;
			this.pnlFlowchart.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnlFlowchart.BackColor = System.Drawing.SystemColors.Window;
			this.pnlFlowchart.Controls.Add(this.pb61);
			this.pnlFlowchart.Controls.Add(this.pb62);
			this.pnlFlowchart.Controls.Add(this.pb63);
			this.pnlFlowchart.Controls.Add(this.pb64);
			this.pnlFlowchart.Controls.Add(this.pb65);
			this.pnlFlowchart.Controls.Add(this.pb66);
			this.pnlFlowchart.Controls.Add(this.pb67);
			this.pnlFlowchart.Controls.Add(this.pb68);
			this.pnlFlowchart.Controls.Add(this.pb69);
			this.pnlFlowchart.Controls.Add(this.pb70);
			this.pnlFlowchart.Controls.Add(this.pb71);
			this.pnlFlowchart.Controls.Add(this.pb72);
			this.pnlFlowchart.Controls.Add(this.pb73);
			this.pnlFlowchart.Controls.Add(this.pb74);
			this.pnlFlowchart.Controls.Add(this.pb75);
			this.pnlFlowchart.Controls.Add(this.pb76);
			this.pnlFlowchart.Controls.Add(this.pb77);
			this.pnlFlowchart.Controls.Add(this.pb78);
			this.pnlFlowchart.Controls.Add(this.pb79);
			this.pnlFlowchart.Controls.Add(this.pb80);
			this.pnlFlowchart.Controls.Add(this.pb81);
			this.pnlFlowchart.Controls.Add(this.pb82);
			this.pnlFlowchart.Controls.Add(this.pb83);
			this.pnlFlowchart.Controls.Add(this.pb84);
			this.pnlFlowchart.Controls.Add(this.pb85);
			this.pnlFlowchart.Controls.Add(this.pb86);
			this.pnlFlowchart.Controls.Add(this.pb87);
			this.pnlFlowchart.Controls.Add(this.pb88);
			this.pnlFlowchart.Controls.Add(this.pb0);
			this.pnlFlowchart.Controls.Add(this.pb999);
			this.flowLayoutMain.SetFlowBreak(this.pnlFlowchart, true);
			this.pnlFlowchart.Location = new System.Drawing.Point(3, 20);
			this.pnlFlowchart.Name = "pnlFlowchart";
			this.pnlFlowchart.Size = new System.Drawing.Size(264, 66);
			this.pnlFlowchart.TabIndex = 1;
			// 
			// pnlBlockArrows
			// 
			this.pnlBlockArrows.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.pnlBlockArrows.AutoSize = true;
			this.pnlBlockArrows.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnlBlockArrows.BackColor = System.Drawing.SystemColors.Window;
			this.pnlBlockArrows.Controls.Add(this.pb33);
			this.pnlBlockArrows.Controls.Add(this.pb34);
			this.pnlBlockArrows.Controls.Add(this.pb35);
			this.pnlBlockArrows.Controls.Add(this.pb36);
			this.pnlBlockArrows.Controls.Add(this.pb37);
			this.pnlBlockArrows.Controls.Add(this.pb38);
			this.pnlBlockArrows.Controls.Add(this.pb39);
			this.pnlBlockArrows.Controls.Add(this.pb40);
			this.pnlBlockArrows.Controls.Add(this.pb41);
			this.pnlBlockArrows.Controls.Add(this.pb42);
			this.pnlBlockArrows.Controls.Add(this.pb43);
			this.pnlBlockArrows.Controls.Add(this.pb44);
			this.pnlBlockArrows.Controls.Add(this.pb45);
			this.pnlBlockArrows.Controls.Add(this.pb46);
			this.pnlBlockArrows.Controls.Add(this.pb47);
			this.pnlBlockArrows.Controls.Add(this.pb48);
			this.pnlBlockArrows.Controls.Add(this.pb49);
			this.pnlBlockArrows.Controls.Add(this.pb50);
			this.pnlBlockArrows.Controls.Add(this.pb51);
			this.pnlBlockArrows.Controls.Add(this.pb52);
			this.pnlBlockArrows.Controls.Add(this.pb53);
			this.pnlBlockArrows.Controls.Add(this.pb56);
			this.pnlBlockArrows.Controls.Add(this.pb54);
			this.pnlBlockArrows.Controls.Add(this.pb55);
			this.pnlBlockArrows.Controls.Add(this.pb57);
			this.pnlBlockArrows.Controls.Add(this.pb58);
			this.pnlBlockArrows.Controls.Add(this.pb59);
			this.pnlBlockArrows.Controls.Add(this.pb60);
			this.flowLayoutMain.SetFlowBreak(this.pnlBlockArrows, true);
			this.pnlBlockArrows.Location = new System.Drawing.Point(3, 110);
			this.pnlBlockArrows.Name = "pnlBlockArrows";
			this.pnlBlockArrows.Size = new System.Drawing.Size(264, 66);
			this.pnlBlockArrows.TabIndex = 57;
			// 
			// pnlCallouts
			// 
			this.pnlCallouts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.pnlCallouts.AutoSize = true;
			this.pnlCallouts.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnlCallouts.BackColor = System.Drawing.SystemColors.Window;
			this.pnlCallouts.Controls.Add(this.pb105);
			this.pnlCallouts.Controls.Add(this.pb106);
			this.pnlCallouts.Controls.Add(this.pb107);
			this.pnlCallouts.Controls.Add(this.pb108);
			this.pnlCallouts.Controls.Add(this.pb109);
			this.pnlCallouts.Controls.Add(this.pb111);
			this.pnlCallouts.Controls.Add(this.pb112);
			this.pnlCallouts.Controls.Add(this.pb114);
			this.pnlCallouts.Controls.Add(this.pb115);
			this.pnlCallouts.Controls.Add(this.pb116);
			this.pnlCallouts.Controls.Add(this.pb113);
			this.pnlCallouts.Controls.Add(this.pb119);
			this.pnlCallouts.Controls.Add(this.pb120);
			this.pnlCallouts.Controls.Add(this.pb122);
			this.pnlCallouts.Controls.Add(this.pb123);
			this.pnlCallouts.Controls.Add(this.pb124);
			this.flowLayoutMain.SetFlowBreak(this.pnlCallouts, true);
			this.pnlCallouts.Location = new System.Drawing.Point(3, 200);
			this.pnlCallouts.Name = "pnlCallouts";
			this.pnlCallouts.Size = new System.Drawing.Size(264, 44);
			this.pnlCallouts.TabIndex = 73;
			// 
			// pnlStars
			// 
			this.pnlStars.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.pnlStars.AutoSize = true;
			this.pnlStars.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnlStars.BackColor = System.Drawing.SystemColors.Window;
			this.pnlStars.Controls.Add(this.pb89);
			this.pnlStars.Controls.Add(this.pb90);
			this.pnlStars.Controls.Add(this.pb91);
			this.pnlStars.Controls.Add(this.pb92);
			this.pnlStars.Controls.Add(this.pb93);
			this.pnlStars.Controls.Add(this.pb94);
			this.pnlStars.Controls.Add(this.pb95);
			this.pnlStars.Controls.Add(this.pb96);
			this.pnlStars.Controls.Add(this.pb147);
			this.pnlStars.Controls.Add(this.pb148);
			this.pnlStars.Controls.Add(this.pb149);
			this.pnlStars.Controls.Add(this.pb150);
			this.pnlStars.Controls.Add(this.pb97);
			this.pnlStars.Controls.Add(this.pb98);
			this.pnlStars.Controls.Add(this.pb99);
			this.pnlStars.Controls.Add(this.pb100);
			this.pnlStars.Controls.Add(this.pb101);
			this.pnlStars.Controls.Add(this.pb102);
			this.pnlStars.Controls.Add(this.pb103);
			this.pnlStars.Controls.Add(this.pb104);
			this.flowLayoutMain.SetFlowBreak(this.pnlStars, true);
			this.pnlStars.Location = new System.Drawing.Point(3, 268);
			this.pnlStars.Name = "pnlStars";
			this.pnlStars.Size = new System.Drawing.Size(264, 44);
			this.pnlStars.TabIndex = 93;
			// 
			// pnlBasic
			// 
			this.pnlBasic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.pnlBasic.AutoSize = true;
			this.pnlBasic.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnlBasic.BackColor = System.Drawing.SystemColors.Window;
			this.pnlBasic.Controls.Add(this.pb1);
			this.pnlBasic.Controls.Add(this.pb9);
			this.pnlBasic.Controls.Add(this.pb7);
			this.pnlBasic.Controls.Add(this.pb8);
			this.pnlBasic.Controls.Add(this.pb2);
			this.pnlBasic.Controls.Add(this.pb3);
			this.pnlBasic.Controls.Add(this.pb4);
			this.pnlBasic.Controls.Add(this.pb5);
			this.pnlBasic.Controls.Add(this.pb12);
			this.pnlBasic.Controls.Add(this.pb10);
			this.pnlBasic.Controls.Add(this.pb6);
			this.pnlBasic.Controls.Add(this.pb11);
			this.pnlBasic.Controls.Add(this.pb28);
			this.pnlBasic.Controls.Add(this.pb13);
			this.pnlBasic.Controls.Add(this.pb14);
			this.pnlBasic.Controls.Add(this.pb15);
			this.pnlBasic.Controls.Add(this.pb18);
			this.pnlBasic.Controls.Add(this.pb19);
			this.pnlBasic.Controls.Add(this.pb20);
			this.pnlBasic.Controls.Add(this.pb16);
			this.pnlBasic.Controls.Add(this.pb17);
			this.pnlBasic.Controls.Add(this.pb21);
			this.pnlBasic.Controls.Add(this.pb22);
			this.pnlBasic.Controls.Add(this.pb23);
			this.pnlBasic.Controls.Add(this.pb24);
			this.pnlBasic.Controls.Add(this.pb25);
			this.pnlBasic.Controls.Add(this.pb26);
			this.pnlBasic.Controls.Add(this.pb27);
			this.pnlBasic.Controls.Add(this.pb29);
			this.pnlBasic.Controls.Add(this.pb30);
			this.pnlBasic.Controls.Add(this.pb31);
			this.pnlBasic.Controls.Add(this.pb32);
			this.pnlBasic.Controls.Add(this.pb145);
			this.pnlBasic.Controls.Add(this.pb144);
			this.pnlBasic.Controls.Add(this.pb146);
			this.pnlBasic.Controls.Add(this.pb142);
			this.pnlBasic.Controls.Add(this.pb161);
			this.pnlBasic.Controls.Add(this.pb160);
			this.pnlBasic.Controls.Add(this.pb158);
			this.pnlBasic.Controls.Add(this.pb159);
			this.pnlBasic.Controls.Add(this.pb162);
			this.pnlBasic.Controls.Add(this.pb141);
			this.pnlBasic.Controls.Add(this.pb179);
			this.pnlBasic.Controls.Add(this.pb155);
			this.pnlBasic.Controls.Add(this.pb156);
			this.pnlBasic.Controls.Add(this.pb157);
			this.pnlBasic.Controls.Add(this.pb154);
			this.pnlBasic.Controls.Add(this.pb151);
			this.pnlBasic.Controls.Add(this.pb152);
			this.pnlBasic.Controls.Add(this.pb153);
			this.pnlBasic.Controls.Add(this.pb163);
			this.pnlBasic.Controls.Add(this.pb164);
			this.pnlBasic.Controls.Add(this.pb165);
			this.pnlBasic.Controls.Add(this.pb166);
			this.pnlBasic.Controls.Add(this.pb167);
			this.pnlBasic.Controls.Add(this.pb168);
			this.flowLayoutMain.SetFlowBreak(this.pnlBasic, true);
			this.pnlBasic.Location = new System.Drawing.Point(3, 336);
			this.pnlBasic.Name = "pnlBasic";
			this.pnlBasic.Size = new System.Drawing.Size(264, 110);
			this.pnlBasic.TabIndex = 149;
			// 
			// SymbolPanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.Controls.Add(this.flowLayoutMain);
			this.Name = "SymbolPanel";
			this.Size = new System.Drawing.Size(290, 563);
			((System.ComponentModel.ISupportInitialize)(this.pb88)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb87)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb86)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb85)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb84)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb83)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb82)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb81)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb80)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb79)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb78)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb77)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb76)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb75)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb74)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb73)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb72)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb71)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb70)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb69)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb68)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb67)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb66)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb65)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb64)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb63)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb62)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb61)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb60)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb59)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb58)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb57)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb55)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb54)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb56)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb53)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb52)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb51)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb50)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb49)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb48)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb47)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb46)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb45)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb33)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb44)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb34)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb43)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb35)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb42)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb36)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb41)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb37)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb40)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb38)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb39)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb124)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb123)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb122)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb120)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb119)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb113)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb116)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb115)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb114)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb112)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb111)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb109)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb108)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb107)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb106)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb105)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb150)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb149)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb148)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb147)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb104)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb103)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb102)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb101)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb89)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb100)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb90)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb99)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb91)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb98)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb92)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb97)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb93)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb96)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb94)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb95)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb26)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb168)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb167)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb166)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb165)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb164)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb163)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb153)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb152)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb151)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb154)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb157)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb156)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb155)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb179)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb141)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb162)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb29)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb159)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb30)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb158)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb31)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb160)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb32)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb161)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb145)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb142)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb144)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb146)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb999)).EndInit();
			this.flowLayoutMain.ResumeLayout(false);
			this.flowLayoutMain.PerformLayout();
			this.pnlFlowchart.ResumeLayout(false);
			this.pnlBlockArrows.ResumeLayout(false);
			this.pnlCallouts.ResumeLayout(false);
			this.pnlStars.ResumeLayout(false);
			this.pnlBasic.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
			
		}
		
	}
	
}
