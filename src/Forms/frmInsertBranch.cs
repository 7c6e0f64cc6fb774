using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FlowBreeze.Forms
{
    /// <summary>
    /// Adds parallel branches to an existing shape: the user picks the base shape, the branch
    /// layout and spacing, the flowline direction, and each branch's symbol, text, label and
    /// dash.
    /// </summary>
    public partial class frmInsertBranch : Form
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

        private List<FlowchartShape> _shapes;
        private List<Symbol> _symbols;
        private string _defaultSymbolName;
        private BranchProperties _branchProperties;

        #endregion

        #region Constructor

        public frmInsertBranch(List<FlowchartShape> shapes, string lastShapeName)
        {
            InitializeComponent();

            _shapes = shapes;
            _symbols = DataAccessXML.LoadActiveSymbolData();
            FlowchartConfig config = DataAccessXML.LoadFlowchartConfig();

            // The base shapes are listed by text and cell; the last shape is preselected.
            int selectedIndex = 0;
            for (int i = 0; i < _shapes.Count; i++)
            {
                FlowchartShape shape = _shapes[i];
                string text = shape.Text.Replace("\r", " ").Replace("\n", " ").Trim();
                cboBaseShape.Items.Add(text + "  [" + shape.TopLeftCellAddress + "]");
                if (shape.ShapeName == lastShapeName) selectedIndex = i;
            }
            if (cboBaseShape.Items.Count > 0) cboBaseShape.SelectedIndex = selectedIndex;

            cboBranchType.Items.AddRange(_branchTypeNames);
            cboBranchType.SelectedIndex = 0;

            // The branch symbols are the active symbols; new rows start with the default shape.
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

                if (cboBaseShape.SelectedIndex < 0)
                {
                    Messages.ShowErrMsg("You must select the shape to branch from.", "Missing Shape");
                    e.Cancel = true;
                }
                else if (items.Count == 0)
                {
                    Messages.ShowErrMsg("Enter the text of at least one branch.", "Missing Branches");
                    e.Cancel = true;
                }
                else
                {
                    string baseShapeName = _shapes[cboBaseShape.SelectedIndex].ShapeName;
                    _branchProperties = new BranchProperties()
                    {
                        AddBranches = true,
                        IsNewBaseShape = false,
                        BaseShapeName = baseShapeName,
                        LastShapeName = baseShapeName,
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

                string symbolName = Convert.ToString(row.Cells[colSymbol.Index].Value);
                Symbol symbol = _symbols.Find(o => o.DisplayName == symbolName);
                if (symbol == null) symbol = _symbols.Find(o => o.DisplayName == _defaultSymbolName);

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
