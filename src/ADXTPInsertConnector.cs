/*
 * Provides an Excel task pane that draws a connector between two shapes on the active worksheet,
 * or a short unattached connector at the active cell. On first show it loads the flowchart
 * settings and connection sites, fills the option lists, and selects values from those settings.
 * Each activation rebuilds the two shape lists from the sheet, and each deactivation resets the
 * options to the stored settings. The shape lists hold filtered worksheet shapes, sorted and
 * tagged where their text repeats, plus a trailing Current Cell entry. Adding a connector resolves
 * both selections to Excel shapes, sometimes creating a temporary shape over the active cell, and
 * hands them with _config and _sites to FlowlineAdder.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AddinExpress.MSO;
using AddinExpress.XL;
using Office = Microsoft.Office.Core;
using Excel = Microsoft.Office.Interop.Excel;
using FlowBreeze.Controls;

namespace FlowBreeze
{
    public partial class ADXTPInsertConnector : ADXExcelTaskPane
    {
        /// <summary>
        /// Settings loaded in LoadSettings. They supply the pane's default selections and are
        /// passed to every FlowlineAdder call. btnAddConnector_Click overwrites their flow line
        /// fields in memory whenever a pane value differs.
        /// </summary>
        private FlowchartConfig _config;
        /// <summary>
        /// Entries shown in the From list. PopulateEntries builds them and the sort methods reorder
        /// them in place. Null or empty means the lists are cleared.
        /// </summary>
        private List<FlowlineInsertShape> _entries;
        /// <summary>
        /// Field-by-field copy of _entries, bound to the To list. A separate list object gives each
        /// ListBox its own binding position. Two ListBoxes bound to one list on the same form share
        /// a CurrencyManager, so their selections would move together.
        /// </summary>
        private List<FlowlineInsertShape> _entries2;
        /// <summary>
        /// Connection sites loaded with the settings and passed unchanged to both FlowlineAdder
        /// connector methods.
        /// </summary>
        private Dictionary<int, ConnectionSites> _sites;
        /// <summary>
        /// Set only after all three first-show steps succeed. A failure leaves it false, so the
        /// next show tries again.
        /// </summary>
        private bool _controlsInitialized;
        /// <summary>
        /// Names collected during PopulateEntries: the unique names from ShapeUtilities plus each
        /// shape's name as it is visited.
        /// </summary>
        private List<string> _shapeNames;

        public ADXTPInsertConnector()
        {
            // Only builds the controls. The option lists and selections wait for the first
            // ADXAfterTaskPaneShow, when settings are loaded.
            InitializeComponent();
        }

        #region #### ADDIN EVENTS

        private void ADXTPInsertConnector_ADXBeforeTaskPaneShow(object sender, ADXBeforeTaskPaneShowEventArgs e)
        {
            // The pane is shown only while the add-in module reports the connectors pane as ready.
            Visible = AddinModule.CurrentInstance.IsConnectorsTaskPaneReady;
        }

        private void ADXTPInsertConnector_ADXAfterTaskPaneShow(object sender, ADXAfterTaskPaneShowEventArgs e)
        {
            try
            {
                // Order matters. SetFormControlDefaultValues reads the _config that LoadSettings
                // fills, and it selects indexes in lists that InitializeFormControls fills.
                if (!_controlsInitialized)
                {
                    LoadSettings();
                    InitializeFormControls();
                    SetFormControlDefaultValues();
                    _controlsInitialized = true;
                }
            }
            catch (Exception ex)
            {
                // LoadSettings rethrows its errors, so a configuration that cannot be loaded ends
                // up here. The user sees the message, the pane is hidden, and _controlsInitialized
                // stays false.
                MessageBox.Show(ex.Message, "Insert Connector");
                Visible = false;
            }
        }

        private void ADXTPInsertConnector_Activated(object sender, EventArgs e)
        {
            // Rebuilds both shape lists each time the pane is activated, so shapes added or
            // removed on the sheet show up.
            PopulateGrids();
        }

        private void ADXTPInsertConnector_Deactivate(object sender, EventArgs e)
        {
            // Options the user changed but did not use are reset to the stored settings when the
            // pane loses focus.
            SetFormControlDefaultValues();
        }

        #endregion

        #region #### FORM INITIALIZATION METHODS

        public void LoadSettings()
        {
            try
            {
                // Errors are logged and rethrown rather than swallowed, because the later
                // first-show steps cannot work without _config.
                _config = DataAccessXML.LoadFlowchartConfig();
                _sites = DataAccessXML.LoadConnectionSites();
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                throw;
            }
        }

        private void InitializeFormControls()
        {
            try
            {
                cboArrowHeadSize.Items.Add("Small");
                cboArrowHeadSize.Items.Add("Medium");
                cboArrowHeadSize.Items.Add("Large");
                cboFromSide.Items.Add("Top");
                cboFromSide.Items.Add("Right");
                cboFromSide.Items.Add("Bottom");
                cboFromSide.Items.Add("Left");
                cboToSide.Items.Add("Top");
                cboToSide.Items.Add("Right");
                cboToSide.Items.Add("Bottom");
                cboToSide.Items.Add("Left");
                // The handler is detached while the items are added and index 0 is set. This keeps
                // initialization from running PopulateGrids through cboSort_SelectedIndexChanged.
                cboSort.SelectedIndexChanged -= cboSort_SelectedIndexChanged;
                // Item order is fixed: index 0 is text, 1 is columns then rows, and 2 is rows then
                // columns. PopulateGrids and cboSort_SelectedIndexChanged test for exactly these
                // indexes.
                cboSort.Items.Add("text (A to Z)");
                cboSort.Items.Add("columns then rows");
                cboSort.Items.Add("rows then columns");
                cboSort.SelectedIndex = 0;
                cboSort.SelectedIndexChanged += cboSort_SelectedIndexChanged;

                // Both arrowhead lists draw from the LinesAndArrows image lists, and each item
                // holds only an image index. List position i is therefore image i, and it is also
                // the index that the style properties map to an Office arrowhead style.
                cboBeginPoints.ImageList = linesAndArrows1.BeginArrowheadStyleImageList;
                cboEndPoints.ImageList = linesAndArrows1.EndArrowheadStyleImageList;
                // The count comes from the begin image list and is used for both combo boxes. The
                // same ComboBoxExItem instance is added to both.
                var iCount = linesAndArrows1.BeginArrowheadStyleImageList.Images.Count;
                for (var i = 0; i < iCount; i++)
                {
                    var endPoints = new ComboBoxExItem(i);
                    cboEndPoints.Items.Add(endPoints);
                    cboBeginPoints.Items.Add(endPoints);
                }

                cboLineStyle.ImageList = linesAndArrows1.LineImageList;
                // Line style items are indexed from 0, while the stored FlowLineStyle is 1-based;
                // see FlowlineStyle.
                var lCount = linesAndArrows1.LineImageList.Images.Count;
                for (var i = 0; i < lCount; i++)
                {
                    var lineItem = new ComboBoxExItem(i);
                    cboLineStyle.Items.Add(lineItem);
                }

                // Positions matter here. FlowlineType and AutodetectConnectorType read these items
                // by index, and only index 0, Automatic, makes AutodetectConnectorType true.
                cboConnectorType.Items.Add("Automatic");
                cboConnectorType.Items.Add("Straight");
                cboConnectorType.Items.Add("Elbow");
                cboConnectorType.Items.Add("Curved");
                cboConnectorType.SelectedIndex = 0;

                // The Add button anchors to the right edge for a floating or other-docked pane and
                // to the left edge for a left-docked pane. For any other position the designer's
                // anchor stays.
                if (Item.Position == ADXExcelTaskPanePosition.FloatingOrOtherDocks)
                {
                    btnAddConnector.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                }
                else if (Item.Position == ADXExcelTaskPanePosition.Left)
                {
                    btnAddConnector.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                }

                // Each section heading gets an underlined copy of its current font.
                lblConnectionSides.Font = new System.Drawing.Font(lblConnectionSides.Font, System.Drawing.FontStyle.Underline);
                lblArrowheads.Font = new System.Drawing.Font(lblArrowheads.Font, System.Drawing.FontStyle.Underline);
                lblLineStyle.Font = new System.Drawing.Font(lblLineStyle.Font, System.Drawing.FontStyle.Underline);
                lblLineType.Font = new System.Drawing.Font(lblLineType.Font, System.Drawing.FontStyle.Underline);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Selects the pane's options from _config. Any failure is swallowed and leaves the
        /// remaining controls unchanged. This includes _config being null when the pane deactivates
        /// before its first show.
        /// </summary>
        public void SetFormControlDefaultValues()
        {
            try
            {
                int idx;
                // Only the begin length and width decide the size index. Short with Narrow gives
                // 0, Long with Wide gives 2, and any other pair, such as Short with Wide, gives 1
                // (Medium).
                if (_config.FlowLineBeginArrowheadLength == Office.MsoArrowheadLength.msoArrowheadShort &&
                    _config.FlowLineBeginArrowheadWidth == Office.MsoArrowheadWidth.msoArrowheadNarrow)
                    idx = 0;
                else if (_config.FlowLineBeginArrowheadLength == Office.MsoArrowheadLength.msoArrowheadLong &&
                         _config.FlowLineBeginArrowheadWidth == Office.MsoArrowheadWidth.msoArrowheadWide)
                    idx = 2;
                else
                    idx = 1;
                cboArrowHeadSize.SelectedIndex = idx;

                // From side index 2 is Bottom and To side index 0 is Top, by the item order in
                // InitializeFormControls. These sides are not read from settings.
                cboFromSide.SelectedIndex = 2;
                cboToSide.SelectedIndex = 0;

                // The guard covers an empty image list. The index order 0 None, 1 Triangle, 2
                // Open, 3 Stealth, 4 Diamond, 5 anything else must stay in step with
                // BeginArrowheadStyle. That property maps 5 back to Oval, so any other stored
                // style becomes Oval if written back.
                if (cboBeginPoints.Items.Count > 0)
                {
                    int setIdx;
                    if (_config.FlowLineBeginArrowheadStyle == Office.MsoArrowheadStyle.msoArrowheadNone)
                        setIdx = 0;
                    else if (_config.FlowLineBeginArrowheadStyle == Office.MsoArrowheadStyle.msoArrowheadTriangle)
                        setIdx = 1;
                    else if (_config.FlowLineBeginArrowheadStyle == Office.MsoArrowheadStyle.msoArrowheadOpen)
                        setIdx = 2;
                    else if (_config.FlowLineBeginArrowheadStyle == Office.MsoArrowheadStyle.msoArrowheadStealth)
                        setIdx = 3;
                    else if (_config.FlowLineBeginArrowheadStyle == Office.MsoArrowheadStyle.msoArrowheadDiamond)
                        setIdx = 4;
                    else
                        setIdx = 5;
                    cboBeginPoints.SelectedIndex = setIdx;
                }

                // Same mapping as the begin list, read from the end style setting.
                if (cboEndPoints.Items.Count > 0)
                {
                    int setIdx;
                    if (_config.FlowLineEndArrowheadStyle == Office.MsoArrowheadStyle.msoArrowheadNone)
                        setIdx = 0;
                    else if (_config.FlowLineEndArrowheadStyle == Office.MsoArrowheadStyle.msoArrowheadTriangle)
                        setIdx = 1;
                    else if (_config.FlowLineEndArrowheadStyle == Office.MsoArrowheadStyle.msoArrowheadOpen)
                        setIdx = 2;
                    else if (_config.FlowLineEndArrowheadStyle == Office.MsoArrowheadStyle.msoArrowheadStealth)
                        setIdx = 3;
                    else if (_config.FlowLineEndArrowheadStyle == Office.MsoArrowheadStyle.msoArrowheadDiamond)
                        setIdx = 4;
                    else
                        setIdx = 5;
                    cboEndPoints.SelectedIndex = setIdx;
                }

                if (cboLineStyle.Items.Count > 0)
                {
                    // FlowLineStyle is 1-based. A stored 3 selects index 2, and FlowlineStyle
                    // reads it back as 3. Zero or negative values fall to index 0.
                    cboLineStyle.SelectedIndex = _config.FlowLineStyle > 0 ? _config.FlowLineStyle - 1 : 0;
                }

                // Setting the radio button raises radAutoSides_CheckedChanged, which disables the
                // side combo boxes.
                if (!radAutoSides.Checked)
                {
                    radAutoSides.Checked = true;
                }
            }
            catch
            {
                // ignore errors
            }
        }

        #endregion

        #region #### PROPERTIES

        /// <summary>
        /// Converts the single size selection into an Office length. btnAddConnector_Click and
        /// AddFreeFloatingConnector use it for both the begin and end arrowheads. With no selection
        /// (-1), the default case returns Long.
        /// </summary>
        private Office.MsoArrowheadLength ArrowheadLength
        {
            get
            {
                switch (cboArrowHeadSize.SelectedIndex)
                {
                    case 0:
                        return Office.MsoArrowheadLength.msoArrowheadShort;
                    case 1:
                        return Office.MsoArrowheadLength.msoArrowheadLengthMedium;
                    default:
                        return Office.MsoArrowheadLength.msoArrowheadLong;
                }
            }
        }

        /// <summary>
        /// Width counterpart of ArrowheadLength with the same index rule. Index 0 gives Short with
        /// Narrow, and index 2 or no selection gives Long with Wide, matching the pairs
        /// SetFormControlDefaultValues recognises.
        /// </summary>
        private Office.MsoArrowheadWidth ArrowheadWidth
        {
            get
            {
                switch (cboArrowHeadSize.SelectedIndex)
                {
                    case 0:
                        return Office.MsoArrowheadWidth.msoArrowheadNarrow;
                    case 1:
                        return Office.MsoArrowheadWidth.msoArrowheadWidthMedium;
                    default:
                        return Office.MsoArrowheadWidth.msoArrowheadWide;
                }
            }
        }

        /// <summary>
        /// Inverse of the index mapping in SetFormControlDefaultValues. Index 5, and -1 for no
        /// selection, both return Oval.
        /// </summary>
        private Office.MsoArrowheadStyle BeginArrowheadStyle
        {
            get
            {
                switch (cboBeginPoints.SelectedIndex)
                {
                    case 0:
                        return Office.MsoArrowheadStyle.msoArrowheadNone;
                    case 1:
                        return Office.MsoArrowheadStyle.msoArrowheadTriangle;
                    case 2:
                        return Office.MsoArrowheadStyle.msoArrowheadOpen;
                    case 3:
                        return Office.MsoArrowheadStyle.msoArrowheadStealth;
                    case 4:
                        return Office.MsoArrowheadStyle.msoArrowheadDiamond;
                    default:
                        return Office.MsoArrowheadStyle.msoArrowheadOval;
                }
            }
        }

        /// <summary>
        /// Same mapping as BeginArrowheadStyle, read from the end arrowhead list.
        /// </summary>
        private Office.MsoArrowheadStyle EndArrowheadStyle
        {
            get
            {
                switch (cboEndPoints.SelectedIndex)
                {
                    case 0:
                        return Office.MsoArrowheadStyle.msoArrowheadNone;
                    case 1:
                        return Office.MsoArrowheadStyle.msoArrowheadTriangle;
                    case 2:
                        return Office.MsoArrowheadStyle.msoArrowheadOpen;
                    case 3:
                        return Office.MsoArrowheadStyle.msoArrowheadStealth;
                    case 4:
                        return Office.MsoArrowheadStyle.msoArrowheadDiamond;
                    default:
                        return Office.MsoArrowheadStyle.msoArrowheadOval;
                }
            }
        }

        /// <summary>
        /// Returns the 1-based style stored in FlowchartConfig.FlowLineStyle. Index 0 gives 1,
        /// index 4 gives 5, and no selection gives 1.
        /// </summary>
        private int FlowlineStyle
        {
            get
            {
                if (cboLineStyle.SelectedItem == null) return 1;
                return cboLineStyle.SelectedIndex + 1;
            }
        }

        /// <summary>
        /// Both Automatic (0) and Elbow (2) yield Elbow, and Curved (3) yields Curve. Straight (1)
        /// and no selection yield Straight. AutodetectConnectorType is what tells the two Elbow
        /// cases apart.
        /// </summary>
        private Office.MsoConnectorType FlowlineType
        {
            get
            {
                int idx = cboConnectorType.SelectedIndex;
                if (idx == 0 || idx == 2) return Office.MsoConnectorType.msoConnectorElbow;
                if (idx == 3) return Office.MsoConnectorType.msoConnectorCurve;
                return Office.MsoConnectorType.msoConnectorStraight;
            }
        }

        /// <summary>
        /// True only for the Automatic item. It is passed to AddFlowLineStrict, and
        /// btnAddConnector_Click uses it to tell an explicit Elbow from Automatic.
        /// </summary>
        private bool AutodetectConnectorType
        {
            get { return cboConnectorType.SelectedIndex == 0; }
        }

        #endregion

        #region #### METHODS

        /// <summary>
        /// Rebuilds the shape lists from the active worksheet and rebinds both ListBoxes. Text
        /// sorting runs before the duplicate check because that check only compares neighbours. The
        /// column or row sort comes afterwards, and only then are the To copy and the Current Cell
        /// entry made.
        /// </summary>
        private void PopulateGrids()
        {
            try
            {
                // No active sheet, or an active sheet that is not a worksheet, gives null here,
                // and the lists are left empty.
                Excel.Worksheet sheet = XL.App.ActiveSheet as Excel.Worksheet;
                if (sheet == null)
                {
                    ClearEntries();
                    return;
                }
                Excel.Shapes shapes = sheet.Shapes;
                // A sheet with no shapes also gets no Current Cell entry, because the lists are
                // cleared before CopyEntriesToEntries2 could add it.
                if (shapes.Count == 0)
                {
                    ClearEntries();
                    Utilities.MRCO(shapes);
                    Utilities.MRCO(sheet);
                    return;
                }

                PopulateEntries(sheet, shapes);
                SortEntriesByText();
                AddCellAddressToDuplicatedText();

                // Index 0 keeps the text order set by the sort above.
                if (cboSort.SelectedIndex == 1)
                {
                    SortEntriesByColumns();
                }
                else if (cboSort.SelectedIndex == 2)
                {
                    SortEntriesByRow();
                }

                CopyEntriesToEntries2();
                FillListBoxes();
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// DataSource is detached before the lists are dropped, so the ListBoxes stop referring to
        /// the old lists. Then the pane is redrawn.
        /// </summary>
        private void ClearEntries()
        {
            lbFromShape.DataSource = null;
            lbToShape.DataSource = null;
            _entries = null;
            _entries2 = null;
            Refresh();
        }

        /// <summary>
        /// Binds _entries to the From list and _entries2 to the To list, showing Text and returning
        /// ShapeName as SelectedValue, which btnAddConnector_Click reads. When at least two shapes
        /// are selected on the sheet, the first becomes the From item and the second the To item.
        /// Otherwise From gets the first item and To gets the second.
        /// </summary>
        private void FillListBoxes()
        {
            // The sheet selection is read before the lists are rebound, and it decides the initial
            // list selection.
            string[] selectedShapes = ShapeUtilities.GetSelectedShapeRange();
            try
            {
                // The list boxes are cleared when either list is empty or null, and no selection
                // is changed.
                if (_entries == null || _entries.Count == 0 ||
                    _entries2 == null || _entries2.Count == 0) { ClearEntries(); return; }

                SuspendLayout();
                lbFromShape.DataSource = _entries;
                lbFromShape.DisplayMember = "Text";
                lbFromShape.ValueMember = "ShapeName";
                lbToShape.DataSource = _entries2;
                lbToShape.DisplayMember = "Text";
                lbToShape.ValueMember = "ShapeName";

                try
                {
                    // A selected name that is not in a list, such as a connector or a filtered
                    // shape, leaves that list's selection wherever binding put it.
                    if (selectedShapes != null && selectedShapes.Length >= 2)
                    {
                        string from = selectedShapes[0];
                        string to = selectedShapes[1];
                        for (int i = 0; i < lbFromShape.Items.Count; i++)
                        {
                            var item = lbFromShape.Items[i] as FlowlineInsertShape;
                            if (item != null && item.ShapeName == from)
                            {
                                lbFromShape.SelectedIndex = i;
                                break;
                            }
                        }
                        for (int i = 0; i < lbToShape.Items.Count; i++)
                        {
                            var item = lbToShape.Items[i] as FlowlineInsertShape;
                            if (item != null && item.ShapeName == to)
                            {
                                lbToShape.SelectedIndex = i;
                                break;
                            }
                        }
                    }
                    else
                    {
                        if (lbFromShape.Items.Count > 0) lbFromShape.SelectedIndex = 0;
                        // Choosing item 1 for To keeps From and To different by default. With only
                        // one item, only From is set.
                        if (lbToShape.Items.Count > 1) lbToShape.SelectedIndex = 1;
                    }
                }
                catch (Exception ex)
                {
                    EventLogger.LogEvent(ex);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                ResumeLayout();
            }
        }

        /// <summary>
        /// Collects one FlowlineInsertShape for each worksheet shape that can be connected, with
        /// its name, autoshape type, top-left cell and display text. Errors are logged, and the
        /// entries built so far are kept.
        /// </summary>
        private void PopulateEntries(Excel.Worksheet sheet, Excel.Shapes shapes)
        {
            try
            {
                _shapeNames = ShapeUtilities.GetUniqueShapeNames(sheet);
                _entries = new List<FlowlineInsertShape>();

                int iShapeCount = shapes.Count;
                // Excel Shapes collections are 1-based, so the loop runs from 1 to Count
                // inclusive.
                for (int i = 1; i <= iShapeCount; i++)
                {
                    Excel.Shape shape = shapes.Item(i);
                    string shapeName = shape.Name;
                    _shapeNames.Add(shapeName);

                    bool skipShape = false;

                    // Connectors are never offered as ends. A group is kept unless its name starts
                    // with "template", in any case.
                    if (shape.Connector == Office.MsoTriState.msoTrue)
                    {
                        skipShape = true;
                    }
                    else if (shape.Type == Office.MsoShapeType.msoGroup)
                    {
                        if (shapeName.ToLowerInvariant().StartsWith("template"))
                        {
                            skipShape = true;
                        }
                        else
                        {
                            skipShape = false; // keep normal groups
                        }
                    }
                    else if (shape.Type != Office.MsoShapeType.msoAutoShape)
                    {
                        // Any type other than a group or an autoshape, for example a picture or a
                        // chart, is skipped.
                        skipShape = true;
                    }
                    else if (shape.Name.StartsWith("crossover"))
                    {
                        // Shapes whose name begins with "crossover" (case-sensitive) are left out.
                        skipShape = true;
                    }
                    else if (shape.AutoShapeType == Office.MsoAutoShapeType.msoShapeRectangle)
                    {
                        if (shape.Type == Office.MsoShapeType.msoComment ||
                            shape.Type == Office.MsoShapeType.msoTextBox)
                        {
                            skipShape = true;
                        }
                    }
                    else if (shapeName.ToLower().StartsWith("template") ||
                             shapeName.ToLower().Contains("flowchart key"))
                    {
                        // Names starting with "template" or containing "flowchart key", compared
                        // in lower case, are left out.
                        skipShape = true;
                    }

                    if (skipShape)
                    {
                        // Each skipped shape is still passed to Utilities.MRCO before moving on,
                        // just as each kept shape is at the end of the loop.
                        Utilities.MRCO(shape);
                        continue;
                    }

                    // The Row and Column of the top-left cell drive the column and row sorts. The
                    // local address labels groups and duplicated text.
                    Excel.Range targetCell = shape.TopLeftCell;
                    int iRow = targetCell.Row;
                    int iColumn = targetCell.Column;
                    string cellAddress = RangeUtilities.GetLocalAddress(targetCell);
                    Utilities.MRCO(targetCell);
                    int autoshapeType = (int)shape.AutoShapeType;

                    string shapeText;
                    if (shape.Type == Office.MsoShapeType.msoGroup)
                    {
                        // Groups are labelled by position rather than by text, for example
                        // "Grouped Shape (B4)".
                        shapeText = "Grouped Shape (" + cellAddress + ")";
                    }
                    else
                    {
                        shapeText = ShapeUtilities.GetShapeText(shape);
                    }

                    var entry = new FlowlineInsertShape
                    {
                        ShapeName = shapeName,
                        SymbolId = autoshapeType,
                        Row = iRow,
                        Column = iColumn,
                        CellAddress = cellAddress,
                        Text = shapeText
                    };
                    _entries.Add(entry);
                    Utilities.MRCO(shape);
                }

                foreach (FlowlineInsertShape x in _entries)
                {
                    // Entries whose text is empty or only whitespace get "<no text>". When several
                    // shapes share it, AddCellAddressToDuplicatedText tags them with their cell
                    // addresses.
                    if (string.IsNullOrEmpty(x.Text.Trim()))
                    {
                        x.Text = "<no text>";
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Builds _entries2 as new objects with the same field values, then appends a Current Cell
        /// entry to both lists. Because PopulateGrids calls this after sorting, Current Cell is the
        /// last item of each list.
        /// </summary>
        private void CopyEntriesToEntries2()
        {
            _entries2 = new List<FlowlineInsertShape>();
            foreach (FlowlineInsertShape e1 in _entries)
            {
                var e2 = new FlowlineInsertShape
                {
                    ShapeName = e1.ShapeName,
                    SymbolId = e1.SymbolId,
                    Text = e1.Text,
                    CellAddress = e1.CellAddress,
                    Row = e1.Row,
                    Column = e1.Column
                };
                _entries2.Add(e2);
            }

            try
            {
                // The Current Cell entry is added only when the sheet gave at least one listed
                // shape.
                if (_entries.Count > 0 && _entries2.Count > 0)
                {
                    Excel.Range rng = XL.App.ActiveCell as Excel.Range;
                    if (rng != null)
                    {
                        // One shared object goes into both lists. Its ShapeName "current_cell" is
                        // the marker that btnAddConnector_Click checks to draw from or to the
                        // active cell instead of a shape.
                        var entry = new FlowlineInsertShape();
                        entry.CellAddress = RangeUtilities.GetLocalAddress(rng);
                        entry.Column = rng.Column;
                        entry.Row = rng.Row;
                        entry.SymbolId = (int)Office.MsoAutoShapeType.msoShapeFlowchartProcess;
                        entry.Text = "Current Cell";
                        entry.ShapeName = "current_cell";
                        _entries.Add(entry);
                        _entries2.Add(entry);
                        Utilities.MRCO(rng);
                    }
                }
            }
            catch
            {
                // ignore errors
            }
        }

        #endregion

        #region #### EVENT HANDLERS

        private void btnUngroupShapes_Click(object sender, EventArgs e)
        {
            var grouper = new ShapeGrouping();
            // The lists are rebuilt after ShapeGrouping.UnGroupAllShapes, so they reflect the
            // sheet's shapes as they now stand.
            grouper.UnGroupAllShapes();
            PopulateGrids();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            PopulateGrids();
        }

        private void cboSort_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // These sorts act on the current _entries. PopulateGrids then rebuilds the lists
                // from the sheet and applies the selected order itself.
                if (cboSort.SelectedIndex == 0)
                {
                    SortEntriesByText();
                }
                else if (cboSort.SelectedIndex == 1)
                {
                    SortEntriesByColumns();
                }
                else if (cboSort.SelectedIndex == 2)
                {
                    SortEntriesByRow();
                }
                PopulateGrids();
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Ordinal comparison orders by character code, so upper-case text sorts before lower-case:
        /// "Zeta" comes before "alpha". List.Sort is not stable, so entries with equal text may
        /// come out in any order.
        /// </summary>
        private void SortEntriesByText()
        {
            if (_entries == null || _entries.Count == 0) return;
            _entries.Sort((s1, s2) =>
                              String.Compare(s1.Text, s2.Text, StringComparison.Ordinal));
        }

        /// <summary>
        /// Orders by column, then by row within a column. A shape at B9 (column 2) comes before one
        /// at C2 (column 3).
        /// </summary>
        private void SortEntriesByColumns()
        {
            if (_entries == null || _entries.Count == 0) return;
            _entries.Sort((s1, s2) =>
            {
                int iResult = s1.Column.CompareTo(s2.Column);
                if (iResult == 0)
                    iResult = s1.Row.CompareTo(s2.Row);
                return iResult;
            });
        }

        /// <summary>
        /// Orders by row, then by column within a row. A shape at C2 (row 2) comes before one at B9
        /// (row 9).
        /// </summary>
        private void SortEntriesByRow()
        {
            if (_entries == null || _entries.Count == 0) return;
            _entries.Sort((s1, s2) =>
            {
                int iResult = s1.Row.CompareTo(s2.Row);
                if (iResult == 0)
                    iResult = s1.Column.CompareTo(s2.Column);
                return iResult;
            });
        }

        /// <summary>
        /// Tags each entry whose text equals a neighbour's with its cell address, so the list items
        /// can be told apart. It relies on _entries being text-sorted, so that equal texts are
        /// adjacent.
        /// </summary>
        private void AddCellAddressToDuplicatedText()
        {
            if (_entries == null || _entries.Count < 2) return;
            var indexesToFix = new List<int>();
            // Each adjacent equal pair adds both indexes, and the Contains check stops a run from
            // adding its middle items twice. For "A", "A", "A", "B": i=0 adds 0 and 1, i=1 adds
            // only 2, giving 0, 1, 2.
            for (int i = 0; i < _entries.Count - 1; i++)
            {
                if (_entries[i].Text == _entries[i + 1].Text)
                {
                    if (!indexesToFix.Contains(i)) indexesToFix.Add(i);
                    indexesToFix.Add(i + 1);
                }
            }

            if (indexesToFix.Count > 0)
            {
                foreach (int index in indexesToFix)
                {
                    // For example, "Start" with CellAddress B2 becomes "Start [Cell: B2]". The
                    // list is then sorted by text again, because the suffixes can change the
                    // order.
                    _entries[index].Text += " [Cell: " + _entries[index].CellAddress + "]";
                }
                SortEntriesByText();
            }
        }

        private void radAutoSides_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both radio buttons when the choice switches, so each handler
            // acts only when its own button becomes checked.
            if (radAutoSides.Checked)
            {
                SetConnectionSideControlState(false);
            }
        }

        private void radSpecifiedSides_CheckedChanged(object sender, EventArgs e)
        {
            if (radSpecifiedSides.Checked)
            {
                SetConnectionSideControlState(true);
            }
        }

        /// <summary>
        /// The side combo boxes only matter in Specified mode. btnAddConnector_Click reads their
        /// indexes either way.
        /// </summary>
        private void SetConnectionSideControlState(bool enabled)
        {
            cboFromSide.Enabled = enabled;
            cboToSide.Enabled = enabled;
        }

        /// <summary>
        /// Resolves the From and To selections to worksheet shapes, records changed pane options in
        /// _config, and draws the connector with FlowlineAdder. A Current Cell end is drawn through
        /// a temporary flowchart process shape laid over the active cell. That shape is deleted
        /// once the connector has been added.
        /// </summary>
        private void btnAddConnector_Click(object sender, EventArgs e)
        {
            Excel.Worksheet sheet = null;
            Excel.Shapes shapes = null;
            Excel.Shape from = null;
            Excel.Shape to = null;

            try
            {
                // Nothing is drawn unless both lists have a selected item.
                if (lbFromShape.Items.Count == 0 || lbFromShape.SelectedItem == null ||
                    lbToShape.Items.Count == 0 || lbToShape.SelectedItem == null)
                {
                    Messages.ShowInfoMsg("You must select a 'From' Shape' and a 'To Shape' from the lists", "No Shapes Selected");
                    return;
                }

                string fromShapeID = lbFromShape.SelectedValue.ToString();
                string toShapeID = lbToShape.SelectedValue.ToString();
                // Picking the same shape at both ends needs confirmation. Picking Current Cell at
                // both ends is refused outright.
                if (fromShapeID == toShapeID)
                {
                    if (fromShapeID == "current_cell")
                    {
                        MessageBox.Show("You have selected the current cell in both the 'from shape' and " +
                                        "'to shape' lists.", "Add Connector Error", MessageBoxButtons.OK);
                        return;
                    }

                    if (MessageBox.Show("You have selected the same item in the 'from shape' and 'to shape' lists. Are you sure you want to add this connector?",
                                        "Confirm Shapes", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                }

                sheet = XL.App.ActiveSheet as Excel.Worksheet;
                if (sheet == null)
                {
                    Messages.ShowSheetAccessErrMessage();
                    return;
                }

                bool targetCellNeedsShape = false;
                bool sourceCellNeedsShape = false;
                shapes = sheet.Shapes;

                // The temporary shape takes the active cell's exact position and size. Screen
                // updating is off while it exists and is switched back on in the finally block.
                if (fromShapeID == "current_cell")
                {
                    // This flag marks the From shape as temporary, so it is deleted after the
                    // connector is drawn.
                    targetCellNeedsShape = true;
                    try
                    {
                        XL.App.ScreenUpdating = false;
                        Excel.Range rng = XL.App.ActiveCell as Excel.Range;
                        if (rng != null)
                        {
                            // Range positions come back as object values in points and are
                            // converted to float for AddShape.
                            float left = Convert.ToSingle(rng.Left);
                            float top = Convert.ToSingle(rng.Top);
                            float width = Convert.ToSingle(rng.Width);
                            float height = Convert.ToSingle(rng.Height);
                            from = shapes.AddShape(Office.MsoAutoShapeType.msoShapeFlowchartProcess, left, top, width, height);
                            Utilities.MRCO(rng);
                        }
                    }
                    catch (Exception ex)
                    {
                        EventLogger.LogEvent(ex);
                    }
                }
                else
                {
                    try
                    {
                        if (shapes != null && shapes.Count > 0)
                        {
                            bool foundShape = false;
                            int iCount = shapes.Count;
                            // Linear search by name. The first shape whose Name equals the
                            // selected ShapeName is fetched again by its index and kept in from.
                            // If none matches, from stays null and the not-found message is shown
                            // below.
                            for (int i = 1; i <= iCount; i++)
                            {
                                Excel.Shape shape = shapes.Item(i);
                                if (shape.Name == fromShapeID)
                                {
                                    foundShape = true;
                                }

                                Utilities.MRCO(shape);
                                if (foundShape)
                                {
                                    from = shapes.Item(i);
                                    break;
                                }
                            }
                        }
                    }
                    catch (COMException ex)
                    {
                        EventLogger.LogDebugEvent(ex);
                    }
                }

                if (toShapeID == "current_cell")
                {
                    // This flag marks the To shape as temporary, in the same way as the From end.
                    sourceCellNeedsShape = true;
                    try
                    {
                        XL.App.ScreenUpdating = false;
                        Excel.Range rng = XL.App.ActiveCell as Excel.Range;
                        if (rng != null)
                        {
                            float left = Convert.ToSingle(rng.Left);
                            float top = Convert.ToSingle(rng.Top);
                            float width = Convert.ToSingle(rng.Width);
                            float height = Convert.ToSingle(rng.Height);
                            to = shapes.AddShape(Office.MsoAutoShapeType.msoShapeFlowchartProcess, left, top, width, height);
                            Utilities.MRCO(rng);
                        }
                    }
                    catch (Exception ex)
                    {
                        EventLogger.LogEvent(ex);
                    }
                }
                else
                {
                    // The To shape is found by the same name search as the From shape.
                    try
                    {
                        if (shapes != null && shapes.Count > 0)
                        {
                            bool foundShape = false;
                            int iCount = shapes.Count;
                            for (int i = 1; i <= iCount; i++)
                            {
                                Excel.Shape shape = shapes.Item(i);
                                if (shape.Name == toShapeID)
                                {
                                    foundShape = true;
                                }

                                Utilities.MRCO(shape);
                                if (foundShape)
                                {
                                    to = shapes.Item(i);
                                    break;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        EventLogger.LogDebugEvent(ex);
                    }
                }

                // Becomes true when any pane option differs from _config, or when specified sides,
                // a dashed line or an explicit Elbow are chosen. The changed values are also
                // written into _config in memory.
                bool updateSettingFileWithNewValues = false;

                if (_config.FlowLineBeginArrowheadLength != ArrowheadLength)
                {
                    _config.FlowLineBeginArrowheadLength = ArrowheadLength;
                    updateSettingFileWithNewValues = true;
                }
                if (_config.FlowLineBeginArrowheadWidth != ArrowheadWidth)
                {
                    _config.FlowLineBeginArrowheadWidth = ArrowheadWidth;
                    updateSettingFileWithNewValues = true;
                }
                if (_config.FlowLineBeginArrowheadStyle != BeginArrowheadStyle)
                {
                    _config.FlowLineBeginArrowheadStyle = BeginArrowheadStyle;
                    updateSettingFileWithNewValues = true;
                }
                // The end length and width are compared against the same single size selection as
                // the begin ones, so one size applies to both arrowheads.
                if (_config.FlowLineEndArrowheadLength != ArrowheadLength)
                {
                    _config.FlowLineEndArrowheadLength = ArrowheadLength;
                    updateSettingFileWithNewValues = true;
                }
                if (_config.FlowLineEndArrowheadWidth != ArrowheadWidth)
                {
                    _config.FlowLineEndArrowheadWidth = ArrowheadWidth;
                    updateSettingFileWithNewValues = true;
                }
                if (_config.FlowLineEndArrowheadStyle != EndArrowheadStyle)
                {
                    _config.FlowLineEndArrowheadStyle = EndArrowheadStyle;
                    updateSettingFileWithNewValues = true;
                }
                if (_config.FlowLineStyle != FlowlineStyle)
                {
                    _config.FlowLineStyle = FlowlineStyle;
                    updateSettingFileWithNewValues = true;
                }
                if (_config.FlowLineType != FlowlineType)
                {
                    _config.FlowLineType = FlowlineType;
                    updateSettingFileWithNewValues = true;
                }

                bool autoConnectionPoints = true;
                // Specified sides turn off automatic connection points and force the strict path,
                // so the chosen sides reach FlowlineAdder.
                if (radSpecifiedSides.Checked)
                {
                    updateSettingFileWithNewValues = true;
                    autoConnectionPoints = false;
                }

                bool useDashedLine = chkDashedLine.Checked;
                if (useDashedLine)
                {
                    updateSettingFileWithNewValues = true;
                }
                // Elbow without Automatic means the user picked Elbow explicitly, which forces the
                // strict path.
                if (FlowlineType == Office.MsoConnectorType.msoConnectorElbow && !AutodetectConnectorType)
                {
                    updateSettingFileWithNewValues = true;
                }

                // The side index is cast straight to fbShapeSide. The cast relies on the enum's
                // numeric order following Top, Right, Bottom, Left, as added in
                // InitializeFormControls.
                fbShapeSide fromSide = (fbShapeSide)cboFromSide.SelectedIndex;
                fbShapeSide toSide = (fbShapeSide)cboToSide.SelectedIndex;

                // A shape renamed or removed since the last refresh leaves from or to null, as
                // does a temporary shape that could not be created.
                if (from == null || to == null)
                {
                    string msg = "One of the shapes selected could not be found on the current worksheet. Please click the Refresh button and try again.";
                    string title = "Shape Not Found";
                    Messages.ShowErrMsg(msg, title);
                }
                else
                {
                    var fla = new FlowlineAdder();
                    // The flag is true when any pane value differs from _config, or sides are
                    // specified, or the line is dashed, or the type is Elbow. Only then are the
                    // pane values passed through. Otherwise the stored defaults in _config and
                    // _sites are used.
                    if (updateSettingFileWithNewValues)
                    {
                        fla.AddFlowLineStrict(sheet, from, to, fromSide, toSide, _config, _sites,
                                              useDashedLine, autoConnectionPoints, AutodetectConnectorType);
                    }
                    else
                    {
                        fla.AddDefaultFlowLine(sheet, from, to, _config, _sites);
                    }
                }

                // Temporary Current Cell shapes are removed whether or not the connector was
                // drawn.
                if (targetCellNeedsShape && from != null) from.Delete();
                if (sourceCellNeedsShape && to != null) to.Delete();
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                // Runs on every exit path, so screen updating is restored even after an error
                // while a temporary shape existed.
                XL.App.ScreenUpdating = true;
                try
                {
                    // Each COM reference is passed to Utilities.MRCO, and errors here are ignored.
                    Utilities.MRCO(from);
                    Utilities.MRCO(to);
                    Utilities.MRCO(shapes);
                    Utilities.MRCO(sheet);
                }
                catch { }
            }
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            // The direction codes are "u", "r", "d" and "l". AddFreeFloatingConnector treats any
            // code it does not test for as right.
            AddFreeFloatingConnector("u");
        }

        private void btnRight_Click(object sender, EventArgs e)
        {
            AddFreeFloatingConnector("r");
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            AddFreeFloatingConnector("d");
        }

        private void btnLeft_Click(object sender, EventArgs e)
        {
            AddFreeFloatingConnector("l");
        }

        /// <summary>
        /// Draws a 30-point connector out from the active cell, not attached to any shape. fFrom
        /// and fCol1 carry the two horizontal positions, and fFrom2 and fCol2 the two vertical
        /// ones. All four come from the cell's Left, Top and Width in points.
        /// </summary>
        private void AddFreeFloatingConnector(string direction)
        {
            try
            {
                Excel.Worksheet sheet = XL.App.ActiveSheet as Excel.Worksheet;
                Excel.Range rng = XL.App.ActiveCell as Excel.Range;
                if (sheet != null && rng != null)
                {
                    float fFrom = Convert.ToSingle(rng.Left);
                    float fFrom2 = Convert.ToSingle(rng.Top);
                    float fTo = Convert.ToSingle(rng.Width) / 2;
                    float fCol1, fCol2;

                    if (direction == "d")
                    {
                        // Down starts at the cell's top centre and ends 30 points lower. For a
                        // cell with Left 48, Top 15 and Width 64, both ends are at x 80, and y
                        // runs from 15 to 45.
                        fFrom += fTo;
                        fCol1 = fFrom;
                        fCol2 = fFrom2 + 30;
                    }
                    else if (direction == "u")
                    {
                        // Up uses the same x and runs from 30 points below the top edge back up to
                        // it. With the cell above, y runs from 45 to 15.
                        fFrom += fTo;
                        fCol1 = fFrom;
                        fCol2 = fFrom2;
                        fFrom2 += 30;
                    }
                    else if (direction == "l")
                    {
                        // Left is a horizontal line from 30 points right of the left edge back to
                        // that edge, 7.5 points below the top. With Left 48 and Top 15, x runs
                        // from 78 to 48 at y 22.5.
                        fCol1 = fFrom;
                        fFrom += 30;
                        fFrom2 += 7.5f;
                        fCol2 = fFrom2;
                    }
                    else
                    {
                        // Right, and any unrecognised code, runs from the left edge to 30 points
                        // to its right, 7.5 points below the top.
                        fCol1 = fFrom + 30;
                        fFrom2 += 7.5f;
                        fCol2 = fFrom2;
                    }

                    // A deep copy is filled with the pane values, so free-floating connectors
                    // leave _config unchanged. Only FlowlineType is set, so Automatic is passed as
                    // Elbow, and the connection side options are not used.
                    var config = new FlowchartConfig();
                    ConfigDeepCopier.CopyConfig(_config, config);
                    config.FlowLineStyle = FlowlineStyle;
                    config.FlowLineBeginArrowheadStyle = BeginArrowheadStyle;
                    config.FlowLineBeginArrowheadLength = ArrowheadLength;
                    config.FlowLineBeginArrowheadWidth = ArrowheadWidth;
                    config.FlowLineEndArrowheadLength = ArrowheadLength;
                    config.FlowLineEndArrowheadWidth = ArrowheadWidth;
                    config.FlowLineEndArrowheadStyle = EndArrowheadStyle;
                    config.FlowLineType = FlowlineType;
                    bool dashed = chkDashedLine.Checked;

                    var fla = new FlowlineAdder();
                    fla.AddFreeFloatingFlowLine(sheet, fFrom, fCol1, fFrom2, fCol2, config, dashed);
                    Utilities.MRCO(rng);
                    Utilities.MRCO(sheet);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        private void btnCrossover_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs the crossover prompt, then AddinModule's FB_SnapAll. An exception from
                // either is logged.
                var crossover = new Crossover();
                crossover.PromptForCrossover();
                AddinModule.CurrentInstance.FB_SnapAll();
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        #endregion
    }
}
