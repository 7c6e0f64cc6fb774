// Stand-in for Excel's object model (Excel can't run here): the stand-in's own workbook file format
// (plain XML). Workbook.SaveAs writes it; Workbooks.Add(path) and Sheets.Add(Type: path) read it back.
// Each sheet keeps its cells (values, formulas, formats), column widths, row heights, merged areas,
// page setup, display settings, comments and shapes (Shapes.Save/Load). Sheet copies use it too.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace Microsoft.Office.Interop.Excel
{
	internal static class WorkbookFile
	{
		private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

		public static void Write(Workbook book, string path, XlFileFormat format)
		{
			// Whatever the format number, the sheets are written as this stub's XML and the number
			// is only kept as an attribute; Excel instead writes the file in the requested format,
			// such as xlsx or CSV.
			var root = new XElement("Workbook", new XAttribute("format", (int)format));
			foreach (Worksheet sheet in book.SheetList) root.Add(SheetToXml(sheet));
			string dir = Path.GetDirectoryName(path);
			if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
				throw new COMException("Cannot access '" + path + "'.", unchecked((int)0x800A03EC));
			new XDocument(root).Save(path);
		}

		/// <summary>New (not yet inserted) sheets of the given workbook, read from a saved file.</summary>
		public static List<Worksheet> ReadSheets(string path, Workbook book)
		{
			XElement root;
			try
			{
				root = XDocument.Load(path).Root;
			}
			catch (Exception ex)
			{
				throw new COMException("Excel cannot open the file '" + Path.GetFileName(path) + "': " + ex.Message, unchecked((int)0x800A03EC));
			}
			if (root == null || root.Name != "Workbook")
				throw new COMException("Excel cannot open the file '" + Path.GetFileName(path) + "' because the file format is not valid.", unchecked((int)0x800A03EC));
			var sheets = new List<Worksheet>();
			foreach (XElement e in root.Elements("Sheet"))
			{
				string name = (string)e.Attribute("name") ?? book.NextSheetName();
				Func<string, bool> taken = n => book.FindSheet(n) != null || sheets.Any(s => string.Equals(s.Name, n, StringComparison.OrdinalIgnoreCase));
				string stem = name;
				for (int i = 2; taken(name); i++) name = stem + " (" + i + ")";
				var sheet = new Worksheet(book, name);
				SheetFromXml(e, sheet);
				sheets.Add(sheet);
			}
			return sheets;
		}

		/// <summary>Everything of one sheet (but its name) into another.</summary>
		public static void CopySheet(Worksheet source, Worksheet target)
		{
			SheetFromXml(SheetToXml(source), target);
		}

		#region Sheet

		private static XElement SheetToXml(Worksheet sheet)
		{
			PageSetup ps = sheet.PageSetup;
			var e = new XElement("Sheet",
				new XAttribute("name", sheet.Name),
				new XAttribute("visible", (int)sheet.Visible),
				new XAttribute("standardWidth", sheet.StandardWidth.ToString("R", Inv)),
				new XAttribute("standardHeight", sheet.StandardHeight.ToString("R", Inv)),
				new XAttribute("gridlines", sheet.DisplayGridlines),
				new XAttribute("zoom", Convert.ToString(sheet.Zoom, Inv)),
				new XAttribute("pageBreaks", sheet.DisplayPageBreaks),
				new XElement("PageSetup",
					new XAttribute("paperSize", (int)ps.PaperSize),
					new XAttribute("orientation", (int)ps.Orientation),
					new XAttribute("top", ps.TopMargin.ToString("R", Inv)),
					new XAttribute("bottom", ps.BottomMargin.ToString("R", Inv)),
					new XAttribute("left", ps.LeftMargin.ToString("R", Inv)),
					new XAttribute("right", ps.RightMargin.ToString("R", Inv))));
			foreach (var kv in sheet.ColumnWidths.OrderBy(kv => kv.Key))
				e.Add(new XElement("Column", new XAttribute("index", kv.Key), new XAttribute("width", kv.Value.ToString("R", Inv))));
			foreach (var kv in sheet.RowHeights.OrderBy(kv => kv.Key))
				e.Add(new XElement("Row", new XAttribute("index", kv.Key), new XAttribute("height", kv.Value.ToString("R", Inv))));
			foreach (var kv in sheet.ExistingCells(new[] { new Area(1, 1, Worksheet.MaxRows, Worksheet.MaxColumns) })
				.OrderBy(kv => kv.Key.Key).ThenBy(kv => kv.Key.Value))
			{
				Cell cell = kv.Value;
				if (cell.IsEmpty) continue;
				var ce = new XElement("Cell", new XAttribute("r", kv.Key.Key), new XAttribute("c", kv.Key.Value));
				if (cell.Formula != null) ce.Add(new XAttribute("formula", cell.Formula));
				else if (cell.Value != null) AddValue(ce, cell.Value);
				if (cell.Formats != null)
					foreach (var f in cell.Formats)
					{
						var fe = new XElement("Format", new XAttribute("key", f.Key));
						AddValue(fe, f.Value);
						ce.Add(fe);
					}
				e.Add(ce);
			}
			foreach (FormatLayer l in sheet.Layers)
			{
				var le = AreaXml("Layer", l.Area);
				le.Add(new XAttribute("key", l.Key));
				if (l.Value != null) AddValue(le, l.Value);
				e.Add(le);
			}
			foreach (Area m in sheet.Merged) e.Add(AreaXml("Merge", m));
			e.Add(new XElement("Shapes", sheet.Shapes.Save()));
			foreach (Comment c in sheet.Comments.List)
				e.Add(new XElement("Comment", new XAttribute("r", c.Row), new XAttribute("c", c.Column), new XAttribute("shape", c.Shape.Name)));
			return e;
		}

		private static void SheetFromXml(XElement e, Worksheet sheet)
		{
			sheet.Visible = (XlSheetVisibility)((int?)e.Attribute("visible") ?? -1);
			sheet.StandardWidth = Dbl(e.Attribute("standardWidth"), Worksheet.DefaultColumnWidth);
			sheet.StandardHeight = Dbl(e.Attribute("standardHeight"), Worksheet.DefaultRowHeight);
			sheet.DisplayGridlines = (bool?)e.Attribute("gridlines") ?? true;
			sheet.Zoom = (int?)e.Attribute("zoom") ?? 100;
			sheet.DisplayPageBreaks = (bool?)e.Attribute("pageBreaks") ?? false;
			XElement pe = e.Element("PageSetup");
			if (pe != null)
			{
				PageSetup ps = sheet.PageSetup;
				ps.PaperSize = (XlPaperSize)((int?)pe.Attribute("paperSize") ?? 1);
				ps.Orientation = (XlPageOrientation)((int?)pe.Attribute("orientation") ?? 1);
				ps.TopMargin = Dbl(pe.Attribute("top"), ps.TopMargin);
				ps.BottomMargin = Dbl(pe.Attribute("bottom"), ps.BottomMargin);
				ps.LeftMargin = Dbl(pe.Attribute("left"), ps.LeftMargin);
				ps.RightMargin = Dbl(pe.Attribute("right"), ps.RightMargin);
			}
			sheet.ColumnWidths.Clear();
			foreach (XElement ce in e.Elements("Column"))
				sheet.ColumnWidths[(int)ce.Attribute("index")] = Dbl(ce.Attribute("width"), Worksheet.DefaultColumnWidth);
			sheet.RowHeights.Clear();
			foreach (XElement re in e.Elements("Row"))
				sheet.RowHeights[(int)re.Attribute("index")] = Dbl(re.Attribute("height"), Worksheet.DefaultRowHeight);
			sheet.CellMap.Clear();
			foreach (XElement ce in e.Elements("Cell"))
			{
				Cell cell = sheet.GetOrAddCell((int)ce.Attribute("r"), (int)ce.Attribute("c"));
				cell.Formula = (string)ce.Attribute("formula");
				cell.Value = cell.Formula == null ? ReadValue(ce) : null;
				foreach (XElement fe in ce.Elements("Format"))
				{
					if (cell.Formats == null) cell.Formats = new Dictionary<string, object>();
					cell.Formats[(string)fe.Attribute("key")] = ReadValue(fe);
				}
			}
			sheet.Layers.Clear();
			foreach (XElement le in e.Elements("Layer"))
				sheet.Layers.Add(new FormatLayer { Area = ReadArea(le), Key = (string)le.Attribute("key"), Value = ReadValue(le) });
			sheet.Merged.Clear();
			foreach (XElement me in e.Elements("Merge")) sheet.Merged.Add(ReadArea(me));
			XElement shapes = e.Element("Shapes");
			if (shapes != null && shapes.Elements().Any()) sheet.Shapes.Load(shapes.Elements().First());
			sheet.Comments.List.Clear();
			foreach (XElement ce in e.Elements("Comment"))
			{
				Shape shape = sheet.Shapes.Find((string)ce.Attribute("shape"));
				if (shape != null)
					sheet.Comments.List.Add(new Comment(sheet.Comments, (int)ce.Attribute("r"), (int)ce.Attribute("c"), shape));
			}
		}

		#endregion

		#region Values

		private static void AddValue(XElement e, object value)
		{
			string type, text;
			if (value is bool) { type = "b"; text = (bool)value ? "true" : "false"; }
			else if (value is int) { type = "i"; text = ((int)value).ToString(Inv); }
			else if (value is double) { type = "d"; text = ((double)value).ToString("R", Inv); }
			else { type = "s"; text = Convert.ToString(value, Inv); }
			e.Add(new XAttribute("type", type), new XAttribute("value", text));
		}

		private static object ReadValue(XElement e)
		{
			string text = (string)e.Attribute("value");
			if (text == null) return null;
			switch ((string)e.Attribute("type"))
			{
				case "b": return text == "true";
				case "i": return int.Parse(text, Inv);
				case "d": return double.Parse(text, Inv);
				default: return text;
			}
		}

		private static XElement AreaXml(string name, Area a)
		{
			return new XElement(name, new XAttribute("r1", a.R1), new XAttribute("c1", a.C1), new XAttribute("r2", a.R2), new XAttribute("c2", a.C2));
		}

		private static Area ReadArea(XElement e)
		{
			return new Area((int)e.Attribute("r1"), (int)e.Attribute("c1"), (int)e.Attribute("r2"), (int)e.Attribute("c2"));
		}

		private static double Dbl(XAttribute a, double fallback)
		{
			return a == null ? fallback : double.Parse(a.Value, Inv);
		}

		#endregion
	}
}
