namespace FlowBreeze.Forms
{
    using System.Windows.Forms;

    /// <summary>
    /// Asked after a new template file has been saved: load it, keep it open to edit it, or close it.
    /// </summary>
    internal partial class frmTemplatePrompt : Form
    {
        public frmTemplatePrompt(bool pageSetupFailed)
        {
            InitializeComponent();
            // The warning is shown only when the paper size or orientation could not be applied.
            this.lblPageSetup.Visible = pageSetupFailed;
        }

        /// <summary>
        /// What to do with the new template. Read after the dialog closes with OK.
        /// </summary>
        public PostCreateTemplateOption TemplateAction
        {
            get
            {
                if (this.radLoad.Checked)
                    return PostCreateTemplateOption.Load;
                if (this.radEdit.Checked)
                    return PostCreateTemplateOption.Edit;
                return PostCreateTemplateOption.Nothing;
            }
        }
    }
}
