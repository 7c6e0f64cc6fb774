/*
 * Pairs a keyword string with the integer id of a symbol.
 */
namespace FlowBreeze
{
    public class KeywordPair
    {
        public KeywordPair()
        {
        }

        public string Keyword { get; set; }

        public int SymbolId { get; set; }
    }
}
