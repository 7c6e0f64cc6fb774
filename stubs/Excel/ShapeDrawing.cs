// Stand-in for Excel's object model (Excel can't run here): a plain picture of shapes — outlines,
// fills, text and connector lines — for CopyPicture and the host's view. It is no renderer:
// symbols are drawn as simple outlines (box, oval, diamond, ...), 1 point = 1 pixel.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    internal static class ShapeDrawing
    {
        #region Images

        /// <summary>Reads a picture file into memory (the file stays free).</summary>
        internal static Image LoadImage(string path)
        {
            byte[] bytes = File.ReadAllBytes(path);
            using (MemoryStream ms = new MemoryStream(bytes))
            using (Image img = Image.FromStream(ms))
            {
                Bitmap bmp = new Bitmap(img.Width, img.Height);
                bmp.SetResolution(img.HorizontalResolution > 0 ? img.HorizontalResolution : 96, img.VerticalResolution > 0 ? img.VerticalResolution : 96);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.DrawImage(img, 0, 0, img.Width, img.Height);
                }
                return bmp;
            }
        }

        /// <summary>A picture's own size in points.</summary>
        internal static SizeF SizeInPoints(Image img)
        {
            float dx = img.HorizontalResolution > 0 ? img.HorizontalResolution : 96;
            float dy = img.VerticalResolution > 0 ? img.VerticalResolution : 96;
            return new SizeF(img.Width * 72f / dx, img.Height * 72f / dy);
        }

        internal static string ImageToBase64(Image img)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                img.Save(ms, ImageFormat.Png);
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        internal static Image ImageFromBase64(string text)
        {
            using (MemoryStream ms = new MemoryStream(Convert.FromBase64String(text)))
            using (Image img = Image.FromStream(ms))
            {
                return new Bitmap(img);
            }
        }

        /// <summary>Shape.CopyPicture / ShapeRange.CopyPicture: the shapes, cropped to their box, onto the
        /// application's picture clipboard.</summary>
        internal static void CopyPicture(Shapes shapes, List<Shape> list)
        {
            RectangleF box = RectangleF.Empty;
            bool first = true;
            foreach (Shape s in list)
            {
                RectangleF b = s.Bounds;
                box = first ? b : RectangleF.Union(box, b);
                first = false;
            }
            const int pad = 2;
            int w = Math.Max(1, (int)Math.Ceiling(box.Width) + 2 * pad);
            int h = Math.Max(1, (int)Math.Ceiling(box.Height) + 2 * pad);
            Bitmap bmp = new Bitmap(w, h);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                Draw(g, list, box.X - pad, box.Y - pad);
            }
            shapes.Sheet.Application.PictureClipboard = bmp;
        }

        #endregion

        #region Text

        internal static System.Drawing.Font ToDrawingFont(Font font)
        {
            string name = Convert.ToString(font.Name, CultureInfo.InvariantCulture);
            float size = (float)Convert.ToDouble(font.Size, CultureInfo.InvariantCulture);
            if (size <= 0) size = 11;
            FontStyle style = FontStyle.Regular;
            if (Convert.ToBoolean(font.Bold)) style |= FontStyle.Bold;
            if (Convert.ToBoolean(font.Italic)) style |= FontStyle.Italic;
            try
            {
                return new System.Drawing.Font(string.IsNullOrEmpty(name) ? "Calibri" : name, size, style, GraphicsUnit.Pixel);
            }
            catch
            {
                return new System.Drawing.Font(FontFamily.GenericSansSerif, size, style, GraphicsUnit.Pixel);
            }
        }

        internal static Color ToColor(object oleColor)
        {
            int c = Convert.ToInt32(oleColor);
            return Color.FromArgb(c & 0xFF, (c >> 8) & 0xFF, (c >> 16) & 0xFF);
        }

        /// <summary>Size of the text in points; wrapped at <paramref name="wrapWidth"/> when it is above 0.
        /// Falls back to an estimate from the font size where no fonts can be measured.</summary>
        internal static SizeF MeasureText(string text, Font font, float wrapWidth)
        {
            try
            {
                using (Bitmap bmp = new Bitmap(1, 1))
                using (Graphics g = Graphics.FromImage(bmp))
                using (System.Drawing.Font f = ToDrawingFont(font))
                {
                    g.PageUnit = GraphicsUnit.Pixel;
                    SizeF size = wrapWidth > 0 ? g.MeasureString(text, f, (int)Math.Ceiling(wrapWidth)) : g.MeasureString(text, f);
                    return new SizeF((float)Math.Ceiling(size.Width), (float)Math.Ceiling(size.Height));
                }
            }
            catch
            {
                float size = (float)Convert.ToDouble(font.Size, CultureInfo.InvariantCulture);
                float charWidth = size * 0.55f, lineHeight = size * 1.2f;
                int lines = 0;
                float widest = 0;
                foreach (string line in text.Split('\n'))
                {
                    float lw = line.Length * charWidth;
                    int n = wrapWidth > 0 ? Math.Max(1, (int)Math.Ceiling(lw / wrapWidth)) : 1;
                    lines += n;
                    widest = Math.Max(widest, wrapWidth > 0 ? Math.Min(lw, wrapWidth) : lw);
                }
                return new SizeF(widest, lines * lineHeight);
            }
        }

        #endregion

        #region Drawing

        /// <summary>Draws the shapes in list order (back to front); (originLeft, originTop) lands on pixel (0,0).</summary>
        internal static void Draw(Graphics g, IEnumerable<Shape> shapes, double originLeft, double originTop)
        {
            SmoothingMode mode = g.SmoothingMode;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (Shape s in shapes)
            {
                try
                {
                    DrawShape(g, s, (float)originLeft, (float)originTop);
                }
                catch (Exception)
                {
                    // a shape that can't be drawn is left out of the picture
                }
            }
            g.SmoothingMode = mode;
        }

        private static void DrawShape(Graphics g, Shape s, float ox, float oy)
        {
            if (!s.VisibleValue) return;
            if (s.Members != null)
            {
                foreach (Shape m in s.Members) DrawShape(g, m, ox, oy);
                return;
            }
            if (s.IsLineLike)
            {
                DrawConnector(g, s, ox, oy);
                return;
            }
            RectangleF r = s.Bounds;
            r.Offset(-ox, -oy);
            GraphicsState state = g.Save();
            PointF c = new PointF(r.X + r.Width / 2, r.Y + r.Height / 2);
            g.TranslateTransform(c.X, c.Y);
            if (s.RotationValue != 0) g.RotateTransform(s.RotationValue);
            g.ScaleTransform(s.FlipH ? -1 : 1, s.FlipV ? -1 : 1);
            g.TranslateTransform(-c.X, -c.Y);
            using (GraphicsPath path = Outline(s, r))
            {
                if (s.Shadow.VisibleValue)
                {
                    using (GraphicsPath shadow = (GraphicsPath)path.Clone())
                    using (Brush b = new SolidBrush(s.Shadow.ForeColor.ToColor(s.Shadow.Transparency)))
                    using (Matrix m = new Matrix())
                    {
                        m.Translate(s.Shadow.OffsetX, s.Shadow.OffsetY);
                        shadow.Transform(m);
                        g.FillPath(b, shadow);
                    }
                }
                if (s.Picture != null)
                {
                    g.DrawImage(s.Picture, r);
                }
                FillFormat fill = s.Fill;
                if (fill.VisibleValue && r.Width > 0 && r.Height > 0)
                {
                    using (Brush b = FillBrush(fill, r))
                    {
                        g.FillPath(b, path);
                    }
                    if (fill.Kind == FillFormat.FillKind.Picture && fill.PictureImage != null)
                    {
                        Region clip = g.Clip;
                        g.SetClip(path, CombineMode.Intersect);
                        g.DrawImage(fill.PictureImage, r);
                        g.Clip = clip;
                    }
                }
                LineFormat line = s.Line;
                if (line.VisibleValue)
                {
                    using (Pen pen = LinePen(line))
                    {
                        g.DrawPath(pen, path);
                    }
                }
            }
            g.Restore(state);
            if (s.SmartArtData != null)
            {
                DrawSmartArt(g, s.SmartArtData, r);
            }
            else if (s.HasTextFrame)
            {
                DrawText(g, s.TextFrame, r);
            }
        }

        private static Brush FillBrush(FillFormat fill, RectangleF r)
        {
            Color fore = fill.ForeColor.ToColor(fill.TransparencyValue);
            Color back = fill.BackColor.ToColor(fill.TransparencyValue);
            switch (fill.Kind)
            {
                case FillFormat.FillKind.Gradient:
                    LinearGradientMode mode = fill.GradientStyle == MsoGradientStyle.msoGradientVertical ? LinearGradientMode.Horizontal
                        : fill.GradientStyle == MsoGradientStyle.msoGradientDiagonalUp ? LinearGradientMode.BackwardDiagonal
                        : fill.GradientStyle == MsoGradientStyle.msoGradientDiagonalDown ? LinearGradientMode.ForwardDiagonal
                        : LinearGradientMode.Vertical;
                    return fill.GradientVariant == 2
                        ? new LinearGradientBrush(r, back, fore, mode)
                        : new LinearGradientBrush(r, fore, back, mode);
                case FillFormat.FillKind.Pattern:
                    // Only two pattern types get a hatch of their own. Every other pattern is
                    // drawn as a 50% hatch, unlike Excel, which draws each pattern as it is
                    // defined.
                    HatchStyle hatch = fill.Pattern == MsoPatternType.msoPatternDarkVertical ? HatchStyle.DarkVertical
                        : fill.Pattern == MsoPatternType.msoPatternLightUpwardDiagonal ? HatchStyle.LightUpwardDiagonal
                        : HatchStyle.Percent50;
                    return new HatchBrush(hatch, fore, back);
                case FillFormat.FillKind.Picture:
                    return new SolidBrush(Color.Transparent);
                default:
                    return new SolidBrush(fore);
            }
        }

        private static Pen LinePen(LineFormat line)
        {
            Pen pen = new Pen(line.ForeColor.ToColor(), Math.Max(0.5f, line.WeightValue));
            switch (line.DashStyle)
            {
                case MsoLineDashStyle.msoLineDash:
                case MsoLineDashStyle.msoLineLongDash:
                case MsoLineDashStyle.msoLineSysDash:
                    pen.DashStyle = DashStyle.Dash;
                    break;
                case MsoLineDashStyle.msoLineRoundDot:
                case MsoLineDashStyle.msoLineSquareDot:
                case MsoLineDashStyle.msoLineSysDot:
                    pen.DashStyle = DashStyle.Dot;
                    break;
                case MsoLineDashStyle.msoLineDashDot:
                case MsoLineDashStyle.msoLineLongDashDot:
                case MsoLineDashStyle.msoLineSysDashDot:
                    pen.DashStyle = DashStyle.DashDot;
                    break;
                case MsoLineDashStyle.msoLineDashDotDot:
                case MsoLineDashStyle.msoLineLongDashDotDot:
                    pen.DashStyle = DashStyle.DashDotDot;
                    break;
            }
            return pen;
        }

        /// <summary>The outline of an auto shape (a few families; anything else is drawn as its box).</summary>
        private static GraphicsPath Outline(Shape s, RectangleF r)
        {
            GraphicsPath path = new GraphicsPath();
            float x = r.X, y = r.Y, w = r.Width, h = r.Height, cx = x + w / 2, cy = y + h / 2;
            if (s.Nodes != null)
            {
                PointF[] pts = new PointF[s.Nodes.Count];
                for (int i = 0; i < pts.Length; i++) pts[i] = new PointF(x + s.Nodes[i].X * w, y + s.Nodes[i].Y * h);
                path.AddLines(pts);
                if (s.Fill.VisibleValue) path.CloseFigure();
                return path;
            }
            switch (s.AutoShape)
            {
                case MsoAutoShapeType.msoShapeOval:
                case MsoAutoShapeType.msoShapeFlowchartConnector:
                case MsoAutoShapeType.msoShapeFlowchartSummingJunction:
                case MsoAutoShapeType.msoShapeFlowchartOr:
                case MsoAutoShapeType.msoShapeOvalCallout:
                    path.AddEllipse(r);
                    break;
                case MsoAutoShapeType.msoShapeArc:
                    if (w > 0 && h > 0)
                    {
                        float start = s.Adjustments.Count > 1 ? s.Adjustments[1] : -90f;
                        float end = s.Adjustments.Count > 1 ? s.Adjustments[2] : 0f;
                        float sweep = end - start;
                        if (sweep <= 0) sweep += 360;
                        path.AddArc(x, y, w * 2, h * 2, start, sweep);
                    }
                    break;
                case MsoAutoShapeType.msoShapeDiamond:
                case MsoAutoShapeType.msoShapeFlowchartDecision:
                    path.AddPolygon(new[] { new PointF(cx, y), new PointF(x + w, cy), new PointF(cx, y + h), new PointF(x, cy) });
                    break;
                case MsoAutoShapeType.msoShapeParallelogram:
                case MsoAutoShapeType.msoShapeFlowchartData:
                    path.AddPolygon(new[] { new PointF(x + w * 0.2f, y), new PointF(x + w, y), new PointF(x + w * 0.8f, y + h), new PointF(x, y + h) });
                    break;
                case MsoAutoShapeType.msoShapeIsoscelesTriangle:
                case MsoAutoShapeType.msoShapeFlowchartExtract:
                    path.AddPolygon(new[] { new PointF(cx, y), new PointF(x + w, y + h), new PointF(x, y + h) });
                    break;
                case MsoAutoShapeType.msoShapeFlowchartMerge:
                    path.AddPolygon(new[] { new PointF(x, y), new PointF(x + w, y), new PointF(cx, y + h) });
                    break;
                case MsoAutoShapeType.msoShapeHexagon:
                case MsoAutoShapeType.msoShapeFlowchartPreparation:
                    path.AddPolygon(new[] { new PointF(x + w * 0.2f, y), new PointF(x + w * 0.8f, y), new PointF(x + w, cy),
                        new PointF(x + w * 0.8f, y + h), new PointF(x + w * 0.2f, y + h), new PointF(x, cy) });
                    break;
                case MsoAutoShapeType.msoShapeRightArrow:
                    path.AddPolygon(new[] { new PointF(x, y + h * 0.25f), new PointF(x + w * 0.6f, y + h * 0.25f), new PointF(x + w * 0.6f, y),
                        new PointF(x + w, cy), new PointF(x + w * 0.6f, y + h), new PointF(x + w * 0.6f, y + h * 0.75f), new PointF(x, y + h * 0.75f) });
                    break;
                case MsoAutoShapeType.msoShapeFlowchartOffpageConnector:
                    path.AddPolygon(new[] { new PointF(x, y), new PointF(x + w, y), new PointF(x + w, y + h * 0.8f), new PointF(cx, y + h), new PointF(x, y + h * 0.8f) });
                    break;
                case MsoAutoShapeType.msoShapeFlowchartCard:
                    path.AddPolygon(new[] { new PointF(x + w * 0.2f, y), new PointF(x + w, y), new PointF(x + w, y + h), new PointF(x, y + h), new PointF(x, y + h * 0.2f) });
                    break;
                case MsoAutoShapeType.msoShapeFlowchartDocument:
                case MsoAutoShapeType.msoShapeFlowchartMultidocument:
                    path.AddLine(x, y, x + w, y);
                    path.AddLine(x + w, y, x + w, y + h * 0.85f);
                    path.AddBezier(x + w, y + h * 0.85f, x + w * 0.7f, y + h * 0.7f, x + w * 0.3f, y + h * 1.05f, x, y + h * 0.9f);
                    path.CloseFigure();
                    break;
                case MsoAutoShapeType.msoShapeRoundedRectangle:
                case MsoAutoShapeType.msoShapeFlowchartAlternateProcess:
                case MsoAutoShapeType.msoShapeFlowchartTerminator:
                    float rad = s.AutoShape == MsoAutoShapeType.msoShapeFlowchartTerminator ? Math.Min(w, h) / 2 : Math.Min(w, h) / 6;
                    if (rad > 0)
                    {
                        float d = rad * 2;
                        path.AddArc(x, y, d, d, 180, 90);
                        path.AddArc(x + w - d, y, d, d, 270, 90);
                        path.AddArc(x + w - d, y + h - d, d, d, 0, 90);
                        path.AddArc(x, y + h - d, d, d, 90, 90);
                        path.CloseFigure();
                    }
                    else
                    {
                        path.AddRectangle(r);
                    }
                    break;
                default:
                    path.AddRectangle(r);
                    break;
            }
            return path;
        }

        private static void DrawConnector(Graphics g, Shape s, float ox, float oy)
        {
            s.Refresh();
            PointF b = new PointF(s.BX - ox, s.BY - oy), e = new PointF(s.EX - ox, s.EY - oy);
            List<PointF> pts = new List<PointF> { b };
            bool curve = false;
            if (s.IsConnector)
            {
                MsoConnectorType type = s.ConnectorFormat.Type;
                if (type == MsoConnectorType.msoConnectorElbow)
                {
                    // The elbow leaves a top or bottom site vertically, a side site horizontally.
                    float adj = s.Adjustments.Count > 0 ? s.Adjustments[1] : 0.5f;
                    Shape joined = s.ConnectorFormat.BeginShape;
                    bool vertical = Math.Abs(e.Y - b.Y) > Math.Abs(e.X - b.X);
                    if (joined != null)
                    {
                        RectangleF jb = joined.Bounds;
                        PointF jc = joined.Center;
                        float nx = jb.Width > 0 ? Math.Abs(s.BX - jc.X) / jb.Width : 0;
                        float ny = jb.Height > 0 ? Math.Abs(s.BY - jc.Y) / jb.Height : 0;
                        vertical = ny > nx;
                    }
                    if (vertical)
                    {
                        float my = b.Y + (e.Y - b.Y) * adj;
                        pts.Add(new PointF(b.X, my));
                        pts.Add(new PointF(e.X, my));
                    }
                    else
                    {
                        float mx = b.X + (e.X - b.X) * adj;
                        pts.Add(new PointF(mx, b.Y));
                        pts.Add(new PointF(mx, e.Y));
                    }
                }
                curve = type == MsoConnectorType.msoConnectorCurve;
            }
            pts.Add(e);
            LineFormat line = s.Line;
            if (!line.VisibleValue) return;
            using (Pen pen = LinePen(line))
            {
                if (curve)
                {
                    float mx = (b.X + e.X) / 2;
                    g.DrawBezier(pen, b, new PointF(mx, b.Y), new PointF(mx, e.Y), e);
                }
                else
                {
                    g.DrawLines(pen, pts.ToArray());
                }
            }
            using (Brush brush = new SolidBrush(line.ForeColor.ToColor()))
            {
                DrawArrowhead(g, brush, line, line.EndStyle, line.EndLength, line.EndWidth, pts[pts.Count - 2], e);
                DrawArrowhead(g, brush, line, line.BeginStyle, line.BeginLength, line.BeginWidth, pts[1], b);
            }
        }

        private static void DrawArrowhead(Graphics g, Brush brush, LineFormat line, MsoArrowheadStyle style,
            MsoArrowheadLength length, MsoArrowheadWidth width, PointF from, PointF tip)
        {
            if (style == MsoArrowheadStyle.msoArrowheadNone || style == MsoArrowheadStyle.msoArrowheadStyleMixed) return;
            double dx = tip.X - from.X, dy = tip.Y - from.Y, d = Math.Sqrt(dx * dx + dy * dy);
            if (d < 0.01) return;
            dx /= d; dy /= d;
            float weight = Math.Max(1f, line.WeightValue);
            float len = weight * (length == MsoArrowheadLength.msoArrowheadShort ? 2 : length == MsoArrowheadLength.msoArrowheadLong ? 5 : 3) + 3;
            float half = (weight * (width == MsoArrowheadWidth.msoArrowheadNarrow ? 2 : width == MsoArrowheadWidth.msoArrowheadWide ? 5 : 3) + 3) / 2;
            PointF back = new PointF((float)(tip.X - dx * len), (float)(tip.Y - dy * len));
            PointF left = new PointF((float)(back.X - dy * half), (float)(back.Y + dx * half));
            PointF right = new PointF((float)(back.X + dy * half), (float)(back.Y - dx * half));
            if (style == MsoArrowheadStyle.msoArrowheadOval)
            {
                g.FillEllipse(brush, tip.X - half, tip.Y - half, half * 2, half * 2);
            }
            else if (style == MsoArrowheadStyle.msoArrowheadDiamond)
            {
                PointF mid = new PointF((float)(tip.X - dx * len / 2), (float)(tip.Y - dy * len / 2));
                g.FillPolygon(brush, new[] { tip, new PointF((float)(mid.X - dy * half), (float)(mid.Y + dx * half)), back,
                    new PointF((float)(mid.X + dy * half), (float)(mid.Y - dx * half)) });
            }
            else if (style == MsoArrowheadStyle.msoArrowheadOpen)
            {
                using (Pen pen = new Pen(brush, weight))
                {
                    g.DrawLines(pen, new[] { left, tip, right });
                }
            }
            else
            {
                g.FillPolygon(brush, new[] { tip, left, right });
            }
        }

        private static void DrawText(Graphics g, TextFrame frame, RectangleF r)
        {
            string text = frame.Text;
            if (string.IsNullOrEmpty(text)) return;
            RectangleF inner = new RectangleF(r.X + frame.MarginLeft, r.Y + frame.MarginTop,
                Math.Max(1, r.Width - frame.MarginLeft - frame.MarginRight), Math.Max(1, r.Height - frame.MarginTop - frame.MarginBottom));
            // All the text is drawn in the first font and colour that FirstFont returns. Excel
            // draws each run of characters in its own font.
            Font first = frame.FirstFont();
            using (System.Drawing.Font f = ToDrawingFont(first))
            using (Brush brush = new SolidBrush(ToColor(first.Color)))
            using (StringFormat format = new StringFormat())
            {
                // Only centre and right map to an alignment of their own; justified, distributed
                // and any other setting are drawn left-aligned. Vertical alignment works the same
                // way: anything but centre and bottom lands at the top.
                format.Alignment = frame.HorizontalAlignment == XlHAlign.xlHAlignCenter ? StringAlignment.Center
                    : frame.HorizontalAlignment == XlHAlign.xlHAlignRight ? StringAlignment.Far : StringAlignment.Near;
                format.LineAlignment = frame.VerticalAlignment == XlVAlign.xlVAlignCenter ? StringAlignment.Center
                    : frame.VerticalAlignment == XlVAlign.xlVAlignBottom ? StringAlignment.Far : StringAlignment.Near;
                if (!frame.WordWrap) format.FormatFlags |= StringFormatFlags.NoWrap;
                g.DrawString(text, f, brush, inner, format);
            }
        }

        /// <summary>SmartArt: each level of nodes as a row of boxes with their text.</summary>
        private static void DrawSmartArt(Graphics g, ShapeSmartArt art, RectangleF r)
        {
            // Every SmartArt layout is drawn the same way, as one row of boxes per level in fixed
            // colours. Excel draws the layout that was chosen, in its style's colours.
            List<ShapeSmartArtNode> all = art.All();
            int levels = 1;
            foreach (ShapeSmartArtNode n in all) levels = Math.Max(levels, n.Level);
            float rowHeight = r.Height / levels;
            using (Pen pen = new Pen(Color.FromArgb(47, 82, 143)))
            using (Brush fill = new SolidBrush(Color.FromArgb(68, 114, 196)))
            using (Brush text = new SolidBrush(Color.White))
            using (System.Drawing.Font f = new System.Drawing.Font(FontFamily.GenericSansSerif, Math.Max(6f, Math.Min(11f, rowHeight / 4)), GraphicsUnit.Pixel))
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                for (int level = 1; level <= levels; level++)
                {
                    List<ShapeSmartArtNode> row = all.FindAll(n => n.Level == level);
                    float cellWidth = r.Width / Math.Max(1, row.Count);
                    for (int i = 0; i < row.Count; i++)
                    {
                        RectangleF box = new RectangleF(r.X + i * cellWidth + cellWidth * 0.05f, r.Y + (level - 1) * rowHeight + rowHeight * 0.15f,
                            cellWidth * 0.9f, rowHeight * 0.7f);
                        g.FillRectangle(fill, box);
                        g.DrawRectangle(pen, box.X, box.Y, box.Width, box.Height);
                        g.DrawString(row[i].NodeText, f, text, box, format);
                    }
                }
            }
        }

        #endregion
    }
}
