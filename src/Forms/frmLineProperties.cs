/*
 * Shows a dialog for flowchart line settings, seeded from a FlowchartConfig, and returns the
 * user's picks as Office enum values. The constructor builds the designer controls and then fills
 * the size list and the three image combo boxes from the config. Each public property converts a
 * control's current selection back into an Office value when it is read, so a caller reads them
 * after the dialog closes. The config is only read here, never written.
 */
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Core;
using FlowBreeze.Controls;

namespace FlowBreeze.Forms
{
    public partial class frmLineProperties : Form
    {
        /// <summary>
        /// Read only while the constructor seeds the initial selections.
        /// </summary>
        private FlowchartConfig _config;

        public frmLineProperties(FlowchartConfig config)
        {
            InitializeComponent();
            // The order matters: InitializeComponent creates linesAndArrows1 and the combo boxes,
            // and _config must be set before the two setup methods read it.
            _config = config; InitializeFormControls(); PopulateImageDropDowns();
        }

        private void InitializeFormControls()
        {
            cboArrowHeadSize.Items.Add("Small");
            cboArrowHeadSize.Items.Add("Medium");
            cboArrowHeadSize.Items.Add("Large");

            // Only the begin arrowhead's length and width choose the size. Short with narrow gives
            // 0 (Small), long with wide gives 2 (Large), and any other pair, such as short with
            // wide, gives 1 (Medium).
            int selectedSize;
            if (_config.FlowLineBeginArrowheadLength == MsoArrowheadLength.msoArrowheadShort &&
                _config.FlowLineBeginArrowheadWidth == MsoArrowheadWidth.msoArrowheadNarrow)
            {
                selectedSize = 0;
            }
            else if (_config.FlowLineBeginArrowheadLength == MsoArrowheadLength.msoArrowheadLong &&
                _config.FlowLineBeginArrowheadWidth == MsoArrowheadWidth.msoArrowheadWide)
            {
                selectedSize = 2;
            }
            else
            {
                selectedSize = 1;
            }
            cboArrowHeadSize.SelectedIndex = selectedSize;

            // Builds a new font from the label's current font with underline added, to mark the
            // two section headings.
            lblArrowheads.Font = new Font(lblArrowheads.Font, FontStyle.Underline);
            lblLineStyle.Font = new Font(lblLineStyle.Font, FontStyle.Underline);
        }

        private void PopulateImageDropDowns()
        {
            cboBeginPoints.ImageList = linesAndArrows1.BeginArrowheadStyleImageList;
            cboEndPoints.ImageList = linesAndArrows1.EndArrowheadStyleImageList;

            // The begin image list sets the item count for both arrowhead combos. Each item holds
            // image index i, and the same item object is added to both lists.
            int imageCount = linesAndArrows1.BeginArrowheadStyleImageList.Images.Count;
            for (int i = 0; i < imageCount; i++)
            {
                ComboBoxExItem item = new ComboBoxExItem(i);
                cboEndPoints.Items.Add(item);
                cboBeginPoints.Items.Add(item);
            }

            // This index order must match the BeginArrowheadStyle and EndArrowheadStyle getters.
            // Any style not listed, oval among them, maps to 5, which the getters read back as
            // oval. Setting index 5 needs at least six items, or SelectedIndex throws
            // ArgumentOutOfRangeException.
            int selectedIndex;
            switch (_config.FlowLineBeginArrowheadStyle)
            {
                case MsoArrowheadStyle.msoArrowheadNone: selectedIndex = 0; break;
                case MsoArrowheadStyle.msoArrowheadTriangle: selectedIndex = 1; break;
                case MsoArrowheadStyle.msoArrowheadOpen: selectedIndex = 2; break;
                case MsoArrowheadStyle.msoArrowheadStealth: selectedIndex = 3; break;
                case MsoArrowheadStyle.msoArrowheadDiamond: selectedIndex = 4; break;
                default: selectedIndex = 5; break;
            }
            cboBeginPoints.SelectedIndex = selectedIndex;

            switch (_config.FlowLineEndArrowheadStyle)
            {
                case MsoArrowheadStyle.msoArrowheadNone: selectedIndex = 0; break;
                case MsoArrowheadStyle.msoArrowheadTriangle: selectedIndex = 1; break;
                case MsoArrowheadStyle.msoArrowheadOpen: selectedIndex = 2; break;
                case MsoArrowheadStyle.msoArrowheadStealth: selectedIndex = 3; break;
                case MsoArrowheadStyle.msoArrowheadDiamond: selectedIndex = 4; break;
                default: selectedIndex = 5; break;
            }
            cboEndPoints.SelectedIndex = selectedIndex;

            cboLineStyle.ImageList = linesAndArrows1.LineImageList;
            imageCount = linesAndArrows1.LineImageList.Images.Count;
            for (int i = 0; i < imageCount; i++)
            {
                ComboBoxExItem item = new ComboBoxExItem(i);
                cboLineStyle.Items.Add(item);
            }
            // FlowLineStyle is 1-based and the combo index is 0-based, so style 3 selects index 2,
            // and 0 or a negative value falls back to index 0. FlowlineStyle adds the 1 back.
            cboLineStyle.SelectedIndex = (_config.FlowLineStyle > 0 ? _config.FlowLineStyle - 1 : 0);
        }

        public MsoArrowheadLength ArrowheadLength
        {
            get
            {
                // Index 0 gives short and 1 gives medium. Any other index gives long, so this
                // getter and ArrowheadWidth always agree on one size.
                switch (cboArrowHeadSize.SelectedIndex)
                {
                    case 0: return MsoArrowheadLength.msoArrowheadShort;
                    case 1: return MsoArrowheadLength.msoArrowheadLengthMedium;
                    default: return MsoArrowheadLength.msoArrowheadLong;
                }
            }
        }

        public MsoArrowheadWidth ArrowheadWidth
        {
            get
            {
                switch (cboArrowHeadSize.SelectedIndex)
                {
                    case 0: return MsoArrowheadWidth.msoArrowheadNarrow;
                    case 1: return MsoArrowheadWidth.msoArrowheadWidthMedium;
                    default: return MsoArrowheadWidth.msoArrowheadWide;
                }
            }
        }

        /// <summary>
        /// Inverse of the style switch in PopulateImageDropDowns, with index 5 and above read as
        /// oval.
        /// </summary>
        public MsoArrowheadStyle BeginArrowheadStyle
        {
            get
            {
                switch (cboBeginPoints.SelectedIndex)
                {
                    case 0: return MsoArrowheadStyle.msoArrowheadNone;
                    case 1: return MsoArrowheadStyle.msoArrowheadTriangle;
                    case 2: return MsoArrowheadStyle.msoArrowheadOpen;
                    case 3: return MsoArrowheadStyle.msoArrowheadStealth;
                    case 4: return MsoArrowheadStyle.msoArrowheadDiamond;
                    default: return MsoArrowheadStyle.msoArrowheadOval;
                }
            }
        }

        public MsoArrowheadStyle EndArrowheadStyle
        {
            get
            {
                switch (cboEndPoints.SelectedIndex)
                {
                    case 0: return MsoArrowheadStyle.msoArrowheadNone;
                    case 1: return MsoArrowheadStyle.msoArrowheadTriangle;
                    case 2: return MsoArrowheadStyle.msoArrowheadOpen;
                    case 3: return MsoArrowheadStyle.msoArrowheadStealth;
                    case 4: return MsoArrowheadStyle.msoArrowheadDiamond;
                    default: return MsoArrowheadStyle.msoArrowheadOval;
                }
            }
        }

        /// <summary>
        /// Turns the 0-based index back into the 1-based style, so index 2 gives 3.
        /// </summary>
        public int FlowlineStyle
        {
            get
            {
                return cboLineStyle.SelectedIndex + 1;
            }
        }

        /// <summary>
        /// The radio buttons are not set from the config. Elbow is checked by the designer, so it
        /// is returned unless the user picks another. Straight is the result when neither elbow nor
        /// curved is checked.
        /// </summary>
        public MsoConnectorType FlowlineType
        {
            get
            {
                if (radElbow.Checked)
                {
                    return MsoConnectorType.msoConnectorElbow;
                }
                else if (radCurved.Checked)
                {
                    return MsoConnectorType.msoConnectorCurve;
                }
                else
                {
                    return MsoConnectorType.msoConnectorStraight;
                }
            }
        }

        /// <summary>
        /// The checkbox is not seeded from the config and starts unchecked.
        /// </summary>
        public bool IsDashed
        {
            get
            {
                return chkDashedLine.Checked;
            }
        }
    }
}
