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

        private List<FlowchartShape> _shapes;
        private BranchProperties _branchProperties;

        #endregion

        #region Constructor

        public frmInsertBranch(List<FlowchartShape> shapes, string lastShapeName)
        {
            InitializeComponent();

            _shapes = shapes;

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

            branchesControl1.LoadBranches();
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

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK)
            {
                List<BranchItem> items = branchesControl1.GetBranchItems();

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
                    _branchProperties = branchesControl1.GetBranchProperties(items);
                    _branchProperties.IsNewBaseShape = false;
                    _branchProperties.BaseShapeName = baseShapeName;
                    _branchProperties.LastShapeName = baseShapeName;
                }
            }
            base.OnFormClosing(e);
        }

        #endregion
    }
}
