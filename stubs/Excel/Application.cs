// Stand-in for Excel's object model (Excel can't run here): the application (open workbooks, the
// active workbook/sheet/selection, state flags, the in-process clipboards), its window and
// worksheet functions. The code's static type is _Application; Application is the concrete class.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
	public class _Application
	{
		private readonly Workbooks _workbooks;
		private XlCutCopyMode _cutCopyMode;

		internal _Application()
		{
			_workbooks = new Workbooks((Application)this);
			ScreenUpdating = true;
			DisplayAlerts = true;
			EnableEvents = true;
			Interactive = true;
			SheetsInNewWorkbook = 1;
		}

		internal Workbook ActiveWorkbookValue;

		/// <summary>Pictures from CopyPicture (the WinForms clipboard doesn't work under Mono/Xvfb).</summary>
		internal Image PictureClipboard { get; set; }

		/// <summary>Cells from Range.Copy, pasted by Worksheet.Paste.</summary>
		internal CellClip CellClipboard { get; set; }

		#region Workbooks and sheets

		public Workbooks Workbooks { get { return _workbooks; } }

		public Workbook ActiveWorkbook { get { return ActiveWorkbookValue; } }

		/// <summary>The active workbook's active sheet (null without a workbook).</summary>
		public dynamic ActiveSheet { get { return ActiveWorkbookValue == null ? null : ActiveWorkbookValue.ActiveSheetValue; } }

		public Sheets Sheets { get { return ActiveWorkbookValue == null ? null : ActiveWorkbookValue.Sheets; } }

		public Window ActiveWindow { get { return ActiveWorkbookValue == null ? null : new Window(this); } }

		internal Worksheet ActiveWorksheet { get { return ActiveWorkbookValue == null ? null : ActiveWorkbookValue.ActiveSheetValue; } }

		public int SheetsInNewWorkbook { get; set; }

		internal Workbook FindWorkbook(string name)
		{
			return _workbooks.List.FirstOrDefault(b => string.Equals(b.Name, name, StringComparison.OrdinalIgnoreCase));
		}

		internal void CloseWorkbook(Workbook book)
		{
			_workbooks.List.Remove(book);
			if (ActiveWorkbookValue == book)
				ActiveWorkbookValue = _workbooks.List.Count > 0 ? _workbooks.List[_workbooks.List.Count - 1] : null;
		}

		#endregion

		#region Selection and ranges

		/// <summary>The active sheet's selection: a Range, or the shape(s) a user or Shape.Select() picked.</summary>
		public dynamic Selection
		{
			get { Worksheet sheet = ActiveWorksheet; return sheet == null ? null : sheet.Selection; }
			set
			{
				var range = value as Range;
				Worksheet sheet = range != null ? range.Sheet : ActiveWorksheet;
				if (sheet != null) sheet.Selection = value;
			}
		}

		public Range ActiveCell { get { Worksheet sheet = ActiveWorksheet; return sheet == null ? null : sheet.ActiveCell; } }

		/// <summary>Range[...] on the active sheet ("Sheet!A1" and "[Book]Sheet!A1" reach others).</summary>
		public RangeIndexer Range { get { return new RangeIndexer(get_Range); } }

		public Range get_Range(object Cell1, object Cell2 = null)
		{
			Worksheet sheet = ActiveWorksheet;
			if (sheet == null) throw new COMException("No active sheet", unchecked((int)0x800A03EC));
			return Microsoft.Office.Interop.Excel.Range.FromArgs(sheet, Cell1, Cell2);
		}

		/// <summary>The cells common to all given ranges (one sheet), or null when they don't overlap.</summary>
		public Range Intersect(Range Arg1, Range Arg2, object Arg3 = null, object Arg4 = null, object Arg5 = null, object Arg6 = null,
			object Arg7 = null, object Arg8 = null, object Arg9 = null, object Arg10 = null, object Arg11 = null, object Arg12 = null,
			object Arg13 = null, object Arg14 = null, object Arg15 = null, object Arg16 = null, object Arg17 = null, object Arg18 = null,
			object Arg19 = null, object Arg20 = null, object Arg21 = null, object Arg22 = null, object Arg23 = null, object Arg24 = null,
			object Arg25 = null, object Arg26 = null, object Arg27 = null, object Arg28 = null, object Arg29 = null, object Arg30 = null)
		{
			var ranges = Ranges(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15,
				Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30);
			List<Area> current = ranges[0].Areas;
			foreach (Range next in ranges.Skip(1))
			{
				var result = new List<Area>();
				foreach (Area a in current)
					foreach (Area b in next.Areas)
						if (a.Intersects(b))
							result.Add(new Area(Math.Max(a.R1, b.R1), Math.Max(a.C1, b.C1), Math.Min(a.R2, b.R2), Math.Min(a.C2, b.C2)));
				current = result;
			}
			return current.Count == 0 ? null : new Range(ranges[0].Sheet, current);
		}

		/// <summary>All the given ranges' areas as one (multi-area) range.</summary>
		public Range Union(Range Arg1, Range Arg2, object Arg3 = null, object Arg4 = null, object Arg5 = null, object Arg6 = null,
			object Arg7 = null, object Arg8 = null, object Arg9 = null, object Arg10 = null, object Arg11 = null, object Arg12 = null,
			object Arg13 = null, object Arg14 = null, object Arg15 = null, object Arg16 = null, object Arg17 = null, object Arg18 = null,
			object Arg19 = null, object Arg20 = null, object Arg21 = null, object Arg22 = null, object Arg23 = null, object Arg24 = null,
			object Arg25 = null, object Arg26 = null, object Arg27 = null, object Arg28 = null, object Arg29 = null, object Arg30 = null)
		{
			var ranges = Ranges(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15,
				Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30);
			return new Range(ranges[0].Sheet, ranges.SelectMany(r => r.Areas).ToList());
		}

		private static List<Range> Ranges(params object[] args)
		{
			var list = new List<Range>();
			foreach (object arg in args)
			{
				if (!Microsoft.Office.Interop.Excel.Range.Given(arg)) continue;
				var range = arg as Range;
				if (range == null || (list.Count > 0 && range.Sheet != list[0].Sheet))
					throw new COMException("Method of _Application class failed", unchecked((int)0x800A03EC));
				list.Add(range);
			}
			if (list.Count < 2) throw new COMException("Method of _Application class failed", unchecked((int)0x800A03EC));
			return list;
		}

		#endregion

		#region State

		public bool ScreenUpdating { get; set; }
		public bool DisplayAlerts { get; set; }
		public bool EnableEvents { get; set; }
		public bool Interactive { get; set; }

		/// <summary>xlCopy after Range.Copy; setting 0 (false) empties the cell clipboard.</summary>
		public XlCutCopyMode CutCopyMode
		{
			get { return CellClipboard == null ? 0 : _cutCopyMode; }
			set
			{
				_cutCopyMode = value;
				if (value == 0) CellClipboard = null;
			}
		}

		public string Version { get { return "16.0"; } }

		/// <summary>No native Excel window exists here.</summary>
		public int Hwnd { get { return 0; } }

		public string StandardFont { get { return "Calibri"; } }
		public double StandardFontSize { get { return 11; } }

		/// <summary>An en-US install.</summary>
		public LanguageSettings LanguageSettings { get { return new LanguageSettings(); } }

		/// <summary>SmartArt can't be laid out by the stand-in.</summary>
		public SmartArtLayouts SmartArtLayouts
		{
			get { throw new COMException("SmartArt layouts are not available in this stand-in.", unchecked((int)0x800A03EC)); }
		}

		public WorksheetFunction WorksheetFunction { get { return new WorksheetFunction(); } }

		public double InchesToPoints(double Inches)
		{
			return Inches * 72.0;
		}

		#endregion

		#region InputBox

		/// <summary>Type 8 asks for a range address in a small dialog and returns the Range, or false
		/// on Cancel. Other types return the typed text (or false).</summary>
		public dynamic InputBox(string Prompt, object Title = null, object Default = null, object Left = null, object Top = null,
			object HelpFile = null, object HelpContextID = null, object Type = null)
		{
			string title = Microsoft.Office.Interop.Excel.Range.Given(Title) ? Convert.ToString(Title) : "Input";
			string initial = Microsoft.Office.Interop.Excel.Range.Given(Default) ? Convert.ToString(Default) : null;
			bool wantsRange = Microsoft.Office.Interop.Excel.Range.Given(Type) && Convert.ToInt32(Type) == 8;
			if (wantsRange && initial == null)
			{
				var selected = Selection as Range;
				if (selected != null) initial = selected.get_Address(true, true, XlReferenceStyle.xlA1, false, null);
			}
			while (true)
			{
				string answer = InputBoxForm.Ask(Prompt, title, initial ?? "");
				if (answer == null) return false;
				if (!wantsRange) return answer;
				try
				{
					string address = answer.Trim().TrimStart('=');
					return get_Range(address, null);
				}
				catch (COMException)
				{
					System.Windows.Forms.MessageBox.Show("The reference that you typed is not valid.", title);
					initial = answer;
				}
			}
		}

		#endregion
	}

	/// <summary>The concrete application; created with no workbook (Workbooks.Add() makes one).</summary>
	public class Application : _Application
	{
		public Application()
		{
		}
	}

	/// <summary>The active workbook's window: gridlines and zoom of the active sheet.</summary>
	public class Window
	{
		private readonly _Application _app;

		internal Window(_Application app)
		{
			_app = app;
		}

		public bool DisplayGridlines
		{
			get { Worksheet s = _app.ActiveWorksheet; return s == null || s.DisplayGridlines; }
			set { Worksheet s = _app.ActiveWorksheet; if (s != null) s.DisplayGridlines = value; }
		}

		public object Zoom
		{
			get { Worksheet s = _app.ActiveWorksheet; return s == null ? 100 : s.Zoom; }
			set { Worksheet s = _app.ActiveWorksheet; if (s != null) s.Zoom = Convert.ToInt32(value); }
		}
	}

	public class WorksheetFunction
	{
		internal WorksheetFunction()
		{
		}

		/// <summary>Cells of the range that are empty or show "" (a formula giving empty text counts).</summary>
		public double CountBlank(Range Arg1)
		{
			long total = Arg1.Areas.Sum(a => a.CellCount);
			long filled = Arg1.Sheet.ExistingCells(Arg1.Areas)
				.Count(kv => Worksheet.DisplayText(Arg1.Sheet.GetValue(kv.Key.Key, kv.Key.Value)).Length > 0);
			return total - filled;
		}
	}
}
