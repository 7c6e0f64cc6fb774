using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Core;
using FlowBreeze.Forms;

namespace FlowBreeze
{
    internal class FlowchartEditor
    {
        private Dictionary<int, ConnectionSites> _sites;
        private FlowchartConfig _config;

        public void LoadFlowchartEditor()
        {
            try
            {
                // grab active worksheet
                Worksheet sheet = XL.App.ActiveSheet as Worksheet;

                if (sheet == null)
                {
                    Messages.ShowSheetAccessErrMessage();
                    return;
                }
                // load shape model from the sheet
                ExcelFlowchartModel model = new ExcelFlowchartModel();
                model.CreateModel(sheet);

                List<FlowchartShape> modelShapes = model.ShapeModel;
                Flowlines modelFlowLines = model.FlowLineModel;

                // Stops early only when the sheet has neither shapes nor flowlines. Either one
                // alone is enough to open the editor.
                if (modelShapes.Count == 0 && modelFlowLines.Count == 0)
                {
                    Messages.ShowNoShapesErrMessage();
                    return;
                }

                // The connection-site table is stored in a field because GetNewConnection reads it
                // later, during any shape-type change.
                _sites = DataAccessXML.LoadConnectionSites();
                _config = DataAccessXML.LoadFlowchartConfig();

                FlowchartEditorProperties fep = new FlowchartEditorProperties();
                bool OKToUpdate = false;

                using (frmFlowchartEditor frmEditor = new frmFlowchartEditor(_config, modelShapes, modelFlowLines))
                {
                    if (frmEditor.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // frmEditor gets updated flowchart shapes and flowlines from model
                        modelShapes = frmEditor.UpdatedFlowchartShapes;
                        modelFlowLines = frmEditor.UpdatedFlowlines;
                        fep = frmEditor.FlowchartEditorProperties;
                        OKToUpdate = true;
                    }
                }

                // The dialog is disposed before the update starts. Cancelling skips all changes to
                // the sheet.
                if (OKToUpdate)
                {
                    // refresh screen (insures hide/unhide flowchart rows/columns is visible)
                    XL.App.ScreenUpdating = true;
                    UpdateFlowchart(sheet, modelShapes, modelFlowLines, fep);
                }

                Utilities.MRCO(sheet);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                throw;
            }
            finally
            {
                // Screen updating is restored on every path, including when the exception is
                // rethrown.
                XL.App.ScreenUpdating = true;
            }
        }

        private void UpdateFlowchart(
            Worksheet sheet,
            List<FlowchartShape> modelShapes,
            Flowlines modelFlowLines,
            FlowchartEditorProperties fep
            )
        {
            try
            {
                XL.App.ScreenUpdating = false;
                XL.App.DisplayAlerts = false;

                ShapeFormatter shapeFormatter = new ShapeFormatter();
                Workbook workbook = XL.App.ActiveWorkbook;
                Sheets sheets = workbook.Sheets;
                int tempSheetIndex = sheets.Count;
                Microsoft.Office.Interop.Excel.Worksheet worksheetN = sheets[tempSheetIndex] as Microsoft.Office.Interop.Excel.Worksheet;
                Worksheet tempSheet = null;

                // overall setup
                if (fep.UpdateFont && fep.ResizeShapes)
                {
                    // add a new sheet to the workbook for temporary text shape creation
                    if (worksheetN == null)
                    {
                        tempSheet = sheets.Add() as Worksheet;
                    }
                    else
                    {
                        // insure new sheet is the last sheet - im unable to find reference to new sheet
                        // after deletion - dont understand
                        tempSheet = sheets.Add(Type.Missing, worksheetN, Type.Missing, Type.Missing) as Worksheet;
                    }
                    if (tempSheet != null)
                    {
                        Microsoft.Office.Interop.Excel.Range range = tempSheet.Cells;
                        if (range != null)
                        {
                            // The temporary sheet gets the same row height and column width as the
                            // flowchart layout. This makes a shape's row and column span there
                            // match its span on the real sheet.
                            range.RowHeight = SheetLayout.RowHeight;
                            range.ColumnWidth = SheetLayout.ColumnWidth;
                            Utilities.MRCO(range);
                            Utilities.MRCO(worksheetN);
                        }
                    }
                }

                // break apart grouped shapes; I dont know if this is necessary (but it doesn't hurt)
                ShapeGrouping shapeGrouping = new ShapeGrouping();
                shapeGrouping.UnGroupAllShapes(sheet);

                // step thru each shape in the worksheet and update it from its reciprocal
                // shape in flowchart model
                Shapes shapes = sheet.Shapes;
                int shapeCount = shapes.Count;

                // Shapes are read by 1-based index up to the count taken before the loop.
                // ChangeAutoShapeType can reconnect lines but adds no shapes, so the count stays
                // valid.
                for (int index = 1; index <= shapeCount; index++)
                {
                    Shape shape = shapes.Item(index);

                    // Only auto shapes and text boxes are updated; every other shape type,
                    // including connectors, is released and skipped here.
                    if (shape.Type != MsoShapeType.msoTextBox && shape.Type != MsoShapeType.msoAutoShape)
                    {
                        Utilities.MRCO(shape);
                        continue;
                    }

                    // get reciprocal model flowchart shape for this shape
                    FlowchartShape modelShape = modelShapes.Find(o => o.ShapeName == shape.Name);

                    if (modelShape != null && modelShape.AutoShapeTypeDirty)
                    {
                        // post XL2007, cannot set a valid autoShapeType
                        // for a connected shape, even if the new autoShape will retain said connection
                        if (XL.Version < 12)
                        {
                            shape.AutoShapeType = modelShape.AutoShapeType;
                        }
                        else
                        {
                            ChangeAutoShapeType(sheet, shape, modelShape);
                        }
                    }

                    if (modelShape != null)
                    {
                        // Resizing takes the overload that also measures text on the temporary
                        // sheet.
                        if (fep.ResizeShapes)
                        {
                            UpdateFormatting(tempSheet, shape, modelShape, shapeFormatter, fep);
                        }
                        else
                        {
                            UpdateFormatting(shape, modelShape, shapeFormatter, fep);
                        }
                    }

                    // cleanup
                    Utilities.MRCO(shape);
                }

                //cleanup
                Utilities.MRCO(shapes);

                if (fep.UpdateLineStyle)
                {
                    UpdateLineFormatting(sheet, modelFlowLines, fep);
                }

                // The main sheet is activated before the temporary sheet is deleted, so deleting
                // it never leaves the temporary sheet active. DisplayAlerts was turned off above,
                // so Delete runs without a confirmation prompt.
                if (tempSheet != null)
                {
                    sheet.Activate();
                    tempSheet.Delete();
                }

                Utilities.MRCO(tempSheet);
                Utilities.MRCO(sheet);
                Utilities.MRCO(sheets);
                Utilities.MRCO(workbook);
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so a failed update leaves the sheet partly
                // changed, and LoadFlowchartEditor does not see the error.
                EventLogger.LogEvent(ex);
            }
            finally
            {
                XL.App.ScreenUpdating = true;
                XL.App.DisplayAlerts = true;
            }
        }

        private void UpdateFormatting(
            Shape shape,
            FlowchartShape modelShape,
            ShapeFormatter formatter,
            FlowchartEditorProperties fep)
        {
            try
            {
                // get reference to shape text frame
                TextFrame textFrame = shape.TextFrame;
                if (textFrame == null)
                {
                    return;
                }

                Characters characters = textFrame.Characters(Type.Missing, Type.Missing);
                // When the text is replaced, its formats are reset. The style and font steps that
                // follow therefore have to run after this.
                if (modelShape.TextDirty)
                {
                    // setting Text clears all prior formats
                    characters.Text = modelShape.Text;

                    // keep alt text in synch
                    shape.AlternativeText = modelShape.Text;
                }

                // set style id
                if (modelShape.StyleIdDirty)
                {
                    // setting style first means any further font changes 
                    // to the shape Text will be applied to shape (eg, all super-general shapes 
                    // have their font reset to Courier New 9).  Hence, first set the style then set
                    // preferred font and size, below
                    formatter.SetStyleWizardFormat(shape, modelShape.StyleId);
                }

                // formats may have reset line settings, so reset to borderless for solid fill
                if (fep.BorderlessSolidFill && modelShape.StyleId >= 43)
                {
                    Microsoft.Office.Interop.Excel.LineFormat lineFormat = shape.Line;
                    lineFormat.Visible = MsoTriState.msoFalse;
                    Utilities.MRCO(lineFormat);
                }

                // font info
                if (fep.UpdateFont)
                {
                    if (characters.Count > 0)
                    {
                        Microsoft.Office.Interop.Excel.Font font = characters.Font;
                        // The name and size are written only when they differ. In the resizing
                        // overload this also means textSizeChanged stays false for shapes that are
                        // already in the requested font.
                        if (font.Name.ToString() != fep.FontName)
                        {
                            font.Name = fep.FontName;
                        }
                        // The current size is compared to the requested size using
                        // FloatingPointsEqual with 2 as its last argument, so tiny float
                        // differences do not count as a size change.
                        if (!Utilities.FloatingPointsEqual(
                            Convert.ToSingle(font.Size), fep.FontSize, 2))
                        {
                            font.Size = fep.FontSize;
                        }
                        Utilities.MRCO(font);
                    }
                }
                // cleanup
                Utilities.MRCO(characters);
                Utilities.MRCO(textFrame);
            }
            catch
            {
            }
        }

        private void UpdateFormatting(
            Worksheet sheet,
            Shape shape,
            FlowchartShape modelShape,
            ShapeFormatter formatter,
            FlowchartEditorProperties fep)
        {
            try
            {
                // Set when the text, font name or font size changes. The shape height is
                // recomputed only when this is true, so an unchanged shape keeps its height.
                bool textSizeChanged = false;
                // get reference to shape text frame
                TextFrame textFrame = shape.TextFrame;
                Characters characters = textFrame.Characters(Type.Missing, Type.Missing);
                if (modelShape.TextDirty)
                {
                    textSizeChanged = true;
                    // setting Text clears all prior formats
                    characters.Text = modelShape.Text;

                    // keep alt text in synch
                    shape.AlternativeText = modelShape.Text;
                }

                // set style id
                if (modelShape.StyleIdDirty)
                {
                    // setting style first means any further font changes 
                    // to the shape Text will be applied to shape (eg, all super-general shapes 
                    // have their font reset to Courier New 9).  Hence, first set the style then set
                    // preferred font and size, below

                    formatter.SetStyleWizardFormat(shape, modelShape.StyleId);
                }

                // formats may have reset line settings, so reset to borderless for solid fill
                if (fep.BorderlessSolidFill && modelShape.StyleId >= 43)
                {
                    Microsoft.Office.Interop.Excel.LineFormat lineFormat = shape.Line;
                    lineFormat.Visible = MsoTriState.msoFalse;
                    Utilities.MRCO(lineFormat);
                }

                // font info
                if (fep.UpdateFont)
                {
                    if (characters.Count > 0)
                    {
                        Microsoft.Office.Interop.Excel.Font font = characters.Font;
                        if (font.Name.ToString() != fep.FontName)
                        {
                            font.Name = fep.FontName;
                            textSizeChanged = true;
                        }
                        if (!Utilities.FloatingPointsEqual(
                            Convert.ToSingle(font.Size), fep.FontSize, 2))
                        {
                            font.Size = fep.FontSize;
                            textSizeChanged = true;
                        }
                        Utilities.MRCO(font);
                    }
                }

                // resize shape to contain text
                if (fep.UpdateFont && fep.ResizeShapes && textSizeChanged)
                {
                    // The current width is kept. Only the height can change, and GetNewShapeHeight
                    // returns the old height unless the measured height is larger, so shapes never
                    // shrink here.
                    shape.Height = GetNewShapeHeight(
                        sheet,
                        formatter,
                        shape.AutoShapeType,
                        modelShape.StyleId,
                        modelShape.Text,
                        fep.FontName,
                        fep.FontSize,
                        shape.Width,
                        shape.Height);
                }

                // cleanup
                Utilities.MRCO(characters);
                Utilities.MRCO(textFrame);
            }
            catch
            {
            }
        }

        private void UpdateLineFormatting(Worksheet sheet, Flowlines modelFlowLines, FlowchartEditorProperties fep)
        {
            try
            {
                FlowlineFormatter formatter = new FlowlineFormatter();

                Shapes shapes = sheet.Shapes;
                int shapeCount = shapes.Count;

                for (int index = 1; index <= shapeCount; index++)
                {
                    Shape shape = shapes.Item(index);

                    // A shape whose name contains "template" (any letter case) is restyled only
                    // when IncludeTemplateLines is set.
                    if (!shape.Name.ToLowerInvariant().Contains("template") || fep.IncludeTemplateLines)
                    {
                        if (modelFlowLines.Find(shape.Name) != null)
                        {
                            // standard earmarked flowline
                            formatter.SetLineStyle(shape, fep.FlowlineStyle, fep.RemoveLineShadow);
                        }

                        // The prefix check is case-sensitive. A crossover shape that is also a
                        // model flowline gets SetLineStyle applied twice.
                        if (shape.Name.StartsWith("crossover")) // fixed prefix for FlowBreeze crossover shapes
                        {
                            // setting line style needs to include crossover shapes
                            // since any conversion from some shape to some line 4 connector will 
                            // result in an autoshape line with no line style
                            formatter.SetLineStyle(shape, fep.FlowlineStyle, fep.RemoveLineShadow);
                        }
                    }

                    // cleanup
                    Utilities.MRCO(shape);
                }

                // cleanup
                Utilities.MRCO(shapes);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// A temporary shape of the same type, style, text and font is built on the measuring sheet
        /// to find the row count the text needs. Any error falls back to the original height h.
        /// </summary>
        private static float GetNewShapeHeight(
            Worksheet sheet,
            ShapeFormatter shapeFormatter,
            MsoAutoShapeType iAutoShapeType,
            int iStyle,
            string sText,
            string fontName,
            float fontSize,
            float w,
            float h)
        {
            // NB: w and h are floats in points, xl row height and col width are in points, BUT the range methods
            // rangeObj.Width and RangeObj.Height dont correspond in the same manner as col width and row height. 
            // Hence default, default conversions will fail, thus cast RangeObj.Width and RangeObj.Height to singles
            // before doing any mathematical manipulations.
            float hReturn = h;
            try
            {
                // get range in temp work sheet that will be basis of shape
                Microsoft.Office.Interop.Excel.Range range = ((Microsoft.Office.Interop.Excel._Worksheet)sheet).get_Range("B2", Type.Missing);
                float left = RangeUtilities.RangeLeft(range);
                float top = RangeUtilities.RangeTop(range);
                Utilities.MRCO(range);

                // create shape to work with
                Shapes shapesn = sheet.Shapes;
                Shape shape = shapesn.AddShape(iAutoShapeType, left, top, w, h);
                TextFrame textFrame = shape.TextFrame;
                Characters characters = textFrame.Characters(Type.Missing, Type.Missing);
                characters.Text = sText;
                Microsoft.Office.Interop.Excel.Font font = characters.Font;
                font.Name = fontName;
                font.Size = fontSize;
                shapeFormatter.SetStyleWizardFormat(shape, iStyle);

                // determine shape width based on number of columns in shape range
                Microsoft.Office.Interop.Excel.Range tl = shape.TopLeftCell;
                Microsoft.Office.Interop.Excel.Range br = shape.BottomRightCell;
                // This is the difference between column indexes, not an inclusive count. A shape
                // lying entirely inside one column gives 0.
                int columns = br.Column - tl.Column;
                Utilities.MRCO(br);
                Utilities.MRCO(tl);
                if (XL.Version >= 12)
                {
                    // 2007 auto-sizing is behaving oddly - just do it ourselves
                    Shape2007.SizeShapeToTextXL2007(shape);
                }

                int rows = new ShapeDimensions().GetWrappedTextRowCount(sText, shape, columns);
                // At least two rows. For example, with one wrapped row and a row height of 15, the
                // height would be 2 × 15 = 30.
                if (rows < 2)
                {
                    rows = 2; // give a little extra room
                }

                shape.Height = rows * SheetLayout.RowHeight;

                if (XL.Version >= 12)
                {
                    Shape2007.SetWordWrap2007(shape);
                }

                // A measured height smaller than the original is ignored.
                if (shape.Height > h)
                {
                    hReturn = (float)shape.Height;
                }

                // cleanup
                Utilities.MRCO(font);
                Utilities.MRCO(characters);
                Utilities.MRCO(textFrame);
                // The measuring shape is only released here, not deleted. It stays on the
                // temporary sheet until that sheet is deleted in UpdateFlowchart.
                Utilities.MRCO(shape);
                Utilities.MRCO(shapesn);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return hReturn;
        }

        // NB: Post Xl 2007, autoShapeType change on connected shape fails UNLESS the new 
        // autoShapeType has connectors with same orientation connections (ie, top, left , right, bottom).
        // Unfortunately, if the connections are on diagonal corners, XL2007 still falls to original 
        // autoShapeType.  Hence, must remove and re-attach diagonal connections.

        private static List<ConnectionSitePair> GetBeginConnectors(Worksheet sheet, string shapeName)
        {
            // An empty list is returned when nothing is connected or when reading the sheet fails.
            // The shape type then still changes, but no flowlines are reattached.
            List<ConnectionSitePair> connectors = new List<ConnectionSitePair>();
            try
            {
                Shapes shapesn = sheet.Shapes;
                int shapeCount = shapesn.Count;

                for (int index = 1; index <= shapeCount; index++)
                {
                    Shape shape = shapesn.Item(index);

                    if (shape != null && shape.Connector == MsoTriState.msoTrue)
                    {
                        ConnectorFormat cf = shape.ConnectorFormat;
                        if (cf.BeginConnected == MsoTriState.msoTrue)
                        {
                            // If reading one flowline's begin shape fails, only that flowline is
                            // skipped, and the scan continues.
                            try // avoid exceptions if beginConnectedShape doesnt exist whatsoever
                            {
                                // some rogue flowlines may not have a corresponding shape
                                // (non-record stray flowlines) - avoid exception
                                Shape connectedShape = cf.BeginConnectedShape;
                                if (connectedShape != null && connectedShape.Name == shapeName)
                                {
                                    // The flowline name and its site number are recorded so that
                                    // ReconnectBeginAndEndConnectors can find the flowline again
                                    // by name once the type has changed.
                                    connectors.Add(new ConnectionSitePair(shape.Name, cf.BeginConnectionSite));
                                }

                                // cleanup
                                Utilities.MRCO(connectedShape);
                            }
                            catch
                            {
                            }
                        }

                        // cleanup
                        Utilities.MRCO(cf);
                    }

                    // cleanup
                    Utilities.MRCO(shape);
                }

                // cleanup
                Utilities.MRCO(shapesn);
            }
            catch
            {
            }
            return connectors;
        }

        private List<ConnectionSitePair> GetEndConnectors(Worksheet sheet, string shapeName)
        {
            List<ConnectionSitePair> connectors = new List<ConnectionSitePair>();
            try
            {
                Shapes shapesn = sheet.Shapes;
                int shapeCount = shapesn.Count;

                for (int index = 1; index <= shapeCount; index++)
                {
                    Shape shape = shapesn.Item(index);
                    if (shape != null && shape.Connector == MsoTriState.msoTrue)
                    {
                        ConnectorFormat cf = shape.ConnectorFormat;
                        if (cf.EndConnected == MsoTriState.msoTrue)
                        {
                            try // avoid exceptions if EndConnectedShape doesnt exist whatsoever
                            {
                                // some rogue flowlines may not have a corresponding shape
                                // (non-record stray flowlines) - avoid exception
                                Shape connectedShape = cf.EndConnectedShape;
                                if (connectedShape != null && connectedShape.Name == shapeName)
                                {
                                    // End connections are recorded the same way as begin
                                    // connections, with the site number the flowline ends at.
                                    connectors.Add(new ConnectionSitePair(shape.Name, cf.EndConnectionSite));
                                }

                                // cleanup
                                Utilities.MRCO(connectedShape);
                            }
                            catch
                            {
                            }
                        }

                        // cleanup
                        Utilities.MRCO(cf);
                    }

                    // cleanup
                    Utilities.MRCO(shape);
                }

                // cleanup
                Utilities.MRCO(shapesn);
            }
            catch
            {
            }
            return connectors;
        }

        private void ChangeAutoShapeType(Worksheet sheet, Shape xlShape, FlowchartShape modelShape)
        {
            try
            {
                // get existing begin and end connectors
                List<ConnectionSitePair> beginConnections = GetBeginConnectors(sheet, modelShape.ShapeName);
                List<ConnectionSitePair> endConnections = GetEndConnectors(sheet, modelShape.ShapeName);

                // change to new autoShape
                MsoAutoShapeType oldShapeType = xlShape.AutoShapeType;
                xlShape.AutoShapeType = modelShape.AutoShapeType;

                // reconnected new shape to former connections, adjusting for incompatible
                // diagonal connections
                ReconnectBeginAndEndConnectors(
                    sheet, xlShape, true, beginConnections, oldShapeType);
                ReconnectBeginAndEndConnectors(
                    sheet, xlShape, false, endConnections, oldShapeType);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        private void ReconnectBeginAndEndConnectors(
            Worksheet sheet,
            Shape shape,
            bool isBegin,
            List<ConnectionSitePair> connections,
            MsoAutoShapeType oldShapeType)
        {
            try
            {
                // 3:bottom, 1:top
                int defaultConnectionSite = 3;
                if (!isBegin) // isEnd
                {
                    defaultConnectionSite = 1;
                }

                foreach (ConnectionSitePair csp in connections)
                {
                    Shapes shapes = sheet.Shapes;
                    // Each flowline is looked up again by name. If one lookup or connect fails,
                    // the catch ends the loop, so the remaining connectors in the list are not
                    // reattached.
                    Shape flowLine = shapes.Item(csp.FlowlineName);
                    int cs = GetNewConnection(
                                        oldShapeType,
                                        shape.AutoShapeType,
                                        csp.ConnectionSite,
                                        defaultConnectionSite);
                    ConnectorFormat cf = flowLine.ConnectorFormat;

                    if (isBegin) // isBegin
                    {
                        cf.BeginConnect(shape, cs);
                    }
                    else
                    {
                        cf.EndConnect(shape, cs);
                    }

                    // cleanup
                    Utilities.MRCO(cf);
                    Utilities.MRCO(flowLine);
                    Utilities.MRCO(shapes);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        private int GetNewConnection(
            MsoAutoShapeType OldShapeType,
            MsoAutoShapeType NewShapeType,
            int OldSide,
            int DefaultSide)
        {
            int iOut = DefaultSide;
            try
            {
                FlowlineAdder adder = new FlowlineAdder();
                // Sides 0 to 3 are checked in order, and the first side whose site number on the
                // old type equals OldSide is used. If no side matches, or a lookup fails,
                // DefaultSide is returned.
                for (int i = 0; i <= 3; i++)
                {
                    if (OldSide == adder.GetConnectionPoint(_sites, OldShapeType, (fbShapeSide)i))
                    {
                        iOut = adder.GetConnectionPoint(_sites, NewShapeType, (fbShapeSide)i);
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return iOut;
        }
    }
}
