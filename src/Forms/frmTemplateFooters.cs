namespace FlowBreeze.Forms
{
    using System.Windows.Forms;

    /// <summary>
    /// Lets the user pick the template footer layout. The list index is the layout id of
    /// TemplateFooterLayout (0 = no footer, 1-3 text fields).
    /// </summary>
    public partial class frmTemplateFooters : Form
    {
        public frmTemplateFooters(int footerLayout)
        {
            InitializeComponent();
            this.cboFooterLayout.Items.AddRange(new object[] {
            "None",
            "One cell",
            "Two cells",
            "Three cells"});

            // The current layout is preselected; an unknown id falls back to none.
            this.cboFooterLayout.SelectedIndex = (footerLayout >= 0 && footerLayout <= 3) ? footerLayout : 0;
        }

        /// <summary>
        /// The chosen layout id, read after the dialog closes with OK.
        /// </summary>
        public int FooterLayout
        {
            get { return this.cboFooterLayout.SelectedIndex < 0 ? 0 : this.cboFooterLayout.SelectedIndex; }
        }
    }
}
