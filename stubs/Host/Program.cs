// Stand-in for Excel starting up with the add-in: makes the stand-in Excel application with one workbook
// (an optional CSV file argument fills the first sheet's cells), finds the add-in's module class (the
// ADXAddinModule subclass carrying a ProgId), creates it, hands it the application, raises its startup
// event and shows Excel's window stand-in (HostForm).

using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AddinExpress.MSO;
using Excel = Microsoft.Office.Interop.Excel;

namespace Host
{
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            Application.EnableVisualStyles();

            Excel.Application excel = new Excel.Application();
            Excel.Workbook book = excel.Workbooks.Add(Type.Missing);
            if (args.Length > 0)
            {
                LoadCsv(book.Sheets[1] as Excel.Worksheet, args[0]);
            }

            Assembly addin = typeof(ADXAddinModule).Assembly;
            Type moduleType = addin.GetTypes().First(t => t.IsSubclassOf(typeof(ADXAddinModule)) && t.IsDefined(typeof(ProgIdAttribute), false));
            ADXAddinModule module = (ADXAddinModule)Activator.CreateInstance(moduleType);
            module.ConnectToHost(excel);
            module.RaiseStartupComplete();

            Application.Run(new HostForm(excel, module));
        }

        /// <summary>
        /// Fills the sheet's cells from a comma-separated file, one line per row (no quoting).
        /// </summary>
        private static void LoadCsv(Excel.Worksheet sheet, string path)
        {
            string[] lines = File.ReadAllLines(path);
            for (int r = 0; r < lines.Length; r++)
            {
                string[] values = lines[r].Split(',');
                for (int c = 0; c < values.Length; c++)
                {
                    if (values[c].Length > 0)
                    {
                        sheet.get_Range(HostForm.CellAddress(r + 1, c + 1), Type.Missing).Value2 = values[c];
                    }
                }
            }
        }
    }
}
