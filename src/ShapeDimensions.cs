using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace FlowBreeze
{
    /// <summary>
    /// This class is used for calculating the width and height of flowchart shapes.
    /// </summary>
    public class ShapeDimensions
    {
        /// <summary>
        /// Sets the shape dimensions.
        /// </summary>
        /// <param name="shape">The shape.</param>
        /// <param name="text">The text.</param>
        public void SetShapeDimensions(Shape shape, FlowchartConfig config, List<Symbol> symbols,
            int maxShapeWidthInColumn, bool isNewColumn, string text, bool setInternalMargings = false)
        {
            // A null shape is skipped silently, so callers get no error and no size change.
            if (shape == null)
            {
                return;
            }

            try
            {
                SymbolInfo symbolInfo = new SymbolInfo();

                // With auto-sizing off the text is ignored and the shape takes the symbol's
                // configured width and minimum height in grid cells, keeping its current position.
                if (!config.AutoSizeHeight)
                {
                    float gridSize = SheetLayout.GridSize;
                    shape.Width = symbolInfo.GetWidth(symbols, (int)shape.AutoShapeType) * gridSize;
                    shape.Height = symbolInfo.GetMinHeight(symbols, (int)shape.AutoShapeType) * gridSize;
                    return;
                }

                // Position is captured before any measuring, because the wrapped-text measurement
                // resizes the shape through AutoSize and can move it; the saved values are written
                // back at the end.
                float left = shape.Left;
                float top = shape.Top;
            
                // If it's the first time we are setting shape dimensions and this flowchart had shapes that
                // were added with the macro, we need to internal margins first because the margins will
                // affect how many rows are needed for the text
                if (setInternalMargings)
                {
                    SetInternalMargins(shape);
                }

                // The width in grid columns comes from the symbol table for this AutoShape type
                // and is the wrap width used for measuring the text.
                int shapeColumnCount = symbolInfo.GetWidth(symbols, (int)shape.AutoShapeType);
                if (shape.AutoShapeType == MsoAutoShapeType.msoShapeFlowchartConnector ||
                    shape.AutoShapeType == MsoAutoShapeType.msoShapeFlowchartOffpageConnector)
                {
                    SetConnectorDimensions(shape, symbols, text, maxShapeWidthInColumn, isNewColumn,
                        shapeColumnCount, left, top, config.SmartSizing);
                }
                else
                {
                    SetNormalShapeDimensions(shape, symbols, text, shapeColumnCount, left, top);
                }
            }
            catch (Exception ex)
            {
                // Any COM or measuring failure is only logged, which can leave the shape at
                // whatever size the last measuring step gave it.
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Sets the normal shape dimensions.
        /// </summary>
        /// <param name="shape">The shape.</param>
        /// <param name="text">The text.</param>
        /// <param name="shapeColumnCount">The shape column count.</param>
        private void SetNormalShapeDimensions(Shape shape, List<Symbol> symbols, string text,
            int shapeColumnCount, float left, float top)
        {
            try
            {
                // Figure out the minimum number of rows needed to fit text in the shape
                int rowCount = GetWrappedTextRowCount(text, shape, shapeColumnCount);
                SymbolInfo symbolInfo = new SymbolInfo();
                int minRowCount = symbolInfo.GetMinHeight(symbols, (int)shape.AutoShapeType);
                // The text may need fewer rows than the symbol's configured minimum height; the
                // minimum wins.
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
                    (shape.AutoShapeType == MsoAutoShapeType.msoShapeFlowchartDecision && rowCount < shapeColumnCount))
                {
                    // Document, multidocument, merge and extract always get one extra row;
                    // decision gets one only while it is shorter than it is wide, e.g. 3 columns
                    // by 2 rows becomes 3 by 3.
                    rowCount = rowCount + 1;
                }

                // Set the shape width, height and position
                float gridSize = SheetLayout.GridSize;
                // Width and height are set only after measuring, because GetWrappedTextRowCount
                // leaves the shape at the measured width and an auto-sized height.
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
        /// Sets the width and height of a shape if the width is to remain constant for all symbols of 
        /// that type.
        /// </summary>
        /// <param name="shape">The shape.</param>
        /// <param name="text">The text.</param>
        /// <param name="numCols">The num cols.</param>
        public void SetFixedWidthShapeDimensions(Shape shape, string text, int numCols)
        {
            try
            {
                // Save dimensions and position
                float width = shape.Width;
                float left = shape.Left;
                float top = shape.Top;

                // Get the number of rows that are needed to fit the text in the shape
                int rowCount = GetWrappedTextRowCount(text, shape, numCols);
                // Two rows is the floor for every fixed-width symbol.
                if (rowCount < 2)
                {
                    rowCount = 2;
                }

                // If it's a split data shape and the number of rows matches the number of columns,
                // increment the row count so the shape will look more square
                if (shape.AutoShapeType == MsoAutoShapeType.msoShapeFlowchartDocument ||
                    shape.AutoShapeType == MsoAutoShapeType.msoShapeFlowchartMultidocument ||
                    (shape.AutoShapeType == MsoAutoShapeType.msoShapeFlowchartDecision && rowCount < 2))
                {
                    // Because rowCount is at least 2 here, the decision test is never true; only
                    // document and multidocument gain the extra row.
                    rowCount = rowCount + 1;
                }

                // Set dimensions and position
                float gridSize = SheetLayout.GridSize;
                shape.Width = width;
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
        /// <param name="shapeColumnCount">The shape column count.</param>
        /// <param name="left">The left.</param>
        /// <param name="top">The top.</param>
        private void SetConnectorDimensions(Shape shape, List<Symbol> symbols, string text,
            int maxShapeWidthInColumn, bool isNewColumn, int shapeColumnCount, float left, float top, bool useSmartSizing)
        {
            try
            { 
                float gridSize = SheetLayout.GridSize;              

                if (useSmartSizing)
                {
                    // Find the minimum square size that is needed to accomodate the text
                    int rowCount = 2;
                    // Tries squares 2x2, 4x4, 6x6 and so on until the text wrapped to that many
                    // columns needs no more rows than the side length. Each try writes to the
                    // shape in Excel, so long text makes this loop slow. If measuring fails, the
                    // count stays at 2, which ends the loop.
                    while (GetWrappedTextRowCount(text, shape, rowCount) > rowCount)
                    {
                        rowCount = rowCount + 2;
                    }

                    // If this symbol is the first one in a column, we'll set the shape width to the
                    // max width in the column so all the shapes will stack on top of each other
                    if (isNewColumn)
                    {
                        // Only the local centring width changes; the shape width below is still
                        // the square size.
                        shapeColumnCount = maxShapeWidthInColumn;
                    }

                    // Set the shape width, height and position
                    shape.Width = rowCount * gridSize;
                    shape.Height = rowCount * gridSize;
                    // Centres the square within the symbol's column span, e.g. 6 columns and a
                    // 4-cell square shift it right by one grid cell. A square wider than the span
                    // gives a negative shift.
                    shape.Left = left + ((float)shapeColumnCount - (float)rowCount) / 2 * gridSize;
                    shape.Top = top;
                }
                // We're using standard sizing for connectors, which is basically just setting the 
                // shape to be the size of a standard flowchart symbol
                else
                {
                    // Figure out the minimum number of rows needed to fit text in the shape
                    int rowCount = GetWrappedTextRowCount(text, shape, shapeColumnCount);
                    // Connector heights are kept even, e.g. 3 rows becomes 4, before the minimum
                    // is applied.
                    if (rowCount % 2 == 1)
                    {
                        rowCount++;
                    }
                    SymbolInfo symbolInfo = new SymbolInfo();
                    int minRowCount = symbolInfo.GetMinHeight(symbols, (int)shape.AutoShapeType);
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
        /// Sets the dimensions of a shape that represents split data.
        /// </summary>
        /// <param name="shape">The shape.</param>
        /// <param name="text">The text.</param>
        public void SetSplitConnectorDimensions(Shape shape, string text)
        {
            if (shape == null)
            {
                return;
            }

            try
            {
                // Save position                
                float left = shape.Left;
                float top = shape.Top;

                // Get rid of margins so that the entire shape will hold text
                try
                {
                    TextFrame textFrame = shape.TextFrame;
                    textFrame.MarginBottom = 0;
                    textFrame.MarginLeft = 0;
                    textFrame.MarginRight = 0;
                    textFrame.MarginTop = 0;
                    Utilities.MRCO(textFrame);
                }
                catch { }

                
                // Get min square size that will fit the text
                int rowCount = 2;
                while (GetWrappedTextRowCount(text, shape, rowCount) > rowCount)
                {
                    rowCount++;
                }

                // Set dimensions
                float gridSize = SheetLayout.GridSize;
                shape.Width = rowCount * gridSize;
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
        /// Sets the zero internal margins for a shape.
        /// </summary>
        /// <param name="shape">The shape.</param>
        public void SetInternalMargins(Shape shape)
        {
            try
            {
                int shapeType = (int)shape.AutoShapeType;
                // Only AutoShape type values 62 to 88, plus 103 and 104, are changed; every other
                // shape keeps its margins.
                if ((shapeType < 62 || shapeType > 88) && shapeType != 103 && shapeType != 104)
                {
                    return;
                }

                TextFrame textFrame = shape.TextFrame;
                Characters characters = textFrame.Characters(Type.Missing, Type.Missing);
                // Margins are changed only when the shape already has text; empty shapes are left
                // alone.
                if (characters.Count > 0)
                {
                    // Before version 12, AutoMargins has to be turned off or the explicit margins
                    // set below are overridden. Some shapes may reject the call, so a failure is
                    // ignored.
                    if (XL.Version < 12)
                    {
                        try
                        {
                            textFrame.AutoMargins = false;
                        }
                        catch { }
                    }

                    // Wrapping the number in underscores makes the lookup match whole numbers
                    // only, so "_6_" cannot match inside "_62_".
                    string shapeTypeText = "_" + shapeType + "_";
                    // These types get a near-zero margin on all four sides. The other listed types
                    // get near-zero margins only on the sides named in the lists below, and the
                    // rest keep their default margins.
                    if ("_62_63_64_65_66_69_73_77_78_79_80_85_".Contains(shapeTypeText))
                    {
                        textFrame.MarginTop = 0.01F;
                        textFrame.MarginBottom = 0.01F;
                        textFrame.MarginLeft = 0.01F;
                        textFrame.MarginRight = 0.01F;
                    }
                    else
                    {
                        if ("_71_75_76_81_84_86_103_104_".Contains(shapeTypeText))
                        {
                            textFrame.MarginTop = 0.01F;
                        }

                        if ("_67_68_74_76_82_84_86_103_104_".Contains(shapeTypeText))
                        {
                            textFrame.MarginBottom = 0.01F;
                        }

                        if ("_70_72_81_82_83_87_88_".Contains(shapeTypeText))
                        {
                            textFrame.MarginLeft = 0.01F;
                            textFrame.MarginRight = 0.01F;
                        }
                    }
                }
                Utilities.MRCO(characters);
                Utilities.MRCO(textFrame);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }      

        /// <summary>
        /// Gets the number of grid rows needed for the wrapped text of a shape.
        /// </summary>
        /// <param name="shapeText">The shape text.</param>
        /// <param name="shape">The shape.</param>
        /// <param name="numberOfColumns">The number of columns.</param>
        /// <returns></returns>
        public int GetWrappedTextRowCount(string shapeText, Shape shape, int numberOfColumns)
        {
            // Two rows is the result for null, empty or whitespace-only text, and also whenever
            // measuring throws before rowCount is reassigned.
            int rowCount = 2;
            if (String.IsNullOrEmpty(shapeText))
            {
                return rowCount;
            }

            string text = shapeText.Trim();
            if (String.IsNullOrEmpty(text))
            {
                return rowCount;
            }

            try
            {
                float gridSize = SheetLayout.GridSize;
                // Hyphens become spaces so a hyphenated word can break there, and repeated spaces
                // collapse so Split(' ') gives no empty words.
                text = text.Replace("-", " ");
                while (text.Contains("  "))
                {
                    text = text.Replace("  ", " ");
                }

                // Each explicit line break is wrapped separately; empty paragraphs stay as blank
                // lines in the joined text.
                string[] paragraphs = text.Split(new char[] { '\n' });
                string wrappedText = String.Empty;
                for (int i = 0; i < paragraphs.Length; i++)
                {
                    if (i == 0)
                    {
                        wrappedText = ProcessParagraph(paragraphs[i], shape, numberOfColumns * gridSize);
                    }
                    else
                    {
                        wrappedText = wrappedText + "\n" + ProcessParagraph(paragraphs[i], shape, numberOfColumns * gridSize);
                    }
                }

                // Excel 2003 only allows 255 characters to be inserted in a cell or shape. This limitations was
                // actually raised in 2007.
                int textLength = wrappedText.Length;
                // Before version 12 long text cannot be put in the shape at once, so for measuring
                // a one-letter line stands in for each wrapped line. The loop runs lineCount times
                // after the first letter, so it makes one line more than the wrapped text has.
                if (textLength > 255 && XL.Version < 12)
                {
                    string[] paras = wrappedText.Split(new char[] { '\n' });
                    int lineCount = paras.Length;
                    wrappedText = "H";
                    for (int i = 1; i <= lineCount; i++)
                    {
                        wrappedText = wrappedText + "\nH";
                    }
                }

                // Test max text length
                TextFrame textFrame = shape.TextFrame;
                Characters characters = textFrame.Characters(Type.Missing, Type.Missing);
                // Writing the wrapped text with AutoSize on makes Excel grow the height to fit the
                // lines; the width is then forced back to the wrap width.
                characters.Text = wrappedText;
                textFrame.AutoSize = true;
                shape.Width = numberOfColumns * gridSize;

                // If we're Excel 2007 or above or if the text length is less than or equal to 255, 
                // we can set the inserted text to the shape's text without stripping and reinserting
                textFrame.AutoSize = false;
                // textLength is the length of the wrapped text, but shapeText is what is written,
                // so the two can differ slightly at the 255 boundary.
                if (textLength <= 255 || XL.Version >= 12)
                {
                    characters.Text = shapeText;
                }
                // If we're Excel 2003 and the text length is greater than 255, we have to strip out
                // and insert this text in chunks. We already know the wrap width.
                else
                {
                    // The chunks start at 1 because Characters is 1-based, while Substring is
                    // 0-based, so the substring start is offset by one.
                    for (int i = 1; i <= shapeText.Length; i = i + 250)
                    {
                        string insertString = ((i + 250) <= shapeText.Length) ? shapeText.Substring(i - 1, 250) : shapeText.Substring(i - 1);
                        Characters sectionCharacters = textFrame.Characters(i, Type.Missing);
                        sectionCharacters.Insert(insertString);
                        Utilities.MRCO(sectionCharacters);
                    }
                }

                Utilities.MRCO(characters);
                Utilities.MRCO(textFrame);

                // Let Excel determine the amount of rows of text
                shape.AlternativeText = shapeText;                
                float height = shape.Height;
                // Height is rounded to whole grid rows. If it overshoots by more than 0.08 inch it
                // rounds up, e.g. 2.4 rows becomes 3 when the 0.4 row is larger than 0.08 inch.
                rowCount = Convert.ToInt32(Math.Round((double)height / gridSize, 0, MidpointRounding.AwayFromZero));
                if (height - (rowCount * gridSize) > XL.App.InchesToPoints(0.08))
                {
                    rowCount++;
                }

                // One extra row is always added as padding above the measured text height.
                rowCount++;
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            return rowCount;
        }        

        /// <summary>
        /// Processes a paragraph by forcing in carraige returns so the text will wrap to the width of the 
        /// wrap column.
        /// </summary>
        /// <param name="paragraph">The paragraph.</param>
        /// <param name="shape">The shape.</param>
        /// <param name="stdWidth">Width of the wrap column.</param>
        /// <returns></returns>
        private string ProcessParagraph(string paragraph, Shape shape, float stdWidth)
        {
            string wrappedText = String.Empty;
            paragraph = paragraph.Trim();
            // A blank paragraph yields an empty line, so the caller keeps the line break.
            if (paragraph.Length == 0)
            {
                return String.Empty;
            }

            string delimiter = '\n'.ToString(CultureInfo.InvariantCulture);
            string[] words = paragraph.Split(new char[] { ' ' });
            string buffer = String.Empty;
            int wordCount = words.Length;
            for (int i = 0; i < wordCount; i++)
            {
                // Each check writes the trial text into the live shape and reads back its
                // auto-sized width; the shape's text is changed as a side effect.
                if (TextFitsInShape(buffer, words[i], shape, stdWidth))
                {
                    buffer = buffer + " " + words[i];
                    buffer = buffer.TrimStart();
                    if (i == wordCount - 1)
                    {
                        // The last word on a line is only flushed here when it fits; a word that
                        // does not fit is flushed through the else branch and the retry.
                        wrappedText = ConditionalAppend(wrappedText, buffer, delimiter);
                    }
                }
                else
                {
                    if (buffer.Length > 0)
                    {
                        wrappedText = ConditionalAppend(wrappedText, buffer, delimiter);
                        // The word that did not fit is tried again on a fresh line. Because i only
                        // goes up after a decrement, the loop always ends.
                        i--;  // Decrement so the word won't be left off if it doesn't fit on the next line
                        if (i < 0)
                        {
                            i = 0;
                        }
                    }
                    else
                    {
                        // A single word wider than the column is broken inside the word.
                        string wrappedWord = WrapSingleWord(words[i], shape, stdWidth);
                        wrappedText = ConditionalAppend(wrappedText, wrappedWord, delimiter);
                    }
                    buffer = String.Empty;
                }
            }

            return wrappedText;
        }

        /// <summary>
        /// Indicates whether the text fits in the shape, based on the width and the text.
        /// </summary>
        /// <param name="shape">The shape.</param>
        /// <param name="stdWidth">Width of the standard.</param>
        /// <returns></returns>
        private bool TextFitsInShape(string oldText, string newText, Shape shape, float stdWidth)
        {
            try
            {
                TextFrame textFrame = shape.TextFrame;
                Characters characters = textFrame.Characters(Type.Missing, Type.Missing);
                characters.Text = (oldText + " " + newText).TrimStart();

                // Note: The following line is needed for Excel 2010. This line really shouldn't need to be here,
                // but somehow Excel 2010 changes the width of the flowchart symbol everytime two words are longer
                // than the column width, which results in a very distorted flowchart.
                textFrame.AutoSize = true;
                Utilities.MRCO(characters);
                Utilities.MRCO(textFrame);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            // Allows 0.03 inch beyond the column width so small rendering differences do not force
            // a wrap.
            return shape.Width <= stdWidth + XL.App.InchesToPoints(0.03);
        }

        /// <summary>
        /// Wraps a word that is longer than the max width by adding carrage returns in the word.
        /// </summary>
        /// <param name="word">The word.</param>
        /// <returns></returns>
        private string WrapSingleWord(string word, Shape shape, float stdWidth)
        {           
            string wrappedWord = String.Empty;            
            int length = word.Length;
            int i = 1;
            string delimiter = '\n'.ToString(CultureInfo.InvariantCulture);
            while (i <= length)
            {
                // Grows the prefix one character at a time until it overflows, then emits the
                // longest prefix that fits. A single character that is wider than the column is
                // emitted on its own line so the loop always advances.
                if (WordFitsInShape(word.Substring(0, i), shape, stdWidth))
                {
                    i++;
                    if (i > length)
                    {
                        wrappedWord = ConditionalAppend(wrappedWord, word, delimiter);
                    }
                }
                else
                {                    
                    if (i == 1)
                    {
                        wrappedWord = ConditionalAppend(wrappedWord, word.Substring(0, 1), delimiter);
                        length--;
                    }
                    else
                    {
                        wrappedWord = ConditionalAppend(wrappedWord, word.Substring(0, i - 1), delimiter);
                        // length is what remains after the emitted prefix, e.g. word length 10
                        // with overflow at i = 7 emits 6 characters and leaves 4.
                        length = word.Length - i + 1;
                    }

                    i = 1;
                    // The remaining tail is cut from the end of the current word, using the
                    // updated length.
                    word = word.Substring(word.Length - length);
                }
            }

            return wrappedWord;
        }

        /// <summary>
        /// Indicates if a single word fits in the shape.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <param name="shape">The shape.</param>
        /// <param name="stdWidth">Width of the shape.</param>
        /// <returns>True or false depending on whether the word fits in the shape or not.</returns>
        private bool WordFitsInShape(string text, Shape shape, float stdWidth)
        {
            // Blank text is counted as fitting without touching the shape.
            if (String.IsNullOrWhiteSpace(text))
            {
                return true;
            }

            bool isSmaller = false;
            try
            {
                TextFrame textFrame = shape.TextFrame;
                Characters characters = textFrame.Characters(Type.Missing, Type.Missing);
                characters.Text = text.Trim();
                textFrame.AutoSize = true;
                Utilities.MRCO(characters);
                Utilities.MRCO(textFrame);
                // If measuring throws, this stays false, so the caller wraps after the smallest
                // piece it can.
                isSmaller = shape.Width <= stdWidth + XL.App.InchesToPoints(0.03F);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return isSmaller;
        }

        /// <summary>
        /// Appends the right text to the left text with a delimiter, unless the left text is empty.
        /// </summary>
        /// <param name="leftText">The left text.</param>
        /// <param name="rightText">The right text.</param>
        /// <param name="delimiter">The delimiter.</param>
        /// <returns></returns>
        private string ConditionalAppend(string leftText, string rightText, string delimiter)
        {
            if (leftText.Length == 0)
            {
                return rightText;
            }
            else
            {
                return leftText + delimiter + rightText;
            }
        }

        /// <summary>
        /// Sets the VSM shape dimensions.
        /// </summary>
        /// <param name="shape">The shape.</param>
        /// <param name="text">The text.</param>
        /// <param name="shapeColumnCount">The shape column count.</param>
        /// <param name="left">The left.</param>
        /// <param name="top">The top.</param>
        public void SetVSMShapeDimensions(Shape shape, string text, int shapeColumnCount, float left, float top)
        {
            try
            {
                int rowCount = GetVSMWrappedTextRowCount(text, shape, shapeColumnCount);

                // Enforce the minimum height
                if (rowCount < 2)
                {
                    rowCount = 2;
                }

                // This slightly increases the height of the shape to give a little more room
                rowCount += 1;

                // Set width and height
                shape.Width = shapeColumnCount * SheetLayout.StandardColumnWidth;
                shape.Height = rowCount * SheetLayout.GridSize;

                // Set left and top
                shape.Left = left;
                shape.Top = top;
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Gets the number of grid rows needed for the wrapped text of a VSM shape.
        /// </summary>
        /// <param name="shapeText">The shape text.</param>
        /// <param name="shape">The shape.</param>
        /// <param name="numberOfColumns">The number of columns.</param>
        /// <returns></returns>
        public int GetVSMWrappedTextRowCount(string shapeText, Shape shape, int numberOfColumns)
        {
            int rowCount = 2;
            try
            {
                float stdWidth = SheetLayout.StandardColumnWidth;
                string wrappedText = shapeText.Trim();
                if (wrappedText.Length == 0)
                {
                    return 2;
                }

                wrappedText = wrappedText.Replace("-", " ");
                // Repeated spaces are replaced only once here, so runs of three or more spaces can
                // leave empty words.
                wrappedText = wrappedText.Replace("  ", " ");

                string[] paragraphs = wrappedText.Split(new char[] { '\n' });                
                for (int i = 0; i < paragraphs.Length; i++)
                {
                    if (i == 0)
                    {
                        wrappedText = ProcessParagraph(paragraphs[i], shape, numberOfColumns * stdWidth);
                    }
                    else
                    {
                        wrappedText = wrappedText + "\n" + ProcessParagraph(paragraphs[i], shape, numberOfColumns * stdWidth);
                    }
                }

                // Excel 2003 only allows 255 characters to be inserted in a cell or shape. This limitations was
                // actually raised in 2007.
                int textLength = wrappedText.Length;
                if (textLength > 255 && XL.Version < 12)
                {
                    string[] paras = wrappedText.Split(new char[] { '\n' });
                    int lineCount = paras.Length;
                    wrappedText = "X";
                    for (int i = 1; i <= lineCount; i++)
                    {
                        wrappedText = wrappedText + "\nX";
                    }
                }

                // Test max text length
                TextFrame textFrame = shape.TextFrame;
                Characters characters = textFrame.Characters(Type.Missing, Type.Missing);
                characters.Text = wrappedText;
                textFrame.AutoSize = true;
                shape.Width = numberOfColumns * stdWidth;

                // If we're Excel 2007 or above or if the text length is less than or equal to 255, 
                // we can set the inserted text to the shape's text without stripping and reinserting
                textFrame.AutoSize = false;
                if (textLength <= 255 || XL.Version >= 12)
                {
                    characters.Text = shapeText;
                }
                // If we're Excel 2003 and the text length is greater than 255, we have to strip out
                // and insert this text in chunks. We already know the wrap width.
                else
                {
                    for (int i = 1; i <= shapeText.Length; i = i + 250)
                    {
                        string insertString = ((i + 250) <= shapeText.Length) ? shapeText.Substring(i - 1, 250) : shapeText.Substring(i - 1);
                        Characters sectionCharacters = textFrame.Characters(i, Type.Missing);
                        sectionCharacters.Insert(insertString);
                        Utilities.MRCO(sectionCharacters);
                    }
                }

                Utilities.MRCO(characters);
                Utilities.MRCO(textFrame);

                // Let Excel determine the amount of rows of text
                shape.AlternativeText = shapeText;
                float height = shape.Height;
                // Rows are counted in GridSize. Unlike the flowchart count, no extra padding row
                // is added here; SetVSMShapeDimensions adds it.
                rowCount = Convert.ToInt32(Math.Round((double)height / SheetLayout.GridSize, 0, MidpointRounding.AwayFromZero));
                if (height - (rowCount * SheetLayout.GridSize) > XL.App.InchesToPoints(0.08))
                {
                    rowCount++;
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            return rowCount;
        }  
    }
}
