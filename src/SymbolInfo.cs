/*
 * Answers lookups over a list of Symbol by linear search on SymbolId, returning a fixed fallback
 * when no symbol matches. It also computes width and height extremes across a list. It holds a
 * fixed position-to-symbol-id map with a reverse lookup over it. SymbolItem wraps a single symbol
 * id.
 */
using System.Collections.Generic;

namespace FlowBreeze
{
    public class SymbolInfo
    {
        /// <summary>
        /// Returns the DisplayName of the first symbol with this id, or an empty string if none has
        /// it.
        /// </summary>
        public string GetDisplayName(List<Symbol> symbols, int symbolId)
        {
            Symbol sym = symbols.Find(
                delegate(Symbol o)
                { return o.SymbolId == symbolId; }
            );

            if (sym == null)
            {
                return string.Empty;
            }
            else
            {
                return sym.DisplayName;
            }
        }

        /// <summary>
        /// If no symbol has this id, the fixed value 43 is returned instead of a StyleId.
        /// </summary>
        public int GetStyle(List<Symbol> symbols, int symbolId)
        {
            Symbol sym = symbols.Find(
                delegate(Symbol o)
                { return o.SymbolId == symbolId; }
            );

            if (sym == null)
            {
                return 43;
            }
            else
            {
                return sym.StyleId;
            }
        }

        /// <summary>
        /// If no symbol has this id, the fixed value 8 is returned instead of a Width.
        /// </summary>
        public int GetWidth(List<Symbol> symbols, int symbolId)
        {
            Symbol sym = symbols.Find(
                delegate(Symbol o)
                { return o.SymbolId == symbolId; }
            );

            if (sym == null)
            {
                return 8;
            }
            else
            {
                return sym.Width;
            }
        }

        /// <summary>
        /// The result is never below 2. An empty list, or one where every width is 2 or less,
        /// returns 2.
        /// </summary>
        public int GetMaxWidth(List<Symbol> symbols)
        {
            int width = 2;
            foreach (Symbol sym in symbols)
            {
                if (sym.Width > width)
                {
                    width = sym.Width;
                }
            }

            return width;
        }

        /// <summary>
        /// Despite the name, this returns the matching symbol's Height as stored, or 2 when no
        /// symbol has the id.
        /// </summary>
        public int GetMinHeight(List<Symbol> symbols, int symbolId)
        {
            Symbol sym = symbols.Find(
                delegate(Symbol o)
                { return o.SymbolId == symbolId; }
            );

            if (sym == null)
            {
                return 2;
            }
            else
            {
                return sym.Height;
            }
        }

        /// <summary>
        /// The scan starts at 100, so an empty list or one where every height is 100 or more
        /// returns 100.
        /// </summary>
        public int GetMinHeight(List<Symbol> symbols)
        {
            int height = 100;
            foreach (Symbol sym in symbols)
            {
                if (sym.Height < height)
                {
                    height = sym.Height;
                }
            }

            return height;
        }

        /// <summary>
        /// These are the same ranges and group numbers as Symbol.BlockGroup, applied to a bare id.
        /// Both must change together for the groups to agree.
        /// </summary>
        public int GetShapeBlockGroup(int symbolId)
        {
            if (symbolId >= 61 && symbolId <= 88)
           {
                return 1;
            }
            else if (symbolId >= 33 && symbolId <= 60)
           {
                return 2;
            }
            else if (symbolId >= 105 && symbolId <= 124)
           {
                return 3;
         }
            else if (symbolId >= 89 && symbolId <= 104)
            {
                return 4;
            }
            else
            {
                return 5;
            }
        }

        /// <summary>
        /// This builds a new map on every call, with keys 0 through 147 in sequence, each pointing
        /// to a symbol id. Keys 0 to 27 map to ids 61 to 88 and keys 28 onward to ids from 33,
        /// which follows the BlockGroup order for the first two groups.
        /// </summary>
        public Dictionary<int, int> GetSortedSymbolDictionary()
        {
            return new Dictionary<int, int>
            {
                {  0, 61 },
                {  1, 62 },
                {  2, 63 },
                {  3, 64 },
                {  4, 65 },
                {  5, 66 },
                {  6, 67 },
                {  7, 68 },
                {  8, 69 },
                {  9, 70 },
                { 10, 71 },
                { 11, 72 },
                { 12, 73 },
                { 13, 74 },
                { 14, 75 },
                { 15, 76 },
                { 16, 77 },
                { 17, 78 },
                { 18, 79 },
                { 19, 80 },
                { 20, 81 },
                { 21, 82 },
                { 22, 83 },
                { 23, 84 },
                { 24, 85 },
                { 25, 86 },
                { 26, 87 },
                { 27, 88 },
                { 28, 33 },
                { 29, 34 },
                { 30, 35 },
                { 31, 36 },
                { 32, 37 },
                { 33, 38 },
                { 34, 39 },
                { 35, 40 },
                { 36, 41 },
                { 37, 42 },
                { 38, 43 },
                { 39, 44 },
                { 40, 45 },
                { 41, 46 },
                { 42, 47 },
                { 43, 48 },
                { 44, 49 },
                { 45, 50 },
                { 46, 51 },
                { 47, 52 },
                { 48, 53 },
                { 49, 56 },
                { 50, 54 },
                { 51, 55 },
                { 52, 57 },
                { 53, 58 },
                { 54, 59 },
                { 55, 60 },
                { 56, 105 },
                { 57, 106 },
                { 58, 107 },
                { 59, 108 },
                { 60, 109 },
                { 61, 111 },
                { 62, 112 },
                { 63, 113 },
                { 64, 114 },
                { 65, 115 },
                { 66, 116 },
                { 67, 119 },
                { 68, 120 },
                { 69, 122 },
                { 70, 123 },
                { 71, 124 },
                { 72, 89 },
                { 73, 90 },
                { 74, 91 },
                { 75, 92 },
                { 76, 93 },
                { 77, 94 },
                { 78, 95 },
                { 79, 96 },
                { 80, 147 },
                { 81, 148 },
                { 82, 149 },
                { 83, 150 },
                { 84, 97 },
                { 85, 98 },
                { 86, 99 },
                { 87, 100 },
                { 88, 101 },
                { 89, 102 },
                { 90, 103 },
                { 91, 104 },
                { 92, 1 },
                { 93, 9 },
                { 94, 7 },
                { 95, 8 },
                { 96, 2 },
                { 97, 3 },
                { 98, 4 },
                { 99, 5 },
                { 100, 12 },
                { 101, 10 },
                { 102, 6 },
                { 103, 11 },
                { 104, 28 },
                { 105, 13 },
                { 106, 14 },
                { 107, 15 },
                { 108, 18 },
                { 109, 19 },
                { 110, 20 },
                { 111, 16 },
                { 112, 17 },
                { 113, 21 },
                { 114, 22 },
                { 115, 23 },
                { 116, 24 },
                { 117, 25 },
                { 118, 26 },
                { 119, 27 },
                { 120, 29 },
                { 121, 30 },
                { 122, 31 },
                { 123, 32 },
                { 124, 145 },
                { 125, 144 },
                { 126, 146 },
                { 127, 142 },
                { 128, 161 },
                { 129, 160 },
                { 130, 158 },
                { 131, 159 },
                { 132, 162 },
                { 133, 141 },
                { 134, 179 },
                { 135, 155 },
                { 136, 156 },
                { 137, 157 },
                { 138, 154 },
                { 139, 151 },
                { 140, 152 },
                { 141, 153 },
                { 142, 163 },
                { 143, 164 },
                { 144, 165 },
                { 145, 166 },
                { 146, 167 },
                { 147, 168 }
            };
        }

        /// <summary>
        /// This scans the map's values for symbolId and returns the key of the match. It returns 0
        /// when the map is null or has no match, and since 0 is also the key for id 61, the result
        /// alone does not tell the two cases apart.
        /// </summary>
        public int GetSymbolImageIndex(Dictionary<int, int> dictSymbolImages, int symbolId)
        {
            if (dictSymbolImages != null)
            {
                foreach (KeyValuePair<int, int> pair in dictSymbolImages)
                {
                    if (pair.Value == symbolId)
                    {
                        return pair.Key;
                    }
                }
            }

            return 0;
        }
    }

    /// <summary>
    /// Wraps one symbol id; ToString gives its invariant-culture digits.
    /// </summary>
    internal class SymbolItem
    {
        public SymbolItem(int symbolId)
        {
            this.SymbolId = symbolId;
        }

        public int SymbolId { get; private set; }

        public override string ToString()
        {
            return this.SymbolId.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
