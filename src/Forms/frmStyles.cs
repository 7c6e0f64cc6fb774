/*
 * A style picker dialog. Each picture box shows one image from styleImages1's 48-pixel list, and a
 * click highlights that box and records its style number. The caller reads SelectedStyle and
 * ApplyStylesTo after the dialog closes. OnLoad fills the apply-to choices and loads the images,
 * then hides themed boxes above the limit for XL.Version, wires the clicks and highlights the
 * starting style. Every method takes the style number from the digit suffix of the box name, so
 * the names must stay in step with the ranges 1–42 (tabThemed) and 43–84 (tabPlain).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FlowBreeze.Controls;

namespace FlowBreeze.Forms
{
    public partial class frmStyles : Form
    {
        /// <summary>
        /// Style number of the highlighted box; values outside 1–84 highlight nothing.
        /// </summary>
        int _selectedStyle;
        private bool _showSymbolsOption;
        private bool _hideOptions;

        /// <summary>
        /// styleId is only the starting selection, and OnLoad may replace it with 43.
        /// </summary>
        public frmStyles(int styleId, bool showSymbolsOption, bool hideOptions)
        {
            InitializeComponent();
            _selectedStyle = styleId;
            _showSymbolsOption = showSymbolsOption;
            _hideOptions = hideOptions;
        }


        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                #region Set Up ComboBox
                cboApplyTo.Items.Add("Current symbol");
                cboApplyTo.Items.Add("All symbols");
                cboApplyTo.Items.Add("Symbols that use previous style");
                // This optional fourth item sits at index 3, which ApplyStylesTo maps to
                // AllSymbolsOfThisType.
                if (_showSymbolsOption) { cboApplyTo.Items.Add("All symbols of this type"); }
                cboApplyTo.SelectedIndex = 0;
                if (_hideOptions)
                {
                    lblApplyTo.Visible = false;
                    cboApplyTo.Visible = false;
                }
                #endregion
                #region Set Up Images & Controls
                // Image index i goes to picStyle(i+1). For example, index 41 fills picStyle42 on
                // tabThemed and index 42 fills picStyle43 on tabPlain.
                int iCount2 = styleImages1.StyleImageList48.Images.Count;
                for (int i = 0; i < iCount2; i++)
                {
                    if (i < 42)
                    {
                        ((PictureBox)(tabThemed.Controls["picStyle" + (i + 1)])).Image = styleImages1.StyleImageList48.Images[i];
                    }
                    else
                    {
                        ((PictureBox)(tabPlain.Controls["picStyle" + (i + 1)])).Image = styleImages1.StyleImageList48.Images[i];
                    }
                }

                foreach (Control ctl in tabThemed.Controls)
                {
                    if (ctl.Name.StartsWith("picStyle"))
                    {
                        int iStyleNum = GetStyleId((PictureBox)ctl);
                        // For example, style 36 is hidden when XL.Version is 11, and when
                        // XL.Version is 9 every style from 29 up is hidden. Hidden boxes get no
                        // Click handler, so they cannot be chosen.
                        if ((iStyleNum > 35 && XL.Version < 12) || (iStyleNum > 28 && XL.Version == 9))
                        {
                            ctl.Visible = false;
                        }
                        else
                        {
                            ctl.Click += new EventHandler(picStyle_Click);
                        }
                    }
                }

                // Solid-fill boxes stay clickable whatever the version.
                foreach (Control ctl in tabPlain.Controls)
                {
                    if (ctl.Name.StartsWith("picStyle"))
                    {
                        ctl.Click += new EventHandler(picStyle_Click);
                    }
                }
                //Check current style if we are not offering all options (Excel 2003)
                if ((_selectedStyle > 35 && XL.Version < 12) || (_selectedStyle > 28 && XL.Version == 9))
                {
                    // A starting style that would be hidden falls back to 43, the first solid-fill
                    // box.
                    _selectedStyle = 43;
                }

                // This call has to come after the fallback, so that the highlighted box is one the
                // user can see.
                SelectStyle();
                #endregion
                #region Set Up Help
                helpProvider1.HelpNamespace = HelpLoader.GetHelpFilePath();
                helpProvider1.SetHelpNavigator(this, HelpNavigator.TableOfContents);
                #endregion
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                // The exception is logged and then rethrown, so the load failure still reaches the
                // caller.
                throw;
            }
        }

        public int SelectedStyle
        {
            get { return _selectedStyle; }
        }

        public ApplyStyles ApplyStylesTo
        {
            get
            {
                // Index -1 or any unknown index falls through to CurrentSymbol.
                switch (cboApplyTo.SelectedIndex)
                {
                    case 0:
                        return ApplyStyles.CurrentSymbol;
                    case 1:
                        return ApplyStyles.AllSymbols;
                    case 2:
                        return ApplyStyles.AllSymbolsWithPreviousStyle;
                    case 3:
                        return ApplyStyles.AllSymbolsOfThisType;
                    default:
                        return ApplyStyles.CurrentSymbol;
                }
            }
        }

        private void picStyle_Click(object sender, EventArgs e)
        {
            int iStyleClicked = GetStyleId((PictureBox)sender);
            // A repeat click on the selected box is ignored, so the highlight is not cleared and
            // set again.
            if (iStyleClicked == _selectedStyle)
            {
                return;
            }
            // UnSelectStyle finds the box from the current number, so it must run before
            // _selectedStyle changes.
            UnSelectStyle();
            _selectedStyle = iStyleClicked;
            SelectStyle();
        }

        private int GetStyleId(PictureBox pb)
        {
            int index;
            // Removes the eight characters of "picStyle", so "picStyle57" gives 57. A suffix that
            // is not numeric gives 43.
            if (!int.TryParse(pb.Name.Remove(0, 8), out index)) { index = 43; }
            return index;
        }

        private void SelectStyle()
        {
            PictureBox pbx = null;
            // The matching tab is also brought to the front, so the highlighted box is on screen.
            if (_selectedStyle >= 1 && _selectedStyle <= 42)
            {
                pbx = (PictureBox)tabThemed.Controls["picStyle" + _selectedStyle];
                tabControl1.SelectedTab = tabThemed;
            }
            else if (_selectedStyle >= 43 && _selectedStyle <= 84)
            {
                pbx = (PictureBox)tabPlain.Controls["picStyle" + _selectedStyle];
                tabControl1.SelectedTab = tabPlain;
            }

            if (pbx != null)
            {
                pbx.BackColor = Color.FromKnownColor(KnownColor.ActiveCaption);
            }
        }

        private void UnSelectStyle()
        {
            PictureBox pbx = null;
            if (_selectedStyle > 0 && _selectedStyle <= 42)
            {
                pbx = (PictureBox)tabThemed.Controls["picStyle" + _selectedStyle];
            }
            else if (_selectedStyle >= 43 && _selectedStyle <= 84)
            {
                pbx = (PictureBox)tabPlain.Controls["picStyle" + _selectedStyle];
            }
            if (pbx != null)
            {
                // Window is also the tab pages' back colour, so the box blends back in.
                pbx.BackColor = Color.FromKnownColor(KnownColor.Window);
            }
        }

        private void frmStyles_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            HelpLoader.OpenHelpPage(this, FBHelpTopic.SymbolStyles);
        }
    }
}
