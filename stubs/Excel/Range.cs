// Stand-in for Excel's object model (Excel can't run here): Range, a set of rectangular cell areas
// of one in-memory worksheet. Values, formats and geometry are read from and written to the sheet's
// cell store (Worksheet.cs); addresses are A1 text as Excel writes and reads them.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;

namespace Microsoft.Office.Interop.Excel
{
	/// <summary>A rectangle of cells, 1-based and inclusive.</summary>
	internal struct Area
	{
		public int R1, C1, R2, C2;

		public Area(int r1, int c1, int r2, int c2)
		{
			R1 = Math.Min(r1, r2); R2 = Math.Max(r1, r2);
			C1 = Math.Min(c1, c2); C2 = Math.Max(c1, c2);
		}

		public int Rows { get { return R2 - R1 + 1; } }
		public int Cols { get { return C2 - C1 + 1; } }
		public long CellCount { get { return (long)Rows * Cols; } }
		public bool Contains(int r, int c) { return r >= R1 && r <= R2 && c >= C1 && c <= C2; }
		public bool Contains(Area a) { return a.R1 >= R1 && a.R2 <= R2 && a.C1 >= C1 && a.C2 <= C2; }
		public bool Intersects(Area a) { return a.R1 <= R2 && a.R2 >= R1 && a.C1 <= C2 && a.C2 >= C1; }
		public bool WholeColumns { get { return R1 == 1 && R2 == Worksheet.MaxRows; } }
		public bool WholeRows { get { return C1 == 1 && C2 == Worksheet.MaxColumns; } }
	}

	/// <summary>
	/// The object behind the COM indexed properties <c>Range[...]</c>, <c>Offset[...]</c> and <c>Resize[...]</c>
	/// (C# can't declare indexed properties): indexing it gives the Range.
	/// </summary>
	public sealed class RangeIndexer
	{
		private readonly Func<object, object, Range> _get;
		internal RangeIndexer(Func<object, object, Range> get) { _get = get; }
		public Range this[object Cell1, object Cell2 = null] { get { return _get(Cell1, Cell2); } }
	}

	public class Range
	{
		internal const int ModeCells = 0, ModeRows = 1, ModeColumns = 2;

		internal readonly Worksheet Sheet;
		internal readonly List<Area> Areas;
		internal readonly int Mode;

		internal Range(Worksheet sheet, Area area, int mode = ModeCells) : this(sheet, new List<Area> { area }, mode) { }

		internal Range(Worksheet sheet, List<Area> areas, int mode = ModeCells)
		{
			Sheet = sheet;
			Areas = areas;
			Mode = mode;
		}

		internal Area First { get { return Areas[0]; } }

		internal IEnumerable<KeyValuePair<int, int>> EachCell()
		{
			foreach (Area a in Areas)
				for (int r = a.R1; r <= a.R2; r++)
					for (int c = a.C1; c <= a.C2; c++)
						yield return new KeyValuePair<int, int>(r, c);
		}

		#region Parents

		public Application Application { get { return Sheet.Application; } }
		public Worksheet Worksheet { get { return Sheet; } }
		public object Parent { get { return Sheet; } }

		#endregion

		#region Position and size

		public int Row { get { return First.R1; } }
		public int Column { get { return First.C1; } }

		public int Count
		{
			get
			{
				if (Mode == ModeRows) return First.Rows;
				if (Mode == ModeColumns) return First.Cols;
				long n = Areas.Sum(a => a.CellCount);
				if (n > int.MaxValue) throw new COMException("Overflow", unchecked((int)0x800A0006));
				return (int)n;
			}
		}

		public Range Rows { get { return new Range(Sheet, Areas, ModeRows); } }
		public Range Columns { get { return new Range(Sheet, Areas, ModeColumns); } }
		public Range Cells { get { return new Range(Sheet, Areas, ModeCells); } }

		public Range EntireColumn
		{
			get { return new Range(Sheet, Areas.Select(a => new Area(1, a.C1, Worksheet.MaxRows, a.C2)).ToList(), ModeColumns); }
		}

		public object Left { get { return Sheet.ColumnLeft(First.C1); } }
		public object Top { get { return Sheet.RowTop(First.R1); } }
		public object Width { get { return Sheet.ColumnLeft(First.C2 + 1) - Sheet.ColumnLeft(First.C1); } }
		public object Height { get { return Sheet.RowTop(First.R2 + 1) - Sheet.RowTop(First.R1); } }

		/// <summary>Width in characters of the standard font's digits; null when the columns differ.</summary>
		public object ColumnWidth
		{
			get
			{
				double w = Sheet.GetColumnWidth(First.C1);
				for (int c = First.C1 + 1; c <= First.C2 && c < First.C1 + 20000; c++)
					if (Sheet.GetColumnWidth(c) != w) return null;
				return w;
			}
			set
			{
				double w = Convert.ToDouble(value, CultureInfo.InvariantCulture);
				if (w < 0 || w > 255) throw new COMException("Unable to set the ColumnWidth property of the Range class", unchecked((int)0x800A03EC));
				foreach (Area a in Areas) Sheet.SetColumnWidth(a.C1, a.C2, w);
			}
		}

		/// <summary>Height in points; null when the rows differ.</summary>
		public object RowHeight
		{
			get
			{
				double h = Sheet.GetRowHeight(First.R1);
				// Rows more than 20000 below the first are not compared in this stub, so a taller
				// range with differing heights still gives the first row's height. Excel returns
				// null when any row differs.
				for (int r = First.R1 + 1; r <= First.R2 && r < First.R1 + 20000; r++)
					if (Sheet.GetRowHeight(r) != h) return null;
				return h;
			}
			set
			{
				double h = Convert.ToDouble(value, CultureInfo.InvariantCulture);
				if (h < 0 || h > 409.5) throw new COMException("Unable to set the RowHeight property of the Range class", unchecked((int)0x800A03EC));
				foreach (Area a in Areas) Sheet.SetRowHeight(a.R1, a.R2, h);
			}
		}

		#endregion

		#region Sub-ranges

		/// <summary>Default indexer: a cell relative to the first area's top-left (or the n-th cell/row/column).</summary>
		[IndexerName("Cell")]
		public dynamic this[object RowIndex, object ColumnIndex = null]
		{
			get { return ItemAt(RowIndex, ColumnIndex); }
		}

		public object get_Item(object RowIndex, object ColumnIndex = null) { return ItemAt(RowIndex, ColumnIndex); }

		public object get__Default(object RowIndex = null, object ColumnIndex = null) { return ItemAt(RowIndex, ColumnIndex); }

		private Range ItemAt(object rowIndex, object columnIndex)
		{
			Area f = First;
			if (Given(rowIndex) && Given(columnIndex))
			{
				// Convert.ToInt32 throws on a column letter such as "B" in this stub, whereas
				// Excel's Cells also accepts column letters for the column index.
				int r = Convert.ToInt32(rowIndex), c = Convert.ToInt32(columnIndex);
				return Sheet.CellRange(f.R1 + r - 1, f.C1 + c - 1);
			}
			if (Given(rowIndex))
			{
				int i = Convert.ToInt32(rowIndex);
				if (Mode == ModeRows) return new Range(Sheet, new Area(f.R1 + i - 1, f.C1, f.R1 + i - 1, f.C2), ModeRows);
				if (Mode == ModeColumns) return new Range(Sheet, new Area(f.R1, f.C1 + i - 1, f.R2, f.C1 + i - 1), ModeColumns);
				int zero = i - 1;
				return Sheet.CellRange(f.R1 + zero / f.Cols, f.C1 + zero % f.Cols);
			}
			throw new COMException("Invalid index", unchecked((int)0x8002000B));
		}

		public RangeIndexer Offset { get { return new RangeIndexer(get_Offset); } }

		public Range get_Offset(object RowOffset = null, object ColumnOffset = null)
		{
			int dr = Given(RowOffset) ? Convert.ToInt32(RowOffset) : 0;
			int dc = Given(ColumnOffset) ? Convert.ToInt32(ColumnOffset) : 0;
			var list = new List<Area>();
			foreach (Area a in Areas)
			{
				var n = new Area(a.R1 + dr, a.C1 + dc, a.R2 + dr, a.C2 + dc);
				if (n.R1 < 1 || n.C1 < 1 || n.R2 > Worksheet.MaxRows || n.C2 > Worksheet.MaxColumns)
					throw new COMException("Application-defined or object-defined error", unchecked((int)0x800A03EC));
				list.Add(n);
			}
			return new Range(Sheet, list, Mode);
		}

		public RangeIndexer Resize { get { return new RangeIndexer(get_Resize); } }

		public Range get_Resize(object RowSize = null, object ColumnSize = null)
		{
			Area f = First;
			int rows = Given(RowSize) ? Convert.ToInt32(RowSize) : f.Rows;
			int cols = Given(ColumnSize) ? Convert.ToInt32(ColumnSize) : f.Cols;
			if (rows < 1 || cols < 1 || f.R1 + rows - 1 > Worksheet.MaxRows || f.C1 + cols - 1 > Worksheet.MaxColumns)
				throw new COMException("Application-defined or object-defined error", unchecked((int)0x800A03EC));
			return new Range(Sheet, new Area(f.R1, f.C1, f.R1 + rows - 1, f.C1 + cols - 1), Mode);
		}

		/// <summary>Only xlCellTypeLastCell is used: the bottom-right corner of the sheet's used range.</summary>
		public Range SpecialCells(XlCellType Type, object Value = null)
		{
			// Type and Value are ignored in this stub, so every call gives the bottom-right cell
			// of the used area. Excel picks cells by the requested type, such as blanks, constants
			// or formulas.
			Area used = Sheet.UsedArea();
			return Sheet.CellRange(used.R2, used.C2);
		}

		#endregion

		#region Addresses

		public string get_Address(object RowAbsolute = null, object ColumnAbsolute = null,
			XlReferenceStyle ReferenceStyle = XlReferenceStyle.xlA1, object External = null, object RelativeTo = null)
		{
			bool rowAbs = !Given(RowAbsolute) || Convert.ToBoolean(RowAbsolute);
			bool colAbs = !Given(ColumnAbsolute) || Convert.ToBoolean(ColumnAbsolute);
			bool external = Given(External) && Convert.ToBoolean(External);
			Range relative = Given(RelativeTo) ? RelativeTo as Range : null;
			string text = string.Join(",", Areas.Select(a => AreaAddress(a, rowAbs, colAbs, ReferenceStyle, relative)));
			if (!external) return text;
			string prefix = "[" + Sheet.Workbook.Name + "]" + Sheet.Name;
			if (NeedsQuotes(Sheet.Name) || NeedsQuotes(Sheet.Workbook.Name)) prefix = "'" + prefix.Replace("'", "''") + "'";
			return prefix + "!" + text;
		}

		/// <summary>The same as get_Address: the stand-in's locale is en-US.</summary>
		public string get_AddressLocal(object RowAbsolute = null, object ColumnAbsolute = null,
			XlReferenceStyle ReferenceStyle = XlReferenceStyle.xlA1, object External = null, object RelativeTo = null)
		{
			return get_Address(RowAbsolute, ColumnAbsolute, ReferenceStyle, External, RelativeTo);
		}

		private static bool NeedsQuotes(string name)
		{
			return name.Any(ch => !char.IsLetterOrDigit(ch) && ch != '_' && ch != '.');
		}

		private static string AreaAddress(Area a, bool rowAbs, bool colAbs, XlReferenceStyle style, Range relativeTo)
		{
			if (style == XlReferenceStyle.xlR1C1)
			{
				int baseR = relativeTo != null ? relativeTo.Row : 1, baseC = relativeTo != null ? relativeTo.Column : 1;
				Func<int, int, string> rc = (r, c) =>
					(rowAbs ? "R" + r : (r == baseR ? "R" : "R[" + (r - baseR) + "]")) +
					(colAbs ? "C" + c : (c == baseC ? "C" : "C[" + (c - baseC) + "]"));
				string one = rc(a.R1, a.C1);
				return a.Rows == 1 && a.Cols == 1 ? one : one + ":" + rc(a.R2, a.C2);
			}
			string cr = colAbs ? "$" : "", rr = rowAbs ? "$" : "";
			if (a.WholeColumns)
				return cr + ColumnLetters(a.C1) + ":" + cr + ColumnLetters(a.C2);
			if (a.WholeRows)
				return rr + a.R1 + ":" + rr + a.R2;
			string first = cr + ColumnLetters(a.C1) + rr + a.R1;
			if (a.Rows == 1 && a.Cols == 1) return first;
			return first + ":" + cr + ColumnLetters(a.C2) + rr + a.R2;
		}

		internal static string ColumnLetters(int column)
		{
			var sb = new StringBuilder();
			while (column > 0)
			{
				int m = (column - 1) % 26;
				sb.Insert(0, (char)('A' + m));
				column = (column - 1) / 26;
			}
			return sb.ToString();
		}

		internal static int ColumnNumber(string letters)
		{
			int n = 0;
			foreach (char ch in letters.ToUpperInvariant()) n = n * 26 + (ch - 'A' + 1);
			return n;
		}

		private static readonly Regex CellRef = new Regex(@"^\$?([A-Za-z]{1,3})\$?([0-9]{1,7})$");
		private static readonly Regex ColRef = new Regex(@"^\$?([A-Za-z]{1,3})$");
		private static readonly Regex RowRef = new Regex(@"^\$?([0-9]{1,7})$");

		/// <summary>
		/// Parses an A1 address ("A1", "$A$1:B2", "A:C", "3:5", "A1,C3", with an optional "Sheet!" or
		/// "[Book]Sheet!" prefix). Sheet names resolve in the given workbook (or the named open one).
		/// </summary>
		internal static Range Parse(string address, Worksheet defaultSheet)
		{
			if (address == null) throw BadAddress(address);
			string text = address.Trim();
			Worksheet sheet = defaultSheet;
			int bang = text.LastIndexOf('!');
			if (bang >= 0)
			{
				string prefix = text.Substring(0, bang).Trim();
				text = text.Substring(bang + 1);
				if (prefix.Length > 1 && prefix[0] == '\'' && prefix[prefix.Length - 1] == '\'')
					prefix = prefix.Substring(1, prefix.Length - 2).Replace("''", "'");
				Workbook book = defaultSheet.Workbook;
				if (prefix.StartsWith("["))
				{
					int close = prefix.IndexOf(']');
					if (close < 0) throw BadAddress(address);
					string bookName = prefix.Substring(1, close - 1);
					book = defaultSheet.Application.FindWorkbook(bookName);
					if (book == null) throw BadAddress(address);
					prefix = prefix.Substring(close + 1);
				}
				sheet = book.FindSheet(prefix);
				if (sheet == null) throw BadAddress(address);
			}
			var areas = new List<Area>();
			foreach (string part in text.Split(','))
				areas.Add(ParseArea(part.Trim(), address));
			if (areas.Count == 0) throw BadAddress(address);
			return new Range(sheet, areas);
		}

		private static Area ParseArea(string text, string whole)
		{
			string[] ends = text.Split(':');
			if (ends.Length == 1)
			{
				// Only A1 references are accepted in this stub, so a defined name throws here.
				// Excel's Range also resolves workbook and sheet names.
				Match m = CellRef.Match(ends[0]);
				if (!m.Success) throw BadAddress(whole);
				int r = int.Parse(m.Groups[2].Value), c = ColumnNumber(m.Groups[1].Value);
				Check(r, c, whole);
				return new Area(r, c, r, c);
			}
			if (ends.Length != 2) throw BadAddress(whole);
			Match a = CellRef.Match(ends[0].Trim()), b = CellRef.Match(ends[1].Trim());
			if (a.Success && b.Success)
			{
				int r1 = int.Parse(a.Groups[2].Value), c1 = ColumnNumber(a.Groups[1].Value);
				int r2 = int.Parse(b.Groups[2].Value), c2 = ColumnNumber(b.Groups[1].Value);
				Check(r1, c1, whole); Check(r2, c2, whole);
				return new Area(r1, c1, r2, c2);
			}
			a = ColRef.Match(ends[0].Trim()); b = ColRef.Match(ends[1].Trim());
			if (a.Success && b.Success)
			{
				int c1 = ColumnNumber(a.Groups[1].Value), c2 = ColumnNumber(b.Groups[1].Value);
				Check(1, c1, whole); Check(1, c2, whole);
				return new Area(1, c1, Worksheet.MaxRows, c2);
			}
			a = RowRef.Match(ends[0].Trim()); b = RowRef.Match(ends[1].Trim());
			if (a.Success && b.Success)
			{
				int r1 = int.Parse(a.Groups[1].Value), r2 = int.Parse(b.Groups[1].Value);
				Check(r1, 1, whole); Check(r2, 1, whole);
				return new Area(r1, 1, r2, Worksheet.MaxColumns);
			}
			throw BadAddress(whole);
		}

		private static void Check(int r, int c, string whole)
		{
			if (r < 1 || r > Worksheet.MaxRows || c < 1 || c > Worksheet.MaxColumns) throw BadAddress(whole);
		}

		internal static COMException BadAddress(string address)
		{
			return new COMException("Exception from HRESULT: 0x800A03EC (bad range address '" + address + "')", unchecked((int)0x800A03EC));
		}

		/// <summary>Range[Cell1, Cell2]: an address, or the rectangle spanning two cells/addresses.</summary>
		internal static Range FromArgs(Worksheet sheet, object cell1, object cell2)
		{
			Range first = cell1 as Range ?? Parse(Convert.ToString(cell1, CultureInfo.InvariantCulture), sheet);
			if (!Given(cell2)) return first;
			Range second = cell2 as Range ?? Parse(Convert.ToString(cell2, CultureInfo.InvariantCulture), first.Sheet);
			Area a = first.First, b = second.First;
			return new Range(first.Sheet, new Area(Math.Min(a.R1, b.R1), Math.Min(a.C1, b.C1), Math.Max(a.R2, b.R2), Math.Max(a.C2, b.C2)));
		}

		internal static bool Given(object arg)
		{
			return arg != null && !(arg is Missing);
		}

		#endregion

		#region Values and formulas

		public object Value2
		{
			get
			{
				Area f = First;
				if (f.Rows == 1 && f.Cols == 1) return Sheet.GetValue(f.R1, f.C1);
				if (f.CellCount > 5000000) throw new COMException("Not enough memory", unchecked((int)0x8007000E));
				Array values = Array.CreateInstance(typeof(object), new[] { f.Rows, f.Cols }, new[] { 1, 1 });
				for (int r = f.R1; r <= f.R2; r++)
					for (int c = f.C1; c <= f.C2; c++)
						values.SetValue(Sheet.GetValue(r, c), r - f.R1 + 1, c - f.C1 + 1);
				return values;
			}
			set { SetValues(value); }
		}

		public void set_Value(object RangeValueDataType, object value)
		{
			// RangeValueDataType is ignored in this stub, unlike Excel, which uses it to choose
			// formats such as the XML spreadsheet form.
			SetValues(value);
		}

		private void SetValues(object value)
		{
			var values = value as Array;
			// Cells of the first area that lie beyond the array's bounds keep their contents in
			// this stub, where Excel fills them with #N/A. A one-dimensional array is passed on as
			// a single value to the per-cell branch below, not spread along a row as Excel does.
			if (values != null && values.Rank == 2)
			{
				Area f = First;
				int lr = values.GetLowerBound(0), lc = values.GetLowerBound(1);
				for (int r = 0; r < Math.Min(f.Rows, values.GetLength(0)); r++)
					for (int c = 0; c < Math.Min(f.Cols, values.GetLength(1)); c++)
						Sheet.SetInput(f.R1 + r, f.C1 + c, values.GetValue(lr + r, lc + c));
				return;
			}
			// A merged area keeps the value in its top-left cell only.
			foreach (var rc in EachCell())
			{
				Area? m = Sheet.MergedAreaAt(rc.Key, rc.Value);
				if (m == null || (m.Value.R1 == rc.Key && m.Value.C1 == rc.Value)) Sheet.SetInput(rc.Key, rc.Value, value);
			}
		}

		/// <summary>What the cell shows: General number format, TRUE/FALSE, "" for empty.</summary>
		public object Text
		{
			get
			{
				Area f = First;
				string text = Worksheet.DisplayText(Sheet.GetValue(f.R1, f.C1));
				// Past 100000 cells the loop never runs in this stub, so the first cell's text
				// comes back even when other cells show something else. Excel returns null when
				// the cells differ.
				for (int r = f.R1; r <= f.R2 && f.CellCount <= 100000; r++)
					for (int c = f.C1; c <= f.C2; c++)
						if (Worksheet.DisplayText(Sheet.GetValue(r, c)) != text) return null;
				return text;
			}
		}

		public object Formula
		{
			get { return Sheet.GetFormula(First.R1, First.C1); }
			set { foreach (var rc in EachCell()) Sheet.SetInput(rc.Key, rc.Value, value); }
		}

		public object FormulaR1C1
		{
			get { return Worksheet.ToR1C1(Sheet.GetFormula(First.R1, First.C1) as string, First.R1, First.C1); }
			set
			{
				foreach (var rc in EachCell())
				{
					string text = Convert.ToString(value, CultureInfo.InvariantCulture);
					Sheet.SetInput(rc.Key, rc.Value, text != null && text.StartsWith("=") ? Worksheet.FromR1C1(text, rc.Key, rc.Value) : value);
				}
			}
		}

		/// <summary>True when every cell holds a formula, false when none does, null when mixed.</summary>
		public object HasFormula
		{
			get
			{
				bool any = false, all = true;
				foreach (var rc in Sheet.ExistingCells(Areas))
				{
					if (rc.Value.Formula != null) any = true; else all = false;
				}
				if (!any) return false;
				long existing = Sheet.ExistingCells(Areas).Count();
				return all && existing == Areas.Sum(a => a.CellCount) ? (object)true : null;
			}
		}

		public object ClearContents()
		{
			foreach (var rc in Sheet.ExistingCells(Areas).ToList()) Sheet.SetInput(rc.Key.Key, rc.Key.Value, null);
			return true;
		}

		/// <summary>Contents, formats, merges and comments go.</summary>
		public object Clear()
		{
			foreach (Area a in Areas) Sheet.ClearArea(a);
			return true;
		}

		#endregion

		#region Formats

		public Font Font { get { return new Font(this); } }
		public Interior Interior { get { return new Interior(this); } }
		public Borders Borders { get { return new Borders(this); } }

		public object HorizontalAlignment
		{
			// Only the first cell's format is read in this stub, here and in VerticalAlignment and
			// WrapText. Excel returns null when the cells of the range differ.
			get { return GetFormat(CellFormat.HAlign) ?? (int)XlHAlign.xlHAlignGeneral; }
			set { SetFormat(CellFormat.HAlign, Convert.ToInt32(value)); }
		}

		public object VerticalAlignment
		{
			get { return GetFormat(CellFormat.VAlign) ?? (int)XlVAlign.xlVAlignBottom; }
			set { SetFormat(CellFormat.VAlign, Convert.ToInt32(value)); }
		}

		public object WrapText
		{
			get { return GetFormat(CellFormat.WrapText) ?? false; }
			set { SetFormat(CellFormat.WrapText, Convert.ToBoolean(value)); }
		}

		public object MergeCells
		{
			// Only the top-left cell is checked in this stub, whereas Excel returns null for a
			// range that is partly merged.
			get { return Sheet.MergedAreaAt(First.R1, First.C1) != null; }
			set
			{
				bool merge = Convert.ToBoolean(value);
				foreach (Area a in Areas) Sheet.SetMerged(a, merge);
			}
		}

		/// <summary>The first cell's value of a format key (null = default), for the format objects.</summary>
		internal object GetFormat(string key) { return Sheet.GetFormat(First.R1, First.C1, key); }

		internal void SetFormat(string key, object value)
		{
			foreach (Area a in Areas) Sheet.SetFormat(a, key, value);
		}

		/// <summary>Columns: widest text; rows: tallest (wrapped) text. Empty ones go back to the default.</summary>
		public object AutoFit()
		{
			if (Mode != ModeRows && Mode != ModeColumns)
				throw new COMException("AutoFit method of Range class failed", unchecked((int)0x800A03EC));
			foreach (Area a in Areas)
			{
				if (Mode == ModeColumns) Sheet.AutoFitColumns(a);
				else Sheet.AutoFitRows(a);
			}
			return true;
		}

		#endregion

		#region Selection, clipboard, comments

		public object Select()
		{
			Sheet.SelectRange(this);
			return true;
		}

		public object Activate()
		{
			Sheet.Activate();
			Sheet.SelectRange(this);
			return true;
		}

		/// <summary>Copies the cells (values, formats and, for whole columns/rows, sizes) to the in-process clipboard.</summary>
		public object Copy(object Destination = null)
		{
			var clip = CellClip.Take(this);
			if (Given(Destination))
			{
				clip.PasteTo(((Range)Destination).Sheet, ((Range)Destination).First.R1, ((Range)Destination).First.C1);
				return true;
			}
			Application.CellClipboard = clip;
			Application.CutCopyMode = XlCutCopyMode.xlCopy;
			return true;
		}

		/// <summary>Draws the first area's cells (fill, gridlines, borders, text) and the shapes over them into
		/// a bitmap on Application.PictureClipboard, 1 point = 1 pixel.</summary>
		public object CopyPicture(XlPictureAppearance Appearance = XlPictureAppearance.xlScreen, XlCopyPictureFormat Format = XlCopyPictureFormat.xlPicture)
		{
			// Appearance and Format are ignored in this stub, so one bitmap is always drawn. Excel
			// uses them to choose screen or printer appearance and picture or bitmap format.
			Application.PictureClipboard = SheetPicture.Draw(Sheet, First);
			return true;
		}

		public Comment AddComment(object Text = null)
		{
			return Sheet.Comments.Add(this, Given(Text) ? Convert.ToString(Text, CultureInfo.InvariantCulture) : "");
		}

		#endregion
	}
}
