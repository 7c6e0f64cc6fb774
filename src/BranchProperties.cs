/*
 * Holds the settings for adding branches from a base shape: the last shape's name, change flag and
 * row and column bounds, the base shape's name, text, cell, style and symbol, and the branch type,
 * direction, spacing and label options.
 */
using System.Collections.Generic;

namespace FlowBreeze
{
    public class BranchProperties
    {
        public bool AddBranches { get; set; }

        public string LastShapeName { get; set; }
        public bool LastShapeChanged { get; set; }

        public int LastShapeTopRow { get; set; }
        public int LastShapeBottomRow { get; set; }
        public int LastShapeLeftColumn { get; set; }
        public int LastShapeCenterColumn { get; set; }
        public int LastShapeRightColumn { get; set; }
        public int LastShapeNumberColumns { get; set; }

        public string BaseShapeName { get; set; }
        public bool IsNewBaseShape { get; set; }
        public string BaseShapeText { get; set; }
        public string BaseShapeCell { get; set; }

        public int BaseStyleId { get; set; }
        public int BaseSymbolId { get; set; }

        public fbBranchType BranchType { get; set; }
        public bool IsBaseToBranches { get; set; }
        public int BranchSpacing { get; set; }
        public bool HasLabels { get; set; }

        /// <summary>
        /// Each entry carries its own order, symbol, text, label, shape name and dashed flag.
        /// </summary>
        public List<FlowBreeze.BranchItem> BranchItems { get; set; }
    }
}
