/*
 * Adds flowchart textboxes to an Excel worksheet: free text at a cell, labels placed beside a
 * branch shape, and small dot boxes. It can also ask the user for label text in a dialog. Each add
 * method sets XL.App.ScreenUpdating to true in a finally block, and hands each interop object it
 * is done with to Utilities.MRCO. Both text methods pick the font from FlowchartConfig. They size
 * the box by XL.Version: below 12 with AutoSize, otherwise with Shape2007.SizeShapeToTextXL2007.
 * AddBranchLabel places its box twice, first from nearby cells and then again once the box's sized
 * width and height are known.
 */
#pragma warning disable
namespace FlowBreeze
{
    using System; using System.Collections.Generic; using System.Drawing;
    using System.Text; using System.Windows.Forms; using AddinExpress.MSO; using FlowBreeze.Forms;
    using Microsoft.Office.Interop.Excel;
    
    
    /// <summary>
    /// The class has no fields, so each call depends only on its arguments and on values read
    /// through XL, SheetLayout and the config.
    /// </summary>
    public class TextBoxAdder
    {
        
        /// <summary>
        /// Adds a horizontal textbox whose corner sits at cellAddress, then sets its text and font,
        /// sizes it, hides its border and sets its fill. Each interop object is null-checked, so a
        /// null skips only the steps that depend on it. Any exception is logged and swallowed, so
        /// the caller gets no sign of failure.
        /// </summary>
        public void AddTextBox(string text, Worksheet sheet, string cellAddress, FlowchartConfig config)
        {
            // The finally turns ScreenUpdating back on whether the body finishes, throws or is cut
            // short by a null.
            try
            {
                XL.App.ScreenUpdating = false;
                // The cell's left and top in points become the box's starting corner.
                float left = RangeUtilities.RangeLeft(sheet, cellAddress);
                float top = RangeUtilities.RangeTop(sheet, cellAddress);
                Microsoft.Office.Interop.Excel.Shapes shapes = sheet.Shapes;
                if (shapes != null)
                {
                    // 100 by 25.5 points is only a starting size; the sizing step below replaces
                    // it once the text and font are set.
                    Microsoft.Office.Interop.Excel.Shape shape = shapes.AddTextbox(Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal
                            , left, top, 100F, 25.5F);
                    if (shape != null)
                    {
                        Microsoft.Office.Interop.Excel.TextFrame textFrame = shape.TextFrame;
                        if (textFrame != null)
                        {
                            Microsoft.Office.Interop.Excel.Characters characters = textFrame.Characters(System.Type.Missing, System.Type.Missing);
                            if (characters != null)
                            {
                                characters.Text = text;
                                Microsoft.Office.Interop.Excel.Font font = characters.Font;
                                if (font != null)
                                {
                                    // When BranchesUseDefaultFont is true the general font
                                    // settings are used; otherwise the branch-specific font
                                    // settings are used.
                                    if (config.BranchesUseDefaultFont)
                                    {
                                        font.Name = config.FontName;
                                        font.Bold = config.FontBold;
                                        font.Italic = config.FontItalic;
                                        font.Size = config.FontSize;
                                    }
                                    else
                                    {
                                        font.Name = config.BranchFontName;
                                        font.Bold = config.BranchFontBold;
                                        font.Italic = config.BranchFontItalic;
                                        font.Size = config.BranchFontSize;
                                    }
                                    // Automatic colour with zero tint makes the text colour follow
                                    // the automatic colour rather than any theme shade.
                                    font.ColorIndex = Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic;
                                    font.TintAndShade = 0;
                                    Utilities.MRCO(font);
                                }
                                Utilities.MRCO(characters);
                            }
                            // Sizing runs after the text and font are in place, because the fitted
                            // size depends on both.
                            if (XL.Version < 12)
                            {
                                textFrame.AutoSize = true;
                            }
                            else
                            {
                                Shape2007.SizeShapeToTextXL2007(shape);
                            }
                            // Overflow is applied only when the config asks for it and XL.Version
                            // is at least 14; both conditions must hold.
                            if (config.OverflowText && (XL.Version >= 14))
                            {
                                Shape2007.SetOverflow(shape);
                            }
                            Utilities.MRCO(textFrame);
                        }
                        Microsoft.Office.Interop.Excel.LineFormat line = shape.Line;
                        if (line != null)
                        {
                            line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                            Utilities.MRCO(line);
                        }
                        Microsoft.Office.Interop.Excel.FillFormat fill = shape.Fill;
                        if (fill != null)
                        {
                            // A transparency of 1 gives a fully see-through fill and 0 an opaque
                            // one, so only the two extremes are used.
                            fill.Transparency = ((config.BranchesTransparent ? 1 : 0));
                            Utilities.MRCO(fill);
                        }
                        // The box is brought in front of other shapes, and xlMove makes it move
                        // with the cells under it without resizing.
                        shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoBringToFront);
                        shape.Placement = Microsoft.Office.Interop.Excel.XlPlacement.xlMove;
                        Utilities.MRCO(shape);
                    }
                    Utilities.MRCO(shapes);
                }
            }
            catch (System.Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                XL.App.ScreenUpdating = true;
            }
        }
        
        /// <summary>
        /// Builds a label for branchShape on labelSide in two passes. The first pass takes a rough
        /// corner from cells two rows or columns away and creates and sizes the box there. The
        /// second pass uses the sized box to centre or edge-align it against branchShape. There is
        /// no catch, so exceptions reach the caller. Objects returned after AddTextbox are used
        /// without null checks.
        /// </summary>
        public void AddBranchLabel(Worksheet sheet, string labelText, Microsoft.Office.Interop.Excel.Shape branchShape, FlowchartConfig config, fbShapeSide labelSide)
        {
            try
            {
                XL.App.ScreenUpdating = false;
                // These are the cells under the shape's corners. The two-cell offsets below are
                // measured from them.
                Microsoft.Office.Interop.Excel.Range topLeftCell = branchShape.TopLeftCell;
                Microsoft.Office.Interop.Excel.Range bottomRightCell = branchShape.BottomRightCell;
                // The value 15 remains only when the offset range for the chosen side comes back
                // null.
                float left = 15F;
                float top = 15F;
                switch (labelSide)
                {
                    // For Top, the label goes at the top of the row two above the shape's first
                    // row. For example, first row 5 gives row 3. In rows 1 or 2 no such row
                    // exists, so the top stays at 0.1.
                    case fbShapeSide.Top:
                        left = System.Convert.ToSingle(topLeftCell.Left);
                        top = 0.1F;
                        if ((topLeftCell.Row > 2))
                        {
                            Microsoft.Office.Interop.Excel.Range twoRowsAbove = topLeftCell.get_Offset(-2, 0);
                            if (twoRowsAbove != null)
                            {
                                top = System.Convert.ToSingle(twoRowsAbove.Top);
                                Utilities.MRCO(twoRowsAbove);
                            }
                        }
                        break;
                    // For Left, x is the left of the column two before the shape's first column.
                    // In columns 1 or 2 it falls back to 0.1.
                    case fbShapeSide.Left:
                        left = 0.1F;
                        Microsoft.Office.Interop.Excel.Range twoColumnsLeft = ((topLeftCell.Column > 2) ? topLeftCell.get_Offset(0, -2) : null);
                        if (twoColumnsLeft != null)
                        {
                            left = System.Convert.ToSingle(twoColumnsLeft.Left);
                            Utilities.MRCO(twoColumnsLeft);
                        }
                        top = System.Convert.ToSingle(topLeftCell.Top);
                        break;
                    // For Right, x is the left of the column two past the shape's last column, and
                    // top matches the shape's first row.
                    case fbShapeSide.Right:
                        Microsoft.Office.Interop.Excel.Range twoColumnsRight = bottomRightCell.get_Offset(0, 2);
                        if (twoColumnsRight != null)
                        {
                            left = System.Convert.ToSingle(twoColumnsRight.Left);
                            Utilities.MRCO(twoColumnsRight);
                        }
                        top = System.Convert.ToSingle(topLeftCell.Top);
                        break;
                    // Any other side is treated as bottom: two rows below the shape's last row,
                    // aligned with its first column.
                    default:
                        left = System.Convert.ToSingle(topLeftCell.Left);
                        Microsoft.Office.Interop.Excel.Range twoRowsBelow = bottomRightCell.get_Offset(2, 0);
                        if (twoRowsBelow != null)
                        {
                            top = System.Convert.ToSingle(twoRowsBelow.Top);
                            Utilities.MRCO(twoRowsBelow);
                        }
                        break;
                }
                Microsoft.Office.Interop.Excel.Shapes shapes = sheet.Shapes;
                Microsoft.Office.Interop.Excel.Shape shape = shapes.AddTextbox(Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal
                        , left, top, 100F, 25.5F);
                Microsoft.Office.Interop.Excel.TextFrame textFrame = shape.TextFrame;
                Microsoft.Office.Interop.Excel.Characters characters = textFrame.Characters(System.Type.Missing, System.Type.Missing);
                characters.Text = labelText;
                Microsoft.Office.Interop.Excel.Font font = characters.Font;
                if (config.BranchesUseDefaultFont)
                {
                    font.Name = config.FontName;
                    font.Bold = config.FontBold;
                    font.Italic = config.FontItalic;
                    font.Size = config.FontSize;
                }
                else
                {
                    font.Name = config.BranchFontName;
                    font.Bold = config.BranchFontBold;
                    font.Italic = config.BranchFontItalic;
                    font.Size = config.BranchFontSize;
                }
                font.ColorIndex = Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic;
                font.TintAndShade = 0;
                // The box must be sized before the second switch, because that switch reads
                // shape.Width and shape.Height.
                if (XL.Version < 12)
                {
                    textFrame.AutoSize = true;
                }
                else
                {
                    Shape2007.SizeShapeToTextXL2007(shape);
                }
                if (config.OverflowText && (XL.Version >= 14))
                {
                    Shape2007.SetOverflow(shape);
                }
                shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoBringToFront);
                shape.Placement = Microsoft.Office.Interop.Excel.XlPlacement.xlMove;
                Microsoft.Office.Interop.Excel.LineFormat line = shape.Line;
                if (line != null)
                {
                    line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                    Utilities.MRCO(line);
                }
                Microsoft.Office.Interop.Excel.FillFormat fill = shape.Fill;
                if (fill != null)
                {
                    fill.Transparency = ((config.BranchesTransparent ? 1 : 0));
                    Utilities.MRCO(fill);
                }
                // nudge is a small horizontal shift, 6.375 points below XL.Version 12 and 7.5
                // points otherwise. The side placements below use it.
                float nudge = ((XL.Version < 12) ? 6.375F : 7.5F);
                // This second pass works out final coordinates from the sized box. For Top and
                // bottom, the box is centred horizontally on the shape's middle x and keeps the
                // first-pass top. For example, middle x 200 and width 60 give a left of 170.
                switch (labelSide)
                {
                    case fbShapeSide.Top:
                        left = (ShapeUtilities.GetShapeMiddleX(branchShape) - (shape.Width / 2F));
                        textFrame.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                        break;
                    case fbShapeSide.Left:
                        // The two-columns-left cell is fetched again here. When the shape starts
                        // in column 1 or 2 it is null, and left keeps the 0.1 from the first pass.
                        Microsoft.Office.Interop.Excel.Range twoColumnsLeft = ((topLeftCell.Column > 2) ? topLeftCell.get_Offset(0, -2) : null);
                        // The label's right edge lands nudge points past the left of the cell two
                        // columns left of the shape. For example, cell left 120, label width 60
                        // and nudge 7.5 give left = 67.5 and a right edge of 127.5. The text is
                        // right-aligned so it hugs that edge.
                        if (twoColumnsLeft != null)
                        {
                            left = (System.Convert.ToSingle(twoColumnsLeft.Left) - shape.Width + nudge);
                        }
                        // The label is centred vertically on the branch shape. For example, middle
                        // y 300 and height 25.5 give a top of 287.25.
                        top = (ShapeUtilities.GetShapeMiddleY(branchShape) - (shape.Height / 2F));
                        textFrame.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                        if (twoColumnsLeft != null)
                        {
                            Utilities.MRCO(twoColumnsLeft);
                        }
                        break;
                    case fbShapeSide.Right:
                        // shape.Left still holds the provisional x, the left of the cell two
                        // columns right of the shape. Here it is pulled nudge points back toward
                        // the shape, and the text is left-aligned.
                        left = (shape.Left - nudge);
                        // Vertical centring works the same way as for Left, so labels on the left
                        // and right of one shape sit at the same height.
                        top = (ShapeUtilities.GetShapeMiddleY(branchShape) - (shape.Height / 2F));
                        textFrame.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                        break;
                    default:
                        left = (ShapeUtilities.GetShapeMiddleX(branchShape) - (shape.Width / 2F));
                        textFrame.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                        break;
                }
                // Left and Top are written only here, so the box moves from its first-pass corner
                // to its final place in one step.
                shape.Left = left;
                shape.Top = top;
                // These objects are passed to MRCO only now, because the second switch still reads
                // topLeftCell and textFrame.
                Utilities.MRCO(topLeftCell);
                Utilities.MRCO(bottomRightCell);
                Utilities.MRCO(font);
                Utilities.MRCO(characters);
                Utilities.MRCO(textFrame);
                Utilities.MRCO(shapes);
            }
            finally
            {
                XL.App.ScreenUpdating = true;
            }
        }
        
        /// <summary>
        /// Adds a gridSize square textbox holding a single "." with font ColorIndex 2 and no
        /// border. It is placed behind other shapes and returned. The result is null when
        /// sheet.Shapes or AddTextbox gives null. With no catch, exceptions reach the caller.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Shape AddDummyTextBox(Worksheet sheet, PointF pt, bool isTopLeft)
        {
            Microsoft.Office.Interop.Excel.Shape shape = null;
            try
            {
                float gridSize = SheetLayout.GridSize;
                float x = pt.X;
                float y = pt.Y;
                // When isTopLeft is set, the box shifts up and left by gridSize + 2 so it sits
                // just outside the point. For example, grid 10 and point (50, 40) give (38, 28).
                if (isTopLeft)
                {
                    x -= (gridSize + 2F);
                    y -= (gridSize + 2F);
                }
                // Negative coordinates are clamped to 1. For example, grid 10 and point (5, 40)
                // with isTopLeft give x = -7, which becomes 1.
                if ((x < 0F))
                {
                    x = 1F;
                }
                if ((y < 0F))
                {
                    y = 1F;
                }
                Microsoft.Office.Interop.Excel.Shapes shapes = sheet.Shapes;
                if (shapes != null)
                {
                    shape = shapes.AddTextbox(Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal
                                , x, y, gridSize, gridSize);
                    if (shape != null)
                    {
                        Microsoft.Office.Interop.Excel.TextFrame textFrame = shape.TextFrame;
                        if (textFrame != null)
                        {
                            Microsoft.Office.Interop.Excel.Characters characters = textFrame.Characters(System.Type.Missing, System.Type.Missing);
                            if (characters != null)
                            {
                                characters.Text = ".";
                                Microsoft.Office.Interop.Excel.Font font = characters.Font;
                                if (font != null)
                                {
                                    font.ColorIndex = 2;
                                    Utilities.MRCO(font);
                                }
                                Utilities.MRCO(characters);
                            }
                            Utilities.MRCO(textFrame);
                        }
                        Microsoft.Office.Interop.Excel.LineFormat line = shape.Line;
                        if (line != null)
                        {
                            line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                            Utilities.MRCO(line);
                        }
                        // Unlike the text boxes, this box is sent behind other shapes.
                        shape.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendToBack);
                        shape.Placement = Microsoft.Office.Interop.Excel.XlPlacement.xlMove;
                    }
                }
                Utilities.MRCO(shapes);
            }
            finally
            {
                XL.App.ScreenUpdating = true;
            }
            // The shape is not passed to MRCO here, so it stays usable by the caller.
            return shape;
        }
        
        /// <summary>
        /// Shows frmTextBox modally and returns its TextBoxText only when the dialog ends with OK.
        /// Otherwise it returns an empty string, so a cancel and an empty entry look the same to
        /// the caller. The using block disposes the form either way.
        /// </summary>
        public string PromptForLabel()
        {
            string result = string.Empty;
            using (frmTextBox frm = new frmTextBox())
            {
                if ((frm.ShowDialog() == DialogResult.OK))
                {
                    result = frm.TextBoxText;
                }
            }
            return result;
        }
    }
}
