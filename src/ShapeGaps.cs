/*
 * Empty columns right and left, and empty rows above and below, as counted by GetShapeGaps.
 */
using System;

namespace FlowBreeze
{
    public class ShapeGaps
    {
        public Int32 RColGap { get; set; }
        public Int32 LColGap { get; set; }

        public Int32 TRowGap { get; set; }
        public Int32 BRowGap { get; set; }
    }
}
