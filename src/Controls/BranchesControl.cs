using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FlowBreeze.Controls
{
    /// <summary>
    /// The branch part shared by the Insert Branches dialogs (frmInsertBranch and
    /// frmInsertBranchBase): the branch layout and spacing, the flowline direction, and each
    /// branch's symbol, text, label and dash.
    /// </summary>
    public partial class BranchesControl : UserControl
    {
        #region Private fields

        private static readonly fbBranchType[] _branchTypes =
        {
            fbBranchType.Standard, fbBranchType.Inverted, fbBranchType.RightStandard,
            fbBranchType.LeftStandard, fbBranchType.RightHanging, fbBranchType.LeftHanging
        };

        private static readonly string[] _branchTypeNames =
        {
            "Standard (below)", "Inverted (above)", "Right", "Left", "Right hanging", "Left hanging"
        };

        private List<Symbol> _symbols;
        private string _defaultSymbolName;

        #endregion

        #region Constructor

        public BranchesControl()
        {
            InitializeComponent();
        }

        #endregion

        #region Internal members

        /// <summary>
        /// The active symbols, loaded by LoadBranches.
        /// </summary>
        internal List<Symbol> Symbols
        {
            get { return _symbols; }
        }

        /// <summary>
        /// The display name of the configured default shape (or the first symbol).
        /// </summary>
        internal string DefaultSymbolName
        {
            get { return _defaultSymbolName; }
        }

        /// <summary>
        /// Lists the branch types and the active symbols; the grid starts with two rows of the
        /// default shape.
        /// </summary>
        internal void LoadBranches()
        {
            _symbols = DataAccessXML.LoadActiveSymbolData();
            FlowchartConfig config = DataAccessXML.LoadFlowchartConfig();

            cboBranchType.Items.AddRange(_branchTypeNames);
            cboBranchType.SelectedIndex = 0;

            foreach (Symbol symbol in _symbols)
            {
                if (!colSymbol.Items.Contains(symbol.DisplayName)) colSymbol.Items.Add(symbol.DisplayName);
            }
            Symbol defaultSymbol = _symbols.Find(o => o.SymbolId == (int)config.DefaultShape);
            if (defaultSymbol == null && _symbols.Count > 0) defaultSymbol = _symbols[0];
            _defaultSymbolName = defaultSymbol != null ? defaultSymbol.DisplayName : null;

            dgvBranches.Rows.Add(_defaultSymbolName, "", "", false);
            dgvBranches.Rows.Add(_defaultSymbolName, "", "", false);
        }

        /// <summary>
        /// The symbol with the display name, else the default symbol.
        /// </summary>
        internal Symbol GetSymbol(string displayName)
        {
            Symbol symbol = _symbols.Find(o => o.DisplayName == displayName);
            if (symbol == null) symbol = _symbols.Find(o => o.DisplayName == _defaultSymbolName);
            return symbol;
        }

        /// <summary>
        /// Ends the grid edit; one item per grid row with text, in grid order.
        /// </summary>
        internal List<BranchItem> GetBranchItems()
        {
            dgvBranches.EndEdit();
            List<BranchItem> items = new List<BranchItem>();
            foreach (DataGridViewRow row in dgvBranches.Rows)
            {
                if (row.IsNewRow) continue;

                string text = Convert.ToString(row.Cells[colText.Index].Value).Trim();
                if (text.Length == 0) continue;

                Symbol symbol = GetSymbol(Convert.ToString(row.Cells[colSymbol.Index].Value));

                items.Add(new BranchItem()
                {
                    Order = items.Count + 1,
                    SymbolId = symbol != null ? symbol.SymbolId : 0,
                    Text = text,
                    Label = Convert.ToString(row.Cells[colLabel.Index].Value).Trim(),
                    IsDashed = Convert.ToBoolean(row.Cells[colDashed.Index].Value)
                });
            }
            return items;
        }

        /// <summary>
        /// The branch settings of the dialog's result; the dialog adds the base shape's.
        /// </summary>
        internal BranchProperties GetBranchProperties(List<BranchItem> items)
        {
            return new BranchProperties()
            {
                AddBranches = true,
                BranchType = _branchTypes[cboBranchType.SelectedIndex],
                BranchSpacing = (int)nudBranchSpacing.Value,
                IsBaseToBranches = chkBaseToBranches.Checked,
                HasLabels = items.Exists(o => o.Label.Length > 0),
                BranchItems = items
            };
        }

        #endregion

        #region Event handling

        private void dgvBranches_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            e.Row.Cells[colSymbol.Index].Value = _defaultSymbolName;
            e.Row.Cells[colText.Index].Value = "";
            e.Row.Cells[colLabel.Index].Value = "";
            e.Row.Cells[colDashed.Index].Value = false;
        }

        #endregion
    }
}
