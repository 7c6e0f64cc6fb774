namespace FlowBreeze
{
    using Excel = Microsoft.Office.Interop.Excel;

    /// <summary>
    /// Simple class used for binding to the paper size combo
    /// in template properties form - associates the paper size
    /// (enum) with a descriptive user-friendly name for the paper size
    /// </summary>
    public class PaperSizeComboPair
    {
        /// <summary>
        /// Gets/sets the paper size, e.g. xlPaper10x14, typically for binding
        /// </summary>
        public Excel.XlPaperSize PaperSize { get; set; }

        /// <summary>
        /// Gets/sets the text this paper size, e.g. "10x14"
        /// </summary>
        public string Text { get; set; }
    
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="paperSize">Paper size enum</param>
        /// <param name="description">Paper size's user-friendly name</param>
        public PaperSizeComboPair(Excel.XlPaperSize paperSize, string description)
        {
            // Text is the display name shown in the combo box, and PaperSize is the value bound to
            // the selection.
            this.PaperSize = paperSize;
            this.Text = description;
        }
    }
}
