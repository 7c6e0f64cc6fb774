/*
 * Counts the nodes at each depth of a tree once, in the constructor, and then reports the widest
 * depth, its width, and the width of any given depth. The root is depth 0 with width 1. Each child
 * adds one to the count for its parent's depth plus one.
 */
using System.Collections.Generic;

namespace FlowBreeze
{
    public class OrgTreeWidth
    {
        private Dictionary<int, int> _levelWidths;

        public OrgTreeWidth(OrgTreeNode node)
        {
            int level = 0;
            _levelWidths = new Dictionary<int, int>();
            // A null root leaves the map empty, so every query then returns 0.
            if (node == null) return;

            _levelWidths[level] = 1;
            if (node.Children != null)
            {
                foreach (OrgTreeNode subNode in node.Children)
                {
                    SetNodeWidth(subNode, level + 1);    
                }
            }
        }
        
        private void SetNodeWidth(OrgTreeNode node, int level)
        {
            if (node == null) return;
            if (!_levelWidths.ContainsKey(level))
            {
                _levelWidths[level] = 0;
            }
            _levelWidths[level]++;
            if (node.Children != null)
            {
                foreach (OrgTreeNode subNode in node.Children)
                {
                    SetNodeWidth(subNode, level + 1);
                }
            }
        }

        /// <summary>
        /// Example: a root with 2 children that each have 3 children gives widths 1, 2 and 6, so
        /// this returns 2 and GetMaxWidth returns 6. Because the comparison is a strict &gt;, a tie
        /// keeps the level met first in enumeration.
        /// </summary>
        public int GetLevelWithMaxWidth()
        {
            int result = 0;
            int maxWidth = 0;
            foreach (var kvp in _levelWidths)
            {
                if (kvp.Value > maxWidth)
                {
                    maxWidth = kvp.Value;
                    result = kvp.Key;
                }
            }
            return result;
        }

        public int GetMaxWidth()
        {
            int maxWidth = 0;
            foreach (var kvp in _levelWidths)
            {
                if (kvp.Value > maxWidth)
                {
                    maxWidth = kvp.Value;
                }
            }
            return maxWidth;
        }

        public int GetWidthAtLevel(int n)
        {
            if (_levelWidths == null || !_levelWidths.ContainsKey(n)) return 0;
            return _levelWidths[n];
        }

    }
}
