/*
 * Tracks where interactive flowchart building stands: the shape type and text about to be placed,
 * the current and next cell addresses, the current and last row and column, and the last shape
 * placed with its flow direction.
 */
namespace FlowBreeze
{
    using Microsoft.Office.Core;

    public class InteractiveState
    {
        public InteractiveState()
        {
            this.InitializeStateVariables();
        }

        /// <summary>
        /// Rows and columns are 1-based to match the address A1. A fresh state places a flowchart
        /// process shape there and flows out of the bottom side.
        /// </summary>
        private void InitializeStateVariables()
        {
            this.CurrentShapeType = MsoAutoShapeType.msoShapeFlowchartProcess;
            this.CurrentText = "";
            this.CurrentRangeAddress = "A1";
            this.NextCellAddress = "A1";
            this.CurrentRow = 1;
            this.CurrentColumn = 1;
            this.LastRow = 1;
            this.LastColumn = 1;
            this.LastShapeName = "";
            this.LastFlowDirection = fbShapeSide.Bottom;
        }

        public string CurrentRangeAddress { get; set; }

        public MsoAutoShapeType CurrentShapeType { get; set; }

        public string CurrentText { get; set; }

        public int CurrentRow { get; set; }

        public int CurrentColumn { get; set; }

        public string LastShapeName { get; set; }

        public fbShapeSide LastFlowDirection { get; set; }

        public int LastRow { get; set; }

        public int LastColumn { get; set; }

        public string NextCellAddress { get; set; }
    }
}
