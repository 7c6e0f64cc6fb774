using System;
using System.Windows.Forms;

namespace FlowBreeze.TaskPanes
{
    /// <summary>
    /// Floating window form of the Add Shapes task pane (used when UseFloatingWindows is set). It
    /// hosts Controls.AddShapesControl as its direct child; the control checks this form's name.
    /// </summary>
    public partial class frmAddShapesTP : Form
    {
        public frmAddShapesTP()
        {
            InitializeComponent();
        }

        private void frmAddShapesTP_Activated(object sender, EventArgs e)
        {
            // Settings edited in other windows take effect whenever the form is activated, as in
            // the docked pane.
            try
            {
                addShapesControl1.LoadSettings();
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }
    }
}
