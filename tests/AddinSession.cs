using System;
using System.Reflection;
using AddinExpress.MSO;
using Excel = Microsoft.Office.Interop.Excel;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace FlowBreeze.Tests
{
    /// <summary>
    /// What the host does at start: the stand-in Excel with one workbook, the add-in's module handed
    /// the application, its start-up raised; ribbon clicks and typed cells as a user makes them.
    /// </summary>
    internal sealed class AddinSession : IDisposable
    {
        public readonly Excel.Application App = new Excel.Application();
        public readonly AddinModule Module;
        public readonly DialogDriver Dialogs = new DialogDriver();

        public AddinSession()
        {
            App.Workbooks.Add();
            Module = new AddinModule();
            Module.ConnectToHost(App);
            Module.RaiseStartupComplete();
        }

        public Excel.Worksheet Sheet
        {
            get { return (Excel.Worksheet)App.ActiveSheet; }
        }

        /// <summary>Clicks a ribbon button of the add-in by its field name in AddinModule.</summary>
        public void Click(string buttonName)
        {
            var field = typeof(AddinModule).GetField(buttonName, BindingFlags.NonPublic | BindingFlags.Instance);
            ((ADXRibbonButton)field.GetValue(Module)).PerformClick();
        }

        /// <summary>Types a value into a cell, which raises the sheet's Change event.</summary>
        public void Type(string address, object value)
        {
            Excel.Range cell = Sheet.Range[address];
            cell.Value2 = value;
            Sheet.RaiseChange(cell);
        }

        /// <summary>The sheet's shape with the given text, or null.</summary>
        public Excel.Shape Shape(string text)
        {
            foreach (Excel.Shape s in Sheet.Shapes)
            {
                try
                {
                    if (s.TextFrame.Characters().Text == text)
                        return s;
                }
                catch (System.Runtime.InteropServices.COMException)
                {
                    // connectors, lines and groups hold no text
                }
            }
            return null;
        }

        public void Dispose()
        {
            Module.RaiseBeginShutdown();
            Dialogs.Dispose();
            if (Dialogs.Errors.Count > 0)
                throw new AggregateException(Dialogs.Errors);
        }
    }
}
