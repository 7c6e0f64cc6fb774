using System.Windows.Forms;

namespace FlowBreeze.Forms
{
    /// <summary>
    /// Lets the user edit the four branch labels of a decision shape. An empty text means no label
    /// on that side.
    /// </summary>
    public partial class frmBranchLabelPrompt : Form
    {
        public frmBranchLabelPrompt(string top, string right, string bottom, string left)
        {
            InitializeComponent();
            txtTop.Text = top;
            txtRight.Text = right;
            txtBottom.Text = bottom;
            txtLeft.Text = left;
        }

        public string TopText
        {
            get { return txtTop.Text; }
        }

        public string RightText
        {
            get { return txtRight.Text; }
        }

        public string BottomText
        {
            get { return txtBottom.Text; }
        }

        public string LeftText
        {
            get { return txtLeft.Text; }
        }
    }
}
