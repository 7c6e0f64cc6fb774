using System;
using System.Collections.Generic;
using Excel=Microsoft.Office.Interop.Excel;
using Office=Microsoft.Office.Core;

namespace FlowBreeze
{
    public class ShapeAdder
    {
        public Excel.Shape AddShape(Excel.Worksheet sheet, List<Symbol> symbols, FlowchartConfig config, 
            ShapeFormatter shapeFormatter, string text, string rangeAddress, int symbolId, string shapeName)
        {
            // sheet: Excel worksheet containing data.
            // symbols: The complete collection of App symbols from which to choose.
            // config: Our configuration parameters from the symbol data.
            // shapeFormatter: Class responsible for shape formatting and styling
            // text: text to place in the newly added shape.
            // rangeAddress: Starting range where the shape will be placed.
            // symbolId: Points to a specific symbol in the collection
            // shapeName: A unique name applied to the shape for record keeping                        

            Excel.Shape shape;

            try
            {
                if (sheet == null) return null;
                
                // Falls back to config.DefaultShape's symbol when symbolId is missing, and throws
                // only when neither one exists.
                Symbol symbol = symbols.Find(o => o.SymbolId == symbolId);

                //default to program settings if the initially indicated symbol was not found
                 if (symbol == null)
                {
                    string msg = "Symbol id " + symbolId + " not found in symbol data.";
                    EventLogger.LogEvent( "ShapeAdder.AddShape: " + msg);
                    symbol = symbols.Find(o => o.SymbolId == (int)config.DefaultShape);
                    if (symbol == null) 
                    {
                        throw new Exception(msg);
                    }
                }

                // Symbol width and height are given in row heights, so a 4 by 2 symbol at a 15
                // point row height is 60 by 30 points.
                float rowHeight = SheetLayout.RowHeight;

                //width, top, and left are also translated in this step
                float shapeLeft = RangeUtilities.RangeLeft(sheet, rangeAddress);
                float shapeTop = RangeUtilities.RangeTop(sheet, rangeAddress);
                float width = symbol.Width * rowHeight;
                float height = symbol.Height * rowHeight;
                int styleId = symbol.StyleId;
                Office.MsoAutoShapeType autoShapeType;
                
                try
                {
                    // An enum cast never throws, so any SymbolId is used as the autoshape type as
                    // it stands, and the catch never reaches the default shape.
                    autoShapeType = (Office.MsoAutoShapeType)symbol.SymbolId;
                }
                catch
                {
                    autoShapeType = config.DefaultShape;
                }

                //add the actual shape
                Excel.Shapes shapes = sheet.Shapes;
                shape = shapes.AddShape(autoShapeType, shapeLeft, shapeTop, width, height);

                if (!String.IsNullOrEmpty(shapeName))
                {
                    shape.Name = shapeName;
                }                              

                // The length is taken before any placeholder text goes in, so the final step below
                // still knows the real text was empty.
                int textLength = text.Trim().Length;

                //Excel won't add a text object of zero length, so to keep the code the same, just add something and then make
                // the object zero length.
                if(String.IsNullOrEmpty(text.Trim()))
                {
                    AddTextToShape(shape, "Text");
                }
                else
                {
                    AddTextToShape(shape, text);
                }

                // The full untrimmed text is kept in AlternativeText, even when the shape itself
                // holds only the placeholder.
                shape.AlternativeText = text;

                //and do all known formatting         
                shapeFormatter.SetAllFormatSettings(shape, config, styleId);

                //Adding the shape with 'Text' in the text frame, then zeroing it out if required to avoid a VERY undesirable corruption
                // happening during formatting when a new text frame .Text property is set to zero length. This step, as unbalanced as it may
                // seem, is necessary.
                if (textLength == 0)
                {
                    AddTextToShape(shape, "");
                }
                
                Utilities.MRCO(shapes);

            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                // Logs and then rethrows, so callers see the failure; here a null return only
                // means the sheet was null.
                throw;
            }

            return shape;
        }

        /// <summary>
        /// Failures are logged and swallowed, so the shape may keep its earlier text.
        /// </summary>
        public void AddTextToShape(Excel.Shape shape, string text)
        {
            try
            {
                Excel.TextFrame textFrame = shape.TextFrame;
                Excel.Characters characters = textFrame.Characters(Type.Missing, Type.Missing);
                // Need to be able to handle text larger than 255 characters in older versions of Excel.
                // this was a workaround: Different versions of Excel behave significantly different in the area of 
                // text larger than 255 characters.

                //Only use this workaround for Excel 2003.
                if (text.Length <= 255 || XL.Version >= 12)
                {
                    characters.Text = text;
                }
                else
                {
                    string txt = text;
                    //insert text in less 255 coded chunks
                    const int charChunk = 250;
                    // Character positions are 1-based, so i-1 is the string index. For 600
                    // characters, chunks start at 1, 251 and 501, with the last one holding 100
                    // characters.
                    for (var i = 1; i <= txt.Length; i += charChunk)
                    {
                        string substr = (i + charChunk <= txt.Length)
                                            ? txt.Substring(i - 1, charChunk)
                                            : txt.Substring(i - 1);
                        Excel.Characters characters2 = textFrame.Characters(i, Type.Missing);
                        characters2.Insert(substr);
                        Utilities.MRCO(characters2);
                    }
                }

                Utilities.MRCO(characters);
                Utilities.MRCO(textFrame);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }
   }
}
