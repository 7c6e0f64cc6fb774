/*
 * Fills the About dialog's version, edition and version-info texts after the designer layout is
 * built; a failure while reading them is logged, and any text not yet set keeps its designer
 * default.
 */
namespace FlowBreeze.Forms
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// About: the add-in's version and edition.
    /// </summary>
    public partial class frmAbout : Form
    {
        public frmAbout()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the labels and text box it writes to are
            // created there.
            InitializeFormControls();
        }

        private void InitializeFormControls()
        {
            try
            {
                this.lblVersion.Text = "Version " + EventLogger.AddinVersion();
                this.lblEdition.Text = GetEditionText(SheetProperties.GetEdition());
                // GetVersionInfo starts with a line break.
                this.txtVersionInfo.Text = EventLogger.GetVersionInfo().Trim();
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        private static string GetEditionText(btEdition edition)
        {
            switch (edition)
            {
                case btEdition.Standard:
                    return "Standard Edition";
                case btEdition.Trial:
                    return "Trial Edition";
                case btEdition.Expired:
                    return "Trial Edition (expired)";
                default:
                    // Any other edition value leaves the edition label blank.
                    return string.Empty;
            }
        }
    }
}
