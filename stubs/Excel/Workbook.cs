// Stand-in for Excel's object model (Excel can't run here): Workbooks, Workbook and Sheets, held in
// memory. Workbooks are saved and opened in the stand-in's own file format (WorkbookFile.cs);
// closing and sheet activation raise the workbook's BeforeClose and SheetActivate events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
	public delegate void WorkbookEvents_BeforeCloseEventHandler(ref bool Cancel);
	public delegate void WorkbookEvents_SheetActivateEventHandler(object Sh);

	public class Workbooks : IEnumerable
	{
		private readonly Application _app;
		internal readonly List<Workbook> List = new List<Workbook>();
		private int _bookCounter;

		internal Workbooks(Application app)
		{
			_app = app;
		}

		public int Count { get { return List.Count; } }

		/// <summary>By 1-based position or by name.</summary>
		public Workbook this[object Index]
		{
			get
			{
				Workbook book = null;
				if (Index is string) book = _app.FindWorkbook((string)Index);
				else
				{
					int i = Convert.ToInt32(Index);
					if (i >= 1 && i <= List.Count) book = List[i - 1];
				}
				if (book == null) throw new COMException("Subscript out of range", unchecked((int)0x8002000B));
				return book;
			}
		}

		/// <summary>A new workbook: blank (SheetsInNewWorkbook sheets) or a copy of a saved template file.
		/// It becomes the active workbook.</summary>
		public Workbook Add(object Template = null)
		{
			Workbook book;
			if (Range.Given(Template) && Template is string)
			{
				string path = (string)Template;
				if (!File.Exists(path)) throw new COMException("'" + path + "' could not be found.", unchecked((int)0x800A03EC));
				// Excel numbers new books per template: "Name1", "Name2", ...
				string stem = Path.GetFileNameWithoutExtension(path);
				int number = 1;
				while (_app.FindWorkbook(stem + number) != null) number++;
				book = new Workbook(_app, stem + number);
				List.Add(book);
				foreach (Worksheet sheet in WorkbookFile.ReadSheets(path, book)) book.InsertSheet(sheet, book.SheetList.Count);
				if (book.SheetList.Count == 0) book.InsertSheet(new Worksheet(book, book.NextSheetName()), 0);
			}
			else
			{
				book = AddEmpty();
				for (int i = 0; i < Math.Max(1, _app.SheetsInNewWorkbook); i++)
					book.InsertSheet(new Worksheet(book, book.NextSheetName()), book.SheetList.Count);
			}
			book.Activate();
			book.ActivateSheet(book.SheetList[0]);
			return book;
		}

		/// <summary>A new active workbook without sheets (a sheet copied into a new workbook goes there).</summary>
		internal Workbook AddEmpty()
		{
			var book = new Workbook(_app, "Book" + (++_bookCounter));
			List.Add(book);
			book.Activate();
			return book;
		}

		public IEnumerator GetEnumerator()
		{
			return new List<Workbook>(List).GetEnumerator();
		}
	}

	public class Workbook
	{
		private readonly Application _app;
		internal readonly List<Worksheet> SheetList = new List<Worksheet>();
		internal Worksheet ActiveSheetValue;
		private int _sheetCounter;

		internal Workbook(Application app, string name)
		{
			_app = app;
			Name = name;
			FileFormat = XlFileFormat.xlWorkbookDefault;
			Sheets = new Sheets(this);
		}

		public event WorkbookEvents_BeforeCloseEventHandler BeforeClose;
		public event WorkbookEvents_SheetActivateEventHandler SheetActivate;

		public Application Application { get { return _app; } }
		public object Parent { get { return _app; } }
		public string Name { get; private set; }
		public Sheets Sheets { get; private set; }
		public XlFileFormat FileFormat { get; private set; }

		/// <summary>Shared workbooks don't exist in the stand-in.</summary>
		public bool MultiUserEditing { get { return false; } }

		internal string FullPath { get; private set; }

		/// <summary>Writes the workbook in the stand-in's file format; the workbook takes the file's name.</summary>
		public void SaveAs(object Filename = null, object FileFormat = null, object Password = null, object WriteResPassword = null,
			object ReadOnlyRecommended = null, object CreateBackup = null, XlSaveAsAccessMode AccessMode = XlSaveAsAccessMode.xlNoChange,
			object ConflictResolution = null, object AddToMru = null, object TextCodepage = null, object TextVisualLayout = null, object Local = null)
		{
			string path = Range.Given(Filename) ? Convert.ToString(Filename) : Name;
			if (!Path.IsPathRooted(path)) path = Path.Combine(Directory.GetCurrentDirectory(), path);
			XlFileFormat format = Range.Given(FileFormat) ? (XlFileFormat)Convert.ToInt32(FileFormat) : this.FileFormat;
			WorkbookFile.Write(this, path, format);
			FullPath = path;
			Name = Path.GetFileName(path);
			this.FileFormat = format;
		}

		/// <summary>Raises BeforeClose (a handler may cancel), saves when asked and the book has a file,
		/// then removes the workbook; another open one becomes active.</summary>
		public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
		{
			bool cancel = false;
			if (_app.EnableEvents && BeforeClose != null) BeforeClose(ref cancel);
			if (cancel) return;
			if (Range.Given(SaveChanges) && Convert.ToBoolean(SaveChanges))
			{
				if (Range.Given(Filename)) SaveAs(Filename);
				else if (FullPath != null) WorkbookFile.Write(this, FullPath, FileFormat);
			}
			_app.CloseWorkbook(this);
		}

		internal void Activate()
		{
			_app.ActiveWorkbookValue = this;
		}

		#region Sheet list

		internal Worksheet FindSheet(string name)
		{
			return SheetList.FirstOrDefault(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase));
		}

		internal int IndexOf(Worksheet sheet)
		{
			return SheetList.IndexOf(sheet);
		}

		/// <summary>"SheetN" with N one past the highest number given so far.</summary>
		internal string NextSheetName()
		{
			string name;
			do { name = "Sheet" + (++_sheetCounter); } while (FindSheet(name) != null);
			return name;
		}

		/// <summary>Excel's name for a copy: "Name (2)", "Name (3)", ...</summary>
		internal string CopyName(string name)
		{
			if (FindSheet(name) == null) return name;
			int open = name.LastIndexOf(" (", StringComparison.Ordinal);
			string stem = open > 0 && name.EndsWith(")") ? name.Substring(0, open) : name;
			for (int i = 2; ; i++)
			{
				string candidate = stem + " (" + i + ")";
				if (candidate.Length > 31) candidate = stem.Substring(0, Math.Max(1, 31 - (" (" + i + ")").Length)) + " (" + i + ")";
				if (FindSheet(candidate) == null) return candidate;
			}
		}

		internal void InsertSheet(Worksheet sheet, int index)
		{
			SheetList.Insert(Math.Max(0, Math.Min(index, SheetList.Count)), sheet);
		}

		internal void RemoveSheet(Worksheet sheet)
		{
			int index = SheetList.IndexOf(sheet);
			if (index < 0) return;
			if (SheetList.Count(s => s.Visible == XlSheetVisibility.xlSheetVisible) <= 1 && sheet.Visible == XlSheetVisibility.xlSheetVisible)
				throw new COMException("A workbook must contain at least one visible worksheet.", unchecked((int)0x800A03EC));
			SheetList.RemoveAt(index);
			if (ActiveSheetValue == sheet)
			{
				ActiveSheetValue = null;
				ActivateSheet(SheetList[Math.Min(index, SheetList.Count - 1)]);
			}
		}

		/// <summary>Makes the sheet the active one and raises SheetActivate when it changes.</summary>
		internal void ActivateSheet(Worksheet sheet)
		{
			if (ActiveSheetValue == sheet) return;
			ActiveSheetValue = sheet;
			if (_app.EnableEvents && SheetActivate != null) SheetActivate(sheet);
		}

		#endregion
	}

	public class Sheets : IEnumerable
	{
		private readonly Workbook _book;

		internal Sheets(Workbook book)
		{
			_book = book;
		}

		public int Count { get { return _book.SheetList.Count; } }

		/// <summary>By 1-based position or by name (dynamic, as with Office's embedded types).</summary>
		public dynamic this[object Index] { get { return Find(Index); } }

		public object get__Default(object Index) { return Find(Index); }

		private Worksheet Find(object index)
		{
			Worksheet sheet = null;
			if (index is string) sheet = _book.FindSheet((string)index);
			else if (Range.Given(index))
			{
				int i = Convert.ToInt32(index);
				if (i >= 1 && i <= _book.SheetList.Count) sheet = _book.SheetList[i - 1];
			}
			if (sheet == null) throw new COMException("Subscript out of range", unchecked((int)0x8002000B));
			return sheet;
		}

		/// <summary>Adds Count new sheets before Before / after After (default: before the active sheet).
		/// Type may be a path of a saved workbook file, whose sheets are inserted instead. The last
		/// new sheet becomes active and is returned.</summary>
		public object Add(object Before = null, object After = null, object Count = null, object Type = null)
		{
			int index;
			if (Range.Given(Before)) index = _book.IndexOf((Worksheet)Before);
			else if (Range.Given(After)) index = _book.IndexOf((Worksheet)After) + 1;
			else index = Math.Max(0, _book.IndexOf(_book.ActiveSheetValue));

			var added = new List<Worksheet>();
			if (Type is string)
			{
				string path = (string)Type;
				if (!File.Exists(path)) throw new COMException("'" + path + "' could not be found.", unchecked((int)0x800A03EC));
				added.AddRange(WorkbookFile.ReadSheets(path, _book));
			}
			else
			{
				if (Range.Given(Type) && Convert.ToInt32(Type) != (int)XlSheetType.xlWorksheet)
					throw new COMException("Only worksheets can be added in this stand-in.", unchecked((int)0x800A03EC));
				int count = Range.Given(Count) ? Convert.ToInt32(Count) : 1;
				for (int i = 0; i < count; i++) added.Add(new Worksheet(_book, _book.NextSheetName()));
			}
			for (int i = 0; i < added.Count; i++) _book.InsertSheet(added[i], index + i);
			if (added.Count == 0) throw new COMException("Add method of Sheets class failed", unchecked((int)0x800A03EC));
			Worksheet last = added[added.Count - 1];
			last.Activate();
			return last;
		}

		public IEnumerator GetEnumerator()
		{
			return new List<Worksheet>(_book.SheetList).GetEnumerator();
		}
	}
}
