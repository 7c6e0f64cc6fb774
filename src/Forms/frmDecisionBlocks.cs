/*
 * Collects the settings for inserting decision blocks: the input range and output cell addresses,
 * typed or picked through a range prompt, and the right and bottom branch labels, seeded from the
 * flowchart config. Closing with OK checks both addresses and reads the input range into decision
 * sets through DecisionBlockOps. The dialog stays open when an address is blank, the range is
 * invalid or it yields no decisions.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FlowBreeze.Forms
{
    /// <summary>
    /// Asks for the input range of decision texts (first column) and side shape texts (second
    /// column), the output cell and the right and bottom branch labels.
    /// </summary>
    public partial class frmDecisionBlocks : Form
    {
        #region Private fields

        /// <summary>
        /// Null until an OK close gets past the blank-address check; after that it holds whatever
        /// GetDecisionSets returned, including null or an empty list when that close was cancelled.
        /// </summary>
        private List<DecisionSet> _decisionSets;

        #endregion

        #region Constructor

        public frmDecisionBlocks(FlowchartConfig config, string rangeAddress)
        {
            InitializeComponent();

            txtInputRange.Text = rangeAddress ?? string.Empty;
            // config must not be null here; its texts only seed the boxes, and edits are read back
            // through RightLabel and BottomLabel.
            txtRightLabel.Text = config.RightBranchText ?? string.Empty;
            txtBottomLabel.Text = config.BottomBranchText ?? string.Empty;
        }

        #endregion

        #region Public properties

        public string OutputCellAddress
        {
            // Trimmed so that an address made only of spaces counts as blank in the OK check.
            get { return txtOutputCell.Text.Trim(); }
        }

        public string RightLabel
        {
            get { return txtRightLabel.Text; }
        }

        public string BottomLabel
        {
            get { return txtBottomLabel.Text; }
        }

        /// <summary>
        /// Read from the input range when the dialog closes with OK.
        /// </summary>
        public List<DecisionSet> DecisionSets
        {
            get { return _decisionSets; }
        }

        #endregion

        #region Event handling

        private void btnSelectInputRange_Click(object sender, EventArgs e)
        {
            SelectRange(txtInputRange, "Select the two columns of decision and side shape text");
        }

        private void btnSelectOutputCell_Click(object sender, EventArgs e)
        {
            SelectRange(txtOutputCell, "Select the cell for the first decision shape");
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Any other dialog result skips validation and leaves _decisionSets unchanged.
            if (this.DialogResult == DialogResult.OK)
            {
                if (String.IsNullOrEmpty(txtInputRange.Text.Trim()) || String.IsNullOrEmpty(OutputCellAddress))
                {
                    Messages.ShowErrMsg("You must select both the input range and the output cell.", "Missing Range");
                    e.Cancel = true;
                }
                else
                {
                    DecisionBlockOps ops = new DecisionBlockOps();
                    _decisionSets = ops.GetDecisionSets(txtInputRange.Text.Trim());

                    // GetDecisionSets has already reported an invalid range (null); an empty
                    // list means the range holds no decision text.
                    if (_decisionSets != null && _decisionSets.Count == 0)
                    {
                        Messages.ShowErrMsg("The input range contains no decision text.", "No Decisions");
                    }
                    // Cancelling on null as well keeps the dialog open after a bad range, so the
                    // user can correct the address and try again.
                    if (_decisionSets == null || _decisionSets.Count == 0)
                    {
                        e.Cancel = true;
                    }
                }
            }
            base.OnFormClosing(e);
        }

        #endregion

        #region Private methods

        private void SelectRange(TextBox box, string prompt)
        {
            try
            {
                string address = Utilities.PromptForRangeAddress(this, "Select Range", prompt, box.Text.Trim());

                // A blank answer keeps the box's current text.
                if (!String.IsNullOrEmpty(address))
                {
                    box.Text = address;
                }
            }
            catch (Exception ex)
            {
                // Errors from the prompt are logged and reported, and the box keeps its text.
                EventLogger.LogEvent(ex);
                Messages.ShowRangeAccessErrMessage();
            }
        }

        #endregion
    }
}
