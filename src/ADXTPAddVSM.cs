using AddinExpress.XL;

namespace FlowBreeze
{
    /// <summary>
    /// The docked Value Stream Mapping task pane (adxTPMgrItemVsm). Its content is
    /// Controls.VsmControl, which the floating TaskPanes.frmVsmTP hosts as well.
    /// </summary>
    public partial class ADXTPAddVSM : AddinExpress.XL.ADXExcelTaskPane
    {
        public ADXTPAddVSM()
        {
            InitializeComponent();
        }

        private void ADXTPAddVSM_ADXBeforeTaskPaneShow(object sender, ADXBeforeTaskPaneShowEventArgs e)
        {
            // The pane stays hidden until the add-in reports that the VSM task pane is ready.
            this.Visible = AddinModule.CurrentInstance.IsVSMTaskPaneReady;
        }
    }
}
