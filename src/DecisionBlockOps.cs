/*
 * Reads pairs of decision text and side text, either from a dialog or from a two-column worksheet
 * range, and draws each pair as a decision symbol with a second shape to its right, joined by a
 * flowline. The blocks are stacked downward on the worksheet of the chosen output cell.
 * InsertDecisionBlocks loads the saved flowchart settings and shows the dialog, prefilled with the
 * current selection. It then copies the chosen right and bottom branch labels into that settings
 * object and passes the same object to CreateDecisionBlocks, which changes further fields on it
 * before drawing. Each new decision symbol is chained by a flowline to the one before it.
 */
using FlowBreeze.Forms;
using System;
using System.Collections.Generic;
using Xl = Microsoft.Office.Interop.Excel;


namespace FlowBreeze
{
    public class DecisionBlockOps
    {

        /// <summary>
        /// An empty lastShapeName starts the chain with no incoming flowline. Otherwise the first
        /// new decision symbol is joined to the existing shape of that name.
        /// </summary>
        public void InsertDecisionBlocks(string lastShapeName = "")
        {
            try
            {
                FlowchartConfig config = DataAccessXML.LoadFlowchartConfig();
                string rangeAddress = ComHelper.GetSelectedRangeAddress();
                bool result = false;
                List<DecisionSet> decisionSets = null;
                // The dialog is disposed when the using block ends, so the address, labels and
                // sets it produced are copied out first for use after it closes.
                using (frmDecisionBlocks frm = new frmDecisionBlocks(config, rangeAddress))
                {
                    if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        rangeAddress = frm.OutputCellAddress;

                        // Only the right and bottom labels come from the dialog.
                        // CreateDecisionBlocks blanks the top and left text, so each decision gets
                        // at most these two labels.
                        config.RightBranchText = frm.RightLabel;
                        config.BottomBranchText = frm.BottomLabel;
                        decisionSets = frm.DecisionSets;
                        result = true;
                    }
                }
                // Cancelling the dialog, or a dialog that returns no set list, leaves the sheet
                // untouched.
                if (result && decisionSets != null)
                {
                    CreateDecisionBlocks(rangeAddress, decisionSets, config, lastShapeName);
                }
                
            }
            catch (Exception exc)
            {
                // Any failure ends here as a logged event plus a generic message, including one
                // that CreateDecisionBlocks has already logged and rethrown. Shapes drawn before
                // the failure are left on the sheet.
                EventLogger.LogEvent(exc);
                Messages.ShowTopLevelErrMessage("Insert Decision Blocks");
            }
        }

        /// <summary>
        /// Returns null only when the range lookup yields null. If an exception is thrown, it is
        /// logged and the pairs read up to that point are returned, so a caller can get null, an
        /// empty list or a short list.
        /// </summary>
        public List<DecisionSet> GetDecisionSets(string inputRangeAddress)
        {
            List<DecisionSet> results = new List<DecisionSet>();
            try
            {
                Xl.Range inputRange = XL.App.Range[inputRangeAddress];
                if (inputRange == null)
                {
                    System.Windows.Forms.MessageBox.Show("The following range is invalid: " + inputRangeAddress, "Invalid Range");
                    return null;
                }

                Xl.Range rows = inputRange.Rows;
                // rowCount is the last zero-based row index, so the <= loop visits each row once;
                // a 3-row range gives i = 0, 1, 2.
                int rowCount = rows.Count - 1;
                // Both cells are offset from the top-left cell, so the second column is read even
                // when the range is one column wide: selecting A1:A3 still takes side text from
                // B1:B3.
                Xl.Range firstCell = inputRange.get__Default(1, 1) as Xl.Range;
                for (int i = 0; i <= rowCount; i++)
                {
                    Xl.Range primaryCell = firstCell.get_Offset(i, 0);  // first column
                    Xl.Range sideCell = firstCell.get_Offset(i, 1);  // second column
                    string decisionText = primaryCell.Value2 == null? "" : primaryCell.Value2.ToString().Trim();
                    string sideHandText = sideCell.Value2 == null ? "" : sideCell.Value2.ToString().Trim();
                    // A row with a blank first column is skipped even if its second column has
                    // text. A blank second column still yields a set, with empty side text.
                    if (!string.IsNullOrEmpty(decisionText))
                    {
                        DecisionSet decisionSet = new DecisionSet
                        {
                            DecisionText = decisionText,
                            SideShapeText = sideHandText
                        };
                        results.Add(decisionSet);
                    }
                    Utilities.MRCO(sideCell);
                    Utilities.MRCO(primaryCell);
                }
                Utilities.MRCO(firstCell);
                Utilities.MRCO(rows);
                Utilities.MRCO(inputRange);
            }
            catch(Exception exc)
            {
                EventLogger.LogEvent(exc);
            }
            return results;
        }

        /// <summary>
        /// Draws one block per set, stacked downward from the top-left cell of outputRange. Any
        /// error is logged and rethrown, so the caller decides how to report it.
        /// </summary>
        public void CreateDecisionBlocks(string outputRange, List<DecisionSet> decisionSets, FlowchartConfig config, string lastShapeName)
        {
            try
            {
                Dictionary<int, ConnectionSites> connSites = DataAccessXML.LoadConnectionSites();
                List<Symbol> symbols = DataAccessXML.LoadActiveSymbolData();
                // Blank top and left text with Automatic prompting makes AddBranchLabels place
                // only the right and bottom labels, with no prompt, for every block. These
                // assignments change the caller's config object.
                config.TopBranchText = "";
                config.LeftBranchText = "";
                config.BranchLabelPrompt = fbBranchPrompt.Automatic;

                //  No need to worry about direction, this will always go to the right.
                Xl.Range outputRangeRange = XL.App.Range[outputRange];
                // A multi-cell output range is reduced to its top-left cell, and all placement is
                // offset from that cell.
                Xl.Range outputRangeTop = outputRangeRange.Count > 1 ?
                        outputRangeRange.get__Default(1, 1) as Xl.Range : outputRangeRange;
                int topStartRow = outputRangeTop.Row;
                Xl.Worksheet sheet = outputRangeRange.Worksheet;
                SymbolInfo symbolInfo = new SymbolInfo();
                int decisionWidth = symbolInfo.GetWidth(symbols, (int)fbSymbol.DecisionSymbol);
                int sideWidth = symbolInfo.GetWidth(symbols, (int)config.DefaultShape);
                int rowOffset = 0;
                // The side shape is placed decisionWidth + 3 columns to the right of the decision
                // symbol, with the width treated as a column count. A width of 4 puts the side
                // shape 7 columns over.
                int columnOffset = decisionWidth + 3;
                Xl.Range cell = null;
                Xl.Range sideCell = null;
                Xl.Shape decisionShape = null;
                // Starts as the caller's shape and is moved on to each new decision symbol, so the
                // blocks connect top to bottom.
                string previousShapeName = lastShapeName;
                Xl.Shapes shapes = sheet.Shapes;
                ShapeFormatter formatter = new ShapeFormatter();
                DecisionLabelAdder decLabelAdder = new DecisionLabelAdder();
                FlowchartShapeAlignment shapeAlign = new FlowchartShapeAlignment();
                FlowlineAdder flowLineAdder = new FlowlineAdder();
                ShapeAdder shapeAdder = new ShapeAdder();
                ShapeDimensions shapeDimensions = new ShapeDimensions();
                foreach (DecisionSet set in decisionSets)
                {
                    // rowOffset is 0 for the first set and is recomputed at the end of each pass
                    // from where the shapes actually landed.
                    cell = outputRangeTop.get_Offset(rowOffset, 0);
                    sideCell = outputRangeTop.get_Offset(rowOffset, columnOffset);
                    string cellAddress = RangeUtilities.GetLocalAddress(cell);
                    string sideCellAddress = RangeUtilities.GetLocalAddress(sideCell);
                    
                    //  Add the Decision Symbol
                    Xl.Shape oShape = shapeAdder.AddShape(sheet, symbols, config, formatter, set.DecisionText, cellAddress, (int)fbSymbol.DecisionSymbol, "");
                    shapeDimensions.SetShapeDimensions(oShape, config, symbols, decisionWidth, false, set.DecisionText, false);
                    // Overflow is set only when OverflowText is on and XL.Version is at least 14.
                    // Otherwise the shape keeps its default text behaviour.
                    if (config.OverflowText && XL.Version >= 14)
                    {
                        Shape2007.SetOverflow(oShape);
                    }

                    //  Add Branch Labels
                    decLabelAdder.AddBranchLabels(sheet, oShape, config, formatter);
                    
                    //  Add the Flow Line(s) from the previous shape
                    if (previousShapeName.Length > 0)
                    {
                        // Shapes.Item throws when no shape has that name, for example a
                        // lastShapeName that no longer exists. That error is logged and the block
                        // is drawn without its incoming line.
                        try
                        {
                            decisionShape = shapes.Item(previousShapeName);
                            flowLineAdder.AddDefaultFlowLine(sheet, decisionShape, oShape, config, connSites);
                        }
                        catch(Exception ex)
                        {
                            EventLogger.LogEvent(ex);
                        }
                    }

                    //  Now the side branch shape
                    Xl.Shape sideBranchShape = shapeAdder.AddShape(sheet, symbols, config, formatter, set.SideShapeText, sideCellAddress, (int)config.DefaultShape, "");
                    shapeDimensions.SetShapeDimensions(sideBranchShape, config, symbols, sideWidth, false, set.SideShapeText, false);
                    if (config.OverflowText && XL.Version >= 14)
                    {
                        Shape2007.SetOverflow(sideBranchShape);
                    }

                    //  Align the Shapes
                    shapeAlign.AlignShapesHorizontally(oShape, sideBranchShape);

                    //  Add the Flow Line from the side branch to the decision shape
                    flowLineAdder.AddDefaultFlowLine(sheet, oShape, sideBranchShape, config, connSites);


                    //  Setup for the next component
                    previousShapeName = oShape.Name;
                    // The next block starts three rows below whichever shape reaches lower,
                    // measured from topStartRow. With topStartRow 5, the decision ending on row 9
                    // and the side shape on row 8, rowOffset becomes 9 + 3 - 5 = 7, so the next
                    // decision goes in row 12.
                    Xl.Range oShapeBRCell = oShape.BottomRightCell;
                    Xl.Range sideBranchShapeBRCell = sideBranchShape.BottomRightCell;
                    if (oShapeBRCell.Row > sideBranchShapeBRCell.Row)
                    {
                        rowOffset = oShapeBRCell.Row + 3 - topStartRow;
                    }
                    else
                    {
                        rowOffset = sideBranchShapeBRCell.Row + 3 - topStartRow;
                    }

                    Utilities.MRCO(sideBranchShapeBRCell);
                    Utilities.MRCO(oShapeBRCell);
                    Utilities.MRCO(sideBranchShape);
                    Utilities.MRCO(oShape);
                }
                
                Utilities.MRCO(sideCell);
                Utilities.MRCO(cell);
                Utilities.MRCO(outputRangeTop);
                Utilities.MRCO(outputRangeRange);
                Utilities.MRCO(decisionShape);
                Utilities.MRCO(shapes);
                Utilities.MRCO(sheet);
            }
            catch(Exception exc)
            {
                EventLogger.LogEvent(exc);
                // The bare throw keeps the original stack trace for InsertDecisionBlocks, which
                // logs it again and shows the message.
                throw;
            }
        }
    }
}
