namespace FlowBreeze
{
    partial class ADXTPInsertConnector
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ADXTPInsertConnector));
            this.btnAddConnector = new System.Windows.Forms.Button();
            this.radSpecifiedSides = new System.Windows.Forms.RadioButton();
            this.radAutoSides = new System.Windows.Forms.RadioButton();
            this.cboFromSide = new System.Windows.Forms.ComboBox();
            this.cboToSide = new System.Windows.Forms.ComboBox();
            this.cboArrowHeadSize = new System.Windows.Forms.ComboBox();
            this.cboBeginPoints = new FlowBreeze.Controls.ComboBoxEx();
            this.cboEndPoints = new FlowBreeze.Controls.ComboBoxEx();
            this.lblArrowheadSize = new System.Windows.Forms.Label();
            this.lblEndArrowhead = new System.Windows.Forms.Label();
            this.lblBeginArrowhead = new System.Windows.Forms.Label();
            this.chkDashedLine = new System.Windows.Forms.CheckBox();
            this.imlIcons = new System.Windows.Forms.ImageList(this.components);
            this.btnRefresh = new System.Windows.Forms.Button();
            this.imlButtonIcons = new System.Windows.Forms.ImageList(this.components);
            this.lblSortBy = new System.Windows.Forms.Label();
            this.cboSort = new System.Windows.Forms.ComboBox();
            this.lbFromShape = new System.Windows.Forms.ListBox();
            this.lbToShape = new System.Windows.Forms.ListBox();
            this.lblFromShape = new System.Windows.Forms.Label();
            this.lblToShape = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.lblConnectionSides = new System.Windows.Forms.Label();
            this.lblArrowheads = new System.Windows.Forms.Label();
            this.lblLineStyle = new System.Windows.Forms.Label();
            this.linesAndArrows1 = new FlowBreeze.Controls.LinesAndArrows();
            this.cboLineStyle = new FlowBreeze.Controls.ComboBoxEx();
            this.lblFreeFloatingConnector = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnUp = new System.Windows.Forms.Button();
            this.btnRight = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnLeft = new System.Windows.Forms.Button();
            this.cboConnectorType = new System.Windows.Forms.ComboBox();
            this.lblLineType = new System.Windows.Forms.Label();
            this.lblCrossover = new System.Windows.Forms.Label();
            this.btnCrossover = new System.Windows.Forms.Button();
            this.btnUngroupShapes = new System.Windows.Forms.Button();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnAddConnector
            // 
            resources.ApplyResources(this.btnAddConnector, "btnAddConnector");
            this.btnAddConnector.Name = "btnAddConnector";
            this.btnAddConnector.UseVisualStyleBackColor = true;
            this.btnAddConnector.Click += new System.EventHandler(this.btnAddConnector_Click);
            // 
            // radSpecifiedSides
            // 
            resources.ApplyResources(this.radSpecifiedSides, "radSpecifiedSides");
            this.radSpecifiedSides.Name = "radSpecifiedSides";
            this.radSpecifiedSides.UseVisualStyleBackColor = true;
            this.radSpecifiedSides.CheckedChanged += new System.EventHandler(this.radSpecifiedSides_CheckedChanged);
            // 
            // radAutoSides
            // 
            resources.ApplyResources(this.radAutoSides, "radAutoSides");
            this.radAutoSides.Checked = true;
            this.radAutoSides.Name = "radAutoSides";
            this.radAutoSides.TabStop = true;
            this.radAutoSides.UseVisualStyleBackColor = true;
            this.radAutoSides.CheckedChanged += new System.EventHandler(this.radAutoSides_CheckedChanged);
            // 
            // cboFromSide
            // 
            resources.ApplyResources(this.cboFromSide, "cboFromSide");
            this.cboFromSide.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFromSide.FormattingEnabled = true;
            this.cboFromSide.Name = "cboFromSide";
            this.cboFromSide.Tag = "";
            // 
            // cboToSide
            // 
            resources.ApplyResources(this.cboToSide, "cboToSide");
            this.cboToSide.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboToSide.FormattingEnabled = true;
            this.cboToSide.Name = "cboToSide";
            this.cboToSide.Tag = "";
            // 
            // cboArrowHeadSize
            // 
            resources.ApplyResources(this.cboArrowHeadSize, "cboArrowHeadSize");
            this.cboArrowHeadSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboArrowHeadSize.FormattingEnabled = true;
            this.cboArrowHeadSize.Name = "cboArrowHeadSize";
            this.cboArrowHeadSize.Tag = "";
            // 
            // cboBeginPoints
            // 
            this.cboBeginPoints.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboBeginPoints.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBeginPoints.FormattingEnabled = true;
            resources.ApplyResources(this.cboBeginPoints, "cboBeginPoints");
            this.cboBeginPoints.Name = "cboBeginPoints";
            this.cboBeginPoints.Tag = "";
            // 
            // cboEndPoints
            // 
            this.cboEndPoints.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboEndPoints.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEndPoints.FormattingEnabled = true;
            resources.ApplyResources(this.cboEndPoints, "cboEndPoints");
            this.cboEndPoints.Name = "cboEndPoints";
            this.cboEndPoints.Tag = "";
            // 
            // lblArrowheadSize
            // 
            resources.ApplyResources(this.lblArrowheadSize, "lblArrowheadSize");
            this.lblArrowheadSize.Name = "lblArrowheadSize";
            // 
            // lblEndArrowhead
            // 
            resources.ApplyResources(this.lblEndArrowhead, "lblEndArrowhead");
            this.lblEndArrowhead.Name = "lblEndArrowhead";
            // 
            // lblBeginArrowhead
            // 
            resources.ApplyResources(this.lblBeginArrowhead, "lblBeginArrowhead");
            this.lblBeginArrowhead.Name = "lblBeginArrowhead";
            // 
            // chkDashedLine
            // 
            resources.ApplyResources(this.chkDashedLine, "chkDashedLine");
            this.chkDashedLine.Name = "chkDashedLine";
            this.chkDashedLine.UseVisualStyleBackColor = true;
            // 
            // imlIcons
            // 
            this.imlIcons.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            resources.ApplyResources(this.imlIcons, "imlIcons");
            this.imlIcons.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // btnRefresh
            // 
            this.btnRefresh.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(36)))), ((int)(((byte)(106)))));
            this.btnRefresh.ImageList = this.imlButtonIcons;
            resources.ApplyResources(this.btnRefresh, "btnRefresh");
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // imlButtonIcons
            // 
            this.imlButtonIcons.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            resources.ApplyResources(this.imlButtonIcons, "imlButtonIcons");
            this.imlButtonIcons.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // lblSortBy
            // 
            resources.ApplyResources(this.lblSortBy, "lblSortBy");
            this.lblSortBy.Name = "lblSortBy";
            // 
            // cboSort
            // 
            resources.ApplyResources(this.cboSort, "cboSort");
            this.cboSort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSort.FormattingEnabled = true;
            this.cboSort.Name = "cboSort";
            // 
            // lbFromShape
            // 
            resources.ApplyResources(this.lbFromShape, "lbFromShape");
            this.lbFromShape.MultiColumn = true;
            this.lbFromShape.Name = "lbFromShape";
            // 
            // lbToShape
            // 
            resources.ApplyResources(this.lbToShape, "lbToShape");
            this.lbToShape.MultiColumn = true;
            this.lbToShape.Name = "lbToShape";
            // 
            // lblFromShape
            // 
            resources.ApplyResources(this.lblFromShape, "lblFromShape");
            this.lblFromShape.Name = "lblFromShape";
            // 
            // lblToShape
            // 
            resources.ApplyResources(this.lblToShape, "lblToShape");
            this.lblToShape.Name = "lblToShape";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel5, 0, 2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
            this.tableLayoutPanel5.Controls.Add(this.lblConnectionSides, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.radAutoSides, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.radSpecifiedSides, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.cboFromSide, 1, 2);
            this.tableLayoutPanel5.Controls.Add(this.cboToSide, 1, 3);
            this.tableLayoutPanel5.Controls.Add(this.lblArrowheads, 0, 4);
            this.tableLayoutPanel5.Controls.Add(this.lblBeginArrowhead, 0, 5);
            this.tableLayoutPanel5.Controls.Add(this.cboBeginPoints, 1, 5);
            this.tableLayoutPanel5.Controls.Add(this.cboEndPoints, 1, 6);
            this.tableLayoutPanel5.Controls.Add(this.lblEndArrowhead, 0, 6);
            this.tableLayoutPanel5.Controls.Add(this.lblArrowheadSize, 0, 7);
            this.tableLayoutPanel5.Controls.Add(this.cboArrowHeadSize, 1, 7);
            this.tableLayoutPanel5.Controls.Add(this.lblLineStyle, 0, 8);
            this.tableLayoutPanel5.Controls.Add(this.linesAndArrows1, 0, 10);
            this.tableLayoutPanel5.Controls.Add(this.cboLineStyle, 1, 9);
            this.tableLayoutPanel5.Controls.Add(this.lblLineType, 0, 11);
            this.tableLayoutPanel5.Controls.Add(this.cboConnectorType, 1, 11);
            this.tableLayoutPanel5.Controls.Add(this.chkDashedLine, 0, 13);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // lblConnectionSides
            // 
            resources.ApplyResources(this.lblConnectionSides, "lblConnectionSides");
            this.tableLayoutPanel5.SetColumnSpan(this.lblConnectionSides, 2);
            this.lblConnectionSides.Name = "lblConnectionSides";
            // 
            // lblArrowheads
            // 
            resources.ApplyResources(this.lblArrowheads, "lblArrowheads");
            this.tableLayoutPanel5.SetColumnSpan(this.lblArrowheads, 2);
            this.lblArrowheads.Name = "lblArrowheads";
            // 
            // lblLineStyle
            // 
            resources.ApplyResources(this.lblLineStyle, "lblLineStyle");
            this.tableLayoutPanel5.SetColumnSpan(this.lblLineStyle, 2);
            this.lblLineStyle.Name = "lblLineStyle";
            // 
            // linesAndArrows1
            // 
            resources.ApplyResources(this.linesAndArrows1, "linesAndArrows1");
            this.tableLayoutPanel5.SetColumnSpan(this.linesAndArrows1, 2);
            this.linesAndArrows1.Name = "linesAndArrows1";
            // 
            // cboLineStyle
            // 
            this.cboLineStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLineStyle.FormattingEnabled = true;
            resources.ApplyResources(this.cboLineStyle, "cboLineStyle");
            this.cboLineStyle.Name = "cboLineStyle";
            this.cboLineStyle.Tag = "";
            // 
            // lblFreeFloatingConnector
            // 
            resources.ApplyResources(this.lblFreeFloatingConnector, "lblFreeFloatingConnector");
            this.lblFreeFloatingConnector.Name = "lblFreeFloatingConnector";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.btnUp, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnRight, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnDown, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnLeft, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Silver;
            this.btnUp.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.btnUp, "btnUp");
            this.btnUp.Name = "btnUp";
            this.btnUp.UseVisualStyleBackColor = false;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnRight
            // 
            this.btnRight.BackColor = System.Drawing.Color.Silver;
            this.btnRight.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.btnRight, "btnRight");
            this.btnRight.Name = "btnRight";
            this.btnRight.UseVisualStyleBackColor = false;
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Silver;
            this.btnDown.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.btnDown, "btnDown");
            this.btnDown.Name = "btnDown";
            this.btnDown.UseVisualStyleBackColor = false;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnLeft
            // 
            this.btnLeft.BackColor = System.Drawing.Color.Silver;
            this.btnLeft.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.btnLeft, "btnLeft");
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.UseVisualStyleBackColor = false;
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // cboConnectorType
            // 
            this.cboConnectorType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboConnectorType, "cboConnectorType");
            this.cboConnectorType.Name = "cboConnectorType";
            // 
            // lblLineType
            // 
            resources.ApplyResources(this.lblLineType, "lblLineType");
            this.tableLayoutPanel5.SetColumnSpan(this.lblLineType, 2);
            this.lblLineType.Name = "lblLineType";
            // 
            // lblCrossover
            // 
            resources.ApplyResources(this.lblCrossover, "lblCrossover");
            this.lblCrossover.Name = "lblCrossover";
            // 
            // btnCrossover
            // 
            resources.ApplyResources(this.btnCrossover, "btnCrossover");
            this.btnCrossover.Name = "btnCrossover";
            this.btnCrossover.UseVisualStyleBackColor = true;
            this.btnCrossover.Click += new System.EventHandler(this.btnCrossover_Click);
            // 
            // btnUngroupShapes
            // 
            this.btnUngroupShapes.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(36)))), ((int)(((byte)(106)))));
            resources.ApplyResources(this.btnUngroupShapes, "btnUngroupShapes");
            this.btnUngroupShapes.Name = "btnUngroupShapes";
            this.btnUngroupShapes.UseVisualStyleBackColor = true;
            this.btnUngroupShapes.Click += new System.EventHandler(this.btnUngroupShapes_Click);
            // 
            // ADXTPInsertConnector
            // 
            this.DataBindingsEnabled = true;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.btnUngroupShapes);
            this.Controls.Add(this.btnCrossover);
            this.Controls.Add(this.lblCrossover);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.lblFreeFloatingConnector);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.lblToShape);
            this.Controls.Add(this.lblFromShape);
            this.Controls.Add(this.lbToShape);
            this.Controls.Add(this.lbFromShape);
            this.Controls.Add(this.cboSort);
            this.Controls.Add(this.lblSortBy);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnAddConnector);
            this.Name = "ADXTPInsertConnector";
            this.ADXAfterTaskPaneShow += new AddinExpress.XL.ADXAfterTaskPaneShowEventHandler(this.ADXTPInsertConnector_ADXAfterTaskPaneShow);
            this.ADXBeforeTaskPaneShow += new AddinExpress.XL.ADXBeforeTaskPaneShowEventHandler(this.ADXTPInsertConnector_ADXBeforeTaskPaneShow);
            this.Activated += new System.EventHandler(this.ADXTPInsertConnector_Activated);
            this.Deactivate += new System.EventHandler(this.ADXTPInsertConnector_Deactivate);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Button btnAddConnector;
        private System.Windows.Forms.RadioButton radSpecifiedSides;
        private System.Windows.Forms.RadioButton radAutoSides;
        private System.Windows.Forms.ComboBox cboFromSide;
        private System.Windows.Forms.ComboBox cboToSide;
        private System.Windows.Forms.ComboBox cboArrowHeadSize;
        private FlowBreeze.Controls.ComboBoxEx cboBeginPoints;
        private FlowBreeze.Controls.ComboBoxEx cboEndPoints;
        private System.Windows.Forms.Label lblArrowheadSize;
        private System.Windows.Forms.Label lblEndArrowhead;
        private System.Windows.Forms.Label lblBeginArrowhead;
        private System.Windows.Forms.CheckBox chkDashedLine;
        private System.Windows.Forms.ImageList imlIcons;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.ImageList imlButtonIcons;
        private System.Windows.Forms.Label lblSortBy;
        private System.Windows.Forms.ComboBox cboSort;
        private System.Windows.Forms.ListBox lbFromShape;
        private System.Windows.Forms.ListBox lbToShape;
        private System.Windows.Forms.Label lblFromShape;
        private System.Windows.Forms.Label lblToShape;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label lblConnectionSides;
        private System.Windows.Forms.Label lblArrowheads;
        private System.Windows.Forms.Label lblLineStyle;
        private FlowBreeze.Controls.LinesAndArrows linesAndArrows1;
        private FlowBreeze.Controls.ComboBoxEx cboLineStyle;
        private System.Windows.Forms.Label lblFreeFloatingConnector;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.Button btnRight;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.Button btnLeft;
        private System.Windows.Forms.ComboBox cboConnectorType;
        private System.Windows.Forms.Label lblLineType;
        private System.Windows.Forms.Label lblCrossover;
        private System.Windows.Forms.Button btnCrossover;
        private System.Windows.Forms.Button btnUngroupShapes;
    }
}
