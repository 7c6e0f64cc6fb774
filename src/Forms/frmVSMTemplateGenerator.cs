/*
 * Edits a TemplateProperties object handed in by the caller and returns it through
 * TemplateSettings. OnLoad fills the combo boxes and the header and footer previews from that
 * object. While the dialog is open, the handlers write the header and footer layout numbers, the
 * line style and the logo path straight into it. The TemplateSettings getter copies every
 * remaining control value into the same object. Closing with OK runs IsValid first and keeps the
 * dialog open when the name is blank or a logo header layout has no logo file. Header and footer
 * previews are laid out from TemplateHeaderLayout and TemplateFooterLayout field lists, and each
 * field's Id selects a textbox by name.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using Microsoft.Office.Interop.Excel;
using FlowBreeze.Controls;
using TextBox = System.Windows.Forms.TextBox;

namespace FlowBreeze.Forms
{
    public partial class frmVSMTemplateGenerator : Form
    {
        /// <summary>
        /// Handlers write layout numbers, line style and logo path into this object as the user
        /// works, not only when TemplateSettings is read.
        /// </summary>
        private TemplateProperties _props;

        public frmVSMTemplateGenerator(TemplateProperties templateProperties)
        {
            InitializeComponent();
            _props = templateProperties;
        }

        #region Form Overrides
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Runs after InitializeComponent, so panel widths and textbox heights already hold
            // their designer values for the layout calculations below.
            this.InitializeControls();

            helpProvider1.HelpNamespace = HelpLoader.GetHelpFilePath();
            helpProvider1.SetHelpNavigator(this, HelpNavigator.TableOfContents);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // Runs once the form is visible, so the focus call lands on the name box.
            this.tabControl1.SelectedTab = this.tabProperties;
            this.txtTemplateName.Focus();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Only an OK close is validated; Cancel and the close box skip the checks. A failed
            // check returns before the base call, so FormClosing handlers are not raised for that
            // attempt.
            if (this.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                if (!IsValid())
                {
                    e.Cancel = true;
                    return;
                }
            }
            base.OnFormClosing(e);
        }

        /// <summary>
        /// Checks run in order and stop at the first failure. The logo check is only reached when a
        /// name is present, so at most one message is shown. Before returning false, the method
        /// switches to the tab that holds the faulty input and focuses its control.
        /// </summary>
        private bool IsValid()
        {
            bool result = true;
            string errorMessage = "";
            string errorCaption = "";

            if (string.IsNullOrEmpty(this.txtTemplateName.Text.Trim()))
            {
                result = false;
                errorMessage = "You must enter a name for the template.";
                errorCaption = "Missing Template Name";
                this.tabControl1.SelectedTab = this.tabProperties;
                this.txtTemplateName.Focus();
            }
            else if (_props.HeaderLayout >= 7)
            {
                // Header layouts 7 and above need a logo: an empty path or a path to a missing
                // file fails.
                if (_props.LogoPath.Length == 0 || !File.Exists(_props.LogoPath))
                {
                    result = false;
                    errorMessage = "You must import a logo file for this header layout.";
                    errorCaption = "Missing Logo";
                    this.tabControl1.SelectedTab = this.tabTitleBlock;
                    this.btnLogo.Focus();
                }
            }

            if (result == false)
            {
                MessageBox.Show(errorMessage, errorCaption);
            }

            return result;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Loads the form's controls.
        /// </summary>
        private void InitializeControls()
        {
            #region Properties Tab

            //template folder
            this.txtTemplateFolder.Text = (_props.TemplateFolder.Length == 0) ? FileLocations.GetTemplatesPath() : _props.TemplateFolder;

            //paper size
            this.cboPaperSize.BeginUpdate();
            // Each item pairs an Excel paper size with its label; DisplayMember shows the label,
            // and TemplateSettings reads PaperSize back from the selected item. The index order (0
            // letter, 1 11 x 17, 2 A3, 3 A4) is what cboPaperSize_SelectedIndexChanged tests
            // against.
            cboPaperSize.Items.Add(new PaperSizeComboPair(XlPaperSize.xlPaperLetter, "8.5 x 11"));
            cboPaperSize.Items.Add(new PaperSizeComboPair(XlPaperSize.xlPaper11x17, "11 x 17"));
            cboPaperSize.Items.Add(new PaperSizeComboPair(XlPaperSize.xlPaperA3, "A3"));
            cboPaperSize.Items.Add(new PaperSizeComboPair(XlPaperSize.xlPaperA4, "A4"));
            cboPaperSize.DisplayMember = "Text";
            this.cboPaperSize.EndUpdate();

            // Stored A4 or A3 selects index 2 (A3); anything else, letter included, selects index
            // 1 (11 x 17). Setting SelectedIndex raises cboPaperSize_SelectedIndexChanged, which
            // for both indexes sets the process limit to 6.
            if (_props.PaperSize == XlPaperSize.xlPaperA4
                || _props.PaperSize == XlPaperSize.xlPaperA3)
            {
                cboPaperSize.SelectedIndex = 2;
            }
            else
            {
                cboPaperSize.SelectedIndex = 1;
            }

            //font and size
            foreach (System.Drawing.FontFamily font in System.Drawing.FontFamily.Families)
            {
                // Only families that offer a Regular style are listed.
                if (font.IsStyleAvailable(FontStyle.Regular))
                {
                    this.cboFonts.Items.Add(font.Name);
                }
            }

            // With an empty font list, the selection steps are skipped and the combo keeps no
            // selection.
            if (this.cboFonts.Items.Count > 0)
            {
                try
                {
                    // If font name from the Properties file is available, use it; else use default
                    if (!String.IsNullOrEmpty(_props.TemplateFontName))
                    {
                        // A saved name that is not in the list leaves SelectedIndex at -1, which
                        // the check below turns into the first font.
                        this.cboFonts.SelectedItem = _props.TemplateFontName;
                    }
                    else
                    {
                        // Use Tahoma if Excel version < 12 (2003 and below); otherwise, use Calibri
                        this.cboFonts.SelectedItem = (XL.Version < 12) ? "Tahoma" : "Calibri";
                    }
                }
                catch
                {
                    this.cboFonts.SelectedIndex = 0;
                }

                if (this.cboFonts.SelectedIndex < 0)
                {
                    this.cboFonts.SelectedIndex = 0;
                }
            }

            // font size combo items
            object[] sizeItems = 
            {
                "8", "9", "10", "11", "12", "14", "16", "18", "20", "22", "24", "26", "28", "36", "48", "72"
            };
            // The designer already added this same list, so it is cleared first to avoid showing
            // every size twice.
            this.cboTemplateFontSize.Items.Clear();
            this.cboTemplateFontSize.Items.AddRange(sizeItems);

            try
            {
                // The cast truncates, so 10.5 looks for "10". A size missing from the list, such
                // as 13, leaves the index at -1, and the fallback below selects "8".
                this.cboTemplateFontSize.SelectedItem = ((int)_props.TemplateFontSize).ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            catch
            {
                this.cboTemplateFontSize.SelectedIndex = 0;
            }

            if (this.cboTemplateFontSize.SelectedIndex < 0)
            {
                this.cboTemplateFontSize.SelectedIndex = 0;
            }


            // font bold and italic
            this.chkBold.Checked = _props.TemplateFontBold;
            this.chkItalic.Checked = _props.TemplateFontItalic;

            // line styles combo - set line style = 1 (Single Line)
            this.cboLineStyles.ImageList = this.linesAndArrows1.LineImageList;
            // One combo item is added per image in the line image list, with item index n showing
            // image n. TemplateLineStyle is 1-based, so style 3 maps to index 2. A stored 0, a
            // negative value or a value above the image count resets to style 1.
            int count = this.linesAndArrows1.LineImageList.Images.Count;
            for (int idx = 0; idx < count; idx++)
            {
                ComboBoxExItem itemx = new ComboBoxExItem(idx);
                this.cboLineStyles.Items.Add(itemx);
            }
            if (_props.TemplateLineStyle > 0 & _props.TemplateLineStyle <= count)
            {
                // Setting the index raises cboLineStyles_SelectedIndexChanged, which writes index
                // + 1 back into TemplateLineStyle.
                this.cboLineStyles.SelectedIndex = _props.TemplateLineStyle - 1;
            }
            else
            {
                this.cboLineStyles.SelectedIndex = 0;
                _props.TemplateLineStyle = 1;
            }

            //logo
            if (File.Exists(_props.LogoPath))
            {
                // A stored file that exists but cannot be decoded as an image clears the path, so
                // IsValid will then ask for a logo on layouts 7 and above.
                if (!this.LoadLogo(_props.LogoPath)) _props.LogoPath = "";
            }

            #endregion

            #region Title Block Tab

            // header layout and fields
            int fieldHeight = txtHeaderField6.Height;
            // The layout turns the layout number, the panel width and a single-row height into
            // positioned fields for SetHeaderControls.
            TemplateHeaderLayout headerLayout = new TemplateHeaderLayout((byte)_props.HeaderLayout,
                                                                    this.pnlHeaderFields.Width,
                                                                    fieldHeight);
            List<TemplateField> headerFields = headerLayout.TemplateFields;

            this.SetHeaderControls(headerFields);

            // footer layout and fields
            TemplateFooterLayout footerLayout = new TemplateFooterLayout((byte)_props.FooterLayout,
                                                                    this.pnlFooterFields.Width);
            List<TemplateField> footerFields = footerLayout.TemplateFields;

            // The footer layout gets no row height, and SetFooterControls changes only position
            // and width.
            this.SetFooterControls(footerFields);

            #endregion

        }

        /// <summary>
        /// Each read overwrites _props from the controls and returns that same object. The paper,
        /// font and size combos must each have a selection, or the cast or ToString on the null
        /// item throws.
        /// </summary>
        public TemplateProperties TemplateSettings
        {
            get
            {
                _props.TemplateName = this.txtTemplateName.Text.Trim();
                _props.TemplateFolder = this.txtTemplateFolder.Text.Trim();

                _props.VSMPaperSize = ((PaperSizeComboPair)cboPaperSize.SelectedItem).PaperSize;

                // font settings
                _props.TemplateFontName = this.cboFonts.SelectedItem.ToString();

                float fontsize;
                // The size items are plain digit strings, so parsing normally succeeds; 8 is used
                // if it does not.
                _props.TemplateFontSize = (float.TryParse(this.cboTemplateFontSize.SelectedItem.ToString(), out fontsize)) ? fontsize : 8f;

                _props.TemplateFontBold = this.chkBold.Checked;
                _props.TemplateFontItalic = this.chkItalic.Checked;

                // hide gridlines
                _props.HideGridlines = this.chkHideGridlines.Checked;


                // title block settings
                if (_props.HeaderLayout == 0)
                {
                    _props.HeaderRowCount = 0;
                }
                else if (_props.HeaderLayout >= 3)
                {
                    _props.HeaderRowCount = 2;
                }
                else
                {
                    _props.HeaderRowCount = 1;
                }
                // Text is copied from all six boxes, whether or not the current layout shows them.
                _props.HeaderField1 = this.txtHeaderField1.Text;
                _props.HeaderField2 = this.txtHeaderField2.Text;
                _props.HeaderField3 = this.txtHeaderField3.Text;
                _props.HeaderField4 = this.txtHeaderField4.Text;
                _props.HeaderField5 = this.txtHeaderField5.Text;
                _props.HeaderField6 = this.txtHeaderField6.Text;

                // assuming all layouts 7..12 have a logo...
                _props.HasLogo = (_props.HeaderLayout >= 7);
                _props.LogoPath = _props.LogoPath;

                // any footer layout other than 0 has one row
                _props.FooterLayout = _props.FooterLayout;
                _props.FooterRowCount = (_props.FooterLayout > 0) ? (byte)1 : (byte)0;
                _props.FooterField1 = this.txtFooterField1.Text;
                _props.FooterField2 = this.txtFooterField2.Text;
                _props.FooterField3 = this.txtFooterField3.Text;

                // vsm options
                _props.VSMAddCustomer = this.chkAddCustomer.Checked;
                _props.VSMAddProductionControl = this.chkAddProductionControl.Checked;
                _props.VSMAddSupplier = this.chkAddSupplier.Checked;
                _props.VSMAddProcess = this.chkAddProcess.Checked;
                // NumericUpDown values are decimals cast to int. The designer limits are 1 to the
                // current process maximum and 1 to 10 rows. Both counts are stored even when their
                // checkbox is cleared.
                _props.VSMProcessCount = (int)this.nudMaxProcesses.Value;
                _props.VSMAddDataTable = this.chkDataTableRows.Checked;
                _props.VSMDataTableRowCount = (int)this.nudDataTableRows.Value;
                _props.VSMAddTimeline = this.chkTimeline.Checked;
                
                return _props;
            }
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// The chosen image is first loaded into the preview, and only an image that decodes is
        /// copied into the storage folder, overwriting any file with the same name. LogoPath then
        /// points at the copy. If the copy fails, LogoPath is cleared while the preview keeps the
        /// image. A cancelled dialog or an undecodable file leaves LogoPath unchanged.
        /// </summary>
        private void btnLogo_Click_1(object sender, System.EventArgs e)
        {
            this.openFileDialog1.Title = "Select image";
            this.openFileDialog1.FileName = "";
            this.openFileDialog1.Filter = "Image Files|*.jpg;*.jpeg;*.png;*.bmp;*.gif" +
                                        "|Bitmap (*.bmp)|*.bmp" +
                                        "|GIF (*.gif)|*.gif" +
                                        "|JPG (*.jpg;*.jpeg)|*.jpg;*.jpeg" +
                                        "|PNG (*.png)|*.png";
            // Index 1 is the combined "Image Files" entry, the first pair in the filter string.
            this.openFileDialog1.FilterIndex = 1;
            this.openFileDialog1.Multiselect = false;
            this.openFileDialog1.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            if (this.openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // copy logo file to FB storage, then load logo picturebox
                string fileName = this.openFileDialog1.FileName;
                if (this.LoadLogo(fileName))
                {
                    string logoName = Path.GetFileName(fileName);
                    if (!String.IsNullOrEmpty(logoName))
                    {
                        try
                        {
                            // get path to FB storage folder
                            string targetPath = FileLocations.GetFlowBreezeStorageFolderPath();
                            // path of logo file in FB storage
                            targetPath = Path.Combine(targetPath, logoName);

                            File.Copy(fileName, targetPath, true);
                            _props.LogoPath = targetPath;
                        }
                        catch
                        {
                            _props.LogoPath = "";
                        }
                    }
                    else
                    {
                        _props.LogoPath = "";
                    }
                }
            }
        }

        /// <summary>
        /// Any exception from reading, decoding or scaling returns false and leaves the preview's
        /// previous image in place.
        /// </summary>
        private bool LoadLogo(string sourcePath)
        {
            bool result = true;
            try
            {
                Image logo = Image.FromFile(sourcePath);
                // The image is scaled to the box's size at call time. In InitializeControls that
                // happens before SetHeaderControls resizes the box, so the designer size of 165 x
                // 39 applies.
                this.picLogo.Image = FixedSize(logo, this.picLogo.Width, this.picLogo.Height);
            }
            catch
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Scales the image to fit inside width x height without distortion and centres it on a
        /// white 24-bit canvas. The smaller of the two scale ratios is used, and sourceX or sourceY
        /// holds the centring offset on the canvas along the other axis. Example: a 400 x 100 image
        /// into 165 x 39 gives ratios 0.4125 and 0.39; 0.39 wins, the drawn size is 156 x 39, and
        /// sourceX is (165 - 156) / 2 = 4.5, truncated to 4.
        /// </summary>
        private static Image FixedSize(Image imgPhoto, int width, int height)
        {
            int sourceWidth = imgPhoto.Width;
            int sourceHeight = imgPhoto.Height;
            int sourceX = 0;
            int sourceY = 0;

            float nPercent = 0;
           
            float nPercentW = (float)(width / (float)sourceWidth);
            float nPercentH = (float)(height / (float)sourceHeight);
            if (nPercentH < nPercentW)
            {
                nPercent = nPercentH;
                sourceX = (int)((width - (sourceWidth * nPercent))/2f);
            }
            else
            {
                nPercent = nPercentW;
                sourceY = (int)((height - (sourceHeight * nPercent))/2f);
            }

            int destWidth = (int)(sourceWidth * nPercent);
            int destHeight = (int)(sourceHeight * nPercent);

            Bitmap bmPhoto = new Bitmap(width, height,
                                        System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            // Copies the source's DPI metadata onto the canvas.
            bmPhoto.SetResolution(imgPhoto.HorizontalResolution,
                                 imgPhoto.VerticalResolution);

            using (Graphics grPhoto = Graphics.FromImage(bmPhoto))
            {
                grPhoto.Clear(Color.White);
                grPhoto.InterpolationMode = InterpolationMode.HighQualityBicubic;

                grPhoto.DrawImage(imgPhoto,
                    new Rectangle(sourceX, sourceY, destWidth, destHeight),
                    new Rectangle(0, 0, sourceWidth, sourceHeight),
                    GraphicsUnit.Pixel);
            }

            return bmPhoto;
        }

        /// <summary>
        /// Line styles are 1-based; with no selection, style 1 is stored.
        /// </summary>
        private void cboLineStyles_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cboLineStyles.SelectedItem != null)
            {
                _props.TemplateLineStyle = this.cboLineStyles.SelectedIndex + 1;
            }
            else
            {
                _props.TemplateLineStyle = 1;
            }
        }

        private void btnEditHeader_Click(object sender, EventArgs e)
        {
            PromptForHeaderLayout();
        }

        /// <summary>
        /// The previous layout number is kept so that controls are rebuilt only when the dialog
        /// returns OK with a different layout. Picking the same layout again leaves the fields as
        /// they are.
        /// </summary>
        private void PromptForHeaderLayout()
        {
            int currentHeaderLayout = _props.HeaderLayout;
            List<TemplateField> headerFields = null;

            using (frmTemplateHeaders dlg = new frmTemplateHeaders(_props.HeaderLayout))
            {
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    int fieldHeight = txtHeaderField6.Height;

                    // get selected header layout and fields
                    _props.HeaderLayout = dlg.HeaderLayout;

                    TemplateHeaderLayout headerLayout = new TemplateHeaderLayout((byte)_props.HeaderLayout,
                                                                            this.pnlHeaderFields.Width,
                                                                            fieldHeight);
                    headerFields = headerLayout.TemplateFields;
                }
            }

            if (currentHeaderLayout != _props.HeaderLayout && headerFields != null)
            {
                // layout has been changed; display the fields
                this.SetHeaderControls(headerFields);
            }
        }

        /// <summary>
        /// Each field's Id selects the textbox named "txtHeaderField" + Id, so Ids must be 1 to 6
        /// or the lookup returns null. The row height is read from field 6 because field 1 may
        /// already have been doubled. Fields that are not visible keep their old position and size.
        /// </summary>
        private void SetHeaderControls(List<TemplateField> fields)
        {
            this.SuspendLayout();

            int fieldHeight = txtHeaderField6.Height;

            foreach (TemplateField field in fields)
            {
                TextBox headerField = (TextBox)this.pnlHeaderFields.Controls["txtHeaderField" + field.Id.ToString()];
                headerField.Visible = field.Visible;

                if (field.Visible)
                {
                    headerField.Location = new Point(field.X, field.Y);
                    headerField.Width = field.Width;

                    if (field.Id == 1)
                    {
                        // field #1 is 1 or 2 rows high
                        headerField.Height = (_props.HeaderLayout == 7) ? fieldHeight * 2 : fieldHeight;
                    }
                }   // if field.Visible

            }   // foreach

            // logo picBox and logo button
            if (_props.HeaderLayout >= 7)
            {
                this.picLogo.Visible = true;
                this.picLogo.BringToFront();
                // location and size
                this.picLogo.Location = new Point(3, 4);
                this.picLogo.Width = (this.pnlHeaderFields.Width - 8)/3;
                this.picLogo.Height = 2 * fieldHeight;

                // logo button
                this.btnLogo.Visible = true;
            }
            else
            {
                this.picLogo.SendToBack();
                this.picLogo.Visible = false;
                // logo button
                this.btnLogo.Visible = false;
            }

            // auto-size panel for no header
            if (_props.HeaderLayout == 0)
            {
                this.pnlHeaderFields.Height = 47;
                this.lblNoHeader.Visible = true;
                this.lblNoHeader.Dock = DockStyle.Fill;
            }
            else
            {
                // auto-size panel to fit the visible fields
                this.lblNoHeader.Dock = DockStyle.None;
                // The label is hidden before measuring, so it does not count toward the height.
                // The panel height becomes the lowest visible bottom plus 6, and it only ever
                // grows. For example, a second row at Y 23 with height 20 needs 49, so a 58-high
                // panel stays 58, and switching back to a one-row layout keeps the taller panel.
                this.lblNoHeader.Visible = false;
                int multirowHeight = 0;
                foreach (Control ctrl in this.pnlHeaderFields.Controls)
                {
                    if (ctrl.Visible)
                    {
                        int bottomCtrl = ctrl.Top + ctrl.Height + 6;
                        if (bottomCtrl > multirowHeight)
                        {
                            multirowHeight = bottomCtrl;
                        }
                    }
                }
                if (multirowHeight > this.pnlHeaderFields.Height)
                {
                    this.pnlHeaderFields.Height = multirowHeight;
                }
            }

            this.ResumeLayout();
        }

        private void btnEditFooter_Click(object sender, EventArgs e)
        {
            PromptForFooterLayout();
        }

        /// <summary>
        /// Same flow as PromptForHeaderLayout: controls are rebuilt only when an OK result changes
        /// the footer layout number.
        /// </summary>
        private void PromptForFooterLayout()
        {
            int currentFooterLayout = _props.FooterLayout;
            List<TemplateField> footerFields = null;

            using (frmTemplateFooters dlg = new frmTemplateFooters(_props.FooterLayout))
            {
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // get selected footer layout and fields
                    _props.FooterLayout = dlg.FooterLayout;

                    TemplateFooterLayout footerLayout = new TemplateFooterLayout((byte)_props.FooterLayout,
                                                                            this.pnlFooterFields.Width);
                    footerFields = footerLayout.TemplateFields;
                }
            }

            if (currentFooterLayout != _props.FooterLayout && footerFields != null)
            {
                // layout has been changed; display the fields
                this.SetFooterControls(footerFields);
            }
        }

        /// <summary>
        /// Field Ids pick "txtFooterField" + Id, so they must be 1 to 3. Sizing follows the header
        /// rules without the logo and the double-height field. Layout 0 gives a 47-high panel, and
        /// otherwise the panel only grows to the lowest visible bottom plus 6.
        /// </summary>
        private void SetFooterControls(List<TemplateField> fields)
        {
            this.SuspendLayout();

            foreach (TemplateField field in fields)
            {
                TextBox footerField = (TextBox)this.pnlFooterFields.Controls["txtFooterField" + field.Id.ToString()];
                footerField.Visible = field.Visible;

                if (field.Visible)
                {
                    footerField.Location = new Point(field.X, field.Y);
                    footerField.Width = field.Width;
                }   // if field.Visible

            }   // foreach

            // auto-size panel for no footer
            if (_props.FooterLayout == 0)
            {
                this.pnlFooterFields.Height = 47;
                this.lblNoFooter.Visible = true;
                this.lblNoFooter.Dock = DockStyle.Fill;
            }
            else
            {                
                // auto-size panel to fit the visible fields
                this.lblNoFooter.Dock = DockStyle.None;
                this.lblNoFooter.Visible = false;
                int multirowHeight = 0;
                foreach (Control ctrl in this.pnlFooterFields.Controls)
                {
                    if (ctrl.Visible)
                    {
                        int bottomCtrl = ctrl.Top + ctrl.Height + 6;
                        if (bottomCtrl > multirowHeight)
                        {
                            multirowHeight = bottomCtrl;
                        }
                    }
                }
                if (multirowHeight > this.pnlFooterFields.Height)
                {
                    this.pnlFooterFields.Height = multirowHeight;
                }
            }

            this.ResumeLayout();
        }

        private void btnBrowseFolder_Click(object sender, EventArgs e)
        {
            this.folderBrowserDialog1.ShowNewFolderButton = true;
            this.folderBrowserDialog1.Description = "Select Templates Folder";
            // A folder that still exists is preselected in the browser. A chosen folder replaces
            // the text, and cancelling leaves it as it was.
            if (Directory.Exists(this.txtTemplateFolder.Text.Trim()))
            {
                this.folderBrowserDialog1.SelectedPath = this.txtTemplateFolder.Text.Trim();
            }
            if (this.folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.txtTemplateFolder.Text = this.folderBrowserDialog1.SelectedPath;
            }
        }
        #endregion

        private void cboPaperSize_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Indexes 1 and 2 (11 x 17, A3) allow 6 process symbols, and letter and A4 allow 3.
            // The current value is lowered before the maximum, so, for example, 4 becomes 3 on A4.
            int paperSize = cboPaperSize.SelectedIndex;
            int maxProcesses = 3;
            if (paperSize == 1 || paperSize == 2)
            {
                maxProcesses = 6;
            }
            if (this.nudMaxProcesses.Value > maxProcesses)
            {
                this.nudMaxProcesses.Value = maxProcesses;
            }
            this.nudMaxProcesses.Maximum = maxProcesses;
        }

        private void chkAddProcess_CheckedChanged(object sender, System.EventArgs e)
        {
            // Clearing the checkbox disables the quantity box and every control in the per-process
            // panel. TemplateSettings still stores their values.
            bool chkAddProcess = this.chkAddProcess.Checked;

            this.nudMaxProcesses.Enabled = chkAddProcess;
            foreach (var ctrl in this.pnlProcessSymbols.Controls)
            {
                ((System.Windows.Forms.Control)ctrl).Enabled = chkAddProcess;
            }
        }

        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);

            // The auto-sized checkboxes change width with their text and font, so each number box
            // and label is placed 6 pixels to the right of the control before it.
            this.nudMaxProcesses.Left = this.chkAddProcess.Left + this.chkAddProcess.Width + 6;

            this.nudDataTableRows.Left = this.chkDataTableRows.Left + this.chkDataTableRows.Width + 6;
            this.lblDataTableRows.Left = this.nudDataTableRows.Left + this.nudDataTableRows.Width + 6;
        }

        private void frmVSMTemplateGenerator_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            HelpLoader.OpenHelpPage(this, FBHelpTopic.VSMTemplateGenerator);
        }
    }
}
