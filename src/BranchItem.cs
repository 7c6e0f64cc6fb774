/*
 * Describes one branch: its order, symbol, text, label, shape name and whether it is drawn dashed.
 */
namespace FlowBreeze
{
    public class BranchItem
    {
        public int Order { get; set; }
        public int SymbolId { get; set; }
        public string Text { get; set; }
        public string Label { get; set; }
        public string ShapeName { get; set; }
        public bool IsDashed { get; set; }
    }
}
