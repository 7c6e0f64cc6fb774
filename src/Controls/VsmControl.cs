/*
 * Offers a fixed list of value stream mapping entries and adds the selected one to the active
 * worksheet. Each entry carries a kind, and the kind picks which VSMSymbols method the Add button
 * calls and which of the title, text, arrow direction, flip and row controls feed it.
 * Double-clicking an entry runs the same Add path. Nothing is added while Utilities.IsEditing
 * reports true, when no entry is selected, or when the active sheet is not a worksheet. Exceptions
 * are logged, not shown.
 */
using System;
using System.Windows.Forms;

using Excel = Microsoft.Office.Interop.Excel;

namespace FlowBreeze.Controls
{
    /// <summary>
    /// The Value Stream Mapping symbols list, shared by the docked pane (ADXTPAddVSM) and the
    /// floating form (TaskPanes.frmVsmTP). The chosen symbol is added at the active cell through
    /// VSMSymbols.
    /// </summary>
    public partial class VsmControl : UserControl
    {
        #region Symbol list

        /// <summary>
        /// Each kind maps to one VSMSymbols call in btnAdd_Click. The switch there has no default,
        /// so a new kind without its own case adds nothing.
        /// </summary>
        private enum VsmKind { Symbol, Arrow, PullArrow, Text, TitledText, Graphic, Factory, DataTable }

        /// <summary>One list entry: the caption shown and the VSMSymbols name or graphic it adds.</summary>
        private class VsmItem
        {
            /// <summary>
            /// Shown in the list through ToString.
            /// </summary>
            public string Caption;
            /// <summary>
            /// The symbol name passed to VSMSymbols. For the Graphic, Factory and DataTable kinds
            /// the Add path does not read it.
            /// </summary>
            public string Name;
            public VsmKind Kind;
            /// <summary>
            /// Set only by GraphicItem. Every other entry keeps the enum default,
            /// VSMGraphic.Airplane (value 0), which the Add path never reads for those kinds.
            /// </summary>
            public VSMGraphic Graphic;

            /// <summary>
            /// The ListBox draws each entry with ToString, so this caption is what the user sees.
            /// </summary>
            public override string ToString()
            {
                return Caption;
            }
        }

        private static VsmItem Item(string caption, string name, VsmKind kind)
        {
            return new VsmItem { Caption = caption, Name = name, Kind = kind };
        }

        private static VsmItem GraphicItem(string caption, VSMGraphic graphic)
        {
            // Name becomes the enum member name; for example, VSMGraphic.GoSee gives "GoSee".
            return new VsmItem { Caption = caption, Name = graphic.ToString(), Kind = VsmKind.Graphic, Graphic = graphic };
        }

        /// <summary>
        /// Array order is list order. Captions only need to be distinct for the user: "Factory
        /// (with text)" is the Factory kind with text, while "Factory" is a plain graphic.
        /// </summary>
        private static readonly VsmItem[] Items =
        {
            Item("Process", "Process", VsmKind.TitledText),
            Item("Production Control", "ProductionControl", VsmKind.TitledText),
            Item("Factory (with text)", "Factory", VsmKind.Factory),
            Item("Data Table", "DataTable", VsmKind.DataTable),
            Item("Inventory", "Inventory", VsmKind.Symbol),
            Item("Buffer Stock", "Buffer", VsmKind.Symbol),
            Item("FIFO Lane", "Fifo", VsmKind.Symbol),
            Item("Load Leveling", "LoadLeveling", VsmKind.Symbol),
            Item("Production Kanban", "ProductionKanban", VsmKind.Symbol),
            Item("Batch Production Kanban", "BatchProductionKanban", VsmKind.Symbol),
            Item("Withdrawal Kanban", "WithdrawalKanban", VsmKind.Symbol),
            Item("Batch Withdrawal Kanban", "BatchWithdrawalKanban", VsmKind.Symbol),
            Item("Signal Kanban", "SignalKanban", VsmKind.Symbol),
            Item("Kaizen Burst", "KaizenBurst", VsmKind.Text),
            Item("Schedule", "Schedule", VsmKind.Text),
            Item("Electronic Information Arrow", "ElectronicInformation", VsmKind.Arrow),
            Item("Manual Information Arrow", "ManualInformation", VsmKind.Arrow),
            Item("Push Arrow", "PushArrow", VsmKind.Arrow),
            Item("Shipment Arrow", "ShipmentArrow", VsmKind.Arrow),
            Item("Pull Arrow 1", "PullArrow1", VsmKind.PullArrow),
            Item("Pull Arrow 2", "PullArrow2", VsmKind.PullArrow),
            Item("Pull Arrow 3", "PullArrow3", VsmKind.PullArrow),
            Item("Pull Arrow 4", "PullArrow4", VsmKind.PullArrow),
            GraphicItem("Airplane", VSMGraphic.Airplane),
            GraphicItem("Boat", VSMGraphic.Boat),
            GraphicItem("Factory", VSMGraphic.Factory),
            GraphicItem("Forklift", VSMGraphic.Forklift),
            GraphicItem("Go See", VSMGraphic.GoSee),
            GraphicItem("Kanban Post", VSMGraphic.KanbanPost),
            GraphicItem("Operator", VSMGraphic.Operator),
            GraphicItem("Physical Pull", VSMGraphic.PhysicalPull),
            GraphicItem("Sequenced Pull", VSMGraphic.SequencedPull),
            GraphicItem("Supermarket", VSMGraphic.Supermarket),
            GraphicItem("Truck", VSMGraphic.Truck),
            GraphicItem("U-Cell", VSMGraphic.UCell),
            GraphicItem("Black and White Stripe", VSMGraphic.BlackWhiteStripe),
            Item("Timeline", "Timeline", VsmKind.Symbol),
            Item("Timeline: Value-Added Time", "ValueAddedTime", VsmKind.Symbol),
            Item("Timeline: Non-Value-Added Time", "NonValueAddedTime", VsmKind.Symbol),
            Item("Timeline: Total", "TimelineTotal", VsmKind.Symbol),
            Item("Clear Formatting", "ClearFormatting", VsmKind.Symbol)
        };

        #endregion

        public VsmControl()
        {
            InitializeComponent();
            lstSymbols.Items.AddRange(Items);
            // Preselects the first entry ("Process") so Add works before the user picks anything.
            lstSymbols.SelectedIndex = 0;
        }

        /// <summary>
        /// The arrow direction as a rotation in degrees (right 0, down 90, left 180, up 270).
        /// </summary>
        private int ArrowAngle
        {
            get
            {
                // Checked in the order down, left, up. When right is checked (the designer
                // default) or none is checked, the angle is 0.
                if (radArrowDown.Checked) return 90;
                if (radArrowLeft.Checked) return 180;
                if (radArrowUp.Checked) return 270;
                return 0;
            }
        }

        private void lstSymbols_DoubleClick(object sender, EventArgs e)
        {
            // Routes through btnAdd_Click, so a double-click gets the same checks and error
            // handling as the button.
            btnAdd.PerformClick();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Returns silently, with no message, when IsEditing reports true.
                if (Utilities.IsEditing())
                    return;

                VsmItem item = lstSymbols.SelectedItem as VsmItem;
                if (item == null)
                {
                    Messages.ShowInfoMsg("Please select a symbol from the list.", "No Symbol Selected");
                    return;
                }

                // The as cast gives null for a sheet that is not a worksheet, such as a chart
                // sheet, and that leads to the access error below.
                Excel.Worksheet sheet = XL.App.ActiveSheet as Excel.Worksheet;
                if (sheet == null)
                {
                    Messages.ShowSheetAccessErrMessage();
                    return;
                }

                VSMSymbols vsm = new VSMSymbols();
                switch (item.Kind)
                {
                    case VsmKind.Symbol: vsm.AddSymbol(sheet, item.Name); break;
                    // The angle comes from ArrowAngle; for example, Up checked gives 270.
                    case VsmKind.Arrow: vsm.AddArrow(sheet, item.Name, ArrowAngle); break;
                    case VsmKind.PullArrow: vsm.AddPullArrow(sheet, item.Name, chkFlip.Checked); break;
                    case VsmKind.Text: vsm.AddSymbolWithText(sheet, item.Name, txtText.Text); break;
                    // Both the text and title boxes are passed as typed, even when empty.
                    case VsmKind.TitledText: vsm.AddSymbolWithTitledText(sheet, item.Name, txtText.Text, txtTitle.Text); break;
                    case VsmKind.Graphic: vsm.AddGraphic(sheet, item.Graphic); break;
                    case VsmKind.Factory: vsm.AddFactory(sheet, txtText.Text); break;
                    // The designer limits nudRows to 1 through 100 (default 4), so the cast always
                    // gives a row count in that range.
                    case VsmKind.DataTable: vsm.AddDataTable(sheet, (int)nudRows.Value); break;
                }

                // Runs once the switch completes, even for a kind that added nothing. It is
                // skipped when an add throws, because control jumps to the catch.
                Utilities.MRCO(sheet);
            }
            catch (Exception ex)
            {
                // The exception is only logged. Unlike the range errors in ImageSourceControl, the
                // user sees no message.
                EventLogger.LogEvent(ex);
            }
        }
    }
}
