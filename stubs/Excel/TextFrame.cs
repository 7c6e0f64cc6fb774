// Stand-in for Excel's object model (Excel can't run here): a shape's text — TextFrame, Characters
// (runs of text with their own Font), TextFrame2 — and the nodes of a SmartArt shape.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public class TextFrame
    {
        #region Fields

        private readonly Shape _shape;
        private string _text = "";
        /// <summary>The font of each character (characters of one run share the instance).</summary>
        private List<Font> _fonts = new List<Font>();
        /// <summary>Font for text typed into an empty frame.</summary>
        private Font _baseFont;
        /// <summary>Fonts handed out by Characters(...).Font; what the caller changes on them is applied to their characters.</summary>
        private readonly List<PendingFont> _pending = new List<PendingFont>();
        private bool _autoSize;
        internal bool WordWrap = true;

        /// <summary>
        /// Excel applies a change made through Characters(...).Font to the text at once. Here the
        /// change waits in this list until the next call that commits, which is a text edit,
        /// another Characters(...).Font, Runs, FirstFont or an auto-size fit. A font taken before a
        /// text edit stops applying after it, because Replace clears the list.
        /// </summary>
        private class PendingFont
        {
            public int Start, Length;
            public Font Font;
            public object[] Snapshot;
        }

        #endregion

        internal TextFrame(Shape shape)
        {
            _shape = shape;
            _baseFont = new Font();
            HorizontalAlignment = XlHAlign.xlHAlignLeft;
            VerticalAlignment = XlVAlign.xlVAlignTop;
            if (shape.ShapeType == MsoShapeType.msoAutoShape)
            {
                // Office centres the text of auto shapes and writes it white on the default fill.
                HorizontalAlignment = XlHAlign.xlHAlignCenter;
                VerticalAlignment = XlVAlign.xlVAlignCenter;
                _baseFont.Color = 0xFFFFFF;
            }
            MarginLeft = 7.2f;
            MarginRight = 7.2f;
            MarginTop = 3.6f;
            MarginBottom = 3.6f;
            AutoMargins = true;
            Orientation = MsoTextOrientation.msoTextOrientationHorizontal;
            ReadingOrder = (int)XlReadingOrder.xlContext;
        }

        #region Excel members

        public XlHAlign HorizontalAlignment { get; set; }
        public XlVAlign VerticalAlignment { get; set; }
        public float MarginLeft { get; set; }
        public float MarginRight { get; set; }
        public float MarginTop { get; set; }
        public float MarginBottom { get; set; }
        public bool AutoMargins { get; set; }
        public MsoTextOrientation Orientation { get; set; }
        public int ReadingOrder { get; set; }
        /// <summary>XlOartHorizontalOverflow (0 = overflow, 1 = clip); set late bound.</summary>
        public int HorizontalOverflow { get; set; }
        /// <summary>XlOartVerticalOverflow (0 = overflow, 1 = clip, 2 = ellipsis); set late bound.</summary>
        public int VerticalOverflow { get; set; }

        /// <summary>When on, the shape is resized to its text (the height; the width too when words don't wrap).</summary>
        public bool AutoSize
        {
            get { return _autoSize; }
            set
            {
                _autoSize = value;
                if (value) FitShape();
            }
        }

        public Characters Characters(object Start = null, object Length = null)
        {
            CheckText();
            int start = IsGiven(Start) ? Convert.ToInt32(Start) : 1;
            if (start < 1) start = 1;
            int length = IsGiven(Length) ? Convert.ToInt32(Length) : int.MaxValue;
            return new Characters(this, start, length);
        }

        #endregion

        #region Text and runs

        private static bool IsGiven(object value)
        {
            return value != null && !(value is System.Reflection.Missing);
        }

        /// <summary>Excel has no text frame on lines, connectors and pictures.</summary>
        private void CheckText()
        {
            if (_shape.IsLineLike || _shape.ShapeType == MsoShapeType.msoPicture || _shape.Members != null)
            {
                throw new COMException("This shape cannot hold text.", unchecked((int)0x80070057));
            }
        }

        internal string Text
        {
            get
            {
                string linked = _shape.LinkedText();
                if (linked != null && linked != _text) SetText(linked);
                return _text;
            }
        }

        internal void SetText(string text)
        {
            Replace(0, _text.Length, text ?? "");
        }

        /// <summary>Replaces <paramref name="length"/> characters from index <paramref name="start"/> (0-based);
        /// the new text takes the font of the first replaced (or preceding) character.</summary>
        internal void Replace(int start, int length, string text)
        {
            Commit();
            _pending.Clear();
            start = Math.Max(0, Math.Min(start, _text.Length));
            length = Math.Max(0, Math.Min(length, _text.Length - start));
            Font font = start < _fonts.Count ? _fonts[start] : start > 0 ? _fonts[start - 1] : Copy(_baseFont);
            _text = _text.Substring(0, start) + text + _text.Substring(start + length);
            _fonts.RemoveRange(start, length);
            for (int i = 0; i < text.Length; i++) _fonts.Insert(start + i, font);
            if (_autoSize) FitShape();
        }

        /// <summary>A font for the characters [start, start + length), read from the first of them.</summary>
        internal Font RunFont(int start, int length)
        {
            Commit();
            // Only the first character of the run is read. Excel gives null for a property that
            // differs across the characters, such as Bold on text that is partly bold. Here the
            // caller gets the first character's value instead.
            Font source = start < _fonts.Count ? _fonts[start] : _fonts.Count > 0 ? _fonts[_fonts.Count - 1] : _baseFont;
            Font font = Copy(source);
            _pending.Add(new PendingFont { Start = start, Length = length, Font = font, Snapshot = Values(font) });
            return font;
        }

        private static object[] Values(Font f)
        {
            return new[] { f.Name, f.Size, f.Bold, f.Italic, f.Color, f.TintAndShade };
        }

        private static void SetValue(Font f, int index, object value)
        {
            switch (index)
            {
                case 0: f.Name = value; break;
                case 1: f.Size = value; break;
                case 2: f.Bold = value; break;
                case 3: f.Italic = value; break;
                case 4: f.Color = value; break;
                case 5: f.TintAndShade = value; break;
            }
        }

        private static Font Copy(Font source)
        {
            Font f = new Font();
            object[] v = Values(source);
            for (int i = 0; i < v.Length; i++) SetValue(f, i, v[i]);
            return f;
        }

        /// <summary>Applies what callers changed on handed-out run fonts to the characters of each run.</summary>
        private void Commit()
        {
            foreach (PendingFont p in _pending)
            {
                object[] now = Values(p.Font);
                for (int i = 0; i < now.Length; i++)
                {
                    if (Equals(now[i], p.Snapshot[i])) continue;
                    if (_text.Length == 0)
                    {
                        SetValue(_baseFont, i, now[i]);
                        continue;
                    }
                    var copies = new Dictionary<Font, Font>();
                    int end = (int)Math.Min((long)p.Start + p.Length, _fonts.Count);
                    for (int c = p.Start; c < end; c++)
                    {
                        Font old = _fonts[c], copy;
                        if (!copies.TryGetValue(old, out copy))
                        {
                            copy = Copy(old);
                            SetValue(copy, i, now[i]);
                            copies[old] = copy;
                        }
                        _fonts[c] = copy;
                    }
                }
                p.Snapshot = now;
            }
        }

        /// <summary>The text split into runs of one font each (for drawing and measuring).</summary>
        internal List<KeyValuePair<string, Font>> Runs()
        {
            string text = Text;
            Commit();
            var runs = new List<KeyValuePair<string, Font>>();
            int start = 0;
            for (int i = 1; i <= text.Length; i++)
            {
                if (i == text.Length || _fonts[i] != _fonts[start])
                {
                    runs.Add(new KeyValuePair<string, Font>(text.Substring(start, i - start), _fonts[start]));
                    start = i;
                }
            }
            return runs;
        }

        internal Font FirstFont()
        {
            Commit();
            return _fonts.Count > 0 ? _fonts[0] : _baseFont;
        }

        #endregion

        #region Auto size

        /// <summary>Resizes the shape to its text, keeping its top-left corner.</summary>
        internal void FitShape()
        {
            if (_shape.IsLineLike || _shape.Members != null) return;
            Commit();
            string text = Text.Length == 0 ? " " : Text;
            float wrapWidth = WordWrap ? Math.Max(1f, _shape.W - MarginLeft - MarginRight) : 0f;
            // The whole text is measured in one font at the largest size used anywhere in it. With
            // mixed sizes the box can come out taller than Excel's, which measures each line in
            // its own fonts.
            SizeF size = ShapeDrawing.MeasureText(text, MaxFont(), wrapWidth);
            if (!WordWrap) _shape.W = size.Width + MarginLeft + MarginRight;
            _shape.H = size.Height + MarginTop + MarginBottom;
        }

        /// <summary>The first font, at the largest size used in the text.</summary>
        private Font MaxFont()
        {
            Font f = Copy(FirstFont());
            double size = Convert.ToDouble(f.Size, CultureInfo.InvariantCulture);
            foreach (Font run in _fonts) size = Math.Max(size, Convert.ToDouble(run.Size, CultureInfo.InvariantCulture));
            f.Size = size;
            return f;
        }

        #endregion

        #region Save and load

        private static XElement SaveFont(string name, Font f)
        {
            return new XElement(name,
                new XAttribute("name", Convert.ToString(f.Name, CultureInfo.InvariantCulture)),
                new XAttribute("size", Convert.ToString(f.Size, CultureInfo.InvariantCulture)),
                new XAttribute("bold", Convert.ToBoolean(f.Bold)),
                new XAttribute("italic", Convert.ToBoolean(f.Italic)),
                new XAttribute("color", Convert.ToInt32(f.Color)),
                new XAttribute("tint", Convert.ToString(f.TintAndShade, CultureInfo.InvariantCulture)));
        }

        private static Font LoadFont(XElement e)
        {
            Font f = new Font();
            f.Name = (string)e.Attribute("name");
            f.Size = double.Parse((string)e.Attribute("size"), CultureInfo.InvariantCulture);
            f.Bold = (bool)e.Attribute("bold");
            f.Italic = (bool)e.Attribute("italic");
            f.Color = (int)e.Attribute("color");
            f.TintAndShade = double.Parse((string)e.Attribute("tint"), CultureInfo.InvariantCulture);
            return f;
        }

        internal XElement Save()
        {
            XElement e = new XElement("TextFrame",
                new XAttribute("hAlign", (int)HorizontalAlignment),
                new XAttribute("vAlign", (int)VerticalAlignment),
                new XAttribute("margins", string.Join(";", new[] { MarginLeft, MarginRight, MarginTop, MarginBottom }.Select(m => m.ToString("R", CultureInfo.InvariantCulture)))),
                new XAttribute("autoMargins", AutoMargins),
                new XAttribute("orientation", (int)Orientation),
                new XAttribute("readingOrder", ReadingOrder),
                new XAttribute("hOverflow", HorizontalOverflow),
                new XAttribute("vOverflow", VerticalOverflow),
                new XAttribute("autoSize", _autoSize),
                new XAttribute("wordWrap", WordWrap),
                SaveFont("BaseFont", _baseFont));
            foreach (var run in Runs())
            {
                XElement r = SaveFont("Run", run.Value);
                r.Add(new XAttribute("text", run.Key));
                e.Add(r);
            }
            return e;
        }

        internal void Load(XElement e)
        {
            HorizontalAlignment = (XlHAlign)(int)e.Attribute("hAlign");
            VerticalAlignment = (XlVAlign)(int)e.Attribute("vAlign");
            string[] m = ((string)e.Attribute("margins")).Split(';');
            MarginLeft = float.Parse(m[0], CultureInfo.InvariantCulture);
            MarginRight = float.Parse(m[1], CultureInfo.InvariantCulture);
            MarginTop = float.Parse(m[2], CultureInfo.InvariantCulture);
            MarginBottom = float.Parse(m[3], CultureInfo.InvariantCulture);
            AutoMargins = (bool)e.Attribute("autoMargins");
            Orientation = (MsoTextOrientation)(int)e.Attribute("orientation");
            ReadingOrder = (int)e.Attribute("readingOrder");
            HorizontalOverflow = (int)e.Attribute("hOverflow");
            VerticalOverflow = (int)e.Attribute("vOverflow");
            _autoSize = (bool)e.Attribute("autoSize");
            WordWrap = (bool)e.Attribute("wordWrap");
            _baseFont = LoadFont(e.Element("BaseFont"));
            _text = "";
            _fonts = new List<Font>();
            foreach (XElement r in e.Elements("Run"))
            {
                string t = (string)r.Attribute("text");
                Font f = LoadFont(r);
                _text += t;
                for (int i = 0; i < t.Length; i++) _fonts.Add(f);
            }
        }

        #endregion
    }

    public class Characters
    {
        private readonly TextFrame _frame;
        private readonly int _start;
        private readonly int _length;

        internal Characters(TextFrame frame, int start, int length)
        {
            _frame = frame;
            _start = start;
            _length = length;
        }

        private int Index
        {
            get { return Math.Min(_start - 1, _frame.Text.Length); }
        }

        private int Length
        {
            get { return (int)Math.Min((long)_length, _frame.Text.Length - Index); }
        }

        public string Text
        {
            get { return _frame.Text.Substring(Index, Math.Max(0, Length)); }
            set { _frame.Replace(Index, Math.Max(0, Length), value ?? ""); }
        }

        public int Count
        {
            get { return Math.Max(0, Length); }
        }

        public Font Font
        {
            get { return _frame.RunFont(Index, _length); }
        }

        /// <summary>Replaces these characters with the string (as Excel does).</summary>
        public object Insert(string String)
        {
            _frame.Replace(Index, Math.Max(0, Length), String ?? "");
            return true;
        }
    }

    /// <summary>Excel's TextFrame2 of a shape: word wrap and auto size of the same text as TextFrame.</summary>
    public class TextFrame2
    {
        private readonly Shape _shape;
        private MsoAutoSize _autoSize = MsoAutoSize.msoAutoSizeNone;

        internal TextFrame2(Shape shape)
        {
            _shape = shape;
        }

        public MsoTriState WordWrap
        {
            get { return _shape.TextFrame.WordWrap ? MsoTriState.msoTrue : MsoTriState.msoFalse; }
            set { _shape.TextFrame.WordWrap = value != MsoTriState.msoFalse; }
        }

        public MsoAutoSize AutoSize
        {
            get { return _autoSize; }
            set
            {
                _autoSize = value;
                // msoAutoSizeTextToFitShape is only recorded and switches shape fitting off.
                // Office shrinks the text to fit the shape, but here no text is resized. In Excel,
                // TextFrame.AutoSize and this property show one setting. Here, setting
                // TextFrame.AutoSize directly leaves this value unchanged.
                _shape.TextFrame.AutoSize = value == MsoAutoSize.msoAutoSizeShapeToFitText;
            }
        }

        public TextRange2 TextRange
        {
            get { return new FrameTextRange(_shape.TextFrame); }
        }

        internal XElement Save()
        {
            return new XElement("TextFrame2", new XAttribute("autoSize", (int)_autoSize));
        }

        internal void Load(XElement e)
        {
            _autoSize = (MsoAutoSize)(int)e.Attribute("autoSize");
        }

        private class FrameTextRange : TextRange2
        {
            private readonly TextFrame _frame;

            public FrameTextRange(TextFrame frame)
            {
                _frame = frame;
            }

            public string Text
            {
                get { return _frame.Text; }
                set { _frame.SetText(value); }
            }
        }
    }

    #region SmartArt

    /// <summary>The SmartArt graphic of a shape made by Shapes.AddSmartArt: an organisation chart of text
    /// nodes (Office starts one with a root, an assistant and three nodes below the root).</summary>
    internal class ShapeSmartArt : SmartArt
    {
        internal readonly Shape Shape;
        internal readonly List<ShapeSmartArtNode> Roots = new List<ShapeSmartArtNode>();

        /// <summary>
        /// No layout is consulted, so every SmartArt shape starts with the same root, assistant and
        /// three nodes. In Office, each layout starts with its own set of nodes.
        /// </summary>
        internal ShapeSmartArt(Shape shape)
        {
            Shape = shape;
            ShapeSmartArtNode root = new ShapeSmartArtNode(this, null, false);
            Roots.Add(root);
            root.Children.Add(new ShapeSmartArtNode(this, root, true));
            for (int i = 0; i < 3; i++) root.Children.Add(new ShapeSmartArtNode(this, root, false));
        }

        public SmartArtNodes AllNodes
        {
            get { return new ShapeSmartArtNodes(All()); }
        }

        /// <summary>All nodes in document order (a node, then the nodes below it).</summary>
        internal List<ShapeSmartArtNode> All()
        {
            var list = new List<ShapeSmartArtNode>();
            foreach (ShapeSmartArtNode r in Roots) r.Collect(list);
            return list;
        }

        internal XElement Save()
        {
            XElement e = new XElement("SmartArt");
            foreach (ShapeSmartArtNode r in Roots) e.Add(r.Save());
            return e;
        }

        internal void Load(XElement e)
        {
            Roots.Clear();
            foreach (XElement n in e.Elements("Node")) Roots.Add(ShapeSmartArtNode.Load(this, null, n));
        }
    }

    internal class ShapeSmartArtNodes : SmartArtNodes
    {
        private readonly List<ShapeSmartArtNode> _nodes;

        internal ShapeSmartArtNodes(List<ShapeSmartArtNode> nodes)
        {
            _nodes = nodes;
        }

        public SmartArtNode this[object Index]
        {
            get
            {
                int i = Convert.ToInt32(Index);
                if (i < 1 || i > _nodes.Count)
                {
                    throw new COMException("The index into the specified collection is out of bounds.", unchecked((int)0x80070057));
                }
                return _nodes[i - 1];
            }
        }

        public int Count
        {
            get { return _nodes.Count; }
        }

        public IEnumerator GetEnumerator()
        {
            return _nodes.GetEnumerator();
        }
    }

    internal class ShapeSmartArtNode : SmartArtNode, Microsoft.Office.Core.TextFrame2, TextRange2
    {
        private readonly ShapeSmartArt _art;
        internal ShapeSmartArtNode Parent;
        internal readonly List<ShapeSmartArtNode> Children = new List<ShapeSmartArtNode>();
        internal bool Assistant;
        internal string NodeText = "";

        internal ShapeSmartArtNode(ShapeSmartArt art, ShapeSmartArtNode parent, bool assistant)
        {
            _art = art;
            Parent = parent;
            Assistant = assistant;
        }

        private List<ShapeSmartArtNode> Siblings
        {
            get { return Parent != null ? Parent.Children : _art.Roots; }
        }

        public SmartArtNode AddNode(MsoSmartArtNodePosition Position = MsoSmartArtNodePosition.msoSmartArtNodeDefault,
            MsoSmartArtNodeType Type = MsoSmartArtNodeType.msoSmartArtNodeTypeDefault)
        {
            bool assistant = Type == MsoSmartArtNodeType.msoSmartArtNodeTypeAssistant;
            ShapeSmartArtNode node;
            switch (Position)
            {
                case MsoSmartArtNodePosition.msoSmartArtNodeAfter:
                case MsoSmartArtNodePosition.msoSmartArtNodeBefore:
                    node = new ShapeSmartArtNode(_art, Parent, assistant);
                    int at = Siblings.IndexOf(this) + (Position == MsoSmartArtNodePosition.msoSmartArtNodeAfter ? 1 : 0);
                    Siblings.Insert(at, node);
                    break;
                case MsoSmartArtNodePosition.msoSmartArtNodeAbove:
                    node = new ShapeSmartArtNode(_art, Parent, assistant);
                    Siblings[Siblings.IndexOf(this)] = node;
                    node.Children.Add(this);
                    Parent = node;
                    break;
                default:
                    node = new ShapeSmartArtNode(_art, this, assistant);
                    Children.Add(node);
                    break;
            }
            return node;
        }

        public void Delete()
        {
            Siblings.Remove(this);
        }

        public Microsoft.Office.Core.TextFrame2 TextFrame2
        {
            get { return this; }
        }

        public TextRange2 TextRange
        {
            get { return this; }
        }

        public string Text
        {
            get { return NodeText; }
            set { NodeText = value ?? ""; }
        }

        internal void Collect(List<ShapeSmartArtNode> list)
        {
            list.Add(this);
            foreach (ShapeSmartArtNode c in Children) c.Collect(list);
        }

        internal int Level
        {
            get { return Parent == null ? 1 : Parent.Level + 1; }
        }

        internal XElement Save()
        {
            XElement e = new XElement("Node", new XAttribute("text", NodeText), new XAttribute("assistant", Assistant));
            foreach (ShapeSmartArtNode c in Children) e.Add(c.Save());
            return e;
        }

        internal static ShapeSmartArtNode Load(ShapeSmartArt art, ShapeSmartArtNode parent, XElement e)
        {
            ShapeSmartArtNode node = new ShapeSmartArtNode(art, parent, (bool)e.Attribute("assistant"));
            node.NodeText = (string)e.Attribute("text");
            foreach (XElement c in e.Elements("Node")) node.Children.Add(Load(art, node, c));
            return node;
        }
    }

    #endregion
}
