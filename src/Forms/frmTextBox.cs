using System.Windows.Forms;

namespace FlowBreeze.Forms
{
    /// <summary>
    /// Asks for the text of a label whose entry had a label prefix but no text.
    /// </summary>
    public partial class frmTextBox : Form
    {
        #region Constructor

        public frmTextBox()
        {
            InitializeComponent();
        }

        #endregion

        #region Public properties

        /// <summary>
        /// The text the user typed; read by the caller after the dialog closes with OK.
        /// </summary>
        public string TextBoxText
        {
            get { return txtText.Text; }
        }

        #endregion
    }
}
