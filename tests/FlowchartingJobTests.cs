/*
 * These tests drive the add-in end to end through AddinSession, which starts Excel with one
 * workbook and the add-in, clicks ribbon buttons by their field names and types into cells so that
 * the sheet's Change event fires. Each test queues answers on the session's DialogDriver before
 * the click or typing that opens a modal dialog, then reads back shapes by their text, flowlines
 * by the shapes they join, cell values and the message-box texts the driver kept. Tests that save
 * settings sit inside KeptSettings, which restores the settings folder and log when it is
 * disposed. Disposing the session throws any driver error, so a dialog that nobody answers, or an
 * answer that is never used, fails the test.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AddinExpress.MSO;
using FlowBreeze.Forms;
using Microsoft.Office.Core;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;
using static FlowBreeze.Tests.AddinSession;

namespace FlowBreeze.Tests
{
    /// <summary>
    /// Jobs 1-7: start-up, the interactive flowcharting session (start, stop, settings) and the
    /// flowchart wizard tools (wizard, transpose, parsing syntax), and the rules they rest on.
    /// </summary>
    public class FlowchartingJobTests
    {
        #region helpers

        /// <summary>
        /// Gives the selection's address without dollar signs ("C3" rather than "$C$3"), so it can
        /// be compared with the plain addresses the tests type.
        /// </summary>
        private static string Selected(AddinSession s)
        {
            return ((Excel.Range)s.App.Selection).get_Address(false, false);
        }

        /// <summary>Types into the cell the session selected for the next symbol.</summary>
        private static void TypeNext(AddinSession s, string text)
        {
            // After each shape the session moves the selection to where the next symbol belongs,
            // so typing into the selection follows the chart's own layout.
            s.Type(Selected(s), text);
        }

        /// <summary>
        /// Matches by shape name and by direction: a connector from `to` back to `from` doesn't
        /// count. Returns null when no connector runs that way, which the tests use both to assert
        /// a flowline exists and to assert that none exists.
        /// </summary>
        private static Excel.Shape Flowline(Excel.Worksheet sheet, Excel.Shape from, Excel.Shape to)
        {
            return Connectors(sheet).FirstOrDefault(c => c.ConnectorFormat.BeginConnectedShape.Name == from.Name && c.ConnectorFormat.EndConnectedShape.Name == to.Name);
        }

        /// <summary>Where a side's midpoint lies: flowlines join shapes at these points.</summary>
        private static float[] SidePoint(Excel.Shape sh, fbShapeSide side)
        {
            // Any side other than Top, Bottom and Left falls to the default and gives the right
            // side. For example, a shape with Left 100, Top 50, Width 80 and Height 40 gives (140,
            // 90) for Bottom and (180, 70) for Right.
            switch (side)
            {
                case fbShapeSide.Top: return new[] { sh.Left + sh.Width / 2, sh.Top };
                case fbShapeSide.Bottom: return new[] { sh.Left + sh.Width / 2, sh.Top + sh.Height };
                case fbShapeSide.Left: return new[] { sh.Left, sh.Top + sh.Height / 2 };
                default: return new[] { sh.Left + sh.Width, sh.Top + sh.Height / 2 };
            }
        }

        /// <summary>Asserts that a flowline runs from the given side of one shape to the given side of the other.</summary>
        private static void AssertJoins(Excel.Worksheet sheet, Excel.Shape from, fbShapeSide fromSide, Excel.Shape to, fbShapeSide toSide)
        {
            // Finds the flowline first, so a missing connector fails here rather than as a null
            // reference further down.
            Excel.Shape line = Flowline(sheet, from, to);
            Assert.NotNull(line);
            // A connector's box spans its two endpoints, so its Left and Top are the smaller
            // coordinates and its Width and Height are the differences. For example, joining
            // bottom (140, 90) to top (140, 130) gives Left 140, Width 0, Top 90 and Height 40.
            // Values are compared after rounding to one decimal place.
            float[] a = SidePoint(from, fromSide), b = SidePoint(to, toSide);
            Assert.Equal(Math.Min(a[0], b[0]), line.Left, 1);
            Assert.Equal(Math.Abs(a[0] - b[0]), line.Width, 1);
            Assert.Equal(Math.Min(a[1], b[1]), line.Top, 1);
            Assert.Equal(Math.Abs(a[1] - b[1]), line.Height, 1);
        }

        /// <summary>The wizard is modeless: after the click it is found open and answered there.</summary>
        private static frmFlowchartWizard OpenWizard()
        {
            // DialogDriver skips forms that aren't modal, so the wizard has to be found in
            // OpenForms and filled in directly. SingleOrDefault gives null once the wizard has
            // closed, and it throws if two are open.
            return Application.OpenForms.OfType<frmFlowchartWizard>().SingleOrDefault();
        }

        #endregion

        #region Start-up

        /// <summary>
        /// The thread's culture is set to German before start-up, and the test expects LCID 1033
        /// (US English) once the add-in has started. The ribbon tab caption also carries the trial
        /// marker.
        /// </summary>
        [Fact]
        public void StartupShowsTrialCaptionAndTakesExcelsCulture()
        {
            CultureInfo before = Thread.CurrentThread.CurrentCulture;
            try
            {
                // Any culture other than 1033 would show the switch. The finally block puts the
                // original culture back so that later tests on this thread are unaffected.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                using (var s = new AddinSession())
                {
                    Assert.Equal("FlowBreeze (Trial)", s.Field<ADXRibbonTab>("adxFlowBreezeRibbonTab").Caption);
                    Assert.Equal(1033, Thread.CurrentThread.CurrentCulture.LCID);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = before;
            }
        }

        #endregion

        #region Start Flowcharting

        /// <summary>
        /// Each typed cell becomes a flowchart symbol whose type the assertions expect from its
        /// text: a terminator for "Start", a data symbol for "Read the file" and a decision for
        /// "Ok?". Each new symbol is joined to the one before it.
        /// </summary>
        [Fact]
        public void StartFlowchartingTurnsTypedTextIntoJoinedShapes()
        {
            using (var s = new AddinSession())
            {
                s.Click("adxFlowBreezeStartFlowcharting");
                Assert.Equal("C3", Selected(s));

                s.Type("C3", "Start");
                TypeNext(s, "Read the file");
                // Answers must be queued before the typing that opens the dialog. Type returns
                // only after the Change handler is done, and the modal prompt opens and closes
                // inside that handler.
                s.Dialogs.Answer<frmBranchLabelPrompt>(f => { DialogDriver.Type(f, "txtRight", "Nope"); DialogDriver.Press(f, "btnOK"); });
                TypeNext(s, "Ok?");
                s.Dialogs.Answer<frmTextBox>(f => { DialogDriver.Type(f, "txtText", "Note this"); DialogDriver.Press(f, "btnOK"); });
                // A cell typed "lbl:" opens the text dialog. The label shape takes the dialog's
                // text and stays at the cell it was typed into.
                s.Type("H3", "lbl:");

                Excel.Shape start = s.Shape("Start"), read = s.Shape("Read the file"), ok = s.Shape("Ok?");
                Assert.Equal(MsoAutoShapeType.msoShapeFlowchartTerminator, start.AutoShapeType);
                Assert.Equal(MsoAutoShapeType.msoShapeFlowchartData, read.AutoShapeType);
                Assert.Equal(MsoAutoShapeType.msoShapeFlowchartDecision, ok.AutoShapeType);
                Assert.NotNull(Flowline(s.Sheet, start, read));
                Assert.NotNull(Flowline(s.Sheet, read, ok));
                // Two connectors only: the label and the decision's branch labels add no
                // flowlines.
                Assert.Equal(2, Connectors(s.Sheet).Count);
                // The decision's branch labels (the edited right one and the configured bottom one) and the label.
                Assert.StartsWith(ok.Name + "_", s.Shape("Nope").Name);
                Assert.StartsWith(ok.Name + "_", s.Shape("Yes").Name);
                Assert.Equal("H3", s.Shape("Note this").TopLeftCell.get_Address(false, false));
                // The typed text moved from the cells into the shapes.
                Assert.Null(s.Sheet.Range["C3"].Value2);
                Assert.Empty(s.Dialogs.Messages);
                // While a session runs, Start Flowcharting stays disabled.
                Assert.False(s.Field<ADXRibbonButton>("adxFlowBreezeStartFlowcharting").Enabled);
            }
        }

        /// <summary>
        /// The two blocks start from a fresh session each. The second saves a config whose flow
        /// direction is left to right, and the settings are restored when its block ends.
        /// </summary>
        [Fact]
        public void NextShapeGoesBelowTopToBottomAndRightLeftToRightJoinedByFacingSides()
        {
            using (new KeptSettings())
            using (var s = new AddinSession())
            {
                // Top to bottom (the default): next cell is the rows the shape covers plus the row spacing below it.
                s.Click("adxFlowBreezeStartFlowcharting");
                s.Type("C3", "Step one");
                Excel.Shape one = s.Shape("Step one");
                // Next row = first row + rows the shape covers + 2 rows of spacing. For example, a
                // shape covering 2 grid rows from C3 puts the next symbol at C7.
                Assert.Equal("C" + (3 + (int)Math.Round(one.Height / SheetLayout.GridSize) + 2), Selected(s));
                TypeNext(s, "Step two");
                AssertJoins(s.Sheet, one, fbShapeSide.Bottom, s.Shape("Step two"), fbShapeSide.Top);
                // Stop opens the terminator dialog, and No declines the end terminator, so the
                // dialog never has to be closed by the driver's timeout.
                s.Dialogs.Answer<frmTerminator>(f => DialogDriver.Press(f, "btnNo"));
                s.Click("adxFlowBreezeStopFlowcharting");
            }

            using (KeptSettings.WithConfig(c => c.FlowDirection = fbFlowDirection.LeftToRight))
            using (var s = new AddinSession())
            {
                // Left to right: same row, the column spacing past the shape's last column.
                s.Click("adxFlowBreezeStartFlowcharting");
                s.Type("C3", "Step one");
                Excel.Shape one = s.Shape("Step one");
                // Same row, and the column is the shape's last column + 4. For example, a shape
                // ending in column E (5) sends the next symbol to column 9, that is I3.
                Assert.Equal(RangeUtilities.Cells2Address(3, one.BottomRightCell.Column + 4), Selected(s));
                TypeNext(s, "Step two");
                AssertJoins(s.Sheet, one, fbShapeSide.Right, s.Shape("Step two"), fbShapeSide.Left);
                s.Dialogs.Answer<frmTerminator>(f => DialogDriver.Press(f, "btnNo"));
                s.Click("adxFlowBreezeStopFlowcharting");
            }
        }

        /// <summary>
        /// K12 is neither straight below nor beside Step one, so placing the next shape opens the
        /// flowline prompt for the user to choose the sides.
        /// </summary>
        [Fact]
        public void ShapeOutOfLineAsksForTheFlowlineAndCancelAddsNone()
        {
            using (var s = new AddinSession())
            {
                s.Click("adxFlowBreezeStartFlowcharting");
                s.Type("C3", "Step one");
                // Out of line with the last shape: the user picks the sides.
                s.Dialogs.Answer<frmFlowLinePrompt>(f =>
                {
                    DialogDriver.Find<RadioButton>(f, "radSpecificSides").Checked = true;
                    // The combo indexes are the list positions noted alongside them; if the order
                    // of items in the combos changes, these indexes must change too.
                    DialogDriver.Find<ComboBox>(f, "cboFromSide").SelectedIndex = 1;   // Right
                    DialogDriver.Find<ComboBox>(f, "cboToSide").SelectedIndex = 0;     // Top
                    DialogDriver.Press(f, "btnOK");
                });
                s.Type("K12", "Step two");
                AssertJoins(s.Sheet, s.Shape("Step one"), fbShapeSide.Right, s.Shape("Step two"), fbShapeSide.Top);

                // Cancel still places the shape but adds no flowline, which is why only the first
                // connector remains.
                s.Dialogs.Answer<frmFlowLinePrompt>(f => DialogDriver.Press(f, "btnCancel"));
                s.Type("C30", "Step three");
                Assert.NotNull(s.Shape("Step three"));
                Assert.Single(Connectors(s.Sheet));
            }
        }

        #endregion

        #region Stop Flowcharting

        /// <summary>
        /// The end terminator goes to the cell that was selected for the next symbol, takes the
        /// dialog's text and is joined to the last shape from bottom to top.
        /// </summary>
        [Fact]
        public void StopFlowchartingAddsTheEndTerminatorAndGivesTheButtonsBack()
        {
            using (var s = new AddinSession())
            {
                s.Click("adxFlowBreezeStartFlowcharting");
                s.Type("C3", "Start");
                TypeNext(s, "Do the work");
                // Read before Stop: this is the cell the session had chosen for the next symbol,
                // where the terminator is expected to land.
                string terminatorCell = Selected(s);
                s.Dialogs.Answer<frmTerminator>(f => { DialogDriver.Type(f, "txtTerminatorText", "Done"); DialogDriver.Press(f, "btnYes"); });
                s.Click("adxFlowBreezeStopFlowcharting");

                Excel.Shape done = s.Shape("Done");
                Assert.Equal(MsoAutoShapeType.msoShapeFlowchartTerminator, done.AutoShapeType);
                Assert.Equal(terminatorCell, done.TopLeftCell.get_Address(false, false));
                AssertJoins(s.Sheet, s.Shape("Do the work"), fbShapeSide.Bottom, done, fbShapeSide.Top);
                Assert.True(s.Field<ADXRibbonButton>("adxFlowBreezeStartFlowcharting").Enabled);
                Assert.False(s.Field<ADXRibbonButton>("adxFlowBreezeStopFlowcharting").Enabled);

                // The session is over: typing makes no shape.
                s.Type("C40", "After");
                Assert.Null(s.Shape("After"));
            }
        }

        /// <summary>
        /// Three separate sessions: the terminator declined, an "End" typed by the user, and an
        /// invalid terminator cell.
        /// </summary>
        [Fact]
        public void StopAddsNoTerminatorWhenDeclinedAlreadyEndedOrGivenABadCell()
        {
            using (var s = new AddinSession())
            {
                s.Click("adxFlowBreezeStartFlowcharting");
                s.Type("C3", "Do the work");
                s.Dialogs.Answer<frmTerminator>(f => DialogDriver.Press(f, "btnNo"));
                s.Click("adxFlowBreezeStopFlowcharting");
                // Declining leaves only the single typed shape: no terminator and no connector.
                Assert.Single(s.Sheet.Shapes.Cast<Excel.Shape>());
            }

            using (var s = new AddinSession())
            {
                // An "End" typed by the user already ends the chart: no dialog is offered (an
                // unanswered dialog fails the test).
                s.Click("adxFlowBreezeStartFlowcharting");
                s.Type("C3", "Do the work");
                TypeNext(s, "End");
                s.Click("adxFlowBreezeStopFlowcharting");
                // Counts only non-connector shapes: the two typed symbols, with no terminator
                // added.
                Assert.Equal(2, s.Sheet.Shapes.Cast<Excel.Shape>().Count(x => x.Connector == MsoTriState.msoFalse));
            }

            using (var s = new AddinSession())
            {
                // A cell that isn't one: the user is told, and the session no longer listens.
                s.Click("adxFlowBreezeStartFlowcharting");
                s.Type("C3", "Do the work");
                // "ZZ0" names row 0, which no sheet has. The add-in shows a message box, which the
                // driver answers with OK and whose text it keeps.
                s.Dialogs.Answer<frmTerminator>(f => { DialogDriver.Type(f, "txtStartLocation", "ZZ0"); DialogDriver.Press(f, "btnYes"); });
                s.Click("adxFlowBreezeStopFlowcharting");
                Assert.Contains("An invalid cell was entered for the Terminator location", Assert.Single(s.Dialogs.Messages));
                s.Type("C7", "More work");
                // The shape typed after the failed stop isn't added, so the session has stopped
                // handling Change events.
                Assert.Single(s.Sheet.Shapes.Cast<Excel.Shape>());
            }
        }

        #endregion

        #region Settings

        /// <summary>
        /// KeptSettings puts the config and symbol files back afterwards, because OK writes both.
        /// </summary>
        [Fact]
        public void SettingsSavesEditedConfigAndSymbols()
        {
            using (new KeptSettings())
            using (var s = new AddinSession())
            {
                s.Dialogs.Answer<frmSettings>(f =>
                {
                    DialogDriver.Type(f, "txtEndTerminatorText", "Finish");
                    DialogDriver.Find<NumericUpDown>(f, "nudShapeRowSpacing").Value = 5;
                    var grid = DialogDriver.Find<DataGridView>(f, "dgvSymbols");
                    // The symbol row is picked by its id cell, and its keywords cell is edited as
                    // a user would edit it in the grid.
                    DataGridViewRow process = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells["colSymbolId"].Value) == 61);
                    process.Cells["colKeywords"].Value = "DO,MAKE";
                    DialogDriver.Press(f, "btnOK");
                });
                s.Click("adxFlowBreezeSettings");

                // Read back from disk, not from the form, which shows that OK wrote both the
                // config and the symbol data.
                FlowchartConfig config = DataAccessXML.LoadFlowchartConfig();
                Assert.Equal("Finish", config.EndTerminatorText);
                Assert.Equal(5, config.ShapeRowSpacing);
                Assert.Equal("DO,MAKE", DataAccessXML.LoadSymbolData().First(x => x.SymbolId == 61).Keywords);

                // Cancel saves nothing.
                s.Dialogs.Answer<frmSettings>(f => { DialogDriver.Type(f, "txtEndTerminatorText", "Other"); DialogDriver.Press(f, "btnCancel"); });
                // Cancel after editing the text leaves the saved value from the first round as it
                // was.
                s.Click("adxFlowBreezeSettings");
                Assert.Equal("Finish", DataAccessXML.LoadFlowchartConfig().EndTerminatorText);
                Assert.Empty(s.Dialogs.Messages);
            }
        }

        #endregion

        #region Flowchart Wizard

        /// <summary>
        /// Two runs. The first draws on the existing sheet and checks symbol types, order and
        /// flowlines. The second links shapes to their cells, which keeps the cell text.
        /// </summary>
        [Fact]
        public void FlowchartWizardBuildsAFlowchartFromCellText()
        {
            using (new KeptSettings())
            using (var s = new AddinSession())
            {
                s.Sheet.Range["A1"].Value2 = "Start";
                s.Sheet.Range["A2"].Value2 = "Read the file";
                s.Sheet.Range["A3"].Value2 = "Stop";
                Excel.Worksheet source = s.Sheet;

                s.Click("adxFlowBreezeFlowchartWizard");
                frmFlowchartWizard wizard = OpenWizard();
                Assert.NotNull(wizard);
                // The wizard opens with the range of the typed entries already filled in.
                Assert.Equal("A1:A3", DialogDriver.Find<TextBox>(wizard, "txtInputRange").Text);
                DialogDriver.Find<RadioButton>(wizard, "radExistingSheet").Checked = true;
                DialogDriver.Find<CheckBox>(wizard, "chkHasTemplate").Checked = false;
                DialogDriver.Press(wizard, "btnOK");

                // OK closes the wizard, and drawing produced no message boxes.
                Assert.Null(OpenWizard());
                Assert.Empty(s.Dialogs.Messages);
                Excel.Shape start = Shape(source, "Start"), read = Shape(source, "Read the file"), stop = Shape(source, "Stop");
                Assert.Equal(MsoAutoShapeType.msoShapeFlowchartTerminator, start.AutoShapeType);
                Assert.Equal(MsoAutoShapeType.msoShapeFlowchartData, read.AutoShapeType);
                Assert.Equal(MsoAutoShapeType.msoShapeFlowchartTerminator, stop.AutoShapeType);
                // Entries with no ids are drawn in cell order, top to bottom, each joined to the
                // next.
                Assert.True(start.Top < read.Top && read.Top < stop.Top);
                AssertJoins(source, start, fbShapeSide.Bottom, read, fbShapeSide.Top);
                AssertJoins(source, read, fbShapeSide.Bottom, stop, fbShapeSide.Top);
                // The source text is cleared when the chart is drawn on its own sheet.
                Assert.Null(source.Range["A1"].Value2);
            }
            // Shapes linked to the source cells keep them and their text.
            using (new KeptSettings())
            using (var s = new AddinSession())
            {
                s.Sheet.Range["A1"].Value2 = "Start";
                s.Sheet.Range["A2"].Value2 = "Stop";
                s.Click("adxFlowBreezeFlowchartWizard");
                frmFlowchartWizard wizard = OpenWizard();
                DialogDriver.Find<RadioButton>(wizard, "radExistingSheet").Checked = true;
                DialogDriver.Find<CheckBox>(wizard, "chkHasTemplate").Checked = false;
                DialogDriver.Find<CheckBox>(wizard, "chkLinkToCells").Checked = true;
                DialogDriver.Press(wizard, "btnOK");

                Assert.Equal("Start", Cell(s.Sheet, "A1"));
                Assert.NotNull(s.Shape("Start"));
            }
        }

        /// <summary>
        /// Each entry reads "id, text, links". A1 links Start to entry 30, and A3 links Work to
        /// entry 20 from its bottom side ("b"). Stop has no links, so there are exactly two
        /// flowlines, and they follow the ids rather than the cell order.
        /// </summary>
        [Fact]
        public void WizardJoinsEntriesByTheIdsTheirSyntaxNames()
        {
            using (new KeptSettings())
            using (var s = new AddinSession())
            {
                s.Sheet.Range["A1"].Value2 = "10, Start, 30";
                s.Sheet.Range["A2"].Value2 = "20, Stop";
                s.Sheet.Range["A3"].Value2 = "30, Work, 20:b";

                s.Click("adxFlowBreezeFlowchartWizard");
                frmFlowchartWizard wizard = OpenWizard();
                DialogDriver.Find<CheckBox>(wizard, "chkHasTemplate").Checked = false;
                DialogDriver.Press(wizard, "btnOK");

                // A new sheet holds the chart; flowlines follow the ids, not the cell order.
                Excel.Worksheet chart = s.Sheet;
                // Without the existing-sheet option the chart goes on a new sheet, which becomes
                // the active one; the workbook then holds two sheets.
                Assert.Equal(2, s.App.Workbooks[1].Sheets.Count);
                Excel.Shape start = Shape(chart, "Start"), work = Shape(chart, "Work"), stop = Shape(chart, "Stop");
                Assert.NotNull(Flowline(chart, start, work));
                Assert.NotNull(Flowline(chart, work, stop));
                Assert.Equal(2, Connectors(chart).Count);
                Assert.Empty(s.Dialogs.Messages);
            }
        }

        /// <summary>
        /// Calls the entry loader directly with no dialogs and saves no settings, so no
        /// KeptSettings is needed.
        /// </summary>
        [Fact]
        public void WizardEntryParsingReadsIdTextConnectorsAndLinks()
        {
            using (var s = new AddinSession())
            {
                s.Sheet.Range["A1"].Value2 = "10, Buy milk, eggs, 20:r:Yes, 30";
                s.Sheet.Range["A2"].Value2 = "Check, link:www.example.com";
                s.Sheet.Range["B1"].Value2 = "\"Pay, leave\"";
                bool hasConnectors;
                // hasConnectors reports whether any entry in the range holds a link; here the
                // first one does.
                List<FlowchartWizardEntry> entries = FlowchartWizardEntryLoader.GetEntries(s.Sheet, "A1:B2", out hasConnectors);

                // Column by column, top to bottom.
                Assert.Equal(new[] { "A1", "A2", "B1" }, entries.Select(e => e.LocalAddress));
                // EntryId numbers the non-empty cells 1, 2, 3 in reading order. Empty B2 is
                // skipped, so four cells give three entries.
                Assert.Equal(new[] { 1, 2, 3 }, entries.Select(e => e.EntryId));
                Assert.True(hasConnectors);

                FlowchartWizardEntry first = entries[0];
                Assert.Equal(10, first.OriginalEntryId);
                // The leading number is the id and the trailing id items are links. The text
                // between them keeps its inner comma ("Buy milk, eggs").
                Assert.Equal("Buy milk, eggs", first.EntryText);
                Assert.Equal(new[] { 20, 30 }, first.Connectors.Select(c => c.OriginalConnectTo));
                // "r" is read as the right side and the third part of the item as the label.
                Assert.Equal("right", first.Connectors[0].ConnectionSide);
                Assert.Equal("Yes", first.Connectors[0].ConnectorLabel);

                Assert.Equal("Check", entries[1].EntryText);
                Assert.True(entries[1].HasHyperlink);
                Assert.Equal("http://www.example.com", entries[1].HyperlinkAddress);
                // An entry with no leading id gets -1. Quotes keep "Pay, leave" as one text, and
                // the quotes themselves are dropped.
                Assert.Equal(-1, entries[2].OriginalEntryId);
                Assert.Equal("Pay, leave", entries[2].EntryText);
            }
        }

        /// <summary>
        /// The trailing "x" can't be read as a link id, so the wizard reports the cell and the
        /// reason in a message box, opens no form and draws nothing.
        /// </summary>
        [Fact]
        public void WizardReportsAnEntryItCannotParseAndOpensNoDialog()
        {
            using (new KeptSettings())
            using (var s = new AddinSession())
            {
                s.Sheet.Range["A1"].Value2 = "1, Step, 2, x";
                s.Click("adxFlowBreezeFlowchartWizard");

                Assert.Null(OpenWizard());
                string message = Assert.Single(s.Dialogs.Messages);
                Assert.Contains("Cell: A1", message);
                Assert.Contains("'x' is not a valid Connection ID", message);
                Assert.Empty(s.Sheet.Shapes.Cast<Excel.Shape>());
            }
        }

        #endregion

        #region Transpose Columns to Rows

        /// <summary>
        /// Five entries at two per row fill rows left to right: A1, B1, A2, B2, A3. C1 stays empty,
        /// and the source sheet keeps its text.
        /// </summary>
        [Fact]
        public void TransposeColumnsPutsEntriesIntoRowsOnANewSheet()
        {
            using (var s = new AddinSession())
            {
                string[] texts = { "One", "Two", "Three", "Four", "Five" };
                for (int i = 0; i < texts.Length; i++)
                    s.Sheet.Range["A" + (i + 1)].Value2 = texts[i];
                Excel.Worksheet source = s.Sheet;

                s.Dialogs.Answer<frmTranspose>(f =>
                {
                    DialogDriver.Find<NumericUpDown>(f, "nudEntriesPerRow").Value = 2;
                    DialogDriver.Find<RadioButton>(f, "radNewSheet").Checked = true;
                    DialogDriver.Press(f, "btnOK");
                });
                s.Click("adxFlowBreezeTranspose");

                // The new sheet named "Input" is now active, so the second transpose reads from
                // it.
                Excel.Worksheet input = s.Sheet;
                Assert.Equal("Input", input.Name);
                Assert.Equal(new[] { "One", "Two", "Three", "Four", "Five" },
                    new[] { "A1", "B1", "A2", "B2", "A3" }.Select(a => Cell(input, a)));
                Assert.Null(input.Range["C1"].Value2);
                Assert.Equal("One", Cell(source, "A1"));

                // 1 entry per row on the current sheet: each entry on its own row, read column by column.
                s.Dialogs.Answer<frmTranspose>(f =>
                {
                    DialogDriver.Find<NumericUpDown>(f, "nudEntriesPerRow").Value = 1;
                    DialogDriver.Find<RadioButton>(f, "radCurrentSheet").Checked = true;
                    DialogDriver.Press(f, "btnOK");
                });
                s.Click("adxFlowBreezeTranspose");
                // Read column by column (One, Three, Five from A, then Two, Four from B), then
                // written one per row into A1 to A5, with B cleared.
                Assert.Equal(new[] { "One", "Three", "Five", "Two", "Four" },
                    new[] { "A1", "A2", "A3", "A4", "A5" }.Select(a => Cell(input, a)));
                Assert.Null(input.Range["B1"].Value2);
                Assert.Empty(s.Dialogs.Messages);
            }
        }

        #endregion

        #region Apply Parsing Syntax

        /// <summary>
        /// Top to bottom, entries get ids 10, 20 and 30, and each one links to the next entry's id.
        /// The text that contains a comma is quoted.
        /// </summary>
        [Fact]
        public void ApplyParsingSyntaxNumbersEntriesAndLinksThem()
        {
            using (var s = new AddinSession())
            {
                s.Sheet.Range["A1"].Value2 = "Start";
                s.Sheet.Range["A2"].Value2 = "Stock, enough?";
                s.Sheet.Range["A3"].Value2 = "Paid?";

                s.Dialogs.Answer<frmNumberEntries>(f =>
                {
                    DialogDriver.Find<RadioButton>(f, "radTopToBottom").Checked = true;
                    DialogDriver.Find<RadioButton>(f, "radCurrentSheet").Checked = true;
                    DialogDriver.Press(f, "btnOK");
                });
                s.Click("adxFlowBreezeApplyParsingSyntax");

                Assert.Equal("10, Start, 20", Cell(s.Sheet, "A1"));
                // This decision entry links to the next id twice: from the right side labelled No
                // and from the bottom labelled Yes.
                Assert.Equal("20, \"Stock, enough?\", 30:right:No, 30:bottom:Yes", Cell(s.Sheet, "A2"));
                // The last entry links nowhere, even as a decision; each decision keeps its note.
                Assert.Equal("30, Paid?", Cell(s.Sheet, "A3"));
                // Each of the two decision entries gets a cell comment. Using the current sheet
                // adds no sheet, so the workbook still holds one.
                Assert.Equal(2, s.Sheet.Comments.Count);
                Assert.StartsWith("Note: You will need to edit the connectors", s.Sheet.Comments.Item(1).Shape.TextFrame.Characters().Text);
                Assert.Equal(1, s.App.Workbooks[1].Sheets.Count);
                Assert.Empty(s.Dialogs.Messages);
            }
        }

        #endregion
    }
}
