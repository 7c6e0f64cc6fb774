/*
 * Holds one decision's text and the text of the shape beside it.
 */
namespace FlowBreeze
{
    public class DecisionSet
    {
        public string DecisionText { get; set; }
        public string SideShapeText { get; set; }

    }
}
