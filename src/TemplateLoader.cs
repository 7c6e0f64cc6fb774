namespace FlowBreeze
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using Excel = Microsoft.Office.Interop.Excel;

    /// <summary>
    /// Loads the active template (.xlt) from the user's templates folder 
    /// (can be customized by the user in the options dialog box).  The template 
    /// can be loaded into a new or active book; this is designed to be configurable.
    /// </summary>
    internal class TemplateLoader
    {
        /// <summary>
        /// True if the user selects "cancel" from the templates dropdown
        /// </summary>
        public bool LoadCancelled { get; set; }

        /// <summary>
        /// Displays the dialog box for selecting a template in the 
        /// user's templates folder.  Templates selected by user are 
        /// opened in a new workbook.
        /// </summary>
        /// <param name="newBook">True to open in a new book</param>
        public void OpenTemplateFile(bool newBook)
        {
            try
            {
                TemplateProperties props = DataAccessXML.LoadTemplateProperties();
                // Falls back to the default templates path when no settings are saved or the saved
                // folder no longer exists.
                string templateFolder = (props != null && Directory.Exists(props.TemplateFolder))
                                            ? props.TemplateFolder : FileLocations.GetTemplatesPath();
                string filter = (this.IsExcel2007Format())
                                    ? "Excel templates (*.xltx) | *.xltx"
                                    : "Excel templates (*.xlt) | *.xlt";
                //User selects a template from the templates folder
                WindowWrapper hwndWrapper = new WindowWrapper();
                // A handle of zero cannot own the dialog, so it is shown without an owner instead.
                bool badHandle = hwndWrapper.Handle == IntPtr.Zero;
                bool dialogResult;
                string path = string.Empty;

                using (System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog())
                {
                    dialog.Filter = filter;
                    dialog.FilterIndex = 0;
                    dialog.Title = "Select Template File";
                    dialog.InitialDirectory = templateFolder;
                    dialog.Multiselect = false;
                    dialog.FileName = string.Empty;

                    if (!badHandle)
                    {
                        try
                        {
                            if (dialog.ShowDialog(hwndWrapper) == System.Windows.Forms.DialogResult.OK)
                            {
                                path = dialog.FileName;
                            }
                        }
                        catch (Exception ex)
                        {
                            EventLogger.LogDebugEvent(ex);
                            // If showing the dialog with the owner window throws, it is shown
                            // again below without an owner.
                            badHandle = true;
                        }
                    }
                    
                    if (badHandle)
                    {
                        dialogResult = (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK);
                        if (dialogResult == true)
                        {
                            path = dialog.FileName;
                        }
                    }
                }

                //Open the selected template in a new book
                if (!string.IsNullOrEmpty(path))
                {
                    // Style 1 and changeStyle false mean the template's own line style is kept.
                    this.LoadTemplate(path, 1, false, newBook);

                    if (props != null)
                    {
                        // Remembers the chosen file's folder for the next dialog. This is only
                        // saved when settings were loaded.
                        props.TemplateFolder = System.IO.Directory.GetParent(path).FullName;
                        DataAccessXML.SaveTemplateProperties(props);
                    }
                }
                else
                {
                    // An empty path means the dialog was cancelled or closed.
                    this.LoadCancelled = true;
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Programmatically load the template from the selected file path. (Loads in a new workbook)
        /// </summary>
        /// <param name="templateFilePath">File path for the template to be opened</param>
        public void LoadTemplate(string templateFilePath)
        {
            //Get a reference to the workbooks collection the wb is opened in
            Excel.Workbooks wbs = XL.App.Workbooks;
            Excel.Workbook wb = null;
            Excel.Sheets sheets = null;
            Excel.Worksheet sheet = null;

            try
            {
                //Handle if the file is missing or not found
                wb = wbs.Add(templateFilePath);
                sheets = wb.Sheets;
                sheet = sheets[1] as Excel.Worksheet;

                if (sheet != null)
                {
                    sheet.Activate();
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                // Releases the COM references in the reverse order they were taken. MRCO also
                // receives nulls when an earlier step failed.
                Utilities.MRCO(sheet);
                Utilities.MRCO(sheets);
                Utilities.MRCO(wb);
                Utilities.MRCO(wbs);
            }
        }

        /// <summary>
        /// Programmatically load the template from the selected file path, with template style
        /// options specified as well.
        /// </summary>
        /// <param name="templateFilePath">File path for the template to be opened</param>
        /// <param name="style">Style ID for the template</param>
        /// <param name="changeStyle">Value specifying whether to change the style 
        /// (option set by user on the options form)</param>
        /// <param name="newBook">Value specifying whether the template should be opened
        /// in a new workbook</param>
        private void LoadTemplate(
            string templateFilePath, int style, bool changeStyle, bool newBook)
        {
            //Get a reference to the workbooks collection the wb is opened in
            Excel.Workbooks wbs = XL.App.Workbooks;
            Excel.Workbook wb = null;
            Excel.Sheets sheets = null;
            Excel.Worksheet sheet = null;

            try
            {
                // A new workbook is used when one is requested or none is open. Otherwise the
                // active workbook is tried, and a null active workbook also falls back to a new
                // one.
                bool success = (newBook || wbs.Count == 0);

                if (success == false)
                {
                    //Use the active workbook, or a new one if there is none
                    wb = XL.App.ActiveWorkbook;
                    success = (wb == null);
                }

                if (success == true)
                {
                    //Open the template in a new workbook and get its first worksheet
                    wb = wbs.Add(templateFilePath);
                    sheets = wb.Sheets;
                    sheet = sheets[1] as Excel.Worksheet;
                }
                else
                {
                    //Append the template's worksheet into the other worksheets
                    sheets = wb.Sheets;
                    Excel.Worksheet ws = XL.App.ActiveSheet as Excel.Worksheet;
                    // Inserts the template's sheet after the active sheet. If the active sheet is
                    // not a worksheet (for example a chart), ws is null and the Before/After
                    // position is not set.
                    sheet = sheets.Add(Type.Missing, ws, 1, templateFilePath)
                            as Excel.Worksheet;
                    Utilities.MRCO(ws);
                }

                if (sheet == null)
                {
                    // The finally block still releases references after this early return.
                    return;
                }

                //Activate the newly added worksheet
                sheet.Activate();

                //If the user has opted to replace template with new style, do so
                if (changeStyle)
                {
                    SetTemplateLineStyle(sheet, style);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                Utilities.MRCO(sheet);
                Utilities.MRCO(sheets);
                Utilities.MRCO(wb);
                Utilities.MRCO(wbs);
            }
        }

        /// <summary>
        /// Sets the line style for lines, connectors, and autoshapes on the sheet
        /// </summary>
        /// <param name="sheet">Template's worksheet</param>
        /// <param name="styleId">Index corresponding to the style ID (same logic as elsewhere)</param>
        private void SetTemplateLineStyle(Excel.Worksheet sheet, int styleId)
        {
            try
            {
                ShapeGrouping sg = new ShapeGrouping();
                // Ungroups first so that the loop below reaches individual shapes; they are
                // regrouped afterwards under one name.
                sg.UnGroupAllShapes(sheet, true, false);

                float lineWeight;
                int lineColor = 0;

                //Line weight + color for each style
                if (styleId >= 1 && styleId <= 7)
                {
                    lineWeight = 0.75f;
                }
                else if (styleId >= 8 && styleId <= 14)
                {
                    lineWeight = 2f;
                }
                else if (styleId >= 15 && styleId <= 21)
                {
                    lineWeight = 3f;
                }
                else
                {
                    lineWeight = 0.75f;
                }

                // The colour repeats every 7 IDs, so 1, 8 and 15 share a colour; a multiple of 7
                // gives case 0. A negative ID gives a negative remainder, which matches no case
                // and keeps colour 0.
                int style = styleId % 7;

                switch (style)
                {
                    case 0:
                        lineColor = unchecked((int)0x4696f7);
                        break;
                    case 1:
                        lineColor = unchecked((int)0x000000);
                        break;
                    case 2:
                        lineColor = unchecked((int)0xbd814f);
                        break;
                    case 3:
                        lineColor = unchecked((int)0x4d50c0);
                        break;
                    case 4:
                        lineColor = unchecked((int)0x59bb9b);
                        break;
                    case 5:
                        lineColor = unchecked((int)0xa26480);
                        break;
                    case 6:
                        lineColor = unchecked((int)0xc6ac4b);
                        break;
                }

                List<string> shapes = new List<string>();

                //Set the line style for all lines, connectors, autoshapes
                Excel.Shapes ss = sheet.Shapes;
                int count = ss.Count;

                // Shapes are indexed from 1. The count is read once, so renaming here must not
                // change the number of shapes.
                for (int i = 1; i <= count; i++)
                {
                    Excel.Shape s = ss.Item(i);

                    // Duplicate names are made unique before they are recorded, because the
                    // regrouping below selects shapes by name.
                    if (shapes.Contains(s.Name))
                    {
                        s.Name = ShapeUtilities.GetUniqueShapeName(s.Name);
                    }

                    shapes.Add(s.Name);

                    // AutoShapeType > 0 excludes mixed or undefined autoshape types.
                    if (s.Connector == Microsoft.Office.Core.MsoTriState.msoTrue
                        || s.Type == Microsoft.Office.Core.MsoShapeType.msoLine
                        || ((s.Type == Microsoft.Office.Core.MsoShapeType.msoAutoShape)
                                && (s.AutoShapeType > 0)))
                    {
                        Excel.LineFormat line = s.Line;
                        line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
                        line.Weight = lineWeight;
                        line.ForeColor.RGB = lineColor;
                        Excel.ShadowFormat shadow = s.Shadow;
                        shadow.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                        Utilities.MRCO(line);
                        Utilities.MRCO(shadow);
                    }

                    Utilities.MRCO(s);
                }

                // Regroups every recorded shape, not only the restyled ones.
                Excel.Shape combinedShape = sg.GetGroupedShape(sheet, shapes);

                if (combinedShape != null)
                {
                    //Rename the template group
                    combinedShape.Name = "TEMPLATE_GROUP";
                    Utilities.MRCO(combinedShape);
                }

                Utilities.MRCO(ss);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Returns a value indicating whether the app is using Excel 2007 and newer file format 
        /// (i.e. .xltx) templates.
        /// </summary>
        /// <returns>True if the app is in 2007+ format mode</returns>
        private bool IsExcel2007Format()
        {
            // Assumes the newer format unless a check below says otherwise, including when the
            // checks throw.
            bool result = true;

            try
            {
                result = XL.Version >= 12;
                Excel.Workbook wb = XL.App.ActiveWorkbook;

                if (wb != null)
                {
                    // An active workbook saved in the old binary format switches the dialog to
                    // .xlt templates even on newer Excel.
                    if (wb.FileFormat == Excel.XlFileFormat.xlExcel8)
                    {
                        result = false;
                    }

                    Utilities.MRCO(wb);
                }
            }
            catch
            { }

            return result;
        }
    }
}
