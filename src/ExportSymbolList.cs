/*
 * Builds a symbol reference sheet: a new workbook is added, its first worksheet gets a header row
 * at A1, and each active symbol loaded from the XML data gets a drawn shape in column A plus its
 * name, prefix, keywords, height and width in columns B to F. Screen updating is switched off for
 * the run and restored in finally, even after an error. Each Excel COM object obtained is passed
 * to FB.Utilities.MRCO once finished with, innermost first. Errors are only logged; the user sees
 * no message.
 */
using System;
using System.Collections.Generic;
using FB = FlowBreeze;
using Excel = Microsoft.Office.Interop.Excel;
using Core = Microsoft.Office.Core;

namespace FlowBreeze
{
    public static class ExportSymbolList
    {
        /// <summary>
        /// Adds a worksheet to the active workbook and puts in a symbol listing of the active flowcharting symbols
        /// </summary>
        public static void CreateSymbolListing()
        {
            try
            {
                // disable screen updating to speed things up
                XL.App.ScreenUpdating = false;

                Excel.Workbooks books = XL.App.Workbooks;

                if (books != null)
                {
                    // The symbol list goes into a newly added workbook, not into the workbook that
                    // was active.
                    Excel.Workbook book = books.Add();

                    if (book != null)
                    {
                        Excel.Sheets sheets = book.Sheets;

                        if (sheets != null)
                        {
                            // Excel sheet collections are 1-based, so index 1 is the first sheet;
                            // the as-cast gives null if that sheet is not a worksheet, and nothing
                            // is written.
                            Excel.Worksheet sheet = sheets[1] as Excel.Worksheet;

                            if (sheet != null)
                            {
                                Excel.Range baseCell = sheet.Range["A1"];

                                if (baseCell != null)
                                {
                                    // The header pass autofits every column to its header text
                                    // before any shape exists, so column A's width at this point
                                    // is what AddShapeToCell sizes each shape from.
                                    AddHeaderRow(baseCell);

                                    Excel.Shapes shapes = sheet.Shapes;

                                    AddShapesToSheet(baseCell, shapes);
                                    AutoFitColumns(baseCell);

                                    FB.Utilities.MRCO(baseCell);
                                }

                                FB.Utilities.MRCO(sheet);
                            }

                            FB.Utilities.MRCO(sheets);
                        }

                        FB.Utilities.MRCO(book);
                    }

                    FB.Utilities.MRCO(books);
                }
            }
            catch (Exception ex)
            {
                FB.EventLogger.LogEvent(ex);
            }
            finally
            {
                // restore screen updating
                XL.App.ScreenUpdating = true;
            }
        }
        private static void AddShapesToSheet(Excel.Range baseCell, Excel.Shapes shapes)
        {
            try
            {
                List<Symbol> symbols = FB.DataAccessXML.LoadActiveSymbolData();
                FB.FlowchartConfig config = FB.DataAccessXML.LoadFlowchartConfig();
                FlowBreeze.ShapeFormatter shapeFormatter = new ShapeFormatter();

                // Offsets count from A1, so curRow 2 puts the first symbol on row 3, leaving row 2
                // blank; stepping by 2 puts the next symbols on rows 5, 7 and so on, with a blank
                // row between each.
                int curRow = 2;
                foreach (Symbol symbol in symbols)
                {
                    // shape image
                    Excel.Range imageCell = baseCell.Offset[curRow, 0];
                    // AddShapeToCell catches its own errors, so a failed shape is logged and the
                    // row's text is still written; an exception from the text writes instead ends
                    // the loop for all remaining symbols.
                    AddShapeToCell(symbol, imageCell, shapes,config, shapeFormatter);
                    FB.Utilities.MRCO(imageCell);

                    // name
                    Excel.Range nameCell = baseCell.Offset[curRow, 1];
                    nameCell.Value2 = symbol.DisplayName;
                    FB.Utilities.MRCO(nameCell);

                    // prefix
                    Excel.Range prefixCell = baseCell.Offset[curRow, 2];
                    prefixCell.Value2 = symbol.Prefix;
                    FB.Utilities.MRCO(prefixCell);

                    // keywords
                    Excel.Range keywordsCell = baseCell.Offset[curRow, 3];
                    keywordsCell.Value2 = symbol.Keywords;
                    FB.Utilities.MRCO(keywordsCell);

                    // height
                    Excel.Range heightCell = baseCell.Offset[curRow, 4];
                    // Height goes under the "Min. Height" header; height and width are the
                    // symbol's stored values, not read back from the drawn shape.
                    heightCell.Value2 = symbol.Height;
                    FB.Utilities.MRCO(heightCell);

                    // width
                    Excel.Range widthCell = baseCell.Offset[curRow, 5];
                    widthCell.Value2 = symbol.Width;
                    FB.Utilities.MRCO(widthCell);

                    curRow = curRow + 2; //increment to next symbol
                }
            }
            catch (Exception ex)
            {
                FB.EventLogger.LogEvent(ex);
            }
        }
        private static void AddHeaderRow(Excel.Range baseCell)
        {
            try
            {
                string[] headerArr = GetHeaders();

                for (int i = 0; i < headerArr.Length; i++)
                {
                    Excel.Range cell = baseCell.Offset[0, i];
                    cell.Value2 = headerArr[i];

                    Excel.Range column = cell.EntireColumn;
                    column.AutoFit();
                    FB.Utilities.MRCO(column);

                    FB.Utilities.MRCO(cell);
                }
            }
            catch (Exception ex)
            {
                FB.EventLogger.LogEvent(ex);
            }
        }
        private static void AddShapeToCell(Symbol symbol, Excel.Range cell, Excel.Shapes shapes, FB.FlowchartConfig config,
            FlowBreeze.ShapeFormatter shapeFormatter)
        {
            try
            {
                //dimension
                float width = Convert.ToSingle(cell.Width) - 15.0f;
                // The shape is inset 7.5 points on each side of the cell and kept at a 3:2
                // width-to-height ratio, e.g. a 75-point cell gives a 60 by 40 shape starting 7.5
                // points in from the cell's left edge, at its top.
                float height = (width * 2.0f / 3.0f);

                //position
                float left = Convert.ToSingle(cell.Left) + 7.5f;
                float top = Convert.ToSingle(cell.Top);

                // SymbolId is cast directly to an Office autoshape type, so it must hold a valid
                // MsoAutoShapeType value.
                Excel.Shape shape = shapes.AddShape((Core.MsoAutoShapeType)symbol.SymbolId, left, top, width, height);

                if (shape != null)
                {
                    shapeFormatter.SetAllFormatSettings(shape, config, symbol.StyleId);

                    Excel.LineFormat line = shape.Line;
                    if (line != null)
                    {
                        // After the style is applied, outlines heavier than 1 point are thinned to
                        // 1 point; thinner outlines are left as styled.
                        if (line.Weight > 1.0f)
                        {
                            line.Weight = 1.0F;
                        }

                        FB.Utilities.MRCO(line);
                    }

                    FB.Utilities.MRCO(shape);
                }
            }
            catch (Exception ex)
            {
                FB.EventLogger.LogEvent(ex);
            }
        }
        private static void AutoFitColumns(Excel.Range baseCell)
        {
            try
            {
                string[] headerArr = GetHeaders();

                // Starting at 1 skips column A, so its width, on which the shapes were sized and
                // placed, stays as the header pass set it; columns B onward are refit to the
                // written text.
                for (int i = 1; i < headerArr.Length; i++)
                {
                    Excel.Range cell = baseCell.Offset[0, i];

                    Excel.Range column = cell.EntireColumn;
                    column.AutoFit();
                    FB.Utilities.MRCO(column);

                    FB.Utilities.MRCO(cell);
                }
            }
            catch (Exception ex)
            {
                FB.EventLogger.LogEvent(ex);
            }
        }

        private static string[] GetHeaders()
        {
            // The order must match the column offsets used in AddShapesToSheet: 0 shape, 1 name, 2
            // prefix, 3 keywords, 4 height, 5 width.
            string[] headers = {"Symbol", "Name", "Prefix", "Keywords", "Min. Height", "Width"};

            return headers;
        }
    }//end class
}
