/*
 * Selects several named shapes of a sheet at once by building a ShapeRange from their names and
 * calling Select on it. Any exception is logged and not rethrown, and both COM objects are
 * released in reverse order of creation.
 */
using System;
using System.Collections.Generic;

namespace FlowBreeze
{
    public partial class ShapeSelector
    {
        /// <summary>
        /// Selects the named shapes of the sheet together.
        /// </summary>
        public void SelectShapeRange(Microsoft.Office.Interop.Excel.Worksheet sheet, List<string> shapeNames)
        {
            Microsoft.Office.Interop.Excel.Shapes shapes = null;
            Microsoft.Office.Interop.Excel.ShapeRange shapeRange = null;
            try
            {
                shapes = sheet.Shapes;
                shapeRange = shapes.Range[shapeNames.ToArray()];
                shapeRange.Select();
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                // Either object may still be null here if an earlier step threw.
                Utilities.MRCO(shapeRange);
                Utilities.MRCO(shapes);
            }
        }
    }
}
