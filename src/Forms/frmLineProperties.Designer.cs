namespace FlowBreeze.Forms
{
    partial class frmLineProperties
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
            this.tableOptions = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblLineStyle = new System.Windows.Forms.Label();
            this.chkDashedLine = new System.Windows.Forms.CheckBox();
            this.cboArrowHeadSize = new System.Windows.Forms.ComboBox();
            this.lblArrowheadSize = new System.Windows.Forms.Label();
            this.cboEndPoints = new FlowBreeze.Controls.ComboBoxEx();
            this.cboBeginPoints = new FlowBreeze.Controls.ComboBoxEx();
            this.lblEndArrowhead = new System.Windows.Forms.Label();
            this.lblBeginArrowhead = new System.Windows.Forms.Label();
            this.lblArrowheads = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.radStraight = new System.Windows.Forms.RadioButton();
            this.radElbow = new System.Windows.Forms.RadioButton();
            this.radCurved = new System.Windows.Forms.RadioButton();
            this.cboLineStyle = new FlowBreeze.Controls.ComboBoxEx();
            this.linesAndArrows1 = new FlowBreeze.Controls.LinesAndArrows(this.components);
            this.tableOptions.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableOptions
            // 
            this.tableOptions.AutoSize = true;
            this.tableOptions.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableOptions.ColumnCount = 3;
            this.tableOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableOptions.Controls.Add(this.tableLayoutPanel2, 0, 5);
            this.tableOptions.Controls.Add(this.lblLineStyle, 0, 3);
            this.tableOptions.Controls.Add(this.chkDashedLine, 1, 4);
            this.tableOptions.Controls.Add(this.cboArrowHeadSize, 2, 2);
            this.tableOptions.Controls.Add(this.lblArrowheadSize, 2, 1);
            this.tableOptions.Controls.Add(this.cboEndPoints, 1, 2);
            this.tableOptions.Controls.Add(this.cboBeginPoints, 0, 2);
            this.tableOptions.Controls.Add(this.lblEndArrowhead, 1, 1);
            this.tableOptions.Controls.Add(this.lblBeginArrowhead, 0, 1);
            this.tableOptions.Controls.Add(this.lblArrowheads, 0, 0);
            this.tableOptions.Controls.Add(this.flowLayoutPanel1, 2, 4);
            this.tableOptions.Controls.Add(this.cboLineStyle, 0, 4);
            this.tableOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableOptions.Location = new System.Drawing.Point(9, 9);
            this.tableOptions.Name = "tableOptions";
            this.tableOptions.RowCount = 6;
            this.tableOptions.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableOptions.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableOptions.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableOptions.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableOptions.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableOptions.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableOptions.Size = new System.Drawing.Size(284, 227);
            this.tableOptions.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableOptions.SetColumnSpan(this.tableLayoutPanel2, 3);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.btnOK, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnCancel, 2, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 195);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(278, 29);
            this.tableLayoutPanel2.TabIndex = 11;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.AutoSize = true;
            this.btnOK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(119, 3);
            this.btnOK.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.AutoSize = true;
            this.btnCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(200, 3);
            this.btnCancel.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // lblLineStyle
            // 
            this.lblLineStyle.AutoSize = true;
            this.tableOptions.SetColumnSpan(this.lblLineStyle, 3);
            this.lblLineStyle.Location = new System.Drawing.Point(3, 76);
            this.lblLineStyle.Margin = new System.Windows.Forms.Padding(3, 9, 3, 3);
            this.lblLineStyle.Name = "lblLineStyle";
            this.lblLineStyle.Size = new System.Drawing.Size(53, 13);
            this.lblLineStyle.TabIndex = 7;
            this.lblLineStyle.Text = "Line Style";
            // 
            // chkDashedLine
            // 
            this.chkDashedLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDashedLine.AutoSize = true;
            this.chkDashedLine.Location = new System.Drawing.Point(70, 95);
            this.chkDashedLine.Name = "chkDashedLine";
            this.chkDashedLine.Size = new System.Drawing.Size(63, 17);
            this.chkDashedLine.TabIndex = 9;
            this.chkDashedLine.Text = "Dashed";
            this.chkDashedLine.UseVisualStyleBackColor = true;
            // 
            // cboArrowHeadSize
            // 
            this.cboArrowHeadSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboArrowHeadSize.FormattingEnabled = true;
            this.cboArrowHeadSize.Location = new System.Drawing.Point(139, 41);
            this.cboArrowHeadSize.Name = "cboArrowHeadSize";
            this.cboArrowHeadSize.Size = new System.Drawing.Size(96, 21);
            this.cboArrowHeadSize.TabIndex = 6;
            // 
            // lblArrowheadSize
            // 
            this.lblArrowheadSize.AutoSize = true;
            this.lblArrowheadSize.Location = new System.Drawing.Point(139, 25);
            this.lblArrowheadSize.Name = "lblArrowheadSize";
            this.lblArrowheadSize.Size = new System.Drawing.Size(27, 13);
            this.lblArrowheadSize.TabIndex = 5;
            this.lblArrowheadSize.Text = "Size";
            // 
            // cboEndPoints
            // 
            this.cboEndPoints.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboEndPoints.DropDownHeight = 110;
            this.cboEndPoints.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEndPoints.FormattingEnabled = true;
            this.cboEndPoints.ImageList = null;
            this.cboEndPoints.IntegralHeight = false;
            this.cboEndPoints.ItemHeight = 17;
            this.cboEndPoints.Location = new System.Drawing.Point(70, 41);
            this.cboEndPoints.Name = "cboEndPoints";
            this.cboEndPoints.Size = new System.Drawing.Size(51, 23);
            this.cboEndPoints.TabIndex = 4;
            // 
            // cboBeginPoints
            // 
            this.cboBeginPoints.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboBeginPoints.DropDownHeight = 110;
            this.cboBeginPoints.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBeginPoints.FormattingEnabled = true;
            this.cboBeginPoints.ImageList = null;
            this.cboBeginPoints.IntegralHeight = false;
            this.cboBeginPoints.ItemHeight = 17;
            this.cboBeginPoints.Location = new System.Drawing.Point(9, 41);
            this.cboBeginPoints.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.cboBeginPoints.Name = "cboBeginPoints";
            this.cboBeginPoints.Size = new System.Drawing.Size(51, 23);
            this.cboBeginPoints.TabIndex = 2;
            // 
            // lblEndArrowhead
            // 
            this.lblEndArrowhead.AutoSize = true;
            this.lblEndArrowhead.Location = new System.Drawing.Point(70, 25);
            this.lblEndArrowhead.Name = "lblEndArrowhead";
            this.lblEndArrowhead.Size = new System.Drawing.Size(26, 13);
            this.lblEndArrowhead.TabIndex = 3;
            this.lblEndArrowhead.Text = "End";
            // 
            // lblBeginArrowhead
            // 
            this.lblBeginArrowhead.AutoSize = true;
            this.lblBeginArrowhead.Location = new System.Drawing.Point(3, 25);
            this.lblBeginArrowhead.Name = "lblBeginArrowhead";
            this.lblBeginArrowhead.Size = new System.Drawing.Size(34, 13);
            this.lblBeginArrowhead.TabIndex = 1;
            this.lblBeginArrowhead.Text = "Begin";
            // 
            // lblArrowheads
            // 
            this.lblArrowheads.AutoSize = true;
            this.tableOptions.SetColumnSpan(this.lblArrowheads, 3);
            this.lblArrowheads.Location = new System.Drawing.Point(3, 6);
            this.lblArrowheads.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.lblArrowheads.Name = "lblArrowheads";
            this.lblArrowheads.Size = new System.Drawing.Size(63, 13);
            this.lblArrowheads.TabIndex = 0;
            this.lblArrowheads.Text = "Arrowheads";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.radStraight);
            this.flowLayoutPanel1.Controls.Add(this.radElbow);
            this.flowLayoutPanel1.Controls.Add(this.radCurved);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(139, 95);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(142, 69);
            this.flowLayoutPanel1.TabIndex = 10;
            // 
            // radStraight
            // 
            this.radStraight.AutoSize = true;
            this.radStraight.Location = new System.Drawing.Point(3, 3);
            this.radStraight.Name = "radStraight";
            this.radStraight.Size = new System.Drawing.Size(61, 17);
            this.radStraight.TabIndex = 0;
            this.radStraight.Text = "Straight";
            this.radStraight.UseVisualStyleBackColor = true;
            // 
            // radElbow
            // 
            this.radElbow.AutoSize = true;
            this.radElbow.Checked = true;
            this.radElbow.Location = new System.Drawing.Point(3, 26);
            this.radElbow.Name = "radElbow";
            this.radElbow.Size = new System.Drawing.Size(54, 17);
            this.radElbow.TabIndex = 1;
            this.radElbow.TabStop = true;
            this.radElbow.Text = "Elbow";
            this.radElbow.UseVisualStyleBackColor = true;
            // 
            // radCurved
            // 
            this.radCurved.AutoSize = true;
            this.radCurved.Location = new System.Drawing.Point(3, 49);
            this.radCurved.Name = "radCurved";
            this.radCurved.Size = new System.Drawing.Size(59, 17);
            this.radCurved.TabIndex = 2;
            this.radCurved.Text = "Curved";
            this.radCurved.UseVisualStyleBackColor = true;
            // 
            // cboLineStyle
            // 
            this.cboLineStyle.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboLineStyle.DropDownHeight = 200;
            this.cboLineStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLineStyle.FormattingEnabled = true;
            this.cboLineStyle.ImageList = null;
            this.cboLineStyle.IntegralHeight = false;
            this.cboLineStyle.ItemHeight = 24;
            this.cboLineStyle.Location = new System.Drawing.Point(9, 95);
            this.cboLineStyle.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.cboLineStyle.Name = "cboLineStyle";
            this.cboLineStyle.Size = new System.Drawing.Size(55, 30);
            this.cboLineStyle.TabIndex = 8;
            // 
            // frmLineProperties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(302, 245);
            this.ControlBox = false;
            this.Controls.Add(this.tableOptions);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmLineProperties";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Line Properties";
            this.tableOptions.ResumeLayout(false);
            this.tableOptions.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.TableLayoutPanel tableOptions;
        private System.Windows.Forms.Label lblLineStyle;
        private System.Windows.Forms.CheckBox chkDashedLine;
        private System.Windows.Forms.ComboBox cboArrowHeadSize;
        private System.Windows.Forms.Label lblArrowheadSize;
        private FlowBreeze.Controls.ComboBoxEx cboEndPoints;
        private FlowBreeze.Controls.ComboBoxEx cboBeginPoints;
        private System.Windows.Forms.Label lblEndArrowhead;
        private System.Windows.Forms.Label lblBeginArrowhead;
        private System.Windows.Forms.Label lblArrowheads;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.RadioButton radStraight;
        private System.Windows.Forms.RadioButton radElbow;
        private System.Windows.Forms.RadioButton radCurved;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private FlowBreeze.Controls.LinesAndArrows linesAndArrows1;
        private FlowBreeze.Controls.ComboBoxEx cboLineStyle;
    }
}
