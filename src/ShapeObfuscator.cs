/*
 * Copies the active worksheet and replaces the letters in the text of the copy's text boxes and
 * auto shapes, leaving the original sheet's text unchanged. The public method makes the copy,
 * takes sheet 1 of the now-active workbook as that copy, and rewrites each qualifying shape's text
 * through ReplaceText. Each COM reference it obtains is passed to Utilities.MRCO, either right
 * after use or in the finally block.
 */
using System;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Core;

namespace FlowBreeze
{
    public class ShapeObfuscator
    {
        public void Obfuscate()
        {
            Workbook book = null;
            Sheets sheets = null;
            Worksheet sheet = null;
            Worksheet copySheet = null;
            Shapes shapes = null;
            try
            {
                sheet = XL.App.ActiveSheet as Worksheet;
                if (sheet == null)
                {
                    Messages.ShowSheetAccessErrMessage();
                    return;
                }
                // Copy with both Before and After missing puts the copy in a new workbook, which
                // becomes active, so ActiveWorkbook on the next line refers to that new workbook.
                sheet.Copy(Type.Missing, Type.Missing);
                book = XL.App.ActiveWorkbook;
                sheets = book.Sheets;

                copySheet = sheets.get__Default(1) as Worksheet;  // the copied sheet becomes first sheet by default
                if (copySheet != null)
                {
                    shapes = copySheet.Shapes;
                }
                // If the copy could not be read as a Worksheet, shapes stays null and the method
                // returns without showing a message.
                if (shapes == null)
                {
                    return;
                }
                int shapeCount = shapes.Count;
                if (shapeCount > 0)
                {
                    for (int i = 1; i <= shapeCount; i++)
                    {
                        Shape oShape = shapes.Item(i);
                        // Only text boxes and auto shapes with a type of 1 or more are rewritten;
                        // lines, pictures and other kinds keep their text.
                        if (oShape.Type == MsoShapeType.msoTextBox || (oShape.Type == MsoShapeType.msoAutoShape && (int)oShape.AutoShapeType >= 1))
                        {
                            // A shape whose text cannot be read or written is skipped silently, so
                            // the remaining shapes are still processed.
                            try
                            {
                                TextFrame frame = oShape.TextFrame;

                                // Parameters must be used instead of no parameters due to Excel to Visio parsing errors
                                Characters chars = frame.Characters(Type.Missing, Type.Missing);

                                string oldTxt = chars.Text;
                                chars.Text = ReplaceText(oldTxt);
                                Utilities.MRCO(chars);
                                Utilities.MRCO(frame);
                            }
                            catch
                            {

                            }
                        }
                        Utilities.MRCO(oShape);
                    }
                }
                else
                {
                    // The copy has already been made by this point, so it stays in place even
                    // though a message reports that there are no shapes.
                    Messages.ShowNoShapesErrMessage();
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                Utilities.MRCO(shapes);
                Utilities.MRCO(copySheet);
                Utilities.MRCO(sheet);
                Utilities.MRCO(sheets);
                Utilities.MRCO(book);
            }
        }

        private string ReplaceText(string txtIn)
        {
            string txtOut = new string('x', txtIn.Length);  // Same number of x returned if replacement fails
            // Each map string holds 26 letters indexed by alphabet position. An upper-case letter
            // with code c becomes mapUpperCase[c - 65]; for example, "C" (67) takes index 2.
            string mapUpperCase = "SKNGYPXRIJFLMVQZOATCHDWUBE";
            string mapLowerCase = "euxbhjopltzimqngarvfdkwscy";
            try
            {
                char[] charArr = txtIn.ToCharArray();
                int cnt = charArr.Length;
                // Digits, spaces, punctuation and letters outside A to Z and a to z are copied
                // unchanged, so the output is always the same length as the input.
                for (int i = 0; i < cnt; i++)
                {
                    int c = (int)charArr[i];
                    if (c >= 65 && c <= 90)
                    {
                        charArr[i] = mapUpperCase[c - 65];
                    }
                    else if (c >= 97 && c <= 122)
                    {
                        charArr[i] = mapLowerCase[c - 97];
                    }
                }
                txtOut = new string(charArr);
            }
            catch // Do not throw error
            {
            }
            return txtOut;
        }
    }
}
