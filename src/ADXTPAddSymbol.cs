/*
 * Implements an Excel task pane where the user types text, picks a flowchart symbol and inserts it
 * as a shape at the active cell. Each time the pane is activated, LoadSettings reloads the symbol,
 * config, connection-site, keyword and prefix data. Typing can auto-select a symbol through
 * TextParser, and Enter or a double-click in the symbol panel triggers the add button. The add
 * handler builds the shape with ShapeAdder, can override its style and font, then sizes it, labels
 * decision branches, moves the selection to the next cell and can join the new shape to the
 * previous one with a flowline. Selecting symbol 0 inserts a plain text label instead. The custom
 * font is written into the shared _config only while the shape is being formatted.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.ComponentModel;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Core;
using System.Windows.Forms;
using AddinExpress.XL;
using FlowBreeze.Controls;
using FlowBreeze.Forms;
using Font = System.Drawing.Font;
using Shape = Microsoft.Office.Interop.Excel.Shape;
using Shapes = Microsoft.Office.Interop.Excel.Shapes;
using LineFormat = Microsoft.Office.Interop.Excel.LineFormat;

namespace FlowBreeze
{
    public partial class ADXTPAddSymbol : AddinExpress.XL.ADXExcelTaskPane
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnAddShape;
        /// <summary>
        /// Holds the default of 8 until LoadSettings replaces it with SymbolInfo.GetMaxWidth over
        /// the loaded symbols. The value is passed to SetShapeDimensions when sizing new shapes.
        /// </summary>
        private int _maxShapeWidth = 8;
        private Controls.SymbolPanel symbolPanel1;
        private System.Windows.Forms.TextBox txtShapeText;
        private System.Windows.Forms.Label lblText;
        private System.Windows.Forms.ToolTip ttAddSymbolPanel;
        private System.Windows.Forms.CheckBox chkAddFlowline;
        private System.Windows.Forms.CheckBox chkAutodetectShapeType;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnChangeStyle;
        private System.Windows.Forms.PictureBox picStyle48;
        private System.Windows.Forms.CheckBox chkOverrideStyle;
        private System.Windows.Forms.ComboBox cboFonts;
        private System.Windows.Forms.ComboBox cboFontSizes;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.CheckBox chkRemoveBorder;
        private Controls.StyleImages styleImages1;

        /// <summary>
        /// Name of the last shape this pane added. AddFlowline looks it up before it is
        /// overwritten, so the flowline runs from the previous shape to the new one.
        /// </summary>
        private string _lastShapeName;

        private System.Collections.Generic.Dictionary<int, ConnectionSites> _sites;
        private List<Symbol> _symbols;
        private FlowchartConfig _config;
        private List<KeywordPair> _keywords;
        private Dictionary<string, int> _prefixes;
        private ShapeFormatter _formatter;

        /// <summary>
        /// Style shown in picStyle48. Only SetSymbolStyle(int) sets it, and always to a value from
        /// 1 to 84. The add handler reads it only when the override box is checked.
        /// </summary>
        private int _currentStyleId = 2;

        /// <summary>
        /// These flags make PopulateFontCombos and the symbol-panel setup run once per pane
        /// instance.
        /// </summary>
        private bool _fontsPopulated;
        private bool _panelInitialized;

        public ADXTPAddSymbol()
        {
            InitializeComponent();
            _fontsPopulated = false;
            _panelInitialized = false;
        }

        private void ADXTPAddSymbol_ADXBeforeTaskPaneShow(object sender, AddinExpress.XL.ADXBeforeTaskPaneShowEventArgs e)
        {
            // The pane stays hidden unless the add-in reports that the shapes task pane is ready.
            this.Visible = AddinModule.CurrentInstance.IsShapesTaskPaneReady;
        }

        private void ADXTPAddSymbol_ADXAfterTaskPaneShow(object sender, AddinExpress.XL.ADXAfterTaskPaneShowEventArgs e)
        {
            try
            {
                if (!_panelInitialized)
                {
                    symbolPanel1.Font = new Font("Segoe UI", symbolPanel1.Font.Size);
                    symbolPanel1.ShowTextbox = true;
                    symbolPanel1.ShowPicture = true;

                    // Removing each handler before adding it keeps it attached exactly once, even
                    // if this setup ran again.
                    symbolPanel1.SymbolDoubleClicked -= this.symbolPanel1_SymbolDoubleClicked;
                    symbolPanel1.SymbolDoubleClicked += this.symbolPanel1_SymbolDoubleClicked;

                    symbolPanel1.SymbolChanged -= this.symbolPanel1_SymbolChanged;
                    symbolPanel1.SymbolChanged += this.symbolPanel1_SymbolChanged;

                    _panelInitialized = true;
                }
            }
            catch (System.Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        private void ADXTPAddSymbol_Activated(object sender, EventArgs e)
        {
            try
            {
                // Settings are reloaded on every activation, so the pane picks up changes to the
                // stored data each time it is shown.
                txtShapeText.Focus();
                this.LoadSettings();
            }
            catch (System.Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        private string CustomFontName
        {
            get { return cboFonts.SelectedItem.ToString(); }
        }

        private float CustomFontSize
        {
            get
            {
                // If the selected size text does not parse as a float, the configured font size is
                // used instead.
                float ret = _config.FontSize;

                float n;
                if (float.TryParse(cboFontSizes.SelectedItem.ToString(), out n))
                {
                    ret = n;
                }

                return ret;
            }
        }

        public void LoadSettings()
        {
            // Symbols must load first because both the keyword and prefix lists are built from
            // them. SetSymbolStyle needs _symbols, and SetConfigFont needs _config.
            _symbols = DataAccessXML.LoadSymbolData();
            _config = DataAccessXML.LoadFlowchartConfig();
            _sites = DataAccessXML.LoadConnectionSites();
            _keywords = DataAccessXML.LoadKeywords(_symbols);
            _prefixes = DataAccessXML.LoadPrefixes(_symbols);

            _formatter = new ShapeFormatter();
            SymbolInfo si = new SymbolInfo();
            _maxShapeWidth = si.GetMaxWidth(_symbols);
            SetSymbolStyle();
            SetConfigFont();
        }

        private void PopulateFontCombos()
        {
            // Sizes are stored as strings so SetConfigFont can select one by matching the
            // whole-number text of the configured size.
            object[] fontSizes ={ "8",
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
                                "72" };
            cboFontSizes.Items.AddRange(fontSizes);

            // Only font families that have a Regular style are offered.
            foreach (FontFamily family in System.Drawing.FontFamily.Families)
            {
                if (family.IsStyleAvailable(System.Drawing.FontStyle.Regular))
                {
                    cboFonts.Items.Add(family.Name);
                }
            }

            _fontsPopulated = true;
        }

        private void SetConfigFont()
        {
            if (!_fontsPopulated)
            {
                PopulateFontCombos();
            }

            // The size is cut down to a whole number so it matches the whole-number strings in the
            // size list, e.g. 10.5 selects "10". A size not in the list leaves no selection and
            // falls back to the first entry.
            string strFontSize = ((int)_config.FontSize).ToString(System.Globalization.CultureInfo.InvariantCulture);
            try
            {
                cboFontSizes.SelectedItem = strFontSize;
                if (cboFontSizes.SelectedIndex < 0)
                    cboFontSizes.SelectedIndex = 0;
            }
            catch
            {
                cboFontSizes.SelectedIndex = 0;
            }

            if (cboFonts.Items.Count > 0)
            {
                try
                {
                    // If the configured font name is not in the list, the check after this block
                    // falls back to the first font.
                    cboFonts.SelectedItem = _config.FontName;
                }
                catch
                {
                    cboFonts.SelectedIndex = 0;
                }
            }
            if (cboFonts.Items.Count > 0 && cboFonts.SelectedIndex < 0) { cboFonts.SelectedIndex = 0; }
        }

        private void InsertLabel()
        {
            // Text that is blank after trimming is rejected before Excel is touched.
            string strText = txtShapeText.Text.Trim();
            if (string.IsNullOrWhiteSpace(strText))
            {
                MessageBox.Show("Please enter the text for the label.");
                txtShapeText.Focus();
                return;
            }

            try
            {
                Worksheet sheet = XL.App.ActiveSheet as Worksheet;
                if (sheet != null)
                {
                    Range selectedCell = XL.App.ActiveCell;
                    if (selectedCell != null)
                    {
                        // The label uses a freshly loaded config rather than the cached _config.
                        FlowchartConfig config = DataAccessXML.LoadFlowchartConfig();

                        string location = RangeUtilities.GetLocalAddress(selectedCell);
                        TextBoxAdder t = new TextBoxAdder();
                        t.AddTextBox(strText, sheet, location, config);

                        // Selection moves two rows down from the label's cell, for example from B5
                        // to B7.
                        Range r = selectedCell.get_Offset(2, 0);
                        r.Select();
                        Utilities.MRCO(r);
                        Utilities.MRCO(selectedCell);
                    }
                    Utilities.MRCO(sheet);
                }
            }
            catch (System.Exception ex)
            {
                EventLogger.LogEvent(ex);
                // After logging, the exception is rethrown to the add handler, which catches it in
                // turn.
                throw;
            }

            txtShapeText.Text = "";
            // With auto-detect on, the symbol panel goes back to the configured default shape for
            // the next entry.
            if (chkAutodetectShapeType.Checked)
            {
                symbolPanel1.SelectedSymbol = (int)_config.DefaultShape;
            }
        }

        private int GetSymbolStyle()
        {
            // Returns the selected symbol's style. It falls back to 2 when the label (0) is
            // selected, when the symbol is not found, when _symbols is null, or on any error.
            int ret = 2;
            try
            {
                int symbolId = symbolPanel1.SelectedSymbol;
                // The picture-fill choice 999 takes the style of symbol 61, the same shape it is
                // inserted as.
                if (symbolId == 999)
                    symbolId = 61;

                if (_symbols != null && symbolId != 0)
                {
                    Symbol symbol = _symbols.Find(o => o.SymbolId == symbolId);
                    if (symbol != null)
                    {
                        ret = symbol.StyleId;
                    }
                }
            }
            catch { }

            return ret;
        }

        private void SetSymbolStyle()
        {
            try
            {
                int styleId = GetSymbolStyle();
                SetSymbolStyle(styleId);
            }
            catch { }
        }

        private void SetSymbolStyle(int styleId)
        {
            try
            {
                // Out-of-range ids become 2. The image list is zero-based, so style 2 shows image
                // index 1.
                if (styleId < 1 || styleId > 84)
                    styleId = 2;

                picStyle48.Image = styleImages1.StyleImageList48.Images[styleId - 1];
                _currentStyleId = styleId;
                // Border removal is offered only for style 43 and above. The add handler checks
                // the same threshold before hiding the line.
                chkRemoveBorder.Enabled = _currentStyleId >= 43;
            }
            catch { }
        }

        private void txtShapeText_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter adds the shape. Marking the key handled keeps the character out of the text
            // box.
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                btnAddShape.PerformClick();
            }
        }

        private void txtShapeText_TextChanged(object sender, EventArgs e)
        {
            // While the label (0) is selected, typing never switches the symbol.
            if (symbolPanel1.SelectedSymbol == 0)
                return;

            if (chkAutodetectShapeType.Checked)
            {
                string entryText = txtShapeText.Text.Trim();
                // The parser chooses a symbol id from the text using the prefix and keyword lists,
                // and the panel follows that choice as the user types.
                ParsedItem parsedItem = TextParser.ParseEntryText(entryText, _config, _prefixes, _keywords);
                int symbolId = (int)parsedItem.SymbolId;

                symbolPanel1.SelectedSymbol = symbolId;
            }
        }

        private void chkOverrideStyle_CheckedChanged(object sender, EventArgs e)
        {
            // The style picture, style button and font boxes are usable only while the override is
            // checked.
            bool enabled = chkOverrideStyle.Checked;
            picStyle48.Enabled = enabled;
            btnChangeStyle.Enabled = enabled;
            cboFonts.Enabled = enabled;
            cboFontSizes.Enabled = enabled;
        }

        private void btnChangeStyle_Click(object sender, EventArgs e)
        {
            int styleId = 2;

            try
            {
                int selectedSymbol = symbolPanel1.SelectedSymbol;
                // Only ids 1 to 183 are looked up. Because 999 is not mapped to 61 here, the
                // dialog opens on style 2 for the picture fill, as it does for labels.
                if (_symbols != null && selectedSymbol >= 1 && selectedSymbol <= 183)
                {
                    Symbol symbol = _symbols.Find(o => o.SymbolId == selectedSymbol);
                    if (symbol != null)
                    {
                        styleId = symbol.StyleId;
                    }
                }

                // The value -1 means no style was chosen, so a cancelled dialog leaves the current
                // style unchanged.
                int newStyleId = -1;
                using (FlowBreeze.Forms.frmStyles f = new FlowBreeze.Forms.frmStyles(styleId, false, true))
                {
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        newStyleId = f.SelectedStyle;
                    }
                }

                if (newStyleId != -1)
                {
                    SetSymbolStyle(newStyleId);
                }

            }
            catch { }
        }

        private void symbolPanel1_SymbolChanged(object sender, EventArgs e)
        {
            // While the override is checked, a manually chosen style persists across symbol
            // changes.
            if (!chkOverrideStyle.Checked)
            {
                SetSymbolStyle();
            }
        }

        private void symbolPanel1_SymbolDoubleClicked(object sender, EventArgs e)
        {
            // A double-click adds the symbol immediately, then clears the text and tabs focus
            // onward from the label.
            btnAddShape.PerformClick();
            txtShapeText.Text = "";
            lblText.Focus();
            SendKeys.Send("{TAB}");
        }

        private void btnAddSymbol_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is added while Utilities.IsEditing reports true.
                if (Utilities.IsEditing())
                    return;

                int shapeType = symbolPanel1.SelectedSymbol;
                if (shapeType == 0)
                {
                    InsertLabel();
                    return;
                }

                bool customPictureFill = false;
                // Choice 999 is inserted as shape 61 and gets a picture fill from a file the user
                // picks.
                if (shapeType == 999)
                {
                    customPictureFill = true;
                    shapeType = 61;
                }

                string strText = null;
                string location = null;

                Worksheet sheet = XL.App.ActiveSheet as Worksheet;
                if (sheet != null)
                {
                    Range selectedCell = XL.App.ActiveCell;
                    if (selectedCell != null)
                    {
                        location = RangeUtilities.GetLocalAddress(selectedCell);
                        strText = txtShapeText.Text.Trim();

                        // The parser's EntryText replaces the typed text only when the parser's
                        // symbol agrees with the current selection. If the user picked a different
                        // symbol by hand, the trimmed text is kept.
                        if (chkAutodetectShapeType.Checked)
                        {
                                ParsedItem parsedItemd = TextParser.ParseEntryText(strText, _config, _prefixes, _keywords);

                                if ((int)parsedItemd.SymbolId == symbolPanel1.SelectedSymbol)
                                {
                                    strText = parsedItemd.EntryText;
                                }
                        }

                        if (_config.Capitalize)
                        {
                            strText = Utilities.CapitalizeText(strText);
                        }

                        // The standard font is saved so it can be restored after any override.
                        string fontName = _config.FontName;
                        float fontSize = _config.FontSize;

                        // The custom font is written into the shared _config so that AddShape and
                        // the formatters pick it up; it is restored after formatting and when the
                        // picture choice is cancelled, so an exception between here and the
                        // restore leaves the custom font in _config until the next LoadSettings.
                        if (chkOverrideStyle.Checked)
                        {
                            string cFontName = this.CustomFontName;
                            float cFontSize = this.CustomFontSize;

                            if ((cFontName != _config.FontName)
                                || (!Utilities.FloatingPointsEqual(cFontSize, _config.FontSize, 2)))
                            {
                                _config.FontName = this.CustomFontName;
                                _config.FontSize = this.CustomFontSize;
                            }
                        }

                        ShapeFormatter shapeFormatter = new ShapeFormatter();
                        ShapeAdder shapeAdder = new ShapeAdder();

                        string strPictureFill = "";

                        // An empty path means no picture was chosen. The font is restored and
                        // nothing is added.
                        if (customPictureFill)
                        {
                            strPictureFill = ShapePictureFill.GetPictureFilePath();

                            if (string.IsNullOrEmpty(strPictureFill))
                            {
                                _config.FontName = fontName;
                                _config.FontSize = fontSize;
                                Utilities.MRCO(sheet);
                                return;
                            }
                        }

                        Shape shape = shapeAdder.AddShape(
                            sheet, _symbols, _config, shapeFormatter,
                            strText, location, shapeType, "");

                        if (customPictureFill)
                        {
                            ShapePictureFill.SetPictureFill(shape, strPictureFill);
                        }

                        if (chkOverrideStyle.Checked)
                        {
                            // A style that differs from the symbol's own style is applied with
                            // SetStyleOnly. Otherwise, and always for picture fills, only the font
                            // properties from _config are applied.
                            if (!customPictureFill && this.GetSymbolStyle() != _currentStyleId)
                            {
                                shapeFormatter.SetStyleOnly(shape, _currentStyleId);
                            }
                            else
                            {
                                shapeFormatter.SetFontProperties(shape, _config);
                            }

                            // Hides the shape's outline when the style allows it and the box is
                            // checked.
                            if (_currentStyleId >= 43 && chkRemoveBorder.Checked)
                            {
                                LineFormat line = shape.Line;
                                line.Visible = MsoTriState.msoFalse;
                                Utilities.MRCO(line);
                            }
                        }

                        // Restore the standard font after formatting the symbol:
                        _config.FontName = fontName;
                        _config.FontSize = fontSize;

                        XL.App.ScreenUpdating = true;

                        // Picture-filled shapes keep the size AddShape gave them. Other shapes are
                        // sized from the text, config and maximum width.
                        if (!customPictureFill)
                        {
                            ShapeDimensions shapeDimensions = new ShapeDimensions();
                            shapeDimensions.SetShapeDimensions(
                                shape,
                                _config,
                                _symbols,
                                _maxShapeWidth,
                                false,
                                strText,
                                false);
                        }

                        // Overflow is set only when XL.Version is 14 or more and the config
                        // enables OverflowText.
                        if (XL.Version >= 14 && _config.OverflowText)
                        {
                            Shape2007.SetOverflow(shape);
                        }

                        XL.App.ScreenUpdating = true;

                        // Decision shapes get branch labels. This call uses the _formatter created
                        // in LoadSettings, not the local shapeFormatter.
                        if (shape.AutoShapeType == MsoAutoShapeType.msoShapeFlowchartDecision)
                        {
                            DecisionLabelAdder dla = new DecisionLabelAdder();
                            dla.AddBranchLabels(
                                sheet,
                                shape,
                                _config,
                                _formatter);
                        }

                        // The order matters here. The selection moves first, the flowline uses
                        // _lastShapeName while it still names the previous shape, and only then is
                        // the new shape's name recorded.
                        SelectNextCell(sheet, shape);

                        if (chkAddFlowline.Checked)
                        {
                            AddFlowline(sheet, shape);
                        }

                        txtShapeText.Text = "";
                        _lastShapeName = shape.Name;

                        // Focus goes to the label, and the sent TAB moves it on to the next
                        // control in tab order.
                        lblText.Focus();
                        SendKeys.Send("{TAB}");

                        Utilities.MRCO(selectedCell);
                        Utilities.MRCO(shape);
                    }
                    Utilities.MRCO(sheet);
                }
            }
            catch (System.Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Left to right, the next cell is on the shape's top row, ShapeColumnSpacing columns past
        /// its bottom-right column. For a shape over B2:C4 with spacing 1, that is row 2, column
        /// 3+1 = D2. Top to bottom, it is in the shape's left column, ShapeRowSpacing rows below
        /// its bottom row, plus one more row for decisions. With bottom row 4 and spacing 2, that
        /// is row 6, or row 7 for a decision.
        /// </summary>
        private void SelectNextCell(Worksheet sheet, Shape shape)
        {
            Range brc = shape.BottomRightCell;
            Range tlc = shape.TopLeftCell;

            string strNewAddr;

            if (_config.FlowDirection == fbFlowDirection.LeftToRight)
            {
                strNewAddr = RangeUtilities.Cells2Address(tlc.Row, brc.Column + _config.ShapeColumnSpacing);
            }
            else
            {
                int iRow = brc.Row + _config.ShapeRowSpacing;
                if (shape.AutoShapeType == MsoAutoShapeType.msoShapeFlowchartDecision)
                {
                    iRow++;
                }

                strNewAddr = RangeUtilities.Cells2Address(iRow, tlc.Column);
            }

            Range nextCell = sheet.get_Range(strNewAddr);
            nextCell.Select();

            Utilities.MRCO(nextCell);
            Utilities.MRCO(tlc);
            Utilities.MRCO(brc);
        }

        /// <summary>
        /// Connects the previous shape to the new one, but only if a shape named _lastShapeName
        /// still exists on the sheet. Errors in the scan or in adding the line are swallowed, so
        /// the shape stays without a flowline.
        /// </summary>
        private void AddFlowline(Worksheet sheet, Shape shape)
        {
            Shapes shapes = sheet.Shapes;
            Shape previousShape = null;
            bool previousNameFound = false;

            if (!string.IsNullOrEmpty(_lastShapeName))
            {
                try
                {
                    List<string> names = new List<string>();
                    int n = shapes.Count;
                    // Shapes is a 1-based COM collection.
                    for (int j = 1; j <= n; j++)
                    {
                        Shape t = shapes.Item(j);
                        string strName = t.Name;

                        if (strName == _lastShapeName)
                        {
                            previousNameFound = true;
                        }

                        // Quarantine potential duplicate named shapes
                        if (names.Contains(strName))
                        {
                            strName = ShapeUtilities.GetUniqueShapeName(strName);
                            t.Name = strName;
                        }
                        names.Add(strName);

                        Utilities.MRCO(t);
                    }
                }
                catch { }
            }

            if (previousNameFound)
            {
                try
                {
                    // Looks up the previous shape by name, which is unique after the scan above.
                    previousShape = shapes.Item(_lastShapeName);
                    FlowlineAdder flowlineAdder = new FlowlineAdder();
                    flowlineAdder.AddDefaultFlowLine(sheet, previousShape, shape, _config, _sites);
                }
                catch { }
            }

            Utilities.MRCO(previousShape);
            Utilities.MRCO(shapes);
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Opens the help page for the add-shapes topic.
            HelpLoader.OpenHelpPage(this, FBHelpTopic.AddShapes);
        }

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer-created components when disposing is true, then lets the base
            // class dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
