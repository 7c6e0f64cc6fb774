namespace FlowBreeze.TaskPanes
{
    partial class frmAddConnectorsTP
    {
        private System.ComponentModel.IContainer components = null;
        private FlowBreeze.Controls.LinesAndArrows linesAndArrows1;
        private System.Windows.Forms.Label lblFromShape;
        private System.Windows.Forms.ListBox lbFromShape;
        private System.Windows.Forms.Label lblToShape;
        private System.Windows.Forms.ListBox lbToShape;
        private System.Windows.Forms.Label lblConnectionSides;
        private System.Windows.Forms.RadioButton radAutoSides;
        private System.Windows.Forms.RadioButton radSpecifiedSides;
        private System.Windows.Forms.Label lblFromSide;
        private System.Windows.Forms.ComboBox cboFromSide;
        private System.Windows.Forms.Label lblToSide;
        private System.Windows.Forms.ComboBox cboToSide;
        private System.Windows.Forms.Label lblBeginArrowhead;
        private FlowBreeze.Controls.ComboBoxEx cboBeginPoints;
        private System.Windows.Forms.Label lblEndArrowhead;
        private FlowBreeze.Controls.ComboBoxEx cboEndPoints;
        private System.Windows.Forms.Label lblArrowheadSize;
        private System.Windows.Forms.ComboBox cboArrowHeadSize;
        private System.Windows.Forms.Label lblLineStyle;
        private FlowBreeze.Controls.ComboBoxEx cboLineStyle;
        private System.Windows.Forms.CheckBox chkDashedLine;
        private System.Windows.Forms.Label lblLineType;
        private System.Windows.Forms.ComboBox cboConnectorType;
        private System.Windows.Forms.Button btnAddConnector;
        private System.Windows.Forms.Button btnCrossover;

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
            this.linesAndArrows1 = new FlowBreeze.Controls.LinesAndArrows(this.components);
            this.lblFromShape = new System.Windows.Forms.Label();
            this.lbFromShape = new System.Windows.Forms.ListBox();
            this.lblToShape = new System.Windows.Forms.Label();
            this.lbToShape = new System.Windows.Forms.ListBox();
            this.lblConnectionSides = new System.Windows.Forms.Label();
            this.radAutoSides = new System.Windows.Forms.RadioButton();
            this.radSpecifiedSides = new System.Windows.Forms.RadioButton();
            this.lblFromSide = new System.Windows.Forms.Label();
            this.cboFromSide = new System.Windows.Forms.ComboBox();
            this.lblToSide = new System.Windows.Forms.Label();
            this.cboToSide = new System.Windows.Forms.ComboBox();
            this.lblBeginArrowhead = new System.Windows.Forms.Label();
            this.cboBeginPoints = new FlowBreeze.Controls.ComboBoxEx();
            this.lblEndArrowhead = new System.Windows.Forms.Label();
            this.cboEndPoints = new FlowBreeze.Controls.ComboBoxEx();
            this.lblArrowheadSize = new System.Windows.Forms.Label();
            this.cboArrowHeadSize = new System.Windows.Forms.ComboBox();
            this.lblLineStyle = new System.Windows.Forms.Label();
            this.cboLineStyle = new FlowBreeze.Controls.ComboBoxEx();
            this.chkDashedLine = new System.Windows.Forms.CheckBox();
            this.lblLineType = new System.Windows.Forms.Label();
            this.cboConnectorType = new System.Windows.Forms.ComboBox();
            this.btnAddConnector = new System.Windows.Forms.Button();
            this.btnCrossover = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblFromShape
            // 
            this.lblFromShape.AutoSize = true;
            this.lblFromShape.Location = new System.Drawing.Point(9, 9);
            this.lblFromShape.Name = "lblFromShape";
            this.lblFromShape.Size = new System.Drawing.Size(63, 13);
            this.lblFromShape.TabIndex = 0;
            this.lblFromShape.Text = "From shape:";
            // 
            // lbFromShape
            // 
            this.lbFromShape.FormattingEnabled = true;
            this.lbFromShape.IntegralHeight = false;
            this.lbFromShape.Location = new System.Drawing.Point(12, 25);
            this.lbFromShape.Name = "lbFromShape";
            this.lbFromShape.Size = new System.Drawing.Size(280, 110);
            this.lbFromShape.TabIndex = 1;
            // 
            // lblToShape
            // 
            this.lblToShape.AutoSize = true;
            this.lblToShape.Location = new System.Drawing.Point(9, 142);
            this.lblToShape.Name = "lblToShape";
            this.lblToShape.Size = new System.Drawing.Size(53, 13);
            this.lblToShape.TabIndex = 2;
            this.lblToShape.Text = "To shape:";
            // 
            // lbToShape
            // 
            this.lbToShape.FormattingEnabled = true;
            this.lbToShape.IntegralHeight = false;
            this.lbToShape.Location = new System.Drawing.Point(12, 158);
            this.lbToShape.Name = "lbToShape";
            this.lbToShape.Size = new System.Drawing.Size(280, 110);
            this.lbToShape.TabIndex = 3;
            // 
            // lblConnectionSides
            // 
            this.lblConnectionSides.AutoSize = true;
            this.lblConnectionSides.Location = new System.Drawing.Point(9, 277);
            this.lblConnectionSides.Name = "lblConnectionSides";
            this.lblConnectionSides.Size = new System.Drawing.Size(89, 13);
            this.lblConnectionSides.TabIndex = 4;
            this.lblConnectionSides.Text = "Connection sides";
            // 
            // radAutoSides
            // 
            this.radAutoSides.AutoSize = true;
            this.radAutoSides.Checked = true;
            this.radAutoSides.Location = new System.Drawing.Point(12, 294);
            this.radAutoSides.Name = "radAutoSides";
            this.radAutoSides.Size = new System.Drawing.Size(72, 17);
            this.radAutoSides.TabIndex = 5;
            this.radAutoSides.TabStop = true;
            this.radAutoSides.Text = "Automatic";
            this.radAutoSides.UseVisualStyleBackColor = true;
            // 
            // radSpecifiedSides
            // 
            this.radSpecifiedSides.AutoSize = true;
            this.radSpecifiedSides.Location = new System.Drawing.Point(110, 294);
            this.radSpecifiedSides.Name = "radSpecifiedSides";
            this.radSpecifiedSides.Size = new System.Drawing.Size(69, 17);
            this.radSpecifiedSides.TabIndex = 6;
            this.radSpecifiedSides.Text = "Specified";
            this.radSpecifiedSides.UseVisualStyleBackColor = true;
            this.radSpecifiedSides.CheckedChanged += new System.EventHandler(this.radSpecifiedSides_CheckedChanged);
            // 
            // lblFromSide
            // 
            this.lblFromSide.AutoSize = true;
            this.lblFromSide.Location = new System.Drawing.Point(9, 320);
            this.lblFromSide.Name = "lblFromSide";
            this.lblFromSide.Size = new System.Drawing.Size(33, 13);
            this.lblFromSide.TabIndex = 7;
            this.lblFromSide.Text = "From:";
            // 
            // cboFromSide
            // 
            this.cboFromSide.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFromSide.Enabled = false;
            this.cboFromSide.FormattingEnabled = true;
            this.cboFromSide.Location = new System.Drawing.Point(50, 317);
            this.cboFromSide.Name = "cboFromSide";
            this.cboFromSide.Size = new System.Drawing.Size(90, 21);
            this.cboFromSide.TabIndex = 8;
            // 
            // lblToSide
            // 
            this.lblToSide.AutoSize = true;
            this.lblToSide.Location = new System.Drawing.Point(155, 320);
            this.lblToSide.Name = "lblToSide";
            this.lblToSide.Size = new System.Drawing.Size(23, 13);
            this.lblToSide.TabIndex = 9;
            this.lblToSide.Text = "To:";
            // 
            // cboToSide
            // 
            this.cboToSide.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboToSide.Enabled = false;
            this.cboToSide.FormattingEnabled = true;
            this.cboToSide.Location = new System.Drawing.Point(190, 317);
            this.cboToSide.Name = "cboToSide";
            this.cboToSide.Size = new System.Drawing.Size(90, 21);
            this.cboToSide.TabIndex = 10;
            // 
            // lblBeginArrowhead
            // 
            this.lblBeginArrowhead.AutoSize = true;
            this.lblBeginArrowhead.Location = new System.Drawing.Point(9, 352);
            this.lblBeginArrowhead.Name = "lblBeginArrowhead";
            this.lblBeginArrowhead.Size = new System.Drawing.Size(34, 13);
            this.lblBeginArrowhead.TabIndex = 11;
            this.lblBeginArrowhead.Text = "Begin";
            // 
            // cboBeginPoints
            // 
            this.cboBeginPoints.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBeginPoints.FormattingEnabled = true;
            this.cboBeginPoints.Location = new System.Drawing.Point(50, 348);
            this.cboBeginPoints.Name = "cboBeginPoints";
            this.cboBeginPoints.Size = new System.Drawing.Size(60, 21);
            this.cboBeginPoints.TabIndex = 12;
            // 
            // lblEndArrowhead
            // 
            this.lblEndArrowhead.AutoSize = true;
            this.lblEndArrowhead.Location = new System.Drawing.Point(120, 352);
            this.lblEndArrowhead.Name = "lblEndArrowhead";
            this.lblEndArrowhead.Size = new System.Drawing.Size(26, 13);
            this.lblEndArrowhead.TabIndex = 13;
            this.lblEndArrowhead.Text = "End";
            // 
            // cboEndPoints
            // 
            this.cboEndPoints.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEndPoints.FormattingEnabled = true;
            this.cboEndPoints.Location = new System.Drawing.Point(150, 348);
            this.cboEndPoints.Name = "cboEndPoints";
            this.cboEndPoints.Size = new System.Drawing.Size(60, 21);
            this.cboEndPoints.TabIndex = 14;
            // 
            // lblArrowheadSize
            // 
            this.lblArrowheadSize.AutoSize = true;
            this.lblArrowheadSize.Location = new System.Drawing.Point(9, 382);
            this.lblArrowheadSize.Name = "lblArrowheadSize";
            this.lblArrowheadSize.Size = new System.Drawing.Size(27, 13);
            this.lblArrowheadSize.TabIndex = 15;
            this.lblArrowheadSize.Text = "Size";
            // 
            // cboArrowHeadSize
            // 
            this.cboArrowHeadSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboArrowHeadSize.FormattingEnabled = true;
            this.cboArrowHeadSize.Location = new System.Drawing.Point(50, 379);
            this.cboArrowHeadSize.Name = "cboArrowHeadSize";
            this.cboArrowHeadSize.Size = new System.Drawing.Size(90, 21);
            this.cboArrowHeadSize.TabIndex = 16;
            // 
            // lblLineStyle
            // 
            this.lblLineStyle.AutoSize = true;
            this.lblLineStyle.Location = new System.Drawing.Point(9, 413);
            this.lblLineStyle.Name = "lblLineStyle";
            this.lblLineStyle.Size = new System.Drawing.Size(53, 13);
            this.lblLineStyle.TabIndex = 17;
            this.lblLineStyle.Text = "Line style";
            // 
            // cboLineStyle
            // 
            this.cboLineStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLineStyle.FormattingEnabled = true;
            this.cboLineStyle.Location = new System.Drawing.Point(80, 409);
            this.cboLineStyle.Name = "cboLineStyle";
            this.cboLineStyle.Size = new System.Drawing.Size(120, 21);
            this.cboLineStyle.TabIndex = 18;
            // 
            // chkDashedLine
            // 
            this.chkDashedLine.AutoSize = true;
            this.chkDashedLine.Location = new System.Drawing.Point(212, 411);
            this.chkDashedLine.Name = "chkDashedLine";
            this.chkDashedLine.Size = new System.Drawing.Size(63, 17);
            this.chkDashedLine.TabIndex = 19;
            this.chkDashedLine.Text = "Dashed";
            this.chkDashedLine.UseVisualStyleBackColor = true;
            // 
            // lblLineType
            // 
            this.lblLineType.AutoSize = true;
            this.lblLineType.Location = new System.Drawing.Point(9, 443);
            this.lblLineType.Name = "lblLineType";
            this.lblLineType.Size = new System.Drawing.Size(50, 13);
            this.lblLineType.TabIndex = 20;
            this.lblLineType.Text = "Line type";
            // 
            // cboConnectorType
            // 
            this.cboConnectorType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboConnectorType.FormattingEnabled = true;
            this.cboConnectorType.Location = new System.Drawing.Point(80, 440);
            this.cboConnectorType.Name = "cboConnectorType";
            this.cboConnectorType.Size = new System.Drawing.Size(120, 21);
            this.cboConnectorType.TabIndex = 21;
            // 
            // btnAddConnector
            // 
            this.btnAddConnector.Location = new System.Drawing.Point(12, 474);
            this.btnAddConnector.Name = "btnAddConnector";
            this.btnAddConnector.Size = new System.Drawing.Size(110, 23);
            this.btnAddConnector.TabIndex = 22;
            this.btnAddConnector.Text = "Add Connector";
            this.btnAddConnector.UseVisualStyleBackColor = true;
            this.btnAddConnector.Click += new System.EventHandler(this.btnAddConnector_Click);
            // 
            // btnCrossover
            // 
            this.btnCrossover.Location = new System.Drawing.Point(182, 474);
            this.btnCrossover.Name = "btnCrossover";
            this.btnCrossover.Size = new System.Drawing.Size(110, 23);
            this.btnCrossover.TabIndex = 23;
            this.btnCrossover.Text = "Crossover...";
            this.btnCrossover.UseVisualStyleBackColor = true;
            this.btnCrossover.Click += new System.EventHandler(this.btnCrossover_Click);
            // 
            // frmAddConnectorsTP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(304, 509);
            this.Controls.Add(this.btnCrossover);
            this.Controls.Add(this.btnAddConnector);
            this.Controls.Add(this.cboConnectorType);
            this.Controls.Add(this.lblLineType);
            this.Controls.Add(this.chkDashedLine);
            this.Controls.Add(this.cboLineStyle);
            this.Controls.Add(this.lblLineStyle);
            this.Controls.Add(this.cboArrowHeadSize);
            this.Controls.Add(this.lblArrowheadSize);
            this.Controls.Add(this.cboEndPoints);
            this.Controls.Add(this.lblEndArrowhead);
            this.Controls.Add(this.cboBeginPoints);
            this.Controls.Add(this.lblBeginArrowhead);
            this.Controls.Add(this.cboToSide);
            this.Controls.Add(this.lblToSide);
            this.Controls.Add(this.cboFromSide);
            this.Controls.Add(this.lblFromSide);
            this.Controls.Add(this.radSpecifiedSides);
            this.Controls.Add(this.radAutoSides);
            this.Controls.Add(this.lblConnectionSides);
            this.Controls.Add(this.lbToShape);
            this.Controls.Add(this.lblToShape);
            this.Controls.Add(this.lbFromShape);
            this.Controls.Add(this.lblFromShape);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmAddConnectorsTP";
            this.ShowInTaskbar = false;
            this.Text = "Add Connectors";
            this.TopMost = true;
            this.Activated += new System.EventHandler(this.frmAddConnectorsTP_Activated);
            this.Load += new System.EventHandler(this.frmAddConnectorsTP_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
