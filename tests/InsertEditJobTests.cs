/*
 * Drives the add-in's Insert and Edit commands inside an AddinSession and checks the shapes,
 * flowlines and messages they leave on the sheet. Each test registers a dialog answer with
 * s.Dialogs.Answer before the ribbon click that opens the dialog, or reaches a task pane through
 * the session after the click. The helpers build shapes at cells, find the connector running from
 * one shape to another, and turn connection sites into side names using the add-in's own site
 * table. This lets layout checks read as "Bottom-Top". Settings changed for a test are put back
 * when its using block ends.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AddinExpress.XL;
using FlowBreeze.Forms;
using Microsoft.Office.Core;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;
using static FlowBreeze.Tests.AddinSession;

namespace FlowBreeze.Tests
{
    /// <summary>Jobs 15-23 (Insert and Edit) and the rules they rest on.</summary>
    public class InsertEditJobTests
    {
        #region Helpers

        /// <summary>The docked pane the module's task-pane item created.</summary>
        private static T Pane<T>(AddinSession s, string itemField) where T : ADXExcelTaskPane
        {
            // Reads the task-pane collection item from the module by field name and casts its pane
            // instance to T. A pane of another type throws InvalidCastException rather than
            // returning null.
            return (T)s.Field<ADXExcelTaskPanesCollectionItem>(itemField).TaskPaneInstance;
        }

        /// <summary>Runs the body with the config's UseFloatingWindows (and font, when given) set, then puts the settings back.</summary>
        private static void WithFloatingWindows(bool floating, Action body, string fontName = null, float fontSize = 0)
        {
            // The using block restores the settings even when body throws. A null fontName keeps
            // the configured font, and a fontSize of zero or less keeps the configured size. For
            // example, passing 13 sets size 13, while the default 0 leaves it unchanged.
            using (KeptSettings.WithConfig(c => { c.UseFloatingWindows = floating; c.FontName = fontName ?? c.FontName; c.FontSize = fontSize > 0 ? fontSize : c.FontSize; }))
                body();
        }

        /// <summary>
        /// Places a 90 by 30 point shape with its top-left corner on the top-left of the given cell
        /// and sets its text. Later assertions on TopLeftCell rely on this placement.
        /// </summary>
        private static Excel.Shape AddShape(AddinSession s, MsoAutoShapeType type, string text, string cell)
        {
            Excel.Range r = s.Sheet.Range[cell];
            // Range.Left and Range.Top come back as object, so they are converted before being
            // passed as single-precision coordinates.
            Excel.Shape shape = s.Sheet.Shapes.AddShape(type, Convert.ToSingle(r.Left), Convert.ToSingle(r.Top), 90, 30);
            shape.TextFrame.Characters().Text = text;
            return shape;
        }

        /// <summary>The connector joining the two shapes (from → to), or null.</summary>
        private static Excel.Shape Join(AddinSession s, Excel.Shape from, Excel.Shape to)
        {
            // Direction matters: a connector drawn from 'to' back to 'from' is not matched and
            // null comes back. Sides(null) would then throw NullReferenceException. Shapes are
            // compared by Name, and both ends must be connected.
            return Connectors(s.Sheet).FirstOrDefault(c =>
                c.ConnectorFormat.BeginConnected == MsoTriState.msoTrue && c.ConnectorFormat.BeginConnectedShape.Name == from.Name &&
                c.ConnectorFormat.EndConnected == MsoTriState.msoTrue && c.ConnectorFormat.EndConnectedShape.Name == to.Name);
        }

        /// <summary>Side of the shape a connection site is on, by the add-in's own site table.</summary>
        private static string Side(Excel.Shape shape, int site)
        {
            // Picks the site numbers for this shape's AutoShapeType from the add-in's table. The
            // side names therefore follow the add-in's own numbering, not a fixed one.
            ConnectionSites sites = DataAccessXML.LoadConnectionSites()[(int)shape.AutoShapeType];
            // Sides are tested in the order Top, Right, Bottom, Left, so the first side whose
            // number matches wins. A site number matching no side comes back as, for example,
            // "site 5", which makes a failing assertion show the raw number.
            return site == sites.Top ? "Top" : site == sites.Right ? "Right" : site == sites.Bottom ? "Bottom" : site == sites.Left ? "Left" : "site " + site;
        }

        private static string Sides(Excel.Shape connector)
        {
            Excel.ConnectorFormat cf = connector.ConnectorFormat;
            // Joins the begin side and the end side. For example, "Bottom-Top" means the line
            // leaves the bottom of its begin shape and enters the top of its end shape.
            return Side(cf.BeginConnectedShape, cf.BeginConnectionSite) + "-" + Side(cf.EndConnectedShape, cf.EndConnectionSite);
        }

        private static string Cell(Excel.Range r)
        {
            // Assertions compare this result with plain addresses such as "C3".
            return RangeUtilities.GetLocalAddress(r);
        }

        /// <summary>
        /// Lower edge in points; shapes are placed below one another by comparing this with Top.
        /// </summary>
        private static float Bottom(Excel.Shape x) { return x.Top + x.Height; }

        /// <summary>
        /// Right edge in points; side-by-side placement compares this with Left.
        /// </summary>
        private static float Right(Excel.Shape x) { return x.Left + x.Width; }

        #endregion

        #region Task panes

        /// <summary>
        /// Runs once with the docked pane and once with the floating window, since each mode is a
        /// separate form.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void AddShapesPaneAddsSymbolsJoinedByAFlowline(bool floating)
        {
            using (var s = new AddinSession())
            {
                WithFloatingWindows(floating, () =>
                {
                    s.Sheet.Range["C3"].Select();
                    s.Click("adxFlowBreezeShowTPShapes");

                    // When floating, the pane is the single open window of that form type, and
                    // Single throws if none or several are open. When docked, the pane is taken
                    // from the task-pane item.
                    Form pane = floating
                        ? Application.OpenForms.OfType<TaskPanes.frmAddShapesTP>().Single()
                        : (Form)Pane<ADXTPAddSymbol>(s, "adxTPMgrItemShapes");
                    try
                    {
                        Assert.True(pane.Visible);
                        // The configured font isn't installed and its size isn't listed: overriding
                        // the style still adds the shapes.
                        DialogDriver.Find<CheckBox>(pane, "chkOverrideStyle").Checked = true;
                        // The text carries a data prefix; the assertions below look for the shape
                        // as "Read the order".
                        DialogDriver.Type(pane, "txtShapeText", "io:read the order");
                        DialogDriver.Press(pane, "btnAddShape");
                        DialogDriver.Type(pane, "txtShapeText", "Pack the goods");
                        DialogDriver.Press(pane, "btnAddShape");
                    }
                    finally
                    {
                        // Only the floating window is closed, inside finally, so a failed
                        // assertion does not leave it open. Otherwise a later run would find two
                        // windows and Single would throw.
                        if (floating) pane.Close();
                    }
                }, "No Such Font", 13);

                // The prefix picks the data symbol and is cut from the text; the next symbol goes
                // below it in the same column, joined by a flowline.
                Excel.Shape read = s.Shape("Read the order");
                Excel.Shape pack = s.Shape("Pack the goods");
                Assert.Equal(MsoAutoShapeType.msoShapeFlowchartData, read.AutoShapeType);
                // The first symbol lands on the cell selected before the pane was opened.
                Assert.Equal("C3", Cell(read.TopLeftCell));
                Assert.Equal(read.TopLeftCell.Column, pack.TopLeftCell.Column);
                Assert.True(pack.Top > Bottom(read));
                Assert.Equal("Bottom-Top", Sides(Join(s, read, pack)));
                // Two symbols give exactly one flowline, so the first symbol does not get an extra
                // connector.
                Assert.Single(Connectors(s.Sheet));
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void AddConnectorsPaneJoinsTheChosenShapes(bool floating)
        {
            using (var s = new AddinSession())
            {
                // The process box sits above the decision (C3 over C9), so a joining line is
                // expected to run bottom to top.
                Excel.Shape receive = AddShape(s, MsoAutoShapeType.msoShapeFlowchartProcess, "Receive", "C3");
                Excel.Shape approve = AddShape(s, MsoAutoShapeType.msoShapeFlowchartDecision, "Approve?", "C9");
                WithFloatingWindows(floating, () =>
                {
                    s.Click("adxFlowBreezeShowTPConnector");

                    Form pane = floating
                        ? Application.OpenForms.OfType<TaskPanes.frmAddConnectorsTP>().Single()
                        : (Form)Pane<ADXTPInsertConnector>(s, "adxTPMgrItemConnectors");
                    try
                    {
                        // The lists are sorted by text, so this is the other way round from the default pair.
                        DialogDriver.Find<ListBox>(pane, "lbFromShape").SelectedValue = receive.Name;
                        DialogDriver.Find<ListBox>(pane, "lbToShape").SelectedValue = approve.Name;
                        DialogDriver.Press(pane, "btnAddConnector");
                    }
                    finally
                    {
                        if (floating) pane.Close();
                    }
                });

                // Assert.Single both checks that there is one connector and returns it.
                Excel.Shape connector = Assert.Single(Connectors(s.Sheet));
                Assert.Equal(receive.Name, connector.ConnectorFormat.BeginConnectedShape.Name);
                Assert.Equal(approve.Name, connector.ConnectorFormat.EndConnectedShape.Name);
                Assert.Equal("Bottom-Top", Sides(connector));
                // No message box was raised while adding the connector.
                Assert.Empty(s.Dialogs.Messages);
            }
        }

        [Fact]
        public void CrossoverWithoutAReadableConnectorSelectionTellsTheUser()
        {
            // The crossover dialog is reached only when the selection's COM type reads as a
            // connector, which it can't under the stand-in: the user is told and nothing changes.
            using (var s = new AddinSession())
            {
                Excel.Shape receive = AddShape(s, MsoAutoShapeType.msoShapeFlowchartProcess, "Receive", "C3");
                Excel.Shape ship = AddShape(s, MsoAutoShapeType.msoShapeFlowchartProcess, "Ship", "C9");
                // A straight connector is joined by hand from site 3 of the first shape to site 1
                // of the second, then selected. This gives the crossover command a real connector
                // selection to read.
                Excel.Shape line = s.Sheet.Shapes.AddConnector(MsoConnectorType.msoConnectorStraight, 0, 0, 10, 10);
                line.ConnectorFormat.BeginConnect(receive, 3);
                line.ConnectorFormat.EndConnect(ship, 1);
                line.Select();
                WithFloatingWindows(false, () =>
                {
                    s.Click("adxFlowBreezeShowTPConnector");
                    // Only the docked pane is used here; the button is pressed straight after the
                    // pane opens.
                    DialogDriver.Press(Pane<ADXTPInsertConnector>(s, "adxTPMgrItemConnectors"), "btnCrossover");
                });

                Assert.Contains("You must select a connector line before running this feature.", Assert.Single(s.Dialogs.Messages));
                // Two shapes plus the one connector: the refused crossover added nothing.
                Assert.Equal(3, s.Sheet.Shapes.Count);
                // The original connector still runs from receive to ship.
                Assert.Equal(line.Name, Join(s, receive, ship).Name);
            }
        }

        [Fact]
        public void VsmPaneAddsSymbolsDownTheSheet()
        {
            using (var s = new AddinSession())
            {
                // B2 is selected first because the process box is placed at the active cell.
                s.Sheet.Range["B2"].Select();
                s.Click("adxFlowBreezeShowTPVSM");

                var pane = Pane<ADXTPAddVSM>(s, "adxTPMgrItemVsm");
                Assert.True(pane.Visible);
                var list = DialogDriver.Find<ListBox>(pane, "lstSymbols");
                // Symbols are picked by their list text, so each Single throws if the list has no
                // such item or has it twice.
                list.SelectedItem = list.Items.Cast<object>().Single(i => i.ToString() == "Process");
                DialogDriver.Type(pane, "txtTitle", "Cutting");
                DialogDriver.Type(pane, "txtText", "C/T 30 s");
                // Each press of btnAdd adds the selected symbol, using whatever title and text
                // boxes hold at that moment.
                DialogDriver.Press(pane, "btnAdd");
                list.SelectedItem = list.Items.Cast<object>().Single(i => i.ToString() == "Inventory");
                DialogDriver.Press(pane, "btnAdd");
                list.SelectedItem = list.Items.Cast<object>().Single(i => i.ToString() == "Kaizen Burst");
                DialogDriver.Type(pane, "txtText", "Cut the changeover time to ten minutes");
                DialogDriver.Press(pane, "btnAdd");
                list.SelectedItem = list.Items.Cast<object>().Single(i => i.ToString() == "Pull Arrow 1");
                DialogDriver.Press(pane, "btnAdd");

                // The process box is a titled group at the active cell; the next symbol goes below it.
                Excel.Shape process = s.Sheet.Shapes.Cast<Excel.Shape>().Single(x => x.Name.StartsWith("vsm_process"));
                Assert.Equal(MsoShapeType.msoGroup, process.Type);
                Assert.Equal("B2", Cell(process.TopLeftCell));
                // The group's items are read in collection order, with the title first and then
                // the text.
                Assert.Equal(new[] { "Cutting", "C/T 30 s" },
                    process.GroupItems.Cast<Excel.Shape>().Select(x => x.TextFrame.Characters().Text).ToArray());
                Excel.Shape inventory = s.Sheet.Shapes.Cast<Excel.Shape>().Single(x => x.Name.StartsWith("vsm_inventory"));
                Assert.Equal(process.TopLeftCell.Column, inventory.TopLeftCell.Column);
                // Greater than or equal lets the inventory symbol touch the process box's lower
                // edge.
                Assert.True(inventory.Top >= Bottom(process));
                // Text a little over three rows high gets a fourth row, then the padding row.
                Assert.Equal(5 * SheetLayout.GridSize, s.Sheet.Shapes.Cast<Excel.Shape>().Single(x => x.Name.StartsWith("vsm_kaizen")).Height);
                // Unflipped, pull arrow 1 runs left to right: its arrowhead points right.
                Excel.Shape pull = s.Sheet.Shapes.Cast<Excel.Shape>().Single(x => x.Name.StartsWith("vsm_pull_arrow1"));
                // Reads the non-public instance fields of the shape object by reflection. GetField
                // returns null for a name that is not there, which would throw here.
                Func<string, float> at = f => (float)typeof(Excel.Shape).GetField(f, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pull);
                // The field named BX must be smaller than the one named EX for the arrowhead to
                // point right.
                Assert.True(at("BX") < at("EX"));
            }
        }

        #endregion

        #region Insert and Edit dialogs

        [Fact]
        public void BranchAddsShapesBelowTheChosenShape()
        {
            using (var s = new AddinSession())
            {
                Excel.Shape sort = AddShape(s, MsoAutoShapeType.msoShapeFlowchartProcess, "Sort the mail", "H3");
                // The answer is registered before the click because the dialog opens modally
                // during the click.
                s.Dialogs.Answer<frmInsertBranch>(f =>
                {
                    var grid = DialogDriver.Find<DataGridView>(f, "dgvBranches");
                    // The grid must already offer at least two rows; indexing a missing row throws
                    // ArgumentOutOfRangeException.
                    grid.Rows[0].Cells["colText"].Value = "Letters";
                    grid.Rows[1].Cells["colText"].Value = "Parcels";
                    DialogDriver.Press(f, "btnOK");
                });
                s.Click("adxFlowBreezeInsertBranch");
                Excel.Shape letters = s.Shape("Letters");
                Excel.Shape parcels = s.Shape("Parcels");
                Assert.True(letters.Top > Bottom(sort));
                // Both branches share one top edge and sit side by side, with Letters left of
                // Parcels.
                Assert.Equal(letters.Top, parcels.Top);
                Assert.True(Right(letters) < parcels.Left);
                Assert.Equal("Bottom-Top", Sides(Join(s, sort, letters)));
                Assert.Equal("Bottom-Top", Sides(Join(s, sort, parcels)));
                // The cell below the first branch is selected for the next symbol.
                var next = (Excel.Range)s.App.ActiveCell;
                Assert.Equal(letters.TopLeftCell.Column, next.Column);
                Assert.True(Convert.ToSingle(next.Top) > Bottom(letters));
            }
        }

        /// <summary>A new base shape with two branches laid out by the given type (the base dialog's list index).</summary>
        private static void AssertBranchLayout(int branchType, bool baseToBranches, string label,
            Func<Excel.Shape, Excel.Shape, bool> placed, string sides, bool stacked)
        {
            // Builds a base shape at P20 with branches One and Two, where only One gets the label.
            // 'placed' checks each branch against the base, 'stacked' chooses a column or a row,
            // and 'sides' is the expected side pair of each connector.
            using (var s = new AddinSession())
            {
                s.Dialogs.Answer<frmInsertBranchBase>(f =>
                {
                    DialogDriver.Type(f, "txtBaseText", "Route");
                    DialogDriver.Type(f, "txtBaseCell", "P20");
                    // branchType is the combo's index, so each index selects one layout.
                    DialogDriver.Find<ComboBox>(f, "cboBranchType").SelectedIndex = branchType;
                    DialogDriver.Find<CheckBox>(f, "chkBaseToBranches").Checked = baseToBranches;
                    var grid = DialogDriver.Find<DataGridView>(f, "dgvBranches");
                    grid.Rows[0].Cells["colText"].Value = "One";
                    grid.Rows[0].Cells["colLabel"].Value = label;
                    grid.Rows[1].Cells["colText"].Value = "Two";
                    DialogDriver.Press(f, "btnOK");
                });
                s.Click("adxFlowBreezeInsertBranch");
                Excel.Shape route = s.Shape("Route");
                Excel.Shape one = s.Shape("One");
                Excel.Shape two = s.Shape("Two");
                // The message carries the branch type because one fact runs several layouts, and
                // this identifies which one failed.
                Assert.True(placed(route, one) && placed(route, two), "branch type " + branchType);
                if (stacked)
                    Assert.True(one.Left == two.Left && two.Top > Bottom(one), "branch type " + branchType);
                else
                    Assert.True(one.Top == two.Top && two.Left > Right(one), "branch type " + branchType);
                // An empty label skips the label check, since no label shape is expected.
                if (label.Length > 0)
                {
                    // The label sits between the base and its branch.
                    Excel.Shape l = s.Shape(label);
                    Assert.True(l.Left >= Right(route) && Right(l) <= one.Left, "label of branch type " + branchType);
                }
                // When baseToBranches is false, connectors run from each branch back to the base,
                // so Join is called with the shapes reversed.
                Assert.Equal(sides, Sides(baseToBranches ? Join(s, route, one) : Join(s, one, route)));
                Assert.Equal(sides, Sides(baseToBranches ? Join(s, route, two) : Join(s, two, route)));
            }
        }

        [Fact]
        public void BranchLayoutsPutBranchesOnTheirSideJoinedFacingTheBase()
        {
            // Type 1 puts the branches above the base in a row, with lines from the base's top to
            // each branch's bottom.
            AssertBranchLayout(1, true, "", (b, x) => Bottom(x) < b.Top, "Top-Bottom", false);
            // Type 2 stacks the branches to the right with a label. Lines start at each branch's
            // left side and end at the base's right side.
            AssertBranchLayout(2, false, "Yes", (b, x) => x.Left > Right(b), "Left-Right", true);
            // Type 3 stacks the branches to the left of the base, with lines from the base's left
            // side to each branch's right side.
            AssertBranchLayout(3, true, "", (b, x) => Right(x) < b.Left, "Left-Right", true);
            // Type 4 stacks the branches below the base and right of its centre line, with lines
            // from the base's bottom to each branch's left side.
            AssertBranchLayout(4, true, "", (b, x) => x.Top > Bottom(b) && x.Left > b.Left + b.Width / 2, "Bottom-Left", true);
            // Type 5 mirrors type 4: the branches are left of the base's centre, and lines enter
            // their right side.
            AssertBranchLayout(5, true, "", (b, x) => x.Top > Bottom(b) && Right(x) < b.Left + b.Width / 2, "Bottom-Right", true);
        }

        [Fact]
        public void GroupBoxCoversTheRangeBehindTheShapes()
        {
            using (var s = new AddinSession())
            {
                Excel.Shape inside = AddShape(s, MsoAutoShapeType.msoShapeFlowchartProcess, "Bill", "C3");
                s.Dialogs.Answer<frmInsertGroupBox>(f =>
                {
                    // The group box range is typed as an address, not selected, so it does not
                    // depend on the current selection.
                    DialogDriver.Type(f, "txtWorksheetCell", "B2:E6");
                    DialogDriver.Type(f, "txtGroupBoxLabel", "Billing");
                    DialogDriver.Press(f, "btnOK");
                });
                s.Click("adxFlowBreezeGroupBox");

                // The box is found by its name prefix; Single fails if the command added more than
                // one box.
                Excel.Shape box = s.Sheet.Shapes.Cast<Excel.Shape>().Single(x => x.Name.StartsWith("GROUP_BOX_"));
                Excel.Range range = s.Sheet.Range["B2:E6"];
                Assert.Equal(Convert.ToSingle(range.Left), box.Left);
                Assert.Equal(Convert.ToSingle(range.Top), box.Top);
                // Width and height need only agree to one decimal place, while the position must
                // match exactly.
                Assert.Equal(Convert.ToSingle(range.Width), box.Width, 1);
                Assert.Equal(Convert.ToSingle(range.Height), box.Height, 1);
                Assert.Equal("Billing", box.TextFrame.Characters().Text);
                // Index 1 of the Shapes collection is the backmost shape, so the box was sent
                // behind the shape already in the range.
                Assert.Equal(box.Name, s.Sheet.Shapes.Item(1).Name);
            }
        }

        [Fact]
        public void DecisionBlocksChainsDecisionsWithTheirSideShapes()
        {
            using (var s = new AddinSession())
            {
                // Each input row is one decision: column A holds the decision text and column B
                // holds its side shape's text.
                s.Sheet.Range["A1"].Value2 = "Paid?";
                s.Sheet.Range["B1"].Value2 = "Send reminder";
                s.Sheet.Range["A2"].Value2 = "In stock?";
                s.Sheet.Range["B2"].Value2 = "Order stock";
                // Inserted during a flowcharting session, the first decision joins its last shape.
                s.Click("adxFlowBreezeStartFlowcharting");
                // Typing in C3 during the session adds the "Start" shape that the first decision
                // is joined to.
                s.Type("C3", "Start");
                s.Dialogs.Answer<frmDecisionBlocks>(f =>
                {
                    DialogDriver.Type(f, "txtInputRange", "A1:B2");
                    DialogDriver.Type(f, "txtOutputCell", "C9");
                    DialogDriver.Type(f, "txtRightLabel", "No");
                    DialogDriver.Type(f, "txtBottomLabel", "Yes");
                    DialogDriver.Press(f, "btnOK");
                });
                s.Click("adxFlowBreezeDecisionBlocks");

                // Decisions go down from the output cell, each joined to the next; each side shape
                // sits level to the right of its decision, and the labels are the dialog's.
                Excel.Shape paid = s.Shape("Paid?");
                Excel.Shape stock = s.Shape("In stock?");
                Assert.Equal(MsoAutoShapeType.msoShapeFlowchartDecision, paid.AutoShapeType);
                Assert.Equal("C9", Cell(paid.TopLeftCell));
                // The first decision is joined to the session's last shape from bottom to top.
                Assert.Equal("Bottom-Top", Sides(Join(s, s.Shape("Start"), paid)));
                Assert.Equal(paid.Left, stock.Left);
                Assert.True(stock.Top > Bottom(paid));
                Assert.Equal("Bottom-Top", Sides(Join(s, paid, stock)));
                foreach (var pair in new[] { Tuple.Create(paid, s.Shape("Send reminder")), Tuple.Create(stock, s.Shape("Order stock")) })
                {
                    Excel.Shape decision = pair.Item1, side = pair.Item2;
                    Assert.True(side.Left > Right(decision));
                    // The vertical centres of the decision and its side shape agree to one decimal
                    // place.
                    Assert.Equal(decision.Top + decision.Height / 2, side.Top + side.Height / 2, 1);
                    Assert.Equal("Right-Left", Sides(Join(s, decision, side)));
                    // Label shapes are found by the decision's name followed by an underscore.
                    var labels = s.Sheet.Shapes.Cast<Excel.Shape>().Where(x => x.Name.StartsWith(decision.Name + "_")).ToList();
                    Excel.Shape no = labels.Single(x => x.TextFrame.Characters().Text == "No");
                    Excel.Shape yes = labels.Single(x => x.TextFrame.Characters().Text == "Yes");
                    // "No" sits right of the decision and starts above its lower edge, while "Yes"
                    // sits below it.
                    Assert.True(no.Left >= Right(decision) && no.Top < Bottom(decision));
                    Assert.True(yes.Top >= Bottom(decision) && yes.Left < Right(decision));
                }
                // Four lines: Start to Paid, Paid to In stock, and one to each side shape.
                Assert.Equal(4, Connectors(s.Sheet).Count);
            }
        }

        [Fact]
        public void DecisionBlocksRefuseMissingRangesAndInputWithoutDecisions()
        {
            using (var s = new AddinSession())
            {
                s.Sheet.Range["B1"].Value2 = "Side text only";
                s.Dialogs.Answer<frmDecisionBlocks>(f =>
                {
                    DialogDriver.Type(f, "txtInputRange", "A1:B2");
                    // The first OK has no output cell and raises the first message. The second OK
                    // has both fields, but column A is empty, so it raises the second message.
                    DialogDriver.Press(f, "btnOK");
                    DialogDriver.Type(f, "txtOutputCell", "D4");
                    DialogDriver.Press(f, "btnOK");
                    // After both refusals the dialog is still open, so Cancel is needed to close
                    // it.
                    Assert.True(f.Visible);
                    DialogDriver.Press(f, "btnCancel");
                });
                s.Click("adxFlowBreezeDecisionBlocks");
                Assert.Equal(2, s.Dialogs.Messages.Count);
                Assert.Contains("You must select both the input range and the output cell.", s.Dialogs.Messages[0]);
                Assert.Contains("The input range contains no decision text.", s.Dialogs.Messages[1]);
                // Neither refused OK left any shape behind.
                Assert.Equal(0, s.Sheet.Shapes.Count);
            }
        }

        [Fact]
        public void FlowchartEditorChangesTextAndSymbolKeepingFlowlines()
        {
            using (var s = new AddinSession())
            {
                Excel.Shape check = AddShape(s, MsoAutoShapeType.msoShapeFlowchartProcess, "Check stock", "C3");
                Excel.Shape ship = AddShape(s, MsoAutoShapeType.msoShapeFlowchartProcess, "Ship", "C9");
                // Check stock and Ship are joined by an elbow connector from site 3 to site 1.
                Excel.Shape line = s.Sheet.Shapes.AddConnector(MsoConnectorType.msoConnectorElbow, 0, 0, 10, 10);
                line.ConnectorFormat.BeginConnect(check, 3);
                line.ConnectorFormat.EndConnect(ship, 1);
                Excel.Shape note = s.Sheet.Shapes.AddTextbox(MsoTextOrientation.msoTextOrientationHorizontal, 300, 20, 80, 20);
                note.TextFrame.Characters().Text = "Note";
                // Filled and lined as style 9 is drawn without a built-in style.
                Excel.Shape pack = AddShape(s, MsoAutoShapeType.msoShapeFlowchartProcess, "Pack", "C15");
                // These fill, line colour and line weight settings are what the editor is expected
                // to report as style "9".
                pack.Fill.ForeColor.RGB = 13998939;
                pack.Line.ForeColor.RGB = 10252609;
                pack.Line.Weight = 2;
                // The style is captured inside the answer because the grid only exists while the
                // dialog is open.
                string packStyle = null;
                // The symbol's display name is read from the add-in's symbol data, so the value
                // set in the grid cell matches what the editor shows.
                string data = DataAccessXML.LoadSymbolData().First(x => x.SymbolId == (int)MsoAutoShapeType.msoShapeFlowchartData).DisplayName;

                s.Dialogs.Answer<frmFlowchartEditor>(f =>
                {
                    var grid = DialogDriver.Find<DataGridView>(f, "dgvShapes");
                    DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["colText"].Value == "Ship");
                    row.Cells["colText"].Value = "Ship the goods";
                    row.Cells["colSymbol"].Value = data;
                    // Check stock is also given the data symbol, but only its text is checked
                    // afterwards.
                    grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["colText"].Value == "Check stock").Cells["colSymbol"].Value = data;
                    // The text box is edited through the same grid as the flowchart shapes.
                    grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["colText"].Value == "Note").Cells["colText"].Value = "Note this";
                    packStyle = (string)grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["colText"].Value == "Pack").Cells["colStyle"].Value;
                    DialogDriver.Press(f, "btnOK");
                });
                s.Click("adxFlowBreezeFlowchartEditor");
                Assert.Equal("9", packStyle);
                Excel.Shape shipped = s.Shape("Ship the goods");
                Assert.Equal(MsoAutoShapeType.msoShapeFlowchartData, shipped.AutoShapeType);
                Assert.Equal("Check stock", s.Shape("Check stock").TextFrame.Characters().Text);
                // The flowline keeps its sides though the data symbol numbers its sites otherwise.
                Assert.Equal("Bottom-Top", Sides(Join(s, s.Shape("Check stock"), shipped)));
                // The text box object created above reflects the edit made in the grid.
                Assert.Equal("Note this", note.TextFrame.Characters().Text);
            }
        }

        [Fact]
        public void FindReplaceChangesTheTextOfMatchingShapes()
        {
            using (var s = new AddinSession())
            {
                // The undo stack is a shared instance, so it is emptied here to keep earlier
                // tests' entries from affecting the undo button's state.
                FindReplaceUndoStack.Instance.Clear();
                AddShape(s, MsoAutoShapeType.msoShapeFlowchartProcess, "Check order", "C3");
                AddShape(s, MsoAutoShapeType.msoShapeFlowchartProcess, "Ship order", "C9");
                AddShape(s, MsoAutoShapeType.msoShapeFlowchartProcess, "Bill", "C15");
                s.Dialogs.Answer<frmFindReplace>(f =>
                {
                    DialogDriver.Type(f, "txtFind", "order");
                    DialogDriver.Type(f, "txtReplace", "parcel");
                    DialogDriver.Press(f, "btnOK");
                });
                s.Click("adxFlowBreezeFindReplace");

                Assert.NotNull(s.Shape("Check parcel"));
                Assert.NotNull(s.Shape("Ship parcel"));
                // Bill contains no match and keeps its text.
                Assert.NotNull(s.Shape("Bill"));
                // A completed replace enables the ribbon's undo button.
                Assert.True(s.Field<AddinExpress.MSO.ADXRibbonButton>("adxFlowBreezeReplaceUndo").Enabled);
            }
        }

        [Fact]
        public void UndoReplaceRestoresTheTextBeforeTheDialog()
        {
            using (var s = new AddinSession())
            {
                // The undo stack is emptied so that the single undo below reaches only this
                // dialog's replaces.
                FindReplaceUndoStack.Instance.Clear();
                AddShape(s, MsoAutoShapeType.msoShapeFlowchartProcess, "Check order", "C3");
                AddShape(s, MsoAutoShapeType.msoShapeFlowchartProcess, "Bill", "C9");
                // Two replaces in one dialog, then Cancel: the text stays replaced and one undo
                // goes back to the text before the dialog.
                s.Dialogs.Answer<frmFindReplace>(f =>
                {
                    DialogDriver.Type(f, "txtFind", "order");
                    DialogDriver.Type(f, "txtReplace", "parcel");
                    DialogDriver.Press(f, "btnReplaceAll");
                    DialogDriver.Type(f, "txtFind", "parcel");
                    DialogDriver.Type(f, "txtReplace", "box");
                    DialogDriver.Press(f, "btnReplaceAll");
                    DialogDriver.Press(f, "btnCancel");
                });
                s.Click("adxFlowBreezeFindReplace");
                // The searched sheet is kept here because Sheets.Add makes the new sheet active.
                Excel.Worksheet searched = s.Sheet;
                string name = s.Shape("Check box").Name;
                // Another sheet is active at the undo, with a shape of the same name.
                s.App.ActiveWorkbook.Sheets.Add();
                // The new shape takes the same name as the searched shape, so undo cannot pick it
                // by name on the active sheet alone.
                AddShape(s, MsoAutoShapeType.msoShapeFlowchartProcess, "Other", "C3").Name = name;

                s.Click("adxFlowBreezeReplaceUndo");

                // The shape on the active sheet is untouched: undo went back to the sheet that was
                // searched.
                Assert.NotNull(s.Shape("Other"));
                Assert.NotNull(Shape(searched, "Check order"));
                Assert.NotNull(Shape(searched, "Bill"));
                // Both replaces came back in one undo, leaving nothing to undo, so the button is
                // disabled.
                Assert.False(s.Field<AddinExpress.MSO.ADXRibbonButton>("adxFlowBreezeReplaceUndo").Enabled);
            }
        }

        #endregion
    }
}
