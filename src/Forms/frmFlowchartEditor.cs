/*
 * Shows each flowchart shape in a grid row and collects options that apply to the whole flowchart.
 * The constructor fills the symbol and style combo columns first, because the grid rows take their
 * cell values from those lists. It then fills the font and flowline style combos. Each grid row
 * keeps its shape in Tag, and closing with OK writes the grid back into those same shape objects.
 * Closing with OK also builds the FlowchartEditorProperties that callers read afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.Office.Core;
using FlowBreeze.Controls;

namespace FlowBreeze.Forms
{
    /// <summary>
    /// A table of the sheet's flowchart shapes whose text, symbol and style can be changed, plus
    /// the options that apply to the whole flowchart (font, shape size, flowline style, fill
    /// borders, template lines).
    /// </summary>
    public partial class frmFlowchartEditor : Form
    {
        #region Private fields

        private FlowchartConfig _config;
        private List<FlowchartShape> _shapes;
        private Flowlines _flowlines;
        /// <summary>
        /// This map and _symbolNamesById are filled together by AddSymbol. The symbol combo column
        /// shows names, and the shape stores ids, so both directions are needed.
        /// </summary>
        private Dictionary<string, int> _symbolIdsByName = new Dictionary<string, int>();
        private Dictionary<int, string> _symbolNamesById = new Dictionary<int, string>();
        /// <summary>
        /// Stays null unless the dialog is closed with OK, because OnFormClosing is the only place
        /// it is assigned.
        /// </summary>
        private FlowchartEditorProperties _editorProperties;

        #endregion

        #region Constructor

        public frmFlowchartEditor(FlowchartConfig config, List<FlowchartShape> shapes, Flowlines flowlines)
        {
            InitializeComponent();

            _config = config;
            _shapes = shapes;
            _flowlines = flowlines;

            // This must run before PopulateShapeGrid, which looks up each shape's type in
            // _symbolNamesById and needs every cell value to already exist in its column's Items.
            PopulateSymbolAndStyleColumns();
            PopulateShapeGrid();
            PopulateFontCombos();
            PopulateLineStyleCombo();
            // Only this option starts from the config; the other check boxes keep the designer's
            // unchecked state.
            chkRemoveLineShadow.Checked = _config.RemoveLineShadow;
        }

        #endregion

        #region Public properties

        /// <summary>
        /// The shapes passed in, with the edited text, symbol (AutoShapeType) and style set; their
        /// setters mark what changed. Set when the dialog closes with OK.
        /// </summary>
        public List<FlowchartShape> UpdatedFlowchartShapes
        {
            get { return _shapes; }
        }

        /// <summary>
        /// The flowlines passed in; their style comes from FlowchartEditorProperties.
        /// </summary>
        public Flowlines UpdatedFlowlines
        {
            get { return _flowlines; }
        }

        /// <summary>
        /// Null when the dialog was cancelled or closed any way other than OK.
        /// </summary>
        public FlowchartEditorProperties FlowchartEditorProperties
        {
            get { return _editorProperties; }
        }

        #endregion

        #region Private methods

        private void PopulateSymbolAndStyleColumns()
        {
            // Symbols are listed by display name; a repeated name gets its id added.
            foreach (Symbol symbol in DataAccessXML.LoadSymbolData())
            {
                // When an id repeats in the symbol data, its first entry wins.
                if (_symbolNamesById.ContainsKey(symbol.SymbolId)) continue;
                string name = String.IsNullOrEmpty(symbol.DisplayName) ? "Shape " + symbol.SymbolId : symbol.DisplayName;
                // If two symbols are both named "Process", with ids 1 and 61, the second is listed
                // as "Process (61)".
                if (_symbolIdsByName.ContainsKey(name)) name += " (" + symbol.SymbolId + ")";
                AddSymbol(symbol.SymbolId, name);
            }

            // Shapes whose type is no symbol are listed under their type number.
            foreach (FlowchartShape shape in _shapes)
            {
                int id = (int)shape.AutoShapeType;
                // This ensures PopulateShapeGrid finds a name for every shape's type. A shape of
                // type 200 with no matching symbol appears as "Shape 200".
                if (!_symbolNamesById.ContainsKey(id)) AddSymbol(id, "Shape " + id);
            }

            // Style ids run from 1 to 84 (frmStyles); any other id in use is kept as it is.
            for (int i = 1; i <= 84; i++)
            {
                colStyle.Items.Add(i.ToString(CultureInfo.InvariantCulture));
            }
            foreach (FlowchartShape shape in _shapes)
            {
                string style = shape.StyleId.ToString(CultureInfo.InvariantCulture);
                // A shape using style 90 gets "90" appended after "84", so its combo cell value is
                // valid.
                if (!colStyle.Items.Contains(style)) colStyle.Items.Add(style);
            }
        }

        private void AddSymbol(int id, string name)
        {
            _symbolIdsByName.Add(name, id);
            _symbolNamesById.Add(id, name);
            colSymbol.Items.Add(name);
        }

        private void PopulateShapeGrid()
        {
            foreach (FlowchartShape shape in _shapes)
            {
                // The values follow the column order Cell, Symbol, Style, Text.
                int index = dgvShapes.Rows.Add(
                    shape.TopLeftCellAddress,
                    _symbolNamesById[(int)shape.AutoShapeType],
                    shape.StyleId.ToString(CultureInfo.InvariantCulture),
                    shape.Text);
                // UpdateShapesFromGrid reads the shape back from Tag, so a row maps to its shape
                // by reference, not by position.
                dgvShapes.Rows[index].Tag = shape;
            }
        }

        private void PopulateFontCombos()
        {
            String[] sizes = { "8", "9", "10", "11", "12", "14", "16", "18", "20",
                               "22", "24", "26", "28", "36", "48", "72" };
            cboFontSize.Items.AddRange(sizes);
            // cboFontSize is editable rather than a drop-down list, so a configured size missing
            // from the list still shows as typed text.
            cboFontSize.Text = _config.FontSize.ToString(CultureInfo.InvariantCulture);

            foreach (FontFamily ff in FontFamily.Families)
            {
                if (ff.IsStyleAvailable(FontStyle.Regular))
                {
                    cboFontName.Items.Add(ff.Name);
                }
            }
            // The configured font stays selectable even if it is not installed here.
            if (!String.IsNullOrEmpty(_config.FontName) && !cboFontName.Items.Contains(_config.FontName))
            {
                // The configured font is inserted at the top, so it can be selected by the next
                // statement.
                cboFontName.Items.Insert(0, _config.FontName);
            }
            if (!String.IsNullOrEmpty(_config.FontName))
            {
                cboFontName.SelectedItem = _config.FontName;
            }
            else if (cboFontName.Items.Count > 0)
            {
                cboFontName.SelectedIndex = 0;
            }
        }

        private void PopulateLineStyleCombo()
        {
            cboLineStyle.ImageList = linesAndArrows1.LineImageList;
            int imageCount = linesAndArrows1.LineImageList.Images.Count;
            for (int i = 0; i < imageCount; i++)
            {
                cboLineStyle.Items.Add(new ComboBoxExItem(i));
            }
            // FlowLineStyle is 1-based and the list is 0-based.
            if (cboLineStyle.Items.Count > 0)
            {
                // For example, FlowLineStyle 3 selects index 2. A style of 0 or below selects the
                // first item, and a style past the end selects the last item.
                int index = _config.FlowLineStyle > 0 ? _config.FlowLineStyle - 1 : 0;
                cboLineStyle.SelectedIndex = Math.Min(index, cboLineStyle.Items.Count - 1);
            }
        }

        private float FontSize
        {
            get
            {
                float result;
                // Unparseable text keeps the configured size.
                if (!float.TryParse(cboFontSize.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out result) || result <= 0)
                {
                    return _config.FontSize;
                }
                return result;
            }
        }

        /// <summary>
        /// Copies the grid's text, symbol and style into the shapes; unchanged values are not
        /// set, so they stay clean.
        /// </summary>
        private void UpdateShapesFromGrid()
        {
            foreach (DataGridViewRow row in dgvShapes.Rows)
            {
                FlowchartShape shape = row.Tag as FlowchartShape;
                // Only rows tagged with a shape are written back.
                if (shape == null) continue;

                // Convert.ToString turns a null cell value into an empty string, so a cleared cell
                // sets the shape's text to "".
                string text = Convert.ToString(row.Cells[colText.Index].Value);
                if (text != shape.Text)
                {
                    shape.Text = text;
                }

                int symbolId;
                // A name missing from the map leaves the shape's type unchanged.
                if (_symbolIdsByName.TryGetValue(Convert.ToString(row.Cells[colSymbol.Index].Value), out symbolId) &&
                    symbolId != (int)shape.AutoShapeType)
                {
                    shape.AutoShapeType = (MsoAutoShapeType)symbolId;
                }

                int styleId;
                // The style is parsed invariantly, matching how the column items were written.
                if (int.TryParse(Convert.ToString(row.Cells[colStyle.Index].Value), NumberStyles.Integer, CultureInfo.InvariantCulture, out styleId))
                {
                    shape.StyleId = styleId;
                }
            }
        }

        #endregion

        #region Event handling

        private void btnStyle_Click(object sender, EventArgs e)
        {
            // The chosen style is set on every row that has a selected cell.
            List<DataGridViewRow> rows = new List<DataGridViewRow>();
            foreach (DataGridViewCell cell in dgvShapes.SelectedCells)
            {
                // SelectedCells can hold several cells from one row, so each row is added only
                // once.
                if (!rows.Contains(cell.OwningRow)) rows.Add(cell.OwningRow);
            }
            // When no cell is selected, the current row is used instead.
            if (rows.Count == 0 && dgvShapes.CurrentRow != null) rows.Add(dgvShapes.CurrentRow);
            if (rows.Count == 0) return;

            int styleId;
            // The dialog opens on the first row's style, or on 43 when that cell does not parse.
            if (!int.TryParse(Convert.ToString(rows[0].Cells[colStyle.Index].Value), out styleId)) styleId = 43;

            using (frmStyles dlg = new frmStyles(styleId, false, true))
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    string style = dlg.SelectedStyle.ToString(CultureInfo.InvariantCulture);
                    // The new style is added to the column's Items before it is assigned, so the
                    // combo cells accept it instead of raising DataError.
                    if (!colStyle.Items.Contains(style)) colStyle.Items.Add(style);
                    foreach (DataGridViewRow row in rows)
                    {
                        row.Cells[colStyle.Index].Value = style;
                    }
                }
            }
        }

        private void dgvShapes_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // A value outside a combo column's list keeps the cell's previous value.
            e.ThrowException = false;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Cancel leaves the shapes untouched and _editorProperties null.
            if (this.DialogResult == DialogResult.OK)
            {
                try
                {
                    // EndEdit commits a cell that is still being edited, so UpdateShapesFromGrid
                    // sees its value.
                    dgvShapes.EndEdit();
                    // This runs before the properties are built, so a failure here is logged and
                    // rethrown before _editorProperties is assigned.
                    UpdateShapesFromGrid();

                    // FlowlineStyle converts the zero-based SelectedIndex back to the one-based
                    // config value, so no selection (-1) gives 0.
                    _editorProperties = new FlowchartEditorProperties()
                    {
                        UpdateFont = chkUpdateFont.Checked,
                        FontDirty = chkUpdateFont.Checked,
                        FontName = cboFontName.Text,
                        FontSize = this.FontSize,
                        ResizeShapes = chkResizeShapes.Checked,
                        UpdateLineStyle = chkUpdateLineStyle.Checked,
                        FlowlineStyle = cboLineStyle.SelectedIndex + 1,
                        RemoveLineShadow = chkRemoveLineShadow.Checked,
                        BorderlessSolidFill = chkBorderlessSolidFill.Checked,
                        IncludeTemplateLines = chkIncludeTemplateLines.Checked
                    };
                }
                catch (Exception ex)
                {
                    EventLogger.LogEvent(ex);
                    // Rethrowing skips base.OnFormClosing.
                    throw;
                }
            }
            base.OnFormClosing(e);
        }

        #endregion
    }
}
