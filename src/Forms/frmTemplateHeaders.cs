namespace FlowBreeze.Forms
{
    using System.Windows.Forms;

    /// <summary>
    /// Lets the user pick the template header layout. The list index is the layout id of
    /// TemplateHeaderLayout (0 = no header, 1-6 text fields, 7-10 with a logo).
    /// </summary>
    public partial class frmTemplateHeaders : Form
    {
        public frmTemplateHeaders(int headerLayout)
        {
            InitializeComponent();
            this.cboHeaderLayout.Items.AddRange(new object[] {
            "None",
            "One cell",
            "Two cells",
            "Three cells",
            "Four cells",
            "Five cells",
            "Six cells",
            "One cell with logo",
            "Two cells with logo",
            "Three cells with logo",
            "Four cells with logo"});

            // The current layout is preselected; an unknown id falls back to none.
            this.cboHeaderLayout.SelectedIndex = (headerLayout >= 0 && headerLayout <= 10) ? headerLayout : 0;
        }

        /// <summary>
        /// The chosen layout id, read after the dialog closes with OK.
        /// </summary>
        public int HeaderLayout
        {
            get { return this.cboHeaderLayout.SelectedIndex < 0 ? 0 : this.cboHeaderLayout.SelectedIndex; }
        }
    }
}
