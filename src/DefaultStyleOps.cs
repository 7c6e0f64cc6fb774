/*
 * Restyles the shapes on the sheet from XL.App.ActiveSheet in one of three passes: symbol styles
 * from the loaded flowchart configuration and symbol data, a black-and-white look, or one outline
 * width for all. Each public method gets the sheet and its Shapes collection. It picks a treatment
 * for each shape from its connector flag and MsoShapeType, then hands the shapes, the collection
 * and the sheet to Utilities.MRCO once it is finished. Only ApplyStyles ungroups first and skips
 * the key and template shapes. Errors that reach the outer catch are logged and reported with a
 * message naming the command, and are not passed on to the caller.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;

namespace FlowBreeze
{
    /// <summary>
    /// Holds no state, so each call reads the active sheet afresh and the methods can be called in
    /// any order.
    /// </summary>
    public class DefaultStyleOps
    {
        public void ApplyStyles()
        {
            try
            {
                var sheet = XL.App.ActiveSheet as Worksheet;

                if (sheet == null)
                {
                    // Thrown into the method's own catch, so the user sees the top-level error
                    // message for this command and no unhandled exception.
                    throw new Exception("Unable to access current worksheet.");
                }

                // Both loads run before any shape is ungrouped or formatted, so a failure in
                // either ends the command with the sheet unchanged.
                var config = DataAccessXML.LoadFlowchartConfig();
                var styleData = DataAccessXML.LoadSymbolData();

                // Remove all groupings first
                var shapeGrouping = new ShapeGrouping();
                shapeGrouping.UnGroupAllShapes(sheet);

                // Retrieve the shapes already found on the worksheet
                var shapeFormatter = new ShapeFormatter();

                var shapes = sheet.Shapes as Shapes;

                // An empty collection is not null, so a sheet with no shapes skips this branch and
                // simply loops zero times; only a failed cast leads here.
                if (shapes == null)
                {
                    Messages.ShowNoShapesErrMessage();
                    Utilities.MRCO(sheet);
                    return;
                }

                var flowlineFormatter = new FlowlineFormatter();

                var symbolInfo = new SymbolInfo();

                // Formatting brings text boxes to the front, which renumbers the collection, so
                // the shapes are taken before the loop.
                var allShapes = new System.Collections.Generic.List<Shape>();
                // Copying into a List fixes the set and order of shapes before any formatting, so
                // a shape added while formatting is not visited.
                foreach (Shape s in shapes) allShapes.Add(s);
                // loop through all the shapes
                foreach (var shp in allShapes)
                {

                    // The names are compared in lower case, so "Flowchart Key" and "TEMPLATE1" are
                    // both left unformatted, though they still reach Utilities.MRCO below.
                    if (shp.Name.ToLower() != "flowchart key"
                        && !shp.Name.ToLower().StartsWith("template") && !shp.Name.ToLower().StartsWith("group_box"))
                    {
                        // The order of the branches matters: text boxes are caught before the
                        // connector test, and connectors before plain lines, so each shape gets at
                        // most one formatter.
                        if (shp.Type == MsoShapeType.msoTextBox)
                        {
                            shapeFormatter.SetTextBoxFormat(shp, config);
                        }
                        else if (shp.Connector == MsoTriState.msoTrue)
                        {
                            flowlineFormatter.SetFlowLineFormat(shp, config, false);
                        }
                        else if (shp.Type == MsoShapeType.msoLine)
                        {
                            flowlineFormatter.SetLineFormat(shp, config);
                        }
                        else if (shp.Name.StartsWith("crossover")) {
                            flowlineFormatter.SetLineFormat(shp, config);
                        }
                        else
                        {
                            int id;
                            // Callouts use their AutoShapeType as the style id with no range
                            // check; other types that reach here, such as pictures, get no
                            // formatting at all.
                            if (shp.Type == MsoShapeType.msoCallout)
                            {
                                id = (int)(shp.AutoShapeType);
                                shapeFormatter.SetAllFormatSettings(shp, config, symbolInfo.GetStyle(styleData, id));
                            }
                            else if (shp.Type == MsoShapeType.msoAutoShape)
                            {
                                if (shp.Type != MsoShapeType.msoComment)
                                {
                                    id = (int)(shp.AutoShapeType);
                                    // Ids of 0 or below and of 125 or above are skipped, so such
                                    // an autoshape keeps its current look.
                                    if (id > 0 && id < 125)
                                    {
                                        shapeFormatter.SetAllFormatSettings(shp, config, symbolInfo.GetStyle(styleData, id));
                                    }
                                }
                            }
                        }
                    }

                    // Runs for every listed shape, including the skipped ones and those that no
                    // branch formatted.
                    Utilities.MRCO(shp);
                }

                Utilities.MRCO(shapes);
                Utilities.MRCO(sheet);
            }
            catch (Exception ex)
            {
                // Any failure ends the whole pass: shapes already formatted keep their new format,
                // and the rest are not processed.
                EventLogger.LogEvent(ex);
                Messages.ShowTopLevelErrMessage("Apply Default Styles");
            }
        }

        /// <summary>
        /// Unlike ApplyStyles, this pass neither ungroups nor skips the key and template shapes,
        /// and it walks the collection by index.
        /// </summary>
        public void ApplyBlackAndWhiteStyle()
        {
            try
            {
                var sheet = XL.App.ActiveSheet as Worksheet;

                if (sheet == null)
                {
                    throw new Exception("Unable to access current worksheet.");
                }

                var shapes = sheet.Shapes as Shapes;

                if (shapes == null)
                {
                    Messages.ShowNoShapesErrMessage();
                    Utilities.MRCO(sheet);
                    return;
                }

                // The count is read once, and items are fetched by 1-based index, because COM
                // collections start at 1.
                var shapeCount = shapes.Count;
                // loop through all the shapes
                for (var i = 1; i <= shapeCount; i++)
                {
                    var shp = shapes.Item(i) as Shape;
                    // Line is read for every shape, even one that matches no branch, and is handed
                    // to Utilities.MRCO after the branches whether or not it was used.
                    var lineFormat = shp.Line;

                    // Connectors and lines get only a black outline and no shadow; their fill and
                    // text are not touched.
                    if (shp.Connector == MsoTriState.msoTrue || shp.Type == MsoShapeType.msoLine)
                    {
                        lineFormat.ForeColor.RGB = 0; // black

                        // remove shadows
                        var shadowFormat = shp.Shadow;
                        shadowFormat.Visible = MsoTriState.msoFalse;
                        Utilities.MRCO(shadowFormat);
                    }
                    else if (shp.Type == MsoShapeType.msoCallout || shp.Type == MsoShapeType.msoTextBox || (shp.Type == MsoShapeType.msoAutoShape && shp.Type != MsoShapeType.msoComment))
                    {
                        lineFormat.ForeColor.RGB = 0; // black

                        // Failures in this block are caught and passed to
                        // EventLogger.LogDebugEvent, and the loop goes on with the next shape; the
                        // outline set above stays black.
                        try
                        {
                            // make the font black
                            var frame = shp.TextFrame;
                            var characters = frame.Characters();
                            if (characters != null)
                            {
                                // to change the font of any shapes with no text, we need to change the font of the first character
                                var isEmpty = string.IsNullOrEmpty(characters.Text);
                                if (isEmpty)
                                {
                                    characters.Text = " ";
                                }
                                var font = characters.Font;
                                if (font != null)
                                {
                                    font.Color = 0; // black
                                    Utilities.MRCO(font);
                                }
                                // Restoring the empty text keeps the visible content unchanged, so
                                // only the font colour stays on the shape.
                                if (isEmpty)
                                {
                                    characters.Text = "";
                                }
                                Utilities.MRCO(characters);
                            }
                            Utilities.MRCO(frame);

                            // make the background white
                            var fillFormat = shp.Fill;
                            fillFormat.ForeColor.RGB = 16777215; // white
                            // Solid is called after the colour is set, so the fill becomes a
                            // uniform fill in that colour.
                            fillFormat.Solid();
                            Utilities.MRCO(fillFormat);

                            // remove shadows
                            var shadowFormat = shp.Shadow;
                            shadowFormat.Visible = MsoTriState.msoFalse;
                            Utilities.MRCO(shadowFormat);
                        }
                        catch (COMException cex)
                        {
                            EventLogger.LogDebugEvent(cex);
                        }
                        catch (Exception ex)
                        {
                            EventLogger.LogDebugEvent(ex);
                        }
                    }
                    Utilities.MRCO(lineFormat);
                    Utilities.MRCO(shp);
                }
                Utilities.MRCO(shapes);
                Utilities.MRCO(sheet);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                Messages.ShowTopLevelErrMessage("Apply Black and White Style");
            }
        }

        /// <summary>
        /// Changes only outlines that are visible and already heavier than zero, so borderless
        /// shapes stay borderless. For example, with width 2.25 a visible 0.75-point outline
        /// becomes 2.25 points, and a hidden outline keeps its weight.
        /// </summary>
        public void SetAllLineWidths(float width)
        {
            try
            {
                var sheet = XL.App.ActiveSheet as Worksheet;

                if (sheet == null)
                {
                    throw new Exception("Unable to access current worksheet.");
                }

                var shapes = sheet.Shapes as Shapes;

                if (shapes == null)
                {
                    Messages.ShowNoShapesErrMessage();
                    Utilities.MRCO(sheet);
                    return;
                }

                var shapeCount = shapes.Count;
                // loop through all the shapes
                for (var i = 1; i <= shapeCount; i++)
                {
                    var shp = shapes.Item(i) as Shape;

                    // Same type filter as the black-and-white pass, so pictures and other shape
                    // types keep their outlines.
                    if (shp.Connector == MsoTriState.msoTrue || shp.Type == MsoShapeType.msoLine || shp.Type == MsoShapeType.msoCallout || shp.Type == MsoShapeType.msoTextBox || (shp.Type == MsoShapeType.msoAutoShape && shp.Type != MsoShapeType.msoComment))
                    {
                        var lineFormat = shp.Line;
                        var hasOutline = lineFormat.Visible == MsoTriState.msoTrue;
                        var oldWeight = lineFormat.Weight;
                        if (hasOutline && oldWeight > 0)
                        {
                            lineFormat.Weight = width;
                        }
                        Utilities.MRCO(lineFormat);
                    }

                    Utilities.MRCO(shp);
                }

                Utilities.MRCO(shapes);
                Utilities.MRCO(sheet);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                Messages.ShowTopLevelErrMessage("Set Line Thickness");
            }
        }
    }
}
