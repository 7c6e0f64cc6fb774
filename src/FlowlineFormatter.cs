/*
 * Applies and reads the look of flowchart lines on a worksheet: arrowheads, dash, weight, color
 * and shadow. Weight, color and shadow are keyed by a style id from 1 to 21 that packs three
 * weight bands and seven colors. The public Set methods combine SetArrowFormat and SetLineStyle in
 * different mixes. SetLineStyle first lets Shape2007 try the style on Excel version 12 and later,
 * and falls back to explicit settings chosen by XL.Version. GetLineStyle reverses the encoding to
 * read a line's current id back, and SetFlowLineOrder pushes lines, connectors and group boxes
 * backward in the z-order. Most methods log errors through EventLogger instead of throwing.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;

namespace FlowBreeze
{
    /// <summary>
    /// Holds no state, so callers create an instance wherever one is needed, as
    /// Flowlines.AddFlowline does.
    /// </summary>
    public class FlowlineFormatter
    {
        /// <summary>
        /// Applies only the style id's weight, color and shadow; arrowheads and dash style are left
        /// as they are.
        /// </summary>
        public void SetLineFormat(Excel.Shape oFlowline, FlowchartConfig oConfig)
        {
            SetLineStyle(oFlowline, oConfig.FlowLineStyle, oConfig.RemoveLineShadow);
        } // SetLineFormat

        /// <summary>
        /// Copies the six begin and end arrowhead settings from the config onto the line. Failures
        /// are logged here and not rethrown, so callers go on to SetLineStyle even when the
        /// arrowheads could not be set.
        /// </summary>
        private void SetArrowFormat(Excel.Shape oFlowline, FlowchartConfig oConfig)
        {
            try {
                Excel.LineFormat oLineFormat = oFlowline.Line;
                // set arrow style
                oLineFormat.BeginArrowheadStyle = oConfig.FlowLineBeginArrowheadStyle; 
                oLineFormat.EndArrowheadStyle = oConfig.FlowLineEndArrowheadStyle;
                oLineFormat.BeginArrowheadLength = oConfig.FlowLineBeginArrowheadLength; 
                oLineFormat.BeginArrowheadWidth = oConfig.FlowLineBeginArrowheadWidth;
                oLineFormat.EndArrowheadLength = oConfig.FlowLineEndArrowheadLength; 
                oLineFormat.EndArrowheadWidth = oConfig.FlowLineEndArrowheadWidth;
                Utilities.MRCO(oLineFormat);
            }
            catch (Exception ex) {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Sets arrowheads, then the style; both calls catch their own errors, so no try block is
        /// needed here.
        /// </summary>
        public void SetNewSolidFlowLineFormat(Excel.Shape flowline, FlowchartConfig config)
        {
            SetArrowFormat(flowline, config);
            SetLineStyle(flowline, config.FlowLineStyle, config.RemoveLineShadow);
        }  // SetNewSolidFlowLineFormat

        public void SetNewDashedFlowLineFormat(Excel.Shape flowline, FlowchartConfig config)
        {
            try
            {
                SetArrowFormat(flowline, config);
                SetLineStyle(flowline, config.FlowLineStyle, config.RemoveLineShadow);
                Excel.LineFormat lineFormat = flowline.Line;
                // The dash is forced whatever config.AlternateProcessDashed says and whichever
                // shapes the line touches, unlike SetFlowLineFormat.
                lineFormat.DashStyle = Office.MsoLineDashStyle.msoLineDash;
                Utilities.MRCO(lineFormat);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        public void SetFlowLineFormat(Excel.Shape flowline, FlowchartConfig config, bool isNew)
        {
            try
            {
                // Arrowheads are written only for new lines, so an existing line keeps its
                // arrowheads when it is restyled.
                if (isNew)
                {
                    SetArrowFormat(flowline, config);
                }
                SetLineStyle(flowline, config.FlowLineStyle, config.RemoveLineShadow);
                // With the option off, the method ends here and the line's dash style is left
                // unchanged.
                if (!config.AlternateProcessDashed) { return; }
                Excel.LineFormat lineFormat = flowline.Line;
                Excel.ConnectorFormat connector = flowline.ConnectorFormat;
                // A line is dashed when either end is attached to an alternate-process shape. In
                // each pair the BeginConnected or EndConnected test comes first, so the connected
                // shape is only read for an attached end. Nothing here sets a line back to solid.
                if ((connector.BeginConnected == Office.MsoTriState.msoTrue
                     && connector.BeginConnectedShape.AutoShapeType == Office.MsoAutoShapeType.msoShapeFlowchartAlternateProcess)
                     || (connector.EndConnected == Office.MsoTriState.msoTrue 
                     && connector.EndConnectedShape.AutoShapeType == Office.MsoAutoShapeType.msoShapeFlowchartAlternateProcess))
                {
                    lineFormat.DashStyle = Office.MsoLineDashStyle.msoLineDash;
                }
                if (connector.EndConnected == Office.MsoTriState.msoTrue 
                    && connector.EndConnectedShape.AutoShapeType == Office.MsoAutoShapeType.msoShapeFlowchartAlternateProcess)
                {
                    lineFormat.DashStyle = Office.MsoLineDashStyle.msoLineDash;
                }
                Utilities.MRCO(connector);
                Utilities.MRCO(lineFormat);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

        }

        public void SetLineStyle(Excel.Shape flowline, int styleId, bool removeShadow)
        {
            try
            {
                // Style ids cover 1 to 21, seven colors in each of the bands 1–7, 8–14 and 15–21;
                // anything outside falls back to 1 instead of failing.
                if (styleId < 1 || styleId > 21)
                {
                    // error condition
                    styleId = 1;
                }
                // default for Excel versions before 2007 or if the Excel 2007+ setting fails
                bool useLegacyLineSettings = true;
                // Excel 2007 settings
                if (XL.Version >= 12)
                {
                    // Shape2007.SetLineStyle returns true when it applied the style, and then the
                    // manual settings below are skipped.
                    useLegacyLineSettings = !Shape2007.SetLineStyle(flowline, styleId);
                }
                // Read in every path because the removeShadow step at the end needs it even when
                // Shape2007 handled the style.
                Excel.ShadowFormat lineShadow = flowline.Shadow;
                // Below version 15 each band gets a fixed weight. The two heavier bands get a grey
                // offset shadow unless removeShadow is set, and the lightest band always has its
                // shadow hidden.
                if (useLegacyLineSettings && XL.Version < 15)
                {
                    Excel.LineFormat lineFormat = flowline.Line;
                    if (styleId >= 1 && styleId <= 7)
                    {
                        lineFormat.Weight = 0.75f;
                        lineShadow.Visible = Office.MsoTriState.msoFalse;
                    }
                    else if (styleId >= 8 && styleId <= 14)
                    {
                        lineFormat.Weight = 2.0f;
                        if (removeShadow)
                        {
                            lineShadow.Visible = Office.MsoTriState.msoFalse;
                        }
                        else
                        {
                            lineShadow.Visible = Office.MsoTriState.msoTrue;
                            lineShadow.ForeColor.RGB = Utilities.RGB(150, 150, 150);
                            lineShadow.OffsetX = 0.8f;
                            lineShadow.OffsetY = 1.575f;
                            lineShadow.Transparency = 0.62f;
                        }
                    }
                    else if (styleId >= 15 && styleId <= 21)
                    {
                        lineFormat.Weight = 3.0f;
                        if (removeShadow)
                        {
                            lineShadow.Visible = Office.MsoTriState.msoFalse;
                        }
                        else
                        {
                            lineShadow.Visible = Office.MsoTriState.msoTrue;
                            lineShadow.ForeColor.RGB = Utilities.RGB(150, 150, 150);
                            lineShadow.OffsetX = 0.9f;
                            lineShadow.OffsetY = 1.81f;
                            lineShadow.Transparency = 0.65f;
                        }
                    }

                    // Color comes from the id's position within its band: style 10 gives 10 % 7 =
                    // 3, the same color as styles 3 and 17.
                    lineFormat.ForeColor.RGB = GetLineColorRGB(styleId);
                    Utilities.MRCO(lineFormat);
                }
                else if (useLegacyLineSettings && XL.Version >= 15)
                {
                    Excel.LineFormat lineFormat = flowline.Line;
                    // The current weight is compared in tenths of a point, so tiny float
                    // differences don't count and Weight is written only when it differs. For
                    // style 3 on a line of weight 1.0, 10 is not 5, so Weight becomes 0.5.
                    int lineWeight = (int)Math.Round(lineFormat.Weight * 10, 0);
                    if (styleId >= 1 && styleId <= 7 && lineWeight != 5) { lineFormat.Weight = 0.5f; }
                    else if (styleId >= 8 && styleId <= 14 && lineWeight != 10) { lineFormat.Weight = 1f; }
                    else if (styleId >= 15 && styleId <= 21 && lineWeight != 15) { lineFormat.Weight = 1.5f; }
                    // Uses the second palette, indexed by (styleId - 1) % 7 instead of styleId %
                    // 7.
                    lineFormat.ForeColor.RGB = GetLineColorRGB2013(styleId);
                    Utilities.MRCO(lineFormat);
                }

                // Runs after every branch, so removeShadow also takes effect when Shape2007 or the
                // version 15 branch handled the style.
                if (removeShadow) { lineShadow.Visible = Office.MsoTriState.msoFalse; }
                Utilities.MRCO(lineShadow);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Maps a style id to a color by styleId % 7, so ids 7, 14 and 21 hit case 0 and ids 1, 8
        /// and 15 hit case 1. GetLineStyle compares against these same values to recover the color
        /// part of an id.
        /// </summary>
        public int GetLineColorRGB(int styleId)
        {
            int rgb;
            switch (styleId % 7)
            {
                case 0:
                    rgb = 4231926;
                    break;
                case 1:
                    rgb = 0;
                    break;
                case 2:
                    rgb = 12287562;
                    break;
                case 3:
                    rgb = 4737982;
                    break;
                case 4:
                    rgb = 5552536;
                    break;
                case 5:
                    rgb = 10510461;
                    break;
                case 6:
                    rgb = 12954182;
                    break;
                // Reached only for negative ids, since C# % keeps the sign of the dividend.
                default:
                    rgb = 0;
                    break;
            }

            return rgb;
        }


        /// <summary>
        /// Uses the same seven-slot cycle as GetLineColorRGB, shifted by one, so ids 1, 8 and 15
        /// hit case 0 and ids 7, 14 and 21 hit case 6.
        /// </summary>
        public int GetLineColorRGB2013(int styleId)
        {
            int rgb;
            switch ((styleId - 1) % 7)
            {
                case 0:
                    rgb = 0;
                    break;
                case 1:
                    rgb = 13998939;
                    break;
                case 2:
                    rgb = 3243501;
                    break;
                case 3:
                    rgb = 10855845;
                    break;
                case 4:
                    rgb = 49407;
                    break;
                case 5:
                    rgb = 12874308;
                    break;
                case 6:
                    rgb = 4697456;
                    break;
                default:
                    rgb = 0;
                    break;
            }

            return rgb;
        }

        /// <summary>
        /// Reads back a style id. Shape2007's result is used when it is positive. Otherwise the id
        /// is rebuilt from the line's weight and color, and 1 is returned if an error occurs.
        /// </summary>
        public int GetLineStyle(Excel.Shape flowline)
        {
            int styleId = 1;
            try
            {

                if (XL.Version >= 12)
                {
                    styleId = Shape2007.GetLineStyle(flowline);
                    if (styleId > 0)
                    {
                        return styleId;
                    }
                }

                Excel.LineFormat lineFormat = flowline.Line;
                int lineStyle = 1; // 1 - standard, 2- bold, 3 - thick
                // Weight above 2.5 counts as the heaviest band and above 1 as the middle one, so
                // the legacy weights 0.75, 2.0 and 3.0 land in bands 1, 2 and 3.
                if (lineFormat.Weight > 2.5) { lineStyle = 3; }
                else if (lineFormat.Weight > 1) { lineStyle = 2; }

                int colorStyle = 1; // 1 - black, 2 - blue, 3 - red, 4 - green, 5 - purple, 6 - aqua, 7 - orange
                // Each color maps back to the id whose GetLineColorRGB case yields it: 4231926 is
                // case 0, produced by ids 7, 14 and 21, hence 7. Colors that match none keep 1.
                if (lineFormat.ForeColor.RGB == 4231926) { colorStyle = 7; }
                else if (lineFormat.ForeColor.RGB == 0) { colorStyle = 1; }
                else if (lineFormat.ForeColor.RGB == 12287562) { colorStyle = 2; }
                else if (lineFormat.ForeColor.RGB == 4737982) { colorStyle = 3; }
                else if (lineFormat.ForeColor.RGB == 5552536) { colorStyle = 4; }
                else if (lineFormat.ForeColor.RGB == 10510461) { colorStyle = 5; }
                else if (lineFormat.ForeColor.RGB == 12954182) { colorStyle = 6; }

                // Example: weight 2.0 with color 4737982 gives band 2 and color 3, so 3 + (2 - 1)
                // * 7 = 10, the id SetLineStyle uses for that look.
                styleId = colorStyle + ((lineStyle - 1) * 7);
                Utilities.MRCO(lineFormat);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            return styleId;
        }


        /// <summary>
        /// Moves each flowline-like shape one step backward in the z-order.
        /// </summary>
        public void SetFlowLineOrder(Excel.Worksheet sheet)
        {
            // flowline order should be this:
            //z - shapes (max) and text (max)
            //y - shapes connectors (max)
            //x - flowlines (max)
            //e - shapes
            //d - letters
            //c - letters connectors
            //b - crossfunctional flows
            //a - groups

            try
            {
                Excel.Shapes shapes = sheet.Shapes;
                // The count is read once before the loop.
                int shapeCount = shapes.Count;
                for (int i = 1; i <= shapeCount; i++)
                {
                    // An error on one shape is ignored, so the remaining shapes are still
                    // processed.
                    try
                    {
                        Excel.Shape shape = shapes.Item(i);
                        // Matches straight lines, connector autoshapes and shapes whose name
                        // contains group_box in any case. The last test catches the GROUP_BOX_
                        // prefix that GroupBoxOps.CreateGroupBox gives its shapes.
                        if (shape.Type == Office.MsoShapeType.msoLine
                            || (shape.Type == Office.MsoShapeType.msoAutoShape
                            && shape.Connector == Office.MsoTriState.msoTrue)
                            || shape.Name.IndexOf("group_box", StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            // this is flowchart line
                            shape.ZOrder(Office.MsoZOrderCmd.msoSendBackward);
                            // this will produce merged order of flowlines (connectors, lines), letters and groups
                        }
                        Utilities.MRCO(shape);
                    }
                    catch { }
                }


                Utilities.MRCO(shapes);
            }
            catch { }

        }
    }
}
