using System;
using System.Collections.Generic;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;

namespace FlowBreeze
{
    /// <summary>
    /// Builds a flowchart template the way VSMTemplateGenerator builds a VSM template (temporary
    /// one-sheet book, header, footer, save as .xlt or .xltx, then load, edit or drop): the page is
    /// the flowchart grid on the chosen paper and orientation, and the body is a plain grid,
    /// vertical or horizontal swim lanes, or the five SIPOC columns.
    /// </summary>
    class TemplateGenerator : VSMTemplateGenerator
    {
        private static readonly string[] SIPOC_COLUMNS = { "Suppliers", "Inputs", "Process", "Outputs", "Customers" };

        /// <summary>
        /// Lane titles take two rows at the top of a vertical lane, or three columns at the left of
        /// a horizontal lane.
        /// </summary>
        private const int TITLE_ROWS = 2;
        private const int TITLE_COLUMNS = 3;

        /// <summary>
        /// Flowchart grid, paper size, orientation and margins of the template. Returns true when
        /// the page setup failed (as the VSM template does).
        /// </summary>
        protected override bool SetPageLayout(Worksheet sheet, TemplateProperties tp)
        {
            bool returnVal = true;
            try
            {
                if (tp.HideGridlines) Utilities.ToggleGridlines(false, 0);

                // the template uses the same grid as the flowcharts drawn on it
                SheetLayout.CreateGrid(sheet);

                PageSetup pageSetup = sheet.PageSetup;

                if (pageSetup.PaperSize != tp.PaperSize)
                    pageSetup.PaperSize = tp.PaperSize;

                if (pageSetup.Orientation != tp.Orientation)
                    pageSetup.Orientation = tp.Orientation;

                // Margins are stored in inches
                pageSetup.TopMargin = XL.App.InchesToPoints(tp.TopMargin);
                pageSetup.RightMargin = XL.App.InchesToPoints(tp.RightMargin);
                pageSetup.BottomMargin = XL.App.InchesToPoints(tp.BottomMargin);
                pageSetup.LeftMargin = XL.App.InchesToPoints(tp.LeftMargin);

                Utilities.MRCO(pageSetup); returnVal = false;
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            return returnVal;
        }

        /// <summary>
        /// The first page of the grid for the chosen paper size and orientation.
        /// </summary>
        protected override PageBoundaries GetPageBoundaries(Worksheet sheet, TemplateProperties tp, bool pageSetupError)
        {
            PageBoundaries pb = new PageBoundaries();
            pb.FirstColumn = 1; pb.LastColumn = 31; pb.FirstRow = 1; pb.LastRow = 47;

            try
            {
                int lastColumn = RangeUtilities.GetLastDefaultColumnBeforePageBreak(tp.PaperSize, tp.Orientation);
                int lastRow = RangeUtilities.GetLastDefaultRowBeforePageBreak(tp.PaperSize, tp.Orientation);

                // Heavier line styles give up one row so the footer border stays on the first page
                if (tp.TemplateLineStyle > 14 || (XL.Version >= 12 && tp.TemplateLineStyle > 7))
                    lastRow = lastRow - 1;

                pb.LastColumn = lastColumn;
                pb.LastRow = lastRow;
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            return pb;
        }

        /// <summary>
        /// Draws the bordered body between header and footer and the swim lanes or SIPOC columns
        /// in it.
        /// </summary>
        protected override void AddBody(Worksheet sheet, TemplateProperties tp, PageBoundaries pb)
        {
            try
            {
                XL.App.ScreenUpdating = false;

                int topRow = pb.FirstRow + 2 * tp.HeaderRowCount;
                int bottomRow = pb.LastRow - 2 * tp.FooterRowCount;

                string bodyAddress = RangeUtilities.Cells2Address(topRow, pb.FirstColumn, bottomRow, pb.LastColumn);
                Range bodyRange = sheet.get_Range(bodyAddress, Type.Missing);
                SetRangeBorder(bodyRange);
                Utilities.MRCO(bodyRange);

                List<string> lanes = new List<string>();
                bool vertical = true;

                switch (tp.TemplateType)
                {
                    case FlowBreezeTemplateType.fbTemplateXFVertical:
                        lanes.AddRange(GetLaneNames(tp));
                        break;
                    case FlowBreezeTemplateType.fbTemplateXFHorizontal:
                        lanes.AddRange(GetLaneNames(tp));
                        vertical = false;
                        break;
                    case FlowBreezeTemplateType.fbTemplateSipoc:
                        lanes.AddRange(SIPOC_COLUMNS);
                        break;
                    default:
                        // plain grid: the body has no lanes
                        return;
                }

                if (lanes.Count == 0)
                    return;

                // Each lane gets an equal share; the last lane takes the remainder
                int span = vertical ? (pb.LastColumn - pb.FirstColumn + 1) : (bottomRow - topRow + 1);
                int laneCount = Math.Min(lanes.Count, span);
                int laneSize = span / laneCount;

                for (int i = 0; i < laneCount; i++)
                {
                    int first = i * laneSize;
                    int last = (i == laneCount - 1) ? span - 1 : first + laneSize - 1;

                    string laneAddress, titleAddress;
                    if (vertical)
                    {
                        int col1 = pb.FirstColumn + first, col2 = pb.FirstColumn + last;
                        laneAddress = RangeUtilities.Cells2Address(topRow, col1, bottomRow, col2);
                        titleAddress = RangeUtilities.Cells2Address(topRow, col1, topRow + TITLE_ROWS - 1, col2);
                    }
                    else
                    {
                        int row1 = topRow + first, row2 = topRow + last;
                        laneAddress = RangeUtilities.Cells2Address(row1, pb.FirstColumn, row2, pb.LastColumn);
                        titleAddress = RangeUtilities.Cells2Address(row1, pb.FirstColumn, row2, pb.FirstColumn + TITLE_COLUMNS - 1);
                    }

                    if (tp.UseShapesForSwimLanes)
                    {
                        AddLaneShape(sheet, tp, laneAddress, String.Empty);
                        AddLaneShape(sheet, tp, titleAddress, lanes[i]);
                    }
                    else
                    {
                        Range laneRange = sheet.get_Range(laneAddress, Type.Missing);
                        SetRangeBorder(laneRange);
                        Utilities.MRCO(laneRange);

                        AddCellSection(sheet, titleAddress, lanes[i]);
                        Range titleRange = sheet.get_Range(titleAddress, Type.Missing);
                        titleRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                        titleRange.VerticalAlignment = XlVAlign.xlVAlignCenter;
                        Utilities.MRCO(titleRange);
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                XL.App.ScreenUpdating = true;
            }
        }

        /// <summary>
        /// Lane names in the order the user listed them.
        /// </summary>
        private static List<string> GetLaneNames(TemplateProperties tp)
        {
            List<string> names = new List<string>();
            if (tp.SwimLanes != null)
            {
                List<int> keys = new List<int>(tp.SwimLanes.Keys);
                keys.Sort();
                foreach (int key in keys)
                    names.Add(tp.SwimLanes[key]);
            }
            return names;
        }

        /// <summary>
        /// An unfilled rectangle over the range, in the template's line style, with the label in the
        /// template's font. Its name marks it as part of the template.
        /// </summary>
        private void AddLaneShape(Worksheet sheet, TemplateProperties tp, string rangeAddress, string label)
        {
            try
            {
                float left = RangeUtilities.RangeLeft(sheet, rangeAddress);
                float top = RangeUtilities.RangeTop(sheet, rangeAddress);
                float width = RangeUtilities.RangeWidth(sheet, rangeAddress);
                float height = RangeUtilities.RangeHeight(sheet, rangeAddress);

                Shapes shapes = sheet.Shapes;
                Shape shape = shapes.AddShape(MsoAutoShapeType.msoShapeRectangle, left, top, width, height);

                FillFormat fill = shape.Fill;
                fill.Visible = MsoTriState.msoFalse;
                Utilities.MRCO(fill);

                new FlowlineFormatter().SetLineStyle(shape, tp.TemplateLineStyle, true);

                if (!String.IsNullOrEmpty(label))
                {
                    TextFrame frame = shape.TextFrame;
                    frame.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    frame.VerticalAlignment = XlVAlign.xlVAlignCenter;
                    Characters characters = frame.Characters(Type.Missing, Type.Missing);
                    characters.Text = label;
                    Font font = characters.Font;
                    font.Name = tp.TemplateFontName;
                    font.Size = tp.TemplateFontSize;
                    font.Bold = tp.TemplateFontBold;
                    font.Italic = tp.TemplateFontItalic;
                    font.Color = 0; // black

                    Utilities.MRCO(font);
                    Utilities.MRCO(characters);
                    Utilities.MRCO(frame);
                }

                // Naming failures are ignored because the default name still works
                try
                {
                    shape.Name = ShapeUtilities.GetUniqueShapeName("TEMPLATE_LANE");
                }
                catch { }

                Utilities.MRCO(shape); Utilities.MRCO(shapes);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                throw;
            }
        }
    }
}
