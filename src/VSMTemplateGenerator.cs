using System;
using System.IO;
using System.Linq;
using FlowBreeze.Forms;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;

namespace FlowBreeze
{
    /// <summary>
    /// Builds a VSM template in a fresh one-sheet workbook: page setup, header, footer and body
    /// symbols are drawn, then the book is saved as .xlt or .xltx and the user chooses to load,
    /// edit or drop it.
    /// </summary>
    class VSMTemplateGenerator
    {
        /// <summary>
        /// Both fields are set at the start of CreateTemplate and read by SetRangeBorder, so every
        /// border drawn in one run shares the same weight and colour.
        /// </summary>
        private int _lineWeight;
        private int _lineColor;

        /// <summary>
        /// Generates a new VSM template based on the specified template properties.
        /// </summary>
        /// <param name="tp">TemplateProperties</param>
        public void CreateTemplate(TemplateProperties tp)
        {
            Workbook tempBook; // create new book to validate and save as an Excel template (.xlt , .xltx)

            #region GET TEMPORARY BOOK

            Worksheet sheet;

            try
            {
                // Obtain the number of sheets in a new workbook; the number of sheets could be something other than 1 so we must set it to 1
                int sheetsInNewWorkbook = XL.App.SheetsInNewWorkbook; // save the old value
                // Forces the new workbook to hold exactly one sheet so sheets[1] is the only page
                // of the template; the user setting is put back right after Add.
                XL.App.SheetsInNewWorkbook = 1;

                XL.App.ScreenUpdating = false;

                Workbooks wbs = XL.App.Workbooks;
                tempBook = wbs.Add();

                // Restore user preference for sheets in new workbooks
                XL.App.SheetsInNewWorkbook = sheetsInNewWorkbook;
                
                Sheets sheets = tempBook.Sheets;
                sheet = sheets[1] as Worksheet;

                Utilities.MRCO(sheets);
                Utilities.MRCO(wbs);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                throw;
            }
            finally
            {
                XL.App.ScreenUpdating = true;
            }


            #endregion

            #region VALIDATE WORKSHEET INSTANCE
            if (sheet == null)
            {
                throw new Exception("An error occurred when creating a new worksheet");
            }

            #endregion

            try
            {
                // Set the public members used by the methods that draw the elements on the sheet
                _lineWeight = GetBorderWeight(tp.TemplateLineStyle); // Retrieve Type based on LineStyle propertyValue
                FlowlineFormatter formatter = new FlowlineFormatter();
                _lineColor = formatter.GetLineColorRGB(tp.TemplateLineStyle); // Retrieve Color based on LineStyle propertyValue

                // Initialization
                bool pageLayoutFlag = SetPageLayout(sheet, tp);                     // Alter the page setup properties based    
                // Screen updating is switched off before the page boundaries are measured, since
                // the probe writes to cells and turns on page break display.
                XL.App.ScreenUpdating = false;                                      // Must call before calculating Floor and Ceiling
                PageBoundaries pb = GetPageBoundaries(sheet, tp, pageLayoutFlag);   // Calculate where the the template should start and end

                // Draw the template elements on the sheet
                AddTemplateHeader(sheet, tp, pb);
                AddTemplateFooter(sheet, tp, pb);
                AddBody(sheet, tp, pb);
                XL.App.ScreenUpdating = true;

                // An empty path means SaveAs failed; the workbook then stays open and only an
                // error message is shown.
                string fullTemplatePath = SaveTemplateFile(tempBook, tp);
                if (fullTemplatePath != String.Empty)
                {
                    // Prompt the used to see if they want to load or edit the template
                    PostCreateTemplateOption templateAction;
                    using (frmTemplatePrompt form = new frmTemplatePrompt(pageLayoutFlag))
                        templateAction = (form.ShowDialog() == System.Windows.Forms.DialogResult.OK) ? form.TemplateAction : PostCreateTemplateOption.Nothing;

                    // Edit leaves the saved book open for the user; Load and Nothing close it
                    // unsaved, with alerts muted so no save prompt appears.
                    if (templateAction != PostCreateTemplateOption.Edit)
                    {
                        bool displayAlerts = XL.App.DisplayAlerts;
                        XL.App.DisplayAlerts = false;
                        // The template is already on disk, so discarding the in-memory copy loses
                        // nothing.
                        tempBook.Close(false); // Just in case the user changes their mind later

                        if (templateAction == PostCreateTemplateOption.Load)
                            new TemplateLoader().LoadTemplate(fullTemplatePath);

                        XL.App.DisplayAlerts = displayAlerts;
                    }
                }
                else
                    Messages.ShowTemplateSaveErrorMessage();
            }
            catch (Exception ex)
            {
                // Drawing and saving failures are logged and swallowed so the add-in keeps
                // running; the finally block still restores screen updating and releases the sheet
                // and book.
                EventLogger.LogEvent(ex);
            }
            finally
            {
                // Restore UI
                XL.App.ScreenUpdating = true; // Restore Excel updating
                Utilities.MRCO(sheet);
                Utilities.MRCO(tempBook);
            }
        }

        protected virtual bool SetPageLayout(Worksheet sheet, TemplateProperties tp)
        {
            bool returnVal = true;
            try
            {
                // Gridlines are hidden when requested; the meaning of the arguments belongs to
                // Utilities.ToggleGridlines.
                if (tp.HideGridlines)   Utilities.ToggleGridlines(false, 0);

                PageSetup pageSetup = sheet.PageSetup;

                // Set Paper Size
                if (pageSetup.PaperSize != tp.VSMPaperSize)
                    pageSetup.PaperSize = tp.VSMPaperSize;

                // Set Orientation
                if (pageSetup.Orientation != XlPageOrientation.xlLandscape)
                    pageSetup.Orientation = XlPageOrientation.xlLandscape;

                // returnVal starts true and is cleared only after both paper size and orientation
                // were applied, so true means the page setup failed and the caller falls back to
                // the fixed page layout.
                Utilities.MRCO(pageSetup); returnVal = false;
            }
            catch(Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            return returnVal;
        }

        /// <summary>
        /// Finds the last column and row that fit on the first printed page, so the template spans
        /// exactly one landscape page of the chosen paper.
        /// </summary>
        protected virtual PageBoundaries GetPageBoundaries(Worksheet sheet, TemplateProperties tp, bool pageSetupError)
        {
            PageBoundaries pb = new PageBoundaries();
            // These defaults are returned unchanged when anything below throws before the final
            // assignments.
            pb.FirstColumn = 1; pb.LastColumn = 9; pb.FirstRow = 1; pb.LastRow = 47;

            try
            {
                bool useDefaultPageLayout = pageSetupError;

                #region VALIDATE CURRENT VERSION OF EXCEL

                string standardFont = XL.App.StandardFont;
                int standardFontSize = Convert.ToInt32(Math.Round(XL.App.StandardFontSize, 0, MidpointRounding.AwayFromZero));
                // With the stock font and size of the running Excel version the fixed per-paper
                // layout tables apply, so the sheet is not probed; only a changed standard font or
                // size makes the measured page breaks worth the extra work.
                if ((XL.Version >= 12 && standardFont == "Calibri" && standardFontSize == 11) || 
                    (XL.Version < 12 && standardFont == "Arial" && standardFontSize == 10))
                {
                    useDefaultPageLayout = true;
                }

                #endregion

                int lastColumnBeforePageBreak = 0; int lastRowBeforePageBreak = 0;

                if (!useDefaultPageLayout)
                {
                    try
                    {
                        // Write data in the header rows of the sheet to trigger a recalculate of the page breaks
                        Range range1 = sheet.get_Range("A1", Type.Missing); range1.Value2 = "Setting VSM template page properties ...";
                        Range range2 = sheet.get_Range("BB100", Type.Missing); range2.Value2 = (object)1;
                        sheet.DisplayPageBreaks = true;

                        try
                        {
                            // We find the max page extent for width and height
                            lastRowBeforePageBreak = RangeUtilities.GetLastRowBeforePageBreak(sheet);
                            lastColumnBeforePageBreak = RangeUtilities.GetLastColumnBeforePageBreak(sheet);

                            // Reset sheet state
                            range1.ClearContents();
                            range2.ClearContents();
                        }
                        catch (Exception exSub)
                        {
                            EventLogger.LogEvent(exSub);
                        }

                        Utilities.MRCO(range1);
                        Utilities.MRCO(range2);
                    }
                    catch (Exception exSub)
                    {
                        EventLogger.LogEvent(exSub);
                    }
                }

                // A measured edge of 0 or 1 means the probe failed or found no break, so the table
                // values for the paper size are used instead, the same as when the default layout
                // was chosen.
                if (useDefaultPageLayout || lastColumnBeforePageBreak <= 1 || lastRowBeforePageBreak <= 1)
                {
                    lastColumnBeforePageBreak = RangeUtilities.GetLastVSMColumnBeforePageBreak(tp.VSMPaperSize);
                    lastRowBeforePageBreak = RangeUtilities.GetLastDefaultRowBeforePageBreak(tp.VSMPaperSize, XlPageOrientation.xlLandscape);
                }

                // Heavier line styles (above 14, or above 7 on version 12 and later) draw thicker
                // borders, so one row is given up at the bottom to keep the footer border on the
                // first page.
                if (tp.TemplateLineStyle > 14 || (XL.Version >= 12 && tp.TemplateLineStyle > 7))
                    lastRowBeforePageBreak = lastRowBeforePageBreak - 1;

                pb.FirstColumn = 1;                 // Always start with the first column in A
                pb.LastColumn = lastColumnBeforePageBreak;
                pb.FirstRow = 1;                    // Always start with the first row
                pb.LastRow = lastRowBeforePageBreak;
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            return pb;
        }

        /// <summary>
        /// Header fields take two rows each, starting at the first row of the page; the logo
        /// layouts give the left third of the width to the logo and the rest to the fields.
        /// </summary>
        private void AddTemplateHeader(Worksheet sheet, TemplateProperties tp, PageBoundaries pb)
        {
            try
            {
                if (tp.HeaderLayout == TemplateProperties.HeaderLayoutOptions.None) return; // Exit the sub

                int rowStart = pb.FirstRow; int colStart = pb.FirstColumn;
                int width = pb.LastColumn - pb.FirstColumn + 1;
                // Each header row of fields is two sheet rows tall, e.g. 2 header rows give height
                // 4 and the second field row starts at rowStart + 2.
                int height = 2 * tp.HeaderRowCount;

                // Set the default properties of the header
                string headerRangeAddress = RangeUtilities.Cells2Address(rowStart, colStart, rowStart + height, pb.LastColumn);
                Range headerRange = sheet.get_Range(headerRangeAddress, Type.Missing);
                Font headerFont = headerRange.Font;
                headerFont.Name = tp.TemplateFontName; 
                headerFont.Size = tp.TemplateFontSize;
                headerFont.Bold = tp.TemplateFontBold;
                headerFont.Italic = tp.TemplateFontItalic;

                Utilities.MRCO(headerFont);
                Utilities.MRCO(headerRange);
                
                // Add the cell fields
                switch (tp.HeaderLayout)
                {
                    case TemplateProperties.HeaderLayoutOptions.None:
                        return; // Exit the sub
                    case TemplateProperties.HeaderLayoutOptions.One_Cell:
                        AddSingleFieldRow(sheet, tp.HeaderField1, rowStart, colStart, width);
                        break;
                    case TemplateProperties.HeaderLayoutOptions.Two_Cells:
                        AddDoubleFieldRow(sheet, tp.HeaderField1, tp.HeaderField2, rowStart, colStart, width);
                        break;
                    case TemplateProperties.HeaderLayoutOptions.Three_Cells:
                        AddSingleFieldRow(sheet, tp.HeaderField1, rowStart, colStart, width);
                        AddDoubleFieldRow(sheet, tp.HeaderField2, tp.HeaderField3, rowStart + 2, colStart, width);
                        break;
                    case TemplateProperties.HeaderLayoutOptions.Four_Cells:
                        AddSingleFieldRow(sheet, tp.HeaderField1, rowStart, colStart, width);
                        AddTripleFieldRow(sheet, tp.HeaderField2, tp.HeaderField3, tp.HeaderField4, rowStart + 2, colStart, width);
                        break;
                    case TemplateProperties.HeaderLayoutOptions.Five_Cells:
                        AddDoubleFieldRow(sheet, tp.HeaderField1, tp.HeaderField2, rowStart, colStart, width);
                        AddTripleFieldRow(sheet, tp.HeaderField3, tp.HeaderField4, tp.HeaderField5, rowStart + 2, colStart, width);
                        break;
                    case TemplateProperties.HeaderLayoutOptions.Six_Cells:
                        AddTripleFieldRow(sheet, tp.HeaderField1, tp.HeaderField2, tp.HeaderField3, rowStart, colStart, width);
                        AddTripleFieldRow(sheet, tp.HeaderField4, tp.HeaderField5, tp.HeaderField6, rowStart + 2, colStart, width);
                        break;
                    case TemplateProperties.HeaderLayoutOptions.One_Cell_With_Logo:
                        // Integer division rounds the logo part down, e.g. width 9 gives a
                        // 3-column logo and a 6-column field area starting 3 columns to the right.
                        int logoWidth = width / 3; int fieldWidth = width - logoWidth;
                        int fieldColStart = pb.FirstColumn + logoWidth;
                        AddLogo(sheet, tp, rowStart, pb.FirstColumn, pb.FirstColumn + logoWidth - 1);
                        AddSingleFieldRow(sheet, tp.HeaderField1, rowStart, fieldColStart, fieldWidth);
                        break;
                    case TemplateProperties.HeaderLayoutOptions.Two_Cells_With_Logo:                
                        int logoWidth2 = width / 3; int fieldWidth2 = width - logoWidth2;
                        int fieldColStart2 = pb.FirstColumn + logoWidth2;
                        AddLogo(sheet, tp, rowStart, pb.FirstColumn, pb.FirstColumn + logoWidth2 - 1);
                        AddSingleFieldRow(sheet, tp.HeaderField1, rowStart, fieldColStart2, fieldWidth2);
                        AddSingleFieldRow(sheet, tp.HeaderField2, rowStart + 2, fieldColStart2, fieldWidth2);
                        break;
                    case TemplateProperties.HeaderLayoutOptions.Three_Cells_With_Logo:
                        int logoWidth3 = width / 3; int fieldWidth3 = width - logoWidth3;
                        int fieldColStart3 = pb.FirstColumn + logoWidth3;
                        AddLogo(sheet, tp, rowStart, pb.FirstColumn, pb.FirstColumn + logoWidth3 - 1);
                        AddSingleFieldRow(sheet, tp.HeaderField1, rowStart, fieldColStart3, fieldWidth3);
                        AddDoubleFieldRow(sheet, tp.HeaderField2, tp.HeaderField3, rowStart + 2, fieldColStart3, fieldWidth3);
                        break;
                    case TemplateProperties.HeaderLayoutOptions.Four_Cells_With_Logo:
                        int logoWidth4 = width / 3; int fieldWidth4 = width - logoWidth4;
                        int fieldColStart4 = pb.FirstColumn + logoWidth4;
                        AddLogo(sheet, tp, rowStart, pb.FirstColumn, pb.FirstColumn + logoWidth4 - 1);
                        AddDoubleFieldRow(sheet, tp.HeaderField1, tp.HeaderField2, rowStart, fieldColStart4, fieldWidth4);
                        AddDoubleFieldRow(sheet, tp.HeaderField3, tp.HeaderField4, rowStart + 2, fieldColStart4, fieldWidth4);
                        break;
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// The footer is drawn from the second-to-last row of the page downwards, so with one
        /// footer row it covers the last two rows.
        /// </summary>
        private void AddTemplateFooter(Worksheet sheet, TemplateProperties tp, PageBoundaries pb)
        {
            try
            {
                if (tp.FooterLayout == TemplateProperties.FooterLayoutOptions.None) return; // Exit the sub

                int rowStart = pb.FirstRow; int colStart = pb.FirstColumn;
                int width = pb.LastColumn - pb.FirstColumn + 1;

                // Calculate the height and the row start of the footer
                int height = 2 * tp.FooterRowCount;
                // rowStart here ignores FooterRowCount; only the font range uses the full height.
                rowStart = pb.LastRow - 1;

                // Set the default properties of the footer
                string footerRangeAddress = RangeUtilities.Cells2Address(rowStart, colStart, rowStart + height, pb.LastColumn);
                Range footerRange = sheet.get_Range(footerRangeAddress, Type.Missing);
                Font footerFont = footerRange.Font;
                footerFont.Name = tp.TemplateFontName;
                footerFont.Size = tp.TemplateFontSize;
                footerFont.Bold = tp.TemplateFontBold;
                footerFont.Italic = tp.TemplateFontItalic;

                Utilities.MRCO(footerFont);
                Utilities.MRCO(footerRange);

                // Add the cell fields
                switch (tp.FooterLayout)
                {
                    case TemplateProperties.FooterLayoutOptions.None:
                        return; // Exit the sub
                    case TemplateProperties.FooterLayoutOptions.One_Cell:
                        AddSingleFieldRow(sheet, tp.FooterField1, rowStart, colStart, width);
                        break;
                    case TemplateProperties.FooterLayoutOptions.Two_Cells:
                        AddDoubleFieldRow(sheet, tp.FooterField1, tp.FooterField2, rowStart, colStart, width);
                        break;
                    case TemplateProperties.FooterLayoutOptions.Three_Cells:
                        AddTripleFieldRow(sheet, tp.FooterField1, tp.FooterField2, tp.FooterField3, rowStart, colStart, width);
                        break;
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }
        
        /// <summary>
        /// Merges the two-row by totalColumns block into one bordered, labelled cell.
        /// </summary>
        private void AddSingleFieldRow(Worksheet sheet, string field1, int topRow, int leftColumn, int totalColumns)
        {
            string address1 = RangeUtilities.Cells2Address(topRow, leftColumn, topRow + 1, leftColumn + totalColumns - 1);

            AddCellSection(sheet, address1, field1);
        }

        /// <summary>
        /// The left field gets the larger half on odd widths, e.g. 9 columns split as 5 and 4.
        /// </summary>
        private void AddDoubleFieldRow(Worksheet sheet, string field1, string field2, int topRow, int leftColumn, int totalColumns)
        {
            // Calculate the size of the fields
            int column1 = totalColumns - totalColumns / 2;

            // Identify the cell ranges
            string address1 = RangeUtilities.Cells2Address(topRow, leftColumn, topRow + 1, leftColumn + column1 - 1);
            string address2 = RangeUtilities.Cells2Address(topRow, leftColumn + column1, topRow + 1, leftColumn + totalColumns - 1);

            // Add the formatted cells
            AddCellSection(sheet, address1, field1);
            AddCellSection(sheet, address2, field2);
        }

        /// <summary>
        /// The middle field takes any remainder, e.g. 9 columns give 3/3/3 and 10 give 3/4/3, so
        /// the three fields always add up to totalColumns.
        /// </summary>
        private void AddTripleFieldRow(Worksheet sheet, string field1, string field2, string field3, int topRow, int leftColumn, int totalColumns)
        {
            // Calculate the size of the fields
            int column1 = totalColumns / 3;
            int column2 = totalColumns - 2 * column1;
            int column3 = column1;

            // Adjust the calculations so that they totally distribute to the max column, especially if this is not the last cell on the sheet
            int leftColumnAddress2 = leftColumn + column1;
            int leftColumnAddress3 = leftColumnAddress2 + column2;
            
            // Identify the cell ranges
            string address1 = RangeUtilities.Cells2Address(topRow, leftColumn, topRow + 1, leftColumnAddress2 - 1);
            string address2 = RangeUtilities.Cells2Address(topRow, leftColumnAddress2, topRow + 1, leftColumnAddress3 - 1);
            string address3 = RangeUtilities.Cells2Address(topRow, leftColumnAddress3, topRow + 1, leftColumnAddress3 + column3 - 1);

            // Add the formatted cells
            AddCellSection(sheet, address1, field1);
            AddCellSection(sheet, address2, field2);
            AddCellSection(sheet, address3, field3);
        }

        private void AddLogo(Worksheet sheet, TemplateProperties tp, int firstRow, int firstColumn, int lastColumn)
        {
            try
            {
                string rangeAddress = RangeUtilities.Cells2Address(firstRow, firstColumn); 
                // The housing spans four rows from firstRow to the logo's last column; the picture
                // is fitted inside that box.
                string rangeAddress2 = RangeUtilities.Cells2Address(firstRow + 3, lastColumn); // Just calculate an overly big image to place within the cell (resize it later so it does not exceed); sometimes Excel doesn't like calculating rows out to large heights

                float left = RangeUtilities.RangeLeft(sheet, rangeAddress);
                float top = RangeUtilities.RangeTop(sheet, rangeAddress);
                float width = RangeUtilities.RangeWidth(sheet, rangeAddress + ":" + rangeAddress2);
                float height = RangeUtilities.RangeHeight(sheet, rangeAddress + ":" + rangeAddress2);
          
                Shapes shapes = sheet.Shapes;
                // The 50x50 size is only a placeholder; the scale calls below restore the
                // picture's own size.
                Shape shape = shapes.AddPicture(tp.LogoPath, MsoTriState.msoFalse, MsoTriState.msoTrue, left, top, 50, 50); // Adds it to the center of the first cell

                // Resize the image to its original size
                shape.ScaleWidth(1.0f, MsoTriState.msoTrue, Type.Missing); // Must put this BEFORE setting the left and top
                shape.ScaleHeight(1.0f, MsoTriState.msoTrue, Type.Missing);

                // Resize the image to not exceed the size of the cel; only resize it so it slightly smaller than the column width; can resize height too, but that doesn't look that great with text
                shape.LockAspectRatio = MsoTriState.msoTrue;
                shape.Left = left;
                shape.Top = top;
                // A tenth of an inch is kept free so the picture does not touch the border lines.
                float clearance = Convert.ToSingle(XL.App.InchesToPoints(0.1)); // Approx 1/12 of an inch in each direction     
                if (shape.Width > width - clearance || shape.Height > height - clearance)
                {
                    // The side with the larger ratio to the box is shrunk; with the aspect ratio
                    // locked the other side follows and fits too.
                    if (shape.Width / width > shape.Height / height) // means width is the bigger overage
                        shape.Width = width - clearance;
                    else
                        shape.Height = height - clearance;
                }

                // Now center the image in the middle of the cell because we made the firstRow to firstRow + 4 but the image should fit in the first row
                float leftAdjust = ((width) - shape.Width) / 2;
                float topAdjust = ((height) - shape.Height) / 2;
                shape.IncrementLeft(leftAdjust);
                shape.IncrementTop(topAdjust);
   
                #region ADDITIONAL FORMATTING

                // We need to clean up the housing cell
                Range housingRange = sheet.get_Range(rangeAddress + ":" + rangeAddress2, Type.Missing);
                SetRangeBorder(housingRange);
                Interior interior = housingRange.Interior; 
                interior.Color = 0XFFFFFF; // white to mimic default whitespace 
                
                Utilities.MRCO(interior);
                Utilities.MRCO(housingRange);

                #endregion

                // Cleanup
                shape.ZOrder(MsoZOrderCmd.msoBringToFront);
                // Naming failures are ignored because the default name Excel gave the shape still
                // works.
                try
                {
                    // Can sometimes thrown an error according to the returned unique names        
                    shape.Name = ShapeUtilities.GetUniqueShapeName("TEMPLATE_LOGO");
                }
                catch { }

                Utilities.MRCO(shape); Utilities.MRCO(shapes);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                throw;
            }
        }

        /// <summary>
        /// Draws the bordered body between header and footer and places supplier, production
        /// control, customer, processes, data tables and the timeline in it.
        /// </summary>
        protected virtual void AddBody(Worksheet sheet, TemplateProperties tp, PageBoundaries pb)
        {
            try
            {
                XL.App.ScreenUpdating = false;
                
                // The body starts right below the header and ends above the footer, each header or
                // footer row being two sheet rows.
                int topRow = pb.FirstRow + 2 * tp.HeaderRowCount;
                int bottomRow = pb.LastRow - 2 * tp.FooterRowCount;
                string address1 = RangeUtilities.Cells2Address(topRow, pb.FirstColumn, bottomRow, pb.LastColumn);
                Range range = sheet.get_Range(address1, Type.Missing);

                // Formatting
                SetRangeBorder(range);

                // Cleanup
                Utilities.MRCO(range);

                // Prepare loop constants
                int firstRow = topRow + 1; int shapeRowCde = firstRow;
                VSMSymbols symbols = new VSMSymbols();

                // Add Supplier Section
                if (tp.VSMAddSupplier)
                {
                    int shapeCol1 = pb.FirstColumn + 1;
                    string address = RangeUtilities.Cells2Address(shapeRowCde, shapeCol1);
                    symbols.AddFactory(sheet, address, "Supplier");
                }

                // Add Production Control Section
                if (tp.VSMAddProductionControl)
                {
                    // Half of the width, rounded down, puts production control near the middle
                    // column.
                    int shapeCol = (pb.LastColumn - pb.FirstColumn) / 2;
                    string address = RangeUtilities.Cells2Address(shapeRowCde, shapeCol);
                    symbols.AddProductionControl(sheet, address, "Production Control", "");
                }

                // Add Customer Section
                if (tp.VSMAddCustomer)
                {
                    int shapeCol = pb.LastColumn - 2;
                    string address = RangeUtilities.Cells2Address(shapeRowCde, shapeCol);
                    symbols.AddFactory(sheet, address, "Customer");
                }

                // Add Process Section
                if (tp.VSMAddProcess)
                {
                    // The process box sits 10 rows above the page bottom and is pushed up further
                    // by the data table height and by 2 rows for the timeline, so the three never
                    // overlap.
                    int pbRowCde = pb.LastRow - 4 - 6; int dtRowCde = pb.LastRow - (4 + tp.VSMDataTableRowCount);
                    int lastRowCde = pb.LastRow - 4;

                    // Adjust the process rows if we are doing add-ons
                    if (tp.VSMAddDataTable) { pbRowCde -= tp.VSMDataTableRowCount; }
                    if (tp.VSMAddTimeline) { pbRowCde -= 2; dtRowCde -= 2; }

                    // Calculate the column code for VSM Processes
                    // Each process is generally placed every 4 columns each, however, with some page widths this can differ
                    int[] processColIndexes;
                    // Column positions are fixed per paper size; wider A3 and 11x17 pages hold up
                    // to six processes, Letter and the rest up to three.
                    if (tp.VSMPaperSize == XlPaperSize.xlPaperA3 || tp.VSMPaperSize == XlPaperSize.xlPaper11x17)
                    {
                        switch (tp.VSMProcessCount)
                        {
                            case 1:
                                processColIndexes = new int[] { 10 }; // Select the process cells
                                break;
                            case 2:
                                processColIndexes = new int[] { 7, 14 };
                                break;
                            case 3:
                                processColIndexes = new int[] { 4, 10, 16 };
                                break;
                            case 4:
                                processColIndexes = new int[] { 3, 8, 13, 18 };
                                break;
                            case 5:
                                processColIndexes = new int[] { 3, 7, 11, 15, 19 };
                                break;
                            // Counts above the table size fall into the default case, which has
                            // fewer entries than the count asks for, so the loop below would index
                            // past the array end.
                            default:
                                processColIndexes = new int[] { 3, 6, 9, 12, 15, 18 };
                                break;
                        }
                    }
                    else if (tp.VSMPaperSize == XlPaperSize.xlPaperLetter)
                    {
                        switch (tp.VSMProcessCount)
                        {
                            case 1:
                                processColIndexes = new int[] { 6 }; // Select the process cells
                                break;
                            case 2:
                                processColIndexes = new int[] { 4, 9 };
                                break;
                            default:
                                processColIndexes = new int[] { 3, 6, 9 };
                                break;
                        }
                    }
                    else // also applies for A4
                    {
                        switch (tp.VSMProcessCount)
                        {
                            case 1:
                                processColIndexes = new int[] { 7 }; // Select the process cells
                                break;
                            case 2:
                                processColIndexes = new int[] { 4, 9 };
                                break;
                            default:
                                processColIndexes = new int[] { 3, 7, 11 };
                                break;
                        }
                    }
                    
                    // Add timeline line segment before any blue blocks
                    if (tp.VSMAddTimeline && tp.VSMProcessCount > 0)
                    {
                        int col1 = processColIndexes[0] - 1;
                        string address = RangeUtilities.Cells2Address(lastRowCde, col1);
                        symbols.SetNonValueAddedTimeBorder(sheet, address);
                    }

                    // Add processes
                    for (int i = 0; i < tp.VSMProcessCount; i++)
                    {
                        int col = processColIndexes[i];
                        
                        // Add process box 
                        string address = RangeUtilities.Cells2Address(pbRowCde, col);
                        symbols.AddProcessBox(sheet, address, "Process", "");

                        // Add meta box
                        if (tp.VSMAddDataTable)
                        {
                            // Each data table is two columns wide and VSMDataTableRowCount rows
                            // tall, under its process.
                            address = RangeUtilities.Cells2Address(dtRowCde, col, dtRowCde + tp.VSMDataTableRowCount - 1, col + 1);
                            symbols.AddDataTable(sheet, address, tp.VSMDataTableRowCount);
                        }

                        // Add timeline
                        if (tp.VSMAddTimeline)
                        {
                            address = RangeUtilities.Cells2Address(lastRowCde, col, lastRowCde, col + 1);
                            symbols.SetValueAddedTimeBorder(sheet, address);

                            // Between processes the non-value-added segment fills the gap up to
                            // the column before the next process; after the last one it takes a
                            // single cell.
                            if (i != tp.VSMProcessCount - 1)
                                address = RangeUtilities.Cells2Address(lastRowCde, col + 2, lastRowCde, processColIndexes[i + 1] - 1);
                            else
                                address = RangeUtilities.Cells2Address(lastRowCde, col + 2);

                            symbols.SetNonValueAddedTimeBorder(sheet, address);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and the rest of the body is skipped; screen updating is still
                // restored.
                EventLogger.LogEvent(ex);
                return;
            }
            finally
            {
                XL.App.ScreenUpdating = true;
            }
        }
        
        /// <summary>
        /// Save a temporary book as an Excel template.
        /// </summary>
        /// <param name="book">Instance of the temporary book</param>
        /// <param name="props">Template properties</param>
        /// <returns>The full path of the saved template</returns>
        private static string SaveTemplateFile(Workbook book, TemplateProperties props)
        {
            string fullTemplatePath;
            try
            {
                // Validate that the template name has the correct extension or insert it as necessary
                string textTemplateName = props.TemplateName;
                // Versions before 12 only write the old .xlt format; later ones use .xltx, and the
                // format passed to SaveAs follows the same test.
                string textExtension = (XL.Version < 12) ? ".xlt" : ".xltx";
                // The extension check ignores case, so a name already ending in .XLTX is not given
                // a second extension.
                if (!textTemplateName.ToUpperInvariant().EndsWith(textExtension.ToUpperInvariant()))
                    textTemplateName = textTemplateName + textExtension;

                // Save to user specified location
                fullTemplatePath = Path.Combine(props.TemplateFolder, textTemplateName);
                XlFileFormat mode = (XL.Version < 12) ? XlFileFormat.xlTemplate : XlFileFormat.xlOpenXMLTemplate;

                // Alerts are muted so an existing file of the same name is overwritten without a
                // prompt; the finally block always turns them back on.
                XL.App.DisplayAlerts = false;
                object missing = Type.Missing;
                book.SaveAs(fullTemplatePath, mode, missing, missing, missing, missing, XlSaveAsAccessMode.xlNoChange,
                            XlSaveConflictResolution.xlLocalSessionChanges, missing, missing, missing, Type.Missing);
            }
            catch
            {
                fullTemplatePath = String.Empty;
            }
            finally
            {
                XL.App.DisplayAlerts = true;
            }

            return fullTemplatePath;
        }

        protected void AddCellSection(Worksheet sheet, string rangeAddress, string label)
        {
            try
            {
                Range sectionRange = sheet.get_Range(rangeAddress, Type.Missing);

                // Add the formatted text from the user to the cell
                sectionRange.MergeCells = true;
                sectionRange.Value2 = label;
                sectionRange.WrapText = true;

                // Formatting
                sectionRange.HorizontalAlignment = Constants.xlLeft;
                // Bottom alignment lets wrapped text grow upward within the merged block.
                sectionRange.VerticalAlignment = Constants.xlBottom; // We want the header block to expand UP and can't do this if the text is top aligned
                SetRangeBorder(sectionRange);
                Interior interior = sectionRange.Interior;
                // Merging resets the cell formatting, so the white fill is set after MergeCells on
                // every section.
                interior.Color = 0XFFFFFF; // white to mimic default whitespace (almost have to do this for all sections because the mergeCells command restores the default settings)

                // Cleanup
                Utilities.MRCO(interior); Utilities.MRCO(sectionRange);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                throw;
            }
        }

        protected void SetRangeBorder(Range range)
        {
            try
            {
                Borders borders = range.Borders;
                
                //Outline borders
                Border left = borders[XlBordersIndex.xlEdgeLeft];
                // Line style 1 is a continuous line; weight and colour come from the chosen
                // template line style.
                left.LineStyle = 1;
                left.Weight = _lineWeight;
                left.Color = _lineColor;
                Utilities.MRCO(left);

                Border right = borders[XlBordersIndex.xlEdgeRight];
                right.LineStyle = 1;
                right.Weight = _lineWeight;
                right.Color = _lineColor;
                Utilities.MRCO(right);

                Border top = borders[XlBordersIndex.xlEdgeTop];
                top.LineStyle = 1;
                top.Weight = _lineWeight;
                top.Color = _lineColor;
                Utilities.MRCO(top);

                Border bottom = borders[XlBordersIndex.xlEdgeBottom];
                bottom.LineStyle = 1;
                bottom.Weight = _lineWeight;
                bottom.Color = _lineColor;
                Utilities.MRCO(bottom);

                // Cleanup
                Utilities.MRCO(borders);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                throw;
            }
        }

        /// <summary>
        /// Style ids go in groups of seven: 1-7 thin, 8-14 medium, 15-21 thick, anything else thin.
        /// </summary>
        private int GetBorderWeight(int styleId)
        {
            int returnValue;
            if (styleId <= 7)
                returnValue = (int)XlBorderWeight.xlThin;
            else if (styleId <= 14)
                returnValue = (int)XlBorderWeight.xlMedium;
            else if (styleId <= 21)
                returnValue = (int)XlBorderWeight.xlThick;
            else
                returnValue = (int)XlBorderWeight.xlThin;

            return returnValue;
        }
    }
}
