/*
 * Selects one category of shapes on the active worksheet: everything, symbols, connectors or
 * text-box labels. For AllItems, the whole Shapes collection is selected directly. Otherwise each
 * shape is checked in turn, template and flowchart key shapes are left out, and the names that
 * match the category are collected and passed to SelectShapeRange. Duplicate shape names are made
 * unique along the way, so each collected name refers to a single shape. Nothing is selected when
 * the sheet has no shapes or no shape matches, and exceptions are logged rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FlowBreeze
{
    public partial class ShapeSelector
    {
        public void SelectShapes(ShapeSelectionType selectType)
        {
            List<string> allShapes = new List<string>();
            List<string> selectedShapes = new List<string>();
            Microsoft.Office.Interop.Excel.Worksheet sheet = null;
            Microsoft.Office.Interop.Excel.Shapes shapes = null;
            try
            {
                sheet = XL.App.ActiveSheet as Microsoft.Office.Interop.Excel.Worksheet;
                if (sheet == null)
                {
                    return;
                }
                shapes = sheet.Shapes;
                if (shapes != null && shapes.Count > 0)
                {
                    // AllItems also selects templates and the flowchart key, which the other
                    // categories leave out.
                    if (selectType == ShapeSelectionType.AllItems)
                    {
                        shapes.SelectAll();
                    }
                    else
                    {
                        int shapeCount = shapes.Count;
                        for (int i = 1; i <= shapeCount; i++)
                        {
                            Microsoft.Office.Interop.Excel.Shape shape = shapes.Item(i);
                            // allShapes holds every name seen so far in this pass. For example, a
                            // second shape called "Box 1" is renamed through GetUniqueShapeName
                            // before being recorded, and that rename changes the shape in the
                            // workbook itself.
                            if (allShapes.Contains(shape.Name))
                            {
                                shape.Name = ShapeUtilities.GetUniqueShapeName(shape.Name);
                            }
                            allShapes.Add(shape.Name);
                            bool skip = false;
                            bool shapeOfInterest = false;
                            string shapeName = shape.Name.ToLower();
                            // The template test here uses StartsWith, so a name such as "My
                            // template" is not skipped, while the flowchart key test matches
                            // anywhere in the name.
                            if (shapeName.StartsWith("template") || shapeName.Contains("flowchart key"))
                            {
                                skip = true;
                            }
                            if (!skip)
                            {
                                switch (selectType)
                                {
                                    case ShapeSelectionType.Symbols:
                                        if (shape.Type == Microsoft.Office.Core.MsoShapeType.msoAutoShape)
                                        {
                                            // Together the two branches accept any auto shape with
                                            // a type of 1 or more; type 0 and negative types are
                                            // not treated as symbols.
                                            int numericShapeType = (int)shape.AutoShapeType;
                                            if (numericShapeType > 1)
                                            {
                                                shapeOfInterest = true;
                                            }
                                            else if (numericShapeType == 1 && shape.Type != Microsoft.Office.Core.MsoShapeType.msoComment && shape.Type != Microsoft.Office.Core.MsoShapeType.msoTextBox && shape.Type != Microsoft.Office.Core.MsoShapeType.msoPicture)
                                            {
                                                shapeOfInterest = true;
                                            }
                                        }
                                        break;
                                    case ShapeSelectionType.Connectors:
                                        // Lines, freeforms and any shape flagged as a connector
                                        // all count as connectors.
                                        shapeOfInterest = (shape.Type == Microsoft.Office.Core.MsoShapeType.msoLine || shape.Type == Microsoft.Office.Core.MsoShapeType.msoFreeform || shape.Connector == Microsoft.Office.Core.MsoTriState.msoTrue);
                                        break;
                                    case ShapeSelectionType.Labels:
                                        // Only text boxes count as labels; text inside auto shapes
                                        // does not.
                                        shapeOfInterest = (shape.Type == Microsoft.Office.Core.MsoShapeType.msoTextBox);
                                        break;
                                }

                                if (shapeOfInterest)
                                {
                                    selectedShapes.Add(shape.Name);
                                }
                                Utilities.MRCO(shape);
                            }
                        }
                    }
                    // For AllItems the list stays empty, so this call is made only for the
                    // filtered categories.
                    if (selectedShapes.Count > 0)
                    {
                        SelectShapeRange(sheet, selectedShapes);
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                Utilities.MRCO(shapes);
                Utilities.MRCO(sheet);
            }
        }
    }
}
