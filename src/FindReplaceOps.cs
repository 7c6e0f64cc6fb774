/*
 * Collects the active sheet's text shapes for find and replace and puts their original text back
 * for undo. GetShapeNames ungroups the sheet if the user agrees, then gathers the shapes that have
 * text and stamps each item with the name of its workbook and sheet. PerformReplaceUndo later uses
 * those names to find the sheet and rewrites each shape's text, looking the shape up by name.
 */
using System;
using System.Collections.Generic;
using Excel = Microsoft.Office.Interop.Excel;
using WinForms = System.Windows.Forms;

namespace FlowBreeze
{
    // created 5/1/2012

    public class FindReplaceOps
    {
        public List<FindReplaceItem> GetShapeNames()
        {
            List<FindReplaceItem> frItems = null;

            try
            {
                Excel.Worksheet sheet = XL.App.ActiveSheet as Excel.Worksheet;

                // If the active sheet is not a worksheet, null is returned, and the controller
                // reports that as no shapes found.
                if (sheet != null)
                {
                    if (ShapeUtilities.HasGroups(sheet))
                    {
                        string msg = "This worksheet contains grouped shapes. " +
                            "In order to find (and replace) text within them, the grouped shapes must be ungrouped.";
                        msg += System.Environment.NewLine + System.Environment.NewLine + "Click Yes to ungroup all shapes, or No to skip the shapes within groups.";

                        string title = "Ungroup Shapes?";
                     
                        // Answering No skips ungrouping and carries on with the shapes as they
                        // are.
                        if (WinForms.MessageBox.Show(msg, title, WinForms.MessageBoxButtons.YesNo, WinForms.MessageBoxIcon.Question) == WinForms.DialogResult.Yes)
                        {
                            ShapeGrouping sg = new ShapeGrouping();
                            sg.UnGroupAllShapes(sheet);
                        }
                    }

                    Excel.Shapes shapes = sheet.Shapes;
                    frItems = ShapeUtilities.GetShapesWithText(shapes);

                    // Each item keeps its workbook and sheet, so an undo restores the text there
                    // and not on whichever sheet is active by then.
                    Excel.Workbook book = sheet.Parent as Excel.Workbook;
                    string bookName = book.Name;
                    string sheetName = sheet.Name;
                    Utilities.MRCO(book);
                    foreach (FindReplaceItem item in frItems)
                    {
                        item.BookName = bookName;
                        item.SheetName = sheetName;
                    }

                    Utilities.MRCO(shapes);
                    Utilities.MRCO(sheet);
                }
            }
            catch (Exception exc)
            {
                // On any error the user is told, and whatever was collected so far, possibly null,
                // is returned.
                EventLogger.LogEvent(exc);
                Messages.ShowTopLevelErrMessage("Find / Replace Text in Shapes");
            }

            return frItems;
        }

        public void PerformReplaceUndo(List<FindReplaceItem> frItems)
        {
            try
            {
                // The first item's book and sheet names locate the sheet for the whole list; an
                // empty list throws here and the error is only logged.
                Excel.Workbook book = XL.App.Workbooks[frItems[0].BookName];
                Excel.Worksheet sheet = book.Sheets[frItems[0].SheetName] as Excel.Worksheet;
                Utilities.MRCO(book);

                if (sheet != null)
                {
                    Excel.Shapes shapes = sheet.Shapes;

                    foreach (FindReplaceItem frItem in frItems)
                    {
                        // Each shape's whole text is replaced with OriginalText, so a shape
                        // renamed or deleted since the replace raises an error that ends the loop
                        // and is logged.
                        Excel.Shape shape = shapes.Item(frItem.ShapeName);
                        Excel.TextFrame tf = shape.TextFrame;
                        Excel.Characters characters = tf.Characters(Type.Missing, Type.Missing);
                        characters.Text = frItem.OriginalText;

                        Utilities.MRCO(characters);
                        Utilities.MRCO(tf);
                        Utilities.MRCO(shape);
                    }

                    Utilities.MRCO(shapes);
                    Utilities.MRCO(sheet);
                }
            }
            catch (Exception exc)
            {
                EventLogger.LogEvent(exc);
            }
        }
    }
}
