using System.Windows.Forms;

namespace FlowBreeze.Forms
{
    /// <summary>
    /// Asks how many column entries go into each row and whether the rows go to a new sheet.
    /// </summary>
    public partial class frmTranspose : Form
    {
        public frmTranspose()
        {
            InitializeComponent();
        }

        public int EntriesPerRow
        {
            get { return (int)nudEntriesPerRow.Value; }
        }

        public bool IsNewSheet
        {
            get { return radNewSheet.Checked; }
        }
    }
}
