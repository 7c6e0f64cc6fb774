namespace FlowBreeze.Forms
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// View Event Log: shows the add-in's event log and clears it.
    /// </summary>
    public partial class frmEventViewer : Form
    {
        public frmEventViewer()
        {
            InitializeComponent();
            this.txtLog.Text = EventLogger.ReadLog();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            EventLogger.ClearLog();
            this.txtLog.Text = EventLogger.ReadLog();
        }
    }
}
