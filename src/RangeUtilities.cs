#region using

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using Excel = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;

#endregion

namespace FlowBreeze
{
	/// <summary>
	/// Conversion between column letters, numbers and A1 addresses, plus range geometry and page
	/// layout helpers. Most members that call Excel catch their own exceptions and return a default
	/// value instead of throwing.
	/// </summary>
	internal static class RangeUtilities
	{

		/// <summary>
		/// Drops everything up to and including the first "!", so "Sheet1!A1:B2" becomes "A1:B2". A
		/// trailing "!" with nothing after it leaves the input unchanged.
		/// </summary>
		public static string CleanRangeOnlyAddress(string address)
		{
			int pos = address.IndexOf("!");
			if (pos >= 0 && pos + 1 < address.Length)
			{
				return address = address.Substring(pos + 1);
			}
			return address;
		}

        /// <summary>
		/// Retrieve a valid column name (e.g. "AB") for the column with a numeric value of 'columnNumber' (i.e. the column number)
        /// from 1 - 256 (or 40 for Excel 2003 and earlier)
        /// </summary>
        public static string GetExcelColumnName(int columnNumber)
		{
			int dividend = columnNumber;
			var columnName = string.Empty;

			// Bijective base 26, where A = 1 and Z = 26 and there is no zero digit. Example: 28
			// gives modulo 1 ("B"), then dividend 1 gives "A", so "AB". Zero or a negative number
			// returns an empty string.
			while (dividend > 0)
			{
				int modulo = (dividend - 1)%26;
				columnName = Convert.ToChar(65 + modulo) + columnName;
				dividend = (dividend - modulo)/26;
			}

			return columnName;
		}

        /// <summary>
        /// Get the column number usable for Excel Cells, based on a Column Name
        /// that is a string value in the form of A - AA of greater (up to "IV" in Excel 2003)
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static int GetColumnNumber(string name)
        {
            int number = 0;
            try
            {
                // Each letter counts A = 1 up to Z = 26 times a power of 26, read from the right.
                // Example: "AB" = 1*26 + 2 = 28. Non-letters are not rejected and add values
                // outside 1 to 26; an empty string gives 0, and a null name is caught and gives 0.
                string upper = name.ToUpperInvariant();
                int pow = 1;
                for (int i = upper.Length - 1; i >= 0; i--)
                {
                    number += (upper[i] - 65 + 1) * pow;
                    pow *= 26;
                }
            }
            catch
            {
            }

            return number;
        }

        /// <summary>
        /// Given a Cell Address in the form of "B4", "$CD25" or
        /// "$CD$25", this method returns the Numeric Column Number for
        /// the letter column name.
        /// </summary>
        public static int GetColumnNumberFromA1Address(string cellAddress)
        {
            string columnName = string.Empty;
            try
            {
                string cellNoPerSigns = cellAddress.Trim().Replace("$", "").ToUpperInvariant();
                int lengthCellAddress = cellNoPerSigns.Length;
                // Only the leading letters are kept, so the row part and anything after it are
                // ignored; an input with no leading letters yields column 0.
                for (int idx = 0; idx < lengthCellAddress && char.IsLetter(cellNoPerSigns[idx]); idx++)
                    columnName += cellNoPerSigns[idx];
            }
            catch
            {
            }

            return GetColumnNumber(columnName);
        }

        /// <summary>
        /// Explicitly named to convey the "Excel Column Number"
        /// </summary>
        /// <param name="colNum"></param>
        /// <remarks>
        /// Return a string version of an Excel column number (i.e. 1 - 256)
        /// </remarks>
        public static string ColNum2Letter(int colNum)
        {
            // Values of 26 or less map straight to one letter; 0 or below yield a character that
            // is not a column letter, so callers must pass 1 or more.
            if (colNum <= 26)
                return ((char)(colNum + 64)).ToString(CultureInfo.InvariantCulture);

            // The decrement before dividing keeps Z-endings right. Example: 52 becomes 51, giving
            // ColNum2Letter(1) + ColNum2Letter(26) = "AZ".
            colNum--;
            return ColNum2Letter(colNum / 26) + ColNum2Letter((colNum % 26) + 1);
        }

        /// <summary>
        /// Builds a relative address such as "C5" with no sheet name and no dollar signs.
        /// </summary>
        public static string Cells2Address(int row, int col)
        {
            return ColNum2Letter(col) + row;
        }

        public static string Cells2Address(int row1, int col1, int row2, int col2)
        {
            return ColNum2Letter(col1) + row1 + ":" + ColNum2Letter(col2) + row2;
        }



		/// <summary>
		/// Will resolve the range into its local A1-style address,
		/// without dollar signs and without the worksheet name. E.g. "A2".
		/// </summary>
		/// <param name="range"></param>
		/// <returns></returns>
		public static string GetLocalAddress(Excel.Range range)
		{
			return range.get_AddressLocal(Office.MsoTriState.msoFalse, Office.MsoTriState.msoFalse,
				Excel.XlReferenceStyle.xlA1, Office.MsoTriState.msoFalse, Type.Missing);
		}

		/// <summary>
		/// Will resolve the range into an external A1-style address,
		/// including workbook and worksheet, without dollar signs.
		/// </summary>
		/// <param name="range"></param>
		/// <returns></returns>
		public static string GetFullAddress(Excel.Range range)
		{
			return range.get_Address(Office.MsoTriState.msoFalse,Office.MsoTriState.msoFalse,Excel.XlReferenceStyle.xlA1, Office.MsoTriState.msoTrue,Type.Missing);
		}

		/// <summary>
		/// Converts an "A1" style range address into its absolute "$A$1" equivalent,
		/// where "A1" can be passed in without the worksheet name.
		/// <para/>The returns a reference address to the currently ACTIVE SHEET.
		/// <para/>Returns the passed address if range is invalid.
		/// </summary>
		/// <param name="address"></param>
		/// <returns></returns>
		public static string GetAbsoluteLocalAddress(string address)
		{
			string result = address;
			try
			{
				// The address is resolved against the application, so an address without a sheet
				// name refers to the active sheet. On any failure the input is returned as it was.
				result = XL.App.get_Range(address, Type.Missing).get_AddressLocal(Office.MsoTriState.msoTrue, Office.MsoTriState.msoTrue,
					Excel.XlReferenceStyle.xlA1, Office.MsoTriState.msoFalse, Type.Missing);
			}
			catch
			{
			}
			return result;
		}



		/// <summary>
		/// This function gets a specific (non-named range) range of the worksheet,
		/// resolving the address under the en-US culture.
		/// </summary>
		/// <param name="sheet"></param>
		/// <param name="address"></param>
		/// <returns></returns>
		public static Excel.Range GetRange(Excel.Worksheet sheet, string address)
		{
			// A null address throws here, before the try block, rather than returning null.
			if (sheet == null || String.IsNullOrEmpty(address.Trim())) return null;
			Excel.Range result = null;
			try
			{
				// The thread culture is switched to en-US only while the address is resolved and
				// is restored in the finally block even when get_Range throws.
				var culturePushed = Thread.CurrentThread.CurrentCulture;
				Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");	// force invariant culture
				try
				{
					result = sheet.get_Range(address, Type.Missing);
				}
				finally
				{
					Thread.CurrentThread.CurrentCulture = culturePushed;
				}
			}
			catch
			{
			}

			return result;
		}

		/// <summary>
		/// Get the range under the passed shape. The last row is dropped, and the last column
		/// is dropped too when the right edge of the shape only just enters it.
		/// </summary>
		/// <param name="sheet"></param>
		/// <param name="shape"></param>
		/// <returns></returns>
		public static Excel.Range GetRangeUnderShape(Excel.Worksheet sheet, Excel.Shape shape)
		{
			if (shape == null) return null;
			Excel.Range range = null;
			try
			{
                Excel.Range tlCell = shape.TopLeftCell;
				Excel.Range brCell = shape.BottomRightCell;
				// The bottom-right cell is the one the shape's lower edge falls into, so the last
				// row is always stepped back by one unless it is row 1.
				int offRow = 0;
				if (brCell.Row > 1)
				{
					offRow = -1;
				}
				int offCol = 0;
                if (brCell.Column > 1)
				{
                  // The last column is also dropped when the shape covers 10% or less of its
                  // width. Example: a 50-point cell entered by 4 points gives 0.08, so that column
                  // is left out.
                  if (Math.Round((ShapeUtilities.GetShapeRight(shape) - Convert.ToSingle(brCell.Left)) / Convert.ToSingle(brCell.Width), 2) <= 0.1)
						offCol = -1;
				}
                Excel.Range lastCell = brCell.get_Offset(offRow, offCol);
				range = sheet.get_Range(tlCell, lastCell);
                // The cells fetched here are released, but the returned range stays with the
                // caller.
                Utilities.MRCO(lastCell);
                Utilities.MRCO(tlCell);
                Utilities.MRCO(brCell);
			}
			catch (Exception exception)
			{
				EventLogger.LogEvent(exception);
			}
			return range;
		}

        /// <summary>
        /// Determine if the ranges represented by the A1-Style formula addresses passed
        /// intersect eachother.
        /// </summary>
        /// <param name="address1"></param>
        /// <param name="address2"></param>
        /// <returns></returns>
		public static bool RangesIntersect(string address1, string address2)
        {
            bool result = false;
            try
            {
                // Both addresses are resolved on the active sheet; without an active worksheet the
                // result is false.
                Excel.Worksheet sheet = XL.App.ActiveSheet as Excel.Worksheet;
                if (sheet != null)
                {
                    Excel.Range range1 = sheet.get_Range(address1, Type.Missing);
                    Excel.Range range2 = sheet.get_Range(address2, Type.Missing);
                    result = RangesIntersect(range1, range2);
                    Utilities.MRCO(range1);
                    Utilities.MRCO(range2);
                    Utilities.MRCO(sheet);
                }
            }
            catch
            {
            }

            return result;
        }

        /// <summary>
        /// Determine if the ranges passed intersect (e.g. overlap any cells in common.)
        /// </summary>
        /// <param name="range1"></param>
        /// <param name="range2"></param>
        /// <returns></returns>
		public static bool RangesIntersect(Excel.Range range1, Excel.Range range2)
        {
            bool result = false;
            try
            {
                Object missing = Type.Missing;
                // Intersect takes 30 arguments; the unused ones must be passed as Type.Missing. A
                // null result means the ranges share no cell.
                Excel.Range rangeX = XL.App.Intersect(range1, range2,
                  missing, missing, missing, missing, missing, missing,
                  missing, missing, missing, missing, missing, missing,
                  missing, missing, missing, missing, missing, missing,
                  missing, missing, missing, missing, missing, missing,
                  missing, missing, missing, missing);
                if (rangeX != null)
                    result = true;
                Utilities.MRCO(rangeX);
            }
            catch
            {
            }

            return result;
        }

        /// <summary>
        /// Determine and return the range that represents the intersection of the two ranges passed.
        /// </summary>
        /// <param name="range1"></param>
        /// <param name="range2"></param>
        /// <returns>Null is returned if there is no intersection.</returns>
		public static Excel.Range RangeIntersection(Excel.Range range1, Excel.Range range2)
		{
			Excel.Range rangeX = null;
			try
			{
				Object missing = Type.Missing;
				// A failure such as ranges on different sheets is logged and null is returned, the
				// same as for no overlap.
				rangeX = XL.App.Intersect(range1, range2,
				  missing, missing, missing, missing, missing, missing,
				  missing, missing, missing, missing, missing, missing,
				  missing, missing, missing, missing, missing, missing,
				  missing, missing, missing, missing, missing, missing,
				  missing, missing, missing, missing);
			}
			catch (Exception exception)
			{
				EventLogger.LogEvent(exception);
			}
			return rangeX;
		}


        /// <summary>
        /// Calculates what the real last row would be, if you took out the bottom row
        /// of the "usedRange" of a worksheet, based on the page breaks (horizontal) for the given Worksheet
        /// from that perspective.
        /// <para>Returns 0 if there aren't any page breaks.</para>
        /// </summary>
        /// <seealso cref="GetLastColumnBeforePageBreak"/>
        public static int GetLastRowBeforePageBreak(Excel.Worksheet sheet)
		{
			int result = 0;

			bool origScrUpd = XL.App.ScreenUpdating;
			try
			{
				// Screen updating is switched on while the page breaks are read, and the earlier
				// setting is restored in the finally block.
				XL.App.ScreenUpdating = true;
				Excel.Range origCell = XL.App.ActiveCell;

				Excel.HPageBreaks hpb = sheet.HPageBreaks;
				if (hpb != null && hpb.Count > 0)
				{
					Excel.HPageBreak hpbFirst = hpb[1];
					Excel.Range rngPbLocation = hpbFirst.Location;
					// Only the first break counts; its Location is the first cell of the next
					// page, so the row before it is the last row of page one.
					result = rngPbLocation.Row - 1;
					Utilities.MRCO(rngPbLocation);
					Utilities.MRCO(hpbFirst);
				}

				// The cell that was active on entry is selected again before the method returns.
				origCell.Select();
				Utilities.MRCO(hpb);
			}
			catch
			{
			}
			finally
			{
				XL.App.ScreenUpdating = origScrUpd;
			}

			return result;
		}

        /// <summary>
        /// Calculates what the real last column would be, if you took out the rightmost column
        /// of the "usedRange" of a worksheet, based on the page breaks (vertical) for the given Worksheet
        /// from that perspective.
        /// <para>Returns 0 if there aren't any page breaks.</para>
        /// </summary>
        /// <seealso cref="GetLastRowBeforePageBreak"/>
        public static int GetLastColumnBeforePageBreak(Excel.Worksheet sheet)
		{
			int result = 0;

			bool origScrUpd = XL.App.ScreenUpdating;
			try
			{
				XL.App.ScreenUpdating = true;
				Excel.VPageBreaks vpb = sheet.VPageBreaks;
				if (vpb != null && vpb.Count > 0)
				{
					Excel.VPageBreak vpbFirst = vpb[1];
					Excel.Range pbLocation = vpbFirst.Location;
					// As for rows, the first vertical break starts page two, so the column before
					// it closes page one.
					result = pbLocation.Column - 1;
					Utilities.MRCO(pbLocation);
					Utilities.MRCO(vpbFirst);
				}

				Utilities.MRCO(vpb);
			}
			catch
			{
			}
			finally
			{
				XL.App.ScreenUpdating = origScrUpd;
			}
			return result;
		}

		/// <summary>
		/// Given the paper size as found in the current version of the workbook's
		/// PageSetup class, as the current orientation in which we are printing.
		/// Return the last column we want Visio's visible property to show
		/// before breaking to another page (continuing onto another piece of paper).
		/// </summary>
		/// <param name="paperSize"></param>
		/// <param name="orientation"></param>
		/// <returns></returns>
		public static int GetLastDefaultColumnBeforePageBreak(Excel.XlPaperSize paperSize, Excel.XlPageOrientation orientation)
		{
			int result;
			// Check for Microsoft Excel 2007/2010 as opposed to 2003 and earlier.
			bool excel2003Up = XL.Version < 12;
			if (orientation == Excel.XlPageOrientation.xlLandscape)
			{
				switch (paperSize)
				{
					default:
						result = (excel2003Up) ? (50) : (42);
						break;
					case Excel.XlPaperSize.xlPaperTabloid:
					case Excel.XlPaperSize.xlPaper11x17:
						result = (excel2003Up) ? (82) : (69);
						break;
					case Excel.XlPaperSize.xlPaperLegal:
						result = (excel2003Up) ? (66) : (56);
						break;
					case Excel.XlPaperSize.xlPaperA3:
						result = (excel2003Up) ? (79) : (67);
						break;
					case Excel.XlPaperSize.xlPaperA4:
						result = (excel2003Up) ? (54) : (45);
						break;
				} // switch

			} // landscape
			else
			{
				switch (paperSize)
				{
					default:
						result = (excel2003Up) ? (37) : (31);
						break;
					case Excel.XlPaperSize.xlPaperTabloid:
					case Excel.XlPaperSize.xlPaper11x17:
						result = (excel2003Up) ? (50) : (42);
						break;
					case Excel.XlPaperSize.xlPaperLegal:
						result = (excel2003Up) ? (37) : (31);
						break;
					case Excel.XlPaperSize.xlPaperA3:
						result = (excel2003Up) ? (54) : (46);
						break;
					case Excel.XlPaperSize.xlPaperA4:
						result = (excel2003Up) ? (36) : (30);
						break;
				} // switch
			} // portrait
			return result;
		}

	    /// <summary>
	    /// Given the paper size as found in the current version of the workbook's
	    /// PageSetup class, as the current orientation in which we are printing.
	    /// Return the last row we want Visio's visible property to show
	    /// before breaking to another page (continuing onto another piece of paper).
	    /// </summary>
	    /// <param name="paperSize"></param>
	    /// <param name="orientation"></param>
	    /// <returns></returns>
	    public static int GetLastDefaultRowBeforePageBreak(Excel.XlPaperSize paperSize,
			Excel.XlPageOrientation orientation)
		{
			int result;
			// Check for Microsoft Excel 2007/2010 as opposed to 2003 and earlier.
			bool excel2003Up = XL.Version < 12;
			if (orientation == Excel.XlPageOrientation.xlLandscape)
			{
				switch (paperSize)
				{
					default:
						result = (excel2003Up) ? (41) : (34);
						break;

					case Excel.XlPaperSize.xlPaperTabloid:
					case Excel.XlPaperSize.xlPaper11x17:
						result = (excel2003Up) ? (55) : (47);
						break;
					case Excel.XlPaperSize.xlPaperLegal:
						result = (excel2003Up) ? (41) : (34);
						break;
					case Excel.XlPaperSize.xlPaperA3:
						result = (excel2003Up) ? (59) : (50);
						break;
					case Excel.XlPaperSize.xlPaperA4:
						result = (excel2003Up) ? (39) : (33);
						break;

				} // switch
			} // landscape
			else
			{
				switch (paperSize)
				{
					default:
						result = (excel2003Up) ? (55) : (47);
						break;

					case Excel.XlPaperSize.xlPaperLegal:
						result = (excel2003Up) ? (71) : (61);
						break;
					case Excel.XlPaperSize.xlPaperTabloid:
					case Excel.XlPaperSize.xlPaper11x17:
						result = (excel2003Up) ? (91) : (76);
						break;
					case Excel.XlPaperSize.xlPaperA3:
						result = (excel2003Up) ? (88) : (74);
						break;
					case Excel.XlPaperSize.xlPaperA4:
						result = (excel2003Up) ? (59) : (50);
						break;
				}
			} // portrait
			return result;
		}

	    /// <summary>
	    /// Attempts to get a default page break based solely on the default size,
	    /// not how a user may alter that size in the page setup.
	    /// </summary>
	    /// <param name="paperSize"></param>
	    /// <returns>Best guess, Always returns Portrait page width.</returns>
	    public static int GetLastVSMColumnBeforePageBreak(Excel.XlPaperSize paperSize)
		{
			// Letter and A4 have their own widths; every other paper size gets 21 columns.
			int result = 21;
			if (paperSize == Excel.XlPaperSize.xlPaperLetter)
			{
				result = 13;
			}
			else if (paperSize == Excel.XlPaperSize.xlPaperA4)
			{
				result = 14;
			}
			return result;
		}

		/// <summary>
		/// Calculate the page layout for the passed Excel Worksheet.
		/// </summary>
		/// <param name="sheet"></param>
		/// <returns></returns>
		public static System.Collections.Generic.List<DiagramPage> GetPageList(Excel.Worksheet sheet)
		{
			System.Collections.Generic.List<DiagramPage> result = new System.Collections.Generic.List<DiagramPage>();

			try
			{
				// Combines the used range and the range under all shapes, so pages cover drawings
				// placed beyond any cell content.
				Excel.Range usedRange = sheet.UsedRange;
				string shapeRange = ShapeUtilities.GetAllShapesRangeAddress(sheet);
				var shapesOnlyRange = sheet.get_Range(shapeRange, Type.Missing);

				// The new range spans both the used range and the shapes.
				var overallRange = sheet.get_Range(usedRange, shapesOnlyRange);

                Utilities.MRCO(usedRange);
                Utilities.MRCO(shapesOnlyRange);
                // Now get the first and last rows and columns as currently defined by the union of used range and shapes.
                Excel.Range usedRangeRows = overallRange.Rows;
                Excel.Range usedRangeCols = overallRange.Columns;
                int totalRows = usedRangeRows.Count;
                int totalCols = usedRangeCols.Count;
                Utilities.MRCO(usedRangeRows);
                Utilities.MRCO(usedRangeCols);
                Utilities.MRCO(overallRange);

                // The page grid is sized to twice the combined extent of used cells and shapes,
                // capped at 256 columns and 65536 rows, so Excel computes breaks past the last
                // content. Example: 30 content columns give a limit of column 60.
                int pageMaxColumn = (totalCols * 2 < 256) ? totalCols * 2 : 256;
                int pageMaxRow = (totalRows * 2 < 65536) ? totalRows * 2 : 65536;

                Excel.PageSetup ps = sheet.PageSetup;
                Excel.XlPageOrientation orientation = ps.Orientation;
                Excel.XlPaperSize paperSize = ps.PaperSize;
                // Never let the limit fall below one past the default page width for this paper
                // and orientation, so at least one full default page is covered even for a tiny
                // sheet.
                int defaultPageMaxColumn = RangeUtilities.GetLastDefaultColumnBeforePageBreak(paperSize, orientation) + 1;
                if (pageMaxColumn < defaultPageMaxColumn)
                    pageMaxColumn = defaultPageMaxColumn;
                int defaultPageMaxRow = RangeUtilities.GetLastDefaultRowBeforePageBreak(paperSize, orientation) + 1;
                if (pageMaxRow < defaultPageMaxRow)
                    pageMaxRow = defaultPageMaxRow;
                Utilities.MRCO(paperSize);
                Utilities.MRCO(orientation);
                Utilities.MRCO(ps);

                string overallPageLimitAddress = RangeUtilities.Cells2Address(pageMaxRow, pageMaxColumn);

				var wkb = sheet.Parent as Excel.Workbook;
				if (wkb == null)
				{
					throw new Exception("Unable to access current workbook");
				}

				// Make a working copy to avoid Visio XML 'oddness.'
				var sheets = wkb.Sheets;
				var newIndex = sheets.Count;
				// The copy is placed after the current last sheet, so the new sheet is then the
				// last one and is found by the updated count.
				sheet.Copy(Type.Missing, sheets[newIndex]);
				newIndex = sheets.Count;
				Excel.Worksheet workingSheet = sheets[newIndex] as Excel.Worksheet;
				if (workingSheet == null)
				{
					Utilities.MRCO(sheets);
					Utilities.MRCO(wkb);
					return null;
				}
				workingSheet.Activate();

				// Two extra cells forces Excel to calculate another break.
				try
				{
					var mark1 = workingSheet.get_Range("A1", Type.Missing);
					mark1.set_Value(Type.Missing, ".");
					var mark2 = workingSheet.get_Range(overallPageLimitAddress, Type.Missing);
					mark2.set_Value(Type.Missing, "..");
                    Utilities.MRCO(mark2);
                    Utilities.MRCO(mark1);
				}
				catch
				{
					// Remove the working copy and return to the original sheet before passing the error on.
					bool alertsSetting = XL.App.DisplayAlerts;
					XL.App.DisplayAlerts = false;
					try
					{
						workingSheet.Delete();
					}
					finally
					{
						XL.App.DisplayAlerts = alertsSetting;
					}
					Utilities.MRCO(workingSheet);
					sheet.Activate();
					throw;
				}
                Utilities.MRCO(sheets);
                Utilities.MRCO(wkb);

				var pageCol = new System.Collections.Generic.List<int>();
				var pageRow = new System.Collections.Generic.List<int>();
				bool unableToCalculatePageBreaks = true;
				try
				{
					Excel.VPageBreaks vpb = workingSheet.VPageBreaks;
					if (vpb != null && vpb.Count > 0)
					{
						unableToCalculatePageBreaks = false;
						for (int i = 1, len = vpb.Count; i <= len; i++)
						{
							Excel.VPageBreak newPB = vpb[i];
							Excel.Range pbLocation = newPB.Location;
							int breakCol = pbLocation.Column - 1;
							pageCol.Add(breakCol);
							Utilities.MRCO(pbLocation);
							// Stop after the first break past the content width; that break closes
							// the last page that still holds content, and later breaks would only
							// add empty pages.
							if (breakCol > totalCols)
							{
								break;
							}
						}
					}

					Utilities.MRCO(vpb);
				}
				catch
				{
					// Fall back to the default page size below
					unableToCalculatePageBreaks = true;
				}
				// When Excel gives no vertical breaks, one page ending at the default width is
				// used, so the page grid always has at least one column of pages.
				if (unableToCalculatePageBreaks || pageCol.Count == 0)
				{
					if (!pageCol.Contains(defaultPageMaxColumn))
					{
						pageCol.Add(defaultPageMaxColumn);
					}
				}

				bool unableToCalculatePageBreaksY = true;
				try
				{
					Excel.HPageBreaks hpb = workingSheet.HPageBreaks;
					if (hpb != null && hpb.Count > 0)
					{
						unableToCalculatePageBreaksY = false;
						for (int i = 1, len = hpb.Count; i <= len; i++)
						{
							Excel.HPageBreak newPB = hpb[i];
							Excel.Range pbLocation = newPB.Location;
							int breakRow = pbLocation.Row - 1;
							pageRow.Add(breakRow);
							Utilities.MRCO(pbLocation);
							// Same rule as for columns: keep the first break beyond the content
							// height and stop there.
							if (breakRow > totalRows)
							{
								break;
							}
						}
					}

					Utilities.MRCO(hpb);
				}
				catch
				{
					// Fall back to the default page size below
					unableToCalculatePageBreaksY = true;
				}
                // When Excel gives no horizontal breaks, one page ending at the default height is
                // used, so there is always at least one row of pages.
                if (unableToCalculatePageBreaksY || pageRow.Count == 0)
				{
					if (!pageRow.Contains(defaultPageMaxRow))
					{
						pageRow.Add(defaultPageMaxRow);
					}
				}

				// Delete this working sheet.
				bool original = XL.App.DisplayAlerts;
				// Alerts are turned off so that deleting the working copy does not stop on a
				// confirmation prompt; the earlier setting is put back right after.
				XL.App.DisplayAlerts = false;
				workingSheet.Delete();
                Utilities.MRCO(workingSheet);
				XL.App.DisplayAlerts = original;
				sheet.Activate();


				for (int idxPageAcross = 1;
					idxPageAcross <= pageCol.Count; idxPageAcross++)
				{
					for (int idxPageDown = 1;
						idxPageDown <= pageRow.Count; idxPageDown++)
					{
						// A page starts at the previous break value, not one past it, so
						// neighbouring pages share that boundary row or column. Example: breaks at
						// 40 and 80 give rows 1-40 and 40-80.
						int pageFirstRow = (idxPageDown == 1) ? 1 : pageRow[idxPageDown - 2];
						int pageFirstCol = (idxPageAcross == 1) ? 1 : pageCol[idxPageAcross - 2];
						int pageLastRow = pageRow[idxPageDown - 1];
						int pageLastCol = pageCol[idxPageAcross - 1];
						string pageAddress = RangeUtilities.Cells2Address(
							pageFirstRow, pageFirstCol, pageLastRow, pageLastCol);
						var pageRange = sheet.get_Range(pageAddress, Type.Missing);
						var shapeNameList = ShapeUtilities.GetShapesInRange(sheet, pageRange);
                        Utilities.MRCO(pageRange);

                        // Only pages holding at least one shape are returned, so DownIndex and
                        // AcrossIndex can skip values.
                        if (shapeNameList != null && shapeNameList.Count > 0)
						{
							var newPage = new DiagramPage()
							{
								DownIndex = idxPageDown,
								AcrossIndex = idxPageAcross,
								FirstRow = pageFirstRow,
								FirstColumn = pageFirstCol,
								LastRow = pageLastRow,
								LastColumn = pageLastCol,
								ShapeNames = shapeNameList
							};
							result.Add(newPage);
						}
					}
				}

				// Page breaks are off for some reason after working sheet delete... Weird...
				try
				{
					// Deleting the working copy leaves page breaks hidden on the original sheet,
					// so they are switched back on; a failure here is ignored.
					sheet.DisplayPageBreaks = true;
				}
				catch
				{

				}

			}
			catch (Exception exception)
			{
				EventLogger.LogEvent(exception);
			}

			return result;
		}

		/// <summary>
		/// Merges two ranges into a single range object.
		/// </summary>
		/// <param name="range1"></param>
		/// <param name="range2"></param>
		/// <returns></returns>
		public static Excel.Range RangeUnion(Excel.Range range1, Excel.Range range2)
		{
			Excel.Range rangeX = null;
			try
			{
				Object missing = Type.Missing;
				// Union also takes 30 arguments with the unused ones as Type.Missing. Any failure,
				// such as ranges on different sheets, returns null.
				rangeX = XL.App.Union(range1, range2,
				  missing, missing, missing, missing, missing, missing,
				  missing, missing, missing, missing, missing, missing,
				  missing, missing, missing, missing, missing, missing,
				  missing, missing, missing, missing, missing, missing,
				  missing, missing, missing, missing);

			}
			catch
			{
			}
			return rangeX;
		}

        /// <summary>
        /// The last row covered by the range, accounting for the height of the range.
        /// </summary>
        /// <param name="range"></param>
        /// <returns></returns>
        public static int GetBottomRow(Excel.Range range)
        {
            // Row plus row count minus one. Example: a range starting at row 5 with 3 rows ends at
            // row 7.
            int lowerRow = range.Row;
            var rangeRowsObj = range.Rows;
            int rows = rangeRowsObj.Count;
            Utilities.MRCO(rangeRowsObj);
            if (rows > 1)
                lowerRow = lowerRow + rows - 1;
            return lowerRow;
        }

        /// <summary>
        /// The last column covered by the range, accounting for the width of the range.
        /// </summary>
        /// <param name="range"></param>
        /// <returns></returns>
        public static int GetRightColumn(Excel.Range range)
        {
            int rightColumn = range.Column;
            var rangeColumnsObj = range.Columns;
            int cols = rangeColumnsObj.Count;
            Utilities.MRCO(rangeColumnsObj);
            if (cols > 1)
                rightColumn = rightColumn + cols - 1;
            return rightColumn;
        }

		/// <summary>
		/// Given a fully qualified address (e.g 'sheet'!A1:A2) pad the range
		/// specified top-left by the pad and the bottom right by the pad.  The sheetname is kept.
		/// </summary>
		/// <param name="fullAddress"></param>
		/// <param name="pad"></param>
		/// <returns></returns>
		public static string PadRange(string fullAddress, int pad)
		{
			string result;

			string sheetPart = "";
			string cellPart;
			// The last "!" splits the sheet part from the cells, so a sheet name containing "!"
			// stays whole. A "!" at index 0 is treated as having no sheet part.
			int i = fullAddress.LastIndexOf("!", System.StringComparison.Ordinal);
			if (i <= 0)
			{
				cellPart = fullAddress;
			}
			else
			{
				sheetPart = fullAddress.Substring(0, i + 1);
				cellPart = fullAddress.Substring(i + 1);
			}
			// Only a two-corner address is padded; a single cell is returned unchanged.
			if (cellPart.Contains(":"))
			{
				string[] rangeSplit = cellPart.Split(new char[] { ':' });
				// The top-left corner moves up and left and the bottom-right moves down and right
				// by the pad. Example: "B3:D5" with pad 1 becomes "A2:E6".
				string offsetTopLeft = CellOffset(rangeSplit[0], -1 * pad, -1 * pad);
				string offsetBotRight = CellOffset(rangeSplit[1], pad, pad);

				result = sheetPart + offsetTopLeft + ":" + offsetBotRight;
			}
			else
			{
				result = fullAddress;
			}
			return result;
		}

		/// <summary>
		/// Shifts the actual cell address by the row and column offset amount.
		/// </summary>
		/// <param name="cellAddress">A1 style cell address</param>
		/// <param name="rowOffset"></param>
		/// <param name="colOffset"></param>
		/// <returns></returns>
		public static string CellOffset(string cellAddress, int rowOffset, int colOffset)
		{
			string result = cellAddress;
			// The first digit splits column letters from the row. Dollar signs are not removed, so
			// "$B$3" would give a column part of "$B$".
			int i = cellAddress.IndexOfAny(new char[] { '1', '2', '3', '4', '5', '6', '7', '8', '9', '0' });
			// An address that starts with a digit or has no digit at all is returned unchanged.
			if (i > 0)
			{
				string colStr = cellAddress.Substring(0, i);
				string rowStr = cellAddress.Substring(i);
				if (colOffset != 0)
				{
					int col = GetColumnNumber(colStr);
					col += colOffset;
					// Column and row are clamped at 1, so padding near the sheet edge never gives
					// a column or row below 1. The upper sheet limits are not clamped.
					if (col < 1) col = 1;
                    colStr = ColNum2Letter(col);
				}
				if (rowOffset != 0)
				{
					int row = Convert.ToInt32(rowStr);
					row += rowOffset;
					if (row < 1) row = 1;
					rowStr = row.ToString(CultureInfo.InvariantCulture);
				}
				result = colStr + rowStr;
			}
			return result;
		}

        /// <summary>
        /// given a sheet and a cell address (A1-style) clear the range at that address.
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="celladdress"></param>
		public static void RangeClear(Excel.Worksheet sheet, string celladdress)
		{
			try
			{
				var range = sheet.get_Range(celladdress, Type.Missing);
                range.Clear();
                Utilities.MRCO(range);
			}
			catch
			{
			}
		}

        /// <summary>
        /// Given a sheet and range A1-style address, clear just the contents of the range
        /// at that location (leaving the formatting, for example.)
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="celladdress"></param>
		public static void RangeClearContents(Excel.Worksheet sheet, string celladdress)
		{
			try
			{
				var range = sheet.get_Range(celladdress, Type.Missing);
                range.ClearContents();
                Utilities.MRCO(range);
			}
			catch
			{
			}
		}

        /// <summary>
        /// The position in points of the specified range on the top-left x-axis.
        /// </summary>
        /// <param name="range"></param>
        /// <returns></returns>
        public static float RangeLeft(Excel.Range range)
        {
            float result = 0;
            result = Convert.ToSingle(Convert.ToSingle(range.Left));
            return result;
        }

        /// <summary>
        /// The position in points of the specified range on the top-left y-axis.
        /// </summary>
        /// <param name="range"></param>
        /// <returns></returns>
        public static float RangeTop(Excel.Range range)
        {
            float result = 0;
            result = Convert.ToSingle(Convert.ToSingle(range.Top));
            return result;
        }

        /// <summary>
        /// The range's actual height in points.
        /// </summary>
        /// <param name="range"></param>
        /// <returns></returns>
        public static float RangeHeight(Excel.Range range)
        {
            float result = 0;
            result=Convert.ToSingle(Convert.ToSingle(range.Height));
            return result;
        }

        /// <summary>
        /// The range's actual width in points.
        /// </summary>
        /// <param name="range"></param>
        /// <returns></returns>
        public static float RangeWidth(Excel.Range range)
        {
            float result = 0;
            result = Convert.ToSingle(Convert.ToSingle(range.Width));
            return result;
        }


        /// <summary>
        /// The position in points of the range with the sheet name and Cell Address provided, X coordinate.
        /// </summary>
        /// <param name="celladdress"></param>
        /// <returns></returns>
        public static float RangeLeft(Excel.Worksheet sheet, string celladdress)
        {
            float result = 0;
            try
            {
                var range = sheet.get_Range(celladdress, Type.Missing);
                if (range != null)
                {
                    result = Convert.ToSingle(Convert.ToSingle(range.Left));
                    Utilities.MRCO(range);
                }
            }
            catch (Exception exception)
            {
                EventLogger.LogEvent(exception);
            }
            return result;
        }

        /// <summary>
        /// The position in points of the range with the sheet name and Cell Address provided, Y coordinate.
        /// </summary>
        /// <param name="celladdress"></param>
        /// <returns></returns>
        public static float RangeTop(Excel.Worksheet sheet, string celladdress)
        {
            float result = 0;
            try
            {
                var range = sheet.get_Range(celladdress, Type.Missing);
                if (range != null)
                {
                    result = Convert.ToSingle(Convert.ToSingle(range.Top));
                    Utilities.MRCO(range);
                }
            }
            catch (Exception exception)
            {
                EventLogger.LogEvent(exception);
            }
            return result;
        }

        /// <summary>
        /// The height in points of the range with the sheet name and Cell Address provided.
        /// </summary>
        /// <param name="celladdress"></param>
        /// <returns></returns>
        public static float RangeHeight(Excel.Worksheet sheet, string celladdress)
        {
            float result = 0;
			Excel.Range range = null;
			try
			{
				range = sheet.get_Range(celladdress, Type.Missing);
                result = Convert.ToSingle(Convert.ToSingle(range.Height));
            }
            catch (Exception exception)
            {
                EventLogger.LogEvent(exception);
            }
			finally
            {
                Utilities.MRCO(range);
            }
			return result;
        }

        /// <summary>
        /// The width in points of the range with the sheet name and Cell Address provided.
        /// </summary>
        /// <param name="celladdress"></param>
        /// <returns></returns>
        public static float RangeWidth(Excel.Worksheet sheet, string celladdress)
        {
            float result = 0;
			Excel.Range range = null;
			try
			{
				range = sheet.get_Range(celladdress, Type.Missing);
                result = Convert.ToSingle(Convert.ToSingle(range.Width));
            }
            catch (Exception exception)
            {
                EventLogger.LogEvent(exception);
            }
			finally
            {
                Utilities.MRCO(range);
            }
			return result;
		}

		/// <summary>
		/// The range in points of the range top/left/width/height.
		/// </summary>
		/// <param name="sheet"></param>
		/// <param name="celladdress"></param>
		/// <returns></returns>
		public static RectangleF GetRangeRect(Excel.Worksheet sheet, string celladdress)
		{
			// On failure the empty rectangle set here is returned; only COM errors are caught, and
			// other exceptions reach the caller.
			RectangleF result = new Rectangle();
			Excel.Range range = null;
			try
			{
				range = sheet.get_Range(celladdress, Type.Missing);
                result.X = Convert.ToSingle(Convert.ToSingle(range.Left));
                result.Y = Convert.ToSingle(Convert.ToSingle(range.Top));
                result.Width = Convert.ToSingle(Convert.ToSingle(range.Width));
                result.Height = Convert.ToSingle(Convert.ToSingle(range.Height));
			}
			catch (COMException exception)
			{
				EventLogger.LogEvent(exception);
			}
			finally
            {
                Utilities.MRCO(range);
            }
			return result;
		}

		/// <summary>
		/// The range in points of the range top/left/width/height.
		/// </summary>
		/// <returns></returns>
		public static RectangleF GetRangeRect(Excel.Range range)
		{
			RectangleF result = new Rectangle();
			try
			{
				result.X = Convert.ToSingle(Convert.ToSingle(range.Left));
				result.Y = Convert.ToSingle(Convert.ToSingle(range.Top));
				result.Width = Convert.ToSingle(Convert.ToSingle(range.Width));
				result.Height = Convert.ToSingle(Convert.ToSingle(range.Height));
			}
			catch (COMException exception)
			{
				EventLogger.LogEvent(exception);
			}
			finally
			{
                // This releases the passed range, so the caller must not use it after the call.
                Utilities.MRCO(range);
			}
			return result;
		}

		/// <summary>
		/// Given a worksheet determine it's last cell position by row and column, and return them
		/// in a Point object.
		/// </summary>
		/// <param name="sheet"></param>
		/// <returns></returns>
		public static Point GetLastCellRowAndColumn(Excel.Worksheet sheet)
		{
			Point result = new Point(0, 0);
			try
			{
				Excel.Range ur = sheet.UsedRange;
				Excel.Range lastCell = ur.SpecialCells(Excel.XlCellType.xlCellTypeLastCell, Type.Missing);
				// Row is stored in X and column in Y, against the usual x-is-column meaning.
				result.X = lastCell.Row;
				result.Y = lastCell.Column;
                Utilities.MRCO(lastCell);
                Utilities.MRCO(ur);
			}
			catch (Exception exception)
			{
				EventLogger.LogEvent(exception);
			}
			return result;
		}

		/// <summary>
		/// Deals with user putting formatting onto a worksheet out to ridiculous distances.
		/// E.g. used range of A1:FF342. Just build the used range from actuall cells with content in them.
		/// Returns legitmate cell range or "A1" if no cells with content in them... I hope.
		/// </summary>
		/// <param name="sheet"></param>
		/// <returns></returns>
		public static string GetMinimalUsedRangeAddress(Excel.Worksheet sheet)
		{
			var result = "A1";
			try
			{
				int bottomMostRow = 0;
				int rightMostColumn = 0;
				Excel.Range fakeUsedRange = sheet.UsedRange;
                Excel.Range usedRangeRows = fakeUsedRange.Rows;
                Excel.Range usedRangeColumns = fakeUsedRange.Columns;
				int rows = usedRangeRows.Count;
				int columns = usedRangeColumns.Count;
                Utilities.MRCO(usedRangeRows);
                Utilities.MRCO(usedRangeColumns);

				int idxRow, idxCol;
				// These hold the last row and last column of the used range. Minimum row and
				// column start one past them, so an unchanged value means no cell had content.
				int upperRow = fakeUsedRange.Row + rows - 1;
				int rightColumn = fakeUsedRange.Column + columns - 1;
				int leftMostRow = upperRow + 1;
				int topMostColumn = rightColumn + 1;
				for (idxRow = 1; idxRow <= rows; idxRow++)
				{
					for (idxCol = 1; idxCol <= columns; idxCol++)
					{
						Excel.Range cellRange = fakeUsedRange[idxRow, idxCol] as Excel.Range;
						// Every cell of the used range is read one by one across COM, so the cost
						// grows with rows times columns. Cells whose value is an empty string
						// count as blank.
						if (cellRange != null && cellRange.Value2 != null && !string.IsNullOrEmpty(cellRange.Value2.ToString()))
						{
							if (cellRange.Row > bottomMostRow) bottomMostRow = cellRange.Row;
							if (cellRange.Column > rightMostColumn) rightMostColumn = cellRange.Column;
							if (cellRange.Row < leftMostRow) leftMostRow = cellRange.Row;
							if (cellRange.Column < topMostColumn) topMostColumn = cellRange.Column;
						}
                        Utilities.MRCO(cellRange);
					}
				}

				// If no cell has content, the result stays "A1".
				if (bottomMostRow != 0 && rightMostColumn != 0 && leftMostRow != upperRow + 1 && topMostColumn != rightColumn + 1)
				{
					result = RangeUtilities.Cells2Address(leftMostRow, topMostColumn, bottomMostRow, rightMostColumn);
				}
                Utilities.MRCO(fakeUsedRange);
			}
			catch (Exception exception)
			{
				EventLogger.LogEvent(exception);
			}
			return result;
		}

		/// <summary>
		/// Get only the letter component of an A1-Style cell address or range address.
		/// </summary>
		/// <param name="cell"></param>
		/// <returns></returns>
		public static string GetColumnLettersFromCellAddress(string cell)
		{
			var cellNoDollar = cell.Replace("$", "");
			// The loop stops at the first character that parses as a digit; the upper-cased string
			// is used only for its length, so the letters keep their case.
			int langCellAddress = cellNoDollar.ToUpperInvariant().Length;
			string result = string.Empty;
			for (int i = 0; i < langCellAddress; i++)
			{
				int colNumber;
				if (Int32.TryParse(cellNoDollar[i].ToString(), out colNumber))
					break;
				result = result + cellNoDollar[i];
			}
			return result;
		}

		/// <summary>
		/// Get only the number component of an A1-Style cell address or range address.
		/// </summary>
		/// <param name="cell"></param>
		/// <returns></returns>
		public static int GetRowNumberFromCellAddress(string cell)
		{
			int len = cell.Length;
			int result = 0;
			int mult = 0;
			// work backwards to get actual number.
			for (int i = len - 1; i >= 0; i--)
			{
				int rowNumber;
				// Digits are read from the right until the first non-digit. Example: "AB12" gives
				// 2 + 1*10 = 12. Ranges like "A1:B20" yield only the last row, 20.
				if (Int32.TryParse(cell[i].ToString(CultureInfo.InvariantCulture), out rowNumber))
				{
					result = (int)(result + rowNumber * Math.Pow(10, mult));
					mult++;
				}
				else
				{
					break;
				}
			}
			// An address with no trailing digits, or a row of 0, returns 1.
			return result != 0 ? result : 1;
		}


		/// <summary>
		/// Determine if a range is blank comparing the number of blanks to the actual range size.
		/// </summary>
		/// <param name="range"></param>
		/// <returns></returns>
		public static bool RangeIsBlank(Excel.Range range)
		{
			bool result = false;
			try
			{
				if (range != null)
				{
					double dbl = XL.App.WorksheetFunction.CountBlank(range);
					int rangeCount = range.Count;
					// CountBlank returns a double, so it is compared with the cell count within
					// half a unit instead of by exact equality.
					result = Math.Abs(dbl - rangeCount) < 0.5;
				}
			}
			catch
			{
			}
			return result;
		}

		/// <summary>
		/// Select the Range or NamedRange provided.
		/// </summary>
		/// <param name="fullAddress">Local or fully qualified address of Excel range.</param>
		public static void SelectRange(string fullAddress)
		{
			if (string.IsNullOrEmpty(fullAddress)) return;
			try
			{
				var range = XL.App.get_Range(fullAddress, Type.Missing);
				if (range != null)
				{
					range.Select();
                    Utilities.MRCO(range);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// This function "primes the pump" of the worksheet containing the range,
		/// to make sure the range can be selected.
		/// </summary>
		/// <param name="range"></param>
		public static void SafeRangeSelect(Excel.Range range)
		{
			if (range == null) return;
            Excel.Worksheet sheet = null;
			try
			{
				// The sheet is activated first because Excel refuses to select a range on a sheet
				// that is not active. If Select still fails, Activate is tried.
				sheet = range.Worksheet;
				sheet.Activate();
                Utilities.MRCO(sheet);
			}
			catch
			{
			}
			try
			{
				range.Select();
			}
			catch
			{
				try
				{
					range.Activate();
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Given a range of cells, return the first cell of the range when
		/// we use the "get_Item(rownumber,columnnumber)" method for the 1-1 address.
		/// </summary>
		/// <param name="range"></param>
		/// <returns></returns>
		public static Excel.Range GetFirstCellOfRange(Excel.Range range)
		{
			Excel.Range result = null;
			try
			{
				result = range[1, 1] as Excel.Range;
			}
			catch
			{
			}
			return result;
		}

		/// <summary>
		/// Given a range of cells, return the A1-Style first cell of the range.
		/// </summary>
		/// <param name="range"></param>
		/// <returns></returns>
		public static string GetFirstCellAddressOfRange(Excel.Range range)
		{
			var result = "A1";
			if (range != null)
			{
				try
				{
					result = GetLocalAddress(range[1, 1] as Excel.Range);
				}
				catch
				{
				}
			}
			return result;
		}

		/// <summary>
		/// Return the number of rows in the range, usually you only want this for range that
		/// the user has provided, since the IndexDataSheet is designed for Value by A1-Style address
		/// and doesn't have the capasity to represent a range by anything but first-cell address.
		/// </summary>
		/// <param name="range"></param>
		/// <returns>Returns 1, if the count of rows in the range could not be determined.</returns>
		public static int GetRangeRowCount(Excel.Range range)
		{
			// A null range gives 0, while a failed count logs the error and gives 1.
			if (range == null) return 0;

			var result = 1;
			try
			{
				var rows = range.Rows;
				result = rows.Count;
                Utilities.MRCO(rows);
			}
			catch (Exception exception)
			{
				EventLogger.LogEvent(exception);
			}
			return result;
		}

		/// <summary>
		/// Return the number of columns in the range, usually you only want this for range that
		/// the user has provided, since the IndexDataSheet is designed for Value by A1-Style address
		/// and doesn't have the capasity to represent a range by anything but first-cell address.
		/// </summary>
		/// <param name="range"></param>
		/// <returns>Returns 1, if the count of columns in the range could not be determined.</returns>
		public static int GetRangeColumnCount(Excel.Range range)
		{
			if (range == null) return 0;

			var result = 1;
			try
			{
				var columns = range.Columns;
				result = columns.Count;
                Utilities.MRCO(columns);
			}
			catch (Exception exception)
			{
				EventLogger.LogEvent(exception);
			}
			return result;
		}

		/// <summary>
		/// Look at a string and see if it is a valid Excel Named Range
		/// address or an A1-Style range address.
		/// </summary>
		/// <remarks>
		/// No way to detect a named range of just an sheet name becomes that form of an A1-Style address.
		/// </remarks>
		/// <param name="address"></param>
		/// <returns></returns>
		public static bool IsRangeAddressValid(string address)
		{
			if (string.IsNullOrEmpty(address)) return false;
			bool result = false;
			try
			{
				// Resolved against the application, so names and sheet-qualified addresses are
				// checked in the active workbook's context.
				var range = XL.App.get_Range(address, Type.Missing);
				if (range != null)
				{
					result = true;
                    Utilities.MRCO(range);
				}
			}
			catch (Exception exception)
			{
				EventLogger.LogDebugEvent(exception);
			}
			return result;
		}

		/// <summary>
		/// Look at a string and see if it is a valid Excel Named Range
		/// address or an A1-Style range address within a specific worksheet context.
		/// </summary>
		/// <param name="sheet"></param>
		/// <param name="address"></param>
		/// <returns></returns>
		public static bool IsRangeAddressValid(Excel.Worksheet sheet, string address)
		{
			if (string.IsNullOrEmpty(address)) return false;
			bool result = false;
			try
			{
				// Only COM errors are caught here; a null sheet throws to the caller.
				var range = sheet.get_Range(address, Type.Missing);
				if (range != null)
				{
                    Utilities.MRCO(range);
					result = true;
				}
			}
			catch (COMException exception)
			{
				EventLogger.LogDebugEvent(exception);
			}
			return result;
		}

	}
}
