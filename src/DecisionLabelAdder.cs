/*
 * Places up to four text-box labels around a flowchart shape, one for each side whose text is
 * non-empty, and can group them with that shape. AddBranchLabels takes the label texts either from
 * the settings or from a prompt dialog, depending on the prompt mode. It then creates, formats and
 * sizes each text box, names it after the host shape, and passes it to SetBranchLabelPosition.
 * SetBranchLabelPosition sets the box's top-left corner from the host's bounds and the branch
 * position setting. Each box is positioned as soon as it is built, and grouping happens only after
 * all four sides are processed.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FlowBreeze.Forms;
using Microsoft.Office.Core;
using fbBranchLabelPosition = FlowBreeze.fbShapeSide;

namespace FlowBreeze
{
    /// <summary>
    /// Holds no state, so one instance can serve many shapes, as CreateDecisionBlocks does inside
    /// its loop.
    /// </summary>
    internal class DecisionLabelAdder
    {
         //*******************************************************//
        public void AddBranchLabels(Worksheet sheet, Microsoft.Office.Interop.Excel.Shape shape, FlowchartConfig config, 
                ShapeFormatter shapeFormatter)
        {
            // DoNotAdd skips everything, including grouping, and leaves the host shape as it was.
            if (config.BranchLabelPrompt == fbBranchPrompt.DoNotAdd)
            {
                return;
            }
            // Slots 0 to 3 hold the top, right, bottom and left text; the switch further down maps
            // each index back to that side.
            string[] labels = new string[4];
            if (config.BranchLabelPrompt == fbBranchPrompt.PromptUser)
            {
                using (frmBranchLabelPrompt prompt = new frmBranchLabelPrompt(config.TopBranchText,
                    config.RightBranchText, config.BottomBranchText, config.LeftBranchText))
                {
                    if (prompt.ShowDialog() == DialogResult.OK)
                    {
                        labels[0] = prompt.TopText;
                        labels[1] = prompt.RightText;
                        labels[2] = prompt.BottomText;
                        labels[3] = prompt.LeftText;
                    }
                    else
                    {
                        // Cancelling the prompt adds no labels and no group for this shape; the
                        // shape itself stays on the sheet.
                        return;
                    }
                }
            }
            else
            {
                labels[0] = config.TopBranchText;
                labels[1] = config.RightBranchText;
                labels[2] = config.BottomBranchText;
                labels[3] = config.LeftBranchText;
            }

            List<string> shapeNames = new List<string>();
            bool anyLabelAdded = false;
            // Each box starts 3 × RowHeight wide and RowHeight tall at the sheet's top-left
            // corner. The sizing step below then replaces the size, and SetBranchLabelPosition
            // replaces the position.
            float width = SheetLayout.RowHeight; // TextBox.Width is an actual point measurement
            for (int i = 0; i <= 3; i++)
            {
                // Null or empty slots are skipped, so a config with only right and bottom text
                // creates two boxes.
                if (!string.IsNullOrEmpty(labels[i]))
                {
                    anyLabelAdded = true;
                    Microsoft.Office.Interop.Excel.Shapes shapes = sheet.Shapes;
                    Microsoft.Office.Interop.Excel.Shape textBox = shapes.AddTextbox(MsoTextOrientation.msoTextOrientationHorizontal, 0, 0, width * 3, width);
                    TextFrame textFrame = textBox.TextFrame;
                    Characters characters = textFrame.Characters(Type.Missing, Type.Missing);
                    string text = labels[i];
                    characters.Text = text;
                    // The alternative text is set to the same text as the visible label.
                    textBox.AlternativeText = text;
                    shapeFormatter.SetTextBoxFormat(textBox, config);
                    Microsoft.Office.Interop.Excel.LineFormat lineFormat = textBox.Line;
                    lineFormat.Visible = MsoTriState.msoFalse;

                    Microsoft.Office.Interop.Excel.FillFormat fillFormat = textBox.Fill;
                    // The fill is hidden only when BranchesTransparent is on and BranchPosition is
                    // not Centered. A Centered label, or any label with transparency off, gets an
                    // opaque white fill instead.
                    if (config.BranchesTransparent && config.BranchPosition != fbBranchPosition.Centered)
                    {
                        fillFormat.Visible = MsoTriState.msoFalse;
                    }
                    else
                    {
                        System.Drawing.Color color = System.Drawing.Color.FromArgb(255, 255, 255);
                        // ColorTranslator.ToOle converts the white colour into the OLE colour
                        // value that the RGB property takes.
                        fillFormat.ForeColor.RGB = System.Drawing.ColorTranslator.ToOle(color);
                    }
                    // For all versions of Excel the text fits within the width of the text box, but does not
                    // scale when the text is too wide for the text box. So we 'overflow' the text box when the text
                    // does not fit, and try to size the box (down below). Seems to work fairly well for all versions.
                    if (XL.Version < 12)
                    {
                        textFrame.AutoSize = true;
                    }
                    else
                    {
                        Shape2007.SizeShapeToTextXL2007(textBox);
                    }
                    if (config.OverflowText && XL.Version >= 14)
                    {
                        Shape2007.SetOverflow(textBox);
                    }
                    // xlMove makes the label move with its cells when rows or columns shift,
                    // without resizing it.
                    textBox.Placement = XlPlacement.xlMove;
                    // Prefixing the host's name links each label to its shape: a host named
                    // Decision 3 with a box named TextBox 7 gives Decision 3_TextBox 7.
                    textBox.Name = shape.Name + "_" + textBox.Name;
                    shapeNames.Add(textBox.Name);
                    fbBranchLabelPosition side;
                    switch(i)
                    {
                        case 0:
                            side = fbBranchLabelPosition.Top;
                            break;
                        case 1:
                            side = fbBranchLabelPosition.Right;
                            break;
                        case 2:
                            side = fbBranchLabelPosition.Bottom;
                            break;
                        case 3:
                            side = fbBranchLabelPosition.Left;
                            break;
                        default:
                            side = fbBranchLabelPosition.Bottom;
                            break;
                    }
                    // The label is positioned immediately, before the next box is created, using
                    // its size as set above.
                    SetBranchLabelPosition(shape, textBox, config, side);
                    Utilities.MRCO(fillFormat);
                    Utilities.MRCO(lineFormat);
                    Utilities.MRCO(characters);
                    Utilities.MRCO(textFrame);
                    Utilities.MRCO(textBox);
                    Utilities.MRCO(shapes);
                }
            }
            // Addins group shapes on the AddShape method, if no branch labels are added, there will be no shape to group
            if (config.GroupBranchLabels && anyLabelAdded)
            {
                // Grouping needs the host shape's name in the list as well. If a label name
                // already equals it, the host is renamed first so the list holds no duplicate.
                if (shapeNames.Count > 0)
                {
                    if (shapeNames.Contains(shape.Name))
                    {
                        shape.Name = ShapeUtilities.GetUniqueShapeName(shape.Name);
                    }
                    shapeNames.Add(shape.Name);
                    ShapeGrouping shapeGrouping = new ShapeGrouping();
                    Microsoft.Office.Interop.Excel.Shape grpShape = shapeGrouping.GetGroupedShape(sheet, shapeNames);
                    // If no group shape comes back, the labels and the host stay ungrouped but
                    // already positioned.
                    if (grpShape != null)
                    {
                        // The group gets the same move-without-resize placement as the individual
                        // labels.
                        grpShape.Placement = XlPlacement.xlMove;
                        Utilities.MRCO(grpShape);
                    }
                }
            }
        }

        /// <summary>
        /// Computes the label's top-left corner from the host shape's bounds, with a gap of half of
        /// SheetLayout.GridSize.
        /// </summary>
        private void SetBranchLabelPosition(Microsoft.Office.Interop.Excel.Shape shape, Microsoft.Office.Interop.Excel.Shape textBox, FlowchartConfig oConfig, fbBranchLabelPosition side)
        {
            float top;
            float left;
            float offSet = SheetLayout.GridSize / 2f;
            // With OutsideShape, the right and bottom labels are pushed one gap right and down
            // from their reference point, and the top label one gap right, so they sit off to the
            // side. Any other BranchPosition centres the top and bottom labels on the reference
            // point horizontally, and the right and left labels vertically, by subtracting half
            // the label's size.
            if (oConfig.BranchPosition == fbBranchPosition.OutsideShape)
            {
                switch(side)
                {
                    case fbBranchLabelPosition.Top:
                        top = shape.Top - textBox.Height - offSet;
                        left = ShapeCoordinates.XMidpointF(shape) + offSet;
                        break;
                    case fbBranchLabelPosition.Right:
                        top = ShapeCoordinates.YMidpointF(shape) + offSet;
                        left = ShapeCoordinates.XRightF(shape) + offSet;
                        break;
                    case fbBranchLabelPosition.Left:
                        top = ShapeCoordinates.YMidpointF(shape) + offSet;
                        left = shape.Left - textBox.Width - offSet;
                        break;
                    default:
                        top = ShapeCoordinates.YBottomF(shape) + offSet;
                        left = ShapeCoordinates.XMidpointF(shape) + offSet;
                        break;
                }
                
            }
            else
            {
                switch (side)
                {
                    case fbBranchLabelPosition.Top:
                        top = shape.Top - textBox.Height - offSet;
                        left = ShapeCoordinates.XMidpointF(shape) - (textBox.Width / 2);
                        break;
                    case fbBranchLabelPosition.Right:
                        top = ShapeCoordinates.YMidpointF(shape) - (textBox.Height / 2);
                        left = shape.Left + shape.Width + offSet;
                        break;
                    case fbBranchLabelPosition.Left:
                        top = ShapeCoordinates.YMidpointF(shape) - (textBox.Height / 2);
                        left = shape.Left - textBox.Width - offSet;
                        break;
                    default:
                        // Example: a host with Top 100 and Height 40 and a gap of 6 puts the
                        // bottom label's top at 146.
                        top = shape.Top + shape.Height + offSet;
                        left = ShapeCoordinates.XMidpointF(shape) - (textBox.Width / 2);
                        break;
                }
            }
            // Clamping keeps labels for shapes near the sheet's top or left edge on the sheet. A
            // host at Top 10 with a 15-point label and a gap of 6 gives -11, raised to 0, so that
            // label then overlaps the host.
            if (top < 0)
            {
                top = 0;
            }
            if (left < 0)
            {
                left = 0;
            }
            textBox.Top = top;
            textBox.Left = left;
            // Bringing the label to the front keeps it above the host shape and anything drawn
            // before it.
            textBox.ZOrder(MsoZOrderCmd.msoBringToFront);
        }
    }
}
