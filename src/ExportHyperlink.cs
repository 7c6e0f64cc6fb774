/*
 * Holds one clickable rectangle with its link target and alt text, and renders it as an HTML
 * image-map area element. SetCoordinates fills the corners from a RectangleF, and GetAreaElement
 * shifts those corners by an offset, scales them to whole pixels, and writes them with
 * attribute-encoded href and alt values.
 */
namespace FlowBreeze
{
    using System;
    using System.Drawing;

    public class ExportHyperlink
    {
        public ExportHyperlink()
        {
        }

        /// <summary>
        /// Each corner becomes (coordinate − offset) × scale, rounded by Convert.ToInt32. For
        /// example, X1 = 150, xOffset = 100 and scale = 1.5 give left = 75. Any result outside the
        /// int range, including a large negative one, becomes int.MaxValue rather than throwing.
        /// </summary>
        public string GetAreaElement(float xOffset, float yOffset, float scale)
        {
            int left;
            int right;
            int top;
            int bottom;
            string area;
            try
            {
                left = Convert.ToInt32((this.X1 - xOffset) * scale);
            }
            catch (OverflowException)
            {
                left = int.MaxValue;
            }
            try
            {
                right = Convert.ToInt32((this.X2 - xOffset) * scale);
            }
            catch (OverflowException)
            {
                right = int.MaxValue;
            }
            try
            {
                top = Convert.ToInt32((this.Y1 - yOffset) * scale);
            }
            catch (OverflowException)
            {
                top = int.MaxValue;
            }
            try
            {
                bottom = Convert.ToInt32((this.Y2 - yOffset) * scale);
            }
            catch (OverflowException)
            {
                bottom = int.MaxValue;
            }
            // The coords order is left, top, right, bottom, as a rect area expects, and both text
            // values are encoded because they sit inside single-quoted attributes.
            area = string.Format("<area shape='rect' coords='{0}, {1}, {2}, {3}' href='{4}' alt='{5}' />", new object[] { left, top, right, bottom, HtmlAttributeEncode(this.LinkPath), HtmlAttributeEncode(this.AltText) });
            return area;
        }

        /// <summary>
        /// A null value gives an empty string. Ampersands are replaced first so the entities added
        /// by the later replacements are not encoded a second time.
        /// </summary>
        private static string HtmlAttributeEncode(string value)
        {
            if (value == null)
            {
                return "";
            }
            return value.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&#39;");
        }

        /// <summary>
        /// The float-to-int casts truncate toward zero, so X = 10.7 with Width = 5.6 stores X1 = 10
        /// and X2 = 16.
        /// </summary>
        public void SetCoordinates(RectangleF r)
        {
            this.X1 = (int) r.X;
            this.X2 = (int) (r.X + r.Width);
            this.Y1 = (int) r.Y;
            this.Y2 = (int) (r.Y + r.Height);
        }

        public string AltText { get; set; }

        /// <summary>
        /// ExportHyperlinks leaves links with this flag set out of an external map.
        /// </summary>
        public bool IsLocal { get; set; }

        public string LinkPath { get; set; }

        public float X1 { get; set; }

        public float X2 { get; set; }

        public float Y1 { get; set; }

        public float Y2 { get; set; }
    }
}
