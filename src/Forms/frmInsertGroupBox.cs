/*
 * Collects the settings for a group box to be placed on an Excel worksheet: label text, font,
 * alignment, outline and corner style, a visual style and a target range. The constructor seeds
 * the read-only range box from the caller's address. OnLoad then reads the saved flowchart config
 * and fills the combos from it, so GroupBoxProperties can only build its result after the form has
 * loaded and a font is selected. OK closes with DialogResult.OK only when a range is present, and
 * the caller then reads GroupBoxProperties for a snapshot of the current control values. The
 * chosen visual style lives in _styleId, which OnLoad, the style dialog and the getter all share.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace FlowBreeze.Forms
{
    public partial class frmInsertGroupBox : Form
    {
        #region Private fields

        /// <summary>
        /// Assigned in OnLoad; PopulateFontCombos reads its FontSize and FontName, so it must be
        /// loaded before the combos are filled.
        /// </summary>
        private FlowchartConfig _config;
        /// <summary>
        /// One-based style number; the image list is zero-based, so style 1 shows image 0.
        /// </summary>
        private int _styleId;

        #endregion

        #region Constructor

        public frmInsertGroupBox(string address)
        {
            InitializeComponent();

            // A null or empty address leaves the box blank, and OK will then refuse to close until
            // a range is picked.
            if (!String.IsNullOrEmpty(address))
            {
                this.txtWorksheetCell.Text = address;
            }
        }

        #endregion

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Load the defaults.
            _config = DataAccessXML.LoadFlowchartConfig();

            // Runs after _config is assigned, because both font defaults come from it.
            PopulateFontCombos();
            PopulateAlignmentCombo();

            // Initialize the first style.
            _styleId = 1;
            // Always starts at style 1, whatever the config holds.
            picStyle48.Image = this.styleImages1.StyleImageList48.Images[_styleId - 1];

            // Initialize the help file.
            this.helpProvider1.HelpNamespace = HelpLoader.GetHelpFilePath();
            this.helpProvider1.SetHelpNavigator(
                this, HelpNavigator.TableOfContents);
        }

        public GroupBoxProperties GroupBoxProperties
        {
            get
            {
                GroupBoxProperties lgbp = new GroupBoxProperties()
                {
                    GroupBoxLabel = txtGroupBoxLabel.Text.Trim(),
                    RangeAddress = txtWorksheetCell.Text.Trim(),
                    FontName = cboFonts.SelectedItem.ToString(),
                    FontSize = this.FontSize,
                    FontBold = this.chkBold.Checked,
                    FontItalic = this.chkItalic.Checked,
                    IsDashed = this.chkDashed.Checked,
                    IsRounded = this.radioRoundCorners.Checked,
                    HorizontalAlignment = this.HorizontalAlignment,
                    VerticalAlignment = this.VerticalAlignment,
                    StyleId = _styleId,
                };

                // Applies only when the trimmed range is blank. Through OK this cannot occur, but
                // reading the property after Cancel with no range returns "A1".
                if (String.IsNullOrEmpty(lgbp.RangeAddress))
                {
                    lgbp.RangeAddress = "A1";
                }

                return lgbp;
            }
        }

        #region Private properties

        private float FontSize
        {
            get
            {
                float result;
                // Parses with the current culture. Text that does not parse, including an empty
                // combo, yields 10; "14" yields 14f.
                if (!float.TryParse(cboFontSizes.Text, out result))
                {
                    return 10;
                }
                return result;
            }
        }

        private Excel.XlHAlign HorizontalAlignment
        {
            get
            {
                Excel.XlHAlign xlha;
                string alignment = this.cboTextAlignment.Text.ToLower();
                // Horizontal and vertical alignment both come from the same combo text, matched by
                // lowercase substring. "Top-Left" gives left and "Middle-Center" gives center.
                // Anything else, including "Bottom-Right" or empty text, gives right.
                if (alignment.Contains("left"))
                {
                    xlha = Excel.XlHAlign.xlHAlignLeft;
                }
                else if (alignment.Contains("center"))
                {
                    xlha = Excel.XlHAlign.xlHAlignCenter;
                }
                else
                {
                    xlha = Excel.XlHAlign.xlHAlignRight;
                }

                return xlha;
            }
        }

        private Excel.XlVAlign VerticalAlignment
        {
            get
            {
                Excel.XlVAlign xlva;
                string alignment = this.cboTextAlignment.Text.ToLower();
                // "Bottom-Center" contains neither "top" nor "middle", so it falls through to
                // bottom.
                if (alignment.Contains("top"))
                {
                    xlva = Excel.XlVAlign.xlVAlignTop;
                }
                else if (alignment.Contains("middle"))
                {
                    xlva = Excel.XlVAlign.xlVAlignCenter;
                }
                else
                {
                    xlva = Excel.XlVAlign.xlVAlignBottom;
                }

                return xlva;
            }
        }

        #endregion

        #region Private methods

        private void PopulateFontCombos()
        {
            // Add the standard font sizes.
            String[] sizes = { "8", "9", "10", "11", "12", "14", "16", "18", "20",
                               "22", "24", "26", "28", "36", "48", "72" };

            cboFontSizes.Items.AddRange(sizes);

            // Set the default font size.
            string defaultFontSize;
            // The configured size is truncated to an int before matching, so 10.5 becomes "10".
            // Invariant formatting keeps it comparable to the string items.
            defaultFontSize = ((int)_config.FontSize).ToString(CultureInfo.InvariantCulture);

            try
            {
                // A size not in the list, such as 13, selects nothing without throwing. The
                // FontSize getter then sees empty text and falls back to 10.
                cboFontSizes.SelectedItem = defaultFontSize;
            }
            catch
            {
                cboFontSizes.SelectedIndex = 0;
            }

            // Add the font families.
            foreach (FontFamily ff in FontFamily.Families)
            {
                // Only families that offer a regular style are listed.
                if (ff.IsStyleAvailable(FontStyle.Regular))
                {
                    cboFonts.Items.Add(ff.Name);
                }
            }

            // With no usable fonts nothing is selected, so a later
            // cboFonts.SelectedItem.ToString() in GroupBoxProperties has no item to read.
            if (cboFonts.Items.Count <= 0) { return; }

            // Set the default font.
            try
            {
                cboFonts.SelectedItem = _config.FontName;
            }
            catch
            {
                cboFonts.SelectedIndex = 0;
            }
            // A font that is not installed selects nothing (no exception): fall back the same way.
            if (cboFonts.SelectedIndex < 0) { cboFonts.SelectedIndex = 0; }
        }

        private void PopulateAlignmentCombo()
        {
            // These strings are parsed by substring in the alignment getters, so renaming an item
            // changes the alignment it produces.
            cboTextAlignment.Items.Add("Top-Left");
            cboTextAlignment.Items.Add("Top-Center");
            cboTextAlignment.Items.Add("Top-Right");
            cboTextAlignment.Items.Add("Middle-Left");
            cboTextAlignment.Items.Add("Middle-Center");
            cboTextAlignment.Items.Add("Middle-Right");
            cboTextAlignment.Items.Add("Bottom-Left");
            cboTextAlignment.Items.Add("Bottom-Center");
            cboTextAlignment.Items.Add("Bottom-Right");
            cboTextAlignment.SelectedIndex = 0;
        }

        #endregion

        #region Event handling

        private void btnSelectCell_Click(object sender, EventArgs e)
        {
            try
            {
                string address = txtWorksheetCell.Text.Trim();
                // The current address is passed as the starting value. An empty result leaves the
                // existing text unchanged.
                address = Utilities.PromptForRangeAddress(this, "Select Location",
                    "Select the cell to place the Group Box", address);

                if (!String.IsNullOrEmpty(address))
                {
                    txtWorksheetCell.Text = address;
                }
            }
            catch
            {
                MessageBox.Show("An error occurred when trying to select the rnage.",
                    "Range Error");
            }
        }

        private void btnChangeStyle_Click(object sender, EventArgs e)
        {
            // Opens the style picker on the current style. Only on OK are _styleId and the preview
            // image replaced.
            using (frmStyles dlg = new frmStyles(_styleId, false, true))
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    _styleId = dlg.SelectedStyle;
                    picStyle48.Image = this.styleImages1.StyleImageList48.Images[_styleId - 1];
                }
            }
        }

        private void frmInsertGroupBox_HelpButtonClicked(object sender,
            CancelEventArgs e)
        {
            HelpLoader.OpenHelpPage(this, FBHelpTopic.InsertGroupBox);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A blank range keeps the dialog open with a message instead of returning OK.
            if (!String.IsNullOrEmpty(this.txtWorksheetCell.Text.Trim()))
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBox.Show("You must select an output range",
                    "Missing Range");
            }
        }

        private void txtWorksheetCell_KeyDown(object sender, KeyEventArgs e)
        {
            // The box is read-only, so any key other than Enter or Escape shows the tooltip
            // pointing at the button.
            if ((e.KeyCode != Keys.Enter) && (e.KeyCode != Keys.Escape))
            {
                ttGroupBox.Show("Click the button on the right to select the output range.",
                    this.txtWorksheetCell);
            }
        }

        #endregion
    }
}
