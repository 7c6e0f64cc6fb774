// Stand-in for Excel's object model (Excel can't run here): FreeformBuilder, which collects the nodes
// of a freeform drawing and turns them into a freeform shape.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public class FreeformBuilder
    {
        private readonly Shapes _shapes;
        private readonly List<PointF> _points = new List<PointF>();

        internal FreeformBuilder(Shapes shapes, float x1, float y1)
        {
            _shapes = shapes;
            _points.Add(new PointF(x1, y1));
        }

        /// <summary>Adds a segment to (X1, Y1); a curve's control points are kept as plain points.</summary>
        public void AddNodes(MsoSegmentType SegmentType, MsoEditingType EditingType, float X1, float Y1,
            object X2 = null, object Y2 = null, object X3 = null, object Y3 = null)
        {
            _points.Add(new PointF(X1, Y1));
            if (Given(X2) && Given(Y2)) _points.Add(new PointF(Convert.ToSingle(X2), Convert.ToSingle(Y2)));
            if (Given(X3) && Given(Y3)) _points.Add(new PointF(Convert.ToSingle(X3), Convert.ToSingle(Y3)));
        }

        private static bool Given(object value)
        {
            return value != null && !(value is System.Reflection.Missing);
        }

        public Shape ConvertToShape()
        {
            if (_points.Count < 2)
            {
                throw new COMException("A freeform needs at least two nodes.", unchecked((int)0x80070057));
            }
            float minX = float.MaxValue, minY = float.MaxValue, maxX = float.MinValue, maxY = float.MinValue;
            foreach (PointF p in _points)
            {
                minX = Math.Min(minX, p.X); minY = Math.Min(minY, p.Y);
                maxX = Math.Max(maxX, p.X); maxY = Math.Max(maxY, p.Y);
            }
            float w = maxX - minX, h = maxY - minY;
            Shape shape = new Shape(_shapes, MsoShapeType.msoFreeform, MsoAutoShapeType.msoShapeNotPrimitive);
            shape.SetBounds(minX, minY, w, h);
            shape.Nodes = new List<PointF>();
            foreach (PointF p in _points)
            {
                shape.Nodes.Add(new PointF(w == 0 ? 0 : (p.X - minX) / w, h == 0 ? 0 : (p.Y - minY) / h));
            }
            PointF first = _points[0], last = _points[_points.Count - 1];
            if (first != last) shape.Fill.VisibleValue = false;
            return _shapes.Register(shape, "Freeform");
        }
    }
}
