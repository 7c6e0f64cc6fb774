/*
 * Holds a set of flowchart layout options as plain auto-properties with no validation, so every
 * flag starts false and RowGap and ColGap start at 0 until a caller sets them.
 */
namespace FlowBreeze
{
    class FlowchartWizardSettings
    {
        public bool IsNewWorksheet
        {
            get;
            set;
        }
        public bool UseExistingLayout
        {
            get;
            set;
        }
        public bool IsTopToBottom
        {
            get;
            set;
        }
        public bool IsParsed
        {
            get;
            set;
        }
        public bool UniformHeight
        {
            get;
            set;
        }
        public int RowGap
        {
            get;
            set;
        }
        public int ColGap
        {
            get;
            set;
        }
    }
}
