/*
 * Builds an in-memory list of a worksheet's shapes and connector lines. For each shape it records
 * the bounding box, and for each line it records the names of the shapes at its ends. CreateModel
 * walks the sheet's Shapes collection once and sends each item to AddLineToModel or
 * AddShapeToModel. The two private lists are the only state, and only those helpers add to them.
 * DiagramPage and PageBoundaries describe a page's row and column range and its place in the page
 * grid. Items that are neither lines, connectors nor auto shapes with a positive type are left out
 * of the model.
 */
using System;
using System.Collections.Generic;

namespace FlowBreeze
{
    // Represents all flowchart shapes that take up the same vertical space on a single page
    class DiagramPage
    {
        public List<string> ShapeNames
        {
            get;
            set;
        }
        public int FirstRow
        {
            get;
            set;
        }
        public int LastRow
        {
            get;
            set;
        }
        public int FirstColumn
        {
            get;
            set;
        }
        public int LastColumn
        {
            get;
            set;
        }
        public int DownIndex
        {
            get;
            set;
        }
        public int AcrossIndex
        {
            get;
            set;
        }
    }

    // A page's first and last rows and columns, as the template generators use them
    class PageBoundaries : DiagramPage { }

    // A shape that is part of the diagram
    class DiagramShape
    {
        // The shape this placement applies to
        public string ShapeName
        {
            get;
            set;
        }
        /// <summary>
        /// These are Excel point coordinates taken from the shape; Right and Bottom are computed in
        /// AddShapeToModel rather than read.
        /// </summary>
        public float Left { get; set; }
        public float Top { get; set; }
        public float Bottom { get; set; }
        public float Right { get; set; }
        /// <summary>
        /// Starts as false when the model is built from the sheet.
        /// </summary>
        public bool SpansPages { get; set; }
    }

    /// <summary>
    /// Represents a line (connector) and the shapes it connects
    /// </summary>
    class DiagramLine
    {
        public string ShapeName
        {
            get;
            set;
        }
        /// <summary>
        /// Empty string, not null, when that end is not attached to a shape or when the item is a
        /// plain line with no connector format.
        /// </summary>
        public string BeginShapeName { get; set; }
        public string EndShapeName { get; set; }
        public bool SpansPages { get; set; }
    }

    /// <summary>
    /// Collects the shapes and lines of a worksheet for arranging their placement across multiple pages
    /// </summary>
    public class DiagramModel
    {
        /// <summary>
        /// Both lists start empty, and CreateModel adds to them. A second call appends to the
        /// existing entries rather than replacing them.
        /// </summary>
        private List<DiagramShape> _diagramShapes;
        private List<DiagramLine> _diagramLines;

        public DiagramModel()
        {
            _diagramShapes = new List<DiagramShape>();
            _diagramLines = new List<DiagramLine>();
        }

        public void CreateModel(Microsoft.Office.Interop.Excel.Worksheet sheet)
        {
            // Any exception while reading shapes is logged and swallowed, so the lists may then
            // hold only the items read before the failure.
            try
            {
                Microsoft.Office.Interop.Excel.Shapes shapes = sheet.Shapes;
                if (shapes == null)
                {
                    Messages.ShowNoShapesErrMessage();
                    return;
                }
                int shapeCount = shapes.Count;
                // Shapes is a one-based COM collection, so indexes run from 1 to Count inclusive.
                for (int i = 1; i <= shapeCount; i++)
                {
                    Microsoft.Office.Interop.Excel.Shape oShape = shapes.Item(i);
                    // Lines and connector auto shapes are tested first, so a connector becomes a
                    // line even when its AutoShapeType is positive.
                    if (oShape.Type == Microsoft.Office.Core.MsoShapeType.msoLine ||
                        (oShape.Type == Microsoft.Office.Core.MsoShapeType.msoAutoShape && oShape.Connector == Microsoft.Office.Core.MsoTriState.msoTrue))
                    {
                        // Line or Connector
                        AddLineToModel(oShape);
                    }
                    else if (oShape.Type == Microsoft.Office.Core.MsoShapeType.msoAutoShape && (int)oShape.AutoShapeType > 0)
                    {
                        // Regular shape
                        AddShapeToModel(oShape);
                    }
                    // Each Shape is passed to Utilities.MRCO whether or not it was added, because
                    // the model keeps only copied names and numbers.
                    Utilities.MRCO(oShape);
                }
                Utilities.MRCO(shapes);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        private void AddShapeToModel(Microsoft.Office.Interop.Excel.Shape shape)
        {
            // Right and Bottom are derived edges: a shape at Left 100 with Width 50 gets Right
            // 150, and one at Top 20 with Height 30 gets Bottom 50.
            DiagramShape diagramShape = new DiagramShape()
            {
                ShapeName = shape.Name,
                Left = shape.Left,
                Top = shape.Top,
                Right = (shape.Left + shape.Width),
                Bottom = (shape.Top + shape.Height),
                SpansPages = false
            };
            _diagramShapes.Add(diagramShape);
        }

        private void AddLineToModel(Microsoft.Office.Interop.Excel.Shape line)
        {
            DiagramLine diagLine = new DiagramLine()
            {
                ShapeName = line.Name
            };
            // Only connector shapes have connection data read; a plain line gets a null format and
            // so ends up with empty begin and end names.
            Microsoft.Office.Interop.Excel.ConnectorFormat format = line.Connector == Microsoft.Office.Core.MsoTriState.msoTrue ? line.ConnectorFormat : null;
            if (format != null && format.BeginConnected == Microsoft.Office.Core.MsoTriState.msoTrue)
            {
                // The attached shape is read only for its name and is then passed to
                // Utilities.MRCO.
                Microsoft.Office.Interop.Excel.Shape beginShape = format.BeginConnectedShape;
                diagLine.BeginShapeName = beginShape.Name;
                Utilities.MRCO(beginShape);
            }
            else
            {
                diagLine.BeginShapeName = string.Empty;
            }
            if (format != null && format.EndConnected == Microsoft.Office.Core.MsoTriState.msoTrue)
            {
                Microsoft.Office.Interop.Excel.Shape endShape = format.EndConnectedShape;
                diagLine.EndShapeName = endShape.Name;
                Utilities.MRCO(endShape);
            }
            else
            {
                diagLine.EndShapeName = string.Empty;
            }
            if (format != null)
            {
                Utilities.MRCO(format);
            }
            diagLine.SpansPages = false;

            _diagramLines.Add(diagLine);
        }
    }
}
