/*
 * Shows the numbering dialog, and only after OK applies entry numbering using the stored flowchart
 * configuration, the chosen target and the chosen direction.
 */
using System;
using System.Windows.Forms;
using ExcelApp = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;
using FlowBreeze.Forms;

namespace FlowBreeze
{
    public class SyntaxParser
    {
        public void ApplyParsingSyntax()
        {
            try
            {
                FlowchartConfig config = DataAccessXML.LoadFlowchartConfig();

                // The defaults never take effect, because numbering only runs when OK has set all
                // three values from the dialog.
                bool isNewSheet = true;
                bool isTopToBottom = true;
                bool isShowDialog = false;
                using (frmNumberEntries dlg = new frmNumberEntries())
                {
                    if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        isShowDialog = true;
                        isNewSheet = dlg.IsNewSheet;
                        // Only TopToBottom counts as top-to-bottom; any other direction gives
                        // false.
                        isTopToBottom = dlg.Direction == fbFlowDirection.TopToBottom;
                    }
                }

                if (isShowDialog)
                {
                    FlowchartWizardPrep prep = new FlowchartWizardPrep();
                    prep.ApplyEntryNumbering(config, isTopToBottom, isNewSheet);
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and then reported under the title "Parsing Syntax".
                EventLogger.LogEvent(ex);
                Messages.ShowTopLevelErrMessage("Parsing Syntax");
            }
        }
    }
}
