/*
 * The form is filled first from the stored flowchart config and connection sites, and then from
 * the active sheet's shapes each time the form loads or is activated. On Add Connector, the
 * selections become an AddConnectorProperties. The same step copies the form's line choices into
 * the config held in memory. AddConnector then resolves both names to shapes, with "current_cell"
 * becoming a temporary shape over the active cell. It draws either the default line or a strict
 * custom line through FlowlineAdder. Crossover hands off to the Crossover prompt and then snaps
 * all shapes.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using FlowBreeze.Controls;
using Office = Microsoft.Office.Core;
using Excel = Microsoft.Office.Interop.Excel;

namespace FlowBreeze.TaskPanes
{
    /// <summary>
    /// Floating window form of the Add Connectors task pane (used when UseFloatingWindows is set):
    /// joins a 'from' shape to a 'to' shape with a connector, on automatic or chosen sides, with
    /// the chosen arrowheads, line style, type and dash. The shape lists come from
    /// AddConnectorUtilities and the choices travel in AddConnectorProperties.
    /// </summary>
    public partial class frmAddConnectorsTP : Form
    {
        #region Private fields

        // Order of the arrowhead images in LinesAndArrows, as in the docked pane.
        private static readonly Office.MsoArrowheadStyle[] ArrowheadStyles =
        {
            Office.MsoArrowheadStyle.msoArrowheadNone,
            Office.MsoArrowheadStyle.msoArrowheadTriangle,
            Office.MsoArrowheadStyle.msoArrowheadOpen,
            Office.MsoArrowheadStyle.msoArrowheadStealth,
            Office.MsoArrowheadStyle.msoArrowheadDiamond,
            Office.MsoArrowheadStyle.msoArrowheadOval
        };

        /// <summary>
        /// This is the value the list entry for the active cell carries as its ShapeName. GetShape,
        /// AddConnector and the Add Connector click handler compare against it to treat that entry
        /// differently from real shapes.
        /// </summary>
        private const string CurrentCellName = "current_cell";

        /// <summary>
        /// Loaded once in the constructor and changed only in memory by ApplyLineProperties. It is
        /// passed to FlowlineAdder on every add.
        /// </summary>
        private FlowchartConfig _config;
        /// <summary>
        /// Loaded once in the constructor and passed unchanged to FlowlineAdder for both the
        /// default and the strict line.
        /// </summary>
        private Dictionary<int, ConnectionSites> _sites;

        #endregion

        #region Constructor

        public frmAddConnectorsTP()
        {
            InitializeComponent();

            _config = DataAccessXML.LoadFlowchartConfig();
            _sites = DataAccessXML.LoadConnectionSites();
            InitializeFormControls();
        }

        private void InitializeFormControls()
        {
            foreach (ComboBox cbo in new[] { cboFromSide, cboToSide })
            {
                // Same order as fbShapeSide, so the index casts to the side.
                cbo.Items.AddRange(new object[] { "Top", "Right", "Bottom", "Left" });
            }
            // The defaults join the bottom of the 'from' shape to the top of the 'to' shape.
            cboFromSide.SelectedIndex = 2;
            cboToSide.SelectedIndex = 0;

            cboArrowHeadSize.Items.AddRange(new object[] { "Small", "Medium", "Large" });
            // Size is judged from the begin arrowhead alone. Short with narrow gives Small, long
            // with wide gives Large, and any other mix gives Medium; for example, short with wide
            // selects index 1.
            if (_config.FlowLineBeginArrowheadLength == Office.MsoArrowheadLength.msoArrowheadShort &&
                _config.FlowLineBeginArrowheadWidth == Office.MsoArrowheadWidth.msoArrowheadNarrow)
                cboArrowHeadSize.SelectedIndex = 0;
            else if (_config.FlowLineBeginArrowheadLength == Office.MsoArrowheadLength.msoArrowheadLong &&
                     _config.FlowLineBeginArrowheadWidth == Office.MsoArrowheadWidth.msoArrowheadWide)
                cboArrowHeadSize.SelectedIndex = 2;
            else
                cboArrowHeadSize.SelectedIndex = 1;

            cboBeginPoints.ImageList = linesAndArrows1.BeginArrowheadStyleImageList;
            cboEndPoints.ImageList = linesAndArrows1.EndArrowheadStyleImageList;
            // Item i shows image i, so a selected index maps straight back to ArrowheadStyles[i].
            for (int i = 0; i < ArrowheadStyles.Length; i++)
            {
                cboBeginPoints.Items.Add(new ComboBoxExItem(i));
                cboEndPoints.Items.Add(new ComboBoxExItem(i));
            }
            cboBeginPoints.SelectedIndex = ArrowheadIndex(_config.FlowLineBeginArrowheadStyle);
            cboEndPoints.SelectedIndex = ArrowheadIndex(_config.FlowLineEndArrowheadStyle);

            cboLineStyle.ImageList = linesAndArrows1.LineImageList;
            // The number of line styles comes from the image list. With no images nothing is
            // selected, and FlowlineStyle then falls back to 1.
            int lineCount = linesAndArrows1.LineImageList.Images.Count;
            for (int i = 0; i < lineCount; i++)
            {
                cboLineStyle.Items.Add(new ComboBoxExItem(i));
            }
            if (lineCount > 0)
            {
                // The stored style is 1-based, the list 0-based.
                int styleIndex = _config.FlowLineStyle > 0 ? _config.FlowLineStyle - 1 : 0;
                // For example, a stored style of 3 selects index 2, a stored 0 selects index 0,
                // and a stored 9 with five images is capped at index 4.
                cboLineStyle.SelectedIndex = Math.Min(styleIndex, lineCount - 1);
            }

            cboConnectorType.Items.AddRange(new object[] { "Automatic", "Straight", "Elbow", "Curved" });
            cboConnectorType.SelectedIndex = 0;
        }

        private static int ArrowheadIndex(Office.MsoArrowheadStyle style)
        {
            // Styles not in the list show as oval, the last entry.
            int index = Array.IndexOf(ArrowheadStyles, style);
            return index < 0 ? ArrowheadStyles.Length - 1 : index;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Index 0 gives short and index 1 gives medium. Any other index, including -1 when nothing
        /// is selected, gives long.
        /// </summary>
        private Office.MsoArrowheadLength ArrowheadLength
        {
            get
            {
                switch (cboArrowHeadSize.SelectedIndex)
                {
                    case 0: return Office.MsoArrowheadLength.msoArrowheadShort;
                    case 1: return Office.MsoArrowheadLength.msoArrowheadLengthMedium;
                    default: return Office.MsoArrowheadLength.msoArrowheadLong;
                }
            }
        }

        private Office.MsoArrowheadWidth ArrowheadWidth
        {
            get
            {
                switch (cboArrowHeadSize.SelectedIndex)
                {
                    case 0: return Office.MsoArrowheadWidth.msoArrowheadNarrow;
                    case 1: return Office.MsoArrowheadWidth.msoArrowheadWidthMedium;
                    default: return Office.MsoArrowheadWidth.msoArrowheadWide;
                }
            }
        }

        private Office.MsoArrowheadStyle BeginArrowheadStyle
        {
            // Math.Max turns "no selection" (-1) into index 0, the "none" arrowhead.
            get { return ArrowheadStyles[Math.Max(cboBeginPoints.SelectedIndex, 0)]; }
        }

        private Office.MsoArrowheadStyle EndArrowheadStyle
        {
            get { return ArrowheadStyles[Math.Max(cboEndPoints.SelectedIndex, 0)]; }
        }

        /// <summary>
        /// This reverses the 1-based mapping used when loading, so index 2 gives style 3. No
        /// selection gives 1.
        /// </summary>
        private int FlowlineStyle
        {
            get { return cboLineStyle.SelectedIndex < 0 ? 1 : cboLineStyle.SelectedIndex + 1; }
        }

        private Office.MsoConnectorType FlowlineType
        {
            get
            {
                // "Automatic" draws an elbow unless the shapes line up for a straight line.
                switch (cboConnectorType.SelectedIndex)
                {
                    case 1: return Office.MsoConnectorType.msoConnectorStraight;
                    case 3: return Office.MsoConnectorType.msoConnectorCurve;
                    default: return Office.MsoConnectorType.msoConnectorElbow;
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Lists the sheet's shapes (plus "Current Cell") in both lists; an empty list when the
        /// active sheet is not a worksheet or has no shapes.
        /// </summary>
        private void PopulateLists()
        {
            try
            {
                List<FlowlineInsertShape> entries = new List<FlowlineInsertShape>();
                List<FlowlineInsertShape> entries2 = new List<FlowlineInsertShape>();

                Excel.Worksheet sheet = XL.App.ActiveSheet as Excel.Worksheet;
                if (sheet != null)
                {
                    Excel.Shapes shapes = sheet.Shapes;
                    entries = AddConnectorUtilities.GetShapeEntries(shapes);
                    entries.Sort((s1, s2) => String.Compare(s1.Text, s2.Text, StringComparison.Ordinal));
                    // Separate copies, so the two lists do not share one selection.
                    entries2 = AddConnectorUtilities.CopyEntriesToEntries2(entries);
                    Utilities.MRCO(shapes);
                    Utilities.MRCO(sheet);
                }

                lbFromShape.DataSource = null;
                lbToShape.DataSource = null;
                if (entries.Count == 0)
                    return;

                lbFromShape.DataSource = entries;
                lbFromShape.DisplayMember = "Text";
                lbFromShape.ValueMember = "ShapeName";
                lbToShape.DataSource = entries2;
                lbToShape.DisplayMember = "Text";
                lbToShape.ValueMember = "ShapeName";

                lbFromShape.SelectedIndex = 0;
                if (lbToShape.Items.Count > 1)
                    lbToShape.SelectedIndex = 1;
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Writes the form's line choices into the config in memory; true when any of them differs
        /// from what the config held.
        /// </summary>
        private bool ApplyLineProperties()
        {
            // The comparison must happen before the assignments below; once they run, every field
            // would equal the form's value. One size combo feeds both the begin and the end length
            // and width.
            bool changed =
                _config.FlowLineBeginArrowheadLength != ArrowheadLength ||
                _config.FlowLineBeginArrowheadWidth != ArrowheadWidth ||
                _config.FlowLineBeginArrowheadStyle != BeginArrowheadStyle ||
                _config.FlowLineEndArrowheadLength != ArrowheadLength ||
                _config.FlowLineEndArrowheadWidth != ArrowheadWidth ||
                _config.FlowLineEndArrowheadStyle != EndArrowheadStyle ||
                _config.FlowLineStyle != FlowlineStyle ||
                _config.FlowLineType != FlowlineType;

            _config.FlowLineBeginArrowheadLength = ArrowheadLength;
            _config.FlowLineBeginArrowheadWidth = ArrowheadWidth;
            _config.FlowLineBeginArrowheadStyle = BeginArrowheadStyle;
            _config.FlowLineEndArrowheadLength = ArrowheadLength;
            _config.FlowLineEndArrowheadWidth = ArrowheadWidth;
            _config.FlowLineEndArrowheadStyle = EndArrowheadStyle;
            _config.FlowLineStyle = FlowlineStyle;
            _config.FlowLineType = FlowlineType;

            return changed;
        }

        private AddConnectorProperties GetConnectorProperties()
        {
            AddConnectorProperties props = new AddConnectorProperties();
            // SelectedValue is the entry's ShapeName through ValueMember. The click handler has
            // already checked that both lists have a selection.
            props.FromShapeNames.Add(lbFromShape.SelectedValue.ToString());
            props.ToShapeNames.Add(lbToShape.SelectedValue.ToString());
            props.AutodetectSides = radAutoSides.Checked;
            // The cast depends on the combo items being listed in fbShapeSide order.
            props.FromShapeSide = (fbShapeSide)cboFromSide.SelectedIndex;
            props.ToShapeSide = (fbShapeSide)cboToSide.SelectedIndex;
            props.Dashed = chkDashedLine.Checked;
            // Only "Automatic" (index 0) leaves the connector type to be detected.
            props.IsAutodetectConnectorType = cboConnectorType.SelectedIndex == 0;
            // Only the stored defaults are used unless a line choice differs from them, the sides
            // are given, the line is dashed or the type is Elbow.
            props.IsCustom = ApplyLineProperties() || !props.AutodetectSides || props.Dashed || cboConnectorType.SelectedIndex == 2;
            return props;
        }

        /// <summary>
        /// The named shape, or for "Current Cell" a temporary process shape over the active cell
        /// (deleted after the connector is drawn). Null when the shape is no longer on the sheet.
        /// </summary>
        private Excel.Shape GetShape(Excel.Shapes shapes, string name)
        {
            try
            {
                // For a name not on the sheet, Item throws a COMException, which the catch below
                // turns into null.
                if (name != CurrentCellName)
                    return shapes.Item(name);

                Excel.Range rng = XL.App.ActiveCell as Excel.Range;
                if (rng == null)
                    return null;
                // The temporary shape takes the active cell's bounds, so the connector attaches
                // where the cell is. The Range position values are converted from object to float.
                Excel.Shape temp = shapes.AddShape(Office.MsoAutoShapeType.msoShapeFlowchartProcess,
                    Convert.ToSingle(rng.Left), Convert.ToSingle(rng.Top),
                    Convert.ToSingle(rng.Width), Convert.ToSingle(rng.Height));
                Utilities.MRCO(rng);
                return temp;
            }
            catch (COMException ex)
            {
                EventLogger.LogDebugEvent(ex);
                return null;
            }
        }

        private void AddConnector(Excel.Worksheet sheet, string fromName, string toName, AddConnectorProperties props)
        {
            // GetShape is called outside the try and never throws a COMException; it returns null
            // instead. The finally below therefore handles both shapes in every case.
            Excel.Shapes shapes = sheet.Shapes;
            Excel.Shape from = GetShape(shapes, fromName);
            Excel.Shape to = GetShape(shapes, toName);
            try
            {
                if (from == null || to == null)
                {
                    Messages.ShowErrMsg("One of the shapes selected could not be found on the current worksheet. Please close and reopen this window and try again.", "Shape Not Found");
                    return;
                }

                FlowlineAdder fla = new FlowlineAdder();
                // The strict path takes the chosen sides, the dash setting and both autodetect
                // flags. The default path uses only the config and the connection sites.
                if (props.IsCustom)
                {
                    fla.AddFlowLineStrict(sheet, from, to, props.FromShapeSide, props.ToShapeSide, _config, _sites,
                                          props.Dashed, props.AutodetectSides, props.IsAutodetectConnectorType);
                }
                else
                {
                    fla.AddDefaultFlowLine(sheet, from, to, _config, _sites);
                }
            }
            finally
            {
                // Only the temporary shapes made for the current cell are deleted; real shapes
                // picked from the lists stay on the sheet.
                if (fromName == CurrentCellName && from != null) from.Delete();
                if (toName == CurrentCellName && to != null) to.Delete();
                Utilities.MRCO(from);
                Utilities.MRCO(to);
                Utilities.MRCO(shapes);
            }
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// Fills both lists from the active sheet when the form first loads.
        /// </summary>
        private void frmAddConnectorsTP_Load(object sender, EventArgs e)
        {
            PopulateLists();
        }

        private void frmAddConnectorsTP_Activated(object sender, EventArgs e)
        {
            // Rebuilt on each activation, so shapes added or removed on the sheet meanwhile show.
            PopulateLists();
        }

        private void radSpecifiedSides_CheckedChanged(object sender, EventArgs e)
        {
            // The side combos start out disabled while Automatic is checked, and they follow this
            // button from then on.
            cboFromSide.Enabled = radSpecifiedSides.Checked;
            cboToSide.Enabled = radSpecifiedSides.Checked;
        }

        private void btnAddConnector_Click(object sender, EventArgs e)
        {
            try
            {
                if (lbFromShape.SelectedItem == null || lbToShape.SelectedItem == null)
                {
                    Messages.ShowInfoMsg("You must select a 'From' Shape' and a 'To Shape' from the lists", "No Shapes Selected");
                    return;
                }

                // The config in memory already holds the form's line choices at this point, before
                // the same-shape prompt can end the click.
                AddConnectorProperties props = GetConnectorProperties();
                string fromName = props.FromShapeNames[0];
                if (fromName == props.ToShapeNames[0])
                {
                    // Two temporary current-cell shapes would sit on the same spot, so this pair
                    // is refused outright rather than offered for confirmation.
                    if (fromName == CurrentCellName)
                    {
                        MessageBox.Show("You have selected the current cell in both the 'from shape' and " +
                                        "'to shape' lists.", "Add Connector Error", MessageBoxButtons.OK);
                        return;
                    }

                    if (MessageBox.Show("You have selected the same item in the 'from shape' and 'to shape' lists. Are you sure you want to add this connector?",
                                        "Confirm Shapes", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                }

                Excel.Worksheet sheet = XL.App.ActiveSheet as Excel.Worksheet;
                if (sheet == null)
                {
                    Messages.ShowSheetAccessErrMessage();
                    return;
                }

                // Screen updating is turned back on in the finally block. That block runs on every
                // return after it, and also if an exception is thrown.
                XL.App.ScreenUpdating = false;
                AddConnector(sheet, fromName, props.ToShapeNames[0], props);
                Utilities.MRCO(sheet);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                XL.App.ScreenUpdating = true;
            }
        }

        private void btnCrossover_Click(object sender, EventArgs e)
        {
            try
            {
                // After the crossover prompt, FB_SnapAll is run on the add-in instance.
                Crossover crossover = new Crossover();
                crossover.PromptForCrossover();
                AddinModule.CurrentInstance.FB_SnapAll();
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        #endregion
    }
}
