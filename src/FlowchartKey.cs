/*
 * Builds a "Flowchart Key" legend on the active worksheet: one sample and label for each distinct
 * flowchart autoshape type found on the sheet, plus solid and dashed connector samples if the
 * sheet has them, all inside a titled border box and grouped as a single shape. CreateFlowchartKey
 * drives the run in a fixed order: InitializeAutoshapeNames loads config and symbol data,
 * CreateShapeLists scans the sheet, AddShapesToKey and AddFlowlineAndAltPathToKey place rows, and
 * AddBorderBox encloses and groups them. The row position and the right and bottom extents are
 * carried between these steps in one KeyProps instance. The name of every shape added is collected
 * in one list so the final step can group them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using AddinExpress.XL;
using AddinExpress.MSO;
using FlowBreeze;
using LineFormat = Microsoft.Office.Interop.Excel.LineFormat;
using FillFormat = Microsoft.Office.Interop.Excel.FillFormat;
using TextFrame = Microsoft.Office.Interop.Excel.TextFrame;
using GroupShapes = Microsoft.Office.Interop.Excel.GroupShapes;

namespace FlowBreeze
{
    /// <summary>
    /// Holds the data that the scan and setup steps produce and the later placement steps read, so
    /// the setup steps must run before any key rows are placed.
    /// </summary>
    public class FlowchartKey
    {
        /// <summary>
        /// Distinct line styles found on the sheet, each stored at most once as "solid" or
        /// "dashed", in the order they were first met. One key row is drawn per entry.
        /// </summary>
        private List<string> _lines;
        /// <summary>
        /// Distinct autoshape type numbers found on the sheet, in discovery order. Each number is
        /// used as a key into _symbols.
        /// </summary>
        private List<int> _shapeTypes;
        /// <summary>
        /// Symbol definitions keyed by SymbolId. When the data holds duplicate ids, the first one
        /// loaded is kept.
        /// </summary>
        private Dictionary<int, Symbol> _symbols;
        /// <summary>
        /// Formatting configuration applied to the sample shapes and lines. It also holds the
        /// rounded-process option that changes one display name.
        /// </summary>
        private FlowchartConfig _config;

        public void CreateFlowchartKey()
        {
            try
            {
                // Read before any prompt so the current selection's first cell can be offered as
                // the prompt's default location.
                string cellAddress = ComHelper.GetSelectedRangeFirstCellAddress();

                // The check matches any shape whose name contains "flowchart key", ignoring case.
                // The group built by AddBorderBox is given that name, so a second run on the same
                // sheet stops here.
                if (FlowchartKeyExists())
                {
                    MessageBox.Show("A Flowchart Symbol Key already exists on this worksheet." + System.Environment.NewLine +
                                    "Please delete it before running this tool.", "Key Exists");
                    return;
                }
                Worksheet sheet = XL.App.ActiveSheet as Worksheet;
                if (sheet == null)
                {
                    Messages.ShowSheetAccessErrMessage();
                    return;
                }
                Microsoft.Office.Interop.Excel.Shapes shapes = sheet.Shapes;
                // An empty sheet has nothing to describe, so the run stops before prompting for a
                // location.
                if (shapes == null || shapes.Count == 0)
                {
                    Messages.ShowNoShapesErrMessage();
                    if (shapes != null) Utilities.MRCO(shapes);
                    Utilities.MRCO(sheet);
                    return;
                }
                Microsoft.Office.Interop.Excel.Range tempRg = null;
                try
                {
                    // With type 8 the InputBox asks for a cell reference. Any result that isn't a
                    // Range, such as a cancel, becomes null through the as cast, and nothing is
                    // drawn.
                    if (string.IsNullOrEmpty(cellAddress))
                    {
                        tempRg = XL.App.InputBox("Select the cell to place the flowchart symbol key", "Symbol Key Location",
                                                     Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, 8) as Range;
                    }
                    else
                    {
                        tempRg = XL.App.InputBox("Select the cell to place the flowchart symbol key", "Symbol Key Location",
                                             cellAddress, Type.Missing, Type.Missing, Type.Missing, Type.Missing, 8) as Range;
                    }
                }
                catch
                {
                    MessageBox.Show("Unable to select range", "Range Error");
                }
                if (tempRg != null)
                {
                    // For a multi-cell selection only its top-left cell anchors the key. For
                    // example, picking B2:D5 anchors the key at B2.
                    Range baseCell = tempRg.Count == 1 ? tempRg : tempRg[1, 1] as Range;
                    if (baseCell != null)
                    {
                        // Must run before the placement methods, because they read _config,
                        // _symbols and the two lists that these calls fill.
                        InitializeAutoshapeNames();
                        CreateShapeLists(sheet);
                        List<string> shapeNameList = new List<string>();
                        // Entries start one row below and one column right of the anchor cell,
                        // leaving room for the border and title. The max extents start at 0 and
                        // only grow as labels are placed.
                        KeyProps props = new KeyProps()
                        {
                            ColOffset = 1,
                            RowOffset = 1,
                            MaxBottom = 0f,
                            MaxRight = 0f
                        };

                        // The order matters: line rows continue from the RowOffset that the shape
                        // rows leave behind, and the border box needs the final MaxRight and
                        // MaxBottom values.
                        AddShapesToKey(baseCell, shapes, shapeNameList, props);
                        AddFlowlineAndAltPathToKey(baseCell, shapes, shapeNameList, props);
                        AddBorderBox(sheet, baseCell, shapes, shapeNameList, props);
                        Utilities.MRCO(baseCell);
                    }
                    Utilities.MRCO(tempRg);
                }
                Utilities.MRCO(shapes);
                Utilities.MRCO(sheet);
            }
            catch (Exception ex)
            {
                // Any failure that escapes the inner steps, including the rethrow from
                // InitializeAutoshapeNames, is logged and reported once. Shapes already added stay
                // on the sheet ungrouped.
                EventLogger.LogEvent(ex);
                Messages.ShowTopLevelErrMessage("Create Symbol Key");
            }
        }

        /// <summary>
        /// Draws one row per entry in _shapeTypes: a sample autoshape styled from its symbol and a
        /// borderless, transparent label to its right. It advances props.RowOffset by two per
        /// completed row and widens the recorded extents to include each label.
        /// </summary>
        private void AddShapesToKey(Range baseCell, Microsoft.Office.Interop.Excel.Shapes shapes, List<string> shapeNameList, KeyProps props)
        {
            try
            {
                ShapeFormatter shpFormatUtil = new ShapeFormatter();

                foreach (var shapeType in _shapeTypes)
                {
                    // A per-type try lets one failing type be skipped after logging. This includes
                    // a type number with no entry in _symbols, which makes the dictionary lookup
                    // throw. A skipped type does not advance RowOffset, so the next type takes its
                    // row.
                    try
                    {
                        // Offset is relative to the anchor, so with RowOffset 1, 3, 5 the rows
                        // land one, three and five rows below it, leaving an empty row between
                        // entries.
                        Range rgCell = baseCell.Offset[props.RowOffset, props.ColOffset];
                        Single left = Convert.ToSingle(rgCell.Left);
                        Single top = Convert.ToSingle(rgCell.Top);
                        Single width = Convert.ToSingle(rgCell.Width);
                        Single height = Convert.ToSingle(rgCell.Height);
                        Utilities.MRCO(rgCell);
                        Microsoft.Office.Interop.Excel.Shape shp;
                        // Stadium shapes (autoshape 69) almost fill the height of the cell so divide by 2
                        if (_symbols[shapeType].SymbolId == 69)
                        {
                            // The shape gets half the cell height and is pushed down by half a
                            // cell. For a 15pt-high cell at top 30, it spans 37.5 to 45.
                            shp = shapes.AddShape((MsoAutoShapeType)_symbols[shapeType].SymbolId, left + 12f, top + (height / 2f), width, height / 2f);
                        }
                        else
                        {
                            shp = shapes.AddShape((MsoAutoShapeType)_symbols[shapeType].SymbolId, left + 12f, top, width, height);
                        }
                        if (shp != null)
                        {
                            // Applies the configured fill, line and text settings for the symbol's
                            // style. The line weight is then capped at 1pt so that thick
                            // configured outlines still fit in a key row.
                            shpFormatUtil.SetAllFormatSettings(shp, _config, _symbols[shapeType].StyleId);
                            shapeNameList.Add(shp.Name);
                            LineFormat shpLine = shp.Line;
                            if (shpLine != null)
                            {
                                if (shpLine.Weight > 1f)
                                    shpLine.Weight = 1f;
                                Utilities.MRCO(shpLine);
                            }
                            // The label starts at left + width + 24, which leaves a 12pt gap after
                            // the sample. For example, with cell left 100 and width 50, the sample
                            // spans 112 to 162 and the label starts at 174.
                            Microsoft.Office.Interop.Excel.Shape txtBox = shapes.AddTextbox(MsoTextOrientation.msoTextOrientationHorizontal,
                                left + width + 24f, top, width, height);
                            if (txtBox != null)
                            {
                                TextFrame txtFrame = txtBox.TextFrame;
                                if (txtFrame != null)
                                {
                                    Characters txtChrs = txtFrame.Characters(Type.Missing, Type.Missing);
                                    if (txtChrs != null)
                                    {
                                        txtChrs.Text = _symbols[shapeType].DisplayName;
                                        Utilities.MRCO(txtChrs);
                                    }
                                    // AlternativeText carries the same display name as the visible
                                    // label text.
                                    txtBox.AlternativeText = _symbols[shapeType].DisplayName;
                                    // Versions before 12 use the text frame's AutoSize. Later
                                    // versions go through the Shape2007 helper to fit the box to
                                    // its text.
                                    if (XL.Version < 12)
                                        txtFrame.AutoSize = true;
                                    else
                                        Shape2007.SizeShapeToTextXL2007(txtBox);
                                    Utilities.MRCO(txtFrame);
                                }
                                FillFormat txtFill = txtBox.Fill;
                                if (txtFill != null)
                                {
                                    // Full transparency plus the hidden outline below leaves only
                                    // the label text visible, so the row reads as a symbol
                                    // followed by plain text.
                                    txtFill.Transparency = 1f;
                                    Utilities.MRCO(txtFill);
                                }
                                LineFormat txtLine = txtBox.Line;
                                if (txtLine != null)
                                {
                                    txtLine.Visible = MsoTriState.msoFalse;
                                    Utilities.MRCO(txtLine);
                                }
                                // Extents are measured from the label after it has been resized,
                                // because labels are the right-most items in a row. AddBorderBox
                                // uses these values to size the enclosing box.
                                if (txtBox.Left + txtBox.Width > props.MaxRight)
                                    props.MaxRight = txtBox.Left + txtBox.Width;
                                if (txtBox.Top + txtBox.Height > props.MaxBottom)
                                    props.MaxBottom = txtBox.Top + txtBox.Height;
                                shapeNameList.Add(txtBox.Name);
                                // RowOffset advances here only when a label was created, so a row
                                // whose text box could not be added is reused by the next type.
                                props.RowOffset += 2;
                                Utilities.MRCO(txtBox);
                            }
                            Utilities.MRCO(shp);
                        }
                    }
                    catch (Exception ex)
                    {
                        EventLogger.LogEvent(ex);
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Draws one sample connector and label per entry in _lines, continuing from the RowOffset
        /// left by the shape rows. A "solid" entry is labelled "Flow Line"; any other entry gets a
        /// dashed line and the label "Alternate Path".
        /// </summary>
        private void AddFlowlineAndAltPathToKey(Range baseCell, Microsoft.Office.Interop.Excel.Shapes shapes, List<string> shapeNameList, KeyProps props)
        {
            try
            {
                FlowlineFormatter flUtil = new FlowlineFormatter();
                foreach (var line in _lines)
                {
                    // Unlike the shape rows, RowOffset is advanced at the bottom of every
                    // iteration, even when no connector or label was created.
                    Range rgCell = baseCell.Offset[props.RowOffset, props.ColOffset];
                    if (rgCell != null)
                    {
                        Single left = Convert.ToSingle(rgCell.Left);
                        Single top = Convert.ToSingle(rgCell.Top);
                        Single width = Convert.ToSingle(rgCell.Width);
                        Single height = Convert.ToSingle(rgCell.Height);
                        Utilities.MRCO(rgCell);
                        Microsoft.Office.Interop.Excel.Shape shp;
                        // For version 12 and later the last two arguments are end coordinates.
                        // With cell left 100, top 20, width 50 and height 15, the line runs from
                        // (112,20) to (162,35). Earlier versions are passed width and height
                        // instead.
                        if (XL.Version >= 12) // Excel 2007 (v12) or later
                            shp = shapes.AddConnector(MsoConnectorType.msoConnectorStraight, left + 12f, top, left + width + 12f, top + height);
                        else
                            shp = shapes.AddConnector(MsoConnectorType.msoConnectorStraight, left + 12f, top, width, height);

                        if (shp != null)
                        {
                            // Gives the sample the configured flow line styling. The dashed
                            // variant is then set on top of this, only for the non-solid entry.
                            flUtil.SetFlowLineFormat(shp, _config, true);
                            shapeNameList.Add(shp.Name);
                            Microsoft.Office.Interop.Excel.Shape txtBox = shapes.AddTextbox(MsoTextOrientation.msoTextOrientationHorizontal,
                                left + width + 24f, top, width, height);
                            if (txtBox != null)
                            {
                                TextFrame txtFrame = txtBox.TextFrame;
                                if (txtFrame != null)
                                {
                                    Characters txtChrs = txtFrame.Characters(Type.Missing, Type.Missing);
                                    if (txtChrs != null)
                                    {
                                        // Only the exact string "solid" gets the Flow Line label.
                                        // CreateShapeLists stores every non-solid dash style as
                                        // "dashed".
                                        if (line == "solid")
                                        {
                                            txtChrs.Text = "Flow Line";
                                            txtBox.AlternativeText = "Flow Line";
                                        }
                                        else
                                        {
                                            // The dash style is applied inside the text branch, so
                                            // it is set only when the label's Characters object
                                            // was obtained.
                                            LineFormat connectorLine = shp.Line;
                                            connectorLine.DashStyle = MsoLineDashStyle.msoLineDash;
                                            Utilities.MRCO(connectorLine);
                                            txtChrs.Text = "Alternate Path";
                                            txtBox.AlternativeText = "Alternate Path";
                                        }
                                        Utilities.MRCO(txtChrs);
                                    }
                                    if (XL.Version < 12)
                                        txtFrame.AutoSize = true;
                                    else
                                        Shape2007.SizeShapeToTextXL2007(txtBox);
                                    Utilities.MRCO(txtFrame);
                                }
                                LineFormat txtLine = txtBox.Line;
                                if (txtLine != null)
                                {
                                    txtLine.Visible = MsoTriState.msoFalse;
                                    Utilities.MRCO(txtLine);
                                }
                                FillFormat txtFill = txtBox.Fill;
                                if (txtFill != null)
                                {
                                    txtFill.Transparency = 1f;
                                    Utilities.MRCO(txtFill);
                                }
                                shapeNameList.Add(txtBox.Name);
                                // The extents include line rows too, so the border box can also
                                // reach down to the last connector row.
                                if (txtBox.Left + txtBox.Width > props.MaxRight)
                                    props.MaxRight = txtBox.Left + txtBox.Width;
                                if (txtBox.Top + txtBox.Height > props.MaxBottom)
                                    props.MaxBottom = txtBox.Top + txtBox.Height;
                                Utilities.MRCO(txtBox);
                            }
                            Utilities.MRCO(shp);
                        }
                    }
                    props.RowOffset += 2;
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Encloses all placed entries in a white box titled "Flowchart Key", sends it behind them,
        /// and groups it with every shape named in shapeNameList. The group is named so
        /// FlowchartKeyExists can find it on later runs.
        /// </summary>
        private void AddBorderBox(Worksheet sheet, Range baseCell, Microsoft.Office.Interop.Excel.Shapes shapes, List<string> shapeNameList, KeyProps props)
        {
            try
            {
                // The box is anchored at the anchor cell's top-left corner, which sits one row and
                // one column above and left of the first entry.
                Single left = (Single)RangeUtilities.RangeLeft(baseCell);
                Single top = (Single)RangeUtilities.RangeTop(baseCell);
                // A 12pt margin is added past the furthest label edge. For example, with anchor
                // left 50 and MaxRight 300, the width is 262; with anchor top 40 and MaxBottom
                // 220, the height is 192.
                Single width = props.MaxRight + 12f - left;
                Single height = props.MaxBottom + 12f - top;
                Microsoft.Office.Interop.Excel.Shape box = shapes.AddShape(MsoAutoShapeType.msoShapeFlowchartProcess, left, top, width, height);
                if (box != null)
                {
                    TextFrame textFrame = box.TextFrame;
                    if (textFrame != null)
                    {
                        Characters chars = textFrame.Characters(Type.Missing, Type.Missing);
                        if (chars != null)
                        {
                            chars.Text = "Flowchart Key";
                            Utilities.MRCO(chars);
                        }
                        textFrame.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                        // Top alignment keeps the title in the empty anchor row above the entries
                        // rather than over them.
                        textFrame.VerticalAlignment = XlVAlign.xlVAlignTop;
                        Utilities.MRCO(textFrame);
                    }
                    FillFormat fill = box.Fill;
                    if (fill != null)
                    {
                        // An explicit white fill gives the key an opaque background regardless of
                        // the default shape fill.
                        Color wht = Color.FromArgb(255, 255, 255);
                        fill.ForeColor.RGB = ColorTranslator.ToOle(wht);
                        Utilities.MRCO(fill);
                    }
                    box.AlternativeText = "Flowchart Key";
                    // Sending the box to the back stops it from covering the samples and labels
                    // that were added before it.
                    box.ZOrder(MsoZOrderCmd.msoSendToBack);
                    shapeNameList.Add(box.Name);
                    ShapeGrouping shpGrp = new ShapeGrouping();
                    // The grouped result replaces the separate shapes, so the whole key can be
                    // moved or deleted as one item.
                    Microsoft.Office.Interop.Excel.Shape grp = shpGrp.GetGroupedShape(sheet, shapeNameList);
                    if (grp != null)
                    {
                        // This name is what FlowchartKeyExists matches, which blocks a second key
                        // on the same sheet.
                        grp.Name = "Flowchart Key";
                        // xlMove makes the key move with the cells beneath it without being
                        // resized when those cells change size.
                        grp.Placement = XlPlacement.xlMove;
                        Utilities.MRCO(grp);
                    }
                    Utilities.MRCO(box);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Rebuilds _shapeTypes and _lines from scratch by scanning every top-level shape on the
        /// sheet and recursing into groups. Each autoshape type and each line style is kept only
        /// once.
        /// </summary>
        private void CreateShapeLists(Worksheet sheet)
        {
            try
            {
                _shapeTypes = new List<int>();
                _lines = new List<string>();
                Microsoft.Office.Interop.Excel.Shapes shapes = sheet.Shapes;
                if (shapes == null)
                    return;
                // Shape items are indexed from 1 to Count, so the loop runs over that closed
                // range.
                int cnt = shapes.Count;
                for (int i = 1; i <= cnt; i++)
                {
                    try
                    {
                        Microsoft.Office.Interop.Excel.Shape shp = shapes.Item(i);
                        if (shp != null)
                        {
                            // Plain lines and autoshapes flagged as connectors are both treated as
                            // flow lines. Only their dash style is recorded, never their shape
                            // type.
                            if (shp.Type == MsoShapeType.msoLine || ((shp.Type == MsoShapeType.msoAutoShape) && (shp.Connector == MsoTriState.msoTrue)))
                            {
                                LineFormat shpLine = shp.Line;
                                if (shpLine != null)
                                {
                                    // Every style other than solid, such as dotted or dash-dot,
                                    // falls into the single "dashed" entry.
                                    if (shpLine.DashStyle == MsoLineDashStyle.msoLineSolid)
                                    {
                                        if (!_lines.Contains("solid"))
                                            _lines.Add("solid");
                                    }
                                    else if (!_lines.Contains("dashed"))
                                        _lines.Add("dashed");
                                    Utilities.MRCO(shpLine);
                                }
                            }
                            else if (shp.Type == MsoShapeType.msoAutoShape)
                            {
                                int shapeType = (int)shp.AutoShapeType;
                                // 183 is the last valid Autoshape MSO constant
                                // if autoshape type is 138 its not really an autoshape
                                if ((shapeType >= 1) && (shapeType <= 183) && (shapeType != 138))
                                {
                                    string name = shp.Name.ToLowerInvariant();
                                    // Top-level shapes whose names contain these markers are left
                                    // out of the key. The check is lower-cased, so "Template1" is
                                    // skipped as well; shapes found inside groups are not
                                    // name-filtered.
                                    if (!(name.Contains("group_box") || name.Contains("template") ||
                                        name.Contains("vsm") || name.Contains("crossover")))
                                    {
                                        if (!_shapeTypes.Contains(shapeType))
                                            _shapeTypes.Add(shapeType);
                                    }
                                }
                            }
                            else if (shp.Type == MsoShapeType.msoGroup)
                                IterateGroupItems(shp);
                        }
                        Utilities.MRCO(shp);
                    }
                    catch (Exception ex)
                    {
                        EventLogger.LogEvent(ex);
                    }
                }
                Utilities.MRCO(shapes);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Recursively adds line styles and autoshape types from a group's members using the same
        /// rules as the top-level scan, except for the name filter. Nested groups recurse again.
        /// </summary>
        private void IterateGroupItems(Microsoft.Office.Interop.Excel.Shape shapeGroup)
        {
            try
            {
                // The lists are created here if missing, so the method also works when called
                // before CreateShapeLists has set them up.
                if (_shapeTypes == null)
                    _shapeTypes = new List<int>();
                if (_lines == null)
                    _lines = new List<string>();
                GroupShapes shapes = shapeGroup.GroupItems;
                if (shapes != null)
                {
                    int cnt = shapes.Count;
                    for (int i = 1; i <= cnt; i++)
                    {
                        Microsoft.Office.Interop.Excel.Shape shp = shapes.Item(i);
                        if (shp != null)
                        {
                            // A failure on one member is logged and the remaining members are
                            // still scanned.
                            try
                            {
                                if (shp.Type == MsoShapeType.msoLine || ((shp.Type == MsoShapeType.msoAutoShape) && (shp.Connector == MsoTriState.msoTrue)))
                                {
                                    LineFormat shpLine = shp.Line;
                                    if (shpLine != null)
                                    {
                                        if (shpLine.DashStyle == MsoLineDashStyle.msoLineSolid)
                                        {
                                            if (!_lines.Contains("solid"))
                                                _lines.Add("solid");
                                        }
                                        else if (!_lines.Contains("dashed"))
                                            _lines.Add("dashed");
                                        Utilities.MRCO(shpLine);
                                    }
                                }
                                else if (shp.Type == MsoShapeType.msoAutoShape)
                                {
                                    int shapeType = (int)shp.AutoShapeType;
                                    // if autoshape type is > 183 its not really an autoshape
                                    // if autoshape type is 138 its not really an autoshape
                                    if ((shapeType >= 1) && (shapeType <= 183) && (shapeType != 138))
                                    {
                                        if (!_shapeTypes.Contains(shapeType))
                                            _shapeTypes.Add(shapeType);
                                    }
                                }
                                else if (shp.Type == MsoShapeType.msoGroup)
                                    IterateGroupItems(shp);
                            }
                            catch (Exception ex)
                            {
                                EventLogger.LogEvent(ex);
                            }
                            Utilities.MRCO(shp);
                        }
                    }
                }
                Utilities.MRCO(shapes);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                // Rethrown so the caller logs it as a failure of the whole group. Failures on
                // single members were already caught inside the loop.
                throw;
            }
        }

        /// <summary>
        /// Loads the flowchart config and symbol definitions into _config and _symbols. When the
        /// rounded-process option is on, it renames symbol 62's display name to "Process".
        /// </summary>
        private void InitializeAutoshapeNames()
        {
            try
            {
                _config = DataAccessXML.LoadFlowchartConfig();
                bool rndProcess = _config.RoundedProcess;
                List<Symbol> symbols = DataAccessXML.LoadSymbolData();
                _symbols = new Dictionary<int, Symbol>();
                foreach (var symbol in symbols)
                {
                    // The rename happens before the duplicate check, so it applies even if a later
                    // duplicate id is dropped.
                    if ((symbol.SymbolId == 62) && (rndProcess == true))
                        symbol.DisplayName = "Process";
                    // A duplicate SymbolId is skipped rather than overwriting the entry, so the
                    // first definition loaded is kept.
                    if (!_symbols.ContainsKey(symbol.SymbolId))
                    {
                        _symbols.Add(symbol.SymbolId, symbol);
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                // Rethrown so CreateFlowchartKey's outer handler reports the error, and no key is
                // drawn without config or symbol data.
                throw;
            }
        }

        /// <summary>
        /// Returns true as soon as any top-level shape's name contains "flowchart key", ignoring
        /// case. Any error makes it return false, which lets the caller go on and build a key.
        /// </summary>
        private bool FlowchartKeyExists()
        {
            bool hasKey = false;
            try
            {
                Worksheet sheet = XL.App.ActiveSheet as Worksheet;
                if (sheet != null)
                {
                    Microsoft.Office.Interop.Excel.Shapes shapes = sheet.Shapes;
                    if (shapes != null)
                    {
                        int cnt = shapes.Count;
                        for (int i = 1; i <= cnt; i++)
                        {
                            Microsoft.Office.Interop.Excel.Shape shp = shapes.Item(i);
                            if (shp != null)
                            {
                                // The name is copied to a string before the shape is passed to
                                // MRCO, so the check below doesn't touch the shape again.
                                string name = shp.Name.ToLowerInvariant();
                                Utilities.MRCO(shp);
                                if (name.Contains("flowchart key"))
                                {
                                    hasKey = true;
                                    // The early break still reaches the calls on shapes and sheet
                                    // after the loop, because it only leaves the for loop.
                                    break;
                                }
                            }
                        }
                        Utilities.MRCO(shapes);
                    }
                    Utilities.MRCO(sheet);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return hasKey;
        }
    }
}
