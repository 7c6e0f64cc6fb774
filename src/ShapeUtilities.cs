/*
 * Geometry, counting, naming and lookup helpers for the shapes on an Excel worksheet, worked
 * through COM interop. Most methods walk sheet.Shapes by 1-based index, read what they need from
 * each Shape, release the wrappers through Utilities.MRCO, and log and swallow failures so callers
 * get a default value (0, false, an empty string or an empty rectangle) instead of an exception.
 * Shape names link results to later calls, so several walks rename duplicate names on the sheet
 * with GetUniqueShapeName, which changes the workbook as a side effect. XL gives this code and the
 * rest of the add-in the hosting Excel application and its major version.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Win32;
using Microsoft.Office.Interop.Excel;

namespace FlowBreeze
{
    /// <summary>
    /// The class holds no state. All positions and sizes are Excel shape units (Left, Top, Width,
    /// Height), and Top grows downward.
    /// </summary>
    public static class ShapeUtilities
    {
        /// <summary>
        /// Horizontal centre of the shape's bounding box. For example, Left 100 and Width 50 give
        /// 125.
        /// </summary>
        public static float GetShapeMiddleX(Shape shape)
        {
            return shape.Left + shape.Width / 2.0f;
        }
        public static float GetShapeMiddleY(Shape shape)
        {
            return shape.Top + shape.Height / 2.0f;
        }
        /// <summary>
        /// Top + Height is the lower edge because Top grows downward on the sheet.
        /// </summary>
        public static float GetShapeBottom(Shape shape)
        {
            return shape.Top + shape.Height;
        }
        public static float GetShapeRight(Shape shape)
        {
            return shape.Left + shape.Width;
        }
        /// <summary>
        /// Angle of the line from shape1's centre to shape2's centre, in whole degrees
        /// counterclockwise from the positive x axis as seen on screen: 0 is right, 90 straight up,
        /// 180 left and 270 straight down.
        /// </summary>
        public static int GetAngleBetweenShapes(Shape shape1, Shape shape2)
        {
            //Required positions:
            float sourceStartX = shape1.Left + shape1.Width / 2.0f;
            float sourceStartY = shape1.Top + shape1.Height / 2.0f;
            float sourceEndX = shape2.Left + shape2.Width / 2.0f;
            float sourceEndY = shape2.Top + shape2.Height / 2.0f;

            float deltaX = sourceEndX - sourceStartX;
            // Start minus end because sheet y grows downward. Flipping it makes "above" a positive
            // deltaY, so a target directly above gives Atan2(+d, 0), which is 90 degrees.
            float deltaY = sourceStartY - sourceEndY;

            // Atan2 returns -pi..pi, so the degrees fall in -180..180, and Convert.ToInt32 rounds
            // to nearest with ties to even. A target below and slightly left gives about -91,
            // which becomes 269 after adding 360.
            int angle = Convert.ToInt32(Math.Atan2(deltaY, deltaX) * 180 / Math.PI);
            if (angle < 0)
            {
                angle += 360;
            }
            return angle;
        }
        /// <summary>
        /// Same angle as the shape overload but between two explicit points, from (x1, y1) to (x2,
        /// y2), for example side midpoints from GetShapeSideCoordinates.
        /// </summary>
        public static int GetAngleBetweenShapes(float x1, float y1, float x2, float y2)
        {
            //Required positions:
            float sourceStartX = x1;
            float sourceStartY = y1;
            float sourceEndX = x2;
            float sourceEndY = y2;

            float deltaX = sourceEndX - sourceStartX;
            float deltaY = sourceStartY - sourceEndY;

            int angle = Convert.ToInt32(Math.Atan2(deltaY, deltaX) * 180 / Math.PI);
            // The two loops bring the result into 0..359. A rounded -180 becomes 180.
            while (angle < 0)
            {
                angle += 360;
            }
            while (angle >= 360)
            {
                angle -= 360;
            }
            return angle;
        }
        /// <summary>
        /// Counts shapes that look like inserted flowchart boxes: autoshapes whose AutoShapeType is
        /// at or after rectangle in the enum, that are not connectors, and whose lowercase name
        /// contains neither "flowchart key" nor "template". Lines, pictures, groups and other
        /// non-autoshape types are not counted. An error is logged and the count reached so far is
        /// returned.
        /// </summary>
        public static int GetFlowlineInsertShapeCount(Worksheet sheet)
        {
            int count = 0;
            try
            {
                Shapes shapes = sheet.Shapes;
                if (shapes == null)
                    return count;
                int iLen = shapes.Count;
                Shape shape = null;
                for (int i = 1; i <= iLen; ++i)
                {
                    // Excel Shapes collections are 1-based, so i runs from 1 to Count.
                    shape = shapes.Item(i);
                    if (shape.Type == Microsoft.Office.Core.MsoShapeType.msoAutoShape)
                    {
                        if ((int)shape.AutoShapeType >= (int)Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle)
                        {
                            //Exclude connectors:
                            //for Excel 2011 - Mac Released

                            if (shape.Connector != Microsoft.Office.Core.MsoTriState.msoTrue)
                            {
                                //don't include FlowChart Key: in this comparison, as this is just text in a shape
                                if (!shape.Name.ToLower().Contains("flowchart key"))
                                {
                                    if (!shape.Name.ToLower().Contains("template"))
                                    {
                                        count++;
                                    }
                                    //else ignore template shape
                                }
                            }
                            //else ignore connector
                        } //else ignore non-autoshapes (other shape types)
                    } //else ignore non-autoshapes (other shape types)

                    // Each fetched shape is released before the next one, whether it was counted
                    // or not, so COM references don't pile up on large sheets.
                    Utilities.MRCO(shape);
                }
                Utilities.MRCO(shapes);
            }
            catch (System.Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return count;
        }
        /// <summary>
        /// A broader count than GetFlowlineInsertShapeCount. It also counts group shapes, but drops
        /// lines, connectors, autoshapes before rectangle, and any shape whose lowercase name
        /// contains "flowchart key", "template", "group" or "vsm". Other types such as pictures or
        /// text boxes pass the name filters but fail the final type check, so they are not counted.
        /// </summary>
        public static int GetNonTemplateShapeCount(Worksheet sheet)
        {
            int count = 0;
            try
            {
                Shapes shapes = sheet.Shapes;
                if (shapes == null)
                    return count;
                int iLen = shapes.Count;
                Shape shape = null;
                for (int i = 1; i <= iLen; ++i)
                {
                    shape = shapes.Item(i);
                    if (shape == null)
                        continue;

                    // Every property is copied into locals before the shape is released, so the
                    // release runs once on every path, including each continue below.
                    Microsoft.Office.Core.MsoShapeType type = shape.Type;
                    int autoType = (int)shape.AutoShapeType;
                    bool isConnector = shape.Connector == Microsoft.Office.Core.MsoTriState.msoTrue;
                    string shapeName = shape.Name.ToLowerInvariant();
                    Utilities.MRCO(shape);

                    // Line shapes are dropped before any other test, whatever their name.
                    if (type == Microsoft.Office.Core.MsoShapeType.msoLine)
                        continue;

                    if (type == Microsoft.Office.Core.MsoShapeType.msoAutoShape)
                    {
                        if (isConnector)
                            continue;

                        if (autoType < (int)Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle)
                            continue;
                    }

                    if (shapeName.Contains("flowchart key"))
                        continue;

                    if (shapeName.Contains("template"))
                        continue;

                    // This name filter also applies to msoGroup shapes, so a group whose name
                    // contains "group" is left out even though groups are otherwise counted.
                    if (shapeName.Contains("group"))
                        continue;

                    if (shapeName.Contains("vsm"))
                        continue;

                    // Only autoshapes and groups reach the counter. For example, a sheet with two
                    // process boxes, one group named "Steps" and a connector counts 3.
                    if (type == Microsoft.Office.Core.MsoShapeType.msoAutoShape ||
                        type == Microsoft.Office.Core.MsoShapeType.msoGroup)         //handle different shape types appropriately
                    {
                        count++;
                    }
                }
                Utilities.MRCO(shapes);
            }
            catch (System.Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return count;
        }
        /// <summary>
        /// Returns true as soon as it finds a group shape whose lowercase name contains neither
        /// "template" nor "flowchart key". Any exception is swallowed without logging, and the flag
        /// as it stood (normally false) is returned.
        /// </summary>
        public static bool HasGroups(Worksheet sheet)
        {
            bool hasGroups = false;

            try
            {
                Shapes shapes = sheet.Shapes;
                if (shapes != null)
                {
                    int iLen = shapes.Count;
                    Shape shape;
                    Microsoft.Office.Core.MsoShapeType type = Microsoft.Office.Core.MsoShapeType.msoAutoShape;
                    for (int i = 1; i <= iLen; ++i)
                    {
                        shape = shapes.Item(i);
                        if (shape != null)
                        {
                            type = shape.Type;
                            string name = shape.Name.ToLowerInvariant();
                            // Type and name are read first so the shape can be released before the
                            // test and the early break.
                            Utilities.MRCO(shape);
                            if (type == Microsoft.Office.Core.MsoShapeType.msoGroup &&
                                !name.Contains("template") &&
                                !name.Contains("flowchart key"))
                            {
                                hasGroups = true;
                                break;
                            }
                        }
                    }
                }
                // MRCO ignores null, so this line also covers the case where sheet.Shapes was
                // null.
                Utilities.MRCO(shapes);
            }
            catch { }

            return hasGroups;
        }
        /// <summary>
        /// Address of the cell a given number of rows below the shape, in the shape's left column,
        /// for stacking boxes top to bottom. The shape's height is turned into rows by dividing by
        /// SheetLayout.GridSize and rounding, so rows are taken to be that tall rather than
        /// measured. Returns an empty string when TopLeftCell is null or anything fails.
        /// </summary>
        public static string GetNextTTBRowAddress(Shape shape, int spacing)
        {
            string address = string.Empty;
            try
            {
                float gridSize = SheetLayout.GridSize;
                Range topLeftRange = shape.TopLeftCell;
                if (topLeftRange != null)
                {
                    int shapeStartRow = topLeftRange.Row;
                    // Math.Round(x, 0) uses banker's rounding. Height 60 with grid size 15 gives 4
                    // rows; top-left row 3 and spacing 2 then give next row 9. A grid size of 0
                    // gives infinity, Convert.ToInt32 throws OverflowException, and the empty
                    // address is returned after logging.
                    int rowSpan = Convert.ToInt32(Math.Round(shape.Height / gridSize, 0));
                    int nextRow = shapeStartRow + rowSpan + spacing;
                    int column = topLeftRange.Column;
                    // The cell is released before Cells2Address, which needs only the plain row
                    // and column numbers.
                    Utilities.MRCO(topLeftRange);
                    address = RangeUtilities.Cells2Address(nextRow, column);
                }
            }
            catch (System.Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return address;
        }
        /// <summary>
        /// Column index spacing columns to the right of the column holding the shape's bottom-right
        /// corner. A bottom-right in column 5 with spacing 2 gives 7. Falls back to column 1 when
        /// BottomRightCell is null or the call fails.
        /// </summary>
        public static int GetNextLTRColumn(Shape shape, int spacing)
        {
            int column = 1;
            try
            {
                Range bottomRightRange = shape.BottomRightCell;
                if (bottomRightRange != null)
                {
                    column = bottomRightRange.Column + spacing;
                    Utilities.MRCO(bottomRightRange);
                }
            }
            catch (System.Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return column;
        }
        /// <summary>
        /// Address in the shape's top row, spacing columns right of its bottom-right column, for
        /// laying boxes out left to right. Here there is no null check, so a null cell raises
        /// NullReferenceException, which is caught and logged and leaves the empty string.
        /// </summary>
        public static string GetNextLTRAddress(Shape shape, int spacing)
        {
            string address = string.Empty;

            try
            {
                Range topLeftRange = shape.TopLeftCell;
                int currentRow = topLeftRange.Row;
                Range bottomRightRange = shape.BottomRightCell;
                int column = bottomRightRange.Column + spacing;
                Utilities.MRCO(bottomRightRange);
                Utilities.MRCO(topLeftRange);
                address = RangeUtilities.Cells2Address(currentRow, column);
            }
            catch (System.Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            return address;
        }
        /// <summary>
        /// Snaps a shape's Left to the nearer of two column edges: the left edge of the cell under
        /// its top-left corner, or the left edge of the next cell to the right (Offset[0, 1]).
        /// Returns shape.Left unchanged if anything throws.
        /// </summary>
        public static float GetNearestLeft(Shape shape)
        {
            float val = shape.Left;
            try
            {
                //Calculate the closest cell if it were next to another:
                Range curRange = shape.TopLeftCell;
                Range apRange = curRange.Offset[0, 1]; //this will be used to add a shape

                const int FACTOR = 100; //bias for how weighted the absolute value calc should be 
                // The differences are scaled by FACTOR and rounded to int, so they compare at a
                // resolution of 0.01 units. With cell edges at 48 and 96 and shape.Left at 80, the
                // values are 3200 and 1600, so 96 wins.
                int diff1 = Convert.ToInt32(FACTOR * Math.Abs(shape.Left - Convert.ToSingle((double)curRange.Left)));
                int diff2 = Convert.ToInt32(FACTOR * Math.Abs(shape.Left - Convert.ToSingle((double)apRange.Left)));
                // The test is strict less-than, so an exact tie, or one hidden by the rounding,
                // picks the right-hand cell's edge.
                float v = (diff1 < diff2) ? Convert.ToSingle((double)curRange.Left) : Convert.ToSingle((double)apRange.Left);
                val = v;
                Utilities.MRCO(curRange);
                Utilities.MRCO(apRange);
            }
            catch (System.Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return val;
        }
        /// <summary>
        /// Vertical twin of GetNearestLeft. It snaps Top to the nearer of the top of the shape's
        /// top-left cell and the top of the cell below, with ties going to the lower cell, and
        /// returns shape.Top on failure.
        /// </summary>
        public static float GetNearestTop(Shape shape)
        {
            float val = shape.Top;
            try
            {
                //Calculate the closest cell if it were next to another:
                Range curRange = shape.TopLeftCell;
                // This compares tops of the current cell and the cell below it.
                Range apRange = curRange.Offset[1, 0]; //this will be used to add a shape

                const int FACTOR = 100; //bias for how weighted the absolute value calc should be 
                // With row tops at 15 and 30 and shape.Top at 20, the values are 500 and 1000, so
                // 15 is kept.
                int diff1 = Convert.ToInt32(FACTOR * Math.Abs(shape.Top - Convert.ToSingle((double)curRange.Top)));
                int diff2 = Convert.ToInt32(FACTOR * Math.Abs(shape.Top - Convert.ToSingle((double)apRange.Top)));
                float v = (diff1 < diff2) ? Convert.ToSingle((double)curRange.Top) : Convert.ToSingle((double)apRange.Top);
                val = v;
                Utilities.MRCO(curRange);
                Utilities.MRCO(apRange);
            }
            catch (System.Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return val;
        }
        /// <summary>
        /// A1-style address of the smallest block of cells covering every shape's top-left and
        /// bottom-right cells, built by RangeUtilities.Cells2Address. Returns an empty string for a
        /// sheet with no shapes or on failure.
        /// </summary>
        public static string GetAllShapesRangeAddress(Worksheet sheet)
        {
            string address = string.Empty;
            try
            {
                int minRow = Int32.MaxValue;
                // The maxima start at 1, the lowest valid row or column, and the minima at
                // Int32.MaxValue, so the first real cell replaces the starting values.
                int maxRow = 1;
                int minCol = Int32.MaxValue;
                int maxCol = 1;

                Shapes shapes = sheet.Shapes;
                if (shapes != null)
                {
                    int iLen = shapes.Count;
                    if (iLen > 0)
                    {
                        Shape shape;
                        for (int i = 1; i <= iLen; ++i)
                        {
                            shape = shapes.Item(i);
                            if (shape != null)
                            {
                                Range topLeftRange = shape.TopLeftCell;
                                Range bottomRightRange = shape.BottomRightCell;

                                if (topLeftRange.Row < minRow)
                                    minRow = topLeftRange.Row;
                                if (topLeftRange.Column < minCol)
                                    minCol = topLeftRange.Column;
                                if (bottomRightRange.Row > maxRow)
                                    maxRow = bottomRightRange.Row;
                                if (bottomRightRange.Column > maxCol)
                                    maxCol = bottomRightRange.Column;

                                Utilities.MRCO(topLeftRange);
                                Utilities.MRCO(bottomRightRange);
                                Utilities.MRCO(shape);
                            }
                        }

                        // One shape over B2:C4 and another over E3:F9 give minRow 2, minCol 2,
                        // maxRow 9 and maxCol 6, which is B2:F9.
                        address = RangeUtilities.Cells2Address(minRow, minCol, maxRow, maxCol);

                    }
                    Utilities.MRCO(shapes);
                }
            }
            catch (System.Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return address;
        }
        /// <summary>
        /// Bounding rectangle, in shape units, around every non-null shape, built from raw Left,
        /// Top, Width and Height rather than from cells. Returns RectangleF.Empty for a null sheet,
        /// a sheet with no shapes, a span with zero width or height, or on failure.
        /// </summary>
        public static RectangleF GetAllShapesRectangle(Worksheet sheet)
        {
            RectangleF rect = RectangleF.Empty;
            if (sheet == null)
                return rect;

            try
            {
                float minTop = Single.MaxValue;
                float maxBottom = 0;
                float minLeft = Single.MaxValue;
                float maxRight = 0;

                // gotIt records whether any shape was read. Without one, the MaxValue and 0
                // starting values would be the only extents.
                bool gotIt = false;

                Shapes shapes = sheet.Shapes;
                if (shapes != null)
                {
                    int iLen = shapes.Count;
                    Shape shape;
                    for (int i = 1; i <= iLen; ++i)
                    {
                        shape = shapes.Item(i);
                        if (shape != null)
                        {
                            gotIt = true;

                            float top = shape.Top;
                            float left = shape.Left;
                            float right = left + shape.Width;
                            float bottom = top + shape.Height;
 
                            if (top < minTop)
                                minTop = top;
                            if (left < minLeft)
                                minLeft = left;
                            if (right > maxRight)
                                maxRight = right;
                            if (bottom > maxBottom)
                                maxBottom = bottom;

                            Utilities.MRCO(shape);
                        }
                    }

                    Utilities.MRCO(shapes);
                }

                if (gotIt)
                {
                    // The RectangleF takes the spans from the left and top edges as its width and
                    // height, so Right and Bottom match the outer edges. A shape at left 100
                    // and right 300 yields Width 200.
                    if ((maxRight > minLeft) && (maxBottom > minTop))
                        rect = new RectangleF(minLeft, minTop, maxRight - minLeft, maxBottom - minTop);
                }
            }
            catch (System.Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            return rect;
        }
        /// <summary>
        /// Names of the shapes whose top-left cell intersects range, in collection order. A shape
        /// that overlaps range only with another corner is left out. On failure the names gathered
        /// so far are returned.
        /// </summary>
        public static List<string> GetShapesInRange(Worksheet sheet, Range range)
        {
            List<string> shapes = new List<string>();
            try
            {
                Shapes sheetShapes = sheet.Shapes;
                if (sheetShapes != null)
                {
                    int iLen = sheetShapes.Count;
                    Shape shape;
                    Range shapeTopLeft;
                    for (int i = 1; i <= iLen; ++i)
                    {
                        shape = sheetShapes.Item(i);
                        if (shape != null)
                        {
                            shapeTopLeft = shape.TopLeftCell;
                            if (RangeUtilities.RangesIntersect(range, shapeTopLeft))
                            {
                                //Safety check:
                                if (shapes.Contains(shape.Name))
                                {
                                    // A name already in the list is renamed on the sheet itself
                                    // before it is added, so the returned names are distinct, but
                                    // shape names stored elsewhere can go stale.
                                    shape.Name = GetUniqueShapeName(shape.Name);
                                }
                                shapes.Add(shape.Name);
                            }
                            Utilities.MRCO(shapeTopLeft);
                            Utilities.MRCO(shape);
                        }
                    }
                    Utilities.MRCO(sheetShapes);
                }
            }
            catch (System.Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return shapes;
        }
        /// <summary>
        /// Name of the first shape in collection order whose bounding box contains (x, y), edges
        /// included, or an empty string if none does. A point inside overlapping shapes resolves to
        /// whichever comes first in sheet.Shapes. There is no try block, so COM errors reach the
        /// caller.
        /// </summary>
        public static string GetShapeNameAtPoint(Worksheet sheet, float x, float y)
        {
            string name = string.Empty;
            Shapes shapes = sheet.Shapes;
            int iLen = shapes.Count;
            Shape shape;
            for (int i = 1; i <= iLen; ++i)
            {
                shape = shapes.Item(i);
                if(shape.Left <= x && x <= (shape.Left + shape.Width) &&
                   shape.Top <= y && y <= (shape.Top + shape.Height))
                {
                    name = shape.Name;
                    break;
                }
                Utilities.MRCO(shape);
            }
            Utilities.MRCO(shapes);
            return name;
        }
        /// <summary>
        /// Ungroups every group on the sheet, nested ones included, except groups whose lowercase
        /// name contains "flowchart key" or "template". Returns one UngroupedItem per ungroup, in
        /// the order the ungroups were done. This changes the sheet, and exceptions are not caught
        /// here.
        /// </summary>
        public static List<UngroupedItem> GetUngroupedShapes(Worksheet sheet)
        {
            List<UngroupedItem> ungrouped = new List<UngroupedItem>();
            int index = 0;
            Shapes shapes = null;
            int iLen = 0;
            Shape shape;

            bool repeat = true;
            // Each pass ungroups at most one group and then starts over with a fresh Shapes
            // collection, because ungrouping removes the group and adds its members, which shifts
            // Count and the indices. The loop ends after a pass that finds nothing to ungroup. A
            // group nested inside another appears at top level once the outer group is ungrouped,
            // and a later pass takes it.
            while (repeat == true)
            {
                repeat = false;
                //ungroup recursively: all the way down
                shapes = sheet.Shapes;
                if (shapes == null)
                    break;

                iLen = shapes.Count;
                for (int i = 1; i <= iLen; ++i)
                {
                    shape = shapes.Item(i);

                    if (shape.Type == Microsoft.Office.Core.MsoShapeType.msoGroup &&
                        !shape.Name.ToLower().Contains("flowchart key") &&
                        !shape.Name.ToLower().Contains("template"))
                    {
                        string parentName = shape.Name;
                        // Ungroup returns a ShapeRange of the former members, and Item(1) is the
                        // first of them.
                        ShapeRange shapeRange = shape.Ungroup();
                        Shape firstShape = shapeRange.Item(1);

                        UngroupedItem item = new UngroupedItem();
                        // shape.Name is read before Ungroup, while the group object still answers
                        // for its name. Only the first child's name is kept
                        // per group.
                        item.ParentName = parentName;
                        // Index is 0-based and counts ungroup operations, so it records the order
                        // in which groups were taken apart.
                        item.Index = index;
                        item.Name = firstShape.Name;

                        ungrouped.Add(item);
                        ++index;
                        repeat = true;

                        //we need to recheck shapes now, as the values are off now.
                        Utilities.MRCO(firstShape);
                        Utilities.MRCO(shapeRange);
                        break;
                    }

                    Utilities.MRCO(shape);
                }
                Utilities.MRCO(shapes);
            }
            return ungrouped;
        }
        //---shape name management---
        public static void SetUniqueShapeNames()
        {
            try
            {
                // Works on the active sheet only when it is a worksheet. A chart sheet casts to
                // null and nothing happens, and every error is swallowed.
                Worksheet sheet = XL.App.ActiveSheet as Worksheet;
                if (sheet != null)
                {
                    SetUniqueShapeNames(sheet);
                    Utilities.MRCO(sheet);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Walks the shapes in collection order, keeps the first use of each name and renames each
        /// later shape that repeats a name already seen. Three shapes named "Box" leave the first
        /// as "Box" and rename the other two to "Box_" plus eight hex digits. List.Contains
        /// compares ordinally and is case-sensitive. Exceptions are swallowed, and any renames
        /// already made stay.
        /// </summary>
        public static void SetUniqueShapeNames(Worksheet sheet)
        {
            try
            {
                List<string> allNames = new List<string>();
                Shapes shapes = sheet.Shapes;
                int iLen = shapes.Count;
                Shape shape;
                for (int i = 1; i <= iLen; ++i)
                {
                    shape = shapes.Item(i);
                    string name = shape.Name;
                    if (allNames.Contains(name))
                    {
                        name = GetUniqueShapeName(name);
                        shape.Name = name;
                    }
                    // The name added is the possibly renamed one, so new names also take part in
                    // later checks.
                    allNames.Add(name);
                    Utilities.MRCO(shape);
                }

                Utilities.MRCO(shapes);
            }
            catch { }
        }
        /// <summary>
        /// The same renaming walk as SetUniqueShapeNames(Worksheet), but it also returns the
        /// resulting names in collection order. After an exception the list holds the names
        /// collected before it.
        /// </summary>
        public static List<string> GetUniqueShapeNames(Worksheet sheet)
        {
            List<string> uniqueNames = new List<string>();
            try
            {
                Shapes shapes = sheet.Shapes;
                int iLen = shapes.Count;
                Shape shape;
                for (int i = 1; i <= iLen; ++i)
                {
                    shape = shapes.Item(i);
                    string name = shape.Name;
                    if (uniqueNames.Contains(name))
                    {
                        name = GetUniqueShapeName(name);
                        shape.Name = name;
                    }
                    uniqueNames.Add(name);
                    Utilities.MRCO(shape);
                }
                Utilities.MRCO(shapes);
            }
            catch { }
            return uniqueNames;
        }
        /// <summary>
        /// Builds a new name from oldName: trimmed, cut to its first 20 characters, then "_" and
        /// the first 8 characters of a new GUID's default string, which are hex digits, so the
        /// result is at most 29 characters. Uniqueness rests on the random GUID prefix, and the
        /// sheet is not checked. A null oldName throws NullReferenceException.
        /// </summary>
        public static string GetUniqueShapeName(string oldName)
        {
            Guid guid = Guid.NewGuid();
            oldName = oldName.Trim();

            //strip to a "safe" length for Excel name:
            if (oldName.Length > 20)
                oldName = oldName.Substring(0, 20);

            return oldName + "_" + guid.ToString().Substring(0, 8);
        }
        /// <summary>
        /// Names of the shapes in the current selection, in selection order, when the selection is
        /// a shape range. Returns null when it is not, or when anything fails, even partway through
        /// filling the array. The using block disposes the SelectionHelper.
        /// </summary>
        public static string[] GetSelectedShapeRange()
        {
            string[] names = null;
            try
            {
                using (SelectionHelper selHelper = new SelectionHelper())
                {
                    if (selHelper.SelectionType == XLAppSelection.ShapeRange)
                    {

                        ShapeRange sRange = selHelper.ShapeRange;
                        int iLen = sRange.Count;
                        // The array is sized from the selection count and filled with 0-based
                        // indexes while the COM range is walked 1-based.
                        names = new string[iLen];
                        for (int i = 1; i <= iLen; ++i)
                        {
                            Shape s = sRange.Item(i);
                            names[i - 1] = s.Name;
                            Utilities.MRCO(s);
                        }
                        Utilities.MRCO(sRange);
                    }
                }
            }
            catch
            {
                names = null;
            }
            return names;
        }
        /// <summary>
        /// True when a shape on the sheet is named exactly lastShapeName (ordinal, case-sensitive).
        /// A null or empty name gives false without touching the sheet. The walk stops at the first
        /// match, and on failure the error is logged and whatever was found before it is returned.
        /// </summary>
        public static bool LastShapeExists(Worksheet sheet, string lastShapeName)
        {
            if (string.IsNullOrEmpty(lastShapeName))
                return false;

            bool found = false;

            try
            {
                Shapes shapes = sheet.Shapes;
                if (shapes != null)
                {
                    List<string> allNames = new List<string>();
                    int iLen = shapes.Count;
                    Shape shape;
                    for (int i = 1; i <= iLen; ++i)
                    {
                        shape = shapes.Item(i);
                        if (shape != null)
                        {
                            string name = shape.Name;
                            if (name == lastShapeName)
                                found = true;
                            if (allNames.Contains(name))
                            {
                                name = GetUniqueShapeName(name);
                                shape.Name = name;
                            }
                            Utilities.MRCO(shape);
                        }

                        if (found)
                            break;
                    }

                    Utilities.MRCO(shapes);
                }
            }
            catch (System.Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            return found;
        }
        //----------cool things just because----------
        public static void PrintShapeDebugInfo(Shape shape, string info)
        {
            try
            {
                TextFrame tframe = shape.TextFrame;
                // Characters with both start and length missing covers the whole text of the
                // frame.
                Characters chars = tframe.Characters(Type.Missing, Type.Missing);
                string name = "Name: " + shape.Name;
                string text = ", Text: " + chars.Text;
                string autot = ", AutoshapeType: " + shape.AutoShapeType.ToString();
                string type = ", Type: " + shape.Type.ToString();

                Utilities.MRCO(chars);
                Utilities.MRCO(tframe);

                info = ", Info: " + info;
                string msg = "Shape Debug Info >> " + name + text + autot + type + info;
            }
            catch (System.Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }
        /// <summary>
        /// Full text of the shape, read through TextFrame.Characters with start and length omitted.
        /// Returns an empty string when there is no text frame or characters object, or when
        /// reading fails; a failure is logged.
        /// </summary>
        public static string GetShapeText(Shape shape)
        {
            string text = string.Empty;
            try
            {
                TextFrame textFrame = shape.TextFrame;
                if (textFrame != null)
                {
                    Characters chars = textFrame.Characters(Type.Missing, Type.Missing);
                    if (chars != null)
                    {
                        text = chars.Text;
                        Utilities.MRCO(chars);
                    }
                    Utilities.MRCO(textFrame);
                }
            }
            catch (System.Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return text;
        }
        /// <summary>
        /// Find-and-replace candidates from a Shapes collection: one FindReplaceItem for each shape
        /// that passes the filter and has text other than whitespace. NewText and OriginalText both
        /// start out equal to the current text.
        /// </summary>
        public static List<FindReplaceItem> GetShapesWithText(Shapes shapes)
        {
            List<FindReplaceItem> items = new List<FindReplaceItem>();
            HashSet<string> allNames = new HashSet<string>();

            try
            {
                int iLen = shapes.Count;
                for (int i = 1; i <= iLen; ++i)
                {
                    // The inner try keeps one failing shape from ending the walk; that error is
                    // dropped without logging. The outer catch logs failures outside it, such as
                    // reading Count.
                    try
                    {
                        Shape shape = shapes.Item(i);
                        int autoType = (int)shape.AutoShapeType;
                        // The Type == msoAutoShape test already excludes lines and comments, so a
                        // shape passes when it is a non-connector autoshape with AutoShapeType at
                        // or after rectangle.
                        if (shape != null &&
                            shape.Connector != Microsoft.Office.Core.MsoTriState.msoTrue &&
                            shape.Type != Microsoft.Office.Core.MsoShapeType.msoLine &&
                            shape.Type != Microsoft.Office.Core.MsoShapeType.msoComment && //for Excel 2011 - Mac Released
                            shape.Type == Microsoft.Office.Core.MsoShapeType.msoAutoShape &&
                            autoType >= (int)Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle)
                        {
                            string text = GetShapeText(shape);
                            if (!string.IsNullOrEmpty(text.Trim()))
                            {
                                //prevent duplicate shape names (it cannot happen, but protective anyway):
                                string name = shape.Name;
                                // Duplicate names are tracked only within this call, against the
                                // names accepted so far in this walk.
                                if (allNames.Contains(name))
                                {
                                    name = GetUniqueShapeName(name);
                                    shape.Name = name;
                                }
                                allNames.Add(name);
                                items.Add(new FindReplaceItem() { NewText = text, OriginalText = text, ShapeName = name });
                            }
                        }
                        Utilities.MRCO(shape);
                    }
                    catch { }
                }
            }
            catch (System.Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return items;
        }
        /// <summary>
        /// Midpoint of one side of the shape's bounding box, in shape units. Top and Bottom use the
        /// horizontal centre; Left and Right use the vertical centre. Any value other than Top,
        /// Right or Left, Bottom included, gives the bottom midpoint. Left 10, Top 20, Width 100
        /// and Height 40 with Right give (110, 40). On failure the point stays (0, 0).
        /// </summary>
        public static PointF GetShapeSideCoordinates(Shape shape, fbShapeSide side)
        {
            PointF coords = new PointF();
            try
            {
                float x = shape.Left;
                float y = shape.Top;
                float w = shape.Width;
                float h = shape.Height;

                if (side == fbShapeSide.Top)
                {
                    coords.X = x + (w / 2.0f);
                    coords.Y = y;
                }
                else if (side == fbShapeSide.Right)
                {
                    coords.X = x + w;
                    coords.Y = y + (h / 2.0f);
                }
                else if (side == fbShapeSide.Left)
                {
                    coords.X = x;
                    coords.Y = y + (h / 2.0f);
                }
                else
                {
                    coords.X = x + (w / 2.0f);
                    coords.Y = y + h;
                }
            }
            catch (System.Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return coords;
        }
        /// <summary>
        /// True if any shape's name contains "template" in any case. On failure the exception is
        /// logged and the flag is returned as it stood.
        /// </summary>
        public static bool SheetHasTemplate(Worksheet sheet)
        {
            bool found = false;
            try
            {
                Shapes shapes = sheet.Shapes;
                if (shapes == null)
                    return false;
                int iLen = shapes.Count;
                Shape shape;
                for (int i = 1; i <= iLen; ++i)
                {
                    shape = shapes.Item(i);
                    if (shape != null)
                    {
                        // found is overwritten for each shape, which is why the loop breaks right
                        // after the first true.
                        found = shape.Name.ToLowerInvariant().Contains("template");
                        Utilities.MRCO(shape);
                    }
                    if (found)
                        break;
                }
                Utilities.MRCO(shapes);
            }
            catch (System.Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return found;
        }
        /// <summary>
        /// Selects the shape, then activates its bottom-right cell so that cell is brought into
        /// view. Errors are swallowed.
        /// </summary>
        public static void SelectShapeAndScrollIntoView(Shape shape)
        {
            try
            {
                shape.Select();
                Range bottomRight = shape.BottomRightCell;
                bottomRight.Activate();
                Utilities.MRCO(bottomRight);
            }
            catch { }
        }
    }
    /// <summary>
    /// One ungroup step recorded by GetUngroupedShapes. Index is its 0-based order, ParentName is
    /// the group's name and Name is a member's name.
    /// </summary>
    public class UngroupedItem
    {
        public int Index { get; set; }
        public string Name { get; set; }
        public string ParentName { get; set; }
    }
    /// <summary>
    /// App reads AddinModule.CurrentInstance.ExcelApp on every use; the application object is not
    /// cached here.
    /// </summary>
    public static class XL
    {
        public static Microsoft.Office.Interop.Excel._Application App
        {
            get { return AddinModule.CurrentInstance.ExcelApp; }
        }
        /// <summary>
        /// Cached major version; 0 means it has not been read yet.
        /// </summary>
        private static int _version = 0;
        /// <summary>
        /// When the add-in runs in Excel, HostMajorVersion is returned and cached on every call.
        /// Otherwise a cached value of 9 or more is reused, and anything lower makes App.Version be
        /// parsed again: leading non-digits are skipped and the first run of digits is taken, so
        /// "14.0" gives 14. A string with no digits is logged and 12 is used.
        /// </summary>
        public static int Version
        {
            get
            {
                if (AddinModule.CurrentInstance.HostType == AddinExpress.MSO.ADXOfficeHostApp.ohaExcel)
                {
                    _version = AddinModule.CurrentInstance.HostMajorVersion;
                    return _version;
                }
                if (_version < 9)
                {
                    //format: 11.0
                    int v = 0;
                    string strVersion = string.Empty;
                    int i = 0;
                    string appVersion = App.Version;
                    int iLen = appVersion.Length;

                    while (i < iLen && !char.IsNumber(appVersion, i)) ++i;

                    while (i < iLen && char.IsNumber(appVersion, i))
                    {
                        strVersion += appVersion[i].ToString();
                        ++i;
                    }

                    if (!Int32.TryParse(strVersion, out v))
                    {
                        EventLogger.LogEvent("XL.Version could not parse '" + App.Version + "'");
                        v = 12; //make it Excel 2007 by default
                    }

                    _version = v;
                }
                return _version;
            }
        }
    }
}
