using System.Windows.Forms;

namespace FlowBreeze.Forms
{
    /// <summary>
    /// Asks whether to add the end terminator when flowcharting stops. Yes adds it with the text
    /// and at the cell shown; No skips it.
    /// </summary>
    public partial class frmTerminator : Form
    {
        public frmTerminator(FlowchartConfig config, string address)
        {
            InitializeComponent();
            txtTerminatorText.Text = config.EndTerminatorText;
            txtStartLocation.Text = address;
        }

        public string TerminatorText
        {
            get { return txtTerminatorText.Text; }
        }

        /// <summary>
        /// The cell the terminator goes to.
        /// </summary>
        public string StartLocation
        {
            get { return txtStartLocation.Text.Trim(); }
        }

        public bool SetAsDefaultText
        {
            get { return chkSetAsDefault.Checked; }
        }
    }
}
