/*
 * Carries the geometry, connection and formatting values of one connector line as settable
 * properties, plus a fixed array of adjustment values reached through one-based accessors. Nothing
 * is validated or linked: connection flags, shape names and site numbers are stored independently,
 * and AdjustmentCount is not tied to what the array holds.
 */
namespace FlowBreeze
{
    public class Flowline
    {
        private const int MAX_ADJUSTMENT_INDEX = 7;

        public string Name { get; set; }
        public float BeginX { get; set; }
        public float BeginY { get; set; }
        public float EndX { get; set; }
        public float EndY { get; set; }
        public int AdjustmentCount { get; set; } //actual number of adjustments; to be managed outside this class
        public float Weight { get; set; }

        public bool BeginConnected { get; set; }
        public string BeginConnectedShapeName { get; set; }
        public int BeginConnectionSite { get; set; }

        public bool EndConnected { get; set; }
        public string EndConnectedShapeName { get; set; }
        public int EndConnectionSite { get; set; }

        public int FormatStyleId { get; set; }
        /// <summary>
        /// Derived from the constant: 7 + 1 gives 8.
        /// </summary>
        public int MaxAdjustmentCount { get { return MAX_ADJUSTMENT_INDEX + 1; } }

        public Microsoft.Office.Core.MsoLineDashStyle DashStyle { get; set; }
        public Microsoft.Office.Core.MsoLineStyle LineStyle { get; set; }
        public Microsoft.Office.Core.MsoArrowheadLength BeginArrowheadLength { get; set; }
        public Microsoft.Office.Core.MsoArrowheadStyle BeginArrowheadStyle { get; set; }
        public Microsoft.Office.Core.MsoArrowheadWidth BeginArrowheadWidth { get; set; }
        public Microsoft.Office.Core.MsoArrowheadLength EndArrowheadLength { get; set; }
        public Microsoft.Office.Core.MsoArrowheadStyle EndArrowheadStyle { get; set; }
        public Microsoft.Office.Core.MsoArrowheadWidth EndArrowheadWidth { get; set; }
        public Microsoft.Office.Core.MsoConnectorType ConnectorFormatType { get; set; }

        /// <summary>
        /// Seven slots, reached by one-based indexes 1 through 7; index 1 reads and writes slot 0.
        /// </summary>
        private float[] _adjustments = new float[MAX_ADJUSTMENT_INDEX];
        public float GetAdjustment(int oneBasedIndex)
        {
            try
            {
                // Any index outside 1 to 7, such as 0 or 8, makes the array access throw, and the
                // catch turns that into 0f, so a returned 0 cannot tell a stored zero from a bad
                // index.
                return _adjustments[oneBasedIndex - 1];
            }
            catch
            {
                return 0f;
            }
        }

        public void SetAdjustment(int oneBasedIndex, float newAdjustment)
        {
            try
            {
                // An out-of-range index is swallowed by the empty catch, so that write is dropped
                // without any signal to the caller.
                _adjustments[oneBasedIndex - 1] = newAdjustment;
            }
            catch { }
        }

    }
}
