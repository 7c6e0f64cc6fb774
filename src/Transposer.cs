/*
 * Runs the transpose-columns-to-rows command on the active Excel workbook and sheet. A dialog asks
 * for the number of entries per row and whether to write to a new sheet. Only on OK are these
 * handed to FlowchartWizardPrep, which does the transposing. Any failure is logged and reported to
 * the user under the command's name.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using FlowBreeze.Forms;

namespace FlowBreeze
{
    public class Transposer
    {
        public void TransposeColumns()
        {
            try
            {
                //Ensure that changes are being saved to the Excel workbook.
                Workbook book = XL.App.ActiveWorkbook;
                Worksheet sheet = XL.App.ActiveSheet as Worksheet;

                // Because ActiveSheet is cast with 'as', an active chart sheet also ends up here.
                if ((book == null) || (sheet == null))
                    throw new Exception("An error occurred when trying to access the current workbook");

                int entriesPerRow = 1;
                bool isNewSheet = true;

                bool goodToGo = false;
                using (frmTranspose frm = new frmTranspose())
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        goodToGo = true;
                        entriesPerRow = frm.EntriesPerRow;
                        isNewSheet = frm.IsNewSheet;
                    }
                }

                if (goodToGo)
                {
                    FlowchartWizardPrep prep = new FlowchartWizardPrep();
                    prep.TransposeColumnsToRows(book, sheet, entriesPerRow, isNewSheet);
                }

                Utilities.MRCO(sheet);
                Utilities.MRCO(book);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                Messages.ShowTopLevelErrMessage("Transpose Columns to Rows");
            }
        }
    }
}
