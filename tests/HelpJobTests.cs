/*
 * Drives the Help-menu ribbon buttons through an AddinSession and checks what each click leaves
 * behind: message texts in Dialogs.Messages, the event log, stored settings, files on disk, ribbon
 * state and workbook contents. A dialog that a click opens is handled by a callback registered
 * with Dialogs.Answer before the click. That callback presses buttons and copies control values
 * into local variables, which the assertions read once Click returns. Each test opens KeptSettings
 * outside the session, so the session is disposed first. Settings written through DataAccessXML
 * during a test stay inside that block.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AddinExpress.XL;
using FlowBreeze.Forms;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace FlowBreeze.Tests
{
    /// <summary>
    /// The Help menu's jobs (help file, event log, register, updates, file locations,
    /// settings import/export, symbol list, disabled controls), shutdown and the trial rule.
    /// </summary>
    public class HelpJobTests
    {
        /// <summary>
        /// Clearing the log first means any Win32Exception found afterwards can only come from this
        /// click. The empty message list shows the failed start is reported through the log alone.
        /// </summary>
        [Fact]
        public void OpenHelpLogsTheFailedStartAndShowsNothing()
        {
            // No program opens the help file here (Mono starts no viewer): the error is logged only.
            using (new KeptSettings())
            using (var s = new AddinSession())
            {
                EventLogger.ClearLog();
                s.Click("adxFlowBreezeOpenHelp");

                Assert.Empty(s.Dialogs.Messages);
                Assert.Contains("Win32Exception", EventLogger.ReadLog());
            }
        }

        /// <summary>
        /// Unlike opening help, a failed update start both shows exactly one message box and writes
        /// the exception to the log.
        /// </summary>
        [Fact]
        public void CheckForUpdatesReportsTheFailedStart()
        {
            using (new KeptSettings())
            using (var s = new AddinSession())
            {
                EventLogger.ClearLog();
                s.Click("adxFlowBreezeCheckForUpdates");

                Assert.Single(s.Dialogs.Messages);
                // The expected text is matched verbatim against the add-in's message, so any
                // change to its wording must be made here too.
                Assert.Contains("error occured when trying to run Check for Updates", s.Dialogs.Messages[0]);
                Assert.Contains("Win32Exception", EventLogger.ReadLog());
            }
        }

        [Fact]
        public void EventViewerShowsAndClearsTheLog()
        {
            using (new KeptSettings())
            using (var s = new AddinSession())
            {
                // A distinctive marker line is written first so the viewer's text can be
                // recognised among earlier log entries.
                EventLogger.LogText("marker entry 39");
                string shown = null, afterClear = null;
                // The callback reads the log box twice, before and after Clear, and closes the
                // dialog with OK, so both states are captured during one open dialog.
                s.Dialogs.Answer<frmEventViewer>(f =>
                {
                    shown = DialogDriver.Find<TextBox>(f, "txtLog").Text;
                    DialogDriver.Press(f, "btnClear");
                    afterClear = DialogDriver.Find<TextBox>(f, "txtLog").Text;
                    DialogDriver.Press(f, "btnOK");
                });
                s.Click("adxFlowBreezeOpenEventLog");

                Assert.Contains("marker entry 39", shown);
                // Clear empties the text box and the log file on disk, yet the file itself still
                // exists at GetLogPath, so ReadLog returns an empty string.
                Assert.Equal("", afterClear);
                Assert.True(File.Exists(FileLocations.GetLogPath()));
                Assert.Equal("", EventLogger.ReadLog());
            }
        }

        [Fact]
        public void RegisterRefusesEveryKeyAndTheTrialStays()
        {
            using (new KeptSettings())
            using (var s = new AddinSession())
            {
                // openAfterRefusal and dialog are filled inside the callback so the visibility and
                // disposal of the form can be checked after the click has finished.
                bool openAfterRefusal = false;
                Form dialog = null;
                s.Dialogs.Answer<frmInstallLicense>(f =>
                {
                    dialog = f;
                    DialogDriver.Press(f, "btnOK");                    // no key
                    DialogDriver.Type(f, "txtLicenseKey", "ABCD-EFGH-1234-5678");
                    DialogDriver.Press(f, "btnOK");                    // refused
                    openAfterRefusal = f.Visible;
                    DialogDriver.Press(f, "btnCancel");
                });
                s.Click("adxFlowBreezeRegister");

                // Each OK press gives its own message, in press order: an empty key first, then
                // the made-up key.
                Assert.Equal(2, s.Dialogs.Messages.Count);
                Assert.Contains("You must enter a license key.", s.Dialogs.Messages[0]);
                Assert.Contains("not a valid license key", s.Dialogs.Messages[1]);
                Assert.True(openAfterRefusal);
                Assert.True(dialog.IsDisposed);     // an undisposed dialog fails in its finalizer at exit
                // A refused key writes no license file. The edition read back is still Trial, and
                // the ribbon tab caption keeps its "(Trial)" suffix.
                Assert.False(File.Exists(FileLocations.GetLicenseFilePath()));
                Assert.Equal(btEdition.Trial, SheetProperties.GetEdition());
                var tab = s.Field<AddinExpress.MSO.ADXRibbonTab>("adxFlowBreezeRibbonTab");
                Assert.EndsWith("(Trial)", tab.Caption);
            }
        }

        [Fact]
        public void FileLocationsMovesLogTemplatesAndImages()
        {
            using (var saved = new KeptSettings())
            using (var s = new AddinSession())
            {
                // Points the log, image and template locations at folders under oldDir and puts
                // one file in each, so that moving can be told apart from copying by checking both
                // roots afterwards.
                string oldDir = saved.File("old"), newDir = saved.File("new");
                var config = DataAccessXML.LoadFlowchartConfig();
                config.LogPath = Path.Combine(oldDir, "log", "FlowBreezeEvents.log");
                config.MyFlowchartsFolder = Path.Combine(oldDir, "images");
                DataAccessXML.SaveFlowchartConfig(config);
                var props = DataAccessXML.LoadTemplateProperties();
                props.TemplateFolder = Path.Combine(oldDir, "templates");
                DataAccessXML.SaveTemplateProperties(props);
                Directory.CreateDirectory(Path.Combine(oldDir, "images"));
                Directory.CreateDirectory(Path.Combine(oldDir, "templates"));
                // This marker goes into the log at the old path, and it must still be readable
                // once the log has moved.
                EventLogger.LogText("marker entry 42");
                File.WriteAllText(Path.Combine(oldDir, "images", "chart.png"), "png");
                File.WriteAllText(Path.Combine(oldDir, "templates", "page.xltx"), "xltx");

                string shownLog = null, shownImages = null;
                s.Dialogs.Answer<frmFileLocations>(f =>
                {
                    shownLog = DialogDriver.Find<TextBox>(f, "txtLogFolder").Text;
                    shownImages = DialogDriver.Find<TextBox>(f, "txtImageFolder").Text;
                    DialogDriver.Type(f, "txtImageFolder", " ");
                    DialogDriver.Press(f, "btnOK");                    // an empty folder keeps it open
                    DialogDriver.Type(f, "txtLogFolder", Path.Combine(newDir, "log"));
                    DialogDriver.Type(f, "txtTemplateFolder", Path.Combine(newDir, "templates"));
                    DialogDriver.Type(f, "txtImageFolder", Path.Combine(newDir, "images"));
                    DialogDriver.Find<CheckBox>(f, "chkMoveFiles").Checked = true;
                    DialogDriver.Press(f, "btnOK");
                });
                s.Click("adxFlowBreezeFileLocations");

                // The log box shows the log's folder with a trailing separator, while the image
                // box shows the stored folder exactly, without one.
                Assert.Equal(Path.Combine(oldDir, "log") + Path.DirectorySeparatorChar, shownLog);
                Assert.Equal(Path.Combine(oldDir, "images"), shownImages);
                // Only one message appears: the first OK with a blank image folder is refused, and
                // the second OK succeeds silently.
                Assert.Single(s.Dialogs.Messages);
                Assert.Contains("You must select a folder for each file type.", s.Dialogs.Messages[0]);

                // After OK with chkMoveFiles ticked, every location points under newDir, and the
                // log keeps its file name FlowBreezeEvents.log.
                Assert.Equal(Path.Combine(newDir, "log", "FlowBreezeEvents.log"), FileLocations.GetLogPath());
                Assert.Equal(Path.Combine(newDir, "images"), FileLocations.GetMyFlowchartsPath(false));
                Assert.Equal(Path.Combine(newDir, "templates"), FileLocations.GetTemplatesPath());
                Assert.Contains("marker entry 42", EventLogger.ReadLog());
                Assert.True(File.Exists(Path.Combine(newDir, "images", "chart.png")));
                Assert.True(File.Exists(Path.Combine(newDir, "templates", "page.xltx")));
                // The old log path and both seeded files no longer exist under oldDir, so the
                // files were moved rather than copied.
                Assert.False(File.Exists(config.LogPath));
                Assert.False(File.Exists(Path.Combine(oldDir, "images", "chart.png")));
                Assert.False(File.Exists(Path.Combine(oldDir, "templates", "page.xltx")));
            }
        }

        [Fact]
        public void SettingsExportToOneFileAndImportBack()
        {
            using (var saved = new KeptSettings())
            {
                using (var s = new AddinSession())
                {
                    string file = saved.File("settings.xml");
                    // The value is captured before any change, so the import can be shown to bring
                    // back exactly what was exported.
                    string original = DataAccessXML.LoadFlowchartConfig().EndTerminatorText;
                    // These two flags are set before the export so they end up in the file. They
                    // are cleared after the export, so the second session can show that they
                    // returned through the import.
                    DataAccessXML.SaveDisabledToolbarControls(new DisabledToolbarControls { Settings = true, Export_Menu = true });
                    s.Dialogs.Answer<frmSettingsImportExport>(f =>
                    {
                        DialogDriver.Type(f, "txtFileName", file);
                        DialogDriver.Press(f, "btnExport");
                        // Everything changed between Export and Import must be overwritten by the
                        // import, which the assertion on EndTerminatorText later checks.
                        var changed = DataAccessXML.LoadFlowchartConfig();
                        changed.EndTerminatorText = "Changed after export";
                        DataAccessXML.SaveFlowchartConfig(changed);
                        DataAccessXML.SaveDisabledToolbarControls(new DisabledToolbarControls());
                        DialogDriver.Press(f, "btnImport");
                        DialogDriver.Press(f, "btnClose");
                    });
                    s.Click("adxFlowBreezeSettingsIO");

                    Assert.Equal(2, s.Dialogs.Messages.Count);
                    Assert.Contains("exported to " + file, s.Dialogs.Messages[0]);
                    Assert.Contains("imported from " + file, s.Dialogs.Messages[1]);
                    // The exported file contains an AllSettings element, so one file carries both
                    // the flowchart config and the disabled controls.
                    Assert.Contains("<AllSettings", File.ReadAllText(file));
                    Assert.Equal(original, DataAccessXML.LoadFlowchartConfig().EndTerminatorText);
                }

                // The imported disabled controls are disabled from the next start on, also after a session.
                using (var s = new AddinSession())
                {
                    // Templates stays enabled, which shows that only the imported flags are
                    // applied, not a blanket disable.
                    Action assertDisabled = () =>
                    {
                        Assert.False(s.Field<AddinExpress.MSO.ADXRibbonButton>("adxFlowBreezeSettings").Enabled);
                        Assert.False(s.Field<AddinExpress.MSO.ADXRibbonMenu>("adxRibbonMenuExport").Enabled);
                        Assert.True(s.Field<AddinExpress.MSO.ADXRibbonMenu>("adxRibbonMenuTemplates").Enabled);
                    };
                    assertDisabled();
                    // The terminator dialog that Start Flowcharting shows is answered with No, so
                    // the start-stop round can run through.
                    s.Dialogs.Answer<frmTerminator>(f => DialogDriver.Press(f, "btnNo"));
                    s.Click("adxFlowBreezeStartFlowcharting");
                    s.Type("C3", "Read the order");
                    s.Click("adxFlowBreezeStopFlowcharting");
                    // The check repeats after a start-stop round, so stopping flowcharting must
                    // not re-enable the imported disabled controls.
                    assertDisabled();
                }
            }
        }

        [Fact]
        public void ExportSymbolListPutsEachActiveSymbolInANewWorkbook()
        {
            using (new KeptSettings())
            using (var s = new AddinSession())
            {
                // Active symbols are loaded before the click, so the expected names and the shape
                // count come from the same data the export uses.
                var symbols = DataAccessXML.LoadActiveSymbolData();
                s.Click("adxFlowBreezeExportSymbolList");

                // The export opens a new workbook next to the session's one, and the list is on
                // its first sheet.
                Assert.Equal(2, s.App.Workbooks.Count);
                var sheet = (Excel.Worksheet)s.App.Workbooks[2].Sheets[1];
                Assert.Equal(new object[] { "Symbol", "Name", "Prefix", "Keywords", "Min. Height", "Width" },
                    "ABCDEF".Select(c => sheet.Range[c + "1"].Value2).ToArray());
                // Symbols sit on every second row, the first on row 3 and the second on row 5,
                // with the display name in column B.
                Assert.Equal(symbols[0].DisplayName, sheet.Range["B3"].Value2);
                Assert.Equal(symbols[1].DisplayName, sheet.Range["B5"].Value2);
                // The sheet holds one sample shape for each active symbol.
                Assert.Equal(symbols.Count, sheet.Shapes.Count);

                // The sample sits in column A with a 7.5 pt margin and a 3:2 ratio.
                Excel.Shape first = sheet.Shapes.Item(1);
                Excel.Range a3 = sheet.Range["A3"];
                Assert.Equal(symbols[0].SymbolId, (int)first.AutoShapeType);
                // For example, if A3 has width 48, the sample is 33 wide (48 - 15, a 7.5 margin on
                // each side) and 22 high (33 × 2 / 3). The tolerance of 2 decimal places allows
                // for float rounding.
                Assert.Equal(Convert.ToSingle(a3.Left) + 7.5f, first.Left, 2);
                Assert.Equal(Convert.ToSingle(a3.Width) - 15f, first.Width, 2);
                Assert.Equal(first.Width * 2f / 3f, first.Height, 2);
            }
        }

        [Fact]
        public void DisabledControlsAreSavedOnlyWithOK()
        {
            using (new KeptSettings())
            using (var s = new AddinSession())
            {
                // Starting with every control enabled means that any flag found true afterwards
                // came from the dialog.
                DataAccessXML.SaveDisabledToolbarControls(new DisabledToolbarControls());
                // untick searches the whole tvwTB tree, including child nodes, for the key and
                // takes the first match. It unticks that node and then closes the dialog with the
                // given button.
                Action<Form, string, string> untick = (f, node, button) =>
                {
                    DialogDriver.Find<TreeView>(f, "tvwTB").Nodes.Find(node, true)[0].Checked = false;
                    DialogDriver.Press(f, button);
                };
                s.Dialogs.Answer<frmDisabledControls>(f => untick(f, "Connectors_Group", "btnOK"));
                s.Click("adxFlowBreezeDisableControls");
                // Help_About is unticked here but the dialog is cancelled, so this change must not
                // be saved.
                s.Dialogs.Answer<frmDisabledControls>(f => untick(f, "Help_About", "btnCancel"));
                s.Click("adxFlowBreezeDisableControls");

                // Unticking a group unticks its buttons too.
                var saved = DataAccessXML.LoadDisabledToolbarControls();
                Assert.True(saved.Connectors_Group);
                // Unticking the Connectors group also sets Straighten, Split and Reroute.
                Assert.True(saved.Straighten && saved.Split && saved.Reroute);
                Assert.False(saved.Help_About);
                // Tools_Group stays false, so unticking one group leaves other groups alone.
                Assert.False(saved.Tools_Group);
            }
        }

        [Fact]
        public void ShutdownEndsTheSessionAndClosesThePanes()
        {
            using (new KeptSettings())
            using (var s = new AddinSession())
            {
                // The start terminator is off and the end terminator is on, so the only terminator
                // prompt could come at the end. Floating windows are turned off for the shapes
                // pane.
                var config = DataAccessXML.LoadFlowchartConfig();
                config.StartTerminator = false;
                config.EndTerminator = true;
                config.UseFloatingWindows = false;
                DataAccessXML.SaveFlowchartConfig(config);

                s.Click("adxFlowBreezeStartFlowcharting");
                s.Type("C3", "Read the order");
                s.Click("adxFlowBreezeShowTPShapes");
                var item = s.Field<ADXExcelTaskPanesCollectionItem>("adxTPMgrItemShapes");
                // The pane instance is kept here because the item drops its reference on shutdown.
                // Keeping it is the only way to check afterwards that the instance was disposed.
                var pane = item.TaskPaneInstance;
                Assert.NotNull(s.Shape("Read the order"));
                Assert.NotNull(pane);

                // This raises the module's begin-shutdown event directly, the same path Excel
                // takes on exit.
                s.Module.RaiseBeginShutdown();

                // No end terminator at shutdown (an unanswered dialog fails the test), typing adds
                // nothing more, and the pane is gone.
                int shapes = s.Sheet.Shapes.Count;
                s.Type("C6", "Ship the order");
                // An unchanged shape count after typing shows the flowcharting session has ended.
                Assert.Equal(shapes, s.Sheet.Shapes.Count);
                Assert.Null(item.TaskPaneInstance);
                Assert.True(pane.IsDisposed);
            }
        }

        [Fact]
        public void TrialExitStopsTheCommandAndAsksOnlyOnceADay()
        {
            using (new KeptSettings())
            using (var s = new AddinSession())
            {
                // With the start terminator off, the trial dialog is the only dialog that the
                // first gated click and its typed entry lead to.
                var config = DataAccessXML.LoadFlowchartConfig();
                config.StartTerminator = false;
                DataAccessXML.SaveFlowchartConfig(config);

                bool asked = false;
                // Pressing Exit on the trial dialog stops the command, so the typed text draws no
                // shape.
                s.Dialogs.Answer<frmTrial>(f => { asked = true; DialogDriver.Press(f, "btnExit"); });
                s.Click("adxFlowBreezeStartFlowcharting");
                s.Type("C3", "Read the order");
                Assert.True(asked);
                Assert.Equal(0, s.Sheet.Shapes.Count);

                // The next gated click the same day goes on without the dialog.
                s.Click("adxFlowBreezeStartFlowcharting");
                s.Type("C3", "Read the order");
                // The second click on the same day shows no trial dialog and carries on, so the
                // typed text is drawn.
                Assert.Equal(0, s.Dialogs.TrialDialogs);
                Assert.NotNull(s.Shape("Read the order"));
            }
        }
    }
}
