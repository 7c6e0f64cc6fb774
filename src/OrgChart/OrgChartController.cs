/*
 * Builds an organization chart from the active worksheet, and opens the entry template that users
 * fill in. CreateOrgChart reads and validates the entries, adds a new worksheet right after the
 * entry sheet through AddNewSiblingWorksheet, and passes the entries and the new sheet to
 * SmartArtOps. The completion dialog appears only when that call reports success.
 * LoadInputTemplate opens a new workbook from the template file and activates its first sheet. COM
 * and other exceptions are logged through EventLogger, not rethrown, so callers get no error
 * signal beyond the messages shown.
 */
namespace FlowBreeze.OrgChart
{
    using Microsoft.Office.Interop.Excel;
    using System;
    using System.Collections.Generic;

    internal class OrgChartController
    {
        /// <summary>
        /// showDialog lets the caller skip the completion dialog. success stays false unless a new
        /// sheet was added and SmartArtOps.CreateOrgChart returned true, so any earlier failure
        /// suppresses the dialog.
        /// </summary>
        public void CreateOrgChart(bool showDialog)
        {
            bool success = false;

            try
            {
                Worksheet entrySheet = XL.App.ActiveSheet as Worksheet;

                if (entrySheet != null)
                {
                    OrgChartEntryReader reader = new OrgChartEntryReader();
                    List<OrgChartItem> entries = reader.ReadEntries(entrySheet);

                    // Validate
                    if (!reader.ValidateEntries(entries))
                    {
                        // Returning here leaves the workbook unchanged, because no chart sheet has
                        // been added yet.
                        return;
                    }

                    // Create a new sheet next to the entry sheet for the chart
                    Worksheet newSheet = AddNewSiblingWorksheet(entrySheet);
                    if (newSheet != null)
                    {
                        SmartArtOps smartArtOps = new SmartArtOps();
                        success = smartArtOps.CreateOrgChart(entries, newSheet, 97);
                        Utilities.MRCO(newSheet);
                    }

                    Utilities.MRCO(entrySheet);

                    if (success && showDialog)
                    {
                        bool hideDialog = false;
                        using (var frmComplete = new frmOrgChartComplete())
                        {
                            // hideDialog stays false unless the dialog closes with OK, the result
                            // that btnOK carries.
                            if (frmComplete.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                hideDialog = frmComplete.HideCompletedDialog;
                            }
                        }

                        // Persist the setting only if changed
                        if (hideDialog)
                        {
                            // Only a checked box triggers this load, change and save of the
                            // config. An unchecked box never writes, so it cannot clear a flag
                            // that was set earlier.
                            FlowchartConfig cfg = DataAccessXML.LoadFlowchartConfig();
                            cfg.HideOrgChartDialog = true;
                            DataAccessXML.SaveFlowchartConfig(cfg);
                        }
                    }
                }
                else
                {
                    Messages.ShowErrMsg(
                        "Unable to access Org Chart entry sheet.",
                        "No Active Sheet Found");
                }
            }
            catch (System.Runtime.InteropServices.COMException cex)
            {
                EventLogger.LogEvent(cex);
                return;
            }
            catch (System.Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        public void LoadInputTemplate()
        {
            string filePath = FileLocations.GetOrgChartTemplatePath();
            if (string.IsNullOrEmpty(filePath))
            {
                Messages.ShowErrMsg(
                    "Cannot locate the Org Chart entry template file.",
                    "Template File Missing");
                return;
            }

            Workbooks workbooks = XL.App.Workbooks;
            Workbook wb = null;
            Sheets sheets = null;
            Worksheet entrySheet = null;

            try
            {
                // Workbooks.Add with a file path creates a new workbook based on that file, rather
                // than opening the file itself.
                wb = (Workbook)workbooks.Add(filePath);
                sheets = (Sheets)wb.Sheets;
                // Excel collections are 1-based, so index 1 is the first sheet.
                entrySheet = (Worksheet)sheets[1];
                if (entrySheet == null)
                {
                    return;
                }
                entrySheet.Activate();
            }
            catch (System.Runtime.InteropServices.COMException cex)
            {
                EventLogger.LogEvent(cex);
            }
            catch (System.Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                // Every reference acquired in the try goes to Utilities.MRCO here, whether the try
                // finished, returned early or threw. Some may still be null if an earlier step
                // failed.
                Utilities.MRCO(entrySheet);
                Utilities.MRCO(sheets);
                Utilities.MRCO(wb);
                Utilities.MRCO(workbooks);
            }
        }

        /// <summary>
        /// Returns the added worksheet, or null when any step throws. The exception is logged, and
        /// the caller checks for null.
        /// </summary>
        private Worksheet AddNewSiblingWorksheet(Worksheet currentSheet)
        {
            Worksheet newSheet = null;
            try
            {
                Workbook wb = (Workbook)currentSheet.Parent;
                Sheets sheets = wb.Sheets as Sheets;
                // The second argument of Sheets.Add is After, so the new sheet lands immediately
                // to the right of currentSheet.
                newSheet =
                    sheets.Add(
                        Type.Missing, currentSheet, System.Type.Missing,
                        Microsoft.Office.Interop.Excel.XlSheetType.xlWorksheet)
                        as Worksheet;

                Utilities.MRCO(sheets);
                Utilities.MRCO(wb);
            }
            catch (System.Runtime.InteropServices.COMException cex)
            {
                EventLogger.LogEvent(cex);
            }
            catch (System.Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return newSheet;
        }
    }
}
