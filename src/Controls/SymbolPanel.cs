/*
 * A Windows Forms user control that shows numbered symbols as picture boxes, grouped into
 * flow-layout panels, and lets the user pick one. Clicks, double-clicks and the SelectedSymbol
 * setter all end by storing one box in _currentPictureBox and painting it in the selected color;
 * the hover handlers repaint every other box. The selected number is read back by parsing that
 * box's Tag, and SymbolChanged and SymbolDoubleClicked tell listeners about a pick.
 * Toggle2007Symbols shows or hides a fixed set of higher-numbered boxes, and ShowTextbox and
 * ShowPicture show or hide two single boxes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FlowBreeze.Controls
{
	public partial class SymbolPanel : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// The one box treated as selected: null until a click, a double-click or a SelectedSymbol
        /// set finds a box. Every selection path resets this box to the background color before
        /// replacing it. The hover handlers skip it, so its highlight survives mouse movement.
        /// </summary>
        private PictureBox _currentPictureBox;
        /// <summary>
        /// Container released in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblBlockArrowsTitle;
        private System.Windows.Forms.Label lblCalloutsTitle;
        private System.Windows.Forms.Label lblBasicTitle;
        /// <summary>
        /// InitializePictureBox finds a box by looking up the string "pb" plus the id among a
        /// panel's controls by their Name, not by field. Each box's Name must therefore be "pb"
        /// followed by its id, and the box must sit in the panel that method searches for that id's
        /// range.
        /// </summary>
        private System.Windows.Forms.PictureBox pb72;
        private System.Windows.Forms.PictureBox pb71;
        private System.Windows.Forms.PictureBox pb70;
        private System.Windows.Forms.PictureBox pb69;
        private System.Windows.Forms.PictureBox pb68;
        private System.Windows.Forms.PictureBox pb67;
        private System.Windows.Forms.PictureBox pb66;
        private System.Windows.Forms.PictureBox pb65;
        private System.Windows.Forms.PictureBox pb64;
        private System.Windows.Forms.PictureBox pb63;
        private System.Windows.Forms.PictureBox pb62;
        private System.Windows.Forms.PictureBox pb61;
        private System.Windows.Forms.PictureBox pb76;
        private System.Windows.Forms.PictureBox pb75;
        private System.Windows.Forms.PictureBox pb74;
        private System.Windows.Forms.PictureBox pb73;
        private System.Windows.Forms.PictureBox pb88;
        private System.Windows.Forms.PictureBox pb87;
        private System.Windows.Forms.PictureBox pb86;
        private System.Windows.Forms.PictureBox pb85;
        private System.Windows.Forms.PictureBox pb84;
        private System.Windows.Forms.PictureBox pb83;
        private System.Windows.Forms.PictureBox pb82;
        private System.Windows.Forms.PictureBox pb81;
        private System.Windows.Forms.PictureBox pb80;
        private System.Windows.Forms.PictureBox pb79;
        private System.Windows.Forms.PictureBox pb78;
        private System.Windows.Forms.PictureBox pb77;
        private System.Windows.Forms.Label lblFlowchartTitle;
        private System.Windows.Forms.Label lblStarsAndBanners;
        private System.Windows.Forms.PictureBox pb60;
        private System.Windows.Forms.PictureBox pb59;
        private System.Windows.Forms.PictureBox pb58;
        private System.Windows.Forms.PictureBox pb57;
        private System.Windows.Forms.PictureBox pb55;
        private System.Windows.Forms.PictureBox pb54;
        private System.Windows.Forms.PictureBox pb56;
        private System.Windows.Forms.PictureBox pb53;
        private System.Windows.Forms.PictureBox pb52;
        private System.Windows.Forms.PictureBox pb51;
        private System.Windows.Forms.PictureBox pb50;
        private System.Windows.Forms.PictureBox pb49;
        private System.Windows.Forms.PictureBox pb48;
        private System.Windows.Forms.PictureBox pb47;
        private System.Windows.Forms.PictureBox pb46;
        private System.Windows.Forms.PictureBox pb45;
        private System.Windows.Forms.PictureBox pb33;
        private System.Windows.Forms.PictureBox pb44;
        private System.Windows.Forms.PictureBox pb34;
        private System.Windows.Forms.PictureBox pb43;
        private System.Windows.Forms.PictureBox pb35;
        private System.Windows.Forms.PictureBox pb42;
        private System.Windows.Forms.PictureBox pb36;
        private System.Windows.Forms.PictureBox pb41;
        private System.Windows.Forms.PictureBox pb37;
        private System.Windows.Forms.PictureBox pb40;
        private System.Windows.Forms.PictureBox pb38;
        private System.Windows.Forms.PictureBox pb39;
        private System.Windows.Forms.PictureBox pb124;
        private System.Windows.Forms.PictureBox pb123;
        private System.Windows.Forms.PictureBox pb122;
        private System.Windows.Forms.PictureBox pb120;
        private System.Windows.Forms.PictureBox pb119;
        private System.Windows.Forms.PictureBox pb113;
        private System.Windows.Forms.PictureBox pb116;
        private System.Windows.Forms.PictureBox pb115;
        private System.Windows.Forms.PictureBox pb114;
        private System.Windows.Forms.PictureBox pb112;
        private System.Windows.Forms.PictureBox pb111;
        private System.Windows.Forms.PictureBox pb109;
        private System.Windows.Forms.PictureBox pb108;
        private System.Windows.Forms.PictureBox pb107;
        private System.Windows.Forms.PictureBox pb106;
        private System.Windows.Forms.PictureBox pb105;
        private System.Windows.Forms.PictureBox pb150;
        private System.Windows.Forms.PictureBox pb149;
        private System.Windows.Forms.PictureBox pb148;
        private System.Windows.Forms.PictureBox pb147;
        private System.Windows.Forms.PictureBox pb104;
        private System.Windows.Forms.PictureBox pb103;
        private System.Windows.Forms.PictureBox pb102;
        private System.Windows.Forms.PictureBox pb101;
        private System.Windows.Forms.PictureBox pb89;
        private System.Windows.Forms.PictureBox pb100;
        private System.Windows.Forms.PictureBox pb90;
        private System.Windows.Forms.PictureBox pb99;
        private System.Windows.Forms.PictureBox pb91;
        private System.Windows.Forms.PictureBox pb98;
        private System.Windows.Forms.PictureBox pb92;
        private System.Windows.Forms.PictureBox pb97;
        private System.Windows.Forms.PictureBox pb93;
        private System.Windows.Forms.PictureBox pb96;
        private System.Windows.Forms.PictureBox pb94;
        private System.Windows.Forms.PictureBox pb95;
        private System.Windows.Forms.PictureBox pb27;
        private System.Windows.Forms.PictureBox pb26;
        private System.Windows.Forms.PictureBox pb25;
        private System.Windows.Forms.PictureBox pb24;
        private System.Windows.Forms.PictureBox pb23;
        private System.Windows.Forms.PictureBox pb22;
        private System.Windows.Forms.PictureBox pb21;
        private System.Windows.Forms.PictureBox pb17;
        private System.Windows.Forms.PictureBox pb16;
        private System.Windows.Forms.PictureBox pb20;
        private System.Windows.Forms.PictureBox pb19;
        private System.Windows.Forms.PictureBox pb18;
        private System.Windows.Forms.PictureBox pb15;
        private System.Windows.Forms.PictureBox pb14;
        private System.Windows.Forms.PictureBox pb13;
        private System.Windows.Forms.PictureBox pb28;
        private System.Windows.Forms.PictureBox pb1;
        private System.Windows.Forms.PictureBox pb11;
        private System.Windows.Forms.PictureBox pb9;
        private System.Windows.Forms.PictureBox pb6;
        private System.Windows.Forms.PictureBox pb7;
        private System.Windows.Forms.PictureBox pb10;
        private System.Windows.Forms.PictureBox pb8;
        private System.Windows.Forms.PictureBox pb12;
        private System.Windows.Forms.PictureBox pb2;
        private System.Windows.Forms.PictureBox pb5;
        private System.Windows.Forms.PictureBox pb3;
        private System.Windows.Forms.PictureBox pb4;
        private System.Windows.Forms.PictureBox pb168;
        private System.Windows.Forms.PictureBox pb167;
        private System.Windows.Forms.PictureBox pb166;
        private System.Windows.Forms.PictureBox pb165;
        private System.Windows.Forms.PictureBox pb164;
        private System.Windows.Forms.PictureBox pb163;
        private System.Windows.Forms.PictureBox pb153;
        private System.Windows.Forms.PictureBox pb152;
        private System.Windows.Forms.PictureBox pb151;
        private System.Windows.Forms.PictureBox pb154;
        private System.Windows.Forms.PictureBox pb157;
        private System.Windows.Forms.PictureBox pb156;
        private System.Windows.Forms.PictureBox pb155;
        private System.Windows.Forms.PictureBox pb179;
        private System.Windows.Forms.PictureBox pb141;
        private System.Windows.Forms.PictureBox pb162;
        private System.Windows.Forms.PictureBox pb29;
        private System.Windows.Forms.PictureBox pb159;
        private System.Windows.Forms.PictureBox pb30;
        private System.Windows.Forms.PictureBox pb158;
        private System.Windows.Forms.PictureBox pb31;
        private System.Windows.Forms.PictureBox pb160;
        private System.Windows.Forms.PictureBox pb32;
        private System.Windows.Forms.PictureBox pb161;
        private System.Windows.Forms.PictureBox pb145;
        private System.Windows.Forms.PictureBox pb142;
        private System.Windows.Forms.PictureBox pb144;
        private System.Windows.Forms.PictureBox pb146;
        private System.Windows.Forms.ToolTip ttSymbols;
        private System.Windows.Forms.ImageList imlIcons;
        /// <summary>
        /// Shown or hidden through ShowTextbox; InitializePictureBox looks for id 0 in
        /// pnlFlowchart.
        /// </summary>
        private System.Windows.Forms.PictureBox pb0;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutMain;
        private System.Windows.Forms.FlowLayoutPanel pnlFlowchart;
        private System.Windows.Forms.FlowLayoutPanel pnlBlockArrows;
        private System.Windows.Forms.FlowLayoutPanel pnlCallouts;
        private System.Windows.Forms.FlowLayoutPanel pnlStars;
        private System.Windows.Forms.FlowLayoutPanel pnlBasic;
        /// <summary>
        /// Shown or hidden through ShowPicture. No range in InitializePictureBox covers 999, so
        /// setting SelectedSymbol to 999 selects no box.
        /// </summary>
        private System.Windows.Forms.PictureBox pb999;
        /// <summary>
        /// Restored on a box when it loses the selection or when the pointer leaves an unselected
        /// box.
        /// </summary>
        private Color _imageBackColor = Color.FromArgb(252, 252, 252);
        /// <summary>
        /// Painted on an unselected box while the pointer is over it.
        /// </summary>
        private Color _imageHoverColor = Color.FromArgb(234, 187, 44);
        /// <summary>
        /// Follows the system highlight color and marks _currentPictureBox.
        /// </summary>
        private Color _imageSelectedColor = Color.FromKnownColor(KnownColor.Highlight);

		/// <summary>
		/// InitializeComponent creates every field used below, so it must run before any other
		/// member is called.
		/// </summary>
		public SymbolPanel()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

        /// <summary>
        /// Event raised when a symbol changed
        /// </summary>
        public event EventHandler SymbolChanged;
        /// <summary>
        /// Raised only from Picture_DoubleClick, and always before SymbolChanged for the same
        /// double-click.
        /// </summary>
        public event EventHandler SymbolDoubleClicked;
        /// <summary>
        /// Reads the id stored in the selected box's Tag and selects a box by id; the setter runs
        /// the same range lookup as InitializePictureBox.
        /// </summary>
        public int SelectedSymbol
        {
            get {
                // 61 is returned when no box is selected or the selected box has a null Tag.
                int symbolId = 61;
                if (_currentPictureBox != null && _currentPictureBox.Tag != null)
                {
                    // If the Tag text is not a whole number, TryParse writes 0 into symbolId, so
                    // such a Tag yields 0 rather than 61.
                    int.TryParse(_currentPictureBox.Tag.ToString(), out symbolId);
                }
                return symbolId;
            }

            // SymbolChanged fires even when the value equals the current selection. If no box
            // matches, _currentPictureBox stays on the earlier box, or null, and that box becomes
            // the event's sender.
            set 
            { 
                InitializePictureBox(value);
                if (SymbolChanged != null)
                    SymbolChanged(_currentPictureBox, new EventArgs());
            }
        }
        /// <summary>
        /// Write-only switch for pb0's visibility; it does not change the selection.
        /// </summary>
        public bool ShowTextbox
        {
            set
            {
                this.pb0.Visible = value;
            }
        }
        /// <summary>
        /// Write-only switch for pb999's visibility; it does not change the selection.
        /// </summary>
        public bool ShowPicture
        {
            set
            {
                this.pb999.Visible = value;
            }
        }

        /// <summary>
        /// The sender is cast to PictureBox, and the empty catch swallows any exception, including
        /// one thrown by a SymbolChanged subscriber. If the cast fails, the earlier box has already
        /// lost its highlight but _currentPictureBox still points to it.
        /// </summary>
        private void PictureBox_Click(object sender, EventArgs e)
        {
            try
            {
                //Reset highlight on previously selected image box
                if (_currentPictureBox != null)
                    _currentPictureBox.BackColor = _imageBackColor;

                //Highlight the selected image box
                PictureBox pb = (PictureBox)sender;
                // The old box is reset before the new one is painted, so clicking the selected box
                // again leaves it highlighted.
                pb.BackColor = _imageSelectedColor;
                _currentPictureBox = pb;

                //Symbol changed event
                if (SymbolChanged != null)
                    SymbolChanged(sender, e);
            }
            catch { } 
        }

        /// <summary>
        /// Selects the box exactly as a click does, then raises SymbolDoubleClicked and after it
        /// SymbolChanged. Exceptions are swallowed here as in PictureBox_Click.
        /// </summary>
        private void Picture_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                //Reset highlight on previously selected image box
                if (_currentPictureBox != null)
                    _currentPictureBox.BackColor = _imageBackColor;

                //Highlight the selected image box
                PictureBox pb = (PictureBox)sender;
                pb.BackColor = _imageSelectedColor;
                _currentPictureBox = pb;

                //Shape Double Clicked Event
                if (SymbolDoubleClicked != null)
                    SymbolDoubleClicked(sender, e);

                //Symbol changed event
                if (SymbolChanged != null)
                    SymbolChanged(sender, e);
            }
            catch { } 
        }

        /// <summary>
        /// Maps an id to the panel that holds its box and selects that box. Example: 145 falls in
        /// 141–146 and finds "pb145" in pnlBasic; 35 finds "pb35" in pnlBlockArrows. For 143 the
        /// range matches but no box by that name is found, so the lookup gives null.
        /// </summary>
        private void InitializePictureBox(int symbolId)
        {
            try
            {
                // Paired with ResumeLayout in the finally block, so layout resumes even when the
                // lookup throws.
                this.SuspendLayout();

                //Reset highlight on previously selected image box
                if (_currentPictureBox != null)
                    _currentPictureBox.BackColor = _imageBackColor;

                //Find images on the associated PictureBox
                PictureBox pb = null;
                // Ranges are tested in order and the first match wins. Ids matching no range, such
                // as -1, 130 or 999, leave pb null. The old highlight is then gone, but
                // _currentPictureBox is kept.
                if (symbolId >= 1 && symbolId <= 32)
                    pb = pnlBasic.Controls["pb" + symbolId] as PictureBox;
                else if (symbolId >= 33 && symbolId <= 60)
                    pb = pnlBlockArrows.Controls["pb" + symbolId] as PictureBox;
                else if (symbolId == 0 || (symbolId >= 61 && symbolId <= 88))
                    pb = pnlFlowchart.Controls["pb" + symbolId] as PictureBox;
                else if (symbolId >= 89 && symbolId <= 104)
                    pb = pnlStars.Controls["pb" + symbolId] as PictureBox;
                else if (symbolId >= 105 && symbolId <= 124)
                    pb = pnlCallouts.Controls["pb" + symbolId] as PictureBox;

                //2007
                else if (symbolId >= 141 && symbolId <= 146)
                    pb = pnlBasic.Controls["pb" + symbolId] as PictureBox;
                else if (symbolId >= 147 && symbolId <= 150)
                    pb = pnlStars.Controls["pb" + symbolId] as PictureBox;
                else if (symbolId >= 151 && symbolId <= 179)
                    pb = pnlBasic.Controls["pb" + symbolId] as PictureBox;

                //Highlight the selected image box
                if (pb != null)
                {
                    // Only a found box replaces the selection; a null lookup leaves the field
                    // unchanged.
                    pb.BackColor = _imageSelectedColor;
                    _currentPictureBox = pb;
                }
            }
            catch (Exception err)
            {
                // Unlike the mouse handlers, which swallow errors silently, failures here are
                // passed to EventLogger.LogEvent and not rethrown.
                EventLogger.LogEvent(err);
            }
            finally
            {
                this.ResumeLayout();
            }
        }

        /// <summary>
        /// The selected box is skipped so hovering does not replace its highlight color.
        /// </summary>
        private void PictureBox_MouseEnter(object sender, EventArgs e)
        {
            try 
            {
                PictureBox box = (PictureBox)sender;
                if (box != _currentPictureBox)
                    box.BackColor = _imageHoverColor;
            }
            catch { } 
        }

        /// <summary>
        /// Only unselected boxes go back to the background color; the selected one keeps its
        /// highlight.
        /// </summary>
        private void PictureBox_MouseLeave(object sender, EventArgs e)
        {
            try 
            {
                PictureBox box = (PictureBox)sender;
                if (box != _currentPictureBox)
                    box.BackColor = _imageBackColor;
            }
            catch { } 
        }

        /// <summary>
        /// Sets Visible on exactly 28 boxes: 141, 142, 144–168 and 179. Hiding them does not clear
        /// the selection, so a hidden box can still be _currentPictureBox and its id is still
        /// returned by SelectedSymbol. Exceptions are not caught here, but layout is still resumed.
        /// </summary>
        public void Toggle2007Symbols(bool show2007Symbols)
        {
            try
            {
                this.SuspendLayout();

                pb141.Visible = show2007Symbols;
                pb142.Visible = show2007Symbols;
                pb144.Visible = show2007Symbols;
                pb145.Visible = show2007Symbols;
                pb146.Visible = show2007Symbols;
                pb147.Visible = show2007Symbols;
                pb148.Visible = show2007Symbols;
                pb149.Visible = show2007Symbols;
                pb150.Visible = show2007Symbols;
                pb151.Visible = show2007Symbols;
                pb152.Visible = show2007Symbols;
                pb153.Visible = show2007Symbols;
                pb154.Visible = show2007Symbols;
                pb155.Visible = show2007Symbols;
                pb156.Visible = show2007Symbols;
                pb157.Visible = show2007Symbols;
                pb158.Visible = show2007Symbols;
                pb159.Visible = show2007Symbols;
                pb160.Visible = show2007Symbols;
                pb161.Visible = show2007Symbols;
                pb162.Visible = show2007Symbols;
                pb163.Visible = show2007Symbols;
                pb164.Visible = show2007Symbols;
                pb165.Visible = show2007Symbols;
                pb166.Visible = show2007Symbols;
                pb167.Visible = show2007Symbols;
                pb168.Visible = show2007Symbols;
                pb179.Visible = show2007Symbols;
            }
            finally
            {
                this.ResumeLayout();
            }
        }

        /// <summary>
        /// With disposing true, the components container is released first. base.Dispose then
        /// releases the control and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
