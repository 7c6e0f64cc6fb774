/*
 * Places a base flowchart shape and a set of branch shapes on a worksheet in one of six layouts
 * chosen by props.BranchType, and joins each branch shape to the base shape with a flowline.
 * AddBranches sorts the branch items by Order. It then either adds a new base shape or finds the
 * existing one by name, and records that shape's grid rows and columns in the LastShape* fields of
 * props, which every layout method reads to place its shapes. The chosen layout method adds and
 * sizes each branch shape and draws its flowline, using connection-site data that is loaded once.
 * It then writes the shape's final name back into its BranchItem. SelectNextCell uses the first
 * item's shape name to choose and select the cell for the next shape, while most methods catch,
 * log and swallow their own exceptions, so a failed step leaves the shapes already added and lets
 * later steps run.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.Excel;

#endregion

namespace FlowBreeze
{
    /// <summary>
    /// This class contains methods that control the placement of shapes and lines on a sheet
    /// </summary>
    public static class BranchInserter
    {
        /// <summary>
        /// Adds shapes and lines that represent the user-specified branches to the sheet
        /// </summary>
        public static void AddBranches(Worksheet sheet, BranchProperties props, FlowchartConfig config, List<Symbol> symbols)
        {
            // List.Sort is not a stable sort, so items with equal Order values may come out in
            // either relative order. Every layout method places shapes in this sorted order, and
            // SelectNextCell uses the item that ends up first.
            try
            {
                // sort branches based on order of insert
                props.BranchItems.Sort((b1, b2) => b1.Order.CompareTo(b2.Order));

                // get maximum width of branch shapes
                SymbolInfo si = new SymbolInfo();
                // The widest symbol width is used to size a new base shape. In SelectNextCell it
                // also sets how far left the next cell sits for left-hand layouts.
                Int32 maxWidth = si.GetMaxWidth(symbols);

                // add base shape to sheet
                if (props.IsNewBaseShape)
                {
                    // When the shape is added, AddBaseShape records its name and grid position in
                    // props.
                    AddBaseShape(sheet, symbols, config, props, maxWidth);
                }
                else
                {
                    // Otherwise a shape named props.BaseShapeName must already be on the sheet. If
                    // none matches, the LastShape* fields keep whatever values they held before.
                    SetLastShapeRowAndColumn(sheet, props);
                }

                // load connection site data so we don't have to open file for each line added
                Dictionary<int, ConnectionSites> sites = DataAccessXML.LoadConnectionSites();

                // The connection-site dictionary loaded just above is passed to every flowline
                // call. A BranchType with no matching case adds no shapes, but SelectNextCell
                // still runs.
                switch (props.BranchType)
                {
                    // Standard and Inverted put branches in a row below or above the base shape.
                    // The Right and Left Standard types stack them beside it, centred on its
                    // middle row, and the Hanging types stack them below it and to one side.
                    case fbBranchType.Standard:
                        AddStandardBranch(sheet, symbols, config, props, sites);
                        break;
                    case fbBranchType.Inverted:
                        AddInvertedBranch(sheet, symbols, config, props, sites);
                        break;
                    case fbBranchType.RightStandard:
                        AddRightStandardBranch(sheet, symbols, config, props, sites);
                        break;
                    case fbBranchType.LeftStandard:
                        AddLeftStandardBranch(sheet, symbols, config, props, sites);
                        break;
                    case fbBranchType.RightHanging:
                        AddRightHangingBranch(sheet, symbols, config, props, sites);
                        break;
                    case fbBranchType.LeftHanging:
                        AddLeftHangingBranch(sheet, symbols, config, props, sites);
                        break;
                }

                // This must run after the layout method, because it reads the ShapeName that
                // method stored on the first sorted BranchItem.
                SelectNextCell(sheet, config, props, maxWidth);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                // Screen updating is turned back on whether the branch was drawn or an exception
                // was logged.
                XL.App.ScreenUpdating = true;              
            }
        }
        #region Add Branches

        /// <summary>
        /// Adds the base shape at props.BaseShapeCell, styles and sizes it, and then records it as
        /// both the base shape and the last shape in props. SetShapeDimensions gets the widest
        /// symbol width and a final argument of true here, where branch shapes get 8 and false. If
        /// AddShape returns null, nothing is recorded and BaseShapeName keeps its earlier value.
        /// </summary>
        private static void AddBaseShape(Worksheet sheet, List<Symbol> symbols, FlowchartConfig config, BranchProperties props, Int32 maxWidth)
        {
            try
            {
                ShapeFormatter sf = new ShapeFormatter();
                ShapeAdder sa = new ShapeAdder();
                Shape newShape = sa.AddShape(sheet, symbols, config, sf, props.BaseShapeText, props.BaseShapeCell, props.BaseSymbolId, string.Empty);
                if (newShape != null)
                {
                    sf.SetStyleOnly(newShape, props.BaseStyleId);

                    ShapeDimensions sd = new ShapeDimensions();
                    sd.SetShapeDimensions(newShape, config, symbols, maxWidth, false, props.BaseShapeText, true);

                    // Text overflow is set only when config.OverflowText is on and XL.Version is
                    // at least 14. The same check guards every branch shape below.
                    if (config.OverflowText)
                    {
                        if (XL.Version >= 14)
                        {
                            Shape2007.SetOverflow(newShape);
                        }
                    }

                    // track metadata
                    props.BaseShapeName = newShape.Name;
                    // Recording the position straight from the new shape fills the same LastShape*
                    // fields as the sheet lookup, so the layout methods work the same way after
                    // either route.
                    props.LastShapeName = newShape.Name;
                    SetLastShapeRowAndColumn(newShape, props);
                    Utilities.MRCO(newShape);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Lays branch shapes left to right in one row below the base shape, centred under it when
        /// there is more than one. Each shape is joined between the base's bottom and its own top,
        /// and afterwards every shape is made as tall as the tallest.
        /// </summary>
        private static void AddStandardBranch(Worksheet sheet, List<Symbol> symbols, FlowchartConfig config, BranchProperties props, Dictionary<int, ConnectionSites> sites)
        {
            try
            {
                // calc dimensions of entire new branch
                Int32 widthOfAllBranches = CalcTotalBranchWidth(props, symbols);
                // Example: a LastShapeCenterColumn of 10 and a total width of 18 give a start
                // column of 10 - 9 = 1, which is raised to the minimum of 2.
                Int32 leftColumn = CalcLeftColumn(props, widthOfAllBranches);
                // Example: a base bottom row of 10 with labels gives 10 + 2 + 2 = 14. When
                // XL.Version is at least 12 one more row is added, giving 15.
                Int32 topRow = CalcTopRowStandard(props);

                // initialize
                ShapeFormatter sf = new ShapeFormatter();
                // Holds the tallest branch shape's height in points, which is used after the loop
                // to give all shapes the same height.
                Single maxHeight = 0;
                // Holds the names actually given to this call's shapes, in placement order. The
                // height pass looks shapes up by these names, so each entry must be distinct.
                List<String> shapeNames = new List<string>();
                Shapes shapes = sheet.Shapes;
                // Every flowline in this branch attaches to this shape. If BaseShapeName matches
                // no shape, Shapes.Item throws and the whole layout is logged and skipped.
                Shape baseShape = shapes.Item(props.BaseShapeName);

                // add
                TextBoxAdder ta = new TextBoxAdder();
                FlowlineAdder fa = new FlowlineAdder();
                ShapeAdder sa = new ShapeAdder();
                ShapeDimensions sd = new ShapeDimensions();
                foreach (BranchItem bi in props.BranchItems)
                {
                    // get shape placement
                    String cell = RangeUtilities.Cells2Address(topRow, leftColumn);

                    // add branch shape 
                    Shape newShape = sa.AddShape(sheet, symbols, config, sf, bi.Text, cell, bi.SymbolId, string.Empty);
                    sd.SetShapeDimensions(newShape, config, symbols, 8, false, bi.Text, false); // set height/width
                    
                    
                    if (config.OverflowText)
                    {
                        if (XL.Version >= 14)
                        {
                            Shape2007.SetOverflow(newShape);
                        }
                    }

                    // add flowline
                    if (props.IsBaseToBranches)
                    {
                        // IsBaseToBranches sets the line direction: from the base's bottom to the
                        // branch's top, or from the branch's top to the base's bottom. Each item
                        // sets its own dash style.
                        fa.AddUserDefinedFlowLine(sheet, baseShape, newShape, fbShapeSide.Bottom, fbShapeSide.Top, config, sites, bi.IsDashed, false);
                    }
                    else
                    {
                        fa.AddUserDefinedFlowLine(sheet, newShape, baseShape, fbShapeSide.Top, fbShapeSide.Bottom, config, sites, bi.IsDashed, false);
                    }

                    // add branch label?
                    if (bi.Label.Length > 0)
                    {
                        // The label goes on the branch shape's top side, where the line from the
                        // base above arrives.
                        ta.AddBranchLabel(sheet, bi.Label, newShape, config, fbShapeSide.Top);
                    }

                    // track height
                    Range range = newShape.BottomRightCell;
                    // The next shape starts BranchSpacing columns to the right of this shape's
                    // bottom-right column. For example, a shape ending in column 7 with spacing 2
                    // puts the next one at column 9. This uses each shape's real width after
                    // sizing, not the symbol widths summed by CalcTotalBranchWidth.
                    leftColumn = range.Column + props.BranchSpacing;
                    maxHeight = Math.Max(maxHeight, newShape.Height);

                    // track name
                    if (shapeNames.Contains(newShape.Name))
                    {
                        // A name that is already used in this branch is replaced, so shapes.Item
                        // and each BranchItem.ShapeName refer to different shapes.
                        newShape.Name = ShapeUtilities.GetUniqueShapeName(newShape.Name);
                    }
                    shapeNames.Add(newShape.Name);
                    // Storing the final name lets SelectNextCell find the first branch shape.
                    bi.ShapeName = newShape.Name;
                    Utilities.MRCO(range);

                    Utilities.MRCO(newShape);
                }

                // sync heights
                foreach (String shapeName in shapeNames)
                {
                    Shape s = shapes.Item(shapeName);
                    // Top is read before the resize and written back after it, so each shape keeps
                    // the top edge it was placed at and the row lines up both by top and by
                    // height.
                    Single top = s.Top;
                    s.Height = maxHeight;
                    s.Top = top;
                    Utilities.MRCO(s);
                }

                Utilities.MRCO(baseShape);
                Utilities.MRCO(shapes);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Mirrors the standard layout above the base shape. Branch shapes go left to right in a
        /// row above the base's top row, lines join the base's top to each branch's bottom, and
        /// labels sit on the bottom side. All shapes are then given the tallest height and moved to
        /// one shared top row.
        /// </summary>
        private static void AddInvertedBranch(Worksheet sheet, List<Symbol> symbols, FlowchartConfig config, BranchProperties props, Dictionary<int, ConnectionSites> sites)
        {
            try
            {
                // calc dimensions of entire new branch
                Int32 widthOfAllBranches = CalcTotalBranchWidth(props, symbols);
                Int32 leftColumn = CalcLeftColumn(props, widthOfAllBranches);
                Int32 topRow = CalcTopRowInverted(props, 2); // inverted flowcharts place shape immediately before branch shape, so we need to know the row count of a shape to place this at design time

                // initialize
                ShapeFormatter sf = new ShapeFormatter();
                Single maxHeight = 0;
                List<String> shapeNames = new List<string>();
                Shapes shapes = sheet.Shapes;
                Shape baseShape = shapes.Item(props.BaseShapeName);

                // add
                TextBoxAdder ta = new TextBoxAdder();
                FlowlineAdder fa = new FlowlineAdder();
                ShapeAdder sa = new ShapeAdder();
                ShapeDimensions sd = new ShapeDimensions();
                foreach (BranchItem bi in props.BranchItems)
                {
                    // get shape placement
                    String cell = RangeUtilities.Cells2Address(topRow, leftColumn);

                    // add branch shape 
                    Shape newShape = sa.AddShape(sheet, symbols, config, sf, bi.Text, cell, bi.SymbolId, string.Empty);
                    sd.SetShapeDimensions(newShape, config, symbols, 8, false, bi.Text, false); // set height/width
                    
                    
                    if (config.OverflowText)
                    {
                        if (XL.Version >= 14)
                        {
                            Shape2007.SetOverflow(newShape);
                        }
                    }

                    // add flowline
                    if (props.IsBaseToBranches)
                    {
                        // The sides are the reverse of the standard layout: from the base's top to
                        // the branch's bottom, or from the branch's bottom to the base's top.
                        fa.AddUserDefinedFlowLine(sheet, baseShape, newShape, fbShapeSide.Top, fbShapeSide.Bottom, config, sites, bi.IsDashed, false);
                    }
                    else
                    {
                        fa.AddUserDefinedFlowLine(sheet, newShape, baseShape, fbShapeSide.Bottom, fbShapeSide.Top, config, sites, bi.IsDashed, false);
                    }

                    // add branch label?
                    if (bi.Label.Length > 0)
                    {
                        // The label sits on the bottom side, where the line from the base below
                        // arrives.
                        ta.AddBranchLabel(sheet, bi.Label, newShape, config, fbShapeSide.Bottom);
                    }

                    // track height
                    Range range = newShape.BottomRightCell;
                    // Shapes step to the right in the same way as in the standard layout.
                    leftColumn = range.Column + props.BranchSpacing;
                    maxHeight = Math.Max(maxHeight, newShape.Height);

                    // track name
                    if (shapeNames.Contains(newShape.Name))
                    {
                        newShape.Name = ShapeUtilities.GetUniqueShapeName(newShape.Name);
                    }
                    shapeNames.Add(newShape.Name);
                    bi.ShapeName = newShape.Name;

                    Utilities.MRCO(range);

                    Utilities.MRCO(newShape);
                }

                // sync heights: the maxHeight obtained above is the height of all shapes in the branch.
                // but, ALL shapes in the branch needs to be in the top row for inverted flowcharts.
                // the following code will move them to the top row, with spacing between if they are
                // multi-cell shapes.
                Single rowHeight = SheetLayout.RowHeight;
                // Example: a tallest shape of 37.5 points with 15-point rows spans 2.5 rows, which
                // rounds away from zero to 3. Math.Round's default rounding to even would give 2.
                Int32 rowSpan = (Int32) Math.Round(maxHeight / rowHeight, 0, MidpointRounding.AwayFromZero);
                // The top row is computed again with the real row span instead of the 2 used for
                // placement, so taller shapes start higher. Example: base top row 20, spacing 2
                // and span 3 give 15, or 13 with labels, and never less than 2.
                String cell2 = RangeUtilities.Cells2Address(CalcTopRowInverted(props, rowSpan), props.LastShapeLeftColumn); // calc TCell of the rect next to the group of branches
                Single tCellTop = RangeUtilities.RangeTop(sheet, cell2);

                foreach (String shapeName in shapeNames)
                {
                    Shape s = shapes.Item(shapeName);
                    s.Height = maxHeight;
                    // Every shape is moved from the first-pass row to this shared top. Unlike the
                    // standard layout, the placed Top is not kept.
                    s.Top = tCellTop;
                    Utilities.MRCO(s);
                }

                Utilities.MRCO(baseShape);
                Utilities.MRCO(shapes);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Stacks branch shapes top to bottom in one column to the right of the base shape, centres
        /// the stack on the base's middle row, and then adds labels and flowlines. The lines run
        /// between the base's right side and each shape's left side. The lines are drawn only after
        /// the shapes have been moved, so they attach at the final positions.
        /// </summary>
        private static void AddRightStandardBranch(Worksheet sheet, List<Symbol> symbols, FlowchartConfig config, BranchProperties props, Dictionary<int, ConnectionSites> sites)
        {
            try
            {
                // get width of widest branch shape
                Int32 maxWidth = 0;
                SymbolInfo si = new SymbolInfo();
                foreach (BranchItem bi in props.BranchItems)
                {
                    Int32 width = si.GetWidth(symbols, bi.SymbolId);
                    if (width > maxWidth)
                    {
                        maxWidth = width;
                    }
                }

                // initialize for add
                ShapeFormatter sf = new ShapeFormatter();
                List<String> shapeNames = new List<string>();
                Int32 count = 0;
                // This is the zero-based index of the last item. With no items it is -1, and both
                // loops below do nothing.
                Int32 BranchIndex = props.BranchItems.Count - 1;
                Shapes shapes = sheet.Shapes;
                Shape baseShape = shapes.Item(props.BaseShapeName);

                // calc top and left most position for first branch shape
                Int32 leftColumn = props.LastShapeRightColumn + 3; //give a little spacing, plus two cells for left or right standard
                if (props.HasLabels)
                {
                    leftColumn += 2; // adjust for space, arrow, and label
                }
                // Example: base rows 10 to 14 give a middle row of 10 + 4 / 2 = 12.
                Int32 midRow = props.LastShapeTopRow + (props.LastShapeBottomRow - props.LastShapeTopRow) / 2;
                // The stack height is estimated at two rows per shape plus spacing between shapes.
                // Example: three items with spacing 1 give (3 * 2 + 2 * 1) / 2 = 4, so the first
                // shape starts at row 12 - 4 = 8, and never above row 2.
                Int32 topRow1 = (midRow - ((((BranchIndex + 1) * 2) + (BranchIndex * props.BranchSpacing)) / 2));
                if (topRow1 < 2)
                {
                    topRow1 = 2;
                }
                Int32 topRow = topRow1;
                // This estimates the stack's bottom row, 8 + 6 + 2 = 16 in the example. It is
                // replaced by the last shape's real bottom row once that shape exists.
                Int32 bottomRowMax = ((topRow1 + ((BranchIndex + 1) * 2)) + (BranchIndex * props.BranchSpacing));

                // add
                ShapeAdder sa = new ShapeAdder();
                ShapeDimensions sd = new ShapeDimensions();
                foreach (BranchItem bi in props.BranchItems)
                {
                    // get shape placement
                    String cell = RangeUtilities.Cells2Address(topRow, leftColumn);

                    // add branch shape 
                    Shape newShape = sa.AddShape(sheet, symbols, config, sf, bi.Text, cell, bi.SymbolId, string.Empty);
                    sd.SetShapeDimensions(newShape, config, symbols, 8, false, bi.Text, false); // set height/width
                    

                    if (config.OverflowText)
                    {
                        if (XL.Version >= 14)
                        {
                            Shape2007.SetOverflow(newShape);
                        }
                    }

                    // track height
                    topRow = GetNextTTBBranchRow(newShape, props.BranchSpacing);
                    // count equals BranchIndex only for the last item, whose bottom-right row
                    // becomes the real bottom of the stack.
                    if (count == BranchIndex)
                    {
                        Range range = newShape.BottomRightCell;
                        bottomRowMax = range.Row;
                        Utilities.MRCO(range);
                    }
                    count++;

                    // track name
                    if (shapeNames.Contains(newShape.Name))
                    {
                        newShape.Name = ShapeUtilities.GetUniqueShapeName(newShape.Name);
                    }
                    shapeNames.Add(newShape.Name);
                    bi.ShapeName = newShape.Name;

                    Utilities.MRCO(newShape);
                }

                // determine where vertical center is for adjusting each shape top
                Int32 height = bottomRowMax - topRow1 + 1;
                Int32 topAdj = midRow - (height / 2) + 1;
                Int32 heightAdj = topAdj - topRow1;

                TextBoxAdder te = new TextBoxAdder();
                FlowlineAdder fa = new FlowlineAdder();
                foreach (String name in shapeNames)
                {
                    Shape newShape = shapes.Item(name);
                    // Shapes are moved only when topAdj + heightAdj is at least 2. Each shape's
                    // Top is then set to the top of the cell heightAdj rows from its current
                    // top-left cell, which moves it up when heightAdj is negative.
                    if (topAdj + heightAdj >= 2)
                    {
                        Range upperLeft = newShape.TopLeftCell;
                        Range adjustedRange = upperLeft.get_Offset(heightAdj, 0);
                        Shape startShape = newShape;
                        startShape.Top = Convert.ToSingle(adjustedRange.Top);
                        Utilities.MRCO(adjustedRange);
                        Utilities.MRCO(upperLeft);
                    }

                    //get branch label
                    BranchItem bi = props.BranchItems.Find(o => o.ShapeName == name);
                    // Labels that are only whitespace are skipped. Others go on the shape's left
                    // side, facing the base.
                    if (!string.IsNullOrEmpty(bi.Label.Trim()))
                    {
                        te.AddBranchLabel(sheet, bi.Label, newShape, config, fbShapeSide.Left);
                    }

                    // add flowline
                    if (props.IsBaseToBranches)
                    {
                        // The line runs from the base's right side to the branch's left side, or
                        // the other way when branches point to the base.
                        fa.AddUserDefinedFlowLine(sheet, baseShape, newShape, fbShapeSide.Right, fbShapeSide.Left, config, sites, bi.IsDashed, false);
                    }
                    else
                    {
                        fa.AddUserDefinedFlowLine(sheet, newShape, baseShape, fbShapeSide.Left, fbShapeSide.Right, config, sites, bi.IsDashed, false);
                    }

                    Utilities.MRCO(newShape);
                }
                Utilities.MRCO(baseShape);
                Utilities.MRCO(shapes);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Uses the same stacked and centred layout as the right-hand version, but to the left of
        /// the base shape. Lines run between the base's left side and each shape's right side, and
        /// labels go on the right side.
        /// </summary>
        private static void AddLeftStandardBranch(Worksheet sheet, List<Symbol> symbols, FlowchartConfig config, BranchProperties props, Dictionary<int, ConnectionSites> sites)
        {
            try
            {
                // get width of widest branch shape
                Int32 maxWidth = 0;
                SymbolInfo si = new SymbolInfo();
                foreach (BranchItem bi in props.BranchItems)
                {
                    Int32 width = si.GetWidth(symbols, bi.SymbolId);
                    if (width > maxWidth)
                    {
                        maxWidth = width;
                    }
                }

                // initialize for add
                ShapeFormatter sf = new ShapeFormatter();
                List<String> shapeNames = new List<string>();
                Int32 count = 0;
                Int32 BranchIndex = props.BranchItems.Count - 1;
                Shapes shapes = sheet.Shapes;
                Shape baseShape = shapes.Item(props.BaseShapeName);

                // calc top and left most position for first branch shape
                Int32 leftColumn = (props.LastShapeLeftColumn - maxWidth) - 3; //give a little spacing, plus two cells for left or right standard
                if (props.HasLabels)
                {
                    leftColumn -= 2; // adjust for space, arrow, and label
                }
                if (leftColumn < 2)
                {
                    leftColumn = 2;
                }
                Int32 midRow = props.LastShapeTopRow + (props.LastShapeBottomRow - props.LastShapeTopRow) / 2;
                Int32 topRow1 = (midRow - ((((BranchIndex + 1) * 2) + (BranchIndex * props.BranchSpacing)) / 2));
                if (topRow1 < 2)
                {
                    topRow1 = 2;
                }
                Int32 topRow = topRow1;
                Int32 bottomRowMax = ((topRow1 + ((BranchIndex + 1) * 2)) + (BranchIndex * props.BranchSpacing));

                // add
                ShapeAdder sa = new ShapeAdder();
                ShapeDimensions sd = new ShapeDimensions();
                foreach (BranchItem bi in props.BranchItems)
                {
                    // get shape placement
                    String cell = RangeUtilities.Cells2Address(topRow, leftColumn);

                    // add branch shape 
                    Shape newShape = sa.AddShape(sheet, symbols, config, sf, bi.Text, cell, bi.SymbolId, string.Empty);
                    sd.SetShapeDimensions(newShape, config, symbols, 8, false, bi.Text, false); // set height/width
                   
                    
                    if (config.OverflowText)
                    {
                        if (XL.Version >= 14)
                        {
                            Shape2007.SetOverflow(newShape);
                        }
                    }

                    // track height
                    topRow = GetNextTTBBranchRow(newShape, props.BranchSpacing);
                    if (count == BranchIndex)
                    {
                        Range range = newShape.BottomRightCell;
                        bottomRowMax = range.Row;
                        Utilities.MRCO(range);
                    }
                    count++;

                    // track name
                    if (shapeNames.Contains(newShape.Name))
                    {
                        newShape.Name = ShapeUtilities.GetUniqueShapeName(newShape.Name);
                    }
                    shapeNames.Add(newShape.Name);
                    bi.ShapeName = newShape.Name;

                    Utilities.MRCO(newShape);
                }

                // determine where vertical center is for adjusting each shape top
                Int32 height = bottomRowMax - topRow1 + 1;
                Int32 topAdj = midRow - (height / 2) + 1;
                Int32 heightAdj = topAdj - topRow1;

                TextBoxAdder te = new TextBoxAdder();
                FlowlineAdder fa = new FlowlineAdder();
                foreach (String name in shapeNames)
                {
                    Shape newShape = shapes.Item(name);
                    // Uses the same centring shift as the right-hand layout, applied only when
                    // topAdj + heightAdj is at least 2.
                    if (topAdj + heightAdj >= 2)
                    {
                        Range upperLeft = newShape.TopLeftCell;
                        Range adjustedRange = upperLeft.get_Offset(heightAdj, 0);                        
                        Shape startShape = newShape;
                        startShape.Top = Convert.ToSingle(adjustedRange.Top);
                        Utilities.MRCO(adjustedRange);
                        Utilities.MRCO(upperLeft);
                    }

                    //get branch label
                    BranchItem bi = props.BranchItems.Find(o => o.ShapeName == name);
                    if (!string.IsNullOrEmpty(bi.Label.Trim()))
                    {
                        // The label goes on the right side, facing the base.
                        te.AddBranchLabel(sheet, bi.Label, newShape, config, fbShapeSide.Right);
                    }

                    // add flowline
                    if (props.IsBaseToBranches)
                    {
                        fa.AddUserDefinedFlowLine(sheet, baseShape, newShape, fbShapeSide.Left, fbShapeSide.Right, config, sites, bi.IsDashed, false);
                    }
                    else
                    {
                        fa.AddUserDefinedFlowLine(sheet, newShape, baseShape, fbShapeSide.Right, fbShapeSide.Left, config, sites, bi.IsDashed, false);
                    }

                    Utilities.MRCO(newShape);
                }
                Utilities.MRCO(baseShape);
                Utilities.MRCO(shapes);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Hangs branch shapes in a column below the base shape and to the right of its centre
        /// column, with each line running from the base's bottom to a shape's left side. Shapes are
        /// stacked downward and, unlike the standard layouts, are neither centred nor checked for
        /// duplicate names.
        /// </summary>
        private static void AddRightHangingBranch(Worksheet sheet, List<Symbol> symbols, FlowchartConfig config, BranchProperties props, Dictionary<int, ConnectionSites> sites)
        {
            try
            {
                // initialize for add
                Int32 leftColumn = props.HasLabels ? props.LastShapeCenterColumn + 4 : props.LastShapeCenterColumn + 3; // adjust for labels hanging start column
                // The first shape sits at least two rows below the base: spacing 1 or 2 gives the
                // bottom row + 2, and spacing 3 gives the bottom row + 3.
                Int32 topRow = props.BranchSpacing > 2 ? props.LastShapeBottomRow + props.BranchSpacing : props.LastShapeBottomRow + 2;
                ShapeFormatter sf = new ShapeFormatter();
                Shapes shapes = sheet.Shapes;
                Shape baseShape = shapes.Item(props.BaseShapeName);

                // add
                TextBoxAdder ta = new TextBoxAdder();
                FlowlineAdder fa = new FlowlineAdder();
                ShapeAdder sa = new ShapeAdder();
                ShapeDimensions sd = new ShapeDimensions();
                foreach (BranchItem bi in props.BranchItems)
                {
                    // get shape placement
                    String cell = RangeUtilities.Cells2Address(topRow, leftColumn);

                    // add branch shape 
                    Shape newShape = sa.AddShape(sheet, symbols, config, sf, bi.Text, cell, bi.SymbolId, string.Empty);
                    sd.SetShapeDimensions(newShape, config, symbols, 8, false, bi.Text, false); // set height/width
                    
                    
                    if (config.OverflowText)
                    {
                        if (XL.Version >= 14)
                        {
                            Shape2007.SetOverflow(newShape);
                        }
                    }

                    // add flowline
                    if (props.IsBaseToBranches)
                    {
                        fa.AddUserDefinedFlowLine(sheet, baseShape, newShape, fbShapeSide.Bottom, fbShapeSide.Left, config, sites, bi.IsDashed, false);
                    }
                    else
                    {
                        fa.AddUserDefinedFlowLine(sheet, newShape, baseShape, fbShapeSide.Left, fbShapeSide.Bottom, config, sites, bi.IsDashed, false);
                    }

                    // add branch label?
                    if (!string.IsNullOrEmpty(bi.Label))
                    {
                        ta.AddBranchLabel(sheet, bi.Label, newShape, config,fbShapeSide.Left);
                    }

                    // Each next shape starts below this one's top row by its height in grid rows
                    // plus BranchSpacing.
                    topRow = GetNextTTBBranchRow(newShape, props.BranchSpacing);
                    bi.ShapeName = newShape.Name;
                    Utilities.MRCO(newShape);
                }

                Utilities.MRCO(baseShape);
                Utilities.MRCO(shapes);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Hangs branch shapes in a column below the base shape and to its left. Lines run from the
        /// base's bottom to each shape's right side, and labels go on the right side.
        /// </summary>
        private static void AddLeftHangingBranch(Worksheet sheet, List<Symbol> symbols, FlowchartConfig config, BranchProperties props, Dictionary<int, ConnectionSites> sites)
        {
            try
            {
                // initialize for add
                Int32 leftColumn = props.LastShapeNumberColumns % 2 == 0 ? props.LastShapeCenterColumn - 8 - 3 : props.LastShapeCenterColumn - 8 - 2; // adjust for labels hanging start column
                if (props.HasLabels)
                {
                    leftColumn -= 1;
                }
                if (leftColumn < 2)
                {
                    leftColumn = 2;
                }
                // This keeps the same minimum two-row gap below the base as the right hanging
                // layout.
                Int32 topRow = props.LastShapeBottomRow + 2;
                if (props.BranchSpacing > 2)
                {
                    topRow = props.LastShapeBottomRow + props.BranchSpacing;
                }
                Shapes shapes = sheet.Shapes;
                Shape baseShape = shapes.Item(props.BaseShapeName);
                ShapeFormatter sf = new ShapeFormatter();

                // add
                TextBoxAdder ta = new TextBoxAdder();
                FlowlineAdder fa = new FlowlineAdder();
                ShapeAdder sa = new ShapeAdder();
                ShapeDimensions sd = new ShapeDimensions();
                foreach (BranchItem bi in props.BranchItems)
                {
                    // get shape placement
                    String cell = RangeUtilities.Cells2Address(topRow, leftColumn);

                    // add branch shape 
                    Shape newShape = sa.AddShape(sheet, symbols, config, sf, bi.Text, cell, bi.SymbolId, string.Empty);
                    sd.SetShapeDimensions(newShape, config, symbols, 8, false, bi.Text, false); // set height/width
                    
                    
                    if (config.OverflowText)
                    {
                        if (XL.Version >= 14)
                        {
                            Shape2007.SetOverflow(newShape);
                        }
                    }

                    // add flowline
                    if (props.IsBaseToBranches)
                    {
                        fa.AddUserDefinedFlowLine(sheet, baseShape, newShape, fbShapeSide.Bottom, fbShapeSide.Right, config, sites, bi.IsDashed, false);
                    }
                    else
                    {
                        fa.AddUserDefinedFlowLine(sheet, newShape, baseShape, fbShapeSide.Right, fbShapeSide.Bottom, config, sites, bi.IsDashed, false);
                    }

                    // add branch label?
                    if (!string.IsNullOrEmpty(bi.Label))
                    {
                        ta.AddBranchLabel(sheet, bi.Label, newShape, config, fbShapeSide.Right);
                    }

                    topRow = GetNextTTBBranchRow(newShape, props.BranchSpacing);
                    bi.ShapeName = newShape.Name;
                    Utilities.MRCO(newShape);
                }

                Utilities.MRCO(baseShape);
                Utilities.MRCO(shapes);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }
        #endregion Add Branches

        #region Calc Columns & Rows

        /// <summary>
        /// Sums each item's symbol width with one BranchSpacing after it, then removes the last
        /// spacing. Example: widths 4, 6 and 4 with spacing 2 give 6 + 8 + 6 - 2 = 18. With no
        /// items the result is minus the spacing.
        /// </summary>
        private static Int32 CalcTotalBranchWidth(BranchProperties props, List<Symbol> symbols)
        {
            // sum widths of all shapes in branch
            Int32 widthOfAllBranches = 0;
            SymbolInfo si = new SymbolInfo();
            foreach (BranchItem bi in props.BranchItems)
            {
                widthOfAllBranches += si.GetWidth(symbols, bi.SymbolId) + props.BranchSpacing;
            }
            widthOfAllBranches = widthOfAllBranches - props.BranchSpacing;
            return widthOfAllBranches;
        }

        /// <summary>
        /// With one item or none, the branch starts at the base's left column. With several, it is
        /// centred on the base's centre column using half the total width, and never starts left of
        /// column 2.
        /// </summary>
        private static Int32 CalcLeftColumn(BranchProperties props, Int32 widthOfAllBranches)
        {
            // calc left column:
            // single-shape branch: align with left column of base shape
            // multi-shape branch: use midpoint of all branch widths to determine centering
            return props.BranchItems.Count <= 1 ? props.LastShapeLeftColumn : Math.Max(2, props.LastShapeCenterColumn - (widthOfAllBranches / 2));
        }

        /// <summary>
        /// Returns two rows below the base's bottom row, two more when there are labels, and one
        /// more when XL.Version is at least 12.
        /// </summary>
        private static Int32 CalcTopRowStandard(BranchProperties props)
        {
            Int32 topRow = props.LastShapeBottomRow + 2;
            if (props.HasLabels)
            {
                topRow += 2;
            }
            if (XL.Version >= 12)
            {
                topRow = topRow  + 1;
            }
            return topRow;
        }

        /// <summary>
        /// Subtracts BranchSpacing and the branch shape's row count from the base's top row, and 2
        /// more when there are labels, with a floor of 2. Example: top row 20, spacing 2 and 2 rows
        /// give 16, or 14 with labels.
        /// </summary>
        private static Int32 CalcTopRowInverted(BranchProperties props, Int32 shapeRowCount)
        {
            Int32 topRow = props.LastShapeTopRow - props.BranchSpacing - shapeRowCount;
            if (props.HasLabels)
            {
                topRow -= 2; //account for label arrow and space
            }
            if (topRow < 2)
            {
                topRow = 2;
            }
            return topRow;
        }

        #endregion Calc Columns & Rows

        #region Supporting Methods

        /// <summary>
        /// Walks the 1-based Shapes collection and stops at the first shape whose name equals
        /// BaseShapeName. It fills the LastShape* fields from that shape's top-left and
        /// bottom-right cells, and leaves props unchanged when nothing matches.
        /// </summary>
        private static void SetLastShapeRowAndColumn(Worksheet sheet, BranchProperties props)
        {
            try
            {
                Shapes shapes = sheet.Shapes;
                if (shapes == null)
                {
                    return;
                }
                int count = shapes.Count;
                for (int i = 1; i <= count; i++)
                {
                    Shape shape = shapes.Item(i);
                    if ((shape != null) && (shape.Name == props.BaseShapeName))
                    {
                        // track metadata
                        Single gridSize = SheetLayout.GridSize;
                        // The width in grid columns uses Math.Round's default rounding to even, so
                        // 2.5 grid units give 2 and 3.5 give 4.
                        props.LastShapeNumberColumns = Convert.ToInt32(Math.Round(shape.Width / gridSize, 0));

                        Range range = shape.BottomRightCell;
                        Range range2 = shape.TopLeftCell;
                        props.LastShapeTopRow = range2.Row;
                        props.LastShapeLeftColumn = range2.Column;
                        // The centre column uses integer division: columns 3 to 8 give (8 - 3) / 2
                        // + 3 = 5.
                        props.LastShapeCenterColumn = ((range.Column - range2.Column) / 2) + range2.Column;
                        props.LastShapeBottomRow = range.Row;
                        props.LastShapeRightColumn = range.Column;
                        Utilities.MRCO(range);
                        Utilities.MRCO(range2);

                        break;
                    }
                    Utilities.MRCO(shape);
                }
                Utilities.MRCO(shapes);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Fills the same LastShape* fields directly from a shape already at hand, as after
        /// AddBaseShape adds one.
        /// </summary>
        private static void SetLastShapeRowAndColumn(Shape shape, BranchProperties props)
        {
            // track metadata
            try
            {
                Single gridSize = SheetLayout.GridSize;
                props.LastShapeNumberColumns = Convert.ToInt32(Math.Round(shape.Width / gridSize, 0));
                Range range = shape.BottomRightCell;
                Range range2 = shape.TopLeftCell;
                props.LastShapeTopRow = range2.Row;
                props.LastShapeLeftColumn = range2.Column;
                props.LastShapeCenterColumn = ((range.Column - range2.Column) / 2) + range2.Column;
                props.LastShapeBottomRow = range.Row;
                props.LastShapeRightColumn = range.Column;
                Utilities.MRCO(range);
                Utilities.MRCO(range2);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Works out the cell for the next shape from the first sorted branch shape and the layout
        /// type, selects that cell, and makes that branch shape the last shape. It returns early,
        /// selecting nothing, when there are no items or the first item has no stored shape name.
        /// </summary>
        private static void SelectNextCell(Worksheet sheet, FlowchartConfig config, BranchProperties props, Int32 maxWidth)
        {
            try
            {
                if (props.BranchItems.Count == 0 || string.IsNullOrEmpty(props.BranchItems[0].ShapeName))
                {
                    return;
                }
                String nextCell = string.Empty;
                Single gridSize = SheetLayout.GridSize;

                // get geometry
                Shapes shapes = sheet.Shapes;
                Shape shape = shapes.Item(props.BranchItems[0].ShapeName);
                Range range = shape.TopLeftCell;
                Range range2 = shape.BottomRightCell;
                Int32 smallestRow = range.Row;

                // determine next cell
                switch (props.BranchType)
                {
                    case fbBranchType.Standard:
                        // The next cell is below the branch row: the top row plus the shape's
                        // height in grid rows plus ShapeRowSpacing. Example: top row 15, a height
                        // of 4 grid rows and spacing 2 give row 21.
                        smallestRow += (Int32)Math.Round(shape.Height/gridSize, 0) + config.ShapeRowSpacing;
                        Int32 Column1 = range.Column;
                        nextCell = RangeUtilities.Cells2Address(smallestRow, Column1);
                        break;
                    case fbBranchType.Inverted:
                        // Example: top row 12, a height of 6 grid rows and spacing 1 give 12 - (5
                        // - 2) = 9. A result below 2 leaves nextCell empty, so the fallback below
                        // is used.
                        smallestRow -= ((Int32)Math.Round(shape.Height/gridSize, 0) - config.ShapeRowSpacing) - 2;
                        Int32 Column2 = range.Column;
                        if (smallestRow >= 2)
                        {
                            nextCell = RangeUtilities.Cells2Address(smallestRow, Column2);
                        }
                        break;
                    case fbBranchType.LeftStandard:
                    case fbBranchType.LeftHanging:
                        // The column is left of the first branch shape by ShapeColumnSpacing plus
                        // the maxWidth passed from AddBranches. A column below 2 leaves nextCell
                        // empty.
                        Int32 Column3 = range.Column - config.ShapeColumnSpacing - maxWidth;
                        if (Column3 >= 2)
                        {
                            nextCell = RangeUtilities.Cells2Address(smallestRow, Column3);
                        }
                        break;
                    case fbBranchType.RightStandard:
                    case fbBranchType.RightHanging:
                        // The next cell is on the first branch shape's top row, ShapeColumnSpacing
                        // columns right of its bottom-right column.
                        Int32 Column4 = range2.Column + config.ShapeColumnSpacing;
                        nextCell = RangeUtilities.Cells2Address(smallestRow, Column4);
                        break;
                }

                // fallback on base shape if nothing calculated
                if (string.IsNullOrEmpty(nextCell))
                {
                    // The fallback starts from LastShapeName before it is overwritten below, but
                    // measures the height from the first branch shape.
                    Shape lastShape = shapes.Item(props.LastShapeName);
                    if (lastShape != null)
                    {
                        Range range3 = lastShape.TopLeftCell;
                        smallestRow = range3.Row + (Int32)Math.Round(shape.Height/gridSize, 0) + config.ShapeRowSpacing;
                        Int32 column5 = range3.Column;
                        nextCell = RangeUtilities.Cells2Address(smallestRow, column5);
                        Utilities.MRCO(range3);
                        Utilities.MRCO(lastShape);
                    }
                }

                // select cell and record
                Range range4 = sheet.get_Range(nextCell, System.Type.Missing);
                range4.Select();
                // From here on the first branch shape counts as the last shape, and
                // LastShapeChanged is set on props.
                props.LastShapeName = props.BranchItems[0].ShapeName;
                props.LastShapeChanged = true;
                Utilities.MRCO(range4);
                Utilities.MRCO(range2);
                Utilities.MRCO(range);
                Utilities.MRCO(shape);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Returns the shape's top row plus its height rounded to whole grid units, plus the
        /// spacing. Example: top row 5 and a height of 22.5 with a grid size of 7.5 give 3 rows, so
        /// with spacing 2 the next row is 10.
        /// </summary>
        private static Int32 GetNextTTBBranchRow(Shape shape, Int32 spacing)
        {
            Range range = shape.TopLeftCell;
            Single gridSize = SheetLayout.GridSize;
            Int32 spacingCount = spacing;
            Int32 nextRow = range.Row + (Int32)Math.Round(shape.Height/gridSize, 0) + spacingCount;
            Utilities.MRCO(range);
            return nextRow;
        }

        #endregion Supporting Methods
    }
}
