using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using AddinExpress.MSO;
using Microsoft.Office.Core;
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

        /// <summary>A field of the add-in's module, such as a ribbon control, by its name.</summary>
        public T Field<T>(string name)
        {
            return (T)typeof(AddinModule).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Module);
        }

        /// <summary>Clicks a ribbon button of the add-in by its field name in AddinModule.</summary>
        public void Click(string buttonName)
        {
            Field<ADXRibbonButton>(buttonName).PerformClick();
        }

        /// <summary>Types a value into a cell, which raises the sheet's Change event.</summary>
        public void Type(string address, object value)
        {
            Excel.Range cell = Sheet.Range[address];
            cell.Value2 = value;
            Sheet.RaiseChange(cell);
        }

        public static List<Excel.Shape> Connectors(Excel.Worksheet sheet)
        {
            return sheet.Shapes.Cast<Excel.Shape>().Where(x => x.Connector == MsoTriState.msoTrue).ToList();
        }

        public static string Cell(Excel.Worksheet sheet, string address)
        {
            return Convert.ToString(sheet.Range[address].Value2);
        }

        /// <summary>The active sheet's shape with the given text, or null.</summary>
        public Excel.Shape Shape(string text)
        {
            return Shape(Sheet, text);
        }

        public static Excel.Shape Shape(Excel.Worksheet sheet, string text)
        {
            foreach (Excel.Shape s in sheet.Shapes)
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

    /// <summary>
    /// The settings folder's files and the event log as they were, put back on Dispose, with a
    /// temporary folder for the test's own files.
    /// </summary>
    internal sealed class KeptSettings : IDisposable
    {
        private readonly string _folder = FileLocations.GetFlowBreezeStorageFolderPath();
        private readonly Dictionary<string, byte[]> _files;
        private readonly string _log;
        private readonly byte[] _logBytes;
        public readonly string Temp = Path.Combine(Path.GetTempPath(), "FlowBreezeTests-" + Guid.NewGuid().ToString("N"));

        public KeptSettings()
        {
            _files = Directory.GetFiles(_folder).ToDictionary(f => f, System.IO.File.ReadAllBytes);
            _log = FileLocations.GetLogPath();
            _logBytes = System.IO.File.Exists(_log) ? System.IO.File.ReadAllBytes(_log) : null;
            Directory.CreateDirectory(Temp);
        }

        /// <summary>Keeps the settings, then saves the config with the change.</summary>
        public static KeptSettings WithConfig(Action<FlowchartConfig> change)
        {
            var kept = new KeptSettings();
            FlowchartConfig config = DataAccessXML.LoadFlowchartConfig();
            change(config);
            DataAccessXML.SaveFlowchartConfig(config);
            return kept;
        }

        public string File(string name)
        {
            return Path.Combine(Temp, name);
        }

        public void Dispose()
        {
            // A settings file whose reading failed is left open until its stream is finalized.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            foreach (string f in Directory.GetFiles(_folder).Where(f => !_files.ContainsKey(f)))
                System.IO.File.Delete(f);
            foreach (var f in _files)
                System.IO.File.WriteAllBytes(f.Key, f.Value);
            if (_logBytes != null)
                System.IO.File.WriteAllBytes(_log, _logBytes);
            else if (System.IO.File.Exists(_log))
                System.IO.File.Delete(_log);
            Directory.Delete(Temp, true);
        }
    }
}
