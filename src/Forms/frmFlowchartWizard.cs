/*
 * Backs a dialog that gathers flowchart wizard settings and turns the rows of an input range into
 * prepared flowchart entries. The constructor fills the controls from the given properties and
 * reads a first set of entries. The OK handler then reads the entries again from the address in
 * the text box, writes every control's state back into the properties and three config settings,
 * and calls PrepareEntries before closing. LoadEntries sets _hasConnectorSyntax as it reads, and
 * PrepareEntries uses that flag, so entries must be loaded before they are prepared. Callers read
 * the results through the three read-only properties.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using FlowBreeze.Controls;

namespace FlowBreeze.Forms
{
    /// <summary>
    /// The Flowchart Wizard dialog, shown modeless. The user picks the input range, the sheet the
    /// flowchart goes to and the wizard options; OK reads the entries from the input range and
    /// closes the form, and the controller builds the flowchart in its FormClosed handler.
    /// </summary>
    public partial class frmFlowchartWizard : Form
    {
        #region Private fields

        private FlowchartConfig _config;
        private FlowchartWizardProperties _props;
        private string _sheetName;
        /// <summary>
        /// Holds the raw parsed entries until OK succeeds, and the prepared entries after that.
        /// </summary>
        private List<FlowchartWizardEntry> _entries;
        private bool _addDefaultBranchLabels;
        /// <summary>
        /// Set only by LoadEntries, so it always describes the most recently loaded entries.
        /// </summary>
        private bool _hasConnectorSyntax;

        #endregion

        #region Constructor

        /// <summary>
        /// The entries of the initial input range are read here, so a parsing error in them
        /// (WizardEntryException) reaches the caller, which reports it.
        /// </summary>
        public frmFlowchartWizard(FlowchartConfig config, FlowchartWizardProperties props, List<string> sheetNames, string sheetName)
        {
            InitializeComponent();

            _config = config;
            _props = props;
            _sheetName = sheetName;

            #region Set Up Controls
            // With no saved address, the minimal used range of the source sheet becomes the
            // default input range.
            if (String.IsNullOrEmpty(props.InputRangeAddress))
            {
                Worksheet sheet = GetSourceSheet();
                props.InputRangeAddress = RangeUtilities.GetMinimalUsedRangeAddress(sheet);
                Utilities.MRCO(sheet);
            }
            txtInputRange.Text = props.InputRangeAddress;

            foreach (string name in sheetNames)
            {
                cboSheetName.Items.Add(name);
            }
            string selectedSheet = String.IsNullOrEmpty(props.SheetName) ? sheetName : props.SheetName;
            // IndexOf gives -1 for a name that is not in the list, which leaves no item selected,
            // so the next step falls back to the first sheet.
            cboSheetName.SelectedIndex = cboSheetName.Items.IndexOf(selectedSheet);
            if (cboSheetName.SelectedIndex < 0 && cboSheetName.Items.Count > 0)
            {
                cboSheetName.SelectedIndex = 0;
            }
            radNewSheet.Checked = props.IsNewSheet;
            radExistingSheet.Checked = !props.IsNewSheet;

            radTopToBottom.Checked = props.IsTopToBottom;
            radLeftToRight.Checked = !props.IsTopToBottom;
            // NumericUpDown.Value throws for values outside Minimum..Maximum, so saved gaps are
            // clamped first; a RowGap above Maximum becomes Maximum.
            nudRowGap.Value = Math.Max(nudRowGap.Minimum, Math.Min(nudRowGap.Maximum, props.RowGap));
            nudColumnGap.Value = Math.Max(nudColumnGap.Minimum, Math.Min(nudColumnGap.Maximum, props.ColumnGap));

            cboConnectorLineStyle.ImageList = linesAndArrows1.LineImageList;
            int imageCount = linesAndArrows1.LineImageList.Images.Count;
            for (int i = 0; i < imageCount; i++)
            {
                cboConnectorLineStyle.Items.Add(new ComboBoxExItem(i));
            }
            // ConnectorLineStyle is 1-based and the list is 0-based.
            if (imageCount > 0)
            {
                // A style of 3 selects index 2, a style of 0 or less selects index 0, and a style
                // past the end selects the last image.
                cboConnectorLineStyle.SelectedIndex = Math.Max(0, Math.Min(imageCount - 1, props.ConnectorLineStyle - 1));
            }

            chkHasTemplate.Checked = props.HasTemplate;
            chkHasVerticalLanes.Checked = props.HasVerticalLanes;
            chkUniformHeight.Checked = props.UniformHeight;
            chkUseExistingLayout.Checked = props.UseExistingLayout;
            chkIgnoreKeywords.Checked = props.IgnoreKeywords;
            chkLinkToCells.Checked = props.LinkToCells;
            chkUseNewLinePipe.Checked = props.UseNewLinePipe;
            chkAddDefaultBranchLabels.Checked = props.AddDefaultBranchLabels;
            chkSaveSettings.Checked = props.SaveSettings;
            #endregion

            // A parsing error here escapes the constructor, so the form is never shown.
            _entries = LoadEntries(props.InputRangeAddress);
        }

        #endregion

        #region Results

        public List<FlowchartWizardEntry> Entries
        {
            get { return _entries; }
        }

        public FlowchartWizardProperties WizardProperties
        {
            get { return _props; }
        }

        /// <summary>
        /// Holds a value only after OK; it stays false until then.
        /// </summary>
        public bool AddDefaultBranchLabelsSetting
        {
            get { return _addDefaultBranchLabels; }
        }

        #endregion

        /// <summary>
        /// Looks the sheet up by the sheet name passed to the constructor, not by the combo
        /// selection. The caller owns the returned sheet and must pass it to MRCO. The as cast
        /// yields null for a sheet item that is not a Worksheet.
        /// </summary>
        private Worksheet GetSourceSheet()
        {
            Sheets sheets = XL.App.Sheets;
            Worksheet sheet = sheets[_sheetName] as Worksheet;
            Utilities.MRCO(sheets);
            return sheet;
        }

        /// <summary>
        /// Reads the entries of the given range of the source sheet. A parsing error is thrown as
        /// WizardEntryException.
        /// </summary>
        private List<FlowchartWizardEntry> LoadEntries(string address)
        {
            Worksheet sheet = GetSourceSheet();
            try
            {
                // The out argument refreshes _hasConnectorSyntax with every load.
                return FlowchartWizardEntryLoader.GetEntries(sheet, address, out _hasConnectorSyntax);
            }
            finally
            {
                // Runs even when GetEntries throws, so the sheet is handed to MRCO on every path.
                Utilities.MRCO(sheet);
            }
        }

        /// <summary>
        /// Gives each entry its symbol (prefix, keyword or rule), size and style, and its flowlines:
        /// those its syntax names (by the ids written in the entries, else by entry order), or
        /// without any syntax one to the next entry.
        /// </summary>
        private void PrepareEntries()
        {
            // With no entries there is nothing to prepare.
            if (_entries == null)
            {
                return;
            }
            // Symbol data is loaded once per call, and prefixes and keywords are derived from it
            // for every entry.
            List<Symbol> symbols = DataAccessXML.LoadActiveSymbolData();
            Dictionary<string, int> prefixes = DataAccessXML.LoadPrefixes(symbols);
            List<KeywordPair> keywords = DataAccessXML.LoadKeywords(symbols);
            SymbolInfo info = new SymbolInfo();
            // Decided once for the whole list, so all connectors resolve against the same kind of
            // id.
            bool hasIds = FlowchartWizardParser.HasIdTokens(_entries);
            for (int i = 0; i < _entries.Count; i++)
            {
                FlowchartWizardEntry entry = _entries[i];
                TextParser.ParseWizardEntryText(entry, _config, prefixes, keywords, _props.IgnoreKeywords);
                entry.ShapeWidth = info.GetWidth(symbols, (int)entry.SymbolId);
                entry.ShapeMinHeight = info.GetMinHeight(symbols, (int)entry.SymbolId);
                entry.StyleId = info.GetStyle(symbols, (int)entry.SymbolId);
                // Without connector syntax the entries are chained: A, B, C get A→B and B→C, and
                // the last entry gets no connector.
                if (!_hasConnectorSyntax && i + 1 < _entries.Count)
                {
                    FlowchartWizardConnectorOps.CreateNewConnectorEntry(entry, _entries[i + 1], _props.IsTopToBottom, _config);
                }
                else if (_hasConnectorSyntax && entry.Connectors != null)
                {
                    foreach (FlowchartWizardConnector connector in entry.Connectors)
                    {
                        // Find returns the first match, so a duplicated id resolves to the
                        // earliest entry with it.
                        FlowchartWizardEntry target = _entries.Find(e => (hasIds ? e.OriginalEntryId : e.EntryId) == connector.OriginalConnectTo);
                        // A target that matches no entry is stored as 0.
                        connector.ConnectTo = target != null ? target.EntryId : 0;
                        connector.ParentEntryId = entry.EntryId;
                    }
                }
            }
        }

        private void radExistingSheet_CheckedChanged(object sender, EventArgs e)
        {
            // A sheet can only be chosen when an existing sheet is the destination.
            cboSheetName.Enabled = radExistingSheet.Checked;
        }

        private void btnSelectRange_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty result leaves the current address in the text box.
                string address = Utilities.PromptForRangeAddress(this, "Select Range",
                    "Select the range that holds the flowchart entries", txtInputRange.Text.Trim());
                if (!String.IsNullOrEmpty(address))
                {
                    txtInputRange.Text = address;
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and reported, and the form stays open.
                EventLogger.LogEvent(ex);
                Messages.ShowRangeAccessErrMessage();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                string address = txtInputRange.Text.Trim();
                // Loading comes first, so a parsing error leaves _props unchanged and the form
                // open for correction.
                _entries = LoadEntries(address);

                _props.InputRangeAddress = address;
                _props.IsNewSheet = radNewSheet.Checked;
                // With nothing selected, SelectedItem is null and the constructor's sheet name is
                // used.
                _props.SheetName = cboSheetName.SelectedItem as string ?? _sheetName;
                _props.IsTopToBottom = radTopToBottom.Checked;
                _props.RowGap = (int)nudRowGap.Value;
                _props.ColumnGap = (int)nudColumnGap.Value;
                // Converts back to 1-based: index 2 gives style 3, and no selection (-1) gives 0.
                _props.ConnectorLineStyle = cboConnectorLineStyle.SelectedIndex + 1;
                _props.HasTemplate = chkHasTemplate.Checked;
                _props.HasVerticalLanes = chkHasVerticalLanes.Checked;
                _props.UniformHeight = chkUniformHeight.Checked;
                _props.UseExistingLayout = chkUseExistingLayout.Checked;
                _props.IgnoreKeywords = chkIgnoreKeywords.Checked;
                _props.LinkToCells = chkLinkToCells.Checked;
                _props.UseNewLinePipe = chkUseNewLinePipe.Checked;
                _props.AddDefaultBranchLabels = chkAddDefaultBranchLabels.Checked;
                _props.SaveSettings = chkSaveSettings.Checked;
                // Kept apart from _props and exposed through AddDefaultBranchLabelsSetting.
                _addDefaultBranchLabels = chkAddDefaultBranchLabels.Checked;

                // The wizard reads these three options from the config it is given (the wizard
                // properties are seeded from the same config settings).
                _config.DisableKeywords = _props.IgnoreKeywords;
                _config.LineBreakOnPipe = _props.UseNewLinePipe;
                _config.FlowLineStyle = _props.ConnectorLineStyle;
                // Must follow the config updates, because entry text parsing receives _config.
                PrepareEntries();

                // The form is modeless, so setting DialogResult does not close it by itself.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (WizardEntryException yEx)
            {
                // Shows the parser's own message and keeps the dialog open.
                Messages.ShowErrMsg(yEx.ParsingError, "Flowchart Wizard");
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                Messages.ShowErrMsg(ex.Message, "Flowchart Wizard");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Nothing is read or written back to _props on cancel.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
