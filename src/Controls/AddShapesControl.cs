/*
 * A user control that adds flowchart shapes to the active Excel worksheet from a symbol picker and
 * a text box. OnLoad wires the symbol panel's events and calls LoadSettings, which fills the
 * shared fields (symbols, config, connection sites, keywords, prefixes, maximum width) that every
 * later handler reads. Editing the text can re-select the symbol through TextParser, and the style
 * preview follows the selected symbol unless the override box is checked. Clicking Add Shape, or
 * double-clicking a symbol, runs btnAddSymbol_Click. It creates the shape at the active cell,
 * applies any override style and font, sizes it, labels decision branches, selects the next cell
 * and connects the previously added shape. The symbol none inserts a text box label instead.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using System.Globalization;

using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Core;

using FlowBreeze;
using FlowBreeze.Forms;

using Font = System.Drawing.Font;
using Shape = Microsoft.Office.Interop.Excel.Shape;
using Shapes = Microsoft.Office.Interop.Excel.Shapes;
using LineFormat = Microsoft.Office.Interop.Excel.LineFormat;

namespace FlowBreeze.Controls
{
    public partial class AddShapesControl : UserControl
    {
        /// <summary>
        /// Name of the most recent shape this control added; AddFlowline looks it up by name to
        /// draw a connector from it. Null until the first shape is added, so the first shape gets
        /// no connector.
        /// </summary>
        private string _lastShapeName;
        /// <summary>
        /// Connection sites loaded in LoadSettings and handed unchanged to FlowlineAdder.
        /// </summary>
        private Dictionary<int, ConnectionSites> _sites;
        private List<Symbol> _symbols;
        private FlowchartConfig _config;
        /// <summary>
        /// Keywords and prefixes are both derived from _symbols in LoadSettings and only consumed
        /// by TextParser.ParseEntryText.
        /// </summary>
        private List<KeywordPair> _keywords;
        private Dictionary<string, int> _prefixes;
        /// <summary>
        /// Starts at 8 but is replaced in LoadSettings by SymbolInfo.GetMaxWidth; passed to
        /// ShapeDimensions when sizing a new shape.
        /// </summary>
        private int _maxShapeWidth = 8;
        /// <summary>
        /// Used only for decision branch labels; btnAddSymbol_Click creates its own ShapeFormatter
        /// for the shape itself.
        /// </summary>
        private ShapeFormatter _formatter;
        /// <summary>
        /// Style currently shown in picStyle48, kept within 1..84 by SetSymbolStyle;
        /// btnAddSymbol_Click compares it with the symbol's default style to decide whether to
        /// restyle.
        /// </summary>
        private int _currentStyleId = 2;
        /// <summary>
        /// Guards PopulateFontCombos so that calling LoadSettings again does not append the font
        /// and size lists a second time.
        /// </summary>
        private bool _fontsPopulated;

        public AddShapesControl()
        {
            this.InitializeComponent();
            _fontsPopulated = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Keeps the panel's current font size and only replaces the family.
            symbolPanel1.Font = new Font ("Segoe UI", symbolPanel1.Font.Size);
            symbolPanel1.ShowTextbox = true;
            symbolPanel1.ShowPicture = true;
            // Removing each handler before adding it keeps a single subscription even if OnLoad
            // runs more than once.
            symbolPanel1.SymbolDoubleClicked -= new EventHandler(symbolPanel1_SymbolDoubleClicked);
            symbolPanel1.SymbolDoubleClicked += new EventHandler(symbolPanel1_SymbolDoubleClicked);
            symbolPanel1.SymbolChanged -= new EventHandler(symbolPanel1_SymbolChanged);
            symbolPanel1.SymbolChanged += new EventHandler(symbolPanel1_SymbolChanged);
            // Runs after the panel is set up, because SetSymbolStyle reads the panel's selected
            // symbol.
            this.LoadSettings();
        }

        /// <summary>
        /// Reads the selected item without a null check, so it relies on SetConfigFont having
        /// selected an entry whenever the list is not empty.
        /// </summary>
        private string CustomFontName
        {
            get {return this.cboFonts.SelectedItem.ToString();}
        }

        private float CustomFontSize
        {
            // Falls back to the config size when the selected text does not parse; for example
            // "14" gives 14f. The parse uses the current culture.
            get {
                    float size = this._config.FontSize;
                    float result;
                    if (float.TryParse(this.cboFontSizes.SelectedItem.ToString(), out result))
                    {
                        size = result;
                    }
                    return size;
            }
        }

        /// <summary>
        /// Public so settings can be reloaded from XML. Symbols must load before keywords and
        /// prefixes, which are built from them; the two calls at the end need _symbols and _config
        /// to be set.
        /// </summary>
        public void LoadSettings()
        {
            _symbols = DataAccessXML.LoadSymbolData();
            _config = DataAccessXML.LoadFlowchartConfig();
            _sites = DataAccessXML.LoadConnectionSites();
            _keywords = DataAccessXML.LoadKeywords(_symbols);
            _prefixes = DataAccessXML.LoadPrefixes(_symbols);
            _formatter = new ShapeFormatter();
            SymbolInfo si = new SymbolInfo();
            _maxShapeWidth = si.GetMaxWidth(_symbols);
            this.SetSymbolStyle();
            this.SetConfigFont();
        }

        private void PopulateFontCombos()
        {
            // Sizes are stored as strings so that SetConfigFont can select one by comparing
            // against the config size converted to text.
            object[] sizes = new object[] { "8", "9", "10", "11", "12", "14", "16", "18", "20", "22", "24", "26", "28", "36", "48", "72" };
            this.cboFontSizes.Items.AddRange(sizes);
            foreach (FontFamily family in FontFamily.Families)
            {
                // Only families with a regular style are listed, so every listed name can be used
                // for plain text.
                if (family.IsStyleAvailable(FontStyle.Regular))
                {
                    this.cboFonts.Items.Add(family.Name);
                }
            }
            this._fontsPopulated = true;
        }

        private void SetConfigFont()
        {
            if (_fontsPopulated == false)
            {
                this.PopulateFontCombos();
            }
            // The size is truncated, not rounded: 10.5 becomes "10". A value missing from the
            // list, such as 13, leaves SelectedIndex at -1, and the fallback below then picks the
            // first entry, "8".
            string size = ((int)_config.FontSize).ToString(CultureInfo.InvariantCulture);
            try
            {
                this.cboFontSizes.SelectedItem = size;
                if (this.cboFontSizes.SelectedIndex < 0)
                {
                    this.cboFontSizes.SelectedIndex = 0;
                }
            }
            catch
            {
                this.cboFontSizes.SelectedIndex = 0;
            }
            // An unknown font name leaves no selection rather than throwing, so the final line
            // picks the first font in that case too.
            if (this.cboFonts.Items.Count > 0)
            {
                try
                {
                    this.cboFonts.SelectedItem = _config.FontName;
                }
                catch
                {
                    this.cboFonts.SelectedIndex = 0;
                }
            }
            if (this.cboFonts.Items.Count > 0 && this.cboFonts.SelectedIndex < 0) { this.cboFonts.SelectedIndex = 0; }
        }

        /// <summary>
        /// Called when the selected symbol is none. It reads a fresh config from XML rather than
        /// using _config, then moves the selection two rows below the label's cell.
        /// </summary>
        private void InsertLabel()
        {
            string labelText = txtShapeText.Text.Trim();
            // The check runs on the trimmed text, so input made only of spaces or new lines is
            // rejected with a message.
            if (string.IsNullOrWhiteSpace(labelText))
            {
                MessageBox.Show ("Please enter the text for the label.");
                txtShapeText.Focus();
                return;
            }
            try
            {
                Worksheet sheet = XL.App.ActiveSheet as Worksheet;
                if (sheet != null)
                {
                    Range cell = XL.App.ActiveCell as Range;
                    if (cell != null)
                    {
                        FlowchartConfig config = DataAccessXML.LoadFlowchartConfig();
                        string address = RangeUtilities.GetLocalAddress (cell);
                        TextBoxAdder adder = new TextBoxAdder ();
                        adder.AddTextBox (labelText, sheet, address, config);
                        Range nextcell = cell.get_Offset (2, 0);
                        nextcell.Select ();
                        Utilities.MRCO (nextcell);
                        Utilities.MRCO (cell);
                    }
                    Utilities.MRCO (sheet);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent (ex);
                // The exception is logged and rethrown; btnAddSymbol_Click catches and logs it
                // again, and the text box is not cleared.
                throw;
            }
            this.txtShapeText.Text = "";
            // After a label, auto-detect mode returns the panel to the config's default shape so
            // the next entry starts from that shape.
            if (this.chkAutodetectShapeType.Checked)
            {
                this.symbolPanel1.SelectedSymbol = (int)this._config.DefaultShape;
            }
        }

        /// <summary>
        /// Returns the default style of the selected symbol. It returns 2 when no symbols are
        /// loaded, the symbol is 0, no match is found, or anything throws. A picture symbol uses
        /// the style of processDefault, the symbol it is added as.
        /// </summary>
        private int GetSymbolStyle()
        {
            int styleId = 2;
            try
            {
                int symbolId = this.symbolPanel1.SelectedSymbol;
                if (symbolId == (int)fbSymbol.picture)
                {
                    symbolId = (int)fbSymbol.processDefault;
                }
                if ((this._symbols != null) && (symbolId != 0))
                {
                    Symbol sym = this._symbols.Find(delegate(Symbol o) {return (o.SymbolId == symbolId);});
                    if (sym != null)
                    {
                        styleId = sym.StyleId;
                    }
                }
            }
            catch{}
            return styleId;
        }

        private void SetSymbolStyle()
        {
            try
            {
                int styleId = this.GetSymbolStyle();
                this.SetSymbolStyle(styleId);
            }
            catch{}
        }

        private void SetSymbolStyle(int styleId)
        {
            try
            {
                // Any id outside 1..84 is replaced by 2. The image list is zero based, so style 43
                // shows image 42.
                if (styleId < 1 || styleId > 84)
                {
                    styleId = 2;
                }
                picStyle48.Image = this.styleImages1.StyleImageList48.Images[styleId - 1];
                _currentStyleId = styleId;
                // Border removal is offered only for styles 43 and above; btnAddSymbol_Click
                // checks the same threshold before hiding the line.
                chkRemoveBorder.Enabled = _currentStyleId >= 43;
            }
            catch{}
        }

        private void txtShapeText_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking Enter as handled keeps the multiline box from inserting a new line, and the
            // add is triggered instead.
            if (e.KeyChar == '\r') 
            {
                e.Handled = true;
                this.btnAddShape.PerformClick();
            }
        }

        private void txtShapeText_TextChanged(object sender, EventArgs e)
        {
            // Symbol 0 is left alone, so typing never switches the panel away from label mode.
            if (this.symbolPanel1.SelectedSymbol == 0) {return;}
            if (this.chkAutodetectShapeType.Checked == true)
            {
                string entryText = txtShapeText.Text.Trim();
                ParsedItem item = TextParser.ParseEntryText (entryText, _config, _prefixes, _keywords);
                var result = (int)item.SymbolId;
                this.symbolPanel1.SelectedSymbol = result;
            }
        }

        /// <summary>
        /// The style preview, Change button and font lists all start disabled and are usable only
        /// while overriding.
        /// </summary>
        private void chkOverrideStyle_CheckedChanged(object sender, EventArgs e)
        {
            bool enabled = chkOverrideStyle.Checked;
            this.picStyle48.Enabled = enabled;
            this.btnChangeStyle.Enabled = enabled;
            this.cboFonts.Enabled = enabled;
            this.cboFontSizes.Enabled = enabled;
        }

        /// <summary>
        /// Opens the style dialog starting from the selected symbol's default style. That start is
        /// used only for ids 1 through links; otherwise it is 2. A cancelled dialog leaves
        /// selectedStyle at -1 and the preview unchanged. Exceptions, including a null Parent, are
        /// swallowed.
        /// </summary>
        private void btnChangeStyle_Click(object sender, EventArgs e)
        {
            int currentStyle = 2;
            try
            {
                int symbolId = this.symbolPanel1.SelectedSymbol;
                if ((this._symbols != null) && (symbolId >= 1 && symbolId <= (int)fbSymbol.links))
                {
                    Symbol sym = this._symbols.Find(delegate (Symbol o) { return (o.SymbolId == symbolId); });
                    if (sym != null)
                    {
                        currentStyle = sym.StyleId;
                    }
                }
                int selectedStyle = -1;
                using (frmStyles dialog = new frmStyles(currentStyle, false, true))
                {
                    if (this.Parent.Name == "frmAddShapesTP")
                    {
                        dialog.TopMost = true;
                    }
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        selectedStyle = dialog.SelectedStyle;
                    }
                }
                if (selectedStyle != -1)
                {
                    this.SetSymbolStyle(selectedStyle);
                }
            }
            catch{}
        }

        /// <summary>
        /// Without override the preview tracks the symbol's default style; with override the style
        /// chosen in the dialog is kept across symbol changes.
        /// </summary>
        private void symbolPanel1_SymbolChanged(object sender, System.EventArgs e)
        {
            if (this.chkOverrideStyle.Checked == false)
            {
                this.SetSymbolStyle();
            }
        }

        /// <summary>
        /// Adds the shape using whatever text is in the box, then clears the box again in case the
        /// add returned early. Focus goes to lblText and a Tab is sent to move on to the next
        /// control in tab order.
        /// </summary>
        private void symbolPanel1_SymbolDoubleClicked(object sender, System.EventArgs e)
        {
                this.btnAddShape.PerformClick();
                this.txtShapeText.Text = "";
                this.lblText.Focus();
                SendKeys.Send("{TAB}");
        }

        private void btnAddSymbol_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens while Utilities.IsEditing reports true.
                if (Utilities.IsEditing()) {return;}
                int symbolId = this.symbolPanel1.SelectedSymbol;
                if (symbolId == (int)fbSymbol.none)
                {
                    this.InsertLabel();
                    return;
                }
                bool pictureType = false;
                // A picture symbol is created as a processDefault shape and filled with the chosen
                // image afterwards; pictureType remembers this for the later steps.
                if (symbolId == (int)fbSymbol.picture)
                {
                    pictureType = true;
                    symbolId = (int)fbSymbol.processDefault;
                }
                Worksheet sheet = XL.App.ActiveSheet as Worksheet;
                if (sheet != null)
                {
                    Range cell = XL.App.ActiveCell as Range;
                    if (cell != null)
                    {
                        // Get anchor address
                        string address = RangeUtilities.GetLocalAddress (cell);

                        // Format shape text
                        string shapeText = this.txtShapeText.Text.Trim();
                        // The parser's EntryText replaces the typed text only when its symbol
                        // matches the panel's selection. If the user picked a different symbol,
                        // the text stays as typed.
                        if (this.chkAutodetectShapeType.Checked == true)
                        {
                            ParsedItem item = TextParser.ParseEntryText (shapeText, _config, _prefixes, _keywords);
                            if (((int)item.SymbolId) == symbolPanel1.SelectedSymbol)
                            {
                                shapeText = item.EntryText;
                            }
                        }
                        if (this._config.Capitalize == true)
                        {
                            shapeText = Utilities.CapitalizeText (shapeText);
                        }

                        // Store original config in case we override it
                        string originalFontName = this._config.FontName;
                        // _config is shared by all handlers, so its font is overwritten only for
                        // the add and restored below and on the picture-cancel path.
                        float originalFontSize = this._config.FontSize;

                        // If override font is selected, temporarily reset Config font
                        if (this.chkOverrideStyle.Checked == true)
                        {
                            string fontName = this.CustomFontName;
                            float fontSize = this.CustomFontSize;
                            if (fontName != this._config.FontName ||
                                Utilities.FloatingPointsEqual (fontSize, this._config.FontSize, 2) == false)
                            {
                                this._config.FontName = this.CustomFontName;
                                this._config.FontSize = this.CustomFontSize;
                            }
                        }

                        // Add shape and set properties
                        ShapeFormatter formatter = new ShapeFormatter ();
                        ShapeAdder adder = new ShapeAdder ();

                        // If we're adding a picture file,
                        // we collect the filepath up front
                        string imagePath = "";
                        if (pictureType == true)
                        {
                            // The image path is chosen before any shape exists, so cancelling the
                            // file choice adds nothing, and the config font is restored first.
                            imagePath = ShapePictureFill.GetPictureFilePath ();
                            if (string.IsNullOrEmpty (imagePath) == true)
                            {
                                this._config.FontName = originalFontName;
                                this._config.FontSize = originalFontSize;
                                Utilities.MRCO (sheet);
                                return;
                            }
                        }

                        Shape shape = adder.AddShape (sheet, _symbols, _config, formatter, shapeText, address, symbolId, "");

                        if (pictureType == true)
                        {
                            ShapePictureFill.SetPictureFill (shape, imagePath);
                        }

                        // A changed style is applied only to non-picture shapes whose chosen style
                        // differs from the symbol's default. Otherwise only the override font is
                        // reapplied, so a picture fill is never restyled.
                        if (this.chkOverrideStyle.Checked == true)
                        {
                            if ((pictureType == false) && GetSymbolStyle() != _currentStyleId)
                            {
                                formatter.SetStyleOnly (shape, _currentStyleId);
                            }
                            else
                            {
                                formatter.SetFontProperties (shape, _config);
                            }
                            if (_currentStyleId >= 43 && chkRemoveBorder.Checked == true)
                            {
                                LineFormat pline = shape.Line;
                                pline.Visible = MsoTriState.msoFalse;
                                Utilities.MRCO(pline);
                            }
                        }

                        // Restore original style (if changed)
                        this._config.FontName = originalFontName;
                        this._config.FontSize = originalFontSize;

                        // Re-set screen updating to true for
                        // SetOverflow and SetShapeSize methods
                        XL.App.ScreenUpdating = true;

                        // Size shape to fit largest line of text,
                        // but only if it's not a picture type shape
                        if (pictureType == false)
                        {
                            // Picture shapes keep the size AddShape gave them.
                            ShapeDimensions dim = new ShapeDimensions ();
                            dim.SetShapeDimensions (shape, this._config, this._symbols, this._maxShapeWidth, false, shapeText, false);
                        }

                        // Shape Text overflow
                        if (XL.Version >= 14 && this._config.OverflowText == true)
                        {
                            Shape2007.SetOverflow (shape);
                        }

                        // Make sure screenupdating is set to true before
                        // calling these two methods below
                        XL.App.ScreenUpdating = true;

                        // Add 'Yes' or 'No' labels if shape is a 'decision' symbol
                        if (shape.AutoShapeType == MsoAutoShapeType.msoShapeFlowchartDecision)
                        {
                            // Branch labels use the control-wide _formatter created in
                            // LoadSettings.
                            DecisionLabelAdder dla = new DecisionLabelAdder ();
                            dla.AddBranchLabels (sheet, shape, _config, _formatter);
                        }

                        // Select next cell
                        this.SelectNextCell (sheet, shape);

                        // Add flowchart line from last shape (if option checked)
                        if (this.chkAddFlowline.Checked)
                        {
                            // Runs before _lastShapeName is updated, so the connector goes from
                            // the previous shape to this one; this shape then becomes the source
                            // for the next add.
                            this.AddFlowline (sheet, shape);
                        }

                        // Reset UI controls
                        this.txtShapeText.Text = "";
                        this._lastShapeName = shape.Name;
                        this.lblText.Focus();
                        SendKeys.Send("{TAB}");

                        // Release Excel objects
                        Utilities.MRCO (cell);
                        Utilities.MRCO (shape);
                    }
                    Utilities.MRCO (sheet);
                }
            }
            catch (Exception ex)
            {
                // Every failure, including one rethrown by InsertLabel, ends here and is only
                // logged.
                EventLogger.LogEvent (ex);
            }
        }

        /// <summary>
        /// Picks the cell where the next shape should go. Left to right, it stays on the top row
        /// and moves past the right edge: a shape over B2:C4 with column spacing 2 gives row 2,
        /// column 3+2, which is E2. Otherwise it stays in the left column below the bottom edge,
        /// with one extra row for decisions. The same shape as a decision with row spacing 2 gives
        /// row 4+2+1, which is B7.
        /// </summary>
        private void SelectNextCell (Worksheet sheet, Shape shape)
        {
            Range cellBR = shape.BottomRightCell;
            Range cellTL = shape.TopLeftCell;
            string nextAddress;
            if (_config.FlowDirection == fbFlowDirection.LeftToRight)
            {
                nextAddress = RangeUtilities.Cells2Address (cellTL.Row, cellBR.Column + _config.ShapeColumnSpacing);
            }
            else
            {
                int row = cellBR.Row + _config.ShapeRowSpacing;
                if (shape.AutoShapeType == MsoAutoShapeType.msoShapeFlowchartDecision)
                {
                    row++;
                }
                nextAddress = RangeUtilities.Cells2Address (row, cellTL.Column);
            }
            Range newTarget = sheet.get_Range (nextAddress, Type.Missing);
            newTarget.Select ();
            Utilities.MRCO (newTarget);
            Utilities.MRCO (cellTL);
            Utilities.MRCO (cellBR);
        }

        /// <summary>
        /// Connects the previously added shape to the new one, but only if a shape with the stored
        /// name still exists on the sheet. Any failure is swallowed, and no connector is drawn.
        /// </summary>
        private void AddFlowline (Worksheet sheet, Shape shape)
        {
            Shapes shapes = sheet.Shapes;
            Shape lastShape = null;
            bool prevExists = false;
            if (_lastShapeName != null && _lastShapeName != "")
            {
                try
                {
                    // Collect list of shape names (to deal with possible duplicate names).
                    // Rename any duplicates. Check to see if previous shape still exists.
                    List<string> shapeNames = new List<string> ();
                    int total = shapes.Count;
                    // The Shapes collection is indexed from 1. Later duplicates are renamed with
                    // GetUniqueShapeName, so the lookup by name below resolves to a single shape.
                    for (int i = 1; i <= total; i++)
                    {
                        Shape s = shapes.Item (i);
                        string name = s.Name;
                        if (name == _lastShapeName)
                        {
                            prevExists = true;
                        }
                        if (shapeNames.Contains (name) == true)
                        {
                            // Get new unique name
                            name = ShapeUtilities.GetUniqueShapeName (name);
                            // Update Shape
                            s.Name = name;
                        }
                        shapeNames.Add (name);
                        Utilities.MRCO (s);
                    }
                }
                catch{}
            }
            if (prevExists == true)
            {
                try
                {
                    lastShape = shapes.Item (_lastShapeName);
                    FlowlineAdder adder = new FlowlineAdder ();
                    adder.AddDefaultFlowLine (sheet, lastShape, shape, this._config, this._sites);
                }
                catch{}
            }
            // lastShape stays null when no previous shape was found or the lookup failed.
            Utilities.MRCO(lastShape);
            Utilities.MRCO(shapes);
        }

        #region Control Events

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Opens the help page for the add-shapes topic, with this control passed as the first
            // argument.
            HelpLoader.OpenHelpPage(this, FBHelpTopic.AddShapes);
        }

        #endregion

    }
}
