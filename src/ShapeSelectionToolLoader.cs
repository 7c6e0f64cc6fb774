/*
 * Opens a dialog listing every shape on the active worksheet, and when the user confirms, selects
 * the shapes they picked. LoadSelectionTool first ungroups the sheet. It then builds a list of
 * plain FlowchartShapeSelection records holding only text, names, types and cell positions, so the
 * dialog can use them after the COM shapes have been passed to Utilities.MRCO. The names returned
 * by frmSelectShapes go to ShapeSelector.SelectShapeRange. Errors while building the list are
 * logged and leave a partial or empty list. Errors elsewhere are logged and reported to the user
 * as a failure to open the selection tool.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FlowBreeze.Forms;

namespace FlowBreeze
{
    public class ShapeSelectionToolLoader
    {
        public void LoadSelectionTool()
        {
            try
            {
                Microsoft.Office.Interop.Excel.Worksheet sheet = XL.App.ActiveSheet as Microsoft.Office.Interop.Excel.Worksheet;
                if (sheet == null)
                {
                    Messages.ShowSheetAccessErrMessage();
                    return;
                }
                // An empty list, whether from a sheet with no shapes or from an error inside
                // CreateModel, ends here with the no-shapes message.
                List<FlowchartShapeSelection> shapeList = CreateModel(sheet);
                if (shapeList == null || shapeList.Count == 0)
                {
                    Messages.ShowNoShapesErrMessage();
                    return;
                }
                bool shapesSelected = false;
                List<string> shapeNameStrings = null;
                using (frmSelectShapes form = new frmSelectShapes(shapeList))
                {
                    // Cancelling or closing the dialog leaves shapesSelected false, so nothing is
                    // selected.
                    if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        shapeNameStrings = form.ShapeNameStrings;
                        shapesSelected = true;
                    }
                }
                if (shapesSelected)
                {
                    // Confirming with an empty or null name list also selects nothing.
                    if (shapeNameStrings != null && shapeNameStrings.Count > 0)
                    {
                        ShapeSelector selector = new ShapeSelector();
                        selector.SelectShapeRange(sheet, shapeNameStrings);
                    }
                }
                Utilities.MRCO(sheet);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                Messages.ShowTopLevelErrMessage("Open Selection Tool");
            }
        }

        /// <summary>
        /// Return a list of data for current shapes on sheet.
        /// List is of simple objects rather than pointers because it must persist after pointers are released.
        /// </summary>
        /// <param name="sheet">Exccel worksheet being worked on.</param>
        /// <returns>Strongly typed List of FlowchartShapeSelection.</returns>
        private List<FlowchartShapeSelection> CreateModel(Microsoft.Office.Interop.Excel.Worksheet sheet)
        {
            List<FlowchartShapeSelection> retval = new List<FlowchartShapeSelection>();
            try
            {
                ShapeGrouping grouper = new ShapeGrouping();
                // Groups are broken up first so that each member appears as its own entry.
                // Template and flowchart key groups stay grouped, because the one-argument
                // overload keeps them.
                grouper.UnGroupAllShapes(sheet);

                // The symbol data is loaded once per call and reused for every auto shape's
                // display name.
                List<Symbol> symbols = DataAccessXML.LoadSymbolData();
                SymbolInfo symbolInfo = new SymbolInfo();
                Microsoft.Office.Interop.Excel.Shapes shapes = sheet.Shapes;
                if (shapes != null)
                {
                    int shapeCount = shapes.Count;
                    for (int i = 1; i <= shapeCount; i++)
                    {
                        Microsoft.Office.Interop.Excel.Shape shape = shapes.Item(i);
                        if (shape != null)
                        {
                            if (shape.Type == Microsoft.Office.Core.MsoShapeType.msoComment) // ignore the red triangle that indicates a deleted row/col or resize error
                            {
                                Utilities.MRCO(shape);
                                continue;
                            }
                            // Text is read only from auto shapes with a positive type, text boxes
                            // and callouts; every other kind gets an empty string.
                            string shapeText = (shape.Type == Microsoft.Office.Core.MsoShapeType.msoAutoShape && (int)shape.AutoShapeType > 0)
                                || (shape.Type == Microsoft.Office.Core.MsoShapeType.msoTextBox) || (shape.Type == Microsoft.Office.Core.MsoShapeType.msoCallout) ?
                                ShapeUtilities.GetShapeText(shape) : "";

                            string friendlyShapeType;
                            // A name containing "template" in any letter case overrides the
                            // shape's type, so even a template connector is listed as "Template
                            // shape".
                            if (shape.Name.ToLower().Contains("template"))
                            {
                                friendlyShapeType = "Template shape";
                            }
                            else
                            {
                                if (shape.Type == Microsoft.Office.Core.MsoShapeType.msoAutoShape)
                                {
                                    int numericShapeType = (int)shape.AutoShapeType;
                                    // Connectors are tested before the numeric range, so a
                                    // connector with type 1 is listed as "Flowline" rather than
                                    // looked up.
                                    if (shape.Connector == Microsoft.Office.Core.MsoTriState.msoTrue)
                                    {
                                        friendlyShapeType = "Flowline";
                                    }
                                    else if ((numericShapeType >= 1) && (numericShapeType <= 183) && (numericShapeType != 138))
                                    {
                                        friendlyShapeType = symbolInfo.GetDisplayName(symbols, numericShapeType);
                                    }
                                    else
                                    {
                                        friendlyShapeType = "Other";
                                    }
                                }
                                else
                                {
                                    // Shapes that are not auto shapes, such as text boxes and
                                    // pictures, get a name derived from their MsoShapeType.
                                    friendlyShapeType = Utilities.GetFriendlyShapeTypeName(shape.Type);
                                }
                            }

                            // Position is taken from the cell under the shape's top-left corner
                            // rather than from point coordinates. The Range is then passed to
                            // Utilities.MRCO, so only the two integers remain.
                            Microsoft.Office.Interop.Excel.Range range = shape.TopLeftCell;
                            int leftColumn = range.Column;
                            int topRow = range.Row;
                            Utilities.MRCO(range);

                            FlowchartShapeSelection fcShape = new FlowchartShapeSelection()
                                                                  {
                                                                      ShapeText = shapeText,
                                                                      ShapeName = shape.Name,
                                                                      AutoShapeType = (int)shape.AutoShapeType,
                                                                      TopRow = topRow,
                                                                      FriendlyShapeType = friendlyShapeType
                                                                  };
                            fcShape.SetLeftColumn(leftColumn);

                            retval.Add(fcShape);
                            Utilities.MRCO(shape);
                        }
                    }
                    Utilities.MRCO(shapes);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            // The list is returned even after an exception and then holds the entries added before
            // it.
            return retval;
        }
    }
}
