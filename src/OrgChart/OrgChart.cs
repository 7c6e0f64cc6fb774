/*
 * Builds an Excel SmartArt org chart from a flat list of items linked by Id and ParentId.
 * CreateOrgChart adds a SmartArt shape for the requested layout and strips it to one root node.
 * CreateOrgTree then fills that node and adds descendants breadth-first, pairing each item with
 * its new node in a queue. A Processed flag on each item stops repeat placement and exposes
 * entries unreachable from the root. Every COM wrapper created is passed to MRCO once it is no
 * longer needed, and node wrappers are gathered in a table so they are passed even when building
 * fails.
 */
using System;
using Microsoft.Office.Interop.Excel;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Core;
using Util = FlowBreeze;
using TextFrame2 = Microsoft.Office.Core.TextFrame2;

namespace FlowBreeze.OrgChart
{
    internal class OrgChartItem
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Title { get; set; }
        public string ParentId { get; set; }
        public bool IsAssistant { get; set; }
        public string ShapeName { get; set; }
        public bool Processed { get; set; }
        public int RowNumber { get; set; }
        public List<OrgChartItem> Children { get; set; }
        public List<OrgChartItem> Assistants { get; set; }

        /// <summary>
        /// Title comes first, on its own line. Title "CEO" and Name "Ann" give "CEO\nAnn", only one
        /// of them gives that one, and neither gives "".
        /// </summary>
        public string FullText
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(Name) && !string.IsNullOrWhiteSpace(Title))
                {
                    return Title + "\n" + Name;
                }
                else if (!string.IsNullOrWhiteSpace(Name))
                {
                    return Name;
                }
                else if (!string.IsNullOrWhiteSpace(Title))
                {
                    return Title;
                }
                return "";
            }
        }
    }
    
    internal class OrgChartOptions
    {
        public FBOrgChartLayout Layout { get; set; }
        public int NodePosition { get; set; }
        public int FormatStyle { get; set; }
        public bool UseNewWorkbook { get; set; }
    }


    /// <summary>
    /// Queue entry linking an item to the SmartArt node created for it, so the item's children can
    /// be attached under that node when it is dequeued.
    /// </summary>
    internal class SmartArtAndOrgChartItemPair
    {
        public OrgChartItem OrgChartItem { get; }
        public SmartArtNode SmartArtNode { get; }

        public SmartArtAndOrgChartItemPair(OrgChartItem ocItem, SmartArtNode smNode)
        {
            OrgChartItem = ocItem;
            SmartArtNode = smNode;
        }
    }

    internal class SmartArtOps
    {
        /// <summary>
        /// orgChartLayout is used as the index into the application's SmartArt layouts. Errors are
        /// shown to the user and logged, and the method then returns false.
        /// </summary>
        public bool CreateOrgChart(List<OrgChartItem> orgChartItems, Worksheet sheet, int orgChartLayout)
        {
            bool blnResult = false;
            try
            {
                Shapes sheetShapes = sheet.Shapes;
               
                SmartArtLayout layout = XL.App.SmartArtLayouts[orgChartLayout];
                
                Microsoft.Office.Interop.Excel.Shape smartArtShape = sheetShapes.AddSmartArt(
                    layout, 10f, 10f, 415f, Type.Missing);
                Microsoft.Office.Core.SmartArt sa = smartArtShape.SmartArt;
                SmartArtNodes saNodes = sa.AllNodes;
                // The loop deletes from the highest index down to 2 so that the remaining indexes
                // stay valid while nodes are removed. Node 1 is kept as the root.
                for (int i = saNodes.Count; i > 1;i--)
                {
                    SmartArtNode nodeToDelete = saNodes[i];
                    nodeToDelete.Delete();
                    Util.Utilities.MRCO(nodeToDelete);
                }

                SmartArtNode rootNode = saNodes[1];
                
                blnResult = CreateOrgTree(rootNode, orgChartItems);
                
                // The root node is released here and not in CreateOrgTree's cleanup table, because
                // CreateOrgTree never adds it to that table.
                Util.Utilities.MRCO(rootNode);
                Util.Utilities.MRCO(saNodes);
                Util.Utilities.MRCO(sa);
                Util.Utilities.MRCO(smartArtShape);
                Util.Utilities.MRCO(sheetShapes);
            }
            catch (System.Runtime.InteropServices.COMException comEx1)
            {
                Messages.ShowOrgChartErrMsg(comEx1.Message);
                EventLogger.LogEvent(comEx1);
            }
            catch (Exception ex1)
            {
                Messages.ShowOrgChartErrMsg(ex1.Message);
                EventLogger.LogEvent(ex1);
            }
            return blnResult;
        }

        /// <summary>
        /// Expects every item to arrive with Processed false. Even when some items cannot be
        /// placed, the method still returns true after warning the user. It returns false only if
        /// an exception is thrown.
        /// </summary>
        public bool CreateOrgTree(SmartArtNode smRoot,List<OrgChartItem> orgChartItems)
        {
            MsoSmartArtNodePosition position = MsoSmartArtNodePosition.msoSmartArtNodeBelow;
            MsoSmartArtNodeType type = MsoSmartArtNodeType.msoSmartArtNodeTypeDefault;
            bool blnResult = false;
            // Holds each node wrapper created here, keyed by item Id, so that the finally block
            // can release them all. The queue refers to the same objects, so release waits until
            // the traversal ends.
            Dictionary<string, SmartArtNode> cleanupTable = new Dictionary<string, SmartArtNode>();
            try
            {
                Queue<SmartArtAndOrgChartItemPair> q =
                    new Queue<SmartArtAndOrgChartItemPair>();

                //| Find several child boxes using parent.Id == root.Id
                //| Processed is set to true for all items that
                //| are used as root and child boxes
                
                //| 1. Find the root item
                OrgChartItem ocRoot = orgChartItems.Find(x => 
                    string.IsNullOrEmpty(x.ParentId) || x.ParentId == "0");
                // Find takes the first item whose ParentId is empty or "0". Other items of that
                // kind are never placed unless something else lists them as a parent.
                if (ocRoot == null)
                {
                    throw new Exception("Unable to identity top-level parent.");
                }
                
                AddTextToSmartArt(smRoot, ocRoot.FullText);
                ocRoot.Processed = true;
               

                //| 2. For each item whose ParentId == Id of item from step 1
                //| add a new box to the parent and set Processed to true
                //| for each fully processed node.
                
                foreach (OrgChartItem item in orgChartItems.Where( x=> x.ParentId == ocRoot.Id))
                {
                    if (item.IsAssistant)
                    {
                        type = MsoSmartArtNodeType.msoSmartArtNodeTypeAssistant;
                        position = MsoSmartArtNodePosition.msoSmartArtNodeDefault;
                    }
                    else
                    {
                        type = MsoSmartArtNodeType.msoSmartArtNodeTypeDefault;
                        position = MsoSmartArtNodePosition.msoSmartArtNodeBelow;
                    }
                    // The root's own children are added here without checking Processed. The later
                    // queue loop does check it, which keeps an item from being placed twice.
                    SmartArtNode smNode = smRoot.AddNode(position, type);
                    AddTextToSmartArt(smNode, item.FullText);
                    cleanupTable[item.Id] = smNode;
                    SmartArtAndOrgChartItemPair pair = new SmartArtAndOrgChartItemPair(item, smNode);
                    q.Enqueue(pair);
                    item.Processed = true;
                    
                }

                //| 3. This chunk of code processes all the other boxes
                //| until the q is empty
                while (q.Count > 0)
                {
                    SmartArtAndOrgChartItemPair parentPair = q.Dequeue();
                    foreach (OrgChartItem item in orgChartItems
                        .Where(x => x.Processed == false && x.ParentId == parentPair.OrgChartItem.Id))
                    {
                        
                        
                        if (item.IsAssistant)
                        {
                            type = MsoSmartArtNodeType.msoSmartArtNodeTypeAssistant;
                            position = MsoSmartArtNodePosition.msoSmartArtNodeDefault;
                        }
                        else
                        {
                            type = MsoSmartArtNodeType.msoSmartArtNodeTypeDefault;
                            position = MsoSmartArtNodePosition.msoSmartArtNodeBelow;
                        }
                        SmartArtNode smNode = parentPair.SmartArtNode.AddNode(position, type);
                        AddTextToSmartArt(smNode, item.FullText);
                        cleanupTable[item.Id] = smNode;
                        SmartArtAndOrgChartItemPair pair = new SmartArtAndOrgChartItemPair(item, smNode);
                        q.Enqueue(pair);
                        item.Processed = true;
                        
                    }
                }

                
                // Orphans, and items whose parent chain never reaches the root, are still
                // unprocessed at this point. They trigger one warning, and the rest of the chart
                // is kept.
                if (orgChartItems.Any( x => x.Processed == false))
                {
                    Messages.ShowErrMsg("FlowBreeze was unable to load all the org chart entries." +
                                        Environment.NewLine +
                                        "One or more entries do not descend from the root (top-level) entry.",
                        "Org Chart Entry Error");
                }

                
                blnResult = true;

            }
            catch (System.Runtime.InteropServices.COMException comEx1)
            {
                Messages.ShowOrgChartErrMsg(comEx1.Message);
                EventLogger.LogEvent(comEx1);
            }
            catch (Exception ex1)
            {
                Messages.ShowOrgChartErrMsg(ex1.Message);
                EventLogger.LogEvent(ex1);
            }
            finally
            {
                CleanupItems(cleanupTable);
            }
            
            return blnResult;
        }

        /// <summary>
        /// Errors are logged but not rethrown, so a node whose text could not be set is left blank
        /// and the tree keeps building.
        /// </summary>
        private void AddTextToSmartArt(SmartArtNode node,string text)
        {
            try
            {
                TextFrame2 tf = node.TextFrame2;
                TextRange2 tr = tf.TextRange;
                tr.Text = text;
                
                Util.Utilities.MRCO(tr);
                Util.Utilities.MRCO(tf);

            }
            catch (System.Runtime.InteropServices.COMException comEx1)
            {
                EventLogger.LogEvent(comEx1);
            }
            catch (Exception ex1)
            {
                EventLogger.LogEvent(ex1);
            }
        }
        
        private void CleanupItems(Dictionary<string,SmartArtNode> cleanupTable)
        {
            try
            {
                // Iterates over a copied key list because entries are removed from the dictionary
                // inside the loop.
                foreach (string strKey in cleanupTable.Keys.ToList())
                {
                    Util.Utilities.MRCO(cleanupTable[strKey]);
                    cleanupTable.Remove(strKey);
                }
            }
            catch (Exception ex1)
            {
                EventLogger.LogEvent(ex1);
            }
        }

        /// <summary>
        /// Reads both nodes' text with line breaks flattened to spaces, then passes the text
        /// wrappers to MRCO. Any error is ignored.
        /// </summary>
        private void PrintPair(SmartArtNode smParent, SmartArtNode smChild)
        {
            try
            {
                char chrNewLine = '\n';
                TextFrame2 parentTextFrame = smParent.TextFrame2;
                TextRange2 parentTextRange = parentTextFrame.TextRange;
                string parentText = parentTextRange.Text.Replace(chrNewLine, ' ').Trim();
                TextFrame2 childTextFrame = smChild.TextFrame2;
                TextRange2 childTextRange = childTextFrame.TextRange;
                string childText = childTextRange.Text.Replace(chrNewLine, ' ').Trim();

                Util.Utilities.MRCO(parentTextRange);
                Util.Utilities.MRCO(parentTextFrame);
                Util.Utilities.MRCO(childTextRange);
                Util.Utilities.MRCO(childTextFrame);
            }
            catch
            {
                // ignore
            }
        }


    }
}
