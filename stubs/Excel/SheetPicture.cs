// Stand-in for Excel's object model (Excel can't run here): the picture Range.CopyPicture makes.
// A plain drawing, 1 point = 1 pixel: cell fills, gridlines (when the sheet shows them), borders and
// cell text, then the sheet's shapes over them (Shapes.Draw). It is no renderer.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Microsoft.Office.Interop.Excel
{
	internal static class SheetPicture
	{
		private const int MaxPixels = 16000;

		internal static Color ExcelColor(int value)
		{
			return Color.FromArgb(value & 0xFF, (value >> 8) & 0xFF, (value >> 16) & 0xFF);
		}

		public static Bitmap Draw(Worksheet sheet, Area area)
		{
			double originLeft = sheet.ColumnLeft(area.C1), originTop = sheet.RowTop(area.R1);
			int width = (int)Math.Ceiling(Math.Min(MaxPixels, sheet.ColumnLeft(area.C2 + 1) - originLeft));
			int height = (int)Math.Ceiling(Math.Min(MaxPixels, sheet.RowTop(area.R2 + 1) - originTop));
			var bitmap = new Bitmap(Math.Max(1, width), Math.Max(1, height));
			using (Graphics g = Graphics.FromImage(bitmap))
			{
				g.Clear(Color.White);
				g.SmoothingMode = SmoothingMode.AntiAlias;
				g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

				// Column and row edges inside the picture.
				var xs = new List<float>();
				for (int c = area.C1; c <= area.C2 + 1; c++)
				{
					float x = (float)(sheet.ColumnLeft(c) - originLeft);
					xs.Add(x);
					if (x > width) break;
				}
				var ys = new List<float>();
				for (int r = area.R1; r <= area.R2 + 1; r++)
				{
					float y = (float)(sheet.RowTop(r) - originTop);
					ys.Add(y);
					if (y > height) break;
				}
				int lastC = area.C1 + xs.Count - 2, lastR = area.R1 + ys.Count - 2;
				Func<int, int, RectangleF> cellRect = (r, c) =>
					RectangleF.FromLTRB(xs[c - area.C1], ys[r - area.R1], xs[c - area.C1 + 1], ys[r - area.R1 + 1]);

				// Fills.
				for (int r = area.R1; r <= lastR; r++)
					for (int c = area.C1; c <= lastC; c++)
					{
						object fill = sheet.GetFormat(r, c, CellFormat.Fill);
						if (fill == null || CellFormat.ToInt(fill) == CellFormat.NoFill) continue;
						using (var brush = new SolidBrush(ExcelColor(CellFormat.ToInt(fill))))
							g.FillRectangle(brush, cellRect(r, c));
					}

				// Gridlines (not inside merged areas, not over filled cells, as Excel shows them).
				if (sheet.DisplayGridlines)
				{
					using (var pen = new Pen(Color.FromArgb(0xD4, 0xD4, 0xD4)))
					{
						for (int r = area.R1; r <= lastR; r++)
							for (int c = area.C1; c <= lastC; c++)
							{
								if (sheet.GetFormat(r, c, CellFormat.Fill) is int && (int)sheet.GetFormat(r, c, CellFormat.Fill) != CellFormat.NoFill) continue;
								RectangleF rc = cellRect(r, c);
								Area? m = sheet.MergedAreaAt(r, c);
								if (m == null || m.Value.C2 == c) g.DrawLine(pen, rc.Right - 0.5f, rc.Top, rc.Right - 0.5f, rc.Bottom);
								if (m == null || m.Value.R2 == r) g.DrawLine(pen, rc.Left, rc.Bottom - 0.5f, rc.Right, rc.Bottom - 0.5f);
							}
					}
				}

				// Borders.
				for (int r = area.R1; r <= lastR; r++)
					for (int c = area.C1; c <= lastC; c++)
					{
						RectangleF rc = cellRect(r, c);
						DrawBorder(g, sheet, r, c, 'L', rc.Left, rc.Top, rc.Left, rc.Bottom);
						DrawBorder(g, sheet, r, c, 'T', rc.Left, rc.Top, rc.Right, rc.Top);
						DrawBorder(g, sheet, r, c, 'R', rc.Right, rc.Top, rc.Right, rc.Bottom);
						DrawBorder(g, sheet, r, c, 'B', rc.Left, rc.Bottom, rc.Right, rc.Bottom);
					}

				// Text.
				for (int r = area.R1; r <= lastR; r++)
					for (int c = area.C1; c <= lastC; c++)
					{
						object value = sheet.GetValue(r, c);
						string text = Worksheet.DisplayText(value);
						if (text.Length == 0) continue;
						RectangleF rc = cellRect(r, c);
						Area? m = sheet.MergedAreaAt(r, c);
						if (m != null)
						{
							if (m.Value.R1 != r || m.Value.C1 != c) continue;
							rc = RectangleF.FromLTRB(rc.Left, rc.Top,
								(float)(sheet.ColumnLeft(m.Value.C2 + 1) - originLeft), (float)(sheet.RowTop(m.Value.R2 + 1) - originTop));
						}
						DrawText(g, sheet, r, c, value, text, rc);
					}

				sheet.Shapes.Draw(g, originLeft, originTop);
			}
			return bitmap;
		}

		private static void DrawBorder(Graphics g, Worksheet sheet, int r, int c, char side, float x1, float y1, float x2, float y2)
		{
			object style = sheet.GetFormat(r, c, CellFormat.BorderKey(side, "Style"));
			if (style == null || CellFormat.ToInt(style) == -4142) return;
			object weight = sheet.GetFormat(r, c, CellFormat.BorderKey(side, "Weight"));
			object color = sheet.GetFormat(r, c, CellFormat.BorderKey(side, "Color"));
			int w = weight == null ? 2 : CellFormat.ToInt(weight);
			float penWidth = w == (int)XlBorderWeight.xlThick ? 3 : w == (int)XlBorderWeight.xlMedium ? 2 : 1;
			using (var pen = new Pen(ExcelColor(color == null ? 0 : CellFormat.ToInt(color)), penWidth))
			{
				int s = CellFormat.ToInt(style);
				// Only these two style codes change the pen. Every other drawn style, double
				// borders included, comes out as one solid line, whereas Excel draws a double
				// border as two lines.
				if (s == -4115) pen.DashStyle = DashStyle.Dash;
				else if (s == -4118) pen.DashStyle = DashStyle.Dot;
				g.DrawLine(pen, x1, y1, x2, y2);
			}
		}

		private static void DrawText(Graphics g, Worksheet sheet, int r, int c, object value, string text, RectangleF rc)
		{
			bool wrap = true.Equals(sheet.GetFormat(r, c, CellFormat.WrapText));
			object h = sheet.GetFormat(r, c, CellFormat.HAlign), v = sheet.GetFormat(r, c, CellFormat.VAlign);
			int hAlign = h == null ? (int)XlHAlign.xlHAlignGeneral : CellFormat.ToInt(h);
			int vAlign = v == null ? (int)XlVAlign.xlVAlignBottom : CellFormat.ToInt(v);
			var format = new StringFormat();
			if (!wrap) format.FormatFlags |= StringFormatFlags.NoWrap;
			if (hAlign == (int)XlHAlign.xlHAlignCenter) format.Alignment = StringAlignment.Center;
			else if (hAlign == (int)XlHAlign.xlHAlignRight || (hAlign == (int)XlHAlign.xlHAlignGeneral && value is double)) format.Alignment = StringAlignment.Far;
			else format.Alignment = StringAlignment.Near;
			format.LineAlignment = vAlign == (int)XlVAlign.xlVAlignTop ? StringAlignment.Near
				: vAlign == (int)XlVAlign.xlVAlignCenter ? StringAlignment.Center : StringAlignment.Far;
			object color = sheet.GetFormat(r, c, CellFormat.FontColor);
			RectangleF box = RectangleF.FromLTRB(rc.Left + 2, rc.Top + 1, rc.Right - 2, rc.Bottom - 1);
			if (!wrap && format.Alignment == StringAlignment.Near)
			{
				// Text runs on over empty cells to the right, as in Excel.
				float right = rc.Right;
				for (int next = c + 1; next <= Worksheet.MaxColumns && sheet.GetValue(r, next) == null && right < g.VisibleClipBounds.Right; next++)
					right += (float)Worksheet.ColumnPoints(sheet.GetColumnWidth(next));
				box = RectangleF.FromLTRB(box.Left, box.Top, right - 2, box.Bottom);
			}
			using (System.Drawing.Font pointFont = sheet.CellFont(r, c))
			using (var font = new System.Drawing.Font(pointFont.FontFamily, pointFont.SizeInPoints, pointFont.Style, GraphicsUnit.Pixel))
			using (var brush = new SolidBrush(ExcelColor(color == null ? 0 : CellFormat.ToInt(color))))
			{
				g.DrawString(text, font, brush, box, format);
			}
		}
	}
}
