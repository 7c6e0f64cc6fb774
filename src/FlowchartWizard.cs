using System;
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Exception = System.Exception;
using Shape = Microsoft.Office.Interop.Excel.Shape;
using Shapes = Microsoft.Office.Interop.Excel.Shapes;
using TextFrame = Microsoft.Office.Interop.Excel.TextFrame;
using LineFormat = Microsoft.Office.Interop.Excel.LineFormat;
using FillFormat = Microsoft.Office.Interop.Excel.FillFormat;

namespace FlowBreeze
{
    /// <summary>
    /// Automates conversion of Data Table to Flowchart by using stored properties and rules
    /// </summary>
    public static class FlowchartWizard
    {
        /// <summary>
        /// Create flowchart with user's stored properties/rules
        /// </summary>
        /// <param name="sheet">current worksheet</param>
        /// <param name="entries">list of FlowchartWizardEntry objects</param>
        /// <param name="config">config object</param>
        /// <param name="fwp">FlowchartWizardProperties object</param>
        public static void RunFlowchartWizard(Worksheet sheet, List<FlowchartWizardEntry> entries, FlowchartConfig config, FlowchartWizardProperties fwp)
        {
            if(entries == null)
                throw new ArgumentNullException("entries", "No Flowchart Wizard entries found.");

            try
            {
                Worksheet flowchartSheet = null;
                Worksheet sheetToUse;
                // turn off screen updating
                XL.App.ScreenUpdating = false;

                bool isTopToBottom = fwp.IsTopToBottom;

                // Initialize by creating or clearing flowchart sheet
                Workbook wb = XL.App.ActiveWorkbook;
                Sheets wss = wb.Sheets;
                if (fwp.IsNewSheet)
                {
                    // create sheet at end of workbook and select
                    int index = wss.Count;
                    // The last sheet is passed as the "after" argument, so the new sheet is
                    // appended at the end.
                    var worksheetToCopyFrom = wss[index] as Worksheet;

                    if (worksheetToCopyFrom != null)
                    {
                        flowchartSheet = wss.Add(Type.Missing, worksheetToCopyFrom, Type.Missing, Type.Missing) as
                          Worksheet;
                        Utilities.MRCO(worksheetToCopyFrom);
                    }
                    else
                    {
                        flowchartSheet = wss.Add(Type.Missing, Type.Missing, Type.Missing, Type.Missing) as
                          Worksheet;
                    }

                    if (flowchartSheet == null)
                        throw new Exception("Error: Could not create new worksheet");

                    Range range = flowchartSheet.get_Range("A1");
                    if (range != null)
                    {
                        range.Select();
                        Utilities.MRCO(range);
                    }

                    flowchartSheet.Activate();
                    // Setting CutCopyMode ends any pending copy or cut on the new sheet.
                    XL.App.CutCopyMode = XlCutCopyMode.xlCut;
                    sheetToUse = flowchartSheet;
                }
                else
                {
                    // get existing sheet to clear
                    sheetToUse = wss[fwp.SheetName] as Worksheet;

                    if (sheetToUse != null)
                    {
                        // The source cells stay when the shapes drawn over them are linked to them.
                        if (sheetToUse.Name != sheet.Name || !fwp.LinkToCells)
                            ClearWorksheet(sheetToUse, fwp.InputRangeAddress, fwp.HasTemplate);

                        // Activation happens only when the output sheet differs from the source
                        // sheet.
                        if (sheetToUse.Name != sheet.Name)
                            sheetToUse.Activate();

                    }
                }

                // create flowchart in active worksheet
                if (sheetToUse != null)
                {
                    /* Determine layout. This method sets the position of each flowchart
                       symbol within its layout, which we will later revise
                       to determine the new layout of the flowchart */
                    SetLayout(entries, fwp);

                    //lock the new layout
                    SheetLayout.CreateGrid(sheetToUse);

                    // create flowchart based on the sheet layout
                    CreateFlowchart(sheetToUse, entries, config, fwp);
                    // convert horizontal flowchart layout into vertical
                    if (!isTopToBottom)
                        // if creating flowchart top to bottom, no post processing here needed
                        PostProcessRows(sheetToUse, entries, config, fwp.RowGap, fwp.UniformHeight, isTopToBottom);

                    // create flow lines
                    CreateFlowlines(sheetToUse, entries, config, fwp);
                    if (config.HideGridlines)
                        Utilities.ToggleGridlines(false, 0);

                    // When the flowchart is drawn over the source table and shapes are not linked
                    // to cells, each entry's source cell is cleared once the flowchart is done.
                    // This relies on CellAddress still pointing at the data.
                    if (sheetToUse.Name == sheet.Name && !fwp.LinkToCells)
                    {
                        // clear source data from current worksheet
                        foreach (FlowchartWizardEntry entry in entries)
                        {
                            Range range = sheetToUse.get_Range(entry.CellAddress);
                            range.ClearContents();
                            Utilities.MRCO(range);
                        }
                    }

                    Utilities.MRCO(sheetToUse);
                }

                Utilities.MRCO(flowchartSheet);
                Utilities.MRCO(wss);
                Utilities.MRCO(wb);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                // The exception is logged and rethrown. The finally block restores screen updating
                // either way.
                throw;
            }
            finally
            {
                // turn on screen updating
                XL.App.ScreenUpdating = true;
            }
        }

        /// <summary>
        /// Clear the previous flowchart from the current worksheet
        /// </summary>
        /// <param name="sheet">current sheet</param>
        /// <param name="inputRangeAddress">the original input cell range</param>
        /// <param name="hasTemplate">if worksheet has flowchart template</param>
        private static void ClearWorksheet(Worksheet sheet, string inputRangeAddress, bool hasTemplate)
        {
            try
            {
                bool useEntireWorksheet = string.IsNullOrEmpty(inputRangeAddress);
                Range rg;

                if (useEntireWorksheet)
                {
                    //clear entire worksheet
                    rg = sheet.Cells;
                    rg.Clear();
                }
                else
                {
                    // only clear the data entry range
                    rg = sheet.get_Range(inputRangeAddress);
                    rg.ClearContents();
                }
                Utilities.MRCO(rg);

                // Shapes are removed only when the whole sheet was cleared. Clearing just the
                // input range, or using a template, leaves existing shapes in place.
                if (!useEntireWorksheet)
                    return;

                if (!hasTemplate)
                {
                    // delete shapes if existing if using entire worksheet and no template
                    var shapeCount = 1;
                    // Each pass re-reads Shapes and deletes the last item, so the loop ends only
                    // once the count is zero. Starting shapeCount at 1 forces at least one read.
                    while (shapeCount > 0)
                    {
                        Shapes shapes = sheet.Shapes;
                        shapeCount = shapes.Count;

                        if (shapeCount > 0)
                        {
                            // Deleting from the end keeps the 1-based indices of the remaining
                            // shapes valid; Item(shapeCount) is always the last shape.
                            Shape shape = shapes.Item(shapeCount);
                            shape.Delete();
                            Utilities.MRCO(shape);
                        }
                        Utilities.MRCO(shapes);
                    }
                }
            }
            catch (Exception e)
            {
                EventLogger.LogEvent(e);
            }
        }

        /// <summary>
        /// Set layout (column, row) of each entry
        /// </summary>
        /// <param name="entries">the entry list</param>
        /// <param name="fwp">FlowchartWizardProperties object</param>
        private static void SetLayout(List<FlowchartWizardEntry> entries, FlowchartWizardProperties fwp)
        {

            if (fwp.HasTemplate)
            {
                // set columns if template is not in vertical position 
                if (fwp.HasVerticalLanes)
                    // get preset rows (to be updated later)
                    SetMinRow(entries, fwp.HasTemplate, fwp.UseExistingLayout);
                else
                    SetColumns(entries, fwp.ColumnGap);
            }
            else if (fwp.UseExistingLayout)
            {
                // reset all targets to original 
                SetMinRow(entries, fwp.HasTemplate, fwp.UseExistingLayout);
            }
            else
            {
                //build to fit
                SetMinRow(entries, fwp.HasTemplate, fwp.UseExistingLayout);
                SetColumns(entries, fwp.ColumnGap);
            }
        }

        /// <summary>
        /// Set columns
        /// </summary>
        /// <param name="entries">List of FlowchartWizardEntry</param>
        /// <param name="columnGap">int column gap</param>
        private static void SetColumns(List<FlowchartWizardEntry> entries, int columnGap)
        {
            try
            {
                List<Symbol> list = DataAccessXML.LoadActiveSymbolData();

                // get original columns 
                List<int> origColumns = new List<int>();
                Dictionary<int, int> maxWidths = new Dictionary<int, int>();

                SymbolInfo info = new SymbolInfo();

                foreach (FlowchartWizardEntry entry in entries)
                {
                    if (!origColumns.Contains(entry.OriginalColumn))
                        origColumns.Add(entry.OriginalColumn);

                    // Each original column takes the widest symbol in it, so every shape in that
                    // column fits before the next column starts.
                    int width = info.GetWidth(list, (int)entry.SymbolId);

                    if (maxWidths.ContainsKey(entry.OriginalColumn))
                    {
                        if (width > maxWidths[entry.OriginalColumn])
                            maxWidths[entry.OriginalColumn] = width;
                    }
                    else
                        maxWidths.Add(entry.OriginalColumn, width);
                }

                // calculate new columns
                // MinMargin = 3, max width is (10) + columnGap (5)
                // col[0] = 3
                // col[1] = col[0] + maxWidth[0] + columnGap = 3 + 10 + 5 = 18
                // col[2] = col[1] + maxWidth[1] + columnGap = 18 + 10 + 5 = 33
                // col[3] = col[2] + maxWidth[2] + columnGap = 33 + 10 + 5 = 48
                Dictionary<int, int> columnList = new Dictionary<int, int>();

                // The first column is the first OriginalColumn met in entry order, placed at sheet
                // column 3. Later columns follow in first-seen order, not in numeric order. An
                // empty list throws here; the exception is logged and no TargetColumn is changed.
                columnList.Add(origColumns[0], 3);
                for (int i = 1; i < origColumns.Count; i++)
                {
                    int prev = origColumns[i - 1];
                    int prevCol = columnList[prev];
                    int prevWidth = maxWidths[prev];
                    int newCol = prevCol + prevWidth; // This will calculate the left edge of the new column
                    newCol += columnGap;
                    columnList.Add(origColumns[i], newCol);
                }

                // set final columns
                foreach (FlowchartWizardEntry entry in entries)
                    entry.TargetColumn = columnList[entry.OriginalColumn];


                // build column sets
                foreach (int col in origColumns)
                {
                    var columnSet = new ColumnSet();
                    columnSet.OriginalColumn = col;
                    columnSet.MaxWidth = maxWidths[col];
                    columnSet.TargetColumn = columnList[col];
                }
            }
            catch (Exception e)
            {
                EventLogger.LogEvent(e);
            }
        }


        /// <summary>
        /// Set row (with sequential row placement)
        /// </summary>
        /// <param name="entries">List of FlowchartWizardEntry</param>
        /// <param name="hasTemplate">if has template</param>
        /// <param name="useExistingLayout">use existing layout</param>
        /// <returns>List of updated original/target RowSet</returns>
        private static List<ColumnSet> SetMinRow(List<FlowchartWizardEntry> entries, bool hasTemplate, bool useExistingLayout)
        {
            List<ColumnSet> rowResult = new List<ColumnSet>();

            try
            {
                // An empty entry list throws here; the exception is logged and an empty list is
                // returned.
                int minRow = entries[0].OriginalRow;

                foreach (FlowchartWizardEntry entry in entries)
                {
                    if (entry.OriginalRow < minRow)
                        minRow = entry.OriginalRow;
                }

                // With an existing layout and no template, rows are kept exactly as entered.
                if (hasTemplate || !useExistingLayout)
                {
                    int adjust = 0;
                    // Example: a smallest row of 1 gives adjust = 2, so every TargetRow moves down
                    // 2 and the top entry lands on row 3. Rows of 3 or more are left alone.
                    if (minRow < 3)
                        adjust = 3 - minRow;

                    // move all rows if required
                    if (adjust > 0)
                    {
                        foreach (FlowchartWizardEntry entry in entries)
                            entry.TargetRow = entry.TargetRow + adjust;
                    }
                }
            }
            catch (Exception e)
            {
                EventLogger.LogEvent(e);
            }
            return rowResult;
        }

        /// <summary>
        /// Create the flowchart
        /// </summary>
        /// <param name="sheet">Current sheet</param>
        /// <param name="entries">List of FlowchartWizardEntry</param>
        /// <param name="config">the FlowBreeze configuration object</param>
        /// <param name="fwp">FlowchartWizardProperties object</param>
        private static void CreateFlowchart(Worksheet sheet, List<FlowchartWizardEntry> entries, FlowchartConfig config, FlowchartWizardProperties fwp)
        {
            try
            {
                ShapeFormatter formatter = new ShapeFormatter();

                int currentRow = 1;
                int currentColumn = -1;
                string prevShapeId = string.Empty;

                Shapes shapes = sheet.Shapes;
                float rowHeight = SheetLayout.RowHeight;

                // Padding applies only when the layout is built to fit. Templates and existing
                // layouts keep their positions as given.
                if (!fwp.HasTemplate && !fwp.UseExistingLayout)
                    // Add some spacing above and to left of flowchart (does not work for template)
                    PrePadTopAndleft(entries);

                var shapeAlignment = new FlowchartShapeAlignment();
                var shapeDimensions = new ShapeDimensionsFW();

                // create flowchart
                for (int i = 0; i < entries.Count; i++)
                {
                    // lastShape is the previous shape that was actually created, looked up by
                    // name. It stays null for the first entry and when the lookup fails.
                    Shape lastShape = null;
                    try
                    {
                        if (!string.IsNullOrEmpty(prevShapeId))
                            lastShape = shapes.Item(prevShapeId);
                    }
                    catch (Exception ex)
                    {
                        EventLogger.LogEvent(ex);
                    }

                    int targetColumn = entries[i].TargetColumn;
                    int targetRow = entries[i].TargetRow;

                    switch (fwp.IsTopToBottom)
                    {
                        case true:

                            // fall through if we get here, no adjustment to column required, we are going vertically down the page               
                            if (i > 0 && targetRow != currentRow && targetColumn == currentColumn)
                                // set to next insert point
                                targetRow = GetNextRow(lastShape, targetRow, fwp.RowGap, fwp.HasTemplate,
                                    fwp.UseExistingLayout);
                            break;

                        default: // LeftToRight
                                 // process this shape differently if we are going left to right,
                                 // but this is not the first symbol in the row
                            if (i > 0 && targetRow != currentRow && targetColumn != currentColumn)
                            {
                                // this moves all preceding shapes in a row down to start
                                // a new row for a branch following a decision
                                SetLeftToRightRows(sheet, entries, targetRow, i, fwp.RowGap);

                                // get updated targetRow for current entry
                                targetRow = entries[i].TargetRow;
                            }
                            else if (targetRow == currentRow && lastShape != null)
                            {
                                // we are going left to right and processing symbol on same row
                                // place it after the last shape
                                Range rng = lastShape.BottomRightCell;
                                // On the same row, the shape goes ColumnGap columns past the cell
                                // under the previous shape's bottom-right corner, so wide shapes
                                // never overlap.
                                targetColumn = rng.Column + fwp.ColumnGap;
                                Utilities.MRCO(rng);
                            }
                            break;
                    }

                    // connectors are placed three columns to the right of the target column
                    string cellAddress;
                    // Connector symbols are placed three columns to the right of the target
                    // column.
                    if (entries[i].SymbolId == MsoAutoShapeType.msoShapeFlowchartConnector || entries[i].SymbolId == MsoAutoShapeType.msoShapeFlowchartOffpageConnector)
                        cellAddress = RangeUtilities.Cells2Address(targetRow, targetColumn + 3);
                    else
                        cellAddress = RangeUtilities.Cells2Address(targetRow, targetColumn);

                    Range currentRange = sheet.get_Range(cellAddress);
                    float left = RangeUtilities.RangeLeft(currentRange);
                    float top = RangeUtilities.RangeTop(currentRange);

                    // Sizes are in row-height units. Example: ShapeWidth 6 with a row height of 15
                    // gives a width of 90 points.
                    float width = entries[i].ShapeWidth * rowHeight;
                    // set initial height to minimum for setting text
                    float height = entries[i].ShapeMinHeight * rowHeight;

                    // create autoshape
                    MsoAutoShapeType symbolType = entries[i].SymbolId;
                    Shape shape;

                    try
                    {
                        shape = shapes.AddShape(symbolType, left, top, width, height);
                        entries[i].ShapeName = shape.Name;
                    }
                    catch (System.Runtime.InteropServices.COMException cex)
                    {
                        string symbolInfo = string.Format("Shape type: {0}, Left, Top, Width, Height: ({1},{2},{3},{4})", symbolType.ToString(), left, top, width, height);
                        EventLogger.LogEvent(cex, symbolInfo);
                        // A failed shape is skipped. Its ShapeName stays unset, prevShapeId is
                        // unchanged, and the next shape aligns to the last one that was created.
                        // Flow lines to it are skipped later.
                        continue;
                    }

                    if (shape != null)
                    {
                        // Add hyperlinks after shape is positioned and columns/rows are sized,
                        // otherwise hyperlink text could cause the column to be distorted
                        if (entries[i].HasHyperlink)
                            AddHyperlink(sheet, shape, entries[i]);

                        // Text goes in before formatting and sizing, because SetShapeDimensions
                        // receives the entry text to size the shape around it.
                        shapeDimensions.AddTextToShape(shape, entries[i].EntryText);

                        // set shape formatting for symbol
                        formatter.SetWizardFormatSettings(shape, config, entries[i].StyleId);

                        shapeDimensions.SetShapeDimensions(shape, entries[i].SymbolId, entries[i].EntryText, entries[i].ShapeMinHeight,
                            entries[i].ShapeWidth, config);

                        // Overflow is set only when Excel's version number is 14 or higher.
                        if (config.OverflowText && XL.Version >= 14)
                            Shape2007.SetOverflow(shape);
                        // Link the shape if option is set
                        if (fwp.LinkToCells)
                        {
                            try
                            {
                                // A failed cell link is logged and the shape is kept unlinked.
                                ExtractTextOps.LinkShapeToCell(shape, entries[i].CellAddress);
                            }
                            catch (Exception ex)
                            {
                                EventLogger.LogEvent(ex);
                            }
                        }

                        // moving shape sometimes results in shape.Top being off by a small fraction,
                        // so adjust by even pixel to align with rows. Might be due to
                        // differences in monitor resolution--but this adjustment seems to work for all.
                        shape.Top = ShapeUtilities.GetNearestTop(shape);

                        if (lastShape != null)
                        {
                            fbShapeSide dir = shapeAlignment.GetFlowDirection(sheet, lastShape, shape, config.FlowDirection);

                            // Alignment uses the previous shape and both the old and new
                            // row/column, so currentRow and currentColumn must still hold the
                            // previous values here.
                            shapeAlignment.AlignShapes(sheet, lastShape, shape, dir, targetColumn,
                                currentColumn, targetRow, currentRow);

                        }

                        // set current row and column
                        currentColumn = targetColumn;
                        currentRow = targetRow;

                        // set last shape name
                        prevShapeId = shape.Name;

                        Utilities.MRCO(currentRange);
                        Utilities.MRCO(shape);
                        Utilities.MRCO(lastShape);
                    }
                }

                Utilities.MRCO(shapes);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                throw;
            }
        }

        private static void PrePadTopAndleft(List<FlowchartWizardEntry> entries)
        {
            try
            {
                // Shift entries to (at least) row 3 and column C, which is top-left corner
                int minRow = int.MaxValue;
                int minCol = int.MaxValue;

                foreach (FlowchartWizardEntry entry in entries)
                {
                    // find entry with smallest row/column
                    if (entry.TargetColumn < minCol)
                        minCol = entry.TargetColumn;
                    if (entry.TargetRow < minRow)
                        minRow = entry.TargetRow;
                }

                // set row offset
                if (minRow < 3)
                {
                    // adjust required
                    int rowOffset = 3 - minRow;
                    foreach (FlowchartWizardEntry entry in entries)
                    {
                        entry.TargetRow = entry.TargetRow + rowOffset;
                    }
                }

                // set column
                if (minCol < 3)
                {
                    int colOffset = 3 - minCol;
                    foreach (FlowchartWizardEntry entry in entries)
                    {
                        entry.TargetColumn = entry.TargetColumn + colOffset;
                    }
                }
            }
            catch
            {
                // ignore
            }
        }

        /// <summary>
        /// Adjust heights and positions of flowchart steps in a row after originally created horizontally
        /// </summary>
        /// <param name="sheet">Current sheet</param>
        /// <param name="entries">List of FlowchartWizardEntry</param>
        /// <param name="config">the FlowBreeze configuration object</param>
        /// <param name="rowGap">gap between rows</param>
        /// <param name="uniformHeight">uniform height of rows</param>
        /// <param name="isTopToBottom">is top-to-bottom flowchart</param>
        private static void PostProcessRows(Worksheet sheet, List<FlowchartWizardEntry> entries, FlowchartConfig config, int rowGap, bool uniformHeight, bool isTopToBottom)
        {
            try
            {
                bool isOffset = config.BranchPosition == fbBranchPosition.Offset;
                List<RowSet> rowList = CreateRowList(entries);

                // get max row heights for each row and set each row to same height
                int row = 3;
                int branchingRows = 0;
                Shapes shapes = sheet.Shapes;
                string shapeName = string.Empty;

                // Rows are handled in ascending OriginalRow order, so each row is pushed below the
                // one above it.
                foreach (RowSet rowSet in rowList)
                {
                    int maxHeight = 0;
                    // get highest shape by scanning for shapes on the row

                    foreach (FlowchartWizardEntry entry in entries)
                    {
                        if (entry.OriginalRow == rowSet.OriginalRow)
                        {
                            Shape shape = shapes.Item(entry.ShapeName);

                            // must use convert to force rounding, which affects behavior
                            int shapeHeight = Convert.ToInt32(shape.Height);

                            // The tallest shape in a row becomes the primary shape. The others
                            // align to it, and its bottom decides where the next row starts.
                            if (shapeHeight > maxHeight)
                            {
                                maxHeight = shapeHeight;
                                shapeName = entry.ShapeName;
                            }
                            Utilities.MRCO(shape);
                        }
                    }

                    Shape primaryShape;
                    try
                    {
                        primaryShape = shapes.Item(shapeName);
                    }
                    catch (Exception ex)
                    {
                        // don't proceed if problem getting shape 
                        EventLogger.LogEvent(ex);
                        // If the primary shape cannot be found, the row is skipped and row is not
                        // advanced, so the next row starts at the same place.
                        continue;

                    }

                    // allow extra margin for decision points
                    // but add just one row for all parallel items in a row
                    if (primaryShape.AutoShapeType == MsoAutoShapeType.msoShapeFlowchartDecision && rowGap < 3)
                        branchingRows = 1;

                    Range range = primaryShape.TopLeftCell;

                    // move the primary shape down if it is above the next available row
                    if (range.Row < row)
                        primaryShape.Top = RangeUtilities.RangeTop(sheet, "A" + row);

                    Utilities.MRCO(range);

                    var shapeAlignment = new FlowchartShapeAlignment();

                    // adjust position and height of associated shapes and their associated
                    // textboxes. Assign textboxes to respective shapes.
                    foreach (FlowchartWizardEntry entry in entries)
                    {
                        if (entry.OriginalRow == rowSet.OriginalRow && entry.ShapeName != shapeName)
                        {
                            Shape currentShape = shapes.Item(entry.ShapeName);

                            // Uniform height skips both connector types, so circles and off-page
                            // markers keep their own size.
                            if (uniformHeight && !isTopToBottom &&
                                currentShape.AutoShapeType != MsoAutoShapeType.msoShapeFlowchartOffpageConnector &&
                                currentShape.AutoShapeType != MsoAutoShapeType.msoShapeFlowchartConnector)
                            {
                                // set shape height to the same as primary shape
                                currentShape.Top = primaryShape.Top;
                                currentShape.Height = primaryShape.Height;

                                // Branch labels are re-placed from the resized shape, because the
                                // height change moves the side midpoints.
                                MoveUniformHeightTextBoxes(sheet, currentShape, isOffset);
                            }
                            else
                            {
                                // save position
                                var targetTop = currentShape.Top;
                                var targetLeft = currentShape.Left;

                                // adjust position of other shapes and associated textboxes
                                shapeAlignment.AlignShapesHorizontally(primaryShape, currentShape);

                                // The deltas record how far alignment moved the shape, so its
                                // labels move by the same amount.
                                var deltaTop = currentShape.Top - targetTop;
                                var deltaLeft = currentShape.Left - targetLeft;

                                MoveTextBoxes(sheet, entry.ShapeName, deltaLeft, deltaTop);
                            }

                            Utilities.MRCO(currentShape);
                        }
                    }

                    // update row based on gap size
                    Range rng = primaryShape.BottomRightCell;
                    // Example: a primary shape ending on row 8, a row gap of 2 and one branching
                    // row give the next start at row 11.
                    row = rng.Row + rowGap + branchingRows;
                    Utilities.MRCO(rng);
                    // The extra row applies only to the row that contained the decision.
                    branchingRows = 0;
                }

                Utilities.MRCO(shapes);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }



        /// <summary>
        /// Get number of next row, usually used for moving top-to-bottom
        /// </summary>
        /// <param name="shapeLast">the last shape</param>
        /// <param name="targetRow">original row number</param>
        /// <param name="rowGap">gap between rows</param>
        /// <param name="hasTemplate">if using template</param>
        /// <param name="useExistingLayout">if using existing layout</param>
        /// <returns>The first row below targetRow by taking into account row gap and shape height</returns>
        private static int GetNextRow(Shape shapeLast, int targetRow, int rowGap, bool hasTemplate, bool useExistingLayout)
        {
            int row = targetRow;

            try
            {
                float rowHeight = SheetLayout.RowHeight;

                // get the last row position based on height of the shape and row gap
                Range rng = shapeLast.TopLeftCell;

                // Example: a shape whose top-left is on row 5, height 45, row height 15 gives 5 +
                // 3 = 8. A row gap of 2 makes 10, and a decision shape makes 11. The result is
                // never smaller than targetRow.
                row = rng.Row + Convert.ToInt32(Math.Round(shapeLast.Height / rowHeight, MidpointRounding.AwayFromZero));
                Utilities.MRCO(rng);

                // When the existing layout is kept without a template, no row gap is added, so the
                // original spacing is not widened.
                if (!useExistingLayout || hasTemplate)
                    row += rowGap;

                // increment path if decision point to account for larger
                // dimension of a shape
                if (shapeLast.AutoShapeType == MsoAutoShapeType.msoShapeFlowchartDecision)
                    row += 1;

                // Shapes never move above the row their entry asked for.
                if (row < targetRow)
                    row = targetRow;
            }
            catch (Exception e)
            {
                EventLogger.LogEvent(e);
            }
            return row;
        }

        /// <summary>
        /// Create list of object to track starting column and row, and new row assignment
        /// </summary>
        /// <param name="entries">List of FlowchartWizardEntry</param>
        /// <returns>List of RowSet</returns>
        private static List<RowSet> CreateRowList(List<FlowchartWizardEntry> entries)
        {
            List<RowSet> rowList = new List<RowSet>();
            try
            {
                // save the set of starting rows
                List<int> origRows = new List<int>();
                foreach (FlowchartWizardEntry entry in entries)
                {
                    if (!origRows.Contains(entry.OriginalRow))
                        origRows.Add(entry.OriginalRow);
                }

                origRows.Sort();

                foreach (int orgRow in origRows)
                {
                    var rowSet = new RowSet { OriginalRow = orgRow, TargetRow = orgRow };

                    rowList.Add(rowSet);
                }

                // sort the list to ensure rows are incremental
                rowList.Sort();
            }
            catch (Exception e)
            {
                EventLogger.LogEvent(e);
            }
            return rowList;
        }

        /// <summary>
        /// Get all textboxes on the sheet that begin with the symbol's name, and 
        /// move them by the same delta as the shape.
        /// </summary>
        /// <param name="sheet">Current sheet</param>
        /// <param name="parentShapeName">the name of the parent shape of the associated textbox</param>
        /// <param name="deltaLeft">adjust left by this amount</param>
        /// <param name="deltaTop">adjust top by this amount</param>
        private static void MoveTextBoxes(Worksheet sheet, string parentShapeName, float deltaLeft, float deltaTop)
        {
            try
            {
                // Label textboxes are matched by a case-insensitive prefix of the parent name,
                // following the name pattern set in AddBranchLabels.
                parentShapeName = parentShapeName.ToUpperInvariant();
                Shapes shapes = sheet.Shapes;
                int count = shapes.Count;

                for (int i = 1; i <= count; i++)
                {
                    Shape shape = shapes.Item(i);
                    if (shape.Type == MsoShapeType.msoTextBox && shape.Name.ToUpperInvariant().StartsWith(parentShapeName))
                    {
                        shape.IncrementTop(deltaTop);
                        shape.IncrementLeft(deltaLeft);
                    }
                    Utilities.MRCO(shape);
                }
                Utilities.MRCO(shapes);
            }
            catch (Exception e)
            {
                EventLogger.LogEvent(e);
            }
        }

        /// <summary>
        /// Move textboxes for branch labels that are on same row as where a uniform height is set
        /// </summary>
        /// <param name="sheet">Current sheet</param>
        /// <param name="shape">the parent shape (decision point) of the textbox</param>
        /// <param name="isOffset">true if using offset branch position</param>
        private static void MoveUniformHeightTextBoxes(Worksheet sheet, Shape shape, bool isOffset)
        {
            try
            {
                string shapeName = shape.Name.ToUpperInvariant();
                Shapes shapes = sheet.Shapes;
                int count = shapes.Count;

                for (int i = 1; i <= count; i++)
                {
                    Shape currentShape = shapes.Item(i);
                    if (currentShape.Type == MsoShapeType.msoTextBox)
                    {

                        string currentShapeName = currentShape.Name;
                        if (currentShapeName.ToUpperInvariant().StartsWith(shapeName))
                        {
                            // get the connection side, to use for positioning
                            int underScoreLoc = currentShapeName.IndexOf("_", StringComparison.Ordinal);
                            if (underScoreLoc > 0)
                            {
                                string connectionSide = currentShapeName.Substring(underScoreLoc + 1);
                                int endLoc = connectionSide.IndexOf("_", StringComparison.Ordinal);
                                if (endLoc > 0)
                                    connectionSide = connectionSide.Substring(0, endLoc);

                                SetBranchLabelPosition(currentShape, shape, isOffset, connectionSide);
                            }
                        }
                    }
                    Utilities.MRCO(currentShape);
                }
                Utilities.MRCO(shapes);
            }
            catch (Exception e)
            {
                EventLogger.LogEvent(e);
            }
        }

        /// <summary>
        /// Set the position of a branch label textbox adjacent to a decision point
        /// </summary>
        /// <param name="textbox">the textbox</param>
        /// <param name="shape">the decision point</param>
        /// <param name="isOffset">true if using offset branch position</param>
        /// <param name="connectionSide">which side of the decision point</param>
        private static void SetBranchLabelPosition(Shape textbox, Shape shape, bool isOffset, string connectionSide)
        {
            try
            {
                // initialize to invalid
                float left = 0;
                float top = 0;

                float rowHeight = SheetLayout.RowHeight;
                // Offset places the label's corner 4 points off a side, near its midpoint.
                // Centered places the label one row height away, centered on that side.
                if (isOffset)
                {
                    // bottom left corner of branch label overlaps middle of 
                    // decision side
                    if (connectionSide == "top")
                    {
                        top = shape.Top - textbox.Height - 4;
                        left = ShapeUtilities.GetShapeMiddleX(shape) + 4;
                    }
                    else if (connectionSide == "right")
                    {
                        top = ShapeUtilities.GetShapeMiddleY(shape) + 4;
                        left = ShapeUtilities.GetShapeRight(shape) + 4;
                    }
                    else if (connectionSide == "bottom")
                    {
                        top = ShapeUtilities.GetShapeBottom(shape) + 4;
                        left = ShapeUtilities.GetShapeMiddleX(shape) + 4;
                    }
                    else if (connectionSide == "left")
                    {
                        top = ShapeUtilities.GetShapeMiddleY(shape) + 4;
                        left = shape.Left - textbox.Width - 4;
                    }
                }
                else
                {
                    // above decision for "yes" - centered
                    if (connectionSide == "top")
                    {
                        top = shape.Top - textbox.Height - rowHeight;
                        left = ShapeUtilities.GetShapeMiddleX(shape) - (textbox.Width / 2);
                    }
                    else if (connectionSide == "right")
                    {
                        top = ShapeUtilities.GetShapeMiddleY(shape) - (textbox.Height / 2);
                        left = ShapeUtilities.GetShapeRight(shape) + rowHeight;
                    }
                    else if (connectionSide == "bottom")
                    {
                        top = ShapeUtilities.GetShapeBottom(shape) + rowHeight;
                        left = ShapeUtilities.GetShapeMiddleX(shape) - (textbox.Width / 2);
                    }
                    else if (connectionSide == "left")
                    {
                        top = ShapeUtilities.GetShapeMiddleY(shape) - (textbox.Height / 2);
                        left = shape.Left - textbox.Width - rowHeight;
                    }
                }

                // Zero marks an unmatched side. A value of zero or below is not applied, so the
                // label keeps its position.
                if (top > 0)
                    textbox.Top = top;
                if (left > 0)
                    textbox.Left = left;

                // finally, round to pixel boundary
                // Must use Convert class to correctly calculate
                textbox.IncrementTop(Convert.ToSingle(Math.Round(textbox.Top, 0, MidpointRounding.AwayFromZero)) - textbox.Top);
                textbox.IncrementLeft(Convert.ToSingle(Math.Round(textbox.Left, 0, MidpointRounding.AwayFromZero)) - textbox.Left);

                // set the z-order of the label relative to the decision point
                textbox.ZOrder(isOffset ? MsoZOrderCmd.msoSendBackward : MsoZOrderCmd.msoBringToFront);
            }
            catch (Exception e)
            {
                EventLogger.LogEvent(e);
            }
        }

        /// <summary>
        /// Set rows of shapes proceeding left to right
        /// </summary>
        /// <param name="sheet">Current sheet</param>
        /// <param name="entries">List of FlowchartWizardEntry</param>
        /// <param name="targetRow">original row number</param>
        /// <param name="currentIndex">the current index into entries array</param>
        /// <param name="rowGap">gap between rows</param>
        private static void SetLeftToRightRows(Worksheet sheet, List<FlowchartWizardEntry> entries, int targetRow, int currentIndex, int rowGap)
        {
            try
            {
                Shapes shapes = sheet.Shapes;

                // get the last row based on height of the shape and row gap
                int lastRow = targetRow;
                // get the last row position needed for the current step
                for (int i = 0; i < currentIndex; i++)
                {
                    // Rows are compared with the entry just before the current one, so only shapes
                    // in the row that has just been finished count toward the new start row.
                    if (entries[i].TargetRow == entries[currentIndex - 1].TargetRow)
                    {
                        // found the last shape
                        var rowShape = shapes.Item(entries[i].ShapeName);
                        if (rowShape != null && ((rowShape.BottomRightCell.Row + rowGap) > lastRow))
                        {
                            lastRow = rowShape.BottomRightCell.Row + rowGap;
                        }
                        Utilities.MRCO(rowShape);
                    }
                }

                // Example: if the current entry targets row 6 and the deepest finished shape ends
                // on row 9 with a row gap of 2, then lastRow is 11 and rowDelta is 5. All entries
                // from currentIndex onward move down 5 rows.
                int rowDelta = lastRow - targetRow;

                // move all rows
                for (int j = currentIndex; j < entries.Count; j++)
                {
                    // Only entries not yet drawn are shifted. Shapes already placed keep their
                    // positions.
                    entries[j].TargetRow += rowDelta;
                }

                Utilities.MRCO(shapes);

            }
            catch (Exception e)
            {
                EventLogger.LogEvent(e);
            }
        }

        /// <summary>
        /// Add flow lines based on extractXml connector
        /// </summary>
        /// <param name="sheet">Current sheet</param>
        /// <param name="entries">List of FlowchartWizardEntry</param>
        /// <param name="config">the FlowBreeze configuration object</param>
        /// <param name="fwp">FlowchartWizardProperties object</param>
        private static void CreateFlowlines(Worksheet sheet, List<FlowchartWizardEntry> entries, FlowchartConfig config, FlowchartWizardProperties fwp)
        {
            try
            {
                var connectionsList = DataAccessXML.LoadConnectionSites();
                Shapes shapes = sheet.Shapes;

                foreach (FlowchartWizardEntry entry in entries)
                {
                    if (entry.Connectors != null)
                    {
                        try
                        {
                            Shape shape1 = shapes.Item(entry.ShapeName);
                            if (shape1 == null)
                                continue;

                            // keep track of whether specific branch label positions have been added
                            var labelPositions = new bool[4];

                            // make connections based on connectors list
                            // the number of connections is relatively low, thus
                            // a linear search should perform sufficiently well
                            // for application.
                            foreach (FlowchartWizardConnector connector in entry.Connectors)
                            {
                                FlowchartWizardEntry target = entries.Find(o => o.EntryId == connector.ConnectTo);
                                // Targets whose shape was never created have an empty ShapeName
                                // and are skipped.
                                if (target != null && !string.IsNullOrEmpty(target.ShapeName))
                                {
                                    //  get target shape name
                                    Shape shape2 = shapes.Item(target.ShapeName);
                                    if (shape2 != null)
                                    {
                                        AddFlowLine(sheet, shape1, shape2, connector.ConnectionSide, connector.TargetConnectionSide, config, connectionsList, fwp.IsTopToBottom);

                                        // add label if specified in workflow
                                        if (!string.IsNullOrEmpty(connector.ConnectionSide) && !string.IsNullOrEmpty(connector.ConnectorLabel))
                                        {
                                            AddBranchLabels(sheet, shape1, config, connector.ConnectionSide, connector.ConnectorLabel);

                                            switch (connector.ConnectionSide)
                                            {
                                                case "top":
                                                    labelPositions[0] = true;
                                                    break;
                                                case "right":
                                                    labelPositions[1] = true;
                                                    break;
                                                case "bottom":
                                                    labelPositions[2] = true;
                                                    break;
                                                case "left":
                                                    labelPositions[3] = true;
                                                    break;
                                            }
                                        }

                                        Utilities.MRCO(shape2);
                                    }
                                }
                            }
                            // after setting specific connection lines and user labels, set up default branch labels if option is checked
                            if (fwp.AddDefaultBranchLabels &&
                                entry.SymbolId == MsoAutoShapeType.msoShapeFlowchartDecision)
                            {
                                // Default labels fill only the sides without a connector label,
                                // and only when the config text for that side is set.
                                if (!labelPositions[0] && !string.IsNullOrEmpty(config.TopBranchText))
                                    AddBranchLabels(sheet, shape1, config, "top", config.TopBranchText);
                                if (!labelPositions[1] && !string.IsNullOrEmpty(config.RightBranchText))
                                    AddBranchLabels(sheet, shape1, config, "right", config.RightBranchText);
                                if (!labelPositions[2] && !string.IsNullOrEmpty(config.BottomBranchText))
                                    AddBranchLabels(sheet, shape1, config, "bottom", config.BottomBranchText);
                                if (!labelPositions[3] && !string.IsNullOrEmpty(config.LeftBranchText))
                                    AddBranchLabels(sheet, shape1, config, "left", config.LeftBranchText);
                            }

                            Utilities.MRCO(shape1);
                        }
                        catch (Exception ex)
                        {
                            EventLogger.LogEvent(ex);
                        }
                    }
                }
                Utilities.MRCO(shapes);
            }
            finally
            {
                // re-enable events
                XL.App.EnableEvents = true;
            }
        }


        /// <summary>
        /// Create flowlines between 2 shapes
        /// </summary>
        /// <param name="sheet">Current sheet</param>
        /// <param name="shape1">first shape</param>
        /// <param name="shape2">second shape</param>
        /// <param name="connectionSide">side where connection is made</param>
        /// <param name="targetConnectionSide">the entry's original connection side</param>
        /// <param name="config">the FlowBreeze configuration object</param>
        /// <param name="sites">List of ConnectionSites</param>
        /// <param name="isTTB">Indicates if flowchart layout is top-to-bottom</param>
        private static void AddFlowLine(Worksheet sheet, Shape shape1, Shape shape2, string connectionSide, string targetConnectionSide, FlowchartConfig config, Dictionary<int, ConnectionSites> sites, bool isTTB)
        {
            try
            {
                if (shape1 == null || shape2 == null)
                    return;

                // is flowline dashed (i.e. alternate process)?
                bool dash = config.AlternateProcessDashed && (
                            shape1.AutoShapeType == MsoAutoShapeType.msoShapeFlowchartAlternateProcess ||
                            shape2.AutoShapeType == MsoAutoShapeType.msoShapeFlowchartAlternateProcess);

                var adder = new FlowlineAdder();

                if (!string.IsNullOrEmpty(connectionSide))
                {
                    // converting string to enum rather than using reflection 
                    // because this is a small list and is not expected to change
                    fbShapeSide connectionSiteA;

                    switch (connectionSide)
                    {
                        case "bottom":
                            connectionSiteA = fbShapeSide.Bottom;
                            break;
                        case "right":
                            connectionSiteA = fbShapeSide.Right;
                            break;
                        case "left":
                            connectionSiteA = fbShapeSide.Left;
                            break;
                        case "top":
                            connectionSiteA = fbShapeSide.Top;
                            break;
                        // An unknown source side draws no line at all.
                        default:
                            // do not process flowline, not valid entry
                            return;
                    }

                    // With no target side given, the line enters at the top for top to bottom or
                    // at the left otherwise. The angle test below then overrides this.
                    fbShapeSide connectionSiteB = isTTB ? fbShapeSide.Top : fbShapeSide.Left;
                    bool isTargetSpecified = false;

                    // check to see if original entry has target connection
                    if (!string.IsNullOrEmpty(targetConnectionSide))
                    {
                        isTargetSpecified = true;
                        switch (targetConnectionSide)
                        {
                            case "bottom":
                                connectionSiteB = fbShapeSide.Bottom;
                                break;
                            case "right":
                                connectionSiteB = fbShapeSide.Right;
                                break;
                            case "left":
                                connectionSiteB = fbShapeSide.Left;
                                break;
                            case "top":
                                connectionSiteB = fbShapeSide.Top;
                                break;
                            // An unknown target side falls back to the angle-based choice.
                            default:
                                // not a valid target side
                                isTargetSpecified = false;
                                break;
                        }
                    }

                    // build flow line determining start and end points
                    if (!isTargetSpecified)
                    {
                        // Ranges: above 225 up to 315 is treated as up, above 45 up to 135 as
                        // down, above 315 or up to 45 as left, anything else as right. Left and
                        // right sources keep the same side on the target for up and down.
                        int degree = ShapeUtilities.GetAngleBetweenShapes(shape1, shape2);

                        if (degree > 225 && degree <= 315) // up
                        {
                            if (connectionSiteA == fbShapeSide.Left)
                                connectionSiteB = fbShapeSide.Left;
                            else if (connectionSiteA == fbShapeSide.Right)
                                connectionSiteB = fbShapeSide.Right;
                            else
                                connectionSiteB = fbShapeSide.Top;

                        }
                        else if (degree > 45 && degree <= 135) //down
                        {
                            if (connectionSiteA == fbShapeSide.Left)
                                connectionSiteB = fbShapeSide.Left;
                            else if (connectionSiteA == fbShapeSide.Right)
                                connectionSiteB = fbShapeSide.Right;
                            else
                                connectionSiteB = fbShapeSide.Bottom;

                        }
                        else if (degree > 315 || degree <= 45) // left
                            connectionSiteB = fbShapeSide.Left;
                        else
                            connectionSiteB = fbShapeSide.Right;

                    }
                    adder.AddUserDefinedFlowLine(sheet, shape1, shape2, connectionSiteA, connectionSiteB, config, sites, dash, false);
                }
                else
                {
                    // default to bottom, top, left, right connector on the two endpoints
                    adder.AddDefaultFlowLine(sheet, shape1, shape2, config, sites);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Add branch label above decision point as defined by the entry branch
        /// </summary>
        /// <param name="sheet">Current sheet</param>
        /// <param name="shape">the decision point shape</param>
        /// <param name="config">the FlowBreeze configuration object</param>
        /// <param name="connectionSide">the side of the shape connector</param>
        /// <param name="connectorLabel">the label text</param>
        private static void AddBranchLabels(Worksheet sheet, Shape shape, FlowchartConfig config, string connectionSide, string connectorLabel)
        {
            try
            {
                // initialize textbox size to be 3 x row height before calculating actual size
                float rowHeight = SheetLayout.RowHeight;

                Shapes shapes = sheet.Shapes;
                // The label is created at 0,0 with a width of 3 row heights and is moved only
                // after it has been sized.
                Shape tb = shapes.AddTextbox(MsoTextOrientation.msoTextOrientationHorizontal, 0, 0, rowHeight * 3, rowHeight);

                TextFrame tframe = tb.TextFrame;
                Characters characters = tframe.Characters();
                characters.Text = connectorLabel;
                tb.AlternativeText = connectorLabel;

                // convert font, color, and size for label
                ShapeFormatter formatter = new ShapeFormatter();
                formatter.SetTextBoxFormat(tb, config);

                // set outline and fill
                LineFormat line = tb.Line;
                line.Visible = MsoTriState.msoFalse;

                FillFormat fill = tb.Fill;
                // The centered style always has a white fill, so the label covers the flow line
                // beneath it.
                if (config.BranchPosition == fbBranchPosition.Centered)
                {
                    // send to back - can't find a way to do with interop, so just setting color here
                    Color color = Color.FromArgb(255, 255, 255);
                    fill.ForeColor.RGB = ColorTranslator.ToOle(color);
                }
                else
                {
                    if (config.BranchesTransparent)
                        // set to transparent if using Offset, otherwise white
                        fill.Visible = MsoTriState.msoFalse;
                    else
                    {
                        Color color = Color.FromArgb(255, 255, 255);
                        fill.ForeColor.RGB = ColorTranslator.ToOle(color);
                    }
                }

                // in some versions of excel 97-2007, interop many not convert size of the text to 
                // an AutoSize - thus causing the label to be wider than actual text
                if (XL.Version < 12)
                {
                    // set autosize manually for older versions
                    tb.TextFrame.AutoSize = true;
                }
                else
                {
                    // use DLL to ensure proper sizing of Excel 2007 and above textboxes
                    Shape2007.SizeShapeToTextXL2007(tb);
                }

                if (config.OverflowText && XL.Version >= 14)
                    Shape2007.SetOverflow(tb);

                // move but don't size with cells
                tb.Placement = XlPlacement.xlMove;

                // set name with unique connections side - if user does not wish to add default labels, the name allows textboxes to be found if needed by workflow
                tb.Name = shape.Name + "_" + connectionSide + "_" + tb.Name;

                bool isOffset = config.BranchPosition == fbBranchPosition.Offset;

                // set the position of the textbox
                SetBranchLabelPosition(tb, shape, isOffset, connectionSide);

                Utilities.MRCO(characters);
                Utilities.MRCO(tframe);
                Utilities.MRCO(fill);
                Utilities.MRCO(line);
                Utilities.MRCO(tb);
                Utilities.MRCO(shapes);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Add hyperlink to shape
        /// </summary>
        /// <remarks>
        /// This will OVERWRITE any existing hyperlinks on the shape
        ///  </remarks>
        /// <param name="sheet">Current sheet</param>
        /// <param name="shape">Shape to be associated with hyperlink</param>
        /// <param name="entry">XML entry with hyperlink data</param>
        private static void AddHyperlink(Worksheet sheet, Shape shape, FlowchartWizardEntry entry)
        {
            if (sheet == null || shape == null || !entry.HasHyperlink)
                return;

            try
            {
                Hyperlinks links = sheet.Hyperlinks;
                // The returned Hyperlink is released at once; only the link on the shape is
                // needed.
                Utilities.MRCO(links.Add(shape, entry.HyperlinkAddress, entry.HyperlinkSubAddress) as Microsoft.Office.Interop.Excel.Hyperlink);
                Utilities.MRCO(links);
            }
            catch (System.Runtime.InteropServices.COMException comex)
            {
                EventLogger.LogEvent(comex);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }
    }
}
