/*
 * General add-in helpers around Excel interop. They cover checks run before commands (shared
 * workbook, cell edit mode, non-worksheet active sheet), range prompts built on Excel's InputBox,
 * COM release wrappers, lookup of workbooks and sheets by name, and small conversions for text,
 * colours, float comparison and a date packed into a version string. The prompt methods shrink the
 * calling form and move it off-screen, then restore its size and position in a finally block. Many
 * methods log and swallow errors and return a neutral value, while the prompts rethrow a generic
 * Exception.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;
using System.Drawing;
using System.Runtime.InteropServices;
using Drawing = System.Drawing;
using Office = Microsoft.Office.Core;
using Excel = Microsoft.Office.Interop.Excel;

namespace FlowBreeze
{
    public static class Utilities
    {
        // uppercase only the first character of the entry text
        public static string CapitalizeText(string text)
        {
            string capitalText = string.Empty;
            // Empty text falls through both branches and gives an empty string, while null text
            // throws. The rest of the text is kept as is, so "hELLO" becomes "HELLO".
            if (text.Length == 1)
            {
                capitalText = text.ToUpperInvariant();
            }
            else if (text.Length > 1)
            {
                capitalText = text.Substring(0, 1).ToUpperInvariant() + text.Substring(1);
            }

            return capitalText;
        }        

        /// <summary>
        /// Process.Start hands the help file path to the shell, which opens it with the associated
        /// program. Failures are logged, not shown.
        /// </summary>
        public static void OpenHelp()
        {
            try
            {
                Process.Start(HelpLoader.GetHelpFilePath());
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// There is no error handling, so exceptions from Process.Start reach the caller.
        /// </summary>
        public static void GoToURL(string url)
        {
            Process.Start(url);
        }

        /// <summary>
        /// Opens the update page in the default browser with the running assembly's version as a
        /// query parameter. On failure the error is logged and a message is shown to the user.
        /// </summary>
        public static void CheckForFlowBreezeUpdates()
        {
            try
            {
                string version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                Process.Start("http://www.flowchart-updates.example/updates.php?v=" + version);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                Messages.ShowTopLevelErrMessage("Check for Updates");
            }
        }

        /// <summary>
        /// True when the active workbook has MultiUserEditing on. message is written only then and
        /// otherwise keeps the caller's value. No active workbook, or an error, gives false.
        /// </summary>
        public static bool IsSharedWorkbook(ref string message)
        {
            bool shared = false;

            try
            {
                Excel.Workbook book = XL.App.ActiveWorkbook;
                if (book != null)
                {
                    //IsWorkbookShared Property
                    //http://msdn.microsoft.com/en-us/library/office/ff840454.aspx
                    if (book.MultiUserEditing)
                    {
                        shared = true;
                        message = "FlowBreeze functions cannot be used when a workbook is shared." + Environment.NewLine +
                            "You must un-share the workbook, use FlowBreeze, then re-share the workbook.";
                    }

                    Utilities.MRCO(book);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            return shared;
        }

        // code to test if Excel is in edit mode
        // the code fails if Excel is in edit mode and goes to the catch part of the code and returns true
        // the test must occur in any code that would require unfinished edits to be completed
        public static bool IsEditing()
        {
            bool editing = false;
            try
            {
                // When Interactive is already false the toggle is skipped and the method reports
                // that Excel is not editing.
                if (XL.App.Interactive == true)
                {
                    // toggle the Interactive property
                    // if Excel is in enterMode or editMode, true is not toggleable and an error is thrown
                    XL.App.Interactive = false;
                    XL.App.Interactive = true;
                    editing = false;
                }
            }
            catch
            {
                editing = true;
            }
            // The edit-mode message is shown here, so callers act only on the return value.
            if (editing)
                Messages.ShowEditModeErrMessage();

            return editing;
        }

        // case: A2-10618086 user has a chart sheet active
        // a chart sheet does not have a usedRange, and doesn't support many of the user commands
        public static bool InvalidWorksheet()
        {
            // The sheet-access message is shown here as well. Any exception is logged and leaves
            // the result false.
            bool invalidSheet = false;

            try
            {
                Excel.Worksheet sheet = XL.App.ActiveSheet as Excel.Worksheet;
                if (sheet == null)
                {
                    Messages.ShowSheetAccessErrMessage();
                    invalidSheet = true;
                }
                else
                    Utilities.MRCO(sheet);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            return invalidSheet;
        }

        /// <summary>
        /// Counts the non-blank cells in the sheet's used range by passing it to the Range
        /// overload. Returns 0 when there is no used range or on failure.
        /// </summary>
        public static int GetNonBlankCellCount(Excel.Worksheet sheet)
        {
            int numberOfCells = 0;
            try
            {
                Excel.Range usedRange = sheet.UsedRange;
                if (usedRange != null)
                {
                    numberOfCells = GetNonBlankCellCount(usedRange);
                    Utilities.MRCO(usedRange);
                }
            }
            catch (Exception ex) { EventLogger.LogEvent(ex); }

            return numberOfCells;
        }

        /// <summary>
        /// The result is the cell count minus CountBlank: A1:B5 has 10 cells, and with 3 blank the
        /// result is 7. A blank count too large for int becomes Int32.MaxValue, which makes the
        /// difference negative, and the clamp then gives 0. A range with more cells than int holds
        /// makes range.Count throw, which is logged and gives 0.
        /// </summary>
        public static int GetNonBlankCellCount(Excel.Range range)
        {
            int numberOfCells = 0;
            try
            {
                if (range != null)
                {
                    int blankCells;
                    try
                    {
                        blankCells = Convert.ToInt32(XL.App.WorksheetFunction.CountBlank(range));
                    }
                    catch (OverflowException)
                    {
                        blankCells = Int32.MaxValue;
                    }

                    numberOfCells = range.Count - blankCells;

                    if (numberOfCells < 0)
                        numberOfCells = 0;
                }
            }
            catch (Exception ex) { EventLogger.LogEvent(ex); }

            return numberOfCells;
        }

        /// <summary>
        /// Moves the form far off-screen to (-10000, -10000), so it stays open but out of sight
        /// while Excel's InputBox lets the user select cells.
        /// </summary>
        public static void SetFormPositionForInputBox(Form form)
        {
            try
            {
                form.Location = new Point(-10000, -10000);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Asks the user to pick a range through Excel's InputBox with Type 8, which returns a
        /// Range, and returns its relative A1 local address. A valid address is prefilled in
        /// absolute form. If no range comes back, as on Cancel, the given address is returned with
        /// "$" removed, so "$A$1:$B$3" becomes "A1:B3", or an empty string when none was given. Any
        /// failure is rethrown as a generic Exception.
        /// </summary>
        public static string PromptForRangeAddress(Form form, string title, string prompt, string address = "")
        {
            Size size = form.Size;
            // Size and location are saved before the form is shrunk to the minimum window size and
            // moved away, and the finally block puts both back.
            form.Size = SystemInformation.MinimumWindowSize;

            Point dlgPosition = form.Location;
            SetFormPositionForInputBox(form);

            string rangeAddress = "";
            Excel.Range rng = null;

            try
            {
                if (!string.IsNullOrEmpty(address) && RangeUtilities.IsRangeAddressValid(address))
                {
                    address = RangeUtilities.GetAbsoluteLocalAddress(address);
                    rng = XL.App.InputBox(prompt, title, address, Type.Missing, Type.Missing, Type.Missing, Type.Missing, 8) as Excel.Range;
                }
                else
                    rng = XL.App.InputBox(prompt, title, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, 8) as Excel.Range;

                if (rng != null)
                    rangeAddress = rng.get_AddressLocal(Office.MsoTriState.msoFalse, Office.MsoTriState.msoFalse, Excel.XlReferenceStyle.xlA1, Office.MsoTriState.msoFalse);
                else
                    rangeAddress = address.Replace("$", "");  // 3/25/14 - v4.81.1 - Issue # 167 - was not remembering absolute address randomly
            }
            catch
            {
                throw new Exception("An error occured when selecting the range.");
            }
            finally
            {
                form.Location = dlgPosition;
                form.Size = size;
                Utilities.MRCO(rng);
            }

            return rangeAddress;
        }

        // 3.20.09 - simple method to capture range and remove blank cells
        public static string PromptForMinimalRangeAddress(Form form, string title, string prompt)
        {
            Size size = form.Size;
            form.Size = SystemInformation.MinimumWindowSize;

            Point dlgPosition = form.Location;
            SetFormPositionForInputBox(form);

            string rangeAddress = string.Empty;
            Excel.Range rng = null;

            try
            {
                // If the box returns no range, as on Cancel, rng is null and the method returns an
                // empty string.
                rng = XL.App.InputBox(prompt, title, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, 8) as Excel.Range;
                if (rng != null)
                {
                    Excel.Worksheet sheet = rng.Worksheet;
                    if (sheet != null)
                    {
                        Excel.Range used = sheet.UsedRange;
                        if (used != null)
                        {
                            // Trims the pick to the sheet's used range. Selecting all of column A
                            // with used range A1:D20 gives "A1:A20". A pick lying wholly outside
                            // the used range falls back to its first cell.
                            Excel.Range minimal = RangeUtilities.RangeIntersection(rng, used);
                            if (minimal == null)
                                minimal = RangeUtilities.GetFirstCellOfRange(rng);

                            rangeAddress = minimal.get_AddressLocal(Office.MsoTriState.msoFalse, Office.MsoTriState.msoFalse, Excel.XlReferenceStyle.xlA1, Office.MsoTriState.msoFalse);
                            Utilities.MRCO(used);
                        }
                        Utilities.MRCO(sheet);
                    }

                    // Falls back to the untrimmed pick when no sheet or used range was available.
                    if (string.IsNullOrEmpty(rangeAddress))
                        rangeAddress = rng.get_AddressLocal(Office.MsoTriState.msoFalse, Office.MsoTriState.msoFalse, Excel.XlReferenceStyle.xlA1, Office.MsoTriState.msoFalse);
                }
            }
            catch
            {
                throw new Exception("An error occured when selecting the range.");
            }
            finally
            {
                form.Location = dlgPosition;
                form.Size = size;
                Utilities.MRCO(rng);
            }

            return rangeAddress;
        }

        /// <summary>
        /// Returns the picked Range itself, or null when the box returns no range. The caller gets
        /// the COM object and has to release it; no default address is shown.
        /// </summary>
        public static Excel.Range PromptForRange(Form form, string title, string prompt)
        {
            Size size = form.Size;
            Point dlgPosition = form.Location;
            form.Size = SystemInformation.MinimumWindowSize;
            SetFormPositionForInputBox(form);

            try
            {
                return XL.App.InputBox(prompt, title, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, 8) as Excel.Range;
            }
            catch
            {
                throw new Exception("An error occured when selecting the range.");
            }
            finally
            {
                form.Location = dlgPosition;
                form.Size = size;
            }
        }

        /// <summary>
        /// Same as the overload above, but address is prefilled in the box as given, without
        /// validation.
        /// </summary>
        public static Excel.Range PromptForRange(Form form, string title, string prompt, string address)
        {
            Size size = form.Size;
            Point dlgPosition = form.Location;
            form.Size = SystemInformation.MinimumWindowSize;
            SetFormPositionForInputBox(form);

            try
            {
                return XL.App.InputBox(prompt, title, address, Type.Missing, Type.Missing, Type.Missing, Type.Missing, 8) as Excel.Range;
            }
            catch
            {
                throw new Exception("An error occured when selecting the range.");
            }
            finally
            {
                form.Location = dlgPosition;
                form.Size = size;
            }
        }

        // use to release objects in a finally block
        public static void MRCO(Object obj)
        {
            // Null is ignored, so this can be called on variables that were never assigned. A
            // managed object makes ReleaseComObject throw ArgumentException, which is only logged
            // at debug level.
            if (obj == null)
            {
                return;
            }

            try
            {
                Marshal.ReleaseComObject(obj);
            }
            catch (Exception ex)
            {
                EventLogger.LogDebugEvent(ex);
            }
            finally
            {
                // Clearing obj affects only this parameter. The caller's variable still refers to
                // the released wrapper and must not be used again.
                obj = null;
            }
        }

        /// <summary>
        /// Variant of MRCO for values that may be managed objects: IsComObject is checked first, so
        /// those are skipped without an exception being raised and logged.
        /// </summary>
        public static void MRCOSafe(Object obj)
        {
            if (obj == null)
            {
                return;
            }

            try
            {
                if (Marshal.IsComObject(obj))
                {
                    Marshal.ReleaseComObject(obj);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogDebugEvent(ex);
            }
            finally
            {
                obj = null;
            }
        }       

        /// <summary>
        /// Readable label for an MsoShapeType. Values not listed in the switch give "Unknown".
        /// </summary>
        public static string GetFriendlyShapeTypeName(Office.MsoShapeType shapeType)
        {
            string shapeTypeName = string.Empty;
            switch (shapeType)
            {
                case Office.MsoShapeType.msoShapeTypeMixed:
                    shapeTypeName = "Mixed shape type";
                    break;

                case Office.MsoShapeType.msoAutoShape:
                    shapeTypeName = "AutoShape";
                    break;

                case Office.MsoShapeType.msoCallout:
                    shapeTypeName = "Callout";
                    break;

                case Office.MsoShapeType.msoChart:
                    shapeTypeName = "Chart";
                    break;

                case Office.MsoShapeType.msoComment:
                    shapeTypeName = "Comment";
                    break;

                case Office.MsoShapeType.msoFreeform:
                    shapeTypeName = "Freeform";
                    break;

                case Office.MsoShapeType.msoGroup:
                    shapeTypeName = "Group";
                    break;

                case Office.MsoShapeType.msoEmbeddedOLEObject:
                    shapeTypeName = "Embedded OLE object";
                    break;

                case Office.MsoShapeType.msoFormControl:
                    shapeTypeName = "Form control";
                    break;

                case Office.MsoShapeType.msoLine:
                    shapeTypeName = "Line";
                    break;

                case Office.MsoShapeType.msoLinkedOLEObject:
                    shapeTypeName = "Linked OLE object";
                    break;

                case Office.MsoShapeType.msoLinkedPicture:
                    shapeTypeName = "Linked picture";
                    break;

                case Office.MsoShapeType.msoOLEControlObject:
                    shapeTypeName = "OLE control object";
                    break;

                case Office.MsoShapeType.msoPicture:
                    shapeTypeName = "Picture";
                    break;

                case Office.MsoShapeType.msoPlaceholder:
                    shapeTypeName = "Placeholder";
                    break;

                case Office.MsoShapeType.msoTextEffect:
                    shapeTypeName = "Text effect";
                    break;

                case Office.MsoShapeType.msoMedia:
                    shapeTypeName = "Media";
                    break;

                case Office.MsoShapeType.msoTextBox:
                    shapeTypeName = "Text box";
                    break;

                case Office.MsoShapeType.msoScriptAnchor:
                    shapeTypeName = "Script anchor";
                    break;

                case Office.MsoShapeType.msoTable:
                    shapeTypeName = "Table";
                    break;

                case Office.MsoShapeType.msoCanvas:
                    shapeTypeName = "Canvas";
                    break;

                case Office.MsoShapeType.msoDiagram:
                    shapeTypeName = "Diagram";
                    break;

                case Office.MsoShapeType.msoInk:
                    shapeTypeName = "Ink";
                    break;

                case Office.MsoShapeType.msoInkComment:
                    shapeTypeName = "Ink comment";
                    break;

                case Office.MsoShapeType.msoSmartArt:
                    shapeTypeName = "SmartArt graphic";
                    break;

                default:
                    shapeTypeName = "Unknown";
                    break;
            }

            return shapeTypeName;
        }

        /// <summary>
        /// Compares two floats to power decimal places by scaling by 10^power, rounding, and
        /// comparing the results as ints. With power 2, 1.234 scales to about 123.4 and 1.2349 to
        /// about 123.49; both round to 123, so they are equal. A scaled value too large for int, a
        /// negative power, or a power above 15 (which Math.Round rejects) throws inside the try,
        /// which logs and returns false.
        /// </summary>
        public static bool FloatingPointsEqual(float val1, float val2, int power)
        {
            bool equal = false;

            try
            {
                double factor = Math.Pow(10, power);
                int scaled1 = Convert.ToInt32(Math.Round(val1 * factor, power));
                int scaled2 = Convert.ToInt32(Math.Round(val2 * factor, power));
                equal = (scaled1 == scaled2);
            }
            catch (Exception ex) { EventLogger.LogEvent(ex); }

            return equal;
        }

        /// <summary>
        /// Office colour (0xBBGGRR) of the red, green and blue parts.
        /// </summary>
        public static int RGB(int red, int green, int blue)
        {
            // Each part must be 0..255 or Color.FromArgb throws. Red goes in the low byte, so
            // RGB(255, 0, 0) is 255 and RGB(0, 0, 255) is 16711680.
            return ColorTranslator.ToOle(Color.FromArgb(red, green, blue));
        }

        /// <summary>
        /// True when an open workbook's Name equals bookName exactly (ordinal, case-sensitive). A
        /// null or empty name, no Workbooks collection, or an error gives false.
        /// </summary>
        public static bool WorkbookExists(string bookName)
        {
            if (string.IsNullOrEmpty(bookName))
                return false;

            bool bookFound = false;

            try
            {
                Excel.Workbooks books = XL.App.Workbooks;
                if (books != null)
                {
                    int numBooks = books.Count;

                    for (int i = 1; i <= numBooks; i++)
                    {
                        Excel.Workbook iBook = books[i] as Excel.Workbook;
                        if (iBook != null)
                        {
                            // bookFound is reassigned for each workbook, which is why the loop
                            // breaks right after a match.
                            bookFound = (iBook.Name == bookName);
                            Utilities.MRCO(iBook);
                        }

                        if (bookFound)
                            break;
                    }

                    Utilities.MRCO(books);
                }
            }
            catch (COMException ce) { EventLogger.LogEvent(ce); }
            catch (Exception ex) { EventLogger.LogEvent(ex); }

            return bookFound;
        }

        /// <summary>
        /// True when the book has a worksheet named exactly sheetName; chart sheets fail the cast
        /// to Worksheet and are skipped. A book whose name starts with "personal." in any case
        /// always gives false, as do a null book and an empty name. book.Name is read before the
        /// try, so an error there reaches the caller.
        /// </summary>
        public static bool WorksheetExists(Excel.Workbook book, string sheetName)
        {
            if ((book == null) || (string.IsNullOrEmpty(sheetName)) || (book.Name.ToLower().StartsWith("personal.")))
                return false;

            bool sheetFound = false;

            try
            {
                Excel.Sheets sheets = book.Sheets;
                if (sheets != null)
                {
                    int numSheets = sheets.Count;

                    for (int i = 1; i <= numSheets; i++)
                    {
                        Excel.Worksheet iSheet = sheets[i] as Excel.Worksheet;
                        if (iSheet != null)
                        {
                            sheetFound = (iSheet.Name == sheetName);
                            Utilities.MRCO(iSheet);
                        }

                        if (sheetFound)
                            break;
                    }

                    Utilities.MRCO(sheets);
                }
            }
            catch (COMException ce) { EventLogger.LogEvent(ce); }
            catch (Exception ex) { EventLogger.LogEvent(ex); }

            return sheetFound;
        }

        /// <summary>
        /// Sets gridline visibility on the active window, and its zoom when zoom is positive.
        /// Returns the gridline setting from before the call so the caller can restore it. The
        /// property is written only when it differs, and an error gives false.
        /// </summary>
        public static bool ToggleGridlines(bool visible, int zoom = 0)
        {
            bool origValue = false;

            try
            {
                Excel.Window win = XL.App.ActiveWindow;

                origValue = win.DisplayGridlines;
                if (origValue != visible)
                    win.DisplayGridlines = visible;

                if (zoom > 0)
                    win.Zoom = zoom;

                Utilities.MRCO(win);
            }
            catch (COMException ce) { EventLogger.LogEvent(ce); }
            catch (Exception ex) { EventLogger.LogEvent(ex); }

            return origValue;
        }

        //****************************************
        // version number major.(year - 2012).month.day
        // month and day carry random offsets in multiples of 100
        //****************************************

        public static string DateTime2FormatV(DateTime dt)
        {
            Version version = Assembly.GetExecutingAssembly().GetName().Version;
            Random rand = new Random();
            // rand.Next(1, 9) returns 1 to 8, so each offset is 100 to 800. A month of 7 with
            // offset 300 becomes 307 and a day of 4 with offset 500 becomes 504; FormatV2DateTime
            // recovers 7 and 4 with % 100.
            int addmonth = (rand.Next(1, 9)) * 100;
            int addday = (rand.Next(1, 9)) * 100;
            // Version components must not be negative, so a year before the base year subtracted
            // here makes the Version constructor throw ArgumentOutOfRangeException.
            return (new Version(version.Major, dt.Year - 2012, dt.Month + addmonth, dt.Day + addday)).ToString();
        }
        /// <summary>
        /// Reverses DateTime2FormatV: field 1 plus the same base year is the year, field 2 % 100
        /// the month and field 3 % 100 the day, while field 0 only has to be non-zero. Blank input,
        /// no dot, fewer than four fields, a field that isn't an integer, or any zero field returns
        /// DateTime.Now. Null input throws on Trim, and a remainder that is not a valid month or
        /// day, such as 313 giving 13, makes the DateTime constructor throw.
        /// </summary>
        public static DateTime FormatV2DateTime(string version)
        {
            version = version.Trim();
            if (string.IsNullOrEmpty(version))
                return DateTime.Now;

            if (version.Contains("."))
            {
                string[] values = version.Split('.');
                int major = 1, month = 0, day = 0, revision = 0;
                if (values.Length > 3)
                    int.TryParse(values[3], out revision);
                if (values.Length > 2)
                    int.TryParse(values[2], out day);
                if (values.Length > 1)
                    int.TryParse(values[1], out month);
                if (values.Length > 0)
                    int.TryParse(values[0], out major);

                // we were unable to parse the version
                if ((major == 0) || (month == 0) || (day == 0) || (revision == 0))
                    return DateTime.Now;

                // offsets are multiples of 100
                return new DateTime(month + 2012, day % 100, revision % 100);
            }

            return DateTime.Now;
        }
    }
}
