// Stand-in for Excel's object model (Excel can't run here): the in-process cell clipboard behind
// Range.Copy and Worksheet.Paste (values, formulas with relative references moved, formats, merged
// areas, and column widths/row heights when whole columns/rows are copied).
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
	/// <summary>
	/// Snapshots one area of a sheet for a later paste. Take records each existing cell by its
	/// offset from the area's top-left corner, with formulas turned into R1C1 form so that relative
	/// references move. It also keeps format layers, merged areas and, for whole columns or rows,
	/// widths or heights. PasteTo clears the destination block, then lays the snapshot at the new
	/// corner, dropping whatever falls past the sheet's last row or column.
	/// </summary>
	internal class CellClip
	{
		private class Item
		{
			public int DR, DC;
			public object Value;
			public string FormulaR1C1;
			public Dictionary<string, object> Formats;
		}

		private readonly List<Item> _items = new List<Item>();
		private readonly List<FormatLayer> _layers = new List<FormatLayer>();
		private readonly List<Area> _merged = new List<Area>();
		private Dictionary<int, double> _widths, _heights;
		private double? _standardWidth, _standardHeight;

		public int Rows, Cols;

		public static CellClip Take(Range range)
		{
			Worksheet sheet = range.Sheet;
			Area a = range.First;
			var clip = new CellClip { Rows = a.Rows, Cols = a.Cols };
			foreach (var kv in sheet.ExistingCells(new[] { a }))
			{
				int r = kv.Key.Key, c = kv.Key.Value;
				clip._items.Add(new Item
				{
					DR = r - a.R1,
					DC = c - a.C1,
					Value = kv.Value.Value,
					FormulaR1C1 = kv.Value.Formula == null ? null : Worksheet.ToR1C1(kv.Value.Formula, r, c),
					Formats = kv.Value.Formats == null ? null : new Dictionary<string, object>(kv.Value.Formats)
				});
			}
			foreach (FormatLayer l in sheet.Layers.Where(l => l.Area.Intersects(a)))
			{
				var cut = new Area(Math.Max(l.Area.R1, a.R1) - a.R1, Math.Max(l.Area.C1, a.C1) - a.C1,
					Math.Min(l.Area.R2, a.R2) - a.R1, Math.Min(l.Area.C2, a.C2) - a.C1);
				clip._layers.Add(new FormatLayer { Area = cut, Key = l.Key, Value = l.Value });
			}
			foreach (Area m in sheet.Merged.Where(m => a.Contains(m)))
				clip._merged.Add(new Area(m.R1 - a.R1, m.C1 - a.C1, m.R2 - a.R1, m.C2 - a.C1));
			if (a.WholeColumns)
			{
				clip._widths = sheet.ColumnWidths.Where(kv => kv.Key >= a.C1 && kv.Key <= a.C2).ToDictionary(kv => kv.Key - a.C1, kv => kv.Value);
				if (a.WholeRows) clip._standardWidth = sheet.StandardWidth;
			}
			if (a.WholeRows)
			{
				clip._heights = sheet.RowHeights.Where(kv => kv.Key >= a.R1 && kv.Key <= a.R2).ToDictionary(kv => kv.Key - a.R1, kv => kv.Value);
				if (a.WholeColumns) clip._standardHeight = sheet.StandardHeight;
			}
			return clip;
		}

		/// <summary>Replaces the destination cells (top-left at row, column) with the copied ones.</summary>
		public void PasteTo(Worksheet sheet, int row, int column)
		{
			var dest = new Area(row, column, Math.Min(Worksheet.MaxRows, row + Rows - 1), Math.Min(Worksheet.MaxColumns, column + Cols - 1));
			foreach (var kv in sheet.ExistingCells(new[] { dest }).ToList())
			{
				kv.Value.Value = null;
				kv.Value.Formula = null;
			}
			sheet.ClearFormats(dest);
			sheet.Merged.RemoveAll(m => m.Intersects(dest));
			foreach (FormatLayer l in _layers)
				sheet.Layers.Add(new FormatLayer { Area = Shift(l.Area, row, column), Key = l.Key, Value = l.Value });
			foreach (Item item in _items)
			{
				int r = row + item.DR, c = column + item.DC;
				if (r > Worksheet.MaxRows || c > Worksheet.MaxColumns) continue;
				Cell cell = sheet.GetOrAddCell(r, c);
				cell.Value = item.Value;
				cell.Formula = item.FormulaR1C1 == null ? null : Worksheet.FromR1C1(item.FormulaR1C1, r, c);
				cell.Formats = item.Formats == null ? null : new Dictionary<string, object>(item.Formats);
			}
			foreach (Area m in _merged) sheet.Merged.Add(Shift(m, row, column));
			if (_standardWidth.HasValue) { sheet.StandardWidth = _standardWidth.Value; sheet.ColumnWidths.Clear(); }
			if (_standardHeight.HasValue) { sheet.StandardHeight = _standardHeight.Value; sheet.RowHeights.Clear(); }
			if (_widths != null) foreach (var kv in _widths) sheet.ColumnWidths[column + kv.Key] = kv.Value;
			if (_heights != null) foreach (var kv in _heights) sheet.RowHeights[row + kv.Key] = kv.Value;
		}

		private static Area Shift(Area a, int row, int column)
		{
			return new Area(Math.Min(Worksheet.MaxRows, a.R1 + row), Math.Min(Worksheet.MaxColumns, a.C1 + column),
				Math.Min(Worksheet.MaxRows, a.R2 + row), Math.Min(Worksheet.MaxColumns, a.C2 + column));
		}
	}
}
