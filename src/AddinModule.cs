/*
 * Serves as the add-in's entry point inside Excel. The designer partial wires each ribbon control
 * to a handler here. Most handlers forward to an FB_ method, which is paired with a public alias
 * so the same action can be started outside the ribbon, and most of those first pass
 * SheetProperties.IsCurrentWorksheetValid before handing the work to a helper class. The one
 * long-lived piece of state is _flowcharter, the interactive session: starting or stopping it
 * flips ribbon Enabled states, and then the admin disabled-control list is applied again. Startup
 * sets the thread culture and ribbon caption; shutdown ends any running session and closes the
 * panes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using AddinExpress.Extensions;
using AddinExpress.MSO;
using AddinExpress.XL;
using FlowBreeze.Forms;
using FlowBreeze.TaskPanes;
using Core = Microsoft.Office.Core;
using Excel = Microsoft.Office.Interop.Excel;


namespace FlowBreeze
{
    /// <summary>
    /// ADD-IN EXPRESS ADD-IN MODULE
    /// </summary>
    [ProgId("FlowBreeze.AddinModule")]
    [Guid("C0308E93-8EF5-4F08-8511-6D19A06EBDCD")]
    public partial class AddinModule : ADXAddinModule
    {
        /// <summary>
        /// Visual styles are turned on before InitializeComponent creates any components, because
        /// WinForms only applies them to controls created after the call. The dialogs and floating
        /// forms the add-in opens later then draw with themed controls.
        /// </summary>
        public AddinModule()
        {
            Application.EnableVisualStyles();
            InitializeComponent();
        }

        #region references

        // Implementation
        private InteractiveFlowcharter _flowcharter = null;

        #endregion

        #region properties

        // Current add-in instance
        public static new AddinModule CurrentInstance
        {
            // Hides the base static property behind a typed view. The as-cast yields null instead
            // of throwing if the running module is not this class, so callers elsewhere can reach
            // the public FB_ methods and the pane flags below.
            get { return ADXAddinModule.CurrentInstance as AddinModule; }
        }


        // Strongly typed reference to the hoted application object
        // Make sure you check the Add-in Express documentation to
        // find out what members of this object are available in this
        // particular host application
        public Microsoft.Office.Interop.Excel._Application ExcelApp
        {
            // This is an as-cast of the host object, so it is null when the host is not an Excel
            // application. SetCultureInfo would then fail inside its own try block and log the
            // error.
            get { return base.HostApplication as Microsoft.Office.Interop.Excel._Application; }
        }

        #endregion

        /// <summary>
        /// Startup order matters here. The culture is set first, inside its own try/catch. Then the
        /// ribbon caption and the disabled-control list are applied together, so a failure in
        /// either is logged and the handler still returns normally with the designer defaults in
        /// place.
        /// </summary>
        private void AddinModule_AddinStartupComplete(object sender, System.EventArgs e)
        {
            SetCultureInfo();

            // Update the title of the ribbon
            try
            {
                // Passing NotSet makes SetRibbonProps look the edition up itself through
                // SheetProperties.GetEdition.
                SetRibbonProps(btEdition.NotSet);
                SetDisabledToolbarControls();
            }
            catch (Exception err)
            {
                EventLogger.LogEvent(err);
            }
        }

        /// <summary>
        /// Uses two independent try blocks, so the task panes are still closed if ending the
        /// flowcharting session throws. Failures in either block only go to the debug log, so
        /// shutdown is not interrupted.
        /// </summary>
        private void AddinModule_AddinBeginShutdown(object sender, System.EventArgs e)
        {
            try
            {
                // Shutdown the helper class that combines Undo actions.
                if (_flowcharter != null && _flowcharter.FlowchartingInProgress)
                {
                    // Shutdown passes true here, while the ribbon Stop path passes false. What the
                    // flag means is decided inside InteractiveFlowcharter.
                    _flowcharter.StopFlowcharting(true);
                }
            }
            catch (Exception debugException)
            {
                EventLogger.LogDebugEvent(debugException);
            }

            try
            {
                // TaskPaneInstance stays null until one of the FB_Show...TaskPane methods has
                // created that pane, so each slot is checked before Close. The three closes share
                // one try, so an exception on one pane skips the closes after it.
                if (adxTPMgrItemConnectors != null && adxTPMgrItemConnectors.TaskPaneInstance != null)
                {
                    adxTPMgrItemConnectors.TaskPaneInstance.Close();
                }
                if (adxTPMgrItemShapes != null && adxTPMgrItemShapes.TaskPaneInstance != null)
                {
                    adxTPMgrItemShapes.TaskPaneInstance.Close();
                }
                if (adxTPMgrItemVsm != null && adxTPMgrItemVsm.TaskPaneInstance != null)
                {
                    adxTPMgrItemVsm.TaskPaneInstance.Close();
                }
            }
            catch (Exception debugException)
            {
                EventLogger.LogDebugEvent(debugException);
            }
        }

        /// <summary>
        /// Marks every error the add-in module reports as handled, so the library treats it as
        /// dealt with; nothing is logged here. The empty catch keeps this handler itself from
        /// raising.
        /// </summary>
        private void AddinModule_OnError(AddinExpress.MSO.ADXErrorEventArgs e)
        {
            try
            {
                if (e != null)
                {
                    e.Handled = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Together with _dayOfYear, remembers the day of year seen by the previous IsNewTrialDay
        /// call. _sameDay stays false until the first call.
        /// </summary>
        private bool _sameDay = false;
        private int _dayOfYear;
        /// <summary>
        /// Returns true on its first call in a session. After that it returns true only when
        /// DateTime.Now.DayOfYear differs from the stored value, and it stores the new day each
        /// time it returns true. Example: the first call on day 45 gives true and stores 45.
        /// Another call on day 45 gives false. A call on day 46 gives true and stores 46. Only the
        /// day number is compared, not the year.
        /// </summary>
        internal bool IsNewTrialDay()
        {
            int todaysDayOfYear = DateTime.Now.DayOfYear;

            if (!_sameDay)
            {
                _sameDay = true;
                _dayOfYear = todaysDayOfYear;
                return true;
            }

            if (_dayOfYear == todaysDayOfYear)
            {
                return false;
            }

            _dayOfYear = todaysDayOfYear;
            return true;
        }

        /// <summary>
        /// _oldCulture keeps the thread culture from before the first change. _cultureSet turns
        /// SetCultureInfo into a one-time operation once it has succeeded.
        /// </summary>
        private System.Globalization.CultureInfo _oldCulture = null;
        private bool _cultureSet = false;
        /// <summary>
        /// Builds a CultureInfo from the locale number Excel reports for its UI language
        /// (msoLanguageIDUI) and assigns it to the current thread. This changes the culture used
        /// for .NET number and date formatting on that thread. If the constructor rejects the
        /// number, the exception is logged and _cultureSet stays false, so a later call would try
        /// again.
        /// </summary>
        private void SetCultureInfo()
        {
            try
            {
                if (_cultureSet)
                {
                    return;
                }

                // The original culture is captured only on the first attempt, so a retry still
                // keeps the culture from before any change.
                if (_oldCulture == null)
                {
                    _oldCulture = Thread.CurrentThread.CurrentCulture;
                }

                System.Globalization.CultureInfo CurCult = new System.Globalization.CultureInfo(this.ExcelApp.LanguageSettings[Core.MsoAppLanguageID.msoLanguageIDUI]);
                Thread.CurrentThread.CurrentCulture = CurCult;

                _cultureSet = true;
            }
            catch (Exception err)
            {
                EventLogger.LogEvent(err);
            }
        }

        /// <summary>
        /// Resolves the edition first: NotSet is replaced by the result of
        /// SheetProperties.GetEdition(). The result counts as a trial when it is Trial, the enum's
        /// default value, or still NotSet. Example: Trial produces "FlowBreeze (Trial)", and after
        /// the version-15 branch it becomes "FLOWBREEZE (TRIAL)". Any error is logged and the
        /// existing caption stays.
        /// </summary>
        internal void SetRibbonProps(btEdition edition)
        {
            try
            {
                string title = "FlowBreeze";

                if (edition == btEdition.NotSet)
                {
                    edition = SheetProperties.GetEdition();
                }

                if (edition == btEdition.Trial || edition == default(btEdition) || edition == btEdition.NotSet)
                {
                    title += " (Trial)";
                }

                if (XL.Version == 15)
                {
                    // Add-in Express has a bug that does not make the label uppercase for Excel 2013, so we will do so here.
                    title = title.ToUpperInvariant();
                }

                adxFlowBreezeRibbonTab.Caption = title;
            }
            catch (Exception err)
            {
                EventLogger.LogEvent(err);
            }
        }

        #region Toggle Controls

        /// <summary>
        /// When true, this disables Start, Settings, the wizard, templates and export menus, the
        /// editor, Extract Text, Group All Shapes and Symbol Key, and enables Stop; false reverses
        /// each of these. The admin list is applied afterwards for two reasons: this method can
        /// switch on a control the list had turned off, and the list itself only ever sets Enabled
        /// to false.
        /// </summary>
        private void SetFlowchartingButtonsState(bool flowchartInProgess)
        {
            try
            {
                if (adxFlowBreezeStartFlowcharting != null)
                {
                    adxFlowBreezeStartFlowcharting.Enabled = !flowchartInProgess;
                }

                if (adxFlowBreezeStopFlowcharting != null)
                {
                    adxFlowBreezeStopFlowcharting.Enabled = flowchartInProgess;
                }

                if (adxRibbonMenuFlowchartWizard != null)
                {
                    adxRibbonMenuFlowchartWizard.Enabled = !flowchartInProgess;
                }

                if (adxRibbonMenuTemplates != null)
                {
                    adxRibbonMenuTemplates.Enabled = !flowchartInProgess;
                }

                if (adxRibbonMenuExport != null)
                {
                    adxRibbonMenuExport.Enabled = !flowchartInProgess;
                }

                if (adxFlowBreezeFlowchartEditor != null)
                {
                    adxFlowBreezeFlowchartEditor.Enabled = !flowchartInProgess;
                }

                if (adxFlowBreezeExtractText != null)
                {
                    adxFlowBreezeExtractText.Enabled = !flowchartInProgess;
                }

                if (adxFlowBreezeGroupAllShapes != null)
                {
                    adxFlowBreezeGroupAllShapes.Enabled = !flowchartInProgess;
                }

                if (adxFlowBreezeSettings != null)
                {
                    adxFlowBreezeSettings.Enabled = !flowchartInProgess;
                }

                if (adxFlowBreezeSymbolKey != null)
                {
                    adxFlowBreezeSymbolKey.Enabled = !flowchartInProgess;
                }

                SetDisabledToolbarControls();
            }
            catch (Exception err)
            {
                EventLogger.LogEvent(err);
            }
        }

        /// <summary>
        /// Disables each of the add-in's own ribbon controls that DisabledToolbarControls.xml marks
        /// disabled: a _Group flag covers its whole group and a _Menu flag its menu. Excel's
        /// built-in controls (IdMso) are left alone.
        /// </summary>
        private void SetDisabledToolbarControls()
        {
            // When the list cannot be loaded and comes back null, nothing is disabled and the
            // current Enabled states stand.
            DisabledToolbarControls dtc = DataAccessXML.LoadDisabledToolbarControls();
            if (dtc == null)
            {
                return;
            }

            // Group flags come first. The per-control flags after them can only disable more
            // controls and never re-enable one that a group flag turned off.
            DisableControl(dtc.Flowcharting_Group, adxRibbonGroupFlowcharting);
            DisableControl(dtc.Insert_Group, adxRibbonGroupInsert);
            DisableControl(dtc.Edit_Group, adxRibbonGroupEdit);
            DisableControl(dtc.Layout_Group, adxRibbonGroupLayout);
            DisableControl(dtc.Select_Group, adxRibbonGroupSelect);
            DisableControl(dtc.Connectors_Group, adxRibbonGroupConnectors);
            DisableControl(dtc.Tools_Group, adxRibbonGroupTools);
            DisableControl(dtc.Help_Group, adxRibbonGroupHelp);
            // Not every control has its own flag. For example, Load Template Into a New Workbook,
            // the find/replace items, Black and White, the line-weight buttons, Contact Support,
            // View Event Log and Export Symbol List are affected only through their group flag or
            // a menu flag.
            DisableControl(dtc.StartFlowcharting, adxFlowBreezeStartFlowcharting);
            DisableControl(dtc.StopFlowcharting, adxFlowBreezeStopFlowcharting);
            DisableControl(dtc.Settings, adxFlowBreezeSettings);
            DisableControl(dtc.FlowchartWizard_Menu, adxRibbonMenuFlowchartWizard);
            DisableControl(dtc.FlowchartWizard_FlowchartWizard, adxFlowBreezeFlowchartWizard);
            DisableControl(dtc.FlowchartWizard_TransposeColumnsToRows, adxFlowBreezeTranspose);
            DisableControl(dtc.FlowchartWizard_ApplyParsingSyntax, adxFlowBreezeApplyParsingSyntax);
            DisableControl(dtc.Templates_Menu, adxRibbonMenuTemplates);
            DisableControl(dtc.Templates_CreateTemplate, adxFlowBreezeCreateTemplate);
            DisableControl(dtc.Templates_CreateVSMTemplate, adxFlowBreezeCreateVSMTemplate);
            DisableControl(dtc.Templates_LoadTemplate, adxFlowBreezeLoadTemplate);
            DisableControl(dtc.Export_Menu, adxRibbonMenuExport);
            DisableControl(dtc.Export_ExportAsPicture, adxFlowBreezeExportPicture);
            DisableControl(dtc.Export_ExportToWebPage, adxFlowBreezeExportHTML);
            DisableControl(dtc.AddShapes, adxFlowBreezeShowTPShapes);
            DisableControl(dtc.AddConnectors, adxFlowBreezeShowTPConnector);
            DisableControl(dtc.VSMSymbols, adxFlowBreezeShowTPVSM);
            DisableControl(dtc.Branch, adxFlowBreezeInsertBranch);
            DisableControl(dtc.GroupBox, adxFlowBreezeGroupBox);
            DisableControl(dtc.DecisionBlocks, adxFlowBreezeDecisionBlocks);
            DisableControl(dtc.PrintFlowchartImage, adxFlowBreezePrintPicture);
            DisableControl(dtc.ApplyStyles, adxFlowBreezeApplyStyles);
            DisableControl(dtc.EditFlowchart, adxFlowBreezeFlowchartEditor);
            DisableControl(dtc.Layout_Menu, adxRibbonMenuLayout);
            DisableControl(dtc.Layout_ReAlignShapes, adxFlowBreezeReAlignShapes);
            DisableControl(dtc.Layout_AlignOrDistribute, adxRibbonMenuAlign);
            DisableControl(dtc.Layout_Order, adxRibbonMenuOrder);
            DisableControl(dtc.Grid_Menu, adxRibbonMenuGrid);
            DisableControl(dtc.Grid_CreateGrid, adxFlowBreezeCreateGrid);
            DisableControl(dtc.Grid_ClearShading, adxFlowBreezeClearShading);
            DisableControl(dtc.GroupShapes_Menu, adxRibbonMenuGroupShapes);
            DisableControl(dtc.GroupShapes_GroupAllShapes, adxFlowBreezeGroupAllShapes);
            DisableControl(dtc.GroupShapes_UngroupAllShapes, adxFlowBreezeUngroupAllShapes);
            DisableControl(dtc.SelectShapes_Menu, adxRibbonMenuSelectShapes);
            DisableControl(dtc.SelectShapes_SelectionTool, adxFlowBreezeSelectionTool);
            DisableControl(dtc.SelectShapes_Symbols, adxFlowBreezeSelectSymbols);
            DisableControl(dtc.SelectShapes_Connectors, adxFlowBreezeSelectConnectors);
            DisableControl(dtc.SelectShapes_Labels, adxFlowBreezeSelectLabels);
            DisableControl(dtc.Straighten, adxFlowBreezeStraightenConnectors);
            DisableControl(dtc.Split, adxFlowBreezeSplitConnector);
            DisableControl(dtc.SymbolKey, adxFlowBreezeSymbolKey);
            DisableControl(dtc.ExtractText, adxFlowBreezeExtractText);
            DisableControl(dtc.Help_Menu, adxRibbonMenuHelp);
            DisableControl(dtc.Help_OpenHelpFile, adxFlowBreezeOpenHelp);
            DisableControl(dtc.Help_CheckForUpdates, adxFlowBreezeCheckForUpdates);
            DisableControl(dtc.Help_Register, adxFlowBreezeRegister);
            DisableControl(dtc.Help_FileLocations, adxFlowBreezeFileLocations);
            DisableControl(dtc.Help_ImportExportSettings, adxFlowBreezeSettingsIO);
            DisableControl(dtc.Help_DisableControls, adxFlowBreezeDisableControls);
            DisableControl(dtc.Help_About, adxFlowBreezeAbout);
        }

        /// <summary>
        /// A group is handled by recursing into its direct children with true. A menu is disabled
        /// as a whole, so its items become unreachable without being touched one by one. Separators
        /// and galleries fall through unchanged. Example: a Layout_Group flag disables the Layout
        /// and Grid menus but leaves the built-in Snap to Grid button enabled, because that button
        /// has an IdMso.
        /// </summary>
        private static void DisableControl(bool isDisabled, System.ComponentModel.Component control)
        {
            if (!isDisabled)
            {
                return;
            }

            if (control is ADXRibbonGroup)
            {
                foreach (System.ComponentModel.Component child in ((ADXRibbonGroup)control).Controls)
                {
                    DisableControl(true, child);
                }
            }
            else if (control is ADXRibbonMenu)
            {
                ((ADXRibbonMenu)control).Enabled = false;
            }
            else if (control is ADXRibbonButton && string.IsNullOrEmpty(((ADXRibbonButton)control).IdMso))
            {
                ((ADXRibbonButton)control).Enabled = false;
            }
        }

        /// <summary>
        /// Public hook for switching the Undo Replace item, which the designer creates disabled.
        /// The null check and the catch keep a failed toggle from reaching the caller.
        /// </summary>
        public void ToggleReplaceUndo(bool enable)
        {
            try
            {
                if (adxFlowBreezeReplaceUndo != null)
                {
                    adxFlowBreezeReplaceUndo.Enabled = enable;
                }
            }
            catch (Exception err)
            {
                EventLogger.LogEvent(err);
            }
        }

        #endregion


        #region Flowcharting

        /// <summary>
        /// Ribbon handlers like this one have the Add-in Express OnClick signature and only forward
        /// the call. StartFlowcharting and FB_StartFlowcharting expose the same action to other
        /// code.
        /// </summary>
        private void adxFlowBreezeStartFlowcharting_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            FB_StartFlowcharting();
        }

        public void StartFlowcharting()
        {
            FB_StartFlowcharting();
        }
        /// <summary>
        /// A running session blocks a second start and shows a message. A finished session object
        /// is dropped, so each start builds a fresh InteractiveFlowcharter. The ribbon switches to
        /// the in-session state only if BeginFlowchartingSession really left FlowchartingInProgress
        /// true. Otherwise the buttons stay idle while _flowcharter holds the idle instance, which
        /// the next start replaces.
        /// </summary>
        public void FB_StartFlowcharting()
        {
            try
            {
                if (_flowcharter != null)
                {
                    if (_flowcharter.FlowchartingInProgress)
                    {
                        MessageBox.Show("An interactive flowcharting session is already is progress.", "FlowBreeze");
                        return;
                    }

                    _flowcharter = null;
                }

                if (SheetProperties.IsCurrentWorksheetValid() == false)
                {
                    return;
                }

                _flowcharter = new InteractiveFlowcharter();
                _flowcharter.BeginFlowchartingSession();

                if (_flowcharter != null && _flowcharter.FlowchartingInProgress)
                {
                    SetFlowchartingButtonsState(true);
                }
            }
            catch (Exception err)
            {
                EventLogger.LogEvent(err);
                Messages.ShowTopLevelErrMessage("Start Flowcharting");
            }
        }

        private void adxFlowBreezeStopFlowcharting_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            FB_StopFlowcharting();
        }

        public void StopFlowcharting(bool skipTerminator = false)
        {
            FB_StopFlowcharting(skipTerminator);
        }
        /// <summary>
        /// Ends the session with false, clears its LastShapeName and drops the reference, then
        /// resets the buttons. The reset also runs when no session exists, which brings a ribbon
        /// left in the running state back to idle.
        /// </summary>
        public void FB_StopFlowcharting(bool skipTerminator = false)
        {
            try
            {
                if (_flowcharter != null)
                {
                    _flowcharter.StopFlowcharting(false);
                    _flowcharter.LastShapeName = "";
                    _flowcharter = null;
                }

                SetFlowchartingButtonsState(false);
            }
            catch (Exception err)
            {
                EventLogger.LogEvent(err);
                Messages.ShowTopLevelErrMessage("Stop Flowcharting");
            }
        }

        private void adxFlowBreezeSettings_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            FB_OpenSettingsForm();
        }

        void OpenSettingsForm()
        {
            FB_OpenSettingsForm();
        }
        /// <summary>
        /// Loads the current config and symbol list from XML and passes them to the modal
        /// frmSettings. On OK, the form's results are copied into locals before the using block
        /// disposes the form, and each result is saved only if it is non-null. Cancelling leaves
        /// the stored files untouched. The wait cursor is restored in finally even if loading or
        /// saving throws.
        /// </summary>
        public void FB_OpenSettingsForm()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                bool saveChanges = false;

                FlowchartConfig flowchartConfig = null;
                List<Symbol> symbolList = null;

                FlowchartConfig currentFlowchartConfig = DataAccessXML.LoadFlowchartConfig();
                List<Symbol> currentSymbols = DataAccessXML.LoadSymbolData();
                using (var frm = new frmSettings(currentFlowchartConfig, currentSymbols))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        flowchartConfig = frm.ConfigSettings;
                        symbolList = frm.SymbolData;

                        saveChanges = true;
                    }
                }

                if (saveChanges)
                {
                    if (flowchartConfig != null)
                    {
                        DataAccessXML.SaveFlowchartConfig(flowchartConfig);
                    }

                    if (symbolList != null)
                    {
                        DataAccessXML.SaveSymbolData(symbolList);
                    }
                }
            }
            catch (Exception err)
            {
                EventLogger.LogEvent(err);
                Messages.ShowTopLevelErrMessage("Settings");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void adxFlowBreezeFlowchartWizard_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            FB_RunFlowchartWizard();
        }
        public void RunFlowchartWizard()
        {
            FB_RunFlowchartWizard();
        }
        /// <summary>
        /// The wizard is created fresh for each run behind the sheet check, and
        /// FlowchartWizardController.LoadWizard drives the rest.
        /// </summary>
        public void FB_RunFlowchartWizard()
        {
            if (SheetProperties.IsCurrentWorksheetValid() == false)
            {
                return;
            }

            var controller = new FlowchartWizardController();
            controller.LoadWizard();
        }

        private void adxFlowBreezeTranspose_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            FB_WizardTransposeColumns();
        }

        public void WizardTransposeColumns()
        {
            FB_WizardTransposeColumns();
        }

        /// <summary>
        /// These wizard helpers have no try/catch of their own, so an exception from Transposer or
        /// SyntaxParser propagates out through the ribbon handler.
        /// </summary>
        public void FB_WizardTransposeColumns()
        {
            if (SheetProperties.IsCurrentWorksheetValid() == false)
            {
                return;
            }

            Transposer transposer = new Transposer();
            transposer.TransposeColumns();
        }

        private void adxFlowBreezeApplyParsingSyntax_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            FB_WizardApplyParsingSyntax();
        }

        public void WizardApplyParsingSyntax()
        {
            FB_WizardApplyParsingSyntax();
        }

        public void FB_WizardApplyParsingSyntax()
        {
            if (SheetProperties.IsCurrentWorksheetValid() == false)
            {
                return;
            }
            var parser = new SyntaxParser();
            parser.ApplyParsingSyntax();
        }

        #endregion

        #region Task Panes

        /// <summary>
        /// Reads the config from XML on every click, so a change to the floating-window setting
        /// takes effect on the next click without a restart.
        /// </summary>
        private bool UseFloatingWindows()
        {
            return DataAccessXML.LoadFlowchartConfig().UseFloatingWindows;
        }

        /// <summary>
        /// Applies the same policy as AddinModule_OnError to errors raised by the task-pane
        /// manager.
        /// </summary>
        private void adxTPManager_ADXError(object sender, AddinExpress.XL.ADXErrorEventArgs e)
        {
            try
            {
                if (e != null)
                {
                    e.Handled = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// True only while FB_ShowAddSymbolsTaskPane runs: it is set after the sheet check and
        /// cleared in finally. A read of IsShapesTaskPaneReady made during pane creation, Show or
        /// Activate therefore sees true, and a read at any other time sees false.
        /// </summary>
        private bool _isShapesTaskPaneReady = false;
        public bool IsShapesTaskPaneReady
        {
            get { return _isShapesTaskPaneReady; }
        }

        /// <summary>
        /// The floating-window setting chooses between a standalone form and the docked Add-in
        /// Express pane. Both paths run the sheet check and FB_SnapAll.
        /// </summary>
        private void adxFlowBreezeShowTPShapes_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            if (UseFloatingWindows())
            {
                ShowAddShapesForm();
                return;
            }

            FB_ShowAddSymbolsTaskPane();
        }
        /// <summary>
        /// Reuses the pane instance, or creates it on first use. A pane that is not visible is
        /// shown and set to Normal, and a visible pane whose region is Minimized or Hidden is
        /// restored to Normal. The pane is then activated if it is not already active. FB_SnapAll
        /// runs after the pane logic even when no instance could be created.
        /// </summary>
        public void FB_ShowAddSymbolsTaskPane()
        {
            try
            {
                if (SheetProperties.IsCurrentWorksheetValid() == false)
                {
                    return;
                }

                _isShapesTaskPaneReady = true;

                var tp = adxTPMgrItemShapes.TaskPaneInstance;
                if (tp == null)
                {
                    tp = adxTPMgrItemShapes.CreateTaskPaneInstance();
                }

                if (tp != null)
                {
                    if (tp.Visible == false)
                    {
                        tp.Show();
                        tp.RegionState = ADXRegionState.Normal;
                    }
                    else
                    {
                        if (tp.RegionState == ADXRegionState.Minimized || tp.RegionState == ADXRegionState.Hidden)
                        {
                            tp.RegionState = ADXRegionState.Normal;
                        }
                    }

                    // Bring task pane into focus
                    if (tp.Active == false)
                    {
                        tp.Activate();
                    }
                }

                // Snap the sheet to grid and shapes
                FB_SnapAll();
            }
            catch (Exception err)
            {
                EventLogger.LogEvent(err);
                System.Windows.Forms.MessageBox.Show(
                    "Unable to open the Add Shapes task pane. Please contact support@vendor.example to report this error.",
                    "Add Shapes Error",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Warning);
            }
            finally
            {
                // Cleared in finally so the flag cannot stay true after an exception part-way
                // through showing the pane.
                _isShapesTaskPaneReady = false;
            }
        }

        /// <summary>
        /// Each click opens a new modeless frmAddShapesTP; earlier instances are not looked up or
        /// reused. Any exception, including one from FB_SnapAll, ends in the log and a warning box.
        /// </summary>
        public void ShowAddShapesForm()
        {
            try
            {
                if (SheetProperties.IsCurrentWorksheetValid() == false)
                {
                    return;
                }

                var frm = new TaskPanes.frmAddShapesTP();
                frm.Show();

                // Snap the sheet to grid and shapes
                FB_SnapAll();
            }
            catch (Exception err)
            {
                EventLogger.LogEvent(err);

                MessageBox.Show(
                    "Unable to open the Add Shapes form. Please contact support@vendor.example to report this error.",
                    "Add Shapes Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }


        /// <summary>
        /// Follows the same lifetime rule as the shapes flag, limited to the run of
        /// FB_ShowConnectorsTaskPane.
        /// </summary>
        private bool _isConnectorsTaskPaneReady = false;
        public bool IsConnectorsTaskPaneReady
        {
            get { return _isConnectorsTaskPaneReady; }
        }
        private void adxFlowBreezeShowTPConnector_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            if (UseFloatingWindows())
            {
                ShowAddConnectorsForm();
                return;
            }

            FB_ShowConnectorsTaskPane();
        }
        /// <summary>
        /// Besides the sheet check, the active sheet must cast to Excel.Worksheet. The as-cast
        /// gives null for other kinds of sheet, which shows the sheet-access message and returns
        /// before the flag is set. The worksheet reference is used only for this check and is then
        /// passed to Utilities.MRCO. Pane handling then follows the same reuse, restore and
        /// activate steps as the shapes pane.
        /// </summary>
        public void FB_ShowConnectorsTaskPane()
        {
            try
            {
                if (SheetProperties.IsCurrentWorksheetValid() == false)
                {
                    return;
                }

                // Enable Insert Connectors Task Pane

                Excel.Worksheet wks = XL.App.ActiveSheet as Excel.Worksheet;
                if (wks == null)
                {
                    Messages.ShowSheetAccessErrMessage();
                    return;
                }
                Utilities.MRCO(wks);

                _isConnectorsTaskPaneReady = true;

                AddinExpress.XL.ADXExcelTaskPane tp = adxTPMgrItemConnectors.TaskPaneInstance;

                if (tp == null)
                {
                    tp = adxTPMgrItemConnectors.CreateTaskPaneInstance();
                }

                if (tp != null)
                {
                    if (tp.Visible == false)
                    {
                        tp.Show();
                        tp.RegionState = ADXRegionState.Normal;
                    }
                    else
                    {
                        if (tp.RegionState == ADXRegionState.Minimized || tp.RegionState == ADXRegionState.Hidden)
                        {
                            tp.RegionState = ADXRegionState.Normal;
                        }
                    }

                    // Bring task pane into focus
                    if (tp.Active == false)
                    {
                        tp.Activate();
                    }
                }

                // Snap the sheet to grid and shapes
                FB_SnapAll();
            }
            catch (Exception err)
            {
                EventLogger.LogEvent(err);
                Messages.ShowTopLevelErrMessage("Add Connectors");
            }
            finally
            {
                _isConnectorsTaskPaneReady = false;
            }
        }

        /// <summary>
        /// Floating-window counterpart of FB_ShowConnectorsTaskPane, with the same worksheet cast
        /// check. A new modeless frmAddConnectorsTP opens on each click.
        /// </summary>
        private void ShowAddConnectorsForm()
        {
            try
            {
                if (SheetProperties.IsCurrentWorksheetValid() == false)
                {
                    return;
                }

                Excel.Worksheet wks = XL.App.ActiveSheet as Excel.Worksheet;
                if (wks == null)
                {
                    Messages.ShowSheetAccessErrMessage();
                    return;
                }
                Utilities.MRCO(wks);

                var frm = new TaskPanes.frmAddConnectorsTP();
                frm.Show();

                // Snap the sheet to grid and shapes
                FB_SnapAll();
            }
            catch (Exception err)
            {
                EventLogger.LogEvent(err);
                Messages.ShowTopLevelErrMessage("Add Connectors Form");
            }
        }

        private bool _isVSMTaskPaneReady = false;
        public bool IsVSMTaskPaneReady
        {
            get { return _isVSMTaskPaneReady; }
        }
        private void adxFlowBreezeShowTPVSM_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            if (UseFloatingWindows())
            {
                ShowVsmForm();
                return;
            }

            FB_ShowVSMTaskPane();
        }
        /// <summary>
        /// Uses the same reuse, restore and activate sequence as the shapes pane, with the whole
        /// body nested under the sheet check. Unlike the shapes and connectors paths, no FB_SnapAll
        /// follows.
        /// </summary>
        public void FB_ShowVSMTaskPane()
        {
            try
            {
                // Enable VSM Task Pane
                if (SheetProperties.IsCurrentWorksheetValid())
                {
                    _isVSMTaskPaneReady = true;

                    var tp = adxTPMgrItemVsm.TaskPaneInstance;
                    if (tp == null)
                    {
                        tp = adxTPMgrItemVsm.CreateTaskPaneInstance();
                    }

                    if (tp != null)
                    {
                        if (tp.Visible == false)
                        {
                            tp.Show();
                            tp.RegionState = ADXRegionState.Normal;
                        }
                        else
                        {
                            if (tp.RegionState == ADXRegionState.Minimized || tp.RegionState == ADXRegionState.Hidden)
                            {
                                tp.RegionState = ADXRegionState.Normal;
                            }
                        }

                        // Bring task pane into focus
                        if (tp.Active == false)
                        {
                            tp.Activate();
                        }
                    }
                }
            }
            catch (Exception err)
            {
                EventLogger.LogEvent(err);
                System.Windows.Forms.MessageBox.Show(
                    "Unable to open the Value Stream Mapping task pane. Please contact support@vendor.example to report this error.",
                    "VSM Task Pane Error",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Warning);
            }
            finally
            {
                _isVSMTaskPaneReady = false;
            }
        }

        /// <summary>
        /// Opens a new modeless frmVsmTP on each click when the sheet check passes; otherwise
        /// nothing happens.
        /// </summary>
        public void ShowVsmForm()
        {
            try
            {
                if (SheetProperties.IsCurrentWorksheetValid())
                {
                    var frm = new TaskPanes.frmVsmTP();
                    frm.Show();
                }
            }
            catch (Exception err)
            {
                EventLogger.LogEvent(err);
                System.Windows.Forms.MessageBox.Show(
                    "Unable to open the Value Stream Mapping form. Please contact support@vendor.example to report this error.",
                    "VSM Task Pane Error",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }


        #endregion

        #region Templates

        private void adxFlowBreezeCreateTemplate_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            FB_CreateTemplate();
        }

        public void CreateTemplate()
        {
            FB_CreateTemplate();
        }
        /// <summary>
        /// Template creation is gated on the sheet check. TemplateController does the work, and
        /// exceptions from it are not caught here.
        /// </summary>
        public void FB_CreateTemplate()
        {
            if (SheetProperties.IsCurrentWorksheetValid() == false)
            {
                return;
            }

            // Create a new flowchart template
            TemplateController.CreateTemplate();
        }

        private void adxFlowBreezeCreateVSMTemplate_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            FB_CreateVSMTemplate();
        }

        public void CreateVSMTemplate()
        {
            FB_CreateVSMTemplate();
        }
        public void FB_CreateVSMTemplate()
        {
            if (SheetProperties.IsCurrentWorksheetValid() == false)
            {
                return;
            }

            TemplateController.CreateVSMTemplate();
        }

        private void adxFlowBreezeLoadTemplate_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            FB_LoadTemplate();
        }

        public void LoadTemplate()
        {
            FB_LoadTemplate();
        }

        /// <summary>
        /// The load paths do not run the sheet check. The flag selects the target: false means the
        /// current workbook and true a new one, matching the ribbon captions "Into the Current
        /// Workbook" and "Into a New Workbook".
        /// </summary>
        public void FB_LoadTemplate()
        {
            TemplateController.LoadTemplate(false);
        }

        private void adxFlowBreezeLoadTemplateNewBook_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            FB_LoadTemplateInNewWorkbook();
        }

        public void LoadTemplateInNewWorkbook()
        {
            FB_LoadTemplateInNewWorkbook();
        }
        public void FB_LoadTemplateInNewWorkbook()
        {
            TemplateController.LoadTemplate(true);
        }

        #endregion

        #region Export

        private void adxFlowBreezeExportPicture_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            FB_ExportPicture();

        }


        public void ExportPicture()
        {
            FB_ExportPicture();
        }
        /// <summary>
        /// Export and print are thin gates: the sheet check, then one static ExportController call.
        /// Failures surface from the controller, since there is no try here.
        /// </summary>
        public void FB_ExportPicture()
        {
            if (SheetProperties.IsCurrentWorksheetValid() == false)
            {
                return;
            }

            ExportController.ExportPicture();
        }

        private void adxFlowBreezeExportHTML_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            FB_ExportHTML();
        }
        public void ExportHTML()
        {
            FB_ExportHTML();
        }
        public void FB_ExportHTML()
        {
            if (SheetProperties.IsCurrentWorksheetValid() == false)
            {
                return;
            }

            ExportController.ExportAsWebPage();
        }

        private void adxFlowBreezePrintPicture_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            FB_PrintImage();
        }

        public void PrintImage()
        {
            FB_PrintImage();
        }
        public void FB_PrintImage()
        {
            if (SheetProperties.IsCurrentWorksheetValid() == false)
            {
                return;
            }

            ExportController.PrintFlowchartImage();
        }

        #endregion

        #region Insert

        private void adxFlowBreezeInsertBranch_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            FB_InsertBranch();
        }
        public void InsertBranch()
        {
            FB_InsertBranch();
        }
        /// <summary>
        /// Picks the anchor shape for the branch. During an interactive session it is the session's
        /// last shape; otherwise it is the current selection if that is an autoshape. Failing both,
        /// an empty name is passed on to BranchInsertController. SelectionHelper is disposed by the
        /// using block once the name has been read. Exceptions are logged without a message box.
        /// </summary>
        public void FB_InsertBranch()
        {
            if (SheetProperties.IsCurrentWorksheetValid() == false)
            {
                return;
            }

            try
            {
                // Add a branch structure to the last shape touch
                string bottomClickedShapeName = string.Empty;
                if (_flowcharter != null && _flowcharter.FlowchartingInProgress)
                {
                    bottomClickedShapeName = _flowcharter.LastShapeName;
                }
                else
                {
                    using (var selHelper = new SelectionHelper())
                    {
                        if (selHelper.SelectionType == XLAppSelection.Autoshape)
                        {
                            bottomClickedShapeName = selHelper.Shape.Name;
                        }
                    }
                }

                var controller = new BranchInsertController();
                controller.InsertBranch(bottomClickedShapeName);
            }
            catch (Exception err)
            {
                EventLogger.LogEvent(err);
            }
        }

        private void adxFlowBreezeGroupBox_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            FB_InsertGroupBox();
        }

        public void InsertGroupBox()
        {
            FB_InsertGroupBox();
        }

        public void FB_InsertGroupBox()
        {
            if (SheetProperties.IsCurrentWorksheetValid() == false)
            {
                return;
            }

            var controller = new GroupBoxController();
            controller.InsertGroupBox();
        }

        private void adxFlowBreezeDecisionBlocks_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            FB_InsertDecisionBlocks();
        }

        public void InsertDecisionBlocks()
        {
            FB_InsertDecisionBlocks();
        }

        /// <summary>
        /// Works like FB_InsertBranch but has no selection fallback, so outside a session the name
        /// passed on is empty.
        /// </summary>
        public void FB_InsertDecisionBlocks()
        {
            if (SheetProperties.IsCurrentWorksheetValid() == false)
            {
                return;
            }

            try
            {
                string bottomClickedShapeName = string.Empty;
                if (_flowcharter != null && _flowcharter.FlowchartingInProgress)
                {
                    bottomClickedShapeName = _flowcharter.LastShapeName;
                }
                var decisionOps = new DecisionBlockOps();
                decisionOps.InsertDecisionBlocks(bottomClickedShapeName);
            }
            catch (Exception err)
            {
                EventLogger.LogEvent(err);
            }
        }

        #endregion

        #region Edit

        private void adxFlowBreezeFlowchartEditor_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            FB_EditFlowchart();
        }

        public void EditFlowchart()
        {
            FB_EditFlowchart();
        }

        /// <summary>
        /// FB_SnapAll runs before the editor is created, inside the same try, so a snapping failure
        /// stops the editor from opening and shows the "Edit Flowchart" message.
        /// </summary>
        public void FB_EditFlowchart()
        {
            try
            {
                if (SheetProperties.IsCurrentWorksheetValid())
                {
                    FB_SnapAll();

                    var editor = new FlowchartEditor();
                    editor.LoadFlowchartEditor();
                }
            }
            catch (Exception err)
            {
                EventLogger.LogEvent(err);
                Messages.ShowTopLevelErrMessage("Edit Flowchart");
            }
        }

        private void adxFlowBreezeApplyStyles_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            FB_ApplyDefaultStyles();
        }

        public void ApplyDefaultStyles()
        {
            FB_ApplyDefaultStyles();
        }

        /// <summary>
        /// A new DefaultStyleOps is created per call. Applying the default styles and resetting to
        /// black and white share the same sheet check.
        /// </summary>
        public void FB_ApplyDefaultStyles()
        {
            if (SheetProperties.IsCurrentWorksheetValid() == false)
            {
                return;
            }

            var defaultStyleOps = new DefaultStyleOps();
            defaultStyleOps.ApplyStyles();
        }

        private void adxFlowBreezeBlackWhite_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            FB_ApplyBlackAndWhiteStyles();

        }

        public void ApplyBlackAndWhiteStyles()
        {
            FB_ApplyBlackAndWhiteStyles();
        }

        public void FB_ApplyBlackAndWhiteStyles()
        {
            if (SheetProperties.IsCurrentWorksheetValid() == false)
            {
                return;
            }

            var defaultStyleOps = new DefaultStyleOps();
            defaultStyleOps.ApplyBlackAndWhiteStyle();
        }

        /// <summary>
        /// The five line-weight buttons pass the exact widths their captions show: 1/2, 3/4, 1,
        /// 1-1/2 and 2-1/4, as 0.5, 0.75, 1, 1.5 and 2.25.
        /// </summary>
        private void adxFlowBreezeLine050_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            FB_SetLineWidths(0.5f);
        }

        private void adxFlowBreezeLine075_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            FB_SetLineWidths(0.75f);
        }

        private void adxFlowBreezeLine100_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            FB_SetLineWidths(1f);
        }

        private void adxFlowBreezeLine150_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            FB_SetLineWidths(1.5f);
        }

        private void adxFlowBreezeLine225_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            FB_SetLineWidths(2.25f);
        }

        public void SetLineWidths(float lineWidth)
        {
            FB_SetLineWidths(lineWidth);
        }

        /// <summary>
        /// Rounds the requested width up to the nearest of the five supported widths. Examples: 0.3
        /// gives 0.5, 0.6 gives 0.75, 1.2 gives 1.5, and 2.0 gives 2.25. Zero and negative values
        /// land in the first branch and give 0.5. A width above 2.25, such as 3, matches no branch,
        /// so nothing is changed.
        /// </summary>
        public void FB_SetLineWidths(float lineWidth)
        {
            if (SheetProperties.IsCurrentWorksheetValid() == false)
            {
                return;
            }

            var defaultStyleOps = new DefaultStyleOps();

            if (lineWidth <= 0.5f)
            {
                defaultStyleOps.SetAllLineWidths(0.5f);
            }
            else if (lineWidth <= 0.75f)
            {
                defaultStyleOps.SetAllLineWidths(0.75f);
            }
            else if (lineWidth <= 1f)
            {
                defaultStyleOps.SetAllLineWidths(1f);
            }
            else if (lineWidth <= 1.5f)
            {
                defaultStyleOps.SetAllLineWidths(1.5f);
            }
            else if (lineWidth <= 2.25f)
            {
                defaultStyleOps.SetAllLineWidths(2.25f);
            }
        }


        /// <summary>
        /// No sheet check happens here. Each click builds a new FindReplaceController to open the
        /// form, and the Undo Replace handler below also builds its own new controller. Errors are
        /// logged and shown in a Find / Replace warning box.
        /// </summary>
        private void adxFlowBreezeFindReplace_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                var controller = new FindReplaceController();
                controller.OpenFindReplaceForm();
            }
            catch (Exception err)
            {
                EventLogger.LogEvent(err);
                System.Windows.Forms.MessageBox.Show(
                    "An error occurred when trying to run the Find / Replace tool.",
                    "Find / Replace Error",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        private void adxFlowBreezeReplaceUndo_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                var controller = new FindReplaceController();
                controller.UndoReplace();
            }
            catch (Exception err)
            {
                EventLogger.LogEvent(err);
                System.Windows.Forms.MessageBox.Show(
                    "An error occurred when trying to run the Find / Replace Undo.",
                    "Find / Replace Error",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        private void adxFlowBreezeReAlignShapes_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            FB_ReAlignShapes();
        }

        public void ReAlignShapes()
        {
            FB_ReAlignShapes();
        }

        /// <summary>
        /// Realigning and snapping share one try, so a failure in either shows the same "Re-Align
        /// Shapes" message.
        /// </summary>
        public void FB_ReAlignShapes()
        {
            try
            {
                if (SheetProperties.IsCurrentWorksheetValid() == false)
                {
                    return;
                }

                SheetLayout.ReAlignShapesToGrid();
                FB_SnapAll();
            }
            catch (Exception err)
            {
                EventLogger.LogEvent(err);
                Messages.ShowTopLevelErrMessage("Re-Align Shapes");
            }
        }

        #endregion

        #region Layout

        private void adxFlowBreezeCreateGrid_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            FB_CreateWorksheetGrid();

        }

        public void CreateWorksheetGrid()
        {
            FB_CreateWorksheetGrid();
        }

        /// <summary>
        /// No sheet check runs before the grid is built. Errors from CreateGrid or the following
        /// snap are logged and reported as "Create Grid".
        /// </summary>
        public void FB_CreateWorksheetGrid()
        {
            try
            {
                SheetLayout.CreateGrid();
                FB_SnapAll();
            }
            catch (Exception err)
            {
                EventLogger.LogEvent(err);
                Messages.ShowTopLevelErrMessage("Create Grid");
            }
        }

        public void SnapAll()
        {
            FB_SnapAll();
        }

        /// <summary>
        /// Snaps to the grid first, then to shapes. There is no handler here, so an exception
        /// surfaces in the caller. For the task-pane, form, editor, realign and grid paths the
        /// caller catches and logs it; for straighten and split it leaves the ribbon handler.
        /// </summary>
        public void FB_SnapAll()
        {
            SheetLayout.SnapToGrid();
            SheetLayout.SnapToShapes();
        }

        private void adxFlowBreezeClearShading_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            FB_ClearShading();

        }

        public void ClearShading()
        {
            FB_ClearShading();
        }
        /// <summary>
        /// Clears the shading with no sheet check and no error handling.
        /// </summary>
        public void FB_ClearShading()
        {
            SheetLayout.ClearWorksheetShading();
        }

        #endregion

        #region Group / Ungroup

        private void adxFlowBreezeGroupAllShapes_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            FB_GroupAllShapes();
        }

        public void GroupAllShapes()
        {
            FB_GroupAllShapes();
        }

        /// <summary>
        /// ShapeGrouping is created per call. Grouping and ungrouping all shapes each pass the
        /// sheet check first.
        /// </summary>
        public void FB_GroupAllShapes()
        {
            if (SheetProperties.IsCurrentWorksheetValid() == false)
            {
                return;
            }

            var grouping = new ShapeGrouping();
            grouping.GroupAllShapes();
        }

        private void adxFlowBreezeUngroupAllShapes_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            FB_UngroupAllShapes();
        }

        public void UngroupAllShapes()
        {
            FB_UngroupAllShapes();
        }

        public void FB_UngroupAllShapes()
        {
            if (SheetProperties.IsCurrentWorksheetValid() == false)
            {
                return;
            }

            var grouping = new ShapeGrouping();
            grouping.UnGroupAllShapes();
        }

        #endregion

        #region Shape Selection

        private void adxFlowBreezeSelectionTool_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            FB_LoadShapeSelectionTool();
        }

        public void LoadShapeSelectionTool()
        {
            FB_LoadShapeSelectionTool();
        }

        /// <summary>
        /// Each selection path creates a fresh helper per call. For the three ShapeSelector paths
        /// below, ShapeSelectionType picks symbols, connectors or labels.
        /// </summary>
        public void FB_LoadShapeSelectionTool()
        {
            if (SheetProperties.IsCurrentWorksheetValid() == false)
            {
                return;
            }

            var loader = new ShapeSelectionToolLoader();
            loader.LoadSelectionTool();
        }

        private void adxFlowBreezeSelectSymbols_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            FB_SelectFlowchartSymbols();
        }
        public void SelectFlowchartSymbols()
        {
            FB_SelectFlowchartSymbols();
        }

        public void FB_SelectFlowchartSymbols()
        {
            if (SheetProperties.IsCurrentWorksheetValid() == false)
            {
                return;
            }

            var selector = new ShapeSelector();
            selector.SelectShapes(ShapeSelectionType.Symbols);
        }

        private void adxFlowBreezeSelectConnectors_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            FB_SelectFlowchartConnectors();
        }

        public void SelectFlowchartConnectors()
        {
            FB_SelectFlowchartConnectors();
        }

        public void FB_SelectFlowchartConnectors()
        {
            if (SheetProperties.IsCurrentWorksheetValid() == false)
            {
                return;
            }

            var selector = new ShapeSelector();
            selector.SelectShapes(ShapeSelectionType.Connectors);
        }

        private void adxFlowBreezeSelectLabels_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            FB_SelectFlowchartLabels();
        }

        public void SelectFlowchartLabels()
        {
            FB_SelectFlowchartLabels();
        }

        public void FB_SelectFlowchartLabels()
        {
            if (SheetProperties.IsCurrentWorksheetValid() == false)
            {
                return;
            }

            var selector = new ShapeSelector();
            selector.SelectShapes(ShapeSelectionType.Labels);
        }

        #endregion

        #region Connectors

        private void adxFlowBreezeStraightenConnectors_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            FB_StraightenFlowchartConnectors();
        }

        public void StraightenFlowchartConnectors()
        {
            FB_StraightenFlowchartConnectors();
        }

        /// <summary>
        /// Straightens first, then runs FB_SnapAll; neither step is wrapped in a try.
        /// </summary>
        public void FB_StraightenFlowchartConnectors()
        {
            if (SheetProperties.IsCurrentWorksheetValid() == false)
            {
                return;
            }

            // Begin the straightening/snappin
            SheetLayout.StraightenConnectors();
            FB_SnapAll();
        }

        private void adxFlowBreezeSplitConnector_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            FB_SplitFlowchartConnectors();
        }

        public void SplitFlowchartConnectors()
        {
            FB_SplitFlowchartConnectors();
        }

        /// <summary>
        /// Follows the same pattern: split the connector into nodes, then snap, without local error
        /// handling.
        /// </summary>
        public void FB_SplitFlowchartConnectors()
        {
            if (SheetProperties.IsCurrentWorksheetValid() == false)
            {
                return;
            }

            SplitConnector split = new SplitConnector();
            split.SplitIntoNodes();
            FB_SnapAll();
        }

        #endregion

        #region Tools


        private void adxFlowBreezeSymbolKey_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            FB_CreateSymbolKey();
        }

        public void CreateSymbolKey()
        {
            FB_CreateSymbolKey();
        }

        /// <summary>
        /// Gated on the sheet check; FlowchartKey builds the symbol key.
        /// </summary>
        public void FB_CreateSymbolKey()
        {
            if (SheetProperties.IsCurrentWorksheetValid() == false)
            {
                return;
            }

            var flowchartKey = new FlowchartKey();
            flowchartKey.CreateFlowchartKey();
        }

        private void adxFlowBreezeExtractText_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            FB_ExtractTextFromShapes();
        }

        public void ExtractTextFromShapes()
        {
            FB_ExtractTextFromShapes();
        }
        /// <summary>
        /// Gated on the sheet check; ExtractText does the extraction and any prompting itself.
        /// </summary>
        public void FB_ExtractTextFromShapes()
        {
            if (SheetProperties.IsCurrentWorksheetValid() == false)
            {
                return;
            }

            var extractor = new ExtractText();
            extractor.ExtractTextFromFlowchartSymbols();
        }

        #endregion

        #region Help

        /// <summary>
        /// These Help handlers call their helpers directly, without the sheet check the flowchart
        /// commands use.
        /// </summary>
        private void adxFlowBreezeCheckForUpdates_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            Utilities.CheckForFlowBreezeUpdates();
        }

        /// <summary>
        /// The Register button calls SheetProperties.SetSheetProperties directly, with no error
        /// handling here.
        /// </summary>
        private void adxFlowBreezeRegister_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            SheetProperties.SetSheetProperties();
        }

        /// <summary>
        /// Shows the modal About box, which the using block disposes; errors are only logged.
        /// </summary>
        private void adxFlowBreezeAbout_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                using (var frm = new FlowBreeze.Forms.frmAbout())
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception err)
            {
                EventLogger.LogEvent(err);
            }
        }

        private void adxFlowBreezeFileLocations_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            FileLocations.SetFileLocations();
        }

        /// <summary>
        /// Import and export run inside the modal form. An exception while opening or running it is
        /// logged and reported as a file error.
        /// </summary>
        private void adxFlowBreezeSettingsIO_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                using (var frm = new FlowBreeze.Forms.frmSettingsImportExport())
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception err)
            {
                EventLogger.LogEvent(err);
                System.Windows.Forms.MessageBox.Show(
                    "An error occurred when trying to import or export the settings.",
                    "File Error",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        private void adxFlowBreezeOpenHelp_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            Utilities.OpenHelp();
        }

        /// <summary>
        /// Saves the new disabled list only on OK. The ribbon picks it up the next time
        /// SetDisabledToolbarControls runs, which is at startup or when a flowcharting session
        /// starts or stops. That run can disable more controls but does not re-enable any. This
        /// button is created hidden in the designer.
        /// </summary>
        private void adxFlowBreezeDisableControls_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                using (var frm = new FlowBreeze.Forms.frmDisabledControls())
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        DataAccessXML.SaveDisabledToolbarControls(frm.DisabledControls);
                    }
                }
            }
            catch (Exception err)
            {
                EventLogger.LogEvent(err);
            }
        }

        private void adxFlowBreezeExportSymbolList_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            ExportSymbolList.CreateSymbolListing();
        }

        /// <summary>
        /// Shows the modal event viewer; unlike the other dialog handlers here, it has no
        /// try/catch.
        /// </summary>
        private void adxFlowBreezeOpenEventLog_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            using (var frm = new FlowBreeze.Forms.frmEventViewer())
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Builds a mailto URI and starts it as a process, which opens the default mail handler.
        /// The subject tag is the year, a two-digit month, a two-digit day and a dash, followed by
        /// the whole seconds since midnight padded to five digits. For example, 3725 seconds
        /// becomes 03725, and the largest value, 86399, still fits in five digits.
        /// </summary>
        private void adxFlowBreezeContactSupport_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            DateTime now = DateTime.Now;
            string datePart = now.Year.ToString() + now.Month.ToString("D2") + now.Day.ToString("D2") + "-" +
                              ((int)now.TimeOfDay.TotalSeconds).ToString("D5");

            // The subject and body go into the mailto query string as separate fields, which is
            // why the body string starts with "&".
            string ticketSubject = string.Format("subject=[Ticket# {0}] FlowBreeze support request", datePart);

            // The version text from EventLogger is appended to the body as returned, without
            // encoding.
            string body = "&body=System Info:" + EventLogger.GetVersionInfo();
            ProcessStartInfo startInfo = new ProcessStartInfo
            {
                FileName = "mailto:support@vendor.example?" + ticketSubject + body
            };
            Process.Start(startInfo);
        }

        private void adxRibbonButtonTest_OnClick(object sender, IRibbonControl control, bool pressed)
        {
        }
        #endregion
    }
}
