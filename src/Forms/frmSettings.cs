/*
 * Edits a flowchart configuration and a symbol list through copies, then hands back the edited
 * copies. The constructor copies both inputs and fills the controls from the copies. While the
 * dialog is open, two actions change the copies or the grid directly: the line-properties button
 * writes into _config when its dialog returns OK, and the style button rewrites StyleId cells in
 * the grid. On OK, btnOK_Click writes every control back into _config and every grid row back into
 * _symbols, after which ConfigSettings and SymbolData return them. Two index alignments are
 * assumed throughout: combo box items follow the order of the static lookup arrays, and grid row i
 * belongs to _symbols[i].
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;

namespace FlowBreeze.Forms
{
    /// <summary>
    /// The Settings dialog: edits a copy of the flowchart config and copies of the symbols. The
    /// flowline options are edited in frmLineProperties and the symbol styles in frmStyles. On OK
    /// the edited copies are returned through ConfigSettings and SymbolData.
    /// </summary>
    public partial class frmSettings : Form
    {
        #region Private fields

        /// <summary>
        /// The dialog's private working copy: it is filled in the constructor, shown by
        /// LoadConfigControls, and written back by btnLineProperties_Click and SaveConfigControls.
        /// </summary>
        private FlowchartConfig _config;
        /// <summary>
        /// Per-symbol copies in grid order; row i of dgvSymbols always stands for _symbols[i].
        /// </summary>
        private List<Symbol> _symbols;
        /// <summary>
        /// Keeps a null symbol list apart from an empty one: null makes SymbolData return null,
        /// while an empty list comes back as an empty list.
        /// </summary>
        private bool _hasSymbols;

        /// <summary>
        /// Each lookup array lists its values in the same order as the item texts added to its
        /// combo box in LoadConfigControls. A SelectedIndex therefore maps straight to a value, and
        /// Array.IndexOf maps a value back to an index.
        /// </summary>
        private static readonly XlHAlign[] _horizontalAlignments = { XlHAlign.xlHAlignLeft, XlHAlign.xlHAlignCenter, XlHAlign.xlHAlignRight };
        private static readonly XlVAlign[] _verticalAlignments = { XlVAlign.xlVAlignTop, XlVAlign.xlVAlignCenter, XlVAlign.xlVAlignBottom };
        private static readonly fbFlowDirection[] _flowDirections = { fbFlowDirection.TopToBottom, fbFlowDirection.LeftToRight };
        private static readonly fbBranchPrompt[] _branchPrompts = { fbBranchPrompt.PromptUser, fbBranchPrompt.Automatic, fbBranchPrompt.DoNotAdd };
        private static readonly fbBranchPosition[] _branchPositions = { fbBranchPosition.Centered, fbBranchPosition.Offset, fbBranchPosition.OutsideShape };
        private static readonly XlPageOrientation[] _orientations = { XlPageOrientation.xlPortrait, XlPageOrientation.xlLandscape };
        /// <summary>
        /// Margins are held as int values of flowMargins, so the config's Margins compares equal in
        /// Array.IndexOf, and Pick returns an int for it.
        /// </summary>
        private static readonly int[] _margins = { (int)flowMargins.Normal, (int)flowMargins.Wide, (int)flowMargins.Narrow };
        /// <summary>
        /// Same order as the five PaperSizeComboPair items added to cboPaperSize; the selected
        /// index, not the pair, is what is read back on save.
        /// </summary>
        private static readonly XlPaperSize[] _paperSizes = { XlPaperSize.xlPaperLetter, XlPaperSize.xlPaperLegal, XlPaperSize.xlPaper11x17, XlPaperSize.xlPaperA3, XlPaperSize.xlPaperA4 };

        #endregion

        #region Constructor

        public frmSettings(FlowchartConfig config, List<Symbol> symbols)
        {
            InitializeComponent();

            // The dialog works on copies, so Cancel leaves the caller's objects untouched.
            _config = new FlowchartConfig();
            ConfigDeepCopier.CopyConfig(config, _config);
            _symbols = new List<Symbol>();
            // Recorded before the copy loop, because the copied list is never null and could not
            // show whether the caller passed symbols.
            _hasSymbols = symbols != null;
            if (symbols != null)
            {
                foreach (Symbol symbol in symbols)
                {
                    _symbols.Add(CopySymbol(symbol));
                }
            }

            // A failure while filling controls is logged and rethrown with a bare throw, so the
            // caller's construction of the dialog fails with the original stack trace.
            try
            {
                LoadConfigControls();
                LoadSymbolGrid();
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                throw;
            }
        }

        #endregion

        #region Results

        public FlowchartConfig ConfigSettings
        {
            get { return _config; }
        }

        /// <summary>
        /// Null when the dialog was given no symbols, so that nothing is saved for them.
        /// </summary>
        public List<Symbol> SymbolData
        {
            get { return _hasSymbols ? _symbols : null; }
        }

        #endregion

        #region Load

        private void LoadConfigControls()
        {
            #region General
            // Both font combo boxes list the installed families; the saved names are then set
            // through Text, not through a selected index.
            foreach (FontFamily family in FontFamily.Families)
            {
                cboFontName.Items.Add(family.Name);
                cboBranchFontName.Items.Add(family.Name);
            }
            cboFontName.Text = _config.FontName;
            // FontSize is a float; SetNumber clamps it so that a stored size outside the control's
            // range cannot make the Value setter throw.
            SetNumber(nudFontSize, (decimal)_config.FontSize);
            chkFontBold.Checked = _config.FontBold;
            chkFontItalic.Checked = _config.FontItalic;

            cboHorizontalAlignment.Items.AddRange(new object[] { "Left", "Center", "Right" });
            // If the stored value is not in the lookup array, IndexOf returns -1 and the combo
            // shows no selection; Pick then keeps the stored value on save, so an unknown value
            // survives a round trip.
            cboHorizontalAlignment.SelectedIndex = Array.IndexOf(_horizontalAlignments, _config.HorizontalAlignment);
            cboVerticalAlignment.Items.AddRange(new object[] { "Top", "Middle", "Bottom" });
            cboVerticalAlignment.SelectedIndex = Array.IndexOf(_verticalAlignments, _config.VerticalAlignment);
            cboFlowDirection.Items.AddRange(new object[] { "Top to bottom", "Left to right" });
            cboFlowDirection.SelectedIndex = Array.IndexOf(_flowDirections, _config.FlowDirection);

            // Spacings go through SetNumber too, so out-of-range stored values are shown clamped
            // and are saved clamped on OK.
            SetNumber(nudShapeRowSpacing, _config.ShapeRowSpacing);
            SetNumber(nudShapeColumnSpacing, _config.ShapeColumnSpacing);
            txtStartLocation.Text = _config.StartLocation;
            chkStartTerminator.Checked = _config.StartTerminator;
            txtStartTerminatorText.Text = _config.StartTerminatorText;
            chkEndTerminator.Checked = _config.EndTerminator;
            txtEndTerminatorText.Text = _config.EndTerminatorText;
            txtPrefixDelimiter.Text = _config.PrefixDelimiter;
            chkRemoveLineShadow.Checked = _config.RemoveLineShadow;
            #endregion

            #region Options
            chkAutoFlowLine.Checked = _config.AutoFlowLine;
            chkAutoSizeHeight.Checked = _config.AutoSizeHeight;
            chkSmartSizing.Checked = _config.SmartSizing;
            chkOverflowText.Checked = _config.OverflowText;
            chkCapitalize.Checked = _config.Capitalize;
            chkLineBreakOnPipe.Checked = _config.LineBreakOnPipe;
            chkDisableKeywords.Checked = _config.DisableKeywords;
            chkQuestionMarkIsDecision.Checked = _config.QuestionMarkIsDecision;
            chkRoundedProcess.Checked = _config.RoundedProcess;
            chkAlternateProcessDashed.Checked = _config.AlternateProcessDashed;
            chkHideGridlines.Checked = _config.HideGridlines;
            chkShowGuides.Checked = _config.ShowGuides;
            chkOnPageReference.Checked = _config.OnPageReference;
            chkOffPageReference.Checked = _config.OffPageReference;
            chkTurnOffSnaptoGrid.Checked = _config.TurnOffSnaptoGrid;
            chkTurnOffSnapToShapes.Checked = _config.TurnOffSnapToShapes;
            chkUseFloatingWindows.Checked = _config.UseFloatingWindows;
            #endregion

            #region Branches
            txtTopBranchText.Text = _config.TopBranchText;
            txtRightBranchText.Text = _config.RightBranchText;
            txtBottomBranchText.Text = _config.BottomBranchText;
            txtLeftBranchText.Text = _config.LeftBranchText;
            cboBranchLabelPrompt.Items.AddRange(new object[] { "Ask for the labels", "Add the labels", "Do not add labels" });
            cboBranchLabelPrompt.SelectedIndex = Array.IndexOf(_branchPrompts, _config.BranchLabelPrompt);
            cboBranchPosition.Items.AddRange(new object[] { "Centered on the line", "Offset from the line", "Outside the shape" });
            cboBranchPosition.SelectedIndex = Array.IndexOf(_branchPositions, _config.BranchPosition);
            chkGroupBranchLabels.Checked = _config.GroupBranchLabels;
            chkBranchesTransparent.Checked = _config.BranchesTransparent;
            chkBranchesUseDefaultFont.Checked = _config.BranchesUseDefaultFont;
            cboBranchFontName.Text = _config.BranchFontName;
            SetNumber(nudBranchFontSize, (decimal)_config.BranchFontSize);
            chkBranchFontBold.Checked = _config.BranchFontBold;
            chkBranchFontItalic.Checked = _config.BranchFontItalic;
            // The colour is kept as an OLE colour (0xBBGGRR), as Excel's Font.Color takes it.
            btnBranchFontColor.BackColor = ColorTranslator.FromOle(_config.BranchFontColor);
            #endregion

            #region Page
            chkCustomLayout.Checked = _config.CustomLayout;
            // The Add order must match _paperSizes: for example, a config holding xlPaperA3 gives
            // IndexOf 3, which selects the "A3" pair.
            cboPaperSize.Items.Add(new PaperSizeComboPair(XlPaperSize.xlPaperLetter, "8.5 x 11"));
            cboPaperSize.Items.Add(new PaperSizeComboPair(XlPaperSize.xlPaperLegal, "Legal"));
            cboPaperSize.Items.Add(new PaperSizeComboPair(XlPaperSize.xlPaper11x17, "11 x 17"));
            cboPaperSize.Items.Add(new PaperSizeComboPair(XlPaperSize.xlPaperA3, "A3"));
            cboPaperSize.Items.Add(new PaperSizeComboPair(XlPaperSize.xlPaperA4, "A4"));
            // The combo shows each pair's Text property rather than its ToString result.
            cboPaperSize.DisplayMember = "Text";
            cboPaperSize.SelectedIndex = Array.IndexOf(_paperSizes, _config.PaperSize);
            cboOrientation.Items.AddRange(new object[] { "Portrait", "Landscape" });
            cboOrientation.SelectedIndex = Array.IndexOf(_orientations, _config.Orientation);
            cboMargins.Items.AddRange(new object[] { "Normal", "Wide", "Narrow" });
            cboMargins.SelectedIndex = Array.IndexOf(_margins, _config.Margins);
            #endregion
        }

        private void LoadSymbolGrid()
        {
            // Rows are added in _symbols order, which is the index alignment that
            // btnSymbolStyle_Click and SaveSymbolGrid rely on.
            dgvSymbols.Rows.Clear();
            foreach (Symbol symbol in _symbols)
            {
                // Rows.Add fills cells in column order, so these ten values must follow the grid's
                // column order.
                dgvSymbols.Rows.Add(symbol.SymbolId, symbol.DisplayName, symbol.Prefix, symbol.Keywords,
                    symbol.DefaultText, symbol.Width, symbol.Height, symbol.StyleId, symbol.EvalOrder, symbol.IsActive);
            }
        }

        private static void SetNumber(NumericUpDown nud, decimal value)
        {
            // Clamps into the control's range: with Minimum 1 and Maximum 72, a value of 100 is
            // shown as 72 and a value of 0 as 1.
            nud.Value = Math.Max(nud.Minimum, Math.Min(nud.Maximum, value));
        }

        /// <summary>
        /// Assigns each property one by one. Properties the grid does not show, such as IsCustom,
        /// IsLocked and IsDirty, carry over here and are left alone by SaveSymbolGrid.
        /// </summary>
        private static Symbol CopySymbol(Symbol s)
        {
            return new Symbol
            {
                SymbolId = s.SymbolId,
                DisplayName = s.DisplayName,
                EvalOrder = s.EvalOrder,
                Prefix = s.Prefix,
                Keywords = s.Keywords,
                Width = s.Width,
                Height = s.Height,
                StyleId = s.StyleId,
                IsCustom = s.IsCustom,
                IsAdmin = s.IsAdmin,
                IsScope = s.IsScope,
                IsLocked = s.IsLocked,
                DefaultText = s.DefaultText,
                CustomProperties = s.CustomProperties,
                IsActive = s.IsActive,
                IsDirty = s.IsDirty
            };
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// The flowline options are edited in frmLineProperties; they reach the config copy only
        /// when that dialog returns OK. One arrowhead size applies to both ends.
        /// </summary>
        private void btnLineProperties_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmLineProperties dlg = new frmLineProperties(_config))
                {
                    // frmLineProperties starts on Elbow; the saved line type is preselected here.
                    string typeRadio = _config.FlowLineType == MsoConnectorType.msoConnectorStraight ? "radStraight"
                        : _config.FlowLineType == MsoConnectorType.msoConnectorCurve ? "radCurved" : "radElbow";
                    // Searches nested containers by control name; if no radio button has that
                    // name, the dialog keeps its own starting choice. For example,
                    // msoConnectorCurve selects radCurved, and any type other than straight or
                    // curve selects radElbow.
                    Control[] found = dlg.Controls.Find(typeRadio, true);
                    if (found.Length > 0)
                    {
                        ((RadioButton)found[0]).Checked = true;
                    }

                    // Cancel leaves _config untouched; OK copies the chosen values into the
                    // working copy, which is saved only if this Settings dialog also ends with OK.
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                        _config.FlowLineBeginArrowheadLength = dlg.ArrowheadLength;
                        _config.FlowLineBeginArrowheadWidth = dlg.ArrowheadWidth;
                        _config.FlowLineEndArrowheadLength = dlg.ArrowheadLength;
                        _config.FlowLineEndArrowheadWidth = dlg.ArrowheadWidth;
                        _config.FlowLineBeginArrowheadStyle = dlg.BeginArrowheadStyle;
                        _config.FlowLineEndArrowheadStyle = dlg.EndArrowheadStyle;
                        _config.FlowLineStyle = dlg.FlowlineStyle;
                        _config.FlowLineType = dlg.FlowlineType;
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                // Failures are logged and reported, and the Settings dialog stays open with its
                // other edits intact.
                Messages.ShowErrMsg("An error occurred when trying to open the line properties.", "Settings");
            }
        }

        private void btnBranchFontColor_Click(object sender, EventArgs e)
        {
            using (ColorDialog dlg = new ColorDialog())
            {
                // The button's BackColor holds the working colour; it is converted to OLE only in
                // SaveConfigControls, so cancelling the colour picker changes nothing.
                dlg.Color = btnBranchFontColor.BackColor;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    btnBranchFontColor.BackColor = dlg.Color;
                }
            }
        }

        /// <summary>
        /// Picks a style for the selected symbol in frmStyles and gives it to the symbols its
        /// "Apply to" choice names.
        /// </summary>
        private void btnSymbolStyle_Click(object sender, EventArgs e)
        {
            try
            {
                // A row at or past _symbols.Count has no matching Symbol, for example the grid's
                // new-row line, so nothing is done for it.
                if (dgvSymbols.CurrentRow == null || dgvSymbols.CurrentRow.Index >= _symbols.Count)
                {
                    return;
                }
                DataGridViewRow currentRow = dgvSymbols.CurrentRow;
                Symbol current = _symbols[currentRow.Index];
                // The previous style is read from the grid cell, not from the Symbol, so style
                // changes made earlier in this session count; Convert.ToInt32 turns a null cell
                // into 0.
                int previousStyle = Convert.ToInt32(currentRow.Cells[colStyleId.Index].Value, CultureInfo.InvariantCulture);

                using (frmStyles dlg = new frmStyles(previousStyle, true, false))
                {
                    if (dlg.ShowDialog(this) != DialogResult.OK)
                    {
                        return;
                    }
                    // Example: the current row has style 3, the user picks style 7 and chooses
                    // AllSymbolsWithPreviousStyle; every row whose cell reads 3 becomes 7, and the
                    // other rows are left as they are.
                    ApplyStyles applyTo = dlg.ApplyStylesTo;
                    for (int i = 0; i < _symbols.Count; i++)
                    {
                        DataGridViewRow row = dgvSymbols.Rows[i];
                        int rowStyle = Convert.ToInt32(row.Cells[colStyleId.Index].Value, CultureInfo.InvariantCulture);
                        bool apply;
                        switch (applyTo)
                        {
                            case ApplyStyles.AllSymbols: apply = true; break;
                            case ApplyStyles.AllSymbolsWithPreviousStyle: apply = rowStyle == previousStyle; break;
                            // Rows match on the Symbol objects' BlockGroup, compared with the
                            // current symbol's group.
                            case ApplyStyles.AllSymbolsOfThisType: apply = _symbols[i].BlockGroup == current.BlockGroup; break;
                            // Any other choice changes only the current row.
                            default: apply = row == currentRow; break;
                        }
                        if (apply)
                        {
                            // Only the grid cell changes here; the Symbol's StyleId is updated
                            // from the cell by SaveSymbolGrid when OK is pressed.
                            row.Cells[colStyleId.Index].Value = dlg.SelectedStyle;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                Messages.ShowErrMsg("An error occurred when trying to change the symbol style.", "Settings");
            }
        }

        /// <summary>
        /// Writes the controls into the config and symbol copies. The button's DialogResult then
        /// closes the dialog with OK.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                SaveConfigControls();
                SaveSymbolGrid();
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                Messages.ShowErrMsg("An error occurred when trying to read the settings.", "Settings");
                // Clearing the result cancels the close that the OK button's DialogResult would
                // cause, so the user stays in the dialog after the error.
                this.DialogResult = DialogResult.None;
            }
        }

        #endregion

        #region Save

        private static T Pick<T>(T[] values, ComboBox cbo, T current)
        {
            // Returns the lookup value at the selected index, or the current value when nothing is
            // selected. For example, index 1 in cboOrientation gives xlLandscape, and index -1
            // gives back the stored orientation.
            return cbo.SelectedIndex >= 0 ? values[cbo.SelectedIndex] : current;
        }

        private void SaveConfigControls()
        {
            // Font names and the start location are trimmed; the terminator texts, branch texts
            // and prefix delimiter below are stored exactly as typed.
            _config.FontName = cboFontName.Text.Trim();
            _config.FontSize = (float)nudFontSize.Value;
            _config.FontBold = chkFontBold.Checked;
            _config.FontItalic = chkFontItalic.Checked;
            _config.HorizontalAlignment = Pick(_horizontalAlignments, cboHorizontalAlignment, _config.HorizontalAlignment);
            _config.VerticalAlignment = Pick(_verticalAlignments, cboVerticalAlignment, _config.VerticalAlignment);
            _config.FlowDirection = Pick(_flowDirections, cboFlowDirection, _config.FlowDirection);
            // The cast drops any fractional part toward zero, so a control value of 12.7 is stored
            // as 12.
            _config.ShapeRowSpacing = (int)nudShapeRowSpacing.Value;
            _config.ShapeColumnSpacing = (int)nudShapeColumnSpacing.Value;
            _config.StartLocation = txtStartLocation.Text.Trim();
            _config.StartTerminator = chkStartTerminator.Checked;
            _config.StartTerminatorText = txtStartTerminatorText.Text;
            _config.EndTerminator = chkEndTerminator.Checked;
            _config.EndTerminatorText = txtEndTerminatorText.Text;
            _config.PrefixDelimiter = txtPrefixDelimiter.Text;
            _config.RemoveLineShadow = chkRemoveLineShadow.Checked;

            _config.AutoFlowLine = chkAutoFlowLine.Checked;
            _config.AutoSizeHeight = chkAutoSizeHeight.Checked;
            _config.SmartSizing = chkSmartSizing.Checked;
            _config.OverflowText = chkOverflowText.Checked;
            _config.Capitalize = chkCapitalize.Checked;
            _config.LineBreakOnPipe = chkLineBreakOnPipe.Checked;
            _config.DisableKeywords = chkDisableKeywords.Checked;
            _config.QuestionMarkIsDecision = chkQuestionMarkIsDecision.Checked;
            _config.RoundedProcess = chkRoundedProcess.Checked;
            _config.AlternateProcessDashed = chkAlternateProcessDashed.Checked;
            _config.HideGridlines = chkHideGridlines.Checked;
            _config.ShowGuides = chkShowGuides.Checked;
            _config.OnPageReference = chkOnPageReference.Checked;
            _config.OffPageReference = chkOffPageReference.Checked;
            _config.TurnOffSnaptoGrid = chkTurnOffSnaptoGrid.Checked;
            _config.TurnOffSnapToShapes = chkTurnOffSnapToShapes.Checked;
            _config.UseFloatingWindows = chkUseFloatingWindows.Checked;

            _config.TopBranchText = txtTopBranchText.Text;
            _config.RightBranchText = txtRightBranchText.Text;
            _config.BottomBranchText = txtBottomBranchText.Text;
            _config.LeftBranchText = txtLeftBranchText.Text;
            _config.BranchLabelPrompt = Pick(_branchPrompts, cboBranchLabelPrompt, _config.BranchLabelPrompt);
            _config.BranchPosition = Pick(_branchPositions, cboBranchPosition, _config.BranchPosition);
            _config.GroupBranchLabels = chkGroupBranchLabels.Checked;
            _config.BranchesTransparent = chkBranchesTransparent.Checked;
            _config.BranchesUseDefaultFont = chkBranchesUseDefaultFont.Checked;
            _config.BranchFontName = cboBranchFontName.Text.Trim();
            _config.BranchFontSize = (float)nudBranchFontSize.Value;
            _config.BranchFontBold = chkBranchFontBold.Checked;
            _config.BranchFontItalic = chkBranchFontItalic.Checked;
            // Converts back to the 0xBBGGRR form: for example, Color.Red is stored as 0x0000FF,
            // which is 255.
            _config.BranchFontColor = ColorTranslator.ToOle(btnBranchFontColor.BackColor);

            _config.CustomLayout = chkCustomLayout.Checked;
            _config.PaperSize = Pick(_paperSizes, cboPaperSize, _config.PaperSize);
            _config.Orientation = Pick(_orientations, cboOrientation, _config.Orientation);
            // Margins round-trips as an int through the int-typed _margins array.
            _config.Margins = Pick(_margins, cboMargins, _config.Margins);
        }

        private void SaveSymbolGrid()
        {
            // Reads row i into _symbols[i], so the grid rows must still be in the order
            // LoadSymbolGrid added them.
            for (int i = 0; i < _symbols.Count; i++)
            {
                DataGridViewCellCollection cells = dgvSymbols.Rows[i].Cells;
                Symbol symbol = _symbols[i];
                // SymbolId and the flags other than IsActive are not read from the grid and keep
                // their copied values.
                symbol.DisplayName = CellText(cells[colDisplayName.Index]);
                symbol.Prefix = CellText(cells[colPrefix.Index]);
                symbol.Keywords = CellText(cells[colKeywords.Index]);
                symbol.DefaultText = CellText(cells[colDefaultText.Index]);
                symbol.Width = CellInt(cells[colWidth.Index], symbol.Width);
                symbol.Height = CellInt(cells[colHeight.Index], symbol.Height);
                symbol.StyleId = CellInt(cells[colStyleId.Index], symbol.StyleId);
                symbol.EvalOrder = CellInt(cells[colEvalOrder.Index], symbol.EvalOrder);
                // An empty check-box cell counts as inactive.
                symbol.IsActive = Convert.ToBoolean(cells[colIsActive.Index].Value ?? false, CultureInfo.InvariantCulture);
            }
        }

        private static string CellText(DataGridViewCell cell)
        {
            // A null cell yields an empty string, so the text fields of a symbol are never set to
            // null here.
            return cell.Value == null ? "" : Convert.ToString(cell.Value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A cell that does not hold a whole number keeps the symbol's previous value.
        /// </summary>
        private static int CellInt(DataGridViewCell cell, int current)
        {
            int value;
            // NumberStyles.Integer accepts surrounding spaces and a sign, so " -5 " parses as -5,
            // while "12.5", "abc" or an empty cell keep the current value.
            return int.TryParse(CellText(cell), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : current;
        }

        #endregion
    }
}
