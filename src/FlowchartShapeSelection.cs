/*
 * Carries the details of a selected shape: text, type number, name, friendly type name, top row,
 * left column and cell address. ShapeText reads as a single space when unset or empty.
 */
using System;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Core;

namespace FlowBreeze
{
    public class FlowchartShapeSelection
    {
        private String _text;

        public String ShapeText
        {
            get
            {
                if (String.IsNullOrEmpty(_text)) return " ";
                return _text;
            }
            set
            {
                _text = value;
            }
        }

        public Int32 AutoShapeType { get; set; }
        public String ShapeName { get; set; }
        public String FriendlyShapeType { get; set; }
        public Int32 TopRow { get; set; }
        /// <summary>
        /// Held as a column letter string, while TopRow stays a number.
        /// </summary>
        public String LeftColumn { get; set; }

        // Accepts a column as an integer and turns it into the letter.
        public void SetLeftColumn(Int32 colNumber)
        {
            LeftColumn = RangeUtilities.ColNum2Letter(colNumber);
        }
        public String CellAddress { get; set; }
    }
}
