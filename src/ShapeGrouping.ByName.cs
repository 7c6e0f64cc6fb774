/*
 * Groups shapes of a worksheet by building a ShapeRange from an array of their names and calling
 * Group on it. GetGroupedShape takes the sheet's Shapes collection, hands it to GroupShapes, logs
 * any exception and then returns null. GroupAllShapes walks the whole collection and gives
 * repeated names new unique ones before grouping every shape. Each COM object taken along the way
 * is released with Utilities.MRCO once it has been used. The one exception is the group that
 * GetGroupedShape returns.
 */
using System;
using System.Collections.Generic;

namespace FlowBreeze
{
    public partial class ShapeGrouping
    {
        /// <summary>
        /// Groups the named shapes of the sheet and returns the group, or null when grouping fails.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Shape GetGroupedShape(Microsoft.Office.Interop.Excel.Worksheet sheet, List<string> shapeNames)
        {
            Microsoft.Office.Interop.Excel.Shape groupedShape = null;
            Microsoft.Office.Interop.Excel.Shapes shapes = null;
            try
            {
                shapes = sheet.Shapes;
                groupedShape = GroupShapes(shapes, shapeNames);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                // Runs whether grouping succeeded or threw, so the collection is released on both
                // paths.
                Utilities.MRCO(shapes);
            }
            return groupedShape;
        }

        /// <summary>
        /// Groups every shape of the collection. Duplicate names are renamed first, since the
        /// shapes are grouped by name.
        /// </summary>
        private void GroupAllShapes(Microsoft.Office.Interop.Excel.Shapes shapes)
        {
            List<string> shapeNames = new List<string>();
            int shapeCount = shapes.Count;
            // The Shapes collection is indexed from 1 to Count.
            for (int i = 1; i <= shapeCount; i++)
            {
                Microsoft.Office.Interop.Excel.Shape shape = shapes.Item(i);
                // A second shape named like an earlier one is renamed, so the name list holds no
                // repeats; for example, a second "Rectangle 1" gets a new name before its name is
                // recorded.
                if (shapeNames.Contains(shape.Name))
                {
                    shape.Name = ShapeUtilities.GetUniqueShapeName(shape.Name);
                }
                shapeNames.Add(shape.Name);
                Utilities.MRCO(shape);
            }
            // The new group is released at once because this method does not return it.
            Utilities.MRCO(GroupShapes(shapes, shapeNames));
        }

        private Microsoft.Office.Interop.Excel.Shape GroupShapes(Microsoft.Office.Interop.Excel.Shapes shapes, List<string> shapeNames)
        {
            // The Range indexer takes an array of names and yields one ShapeRange covering all of
            // them.
            Microsoft.Office.Interop.Excel.ShapeRange shapeRange = shapes.Range[shapeNames.ToArray()];
            Microsoft.Office.Interop.Excel.Shape groupedShape = shapeRange.Group();
            Utilities.MRCO(shapeRange);
            return groupedShape;
        }
    }
}
