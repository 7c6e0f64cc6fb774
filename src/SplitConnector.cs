/*
 * Splits a selected flowchart connector into two labelled connector nodes. SplitIntoNodes checks
 * that the selection is a connector with both ends attached to shapes. It then gathers the labels
 * already on the sheet through PopulateConnectorLabelLists and shows a dialog where the user picks
 * the label, node type and sides. On OK, AddConnectorNode runs once for the begin shape and once
 * for the end shape, placing a node beside each in grid cells and joining it with a new flow line,
 * and then the old connector is deleted. Each method catches any exception and passes it to
 * EventLogger.LogEvent, so failures do not propagate to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ExcelApp = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;
using FlowBreeze.Forms;

namespace FlowBreeze
{
    public class SplitConnector
    {
        public void SplitIntoNodes()
        {
            try
            {
                // These are declared outside the selection block so the clean-up calls at the end
                // can reach them. They stay null when nothing suitable is selected or the ends are
                // not connected.
                ExcelApp.Shape cntrSelectedConnector = null;
                ExcelApp.Shape shapeOne = null;
                ExcelApp.Shape shapeTwo = null;

                ExcelApp.Worksheet xlWorksheet = XL.App.ActiveSheet as ExcelApp.Worksheet;
                // Config, connection sites and symbol data are loaded once here and handed
                // unchanged to both AddConnectorNode calls.
                FlowchartConfig config = DataAccessXML.LoadFlowchartConfig();
                Dictionary<int, ConnectionSites> sites = DataAccessXML.LoadConnectionSites();
                List<Symbol> symbols = DataAccessXML.LoadSymbolData();

                using (SelectionHelper sel = new SelectionHelper())
                {
                    // Both a connector selection and a line selection are accepted here; the
                    // Connector check below decides whether the shape really is a connector.
                    if (sel.SelectionType == XLAppSelection.Connector)
                    {
                        cntrSelectedConnector = sel.Connector;
                    }
                    else if (sel.SelectionType == XLAppSelection.Line)
                    {
                        cntrSelectedConnector = sel.Line;
                    }

                    if (cntrSelectedConnector != null && cntrSelectedConnector.Connector == Office.MsoTriState.msoTrue)
                    {
                        ExcelApp.ConnectorFormat cf = cntrSelectedConnector.ConnectorFormat;

                        // Both ends must be glued to shapes, because each end's shape anchors one
                        // of the new nodes; otherwise the else branch only reports the problem.
                        if (cf.BeginConnected == Office.MsoTriState.msoTrue && cf.EndConnected == Office.MsoTriState.msoTrue)
                        {
                            shapeOne = cf.BeginConnectedShape;
                            shapeTwo = cf.EndConnectedShape;

                            FlowchartShapeAlignment align = new FlowchartShapeAlignment();
                            // flowSide is only passed to the dialog along with the two shapes; it
                            // is worked out from their positions and the stored FlowDirection
                            // setting.
                            fbShapeSide flowSide = align.GetFlowDirection(xlWorksheet, shapeOne, shapeTwo, config.FlowDirection);

                            string strConnectorLabel = string.Empty;
                            // These defaults are placeholders: they are replaced when the dialog
                            // returns OK, and on any other result isNewLabelCreated stays false so
                            // they are never used.
                            fbShapeSide shapeSide1 = fbShapeSide.Right;
                            fbShapeSide shapeSide2 = fbShapeSide.Left;
                            Office.MsoAutoShapeType onOrOffPageType = Office.MsoAutoShapeType.msoShapeFlowchartConnector;

                            List<string> lstOnPageLabels = new List<string>();
                            List<int> lstOffPageLabels = new List<int>();
                            // The lists are filled in place so the dialog can show the on-page
                            // labels and off-page numbers already used on this sheet.
                            PopulateConnectorLabelLists(xlWorksheet, lstOnPageLabels, lstOffPageLabels);

                            bool isNewLabelCreated = false;

                            // The chosen values are copied into locals before the using block
                            // disposes the dialog.
                            using (frmSplitConnector dlg = new frmSplitConnector(shapeOne, shapeTwo, flowSide, lstOnPageLabels, lstOffPageLabels))
                            {
                                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {
                                    strConnectorLabel = dlg.ConnectorLabel;
                                    shapeSide1 = dlg.ShapeSide1;
                                    shapeSide2 = dlg.ShapeSide2;
                                    onOrOffPageType = dlg.ConnectorType;
                                    isNewLabelCreated = true;
                                }
                            }

                            // If the dialog was cancelled, nothing on the sheet changes and only
                            // the clean-up below runs.
                            if (isNewLabelCreated)
                            {
                                ShapeFormatter formatter = new ShapeFormatter();
                                // shapeOne is the begin shape and gets intoNode true, and shapeTwo
                                // is the end shape and gets false. The new flow lines therefore
                                // keep the original order: begin shape to its node, then the other
                                // node to the end shape.
                                AddConnectorNode(xlWorksheet, shapeOne, shapeSide1, strConnectorLabel, onOrOffPageType, symbols, config, formatter, sites, true);
                                AddConnectorNode(xlWorksheet, shapeTwo, shapeSide2, strConnectorLabel, onOrOffPageType, symbols, config, formatter, sites, false);

                                // cf is handed to Utilities.MRCO before the delete, since it is
                                // not needed once both nodes exist.
                                Utilities.MRCO(cf);

                                try
                                {
                                    cntrSelectedConnector.Delete();
                                }
                                catch
                                {
                                    try
                                    {
                                        System.Windows.Forms.MessageBox.Show("FlowBreeze was unable to delete the old connector." + Environment.NewLine +
                                        "Please select the connector and use the Delete button on your keyboard.", "Delete Connector", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        // When the delete fails, the connector is nudged 5 points
                                        // right and down and selected, so the user can spot it and
                                        // remove it by hand. Errors in this recovery step are
                                        // ignored.
                                        cntrSelectedConnector.IncrementLeft(5);
                                        cntrSelectedConnector.IncrementTop(5);
                                        cntrSelectedConnector.Select();
                                    }
                                    catch { }
                                }
                            }
                        }
                        else
                        {
                            Utilities.MRCO(cf);
                            System.Windows.Forms.MessageBox.Show("Both ends of the connector must be 'connected' to a shape before using this tool.", "Connector not connected", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("You must select the connector to split into nodes before running this feature.", "No connector selected", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }

                // Unmanaged COM object clean-up...
                Utilities.MRCO(cntrSelectedConnector);
                // shapeOne and shapeTwo are handled here and not inside AddConnectorNode, because
                // this method obtained them and uses them for both nodes.
                Utilities.MRCO(shapeOne);
                Utilities.MRCO(shapeTwo);
                Utilities.MRCO(xlWorksheet);
            }
            catch (Exception ex)
            { EventLogger.LogEvent(ex); }
        }

		/// <summary>
		/// Places one connector node beside shape on the given side, working in grid units of
		/// SheetLayout.GridSize. It picks a target cell, adds and sizes the node, and moves it
		/// again if it came out taller or wider than two units. It then aligns the node with shape
		/// and draws a flow line whose direction depends on intoNode.
		/// </summary>
		private void AddConnectorNode(ExcelApp.Worksheet sheet, ExcelApp.Shape shape, fbShapeSide side, string text, 
		                              Office.MsoAutoShapeType shapeType, List<Symbol> symbols, FlowchartConfig config, 
		                              ShapeFormatter formatter, Dictionary<int, ConnectionSites> sites, bool intoNode)
        {
            try
            {
                float gridSizePt = SheetLayout.GridSize;
                ExcelApp.Range topLeft = shape.TopLeftCell;
                ExcelApp.Range bottomRight = shape.BottomRightCell;

                // leftIndex is the shape's width in grid units, rounded half away from zero.
                // columnCoord is the column used to centre a Top or Bottom node. For a shape at
                // column 10 that is six units wide it is 10 + 3 - 1 = 12. A five-unit width gives
                // 10 + 2 - 1, minus one more for the odd width, which is 11.
                int leftIndex = Convert.ToInt32(Math.Round(shape.Width / gridSizePt, MidpointRounding.AwayFromZero));
                int columnCoord = topLeft.Column + (leftIndex / 2) - 1;
                if ((leftIndex % 2) == 1) { columnCoord -= 1; }

                // The same rounding and centring apply to rows. rowCoord is used to centre Left
                // and Right nodes against the shape's height.
                int upIndex = Convert.ToInt32(Math.Round(shape.Height / gridSizePt, MidpointRounding.AwayFromZero));
                int rowCoord = topLeft.Row + (upIndex / 2) - 1;
                if ((upIndex % 2) == 1) { rowCoord -= 1; }

                int newShapeRow, newShapeCol;
                if (side == fbShapeSide.Top)
                {
                    newShapeCol = columnCoord;

                    // A Top node starts four rows above the shape's top cell, clamped to row 2. A
                    // shape whose top is at row 5 gives 1, which is raised to 2.
                    newShapeRow = topLeft.Row - 4;
                    if (newShapeRow < 2)
                    {
                        newShapeRow = 2;
                    }
                }
                else if (side == fbShapeSide.Bottom)
                {
                    newShapeCol = columnCoord;
                    // A Bottom node starts two rows below the shape's last grid row. A top row of
                    // 8 and a height of 3 units give 8 + 3 + 2 = 13.
                    newShapeRow = topLeft.Row + upIndex + 2;
                }
                else if (side == fbShapeSide.Left)
                {
                    // A Left node starts four columns left of the shape, clamped to column 2, just
                    // as Top is clamped to row 2.
                    newShapeCol = topLeft.Column - 4;
                    if (newShapeCol < 2)
                    {
                        newShapeCol = 2;
                    }
                    newShapeRow = rowCoord;
                }
                else
                {
                    // Any side other than Top, Bottom or Left is handled as Right. The node goes
                    // three columns past the shape's width, so column 10 with width 6 gives 19.
                    newShapeCol = topLeft.Column + leftIndex + 3;
                    newShapeRow = rowCoord;
                }

                string strTopLeftCell = RangeUtilities.Cells2Address(newShapeRow, newShapeCol);

                // This sets the font size on the shared config object, so the second
                // AddConnectorNode call and any later user of config see 8 as well.
                config.FontSize = 8f;
                ExcelApp.Shape shpNew = new ShapeAdder().AddShape(sheet, symbols, config, formatter, text, strTopLeftCell, Convert.ToInt32(shapeType), string.Empty);
                // The node is resized to fit its label after it is added, so its real size is only
                // known from this point on.
                new ShapeDimensions().SetSplitConnectorDimensions(shpNew, text);

                // The node is measured again in grid units because a long label can make it larger
                // than the first placement allowed for.
                int newUnitHeight = Convert.ToInt32(Math.Round(shpNew.Height / gridSizePt, MidpointRounding.AwayFromZero));
                int newUnitWidth = Convert.ToInt32(Math.Round(shpNew.Width / gridSizePt, MidpointRounding.AwayFromZero));

                // A Top node taller than two units is moved up according to its real height, which
                // keeps two free rows above the shape. A top row of 10 and a height of 3 give 10 -
                // 2 - 3 = 5, clamped to 2.
                if (newUnitHeight > 2 && side == fbShapeSide.Top)
                {
                    newShapeRow = topLeft.Row - 2 - newUnitHeight;
                    if (newShapeRow < 2)
                    {
                        newShapeRow = 2;
                    }

                    // Only the row matters here; column 1 just supplies a cell whose Top is read.
                    string strNewNodeCell = RangeUtilities.Cells2Address(newShapeRow, 1);
                    ExcelApp.Range tmpRange = sheet.get_Range(strNewNodeCell, Type.Missing);
                    shpNew.Top = Convert.ToSingle(tmpRange.Top);
                    Utilities.MRCO(tmpRange);
                }

                // This is the same correction for a Left node wider than two units. It uses row 1
                // only to read the target column's Left.
                if (newUnitWidth > 2 && side == fbShapeSide.Left)
                {
                    newShapeCol = topLeft.Column - 2 - newUnitWidth;
                    if (newShapeCol < 2)
                    {
                        newShapeCol = 2;
                    }

                    string strNewNodeCell = RangeUtilities.Cells2Address(1, newShapeCol);
                    ExcelApp.Range tmpRange = sheet.get_Range(strNewNodeCell, Type.Missing);
                    shpNew.Left = Convert.ToSingle(tmpRange.Left);
                    Utilities.MRCO(tmpRange);
                }

                FlowchartShapeAlignment padd = new FlowchartShapeAlignment();
                // Top and Bottom nodes are aligned vertically with the shape, and every other side
                // is aligned horizontally.
                if (side == fbShapeSide.Top || side == fbShapeSide.Bottom)
                {
                    padd.AlignShapesVertically(shape, shpNew);
                }
                else
                {
                    padd.AlignShapesHorizontally(shape, shpNew);
                }

                FlowlineAdder flAdder = new FlowlineAdder();
                // The shape is passed first when it is the begin shape and second when it is the
                // end shape, so each new line mirrors the split connector's direction.
                if (intoNode)
                {
                    flAdder.AddDefaultFlowLine(sheet, shape, shpNew, config, sites);
                }
                else
                {
                    flAdder.AddDefaultFlowLine(sheet, shpNew, shape, config, sites);
                }

                // shape is not passed to Utilities.MRCO here, because SplitIntoNodes owns it and
                // still needs it.
                Utilities.MRCO(shpNew);
                Utilities.MRCO(bottomRight);
                Utilities.MRCO(topLeft);
            }
            catch (Exception ex)
            { EventLogger.LogEvent(ex); }
        }
			
		/// <summary>
		/// Scans every shape on the sheet and fills the two lists in place, then sorts both. onpage
		/// gets each distinct flowchart-connector label, trimmed and upper-cased. offpage gets each
		/// distinct whole number found on off-page connectors.
		/// </summary>
		private void PopulateConnectorLabelLists(ExcelApp.Worksheet sheet, List<string> onpage, List<int> offpage)
        {
            try
            {
                if (onpage == null)
                {
                    onpage = new List<string>();
                }

                if (offpage == null)
                {
                    offpage = new List<int>();
                }

                ExcelApp.Shapes shapes = sheet.Shapes as ExcelApp.Shapes;

                int shpCount = shapes.Count;
                // The Shapes collection is indexed from 1, so the loop runs from 1 up to and
                // including Count.
                for (int i = 1; i <= shpCount; i++)
                {
                    ExcelApp.Shape shp = shapes.Item(i);
                    Office.MsoAutoShapeType shtype = shp.AutoShapeType;

                    switch (shtype)
                    {
                        case Office.MsoAutoShapeType.msoShapeFlowchartConnector:

                            ExcelApp.TextFrame txtCF = shp.TextFrame;
                            ExcelApp.Characters charCF = txtCF.Characters(Type.Missing, Type.Missing);
                            // Labels are trimmed and upper-cased before the duplicate check, so "
                            // a1 " and "A1" become a single entry "A1".
                            string connText = charCF.Text.Trim().ToUpperInvariant();

                            if (!onpage.Contains(connText))
                            {
                                onpage.Add(connText);
                            }

                            Utilities.MRCO(charCF);
                            Utilities.MRCO(txtCF);

                            break;

                        case Office.MsoAutoShapeType.msoShapeFlowchartOffpageConnector:

                            ExcelApp.TextFrame txtOF = shp.TextFrame;
                            ExcelApp.Characters charOF = txtOF.Characters(Type.Missing, Type.Missing);
                            int pageNum;
                            // Off-page text that does not parse as a whole number, such as "P2",
                            // is skipped, while " 7 " and "7" are counted once as 7.
                            bool isSuccessful = Int32.TryParse(charOF.Text.Trim(), out pageNum);
                            if (isSuccessful)
                            {
                                if (!offpage.Contains(pageNum))
                                {
                                    offpage.Add(pageNum);
                                }
                            }

                            Utilities.MRCO(charOF);
                            Utilities.MRCO(txtOF);

                            break;
                        default:
                            break;
                    }

                    // Each shape fetched by index is passed to Utilities.MRCO at the end of its
                    // iteration, whatever its type.
                    Utilities.MRCO(shp);
                }

                // Both lists are sorted ascending with their default comparers before the dialog
                // shows them.
                if (onpage.Count > 0)
                {
                    onpage.Sort();
                }

                if (offpage.Count > 0)
                {
                    offpage.Sort();
                }

                Utilities.MRCO(shapes);
            }
            catch (Exception ex)
            { EventLogger.LogEvent(ex); }
        }
	}
}
