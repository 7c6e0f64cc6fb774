/*
 * Builds an in-memory model of a worksheet's flowchart by ungrouping everything and then walking
 * sheet.Shapes. CreateModel sends connectors and lines to the Flowlines collection and turns
 * qualifying symbols into FlowchartShape records with name, type, style, text and the cells they
 * cover. CreateFlowlinePromptModel records only autoshapes, gives empty ones placeholder text, and
 * sets the flowline model to null. Both append to the same shape list without clearing it, so
 * repeated calls on one instance add to the entries already there. Errors are logged and rethrown.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;

namespace FlowBreeze
{
    /// <summary>
    /// Both collections are created in the constructor and handed out by reference, so callers work
    /// on the live lists.
    /// </summary>
    public class ExcelFlowchartModel
    {
        private List<FlowchartShape> _shapes;
        private Flowlines _flowlines;

        public ExcelFlowchartModel()
        {
            _flowlines = new Flowlines();
            _shapes = new List<FlowchartShape>();
        }

        public List<FlowchartShape> ShapeModel
        {
            get { return _shapes; }
        }

        public Flowlines FlowLineModel
        {
            get { return _flowlines; }
        }

        // this populates the model of the flowchart in memory so that FlowBreeze
        // knows what already exists in the flowchart: all the shapes, text items,
        // shape styles, etc.
        public void CreateModel(Worksheet sheet)
        {
            try
            {
                var shapeGrouping = new ShapeGrouping();
                shapeGrouping.UnGroupAllShapes(sheet);

                Shapes shapes = sheet.Shapes;

                // After ungrouping, a sheet with no shapes returns at once, leaving the model as
                // it was.
                if (shapes == null || shapes.Count == 0){return;}

                var shapeCount = shapes.Count;

                for (var i = 1; i <= shapeCount; i++)
                {
                    var shp = shapes.Item(i) as Shape;

                    // Connectors and lines become flowlines; callouts, text boxes and autoshapes
                    // whose type is above 0 become shapes; any other type is ignored.
                    if (shp.Connector == MsoTriState.msoTrue ||
                        shp.Type == MsoShapeType.msoLine)
                    {
                        _flowlines.AddFlowline(shp);
                    }
                    else if (shp.Type == MsoShapeType.msoCallout ||
                        shp.Type == MsoShapeType.msoTextBox ||
                        (shp.Type == MsoShapeType.msoAutoShape && ((int)(shp.AutoShapeType) > 0)))
                    {
                        //create a new flowchart shape
                        var shapeFormatter = new ShapeFormatter();

                        var tf = shp.TextFrame;
                        var chars = tf.Characters();
                        // A shape with no characters gets a single space as its text, not an empty
                        // string.
                        var text = (chars.Count > 0) ? chars.Text : " ";
                        Utilities.MRCO(chars);
                        Utilities.MRCO(tf);

                        var cell = shp.TopLeftCell;
                        var botCell = shp.BottomRightCell;

                        // Both addresses come from RangeUtilities.GetLocalAddress, applied to the
                        // cells under the shape's corners.
                        var shape = new FlowchartShape
                        {
                            ShapeName = shp.Name,
                            AutoShapeType = shp.AutoShapeType,
                            StyleId = shapeFormatter.GetShapeStyle(shp),
                            ShapeType = shp.Type,
                            Text = text,
                            BottomRightCellAddress = RangeUtilities.GetLocalAddress(botCell),
                            TopLeftCellAddress = RangeUtilities.GetLocalAddress(cell),
                            TopRow = cell.Row,
                            LeftColumn = cell.Column,
                            IsDirty = false,
                            Initialized = true
                        };

                        _shapes.Add(shape);

                        Utilities.MRCO(botCell);
                        Utilities.MRCO(cell);
                    }

                    Utilities.MRCO(shp);
                }

                // release objects
                Utilities.MRCO(shapes);
            }
            catch (Exception ex)
            {
                // Rethrown after logging, so the caller still sees the failure, while the model
                // keeps whatever was added before it.
                EventLogger.LogEvent(ex);
                throw;
            }
        }

        public void CreateFlowlinePromptModel(Worksheet sheet)
        {
            try
            {
                // Not rebuilt in this method, so FlowLineModel returns null after this call.
                _flowlines = null;

                var shapeGrouping = new ShapeGrouping();
                shapeGrouping.UnGroupAllShapes(sheet);

                Shapes shapes = sheet.Shapes;
                // An empty collection loops zero times.
                var shapeCount = shapes.Count;
                for (var i = 1; i <= shapeCount; i++)
                {
                    var shp = shapes.Item(i) as Shape;

                    // Only autoshapes whose type is above 0 are recorded; callouts, text boxes,
                    // connectors and lines are left out.
                    if (shp.Type == MsoShapeType.msoAutoShape && ((int)(shp.AutoShapeType) > 0))
                    {
                        //create a new flowchart shape
                        var cell = shp.TopLeftCell;
                        var cellAddress = RangeUtilities.GetLocalAddress(cell);
                        var botCell = shp.BottomRightCell;
                        var botCellAddress = RangeUtilities.GetLocalAddress(botCell);
                        var tf = shp.TextFrame;
                        var text = "";
                        // A missing text frame, or one with no characters, gets a placeholder that
                        // includes the top-left cell address, so empty shapes can still be told
                        // apart.
                        if (tf == null)
                        {
                            text = "<empty> [cell: " + cellAddress + "]";
                        }
                        else
                        {
                            var chars = tf.Characters();
                            text = (chars != null && chars.Count > 0) ? chars.Text : "<empty> [cell: " + cellAddress + "]";
                            Utilities.MRCO(chars);
                        }

                        // Unlike CreateModel, StyleId is not set here.
                        var shape = new FlowchartShape
                        {
                            ShapeName = shp.Name,
                            AutoShapeType = shp.AutoShapeType,
                            ShapeType = shp.Type,
                            BottomRightCellAddress = botCellAddress,
                            TopLeftCellAddress = cellAddress,
                            TopRow = cell.Row,
                            LeftColumn = cell.Column,
                            Text = text,
                            IsDirty = false,
                            Initialized = true
                        };

                        _shapes.Add(shape);

                        // release objects
                        Utilities.MRCO(tf);
                        Utilities.MRCO(cell);
                        Utilities.MRCO(botCell);
                    }
                    Utilities.MRCO(shp);
                }
                Utilities.MRCO(shapes);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                throw;
            }
        }

    }
}
