/*
 * Holds the page setup used to print a flowchart: an Excel paper size, an orientation and four
 * margins. RawKind turns the Excel paper size into the matching System.Drawing.Printing paper kind
 * number.
 */
using System;
using Microsoft.Office.Interop.Excel;

namespace FlowBreeze
{
    public class FlowchartPrintSettings
    {
        public XlPaperSize PaperSize { get; set; }
        public XlPageOrientation Orientation { get; set; }
        public double MarginTop { get; set; }
        public double MarginRight { get; set; }
        public double MarginBottom { get; set; }
        public double MarginLeft { get; set; }

        public Int32 RawKind
        {
            get
            {
                Int32 rawKind;
                // Letter, Statement, Executive and any size not listed all give the Letter kind.
                // For example, xlPaperA5 falls to the default and yields Letter. Tabloid, Ledger
                // and 11x17 all share the Standard11x17 kind.
                switch (PaperSize)
                {
                    case XlPaperSize.xlPaperLetter:
                    case XlPaperSize.xlPaperStatement:
                    case XlPaperSize.xlPaperExecutive:
                    default:
                        rawKind = (Int32)System.Drawing.Printing.PaperKind.Letter;
                        break;
                    case XlPaperSize.xlPaperLegal:
                        rawKind = (Int32)System.Drawing.Printing.PaperKind.Legal;
                        break;
                    case XlPaperSize.xlPaperA3:
                        rawKind = (Int32)System.Drawing.Printing.PaperKind.A3;
                        break;
                    case XlPaperSize.xlPaperA4:
                        rawKind = (Int32)System.Drawing.Printing.PaperKind.A4;
                        break;
                    case XlPaperSize.xlPaperTabloid:
                    case XlPaperSize.xlPaperLedger:
                    case XlPaperSize.xlPaper11x17:
                        rawKind = (Int32)System.Drawing.Printing.PaperKind.Standard11x17;
                        break;
                }

                return rawKind;
            }
        }
    }
}
