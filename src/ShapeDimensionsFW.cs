using System;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using System.Windows.Forms;

namespace FlowBreeze
{
    /// <summary>
    /// This class is used to calculate flowchart shape dimensions when the flowchart is 
    /// displayed with fixed column widths.
    /// </summary>
    public class ShapeDimensionsFW
    {
        /// <summary>
        /// Sets the shape dimensions.
        /// </summary>
        /// <param name="shape">The shape.</param>
        /// <param name="text">The text.</param>
        /// <param name="shapeColumnCount">The shape column count.</param>
        public void SetShapeDimensions(Shape shape, MsoAutoShapeType autoShapeType, string text,
            int minRowCount, int shapeColumnCount, FlowchartConfig config)
        {
            if (shape == null)
            {
                return;
            }

            try
            {
                // With auto-sizing off, the shape takes the caller's column count and minimum rows
                // exactly, keeping its current position.
                if (!config.AutoSizeHeight)
                {
                    float gridSize = SheetLayout.GridSize;
                    shape.Width = shapeColumnCount * gridSize;
                    shape.Height = minRowCount * gridSize;
                    return;
                }

                // Position is saved first because measuring auto-sizes the shape and can move it.
                float left = shape.Left;
                float top = shape.Top;

                if (autoShapeType == MsoAutoShapeType.msoShapeFlowchartConnector ||
                    autoShapeType == MsoAutoShapeType.msoShapeFlowchartOffpageConnector)
                {
                    SetConnectorDimensions(shape, text, minRowCount, shapeColumnCount, 
                        left, top, config.SmartSizing);
                }
                else
                {
                    SetNormalShapeDimensions(shape, text, minRowCount, shapeColumnCount, left, top);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Sets the normal shape dimensions.
        /// </summary>
        /// <param name="shape">The shape.</param>
        /// <param name="text">The text.</param>
        /// <param name="minRowCount">The min number of rows in the shape.</param>
        /// <param name="shapeColumnCount">The shape column count.</param>
        private void SetNormalShapeDimensions(Shape shape, string text,
            int minRowCount, int shapeColumnCount, float left, float top)
        {
            try
            {
                // Figure out the minimum number of rows needed to fit text in the shape
                ShapeDimensions shapeDim = new ShapeDimensions();
                // Measuring uses the shared wrapping logic, so this shape's text and size are
                // overwritten during the call.
                int rowCount = shapeDim.GetWrappedTextRowCount(text, shape, shapeColumnCount);                
                // minRowCount comes from the caller here, not from the symbol table.
                if (rowCount < minRowCount)
                {
                    rowCount = minRowCount;
                }

                // If the shape is a split data representation and the row count matches the column count,
                // we incremenet the row count by one so the shape will look more square
                if (shape.AutoShapeType == MsoAutoShapeType.msoShapeFlowchartDocument ||
                    shape.AutoShapeType == MsoAutoShapeType.msoShapeFlowchartMultidocument ||
                    shape.AutoShapeType == MsoAutoShapeType.msoShapeFlowchartMerge ||
                    shape.AutoShapeType == MsoAutoShapeType.msoShapeFlowchartExtract ||
                    (shape.AutoShapeType == MsoAutoShapeType.msoShapeFlowchartDecision && 
                        rowCount < shapeColumnCount))
                {
                    // Decision shapes get an extra row only while they are shorter than they are
                    // wide; the other four split types always do.
                    rowCount = rowCount + 1;
                }

                // Set the shape width, height and position
                float gridSize = SheetLayout.GridSize;
                shape.Width = shapeColumnCount * gridSize;
                shape.Height = rowCount * gridSize;
                shape.Left = left;
                shape.Top = top;
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Sets the shape dimensions for a connector symbol.
        /// </summary>
        /// <param name="shape">The shape.</param>
        /// <param name="text">The text.</param>
        /// <param name="minRowCount">The min row count.</param>
        /// <param name="shapeColumnCount">The shape column count.</param>
        /// <param name="left">The left.</param>
        /// <param name="top">The top.</param>
        private void SetConnectorDimensions(Shape shape, string text, int minRowCount, 
            int shapeColumnCount, float left, float top, bool useSmartSizing)
        {
            try
            {
                float gridSize = SheetLayout.GridSize;
                ShapeDimensions shapeDim = new ShapeDimensions();

                if (useSmartSizing)
                {
                    // Find the minimum square size that is needed to accomodate the text
                    int rowCount = 2;
                    // Squares grow in steps of two cells. There is no column-max adjustment here,
                    // so centring always uses this symbol's own column count.
                    while (shapeDim.GetWrappedTextRowCount(text, shape, rowCount) > rowCount)
                    {
                        rowCount = rowCount + 2;
                    }

                    // Set the shape width, height and position
                    shape.Width = rowCount * gridSize;
                    shape.Height = rowCount * gridSize;
                    // Centres the square within the column span, e.g. 4 columns and a 6-cell
                    // square shifts left by one cell.
                    shape.Left = left + ((float)shapeColumnCount - (float)rowCount) / 2 * gridSize;
                    shape.Top = top;
                }
                // We're using standard sizing for connectors, which is basically just setting the 
                // shape to be the size of a standard flowchart symbol
                else
                {
                    // Figure out the minimum number of rows needed to fit text in the shape
                    int rowCount = shapeDim.GetWrappedTextRowCount(text, shape, shapeColumnCount);
                    // An odd count is rounded up to even before the minimum is applied, so an odd
                    // minRowCount can still give an odd height.
                    if (rowCount % 2 == 1)
                    {
                        rowCount++;
                    }                    
                    if (rowCount < minRowCount)
                    {
                        rowCount = minRowCount;
                    }

                    // Set the shape width, height and position
                    shape.Width = shapeColumnCount * gridSize;
                    shape.Height = rowCount * gridSize;
                    shape.Left = left;
                    shape.Top = top;
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Adds the text to the shape. Because of the 255 character limitation in Excel 2003, 
        /// the code has to test for this and run slower if text is greater than 250 characters in
        /// order to get around the 255 character limitation.
        /// </summary>
        /// <param name="shape">The shape.</param>
        /// <param name="text">The text.</param>
        public void AddTextToShape(Shape shape, string text)
        {
            try
            {
                int textLength = text.Length;
                // Empty text leaves the shape's existing text and alternative text unchanged; null
                // text throws and is only logged.
                if (textLength == 0)
                {
                    return;
                }

                TextFrame textFrame = shape.TextFrame;
                Characters characters = textFrame.Characters(Type.Missing, Type.Missing);

                // If we're Excel 2007 or above or if the text length is less than or equal to 250, 
                // we can set the inserted text to the shape's text without stripping and reinserting
                if (textLength <= 250 || XL.Version >= 12)
                {
                    characters.Text = text;
                }
                // If we're Excel 2003 and the text length is greater than 250, we have to strip out
                // and insert this text in chunks. We already know the wrap width.
                else
                {
                    // Chunks of 250 start at 1 because Characters is 1-based, but Substring is
                    // 0-based, so the substring starts one position earlier.
                    for (int i = 1; i <= textLength; i = i + 250)
                    {
                        string insertString = ((i + 250) <= textLength) ? text.Substring(i - 1, 250) : text.Substring(i - 1);
                        Characters sectionCharacters = textFrame.Characters(i, Type.Missing);
                        sectionCharacters.Insert(insertString);
                        Utilities.MRCO(sectionCharacters);
                    }
                }

                // AlternativeText always holds the full text, whichever path wrote it.
                shape.AlternativeText = text;
                Utilities.MRCO(characters);
                Utilities.MRCO(textFrame);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }   
    }
}
