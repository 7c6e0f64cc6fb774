// Stand-in for Excel's object model (Excel can't run here): ShapeRange (a set of shapes, also the
// selection of several shapes) and GroupShapes (the members of a group).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    public class ShapeRange : IEnumerable
    {
        private readonly Shapes _shapes;
        internal readonly List<Shape> Items;

        internal ShapeRange(Shapes shapes, List<Shape> items)
        {
            _shapes = shapes;
            Items = items;
        }

        public int Count
        {
            get { return Items.Count; }
        }

        /// <summary>Name of the first shape (as Excel answers for a range).</summary>
        public string Name
        {
            get { return Items.Count > 0 ? Items[0].Name : ""; }
        }

        public Shape Item(object Index)
        {
            if (Index is string)
            {
                foreach (Shape s in Items)
                {
                    if (string.Equals(s.Name, (string)Index, StringComparison.OrdinalIgnoreCase)) return s;
                }
            }
            else
            {
                int i = Convert.ToInt32(Index);
                if (i >= 1 && i <= Items.Count) return Items[i - 1];
            }
            throw new COMException("The index into the specified collection is out of bounds.", unchecked((int)0x80070057));
        }

        public Shape Group()
        {
            return _shapes.Group(Items);
        }

        /// <summary>
        /// Replace is ignored, so the range always becomes the whole selection. In Excel, Replace
        /// set to False adds the range to the shapes already selected.
        /// </summary>
        public void Select(object Replace = null)
        {
            _shapes.Sheet.Application.Selection = new DrawingObjects(this);
        }

        /// <summary>
        /// Appearance and Format are ignored. The picture is put only on
        /// Application.PictureClipboard, not on the Windows clipboard that Excel's CopyPicture
        /// fills.
        /// </summary>
        public void CopyPicture(object Appearance = null, object Format = null)
        {
            ShapeDrawing.CopyPicture(_shapes, Items);
        }

        public IEnumerator GetEnumerator()
        {
            return Items.GetEnumerator();
        }
    }

    /// <summary>Excel's selection object when several shapes are selected; its ShapeRange is read late bound.</summary>
    public class DrawingObjects
    {
        private readonly ShapeRange _range;

        internal DrawingObjects(ShapeRange range)
        {
            _range = range;
        }

        public ShapeRange ShapeRange
        {
            get { return _range; }
        }

        public int Count
        {
            get { return _range.Count; }
        }
    }

    public class GroupShapes : IEnumerable
    {
        private readonly Shape _group;

        internal GroupShapes(Shape group)
        {
            _group = group;
        }

        public int Count
        {
            get { return _group.Members.Count; }
        }

        public Shape Item(object Index)
        {
            if (Index is string)
            {
                foreach (Shape s in _group.Members)
                {
                    if (string.Equals(s.Name, (string)Index, StringComparison.OrdinalIgnoreCase)) return s;
                }
            }
            else
            {
                int i = Convert.ToInt32(Index);
                if (i >= 1 && i <= _group.Members.Count) return _group.Members[i - 1];
            }
            throw new COMException("The index into the specified collection is out of bounds.", unchecked((int)0x80070057));
        }

        public IEnumerator GetEnumerator()
        {
            return new List<Shape>(_group.Members).GetEnumerator();
        }
    }
}
