using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FlowBreeze.Forms
{
    /// <summary>
    /// Lists the sheet's shapes with their type, text and cell; the user ticks the shapes to
    /// select, one by one or all shapes of a type at once.
    /// </summary>
    public partial class frmSelectShapes : Form
    {
        #region Private fields

        private List<FlowchartShapeSelection> _shapes;
        private List<string> _shapeNameStrings = new List<string>();

        #endregion

        #region Constructor

        public frmSelectShapes(List<FlowchartShapeSelection> shapes)
        {
            InitializeComponent();
            _shapes = shapes;
            PopulateControls();
        }

        #endregion

        #region Public properties

        /// <summary>
        /// The names of the ticked shapes, in list order; set when the dialog closes with OK.
        /// </summary>
        public List<string> ShapeNameStrings
        {
            get { return _shapeNameStrings; }
        }

        #endregion

        #region Private methods

        private void PopulateControls()
        {
            cboShapeType.Items.Add("(Select all shapes of a type)");
            foreach (FlowchartShapeSelection shape in _shapes)
            {
                dgvShapes.Rows.Add(false, shape.FriendlyShapeType, shape.ShapeText,
                    shape.LeftColumn + shape.TopRow.ToString(), shape.ShapeName);

                if (!String.IsNullOrEmpty(shape.FriendlyShapeType) && !cboShapeType.Items.Contains(shape.FriendlyShapeType))
                {
                    cboShapeType.Items.Add(shape.FriendlyShapeType);
                }
            }
            cboShapeType.SelectedIndex = 0;
        }

        #endregion

        #region Event handling

        private void cboShapeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboShapeType.SelectedIndex <= 0) return;

            // Ticks every shape of the chosen type; shapes ticked before stay ticked.
            string shapeType = cboShapeType.SelectedItem.ToString();
            foreach (DataGridViewRow row in dgvShapes.Rows)
            {
                if (Convert.ToString(row.Cells[colType.Index].Value) == shapeType)
                {
                    row.Cells[colSelect.Index].Value = true;
                }
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK)
            {
                dgvShapes.EndEdit();
                _shapeNameStrings = new List<string>();
                foreach (DataGridViewRow row in dgvShapes.Rows)
                {
                    if (Convert.ToBoolean(row.Cells[colSelect.Index].Value))
                    {
                        _shapeNameStrings.Add(Convert.ToString(row.Cells[colName.Index].Value));
                    }
                }
            }
            base.OnFormClosing(e);
        }

        #endregion
    }
}
