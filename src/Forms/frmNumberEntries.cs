using System.Windows.Forms;

namespace FlowBreeze.Forms
{
    /// <summary>
    /// Asks for the flow direction of the entries and whether the numbered entries go to a new
    /// sheet.
    /// </summary>
    public partial class frmNumberEntries : Form
    {
        public frmNumberEntries()
        {
            InitializeComponent();
        }

        public bool IsNewSheet
        {
            get { return radNewSheet.Checked; }
        }

        public fbFlowDirection Direction
        {
            get { return radTopToBottom.Checked ? fbFlowDirection.TopToBottom : fbFlowDirection.LeftToRight; }
        }
    }
}
