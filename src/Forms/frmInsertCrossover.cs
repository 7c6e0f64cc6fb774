using System;
using System.Windows.Forms;

namespace FlowBreeze.Forms
{
    /// <summary>
    /// Asks where a crossover (line jump) goes on the selected connector: the direction of the
    /// line it jumps, the cell of the arc, and whether the arc is aligned automatically.
    /// </summary>
    public partial class frmInsertCrossover : Form
    {
        #region Constructor

        public frmInsertCrossover(fbFlowDirection orientation, string cellAddress)
        {
            InitializeComponent();

            if (orientation == fbFlowDirection.TopToBottom)
                radTopToBottom.Checked = true;
            else
                radLeftToRight.Checked = true;

            txtCellAddress.Text = cellAddress ?? string.Empty;
        }

        #endregion

        #region Public properties

        public fbFlowDirection Orientation
        {
            get { return radTopToBottom.Checked ? fbFlowDirection.TopToBottom : fbFlowDirection.LeftToRight; }
        }

        public string CellAddress
        {
            get { return txtCellAddress.Text.Trim(); }
        }

        public bool AutomaticPlacement
        {
            get { return chkAutomaticPlacement.Checked; }
        }

        #endregion

        #region Event handling

        private void btnSelectCell_Click(object sender, EventArgs e)
        {
            try
            {
                string address = Utilities.PromptForRangeAddress(this, "Select Location",
                    "Select the cell for the crossover", txtCellAddress.Text.Trim());

                // An empty result keeps the previous address.
                if (!String.IsNullOrEmpty(address))
                {
                    txtCellAddress.Text = address;
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                Messages.ShowRangeAccessErrMessage();
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The crossover is placed in a cell, so OK needs one.
            if (this.DialogResult == DialogResult.OK && String.IsNullOrEmpty(CellAddress))
            {
                Messages.ShowErrMsg("You must select the cell for the crossover.", "Missing Cell");
                e.Cancel = true;
            }
            base.OnFormClosing(e);
        }

        #endregion
    }
}
