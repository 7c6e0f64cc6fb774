/*
 * Records one shape text replacement: the shape, workbook and sheet names, and the text before and
 * after.
 */
namespace FlowBreeze
{
    public class FindReplaceItem
    {
        public string ShapeName { get; set; }
        public string OriginalText { get; set; }
        public string NewText { get; set; }
        public string BookName { get; set; }
        public string SheetName { get; set; }
    }
}
