// Stand-in for Excel's object model (Excel can't run here): the worksheet and its in-memory cell
// store (values, formulas, formats, merged areas, column widths, row heights), the sheet's selection,
// page setup, comments, hyperlinks and shapes, and the Change event.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using XlRange = Microsoft.Office.Interop.Excel.Range;

namespace Microsoft.Office.Interop.Excel
{
	public delegate void DocEvents_ChangeEventHandler(XlRange Target);

	/// <summary>The worksheet members the code reaches through the _Worksheet interface.</summary>
	public interface _Worksheet
	{
		RangeIndexer Range { get; }
		XlRange get_Range(object Cell1, object Cell2 = null);
	}

	/// <summary>One cell's content and its own formats (keys from CellFormat).</summary>
	internal class Cell
	{
		public object Value;
		public string Formula;
		public Dictionary<string, object> Formats;

		public bool IsEmpty { get { return Value == null && Formula == null && (Formats == null || Formats.Count == 0); } }
	}

	/// <summary>A format written over a large area at once (whole sheet, rows, columns); "*" resets all.</summary>
	internal class FormatLayer
	{
		public Area Area;
		public string Key;
		public object Value;
	}

	public class Worksheet : _Worksheet
	{
		internal const int MaxRows = 1048576, MaxColumns = 16384;
		internal const double DefaultColumnWidth = 8.43, DefaultRowHeight = 15;
		private const long LayerThreshold = 20000;

		private string _name;
		private Shapes _shapes;
		private object _selection;
		private XlRange _activeCell;

		internal readonly Dictionary<long, Cell> CellMap = new Dictionary<long, Cell>();
		internal readonly List<FormatLayer> Layers = new List<FormatLayer>();
		internal readonly Dictionary<int, double> ColumnWidths = new Dictionary<int, double>();
		internal readonly Dictionary<int, double> RowHeights = new Dictionary<int, double>();
		internal readonly List<Area> Merged = new List<Area>();
		internal double StandardWidth = DefaultColumnWidth;
		internal double StandardHeight = DefaultRowHeight;
		internal bool DisplayGridlines = true;
		internal object Zoom = 100;

		internal Worksheet(Workbook book, string name)
		{
			Workbook = book;
			_name = name;
			PageSetup = new PageSetup(this);
			Comments = new Comments(this);
			Hyperlinks = new Hyperlinks(this);
			_activeCell = CellRange(1, 1);
			_selection = _activeCell;
		}

		internal Workbook Workbook { get; private set; }

		public event DocEvents_ChangeEventHandler Change;

		/// <summary>Raises Change as Excel does after a user edits cells (only while events are enabled).</summary>
		public void RaiseChange(XlRange target)
		{
			if (Application.EnableEvents && Change != null) Change(target);
		}

		#region Properties

		public Application Application { get { return Workbook.Application; } }
		public object Parent { get { return Workbook; } }

		public string Name
		{
			get { return _name; }
			set
			{
				string name = value == null ? "" : value.Trim();
				// This check lets through a name that starts or ends with an apostrophe, which
				// Excel rejects as an invalid sheet name.
				if (name.Length == 0 || name.Length > 31 || name.IndexOfAny(new[] { ':', '\\', '/', '?', '*', '[', ']' }) >= 0)
					throw new COMException("You typed an invalid name for a sheet or chart.", unchecked((int)0x800A03EC));
				Worksheet other = Workbook.FindSheet(name);
				if (other != null && other != this)
					throw new COMException("That name is already taken. Try a different one.", unchecked((int)0x800A03EC));
				_name = name;
			}
		}

		public XlSheetVisibility Visible { get; set; } = XlSheetVisibility.xlSheetVisible;

		public Shapes Shapes { get { return _shapes ?? (_shapes = new Shapes(this)); } }
		public PageSetup PageSetup { get; private set; }
		public Comments Comments { get; private set; }
		public Hyperlinks Hyperlinks { get; private set; }
		public bool DisplayPageBreaks { get; set; }

		public HPageBreaks HPageBreaks { get { return new HPageBreaks(this); } }
		public VPageBreaks VPageBreaks { get { return new VPageBreaks(this); } }

		public XlRange Cells { get { return new XlRange(this, new Area(1, 1, MaxRows, MaxColumns)); } }

		public XlRange UsedRange { get { return new XlRange(this, UsedArea()); } }

		public RangeIndexer Range { get { return new RangeIndexer(get_Range); } }

		public XlRange get_Range(object Cell1, object Cell2 = null)
		{
			return XlRange.FromArgs(this, Cell1, Cell2);
		}

		/// <summary>ChartObjects() (no index): the sheet's chart objects collection.</summary>
		public object ChartObjects(object Index = null)
		{
			if (XlRange.Given(Index)) return ChartObjectList.Item(Index);
			return ChartObjectList;
		}

		internal ChartObjects ChartObjectList { get { return _charts ?? (_charts = new ChartObjects(this)); } }
		private ChartObjects _charts;

		#endregion

		#region Sheet actions

		public void Activate()
		{
			Workbook.Activate();
			Workbook.ActivateSheet(this);
		}

		/// <summary>Removes the sheet (Excel asks first unless DisplayAlerts is off; the stand-in doesn't ask).</summary>
		public void Delete()
		{
			Workbook.RemoveSheet(this);
		}

		/// <summary>Copies cells, sizes, page setup and shapes to a new sheet placed before/after the given one
		/// (both missing: into a new workbook); the copy becomes the active sheet.</summary>
		public void Copy(object Before = null, object After = null)
		{
			Workbook target;
			int index;
			if (XlRange.Given(Before)) { var b = (Worksheet)Before; target = b.Workbook; index = target.IndexOf(b); }
			else if (XlRange.Given(After)) { var a = (Worksheet)After; target = a.Workbook; index = target.IndexOf(a) + 1; }
			else { target = Application.Workbooks.AddEmpty(); index = 0; }
			Worksheet copy = new Worksheet(target, target.CopyName(Name));
			WorkbookFile.CopySheet(this, copy);
			target.InsertSheet(copy, index);
			copy.Activate();
		}

		/// <summary>Pastes the clipboard cells at the sheet's active cell (or the destination).</summary>
		public void Paste(object Destination = null, object Link = null)
		{
			// Link is ignored here; in Excel, a Link of true pastes a link to the copied cells
			// instead of their contents.
			CellClip clip = Application.CellClipboard;
			if (clip == null) throw new COMException("Paste method of Worksheet class failed", unchecked((int)0x800A03EC));
			XlRange at = XlRange.Given(Destination) ? (XlRange)Destination : _activeCell;
			clip.PasteTo(at.Sheet, at.Row, at.Column);
			at.Sheet.SelectRange(new XlRange(at.Sheet, new Area(at.Row, at.Column,
				Math.Min(MaxRows, at.Row + clip.Rows - 1), Math.Min(MaxColumns, at.Column + clip.Cols - 1))));
		}

		#endregion

		#region Selection

		internal object Selection
		{
			get { return _selection; }
			set
			{
				_selection = value;
				var range = value as XlRange;
				if (range != null) _activeCell = CellRange(range.Row, range.Column);
			}
		}

		internal XlRange ActiveCell { get { return _activeCell; } }

		internal void SelectRange(XlRange range)
		{
			Selection = range;
		}

		#endregion

		#region Geometry

		internal static double ColumnPoints(double chars)
		{
			if (chars <= 0) return 0;
			double pixels = chars < 1 ? Math.Round(chars * 12) : Math.Round(chars * 7 + 5);
			return pixels * 0.75;
		}

		internal double GetColumnWidth(int column)
		{
			double w;
			return ColumnWidths.TryGetValue(column, out w) ? w : StandardWidth;
		}

		internal double GetRowHeight(int row)
		{
			double h;
			return RowHeights.TryGetValue(row, out h) ? h : StandardHeight;
		}

		internal void SetColumnWidth(int c1, int c2, double chars)
		{
			chars = Math.Round(chars, 2);
			if (c1 == 1 && c2 == MaxColumns)
			{
				StandardWidth = chars;
				ColumnWidths.Clear();
				return;
			}
			for (int c = c1; c <= c2; c++) ColumnWidths[c] = chars;
		}

		internal void SetRowHeight(int r1, int r2, double points)
		{
			points = Math.Round(points, 2);
			if (r1 == 1 && r2 == MaxRows)
			{
				StandardHeight = points;
				RowHeights.Clear();
				return;
			}
			for (int r = r1; r <= r2; r++) RowHeights[r] = points;
		}

		/// <summary>Left edge in points of a column (MaxColumns + 1 gives the right edge of the sheet).</summary>
		internal double ColumnLeft(int column)
		{
			double std = ColumnPoints(StandardWidth);
			double left = (column - 1) * std;
			foreach (var kv in ColumnWidths)
				if (kv.Key < column) left += ColumnPoints(kv.Value) - std;
			return left;
		}

		internal double RowTop(int row)
		{
			double top = (row - 1) * StandardHeight;
			foreach (var kv in RowHeights)
				if (kv.Key < row) top += kv.Value - StandardHeight;
			return top;
		}

		internal int ColumnAtPoint(double x)
		{
			double left = 0;
			for (int c = 1; c < MaxColumns; c++)
			{
				left += ColumnPoints(GetColumnWidth(c));
				if (x < left) return c;
			}
			return MaxColumns;
		}

		internal int RowAtPoint(double y)
		{
			double top = 0;
			for (int r = 1; r < MaxRows; r++)
			{
				top += GetRowHeight(r);
				if (y < top) return r;
			}
			return MaxRows;
		}

		/// <summary>The single cell containing the point (points from the sheet's top-left).</summary>
		internal XlRange CellAt(double left, double top)
		{
			return CellRange(RowAtPoint(Math.Max(0, top)), ColumnAtPoint(Math.Max(0, left)));
		}

		internal XlRange CellRange(int row, int column)
		{
			if (row < 1 || column < 1 || row > MaxRows || column > MaxColumns)
				throw new COMException("Application-defined or object-defined error", unchecked((int)0x800A03EC));
			return new XlRange(this, new Area(row, column, row, column));
		}

		#endregion

		#region Cell store

		private static long Key(int row, int column) { return ((long)row << 15) | (uint)column; }

		internal Cell GetCell(int row, int column)
		{
			Cell cell;
			return CellMap.TryGetValue(Key(row, column), out cell) ? cell : null;
		}

		internal Cell GetOrAddCell(int row, int column)
		{
			long key = Key(row, column);
			Cell cell;
			if (!CellMap.TryGetValue(key, out cell)) CellMap[key] = cell = new Cell();
			return cell;
		}

		private void Compact(int row, int column)
		{
			Cell cell = GetCell(row, column);
			if (cell != null && cell.IsEmpty) CellMap.Remove(Key(row, column));
		}

		/// <summary>The stored cells inside the areas, keyed by (row, column).</summary>
		internal IEnumerable<KeyValuePair<KeyValuePair<int, int>, Cell>> ExistingCells(IEnumerable<Area> areas)
		{
			var list = areas.ToList();
			foreach (var kv in CellMap)
			{
				int r = (int)(kv.Key >> 15), c = (int)(kv.Key & 0x7FFF);
				if (list.Any(a => a.Contains(r, c)))
					yield return new KeyValuePair<KeyValuePair<int, int>, Cell>(new KeyValuePair<int, int>(r, c), kv.Value);
			}
		}

		/// <summary>What a user or the code puts into a cell: "=..." becomes a formula, numeric text a number.</summary>
		internal void SetInput(int row, int column, object value)
		{
			if (value == null || value is System.Reflection.Missing || (value is string && (string)value == ""))
			{
				Cell existing = GetCell(row, column);
				if (existing != null) { existing.Value = null; existing.Formula = null; Compact(row, column); }
				return;
			}
			Cell cell = GetOrAddCell(row, column);
			cell.Formula = null;
			var text = value as string;
			if (text != null)
			{
				double number;
				if (text.StartsWith("=") && text.Length > 1) { cell.Formula = text; cell.Value = null; }
				else if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number)) cell.Value = number;
				else if (string.Equals(text, "TRUE", StringComparison.OrdinalIgnoreCase)) cell.Value = true;
				else if (string.Equals(text, "FALSE", StringComparison.OrdinalIgnoreCase)) cell.Value = false;
				else cell.Value = text;
			}
			else if (value is bool) cell.Value = value;
			else if (value is DateTime) cell.Value = ((DateTime)value).ToOADate();
			else if (value is IConvertible && !(value is char) && !(value is Enum)) cell.Value = Convert.ToDouble(value, CultureInfo.InvariantCulture);
			else cell.Value = Convert.ToString(value, CultureInfo.InvariantCulture);
		}

		internal object GetValue(int row, int column)
		{
			return GetValue(row, column, 0);
		}

		private object GetValue(int row, int column, int depth)
		{
			Cell cell = GetCell(row, column);
			if (cell == null) return null;
			if (cell.Formula == null) return cell.Value;
			return Evaluate(cell.Formula.Substring(1).Trim(), depth + 1);
		}

		/// <summary>A formula's value: a cell reference (this or another sheet), a number, text in quotes,
		/// or such terms joined with &amp;. Anything else shows Excel's #NAME? error text.</summary>
		private object Evaluate(string expression, int depth)
		{
			// A chain of references deeper than 50, a circular one included, gives the text
			// "#REF!" in this stub; Excel instead reports a circular reference.
			if (depth > 50) return "#REF!";
			var parts = SplitConcat(expression);
			if (parts.Count > 1)
				return string.Concat(parts.Select(p => DisplayText(Evaluate(p, depth))));
			string term = expression.Trim();
			double number;
			if (term.Length >= 2 && term[0] == '"' && term[term.Length - 1] == '"')
				return term.Substring(1, term.Length - 2).Replace("\"\"", "\"");
			if (double.TryParse(term, NumberStyles.Float, CultureInfo.InvariantCulture, out number)) return number;
			try
			{
				XlRange target = XlRange.Parse(term, this);
				return target.Sheet.GetValue(target.Row, target.Column, depth);
			}
			catch (COMException)
			{
				// The error is returned as a string, whereas Excel's interop gives an error cell's
				// value as an Int32 error code.
				return "#NAME?";
			}
		}

		private static List<string> SplitConcat(string expression)
		{
			var parts = new List<string>();
			bool quoted = false;
			int start = 0;
			for (int i = 0; i < expression.Length; i++)
			{
				if (expression[i] == '"') quoted = !quoted;
				else if (expression[i] == '&' && !quoted) { parts.Add(expression.Substring(start, i - start)); start = i + 1; }
			}
			parts.Add(expression.Substring(start));
			return parts;
		}

		internal object GetFormula(int row, int column)
		{
			Cell cell = GetCell(row, column);
			if (cell == null || (cell.Value == null && cell.Formula == null)) return "";
			if (cell.Formula != null) return cell.Formula;
			if (cell.Value is bool) return (bool)cell.Value ? "TRUE" : "FALSE";
			return Convert.ToString(cell.Value, CultureInfo.InvariantCulture);
		}

		/// <summary>A value as Excel's General format shows it.</summary>
		internal static string DisplayText(object value)
		{
			if (value == null) return "";
			if (value is bool) return (bool)value ? "TRUE" : "FALSE";
			if (value is double)
			{
				double d = (double)value;
				string s = d.ToString("G11", CultureInfo.InvariantCulture);
				return s.Contains("E") ? d.ToString("0.#####E+00", CultureInfo.InvariantCulture) : s;
			}
			return Convert.ToString(value, CultureInfo.InvariantCulture);
		}

		private static readonly Regex A1Ref = new Regex(@"(?<![A-Za-z0-9_!""'])(\$?)([A-Za-z]{1,3})(\$?)([0-9]{1,7})(?![A-Za-z0-9_(])");
		private static readonly Regex R1C1Ref = new Regex(@"R(\[-?[0-9]+\]|[0-9]+)?C(\[-?[0-9]+\]|[0-9]+)?");

		/// <summary>A1 references in a formula as R1C1 ones, relative to the formula's cell.</summary>
		internal static string ToR1C1(string formula, int row, int column)
		{
			if (string.IsNullOrEmpty(formula) || !formula.StartsWith("=")) return formula;
			return A1Ref.Replace(formula, m =>
			{
				int r = int.Parse(m.Groups[4].Value), c = XlRange.ColumnNumber(m.Groups[2].Value);
				string rr = m.Groups[3].Value == "$" ? "R" + r : (r == row ? "R" : "R[" + (r - row) + "]");
				string cc = m.Groups[1].Value == "$" ? "C" + c : (c == column ? "C" : "C[" + (c - column) + "]");
				return rr + cc;
			});
		}

		/// <summary>R1C1 references in a formula as A1 ones for the formula's cell.</summary>
		internal static string FromR1C1(string formula, int row, int column)
		{
			return R1C1Ref.Replace(formula, m =>
			{
				string rs = m.Groups[1].Value, cs = m.Groups[2].Value;
				bool rAbs = rs.Length > 0 && rs[0] != '[', cAbs = cs.Length > 0 && cs[0] != '[';
				int r = rs.Length == 0 ? row : rAbs ? int.Parse(rs) : row + int.Parse(rs.Trim('[', ']'));
				int c = cs.Length == 0 ? column : cAbs ? int.Parse(cs) : column + int.Parse(cs.Trim('[', ']'));
				return (cAbs ? "$" : "") + XlRange.ColumnLetters(c) + (rAbs ? "$" : "") + r;
			});
		}

		#endregion

		#region Formats

		internal object GetFormat(int row, int column, string key)
		{
			Cell cell = GetCell(row, column);
			object value;
			if (cell != null && cell.Formats != null && cell.Formats.TryGetValue(key, out value)) return value;
			for (int i = Layers.Count - 1; i >= 0; i--)
			{
				FormatLayer layer = Layers[i];
				if (!layer.Area.Contains(row, column)) continue;
				if (layer.Key == "*") return null;
				if (layer.Key == key) return layer.Value;
			}
			return null;
		}

		internal void SetFormat(Area area, string key, object value)
		{
			if (area.CellCount <= LayerThreshold)
			{
				for (int r = area.R1; r <= area.R2; r++)
					for (int c = area.C1; c <= area.C2; c++)
					{
						Cell cell = GetOrAddCell(r, c);
						if (cell.Formats == null) cell.Formats = new Dictionary<string, object>();
						cell.Formats[key] = value;
					}
				return;
			}
			foreach (var kv in ExistingCells(new[] { area }).ToList())
				if (kv.Value.Formats != null && kv.Value.Formats.Remove(key)) Compact(kv.Key.Key, kv.Key.Value);
			Layers.RemoveAll(l => l.Key == key && area.Contains(l.Area));
			Layers.Add(new FormatLayer { Area = area, Key = key, Value = value });
		}

		internal void ClearFormats(Area area)
		{
			foreach (var kv in ExistingCells(new[] { area }).ToList())
			{
				kv.Value.Formats = null;
				Compact(kv.Key.Key, kv.Key.Value);
			}
			Layers.RemoveAll(l => area.Contains(l.Area));
			if (Layers.Any(l => l.Area.Intersects(area)))
				Layers.Add(new FormatLayer { Area = area, Key = "*" });
		}

		internal void ClearArea(Area area)
		{
			foreach (var kv in ExistingCells(new[] { area }).ToList())
				CellMap.Remove(Key(kv.Key.Key, kv.Key.Value));
			ClearFormats(area);
			Merged.RemoveAll(m => m.Intersects(area));
			Comments.RemoveIn(area);
		}

		internal Area? MergedAreaAt(int row, int column)
		{
			foreach (Area a in Merged) if (a.Contains(row, column)) return a;
			return null;
		}

		internal void SetMerged(Area area, bool merge)
		{
			Merged.RemoveAll(m => m.Intersects(area));
			if (merge && area.CellCount > 1) Merged.Add(area);
		}

		#endregion

		#region Used range and autofit

		/// <summary>The rectangle of cells holding a value, formula or own format (A1 when there are none).</summary>
		internal Area UsedArea()
		{
			int r1 = int.MaxValue, c1 = int.MaxValue, r2 = 0, c2 = 0;
			foreach (var kv in CellMap)
			{
				if (kv.Value.IsEmpty) continue;
				int r = (int)(kv.Key >> 15), c = (int)(kv.Key & 0x7FFF);
				r1 = Math.Min(r1, r); c1 = Math.Min(c1, c); r2 = Math.Max(r2, r); c2 = Math.Max(c2, c);
			}
			foreach (Area m in Merged)
			{
				r1 = Math.Min(r1, m.R1); c1 = Math.Min(c1, m.C1); r2 = Math.Max(r2, m.R2); c2 = Math.Max(c2, m.C2);
			}
			if (r2 == 0) return new Area(1, 1, 1, 1);
			return new Area(r1, c1, r2, c2);
		}

		internal System.Drawing.Font CellFont(int row, int column)
		{
			string name = Convert.ToString(GetFormat(row, column, CellFormat.FontName) ?? Application.StandardFont);
			float size = Convert.ToSingle(GetFormat(row, column, CellFormat.FontSize) ?? Application.StandardFontSize);
			FontStyle style = FontStyle.Regular;
			if (true.Equals(GetFormat(row, column, CellFormat.Bold))) style |= FontStyle.Bold;
			if (true.Equals(GetFormat(row, column, CellFormat.Italic))) style |= FontStyle.Italic;
			try { return new System.Drawing.Font(name, size, style, GraphicsUnit.Point); }
			catch (ArgumentException) { return new System.Drawing.Font(FontFamily.GenericSansSerif, size, style, GraphicsUnit.Point); }
		}

		private static readonly Bitmap MeasureBitmap = new Bitmap(1, 1);

		/// <summary>Text size in points (1 point = 1 pixel at the stand-in's 72 dpi).</summary>
		internal static SizeF MeasureText(string text, System.Drawing.Font font, float wrapWidth)
		{
			lock (MeasureBitmap)
			{
				using (Graphics g = Graphics.FromImage(MeasureBitmap))
				{
					g.PageUnit = GraphicsUnit.Point;
					return wrapWidth > 0 ? g.MeasureString(text, font, (int)Math.Max(1, wrapWidth)) : g.MeasureString(text, font);
				}
			}
		}

		internal void AutoFitColumns(Area area)
		{
			for (int c = area.C1; c <= area.C2 && c <= MaxColumns; c++)
			{
				double widest = 0;
				foreach (var kv in CellMap)
				{
					if ((int)(kv.Key & 0x7FFF) != c) continue;
					int r = (int)(kv.Key >> 15);
					if (r < area.R1 || r > area.R2 || MergedAreaAt(r, c) != null) continue;
					string text = DisplayText(GetValue(r, c));
					if (text.Length == 0 || true.Equals(GetFormat(r, c, CellFormat.WrapText))) continue;
					using (var font = CellFont(r, c)) widest = Math.Max(widest, MeasureText(text, font, 0).Width);
				}
				if (widest == 0) { ColumnWidths.Remove(c); continue; }
				double pixels = widest / 0.75 + 2;
				ColumnWidths[c] = Math.Min(255, Math.Round(Math.Max(0, (pixels - 5) / 7.0), 2));
			}
		}

		internal void AutoFitRows(Area area)
		{
			var heights = new Dictionary<int, double>();
			foreach (var kv in CellMap)
			{
				int r = (int)(kv.Key >> 15), c = (int)(kv.Key & 0x7FFF);
				if (r < area.R1 || r > area.R2 || c < area.C1 || c > area.C2 || MergedAreaAt(r, c) != null) continue;
				string text = DisplayText(GetValue(r, c));
				if (text.Length == 0) continue;
				using (var font = CellFont(r, c))
				{
					bool wrap = true.Equals(GetFormat(r, c, CellFormat.WrapText));
					float width = wrap ? (float)ColumnPoints(GetColumnWidth(c)) : 0;
					double h = Math.Max(MeasureText(text, font, width).Height, font.SizeInPoints * 1.36);
					double old;
					heights[r] = heights.TryGetValue(r, out old) ? Math.Max(old, h) : h;
				}
			}
			// Only the first 100000 rows of the area are set or reset here; Excel's AutoFit covers
			// every row of the range.
			for (int r = area.R1; r <= area.R2 && r - area.R1 < 100000; r++)
			{
				double h;
				if (heights.TryGetValue(r, out h)) RowHeights[r] = Math.Min(409.5, Math.Ceiling(h / 0.75) * 0.75);
				else RowHeights.Remove(r);
			}
		}

		#endregion
	}
}
