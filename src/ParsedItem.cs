/*
 * Holds one parsed entry: its display text, mapped shape, any recognized prefix and the entry's
 * kind.
 */
using Microsoft.Office.Core;


namespace FlowBreeze
{
    internal class ParsedItem
    {
        public string EntryText { get; set; }
        public MsoAutoShapeType SymbolId { get; set; }
        public int CustomSymbolId { get; set; }
        public bool IsCustomSymbol { get; set; }
        public bool HasPrefix { get; set; }
        public string Prefix { get; set; }
        public ParsedEntryType EntryType { get; set; }


        /// <summary>
        /// Starts as a plain Normal entry with no prefix and the given default shape, so parsers
        /// overwrite only what they detect.
        /// </summary>
        public ParsedItem(string text, MsoAutoShapeType defaultShapeType)
        {
            EntryText = text;
            HasPrefix = false;
            Prefix = string.Empty;
            SymbolId = defaultShapeType;
            CustomSymbolId = 61;
            IsCustomSymbol = false;
            EntryType = ParsedEntryType.Normal;
        }
    }
}
