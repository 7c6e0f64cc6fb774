// Stand-in for Excel's object model (Excel can't run here): cell comments (each one a hidden
// comment shape in the sheet's Shapes, as in Excel) and the sheet's hyperlinks on shapes.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
	public class Comments
	{
		private readonly Worksheet _sheet;
		internal readonly List<Comment> List = new List<Comment>();

		internal Comments(Worksheet sheet)
		{
			_sheet = sheet;
		}

		public int Count { get { return List.Count; } }

		public Comment Item(int Index)
		{
			if (Index < 1 || Index > List.Count) throw new COMException("Subscript out of range", unchecked((int)0x8002000B));
			return List[Index - 1];
		}

		/// <summary>Range.AddComment: fails when the cell already has one, as in Excel.</summary>
		internal Comment Add(Range cell, string text)
		{
			int row = cell.Row, column = cell.Column;
			if (List.Exists(c => c.Row == row && c.Column == column))
				throw new COMException("AddComment method of Range class failed", unchecked((int)0x800A03EC));
			var shape = new Shape(_sheet.Shapes, MsoShapeType.msoComment, MsoAutoShapeType.msoShapeRectangle);
			shape.X = (float)(_sheet.ColumnLeft(column + 1) + 11.25);
			shape.Y = (float)Math.Max(0, _sheet.RowTop(row) - 7.5);
			shape.W = 108;
			shape.H = 59.25f;
			shape.VisibleValue = false;
			_sheet.Shapes.Register(shape, "Comment");
			shape.TextFrame.SetText(text);
			var comment = new Comment(this, row, column, shape);
			List.Add(comment);
			return comment;
		}

		internal void RemoveIn(Area area)
		{
			foreach (Comment c in List.ToArray())
				if (area.Contains(c.Row, c.Column)) c.Delete();
		}
	}

	public class Comment
	{
		private readonly Comments _owner;
		internal readonly int Row, Column;

		internal Comment(Comments owner, int row, int column, Shape shape)
		{
			_owner = owner;
			Row = row;
			Column = column;
			Shape = shape;
		}

		/// <summary>The comment's box in the sheet's Shapes (Type msoComment).</summary>
		public Shape Shape { get; private set; }

		/// <summary>False: shown only when the cell is pointed at (the default).</summary>
		public bool Visible
		{
			get { return Shape.VisibleValue; }
			set { Shape.VisibleValue = value; }
		}

		public void Delete()
		{
			_owner.List.Remove(this);
			Shape.Owner.Remove(Shape);
		}
	}

	public class Hyperlinks
	{
		private readonly Worksheet _sheet;

		internal Hyperlinks(Worksheet sheet)
		{
			_sheet = sheet;
		}

		/// <summary>Puts a hyperlink on a shape (the only anchor the add-in uses).</summary>
		public object Add(object Anchor, string Address, object SubAddress = null, object ScreenTip = null, object TextToDisplay = null)
		{
			var shape = Anchor as Shape;
			if (shape == null) throw new COMException("Add method of Hyperlinks class failed", unchecked((int)0x800A03EC));
			var link = new Hyperlink(Address, Range.Given(SubAddress) ? Convert.ToString(SubAddress) : "");
			shape.Hyperlink = link;
			return link;
		}
	}
}
