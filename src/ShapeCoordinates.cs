/*
 * Turns a shape's Left, Top, Width and Height into its centre and far-edge coordinates in the same
 * units.
 */
using Excel=Microsoft.Office.Interop.Excel;


namespace FlowBreeze
{
    public static class ShapeCoordinates
    {
        public static float XMidpointF(Excel.Shape shape)
        {
            // Example: Left 100 and Width 50 give a midpoint of 125; XRightF would give 150.
            float xMid = shape.Left + shape.Width / 2f;
            return xMid;
        }

        public static float YMidpointF(Excel.Shape shape)
        {
            float yMid = shape.Top + shape.Height / 2f;
            return yMid;
        }

        public static float YBottomF(Excel.Shape shape)
        {
            float yBottom = shape.Top + shape.Height;
            return yBottom;
        }

        public static float XRightF(Excel.Shape shape)
        {
            float xRight = shape.Left + shape.Width;
            return xRight;
        }
    }
}
