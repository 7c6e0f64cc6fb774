namespace FlowBreeze.Forms
{
    partial class frmFlowchartEditor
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
            this.dgvShapes = new System.Windows.Forms.DataGridView();
            this.colCell = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSymbol = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colStyle = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnStyle = new System.Windows.Forms.Button();
            this.grpOptions = new System.Windows.Forms.GroupBox();
            this.chkUpdateFont = new System.Windows.Forms.CheckBox();
            this.cboFontName = new System.Windows.Forms.ComboBox();
            this.cboFontSize = new System.Windows.Forms.ComboBox();
            this.chkResizeShapes = new System.Windows.Forms.CheckBox();
            this.chkUpdateLineStyle = new System.Windows.Forms.CheckBox();
            this.cboLineStyle = new FlowBreeze.Controls.ComboBoxEx();
            this.chkRemoveLineShadow = new System.Windows.Forms.CheckBox();
            this.chkBorderlessSolidFill = new System.Windows.Forms.CheckBox();
            this.chkIncludeTemplateLines = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.linesAndArrows1 = new FlowBreeze.Controls.LinesAndArrows(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvShapes)).BeginInit();
            this.grpOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvShapes
            // 
            this.dgvShapes.AllowUserToAddRows = false;
            this.dgvShapes.AllowUserToDeleteRows = false;
            this.dgvShapes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvShapes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvShapes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCell,
            this.colSymbol,
            this.colStyle,
            this.colText});
            this.dgvShapes.Location = new System.Drawing.Point(12, 12);
            this.dgvShapes.Name = "dgvShapes";
            this.dgvShapes.RowHeadersVisible = false;
            this.dgvShapes.Size = new System.Drawing.Size(600, 250);
            this.dgvShapes.TabIndex = 0;
            this.dgvShapes.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvShapes_DataError);
            // 
            // colCell
            // 
            this.colCell.HeaderText = "Cell";
            this.colCell.Name = "colCell";
            this.colCell.ReadOnly = true;
            this.colCell.Width = 60;
            // 
            // colSymbol
            // 
            this.colSymbol.HeaderText = "Symbol";
            this.colSymbol.Name = "colSymbol";
            this.colSymbol.Width = 150;
            // 
            // colStyle
            // 
            this.colStyle.HeaderText = "Style";
            this.colStyle.Name = "colStyle";
            this.colStyle.Width = 60;
            // 
            // colText
            // 
            this.colText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colText.HeaderText = "Text";
            this.colText.Name = "colText";
            // 
            // btnStyle
            // 
            this.btnStyle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnStyle.Location = new System.Drawing.Point(12, 268);
            this.btnStyle.Name = "btnStyle";
            this.btnStyle.Size = new System.Drawing.Size(150, 23);
            this.btnStyle.TabIndex = 1;
            this.btnStyle.Text = "Style of selected shapes...";
            this.btnStyle.UseVisualStyleBackColor = true;
            this.btnStyle.Click += new System.EventHandler(this.btnStyle_Click);
            // 
            // grpOptions
            // 
            this.grpOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpOptions.Controls.Add(this.chkUpdateFont);
            this.grpOptions.Controls.Add(this.cboFontName);
            this.grpOptions.Controls.Add(this.cboFontSize);
            this.grpOptions.Controls.Add(this.chkResizeShapes);
            this.grpOptions.Controls.Add(this.chkUpdateLineStyle);
            this.grpOptions.Controls.Add(this.cboLineStyle);
            this.grpOptions.Controls.Add(this.chkRemoveLineShadow);
            this.grpOptions.Controls.Add(this.chkBorderlessSolidFill);
            this.grpOptions.Controls.Add(this.chkIncludeTemplateLines);
            this.grpOptions.Location = new System.Drawing.Point(12, 299);
            this.grpOptions.Name = "grpOptions";
            this.grpOptions.Size = new System.Drawing.Size(600, 150);
            this.grpOptions.TabIndex = 2;
            this.grpOptions.TabStop = false;
            this.grpOptions.Text = "All shapes and flowlines";
            // 
            // chkUpdateFont
            // 
            this.chkUpdateFont.AutoSize = true;
            this.chkUpdateFont.Location = new System.Drawing.Point(12, 22);
            this.chkUpdateFont.Name = "chkUpdateFont";
            this.chkUpdateFont.Size = new System.Drawing.Size(90, 17);
            this.chkUpdateFont.TabIndex = 0;
            this.chkUpdateFont.Text = "Change font";
            this.chkUpdateFont.UseVisualStyleBackColor = true;
            // 
            // cboFontName
            // 
            this.cboFontName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFontName.FormattingEnabled = true;
            this.cboFontName.Location = new System.Drawing.Point(160, 20);
            this.cboFontName.Name = "cboFontName";
            this.cboFontName.Size = new System.Drawing.Size(180, 21);
            this.cboFontName.TabIndex = 1;
            // 
            // cboFontSize
            // 
            this.cboFontSize.FormattingEnabled = true;
            this.cboFontSize.Location = new System.Drawing.Point(346, 20);
            this.cboFontSize.Name = "cboFontSize";
            this.cboFontSize.Size = new System.Drawing.Size(50, 21);
            this.cboFontSize.TabIndex = 2;
            // 
            // chkResizeShapes
            // 
            this.chkResizeShapes.AutoSize = true;
            this.chkResizeShapes.Location = new System.Drawing.Point(30, 46);
            this.chkResizeShapes.Name = "chkResizeShapes";
            this.chkResizeShapes.Size = new System.Drawing.Size(220, 17);
            this.chkResizeShapes.TabIndex = 3;
            this.chkResizeShapes.Text = "Resize shapes to fit the new font";
            this.chkResizeShapes.UseVisualStyleBackColor = true;
            // 
            // chkUpdateLineStyle
            // 
            this.chkUpdateLineStyle.AutoSize = true;
            this.chkUpdateLineStyle.Location = new System.Drawing.Point(12, 72);
            this.chkUpdateLineStyle.Name = "chkUpdateLineStyle";
            this.chkUpdateLineStyle.Size = new System.Drawing.Size(140, 17);
            this.chkUpdateLineStyle.TabIndex = 4;
            this.chkUpdateLineStyle.Text = "Change flowline style";
            this.chkUpdateLineStyle.UseVisualStyleBackColor = true;
            // 
            // cboLineStyle
            // 
            this.cboLineStyle.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboLineStyle.DropDownHeight = 200;
            this.cboLineStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLineStyle.FormattingEnabled = true;
            this.cboLineStyle.ImageList = null;
            this.cboLineStyle.IntegralHeight = false;
            this.cboLineStyle.Location = new System.Drawing.Point(160, 70);
            this.cboLineStyle.Name = "cboLineStyle";
            this.cboLineStyle.Size = new System.Drawing.Size(180, 21);
            this.cboLineStyle.TabIndex = 5;
            // 
            // chkRemoveLineShadow
            // 
            this.chkRemoveLineShadow.AutoSize = true;
            this.chkRemoveLineShadow.Location = new System.Drawing.Point(30, 96);
            this.chkRemoveLineShadow.Name = "chkRemoveLineShadow";
            this.chkRemoveLineShadow.Size = new System.Drawing.Size(160, 17);
            this.chkRemoveLineShadow.TabIndex = 6;
            this.chkRemoveLineShadow.Text = "Remove flowline shadows";
            this.chkRemoveLineShadow.UseVisualStyleBackColor = true;
            // 
            // chkIncludeTemplateLines
            // 
            this.chkIncludeTemplateLines.AutoSize = true;
            this.chkIncludeTemplateLines.Location = new System.Drawing.Point(230, 96);
            this.chkIncludeTemplateLines.Name = "chkIncludeTemplateLines";
            this.chkIncludeTemplateLines.Size = new System.Drawing.Size(180, 17);
            this.chkIncludeTemplateLines.TabIndex = 7;
            this.chkIncludeTemplateLines.Text = "Include template lines";
            this.chkIncludeTemplateLines.UseVisualStyleBackColor = true;
            // 
            // chkBorderlessSolidFill
            // 
            this.chkBorderlessSolidFill.AutoSize = true;
            this.chkBorderlessSolidFill.Location = new System.Drawing.Point(12, 122);
            this.chkBorderlessSolidFill.Name = "chkBorderlessSolidFill";
            this.chkBorderlessSolidFill.Size = new System.Drawing.Size(260, 17);
            this.chkBorderlessSolidFill.TabIndex = 8;
            this.chkBorderlessSolidFill.Text = "No border on shapes with a solid fill style";
            this.chkBorderlessSolidFill.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(456, 459);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(537, 459);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmFlowchartEditor
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(624, 494);
            this.Controls.Add(this.dgvShapes);
            this.Controls.Add(this.btnStyle);
            this.Controls.Add(this.grpOptions);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.MinimizeBox = false;
            this.Name = "frmFlowchartEditor";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Flowchart Editor";
            ((System.ComponentModel.ISupportInitialize)(this.dgvShapes)).EndInit();
            this.grpOptions.ResumeLayout(false);
            this.grpOptions.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvShapes;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCell;
        private System.Windows.Forms.DataGridViewComboBoxColumn colSymbol;
        private System.Windows.Forms.DataGridViewComboBoxColumn colStyle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colText;
        private System.Windows.Forms.Button btnStyle;
        private System.Windows.Forms.GroupBox grpOptions;
        private System.Windows.Forms.CheckBox chkUpdateFont;
        private System.Windows.Forms.ComboBox cboFontName;
        private System.Windows.Forms.ComboBox cboFontSize;
        private System.Windows.Forms.CheckBox chkResizeShapes;
        private System.Windows.Forms.CheckBox chkUpdateLineStyle;
        private FlowBreeze.Controls.ComboBoxEx cboLineStyle;
        private System.Windows.Forms.CheckBox chkRemoveLineShadow;
        private System.Windows.Forms.CheckBox chkBorderlessSolidFill;
        private System.Windows.Forms.CheckBox chkIncludeTemplateLines;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private FlowBreeze.Controls.LinesAndArrows linesAndArrows1;
    }
}
