// Stand-in for Excel's window: shows the add-in's ribbon tab (groups, buttons, menus, separators; a click
// raises the control's OnClick), a picker of the active workbook's sheets, an editable grid of the active
// sheet's cells (typing sets the cell and raises the sheet's Change event; selecting cells sets Selection)
// and a list of its shapes (clicking one selects it). Task panes the add-in opens are placed beside it.
// Closing it raises the add-in's shutdown.

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AddinExpress.MSO;
using AddinExpress.XL;
using Office = Microsoft.Office.Core;
using Excel = Microsoft.Office.Interop.Excel;

namespace Host
{
    /// <summary>
    /// Imitates Excel's window with far less: one ribbon tab rebuilt from the module's components,
    /// the active sheet as a grid of cell text, and its shapes as rows of a list rather than drawn.
    /// Excel redraws on each change, but this form polls every half second and rebuilds everything
    /// when a summary string of the workbook, sheet, used range and shape positions differs from
    /// the one last shown.
    /// </summary>
    internal class HostForm : Form
    {
        private const int MinRows = 60;
        private const int MinColumns = 15;

        private readonly Excel.Application _excel;
        private readonly ADXAddinModule _module;
        private readonly ADXRibbonTab _tab;
        private readonly Dictionary<ToolStripItem, Component> _ribbonItems = new Dictionary<ToolStripItem, Component>();

        private readonly Label _tabCaption = new Label();
        private readonly FlowLayoutPanel _ribbon = new FlowLayoutPanel();
        private readonly ComboBox _sheetPicker = new ComboBox();
        private readonly DataGridView _grid = new DataGridView();
        private readonly ListView _shapeList = new ListView();
        private bool _refreshing;
        private string _shownState;
        private bool _busy;

        public HostForm(Excel.Application excel, ADXAddinModule module)
        {
            _excel = excel;
            _module = module;
            // Only the module's first ribbon tab is shown, whereas Excel shows each tab the add-in
            // defines.
            _tab = module.GetContainer().Components.OfType<ADXRibbonTab>().First();

            Text = "Excel (stand-in)";
            Size = new Size(1100, 750);
            StartPosition = FormStartPosition.Manual;
            Location = new Point(0, 0);

            _tabCaption.Dock = DockStyle.Top;
            _tabCaption.Font = new Font(Font, FontStyle.Bold);
            _tabCaption.Height = 22;
            _ribbon.Dock = DockStyle.Top;
            _ribbon.AutoSize = true;
            BuildRibbon();

            Panel sheetBar = new Panel { Dock = DockStyle.Top, Height = 28 };
            sheetBar.Controls.Add(new Label { Text = "Sheet:", Location = new Point(4, 6), AutoSize = true });
            _sheetPicker.DropDownStyle = ComboBoxStyle.DropDownList;
            _sheetPicker.Location = new Point(50, 3);
            _sheetPicker.Width = 200;
            _sheetPicker.SelectedIndexChanged += SheetPicker_SelectedIndexChanged;
            sheetBar.Controls.Add(_sheetPicker);

            _grid.Dock = DockStyle.Fill;
            _grid.AllowUserToAddRows = false;
            _grid.AllowUserToDeleteRows = false;
            _grid.RowHeadersWidth = 50;
            _grid.CellEndEdit += Grid_CellEndEdit;
            _grid.SelectionChanged += Grid_SelectionChanged;

            _shapeList.Dock = DockStyle.Fill;
            _shapeList.View = View.Details;
            _shapeList.FullRowSelect = true;
            _shapeList.HideSelection = false;
            _shapeList.MultiSelect = false;
            foreach (string column in new[] { "Name", "Type", "Left", "Top", "Width", "Height", "Text", "Joins" })
            {
                _shapeList.Columns.Add(column, column == "Text" || column == "Joins" || column == "Name" ? 160 : 70);
            }
            _shapeList.SelectedIndexChanged += ShapeList_SelectedIndexChanged;

            SplitContainer split = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
            split.Panel1.Controls.Add(_grid);
            split.Panel2.Controls.Add(_shapeList);

            Controls.Add(split);
            Controls.Add(sheetBar);
            Controls.Add(_ribbon);
            Controls.Add(_tabCaption);

            Shown += (sender, e) => { split.SplitterDistance = split.Height * 3 / 5; RefreshAll(); };
            FormClosing += (sender, e) => _module.RaiseBeginShutdown();

            // Excel redraws whenever the workbook changes, also through modeless dialogs and task
            // panes: a timer compares what is shown with the workbook and refreshes on a change.
            Timer watch = new Timer { Interval = 500 };
            watch.Tick += (sender, e) =>
            {
                if (!_busy && !_grid.IsCurrentCellInEditMode && Visible && WorkbookState() != _shownState)
                    RefreshAll();
            };
            watch.Start();
        }

        private string WorkbookState()
        {
            Excel.Workbook book = _excel.ActiveWorkbook;
            Excel.Worksheet sheet = ActiveSheet;
            if (book == null || sheet == null)
                return "";
            string state = book.Name + "|" + book.Sheets.Count + "|" + sheet.Name + "|" + sheet.UsedRange.get_Address(false, false);
            foreach (Excel.Shape shape in sheet.Shapes)
                state += "|" + shape.Name + shape.Left + "," + shape.Top;
            return state;
        }

        #region ribbon

        /// <summary>
        /// One tool strip per group of the tab: buttons, menus with their items, separators.
        /// </summary>
        private void BuildRibbon()
        {
            foreach (ADXRibbonGroup group in _tab.Controls.OfType<ADXRibbonGroup>())
            {
                ToolStrip strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.None };
                strip.Items.Add(new ToolStripLabel(group.Caption) { Font = new Font(Font, FontStyle.Bold) });
                foreach (Component control in group.Controls)
                {
                    strip.Items.Add(RibbonItem(control, false));
                }
                _ribbon.Controls.Add(strip);
            }
        }

        private ToolStripItem RibbonItem(Component control, bool inMenu)
        {
            ToolStripItem item;
            ADXRibbonMenu menu = control as ADXRibbonMenu;
            ADXRibbonButton button = control as ADXRibbonButton;
            if (menu != null)
            {
                ToolStripDropDownItem dropDown = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
                foreach (Component child in menu.Controls)
                {
                    dropDown.DropDownItems.Add(RibbonItem(child, true));
                }
                item = dropDown;
            }
            else if (control is ADXRibbonSeparator || control is ADXRibbonMenuSeparator)
            {
                string heading = (control as ADXRibbonMenuSeparator)?.Caption;
                item = string.IsNullOrEmpty(heading) ? (ToolStripItem)new ToolStripSeparator() : new ToolStripLabel(heading) { ForeColor = Color.Gray };
            }
            else
            {
                item = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
                if (button != null)
                {
                    item.Click += (sender, e) => RibbonClick(button);
                }
            }
            _ribbonItems[item] = control;
            return item;
        }

        private void RibbonClick(ADXRibbonButton button)
        {
            Busy(button.PerformClick);
        }

        /// <summary>
        /// Runs the add-in's work (it may open dialogs, whose loops tick the watch timer), then shows
        /// the result.
        /// </summary>
        private void Busy(Action work)
        {
            _busy = true;
            try
            {
                work();
            }
            finally
            {
                _busy = false;
            }
            RefreshAll();
        }

        /// <summary>
        /// Caption, text and state of every shown control from the module's ribbon components.
        /// Built-in (IdMso) controls belong to Excel and show disabled.
        /// </summary>
        private void RefreshRibbon()
        {
            _tabCaption.Text = _tab.Caption;
            foreach (KeyValuePair<ToolStripItem, Component> pair in _ribbonItems)
            {
                ToolStripItem item = pair.Key;
                ADXRibbonButton button = pair.Value as ADXRibbonButton;
                ADXRibbonMenu menu = pair.Value as ADXRibbonMenu;
                ADXRibbonGallery gallery = pair.Value as ADXRibbonGallery;
                if (button != null)
                {
                    item.Text = button.Caption;
                    item.ToolTipText = button.ScreenTip + Environment.NewLine + button.SuperTip;
                    item.Enabled = button.Enabled && string.IsNullOrEmpty(button.IdMso);
                    item.Visible = button.Visible;
                }
                else if (menu != null)
                {
                    item.Text = menu.Caption;
                    item.ToolTipText = menu.ScreenTip + Environment.NewLine + menu.SuperTip;
                    item.Enabled = menu.Enabled;
                }
                else if (gallery != null)
                {
                    item.Text = gallery.Caption;
                    // A gallery shows only its caption and stays disabled, so none of its items
                    // can be chosen here, unlike in Excel.
                    item.Enabled = false;
                }
            }
        }

        #endregion

        #region sheet

        private Excel.Worksheet ActiveSheet
        {
            get { return _excel.ActiveSheet as Excel.Worksheet; }
        }

        internal static string CellAddress(int row, int column)
        {
            string letters = "";
            for (int c = column; c > 0; c = (c - 1) / 26)
            {
                letters = (char)('A' + (c - 1) % 26) + letters;
            }
            return letters + row;
        }

        private void RefreshAll()
        {
            _refreshing = true;
            try
            {
                RefreshRibbon();
                RefreshSheetPicker();
                RefreshGrid();
                RefreshShapes();
                PlaceTaskPanes();
                _shownState = WorkbookState();
            }
            finally
            {
                _refreshing = false;
            }
        }

        private void RefreshSheetPicker()
        {
            _sheetPicker.Items.Clear();
            Excel.Workbook book = _excel.ActiveWorkbook;
            if (book == null)
                return;
            Excel.Sheets sheets = book.Sheets;
            for (int i = 1; i <= sheets.Count; i++)
            {
                // Chart sheets are left out, so unlike Excel's sheet tabs the picker lists
                // worksheets only.
                Excel.Worksheet sheet = sheets[i] as Excel.Worksheet;
                if (sheet != null)
                {
                    int index = _sheetPicker.Items.Add(sheet.Name);
                    if (ActiveSheet != null && sheet.Name == ActiveSheet.Name)
                        _sheetPicker.SelectedIndex = index;
                }
            }
        }

        private void SheetPicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_refreshing)
                return;
            Excel.Worksheet sheet = _excel.ActiveWorkbook.Sheets[(string)_sheetPicker.SelectedItem] as Excel.Worksheet;
            sheet.Activate();
            RefreshAll();
        }

        /// <summary>
        /// The used range of the active sheet, at least MinRows x MinColumns, as shown text.
        /// </summary>
        private void RefreshGrid()
        {
            Excel.Worksheet sheet = ActiveSheet;
            _grid.Rows.Clear();
            _grid.Columns.Clear();
            if (sheet == null)
                return;
            Excel.Range used = sheet.UsedRange;
            int rows = Math.Max(MinRows, used.Row + used.Rows.Count);
            int columns = Math.Max(MinColumns, used.Column + used.Columns.Count);
            for (int c = 1; c <= columns; c++)
            {
                string letters = CellAddress(1, c).TrimEnd('1');
                _grid.Columns.Add(letters, letters);
                _grid.Columns[c - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            _grid.Rows.Add(rows);
            for (int r = 1; r <= rows; r++)
            {
                _grid.Rows[r - 1].HeaderCell.Value = r.ToString();
            }
            for (int r = used.Row; r < used.Row + used.Rows.Count; r++)
            {
                for (int c = used.Column; c < used.Column + used.Columns.Count; c++)
                {
                    // Only each cell's Text is shown; formulas, formats and column widths that
                    // Excel would display do not appear.
                    object text = sheet.get_Range(CellAddress(r, c), Type.Missing).Text;
                    _grid.Rows[r - 1].Cells[c - 1].Value = text;
                }
            }

            // Show the add-in's selection, when it is a cell range of this sheet.
            Excel.Range selection = _excel.Selection as Excel.Range;
            if (selection != null && selection.Worksheet == sheet && selection.Row <= rows && selection.Column <= columns)
            {
                _grid.CurrentCell = _grid.Rows[selection.Row - 1].Cells[selection.Column - 1];
            }
        }

        /// <summary>
        /// A value typed into a cell goes into the sheet, which raises its Change event as Excel does.
        /// </summary>
        private void Grid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Excel.Worksheet sheet = ActiveSheet;
            Excel.Range cell = sheet.get_Range(CellAddress(e.RowIndex + 1, e.ColumnIndex + 1), Type.Missing);
            cell.Value2 = _grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            // Raised once the grid has finished the edit, since the add-in may redraw the cells.
            BeginInvoke((Action)(() => Busy(() => sheet.RaiseChange(cell))));
        }

        /// <summary>
        /// The selected cells (their bounding range) become Excel's selection.
        /// </summary>
        private void Grid_SelectionChanged(object sender, EventArgs e)
        {
            if (_refreshing || _grid.SelectedCells.Count == 0 || ActiveSheet == null)
                return;
            IEnumerable<DataGridViewCell> cells = _grid.SelectedCells.Cast<DataGridViewCell>();
            // A selection of separate blocks collapses to the one rectangle around them, while
            // Excel keeps each block as its own area: for example, picking A1 and C3 gives rows 1
            // to 3 and columns 1 to 3, so the selection becomes A1:C3.
            string address = CellAddress(cells.Min(c => c.RowIndex) + 1, cells.Min(c => c.ColumnIndex) + 1) + ":" +
                             CellAddress(cells.Max(c => c.RowIndex) + 1, cells.Max(c => c.ColumnIndex) + 1);
            _excel.Selection = ActiveSheet.get_Range(address, Type.Missing);
        }

        #endregion

        #region shapes

        private void RefreshShapes()
        {
            _shapeList.Items.Clear();
            Excel.Worksheet sheet = ActiveSheet;
            if (sheet == null)
                return;
            foreach (Excel.Shape shape in sheet.Shapes)
            {
                string type = shape.Type == Office.MsoShapeType.msoAutoShape ? shape.AutoShapeType.ToString() : shape.Type.ToString();
                ListViewItem row = new ListViewItem(new[]
                {
                    shape.Name, type, shape.Left.ToString("0.#"), shape.Top.ToString("0.#"),
                    shape.Width.ToString("0.#"), shape.Height.ToString("0.#"), ShapeText(shape), Joins(shape)
                });
                row.Tag = shape;
                _shapeList.Items.Add(row);
            }
        }

        private static string ShapeText(Excel.Shape shape)
        {
            try
            {
                return shape.TextFrame.Characters(Type.Missing, Type.Missing).Text;
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// For a connector: the shapes at its begin and end.
        /// </summary>
        private static string Joins(Excel.Shape shape)
        {
            if (shape.Connector != Office.MsoTriState.msoTrue)
                return "";
            Excel.ConnectorFormat format = shape.ConnectorFormat;
            string begin = format.BeginConnected == Office.MsoTriState.msoTrue ? format.BeginConnectedShape.Name : "-";
            string end = format.EndConnected == Office.MsoTriState.msoTrue ? format.EndConnectedShape.Name : "-";
            return begin + " -> " + end;
        }

        private void ShapeList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_refreshing || _shapeList.SelectedItems.Count == 0)
                return;
            ((Excel.Shape)_shapeList.SelectedItems[0].Tag).Select(Type.Missing);
        }

        #endregion

        #region task panes

        /// <summary>
        /// Shown task panes stand to the right of the window, one below the other.
        /// </summary>
        private void PlaceTaskPanes()
        {
            int top = Top;
            foreach (ADXExcelTaskPanesCollectionItem paneItem in _module.GetContainer().Components.OfType<ADXExcelTaskPanesCollectionItem>())
            {
                ADXExcelTaskPane pane = paneItem.TaskPaneInstance;
                if (pane != null && pane.Visible)
                {
                    // Panes float as separate windows stacked at the form's right edge, whereas
                    // Excel docks them inside its window. The left edge is pulled in to keep a
                    // pane on the primary screen: with Right at 1100 and a pane 300 wide, a
                    // working area ending at 1920 gives 1100, but one ending at 1280 gives 980.
                    pane.Location = new Point(Math.Min(Right, Screen.PrimaryScreen.WorkingArea.Right - pane.Width), top);
                    top += pane.Height;
                }
            }
        }

        #endregion
    }
}
