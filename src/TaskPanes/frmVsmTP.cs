using System.Windows.Forms;

namespace FlowBreeze.TaskPanes
{
    /// <summary>
    /// Floating window form of the Value Stream Mapping task pane (used when UseFloatingWindows is
    /// set). It hosts the same Controls.VsmControl as the docked ADXTPAddVSM.
    /// </summary>
    public partial class frmVsmTP : Form
    {
        public frmVsmTP()
        {
            InitializeComponent();
        }
    }
}
