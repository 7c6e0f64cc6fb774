// Stand-in for Excel's object model (Excel can't run here): one drawing shape of a worksheet
// (auto shape, connector, line, text box, freeform, picture, group, SmartArt) held in memory.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Linq;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public class Shape
    {
        #region Fields

        internal readonly Shapes Owner;
        internal int Id;
        internal string NameValue;
        internal MsoShapeType ShapeType;
        internal MsoAutoShapeType AutoShape;
        internal bool IsConnector;
        /// <summary>Box of ordinary shapes (lines and connectors use the end points below).</summary>
        internal float X, Y, W, H;
        /// <summary>Begin and end points of lines and connectors.</summary>
        internal float BX, BY, EX, EY;
        internal bool FlipH, FlipV;
        internal float RotationValue;
        internal MsoTriState LockAspect = MsoTriState.msoFalse;
        internal XlPlacement PlacementValue = XlPlacement.xlMoveAndSize;
        internal bool VisibleValue = true;
        internal string AltText = "";
        internal string LinkFormula;
        internal MsoShapeStyleIndex Style = MsoShapeStyleIndex.msoShapeStyleNotAPreset;
        /// <summary>Group this shape belongs to (null for top-level shapes).</summary>
        internal Shape Group;
        /// <summary>Members of a group shape, back-most first.</summary>
        internal List<Shape> Members;
        /// <summary>Freeform nodes relative to the box (0..1).</summary>
        internal List<PointF> Nodes;
        internal Image Picture;
        internal SizeF OriginalSize;
        internal ShapeSmartArt SmartArtData;
        internal Hyperlink HyperlinkValue;

        private TextFrame _textFrame;
        private TextFrame2 _textFrame2;
        private FillFormat _fill;
        private LineFormat _line;
        private ShadowFormat _shadow;
        private ConnectorFormat _connectorFormat;
        private Adjustments _adjustments;

        #endregion

        internal Shape(Shapes owner, MsoShapeType type, MsoAutoShapeType autoShapeType)
        {
            Owner = owner;
            ShapeType = type;
            AutoShape = autoShapeType;
        }

        #region Identity and kind

        public string Name
        {
            get { return NameValue; }
            set { NameValue = value; }
        }

        public int ID
        {
            get { return Id; }
        }

        public MsoShapeType Type
        {
            get { return ShapeType; }
        }

        public MsoAutoShapeType AutoShapeType
        {
            get { return AutoShape; }
            set
            {
                if (ShapeType == MsoShapeType.msoAutoShape && !IsConnector)
                {
                    AutoShape = value;
                    _adjustments = null;
                }
            }
        }

        public MsoTriState Connector
        {
            get { return IsConnector ? MsoTriState.msoTrue : MsoTriState.msoFalse; }
        }

        public object Parent
        {
            get { return Owner.Sheet; }
        }

        public Application Application
        {
            get { return Owner.Sheet.Application; }
        }

        public string AlternativeText
        {
            get { return AltText; }
            set { AltText = value ?? ""; }
        }

        public MsoTriState Visible
        {
            get { return VisibleValue ? MsoTriState.msoTrue : MsoTriState.msoFalse; }
            set { VisibleValue = value != MsoTriState.msoFalse; }
        }

        public XlPlacement Placement
        {
            get { return PlacementValue; }
            set { PlacementValue = value; }
        }

        public MsoTriState LockAspectRatio
        {
            get { return LockAspect; }
            set { LockAspect = value; }
        }

        public MsoShapeStyleIndex ShapeStyle
        {
            get { return Style; }
            set { Style = value; }
        }

        public Hyperlink Hyperlink
        {
            get { return HyperlinkValue; }
            internal set { HyperlinkValue = value; }
        }

        public SmartArt SmartArt
        {
            get
            {
                if (SmartArtData == null)
                {
                    throw new COMException("This shape is not a SmartArt graphic.", unchecked((int)0x80070057));
                }
                return SmartArtData;
            }
        }

        /// <summary>A formula such as "=Sheet1!$B$3" links the shape's text to that cell (set late bound on the selection).</summary>
        public string Formula
        {
            get { return LinkFormula ?? ""; }
            set
            {
                LinkFormula = string.IsNullOrEmpty(value) ? null : value;
                if (LinkFormula != null)
                {
                    TextFrame.SetText(LinkedText());
                }
            }
        }

        #endregion

        #region Geometry

        internal bool IsLineLike
        {
            get { return IsConnector || ShapeType == MsoShapeType.msoLine; }
        }

        public float Left
        {
            get { RectangleF r = Bounds; return r.X; }
            set { Move(value - Bounds.X, 0); }
        }

        public float Top
        {
            get { RectangleF r = Bounds; return r.Y; }
            set { Move(0, value - Bounds.Y); }
        }

        public float Width
        {
            get { return Bounds.Width; }
            set
            {
                RectangleF r = Bounds;
                float h = r.Height;
                if (LockAspect == MsoTriState.msoTrue && r.Width > 0)
                {
                    h = r.Height * value / r.Width;
                }
                Resize(r, new RectangleF(r.X, r.Y, value, h));
            }
        }

        public float Height
        {
            get { return Bounds.Height; }
            set
            {
                RectangleF r = Bounds;
                float w = r.Width;
                if (LockAspect == MsoTriState.msoTrue && r.Height > 0)
                {
                    w = r.Width * value / r.Height;
                }
                Resize(r, new RectangleF(r.X, r.Y, w, value));
            }
        }

        public float Rotation
        {
            get { return RotationValue; }
            set
            {
                float v = value % 360f;
                RotationValue = v < 0 ? v + 360f : v;
            }
        }

        public Range TopLeftCell
        {
            get
            {
                RectangleF r = Bounds;
                return Owner.Sheet.CellAt(r.X, r.Y);
            }
        }

        public Range BottomRightCell
        {
            get
            {
                RectangleF r = Bounds;
                return Owner.Sheet.CellAt(r.Right, r.Bottom);
            }
        }

        public void IncrementLeft(float Increment)
        {
            Move(Increment, 0);
        }

        public void IncrementTop(float Increment)
        {
            Move(0, Increment);
        }

        public void Flip(MsoFlipCmd FlipCmd)
        {
            if (IsLineLike)
            {
                Refresh();
                if (FlipCmd == MsoFlipCmd.msoFlipHorizontal)
                {
                    float t = BX; BX = EX; EX = t;
                }
                else
                {
                    float t = BY; BY = EY; EY = t;
                }
                return;
            }
            if (FlipCmd == MsoFlipCmd.msoFlipHorizontal) FlipH = !FlipH; else FlipV = !FlipV;
            if (Members != null)
            {
                RectangleF box = Bounds;
                foreach (Shape m in Members)
                {
                    RectangleF mb = m.Bounds;
                    if (FlipCmd == MsoFlipCmd.msoFlipHorizontal)
                        m.Move(box.X + box.Right - mb.Right - mb.X, 0);
                    else
                        m.Move(0, box.Y + box.Bottom - mb.Bottom - mb.Y);
                    m.Flip(FlipCmd);
                }
            }
        }

        /// <summary>
        /// The Scale argument is ignored in this stub, so the top-left corner always keeps its
        /// place, whereas Excel's ScaleHeight can also scale from the middle or from the
        /// bottom-right corner.
        /// </summary>
        public void ScaleHeight(float Factor, MsoTriState RelativeToOriginalSize, object Scale = null)
        {
            float basis = (RelativeToOriginalSize == MsoTriState.msoTrue && Picture != null) ? OriginalSize.Height : Height;
            RectangleF r = Bounds;
            Resize(r, new RectangleF(r.X, r.Y, r.Width, basis * Factor));
        }

        /// <summary>
        /// The Scale argument is ignored here as in ScaleHeight, so the left edge always stays
        /// fixed, unlike Excel, where Scale can keep the middle or the right edge in place instead.
        /// </summary>
        public void ScaleWidth(float Factor, MsoTriState RelativeToOriginalSize, object Scale = null)
        {
            float basis = (RelativeToOriginalSize == MsoTriState.msoTrue && Picture != null) ? OriginalSize.Width : Width;
            RectangleF r = Bounds;
            Resize(r, new RectangleF(r.X, r.Y, basis * Factor, r.Height));
        }

        /// <summary>The shape's box in points (for lines and connectors: the box of the two end points).</summary>
        internal RectangleF Bounds
        {
            get
            {
                if (Members != null)
                {
                    RectangleF box = RectangleF.Empty;
                    bool first = true;
                    foreach (Shape m in Members)
                    {
                        RectangleF mb = m.Bounds;
                        box = first ? mb : RectangleF.Union(box, mb);
                        first = false;
                    }
                    return box;
                }
                if (IsLineLike)
                {
                    Refresh();
                    return new RectangleF(Math.Min(BX, EX), Math.Min(BY, EY), Math.Abs(EX - BX), Math.Abs(EY - BY));
                }
                return new RectangleF(X, Y, W, H);
            }
        }

        internal void SetBounds(float left, float top, float width, float height)
        {
            X = left; Y = top; W = width; H = height;
        }

        internal void SetPoints(float bx, float by, float ex, float ey)
        {
            BX = bx; BY = by; EX = ex; EY = ey;
        }

        internal void Move(float dx, float dy)
        {
            if (dx == 0 && dy == 0) return;
            if (Members != null)
            {
                foreach (Shape m in Members) m.Move(dx, dy);
            }
            else if (IsLineLike)
            {
                Refresh();
                BX += dx; EX += dx; BY += dy; EY += dy;
            }
            else
            {
                X += dx; Y += dy;
            }
        }

        /// <summary>Maps the shape (and a group's members) from box <paramref name="from"/> to box <paramref name="to"/>.</summary>
        internal void Resize(RectangleF from, RectangleF to)
        {
            if (Members != null)
            {
                foreach (Shape m in Members)
                {
                    RectangleF mb = m.Bounds;
                    m.Resize(mb, Map(mb, from, to));
                }
            }
            else if (IsLineLike)
            {
                Refresh();
                PointF b = MapPoint(new PointF(BX, BY), from, to);
                PointF e = MapPoint(new PointF(EX, EY), from, to);
                SetPoints(b.X, b.Y, e.X, e.Y);
            }
            else
            {
                SetBounds(to.X, to.Y, to.Width, to.Height);
            }
        }

        private static PointF MapPoint(PointF p, RectangleF from, RectangleF to)
        {
            float fx = from.Width == 0 ? 0 : (p.X - from.X) / from.Width;
            float fy = from.Height == 0 ? 0 : (p.Y - from.Y) / from.Height;
            return new PointF(to.X + fx * to.Width, to.Y + fy * to.Height);
        }

        private static RectangleF Map(RectangleF r, RectangleF from, RectangleF to)
        {
            PointF a = MapPoint(new PointF(r.X, r.Y), from, to);
            PointF b = MapPoint(new PointF(r.Right, r.Bottom), from, to);
            return new RectangleF(a.X, a.Y, b.X - a.X, b.Y - a.Y);
        }

        /// <summary>A joined connector's ends follow the sites of the shapes it joins.</summary>
        internal void Refresh()
        {
            if (_connectorFormat == null) return;
            PointF p;
            if (_connectorFormat.BeginShape != null && _connectorFormat.BeginShape.TrySite(_connectorFormat.BeginSite, out p))
            {
                BX = p.X; BY = p.Y;
            }
            if (_connectorFormat.EndShape != null && _connectorFormat.EndShape.TrySite(_connectorFormat.EndSite, out p))
            {
                EX = p.X; EY = p.Y;
            }
        }

        #endregion

        #region Connection sites

        /// <summary>Sites per the project's table (top, right, bottom, left site numbers per auto shape type):
        /// those four sit at the middles of the sides; the others are spread around in between.</summary>
        private int[] SiteTable()
        {
            int id = (int)AutoShape;
            if (ShapeType == MsoShapeType.msoAutoShape && id > 0 && ShapeSites.Table.ContainsKey(id))
            {
                int[] t = ShapeSites.Table[id];
                if (t[0] > 0) return t;
            }
            return new[] { 1, 4, 3, 2 };
        }

        private int SiteCount()
        {
            int[] t = SiteTable();
            return Math.Max(4, Math.Max(Math.Max(t[0], t[1]), Math.Max(t[2], t[3])));
        }

        internal bool TrySite(int site, out PointF point)
        {
            point = PointF.Empty;
            int n = SiteCount();
            if (IsLineLike || Members != null || site < 1 || site > n) return false;
            int[] t = SiteTable();
            double angle;
            if (site == t[0]) angle = 90;
            else if (site == t[1]) angle = 0;
            else if (site == t[2]) angle = 270;
            else if (site == t[3]) angle = 180;
            else
            {
                // Counter-clockwise when the left site follows the top site, as on Office's older shapes.
                int quarter = n / 4;
                bool ccw = ((t[0] - 1 + quarter) % n) + 1 == t[3];
                angle = 90 + (ccw ? 1 : -1) * (site - t[0]) * 360.0 / n;
            }
            double rad = angle * Math.PI / 180.0;
            double cx = X + W / 2.0, cy = Y + H / 2.0;
            double dx = Math.Cos(rad) * W / 2.0, dy = -Math.Sin(rad) * H / 2.0;
            if (Math.Abs(dx) < 1e-6) dx = 0;
            if (Math.Abs(dy) < 1e-6) dy = 0;
            if (FlipH) dx = -dx;
            if (FlipV) dy = -dy;
            if (RotationValue != 0)
            {
                double r = RotationValue * Math.PI / 180.0;
                double rx = dx * Math.Cos(r) - dy * Math.Sin(r);
                double ry = dx * Math.Sin(r) + dy * Math.Cos(r);
                dx = rx; dy = ry;
            }
            point = new PointF((float)(cx + dx), (float)(cy + dy));
            return true;
        }

        internal PointF Center
        {
            get
            {
                RectangleF r = Bounds;
                return new PointF(r.X + r.Width / 2, r.Y + r.Height / 2);
            }
        }


        #endregion

        #region Formats

        public TextFrame TextFrame
        {
            get { return _textFrame ?? (_textFrame = new TextFrame(this)); }
        }

        public TextFrame2 TextFrame2
        {
            get { return _textFrame2 ?? (_textFrame2 = new TextFrame2(this)); }
        }

        public FillFormat Fill
        {
            get
            {
                if (_fill == null)
                {
                    _fill = new FillFormat();
                    if (ShapeType == MsoShapeType.msoLine || IsConnector) _fill.VisibleValue = false;
                }
                return _fill;
            }
        }

        public LineFormat Line
        {
            get { return _line ?? (_line = new LineFormat()); }
        }

        public ShadowFormat Shadow
        {
            get { return _shadow ?? (_shadow = new ShadowFormat()); }
        }

        public ConnectorFormat ConnectorFormat
        {
            get
            {
                if (!IsConnector)
                {
                    throw new COMException("This member can only be accessed for a connector shape.", unchecked((int)0x80070057));
                }
                return _connectorFormat ?? (_connectorFormat = new ConnectorFormat(this));
            }
        }

        public Adjustments Adjustments
        {
            get { return _adjustments ?? (_adjustments = new Adjustments(this)); }
        }

        /// <summary>Whether text has been given to this shape (lines, connectors, pictures hold none).</summary>
        internal bool HasTextFrame
        {
            get { return _textFrame != null; }
        }

        internal string LinkedText()
        {
            if (LinkFormula == null) return null;
            try
            {
                string address = LinkFormula.TrimStart('=');
                Worksheet sheet = Owner.Sheet;
                int bang = address.LastIndexOf('!');
                if (bang >= 0)
                {
                    string sheetName = address.Substring(0, bang).Trim('\'');
                    address = address.Substring(bang + 1);
                    Workbook book = Owner.Sheet.Parent as Workbook;
                    if (book != null)
                    {
                        foreach (object o in book.Sheets)
                        {
                            Worksheet ws = o as Worksheet;
                            if (ws != null && string.Equals(ws.Name, sheetName, StringComparison.OrdinalIgnoreCase))
                            {
                                sheet = ws;
                            }
                        }
                    }
                }
                Range cell = sheet.get_Range(address.Replace("$", ""), System.Type.Missing);
                return Convert.ToString(cell.Text);
            }
            catch
            {
                return null;
            }
        }

        #endregion

        #region Actions

        public void Select(object Replace = null)
        {
            Application app = Owner.Sheet.Application;
            bool replace = Replace == null || Replace is System.Reflection.Missing || Convert.ToBoolean(Replace);
            if (!replace)
            {
                List<Shape> list = new List<Shape>();
                if (app.Selection is Shape) list.Add((Shape)app.Selection);
                else if (app.Selection is DrawingObjects) list.AddRange(((DrawingObjects)app.Selection).ShapeRange.Items);
                if (!list.Contains(this)) list.Add(this);
                app.Selection = list.Count == 1 ? (object)this : new DrawingObjects(new ShapeRange(Owner, list));
                return;
            }
            app.Selection = this;
        }

        public void Delete()
        {
            Owner.Remove(this);
        }

        public void ZOrder(MsoZOrderCmd ZOrderCmd)
        {
            List<Shape> list = Group != null ? Group.Members : Owner.List;
            int i = list.IndexOf(this);
            if (i < 0) return;
            list.RemoveAt(i);
            switch (ZOrderCmd)
            {
                case MsoZOrderCmd.msoBringToFront:
                case MsoZOrderCmd.msoBringInFrontOfText:
                    list.Add(this);
                    break;
                case MsoZOrderCmd.msoSendToBack:
                case MsoZOrderCmd.msoSendBehindText:
                    list.Insert(0, this);
                    break;
                case MsoZOrderCmd.msoBringForward:
                    list.Insert(Math.Min(i + 1, list.Count), this);
                    break;
                case MsoZOrderCmd.msoSendBackward:
                    list.Insert(Math.Max(i - 1, 0), this);
                    break;
            }
        }

        public GroupShapes GroupItems
        {
            get
            {
                if (Members == null)
                {
                    throw new COMException("This member can only be accessed for a group.", unchecked((int)0x80070057));
                }
                return new GroupShapes(this);
            }
        }

        public ShapeRange Ungroup()
        {
            if (Members == null)
            {
                throw new COMException("This member can only be accessed for a group.", unchecked((int)0x80070057));
            }
            return new ShapeRange(Owner, Owner.Ungroup(this));
        }

        /// <summary>
        /// Both arguments are ignored in this stub, unlike Excel, where Appearance chooses between
        /// the screen and the printer look and Format chooses between a picture and a bitmap.
        /// </summary>
        public void CopyPicture(object Appearance = null, object Format = null)
        {
            ShapeDrawing.CopyPicture(Owner, new List<Shape> { this });
        }

        #endregion

        #region Names, save and load

        internal IEnumerable<Shape> AllMembers()
        {
            foreach (Shape m in Members)
            {
                yield return m;
                if (m.Members != null)
                {
                    foreach (Shape mm in m.AllMembers()) yield return mm;
                }
            }
        }

        /// <summary>Excel's default name for an auto shape type, e.g. "Flowchart: Process", "Rounded Rectangle".</summary>
        internal static string AutoShapeName(MsoAutoShapeType type)
        {
            string name = type.ToString();
            if (!name.StartsWith("msoShape") || (int)type < 1) return "AutoShape";
            name = name.Substring("msoShape".Length);
            bool flowchart = name.StartsWith("Flowchart");
            if (flowchart) name = name.Substring("Flowchart".Length);
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < name.Length; i++)
            {
                char c = name[i];
                if (i > 0 && (char.IsUpper(c) || (char.IsDigit(c) && !char.IsDigit(name[i - 1]))))
                {
                    sb.Append(' ');
                }
                sb.Append(c);
            }
            return (flowchart ? "Flowchart: " : "") + sb.ToString();
        }

        private static string F(float v)
        {
            return v.ToString("R", CultureInfo.InvariantCulture);
        }

        private static float P(XElement e, string name, float missing = 0)
        {
            XAttribute a = e.Attribute(name);
            return a == null ? missing : float.Parse(a.Value, CultureInfo.InvariantCulture);
        }

        internal XElement Save()
        {
            Refresh();
            XElement e = new XElement("Shape",
                new XAttribute("id", Id),
                new XAttribute("name", NameValue ?? ""),
                new XAttribute("type", (int)ShapeType),
                new XAttribute("autoShapeType", (int)AutoShape),
                new XAttribute("connector", IsConnector),
                new XAttribute("x", F(X)), new XAttribute("y", F(Y)), new XAttribute("w", F(W)), new XAttribute("h", F(H)),
                new XAttribute("bx", F(BX)), new XAttribute("by", F(BY)), new XAttribute("ex", F(EX)), new XAttribute("ey", F(EY)),
                new XAttribute("flipH", FlipH), new XAttribute("flipV", FlipV),
                new XAttribute("rotation", F(RotationValue)),
                new XAttribute("lockAspect", (int)LockAspect),
                new XAttribute("placement", (int)PlacementValue),
                new XAttribute("visible", VisibleValue),
                new XAttribute("altText", AltText ?? ""),
                new XAttribute("style", (int)Style));
            if (LinkFormula != null) e.Add(new XAttribute("formula", LinkFormula));
            if (HyperlinkValue != null) e.Add(HyperlinkValue.Save());
            if (_fill != null) e.Add(_fill.Save());
            if (_line != null) e.Add(_line.Save());
            if (_shadow != null) e.Add(_shadow.Save());
            if (_textFrame != null) e.Add(_textFrame.Save());
            if (_textFrame2 != null) e.Add(_textFrame2.Save());
            if (_adjustments != null) e.Add(_adjustments.Save());
            if (_connectorFormat != null) e.Add(_connectorFormat.Save());
            if (Nodes != null)
            {
                XElement ne = new XElement("Nodes");
                foreach (PointF p in Nodes) ne.Add(new XElement("Node", new XAttribute("x", F(p.X)), new XAttribute("y", F(p.Y))));
                e.Add(ne);
            }
            if (Picture != null)
            {
                e.Add(new XElement("Picture", new XAttribute("w", F(OriginalSize.Width)), new XAttribute("h", F(OriginalSize.Height)),
                    ShapeDrawing.ImageToBase64(Picture)));
            }
            if (SmartArtData != null) e.Add(SmartArtData.Save());
            if (Members != null)
            {
                XElement me = new XElement("Members");
                foreach (Shape m in Members) me.Add(m.Save());
                e.Add(me);
            }
            return e;
        }

        internal static Shape Load(Shapes owner, XElement e, Shape group, List<KeyValuePair<Shape, XElement>> all)
        {
            Shape s = new Shape(owner, (MsoShapeType)(int)e.Attribute("type"), (MsoAutoShapeType)(int)e.Attribute("autoShapeType"));
            all.Add(new KeyValuePair<Shape, XElement>(s, e));
            s.Id = (int)e.Attribute("id");
            s.NameValue = (string)e.Attribute("name");
            s.IsConnector = (bool)e.Attribute("connector");
            s.SetBounds(P(e, "x"), P(e, "y"), P(e, "w"), P(e, "h"));
            s.SetPoints(P(e, "bx"), P(e, "by"), P(e, "ex"), P(e, "ey"));
            s.FlipH = (bool)e.Attribute("flipH");
            s.FlipV = (bool)e.Attribute("flipV");
            s.RotationValue = P(e, "rotation");
            s.LockAspect = (MsoTriState)(int)e.Attribute("lockAspect");
            s.PlacementValue = (XlPlacement)(int)e.Attribute("placement");
            s.VisibleValue = (bool)e.Attribute("visible");
            s.AltText = (string)e.Attribute("altText") ?? "";
            s.Style = (MsoShapeStyleIndex)((int?)e.Attribute("style") ?? 0);
            s.LinkFormula = (string)e.Attribute("formula");
            s.Group = group;
            if (e.Element("Hyperlink") != null) s.HyperlinkValue = Hyperlink.Load(e.Element("Hyperlink"));
            if (e.Element("Fill") != null) s.Fill.Load(e.Element("Fill"));
            if (e.Element("Line") != null) s.Line.Load(e.Element("Line"));
            if (e.Element("Shadow") != null) s.Shadow.Load(e.Element("Shadow"));
            if (e.Element("TextFrame") != null) s.TextFrame.Load(e.Element("TextFrame"));
            if (e.Element("TextFrame2") != null) s.TextFrame2.Load(e.Element("TextFrame2"));
            if (e.Element("Adjustments") != null) s.Adjustments.Load(e.Element("Adjustments"));
            if (e.Element("Nodes") != null)
            {
                s.Nodes = new List<PointF>();
                foreach (XElement n in e.Element("Nodes").Elements("Node")) s.Nodes.Add(new PointF(P(n, "x"), P(n, "y")));
            }
            XElement pic = e.Element("Picture");
            if (pic != null)
            {
                s.Picture = ShapeDrawing.ImageFromBase64(pic.Value);
                s.OriginalSize = new SizeF(P(pic, "w"), P(pic, "h"));
            }
            if (e.Element("SmartArt") != null)
            {
                s.SmartArtData = new ShapeSmartArt(s);
                s.SmartArtData.Load(e.Element("SmartArt"));
            }
            if (e.Element("Members") != null)
            {
                s.Members = new List<Shape>();
                foreach (XElement me in e.Element("Members").Elements("Shape")) s.Members.Add(Load(owner, me, s, all));
            }
            return s;
        }

        internal void LoadConnections(XElement e)
        {
            XElement ce = e.Element("ConnectorFormat");
            if (ce != null && IsConnector) ConnectorFormat.Load(ce);
        }

        #endregion
    }

    /// <summary>Connection sites (top, right, bottom, left) per auto shape type, as the add-in's
    /// own table numbers them (DataAccessXML.LoadConnectionSites), so both agree.</summary>
    internal static class ShapeSites
    {
        internal static readonly Dictionary<int, int[]> Table = Build(
            "1:1,4,3,2 2:2,3,5,6 3:4,1,2,3 4:1,4,3,2 5:1,4,3,2 6:1,4,3,2 7:1,6,4,2 8:6,6,4,2 9:1,7,5,3 10:1,4,3,2 " +
            "11:1,4,3,2 12:1,6,4,2 13:2,5,4,3 14:2,5,4,3 15:7,5,3,1 16:1,4,3,2 17:1,7,5,3 18:1,7,5,3 19:1,7,5,3 " +
            "20:1,4,3,2 21:1,4,3,2 22:1,6,5,3 23:1,4,3,2 24:1,4,3,2 25:1,2,2,1 26:1,4,3,2 27:1,4,3,2 28:1,4,3,2 " +
            "29:1,3,3,2 30:1,3,2,1 31:1,3,3,2 32:1,2,3,1 33:1,4,3,2 34:1,4,3,2 35:1,4,3,2 36:1,4,3,2 37:2,8,6,4 " +
            "38:1,7,5,3 39:1,4,3,2 40:1,4,3,2 41:1,4,3,1 42:1,5,4,1 43:1,7,6,4 44:1,5,4,3 45:5,3,2,1 46:1,5,4,3 " +
            "47:1,5,4,3 48:1,5,4,2 49:1,4,3,2 50:1,4,3,2 51:1,4,3,2 52:1,4,3,2 53:1,4,3,2 54:1,4,3,2 55:1,4,3,2 " +
            "56:1,4,3,2 57:1,4,3,2 58:1,4,3,2 59:1,4,3,2 60:1,4,5,2 61:1,4,3,2 62:1,4,3,2 63:1,4,3,2 64:2,6,5,3 " +
            "65:1,4,3,2 66:1,4,3,2 67:1,4,3,2 68:1,4,3,2 69:1,4,3,2 70:1,4,3,2 71:1,4,3,2 72:1,4,3,2 73:1,7,5,3 " +
            "74:1,4,3,2 75:1,4,3,2 76:1,4,3,2 77:1,7,5,3 78:1,7,5,3 79:1,2,3,2 80:1,4,3,2 81:1,4,3,2 82:1,4,3,2 " +
            "83:1,4,3,2 84:1,4,3,2 85:1,4,3,2 86:2,5,4,3 87:1,5,3,2 88:1,4,3,2 89:1,4,3,2 90:1,4,3,2 91:1,4,3,2 " +
            "92:1,5,3,2 93:1,4,3,2 94:1,4,3,2 95:1,4,3,2 96:1,4,3,2 97:1,4,3,2 98:1,4,3,2 99:1,4,3,2 100:1,4,3,2 " +
            "101:1,4,3,2 102:1,4,3,2 103:1,4,3,2 104:1,4,3,2 105:1,4,3,2 106:1,4,3,2 107:1,7,5,3 108:4,3,2,1 " +
            "109:2,5,3,4 110:2,5,3,4 111:2,5,3,4 112:2,5,3,4 113:2,5,3,4 114:2,5,3,4 115:2,5,3,4 116:2,5,3,4 " +
            "117:2,5,3,4 118:2,5,3,4 119:2,5,3,4 120:2,5,3,4 121:2,5,3,4 122:2,5,3,4 123:2,5,3,4 124:2,5,3,4 " +
            "125:4,1,2,3 126:4,1,2,3 127:4,1,2,3 128:4,1,2,3 129:4,1,2,3 130:4,1,2,3 131:4,1,2,3 132:4,1,2,3 " +
            "133:4,1,2,3 134:4,1,2,3 135:4,1,2,3 136:4,1,2,3 137:1,4,3,2 138:1,4,3,2 139:4,1,2,3 140:5,1,2,4 " +
            "141:4,1,2,3 142:4,1,2,3 143:4,1,2,3 144:9,2,4,7 145:7,2,4,6 146:11,2,5,8 147:6,1,3,5 148:7,1,4,6 " +
            "149:9,2,4,6 150:11,2,5,8 151:1,4,3,2 152:4,1,2,3 153:4,1,2,3 154:4,1,2,3 155:4,1,2,3 156:4,1,2,3 " +
            "157:4,1,2,3 158:1,4,3,2 159:4,1,2,3 160:7,1,3,5 161:2,3,1,2 162:4,1,2,3 163:4,1,2,3 164:4,1,2,3 " +
            "165:1,3,2,4 166:4,1,2,3 167:6,1,3,4 168:6,1,3,4 169:1,11,8,2 170:1,13,10,2 171:1,11,8,2 172:6,1,3,5 " +
            "173:9,2,4,7 174:0,0,0,0 175:1,1,2,2 176:2,2,1,4 177:2,3,4,2 178:4,3,4,1 179:4,1,2,3 180:0,0,0,0 " +
            "181:0,0,0,0 182:0,0,0,0 183:2,2,1,1");

        private static Dictionary<int, int[]> Build(string text)
        {
            var table = new Dictionary<int, int[]>();
            foreach (string item in text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = item.Split(':');
                string[] sites = parts[1].Split(',');
                table[int.Parse(parts[0])] = new[] { int.Parse(sites[0]), int.Parse(sites[1]), int.Parse(sites[2]), int.Parse(sites[3]) };
            }
            return table;
        }
    }

    /// <summary>A hyperlink on a shape (Hyperlinks.Add(shape, address, subAddress) sets it).</summary>
    public class Hyperlink
    {
        /// <summary>
        /// Only Address and SubAddress are kept in this stub, while Excel's Hyperlink also has
        /// members such as Follow, Delete, ScreenTip and TextToDisplay.
        /// </summary>
        public string Address { get; set; }
        public string SubAddress { get; set; }

        internal Hyperlink(string address, string subAddress)
        {
            Address = address;
            SubAddress = subAddress;
        }

        internal XElement Save()
        {
            return new XElement("Hyperlink", new XAttribute("address", Address ?? ""), new XAttribute("subAddress", SubAddress ?? ""));
        }

        internal static Hyperlink Load(XElement e)
        {
            return new Hyperlink((string)e.Attribute("address"), (string)e.Attribute("subAddress"));
        }
    }

    /// <summary>Marker type: Excel's legacy Picture drawing object (a selection can be cast to it).</summary>
    public class Picture
    {
    }

    /// <summary>Marker type: Excel's legacy TextBox drawing object (a selection can be cast to it).</summary>
    public class TextBox
    {
    }
}
