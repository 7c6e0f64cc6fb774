// Stand-in for Excel's object model (Excel can't run here): a sheet's page setup and the automatic
// page breaks Excel computes from paper size, orientation, margins and the cell sizes over the
// printed extent (used cells and shapes).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
	public class PageSetup
	{
		private readonly Worksheet _sheet;

		internal PageSetup(Worksheet sheet)
		{
			_sheet = sheet;
			PaperSize = XlPaperSize.xlPaperLetter;
			Orientation = XlPageOrientation.xlPortrait;
			// Excel's "Normal" margins.
			TopMargin = 54;
			BottomMargin = 54;
			LeftMargin = 50.4;
			RightMargin = 50.4;
		}

		public XlPaperSize PaperSize { get; set; }
		public XlPageOrientation Orientation { get; set; }
		public double TopMargin { get; set; }
		public double BottomMargin { get; set; }
		public double LeftMargin { get; set; }
		public double RightMargin { get; set; }

		/// <summary>Paper width and height in points (portrait).</summary>
		internal static void PaperPoints(XlPaperSize size, out double width, out double height)
		{
			switch (size)
			{
				case XlPaperSize.xlPaperTabloid:
				case XlPaperSize.xlPaper11x17: width = 792; height = 1224; break;
				case XlPaperSize.xlPaperLedger: width = 1224; height = 792; break;
				case XlPaperSize.xlPaperLegal: width = 612; height = 1008; break;
				case XlPaperSize.xlPaperStatement: width = 396; height = 612; break;
				case XlPaperSize.xlPaperExecutive: width = 522; height = 756; break;
				case XlPaperSize.xlPaperA3: width = 842; height = 1191; break;
				case XlPaperSize.xlPaperA4:
				case XlPaperSize.xlPaperA4Small: width = 595; height = 842; break;
				case XlPaperSize.xlPaperA5: width = 420; height = 595; break;
				case XlPaperSize.xlPaperB4: width = 729; height = 1032; break;
				case XlPaperSize.xlPaperB5: width = 516; height = 729; break;
				case XlPaperSize.xlPaperFolio: width = 612; height = 936; break;
				case XlPaperSize.xlPaperQuarto: width = 610; height = 780; break;
				case XlPaperSize.xlPaper10x14: width = 720; height = 1008; break;
				default: width = 612; height = 792; break;
			}
		}

		/// <summary>Printable width and height in points after orientation and margins.</summary>
		internal void PrintableSize(out double width, out double height)
		{
			double w, h;
			PaperPoints(PaperSize, out w, out h);
			if (Orientation == XlPageOrientation.xlLandscape) { double t = w; w = h; h = t; }
			width = Math.Max(1, w - LeftMargin - RightMargin);
			height = Math.Max(1, h - TopMargin - BottomMargin);
		}

		/// <summary>The first row (horizontal) or column (vertical) of each page after the first,
		/// up to the last row/column of the printed extent.</summary>
		internal List<int> Breaks(bool rows)
		{
			double pageWidth, pageHeight;
			PrintableSize(out pageWidth, out pageHeight);
			Area used = _sheet.UsedArea();
			int last = rows ? used.R2 : used.C2;
			double extentEnd = 0;
			foreach (object o in _sheet.Shapes)
			{
				var shape = o as Shape;
				if (shape == null) continue;
				extentEnd = Math.Max(extentEnd, rows ? shape.Top + shape.Height : shape.Left + shape.Width);
			}
			if (extentEnd > 0)
				last = Math.Max(last, rows ? _sheet.RowAtPoint(extentEnd - 0.01) : _sheet.ColumnAtPoint(extentEnd - 0.01));

			var breaks = new List<int>();
			double limit = rows ? pageHeight : pageWidth, filled = 0;
			for (int i = 1; i <= last; i++)
			{
				double size = rows ? _sheet.GetRowHeight(i) : Worksheet.ColumnPoints(_sheet.GetColumnWidth(i));
				if (filled > 0 && filled + size > limit)
				{
					breaks.Add(i);
					filled = 0;
				}
				filled += size;
			}
			return breaks;
		}
	}

	public class HPageBreaks
	{
		private readonly Worksheet _sheet;
		private readonly List<int> _rows;

		internal HPageBreaks(Worksheet sheet)
		{
			_sheet = sheet;
			_rows = sheet.PageSetup.Breaks(true);
		}

		public int Count { get { return _rows.Count; } }

		public HPageBreak this[int Index]
		{
			get
			{
				if (Index < 1 || Index > _rows.Count) throw new COMException("Subscript out of range", unchecked((int)0x8002000B));
				return new HPageBreak(_sheet.CellRange(_rows[Index - 1], 1));
			}
		}
	}

	public class HPageBreak
	{
		internal HPageBreak(Range location) { Location = location; }

		/// <summary>The first cell of the page below the break.</summary>
		public Range Location { get; private set; }
	}

	public class VPageBreaks
	{
		private readonly Worksheet _sheet;
		private readonly List<int> _columns;

		internal VPageBreaks(Worksheet sheet)
		{
			_sheet = sheet;
			_columns = sheet.PageSetup.Breaks(false);
		}

		public int Count { get { return _columns.Count; } }

		public VPageBreak this[int Index]
		{
			get
			{
				if (Index < 1 || Index > _columns.Count) throw new COMException("Subscript out of range", unchecked((int)0x8002000B));
				return new VPageBreak(_sheet.CellRange(1, _columns[Index - 1]));
			}
		}
	}

	public class VPageBreak
	{
		internal VPageBreak(Range location) { Location = location; }

		/// <summary>The first cell of the page right of the break.</summary>
		public Range Location { get; private set; }
	}
}
