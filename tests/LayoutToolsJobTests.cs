/*
 * Builds small flowcharts directly with the add-in's ShapeAdder, FlowlineAdder and ShapeGrouping.
 * Each test then clicks one layout, selection, connector or tool button in an AddinSession and
 * checks the shapes, cells, selection or messages that result. AddSymbol and Join load the stored
 * symbol data, config and connection sites on every call, so each shape is drawn as the add-in
 * would draw it. The other helpers read back shape names, texts and the current Excel selection.
 * Dialogs that a button opens are answered by callbacks registered before the click, and the
 * values they capture are checked after it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FlowBreeze.Forms;
using Microsoft.Office.Core;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;
using static FlowBreeze.Tests.AddinSession;

namespace FlowBreeze.Tests
{
    /// <summary>
    /// Jobs 24-36: quick styles, layout, grouping, selection, connectors and tools, each run from its
    /// ribbon button on a small flowchart, with the rules they rest on.
    /// </summary>
    public class LayoutToolsJobTests
    {
        #region Flowchart helpers

        /// <summary>
        /// The symbol type's enum value is passed as the integer symbol id. Shapes are therefore
        /// tied to symbol data entries by SymbolId, for example 61 for a flowchart process and 63
        /// for a decision.
        /// </summary>
        private static Excel.Shape AddSymbol(AddinSession s, string text, string cell, MsoAutoShapeType type)
        {
            return new ShapeAdder().AddShape(s.Sheet, DataAccessXML.LoadSymbolData(), DataAccessXML.LoadFlowchartConfig(),
                new ShapeFormatter(), text, cell, (int)type, "");
        }

        /// <summary>Joins two shapes with a flowline as the add-in does and returns the new connector.</summary>
        private static Excel.Shape Join(AddinSession s, Excel.Shape from, Excel.Shape to)
        {
            // The adder chooses the connection sites from the stored connection sites and config,
            // so the new connector is found afterwards rather than returned.
            new FlowlineAdder().AddDefaultFlowLine(s.Sheet, from, to, DataAccessXML.LoadFlowchartConfig(), DataAccessXML.LoadConnectionSites());
            // Single throws unless exactly one connector runs from `from` to `to`, so a second
            // join of the same pair in the same direction would make this helper fail.
            return Connectors(s.Sheet).Single(c => c.ConnectorFormat.BeginConnectedShape == from && c.ConnectorFormat.EndConnectedShape == to);
        }

        private static List<Excel.Shape> Shapes(AddinSession s)
        {
            return s.Sheet.Shapes.Cast<Excel.Shape>().ToList();
        }

        private static List<string> SelectedNames(AddinSession s)
        {
            // Excel returns a single Shape when one shape is selected. Any other selection is cast
            // to DrawingObjects and read through its ShapeRange, whose Item index starts at 1.
            object sel = s.App.Selection;
            if (sel is Excel.Shape)
                return new List<string> { ((Excel.Shape)sel).Name };
            var range = ((Excel.DrawingObjects)sel).ShapeRange;
            return Enumerable.Range(1, range.Count).Select(i => range.Item(i).Name).ToList();
        }

        private static string Text(Excel.Shape shape)
        {
            return shape.TextFrame.Characters().Text;
        }

        private static List<string> KeyTexts(Excel.Shape key)
        {
            // Items are read in group order and connectors are skipped. Callers drop any empty
            // texts.
            var items = key.GroupItems;
            return Enumerable.Range(1, items.Count).Select(i => items.Item(i))
                .Where(x => x.Connector != MsoTriState.msoTrue)
                .Select(Text).ToList();
        }

        #endregion

        #region Jobs

        [Fact]
        public void ApplyDefaultStylesGivesEachSymbolItsConfiguredStyle()
        {
            using (var s = new AddinSession())
            {
                // Symbol data is loaded so the expected style of each symbol can be looked up by
                // its SymbolId.
                var symbols = DataAccessXML.LoadSymbolData();
                var process = AddSymbol(s, "Check stock", "C2", MsoAutoShapeType.msoShapeFlowchartProcess);
                // Formatting brings a label to the front; the shape after it is still styled.
                s.Sheet.Shapes.AddTextbox(MsoTextOrientation.msoTextOrientationHorizontal, 150, 40, 30, 15);
                var decision = AddSymbol(s, "In stock?", "C6", MsoAutoShapeType.msoShapeFlowchartDecision);
                var flowline = Join(s, process, decision);
                // The style is read before the override below, so it can be compared with the
                // flowline's style after the click.
                var flowlineStyle = flowline.ShapeStyle;   // the configured line style
                // Setting all three to preset 40 means any other style afterwards can only have
                // come from the button.
                foreach (var shape in new[] { process, decision, flowline })
                    shape.ShapeStyle = MsoShapeStyleIndex.msoShapeStylePreset40;

                s.Click("adxFlowBreezeApplyStyles");

                // From Excel 2007 on, styles 1-42 are Excel's own shape style presets.
                Assert.Equal((MsoShapeStyleIndex)symbols.First(x => x.SymbolId == 61).StyleId, process.ShapeStyle);
                Assert.Equal((MsoShapeStyleIndex)symbols.First(x => x.SymbolId == 63).StyleId, decision.ShapeStyle);
                Assert.Equal(flowlineStyle, flowline.ShapeStyle);
                Assert.NotEqual(MsoShapeStyleIndex.msoShapeStylePreset40, flowlineStyle);
                Assert.Empty(s.Dialogs.Messages);
            }
        }

        [Fact]
        public void BlackAndWhiteMakesOutlinesAndTextBlackAndFillsWhite()
        {
            using (var s = new AddinSession())
            {
                var process = AddSymbol(s, "Check stock", "C2", MsoAutoShapeType.msoShapeFlowchartProcess);
                var decision = AddSymbol(s, "In stock?", "C6", MsoAutoShapeType.msoShapeFlowchartDecision);
                var flowline = Join(s, process, decision);
                // In Excel's packed RGB value, red is the low byte, so 255 is pure red. A shadow
                // is also switched on below, so the reset of both can be seen.
                flowline.Line.ForeColor.RGB = 255;
                process.Shadow.Visible = MsoTriState.msoTrue;

                s.Click("adxFlowBreezeBlackWhite");

                foreach (var symbol in new[] { process, decision })
                {
                    Assert.Equal(0, symbol.Line.ForeColor.RGB);
                    // 16777215 is 0xFFFFFF, which is white. A font color of 0 is black.
                    Assert.Equal(16777215, symbol.Fill.ForeColor.RGB);
                    Assert.Equal(0, System.Convert.ToInt32(symbol.TextFrame.Characters().Font.Color));
                    Assert.Equal(MsoTriState.msoFalse, symbol.Shadow.Visible);
                }
                Assert.Equal(0, flowline.Line.ForeColor.RGB);
                // The recoloring leaves the symbol's text unchanged.
                Assert.Equal("Check stock", Text(process));
            }
        }

        [Fact]
        public void SetLineWeightChangesOutlinedShapesOnly()
        {
            using (var s = new AddinSession())
            {
                var process = AddSymbol(s, "Check stock", "C2", MsoAutoShapeType.msoShapeFlowchartProcess);
                var decision = AddSymbol(s, "In stock?", "C6", MsoAutoShapeType.msoShapeFlowchartDecision);
                var flowline = Join(s, process, decision);
                // The text box's outline is hidden and its weight is recorded, so the assertions
                // below can show that it was left alone.
                var label = s.Sheet.Shapes.AddTextbox(MsoTextOrientation.msoTextOrientationHorizontal, 230, 100, 40, 15);
                label.Line.Visible = MsoTriState.msoFalse;
                float labelWeight = label.Line.Weight;

                s.Click("adxFlowBreezeLine225");

                // Line225 sets 2.25 pt on both symbols and on the flowline.
                Assert.Equal(2.25f, process.Line.Weight);
                Assert.Equal(2.25f, decision.Line.Weight);
                Assert.Equal(2.25f, flowline.Line.Weight);
                // A shape drawn without a border stays borderless.
                Assert.Equal(labelWeight, label.Line.Weight);
                Assert.Equal(MsoTriState.msoFalse, label.Line.Visible);
            }
        }

        [Fact]
        public void CreateGridMakesSquareCells()
        {
            using (var s = new AddinSession())
            {
                s.Click("adxFlowBreezeCreateGrid");

                // Two cells far apart are checked, so the resize covers more than the first cell:
                // column width 2.14 and row height 15 pt.
                foreach (var address in new[] { "A1", "K40" })
                {
                    Assert.Equal(2.14, System.Convert.ToDouble(s.Sheet.Range[address].ColumnWidth), 2);
                    Assert.Equal(15.0, System.Convert.ToDouble(s.Sheet.Range[address].RowHeight));
                }
            }
        }

        [Fact]
        public void ClearShadingRemovesCellFills()
        {
            using (var s = new AddinSession())
            {
                // A fill and a value are both placed in the range, so the two can be checked
                // separately.
                s.Sheet.Range["B2:D4"].Interior.Color = 255;
                s.Sheet.Range["B2"].Value2 = "kept";

                s.Click("adxFlowBreezeClearShading");

                // C3's fill is gone (ColorIndex none) while B2's value remains, so only the
                // shading is cleared, not the contents.
                Assert.Equal((int)Excel.XlColorIndex.xlColorIndexNone, System.Convert.ToInt32(s.Sheet.Range["C3"].Interior.ColorIndex));
                Assert.Equal("kept", s.Sheet.Range["B2"].Value2);
            }
        }

        [Fact]
        public void GroupAllThenUngroupAllKeepsTheFlowchartJoined()
        {
            using (var s = new AddinSession())
            {
                var start = AddSymbol(s, "Start", "C2", MsoAutoShapeType.msoShapeFlowchartTerminator);
                var process = AddSymbol(s, "Check stock", "C6", MsoAutoShapeType.msoShapeFlowchartProcess);
                Join(s, start, process);

                s.Click("adxFlowBreezeGroupAllShapes");
                // Two symbols and their flowline become one group of three items, and
                // Assert.Single returns that group.
                var group = Assert.Single(Shapes(s));
                Assert.Equal(MsoShapeType.msoGroup, group.Type);
                Assert.Equal(3, group.GroupItems.Count);

                s.Click("adxFlowBreezeUngroupAllShapes");
                Assert.Equal(3, Shapes(s).Count);
                // After ungrouping, the connector is still glued to the very same shape objects,
                // which Assert.Same compares by reference.
                var flowline = Assert.Single(Connectors(s.Sheet));
                Assert.Same(start, flowline.ConnectorFormat.BeginConnectedShape);
                Assert.Same(process, flowline.ConnectorFormat.EndConnectedShape);
            }
        }

        [Fact]
        public void SelectionToolSelectsTheShapesTickedInTheList()
        {
            using (var s = new AddinSession())
            {
                var start = AddSymbol(s, "Start", "C2", MsoAutoShapeType.msoShapeFlowchartTerminator);
                var process = AddSymbol(s, "Check stock", "C6", MsoAutoShapeType.msoShapeFlowchartProcess);
                var decision = AddSymbol(s, "In stock?", "C10", MsoAutoShapeType.msoShapeFlowchartDecision);
                var flowline1 = Join(s, start, process);
                var flowline2 = Join(s, process, decision);
                int rows = 0;
                s.Dialogs.Answer<frmSelectShapes>(f =>
                {
                    var grid = DialogDriver.Find<DataGridView>(f, "dgvShapes");
                    // The row count is taken before any change: three symbols and two flowlines
                    // give 5 rows.
                    rows = grid.Rows.Count;
                    // All flowlines by their type, and the decision by its tick.
                    DialogDriver.Find<ComboBox>(f, "cboShapeType").SelectedItem = "Flowline";
                    // This ticks the row whose colText is "In stock?". Single fails if that text
                    // is on no row or on more than one.
                    grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["colText"].Value == "In stock?").Cells["colSelect"].Value = true;
                    DialogDriver.Press(f, "btnOK");
                });

                s.Click("adxFlowBreezeSelectionTool");

                Assert.Equal(5, rows);
                // Both sides are sorted by name because the test does not fix the selection order.
                Assert.Equal(new[] { decision.Name, flowline1.Name, flowline2.Name }.OrderBy(n => n), SelectedNames(s).OrderBy(n => n));
            }
        }

        [Fact]
        public void SelectSymbolsConnectorsAndLabelsPickShapesOfThatKind()
        {
            using (var s = new AddinSession())
            {
                var start = AddSymbol(s, "Start", "C2", MsoAutoShapeType.msoShapeFlowchartTerminator);
                var process = AddSymbol(s, "Check stock", "C6", MsoAutoShapeType.msoShapeFlowchartProcess);
                var flowline = Join(s, start, process);
                var label = s.Sheet.Shapes.AddTextbox(MsoTextOrientation.msoTextOrientationHorizontal, 230, 100, 40, 15);
                // The template_title rectangle is in none of the three selections below, as the
                // expected name lists show.
                var template = s.Sheet.Shapes.AddShape(MsoAutoShapeType.msoShapeRectangle, 0, 300, 200, 30);
                template.Name = "template_title";

                s.Click("adxFlowBreezeSelectSymbols");
                // These lists are compared in order, so symbols come back in the order they were
                // added.
                Assert.Equal(new[] { start.Name, process.Name }, SelectedNames(s));

                s.Click("adxFlowBreezeSelectConnectors");
                Assert.Equal(new[] { flowline.Name }, SelectedNames(s));

                s.Click("adxFlowBreezeSelectLabels");
                Assert.Equal(new[] { label.Name }, SelectedNames(s));
            }
        }

        /// <summary>
        /// The split needs the COM type of Excel's selection (ComHelper.GetTypeName), which the
        /// stand-in can't give: a selected connector is not recognised, so the user gets the
        /// no-selection message and the chart is unchanged.
        /// </summary>
        [Fact]
        public void SplitConnectorWithoutARecognisedConnectorTellsTheUser()
        {
            using (var s = new AddinSession())
            {
                var start = AddSymbol(s, "Start", "C2", MsoAutoShapeType.msoShapeFlowchartTerminator);
                var process = AddSymbol(s, "Check stock", "C6", MsoAutoShapeType.msoShapeFlowchartProcess);
                var flowline = Join(s, start, process);
                flowline.Select();

                s.Click("adxFlowBreezeSplitConnector");

                Assert.Contains(s.Dialogs.Messages, m => m.Contains("You must select the connector to split into nodes"));
                // Three shapes remain and the connector still ends on process, so nothing was
                // split.
                Assert.Equal(3, Shapes(s).Count);
                Assert.Same(process, flowline.ConnectorFormat.EndConnectedShape);
            }
        }

        [Fact]
        public void ReAlignSnapsSymbolsToTheNearerCellEdgesAndFlowlinesFollowButLeavesLabels()
        {
            using (var s = new AddinSession())
            {
                var start = AddSymbol(s, "Start", "C2", MsoAutoShapeType.msoShapeFlowchartTerminator);
                var process = AddSymbol(s, "Check stock", "C6", MsoAutoShapeType.msoShapeFlowchartProcess);
                var flowline = Join(s, start, process);
                var label = s.Sheet.Shapes.AddTextbox(MsoTextOrientation.msoTextOrientationHorizontal, 231, 101, 40, 15);
                process.Left += 5;          // column C starts at 96, D at 144
                process.Top += 5;           // row 6 starts at 75, row 7 at 90
                start.Left += 30;
                start.Top += 12;            // row 2 starts at 15, row 3 at 30

                s.Click("adxFlowBreezeReAlignShapes");

                // The expected values place the start symbol at column C's left edge and row 2's
                // top. Before the click, process is at 101,80, 5 pt from 96 and 75, so it moves
                // back. Start is at 126,27: it is 18 pt from 144 but 30 pt from 96, and 3 pt from
                // 30 but 12 pt from 15, so it moves on to 144,30.
                Assert.Equal(96f, process.Left);
                Assert.Equal(75f, process.Top);
                Assert.Equal(144f, start.Left);
                Assert.Equal(30f, start.Top);
                // The flowline runs between the two symbols' centers. Its left is process's center
                // x, its right is start's center x (start now lies further right), and its bottom
                // meets process's top.
                Assert.Equal(process.Left + process.Width / 2, flowline.Left);
                Assert.Equal(start.Left + start.Width / 2, flowline.Left + flowline.Width);
                Assert.Equal(process.Top, flowline.Top + flowline.Height);
                // The text box stays at 231,101, so labels are not snapped.
                Assert.Equal(231f, label.Left);
                Assert.Equal(101f, label.Top);
                Assert.Empty(s.Dialogs.Messages);
            }
        }

        [Fact]
        public void StraightenMakesElbowsBetweenShapesInLineStraightAndLeavesTheOthers()
        {
            using (var s = new AddinSession())
            {
                // Config and sites are loaded once for the direct AddFlowLineStrict call below,
                // which sets the sides explicitly.
                var config = DataAccessXML.LoadFlowchartConfig();
                var sites = DataAccessXML.LoadConnectionSites();
                var start = AddSymbol(s, "Start", "C2", MsoAutoShapeType.msoShapeFlowchartTerminator);
                var middle = AddSymbol(s, "Middle", "C6", MsoAutoShapeType.msoShapeFlowchartProcess);
                var end = AddSymbol(s, "End", "C10", MsoAutoShapeType.msoShapeFlowchartTerminator);
                var aside = AddSymbol(s, "Aside", "F7", MsoAutoShapeType.msoShapeFlowchartProcess);
                var offLine = Join(s, middle, aside);
                var blocked = Join(s, start, end);     // "Middle" lies between them
                // This joins start's right side to middle's right side, giving a connector that
                // leaves and enters on the same side.
                new FlowlineAdder().AddFlowLineStrict(s.Sheet, start, middle, fbShapeSide.Right, fbShapeSide.Right, config, sites, false, false, false);
                var oneSide = Connectors(s.Sheet).Single(c => c.ConnectorFormat.BeginConnectedShape == start && c.ConnectorFormat.EndConnectedShape == middle);
                var inLine = Join(s, middle, end);
                middle.Left += 0.5f;                  // within a point still counts as in line
                // All four are forced to elbow, so only connectors the button straightens change
                // type.
                foreach (var c in new[] { offLine, blocked, oneSide, inLine })
                    c.ConnectorFormat.Type = MsoConnectorType.msoConnectorElbow;

                s.Click("adxFlowBreezeStraightenConnectors");

                // Only inLine becomes straight. offLine's shapes are not in line, blocked has
                // middle between its ends, and oneSide uses one side of both shapes.
                Assert.Equal(MsoConnectorType.msoConnectorElbow, offLine.ConnectorFormat.Type);
                Assert.Equal(MsoConnectorType.msoConnectorElbow, blocked.ConnectorFormat.Type);
                Assert.Equal(MsoConnectorType.msoConnectorElbow, oneSide.ConnectorFormat.Type);
                Assert.Equal(MsoConnectorType.msoConnectorStraight, inLine.ConnectorFormat.Type);
                // Begin and end stay on the shapes.
                Assert.Same(middle, inLine.ConnectorFormat.BeginConnectedShape);
                Assert.Same(end, inLine.ConnectorFormat.EndConnectedShape);
            }
        }

        [Fact]
        public void SymbolKeyIsDrawnAtTheChosenCellListingEachUsedSymbolOnceAndIsMadeOnce()
        {
            using (var s = new AddinSession())
            {
                var symbols = DataAccessXML.LoadSymbolData();
                // This local function maps a shape type to the DisplayName stored for its
                // SymbolId.
                string Name(MsoAutoShapeType t) => symbols.First(x => x.SymbolId == (int)t).DisplayName;
                var start = AddSymbol(s, "Start", "C2", MsoAutoShapeType.msoShapeFlowchartTerminator);
                var check = AddSymbol(s, "Check stock", "C6", MsoAutoShapeType.msoShapeFlowchartProcess);
                var ship = AddSymbol(s, "Ship", "C10", MsoAutoShapeType.msoShapeFlowchartProcess);
                var decision = AddSymbol(s, "Paid?", "C14", MsoAutoShapeType.msoShapeFlowchartDecision);
                Join(s, start, check);
                Join(s, check, ship);
                Join(s, ship, decision);
                // Grouped symbols count; a group box is no symbol of the chart.
                new ShapeGrouping().GetGroupedShape(s.Sheet, new List<string> { ship.Name, decision.Name });
                // A large rounded rectangle named "group_box 1" covers the chart. The expected key
                // texts show that it is not listed.
                s.Sheet.Shapes.AddShape(MsoAutoShapeType.msoShapeRoundedRectangle, 80, 0, 300, 300).Name = "group_box 1";
                // The key's cell is asked for in an input box, and this callback answers it with
                // H2.
                s.Dialogs.Answer<Excel.InputBoxForm>(f => { DialogDriver.Type(f, "txtAnswer", "H2"); DialogDriver.Press(f, "btnOK"); });

                s.Click("adxFlowBreezeSymbolKey");

                var key = Assert.Single(Shapes(s), x => x.Name == "Flowchart Key");
                Assert.Equal(MsoShapeType.msoGroup, key.Type);
                // The key's top-left corner matches H2's, within one decimal place.
                Assert.Equal((double)s.Sheet.Range["H2"].Left, key.Left, 1);
                Assert.Equal((double)s.Sheet.Range["H2"].Top, key.Top, 1);
                Assert.Empty(s.Dialogs.Messages);
                // The two process symbols produce a single line. The texts appear in this order:
                // title, terminator, process, decision and then "Flow Line".
                Assert.Equal(new[]
                {
                    "Flowchart Key",
                    Name(MsoAutoShapeType.msoShapeFlowchartTerminator),
                    Name(MsoAutoShapeType.msoShapeFlowchartProcess),
                    Name(MsoAutoShapeType.msoShapeFlowchartDecision),
                    "Flow Line"
                }, KeyTexts(key).Where(t => t != ""));

                // A second key is refused; a cancelled prompt adds nothing.
                int count = Shapes(s).Count;
                s.Click("adxFlowBreezeSymbolKey");
                Assert.Contains(s.Dialogs.Messages, m => m.Contains("already exists"));
                key.Delete();
                s.Dialogs.Answer<Excel.InputBoxForm>(f => DialogDriver.Press(f, "btnCancel"));
                s.Click("adxFlowBreezeSymbolKey");
                Assert.Equal(count - 1, Shapes(s).Count);
            }
        }

        [Fact]
        public void ExtractTextWritesTheTickedShapesTextDownAColumnInTheListOrder()
        {
            using (var s = new AddinSession())
            {
                var start = AddSymbol(s, "Start", "C2", MsoAutoShapeType.msoShapeFlowchartTerminator);
                var check = AddSymbol(s, "Check stock", "C6", MsoAutoShapeType.msoShapeFlowchartProcess);
                var ship = AddSymbol(s, "Ship", "C10", MsoAutoShapeType.msoShapeFlowchartProcess);
                var end = AddSymbol(s, "End", "C14", MsoAutoShapeType.msoShapeFlowchartTerminator);
                Join(s, start, check);
                var listed = new List<string>();
                s.Dialogs.Answer<frmExtractText>(f =>
                {
                    var grid = DialogDriver.Find<DataGridView>(f, "dgvEntries");
                    // Each row is captured as "text=ticked" before any change, which gives the
                    // list order and the default ticks.
                    listed = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["colText"].Value + "=" + r.Cells["colExtract"].Value).ToList();
                    grid.Rows[3].Cells["colExtract"].Value = true;   // tick "End"
                    // Move Down acts on the row of the current cell, so row 1 (Check stock) moves
                    // below Ship.
                    grid.CurrentCell = grid.Rows[1].Cells["colText"];
                    DialogDriver.Press(f, "btnMoveDown");           // "Ship" before "Check stock"
                    // J5 is the first output cell, and the texts are written down column J from
                    // there.
                    DialogDriver.Type(f, "txtAddress", "J5");
                    DialogDriver.Find<CheckBox>(f, "chkLinkShapesToCells").Checked = true;
                    DialogDriver.Press(f, "btnOK");
                });

                s.Click("adxFlowBreezeExtractText");

                // Listed in the sheet's order; terminator words start unticked.
                Assert.Equal(new[] { "Start=False", "Check stock=True", "Ship=True", "End=False" }, listed);
                Assert.Equal("Ship", s.Sheet.Range["J5"].Value2);
                Assert.Equal("Check stock", s.Sheet.Range["J6"].Value2);
                // End appears because it was ticked, and J8 stays empty because Start was left
                // unticked.
                Assert.Equal("End", s.Sheet.Range["J7"].Value2);
                Assert.Null(s.Sheet.Range["J8"].Value2);
                // Linked shapes follow their cells.
                s.Type("J5", "Ship order");
                Assert.Equal("Ship order", Text(ship));
            }
        }

        #endregion
    }
}
