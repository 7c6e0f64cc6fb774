/*
 * Prepares worksheet text in Excel for a flowchart wizard through two public operations.
 * TransposeColumnsToRows reads the non-blank values of the used range column by column and lays
 * them out again in rows of a fixed width, either in place or on a new sheet. ApplyEntryNumbering
 * rewrites each non-blank cell as a numbered entry that names the next entry's ID, adds right and
 * bottom branch targets when the text contains "?", and keeps any "link:" suffix. It first copies
 * the branch labels from the config into fields that the cell rewriting later reads. Both
 * new-sheet paths add a sheet after the last one and name it through GetNextSheetName.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Excel = Microsoft.Office.Interop.Excel;

namespace FlowBreeze
{
    /// <summary>
    /// Each Excel object obtained here is handed to Utilities.MRCO once the code is done with it,
    /// usually right after its last use inside a loop.
    /// </summary>
    internal class FlowchartWizardPrep
    {
        #region fields and props
        /// <summary>
        /// Set by ApplyEntryNumbering from the config before any cell is rewritten, and appended by
        /// ApplyCellSyntax after ":right:" and ":bottom:" on entries that branch.
        /// </summary>
        private string _rightBranchLabel = null;
        private string _bottomBranchLabel = null;

        /// <summary>
        /// Gap between consecutive entry IDs, so entries are numbered 10, 20, 30 and each entry's
        /// next target is its own ID plus 10.
        /// </summary>
        private const int INCREMENT = 10;
        #endregion

        /// <summary>
        /// Errors are logged and swallowed here, so a caller never sees a failure from either
        /// transpose path; chunkSize is the number of values placed in each output row.
        /// </summary>
        public void TransposeColumnsToRows(Excel.Workbook book, Excel.Worksheet sheet, int chunkSize, bool isNewSheet)
        {
            try
            {
                // The count found here is passed to the in-place path as an upper bound on how
                // many values it collects.
                int cellCount = Utilities.GetNonBlankCellCount(sheet);
                if (cellCount == 0)
                { return; }

                if (isNewSheet)
                {
                    TransposeNewSheeet(book, sheet, chunkSize);
                }
                else
                {
                    TransposeExistingSheet(sheet, chunkSize, cellCount); 
                }
            }
            catch(Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Collects every value into memory before clearing the sheet, because the output is
        /// written over the same cells the values were read from.
        /// </summary>
        private static void TransposeExistingSheet(Excel.Worksheet sheet, int chunkSize, int cellCount)
        {
            try
            {
                int row = 0, col = 0;
                // Keys run 0, 1, 2 with no gaps, so the write loop can index from 0 to Count - 1.
                Dictionary<int, string> data = new Dictionary<int, string>();
                int index = 0;
                Excel.Range uRange = sheet.UsedRange;
                if (uRange != null)
               {
                    Excel.Range uRows = uRange.Rows;
                    Excel.Range uCols = uRange.Columns;
                    int uRowCount = uRows.Count;
                    int uColCount = uCols.Count;
                    Utilities.MRCO(uRows);
                    Utilities.MRCO(uCols);

                    for (int uCol = 1; uCol <= uColCount; uCol++)
                    {
                        for (int uRow = 1; uRow <= uRowCount; uRow++)
                        {
                            // The outer loop walks columns and the inner loop walks rows, so
                            // values are collected down column A first, then down column B, and so
                            // on.
                            Excel.Range cell = uRange[uRow, uCol] as Excel.Range;
                            if (cell != null)
                            {
                                // Whitespace-only cells trim to empty and are dropped together
                                // with truly blank ones.
                                var strValue = cell.Value2 == null ? "" : cell.Value2.ToString().Trim();
                                // Stops collecting once cellCount values are held, even if the
                                // used range contains more non-empty cells.
                                if (!string.IsNullOrEmpty(strValue) && index < cellCount)
                                {
                                    data.Add(index++,strValue);
                                }
                                Utilities.MRCO(cell);
                            }
                        }
                    }
                    Utilities.MRCO(uRange);
                }
               
                // Clear removes both the contents and the formatting of every cell on the sheet,
                // so nothing from the old layout remains.
                Excel.Range sRange = sheet.Cells;
                sRange.Clear();
                Excel.Range range = sheet.Range["A1"];

                // With 7 collected values, index is 6 and the loop writes entries 0 through 6.
                index = data.Count  - 1;

                // start writing to sheet
                for (int i = 0; i <= index; i++)
                {
                    Excel.Range nextCell = range.Offset[row, col];
                    nextCell.Value2 = data[i];
                    
                    // Starts a new row after every chunkSize entries. With chunkSize 3, entries 0–2
                    // fill row 1 and entry 3 starts row 2.
                    if ((i + 1) % chunkSize == 0)
                    {
                        row++;
                        col = 0;
                    }
                    else
                    {
                        col++;
                    }
                    Utilities.MRCO(nextCell);
                }
                Utilities.MRCO(range);

                // Every cell gets a width of 25, top alignment and wrapping, and the rows are then
                // auto-fitted so long text stays readable.
                sRange.ColumnWidth = 25;
                sRange.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
                sRange.WrapText = true;
                Excel.Range eRows = sRange.Rows;
                eRows.AutoFit();
                Utilities.MRCO(eRows);
                Utilities.MRCO(sRange);
            }
            catch(Exception ex)
            {
                EventLogger.LogEvent(ex);
                throw;
            }
        }

        /// <summary>
        /// Leaves the source sheet untouched and writes the reflowed values to a new sheet placed
        /// after the last sheet, which is then activated.
        /// </summary>
        private void TransposeNewSheeet(Excel.Workbook book, Excel.Worksheet sheet, int chunkSize)
        {
            try
            {
                int row = 0, col = 0;
                Excel.Sheets books = book.Sheets;
                int wCount = books.Count;
                // The last entry in Sheets may be a chart sheet, in which case the cast gives null
                // and the new sheet is added at Excel's default position.
                Excel.Worksheet last = books[wCount] as Excel.Worksheet;
                Excel.Worksheet worksheet;
                if (last != null)
                {
                    worksheet = books.Add(Type.Missing, last, Type.Missing, Type.Missing) as Excel.Worksheet;
                    Utilities.MRCO(last);
                }
                else
                {
                    worksheet = books.Add() as Excel.Worksheet;
                }

                if (worksheet == null)
                { throw new Exception("An error occured when trying to create a new worksheet."); }
                
                int transfered = 0;
                // Gives "Input", or "Input2", "Input3" and so on when that name is already used by
                // a worksheet.
                worksheet.Name = GetNextSheetName(book, "Input");
                Excel.Range range = worksheet.Range["A1"];

                Excel.Range uRange = sheet.UsedRange;
                Excel.Range uRows = uRange.Rows;
                Excel.Range uCols = uRange.Columns;
                int uRowCount = uRows.Count;
                int uColCount = uCols.Count;
                Utilities.MRCO(uRows);
                Utilities.MRCO(uCols);

                for (int uCol = 1; uCol <= uColCount; uCol++)
                {
                    for (int uRow = 1; uRow <= uRowCount; uRow++)
                    {
                        Excel.Range cell = uRange[uRow, uCol] as Excel.Range;
                        // Empty cells are skipped before conversion, so they neither take a slot
                        // in the output nor advance the column.
                        if (cell == null || cell.Value2 == null)
                        {
                            Utilities.MRCO(cell);
                            continue;
                        }
                        var strValue = cell.Value2 == null ? "" : cell.Value2.ToString().Trim();
                        if (!string.IsNullOrEmpty(strValue))
                        {
                            Excel.Range nextCell = range.Offset[row, col];
                            nextCell.set_Value(Type.Missing, strValue);
                            Utilities.MRCO(nextCell);

                            transfered++;

                            // transfered counts only written values; with chunkSize 4, the fourth
                            // value ends row 1 and the fifth starts column A of row 2.
                            if (transfered % chunkSize == 0)
                            {
                                row++;
                                col = 0;
                            }
                            else
                            {
                                col++;
                            }
                        }
                        Utilities.MRCO(cell);
                    }
                }
                Utilities.MRCO(range);
                Utilities.MRCO(uRange);

                // Formatting is applied to the whole new sheet, not only to the cells that were
                // written.
                Excel.Range eRange = worksheet.Cells;

                eRange.ColumnWidth = 25;
                eRange.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
                eRange.WrapText = true;
                var eRows = eRange.Rows;
                eRows.AutoFit();
                Utilities.MRCO(eRows);
                Utilities.MRCO(eRange);

                // Activation leaves the user looking at the new sheet once the transpose finishes.
                worksheet.Activate();
                Utilities.MRCO(worksheet);

                Utilities.MRCO(books);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                throw;
            }
        }
        
        /// <summary>
        /// Works on whichever sheet is active in XL.App, and unlike the transpose entry point it
        /// rethrows errors after logging them.
        /// </summary>
        public void ApplyEntryNumbering(FlowchartConfig oConfig, bool isTopToBottom, bool isNewSheet)
        {
            try
            {
                // The cast gives null when the active sheet is a chart sheet, which ends the call
                // with an exception.
                Excel.Worksheet oSheet = XL.App.ActiveSheet as Excel.Worksheet;
                if (oSheet == null)
                {
                    throw new Exception("An error occurred when trying to access the current worksheet");
                }

                Excel.Workbook oBook = oSheet.Parent as Excel.Workbook;
                if (oBook == null)
                {
                    Utilities.MRCO(oSheet);
                    throw new Exception("An error occurred when trying toa access the current workbook");
                }

                // These must be set before IterateCells runs, because ApplyCellSyntax reads them
                // while writing branch targets.
                _bottomBranchLabel = oConfig.BottomBranchText;
                _rightBranchLabel = oConfig.RightBranchText;

                // Is sheet blank? If so, 'keep calm and carry on'.
                if (Utilities.GetNonBlankCellCount(oSheet) == 0)
                {
                    // Returning here leaves the sheet unchanged and creates no new sheet.
                    return;
                }

                // In the new-sheet path the active sheet is copied first and only the copy is
                // cleaned and numbered, so the source keeps its original text.
                if (isNewSheet)
                {
                    Excel.Worksheet defSheet = this.GetNewSheet(oBook, oSheet);
                    // Iterate cells as a "flat" list and then iterate that list applying syntax in order
                    CleanupSheet(defSheet);
                    IterateCells(defSheet, isTopToBottom);
                    Utilities.MRCO(defSheet);
                }
                else
                {
                    // Iterate cells as a "flat" list and then iterate that list applying syntax in order
                    CleanupSheet(oSheet);
                    IterateCells(oSheet, isTopToBottom);
                }

                // Setting CutCopyMode to 0 cancels the copy mode that the Copy call in GetNewSheet
                // leaves active.
                XL.App.CutCopyMode = 0;
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                throw;
            }
        }

        /// <summary>
        /// Produces a full copy of sourceSheet on a new sheet named through GetNextSheetName,
        /// placed after the last sheet and left active with A1 selected.
        /// </summary>
        private Excel.Worksheet GetNewSheet(Excel.Workbook book, Excel.Worksheet sourceSheet)
        {
            Excel.Worksheet worksheet;

            Excel.Sheets sheets = book.Sheets;
            int sCount = sheets.Count;
            Excel.Worksheet last = sheets[sCount] as Excel.Worksheet;
            if (last != null)
            {
                worksheet = (Excel.Worksheet)sheets.Add(Type.Missing, last, Type.Missing, Type.Missing);
                Utilities.MRCO(last);
            }
            else
            {
                worksheet = (Excel.Worksheet)sheets.Add(Type.Missing, sheets[sheets.Count], Type.Missing, Type.Missing);
            }

            worksheet.Name = GetNextSheetName(book, "Input");
            // Copying every cell also brings the formatting and comments; the comments are deleted
            // afterwards by CleanupSheet.
            sourceSheet.Cells.Copy();
            worksheet.Paste();

            try
            {
                // Any failure during activation or selection is turned into a general error
                // message, and the original exception is discarded.
                worksheet.Activate();
                worksheet.Range["A1"].Select();
            }
            catch
            {
                throw new Exception("An error occurred when creating a new worksheet.");
            }

            Utilities.MRCO(sheets);

            return worksheet;
        }
        
        /// <summary>
        /// Removes every cell comment so that stale branch notes do not remain, then applies the
        /// standard column layout unless ShapeUtilities reports a template on the sheet.
        /// </summary>
        private void CleanupSheet(Excel.Worksheet sheet)
        {
            try
            {
                int commentCount = 1;
                // The collection is read again on every pass because each delete shrinks it; the
                // loop ends when a fresh read finds no comments.
                while (commentCount > 0)
                {
                    var comments = sheet.Comments;
                    commentCount = comments.Count;
                    if (commentCount > 0)
                    {
                        // Deleting the highest-numbered comment first keeps the remaining item
                        // numbers valid.
                        Excel.Comment comment = comments.Item(commentCount) as Excel.Comment;
                        comment.Delete();
                        Utilities.MRCO(comment);
                    }
                    Utilities.MRCO(comments);
                }

                // Sheets that carry a template keep their own column widths and alignment.
                if (!ShapeUtilities.SheetHasTemplate(sheet))
                {
                    Excel.Range range = sheet.Cells;
                    range.ColumnWidth = 25;
                    range.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
                    range.WrapText = true;
                    Excel.Range rows = range.Rows;
                    rows.AutoFit();
                    Utilities.MRCO(rows);
                    Utilities.MRCO(range);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }
        
        /// <summary>
        /// Builds an ordered list of the non-blank cells and then numbers them in that order, so
        /// reading order alone decides which entry connects to which.
        /// </summary>
        private void IterateCells(Excel.Worksheet sheet, bool isTopToBottom)
        {
            try
            {
                string strValue;
                // Entries are collected in reading order: column-major when isTopToBottom is set,
                // row-major otherwise.
                Excel.Range uRange = sheet.UsedRange;
                if (uRange == null)
                { return; }

                // Construct a collection of SyntaxedCell objects
                List<SyntaxedCell> cellCollection = new List<SyntaxedCell>();
                
                Excel.Range uRows = uRange.Rows;
                Excel.Range uCols = uRange.Columns;
                int uRowCount = uRows.Count;
                int uColCount = uCols.Count;
                Utilities.MRCO(uRows);
                Utilities.MRCO(uCols);

                if (isTopToBottom)
                {
                    // Iterate each column, then down the rows
                    for (int uCol = 1; uCol <= uColCount; uCol++)
                    {
                        for (int uRow = 1; uRow <= uRowCount; uRow++)
                        {
                            Excel.Range cell = uRange[uRow, uCol] as Excel.Range;
                            if (cell == null || cell.Value2 == null)
                            {
                                Utilities.MRCO(cell);
                                continue;
                            }
                            // Uses the cell's displayed Text, so numbers and dates are taken
                            // exactly as formatted on screen rather than as raw values.
                            strValue = cell.Text.ToString().Trim();
                            if (!string.IsNullOrEmpty(strValue))
                            {
                                SyntaxedCell sc = new SyntaxedCell
                                {
                                    Column = cell.Column,
                                    Row = cell.Row,
                                    Address = RangeUtilities.GetLocalAddress(cell),
                                    Text = strValue
                                };
                                cellCollection.Add(sc);
                            }
                            Utilities.MRCO(cell);
                        }
                    }
                }
                else
                {
                    // Iterate each row, then accross the columns
                    for (int uRow = 1; uRow <= uRowCount; uRow++)
                    {
                        for (int uCol = 1; uCol <= uColCount; uCol++)
                        {
                            Excel.Range cell = uRange[uRow, uCol] as Excel.Range;
                            if (cell == null || cell.Value2 == null)
                            {
                                Utilities.MRCO(cell);
                                continue; 
                            }

                            strValue = cell.Text.ToString().Trim();
                            if (!string.IsNullOrEmpty(strValue))
                            {
                                SyntaxedCell sc = new SyntaxedCell
                                {
                                    Column = cell.Column,
                                    Row = cell.Row,
                                    Address = RangeUtilities.GetLocalAddress(cell),
                                    Text = strValue
                                };
                                cellCollection.Add(sc);
                            }
                            Utilities.MRCO(cell);
                        }
                    }
                }

                // IDs start at INCREMENT; four entries get the IDs 10, 20, 30 and 40.
                int id = INCREMENT;
                int colCount = cellCollection.Count;
                for (int i = 0; i < colCount; i++)
                {
                    bool noConnect = false;
                    // Each entry is compared only with the entry that follows it in reading order.
                    if (i < colCount - 1)
                    {
                        noConnect = IsNoConnectTo(cellCollection[i], cellCollection[i + 1], isTopToBottom);
                    }
                    else
                    {
                        // The last entry is marked no-connect, though it would get no next link
                        // anyway because its count equals totalCount.
                        noConnect = true;
                    }
                    // The cell is looked up again by its stored address because the Range objects
                    // used during collection have already been passed to Utilities.MRCO.
                    Excel.Range cell = (sheet as Excel._Worksheet).Range[cellCollection[i].Address, Type.Missing] as Excel.Range;
                    // count is the entry's position and totalCount the entry count, so the last
                    // entry gets no next-ID link.
                    ApplyCellSyntax(cell, cellCollection[i].Text, id, i + 1, colCount, noConnect);
                    Utilities.MRCO(cell);
                    id += INCREMENT;
                }

                Utilities.MRCO(uRange);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                throw;
            }
        }

        /// <summary>
        /// Returns true, meaning the connector to the next entry is left out, only when the two
        /// entries sit in different lines of reading order and both look like short labels.
        /// </summary>
        private bool IsNoConnectTo(SyntaxedCell sc1, SyntaxedCell sc2, bool topToBottom)
        {
            // Entries in the same column for top-to-bottom order, or in the same row for
            // left-to-right order, always connect.
            if ((topToBottom && sc1.Column == sc2.Column) || (!topToBottom && sc1.Row == sc2.Row))
            { return false;}

            // A question mark on either side means a decision is involved, so the connector is
            // kept.
            if (sc1.Text.Contains("?") || sc2.Text.Contains("?"))
            { return false; }
            
            // A short label is one character, or two characters unchanged by upper-casing; "A" and
            // "B1" qualify, while "ab" and "Start" do not.
            bool validCell1 = sc1.Text.Length == 1 || (sc1.Text.Length == 2 && sc1.Text == sc1.Text.ToUpperInvariant());
            bool validCell2 = sc2.Text.Length == 1 || (sc2.Text.Length == 2 && sc2.Text == sc2.Text.ToUpperInvariant());
            return validCell1 && validCell2;
        }

        /// <summary>
        /// Rewrites one cell as an entry line of the form ID, text, next targets, link. Errors are
        /// logged and not rethrown, so a single bad cell does not stop the other entries from being
        /// numbered.
        /// </summary>
        private void ApplyCellSyntax(Excel.Range cell, string text, int entryID, int count, int totalCount, bool noConnector)
        {
            try
            {
                string link = "";
                // The match ignores case, so "Link:" and "LINK:" are split off as well.
                int index = text.ToLowerInvariant().IndexOf("link:");
                if (index >= 0)
                {
                    // Takes the text up to the character just before "link:"; for "Open file,
                    // link:Sheet2!A1" this gives "Open file," and the trailing comma is then
                    // dropped, leaving "Open file".
                    string textVal = text.Substring(0, index - 1).Trim();
                    if (textVal.EndsWith(","))
                    {
                        textVal = textVal.Substring(0, textVal.Length - 1);
                    }
                    link = text.Substring(index).Trim();
                    text = textVal;
                }

                // Checked before quotes are rewritten, and any "?" marks the entry as a decision
                // that gets two branch targets.
                bool hasbranches = text.Contains("?");
                // Double quotes become single quotes so that the quoting added on the next lines
                // cannot be broken up.
                text = text.Replace("\"","\'");
                // Text containing a comma is wrapped in double quotes to keep it a single field;
                // "Pack, ship" with ID 10 becomes 10, "Pack, ship", 20.
                if (text.Contains(","))
                {
                    text = "\"" + text + "\"";
                }
                text = entryID + ", " + text;
                // if this is not the last row, add the next one automatically
                if (count < totalCount)
                {
                    // Decisions point both branches at the next ID; with labels Yes and No, "Check
                    // stock?" at ID 20 becomes 20, Check stock?, 30:right:Yes, 30:bottom:No.
                    int nextID = entryID + INCREMENT;
                    if (hasbranches)
                    {
                        StringBuilder sb = new StringBuilder(text);
                        sb.Append(", ");
                        sb.Append(nextID);
                        sb.Append(":right:");
                        sb.Append(this._rightBranchLabel);
                        sb.Append(", ");
                        sb.Append(nextID);
                        sb.Append(":bottom:");
                        sb.Append(this._bottomBranchLabel);
                        text = sb.ToString();
                    }
                    else if (!noConnector)
                    {
                        text += ", " + nextID;
                    }
                }

                // The link is written last, after a comma without a space, so the earlier example
                // ends as 10, Open file, 20,link:Sheet2!A1.
                if (string.IsNullOrEmpty(link))
                {
                    cell.Value2 = text;
                }
                else
                {
                    cell.Value2 = text + "," + link;
                }

                // Only decision entries receive the explanatory comment.
                if (!hasbranches)
                { return; }
                                
                // The note tells the user that both branches point at the same next entry and must
                // be edited before the wizard runs.
                Excel.Comment comment = cell.AddComment("Note: You will need to edit the connectors before running the Flowchart Wizard. " +
                            "(to remove this comment, right-click the cell and select Delete Comment.)");
                
                Excel.Shape shp = comment.Shape;
                var textRange = shp.TextFrame;
                var allCharacters = textRange.Characters(1, text.Length);
                allCharacters.Font.Bold = false;

                // Only the first five characters are bolded, the word "Note:", after the whole
                // text has first been set to regular.
                var firstFive = textRange.Characters(1, 5);
                firstFive.Font.Bold = true;
                shp.Height = 75;
                shp.Width = 135;
                // The comment starts hidden and appears only when the user hovers over the cell.
                comment.Visible = false;
                Utilities.MRCO(firstFive);
                Utilities.MRCO(allCharacters);
                Utilities.MRCO(textRange);
                Utilities.MRCO(shp);
                Utilities.MRCO(comment);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Returns salt itself when no worksheet has that name; otherwise it appends 2, 3 and so on
        /// until a free name is found.
        /// </summary>
        private string GetNextSheetName(Excel.Workbook book, string salt)
        {
            var hasSalt = false;
            var saltWithI = salt;

            var wBooks = book.Sheets;
            foreach (Excel.Worksheet wSheet in wBooks.OfType<Excel.Worksheet>())
            {
                if (wSheet.Name == salt)
                {
                    hasSalt = true;
                    break;
                }
            }

            // Numbering starts at 2, so the first duplicate becomes "Input2". Only worksheets are
            // compared; chart sheets in book.Sheets are skipped.
            var i = 2;
            // Each pass checks one candidate; with "Input" and "Input2" both taken, the pass for 2
            // finds a match, the pass for 3 finds none, and the result is "Input3".
            while (hasSalt)
            {
                hasSalt = false;
                saltWithI = salt + i;

                foreach (Excel.Worksheet wSheet in wBooks.OfType<Excel.Worksheet>())
                {
                    if (wSheet.Name == saltWithI)
                    {
                        hasSalt = true;
                        break;
                    }
                }

                i++;
            }

            Utilities.MRCO(wBooks);
            // When the loop never runs, saltWithI still holds the unmodified salt.
            return saltWithI;
        }

        /// <summary>
        /// Records one non-blank cell found during collection, so it can be numbered later and
        /// compared with the entry that follows it.
        /// </summary>
        private class SyntaxedCell
        {
            /// <summary>
            /// Row and Column are taken from the cell itself, so they are sheet positions rather
            /// than offsets inside the used range, and IsNoConnectTo compares them directly.
            /// </summary>
            public int Row { get; set; }
            public int Column { get; set; }
            public string Address { get; set; }
            public string Text { get; set; }
        }
    }
}
