/*
 * Collects a new base shape and its branches, and on OK packs them into a BranchProperties that
 * callers read after the dialog closes. The symbol table, default symbol, branch items and branch
 * settings all come from the embedded branches control, which must load before the base symbol
 * list is built from it. Picking a base symbol and choosing a style in the styles dialog both go
 * through SetBaseStyle. OK is refused while the cell is blank or no branch item exists.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FlowBreeze.Forms
{
    /// <summary>
    /// Adds a new base shape with parallel branches: the user sets the base shape's text, cell,
    /// symbol and style, the branch layout and spacing, the flowline direction, and each
    /// branch's symbol, text, label and dash.
    /// </summary>
    public partial class frmInsertBranchBase : Form
    {
        #region Private fields

        private BranchProperties _branchProperties;

        #endregion

        #region Constructor

        public frmInsertBranchBase(string cellAddress)
        {
            InitializeComponent();

            // A null address leaves the box empty, so OK stays blocked until a cell is entered or
            // picked.
            txtBaseCell.Text = cellAddress ?? string.Empty;

            // Must run before the loop below, which reads Symbols from this control.
            branchesControl1.LoadBranches();

            // The base symbols are the active symbols; the base starts with the default shape.
            foreach (Symbol symbol in branchesControl1.Symbols)
            {
                // Repeated display names are listed once, since the selection is mapped back to a
                // symbol by name.
                if (!cboBaseSymbol.Items.Contains(symbol.DisplayName)) cboBaseSymbol.Items.Add(symbol.DisplayName);
            }

            // Selecting the base symbol also sets the base style to the symbol's style.
            string defaultSymbolName = branchesControl1.DefaultSymbolName;
            if (defaultSymbolName != null) cboBaseSymbol.SelectedItem = defaultSymbolName;
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Set when the dialog closes with OK.
        /// </summary>
        public BranchProperties BranchProperties
        {
            get { return _branchProperties; }
        }

        #endregion

        #region Event handling

        private void cboBaseSymbol_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When no symbol matches the selected name, the style is left as it was.
            Symbol symbol = branchesControl1.GetSymbol(Convert.ToString(cboBaseSymbol.SelectedItem));
            if (symbol != null)
            {
                SetBaseStyle(new SymbolInfo().GetStyle(branchesControl1.Symbols, symbol.SymbolId));
            }
        }

        private void btnBaseStyle_Click(object sender, EventArgs e)
        {
            using (frmStyles dlg = new frmStyles((int)nudBaseStyle.Value, false, true))
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    SetBaseStyle(dlg.SelectedStyle);
                }
            }
        }

        private void btnSelectCell_Click(object sender, EventArgs e)
        {
            try
            {
                string address = Utilities.PromptForRangeAddress(this, "Select Location",
                    "Select the cell for the base shape", txtBaseCell.Text.Trim());

                // An empty result, such as a cancelled prompt, keeps the address already in the
                // box.
                if (!String.IsNullOrEmpty(address))
                {
                    txtBaseCell.Text = address;
                }
            }
            catch (Exception ex)
            {
                // The error is logged and reported, and the dialog stays open.
                EventLogger.LogEvent(ex);
                Messages.ShowRangeAccessErrMessage();
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK)
            {
                List<BranchItem> items = branchesControl1.GetBranchItems();

                // The cell is checked before the branches, so only the first missing item is
                // reported per OK.
                if (String.IsNullOrEmpty(txtBaseCell.Text.Trim()))
                {
                    Messages.ShowErrMsg("You must select the cell for the base shape.", "Missing Cell");
                    e.Cancel = true;
                }
                else if (items.Count == 0)
                {
                    Messages.ShowErrMsg("Enter the text of at least one branch.", "Missing Branches");
                    e.Cancel = true;
                }
                else
                {
                    Symbol baseSymbol = branchesControl1.GetSymbol(Convert.ToString(cboBaseSymbol.SelectedItem));
                    _branchProperties = branchesControl1.GetBranchProperties(items);
                    _branchProperties.IsNewBaseShape = true;
                    _branchProperties.BaseShapeText = txtBaseText.Text.Trim();
                    _branchProperties.BaseShapeCell = txtBaseCell.Text.Trim();
                    // Falls back to 0 when the selected name matches no symbol.
                    _branchProperties.BaseSymbolId = baseSymbol != null ? baseSymbol.SymbolId : 0;
                    _branchProperties.BaseStyleId = (int)nudBaseStyle.Value;
                }
            }
            // Runs even when closing is cancelled, so FormClosing handlers still see the result.
            base.OnFormClosing(e);
        }

        #endregion

        #region Private methods

        private void SetBaseStyle(int styleId)
        {
            // NumericUpDown throws on values outside Minimum..Maximum, so the id is clamped first:
            // 90 becomes 84, and 0 becomes 1.
            nudBaseStyle.Value = Math.Max(nudBaseStyle.Minimum, Math.Min(nudBaseStyle.Maximum, styleId));
        }

        #endregion
    }
}
