// Stand-in for Excel's object model (Excel can't run here): a worksheet's Shapes collection.
// Shapes are kept in memory in z-order (Item(1) is the back-most), named as Excel names them
// ("Rectangle 1", "Flowchart: Process 2", "Elbow Connector 3", ...) by the sheet's running shape id.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public class Shapes : IEnumerable
    {
        #region Fields

        internal readonly Worksheet Sheet;
        /// <summary>Top-level shapes, back-most first.</summary>
        internal readonly List<Shape> List = new List<Shape>();
        private int _lastId;

        #endregion

        internal Shapes(Worksheet sheet)
        {
            Sheet = sheet;
        }

        #region Excel members

        public int Count
        {
            get { return List.Count; }
        }

        public Application Application
        {
            get { return Sheet.Application; }
        }

        public object Parent
        {
            get { return Sheet; }
        }

        /// <summary>Shapes.Range[name | object[] names | index] gives a ShapeRange.</summary>
        public ShapeRangeIndexer Range
        {
            get { return new ShapeRangeIndexer(this); }
        }

        public Shape Item(object Index)
        {
            Shape shape = Find(Index);
            if (shape == null)
            {
                throw new COMException("The item with the specified name wasn't found.", unchecked((int)0x80070057));
            }
            return shape;
        }

        public Shape AddShape(MsoAutoShapeType Type, float Left, float Top, float Width, float Height)
        {
            if ((int)Type < 1 || (int)Type > 183 || Type == MsoAutoShapeType.msoShapeNotPrimitive)
            {
                throw new COMException("The specified value is out of range.", unchecked((int)0x80070057));
            }
            Shape shape = new Shape(this, MsoShapeType.msoAutoShape, Type);
            shape.SetBounds(Left, Top, Width, Height);
            return Register(shape, Shape.AutoShapeName(Type));
        }

        public Shape AddConnector(MsoConnectorType Type, float BeginX, float BeginY, float EndX, float EndY)
        {
            Shape shape = new Shape(this, MsoShapeType.msoAutoShape, MsoAutoShapeType.msoShapeMixed);
            shape.IsConnector = true;
            shape.SetPoints(BeginX, BeginY, EndX, EndY);
            shape.ConnectorFormat.Type = Type;
            string name = Type == MsoConnectorType.msoConnectorElbow ? "Elbow Connector"
                : Type == MsoConnectorType.msoConnectorCurve ? "Curved Connector" : "Straight Connector";
            return Register(shape, name);
        }

        public Shape AddLine(float BeginX, float BeginY, float EndX, float EndY)
        {
            Shape shape = new Shape(this, MsoShapeType.msoLine, MsoAutoShapeType.msoShapeMixed);
            shape.SetPoints(BeginX, BeginY, EndX, EndY);
            return Register(shape, "Straight Connector");
        }

        public Shape AddTextbox(MsoTextOrientation Orientation, float Left, float Top, float Width, float Height)
        {
            Shape shape = new Shape(this, MsoShapeType.msoTextBox, MsoAutoShapeType.msoShapeRectangle);
            shape.SetBounds(Left, Top, Width, Height);
            shape.TextFrame.Orientation = Orientation;
            shape.Fill.ForeColor.RGB = 0xFFFFFF;
            shape.Line.ForeColor.RGB = 0;
            return Register(shape, "TextBox");
        }

        /// <summary>
        /// LinkToFile and SaveWithDocument are ignored, and the picture is always read into memory.
        /// Excel keeps a link to the file when LinkToFile is true.
        /// </summary>
        public Shape AddPicture(string Filename, MsoTriState LinkToFile, MsoTriState SaveWithDocument, float Left, float Top, float Width, float Height)
        {
            Shape shape = new Shape(this, MsoShapeType.msoPicture, MsoAutoShapeType.msoShapeRectangle);
            try
            {
                shape.Picture = ShapeDrawing.LoadImage(Filename);
                shape.OriginalSize = ShapeDrawing.SizeInPoints(shape.Picture);
            }
            catch (Exception ex)
            {
                throw new COMException("Unable to get the AddPicture property of the Shapes class: " + ex.Message, unchecked((int)0x800A03EC));
            }
            shape.SetBounds(Left, Top, Width, Height);
            shape.Line.Visible = MsoTriState.msoFalse;
            shape.Fill.Visible = MsoTriState.msoFalse;
            return Register(shape, "Picture");
        }

        /// <summary>
        /// Layout is neither stored nor passed on. In Excel it sets the diagram's layout.
        /// </summary>
        public Shape AddSmartArt(SmartArtLayout Layout, object Left, object Top, object Width, object Height)
        {
            Shape shape = new Shape(this, MsoShapeType.msoSmartArt, MsoAutoShapeType.msoShapeNotPrimitive);
            shape.SetBounds(Number(Left, 0), Number(Top, 0), Number(Width, 432), Number(Height, 252));
            shape.SmartArtData = new ShapeSmartArt(shape);
            return Register(shape, "Diagram");
        }

        /// <summary>
        /// EditingType is not passed to the builder. In Excel it sets the editing type of the
        /// freeform's first node.
        /// </summary>
        public FreeformBuilder BuildFreeform(MsoEditingType EditingType, float X1, float Y1)
        {
            return new FreeformBuilder(this, X1, Y1);
        }

        public void SelectAll()
        {
            Sheet.Application.Selection = new DrawingObjects(new ShapeRange(this, new List<Shape>(List)));
        }

        public IEnumerator GetEnumerator()
        {
            return new List<Shape>(List).GetEnumerator();
        }

        #endregion

        #region Stand-in internals

        /// <summary>Gives a new shape its id and Excel-like default name and puts it on top.</summary>
        internal Shape Register(Shape shape, string baseName)
        {
            shape.Id = ++_lastId;
            shape.NameValue = baseName + " " + shape.Id;
            List.Add(shape);
            return shape;
        }

        internal Shape Find(object index)
        {
            if (index is string)
            {
                string name = (string)index;
                foreach (Shape s in AllShapes())
                {
                    if (string.Equals(s.NameValue, name, StringComparison.OrdinalIgnoreCase))
                    {
                        return s;
                    }
                }
                return null;
            }
            if (index == null || index is System.Reflection.Missing)
            {
                return null;
            }
            int i = Convert.ToInt32(index);
            return (i >= 1 && i <= List.Count) ? List[i - 1] : null;
        }

        /// <summary>Top-level shapes and the members of groups, depth first.</summary>
        internal IEnumerable<Shape> AllShapes()
        {
            foreach (Shape s in new List<Shape>(List))
            {
                yield return s;
                if (s.Members != null)
                {
                    foreach (Shape m in s.AllMembers())
                    {
                        yield return m;
                    }
                }
            }
        }

        internal Shape FindById(int id)
        {
            foreach (Shape s in AllShapes())
            {
                if (s.Id == id) return s;
            }
            return null;
        }

        /// <summary>Removes a shape; connectors joined to it keep their place but come loose.</summary>
        internal void Remove(Shape shape)
        {
            List<Shape> owner = shape.Group != null ? shape.Group.Members : List;
            owner.Remove(shape);
            var gone = new List<Shape> { shape };
            if (shape.Members != null) gone.AddRange(shape.AllMembers());
            foreach (Shape s in AllShapes())
            {
                if (s.IsConnector)
                {
                    s.ConnectorFormat.Detach(gone);
                }
            }
            object selection = Sheet.Application.Selection;
            if (selection == shape)
            {
                Sheet.Application.Selection = null;
            }
        }

        internal Shape Group(List<Shape> members)
        {
            if (members.Count < 2)
            {
                throw new COMException("This object cannot be grouped: select at least two shapes.", unchecked((int)0x800A03EC));
            }
            int at = -1;
            foreach (Shape m in members)
            {
                at = Math.Max(at, List.IndexOf(m));
            }
            Shape group = new Shape(this, MsoShapeType.msoGroup, MsoAutoShapeType.msoShapeMixed);
            group.Members = new List<Shape>();
            foreach (Shape m in List)
            {
                if (members.Contains(m)) group.Members.Add(m);
            }
            foreach (Shape m in group.Members)
            {
                List.Remove(m);
                m.Group = group;
            }
            at = Math.Min(at - (group.Members.Count - 1), List.Count);
            group.Id = ++_lastId;
            group.NameValue = "Group " + group.Id;
            List.Insert(Math.Max(0, at), group);
            return group;
        }

        internal List<Shape> Ungroup(Shape group)
        {
            List<Shape> owner = group.Group != null ? group.Group.Members : List;
            int at = owner.IndexOf(group);
            owner.RemoveAt(at);
            List<Shape> members = new List<Shape>(group.Members);
            foreach (Shape m in members)
            {
                m.Group = group.Group;
            }
            owner.InsertRange(at, members);
            group.Members = null;
            return members;
        }

        private static float Number(object value, float missing)
        {
            if (value == null || value is System.Reflection.Missing) return missing;
            return Convert.ToSingle(value);
        }

        #endregion

        #region Save, load, draw

        /// <summary>The shapes as XML, for the workbook file and for sheet copies.</summary>
        internal XElement Save()
        {
            XElement e = new XElement("Shapes", new XAttribute("lastId", _lastId));
            foreach (Shape s in List)
            {
                e.Add(s.Save());
            }
            return e;
        }

        /// <summary>Replaces the shapes with those saved by Save (shape ids and names kept).</summary>
        internal void Load(XElement e)
        {
            List.Clear();
            if (e == null) return;
            _lastId = (int?)e.Attribute("lastId") ?? 0;
            var all = new List<KeyValuePair<Shape, XElement>>();
            foreach (XElement se in e.Elements("Shape"))
            {
                List.Add(Shape.Load(this, se, null, all));
            }
            // Connections refer to shape ids, so they are joined once every shape exists.
            foreach (var pair in all)
            {
                pair.Key.LoadConnections(pair.Value);
            }
        }

        /// <summary>Draws the visible shapes; (originLeft, originTop) lands on pixel (0,0), 1 point = 1 pixel.</summary>
        internal void Draw(System.Drawing.Graphics g, double originLeft, double originTop)
        {
            ShapeDrawing.Draw(g, List, originLeft, originTop);
        }

        #endregion
    }

    /// <summary>Indexed property Shapes.Range[...].</summary>
    public class ShapeRangeIndexer
    {
        private readonly Shapes _shapes;

        internal ShapeRangeIndexer(Shapes shapes)
        {
            _shapes = shapes;
        }

        public ShapeRange this[object Index]
        {
            get
            {
                List<Shape> list = new List<Shape>();
                object[] names = Index as object[];
                if (names == null && Index is Array)
                {
                    names = new object[((Array)Index).Length];
                    ((Array)Index).CopyTo(names, 0);
                }
                if (names == null) names = new[] { Index };
                foreach (object n in names)
                {
                    list.Add(_shapes.Item(n));
                }
                return new ShapeRange(_shapes, list);
            }
        }
    }
}
