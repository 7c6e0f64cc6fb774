/*
 * Serializable holder for a symbol id and four publicly settable integers named Top, Right, Bottom
 * and Left, with no validation.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Windows.Forms;

namespace FlowBreeze
{
    [Serializable]
    public class ConnectionSites
    {
        public int SymbolId { get; set; }
        public int Top { get; set; }
        public int Right { get; set; }
        public int Bottom { get; set; }
        public int Left { get; set; }
    }
}
