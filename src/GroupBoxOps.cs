/*
 * Draws a group box on the active sheet. The box is a process or alternate-process autoshape sized
 * to cover a cell range, optionally labelled, styled, made transparent and dash-dotted, then sent
 * behind every other shape. Its name gets a GROUP_BOX_ prefix, which
 * FlowlineFormatter.SetFlowLineOrder uses to recognize group boxes.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;

namespace FlowBreeze
{
    public class GroupBoxOps
    {
        public void CreateGroupBox(GroupBoxProperties props)
        {
            try
            {
                // get data
                Office.MsoAutoShapeType autoShapeType = Office.MsoAutoShapeType.msoShapeFlowchartProcess;
                // IsRounded picks the alternate-process shape, which has rounded corners.
                if (props.IsRounded) { autoShapeType = Office.MsoAutoShapeType.msoShapeFlowchartAlternateProcess; }

                // add shape
                Excel.Worksheet sheet = XL.App.ActiveSheet as Excel.Worksheet;
                // When the active sheet is not a worksheet, such as a chart, the cast gives null
                // and a message is shown.
                if (sheet == null) { Messages.ShowSheetAccessErrMessage(); return; }
                Excel.Range source = sheet.Range[props.RangeAddress];
                if (source == null) { Utilities.MRCO(sheet); Messages.ShowSheetAccessErrMessage(); return; }

                int groupboxColumns = source.Columns.Count;
                int groupboxRows = source.Rows.Count;
                // Offsetting the range by its own row and column counts lands just past its
                // bottom-right corner, so the box spans the whole range. For B2:D5, 4 rows and 3
                // columns give E6:G9, and the width is E6's left minus B2's left.
                Excel.Range anchor = source.get_Offset(groupboxRows, groupboxColumns);

                float groupboxLeft = RangeUtilities.RangeLeft(source);
                float groupboxTop = RangeUtilities.RangeTop(source);
                float groupboxWidth = RangeUtilities.RangeLeft(anchor) - groupboxLeft;
                float groupboxHeight = RangeUtilities.RangeTop(anchor) - groupboxTop;

                // fix to be sure that shape will generate on the screen even with 0,0 size
                if (groupboxLeft <= 0) { groupboxLeft = 1; }
                if (groupboxTop <= 0) { groupboxTop = 1; }
                if (groupboxWidth <= 0) { groupboxWidth = 1; }
                if (groupboxHeight <= 0) { groupboxHeight = 1; }

                Utilities.MRCO(anchor);
                Utilities.MRCO(source);

                Excel.Shapes shapes = sheet.Shapes;
                Excel.Shape groupbox = shapes.AddShape(autoShapeType, groupboxLeft, groupboxTop, groupboxWidth, groupboxHeight);
                groupbox.Select(Type.Missing);
                // Excel's default name is kept after the prefix, so boxes keep distinct names.
                groupbox.Name = "GROUP_BOX_" + groupbox.Name;
                // label & font
                if (props.GroupBoxLabel.Length > 0)
                {
                    Excel.TextFrame textframe = groupbox.TextFrame;
                    Excel.Characters chars = textframe.Characters(Type.Missing, Type.Missing);
                    chars.Text = props.GroupBoxLabel;
                    Excel.Font font = chars.Font;
                    font.Name = props.FontName;
                    font.Size = props.FontSize;
                    font.Bold = props.FontBold;
                    font.Italic = props.FontItalic;
                    // alignment
                    textframe.HorizontalAlignment = props.HorizontalAlignment;
                    textframe.VerticalAlignment = props.VerticalAlignment;

                    Utilities.MRCO(font);
                    Utilities.MRCO(chars);
                    Utilities.MRCO(textframe);
                }

                // region
                groupbox.Placement = Excel.XlPlacement.xlMove;
                new ShapeFormatter().SetStyleOnly(groupbox, props.StyleId);
                if (props.Transparent)
                {
                    Excel.FillFormat fill = groupbox.Fill;
                    fill .Visible = Office.MsoTriState.msoFalse;
                    Utilities.MRCO(fill);
                }
                if (props.IsDashed)
                {
                    Excel.LineFormat line = groupbox.Line;
                    line.DashStyle = Office.MsoLineDashStyle.msoLineDashDot;
                    Utilities.MRCO(line);
                }
                // Sent to the very back so flowchart shapes and lines drawn over the range stay in
                // front of it.
                groupbox.ZOrder(Office.MsoZOrderCmd.msoSendToBack);

                Utilities.MRCO(groupbox);
                Utilities.MRCO(shapes);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

        }
    }
}
