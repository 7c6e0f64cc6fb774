/*
 * Keeps an in-memory list of Flowline records, each a snapshot of an Excel connector taken by
 * AddFlowline. A snapshot holds the name, end points, line and arrowhead settings, connected shape
 * names and sites, style id and adjustment values. End points come from FlowlineConnections when
 * an end is attached to a shape, and from the shape's bounding box otherwise. The list can be
 * counted, enumerated in add order and searched by name, and it changes only through AddFlowline.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Excel = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;
using System.Drawing;

namespace FlowBreeze
{

    public class Flowlines : IEnumerable
    {
        private List<Flowline> _flowlines;

        public Flowlines()
        {
            _flowlines = new List<Flowline>();
        }

        public void AddFlowline(Excel.Shape xlFlowline)
        {
            try
            {
                // The record is added only after all steps below succeed. An exception outside the
                // inner try blocks leaves the list unchanged and is logged.
                Flowline flowline = new Flowline();

                flowline.Name = xlFlowline.Name;

                // Connectors
                Excel.ConnectorFormat connector = xlFlowline.ConnectorFormat;
                bool beginConnected = connector.BeginConnected == Office.MsoTriState.msoTrue;
                if (beginConnected)
                {
                    try
                    {
                        Excel.Shape shape = connector.BeginConnectedShape;
                        FlowlineConnections connections = new FlowlineConnections();
                        // The attach point comes from the connected shape and its connection site.
                        // If reading it fails, the end is treated as unattached from here on,
                        // including the name and site stored below.
                        PointF beginCoords = connections.GetConnectionCoordinates(shape, connector.BeginConnectionSite);
                        flowline.BeginX = beginCoords.X;
                        flowline.BeginY = beginCoords.Y;
                        Utilities.MRCO(shape);
                    }
                    catch
                    {
                        beginConnected = false;
                    }
                }
                if (!beginConnected)
                {
                    // An unattached begin uses the top-left corner of the shape's bounding box.
                    flowline.BeginX = xlFlowline.Left;
                    flowline.BeginY = xlFlowline.Top;
                }

                bool endConnected = connector.EndConnected == Office.MsoTriState.msoTrue;
                if (endConnected)
                {
                    try
                    {
                        Excel.Shape shape = connector.EndConnectedShape;
                        FlowlineConnections connections = new FlowlineConnections();
                        PointF endCoords = connections.GetConnectionCoordinates(shape, connector.EndConnectionSite);
                        flowline.EndX = endCoords.X;
                        flowline.EndY = endCoords.Y;
                        Utilities.MRCO(shape);
                    }
                    catch
                    {
                        endConnected = false;
                    }
                }
                if (!endConnected)
                {
                    // An unattached end uses the bottom-right corner: a line with Left 100, Top
                    // 50, Width 40 and Height 0 runs from (100, 50) to (140, 50).
                    flowline.EndX = xlFlowline.Left + xlFlowline.Width;
                    flowline.EndY = xlFlowline.Top + xlFlowline.Height;
                }

                // Line
                Excel.LineFormat lineFormat = xlFlowline.Line;
                flowline.DashStyle = lineFormat.DashStyle;
                flowline.LineStyle = lineFormat.Style;
                flowline.Weight = lineFormat.Weight;
                flowline.BeginArrowheadLength = lineFormat.BeginArrowheadLength;
                flowline.BeginArrowheadStyle = lineFormat.BeginArrowheadStyle;
                flowline.BeginArrowheadWidth = lineFormat.BeginArrowheadWidth;
                flowline.EndArrowheadLength = lineFormat.EndArrowheadLength;
                flowline.EndArrowheadStyle = lineFormat.EndArrowheadStyle;
                flowline.EndArrowheadWidth = lineFormat.EndArrowheadWidth;

                // Connector
                flowline.BeginConnected = beginConnected;
                if (beginConnected)
                {
                    flowline.BeginConnectedShapeName = connector.BeginConnectedShape.Name;
                    flowline.BeginConnectionSite = connector.BeginConnectionSite;
                }
                else
                {
                    // Unattached ends store an empty name and connection site 1.
                    flowline.BeginConnectedShapeName = "";
                    flowline.BeginConnectionSite = 1;
                }
                flowline.EndConnected = endConnected;
                if (endConnected)
                {
                    flowline.EndConnectedShapeName = connector.EndConnectedShape.Name;
                    flowline.EndConnectionSite = connector.EndConnectionSite;
                }
                else
                {
                    flowline.EndConnectedShapeName = "";
                    flowline.EndConnectionSite = 1;
                }
                flowline.ConnectorFormatType = connector.Type;

                // Other
                FlowlineFormatter formatter = new FlowlineFormatter();
                // Stores the 1 to 21 style id that FlowlineFormatter.GetLineStyle reads back, or 1
                // if that call fails.
                flowline.FormatStyleId = formatter.GetLineStyle(xlFlowline);

                // Adjusments
                flowline.AdjustmentCount = xlFlowline.Adjustments.Count;
                // Adjustments are copied only up to MaxAdjustmentCount, and each failed read
                // lowers AdjustmentCount by one. With 5 adjustments and a maximum of 3, items 1 to
                // 3 are copied, and the count is set to 3 when item 4 is reached.
                int adjCount = xlFlowline.Adjustments.Count;
                int maxCount = flowline.MaxAdjustmentCount;
                for (int i = 1; i <= adjCount; i++)
                {
                    if (i > maxCount) { flowline.AdjustmentCount = maxCount; break; }
                    try
                    {
                        flowline.SetAdjustment(i, xlFlowline.Adjustments[i]);
                    }
                    catch
                    {
                        flowline.AdjustmentCount -= 1;
                    }
                }

                // Add
                _flowlines.Add(flowline);
                Utilities.MRCO(connector);
                Utilities.MRCO(lineFormat);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        public int Count
        {
            get
            {
                return _flowlines.Count;
            }
        }

        public IEnumerator GetEnumerator()
        {
            return _flowlines.GetEnumerator();
        }

        /// <summary>
        /// Returns the first record whose name matches exactly, with case sensitivity, or null when
        /// none does.
        /// </summary>
        public Flowline Find(string name)
        {
            return _flowlines.Find(o => o.Name == name);
        }

    }

}
