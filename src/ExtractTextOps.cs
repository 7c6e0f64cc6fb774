/*
 * Writes extracted symbol text into a column of cells and can link each source shape to its cell.
 * PerformTextExtraction walks the entries in list order and writes only the ticked ones, on
 * consecutive rows starting at the first cell of the target range. When linking is on, it calls
 * the name-based LinkShapeToCell overload, which finds the shape and passes the cell's full
 * address to the shape-based overload. That overload sets the formula through the current
 * selection, so the shape is selected first and its sheet must be active. Each method logs its
 * errors and does not rethrow them.
 */
using System;
using System.Collections.Generic;
using Excel = Microsoft.Office.Interop.Excel;

namespace FlowBreeze
{
    // created 5/13/2012

    public static class ExtractTextOps
    {
        #region Extract Text From Symbols Feature

        public static void PerformTextExtraction(string address,
            List<ExtractTextShape> entries, bool linkToCells)
        {
            try
            {
                // Only the first cell of the range is used, so a multi-cell address still fills
                // downward from its top-left cell.
                Excel.Range rng = XL.App.Range[address, Type.Missing];
                Excel.Range targetTopCell = rng.get_Item(1, 1) as Excel.Range;

                if (targetTopCell == null)
                {
                    Messages.ShowRangeAccessErrMessage();
                    return;
                }

                // Activating the target sheet lets shapes be selected there during linking and
                // lets the top cell be selected at the end; shapes are looked up on this sheet, by
                // name.
                Excel.Worksheet sheet = rng.Worksheet as Excel.Worksheet;
                sheet.Activate();

                Excel.Shapes shapes = sheet.Shapes;

                int index = 0;
                int count = entries.Count;

                // index counts only ticked entries, so unticked ones leave no gaps: with entries
                // ticked, unticked and ticked, the two texts land in the top cell and the cell one
                // row below it.
                for (int i = 0; i < count; i++)
                {
                    if (entries[i].IsChecked)
                    {
                        if (index == 0)
                        {
                            // The cell keeps the plain text, and linking afterwards makes the
                            // shape show this cell's value through a formula.
                            targetTopCell.Value2 = entries[i].Text;

                            if (linkToCells)
                            {
                                LinkShapeToCell(shapes, targetTopCell, entries[i].ShapeName);
                            }                            
                        }
                        else
                        {
                            Excel.Range offsetRng = targetTopCell.get_Offset(index, 0);
                            offsetRng.Value2 = entries[i].Text;

                            if (linkToCells)
                            {
                                LinkShapeToCell(shapes, offsetRng, entries[i].ShapeName);
                            }

                            Utilities.MRCO(offsetRng);
                        }

                        index++;
                    }
                }

                // Selecting the top cell also moves the selection away from the last shape that
                // linking selected.
                targetTopCell.Select();

                Utilities.MRCO(targetTopCell);
                Utilities.MRCO(shapes);
                Utilities.MRCO(sheet);
                Utilities.MRCO(rng);
            }
            catch (Exception exc)
            {
                EventLogger.LogEvent(exc);
            }
        }

        /// <summary>
        /// Sets a shapes text equal to a cell value, linking them together
        /// </summary>
        /// <param name="shapes">the shapes of the sheet</param>
        /// <param name="range">the cell to link to</param>
        /// <param name="shapeName">the name of the shape to link</param>
        public static void LinkShapeToCell(Excel.Shapes shapes, 
            Excel.Range range, string shapeName)
        {
            try
            {
                // The shape is found by name; a lookup error is logged here, so one failed link
                // does not stop the other entries.
                Excel.Shape shape = shapes.Item(shapeName);

                if (shape != null)
                {
                    // The cell's full address becomes the link formula, prefixed with an equals
                    // sign in the other overload.
                    string linkRef = RangeUtilities.GetFullAddress(range);
                    LinkShapeToCell(shape, linkRef);

                    Utilities.MRCO(shape);
                }
            }
            catch (Exception exc)
            {
                EventLogger.LogEvent(exc);
            }
        }

        /// <summary>
        /// Sets a shape's text value equal to a cell value, linking them together.
        /// </summary>
        /// <param name="shape">the shape to link</param>
        /// <param name="fullCellAddress">the address of the cell to link to</param>
        public static void LinkShapeToCell(Excel.Shape shape, string fullCellAddress)
        {
            try
            {
                // The formula is passed as the only argument of the late-bound property set below.
                object[] args = new object[] { "=" + fullCellAddress };

                if (shape.Type == Microsoft.Office.Core.MsoShapeType.msoFreeform)
                {
                    // 9/26/12: 2010 and beyond does not support TextFrame.Characters, so need
                    // special handling here
                    shape.Select(Type.Missing);
                    object obj = XL.App.Selection;
                    // Formula is set by reflection on the untyped Selection object, which is the
                    // shape just selected.
                    obj.GetType().InvokeMember("Formula", System.Reflection.BindingFlags.SetProperty, null, obj, args);
                }
                else
                {
                    // 5/24/2012: Preserve font attributes when setting formula
                    string fontName = string.Empty;
                    // These defaults stay in place if reading the current font fails.
                    float fontSize = 8.25F;
                    bool fontBold = false;
                    bool fontItalic = false;

                    Excel.TextFrame tf = null;
                    Excel.Characters chars = null;
                    Excel.Font font = null;

                    // The font is read before the formula is set so it can be put back afterwards;
                    // a failed read is ignored.
                    try
                    {
                        tf = shape.TextFrame;
                        chars = tf.Characters(Type.Missing, Type.Missing);
                        font = chars.Font;

                        fontName = font.Name.ToString();
                        fontSize = Convert.ToSingle(font.Size);
                        fontBold = Convert.ToBoolean(font.Bold);
                        fontItalic = Convert.ToBoolean(font.Italic);
                    }
                    catch { }

                    shape.Select(Type.Missing);
                    object obj = XL.App.Selection;
                    obj.GetType().InvokeMember("Formula", System.Reflection.BindingFlags.SetProperty, null, obj, args);

                    // Restoring requires all three objects and a non-empty name; if a later read
                    // failed after the name was read, defaults such as size 8.25 are applied.
                    if (tf != null && chars != null && font != null && !string.IsNullOrEmpty(fontName))
                    {
                        font.Name = fontName;
                        font.Size = fontSize;
                        font.Bold = fontBold;
                        font.Italic = fontItalic;
                    }

                    Utilities.MRCO(font);
                    Utilities.MRCO(chars);
                    Utilities.MRCO(tf);
                }
            }
            catch (Exception exc)
            {
                EventLogger.LogEvent(exc);
            }
        }        

        #endregion        
    }
}
