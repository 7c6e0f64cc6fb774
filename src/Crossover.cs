/*
 * Replaces a selected connector between two shapes with a small arc wired in by two new
 * connectors, forming a crossover hump. PromptForCrossover checks that the selection is a
 * connector with both ends attached, derives a flow direction and each end's side, and estimates a
 * cell for the arc. It lets the user confirm these in a dialog before calling InsertCrossover.
 * InsertCrossover copies the old line's look onto the new shapes, picks the arc's rotation and
 * which of its sites each connector uses, optionally repositions the arc by the sheet grid size,
 * then deletes the old connector. Errors are logged through EventLogger, not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

using Excel = Microsoft.Office.Interop.Excel;
using MSCore = Microsoft.Office.Core;

using FlowBreeze.Forms;

namespace FlowBreeze
{
    public class Crossover
    {
        /// <summary>
        /// Reads the current selection and gathers both end shapes, their connection sites and the
        /// connector type; it inserts only when the dialog returns OK. Any exception is logged and
        /// the method returns without further changes.
        /// </summary>
        public void PromptForCrossover()
        {
            try
            {
                using (SelectionHelper selection = new SelectionHelper())
                {
                    Excel.Shape arc = null;
                    // am I a connector?
                    if (selection.SelectionType == XLAppSelection.Connector)
                    {
                        arc = selection.Connector;
                    }
                    else if (selection.SelectionType == XLAppSelection.Line)
                    {
                        arc = selection.Line; 
                    }

                    // A plain line selection passes the type check, so the Connector flag is
                    // tested too; without it there is no ConnectorFormat to read.
                    if (arc != null && arc.Connector == MSCore.MsoTriState.msoTrue)
                    {
                        Excel.ConnectorFormat cf = arc.ConnectorFormat;

                        // Both ends must be attached because the start and end shapes and site
                        // numbers below come from those attachments.
                        if (cf.BeginConnected == MSCore.MsoTriState.msoTrue
                            && cf.EndConnected == MSCore.MsoTriState.msoTrue)
                        {
                            Excel.Shape startShape = cf.BeginConnectedShape;
                            int startSite = cf.BeginConnectionSite;
                            Excel.Shape endShape = cf.EndConnectedShape;
                            int endSite = cf.EndConnectionSite;
                            MSCore.MsoConnectorType conType = cf.Type;

                            fbFlowDirection direction = fbFlowDirection.LeftToRight;
                            int ang = ShapeUtilities.GetAngleBetweenShapes(startShape, endShape);
                            // Angles from 45 to 135 or 225 to 315 count as mostly vertical and
                            // give TopToBottom; for example 90 gives TopToBottom, while 30 or 180
                            // keeps LeftToRight. The user can still change it in the dialog.
                            if (ang >= 45 && ang <= 135
                                || ang >= 225 && ang <= 315)
                            {
                                direction = fbFlowDirection.TopToBottom;
                            }

                            ConnectionSideLookup lkp = new ConnectionSideLookup();
                            // The site table is reloaded on every run and is keyed by autoshape
                            // type, matching the int cast passed to GetSide.
                            Dictionary<int, ConnectionSites> sites = DataAccessXML.LoadConnectionSites();

                            fbShapeSide side1 = lkp.GetSide(sites, (int)startShape.AutoShapeType, startSite);
                            // pt1 and pt2 serve as rough connector endpoints later and decide the
                            // arc's site order.
                            PointF pt1 = ShapeUtilities.GetShapeSideCoordinates(startShape, side1);

                            fbShapeSide side2 = lkp.GetSide(sites, (int)endShape.AutoShapeType, endSite);
                            PointF pt2 = ShapeUtilities.GetShapeSideCoordinates(endShape, side2);

                            // EstimateArcLocation returns an empty string for side pairs it
                            // doesn't handle or on error, which triggers the fallback to the
                            // active cell.
                            string cellAddress = EstimateArcLocation(startShape, endShape, side1, side2);
                            if (string.IsNullOrEmpty(cellAddress))
                            {
                                // just use where the user has selected
                                try
                                {
                                    // A failure here is swallowed, so cellAddress can still be
                                    // empty when the dialog opens.
                                    Excel.Range cell = XL.App.ActiveCell;
                                    if (cell != null)
                                    {
                                        cellAddress = RangeUtilities.GetLocalAddress(cell);
                                    }
                                    Utilities.MRCO(cell);
                                }
                                catch
                                { }
                            }

                            bool autoAlign = true;
                            bool showDlg = false;
                            // The dialog starts from the computed direction and cell; on OK its
                            // values, including whether to auto-place the arc, replace them.
                            // Cancel leaves showDlg false, so nothing is inserted, but the end
                            // shapes are still released.
                            using (frmInsertCrossover dlg = new frmInsertCrossover(direction, cellAddress))
                            {
                                if (dlg.ShowDialog() == DialogResult.OK)
                                {
                                    direction = dlg.Orientation;
                                    cellAddress = dlg.CellAddress;
                                    autoAlign = dlg.AutomaticPlacement;
                                    showDlg = true;
                                }
                            }

                            if (showDlg)
                            {
                                InsertCrossover(arc, startShape, endShape, side1, side2, pt1, pt2, startSite, endSite, conType, cellAddress, direction, autoAlign);
                            }

                            Utilities.MRCO(startShape);
                            Utilities.MRCO(endShape);
                        }
                        else
                        {
                            MessageBox.Show("Both ends of the connector line must be 'connected' to a shape before using this tool.",
                                "Connector not connected", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                        Utilities.MRCO(cf);
                    }
                    else
                    {
                        MessageBox.Show("You must select a connector line before running this feature.",
                            "No connector selected", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    Utilities.MRCO(arc);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// side1 and side2 decide rotation and alignment, and pt1 and pt2 decide site order and
        /// placement. site1 and site2 reattach the new connectors to the original shapes, and
        /// conType gives both connectors the old line's routing type. All work happens on the
        /// active sheet.
        /// </summary>
        public void InsertCrossover(Excel.Shape flowline, Excel.Shape shape1, Excel.Shape shape2, fbShapeSide side1, fbShapeSide side2, PointF pt1, PointF pt2, int site1, int site2, MSCore.MsoConnectorType conType, string cellAddress, fbFlowDirection direction, bool autoalign)
        {
            try
            {
                // get the active worksheet
                Excel.Worksheet sheet = XL.App.ActiveSheet as Excel.Worksheet;

                // extract the line settings from the existing / selected flowline
                Excel.LineFormat flowLine = flowline.Line;
                // Formatting is captured first because the old line is deleted at the end; weight
                // and color go to all three new shapes, while the arrowhead settings go only to
                // the second connector.
                int rgb = flowLine.ForeColor.RGB;
                float weight = flowLine.Weight;
                MSCore.MsoArrowheadStyle arrowStyle = flowLine.EndArrowheadStyle;
                MSCore.MsoArrowheadLength arrowLength = flowLine.EndArrowheadLength;
                MSCore.MsoArrowheadWidth arrowWidth = flowLine.EndArrowheadWidth;
                Utilities.MRCO(flowLine);

                Excel.Shapes shapes = sheet.Shapes;

                // convert cell row/column number into a range object
                Excel.Range cell = (Excel.Range)sheet.Range[cellAddress];

                // The arc starts at the cell's top-left corner, in points; autoalign may move it
                // later.
                float left = Convert.ToSingle(Convert.ToSingle(cell.Left));
                float top = Convert.ToSingle(Convert.ToSingle(cell.Top));

                // create an arc
                Excel.Shape arc = shapes.AddShape(MSCore.MsoAutoShapeType.msoShapeArc, left, top, 7.5f, 7.5f);
                arc.Name = ShapeUtilities.GetUniqueShapeName("crossover");

                // determine the shape of the arc - by default
                try
                {
                    Excel.Adjustments adj = arc.Adjustments;
                    // If the shape rejects this first adjustment, the failure is logged only at
                    // debug level and the arc keeps its default form.
                    adj[1] = 180.0F;
                    Utilities.MRCO(adj);
                }
                catch (Exception ex)
                {
                    EventLogger.LogDebugEvent(ex);
                }

                // base format
                FormatArc(arc, weight, rgb);

                // default connection sites for arc
                // 1 = top
                // 3 = bottom
                int beginSite = 1;
                int endSite = 3;

                // Matching Right sides rotate 270 and swap sites when pt1 is lower on the sheet
                // than pt2, so pt1.Y 200 and pt2.Y 100 give begin 3 and end 1. Matching Bottom
                // sides rotate 180 and swap when pt1 is left of pt2.
                if (side1 == fbShapeSide.Right && side2 == fbShapeSide.Right)
                {
                    arc.Rotation = (float)270;
                    if (pt1.Y > pt2.Y)
                    {
                        // arc(3->1)
                        beginSite = 3;
                        endSite = 1;
                    }
                }
                else if (side1 == fbShapeSide.Bottom && side2 == fbShapeSide.Bottom)
                {
                    arc.Rotation = (float)180;
                    if (pt1.X < pt2.X)
                    {
                        // arc(3->1)
                        beginSite = 3;
                        endSite = 1;
                    }
                }
                else if (direction == fbFlowDirection.LeftToRight)
                {
                    // All other side pairs rotate 90 and depend on the flow direction: LeftToRight
                    // swaps when pt1 is above pt2, and TopToBottom swaps when pt1 is right of pt2.
                    arc.Rotation = (float)90;
                    if (pt1.Y < pt2.Y)
                    {
                        // arc(3->1)
                        beginSite = 3;
                        endSite = 1;
                    }
                }
                else
                {
                    arc.Rotation = (float)90;
                    if (pt1.X > pt2.X)
                    {
                        // arc(3->1)
                        beginSite = 3;
                        endSite = 1;
                    }
                }

                // The starting endpoints are only rough positions; BeginConnect and EndConnect
                // then attach this leg from shape1's original site to the arc's beginSite. This
                // leg gets no arrowhead, so only the leg into shape2 shows one.
                Excel.Shape conn1 = shapes.AddConnector(conType, pt1.X, pt1.Y, arc.Left, arc.Top + arc.Height);
                Excel.ConnectorFormat format1 = conn1.ConnectorFormat;
                format1.BeginConnect(shape1, site1);
                format1.EndConnect(arc, beginSite);
                Utilities.MRCO(format1);

                Excel.LineFormat lineFormat1 = conn1.Line;
                lineFormat1.Weight = weight;
                lineFormat1.ForeColor.RGB = rgb;
                lineFormat1.EndArrowheadStyle = MSCore.MsoArrowheadStyle.msoArrowheadNone;
                Utilities.MRCO(lineFormat1);

                // The second leg runs from the arc's endSite to shape2's original site and carries
                // the old line's end arrowhead style, length and width.
                Excel.Shape conn2 = shapes.AddConnector(conType, arc.Left + arc.Width, arc.Top + arc.Height, pt2.X, pt2.Y);
                Excel.ConnectorFormat format2 = conn2.ConnectorFormat;
                format2.BeginConnect(arc, endSite);
                format2.EndConnect(shape2, site2);
                Utilities.MRCO(format2);

                Excel.LineFormat lineFormat2 = conn2.Line;
                lineFormat2.Weight = weight;
                lineFormat2.ForeColor.RGB = rgb;
                lineFormat2.EndArrowheadStyle = arrowStyle;
                lineFormat2.EndArrowheadLength = arrowLength;
                lineFormat2.EndArrowheadWidth = arrowWidth;
                Utilities.MRCO(lineFormat2);

                if (autoalign)
                {
                    // Matching side pairs push the arc outside both shapes by grid units. For
                    // Bottom pairs, bottoms at 100 and 140 with grid 10 give arc.Top 160. Top
                    // pairs go two grid units above the higher point, Left pairs one grid unit
                    // plus the arc's height left of the leftmost point, and Right pairs two grid
                    // units right of the rightmost point.
                    float gridSize = SheetLayout.GridSize;
                    if (side1 == fbShapeSide.Bottom && side2 == fbShapeSide.Bottom) {
                        float bsbottom1 = shape1.Top + shape1.Height;
                        float bsbottom2 = shape2.Top + shape2.Height;
                        float bsmax = bsbottom1 > bsbottom2 ? bsbottom1 : bsbottom2;
                        arc.Top = bsmax + 2 * gridSize;
                    } else if (side1 == fbShapeSide.Top && side2 == fbShapeSide.Top) {
                        float ptmin = pt1.Y < pt2.Y ? pt1.Y : pt2.Y;
                        arc.Top = ptmin - 2 * gridSize;
                    } else if (side1 == fbShapeSide.Left && side2 == fbShapeSide.Left) {
                        float ptmin = pt1.X < pt2.X ? pt1.X : pt2.X;
                        arc.Left = ptmin - gridSize - arc.Height;
                    } else if (side1 == fbShapeSide.Right && side2 == fbShapeSide.Right) {
                        float ptmax = pt1.X > pt2.X ? pt1.X : pt2.X;
                        arc.Left = ptmax + 2 * gridSize;
                    }
                    else if (conType == MSCore.MsoConnectorType.msoConnectorStraight) {
                        if (side1 == fbShapeSide.Left && side2 == fbShapeSide.Right || side1 == fbShapeSide.Right && side2 == fbShapeSide.Left) {
                            float testvalue = pt1.Y - arc.Height;
                            if (testvalue > 0f){
                                arc.Top = testvalue;
                            }
                        } else if (side1 == fbShapeSide.Bottom && side2 == fbShapeSide.Top || side1 == fbShapeSide.Top && side2 == fbShapeSide.Bottom) {
                            float testvalue = pt1.X - arc.Height / 2;
                            if (testvalue > 0f) {
                                arc.Left = testvalue;
                            }
                        }
                    }
                }

                // delete the old flowLine
                try
                {
                    // If Delete fails, the user is told to delete the connector by hand, and it is
                    // nudged 5 points right and down and selected so it is not hidden behind the
                    // arc; errors in that fallback are ignored.
                    flowline.Delete();
                }
                catch
                {
                    try
                    {
                        MessageBox.Show("FlowBreeze was unable to delete the old connector." + System.Environment.NewLine +  "Please select the connector and use the Delete button on your keyboard.", "Delete Connector",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Move the flowline to get it out from the behind the crossover and select it
                        flowline.IncrementLeft(5.0f);
                        flowline.IncrementTop(5.0f);
                        flowline.Select(System.Type.Missing);
                    }
                    catch
                        {}
                }

                // These releases run only on the success path; an exception above skips them and
                // is logged by the outer catch.
                Utilities.MRCO(conn1);
                Utilities.MRCO(conn2);
                Utilities.MRCO(arc);
                Utilities.MRCO(cell);
                Utilities.MRCO(sheet);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Gives the arc the old line's weight and color and a fully transparent fill, so only its
        /// outline shows. Errors are logged, not rethrown, so InsertCrossover carries on with
        /// whatever formatting succeeded.
        /// </summary>
        private void FormatArc(Excel.Shape arc, float weight, int rgb)
        {
            try
            {
                Excel.LineFormat line = arc.Line;
                line.Weight = weight;
                line.ForeColor.RGB = rgb;
                Utilities.MRCO(line);

                Excel.FillFormat fill = arc.Fill;
                fill.Transparency = 1.0f;
                Utilities.MRCO(fill);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Guesses a cell between two shapes by averaging, with integer division, the rows and
        /// columns of corner cells chosen by the side pair. For bottom-to-top, shape1's bottom row
        /// 5 and shape2's top row 10 give row 7. Same-side pairs step two rows or columns outward.
        /// </summary>
        private string EstimateArcLocation(Excel.Shape shape1, Excel.Shape shape2, fbShapeSide side1, fbShapeSide side2)
        {
            string address = "";

            try
            {
                Excel.Range topLeft1 = shape1.TopLeftCell;
                Excel.Range topLeft2 = shape2.TopLeftCell;
                Excel.Range bottomRight1 = shape1.BottomRightCell;
                Excel.Range bottomRight2 = shape2.BottomRightCell;

                int row = 0;
                int column = 0;

                // bottom to top
                if (side1 == fbShapeSide.Bottom && side2 == fbShapeSide.Top)
                {
                    row = (bottomRight1.Row + topLeft2.Row) / 2;
                    column = (topLeft1.Column + bottomRight2.Column) / 2;
                }
                // top to bottom
                else if (side1 == fbShapeSide.Top && side2 == fbShapeSide.Bottom)
                {
                    row = (topLeft1.Row + bottomRight2.Row) / 2;
                    column = (topLeft1.Column + bottomRight2.Column) / 2;
                }
                // right to left
                else if (side1 == fbShapeSide.Right && side2 == fbShapeSide.Left)
                {
                    row = (topLeft1.Row + bottomRight2.Row) / 2;
                    column = (bottomRight1.Column + topLeft2.Column) / 2;
                }
                // left to right
                else if (side1 == fbShapeSide.Left && side2 == fbShapeSide.Right)
                {
                    row = (topLeft1.Row + bottomRight2.Row) / 2;
                    column = (topLeft1.Column + bottomRight2.Column) / 2;
                }
                // top to top
                else if (side1 == fbShapeSide.Top && side2 == fbShapeSide.Top)
                {
                    // Top rows 2 and 3 average to 2, and minus 2 gives 0, so row 1 is used.
                    row = (topLeft1.Row + topLeft2.Row) / 2 - 2;
                    if (row < 1) row = 1;

                    column = (bottomRight1.Column + topLeft2.Column) / 2;
                }
                // bottom to bottom
                else if (side1 == fbShapeSide.Bottom && side2 == fbShapeSide.Bottom)
                {
                    // Bottom-to-bottom steps two rows below the averaged bottom row.
                    row = (bottomRight1.Row + bottomRight2.Row) / 2 + 2;
                    column = (bottomRight1.Column + topLeft2.Column) / 2;
                }
                // left to left
                else if (side1 == fbShapeSide.Left && side2 == fbShapeSide.Left)
                {
                    row = (topLeft1.Row + topLeft2.Row) / 2;
                    // Left-to-left steps two columns left, clamped to column 1.
                    column = (topLeft1.Column + topLeft2.Column) / 2 - 2;
                    if (column < 1) column = 1;
                }
                // right to right
                else if (side1 == fbShapeSide.Right && side2 == fbShapeSide.Right)
                {
                    row = (topLeft1.Row + topLeft2.Row) / 2;
                    column = (bottomRight1.Column + bottomRight2.Column) / 2 + 2;
                }

                // Any side pair not handled above leaves row and column at 0, so an empty string
                // is returned; the same happens when an exception occurs before the address is
                // built.
                if (row > 0 && column > 0)
                {
                    address = RangeUtilities.Cells2Address(row, column);
                }

                Utilities.MRCO(topLeft1);
                Utilities.MRCO(topLeft2);
                Utilities.MRCO(bottomRight1);
                Utilities.MRCO(bottomRight2);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            return address;
        }
    }
}
