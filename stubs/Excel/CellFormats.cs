// Stand-in for Excel's object model (Excel can't run here): Font, Interior, Borders and Border.
// On a Range they read the first cell's format and write every cell of the range in the sheet's
// cell store; a Font made with the public constructor (shape text) keeps its own values.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Microsoft.Office.Interop.Excel
{
	/// <summary>Format keys of the cell store (also the names in the workbook file).</summary>
	internal static class CellFormat
	{
		public const string FontName = "FontName", FontSize = "FontSize", Bold = "Bold", Italic = "Italic",
			FontColor = "FontColor", FontTint = "FontTint", Fill = "Fill", Pattern = "Pattern",
			HAlign = "HAlign", VAlign = "VAlign", WrapText = "WrapText";

		/// <summary>Fill value meaning "no fill" (Excel's xlNone).</summary>
		public const int NoFill = -1;

		public static string BorderKey(char side, string part) { return "Border" + side + "." + part; }

		/// <summary>Excel's default 56-colour palette as RGB; ColorIndex n is entry n-1.</summary>
		private static readonly int[] PaletteRgb =
		{
			0x000000, 0xFFFFFF, 0xFF0000, 0x00FF00, 0x0000FF, 0xFFFF00, 0xFF00FF, 0x00FFFF,
			0x800000, 0x008000, 0x000080, 0x808000, 0x800080, 0x008080, 0xC0C0C0, 0x808080,
			0x9999FF, 0x993366, 0xFFFFCC, 0xCCFFFF, 0x660066, 0xFF8080, 0x0066CC, 0xCCCCFF,
			0x000080, 0xFF00FF, 0xFFFF00, 0x00FFFF, 0x800080, 0x800000, 0x008080, 0x0000FF,
			0x00CCFF, 0xCCFFFF, 0xCCFFCC, 0xFFFF99, 0x99CCFF, 0xFF99CC, 0xCC99FF, 0xFFCC99,
			0x3366FF, 0x33CCCC, 0x99CC00, 0xFFCC00, 0xFF9900, 0xFF6600, 0x666699, 0x969696,
			0x003366, 0x339966, 0x003300, 0x333300, 0x993300, 0x993366, 0x333399, 0x333333
		};

		/// <summary>The palette colour as Excel's Color value (red + green*256 + blue*65536).</summary>
		public static int IndexToColor(int index)
		{
			if (index < 1 || index > 56) throw new System.Runtime.InteropServices.COMException("Unable to set the ColorIndex property", unchecked((int)0x800A03EC));
			int rgb = PaletteRgb[index - 1];
			return ((rgb >> 16) & 0xFF) | (rgb & 0xFF00) | ((rgb & 0xFF) << 16);
		}

		/// <summary>The palette entry nearest to an Excel Color value.</summary>
		public static int ColorToIndex(int color)
		{
			int best = 1;
			long bestDistance = long.MaxValue;
			for (int i = 1; i <= 56; i++)
			{
				int p = IndexToColor(i);
				long dr = (p & 0xFF) - (color & 0xFF), dg = ((p >> 8) & 0xFF) - ((color >> 8) & 0xFF), db = ((p >> 16) & 0xFF) - ((color >> 16) & 0xFF);
				long d = dr * dr + dg * dg + db * db;
				if (d < bestDistance) { bestDistance = d; best = i; }
			}
			return best;
		}

		public static int ToInt(object value) { return Convert.ToInt32(value, CultureInfo.InvariantCulture); }
	}

	public class Font
	{
		private readonly Range _range;
		private readonly Dictionary<string, object> _own;

		/// <summary>A free-standing font (shape text runs keep one per run).</summary>
		public Font()
		{
			_own = new Dictionary<string, object>();
		}

		internal Font(Range range)
		{
			_range = range;
		}

		private object Get(string key, object fallback)
		{
			object value;
			if (_range != null) value = _range.GetFormat(key);
			else _own.TryGetValue(key, out value);
			return value ?? fallback;
		}

		private void Set(string key, object value)
		{
			if (_range != null) _range.SetFormat(key, value);
			else _own[key] = value;
		}

		public object Name
		{
			get { return Get(CellFormat.FontName, _range != null ? _range.Application.StandardFont : "Calibri"); }
			set { Set(CellFormat.FontName, Convert.ToString(value, CultureInfo.InvariantCulture)); }
		}

		public object Size
		{
			get { return Get(CellFormat.FontSize, _range != null ? _range.Application.StandardFontSize : 11.0); }
			set { Set(CellFormat.FontSize, Convert.ToDouble(value, CultureInfo.InvariantCulture)); }
		}

		public object Bold
		{
			get { return Get(CellFormat.Bold, false); }
			set { Set(CellFormat.Bold, Convert.ToBoolean(value)); }
		}

		public object Italic
		{
			get { return Get(CellFormat.Italic, false); }
			set { Set(CellFormat.Italic, Convert.ToBoolean(value)); }
		}

		/// <summary>Excel colour value (red + green*256 + blue*65536); black by default.</summary>
		public object Color
		{
			get { return Get(CellFormat.FontColor, 0); }
			set { Set(CellFormat.FontColor, CellFormat.ToInt(value)); }
		}

		/// <summary>Palette index; setting it sets Color (automatic = black).</summary>
		public object ColorIndex
		{
			get { return CellFormat.ColorToIndex(CellFormat.ToInt(Color)); }
			set
			{
				int index = CellFormat.ToInt(value);
				Color = index == (int)XlColorIndex.xlColorIndexAutomatic || index == (int)XlColorIndex.xlColorIndexNone ? 0 : CellFormat.IndexToColor(index);
			}
		}

		public object TintAndShade
		{
			get { return Get(CellFormat.FontTint, 0.0); }
			set { Set(CellFormat.FontTint, Convert.ToDouble(value, CultureInfo.InvariantCulture)); }
		}
	}

	public class Interior
	{
		private readonly Range _range;

		internal Interior(Range range)
		{
			_range = range;
		}

		/// <summary>Fill colour; white (16777215) when the cells have no fill, as Excel reports.</summary>
		public object Color
		{
			get
			{
				object fill = _range.GetFormat(CellFormat.Fill);
				return fill == null || CellFormat.ToInt(fill) == CellFormat.NoFill ? 0xFFFFFF : CellFormat.ToInt(fill);
			}
			set { _range.SetFormat(CellFormat.Fill, CellFormat.ToInt(value)); }
		}

		public object ColorIndex
		{
			get
			{
				object fill = _range.GetFormat(CellFormat.Fill);
				if (fill == null || CellFormat.ToInt(fill) == CellFormat.NoFill) return (int)XlColorIndex.xlColorIndexNone;
				return CellFormat.ColorToIndex(CellFormat.ToInt(fill));
			}
			set
			{
				int index = CellFormat.ToInt(value);
				_range.SetFormat(CellFormat.Fill, index == (int)XlColorIndex.xlColorIndexNone || index == (int)XlColorIndex.xlColorIndexAutomatic
					? CellFormat.NoFill : CellFormat.IndexToColor(index));
			}
		}

		/// <summary>xlNone (-4142) removes the fill; xlSolid is 1.</summary>
		public object Pattern
		{
			get
			{
				object fill = _range.GetFormat(CellFormat.Fill);
				return fill == null || CellFormat.ToInt(fill) == CellFormat.NoFill ? -4142 : 1;
			}
			set
			{
				if (CellFormat.ToInt(value) == -4142) _range.SetFormat(CellFormat.Fill, CellFormat.NoFill);
			}
		}
	}

	public class Borders
	{
		private readonly Range _range;

		internal Borders(Range range)
		{
			_range = range;
		}

		public Border this[XlBordersIndex Index] { get { return new Border(_range, Index); } }

		/// <summary>Sets the line style of every edge and inside line of the range.</summary>
		public object LineStyle
		{
			get { return this[XlBordersIndex.xlEdgeLeft].LineStyle; }
			set
			{
				foreach (XlBordersIndex index in new[] { XlBordersIndex.xlEdgeLeft, XlBordersIndex.xlEdgeTop, XlBordersIndex.xlEdgeBottom,
					XlBordersIndex.xlEdgeRight, XlBordersIndex.xlInsideVertical, XlBordersIndex.xlInsideHorizontal })
					this[index].LineStyle = value;
			}
		}
	}

	/// <summary>One border line of a range, stored on the cells along that edge (L/T/R/B sides).</summary>
	public class Border
	{
		private readonly Range _range;
		private readonly XlBordersIndex _index;

		internal Border(Range range, XlBordersIndex index)
		{
			_range = range;
			_index = index;
		}

		/// <summary>The cell side and the sub-areas of each area of the range that carry this border.</summary>
		private IEnumerable<KeyValuePair<char, Area>> Targets()
		{
			foreach (Area a in _range.Areas)
			{
				switch (_index)
				{
					case XlBordersIndex.xlEdgeLeft: yield return new KeyValuePair<char, Area>('L', new Area(a.R1, a.C1, a.R2, a.C1)); break;
					case XlBordersIndex.xlEdgeRight: yield return new KeyValuePair<char, Area>('R', new Area(a.R1, a.C2, a.R2, a.C2)); break;
					case XlBordersIndex.xlEdgeTop: yield return new KeyValuePair<char, Area>('T', new Area(a.R1, a.C1, a.R1, a.C2)); break;
					case XlBordersIndex.xlEdgeBottom: yield return new KeyValuePair<char, Area>('B', new Area(a.R2, a.C1, a.R2, a.C2)); break;
					case XlBordersIndex.xlInsideVertical:
						if (a.C2 > a.C1) yield return new KeyValuePair<char, Area>('L', new Area(a.R1, a.C1 + 1, a.R2, a.C2));
						break;
					case XlBordersIndex.xlInsideHorizontal:
						if (a.R2 > a.R1) yield return new KeyValuePair<char, Area>('T', new Area(a.R1 + 1, a.C1, a.R2, a.C2));
						break;
				}
			}
		}

		private object Get(string part, object fallback)
		{
			foreach (var t in Targets())
				return _range.Sheet.GetFormat(t.Value.R1, t.Value.C1, CellFormat.BorderKey(t.Key, part)) ?? fallback;
			return fallback;
		}

		private void Set(string part, object value)
		{
			foreach (var t in Targets()) _range.Sheet.SetFormat(t.Value, CellFormat.BorderKey(t.Key, part), value);
		}

		/// <summary>XlLineStyle number: xlContinuous = 1, xlLineStyleNone = -4142 (the default).</summary>
		public object LineStyle
		{
			get { return Get("Style", -4142); }
			set { Set("Style", CellFormat.ToInt(value)); }
		}

		/// <summary>XlBorderWeight number (xlThin = 2 by default).</summary>
		public object Weight
		{
			get { return Get("Weight", (int)XlBorderWeight.xlThin); }
			set { Set("Weight", CellFormat.ToInt(value)); }
		}

		public object Color
		{
			get { return Get("Color", 0); }
			set { Set("Color", CellFormat.ToInt(value)); }
		}
	}
}
