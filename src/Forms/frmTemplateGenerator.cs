/*
 * A modal dialog that collects the settings for a new spreadsheet flowchart template and returns
 * them in the TemplateProperties object it was given. That object is shared state.
 * InitializeControls fills the controls from it when the dialog loads, and some handlers write to
 * it straight away: the header and footer layouts, the logo path and the line style. The
 * TemplateSettings getter copies every other control value back into it when the caller reads the
 * result. The template-type and page radios, and the paper size combo, recalculate the recommended
 * lane count. Closing with OK runs IsValid, which can cancel the close.
 */
using FlowBreeze.Controls;
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using TextBox = System.Windows.Forms.TextBox;
using Point = System.Drawing.Point;
using Rectangle = System.Drawing.Rectangle;

namespace FlowBreeze.Forms
{
    public partial class frmTemplateGenerator : Form
    {
        /// <summary>
        /// Caller-owned settings object; it is edited in place and handed back by TemplateSettings,
        /// so the caller's instance changes even if the dialog is cancelled after a layout or logo
        /// was picked.
        /// </summary>
        private TemplateProperties _props;
        /// <summary>
        /// Width of the widest flowchart symbol in sheet columns or rows; CalculateMaxLanes adds 2
        /// to it to get the width of one lane.
        /// </summary>
        private int _maxSymbolWidth;

        /// <summary>
        /// Only stores the arguments; controls are filled later in OnLoad, so nothing here reads
        /// the controls.
        /// </summary>
        public frmTemplateGenerator(TemplateProperties templateProperties, int maxSymbolWidth)
        {
            InitializeComponent();
            _props = templateProperties;
            _maxSymbolWidth = maxSymbolWidth;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Runs after base.OnLoad; the selections set in this call fire the wired change
            // handlers, such as the paper size and line style handlers.
            InitializeControls();

            helpProvider1.HelpNamespace = HelpLoader.GetHelpFilePath();
            helpProvider1.SetHelpNavigator(this, HelpNavigator.TableOfContents);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Always opens on the properties tab with the name box focused, whatever tab IsValid
            // last switched to.
            tabControl1.SelectedTab = tabProperties;
            txtTemplateName.Focus();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // btnOK has DialogResult.OK set in the designer, so clicking it starts a close; a
            // failed validation sets e.Cancel and keeps the dialog open with the offending tab
            // shown.
            if (this.DialogResult == DialogResult.OK)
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
        /// Checks in a fixed order and reports only the first failure: an empty or blank name, then
        /// no lanes for a swim-lane type, then a missing logo file. Each failure switches to the
        /// tab holding the faulty control and focuses it before the message box is shown.
        /// </summary>
        private bool IsValid()
        {
            bool ret = true;
            string message = "";
            string title = "";

            // validate general properties
            if (String.IsNullOrEmpty(txtTemplateName.Text.Trim()))
            {
                ret = false;
                message = "You must enter a name for the template.";
                title = "Missing Template Name";
                tabControl1.SelectedTab = tabProperties;
                txtTemplateName.Focus();
            }
            else
            {
                // validate swim lanes
                if (radioHorizontalLanes.Checked || radioVerticalLanes.Checked)
                {
                    // SIPOC and plain grid skip this check, because their lane group is hidden and
                    // any lanes still listed are ignored for validation.
                    if (listBoxLanes.Items.Count == 0)
                    {
                        ret = false;
                        message = "You must add swim lanes to create this template type.";
                        title = "Missing Swim Lanes";
                        tabControl1.SelectedTab = tabSwimLanes;
                        cboSwimLanes.Focus();
                    }
                }
                // validate header 
                if (ret && _props.HeaderLayout >= 7) // if there's a logo
                {
                    // Header layouts 7 and up contain a logo, so the stored path must name an
                    // existing file; the copy made by btnLogo_Click_1 is what gets checked, not
                    // the file the user picked.
                    if (_props.LogoPath.Length == 0 ||
                        !File.Exists(_props.LogoPath))
                    {
                        ret = false;
                        message = "You must import a logo file for this header layout.";
                        title = "Missing Logo";
                        tabControl1.SelectedTab = tabTitleBlock;
                        btnLogo.Focus();
                    }
                }
            }

            if (!ret)
            {
                MessageBox.Show(message, title);
            }

            return ret;
        }

        /// <summary>
        /// Fills every control from _props, falling back to defaults for values that are missing or
        /// out of range. It ends by calculating the lane hint for the initial type and page
        /// settings.
        /// </summary>
        private void InitializeControls()
        {
            // init template properties
            txtTemplateFolder.Text = _props.TemplateFolder.Length == 0
                ? FileLocations.GetTemplatesPath() : _props.TemplateFolder;
            cboPaperSize.BeginUpdate();
            // Item order sets the indexes used below: 0 Letter, 1 Legal, 2 11x17, 3 A3, 4 A4; any
            // paper size not listed falls back to Letter.
            cboPaperSize.Items.Add(new PaperSizeComboPair(XlPaperSize.xlPaperLetter, "8.5 x 11"));
            cboPaperSize.Items.Add(new PaperSizeComboPair(XlPaperSize.xlPaperLegal, "Legal"));
            cboPaperSize.Items.Add(new PaperSizeComboPair(XlPaperSize.xlPaper11x17, "11 x 17"));
            cboPaperSize.Items.Add(new PaperSizeComboPair(XlPaperSize.xlPaperA3, "A3"));
            cboPaperSize.Items.Add(new PaperSizeComboPair(XlPaperSize.xlPaperA4, "A4"));
            cboPaperSize.DisplayMember = "Text";
            cboPaperSize.EndUpdate();
            // Setting SelectedIndex fires cboPaperSize_SelectedIndexChanged, which runs
            // CalculateMaxLanes with the item just chosen.
            if (_props.PaperSize == XlPaperSize.xlPaperA4)
            {
                cboPaperSize.SelectedIndex = 4;
            }
            else if (_props.PaperSize == XlPaperSize.xlPaperA3)
            {
                cboPaperSize.SelectedIndex = 3;
            }
            else if (_props.PaperSize == XlPaperSize.xlPaper11x17)
            {
                cboPaperSize.SelectedIndex = 2;
            }
            else if (_props.PaperSize == XlPaperSize.xlPaperLegal)
            {
                cboPaperSize.SelectedIndex = 1;
            } 
            else
            {
                cboPaperSize.SelectedIndex = 0;
            }
            if (_props.Orientation == XlPageOrientation.xlPortrait)
            {
                radioPortrait.Checked = true;
            }
            else
            {
                radioLandscape.Checked = true;
            }
            // Only families that can draw a regular style are offered, so the saved font name is
            // always one that supports regular text.
            foreach (FontFamily family in FontFamily.Families)
            {
                // check only for installed fonts that support regular style
                if (family.IsStyleAvailable(FontStyle.Regular))
                {
                    cboFonts.Items.Add(family.Name);
                }
            }
            if (cboFonts.Items.Count > 0) 
            {
                try
                {
                    // An empty saved name defaults to Calibri.
                    if (!String.IsNullOrEmpty(_props.TemplateFontName))
                    {
                        cboFonts.SelectedItem = _props.TemplateFontName;
                    }
                    else
                    {
                        cboFonts.SelectedItem = "Calibri";
                    }
                }
                catch
                {
                    cboFonts.SelectedIndex = 0;
                }
                // A font that is not installed selects nothing (no exception): fall back the same way.
                if (cboFonts.SelectedIndex < 0) { cboFonts.SelectedIndex = 0; }
            }
            object[] fontSizes =
            {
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
                "72"
            };
            cboTemplateFontSize.Items.AddRange(fontSizes);
            try
            {
                // The size is truncated to an int and matched as invariant text, so 10.5 selects
                // "10"; a size not in the list, such as 13, leaves SelectedIndex at -1 and falls
                // back to index 0, which is "8".
                cboTemplateFontSize.SelectedItem =
                    ((int)_props.TemplateFontSize).ToString(CultureInfo.InvariantCulture);
                if (cboTemplateFontSize.SelectedIndex < 0) { cboTemplateFontSize.SelectedIndex = 0; }
            }
            catch
            {
                cboTemplateFontSize.SelectedIndex = 0;
            }
            chkBold.Checked = _props.TemplateFontBold;
            chkItalic.Checked = _props.TemplateFontItalic;

            // init line/arrow style
            cboLineStyles.ImageList = linesAndArrows1.LineImageList;
            int max = linesAndArrows1.LineImageList.Images.Count;
            for (int i = 0; i < max; i++)
            {
                ComboBoxExItem item = new ComboBoxExItem(i);
                cboLineStyles.Items.Add(item);
            }
            // The stored style is 1-based and the combo index 0-based, so style 3 selects index 2;
            // 0, a negative value or anything above the image count resets to the first style.
            if (_props.TemplateLineStyle > 0 & _props.TemplateLineStyle <= max)
            {
                cboLineStyles.SelectedIndex = _props.TemplateLineStyle - 1;
            }
            else
            {
                cboLineStyles.SelectedIndex = 0;
                _props.TemplateLineStyle = 1;
            }

            // init generation method
            if (_props.UseShapesForSwimLanes)
            {
                radUseShapes.Checked = true;
            }
            else
            {
                radUseCells.Checked = true;
            }

            // init header/footer controls
            if (File.Exists(_props.LogoPath))
            {
                // A logo that exists but cannot be read as an image clears the path, so IsValid
                // later asks for a new logo on logo layouts.
                if (!LoadLogo(_props.LogoPath)) { _props.LogoPath = ""; }
            }

            // The height of one header textbox is the row unit: single fields use it, while the
            // tall field and the logo box use twice it.
            int fontHeight = txtHeaderField6.Height;
            TemplateHeaderLayout tempHeader =
                new TemplateHeaderLayout(_props.HeaderLayout, 
                    pnlHeaderFields.Width, fontHeight);
            List<TemplateField> fields = tempHeader.TemplateFields;
            SetHeaderControls(fields);

            TemplateFooterLayout tempFooter = 
                new TemplateFooterLayout(_props.FooterLayout, 
                    pnlFooterFields.Width);
            List<TemplateField> fFields = tempFooter.TemplateFields;
            SetFooterControls(fFields);

            // init swim lanes combo
            cboSwimLanes.Items.Add("");
            cboSwimLanes.Items.Add("Plan | Do | Check | Act");
            cboSwimLanes.Items.Add("Plan | Do | Check | Adjust");
            cboSwimLanes.Items.Add("Define | Measure | Analyze | Improve | Control");
            cboSwimLanes.Items.Add("Define | Measure | Analyze | Design | Verify");
            cboSwimLanes.Items.Add("Value-Added | Non Value-Added");

            // init template image
            picTemplateType.Image = imlTemplates.Images[0];

            CalculateMaxLanes();
        }

        /// <summary>
        /// Reading this copies the control values into _props and returns that same object, so it
        /// must be read while the controls still exist, normally just after ShowDialog returns OK.
        /// </summary>
        public TemplateProperties TemplateSettings
        {
            get
            {
                _props.TemplateName = txtTemplateName.Text.Trim();
                _props.TemplateFolder = txtTemplateFolder.Text.Trim();
                _props.TemplateFontName = cboFonts.SelectedItem.ToString();
                float fontSize;
                // Any size that does not parse falls back to 8 points.
                if (float.TryParse(cboTemplateFontSize.SelectedItem.ToString(), out fontSize))
                {
                    _props.TemplateFontSize = fontSize;
                }
                else
                {
                    _props.TemplateFontSize = 8;
                }
                _props.TemplateFontBold = chkBold.Checked;
                _props.TemplateFontItalic = chkItalic.Checked;
                _props.UseShapesForSwimLanes = this.radUseShapes.Checked;

                // Row count follows the layout number: 0 gives no header rows, 1 and 2 give one
                // row, and 3 or higher give two rows.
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
                _props.HeaderField1 = this.txtHeaderField1.Text;
                _props.HeaderField2 = this.txtHeaderField2.Text;
                _props.HeaderField3 = this.txtHeaderField3.Text;
                _props.HeaderField4 = this.txtHeaderField4.Text;
                _props.HeaderField5 = this.txtHeaderField5.Text;
                _props.HeaderField6 = this.txtHeaderField6.Text;

                // Layouts 7 and up are the logo layouts, the same threshold that IsValid and
                // SetHeaderControls use.
                _props.HasLogo = _props.HeaderLayout >= 7;
                _props.LogoPath = _props.LogoPath;

                _props.FooterLayout = _props.FooterLayout;
                _props.FooterRowCount = _props.FooterLayout > 0 ? 1 : 0;
                _props.FooterField1 = this.txtFooterField1.Text;
                _props.FooterField2 = this.txtFooterField2.Text;
                _props.FooterField3 = this.txtFooterField3.Text;

                // The type comes from whichever radio is checked, and plain grid is the fallback.
                if (radioVerticalLanes.Checked)
                {
                    _props.TemplateType = FlowBreezeTemplateType.fbTemplateXFVertical;
                }
                else if (radioHorizontalLanes.Checked)
                {
                    _props.TemplateType = FlowBreezeTemplateType.fbTemplateXFHorizontal;
                }
                else if (radioSipoc.Checked)
                {
                    _props.TemplateType = FlowBreezeTemplateType.fbTemplateSipoc;
                }
                else
                {
                    _props.TemplateType = FlowBreezeTemplateType.fbTemplateGrid;
                }

                _props.HideGridlines = chkHideGridlines.Checked;
                _props.PaperSize = ((PaperSizeComboPair)cboPaperSize.SelectedItem).PaperSize;
                _props.Orientation = radioPortrait.Checked ? XlPageOrientation.xlPortrait : XlPageOrientation.xlLandscape;

                // add swim lanes
                Dictionary<int, string> swimLanes = new Dictionary<int, string>();
                // Lanes are keyed by their list position from 0, so the moves made with the up and
                // down buttons set the lane order.
                int lanes = listBoxLanes.Items.Count;
                for (int i = 0; i < lanes; i++)
                {
                    swimLanes.Add(i, listBoxLanes.Items[i].ToString());
                }
                _props.SwimLanes = swimLanes;

                return _props;
            }
        }

        /// <summary>
        /// CheckedChanged fires both for the radio being cleared and the one being checked; the
        /// early exit makes only the newly checked radio update the picture, lane group and
        /// gridline option.
        /// </summary>
        private void radioVerticalLanes_CheckedChanged(object sender, EventArgs e)
        {
            if (!radioVerticalLanes.Checked) { return; } // <--- early exit
            // Image indexes follow the designer's imlTemplates order: 0 vertical, 1 horizontal, 2
            // SIPOC, 3 grid.
            picTemplateType.Image = imlTemplates.Images[0];
            CalculateMaxLanes();
            groupSwimLanes.Visible = true;
            chkHideGridlines.Enabled = false;
        }

        private void radioHorizontalLanes_CheckedChanged(object sender, EventArgs e)
        {
            if (!radioHorizontalLanes.Checked) { return; } // <--- early exit
            picTemplateType.Image = imlTemplates.Images[1];
            CalculateMaxLanes();
            groupSwimLanes.Visible = true;
            chkHideGridlines.Enabled = false;
        }

        private void radioSipoc_CheckedChanged(object sender, EventArgs e)
        {
            if (!radioSipoc.Checked) { return; } // <--- early exit
            picTemplateType.Image = imlTemplates.Images[2];
            // SIPOC forces landscape, and checking that radio fires radioLandscape_CheckedChanged,
            // which runs CalculateMaxLanes again before this handler does.
            radioLandscape.Checked = true;
            CalculateMaxLanes();
            groupSwimLanes.Visible = false;
            chkHideGridlines.Enabled = false;
        }

        private void radioPlainGrid_CheckedChanged(object sender, EventArgs e)
        {
            if (!radioPlainGrid.Checked) { return; } // <--- early exit
            picTemplateType.Image = imlTemplates.Images[3];
            CalculateMaxLanes();
            groupSwimLanes.Visible = false;
            // Hiding gridlines can be changed only for a plain grid; the other types keep the
            // checkbox disabled at its last value.
            chkHideGridlines.Enabled = true;
        }

        /// <summary>
        /// Adds the combo text as one lane, or as several lanes when it contains '|'; each piece is
        /// trimmed and empty pieces are skipped. For example, "Plan | Do | Check | Act" adds four
        /// lanes and "A||B" adds two.
        /// </summary>
        private void btnAddLane_Click(object sender, EventArgs e)
        {
            string lane = cboSwimLanes.Text.Trim();
            if (!String.IsNullOrEmpty(lane))
            {
                // Enabled even with no selection; btnRemoveLane_Click does nothing unless an item
                // is selected.
                btnRemoveLane.Enabled = true;
                if (lane.Contains("|"))
                {
                    string[] lanes = lane.Split('|');
                    foreach (string swimLane in lanes)
                    {
                        string l = swimLane.Trim();
                        if (!String.IsNullOrEmpty(l))
                        {
                            listBoxLanes.Items.Add(l);
                        }
                    }
                }
                else
                {
                    listBoxLanes.Items.Add(lane);
                }
                // Index 0 is the empty preset, so the text box is cleared for the next entry.
                cboSwimLanes.SelectedIndex = 0;
                cboSwimLanes.Focus();
            }
        }

        /// <summary>
        /// With 3 items and the last one selected (index 2), Down is disabled and Up and Remove are
        /// enabled; with no selection (-1) all three are disabled.
        /// </summary>
        private void listBoxLanes_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = listBoxLanes.SelectedIndex;
            btnLaneDown.Enabled = (index >= 0 && index < listBoxLanes.Items.Count - 1);
            btnLaneUp.Enabled = (index > 0);
            btnRemoveLane.Enabled = (index >= 0);
        }

        /// <summary>
        /// Moves by removing the item and inserting it one place lower, then reselects it by value
        /// so the buttons follow it through the selection handler.
        /// </summary>
        private void btnLaneDown_Click(object sender, EventArgs e)
        {
            int index = listBoxLanes.SelectedIndex;
            if (index >= 0 && index < listBoxLanes.Items.Count - 1)
            {
                string item = (string)listBoxLanes.SelectedItem;
                listBoxLanes.Items.RemoveAt(index);
                listBoxLanes.Items.Insert(index + 1, item);
                listBoxLanes.SelectedItem = item;
            }
        }

        /// <summary>
        /// Same remove-and-insert move as btnLaneDown_Click, one place higher; index 0 cannot move
        /// up.
        /// </summary>
        private void btnLaneUp_Click(object sender, EventArgs e)
        {
            int index = listBoxLanes.SelectedIndex;
            if (index > 0)
            {
                string item = (string)listBoxLanes.SelectedItem;
                listBoxLanes.Items.RemoveAt(index);
                listBoxLanes.Items.Insert(index - 1, item);
                listBoxLanes.SelectedItem = item;
            }
        }

        /// <summary>
        /// After removal the selection stays at the same index, or moves back one place if the last
        /// item was removed. For example, removing index 2 of 3 selects index 1. An empty list
        /// disables the buttons and returns focus to the entry combo.
        /// </summary>
        private void btnRemoveLane_Click(object sender, EventArgs e)
        {
            int selectedIndex = listBoxLanes.SelectedIndex;
            if (selectedIndex >= 0)
            {
                listBoxLanes.Items.RemoveAt(selectedIndex);
                int itemCount = listBoxLanes.Items.Count;
                if (selectedIndex < itemCount)
                {
                    listBoxLanes.SelectedIndex = selectedIndex;
                }
                else
                {
                    if (itemCount > 0)
                    {
                        listBoxLanes.SelectedIndex = selectedIndex - 1;
                    }
                    else
                    {
                        // list box is empty
                        if (itemCount == 0)
                        {
                            btnRemoveLane.Enabled = false;
                            btnLaneDown.Enabled = false;
                            btnLaneUp.Enabled = false;
                            cboSwimLanes.Focus();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The image is loaded and previewed first and copied only if it decodes. The copy goes to
        /// the app storage folder under its own file name, replacing any file with that name, and
        /// _props.LogoPath then points at the copy.
        /// </summary>
        private void btnLogo_Click_1(object sender, EventArgs e)
        {
            openFileDialog1.Title = "Select image";
            openFileDialog1.FileName = "";
            openFileDialog1.Filter =
            "Image Files|*.jpg;*.jpeg;*.png;*.bmp;*.gif|Bitmap (*.bmp)|*.bmp|GIF (*.gif)|*.gif|JPG (*.jpg;*.jpeg)|*.jpg;*.jpeg|PNG (*.png)|*.png";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.Multiselect = false;
            openFileDialog1.InitialDirectory =
                Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                //save the logo file
                string sourcePath = openFileDialog1.FileName;
                if (LoadLogo(sourcePath))
                {
                    string fileName = Path.GetFileName(sourcePath);
                    if (!String.IsNullOrEmpty(fileName))
                    {
                        try
                        {
                            string destPath = FileLocations.GetFlowBreezeStorageFolderPath();
                            destPath = Path.Combine(destPath, fileName);
                            File.Copy(sourcePath, destPath, true);
                            //remember the copied file in case the user saves a template later
                            _props.LogoPath = destPath;
                        }
                        catch
                        {
                            // couldn't save the logo for some reason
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
        /// Returns false for any load failure, such as a missing file or one that is not an image.
        /// The source image is disposed after scaling, so the preview holds only the new bitmap,
        /// not the file.
        /// </summary>
        private bool LoadLogo(string sourcePath)
        {
            bool ret = true;
            try
            {
                using (Image img = Image.FromFile(sourcePath))
                {
                    picLogo.Image = FixedSize(img, picLogo.Width, picLogo.Height);
                }
            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Scales the image to fit inside width by height while keeping its aspect ratio, and
        /// centres it on a white bitmap of exactly that size. For example, 300x100 into 206x48
        /// gives nPercentW 0.687 and nPercentH 0.48, so the ratio is 0.48, the drawn size is 144x48
        /// and sourceX is (206 - 144) / 2 = 31.
        /// </summary>
        private static Image FixedSize(Image imgPhoto, int width, int height)
        {
            int sourceWidth = imgPhoto.Width;
            int sourceHeight = imgPhoto.Height;
            int sourceX = 0;
            int sourceY = 0;

            //calculate source image width and height 
            float ratio;
            float nPercentW = ((float)width / (float)sourceWidth);
            float nPercentH = ((float)height / (float)sourceHeight);
            // The smaller ratio wins so that both sides fit; the spare space on the other axis is
            // split evenly as sourceX or sourceY, which are offsets in the destination.
            if (nPercentH < nPercentW)
            {//source will be scaled to destination height
                ratio = nPercentH;
                sourceX =
                    (int)((width - (sourceWidth * ratio)) / 2);
            }
            else
            {//source will be scaled to destination width
                ratio = nPercentW;
                sourceY =
                    (int)((height - (sourceHeight * ratio)) / 2);
            }
            int destWidth = (int)(sourceWidth * ratio);
            int destHeight = (int)(sourceHeight * ratio);

            //surround the result with a white background
            Bitmap bmPhoto = new Bitmap(width, height,
            PixelFormat.Format24bppRgb);
            bmPhoto.SetResolution(imgPhoto.HorizontalResolution,
            imgPhoto.VerticalResolution);
            using (Graphics grPhoto = Graphics.FromImage(bmPhoto))
            {
                grPhoto.Clear(Color.White);
                grPhoto.InterpolationMode =
                    InterpolationMode.HighQualityBicubic;
                grPhoto.DrawImage(imgPhoto,
                    new Rectangle(sourceX, sourceY, destWidth, destHeight),
                    new Rectangle(0, 0, sourceWidth, sourceHeight),
                    GraphicsUnit.Pixel);
            }
            return (Image)bmPhoto;
        }

        private void cboLineStyles_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboLineStyles.SelectedItem != null)
            {
                // Stored 1-based to match the check in InitializeControls; index 0 becomes style
                // 1.
                _props.TemplateLineStyle = cboLineStyles.SelectedIndex + 1;
            }
            else
            {
                _props.TemplateLineStyle = 1;
            }
        }

        private void frmTemplateGenerator_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            HelpLoader.OpenHelpPage(this, FBHelpTopic.TemplateGenerator);
        }

        private void btnEditHeader_Click(object sender, EventArgs e)
        {
            PromptForHeaderLayout();
        }

        /// <summary>
        /// Shows the header chooser preset to the current layout. On OK the new layout is written
        /// to _props at once, and the textboxes are rebuilt only when the layout number actually
        /// changed.
        /// </summary>
        private void PromptForHeaderLayout()
        {
            List<TemplateField> fields = null;
            int oldLayout = _props.HeaderLayout;
            using (frmTemplateHeaders form = new frmTemplateHeaders(_props.HeaderLayout))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    int fontHeight = txtHeaderField6.Height;
                    _props.HeaderLayout = form.HeaderLayout;
                    TemplateHeaderLayout temp = new TemplateHeaderLayout(_props.HeaderLayout, 
                        pnlHeaderFields.Width, fontHeight);
                    fields = temp.TemplateFields;
                }
            }
            if (oldLayout != _props.HeaderLayout && fields != null)
            {
                SetHeaderControls(fields);
            }
        }

        /// <summary>
        /// Positions the six header textboxes from the layout's field list. Each field is found by
        /// the control name "txtHeaderField" plus its Id, so Ids must match the designer names 1 to
        /// 6. Only the tall first field of layout 7 gets a height set here.
        /// </summary>
        private void SetHeaderControls(List<TemplateField> fields)
        {
            SuspendLayout();
            int fontHeight = txtHeaderField6.Height;
            foreach (TemplateField field in fields)
            {
                TextBox textbox = (TextBox)pnlHeaderFields.Controls[
                    "txtHeaderField" + field.Id.ToString()];
                textbox.Visible = field.Visible;
                if (field.Visible)
                {
                    textbox.Location = new Point(field.X, field.Y);
                    textbox.Width = field.Width;
                    if (field.Id == 1)
                    {
                        if (_props.HeaderLayout == 7) // tall field incorporates logo space
                        {
                            textbox.Height = fontHeight * 2;
                        }
                        else
                        {
                            textbox.Height = fontHeight;
                        }
                    }
                }
            }
            // The logo box covers the first third of the panel, two rows high: with the 625-pixel
            // panel it is (617 / 3) - 4 = 201 pixels wide. It is brought to the front so it sits
            // above any field placed under it.
            if (_props.HeaderLayout >= 7)
            {
                picLogo.Visible = true;
                picLogo.BringToFront();
                picLogo.Location = new Point(3, 4);
                picLogo.Width = ((pnlHeaderFields.Width - 8) / 3) - 4;
                picLogo.Height = fontHeight*2;
                btnLogo.Visible = true;
            }
            else
            {
                picLogo.SendToBack();
                picLogo.Visible = false;
                btnLogo.Visible = false;
            }
            // Layout 0 shrinks the panel to 47 and fills it with the "No Header" label; other
            // layouts only let the panel grow.
            if (_props.HeaderLayout == 0)
            {
                pnlHeaderFields.Height = 47; // fits the label, padding, and border
                lblNoHeader.Visible = true;
                lblNoHeader.Dock = DockStyle.Fill;
            }
            else
            {
                lblNoHeader.Dock = DockStyle.None;
                lblNoHeader.Visible = false;
                int maxHeight = 0;
                foreach (Control ctrl in pnlHeaderFields.Controls)
                {
                    if (ctrl.Visible)
                    {
                        // The bottom edge of each visible control plus a 6-pixel margin; a field
                        // at Y 29 with height 24 needs 59. The panel is never made smaller here,
                        // so switching to a shorter layout keeps the earlier height.
                        int ctrlMax = ctrl.Top + ctrl.Height + 6;
                        if (ctrlMax > maxHeight)
                        {
                            maxHeight = ctrlMax;
                        }
                    }
                }
                if (maxHeight > pnlHeaderFields.Height)
                {
                    pnlHeaderFields.Height = maxHeight;
                }
            }
            ResumeLayout();
        }

        private void btnEditFooter_Click(object sender, EventArgs e)
        {
            PromptForFooterLayout();
        }

        /// <summary>
        /// Same flow as PromptForHeaderLayout for the footer chooser; the footer layout is built
        /// without a row height.
        /// </summary>
        private void PromptForFooterLayout()
        {
            List<TemplateField> fields = null;
            int oldLayout = _props.FooterLayout;
            using (frmTemplateFooters form = new frmTemplateFooters(_props.FooterLayout))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    _props.FooterLayout = form.FooterLayout;
                    TemplateFooterLayout temp = 
                        new TemplateFooterLayout(_props.FooterLayout, 
                            pnlFooterFields.Width);
                    fields = temp.TemplateFields;
                }
            }
            if (oldLayout != _props.FooterLayout && fields != null)
            {
                SetFooterControls(fields);
            }
        }

        /// <summary>
        /// Footer version of SetHeaderControls, with the "txtFooterField" name prefix and no logo
        /// or tall field. The growth check below also runs for layout 0, measuring the docked "No
        /// Footer" label.
        /// </summary>
        private void SetFooterControls(List<TemplateField> fields)
        {
            SuspendLayout();
            foreach (TemplateField field in fields)
            {
                TextBox textbox = (TextBox)pnlFooterFields.Controls["txtFooterField" +
                                 field.Id.ToString()];
                textbox.Visible = field.Visible;
                if (field.Visible)
                {
                    textbox.Location = new Point(field.X, field.Y);
                    textbox.Width = field.Width;
                }
            }
            if (_props.FooterLayout == 0)
            {
                pnlFooterFields.Height = 47; // fits the label, padding, and border
                lblNoFooter.Visible = true;
                lblNoFooter.Dock = DockStyle.Fill;
            }
            else
            {
                lblNoFooter.Dock = DockStyle.None;
                lblNoFooter.Visible = false;
            }

            int maxHeightF = 0;
            foreach (Control ctrl in pnlFooterFields.Controls)
            {
                if (ctrl.Visible)
                {
                    int ctrlMax = ctrl.Top + ctrl.Height + 6;
                    if (ctrlMax > maxHeightF)
                    {
                        maxHeightF = ctrlMax;
                    }
                }
            }
            if (maxHeightF > pnlFooterFields.Height)
            {
                pnlFooterFields.Height = maxHeightF;
            }

            ResumeLayout();
        }

        /// <summary>
        /// Only the radio that becomes checked recalculates, so one orientation change causes a
        /// single recalculation.
        /// </summary>
        private void radioPortrait_CheckedChanged(object sender, EventArgs e)
        {
            if (radioPortrait.Checked)
            {
                CalculateMaxLanes(); 
            }
        }

        private void radioLandscape_CheckedChanged(object sender, EventArgs e)
        {
            if (radioLandscape.Checked)
            {
                CalculateMaxLanes();
            }
        }

        private void cboPaperSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalculateMaxLanes();
        }

        /// <summary>
        /// Shows how many lanes fit before the first page break. The last default column (vertical
        /// lanes) or row (horizontal lanes) before the break is divided by the lane width,
        /// _maxSymbolWidth + 2. Integer division rounds down: 40 columns with a symbol width of 3
        /// gives 40 / 5 = 8 lanes. Types without lanes hide the hint.
        /// </summary>
        private void CalculateMaxLanes()
        {
            if (radioPlainGrid.Checked ||
                radioSipoc.Checked)
            {
                lblMaxLanes.Visible = false;
                return; //<-- Early exit for no lanes
            }

            // lane width = widest symbol + 2 columns (or rows)
            XlPaperSize paperSize = ((PaperSizeComboPair)cboPaperSize.SelectedItem).PaperSize;
            XlPageOrientation orientation = 
                radioPortrait.Checked ? XlPageOrientation.xlPortrait : XlPageOrientation.xlLandscape;
            
            int maxLanes;
            if (radioVerticalLanes.Checked)
            {
                maxLanes = 
                    RangeUtilities.GetLastDefaultColumnBeforePageBreak(paperSize, orientation)/
                        (_maxSymbolWidth + 2);
            }
            else
            {
                maxLanes =
                    RangeUtilities.GetLastDefaultRowBeforePageBreak(paperSize, orientation)/
                        (_maxSymbolWidth + 2);
            }

            lblMaxLanes.Visible = true;
            lblMaxLanes.Text = "Max. recommended number of lanes = " + maxLanes.ToString();
        }

        /// <summary>
        /// Opens the picker at the typed folder only when it exists; a cancelled picker leaves the
        /// text unchanged.
        /// </summary>
        private void btnBrowseFolder_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.ShowNewFolderButton = true;
            folderBrowserDialog1.Description = "Select Templates Folder";
            if (Directory.Exists(txtTemplateFolder.Text.Trim()))
            {
                folderBrowserDialog1.SelectedPath = txtTemplateFolder.Text.Trim();
            }
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                txtTemplateFolder.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Enter in the lane combo adds the typed lanes, and marks the key handled so it goes no
        /// further. With the combo empty, Enter clicks OK instead, which still goes through IsValid
        /// on closing. Any exception is logged rather than shown.
        /// </summary>
        private void cboSwimLanes_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar != '\r') { return; } // <--- early exit

                // Enter key was pressed
                if (String.IsNullOrEmpty(cboSwimLanes.Text.Trim()))
                {
                    // no lane name was entered, click OK button
                    btnOK.PerformClick();
                }
                else
                {
                    // lane name was entered, add it as a lane label
                    e.Handled = true;
                    btnAddLane.PerformClick();
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }
    }
}
