/*
 * Groups or ungroups every shape on a worksheet. The parameterless entry points use the active
 * sheet and return quietly when it is not a worksheet. They log any exception instead of throwing
 * it. After each Ungroup call, ungrouping starts scanning the Shapes collection again from the
 * beginning, because splitting a group changes the count and the indexes. It repeats until a full
 * pass finds nothing left to ungroup, so nested groups are flattened one level per pass.
 */
using System;
using System.Linq;
using FlowBreeze.Forms;

namespace FlowBreeze
{
    public partial class ShapeGrouping
    {
        public void GroupAllShapes()
        {
            try
            {
                // When the active sheet is a chart sheet, the cast yields null and nothing
                // happens.
                Microsoft.Office.Interop.Excel.Worksheet sheet = XL.App.ActiveSheet as Microsoft.Office.Interop.Excel.Worksheet;
                if (sheet != null)
                {
                    Microsoft.Office.Interop.Excel.Shapes shapes = sheet.Shapes;
                    // Grouping needs at least two shapes, so a sheet with zero or one shape is
                    // left untouched.
                    if (shapes != null && shapes.Count > 1)
                    {
                        GroupAllShapes(shapes);
                        Utilities.MRCO(shapes);
                    }
                    Utilities.MRCO(sheet);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        public void UnGroupAllShapes()
        {
            try
            {
                Microsoft.Office.Interop.Excel.Worksheet sheet = XL.App.ActiveSheet as Microsoft.Office.Interop.Excel.Worksheet;
                if (sheet == null)
                {
                    return;
                }
                UnGroupAllShapes(sheet, false, false);
                Utilities.MRCO(sheet);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Behaves like the three-argument form with both template groups and flowchart key groups
        /// kept intact.
        /// </summary>
        public void UnGroupAllShapes(Microsoft.Office.Interop.Excel.Worksheet sheet)
        {
            UnGroupAllShapes(sheet, false, false);
        }

        public void UnGroupAllShapes(Microsoft.Office.Interop.Excel.Worksheet sheet, bool includeTemplate, bool includeKey)
        {
            try
            {
                // Ungrouping a group results in a change in count so need to keep extra loop running in case there are multiple groups, ex. group of groups
                bool keepLooping = true;
                while (keepLooping)
                {
                    // May need to loop through all shapes again in case count has changed
                    keepLooping = false;

                    Microsoft.Office.Interop.Excel.Shapes shapes = sheet.Shapes;
                    if (shapes != null)
                    {
                        int shapeCount = shapes.Count;
                        // The count is read once per pass. After any ungroup the pass breaks at
                        // once, so the old count is never used with shifted indexes.
                        for (int i = 1; i <= shapeCount; i++)
                        {
                            Microsoft.Office.Interop.Excel.Shape oShape = shapes.Item(i);
                            if (oShape != null)
                            {
                                // Names are compared in lower case, so "Template", "TEMPLATE" and
                                // "template" all match.
                                string shapeName = oShape.Name.ToLower();
                                if (oShape.Type == Microsoft.Office.Core.MsoShapeType.msoGroup)
                                {
                                    bool isTemplate = shapeName.Contains("template");
                                    bool isKey = shapeName.Contains("flowchart key");
                                    bool isDividedShape = shapeName.Contains("divided");
                                    bool isVSMShape = shapeName.Contains("vsm");
                                    // Groups whose names contain "divided" or "vsm" are never
                                    // ungrouped. Template and flowchart key groups are kept unless
                                    // the matching flag is true. For example, a group named
                                    // "Template 3" is skipped when includeTemplate is false.
                                    if ((isTemplate && !includeTemplate) || (isKey && !includeKey) || isDividedShape || isVSMShape)
                                    {
                                        continue;
                                    }
                                    // Ungroup returns the range of the former members, and it is
                                    // passed straight to Utilities.MRCO without being used.
                                    Utilities.MRCO(oShape.Ungroup());

                                    // May need to loop through shapes again in case count has changed
                                    keepLooping = true;
                                }
                                Utilities.MRCO(oShape);
                            }
                            if (keepLooping)
                                break;
                        }
                        Utilities.MRCO(shapes);
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }
    }
}
