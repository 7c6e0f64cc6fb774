using System;
using AddinExpress.MSO;
using Excel = Microsoft.Office.Interop.Excel;

namespace FlowBreeze
{
    /// <summary>
    /// Worksheet event sink of an interactive flowcharting session: every change of the connected
    /// sheet's cells is handed to the session's flowcharter, which turns the typed text into
    /// symbols.
    /// </summary>
    public class ExcelWorksheetEvents : ADXExcelWorksheetEvents
    {
        private InteractiveFlowcharter _flowcharter;

        public ExcelWorksheetEvents(ADXAddinModule module, InteractiveFlowcharter flowcharter)
            : base(module)
        {
            _flowcharter = flowcharter;
        }

        public override void ProcessChange(object target)
        {
            try
            {
                Excel.Range targetRange = target as Excel.Range;

                if (targetRange != null && _flowcharter != null)
                {
                    _flowcharter.ProcessRange(targetRange);
                }
            }
            catch (Exception err)
            {
                EventLogger.LogEvent(err);
            }
        }
    }
}
