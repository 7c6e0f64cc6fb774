namespace FlowBreeze
{
    partial class ADXTPAddSymbol
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ttAddSymbolPanel = new System.Windows.Forms.ToolTip(this.components);
            this.btnAddShape = new System.Windows.Forms.Button();
            this.chkAutodetectShapeType = new System.Windows.Forms.CheckBox();
            this.chkAddFlowline = new System.Windows.Forms.CheckBox();
            this.txtShapeText = new System.Windows.Forms.TextBox();
            this.btnHelp = new System.Windows.Forms.Button();
            this.styleImages1 = new FlowBreeze.Controls.StyleImages(this.components);
            this.symbolPanel1 = new FlowBreeze.Controls.SymbolPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.picStyle48 = new System.Windows.Forms.PictureBox();
            this.cboFontSizes = new System.Windows.Forms.ComboBox();
            this.cboFonts = new System.Windows.Forms.ComboBox();
            this.btnChangeStyle = new System.Windows.Forms.Button();
            this.chkOverrideStyle = new System.Windows.Forms.CheckBox();
            this.lblText = new System.Windows.Forms.Label();
            this.chkRemoveBorder = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle48)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAddShape
            // 
            this.btnAddShape.AutoSize = true;
            this.btnAddShape.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAddShape.Location = new System.Drawing.Point(247, 25);
            this.btnAddShape.MinimumSize = new System.Drawing.Size(70, 0);
            this.btnAddShape.Name = "btnAddShape";
            this.btnAddShape.Size = new System.Drawing.Size(70, 23);
            this.btnAddShape.TabIndex = 2;
            this.btnAddShape.Text = "Add Shape";
            this.ttAddSymbolPanel.SetToolTip(this.btnAddShape, "Click to add shape with text, or \r\nDouble-click a symbol above to add an empty shape");
            this.btnAddShape.UseVisualStyleBackColor = true;
            this.btnAddShape.Click += new System.EventHandler(this.btnAddSymbol_Click);
            // 
            // chkAutodetectShapeType
            // 
            this.chkAutodetectShapeType.AutoSize = true;
            this.chkAutodetectShapeType.Checked = true;
            this.chkAutodetectShapeType.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tableLayoutPanel1.SetColumnSpan(this.chkAutodetectShapeType, 3);
            this.chkAutodetectShapeType.Location = new System.Drawing.Point(9, 87);
            this.chkAutodetectShapeType.Margin = new System.Windows.Forms.Padding(9, 12, 3, 3);
            this.chkAutodetectShapeType.Name = "chkAutodetectShapeType";
            this.chkAutodetectShapeType.Size = new System.Drawing.Size(136, 17);
            this.chkAutodetectShapeType.TabIndex = 3;
            this.chkAutodetectShapeType.Text = "Auto-detect shape type";
            this.ttAddSymbolPanel.SetToolTip(this.chkAutodetectShapeType, "Selects the shape type based on the text entered");
            this.chkAutodetectShapeType.UseVisualStyleBackColor = true;
            // 
            // chkAddFlowline
            // 
            this.chkAddFlowline.AutoSize = true;
            this.chkAddFlowline.Checked = true;
            this.chkAddFlowline.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tableLayoutPanel1.SetColumnSpan(this.chkAddFlowline, 3);
            this.chkAddFlowline.Location = new System.Drawing.Point(9, 110);
            this.chkAddFlowline.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.chkAddFlowline.Name = "chkAddFlowline";
            this.chkAddFlowline.Size = new System.Drawing.Size(194, 17);
            this.chkAddFlowline.TabIndex = 4;
            this.chkAddFlowline.Text = "Add connector from previous shape";
            this.ttAddSymbolPanel.SetToolTip(this.chkAddFlowline, "Adds a flow line connector from previous shape (if one exists)");
            this.chkAddFlowline.UseVisualStyleBackColor = true;
            // 
            // txtShapeText
            // 
            this.txtShapeText.AcceptsReturn = true;
            this.txtShapeText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.txtShapeText, 2);
            this.txtShapeText.Location = new System.Drawing.Point(9, 25);
            this.txtShapeText.Margin = new System.Windows.Forms.Padding(9, 3, 3, 6);
            this.txtShapeText.Multiline = true;
            this.txtShapeText.Name = "txtShapeText";
            this.txtShapeText.Size = new System.Drawing.Size(232, 44);
            this.txtShapeText.TabIndex = 1;
            this.ttAddSymbolPanel.SetToolTip(this.txtShapeText, "Type text then press Enter or click 'Add shape'");
            this.txtShapeText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtShapeText_KeyPress);
            this.txtShapeText.TextChanged += new System.EventHandler(this.txtShapeText_TextChanged);
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp.AutoSize = true;
            this.btnHelp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnHelp.Location = new System.Drawing.Point(247, 212);
            this.btnHelp.MinimumSize = new System.Drawing.Size(70, 0);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(70, 23);
            this.btnHelp.TabIndex = 3;
            this.btnHelp.Text = "Help";
            this.ttAddSymbolPanel.SetToolTip(this.btnHelp, "Open the help file page for this topic");
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // symbolPanel1
            // 
            this.symbolPanel1.AutoScroll = true;
            this.symbolPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.symbolPanel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.symbolPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.symbolPanel1.Location = new System.Drawing.Point(0, 0);
            this.symbolPanel1.Name = "symbolPanel1";
            this.symbolPanel1.SelectedSymbol = 61;
            this.symbolPanel1.Size = new System.Drawing.Size(320, 220);
            this.symbolPanel1.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.btnAddShape, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkAutodetectShapeType, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.picStyle48, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.chkAddFlowline, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.cboFontSizes, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.cboFonts, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.btnChangeStyle, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.chkOverrideStyle, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblText, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtShapeText, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnHelp, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.chkRemoveBorder, 1, 6);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 220);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(320, 238);
            this.tableLayoutPanel1.TabIndex = 10;
            // 
            // picStyle48
            // 
            this.picStyle48.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picStyle48.Enabled = false;
            this.picStyle48.Location = new System.Drawing.Point(13, 156);
            this.picStyle48.Name = "picStyle48";
            this.tableLayoutPanel1.SetRowSpan(this.picStyle48, 2);
            this.picStyle48.Size = new System.Drawing.Size(50, 50);
            this.picStyle48.TabIndex = 6;
            this.picStyle48.TabStop = false;
            // 
            // cboFontSizes
            // 
            this.cboFontSizes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboFontSizes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFontSizes.Enabled = false;
            this.cboFontSizes.FormattingEnabled = true;
            this.cboFontSizes.Location = new System.Drawing.Point(247, 156);
            this.cboFontSizes.Name = "cboFontSizes";
            this.cboFontSizes.Size = new System.Drawing.Size(70, 21);
            this.cboFontSizes.TabIndex = 10;
            // 
            // cboFonts
            // 
            this.cboFonts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboFonts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFonts.Enabled = false;
            this.cboFonts.FormattingEnabled = true;
            this.cboFonts.Location = new System.Drawing.Point(80, 156);
            this.cboFonts.Name = "cboFonts";
            this.cboFonts.Size = new System.Drawing.Size(161, 21);
            this.cboFonts.TabIndex = 9;
            // 
            // btnChangeStyle
            // 
            this.btnChangeStyle.AutoSize = true;
            this.btnChangeStyle.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnChangeStyle.Enabled = false;
            this.btnChangeStyle.Location = new System.Drawing.Point(9, 212);
            this.btnChangeStyle.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.btnChangeStyle.MinimumSize = new System.Drawing.Size(65, 0);
            this.btnChangeStyle.Name = "btnChangeStyle";
            this.btnChangeStyle.Size = new System.Drawing.Size(65, 23);
            this.btnChangeStyle.TabIndex = 5;
            this.btnChangeStyle.Text = "Change...";
            this.btnChangeStyle.UseVisualStyleBackColor = true;
            this.btnChangeStyle.Click += new System.EventHandler(this.btnChangeStyle_Click);
            // 
            // chkOverrideStyle
            // 
            this.chkOverrideStyle.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.chkOverrideStyle, 3);
            this.chkOverrideStyle.Location = new System.Drawing.Point(9, 133);
            this.chkOverrideStyle.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.chkOverrideStyle.Name = "chkOverrideStyle";
            this.chkOverrideStyle.Size = new System.Drawing.Size(130, 17);
            this.chkOverrideStyle.TabIndex = 8;
            this.chkOverrideStyle.Text = "Override default styles";
            this.chkOverrideStyle.UseVisualStyleBackColor = true;
            this.chkOverrideStyle.CheckedChanged += new System.EventHandler(this.chkOverrideStyle_CheckedChanged);
            // 
            // lblText
            // 
            this.lblText.AutoSize = true;
            this.lblText.Location = new System.Drawing.Point(9, 9);
            this.lblText.Margin = new System.Windows.Forms.Padding(9, 9, 3, 0);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(31, 13);
            this.lblText.TabIndex = 0;
            this.lblText.Text = "Text:";
            // 
            // chkRemoveBorder
            // 
            this.chkRemoveBorder.AutoSize = true;
            this.chkRemoveBorder.Location = new System.Drawing.Point(80, 186);
            this.chkRemoveBorder.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.chkRemoveBorder.Name = "chkRemoveBorder";
            this.tableLayoutPanel1.SetRowSpan(this.chkRemoveBorder, 2);
            this.chkRemoveBorder.Size = new System.Drawing.Size(99, 17);
            this.chkRemoveBorder.TabIndex = 11;
            this.chkRemoveBorder.Text = "Remove border";
            this.chkRemoveBorder.UseVisualStyleBackColor = true;
            // 
            // ADXTPAddSymbol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(320, 550);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.symbolPanel1);
            this.Name = "ADXTPAddSymbol";
            this.Text = "Add Shapes";
            this.ADXBeforeTaskPaneShow += new AddinExpress.XL.ADXBeforeTaskPaneShowEventHandler(this.ADXTPAddSymbol_ADXBeforeTaskPaneShow);
            this.ADXAfterTaskPaneShow += new AddinExpress.XL.ADXAfterTaskPaneShowEventHandler(this.ADXTPAddSymbol_ADXAfterTaskPaneShow);
            this.Activated += new System.EventHandler(this.ADXTPAddSymbol_Activated);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStyle48)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
