/*
 * Draws connector lines on an Excel worksheet, mostly between two flowchart shapes, choosing the
 * connector type and the connection sites to glue each end to. Each public Add method follows the
 * same pipeline: compute rough endpoints from shape geometry, shift them when XL.Version is below
 * 12 and clamp them to at least 1, call Shapes.AddConnector, glue the ends with BeginConnect and
 * EndConnect, possibly switch between straight and elbow, format through FlowlineFormatter, move
 * the line back in z-order and pass the COM objects to Utilities.MRCO. Site numbers come from the
 * sites dictionary keyed by AutoShapeType, either per chosen side or from GetAutoDetectSidePair,
 * which reads the shapes' relative gaps and may scan existing connectors. The Add methods log
 * exceptions through EventLogger and do not rethrow them.
 */
using System;
using System.Collections.Generic;

namespace FlowBreeze
{
    public class FlowlineAdder
    {
        /// <summary>
        /// Joins the bottom middle of shape0 to the top middle of shape1, then lets
        /// GetAutoDetectSidePair pick the actual sites. The connector is straight when
        /// FlowchartShapeAlignment says the shapes need one, otherwise config.FlowLineType.
        /// </summary>
        public void AddDefaultFlowLine(Microsoft.Office.Interop.Excel.Worksheet sheet, Microsoft.Office.Interop.Excel.Shape shape0, Microsoft.Office.Interop.Excel.Shape shape1, FlowchartConfig config, Dictionary<int, ConnectionSites> sites)
        {
            try
            {
                Microsoft.Office.Interop.Excel.Shapes shapes = sheet.Shapes;
                // With no Shapes collection nothing is drawn and nothing is logged.
                if (shapes == null)
                    return;

                FlowchartShapeAlignment helper = new FlowchartShapeAlignment();
                bool straight = helper.RequiresStraightConnector(sheet, shape0, shape1, config);
                Microsoft.Office.Core.MsoConnectorType connectorType = straight ? Microsoft.Office.Core.MsoConnectorType.msoConnectorStraight : config.FlowLineType;
                // These coordinates only place the new connector; the BeginConnect and EndConnect
                // calls below reroute it to the chosen sites.
                float x0 = ShapeCoordinates.XMidpointF(shape0);
                float y0 = ShapeCoordinates.YBottomF(shape0);
                float x1 = ShapeCoordinates.XMidpointF(shape1);
                float y1 = shape1.Top;

                //Fix for Excel 2003 and older: Convert Dimensions of the Line to Relative or coordinate system used for future calls.
                if (XL.Version < 12)
                {
                    // The end point becomes an offset from the start, only when it is larger: x0 =
                    // 100 and x1 = 250 give x1 = 150, while x1 = 80 stays 80.
                    if (x1 > x0)
                        x1 -= x0;
                    if (y1 > y0)
                        y1 -= y0;
                }
                //better to calculate and validate values before Excel API calls
                if (x0 <= 0)
                    x0 = 1;
                // Together with the x0 check above, every coordinate is raised to at least 1
                // before AddConnector, so y0 = -3 becomes 1.
                if (y0 <= 0)
                    y0 = 1;
                if (x1 <= 0)
                    x1 = 1;
                if (y1 <= 0)
                    y1 = 1;

                Microsoft.Office.Interop.Excel.Shape flowline = shapes.AddConnector(connectorType, x0, y0, x1, y1);
                // If GetAutoDetectSidePair throws, the outer catch logs it and the gluing,
                // formatting and z-order steps are skipped.
                int[] sidePair = GetAutoDetectSidePair(sheet, shape0, shape1, sites, config.FlowDirection);

                Microsoft.Office.Interop.Excel.ConnectorFormat cf = flowline.ConnectorFormat;
                // sidePair[0] is a site on shape0 and sidePair[1] a site on shape1.
                cf.BeginConnect(shape0, sidePair[0]);
                cf.EndConnect(shape1, sidePair[1]);

                // A straight connector whose two ends land on the same side of their shapes, for
                // example both Right, is switched to elbow.
                if (connectorType == Microsoft.Office.Core.MsoConnectorType.msoConnectorStraight && this.AreConnectionsOnSameSide(shape0, shape1, sites, sidePair))
                {
                    cf.Type = Microsoft.Office.Core.MsoConnectorType.msoConnectorElbow;
                }
                else if (XL.Version >= 12 && !straight && config.FlowLineType != Microsoft.Office.Core.MsoConnectorType.msoConnectorStraight)
                {
                    // Only reached for Excel 12 or later when neither alignment nor config asked
                    // for straight; the line may still become straight if it ends up nearly flat.
                    StraightenLine(flowline);
                }

                Utilities.MRCO(cf);

                FlowlineFormatter formatter = new FlowlineFormatter();

                //default flowlines are solid. except the alternate process, which is dependent upon user config
                if (config.AlternateProcessDashed) //option to not have dashed lines with alt process
                {
                    // Dashed only when config.AlternateProcessDashed is set and at least one end
                    // is an alternate-process shape; every other case gets the solid format.
                    if (shape0.AutoShapeType == Microsoft.Office.Core.MsoAutoShapeType.msoShapeFlowchartAlternateProcess ||
                        shape1.AutoShapeType == Microsoft.Office.Core.MsoAutoShapeType.msoShapeFlowchartAlternateProcess)
                        formatter.SetNewDashedFlowLineFormat(flowline, config);
                    else
                        formatter.SetNewSolidFlowLineFormat(flowline, config);
                }
                else
                    formatter.SetNewSolidFlowLineFormat(flowline, config);

                // SendBackward moves the line one step back in z-order, unlike
                // AddUserDefinedFlowLine, which sends its line to the very back.
                flowline.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBackward);
                Utilities.MRCO(flowline);
                Utilities.MRCO(shapes);
            }
            catch (Exception e)
            {
                // The exception is logged and not rethrown, so a caller cannot tell that no line
                // or a partial line was drawn.
                EventLogger.LogEvent(e);
            }
        }

        /// <summary>
        /// Places the connector at the given sides, then glues it either to those sides or, with
        /// autodetectSides, to the pair GetAutoDetectSidePair picks, while the placement
        /// coordinates still come from side0 and side1. Unlike the other methods, clamping here
        /// happens before the connector type is chosen.
        /// </summary>
        public void AddFlowLineStrict(Microsoft.Office.Interop.Excel.Worksheet sheet, Microsoft.Office.Interop.Excel.Shape shape0, Microsoft.Office.Interop.Excel.Shape shape1, fbShapeSide side0, fbShapeSide side1, FlowchartConfig config, Dictionary<int, ConnectionSites> sites, bool dashed, bool autodetectSides, bool autodetectConnectorType)
        {
            try
            {
                Microsoft.Office.Interop.Excel.Shapes shapes = sheet.Shapes;
                if (shapes == null)
                    return;

                // Each end is taken from the middle of the requested side, as computed by
                // GetShapeSideX and GetShapeSideY.
                float x0 = GetShapeSideX(shape0, side0);
                float y0 = GetShapeSideY(shape0, side0);
                float x1 = GetShapeSideX(shape1, side1);
                float y1 = GetShapeSideY(shape1, side1);

                //Fix for Excel 2003 and older: Convert Dimensions of the Line to Relative or coordinate system used for future calls.
                if (XL.Version < 12)
                {
                    if (x1 > x0)
                        x1 -= x0;
                    if (y1 > y0)
                        y1 -= y0;
                }
                //better to calculate and validate values before Excel API calls
                if (x0 <= 0)
                    x0 = 1;
                if (y0 <= 0)
                    y0 = 1;
                if (x1 <= 0)
                    x1 = 1;
                if (y1 <= 0)
                    y1 = 1;

                FlowchartShapeAlignment helper = new FlowchartShapeAlignment();
                bool straight = helper.RequiresStraightConnector(sheet, shape0, shape1, config);
                FlowlineConnections connections = new FlowlineConnections();
                // Straight is kept only if the shapes are aligned for a straight line and the two
                // chosen sides face each other.
                straight = straight && connections.AreSidesOpposite(shape0, side0, shape1, side1);
                Microsoft.Office.Core.MsoConnectorType connectorType = config.FlowLineType;

                // Both ends on Left, or both on Right, force an elbow and take precedence over
                // autodetection, so Right to Right stays elbow even when straight is true; with
                // autodetectConnectorType off, config.FlowLineType is used as is.
                if (side0 == side1 && (side0 == fbShapeSide.Left || side0 == fbShapeSide.Right))
                    connectorType = Microsoft.Office.Core.MsoConnectorType.msoConnectorElbow;
                else if (autodetectConnectorType && straight)
                    connectorType = Microsoft.Office.Core.MsoConnectorType.msoConnectorStraight;

                Microsoft.Office.Interop.Excel.Shape flowline = shapes.AddConnector(connectorType, x0, y0, x1, y1);
                Microsoft.Office.Interop.Excel.ConnectorFormat cf = flowline.ConnectorFormat;
                if (autodetectSides)
                {
                    int[] sidePair = GetAutoDetectSidePair(sheet, shape0, shape1, sites, config.FlowDirection);
                    cf.BeginConnect(shape0, sidePair[0]);
                    cf.EndConnect(shape1, sidePair[1]);

                    // Only in the autodetect branch, and only when the two site numbers differ,
                    // can a non-straight connector be turned straight by StraightenLine.
                    if (XL.Version >= 12 && config.FlowLineType != Microsoft.Office.Core.MsoConnectorType.msoConnectorStraight && sidePair[0] != sidePair[1])
                    {
                        StraightenLine(flowline);
                    }
                }
                else
                {
                    // Explicit sides are turned into site numbers per shape type by
                    // GetConnectionPoint.
                    cf.BeginConnect(shape0, this.GetConnectionPoint(sites, shape0.AutoShapeType, side0));
                    cf.EndConnect(shape1, this.GetConnectionPoint(sites, shape1.AutoShapeType, side1));
                }

                Utilities.MRCO(cf);

                FlowlineFormatter formatter = new FlowlineFormatter();

                if (dashed)
                    formatter.SetNewDashedFlowLineFormat(flowline, config);
                else
                    formatter.SetNewSolidFlowLineFormat(flowline, config);

                flowline.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBackward);
                Utilities.MRCO(flowline);
                Utilities.MRCO(shapes);
            }
            catch (Exception e)
            {
                EventLogger.LogEvent(e);
            }
        }

        /// <summary>
        /// Joins shape1 at side1 to shape2 at side2 with the sides taken as given, and honours a
        /// caller's request for a straight line unless both sides are the same.
        /// </summary>
        public void AddUserDefinedFlowLine(Microsoft.Office.Interop.Excel.Worksheet sheet, Microsoft.Office.Interop.Excel.Shape shape1, Microsoft.Office.Interop.Excel.Shape shape2, fbShapeSide side1, fbShapeSide side2, FlowchartConfig config, Dictionary<int, ConnectionSites> sites, bool dashed, bool straight)
        {
            try
            {
                Microsoft.Office.Interop.Excel.Shapes shapes = sheet.Shapes;
                if (shapes == null)
                    return;

                // Equal sides never get a straight connector, even when the caller passed straight
                // = true.
                if (side1 == side2)
                    straight = false;
                else if (straight == false && shape1.Name != shape2.Name)
                {
                    // When the caller did not ask for straight and the shapes differ by name,
                    // alignment may still make the line straight; a line from a shape to itself
                    // keeps the caller's value.
                    FlowchartShapeAlignment helper = new FlowchartShapeAlignment();
                    straight = helper.RequiresStraightConnector(sheet, shape1, shape2, config);
                }

                Microsoft.Office.Core.MsoConnectorType connectorType = straight ? Microsoft.Office.Core.MsoConnectorType.msoConnectorStraight : config.FlowLineType;
                float x0 = GetShapeSideX(shape1, side1);
                float y0 = GetShapeSideY(shape1, side1);
                float x1 = GetShapeSideX(shape2, side2);
                float y1 = GetShapeSideY(shape2, side2);

                //Fix for Excel 2003 and older: Convert Dimensions of the Line to Relative or coordinate system used for future calls.
                if (XL.Version < 12)
                {
                    if (x1 > x0)
                        x1 -= x0;
                    if (y1 > y0)
                        y1 -= y0;
                }
                //better to calculate and validate values before Excel API calls
                if (x0 <= 0)
                    x0 = 1;
                if (y0 <= 0)
                    y0 = 1;
                if (x1 <= 0)
                    x1 = 1;
                if (y1 <= 0)
                    y1 = 1;

                Microsoft.Office.Interop.Excel.Shape flowline = shapes.AddConnector(connectorType, x0, y0, x1, y1);
                Microsoft.Office.Interop.Excel.ConnectorFormat cf = flowline.ConnectorFormat;
                // Ends are glued to the sites mapped from the given sides, with no autodetection.
                cf.BeginConnect(shape1, this.GetConnectionPoint(sites, shape1.AutoShapeType, side1));
                cf.EndConnect(shape2, this.GetConnectionPoint(sites, shape2.AutoShapeType, side2));
                Utilities.MRCO(cf);

                // The side1 != side2 test repeats the earlier rule, since equal sides have already
                // forced straight to false.
                if (XL.Version >= 12 && !straight && config.FlowLineType != Microsoft.Office.Core.MsoConnectorType.msoConnectorStraight && side1 != side2)
                {
                    StraightenLine(flowline);
                }

                FlowlineFormatter formatter = new FlowlineFormatter();
                if (dashed)
                    formatter.SetNewDashedFlowLineFormat(flowline, config);
                else
                    formatter.SetNewSolidFlowLineFormat(flowline, config);

                // SendToBack puts this line beneath every other shape, not one step back as in the
                // other Add methods.
                flowline.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendToBack);
                Utilities.MRCO(flowline);
                Utilities.MRCO(shapes);
            }
            catch (Exception e)
            {
                EventLogger.LogEvent(e);
            }
        }

        /// <summary>
        /// Adds a line only without being attached to any shapes; use at your own risk
        /// </summary>
        /// <param name="x0">Starting x-coordinate</param>
        /// <param name="y0">Starting y-coordinate</param>
        /// <param name="x1">Ending x-coordinate</param>
        /// <param name="y1">Ending y-coordinate</param>
        public void AddFreeFloatingFlowLine(Microsoft.Office.Interop.Excel.Worksheet sheet, float x0, float x1, float y0, float y1, FlowchartConfig config, bool dashed)
        {
            // Parameters arrive as x0, x1, y0, y1, whereas AddConnector takes x0, y0, x1, y1, so
            // callers must pass both x values before both y values.
            try
            {
                Microsoft.Office.Interop.Excel.Shapes shapes = sheet.Shapes;
                if (shapes == null)
                    return;

                //Fix for Excel 2003 and older: Convert Dimensions of the Line to Relative or coordinate system used for future calls.
                if (XL.Version < 12)
                {
                    if (x1 > x0)
                        x1 -= x0;
                    if (y1 > y0)
                        y1 -= y0;
                }
                //better to calculate and validate values before Excel API calls
                if (x0 <= 0)
                    x0 = 1;
                if (y0 <= 0)
                    y0 = 1;
                if (x1 <= 0)
                    x1 = 1;
                if (y1 <= 0)
                    y1 = 1;

                // No BeginConnect or EndConnect follows, so both ends stay unattached, and the
                // type is always config.FlowLineType.
                Microsoft.Office.Interop.Excel.Shape flowline = shapes.AddConnector(config.FlowLineType, x0, y0, x1, y1);
                FlowlineFormatter formatter = new FlowlineFormatter();
                if (dashed)
                    formatter.SetNewDashedFlowLineFormat(flowline, config);
                else
                    formatter.SetNewSolidFlowLineFormat(flowline, config);

                flowline.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBackward);
                Utilities.MRCO(flowline);
                Utilities.MRCO(shapes);
            }
            catch (Exception e)
            {
                EventLogger.LogEvent(e);
            }
        }

        /// <summary>
        /// The caller supplies the site numbers directly; side0 and side1 only place the rough
        /// endpoints and decide whether an elbow is forced.
        /// </summary>
        public void AddNonArrowLineStrict(Microsoft.Office.Interop.Excel.Worksheet sheet, Microsoft.Office.Interop.Excel.Shape shape0, Microsoft.Office.Interop.Excel.Shape shape1, fbShapeSide side0, fbShapeSide side1, int shape0Site, int shape1Site, FlowchartConfig config, bool dashed)
        {
            try
            {
                Microsoft.Office.Interop.Excel.Shapes shapes = sheet.Shapes;
                if (shapes == null)
                    return;

                float x0 = GetShapeSideX(shape0, side0);
                float y0 = GetShapeSideY(shape0, side0);
                float x1 = GetShapeSideX(shape1, side1);
                float y1 = GetShapeSideY(shape1, side1);

                //Fix for Excel 2003 and older: Convert Dimensions of the Line to Relative or coordinate system used for future calls.
                if (XL.Version < 12)
                {
                    if (x1 > x0)
                        x1 -= x0;
                    if (y1 > y0)
                        y1 -= y0;
                }
                //better to calculate and validate values before Excel API calls
                if (x0 <= 0)
                    x0 = 1;
                if (y0 <= 0)
                    y0 = 1;
                if (x1 <= 0)
                    x1 = 1;
                if (y1 <= 0)
                    y1 = 1;

                Microsoft.Office.Core.MsoConnectorType connectorType = config.FlowLineType;

                // Only Left to Left or Right to Right forces an elbow; Top to Top or Bottom to
                // Bottom keeps config.FlowLineType.
                if (side0 == side1)
                {
                    if (side0 == fbShapeSide.Left || side0 == fbShapeSide.Right)
                        connectorType = Microsoft.Office.Core.MsoConnectorType.msoConnectorElbow;
                }

                Microsoft.Office.Interop.Excel.Shape flowline = shapes.AddConnector(connectorType, x0, y0, x1, y1);
                Microsoft.Office.Interop.Excel.ConnectorFormat cf = flowline.ConnectorFormat;
                // shape0Site and shape1Site are passed to Excel unchecked; an invalid site makes
                // the call throw, and the catch below logs it.
                cf.BeginConnect(shape0, shape0Site);
                cf.EndConnect(shape1, shape1Site);
                Utilities.MRCO(cf);
                
                FlowlineFormatter formatter = new FlowlineFormatter();

                if (dashed)
                    formatter.SetNewDashedFlowLineFormat(flowline, config);
                else
                    formatter.SetNewSolidFlowLineFormat(flowline, config);

                flowline.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendBackward);
                Utilities.MRCO(flowline);
                Utilities.MRCO(shapes);
            }
            catch (Exception e)
            {
                EventLogger.LogEvent(e);
            }
        }

        /// <summary>
        /// Switches a connector to straight when its bounding box is almost flat in either
        /// direction.
        /// </summary>
        private void StraightenLine(Microsoft.Office.Interop.Excel.Shape flowline)
        {
            // Dimensions are scaled by 10 and rounded, so a Height of 0.94 gives 9, below 10, and
            // the line is straightened, while 0.96 gives 10 and leaves it unchanged.
            int iHeight = System.Convert.ToInt32(flowline.Height * (float)10);
            int iWidth = System.Convert.ToInt32(flowline.Width * (float)10);

            if (iHeight < 10 || iWidth < 10)
            {
                flowline.ConnectorFormat.Type = Microsoft.Office.Core.MsoConnectorType.msoConnectorStraight;
            }
        }

        /// <summary>
        /// Left gives the left edge and Right the right edge; Top, Bottom and any other side give
        /// the horizontal midpoint.
        /// </summary>
        private float GetShapeSideX(Microsoft.Office.Interop.Excel.Shape shape, fbShapeSide side)
        {
            if (side == fbShapeSide.Left)
                return shape.Left;
            if (side == fbShapeSide.Right)
                return ShapeCoordinates.XRightF(shape);
            return ShapeCoordinates.XMidpointF(shape);
        }

        /// <summary>
        /// Top gives the top edge and Left or Right the vertical midpoint; any other side,
        /// including Bottom, gives the bottom edge.
        /// </summary>
        private float GetShapeSideY(Microsoft.Office.Interop.Excel.Shape shape, fbShapeSide side)
        {
            if (side == fbShapeSide.Top)
                return shape.Top;
            if (side == fbShapeSide.Left || side == fbShapeSide.Right)
                return ShapeCoordinates.YMidpointF(shape);
            return ShapeCoordinates.YBottomF(shape);
        }

        /// <summary>
        /// Maps a side of a shape type to that type's connection site number from the sites
        /// dictionary.
        /// </summary>
        public int GetConnectionPoint(Dictionary<int, ConnectionSites> sites, Microsoft.Office.Core.MsoAutoShapeType shapeType, fbShapeSide side)
        {
            int autoShapeType = (int)shapeType;
            // Types outside 1 to 183, and type 138, get site 1 without any lookup.
            if (autoShapeType < 1 || autoShapeType > 183 || autoShapeType == 138)
                return 1;

            switch (side)
            {
                case fbShapeSide.Top:
                    // An in-range type missing from the dictionary makes the indexer throw
                    // KeyNotFoundException, which this method does not catch.
                    return sites[autoShapeType].Top; //top connection site
                case fbShapeSide.Right:
                    return sites[autoShapeType].Right; //right connection site
                case fbShapeSide.Bottom:
                    return sites[autoShapeType].Bottom; //bottom connection site
            }
            // Left and any side not handled above fall through to the Left site.
            return sites[autoShapeType].Left; //left connection site
        }

        /// <summary>
        /// Returns the begin site for shape1 and the end site for shape2, chosen from the shapes'
        /// row and column gaps. The branches are tested in order and the first match wins; if none
        /// matches, the initial pair 3 and 1 is returned unchanged.
        /// </summary>
        private int[] GetAutoDetectSidePair(Microsoft.Office.Interop.Excel.Worksheet sheet, Microsoft.Office.Interop.Excel.Shape shape1, Microsoft.Office.Interop.Excel.Shape shape2, Dictionary<int, ConnectionSites> sites, fbFlowDirection configFlowDirection)
        {
            int[] unadjustedReturn = new int[2];
            unadjustedReturn[0] = 3;
            unadjustedReturn[1] = 1;

            try
            {
                // Either shape type missing from the dictionary throws here; the catch below logs
                // it and rethrows it to the caller.
                ConnectionSites site0 = sites[(int)shape1.AutoShapeType];
                ConnectionSites site1 = sites[(int)shape2.AutoShapeType];

                // A shape joined to itself always gets its Right site to its Top site.
                if (shape1.Name == shape2.Name)
                {
                    unadjustedReturn[0] = site0.Right;
                    unadjustedReturn[1] = site1.Top;
                    return unadjustedReturn;
                }

                FlowchartShapeAlignment helper = new FlowchartShapeAlignment();
                fbShapeSide direction = helper.GetFlowDirection(sheet, shape1, shape2, configFlowDirection);
                bool adjacent = helper.IsAdjacent(sheet, shape1, shape2, direction);

                ShapeGaps gaps = helper.GetShapeGaps(sheet, shape1, shape2);
                int gr = gaps.RColGap;
                int gl = gaps.LColGap;
                int rt = gaps.TRowGap;
                int rb = gaps.BRowGap;

                if (rt >= 0 && gr < 0 && gl < 0) //upper-right corner
                {
                    if (adjacent) //need to check for a flowline that exists on the right already
                    {
                        Microsoft.Office.Interop.Excel.Shapes shapes = sheet.Shapes;
                        // The existing pairs are compared with the initial pair, which is still 3
                        // and 1 at this point.
                        List<int[]> connections = this.GetExistingConnections(shapes, shape1, shape2);
                        bool exists = connections != null && connections.Count > 0;
                        Utilities.MRCO(shapes);

                        if (exists)
                        {
                            foreach (int[] arr in connections)
                            {
                                // If some existing connector already uses sites 3 and 1, the new
                                // one goes Right to Right; if connectors exist but none matches,
                                // the pair stays 3 and 1.
                                if (arr[0] == unadjustedReturn[0] && arr[1] == unadjustedReturn[1])
                                {
                                    unadjustedReturn[0] = site0.Right;
                                    unadjustedReturn[1] = site1.Right;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // No connector between the two shapes yet, so this one goes from
                            // shape1's Top to shape2's Bottom.
                            unadjustedReturn[0] = site0.Top;
                            unadjustedReturn[1] = site1.Bottom;
                        }
                    }
                    else
                    {
                        unadjustedReturn[0] = site0.Right;
                        unadjustedReturn[1] = site1.Right;
                    }
                }
                else if (rt >= 0 && gr >= 0 && gr < 2)
                {
                    // The same row-gap test as the first branch, with the right column gap at 0 or
                    // 1, gives Right to Bottom.
                    unadjustedReturn[0] = site0.Right;
                    unadjustedReturn[1] = site1.Bottom;
                }
                else if (rb < 0 && gr >= 0)
                {
                    // A negative bottom row gap with a non-negative right column gap gives Right
                    // to Left.
                    unadjustedReturn[0] = site0.Right;
                    unadjustedReturn[1] = site1.Left;
                }
                else if (rb >= 0 && rb < 2 && gr >= 0) //bottom right corner
                {
                    if (adjacent)
                    {
                        // Adjacent shapes get Bottom to Left; non-adjacent ones get Right to Top
                        // below.
                        unadjustedReturn[0] = site0.Bottom;
                        unadjustedReturn[1] = site1.Left;
                    }
                    else
                    {
                        unadjustedReturn[0] = site0.Right;
                        unadjustedReturn[1] = site1.Top;
                    }
                }
                else if (rb >= 0 && rb < 2 && gl >= 0) //bottom left corner
                {
                    if (adjacent)
                    {
                        // Mirrors the bottom-right case: adjacent gives Bottom to Right, otherwise
                        // Left to Top.
                        unadjustedReturn[0] = site0.Bottom;
                        unadjustedReturn[1] = site1.Right;
                    }
                    else
                    {
                        unadjustedReturn[0] = site0.Left;
                        unadjustedReturn[1] = site1.Top;
                    }
                }
                else if (rb >= 0) //directly beneath
                {
                    // Adjacency, or a configured LeftToRight flow, gives a plain Bottom to Top
                    // link.
                    if (adjacent || configFlowDirection == fbFlowDirection.LeftToRight)
                    {
                        unadjustedReturn[0] = site0.Bottom;
                        unadjustedReturn[1] = site1.Top;
                    }
                    else if (gl <= 0 && gr <= 0)
                    {
                        // When neither column gap is positive, both ends use their Left sites.
                        unadjustedReturn[0] = site0.Left;
                        unadjustedReturn[1] = site1.Left;
                    }
                    else if (shape2.Left > shape1.Left + shape1.Width / 2)
                    {
                        // Example: shape1 at Left 100 with Width 80 has its middle at 140, so
                        // shape2 starting at Left 150 gets Bottom to Left.
                        unadjustedReturn[0] = site0.Bottom; unadjustedReturn[1] = site1.Left; //middle to left side
                    }
                    else if (shape2.Left + shape2.Width < shape1.Left + shape1.Width / 2)
                    {
                        // If shape2 starts left of that middle but does not end left of it either,
                        // neither test holds and the initial pair remains.
                        unadjustedReturn[0] = site0.Bottom; unadjustedReturn[1] = site1.Right; //middle to right side
                    }
                }
                else if (rt >= 0 && gl >= 0 && gl < 2) //upper left corner
                {
                    // The right column gap was already tested in the earlier branches, so here
                    // only a left column gap of 0 or 1 with a non-negative top row gap gives Left
                    // to Bottom.
                    unadjustedReturn[0] = site0.Left;
                    unadjustedReturn[1] = site1.Bottom;
                }
                else if (rb < 0 && gl >= 0) //directly left
                {
                    // A negative bottom row gap with a non-negative left column gap gives Left to
                    // Right.
                    unadjustedReturn[0] = site0.Left;
                    unadjustedReturn[1] = site1.Right;
                }
            }
            catch (Exception e)
            {
                EventLogger.LogEvent(e);
                // Rethrowing means the calling Add method's catch logs the same exception a second
                // time.
                throw;
            }

            return unadjustedReturn;
        }

        /// <summary>
        /// Turns the two site numbers back into sides and reports whether both ends sit on the same
        /// side. It returns false when either shape type is missing from the dictionary or fewer
        /// than two sites are given.
        /// </summary>
        private bool AreConnectionsOnSameSide(Microsoft.Office.Interop.Excel.Shape shape0, Microsoft.Office.Interop.Excel.Shape shape1, Dictionary<int, ConnectionSites> sites, int[] sides)
        {
            bool same = false;
            if (sites.ContainsKey((int)shape0.AutoShapeType) && sites.ContainsKey((int)shape1.AutoShapeType) && sides.Length >= 2)
            {
                ConnectionSites shape0Sites = sites[(int)shape0.AutoShapeType];
                ConnectionSites shape1Sites = sites[(int)shape1.AutoShapeType];
                fbShapeSide shape0FlowSide = fbShapeSide.Bottom;

                // Checks run Left, Right, Top in that order, so if a type shares one number for
                // two sides, the earlier side wins; a number matching none of them stays Bottom.
                if (sides[0] == shape0Sites.Left)
                    shape0FlowSide = fbShapeSide.Left;
                else if (sides[0] == shape0Sites.Right)
                    shape0FlowSide = fbShapeSide.Right;
                else if (sides[0] == shape0Sites.Top)
                    shape0FlowSide = fbShapeSide.Top;

                // The end defaults to Top, so an end site matching none of Left, Right or Bottom
                // counts as Top; for example Right on both shapes gives true.
                fbShapeSide shape1FlowSide = fbShapeSide.Top;

                if (sides[1] == shape1Sites.Left)
                    shape1FlowSide = fbShapeSide.Left;
                else if (sides[1] == shape1Sites.Right)
                    shape1FlowSide = fbShapeSide.Right;
                else if (sides[1] == shape1Sites.Bottom)
                    shape1FlowSide = fbShapeSide.Bottom;

                if (shape0FlowSide == shape1FlowSide)
                    same = true;
            }

            return same;
        }
        /// <summary>
        /// Returns a list of 2-tuples.  Each 2-tuple represents a connection integer pair that currently exists on this
        /// worksheet for the two shapes.  Empty list returned if none exist.
        /// </summary>
        public List<int[]> GetExistingConnections(Microsoft.Office.Interop.Excel.Shapes shapes, Microsoft.Office.Interop.Excel.Shape shape1, Microsoft.Office.Interop.Excel.Shape shape2)
        {
            List<int[]> connections = new List<int[]>();
            try
            {
                int max = shapes.Count;
                // The Shapes collection is indexed from 1 to Count inclusive.
                for (int i = 1; i <= max; i++)
                {
                    Microsoft.Office.Interop.Excel.Shape flowline = shapes.Item(i);
                    try
                    {
                        int beginConnectedSite = 0;
                        int endConnectedSite = 0;

                        if (flowline.Connector == Microsoft.Office.Core.MsoTriState.msoTrue || flowline.Type == Microsoft.Office.Core.MsoShapeType.msoLine)
                        {
                            Microsoft.Office.Interop.Excel.ConnectorFormat format = flowline.ConnectorFormat;
                            if (format.BeginConnected == Microsoft.Office.Core.MsoTriState.msoTrue && format.BeginConnectedShape != null)
                            {
                                Microsoft.Office.Interop.Excel.Shape shape = format.BeginConnectedShape;
                                // Either end may be on either shape, so a connector from shape2
                                // back to shape1, or from one shape to itself, also counts.
                                if (shape.Name == shape1.Name || shape.Name == shape2.Name)
                                    beginConnectedSite = format.BeginConnectionSite;
                                Utilities.MRCO(shape);
                            }
                            // The end is examined only when the begin matched, so a pair is added
                            // only when both ends touch one of the two shapes.
                            if (beginConnectedSite > 0 && format.EndConnected == Microsoft.Office.Core.MsoTriState.msoTrue && format.EndConnectedShape != null)
                            {
                                Microsoft.Office.Interop.Excel.Shape shape = format.EndConnectedShape;
                                if (shape.Name == shape1.Name || shape.Name == shape2.Name)
                                    endConnectedSite = format.EndConnectionSite;
                                Utilities.MRCO(shape);
                            }

                            if (beginConnectedSite > 0 && endConnectedSite > 0)
                            {
                                int[] arr = new int[2];
                                arr[0] = beginConnectedSite;
                                arr[1] = endConnectedSite;
                                connections.Add(arr);
                            }
                            Utilities.MRCO(format);
                        }
                    }
                    catch { }
                    finally
                    {
                        // Each item fetched from the collection goes to Utilities.MRCO whether or
                        // not its checks succeeded.
                        Utilities.MRCO(flowline);
                    }
                }
            }
            catch (Exception e)
            {
                // A failure outside the per-shape handling is logged and the pairs found so far
                // are still returned.
                EventLogger.LogEvent(e);
            }
            return connections;
        }
    }
}
