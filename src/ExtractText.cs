/*
 * Gathers the text of flowchart symbols on the active worksheet and, once the user confirms a
 * dialog, hands the chosen entries to ExtractTextOps to be written into cells.
 * ExtractTextFromFlowchartSymbols drives the run: PopulateEntries ungroups the sheet's shapes,
 * makes their names unique and turns each qualifying shape that has text into an ExtractTextShape.
 * The dialog may then edit that list, the target address and the linking choice. The shape names
 * recorded here are used later to find the same shapes again when linking, which is why names are
 * made unique before they are read. Any exception is logged and the run ends without a message.
 */
using System;
using System.Collections.Generic;
using Excel = Microsoft.Office.Interop.Excel;
using WinForms = System.Windows.Forms;
using FlowBreeze.Forms;

namespace FlowBreeze
{
    // created 5/10/2012

    public class ExtractText
    {
        public void ExtractTextFromFlowchartSymbols()
        {
            try
            {
                Excel.Worksheet sheet = XL.App.ActiveSheet as Excel.Worksheet;

                if (sheet == null)
                {
                    Messages.ShowSheetAccessErrMessage();
                    return;
                }               

                // PopulateEntries returns null when the sheet has no shapes, an empty list when no
                // shape qualifies, and a possibly partial list if an error was logged partway
                // through.
                List<ExtractTextShape> entries = PopulateEntries(sheet);
                Utilities.MRCO(sheet);

                if (entries == null || entries.Count == 0)
                {
                    Messages.ShowNoShapesFoundErrMessage();
                    return;
                }

                bool okayClicked = false;
                bool linkShapesToCells = false;
                // The current selection's address is offered as the default target, and the dialog
                // can change it.
                string targetAddress = ComHelper.GetSelectedRangeAddress();
             
                using (frmExtractText form = new frmExtractText(entries, targetAddress))
                {
                    // Only OK copies the dialog's results back; closing it any other way leaves
                    // okayClicked false, so nothing is written.
                    if (form.ShowDialog() == WinForms.DialogResult.OK)
                    {
                        entries = form.Entries;
                        targetAddress = form.Address;
                        linkShapesToCells = form.LinkShapesToCells;
                        okayClicked = true;
                    }
                }

                if (okayClicked && entries != null)
                {
                    ExtractTextOps.PerformTextExtraction(targetAddress, entries, linkShapesToCells);
                }
            }
            catch (Exception exc)
            {
                EventLogger.LogEvent(exc);
            }
        }

        private List<ExtractTextShape> PopulateEntries(Excel.Worksheet sheet)
        {
            List<ExtractTextShape> entries = new List<ExtractTextShape>();

            try
            {
                Excel.Shapes shapes = sheet.Shapes;
                
                // A missing or empty Shapes collection gives null, which the caller reports the
                // same way as an empty list.
                if (shapes == null || shapes.Count == 0)
                {
                    Utilities.MRCO(sheet);
                    return null;
                }

                ShapeGrouping sg = new ShapeGrouping();
                // Shapes are ungrouped first so that symbols inside groups are reached one by one,
                // and count is read only afterwards so it covers the ungrouped shapes.
                sg.UnGroupAllShapes(sheet);
                
                // Unique names matter because ExtractTextOps later finds each shape again by
                // ShapeName.
                ShapeUtilities.SetUniqueShapeNames(sheet);
                int count = shapes.Count;

                 // The Shapes collection is indexed from 1, so the loop runs from 1 through count
                 // inclusive.
                 for (int i = 1; i <= count; i++)
                {
                    Excel.Shape shape = shapes.Item(i);
                    string shapeName = shape.Name;

                    // Names are compared in lower case: names beginning with template, or
                    // containing flowchart key or vsm, are left out.
                    if (shapeName.ToLower().StartsWith("template") || shapeName.ToLower().Contains("flowchart key") || shapeName.ToLower().Contains("vsm"))
                    {
                        Utilities.MRCO(shape);
                        continue;
                    }

                    // Connector lines are never listed.
                    if (shape.Connector == Microsoft.Office.Core.MsoTriState.msoTrue)
                    {
                        Utilities.MRCO(shape);
                        continue;
                    }

                    // A shape is kept only if it is an AutoShape with an AutoShapeType of at least
                    // 1, a text box, or a freeform when XL.Version is 12 or more.
                    bool isSkip = shape.Type != Microsoft.Office.Core.MsoShapeType.msoAutoShape || (int)shape.AutoShapeType < 1;

                    if (shape.Type == Microsoft.Office.Core.MsoShapeType.msoTextBox)
                        isSkip = false;

                    // 9/24/12: Support custom shapes in 2010/2013
                    if (shape.Type == Microsoft.Office.Core.MsoShapeType.msoFreeform && XL.Version >= 12)
                        isSkip = false;
                  
                    if (isSkip)
                    {
                        Utilities.MRCO(shape);
                        continue;
                    }
                                    
                    // IsChecked is the shape's starting tick in the dialog; a text box whose
                    // AutoShapeType is rectangle starts unticked.
                    bool check = true;

                    if (shape.AutoShapeType == Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle)
                    {
                        if (shape.Type == Microsoft.Office.Core.MsoShapeType.msoComment ||
                            shape.Type == Microsoft.Office.Core.MsoShapeType.msoTextBox)
                            check = false;
                    }

                    // The top-left cell's row, column and local address record where the symbol
                    // sits.
                    Excel.Range topLeftCell = shape.TopLeftCell;

                    ExtractTextShape entry = new ExtractTextShape
                    {
                        ShapeName = shapeName,
                        SymbolId = shape.AutoShapeType,
                        Row = topLeftCell.Row,
                        Column = topLeftCell.Column,
                        CellAddress = RangeUtilities.GetLocalAddress(topLeftCell),
                        Text = "",
                        IsChecked = check
                    };

                    Utilities.MRCO(topLeftCell);                       

                    // A failure while reading the text is swallowed, leaving Text empty so the
                    // shape is dropped below.
                    try
                    {
                        if (shape.Type == Microsoft.Office.Core.MsoShapeType.msoFreeform)
                        {
                            // 9/26/12: Do special handling if symbol is msoFreeform
                            entry.Text = Shape2007.GetTextFrame2Text(shape);
                        }
                        else
                        {
                            Excel.TextFrame textFrame = shape.TextFrame;

                            if (textFrame != null)
                            {
                                Excel.Characters characters = textFrame.Characters(Type.Missing, Type.Missing);

                                if (characters != null)
                                {
                                    entry.Text = characters.Text.Trim();
                                    Utilities.MRCO(characters);
                                }
                            }
                            
                            Utilities.MRCO(textFrame);
                        }
                    }
                    catch 
                    {                        
                    }

                    // Shapes without text never reach the list. The labels start, begin, stop and
                    // end are matched regardless of case and stay listed but unticked, so a symbol
                    // reading End is shown but not extracted unless the user ticks it.
                    if (!string.IsNullOrEmpty(entry.Text))
                    {
                        string test = entry.Text.ToLower();

                        if (test == "start" || test == "begin" || test == "stop" || test == "end")
                           entry.IsChecked = false;
                         
                        entries.Add(entry);
                    }

                    Utilities.MRCO(shape);
                }

                Utilities.MRCO(shapes);
                Utilities.MRCO(sheet);
            }
            catch (Exception exc)
            {
                EventLogger.LogEvent(exc);
            }

            return entries;
        }
    }
}
