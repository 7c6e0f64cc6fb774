/*
 * Builds the connector list of flowchart wizard entries. CreateNewConnectorEntry links an entry to
 * the entry after it, picking the exit and entry sides from the flow direction and from whether
 * the two entries share an original column or row. AddDefaultConnectors gives a decision entry
 * that has no connectors one unlinked stub per configured branch text. Both methods only append to
 * entry.Connectors.
 */
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace FlowBreeze
{
    /// <summary>
    /// Operations that create connector entries between flowchart wizard entries.
    /// </summary>
    public static class FlowchartWizardConnectorOps
    {
        /// <summary>
        /// Creates a new connector entry between two horizontal/vertical flowchart entries.
        /// </summary>
        public static void CreateNewConnectorEntry(FlowchartWizardEntry entry, FlowchartWizardEntry nextEntry, bool isTTB, FlowchartConfig config)
        {
            // Creating the list on first use lets repeated calls append to the same entry.
            if (entry.Connectors == null)
                entry.Connectors = new List<FlowchartWizardConnector>();

            // For a connector or off-page connector shape that is not aligned with the next entry,
            // no connector is added.
            FlowchartWizardConnector newConnector = new FlowchartWizardConnector();
            // For a connector or off-page connector entry, top-to-bottom flow needs the same
            // TargetColumn and left-to-right flow needs the same TargetRow.
            if (entry.SymbolId == MsoAutoShapeType.msoShapeFlowchartConnector ||
                entry.SymbolId == MsoAutoShapeType.msoShapeFlowchartOffpageConnector)
            {
                if ((isTTB && entry.TargetColumn == nextEntry.TargetColumn) ||
                    (!isTTB && entry.TargetRow == nextEntry.TargetRow))
                {
                    // Vertical (or horizontal) pass-through: connect straight down/right without bends
                    newConnector.ParentEntryId = entry.EntryId;
                    newConnector.ConnectTo = nextEntry.EntryId;
                    // Names join the two ids with an underscore, so ids 3 and 4 give "3_4".
                    newConnector.Name = newConnector.ParentEntryId + "_" + newConnector.ConnectTo;
                    // This branch leaves TargetConnectionSide unset and never labels the
                    // connector.
                    newConnector.ConnectionSide = isTTB ? "bottom" : "right";
                    newConnector.ConnectorLabel = "";
                }
                else
                {
                    return;
                }
            }
            else
            {
                newConnector.ParentEntryId = entry.EntryId;
                newConnector.ConnectTo = nextEntry.EntryId;
                newConnector.Name = newConnector.ParentEntryId + "_" + newConnector.ConnectTo;

                // Sides are chosen from OriginalColumn and OriginalRow, not from the target
                // position. In top-to-bottom flow, a next entry in the same original column is
                // joined bottom-to-top, and any other column is joined right-to-left.
                // Left-to-right flow mirrors this by row.
                if (isTTB)
                {
                    if (entry.OriginalColumn == nextEntry.OriginalColumn)
                    {
                        newConnector.ConnectionSide = "bottom";
                        newConnector.TargetConnectionSide = "top";
                    }
                    else
                    {
                        newConnector.ConnectionSide = "right";
                        newConnector.TargetConnectionSide = "left";
                    }
                }
                else
                {
                    if (entry.OriginalRow == nextEntry.OriginalRow)
                    {
                        newConnector.ConnectionSide = "right";
                        newConnector.TargetConnectionSide = "left";
                    }
                    else
                    {
                        newConnector.ConnectionSide = "bottom";
                        newConnector.TargetConnectionSide = "top";
                    }
                }

                // Decision entries take the branch text for their connection side
                if (entry.SymbolId == MsoAutoShapeType.msoShapeFlowchartDecision)
                {
                    // Only "bottom" and "right" can be the exit side here, so a decision takes
                    // either BottomBranchText or RightBranchText.
                    newConnector.ConnectorLabel = (newConnector.ConnectionSide == "bottom")
                        ? config.BottomBranchText
                        : config.RightBranchText;
                }
                else
                {
                    newConnector.ConnectorLabel = "";
                }
            }

            entry.Connectors.Add(newConnector);
        }

        /// <summary>
        /// Adds default connectors, labelled with the configured branch texts,
        /// for decision shapes that have no connectors at all.
        /// </summary>
        public static void AddDefaultConnectors(FlowchartWizardEntry entry, FlowchartConfig config)
        {
            // Each flag is true only when that side's branch text is non-empty and no connector
            // already leaves from that side. Find is called on entry.Connectors directly, so the
            // list must already exist.
            bool hasTop    = !string.IsNullOrEmpty(config.TopBranchText)    && entry.Connectors.Find(x => x.ConnectionSide == "top")    == null;
            bool hasRight  = !string.IsNullOrEmpty(config.RightBranchText)  && entry.Connectors.Find(x => x.ConnectionSide == "right")  == null;
            bool hasBottom = !string.IsNullOrEmpty(config.BottomBranchText) && entry.Connectors.Find(x => x.ConnectionSide == "bottom") == null;
            bool hasLeft   = !string.IsNullOrEmpty(config.LeftBranchText)   && entry.Connectors.Find(x => x.ConnectionSide == "left")   == null;

            // Defaults are added only to a decision entry with an empty list, in the order top,
            // right, bottom, left. Their ConnectTo is left unset, and entry 7 gets names such as
            // "7_top".
            if (entry.SymbolId == MsoAutoShapeType.msoShapeFlowchartDecision && entry.Connectors.Count == 0)
            {
                if (hasTop)
                {
                    FlowchartWizardConnector connector = new FlowchartWizardConnector();
                    connector.ConnectionSide = "top";
                    connector.ConnectorLabel = config.TopBranchText;
                    connector.ParentEntryId  = entry.EntryId;
                    connector.Name = entry.EntryId + "_top";
                    entry.Connectors.Add(connector);
                }
                if (hasRight)
                {
                    FlowchartWizardConnector connector = new FlowchartWizardConnector();
                    connector.ConnectionSide = "right";
                    connector.ConnectorLabel = config.RightBranchText;
                    connector.ParentEntryId  = entry.EntryId;
                    connector.Name = entry.EntryId + "_right";
                    entry.Connectors.Add(connector);
                }
                if (hasBottom)
                {
                    FlowchartWizardConnector connector = new FlowchartWizardConnector();
                    connector.ConnectionSide = "bottom";
                    connector.ConnectorLabel = config.BottomBranchText;
                    connector.ParentEntryId  = entry.EntryId;
                    connector.Name = entry.EntryId + "_bottom";
                    entry.Connectors.Add(connector);
                }
                if (hasLeft)
                {
                    FlowchartWizardConnector connector = new FlowchartWizardConnector();
                    connector.ConnectionSide = "left";
                    connector.ConnectorLabel = config.LeftBranchText;
                    connector.ParentEntryId  = entry.EntryId;
                    connector.Name = entry.EntryId + "_left";
                    entry.Connectors.Add(connector);
                }
            }
        }
    }
}
