/*
 * Inserts flowchart branches on the active worksheet. It first tries to build a shape model of the
 * sheet. If that yields shapes, it opens the shape-aware dialog; otherwise it opens the base
 * dialog seeded with the selected cell. If the user confirms, the chosen branch properties go to
 * BranchInserter together with the loaded config and symbol data. Snapping then runs whatever the
 * dialog result was, and any outer failure is logged and reported as an "Insert Branch" error.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using FlowBreeze.Forms;

namespace FlowBreeze
{
    public class BranchInsertController
    {
        public void InsertBranch(string lastShapeName)
        {
            try
            {
                // The "as" cast gives null when the active sheet is not a Worksheet, for example a
                // chart sheet, so that case shows the sheet-access message instead of throwing.
                Worksheet sheet = XL.App.ActiveSheet as Worksheet;

                if (sheet == null)
                    Messages.ShowSheetAccessErrMessage();
                else
                {
                    List<FlowchartShape> shapeData;
                    // A failure while building the model is treated like an empty sheet, so the
                    // user falls through to the base dialog rather than getting an error.
                    try
                    {
                        ExcelFlowchartModel model = new ExcelFlowchartModel();
                        model.CreateModel(sheet);
                        shapeData = model.ShapeModel;
                    }
                    catch { shapeData = null; }

                    // This stays null when either dialog is cancelled, which skips the insertion
                    // step below.
                    BranchProperties branchProps = null;

                    if (shapeData != null && shapeData.Count > 0)
                    {
                        using (frmInsertBranch f = new frmInsertBranch(shapeData, lastShapeName))
                        {
                            if (f.ShowDialog() == DialogResult.OK)
                                branchProps = f.BranchProperties;
                        }
                    }
                    else
                    {
                        // This trims a multi-cell address to its first cell, so "B2:D5" becomes
                        // "B2". If reading the selection fails, the error is logged and the dialog
                        // opens with an empty address.
                        string selAddress = "";
                        try
                        {
                            selAddress = ComHelper.GetSelectedRangeAddress();
                            if (!string.IsNullOrEmpty(selAddress) && selAddress.Contains(":"))
                            {
                                int pos = selAddress.IndexOf(":");
                                if (pos > 0) selAddress = selAddress.Substring(0, pos);
                            }
                        }
                        catch (Exception ex)
                        {
                            EventLogger.LogEvent(ex);
                        }

                        using (frmInsertBranchBase f = new frmInsertBranchBase(selAddress))
                        {
                            if (f.ShowDialog() == DialogResult.OK)
                                branchProps = f.BranchProperties;
                        }
                    }

                    if (branchProps != null)
                    {
                        FlowchartConfig config     = DataAccessXML.LoadFlowchartConfig();
                        List<Symbol>    symbolData = DataAccessXML.LoadActiveSymbolData();
                        BranchInserter.AddBranches(sheet, branchProps, config, symbolData);
                    }

                    // Snapping and the following cleanup run even when nothing was inserted.
                    AddinModule.CurrentInstance.FB_SnapAll();
                    Utilities.MRCO(sheet);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                Messages.ShowTopLevelErrMessage("Insert Branch");
            }
        }
    }
}
