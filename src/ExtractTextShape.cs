/*
 * Holds one shape's name, text, cell address, row, column, autoshape type and a checked flag as
 * settable properties with no behaviour.
 */
namespace FlowBreeze
{
    public class ExtractTextShape
    {
        public string ShapeName { get; set; } //Name
        public string Text { get; set; } // Text
        public string CellAddress { get; set; } // Cell Address
        public int Row { get; set; }
        public int Column { get; set; }
        public Microsoft.Office.Core.MsoAutoShapeType SymbolId { get; set; }
        public bool IsChecked { get; set; }
    }
}
