/*
 * Carries the settings for a group box: its label, font name, bold, italic and size, horizontal
 * and vertical alignment, the target range address, a style id, and dashed, rounded and
 * transparent flags.
 */
using Excel = Microsoft.Office.Interop.Excel;

namespace FlowBreeze
{
    public class GroupBoxProperties
    {
        public string GroupBoxLabel { get; set; }

        public string FontName { get; set; }
        public bool FontBold { get; set; }
        public bool FontItalic { get; set; }
        public float FontSize { get; set; }
        public Excel.XlHAlign HorizontalAlignment { get; set; }
        public Excel.XlVAlign VerticalAlignment { get; set; }

        public string RangeAddress { get; set; }

        public int StyleId { get; set; }

        public bool IsDashed { get; set; }
        public bool IsRounded { get; set; }
        public bool Transparent { get; set; }
    }
}
