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
        private BranchProperties _branchProperties;

        #endregion

        #region Constructor

        public frmInsertBranchBase(string cellAddress)
        {
            InitializeComponent();

            _symbols = DataAccessXML.LoadActiveSymbolData();
            FlowchartConfig config = DataAccessXML.LoadFlowchartConfig();

            txtBaseCell.Text = cellAddress ?? string.Empty;

            cboBranchType.Items.AddRange(_branchTypeNames);
            cboBranchType.SelectedIndex = 0;

            // The symbols are the active symbols; the base and new rows start with the default
            // shape.
            foreach (Symbol symbol in _symbols)
            {
                if (!cboBaseSymbol.Items.Contains(symbol.DisplayName))
                {
                    cboBaseSymbol.Items.Add(symbol.DisplayName);
                    colSymbol.Items.Add(symbol.DisplayName);
                }
            }
            Symbol defaultSymbol = _symbols.Find(o => o.SymbolId == (int)config.DefaultShape);
            if (defaultSymbol == null && _symbols.Count > 0) defaultSymbol = _symbols[0];
            _defaultSymbolName = defaultSymbol != null ? defaultSymbol.DisplayName : null;

            // Selecting the base symbol also sets the base style to the symbol's style.
            if (_defaultSymbolName != null) cboBaseSymbol.SelectedItem = _defaultSymbolName;

            dgvBranches.Rows.Add(_defaultSymbolName, "", "", false);
            dgvBranches.Rows.Add(_defaultSymbolName, "", "", false);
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
            Symbol symbol = GetSymbol(Convert.ToString(cboBaseSymbol.SelectedItem));
            if (symbol != null)
            {
                SetBaseStyle(new SymbolInfo().GetStyle(_symbols, symbol.SymbolId));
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

                // An empty result keeps the previous address.
                if (!String.IsNullOrEmpty(address))
                {
                    txtBaseCell.Text = address;
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                Messages.ShowRangeAccessErrMessage();
            }
        }

        private void dgvBranches_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            e.Row.Cells[colSymbol.Index].Value = _defaultSymbolName;
            e.Row.Cells[colText.Index].Value = "";
            e.Row.Cells[colLabel.Index].Value = "";
            e.Row.Cells[colDashed.Index].Value = false;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK)
            {
                dgvBranches.EndEdit();
                List<BranchItem> items = GetBranchItems();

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
                    Symbol baseSymbol = GetSymbol(Convert.ToString(cboBaseSymbol.SelectedItem));
                    _branchProperties = new BranchProperties()
                    {
                        AddBranches = true,
                        IsNewBaseShape = true,
                        BaseShapeText = txtBaseText.Text.Trim(),
                        BaseShapeCell = txtBaseCell.Text.Trim(),
                        BaseSymbolId = baseSymbol != null ? baseSymbol.SymbolId : 0,
                        BaseStyleId = (int)nudBaseStyle.Value,
                        BranchType = _branchTypes[cboBranchType.SelectedIndex],
                        BranchSpacing = (int)nudBranchSpacing.Value,
                        IsBaseToBranches = chkBaseToBranches.Checked,
                        HasLabels = items.Exists(o => o.Label.Length > 0),
                        BranchItems = items
                    };
                }
            }
            base.OnFormClosing(e);
        }

        #endregion

        #region Private methods

        private Symbol GetSymbol(string displayName)
        {
            Symbol symbol = _symbols.Find(o => o.DisplayName == displayName);
            if (symbol == null) symbol = _symbols.Find(o => o.DisplayName == _defaultSymbolName);
            return symbol;
        }

        private void SetBaseStyle(int styleId)
        {
            nudBaseStyle.Value = Math.Max(nudBaseStyle.Minimum, Math.Min(nudBaseStyle.Maximum, styleId));
        }

        /// <summary>
        /// One item per grid row with text, in grid order.
        /// </summary>
        private List<BranchItem> GetBranchItems()
        {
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

        #endregion
    }
}
