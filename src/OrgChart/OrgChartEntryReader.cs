/*
 * Reads org chart rows from an Excel worksheet into OrgChartItem objects and checks that they form
 * a single-rooted list. ReadEntries walks the sheet's used rows from A1, reading five fixed
 * columns per row (Id, ParentId, Name, Title, assistant flag), and passes each Range to
 * Utilities.MRCO after use. ValidateEntries takes such a list and stops at the first problem it
 * finds, showing an error message and returning false.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;

namespace FlowBreeze.OrgChart
{
    internal class OrgChartEntryReader
    {
        // Method to read entries from an Excel worksheet
        public List<OrgChartItem> ReadEntries(Worksheet sheet)
        {
            List<OrgChartItem> entries = new List<OrgChartItem>();

            try
            {
                Range rng = sheet.UsedRange;
                int rows = RangeUtilities.GetRangeRowCount(rng);
                Range firstCell = sheet.get_Range("A1");
                // Row 1 is skipped as a header. Offsets run from 1 to rows-1, so with rows = 4 the
                // sheet rows read are 2, 3 and 4, which is why RowNumber is i + 1.
                for (int i = 1; i < rows; i++)
                {
                    Range idCell = firstCell.get_Offset(i, 0);
                    Range parentIdCell = firstCell.get_Offset(i, 1);
                    Range nameCell = firstCell.get_Offset(i, 2);
                    Range titleCell = firstCell.get_Offset(i, 3);
                    Range assistantCell = firstCell.get_Offset(i, 4);

                    // After trimming, TRUE, T, YES, Y, X (in any case) or "1" mark an assistant. A
                    // blank or any other text gives false. A boolean cell's "True" also matches,
                    // because the comparison ignores case.
                    string assistantText = (assistantCell.Value2 == null) ? "" : assistantCell.Value2.ToString().Trim();
                    bool assistantValue =
                        (assistantText.Equals("TRUE", StringComparison.OrdinalIgnoreCase)) ||
                        (assistantText.Equals("T", StringComparison.OrdinalIgnoreCase)) ||
                        (assistantText.Equals("YES", StringComparison.OrdinalIgnoreCase)) ||
                        (assistantText.Equals("Y", StringComparison.OrdinalIgnoreCase)) ||
                        (assistantText.Equals("X", StringComparison.OrdinalIgnoreCase)) ||
                        (assistantText == "1");

                    OrgChartItem newEntry = new OrgChartItem
                    {
                        Id = (idCell.Value2 == null) ? "" : idCell.Value2.ToString().Trim(),
                        Name = (nameCell.Value2 == null) ? "" : nameCell.Value2.ToString().Trim(),
                        ParentId = (parentIdCell.Value2 == null) ? "" : parentIdCell.Value2.ToString().Trim(),
                        Title = (titleCell.Value2 == null) ? "" : titleCell.Value2.ToString().Trim(),
                        IsAssistant = assistantValue,
                        Processed = false,
                        RowNumber = i + 1,
                        Children = new List<OrgChartItem>(),
                        Assistants = new List<OrgChartItem>()
                    };

                    // A row is kept only if it has an Id and at least one of Name or Title. Other
                    // rows are dropped silently.
                    if (!string.IsNullOrWhiteSpace(newEntry.Id) && !string.IsNullOrWhiteSpace(newEntry.Name + newEntry.Title))
                    {
                        entries.Add(newEntry);
                    }

                    Utilities.MRCO(idCell);
                    Utilities.MRCO(nameCell);
                    Utilities.MRCO(parentIdCell);
                    Utilities.MRCO(titleCell);
                    Utilities.MRCO(assistantCell);
                }
                Utilities.MRCO(firstCell);
                Utilities.MRCO(rng);
            }
            catch (Exception ex)
            {
                // Any exception is only logged, so the entries read before the failure are still
                // returned. In that case the Range objects from the failing iteration skip the
                // MRCO calls.
                EventLogger.LogEvent(ex);
            }


            return entries;
        }

        // Validation logic for entries
        public bool ValidateEntries(List<OrgChartItem> orgChartItems)
        {
            // A null or empty list, which includes the result of a ReadEntries call that found no
            // usable rows, fails at once.
            if (orgChartItems == null || orgChartItems.Count == 0)
            {
                Messages.ShowErrMsg("No entries found:" + Environment.NewLine + "The current worksheet does not contain a valid list of Org Chart entries.", "Org Chart Entry Error");
                return false;
            }

            // Step 1: Check for duplicate IDs
            HashSet<string> seenIds = new HashSet<string>();
            foreach (var entry in orgChartItems)
            {
                // Add returns false for an Id already seen. The comparison is ordinal and
                // case-sensitive, so "a1" and "A1" count as distinct. When this loop finishes,
                // seenIds holds every Id, which Step 2 relies on.
                if (!seenIds.Add(entry.Id))
                {
                    Messages.ShowErrMsg("Duplicate Id:" + Environment.NewLine + $"{entry.Name} has the same Id ({entry.Id}) as another entry.", "Org Chart Entry Error");
                    return false;
                }
            }

            // Step 2: Check for multiple root elements and invalid parent ids
            int rootCount = 0;
            foreach (var entry in orgChartItems)
            {
                // A ParentId of "0" or an empty one counts as a root. ReadEntries already trimmed
                // whitespace, so "  " arrives here as empty.
                if (entry.ParentId == "0" || string.IsNullOrEmpty(entry.ParentId))
                {
                    rootCount++;
                    if (rootCount > 1)
                    {
                        Messages.ShowErrMsg("Multiple root elements:" + Environment.NewLine + "More than one entry contains an Id left blank or set to 0.", "Org Chart Entry Error");
                        return false;
                    }
                }
                else if (entry.ParentId != "0" && !seenIds.Contains(entry.ParentId))
                {
                    // Because seenIds is already complete, a parent may appear later in the list
                    // than its child.
                    Messages.ShowErrMsg("Invalid Parent Id:" + Environment.NewLine + $"{entry.Name} contains a Parent Id ({entry.ParentId}) that doesn't exist in the list of Id's.", "Org Chart Entry Error");
                    return false;
                }
            }

            // Ensure there is at least one root element
            if (rootCount == 0)
            {
                Messages.ShowErrMsg("No root element:" + Environment.NewLine + "There must be one top-level item with a Parent Id left blank or set to 0.", "Org Chart Entry Error");
                return false;
            }

            // Reaching here means there are no duplicate Ids, exactly one root, and every other
            // ParentId names an existing Id.
            return true;
        }
    }
}
