/*
 * Declares a class whose one public method takes an ExcelFlowchartModel argument.
 */
using FlowBreeze;
using Microsoft.Office.Interop.Excel;
using System.Windows.Forms;




namespace FlowBreeze.Operations
{
    public class VisioExporter
    {
        public void ExportFlowchart(ExcelFlowchartModel model)
        {

        }
    }
}
