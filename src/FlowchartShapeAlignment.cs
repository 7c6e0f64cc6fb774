/*
 * Geometry helpers decide whether two Excel shapes on a sheet line up with no other shape between
 * them, and move one shape so its centre lines up with another's. AlignShapes first calls
 * IsAligned, which checks a shared row or column or an overlap. It then calls IsAdjacent, which
 * scans every other shape for one lying between the two centres. Only when both pass is the second
 * shape centred on the first. RequiresStraightConnector combines GetFlowDirection and IsAdjacent
 * in the same way without moving anything. GetShapeGaps counts the empty rows and columns between
 * the cell ranges under two shapes.
 */
using System;
using System.Linq;
using Microsoft.Office.Interop.Excel;
    using Utils = FlowBreeze.Utilities;
namespace FlowBreeze
{
    public class FlowchartShapeAlignment
    {
        /// <summary>
        /// Only shape2 moves, and true comes back only when both checks pass. For Left or Right,
        /// shape2's vertical centre is set to shape1's. Example: shape1 Top 100 and Height 60,
        /// shape2 Height 40. Top becomes 100, then moves 10 down to 110, so both centres sit at
        /// 130.
        /// </summary>
        public Boolean AlignShapes(Worksheet sheet, Shape shape1, Shape shape2, fbShapeSide direction, Int32 currentColumn, Int32 lastColumn, Int32 currentRow, Int32 lastRow)
        {
            Boolean shapeAligned;

            if (IsAligned(shape1, shape2, currentColumn, lastColumn, currentRow, lastRow, direction))
            {
                if (IsAdjacent(sheet, shape1, shape2, direction))
                {
                    if ((direction == fbShapeSide.Left || direction == fbShapeSide.Right))
                    {
                        shape2.Top = shape1.Top;
                        Int32 topAdjustAmount =
                            Convert.ToInt32(shape1.Height/2f - shape2.Height/2f);
                        if (topAdjustAmount != 0) shape2.IncrementTop(topAdjustAmount);
                    }
                    else if (direction == fbShapeSide.Top || direction == fbShapeSide.Bottom)
                    {
                        shape2.Left = shape1.Left;
                        Int32 leftAdjustAmount = Convert.ToInt32(shape1.Width/2f - shape2.Width/2f);
                        if (leftAdjustAmount != 0) shape2.IncrementLeft(leftAdjustAmount);
                    }
                    
                    shapeAligned = true;
                }
                else
                {
                    shapeAligned = false;
                }
            }
            else
            {
                shapeAligned = false;
            }

            return shapeAligned;
        }

        /// <summary>
        /// Lines shapes up in a row: shapeMovable's Top is set so its vertical centre matches
        /// shapeTarget's. The nudge is skipped when Utilities.FloatingPointsEqual reports the
        /// difference equal to zero with a third argument of 1.
        /// </summary>
        public void AlignShapesHorizontally(Shape shapeTarget, Shape shapeMovable)
        {
            var delta = shapeTarget.Height / 2f - shapeMovable.Height / 2f;
            shapeMovable.Top = shapeTarget.Top;
            if (Utils.FloatingPointsEqual(delta, 0, 1)) return;
            shapeMovable.IncrementTop(delta);
        }

        /// <summary>
        /// Lines shapes up in a column: this is the mirror of AlignShapesHorizontally, moving Left
        /// so the horizontal centres match.
        /// </summary>
        public void AlignShapesVertically(Shape shapeTarget, Shape shapeMovable)
        {
            float delta = shapeTarget.Width / 2f - shapeMovable.Width / 2f;
            shapeMovable.Left = shapeTarget.Left;
            if (Utils.FloatingPointsEqual(delta, 0, 1)) return; ;
            shapeMovable.IncrementLeft(delta);
        }

        /// <summary>
        /// A shape compared with itself, found by equal names, is never aligned. A shared row or a
        /// shared column passes in every direction. Otherwise Top or Bottom flows need the
        /// left-right extents to overlap, and Left or Right flows need the top-bottom extents to
        /// overlap.
        /// </summary>
        public Boolean IsAligned(Shape shape1, Shape shape2, Int32 col1, Int32 col2, Int32 row1, Int32 row2, fbShapeSide direction)
        {
            if (shape1.Name == shape2.Name)
                return false;
            
            if ((direction == fbShapeSide.Top || direction == fbShapeSide.Bottom))
            {
                return (row1 == row2) || (col1 == col2) || IsHorizontallyOverLapped(shape1, shape2);
            }
            return (row1 == row2) || (col1 == col2) || IsVerticallyOverLapped(shape1, shape2);
        }

        /// <summary>
        /// Returns true when either centre lies strictly inside the other's vertical span, or when
        /// shape1's top or bottom edge lies strictly inside shape2's. Shapes that only touch are
        /// not overlapped. Example: spans 0–50 and 50–100 fail every test, since 50 is not strictly
        /// between 50 and 100.
        /// </summary>
        public Boolean IsVerticallyOverLapped(Shape shape1, Shape shape2)
        {
            var shape1MiddleTop = shape1.Top + shape1.Height / 2f;
            var shape2MiddleTop = shape2.Top + shape2.Height / 2f;

            var shape1Top = shape1.Top;
            var shape1Bottom = shape1.Top + shape1.Height;
            var shape2Top = shape2.Top;
            var shape2Bottom = shape2.Top + shape2.Height;

            return (IsBetween(shape2MiddleTop, shape1Top, shape1Bottom)) ||
                (IsBetween(shape1MiddleTop, shape2Top, shape2Bottom)) ||
                (IsBetween(shape1Top, shape2Top, shape2Bottom)) ||
                (IsBetween(shape1Bottom, shape2Top, shape2Bottom));
        }

        /// <summary>
        /// Same four tests as IsVerticallyOverLapped, applied to left and right edges and
        /// horizontal centres.
        /// </summary>
        public Boolean IsHorizontallyOverLapped(Shape shape1, Shape shape2)
        {
            var shape1MiddleLeft = shape1.Left + shape1.Width / 2f;
            var shape2MiddleLeft = shape2.Left + shape2.Width / 2f;

            var shape1Left = shape1.Left;
            var shape1Right = shape1.Left + shape1.Width;
            var shape2Left = shape2.Left;
            var shape2Right = shape2.Left + shape2.Width;

            return (IsBetween(shape2MiddleLeft, shape1Left, shape1Right)) ||
                   (IsBetween(shape1MiddleLeft, shape2Left, shape2Right)) ||
                   (IsBetween(shape1Left, shape2Left, shape2Right)) ||
                   (IsBetween(shape1Right, shape2Left, shape2Right));
        }

        /// <summary>
        /// Starts from true and walks the sheet's shapes from 1 to Count, stopping at the first one
        /// that blocks the straight path between the two centres. If there is no Shapes collection,
        /// the result is false.
        /// </summary>
        public Boolean IsAdjacent(Worksheet sheet, Shape shape1, Shape shape2, fbShapeSide direction)
        {
            Boolean isAdjacent;

            isAdjacent = true;

            try
            {
                var xMiddle1 = shape1.Left + shape1.Width / 2f;
                var yMiddle1 = shape1.Top + shape1.Height / 2f;
                var xMiddle2 = shape2.Left + shape2.Width / 2f;
                var yMiddle2 = shape2.Top + shape2.Height / 2f;

                var shapes = sheet.Shapes;
                if (shapes == null) return false;

                var count = shapes.Count;
                for (var i = 1; i <= count; i++)
                {
                    var sh = shapes.Item(i);
                    // Skips the two shapes themselves, anything whose name contains "template" in
                    // any letter case, lines, text boxes, comments and connectors.
                    if (sh.Name != shape1.Name && sh.Name != shape2.Name
                        && !sh.Name.ToLowerInvariant().Contains("template")
                        && sh.Type != Microsoft.Office.Core.MsoShapeType.msoLine
                        && sh.Type != Microsoft.Office.Core.MsoShapeType.msoTextBox
                        && sh.Type != Microsoft.Office.Core.MsoShapeType.msoComment
                        && sh.Connector != Microsoft.Office.Core.MsoTriState.msoTrue)
                    {
                        var inGroup = false;
                        if (sh.Type == Microsoft.Office.Core.MsoShapeType.msoGroup)
                        {
                            var groupItems = sh.GroupItems;
                            var groupItemCount = groupItems.Count;
                            for (var j = 1; j <= groupItemCount; j++)
                            {
                                var shItem = groupItems.Item(j);
                                // A group that contains shape1 is ignored, so the group shape1
                                // belongs to cannot block it. The search stops at the first member
                                // named like shape1.
                                inGroup = (shItem.Name == shape1.Name);
                                Utils.MRCO(shItem);
                                if (!inGroup) continue;
                                break;
                            }
                            Utils.MRCO(groupItems);
                        }
                        if (inGroup == false)
                        {
                            var xM = sh.Left + sh.Width / 2f;
                            var yM = sh.Top + sh.Height / 2f;
                            var top = sh.Top;
                            var bottom = sh.Top + sh.Height;
                            var left = sh.Left;
                            var right = sh.Left + sh.Width;

                            // For Right, a shape blocks when its x centre lies strictly between
                            // the two x centres and shape1's y centre falls inside its vertical
                            // span. Example: centres at (100,100) and (300,100), and another shape
                            // centred at x 200 spanning y 80–140. That shape blocks, so the result
                            // is false. Left and Top swap the bounds because shape2 lies before
                            // shape1. If the direction does not match the real positions,
                            // IsBetween gets min above max and nothing blocks.
                            if (direction == fbShapeSide.Right)
                                isAdjacent = !IsBetween(xM, xMiddle1, xMiddle2) || !IsBetween(yMiddle1, top, bottom);
                            else if (direction == fbShapeSide.Left)
                                isAdjacent = !IsBetween(xM, xMiddle2, xMiddle1) || !IsBetween(yMiddle1, top, bottom);
                            else if (direction == fbShapeSide.Top)
                                isAdjacent = !IsBetween(yM, yMiddle2, yMiddle1) || !IsBetween(xMiddle1, left, right);
                            else if (direction == fbShapeSide.Bottom)
                                isAdjacent = !IsBetween(yM, yMiddle1, yMiddle2) || !IsBetween(xMiddle1, left, right);
                        }
                    }
                    Utils.MRCO(sh);
                    if (!isAdjacent) break;
                }
                Utils.MRCO(shapes);
            }
            catch (Exception ex)
            {
                // An exception is logged and the value reached so far is returned, which is true
                // if no blocker was found before the failure.
                EventLogger.LogEvent(ex);
            }

            return isAdjacent;
        }

        /// <summary>
        /// Null shapes give Bottom. The axis with the larger centre-to-centre distance wins, and a
        /// tie goes to the vertical axis. Example: shape2's centre 30 to the right and 30 above
        /// gives Top.
        /// </summary>
        public fbShapeSide GetFlowDirection(Worksheet sheet, Shape shape1, Shape shape2, fbFlowDirection configFlowDirection)
        {
            if (shape1 == null || shape2 == null) return fbShapeSide.Bottom;

            var xMiddle1 = shape1.Left + shape1.Width / 2f;
            var yMiddle1 = shape1.Top + shape1.Height / 2f;
            var xMiddle2 = shape2.Left + shape2.Width / 2f;
            var yMiddle2 = shape2.Top + shape2.Height / 2f;

            if (Math.Abs(yMiddle2 - yMiddle1) >= Math.Abs(xMiddle2 - xMiddle1))
            {
                if (yMiddle2 < yMiddle1)
                    return fbShapeSide.Top;

                return fbShapeSide.Bottom;
            }
            else
            {
                if (xMiddle2 < xMiddle1)
                    return fbShapeSide.Left;

                return fbShapeSide.Right;
            }
        }

        /// <summary>
        /// True only when the centres are within one point of each other on either axis and no
        /// other shape sits between them in the flow direction worked out from their positions.
        /// </summary>
        public Boolean RequiresStraightConnector(Worksheet sheet, Shape shape1, Shape shape2, FlowchartConfig config)
        {
            if (shape1.Name == shape2.Name) return false;

            var xMiddle1 = shape1.Left + shape1.Width / 2f;
            var yMiddle1 = shape1.Top + shape1.Height / 2f;
            var xMiddle2 = shape2.Left + shape2.Width / 2f;
            var yMiddle2 = shape2.Top + shape2.Height / 2f;

            var shapesAligned = Math.Abs(xMiddle2 - xMiddle1) < 1 || Math.Abs(yMiddle2 - yMiddle1) < 1;
            var direction = GetFlowDirection(sheet, shape1, shape2, config.FlowDirection);
            var isAdjacent = IsAdjacent(sheet, shape1, shape2, direction);

            return (shapesAligned && isAdjacent);
        }

        /// <summary>
        /// Both ends are excluded, so a value equal to min or max is not between them, and min
        /// greater than max always gives false.
        /// </summary>
        public Boolean IsBetween(float value, float min, float max)
        {
            return value > min && value < max;
        }

        public Boolean IsBetween(Int32 value, Int32 min, Int32 max)
        {
            Boolean isBetween;

            isBetween = (value > min) && (value < max);

            return isBetween;
        }

        /// <summary>
        /// Works in cell rows and columns, not points, using the ranges under each shape. Example:
        /// shape1 covers columns 2–3 and shape2 starts at column 6. RColGap is 6 − 3 − 1 = 2. A gap
        /// is negative when the ranges overlap or lie on the other side. TRowGap measures shape2
        /// above shape1, and BRowGap measures shape2 below it.
        /// </summary>
        public ShapeGaps GetShapeGaps(Worksheet sheet, Shape shape1, Shape shape2)
        {
            ShapeGaps shapeGaps;

            var shape1Range = RangeUtilities.GetRangeUnderShape(sheet, shape1);
            var shape2Range = RangeUtilities.GetRangeUnderShape(sheet, shape2);

            var shape1Top = shape1Range.Row;
            var shape1Bottom = RangeUtilities.GetBottomRow(shape1Range);
            var shape1Left = shape1Range.Column;
            var shape1Right = RangeUtilities.GetRightColumn(shape1Range);

            var shape2Top = shape2Range.Row;
            var shape2Bottom = RangeUtilities.GetBottomRow(shape2Range);
            var shape2Left = shape2Range.Column;
            var shape2Right = RangeUtilities.GetRightColumn(shape2Range);

            shapeGaps = new ShapeGaps();

            // Calculate row and col gaps between the original shape and the proposed new shape.  Subtract one from each to get the actual number of empty rows or columns between them.
            //
            shapeGaps.RColGap = Convert.ToInt32(shape2Left - (shape1Right ) - 1);
            shapeGaps.LColGap = Convert.ToInt32(shape1Left - (shape2Right ) - 1);

            shapeGaps.TRowGap = Convert.ToInt32(shape1Top - (shape2Bottom ) - 1);
            shapeGaps.BRowGap = Convert.ToInt32(shape2Top - (shape1Bottom ) - 1);

            return shapeGaps;
        }
    }
}
