// Stand-in for the add-in framework's Excel worksheet event sink (AddinExpress.MSO.ADXExcelWorksheetEvents),
// the base of the project's ExcelWorksheetEvents: it subscribes the stand-in worksheet's Change event and
// hands each change to ProcessChange.

using System;
using Excel = Microsoft.Office.Interop.Excel;

namespace AddinExpress.MSO
{
    public class ADXExcelWorksheetEvents
    {
        private readonly ADXAddinModule _module;
        private Excel.Worksheet _sheet;

        public ADXExcelWorksheetEvents(ADXAddinModule module)
        {
            _module = module;
        }

        /// <summary>
        /// Starts listening to the sheet's events. A sink listens to one sheet at a time, so the
        /// previous connection is released whatever releaseOldConnection says.
        /// </summary>
        public void ConnectTo(object sheet, bool releaseOldConnection)
        {
            RemoveConnection();
            _sheet = (Excel.Worksheet)sheet;
            _sheet.Change += Sheet_Change;
        }

        /// <summary>
        /// Stops listening to the connected sheet.
        /// </summary>
        public void RemoveConnection()
        {
            if (_sheet != null)
            {
                _sheet.Change -= Sheet_Change;
                _sheet = null;
            }
        }

        /// <summary>
        /// Called when cells of the sheet were changed by the user; target is the changed Range.
        /// </summary>
        public virtual void ProcessChange(object target)
        {
        }

        private void Sheet_Change(Excel.Range target)
        {
            _module.Dispatch(() => ProcessChange(target));
        }
    }
}
