// Stand-in for Excel's object model (Excel can't run here): the formats of a shape — FillFormat,
// LineFormat, ShadowFormat, ColorFormat — and a shape's Adjustments. Colours are OLE RGB ints (0xBBGGRR).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public class ColorFormat
    {
        private int _rgb;

        internal ColorFormat(int rgb)
        {
            _rgb = rgb;
        }

        public int RGB
        {
            get { return _rgb; }
            set { _rgb = value; }
        }

        internal Color ToColor(float transparency = 0)
        {
            int alpha = (int)Math.Round(255 * (1 - Math.Max(0, Math.Min(1, transparency))));
            return Color.FromArgb(alpha, _rgb & 0xFF, (_rgb >> 8) & 0xFF, (_rgb >> 16) & 0xFF);
        }
    }

    public class FillFormat
    {
        internal enum FillKind { Solid, Gradient, Pattern, Picture }

        internal bool VisibleValue = true;
        internal float TransparencyValue;
        internal FillKind Kind = FillKind.Solid;
        internal MsoGradientStyle GradientStyle = MsoGradientStyle.msoGradientHorizontal;
        internal int GradientVariant = 1;
        internal MsoPatternType Pattern = MsoPatternType.msoPattern50Percent;
        internal MsoTriState Tile = MsoTriState.msoTrue;
        internal Image PictureImage;
        private readonly ColorFormat _fore = new ColorFormat(0xC47244);   // Office's default blue, RGB(68, 114, 196)
        private readonly ColorFormat _back = new ColorFormat(0xFFFFFF);

        internal FillFormat()
        {
        }

        public MsoTriState Visible
        {
            get { return VisibleValue ? MsoTriState.msoTrue : MsoTriState.msoFalse; }
            set { VisibleValue = value != MsoTriState.msoFalse; }
        }

        public ColorFormat ForeColor
        {
            get { return _fore; }
        }

        public ColorFormat BackColor
        {
            get { return _back; }
        }

        public float Transparency
        {
            get { return TransparencyValue; }
            set { TransparencyValue = value; }
        }

        public MsoTriState TextureTile
        {
            get { return Tile; }
            set { Tile = value; }
        }

        public void Solid()
        {
            Kind = FillKind.Solid;
            VisibleValue = true;
        }

        public void TwoColorGradient(MsoGradientStyle Style, int Variant)
        {
            Kind = FillKind.Gradient;
            GradientStyle = Style;
            GradientVariant = Variant;
            VisibleValue = true;
        }

        public void Patterned(MsoPatternType Pattern)
        {
            Kind = FillKind.Pattern;
            this.Pattern = Pattern;
            VisibleValue = true;
        }

        public void UserPicture(string PictureFile)
        {
            try
            {
                PictureImage = ShapeDrawing.LoadImage(PictureFile);
            }
            catch (Exception ex)
            {
                throw new COMException("The specified picture file could not be read: " + ex.Message, unchecked((int)0x80004005));
            }
            Kind = FillKind.Picture;
            VisibleValue = true;
        }

        internal XElement Save()
        {
            XElement e = new XElement("Fill",
                new XAttribute("visible", VisibleValue),
                new XAttribute("transparency", TransparencyValue.ToString("R", CultureInfo.InvariantCulture)),
                new XAttribute("kind", Kind.ToString()),
                new XAttribute("gradient", (int)GradientStyle),
                new XAttribute("variant", GradientVariant),
                new XAttribute("pattern", (int)Pattern),
                new XAttribute("tile", (int)Tile),
                new XAttribute("fore", _fore.RGB),
                new XAttribute("back", _back.RGB));
            if (PictureImage != null) e.Add(new XElement("Picture", ShapeDrawing.ImageToBase64(PictureImage)));
            return e;
        }

        internal void Load(XElement e)
        {
            VisibleValue = (bool)e.Attribute("visible");
            TransparencyValue = float.Parse((string)e.Attribute("transparency"), CultureInfo.InvariantCulture);
            Kind = (FillKind)Enum.Parse(typeof(FillKind), (string)e.Attribute("kind"));
            GradientStyle = (MsoGradientStyle)(int)e.Attribute("gradient");
            GradientVariant = (int)e.Attribute("variant");
            Pattern = (MsoPatternType)(int)e.Attribute("pattern");
            Tile = (MsoTriState)(int)e.Attribute("tile");
            _fore.RGB = (int)e.Attribute("fore");
            _back.RGB = (int)e.Attribute("back");
            if (e.Element("Picture") != null) PictureImage = ShapeDrawing.ImageFromBase64(e.Element("Picture").Value);
        }
    }

    public class LineFormat
    {
        internal bool VisibleValue = true;
        internal float WeightValue = 0.75f;
        private readonly ColorFormat _fore = new ColorFormat(0x8F522F);   // Office's default outline, RGB(47, 82, 143)
        private MsoLineDashStyle _dash = MsoLineDashStyle.msoLineSolid;
        private MsoLineStyle _style = MsoLineStyle.msoLineSingle;
        internal MsoArrowheadStyle BeginStyle = MsoArrowheadStyle.msoArrowheadNone, EndStyle = MsoArrowheadStyle.msoArrowheadNone;
        internal MsoArrowheadLength BeginLength = MsoArrowheadLength.msoArrowheadLengthMedium, EndLength = MsoArrowheadLength.msoArrowheadLengthMedium;
        internal MsoArrowheadWidth BeginWidth = MsoArrowheadWidth.msoArrowheadWidthMedium, EndWidth = MsoArrowheadWidth.msoArrowheadWidthMedium;

        internal LineFormat()
        {
        }

        public MsoTriState Visible
        {
            get { return VisibleValue ? MsoTriState.msoTrue : MsoTriState.msoFalse; }
            set { VisibleValue = value != MsoTriState.msoFalse; }
        }

        public float Weight
        {
            get { return WeightValue; }
            set { WeightValue = value; }
        }

        public ColorFormat ForeColor
        {
            get { return _fore; }
        }

        public MsoLineDashStyle DashStyle
        {
            get { return _dash; }
            set { _dash = value; }
        }

        public MsoLineStyle Style
        {
            get { return _style; }
            set { _style = value; }
        }

        public MsoArrowheadStyle BeginArrowheadStyle
        {
            get { return BeginStyle; }
            set { BeginStyle = value; }
        }

        public MsoArrowheadStyle EndArrowheadStyle
        {
            get { return EndStyle; }
            set { EndStyle = value; }
        }

        public MsoArrowheadLength BeginArrowheadLength
        {
            get { return BeginLength; }
            set { BeginLength = value; }
        }

        public MsoArrowheadLength EndArrowheadLength
        {
            get { return EndLength; }
            set { EndLength = value; }
        }

        public MsoArrowheadWidth BeginArrowheadWidth
        {
            get { return BeginWidth; }
            set { BeginWidth = value; }
        }

        public MsoArrowheadWidth EndArrowheadWidth
        {
            get { return EndWidth; }
            set { EndWidth = value; }
        }

        internal XElement Save()
        {
            return new XElement("Line",
                new XAttribute("visible", VisibleValue),
                new XAttribute("weight", WeightValue.ToString("R", CultureInfo.InvariantCulture)),
                new XAttribute("fore", _fore.RGB),
                new XAttribute("dash", (int)_dash),
                new XAttribute("style", (int)_style),
                new XAttribute("beginStyle", (int)BeginStyle), new XAttribute("endStyle", (int)EndStyle),
                new XAttribute("beginLength", (int)BeginLength), new XAttribute("endLength", (int)EndLength),
                new XAttribute("beginWidth", (int)BeginWidth), new XAttribute("endWidth", (int)EndWidth));
        }

        internal void Load(XElement e)
        {
            VisibleValue = (bool)e.Attribute("visible");
            WeightValue = float.Parse((string)e.Attribute("weight"), CultureInfo.InvariantCulture);
            _fore.RGB = (int)e.Attribute("fore");
            _dash = (MsoLineDashStyle)(int)e.Attribute("dash");
            _style = (MsoLineStyle)(int)e.Attribute("style");
            BeginStyle = (MsoArrowheadStyle)(int)e.Attribute("beginStyle");
            EndStyle = (MsoArrowheadStyle)(int)e.Attribute("endStyle");
            BeginLength = (MsoArrowheadLength)(int)e.Attribute("beginLength");
            EndLength = (MsoArrowheadLength)(int)e.Attribute("endLength");
            BeginWidth = (MsoArrowheadWidth)(int)e.Attribute("beginWidth");
            EndWidth = (MsoArrowheadWidth)(int)e.Attribute("endWidth");
        }
    }

    public class ShadowFormat
    {
        internal bool VisibleValue;
        private float _offsetX = 2f, _offsetY = 2f, _transparency = 0.6f;
        private readonly ColorFormat _fore = new ColorFormat(0);

        internal ShadowFormat()
        {
        }

        public MsoTriState Visible
        {
            get { return VisibleValue ? MsoTriState.msoTrue : MsoTriState.msoFalse; }
            set { VisibleValue = value != MsoTriState.msoFalse; }
        }

        public ColorFormat ForeColor
        {
            get { return _fore; }
        }

        public float OffsetX
        {
            get { return _offsetX; }
            set { _offsetX = value; }
        }

        public float OffsetY
        {
            get { return _offsetY; }
            set { _offsetY = value; }
        }

        public float Transparency
        {
            get { return _transparency; }
            set { _transparency = value; }
        }

        internal XElement Save()
        {
            return new XElement("Shadow",
                new XAttribute("visible", VisibleValue),
                new XAttribute("offsetX", _offsetX.ToString("R", CultureInfo.InvariantCulture)),
                new XAttribute("offsetY", _offsetY.ToString("R", CultureInfo.InvariantCulture)),
                new XAttribute("transparency", _transparency.ToString("R", CultureInfo.InvariantCulture)),
                new XAttribute("fore", _fore.RGB));
        }

        internal void Load(XElement e)
        {
            VisibleValue = (bool)e.Attribute("visible");
            _offsetX = float.Parse((string)e.Attribute("offsetX"), CultureInfo.InvariantCulture);
            _offsetY = float.Parse((string)e.Attribute("offsetY"), CultureInfo.InvariantCulture);
            _transparency = float.Parse((string)e.Attribute("transparency"), CultureInfo.InvariantCulture);
            _fore.RGB = (int)e.Attribute("fore");
        }
    }

    /// <summary>The adjustment values of a shape (an arc's start and end angles, an elbow's bend, ...).</summary>
    public class Adjustments
    {
        private readonly Shape _shape;
        private float[] _values;

        internal Adjustments(Shape shape)
        {
            _shape = shape;
        }

        private float[] Defaults()
        {
            if (_shape.IsConnector)
            {
                return _shape.ConnectorFormat.Type == MsoConnectorType.msoConnectorStraight ? new float[0] : new[] { 0.5f };
            }
            switch (_shape.AutoShape)
            {
                case MsoAutoShapeType.msoShapeArc: return new[] { -90f, 0f };
                case MsoAutoShapeType.msoShapeRoundedRectangle: return new[] { 0.16667f };
                case MsoAutoShapeType.msoShapeRightArrow:
                case MsoAutoShapeType.msoShapeLeftArrow:
                case MsoAutoShapeType.msoShapeUpArrow:
                case MsoAutoShapeType.msoShapeDownArrow: return new[] { 0.5f, 0.5f };
                case MsoAutoShapeType.msoShapeParallelogram:
                case MsoAutoShapeType.msoShapeTrapezoid:
                case MsoAutoShapeType.msoShapeHexagon:
                case MsoAutoShapeType.msoShapeOctagon: return new[] { 0.25f };
                // Shapes not listed get no adjustments here, while in Excel many others, such as a
                // cube or a can, have one or more, so Count and the indexer differ for them.
                default: return new float[0];
            }
        }

        internal float[] Values
        {
            get
            {
                float[] d = Defaults();
                if (_values == null || _values.Length != d.Length) _values = d;
                return _values;
            }
        }

        public int Count
        {
            get { return Values.Length; }
        }

        public float this[int Index]
        {
            get { Check(Index); return Values[Index - 1]; }
            set { Check(Index); Values[Index - 1] = value; }
        }

        private void Check(int index)
        {
            if (index < 1 || index > Values.Length)
            {
                throw new COMException("The index into the specified collection is out of bounds.", unchecked((int)0x80070057));
            }
        }

        internal XElement Save()
        {
            XElement e = new XElement("Adjustments");
            foreach (float v in Values) e.Add(new XElement("Value", v.ToString("R", CultureInfo.InvariantCulture)));
            return e;
        }

        internal void Load(XElement e)
        {
            List<float> list = new List<float>();
            foreach (XElement v in e.Elements("Value")) list.Add(float.Parse(v.Value, CultureInfo.InvariantCulture));
            _values = list.ToArray();
        }
    }
}
