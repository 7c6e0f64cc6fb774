using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Office.Core;

namespace FlowBreeze.Forms
{
    /// <summary>
    /// Asks which shape a new flowline starts from (it ends at the current shape), which sides it
    /// joins, and how the line looks. The line options are those of frmLineProperties: its option
    /// controls are placed in this form and its getters answer the line results.
    /// </summary>
    public partial class frmFlowLinePrompt : Form
    {
        #region Private fields

        private List<string> _shapeNames = new List<string>();
        private frmLineProperties _lineProperties;

        #endregion

        #region Constructor

        public frmFlowLinePrompt(List<FlowchartShape> shapes, FlowchartConfig config, string currentShapeName, string lastShapeName)
        {
            InitializeComponent();

            try
            {
                #region Shapes
                // The flowline ends at the current shape, so every other shape can be its beginning.
                foreach (FlowchartShape shape in shapes)
                {
                    if (shape.ShapeName == currentShapeName)
                    {
                        lblEndShapeName.Text = ShapeCaption(shape);
                        continue;
                    }
                    _shapeNames.Add(shape.ShapeName);
                    cboBeginShape.Items.Add(ShapeCaption(shape));
                }
                int lastIndex = _shapeNames.IndexOf(lastShapeName);
                if (lastIndex >= 0)
                {
                    cboBeginShape.SelectedIndex = lastIndex;
                }
                else if (cboBeginShape.Items.Count > 0)
                {
                    cboBeginShape.SelectedIndex = 0;
                }
                #endregion

                #region Sides
                foreach (ComboBox cbo in new ComboBox[] { cboFromSide, cboToSide })
                {
                    cbo.Items.Add("Top");
                    cbo.Items.Add("Right");
                    cbo.Items.Add("Bottom");
                    cbo.Items.Add("Left");
                }
                cboFromSide.SelectedIndex = 2;
                cboToSide.SelectedIndex = 0;
                #endregion

                #region Line properties
                _lineProperties = new frmLineProperties(config);
                // frmLineProperties starts on Elbow; the config's line type is preselected here.
                string typeRadio = config.FlowLineType == MsoConnectorType.msoConnectorStraight ? "radStraight"
                    : config.FlowLineType == MsoConnectorType.msoConnectorCurve ? "radCurved" : "radElbow";
                Control[] typeButtons = _lineProperties.Controls.Find(typeRadio, true);
                if (typeButtons.Length > 0)
                {
                    ((RadioButton)typeButtons[0]).Checked = true;
                }
                // The line options of frmLineProperties are moved into this form (its getters keep
                // reading them); its own OK and Cancel buttons are dropped, since this form closes
                // with its own. The form itself is never shown and is disposed with this one.
                Control[] ownButtons = _lineProperties.Controls.Find("btnOK", true);
                if (ownButtons.Length > 0)
                {
                    Control buttonPanel = ownButtons[0].Parent;
                    buttonPanel.Parent.Controls.Remove(buttonPanel);
                    buttonPanel.Dispose();
                }
                Control[] options = _lineProperties.Controls.Find("tableOptions", false);
                if (options.Length > 0)
                {
                    pnlLineProperties.Controls.Add(options[0]);
                }
                this.Disposed += (sender, e) => _lineProperties.Dispose();
                #endregion
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                throw;
            }
        }

        #endregion

        private static string ShapeCaption(FlowchartShape shape)
        {
            return shape.Text + " [cell: " + shape.TopLeftCellAddress + "]";
        }

        private void radSpecificSides_CheckedChanged(object sender, EventArgs e)
        {
            cboFromSide.Enabled = radSpecificSides.Checked;
            cboToSide.Enabled = radSpecificSides.Checked;
        }

        private static fbShapeSide SideFromIndex(int index)
        {
            switch (index)
            {
                case 0: return fbShapeSide.Top;
                case 1: return fbShapeSide.Right;
                case 3: return fbShapeSide.Left;
                default: return fbShapeSide.Bottom;
            }
        }

        #region Results

        /// <summary>
        /// Name of the shape the flowline starts from; null when there is none to pick.
        /// </summary>
        public string BeginShapeName
        {
            get
            {
                int index = cboBeginShape.SelectedIndex;
                return index >= 0 ? _shapeNames[index] : null;
            }
        }

        public bool AutoDetectSides
        {
            get { return radAutoSides.Checked; }
        }

        public fbShapeSide BeginConnectionSide
        {
            get { return SideFromIndex(cboFromSide.SelectedIndex); }
        }

        public fbShapeSide EndConnectionSide
        {
            get { return SideFromIndex(cboToSide.SelectedIndex); }
        }

        public MsoArrowheadLength ArrowheadLength
        {
            get { return _lineProperties.ArrowheadLength; }
        }

        public MsoArrowheadWidth ArrowheadWidth
        {
            get { return _lineProperties.ArrowheadWidth; }
        }

        public MsoArrowheadStyle BeginArrowheadStyle
        {
            get { return _lineProperties.BeginArrowheadStyle; }
        }

        public MsoArrowheadStyle EndArrowheadStyle
        {
            get { return _lineProperties.EndArrowheadStyle; }
        }

        public int FlowlineStyle
        {
            get { return _lineProperties.FlowlineStyle; }
        }

        public MsoConnectorType FlowlineType
        {
            get { return _lineProperties.FlowlineType; }
        }

        public bool IsDashed
        {
            get { return _lineProperties.IsDashed; }
        }

        #endregion
    }
}
