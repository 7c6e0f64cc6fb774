using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FlowBreeze.Forms
{
    /// <summary>
    /// Lists the shape texts to extract; the user ticks and orders them, picks the target cell
    /// and whether the shapes are linked to the cells.
    /// </summary>
    public partial class frmExtractText : Form
    {
        #region Private fields

        private List<ExtractTextShape> _entries;

        #endregion

        #region Constructor

        public frmExtractText(List<ExtractTextShape> entries, string address)
        {
            InitializeComponent();

            _entries = entries;
            txtAddress.Text = address ?? string.Empty;

            // Each row keeps its entry in Tag, so the order the user leaves is the output order.
            foreach (ExtractTextShape entry in entries)
            {
                int index = dgvEntries.Rows.Add(entry.IsChecked, entry.Text, entry.CellAddress);
                dgvEntries.Rows[index].Tag = entry;
            }
        }

        #endregion

        #region Public properties

        /// <summary>
        /// All entries in the order of the list, with IsChecked set from the ticks; set when the
        /// dialog closes with OK.
        /// </summary>
        public List<ExtractTextShape> Entries
        {
            get { return _entries; }
        }

        public string Address
        {
            get { return txtAddress.Text.Trim(); }
        }

        public bool LinkShapesToCells
        {
            get { return chkLinkShapesToCells.Checked; }
        }

        #endregion

        #region Event handling

        private void btnMoveUp_Click(object sender, EventArgs e)
        {
            MoveCurrentRow(-1);
        }

        private void btnMoveDown_Click(object sender, EventArgs e)
        {
            MoveCurrentRow(1);
        }

        private void btnSelectCell_Click(object sender, EventArgs e)
        {
            try
            {
                string address = Utilities.PromptForRangeAddress(this, "Select Location",
                    "Select the cell for the first text entry", txtAddress.Text.Trim());

                // An empty result keeps the previous address.
                if (!String.IsNullOrEmpty(address))
                {
                    txtAddress.Text = address;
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
            if (this.DialogResult == DialogResult.OK)
            {
                if (String.IsNullOrEmpty(Address))
                {
                    Messages.ShowErrMsg("You must select the cell where the text is placed.", "Missing Range");
                    e.Cancel = true;
                }
                else
                {
                    dgvEntries.EndEdit();
                    List<ExtractTextShape> entries = new List<ExtractTextShape>();
                    foreach (DataGridViewRow row in dgvEntries.Rows)
                    {
                        ExtractTextShape entry = (ExtractTextShape)row.Tag;
                        entry.IsChecked = Convert.ToBoolean(row.Cells[colExtract.Index].Value);
                        entries.Add(entry);
                    }
                    _entries = entries;
                }
            }
            base.OnFormClosing(e);
        }

        #endregion

        #region Private methods

        private void MoveCurrentRow(int offset)
        {
            DataGridViewRow row = dgvEntries.CurrentRow;
            if (row == null) return;

            int index = row.Index;
            int newIndex = index + offset;
            if (newIndex < 0 || newIndex >= dgvEntries.Rows.Count) return;

            dgvEntries.EndEdit();

            // The two rows swap their values and entries, so the moved entry keeps its tick.
            DataGridViewRow other = dgvEntries.Rows[newIndex];
            object tag = row.Tag;
            row.Tag = other.Tag;
            other.Tag = tag;
            for (int i = 0; i < row.Cells.Count; i++)
            {
                object value = row.Cells[i].Value;
                row.Cells[i].Value = other.Cells[i].Value;
                other.Cells[i].Value = value;
            }
            dgvEntries.CurrentCell = other.Cells[colText.Index];
        }

        #endregion
    }
}
