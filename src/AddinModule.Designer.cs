using System.Drawing;
using System.Runtime.InteropServices;
using AddinExpress.MSO;
using AddinExpress.XL;

namespace FlowBreeze
{
    public partial class AddinModule
    {
        private ADXRibbonTab adxFlowBreezeRibbonTab;
        private ADXRibbonGroup adxRibbonGroupFlowcharting;
        private ADXRibbonButton adxFlowBreezeStartFlowcharting;
        private ADXRibbonButton adxFlowBreezeStopFlowcharting;
        private ADXRibbonButton adxFlowBreezeSettings;
        private ADXRibbonSeparator adxRibbonSeparator1;
        private ADXRibbonGroup adxRibbonGroupInsert;
        private ADXRibbonButton adxFlowBreezeGroupBox;
        private ADXRibbonButton adxFlowBreezeInsertBranch;
        private ADXRibbonButton adxFlowBreezeShowTPConnector;
        private ADXRibbonSeparator adxRibbonSeparator2;
        private ADXRibbonButton adxFlowBreezeShowTPVSM;
        private ADXRibbonButton adxBuiltInInsertHyperlink;
        private ADXRibbonGroup adxRibbonGroupLayout;
        private ADXRibbonButton adxBuiltInRerouteConnectors;
        private ADXRibbonButton adxFlowBreezeExportPicture;
        private ADXRibbonButton adxFlowBreezeApplyStyles;
        private ADXRibbonButton adxFlowBreezeExtractText;
        private ADXRibbonGroup adxRibbonGroupHelp;
        private ADXRibbonButton adxFlowBreezeCheckForUpdates;
        private ADXRibbonGallery adxRibbonGalleryStyles;
        private ADXRibbonMenu adxRibbonMenuLayout;
        private ADXRibbonMenu adxRibbonMenuGroupShapes;
        private ADXRibbonMenu adxRibbonMenuFlowchartWizard;
        private ADXRibbonButton adxFlowBreezeFlowchartWizard;
        private ADXRibbonMenuSeparator adxRibbonMenuSeparator2;
        private ADXRibbonButton adxFlowBreezeTranspose;
        private ADXRibbonButton adxFlowBreezeApplyParsingSyntax;
        private ADXRibbonMenu adxRibbonMenuTemplates;
        private ADXRibbonButton adxFlowBreezeCreateTemplate;
        private ADXRibbonButton adxFlowBreezeLoadTemplate;
        private ADXRibbonButton adxFlowBreezeSymbolKey;
        private ADXRibbonButton adxBuiltInSelectObjects;
        private ADXRibbonButton adxBuiltInGroup;
        private ADXRibbonButton adxBuiltInUngroup;
        private ADXRibbonButton adxBuiltInRegroup;
        private ADXRibbonMenuSeparator adxRibbonMenuSeparator3;
        private ADXRibbonButton adxFlowBreezeGroupAllShapes;
        private ADXRibbonButton adxFlowBreezeUngroupAllShapes;
        private ADXRibbonButton adxFlowBreezeReAlignShapes;
        private ADXRibbonMenuSeparator adxRibbonMenuSeparator4;
        private ADXRibbonMenu adxRibbonMenuAlign;
        private ADXRibbonButton adxBuiltInAlignLeft;
        private ADXRibbonButton adxBuiltInAlignCenter;
        private ADXRibbonButton adxBuiltInAlignRight;
        private ADXRibbonButton adxBuiltInAlignTop;
        private ADXRibbonButton adxBuiltInAlignMiddle;
        private ADXRibbonButton adxBuiltInAlignBottom;
        private ADXRibbonButton adxBuiltInDistHoriz;
        private ADXRibbonButton adxBuiltInDistVert;
        private ADXRibbonMenu adxRibbonMenuOrder;
        private ADXRibbonButton adxBuiltInBringToFront;
        private ADXRibbonButton adxBuiltInSendToBack;
        private ADXRibbonButton adxBuiltInBringForward;
        private ADXRibbonButton adxBuiltInSendBackward;
        private ADXRibbonGallery adxRibbonGalleryRotate;
        private ADXRibbonMenuSeparator adxRibbonMenuSeparator5;
        private ADXRibbonMenuSeparator adxRibbonMenuSeparator6;
        private ADXRibbonMenu adxRibbonMenuSelectShapes;
        private ADXRibbonButton adxBuiltInSelectAll;
        private ADXRibbonButton adxFlowBreezeSelectionTool;
        private ADXRibbonMenuSeparator adxRibbonMenuSeparator7;
        private ADXRibbonButton adxFlowBreezeSelectSymbols;
        private ADXRibbonButton adxFlowBreezeSelectConnectors;
        private ADXRibbonButton adxFlowBreezeSelectLabels;
        private ADXRibbonMenu adxRibbonMenuGrid;
        private ADXRibbonButton adxBuiltInSnapToGrid;
        private ADXRibbonButton adxBuiltInSnapToShapes;
        private ADXRibbonMenuSeparator adxRibbonMenuSeparator8;
        private ADXRibbonButton adxFlowBreezeCreateGrid;
        private ADXRibbonButton adxBuiltInViewGridlines;
        private ADXRibbonButton adxFlowBreezeClearShading;
        private ADXRibbonMenu adxRibbonMenuHelp;
        private ADXRibbonButton adxFlowBreezeRegister;
        private ADXRibbonButton adxFlowBreezeAbout;
        private ADXRibbonButton adxFlowBreezeShowTPShapes;
        private System.Windows.Forms.ImageList imlIcons;
        private ADXRibbonButton adxRibbonButtonTest;
        private System.Windows.Forms.ImageList imlIcons32;
        private ADXRibbonButton adxFlowBreezeStraightenConnectors;
        private ADXRibbonButton adxFlowBreezeDecisionBlocks;
        private ADXRibbonMenu adxRibbonMenuExport;
        private ADXRibbonButton adxFlowBreezeExportHTML;
        private ADXRibbonGroup adxRibbonGroupTools;
        private ADXRibbonButton adxFlowBreezeSplitConnector;
        private ADXRibbonGroup adxRibbonGroupConnectors;
        private ADXRibbonGroup adxRibbonGroupEdit;
        private ADXRibbonGroup adxRibbonGroupSelect;
        private ADXRibbonButton adxFlowBreezeFileLocations;
        private ADXRibbonMenuSeparator adxRibbonMenuSeparator1;
        private ADXRibbonButton adxFlowBreezePrintPicture;
        private ADXRibbonButton adxFlowBreezeSettingsIO;
        private ADXRibbonMenuSeparator adxRibbonMenuSeparator9;
        private ADXRibbonMenuSeparator adxRibbonMenuSeparator10;
        private ADXRibbonButton adxFlowBreezeCreateVSMTemplate;
        private ADXRibbonButton adxFlowBreezeOpenHelp;
        private ADXRibbonButton adxFlowBreezeDisableControls;
        private ADXRibbonButton adxFlowBreezeExportSymbolList;
        private ADXRibbonButton adxFlowBreezeLoadTemplateNewBook;
        private ADXRibbonMenu adxRibbonMenu1;
        private ADXRibbonButton adxFlowBreezeBlackWhite;
        private ADXRibbonMenuSeparator adxRibbonMenuSeparator11;
        private ADXRibbonButton adxFlowBreezeLine050;
        private ADXRibbonButton adxFlowBreezeLine075;
        private ADXRibbonButton adxFlowBreezeLine100;
        private ADXRibbonButton adxFlowBreezeLine150;
        private ADXRibbonButton adxFlowBreezeLine225;
        private ADXRibbonMenuSeparator adxRibbonMenuSeparator12;
        private ADXExcelTaskPanesManager adxTPManager;
        private ADXRibbonMenu adxRibbonMenu2;
        private ADXRibbonButton adxFlowBreezeFlowchartEditor;
        private ADXRibbonMenuSeparator adxRibbonMenuSeparator13;
        private ADXRibbonButton adxFlowBreezeFindReplace;
        private ADXRibbonButton adxFlowBreezeReplaceUndo;
        private ADXRibbonButton adxFlowBreezeContactSupport;
        private ADXRibbonButton adxFlowBreezeOpenEventLog;
        private ADXRibbonMenuSeparator adxRibbonMenuSeparator14;
        private ADXExcelTaskPanesCollectionItem adxTPMgrItemVsm;
        private ADXExcelTaskPanesCollectionItem adxTPMgrItemConnectors;
        private ADXExcelTaskPanesCollectionItem adxTPMgrItemShapes;
        private System.ComponentModel.IContainer components;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddinModule));
            adxFlowBreezeRibbonTab = new ADXRibbonTab(components);
            adxRibbonGroupFlowcharting = new ADXRibbonGroup(components);
            adxFlowBreezeStartFlowcharting = new ADXRibbonButton(components);
            adxFlowBreezeStopFlowcharting = new ADXRibbonButton(components);
            adxFlowBreezeSettings = new ADXRibbonButton(components);
            adxRibbonSeparator1 = new ADXRibbonSeparator(components);
            adxRibbonMenuFlowchartWizard = new ADXRibbonMenu(components);
            adxFlowBreezeFlowchartWizard = new ADXRibbonButton(components);
            adxRibbonMenuSeparator2 = new ADXRibbonMenuSeparator(components);
            adxFlowBreezeTranspose = new ADXRibbonButton(components);
            adxFlowBreezeApplyParsingSyntax = new ADXRibbonButton(components);
            adxRibbonMenuTemplates = new ADXRibbonMenu(components);
            adxFlowBreezeCreateTemplate = new ADXRibbonButton(components);
            imlIcons = new System.Windows.Forms.ImageList(components);
            adxFlowBreezeCreateVSMTemplate = new ADXRibbonButton(components);
            adxRibbonMenuSeparator12 = new ADXRibbonMenuSeparator(components);
            adxFlowBreezeLoadTemplate = new ADXRibbonButton(components);
            adxFlowBreezeLoadTemplateNewBook = new ADXRibbonButton(components);
            adxRibbonMenuExport = new ADXRibbonMenu(components);
            adxFlowBreezeExportPicture = new ADXRibbonButton(components);
            adxFlowBreezeExportHTML = new ADXRibbonButton(components);
            adxRibbonMenuSeparator1 = new ADXRibbonMenuSeparator(components);
            adxFlowBreezePrintPicture = new ADXRibbonButton(components);
            adxRibbonGroupInsert = new ADXRibbonGroup(components);
            adxFlowBreezeShowTPShapes = new ADXRibbonButton(components);
            adxFlowBreezeShowTPConnector = new ADXRibbonButton(components);
            adxFlowBreezeShowTPVSM = new ADXRibbonButton(components);
            adxRibbonSeparator2 = new ADXRibbonSeparator(components);
            adxFlowBreezeInsertBranch = new ADXRibbonButton(components);
            adxFlowBreezeGroupBox = new ADXRibbonButton(components);
            adxFlowBreezeDecisionBlocks = new ADXRibbonButton(components);
            adxRibbonGroupEdit = new ADXRibbonGroup(components);
            adxRibbonMenu2 = new ADXRibbonMenu(components);
            adxFlowBreezeFlowchartEditor = new ADXRibbonButton(components);
            adxRibbonMenuSeparator13 = new ADXRibbonMenuSeparator(components);
            adxFlowBreezeFindReplace = new ADXRibbonButton(components);
            adxFlowBreezeReplaceUndo = new ADXRibbonButton(components);
            adxRibbonMenu1 = new ADXRibbonMenu(components);
            adxFlowBreezeApplyStyles = new ADXRibbonButton(components);
            adxFlowBreezeBlackWhite = new ADXRibbonButton(components);
            adxRibbonMenuSeparator11 = new ADXRibbonMenuSeparator(components);
            adxFlowBreezeLine050 = new ADXRibbonButton(components);
            adxFlowBreezeLine075 = new ADXRibbonButton(components);
            adxFlowBreezeLine100 = new ADXRibbonButton(components);
            adxFlowBreezeLine150 = new ADXRibbonButton(components);
            adxFlowBreezeLine225 = new ADXRibbonButton(components);
            adxRibbonGalleryStyles = new ADXRibbonGallery(components);
            adxRibbonGroupLayout = new ADXRibbonGroup(components);
            adxRibbonMenuLayout = new ADXRibbonMenu(components);
            adxFlowBreezeReAlignShapes = new ADXRibbonButton(components);
            adxRibbonMenuSeparator4 = new ADXRibbonMenuSeparator(components);
            adxRibbonMenuAlign = new ADXRibbonMenu(components);
            adxBuiltInAlignLeft = new ADXRibbonButton(components);
            adxBuiltInAlignCenter = new ADXRibbonButton(components);
            adxBuiltInAlignRight = new ADXRibbonButton(components);
            adxRibbonMenuSeparator5 = new ADXRibbonMenuSeparator(components);
            adxBuiltInAlignTop = new ADXRibbonButton(components);
            adxBuiltInAlignMiddle = new ADXRibbonButton(components);
            adxBuiltInAlignBottom = new ADXRibbonButton(components);
            adxRibbonMenuSeparator6 = new ADXRibbonMenuSeparator(components);
            adxBuiltInDistHoriz = new ADXRibbonButton(components);
            adxBuiltInDistVert = new ADXRibbonButton(components);
            adxRibbonMenuOrder = new ADXRibbonMenu(components);
            adxBuiltInBringToFront = new ADXRibbonButton(components);
            adxBuiltInSendToBack = new ADXRibbonButton(components);
            adxBuiltInBringForward = new ADXRibbonButton(components);
            adxBuiltInSendBackward = new ADXRibbonButton(components);
            adxRibbonGalleryRotate = new ADXRibbonGallery(components);
            adxRibbonMenuGrid = new ADXRibbonMenu(components);
            adxBuiltInSnapToShapes = new ADXRibbonButton(components);
            adxRibbonMenuSeparator8 = new ADXRibbonMenuSeparator(components);
            adxFlowBreezeCreateGrid = new ADXRibbonButton(components);
            adxBuiltInViewGridlines = new ADXRibbonButton(components);
            adxFlowBreezeClearShading = new ADXRibbonButton(components);
            adxBuiltInSnapToGrid = new ADXRibbonButton(components);
            adxRibbonGroupSelect = new ADXRibbonGroup(components);
            adxRibbonMenuGroupShapes = new ADXRibbonMenu(components);
            adxBuiltInGroup = new ADXRibbonButton(components);
            adxBuiltInUngroup = new ADXRibbonButton(components);
            adxBuiltInRegroup = new ADXRibbonButton(components);
            adxRibbonMenuSeparator3 = new ADXRibbonMenuSeparator(components);
            adxFlowBreezeGroupAllShapes = new ADXRibbonButton(components);
            adxFlowBreezeUngroupAllShapes = new ADXRibbonButton(components);
            adxRibbonMenuSelectShapes = new ADXRibbonMenu(components);
            adxBuiltInSelectAll = new ADXRibbonButton(components);
            adxFlowBreezeSelectionTool = new ADXRibbonButton(components);
            adxRibbonMenuSeparator7 = new ADXRibbonMenuSeparator(components);
            adxFlowBreezeSelectSymbols = new ADXRibbonButton(components);
            adxFlowBreezeSelectConnectors = new ADXRibbonButton(components);
            adxFlowBreezeSelectLabels = new ADXRibbonButton(components);
            adxBuiltInSelectObjects = new ADXRibbonButton(components);
            adxRibbonGroupConnectors = new ADXRibbonGroup(components);
            adxFlowBreezeStraightenConnectors = new ADXRibbonButton(components);
            adxFlowBreezeSplitConnector = new ADXRibbonButton(components);
            adxBuiltInRerouteConnectors = new ADXRibbonButton(components);
            adxRibbonGroupTools = new ADXRibbonGroup(components);
            adxFlowBreezeSymbolKey = new ADXRibbonButton(components);
            adxFlowBreezeExtractText = new ADXRibbonButton(components);
            adxBuiltInInsertHyperlink = new ADXRibbonButton(components);
            adxRibbonGroupHelp = new ADXRibbonGroup(components);
            adxRibbonMenuHelp = new ADXRibbonMenu(components);
            adxFlowBreezeOpenHelp = new ADXRibbonButton(components);
            adxFlowBreezeContactSupport = new ADXRibbonButton(components);
            adxFlowBreezeOpenEventLog = new ADXRibbonButton(components);
            adxRibbonMenuSeparator14 = new ADXRibbonMenuSeparator(components);
            adxFlowBreezeRegister = new ADXRibbonButton(components);
            adxFlowBreezeCheckForUpdates = new ADXRibbonButton(components);
            adxRibbonMenuSeparator9 = new ADXRibbonMenuSeparator(components);
            adxFlowBreezeFileLocations = new ADXRibbonButton(components);
            adxFlowBreezeSettingsIO = new ADXRibbonButton(components);
            adxFlowBreezeExportSymbolList = new ADXRibbonButton(components);
            adxFlowBreezeDisableControls = new ADXRibbonButton(components);
            adxRibbonMenuSeparator10 = new ADXRibbonMenuSeparator(components);
            adxFlowBreezeAbout = new ADXRibbonButton(components);
            adxRibbonButtonTest = new ADXRibbonButton(components);
            imlIcons32 = new System.Windows.Forms.ImageList(components);
            adxTPManager = new ADXExcelTaskPanesManager(components);
            adxTPMgrItemVsm = new ADXExcelTaskPanesCollectionItem(components);
            adxTPMgrItemConnectors = new ADXExcelTaskPanesCollectionItem(components);
            adxTPMgrItemShapes = new ADXExcelTaskPanesCollectionItem(components);
            // 
            // adxFlowBreezeRibbonTab
            // 
            adxFlowBreezeRibbonTab.Caption = "FlowBreeze";
            adxFlowBreezeRibbonTab.Controls.Add(adxRibbonGroupFlowcharting);
            adxFlowBreezeRibbonTab.Controls.Add(adxRibbonGroupInsert);
            adxFlowBreezeRibbonTab.Controls.Add(adxRibbonGroupEdit);
            adxFlowBreezeRibbonTab.Controls.Add(adxRibbonGroupLayout);
            adxFlowBreezeRibbonTab.Controls.Add(adxRibbonGroupSelect);
            adxFlowBreezeRibbonTab.Controls.Add(adxRibbonGroupConnectors);
            adxFlowBreezeRibbonTab.Controls.Add(adxRibbonGroupTools);
            adxFlowBreezeRibbonTab.Controls.Add(adxRibbonGroupHelp);
            adxFlowBreezeRibbonTab.Id = "adxRibbonTab_8dac5cf114674e0595b73d8ce625743f";
            adxFlowBreezeRibbonTab.Ribbons = ADXRibbons.msrExcelWorkbook;
            // 
            // adxRibbonGroupFlowcharting
            // 
            adxRibbonGroupFlowcharting.Caption = "Flowcharting";
            adxRibbonGroupFlowcharting.Controls.Add(adxFlowBreezeStartFlowcharting);
            adxRibbonGroupFlowcharting.Controls.Add(adxFlowBreezeStopFlowcharting);
            adxRibbonGroupFlowcharting.Controls.Add(adxFlowBreezeSettings);
            adxRibbonGroupFlowcharting.Controls.Add(adxRibbonSeparator1);
            adxRibbonGroupFlowcharting.Controls.Add(adxRibbonMenuFlowchartWizard);
            adxRibbonGroupFlowcharting.Controls.Add(adxRibbonMenuTemplates);
            adxRibbonGroupFlowcharting.Controls.Add(adxRibbonMenuExport);
            adxRibbonGroupFlowcharting.Id = "adxRibbonGroup_62bb0cd92b414827bd2caa6281d6b987";
            adxRibbonGroupFlowcharting.ImageTransparentColor = Color.Transparent;
            adxRibbonGroupFlowcharting.Ribbons = ADXRibbons.msrExcelWorkbook;
            // 
            // adxFlowBreezeStartFlowcharting
            // 
            adxFlowBreezeStartFlowcharting.Caption = "Start Flowcharting";
            adxFlowBreezeStartFlowcharting.Id = "adxRibbonButton_777c3f559a6048d2b24c384aeeab59af";
            adxFlowBreezeStartFlowcharting.ImageMso = "MacroPlay";
            adxFlowBreezeStartFlowcharting.ImageTransparentColor = Color.Transparent;
            adxFlowBreezeStartFlowcharting.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxFlowBreezeStartFlowcharting.ScreenTip = "Start Flowcharting";
            adxFlowBreezeStartFlowcharting.SuperTip = "Start an interactive text-to-flowchart session.";
            adxFlowBreezeStartFlowcharting.OnClick += new ADXRibbonOnAction_EventHandler(adxFlowBreezeStartFlowcharting_OnClick);
            // 
            // adxFlowBreezeStopFlowcharting
            // 
            adxFlowBreezeStopFlowcharting.Caption = "Stop Flowcharting";
            adxFlowBreezeStopFlowcharting.Enabled = false;
            adxFlowBreezeStopFlowcharting.Id = "adxRibbonButton_2187acc081e54b5f9e7c1e503647b489";
            adxFlowBreezeStopFlowcharting.ImageMso = "PersonaStatusBusy";
            adxFlowBreezeStopFlowcharting.ImageTransparentColor = Color.Transparent;
            adxFlowBreezeStopFlowcharting.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxFlowBreezeStopFlowcharting.ScreenTip = "Stop Flowcharting";
            adxFlowBreezeStopFlowcharting.SuperTip = "Stop the current interactive text-to-flowchart session.";
            adxFlowBreezeStopFlowcharting.OnClick += new ADXRibbonOnAction_EventHandler(adxFlowBreezeStopFlowcharting_OnClick);
            // 
            // adxFlowBreezeSettings
            // 
            adxFlowBreezeSettings.Caption = "Settings";
            adxFlowBreezeSettings.Id = "adxRibbonButton_170ad8759f6a4cbba5839467ddba7df1";
            adxFlowBreezeSettings.ImageMso = "PropertySheet";
            adxFlowBreezeSettings.ImageTransparentColor = Color.Transparent;
            adxFlowBreezeSettings.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxFlowBreezeSettings.ScreenTip = "FlowBreeze Flowchart Settings";
            adxFlowBreezeSettings.SuperTip = "Edit flowchart shape properties, styles, and set the rules for interactive flowcharting.";
            adxFlowBreezeSettings.OnClick += new ADXRibbonOnAction_EventHandler(adxFlowBreezeSettings_OnClick);
            // 
            // adxRibbonSeparator1
            // 
            adxRibbonSeparator1.Id = "adxRibbonSeparator_9c8b134e45c541109e64cf1708898993";
            adxRibbonSeparator1.Ribbons = ADXRibbons.msrExcelWorkbook;
            // 
            // adxRibbonMenuFlowchartWizard
            // 
            adxRibbonMenuFlowchartWizard.Caption = "Flowchart Wizard";
            adxRibbonMenuFlowchartWizard.Controls.Add(adxFlowBreezeFlowchartWizard);
            adxRibbonMenuFlowchartWizard.Controls.Add(adxRibbonMenuSeparator2);
            adxRibbonMenuFlowchartWizard.Controls.Add(adxFlowBreezeTranspose);
            adxRibbonMenuFlowchartWizard.Controls.Add(adxFlowBreezeApplyParsingSyntax);
            adxRibbonMenuFlowchartWizard.Id = "adxRibbonMenu_8b44d3429311416a88793ce08113b124";
            adxRibbonMenuFlowchartWizard.ImageMso = "AutoFormatChange";
            adxRibbonMenuFlowchartWizard.ImageTransparentColor = Color.Transparent;
            adxRibbonMenuFlowchartWizard.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxRibbonMenuFlowchartWizard.ScreenTip = "Flowchart Wizard and Related Tools";
            // 
            // adxFlowBreezeFlowchartWizard
            // 
            adxFlowBreezeFlowchartWizard.Caption = "Flowchart Wizard";
            adxFlowBreezeFlowchartWizard.Id = "adxRibbonButton_f46df7bdbc3b41c2b3210c40a70ce33f";
            adxFlowBreezeFlowchartWizard.ImageMso = "AutoFormatChange";
            adxFlowBreezeFlowchartWizard.ImageTransparentColor = Color.Transparent;
            adxFlowBreezeFlowchartWizard.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxFlowBreezeFlowchartWizard.ScreenTip = "Text-To-Flowchart Wizard";
            adxFlowBreezeFlowchartWizard.SuperTip = "Run the text-to-flowchart wizard to convert a sheet of existing text into a flowchart.";
            adxFlowBreezeFlowchartWizard.OnClick += new ADXRibbonOnAction_EventHandler(adxFlowBreezeFlowchartWizard_OnClick);
            // 
            // adxRibbonMenuSeparator2
            // 
            adxRibbonMenuSeparator2.Id = "adxRibbonMenuSeparator_a9661e5c9807402d9d6da4af3596f4c0";
            adxRibbonMenuSeparator2.Ribbons = ADXRibbons.msrExcelWorkbook;
            // 
            // adxFlowBreezeTranspose
            // 
            adxFlowBreezeTranspose.Caption = "Transpose Columns to Rows";
            adxFlowBreezeTranspose.Id = "adxRibbonButton_0a6b300a12f84da8adf55c378cdc17e2";
            adxFlowBreezeTranspose.ImageTransparentColor = Color.Transparent;
            adxFlowBreezeTranspose.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxFlowBreezeTranspose.ScreenTip = "Transpose Column To Rows";
            adxFlowBreezeTranspose.SuperTip = "Transpose a vertical column into horizontal rows.";
            adxFlowBreezeTranspose.OnClick += new ADXRibbonOnAction_EventHandler(adxFlowBreezeTranspose_OnClick);
            // 
            // adxFlowBreezeApplyParsingSyntax
            // 
            adxFlowBreezeApplyParsingSyntax.Caption = "Apply Parsing Syntax";
            adxFlowBreezeApplyParsingSyntax.Id = "adxRibbonButton_fd99619e9573424589a535d5796730ca";
            adxFlowBreezeApplyParsingSyntax.ImageTransparentColor = Color.Transparent;
            adxFlowBreezeApplyParsingSyntax.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxFlowBreezeApplyParsingSyntax.ScreenTip = "Apply Numbering Syntax";
            adxFlowBreezeApplyParsingSyntax.SuperTip = "Apply entry Id's, connector Id's, and branch label syntax for use with the Flowchart Wizard";
            adxFlowBreezeApplyParsingSyntax.OnClick += new ADXRibbonOnAction_EventHandler(adxFlowBreezeApplyParsingSyntax_OnClick);
            // 
            // adxRibbonMenuTemplates
            // 
            adxRibbonMenuTemplates.Caption = "Templates";
            adxRibbonMenuTemplates.Controls.Add(adxFlowBreezeCreateTemplate);
            adxRibbonMenuTemplates.Controls.Add(adxFlowBreezeCreateVSMTemplate);
            adxRibbonMenuTemplates.Controls.Add(adxRibbonMenuSeparator12);
            adxRibbonMenuTemplates.Controls.Add(adxFlowBreezeLoadTemplate);
            adxRibbonMenuTemplates.Controls.Add(adxFlowBreezeLoadTemplateNewBook);
            adxRibbonMenuTemplates.Id = "adxRibbonMenu_1b3843437e4a4c52addd377acdb32da6";
            adxRibbonMenuTemplates.Image = 8;
            adxRibbonMenuTemplates.ImageList = imlIcons;
            adxRibbonMenuTemplates.ImageTransparentColor = Color.Transparent;
            adxRibbonMenuTemplates.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxRibbonMenuTemplates.ScreenTip = "Templates";
            adxRibbonMenuTemplates.SuperTip = "Create or load a flowchart template";
            // 
            // adxFlowBreezeCreateTemplate
            // 
            adxFlowBreezeCreateTemplate.Caption = "Create Template";
            adxFlowBreezeCreateTemplate.Id = "adxRibbonButton_3a7b1120d7184d5da9ce8cfd572ecc15";
            adxFlowBreezeCreateTemplate.Image = 8;
            adxFlowBreezeCreateTemplate.ImageList = imlIcons;
            adxFlowBreezeCreateTemplate.ImageTransparentColor = Color.Transparent;
            adxFlowBreezeCreateTemplate.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxFlowBreezeCreateTemplate.ScreenTip = "Create Flowchart Template";
            adxFlowBreezeCreateTemplate.SuperTip = "Create a cross-functional (swim lane) flowchart template.";
            adxFlowBreezeCreateTemplate.OnClick += new ADXRibbonOnAction_EventHandler(adxFlowBreezeCreateTemplate_OnClick);
            // 
            // imlIcons
            // 
            imlIcons.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imlIcons.ImageStream");
            imlIcons.TransparentColor = Color.Transparent;
            imlIcons.Images.SetKeyName(0, "symbols.png");
            imlIcons.Images.SetKeyName(1, "decision-blocks.png");
            imlIcons.Images.SetKeyName(2, "import-visio.png");
            imlIcons.Images.SetKeyName(3, "export-visio.png");
            imlIcons.Images.SetKeyName(4, "split-connector.png");
            imlIcons.Images.SetKeyName(5, "center-on-page.png");
            imlIcons.Images.SetKeyName(6, "straighten-connector.png");
            imlIcons.Images.SetKeyName(7, "flowchart-import-export2.png");
            imlIcons.Images.SetKeyName(8, "swim-lanes.png");
            imlIcons.Images.SetKeyName(9, "vsm_16.png");
            imlIcons.Images.SetKeyName(10, "crossover-16.png");
            imlIcons.Images.SetKeyName(11, "load-template-16.png");
            imlIcons.Images.SetKeyName(12, "load-template-new-book-16.png");
            imlIcons.Images.SetKeyName(13, "create-vsm-template.png");
            imlIcons.Images.SetKeyName(14, "line-weight-0.5.png");
            imlIcons.Images.SetKeyName(15, "line-weight-0.75.png");
            imlIcons.Images.SetKeyName(16, "line-weight-1.0.png");
            imlIcons.Images.SetKeyName(17, "line-weight-1.5.png");
            imlIcons.Images.SetKeyName(18, "line-weight-2.25.png");
            imlIcons.Images.SetKeyName(19, "style-black-white.png");
            imlIcons.Images.SetKeyName(20, "edit-flowchart.png");
            imlIcons.Images.SetKeyName(21, "undo.png");
            imlIcons.Images.SetKeyName(22, "replace.png");
            // 
            // adxFlowBreezeCreateVSMTemplate
            // 
            adxFlowBreezeCreateVSMTemplate.Caption = "Create VSM Template";
            adxFlowBreezeCreateVSMTemplate.Id = "adxRibbonButton_25b8e8dbd5074b89ad438a7a61255fbb";
            adxFlowBreezeCreateVSMTemplate.Image = 13;
            adxFlowBreezeCreateVSMTemplate.ImageList = imlIcons;
            adxFlowBreezeCreateVSMTemplate.ImageTransparentColor = Color.Transparent;
            adxFlowBreezeCreateVSMTemplate.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxFlowBreezeCreateVSMTemplate.ScreenTip = "Create VSM Template";
            adxFlowBreezeCreateVSMTemplate.SuperTip = "Create Value-Stream Mapping Template";
            adxFlowBreezeCreateVSMTemplate.OnClick += new ADXRibbonOnAction_EventHandler(adxFlowBreezeCreateVSMTemplate_OnClick);
            // 
            // adxRibbonMenuSeparator12
            // 
            adxRibbonMenuSeparator12.Caption = "Load Template";
            adxRibbonMenuSeparator12.Id = "adxRibbonMenuSeparator_8c25e825417c42ba9abac4bb93e532c5";
            adxRibbonMenuSeparator12.Ribbons = ADXRibbons.msrExcelWorkbook;
            // 
            // adxFlowBreezeLoadTemplate
            // 
            adxFlowBreezeLoadTemplate.Caption = "Into the Current Workbook";
            adxFlowBreezeLoadTemplate.Id = "adxRibbonButton_025a04a479e646bc88f2bc72dc064623";
            adxFlowBreezeLoadTemplate.Image = 11;
            adxFlowBreezeLoadTemplate.ImageList = imlIcons;
            adxFlowBreezeLoadTemplate.ImageTransparentColor = Color.Transparent;
            adxFlowBreezeLoadTemplate.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxFlowBreezeLoadTemplate.ScreenTip = "Load Flowchart Template";
            adxFlowBreezeLoadTemplate.SuperTip = "Load a flowchart template as a new worksheet in the current workbook";
            adxFlowBreezeLoadTemplate.OnClick += new ADXRibbonOnAction_EventHandler(adxFlowBreezeLoadTemplate_OnClick);
            // 
            // adxFlowBreezeLoadTemplateNewBook
            // 
            adxFlowBreezeLoadTemplateNewBook.Caption = "Into a New Workbook";
            adxFlowBreezeLoadTemplateNewBook.Id = "adxRibbonButton_3ed55aac3a924f7ab91c36edbef7e0f0";
            adxFlowBreezeLoadTemplateNewBook.Image = 12;
            adxFlowBreezeLoadTemplateNewBook.ImageList = imlIcons;
            adxFlowBreezeLoadTemplateNewBook.ImageTransparentColor = Color.Transparent;
            adxFlowBreezeLoadTemplateNewBook.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxFlowBreezeLoadTemplateNewBook.ScreenTip = "Load Flowchart Template";
            adxFlowBreezeLoadTemplateNewBook.SuperTip = "Load a flowchart template as a new worksheet in a new workbook";
            adxFlowBreezeLoadTemplateNewBook.OnClick += new ADXRibbonOnAction_EventHandler(adxFlowBreezeLoadTemplateNewBook_OnClick);
            // 
            // adxRibbonMenuExport
            // 
            adxRibbonMenuExport.Caption = "Export";
            adxRibbonMenuExport.Controls.Add(adxFlowBreezeExportPicture);
            adxRibbonMenuExport.Controls.Add(adxFlowBreezeExportHTML);
            adxRibbonMenuExport.Controls.Add(adxRibbonMenuSeparator1);
            adxRibbonMenuExport.Controls.Add(adxFlowBreezePrintPicture);
            adxRibbonMenuExport.Id = "adxRibbonMenu_ce46cb1e33b4423bb72ae1a0553bba4f";
            adxRibbonMenuExport.Image = 7;
            adxRibbonMenuExport.ImageList = imlIcons;
            adxRibbonMenuExport.ImageTransparentColor = Color.Transparent;
            adxRibbonMenuExport.Ribbons = ADXRibbons.msrExcelWorkbook;
            // 
            // adxFlowBreezeExportPicture
            // 
            adxFlowBreezeExportPicture.Caption = "Export as Picture";
            adxFlowBreezeExportPicture.Id = "adxRibbonButton_cb9cfddcfc1149ca8fccf13b52b588d1";
            adxFlowBreezeExportPicture.ImageMso = "OmsChangeSlideLayoutGallery";
            adxFlowBreezeExportPicture.ImageTransparentColor = Color.Transparent;
            adxFlowBreezeExportPicture.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxFlowBreezeExportPicture.ScreenTip = "Export Picture";
            adxFlowBreezeExportPicture.SuperTip = "Save the current diagram to an image file.";
            adxFlowBreezeExportPicture.OnClick += new ADXRibbonOnAction_EventHandler(adxFlowBreezeExportPicture_OnClick);
            // 
            // adxFlowBreezeExportHTML
            // 
            adxFlowBreezeExportHTML.Caption = "Export to Web Page";
            adxFlowBreezeExportHTML.Id = "adxRibbonButton_005e1c810e2d4868b7fd8ddd6b3fb333";
            adxFlowBreezeExportHTML.ImageMso = "FileSaveAsWebPage";
            adxFlowBreezeExportHTML.ImageTransparentColor = Color.Transparent;
            adxFlowBreezeExportHTML.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxFlowBreezeExportHTML.ScreenTip = "Export to Web Page";
            adxFlowBreezeExportHTML.SuperTip = "Creates an HTML file containing the flowchart image";
            adxFlowBreezeExportHTML.OnClick += new ADXRibbonOnAction_EventHandler(adxFlowBreezeExportHTML_OnClick);
            // 
            // adxRibbonMenuSeparator1
            // 
            adxRibbonMenuSeparator1.Id = "adxRibbonMenuSeparator_7b83194420af419fa8d6f39ee82ff2b2";
            adxRibbonMenuSeparator1.Ribbons = ADXRibbons.msrExcelWorkbook;
            // 
            // adxFlowBreezePrintPicture
            // 
            adxFlowBreezePrintPicture.Caption = "Print Flowchart Image";
            adxFlowBreezePrintPicture.Id = "adxRibbonButton_ceaf7a4f2fc6436387ffe0e3413aa2b4";
            adxFlowBreezePrintPicture.ImageTransparentColor = Color.Transparent;
            adxFlowBreezePrintPicture.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxFlowBreezePrintPicture.ScreenTip = "Print Flowchart Image";
            adxFlowBreezePrintPicture.SuperTip = "Print a flowchart as an image file";
            adxFlowBreezePrintPicture.OnClick += new ADXRibbonOnAction_EventHandler(adxFlowBreezePrintPicture_OnClick);
            // 
            // adxRibbonGroupInsert
            // 
            adxRibbonGroupInsert.AutoScale = true;
            adxRibbonGroupInsert.Caption = "Insert";
            adxRibbonGroupInsert.Controls.Add(adxFlowBreezeShowTPShapes);
            adxRibbonGroupInsert.Controls.Add(adxFlowBreezeShowTPConnector);
            adxRibbonGroupInsert.Controls.Add(adxFlowBreezeShowTPVSM);
            adxRibbonGroupInsert.Controls.Add(adxRibbonSeparator2);
            adxRibbonGroupInsert.Controls.Add(adxFlowBreezeInsertBranch);
            adxRibbonGroupInsert.Controls.Add(adxFlowBreezeGroupBox);
            adxRibbonGroupInsert.Controls.Add(adxFlowBreezeDecisionBlocks);
            adxRibbonGroupInsert.Id = "adxRibbonGroup_073f9fd28dc64e799ed32d06e348118f";
            adxRibbonGroupInsert.ImageTransparentColor = Color.Transparent;
            adxRibbonGroupInsert.Ribbons = ADXRibbons.msrExcelWorkbook;
            // 
            // adxFlowBreezeShowTPShapes
            // 
            adxFlowBreezeShowTPShapes.Caption = "Add Shapes";
            adxFlowBreezeShowTPShapes.Id = "adxRibbonButton_b688f24e9e9d45dcb2d9481ca95b2e89";
            adxFlowBreezeShowTPShapes.Image = 0;
            adxFlowBreezeShowTPShapes.ImageList = imlIcons;
            adxFlowBreezeShowTPShapes.ImageTransparentColor = Color.Transparent;
            adxFlowBreezeShowTPShapes.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxFlowBreezeShowTPShapes.ScreenTip = "Toggle the flowchart shapes gallery in the sidebar";
            adxFlowBreezeShowTPShapes.SuperTip = "Shows / hides the sidebar containing the flowchart shapes gallery";
            adxFlowBreezeShowTPShapes.OnClick += new ADXRibbonOnAction_EventHandler(adxFlowBreezeShowTPShapes_OnClick);
            // 
            // adxFlowBreezeShowTPConnector
            // 
            adxFlowBreezeShowTPConnector.Caption = "Add Connectors";
            adxFlowBreezeShowTPConnector.Id = "adxRibbonButton_e8999b2095cd432fa75ad6b6b2404a1e";
            adxFlowBreezeShowTPConnector.ImageMso = "ShapeElbowConnectorArrow";
            adxFlowBreezeShowTPConnector.ImageTransparentColor = Color.Transparent;
            adxFlowBreezeShowTPConnector.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxFlowBreezeShowTPConnector.ScreenTip = "Insert Connector";
            adxFlowBreezeShowTPConnector.SuperTip = "Adds a flow line connector between two selected shapes.";
            adxFlowBreezeShowTPConnector.OnClick += new ADXRibbonOnAction_EventHandler(adxFlowBreezeShowTPConnector_OnClick);
            // 
            // adxFlowBreezeShowTPVSM
            // 
            adxFlowBreezeShowTPVSM.Caption = "VSM Symbols";
            adxFlowBreezeShowTPVSM.Id = "adxRibbonButton_29b4dc5fbe95411c99a61141c753d40e";
            adxFlowBreezeShowTPVSM.Image = 9;
            adxFlowBreezeShowTPVSM.ImageList = imlIcons;
            adxFlowBreezeShowTPVSM.ImageTransparentColor = Color.Transparent;
            adxFlowBreezeShowTPVSM.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxFlowBreezeShowTPVSM.ScreenTip = "Value Stream Mapping";
            adxFlowBreezeShowTPVSM.SuperTip = "Add Value Stream Mapping symbols";
            adxFlowBreezeShowTPVSM.OnClick += new ADXRibbonOnAction_EventHandler(adxFlowBreezeShowTPVSM_OnClick);
            // 
            // adxRibbonSeparator2
            // 
            adxRibbonSeparator2.Id = "adxRibbonSeparator_70b693402cf44f979bef3c0f4453c78e";
            adxRibbonSeparator2.Ribbons = ADXRibbons.msrExcelWorkbook;
            // 
            // adxFlowBreezeInsertBranch
            // 
            adxFlowBreezeInsertBranch.Caption = "Branch";
            adxFlowBreezeInsertBranch.Id = "adxRibbonButton_b723085046d449d5bad92034daa4530a";
            adxFlowBreezeInsertBranch.ImageMso = "OrganizationChartInsert";
            adxFlowBreezeInsertBranch.ImageTransparentColor = Color.Transparent;
            adxFlowBreezeInsertBranch.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxFlowBreezeInsertBranch.ScreenTip = "Insert Branch Structure";
            adxFlowBreezeInsertBranch.SuperTip = "Adds multiple shapes in parallel branches, similar to an org chart";
            adxFlowBreezeInsertBranch.OnClick += new ADXRibbonOnAction_EventHandler(adxFlowBreezeInsertBranch_OnClick);
            // 
            // adxFlowBreezeGroupBox
            // 
            adxFlowBreezeGroupBox.Caption = "Group Box";
            adxFlowBreezeGroupBox.Id = "adxRibbonButton_ad2d4cc1ab8445099c7d46245a35a48d";
            adxFlowBreezeGroupBox.ImageMso = "LabelsDialog";
            adxFlowBreezeGroupBox.ImageTransparentColor = Color.Transparent;
            adxFlowBreezeGroupBox.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxFlowBreezeGroupBox.ScreenTip = "Insert Group Box";
            adxFlowBreezeGroupBox.SuperTip = "Adds a labeled box around a group of shapes";
            adxFlowBreezeGroupBox.OnClick += new ADXRibbonOnAction_EventHandler(adxFlowBreezeGroupBox_OnClick);
            // 
            // adxFlowBreezeDecisionBlocks
            // 
            adxFlowBreezeDecisionBlocks.Caption = "Decision Blocks";
            adxFlowBreezeDecisionBlocks.Id = "adxRibbonButton_82eae483843c4bd8b72ca7b1b418cdc9";
            adxFlowBreezeDecisionBlocks.Image = 1;
            adxFlowBreezeDecisionBlocks.ImageList = imlIcons;
            adxFlowBreezeDecisionBlocks.ImageTransparentColor = Color.Transparent;
            adxFlowBreezeDecisionBlocks.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxFlowBreezeDecisionBlocks.ScreenTip = "Insert Decision Blocks";
            adxFlowBreezeDecisionBlocks.SuperTip = "Insert multiple decision shapes with paired side shape";
            adxFlowBreezeDecisionBlocks.OnClick += new ADXRibbonOnAction_EventHandler(adxFlowBreezeDecisionBlocks_OnClick);
            // 
            // adxRibbonGroupEdit
            // 
            adxRibbonGroupEdit.AutoScale = true;
            adxRibbonGroupEdit.Caption = "Edit";
            adxRibbonGroupEdit.Controls.Add(adxRibbonMenu2);
            adxRibbonGroupEdit.Controls.Add(adxRibbonMenu1);
            adxRibbonGroupEdit.Controls.Add(adxRibbonGalleryStyles);
            adxRibbonGroupEdit.Id = "adxRibbonGroup_74cf127b415844a3869e605243078b1d";
            adxRibbonGroupEdit.ImageTransparentColor = Color.Transparent;
            adxRibbonGroupEdit.Ribbons = ADXRibbons.msrExcelWorkbook;
            // 
            // adxRibbonMenu2
            // 
            adxRibbonMenu2.Caption = "Edit Flowchart";
            adxRibbonMenu2.Controls.Add(adxFlowBreezeFlowchartEditor);
            adxRibbonMenu2.Controls.Add(adxRibbonMenuSeparator13);
            adxRibbonMenu2.Controls.Add(adxFlowBreezeFindReplace);
            adxRibbonMenu2.Controls.Add(adxFlowBreezeReplaceUndo);
            adxRibbonMenu2.Id = "adxRibbonMenu_6980af6401d54ba38d73ef1334d4c4de";
            adxRibbonMenu2.Image = 20;
            adxRibbonMenu2.ImageList = imlIcons;
            adxRibbonMenu2.ImageTransparentColor = Color.Transparent;
            adxRibbonMenu2.Ribbons = ADXRibbons.msrExcelWorkbook;
            // 
            // adxFlowBreezeFlowchartEditor
            // 
            adxFlowBreezeFlowchartEditor.Caption = "Flowchart Editor";
            adxFlowBreezeFlowchartEditor.Id = "adxRibbonButton_f83d76a809994da588b097f28187dfd6";
            adxFlowBreezeFlowchartEditor.Image = 20;
            adxFlowBreezeFlowchartEditor.ImageList = imlIcons;
            adxFlowBreezeFlowchartEditor.ImageTransparentColor = Color.Transparent;
            adxFlowBreezeFlowchartEditor.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxFlowBreezeFlowchartEditor.ScreenTip = "Edit Flowchart";
            adxFlowBreezeFlowchartEditor.SuperTip = "Open the Flowchart Editor to change shape types, text or styles.";
            adxFlowBreezeFlowchartEditor.OnClick += new ADXRibbonOnAction_EventHandler(adxFlowBreezeFlowchartEditor_OnClick);
            // 
            // adxRibbonMenuSeparator13
            // 
            adxRibbonMenuSeparator13.Caption = "Find / Replace Text in Shapes";
            adxRibbonMenuSeparator13.Id = "adxRibbonMenuSeparator_e401c1e36571440db32be0981f0cb5fd";
            adxRibbonMenuSeparator13.Ribbons = ADXRibbons.msrExcelWorkbook;
            // 
            // adxFlowBreezeFindReplace
            // 
            adxFlowBreezeFindReplace.Caption = "Find / Replace Text";
            adxFlowBreezeFindReplace.Id = "adxRibbonButton_28d565cf4fc940249331ee08485bf70c";
            adxFlowBreezeFindReplace.Image = 22;
            adxFlowBreezeFindReplace.ImageList = imlIcons;
            adxFlowBreezeFindReplace.ImageTransparentColor = Color.Transparent;
            adxFlowBreezeFindReplace.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxFlowBreezeFindReplace.ScreenTip = "Open Find / Replace";
            adxFlowBreezeFindReplace.SuperTip = "Find and replace text in shapes.";
            adxFlowBreezeFindReplace.OnClick += new ADXRibbonOnAction_EventHandler(adxFlowBreezeFindReplace_OnClick);
            // 
            // adxFlowBreezeReplaceUndo
            // 
            adxFlowBreezeReplaceUndo.Caption = "Undo Replace";
            adxFlowBreezeReplaceUndo.Enabled = false;
            adxFlowBreezeReplaceUndo.Id = "adxRibbonButton_4e992a6806da4bb8ab2cf157b56bc9b9";
            adxFlowBreezeReplaceUndo.Image = 21;
            adxFlowBreezeReplaceUndo.ImageList = imlIcons;
            adxFlowBreezeReplaceUndo.ImageTransparentColor = Color.Transparent;
            adxFlowBreezeReplaceUndo.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxFlowBreezeReplaceUndo.ScreenTip = "Undo Replace";
            adxFlowBreezeReplaceUndo.SuperTip = "Undo the last Replace operation.";
            adxFlowBreezeReplaceUndo.OnClick += new ADXRibbonOnAction_EventHandler(adxFlowBreezeReplaceUndo_OnClick);
            // 
            // adxRibbonMenu1
            // 
            adxRibbonMenu1.Caption = "Quick Styles";
            adxRibbonMenu1.Controls.Add(adxFlowBreezeApplyStyles);
            adxRibbonMenu1.Controls.Add(adxFlowBreezeBlackWhite);
            adxRibbonMenu1.Controls.Add(adxRibbonMenuSeparator11);
            adxRibbonMenu1.Controls.Add(adxFlowBreezeLine050);
            adxRibbonMenu1.Controls.Add(adxFlowBreezeLine075);
            adxRibbonMenu1.Controls.Add(adxFlowBreezeLine100);
            adxRibbonMenu1.Controls.Add(adxFlowBreezeLine150);
            adxRibbonMenu1.Controls.Add(adxFlowBreezeLine225);
            adxRibbonMenu1.Id = "adxRibbonMenu_a7ced18a364e4aa0927a0071e09cbe46";
            adxRibbonMenu1.ImageMso = "AppointmentColorDialog";
            adxRibbonMenu1.ImageTransparentColor = Color.Transparent;
            adxRibbonMenu1.Ribbons = ADXRibbons.msrExcelWorkbook;
            // 
            // adxFlowBreezeApplyStyles
            // 
            adxFlowBreezeApplyStyles.Caption = "Apply Default Styles";
            adxFlowBreezeApplyStyles.Id = "adxRibbonButton_14f1469913b64317b01b3fdb09b3541b";
            adxFlowBreezeApplyStyles.ImageMso = "AppointmentColorDialog";
            adxFlowBreezeApplyStyles.ImageTransparentColor = Color.Transparent;
            adxFlowBreezeApplyStyles.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxFlowBreezeApplyStyles.ScreenTip = "Apply Default Styles";
            adxFlowBreezeApplyStyles.SuperTip = "Automatically applies formatting to all shapes based on the styles set in the Settings screen.";
            adxFlowBreezeApplyStyles.OnClick += new ADXRibbonOnAction_EventHandler(adxFlowBreezeApplyStyles_OnClick);
            // 
            // adxFlowBreezeBlackWhite
            // 
            adxFlowBreezeBlackWhite.Caption = "Reset All Styles to Black and White";
            adxFlowBreezeBlackWhite.Id = "adxRibbonButton_8fcdacb117854f3abaefdaadf069650c";
            adxFlowBreezeBlackWhite.Image = 19;
            adxFlowBreezeBlackWhite.ImageList = imlIcons;
            adxFlowBreezeBlackWhite.ImageTransparentColor = Color.Transparent;
            adxFlowBreezeBlackWhite.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxFlowBreezeBlackWhite.ScreenTip = "Black and White";
            adxFlowBreezeBlackWhite.SuperTip = "Resets all shapes to black text and borders with a white background";
            adxFlowBreezeBlackWhite.OnClick += new ADXRibbonOnAction_EventHandler(adxFlowBreezeBlackWhite_OnClick);
            // 
            // adxRibbonMenuSeparator11
            // 
            adxRibbonMenuSeparator11.Caption = "Set All Line Weights";
            adxRibbonMenuSeparator11.Id = "adxRibbonMenuSeparator_c2ee858bb02042dd818e875bec0a5a59";
            adxRibbonMenuSeparator11.Ribbons = ADXRibbons.msrExcelWorkbook;
            // 
            // adxFlowBreezeLine050
            // 
            adxFlowBreezeLine050.Caption = "1/2";
            adxFlowBreezeLine050.Id = "adxRibbonButton_39c5b6a3676c4a178049332671ec5d9a";
            adxFlowBreezeLine050.Image = 14;
            adxFlowBreezeLine050.ImageList = imlIcons;
            adxFlowBreezeLine050.ImageTransparentColor = Color.Transparent;
            adxFlowBreezeLine050.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxFlowBreezeLine050.OnClick += new ADXRibbonOnAction_EventHandler(adxFlowBreezeLine050_OnClick);
            // 
            // adxFlowBreezeLine075
            // 
            adxFlowBreezeLine075.Caption = "3/4";
            adxFlowBreezeLine075.Id = "adxRibbonButton_30c805f424ee4c7896d69033c1c6b2f7";
            adxFlowBreezeLine075.Image = 15;
            adxFlowBreezeLine075.ImageList = imlIcons;
            adxFlowBreezeLine075.ImageTransparentColor = Color.Transparent;
            adxFlowBreezeLine075.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxFlowBreezeLine075.OnClick += new ADXRibbonOnAction_EventHandler(adxFlowBreezeLine075_OnClick);
            // 
            // adxFlowBreezeLine100
            // 
            adxFlowBreezeLine100.Caption = "1";
            adxFlowBreezeLine100.Id = "adxRibbonButton_59380a2ff0dc4835a9451f35f8c2981d";
            adxFlowBreezeLine100.Image = 16;
            adxFlowBreezeLine100.ImageList = imlIcons;
            adxFlowBreezeLine100.ImageTransparentColor = Color.Transparent;
            adxFlowBreezeLine100.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxFlowBreezeLine100.OnClick += new ADXRibbonOnAction_EventHandler(adxFlowBreezeLine100_OnClick);
            // 
            // adxFlowBreezeLine150
            // 
            adxFlowBreezeLine150.Caption = "1-1/2";
            adxFlowBreezeLine150.Id = "adxRibbonButton_2fdd7ba464da4ee4b14824f74f789958";
            adxFlowBreezeLine150.Image = 17;
            adxFlowBreezeLine150.ImageList = imlIcons;
            adxFlowBreezeLine150.ImageTransparentColor = Color.Transparent;
            adxFlowBreezeLine150.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxFlowBreezeLine150.OnClick += new ADXRibbonOnAction_EventHandler(adxFlowBreezeLine150_OnClick);
            // 
            // adxFlowBreezeLine225
            // 
            adxFlowBreezeLine225.Caption = "2-1/4";
            adxFlowBreezeLine225.Id = "adxRibbonButton_3b0083e4ebc34117b0c03a7dc253ec22";
            adxFlowBreezeLine225.Image = 18;
            adxFlowBreezeLine225.ImageList = imlIcons;
            adxFlowBreezeLine225.ImageTransparentColor = Color.Transparent;
            adxFlowBreezeLine225.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxFlowBreezeLine225.OnClick += new ADXRibbonOnAction_EventHandler(adxFlowBreezeLine225_OnClick);
            // 
            // adxRibbonGalleryStyles
            // 
            adxRibbonGalleryStyles.Caption = "Style Gallery";
            adxRibbonGalleryStyles.Id = "adxRibbonGallery_3cb3eb1a55934705b163d94b0e861139";
            adxRibbonGalleryStyles.IdMso = "ShapeStylesGallery";
            adxRibbonGalleryStyles.ImageMso = "ShapeStylesGallery";
            adxRibbonGalleryStyles.ImageTransparentColor = Color.Transparent;
            adxRibbonGalleryStyles.Ribbons = ADXRibbons.msrExcelWorkbook;
            // 
            // adxRibbonGroupLayout
            // 
            adxRibbonGroupLayout.AutoScale = true;
            adxRibbonGroupLayout.Caption = "Layout";
            adxRibbonGroupLayout.Controls.Add(adxRibbonMenuLayout);
            adxRibbonGroupLayout.Controls.Add(adxRibbonMenuGrid);
            adxRibbonGroupLayout.Controls.Add(adxBuiltInSnapToGrid);
            adxRibbonGroupLayout.Id = "adxRibbonGroup_ed83ea516b624e679460f9bee99f5506";
            adxRibbonGroupLayout.ImageTransparentColor = Color.Transparent;
            adxRibbonGroupLayout.Ribbons = ADXRibbons.msrExcelWorkbook;
            // 
            // adxRibbonMenuLayout
            // 
            adxRibbonMenuLayout.Caption = "Layout";
            adxRibbonMenuLayout.Controls.Add(adxFlowBreezeReAlignShapes);
            adxRibbonMenuLayout.Controls.Add(adxRibbonMenuSeparator4);
            adxRibbonMenuLayout.Controls.Add(adxRibbonMenuAlign);
            adxRibbonMenuLayout.Controls.Add(adxRibbonMenuOrder);
            adxRibbonMenuLayout.Controls.Add(adxRibbonGalleryRotate);
            adxRibbonMenuLayout.Id = "adxRibbonMenu_d589368aaf13418dba4982a6587094a7";
            adxRibbonMenuLayout.ImageMso = "ControlPaddingGallery";
            adxRibbonMenuLayout.ImageTransparentColor = Color.Transparent;
            adxRibbonMenuLayout.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxRibbonMenuLayout.ScreenTip = "Alignment, Ordering, and Rotation Tools";
            // 
            // adxFlowBreezeReAlignShapes
            // 
            adxFlowBreezeReAlignShapes.Caption = "Re-Align Shapes";
            adxFlowBreezeReAlignShapes.Id = "adxRibbonButton_1fe0ccf83d9d4b5b8fdc07ad5337151a";
            adxFlowBreezeReAlignShapes.ImageMso = "ControlAlignToGrid";
            adxFlowBreezeReAlignShapes.ImageTransparentColor = Color.Transparent;
            adxFlowBreezeReAlignShapes.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxFlowBreezeReAlignShapes.ScreenTip = "Re-Align Shapes to Grid";
            adxFlowBreezeReAlignShapes.SuperTip = "Re-aligns shapes to grid (also corrects jagged connectors)";
            adxFlowBreezeReAlignShapes.OnClick += new ADXRibbonOnAction_EventHandler(adxFlowBreezeReAlignShapes_OnClick);
            // 
            // adxRibbonMenuSeparator4
            // 
            adxRibbonMenuSeparator4.Id = "adxRibbonMenuSeparator_e73618c54119482181c304ccbc09ebbc";
            adxRibbonMenuSeparator4.Ribbons = ADXRibbons.msrExcelWorkbook;
            // 
            // adxRibbonMenuAlign
            // 
            adxRibbonMenuAlign.Caption = "Align";
            adxRibbonMenuAlign.Controls.Add(adxBuiltInAlignLeft);
            adxRibbonMenuAlign.Controls.Add(adxBuiltInAlignCenter);
            adxRibbonMenuAlign.Controls.Add(adxBuiltInAlignRight);
            adxRibbonMenuAlign.Controls.Add(adxRibbonMenuSeparator5);
            adxRibbonMenuAlign.Controls.Add(adxBuiltInAlignTop);
            adxRibbonMenuAlign.Controls.Add(adxBuiltInAlignMiddle);
            adxRibbonMenuAlign.Controls.Add(adxBuiltInAlignBottom);
            adxRibbonMenuAlign.Controls.Add(adxRibbonMenuSeparator6);
            adxRibbonMenuAlign.Controls.Add(adxBuiltInDistHoriz);
            adxRibbonMenuAlign.Controls.Add(adxBuiltInDistVert);
            adxRibbonMenuAlign.Id = "adxRibbonMenu_b1bd975ff92f471ba0c5ab09d0a55a59";
            adxRibbonMenuAlign.ImageTransparentColor = Color.Transparent;
            adxRibbonMenuAlign.Ribbons = ADXRibbons.msrExcelWorkbook;
            // 
            // adxBuiltInAlignLeft
            // 
            adxBuiltInAlignLeft.Caption = "Align Left";
            adxBuiltInAlignLeft.Id = "adxRibbonButton_74452ad34ad6471480b8344421e96819";
            adxBuiltInAlignLeft.IdMso = "ObjectsAlignLeft";
            adxBuiltInAlignLeft.ImageTransparentColor = Color.Transparent;
            adxBuiltInAlignLeft.Ribbons = ADXRibbons.msrExcelWorkbook;
            // 
            // adxBuiltInAlignCenter
            // 
            adxBuiltInAlignCenter.Caption = "Align Center";
            adxBuiltInAlignCenter.Id = "adxRibbonButton_920a30044e854c5d83b44e9c757ce228";
            adxBuiltInAlignCenter.IdMso = "ObjectsAlignCenterHorizontal";
            adxBuiltInAlignCenter.ImageTransparentColor = Color.Transparent;
            adxBuiltInAlignCenter.Ribbons = ADXRibbons.msrExcelWorkbook;
            // 
            // adxBuiltInAlignRight
            // 
            adxBuiltInAlignRight.Caption = "Align Right";
            adxBuiltInAlignRight.Id = "adxRibbonButton_83297256275543368b9f5c3d1f6bec11";
            adxBuiltInAlignRight.IdMso = "ObjectsAlignRight";
            adxBuiltInAlignRight.ImageTransparentColor = Color.Transparent;
            adxBuiltInAlignRight.Ribbons = ADXRibbons.msrExcelWorkbook;
            // 
            // adxRibbonMenuSeparator5
            // 
            adxRibbonMenuSeparator5.Id = "adxRibbonMenuSeparator_ce83655475d249afa59fc4a595448912";
            adxRibbonMenuSeparator5.Ribbons = ADXRibbons.msrExcelWorkbook;
            // 
            // adxBuiltInAlignTop
            // 
            adxBuiltInAlignTop.Caption = "Align Top";
            adxBuiltInAlignTop.Id = "adxRibbonButton_cd742364f4ca4a8cad1b1de4bbf63d2d";
            adxBuiltInAlignTop.IdMso = "ObjectsAlignTop";
            adxBuiltInAlignTop.ImageTransparentColor = Color.Transparent;
            adxBuiltInAlignTop.Ribbons = ADXRibbons.msrExcelWorkbook;
            // 
            // adxBuiltInAlignMiddle
            // 
            adxBuiltInAlignMiddle.Caption = "Align Middle";
            adxBuiltInAlignMiddle.Id = "adxRibbonButton_3d3e951262ff4bb5ab8fdeee33d613fc";
            adxBuiltInAlignMiddle.IdMso = "ObjectsAlignMiddleVertical";
            adxBuiltInAlignMiddle.ImageTransparentColor = Color.Transparent;
            adxBuiltInAlignMiddle.Ribbons = ADXRibbons.msrExcelWorkbook;
            // 
            // adxBuiltInAlignBottom
            // 
            adxBuiltInAlignBottom.Caption = "Align Bottom";
            adxBuiltInAlignBottom.Id = "adxRibbonButton_1912345f0bcc4df681fda4fdd756dbe4";
            adxBuiltInAlignBottom.IdMso = "ObjectsAlignBottom";
            adxBuiltInAlignBottom.ImageTransparentColor = Color.Transparent;
            adxBuiltInAlignBottom.Ribbons = ADXRibbons.msrExcelWorkbook;
            // 
            // adxRibbonMenuSeparator6
            // 
            adxRibbonMenuSeparator6.Id = "adxRibbonMenuSeparator_6e4573877e2f4aae9aabce70ed2a5b41";
            adxRibbonMenuSeparator6.Ribbons = ADXRibbons.msrExcelWorkbook;
            // 
            // adxBuiltInDistHoriz
            // 
            adxBuiltInDistHoriz.Caption = "Distribute Horizontally";
            adxBuiltInDistHoriz.Id = "adxRibbonButton_c88796266eb6410a9133bc01fdaff01d";
            adxBuiltInDistHoriz.IdMso = "AlignDistributeHorizontallyClassic";
            adxBuiltInDistHoriz.ImageTransparentColor = Color.Transparent;
            adxBuiltInDistHoriz.Ribbons = ADXRibbons.msrExcelWorkbook;
            // 
            // adxBuiltInDistVert
            // 
            adxBuiltInDistVert.Caption = "Distribute Vertically";
            adxBuiltInDistVert.Id = "adxRibbonButton_6cacd3ba9c9f416bb07c29c9ece7e706";
            adxBuiltInDistVert.IdMso = "AlignDistributeVerticallyClassic";
            adxBuiltInDistVert.ImageTransparentColor = Color.Transparent;
            adxBuiltInDistVert.Ribbons = ADXRibbons.msrExcelWorkbook;
            // 
            // adxRibbonMenuOrder
            // 
            adxRibbonMenuOrder.Caption = "Order";
            adxRibbonMenuOrder.Controls.Add(adxBuiltInBringToFront);
            adxRibbonMenuOrder.Controls.Add(adxBuiltInSendToBack);
            adxRibbonMenuOrder.Controls.Add(adxBuiltInBringForward);
            adxRibbonMenuOrder.Controls.Add(adxBuiltInSendBackward);
            adxRibbonMenuOrder.Id = "adxRibbonMenu_1a4fb0c31d7e41469e18aa9ce9e7e05d";
            adxRibbonMenuOrder.ImageTransparentColor = Color.Transparent;
            adxRibbonMenuOrder.Ribbons = ADXRibbons.msrExcelWorkbook;
            // 
            // adxBuiltInBringToFront
            // 
            adxBuiltInBringToFront.Caption = "Bring to Front";
            adxBuiltInBringToFront.Id = "adxRibbonButton_de5fcdf1c5244fbcae22099086856e79";
            adxBuiltInBringToFront.IdMso = "ObjectBringToFront";
            adxBuiltInBringToFront.ImageTransparentColor = Color.Transparent;
            adxBuiltInBringToFront.Ribbons = ADXRibbons.msrExcelWorkbook;
            // 
            // adxBuiltInSendToBack
            // 
            adxBuiltInSendToBack.Caption = "Send to Back";
            adxBuiltInSendToBack.Id = "adxRibbonButton_7e41f7286d2e4829aa5fec506284175b";
            adxBuiltInSendToBack.IdMso = "ObjectSendToBack";
            adxBuiltInSendToBack.ImageTransparentColor = Color.Transparent;
            adxBuiltInSendToBack.Ribbons = ADXRibbons.msrExcelWorkbook;
            // 
            // adxBuiltInBringForward
            // 
            adxBuiltInBringForward.Caption = "Bring Forward";
            adxBuiltInBringForward.Id = "adxRibbonButton_dcad42135255417fbb16c110b2e94663";
            adxBuiltInBringForward.IdMso = "ObjectBringForward";
            adxBuiltInBringForward.ImageTransparentColor = Color.Transparent;
            adxBuiltInBringForward.Ribbons = ADXRibbons.msrExcelWorkbook;
            // 
            // adxBuiltInSendBackward
            // 
            adxBuiltInSendBackward.Caption = "Send Backward";
            adxBuiltInSendBackward.Id = "adxRibbonButton_2f48660838fe41239c74415da518e713";
            adxBuiltInSendBackward.IdMso = "ObjectSendBackward";
            adxBuiltInSendBackward.ImageTransparentColor = Color.Transparent;
            adxBuiltInSendBackward.Ribbons = ADXRibbons.msrExcelWorkbook;
            // 
            // adxRibbonGalleryRotate
            // 
            adxRibbonGalleryRotate.Caption = "Rotate";
            adxRibbonGalleryRotate.Id = "adxRibbonGallery_d252319dbe3440b1a535a53af603d670";
            adxRibbonGalleryRotate.IdMso = "ObjectRotateGallery";
            adxRibbonGalleryRotate.ImageTransparentColor = Color.Transparent;
            adxRibbonGalleryRotate.Ribbons = ADXRibbons.msrExcelWorkbook;
            // 
            // adxRibbonMenuGrid
            // 
            adxRibbonMenuGrid.Caption = "Grid";
            adxRibbonMenuGrid.Controls.Add(adxBuiltInSnapToShapes);
            adxRibbonMenuGrid.Controls.Add(adxRibbonMenuSeparator8);
            adxRibbonMenuGrid.Controls.Add(adxFlowBreezeCreateGrid);
            adxRibbonMenuGrid.Controls.Add(adxBuiltInViewGridlines);
            adxRibbonMenuGrid.Controls.Add(adxFlowBreezeClearShading);
            adxRibbonMenuGrid.Id = "adxRibbonMenu_1f50a9c1484e4d76beb9b51755a577b6";
            adxRibbonMenuGrid.ImageMso = "GridlinesGallery";
            adxRibbonMenuGrid.ImageTransparentColor = Color.Transparent;
            adxRibbonMenuGrid.Ribbons = ADXRibbons.msrExcelWorkbook;
            // 
            // adxBuiltInSnapToShapes
            // 
            adxBuiltInSnapToShapes.Caption = "Snap to Shapes";
            adxBuiltInSnapToShapes.Id = "adxRibbonButton_61957025c65f4d5eb4edd4050a58126c";
            adxBuiltInSnapToShapes.IdMso = "SnapToShapes";
            adxBuiltInSnapToShapes.ImageTransparentColor = Color.Transparent;
            adxBuiltInSnapToShapes.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxBuiltInSnapToShapes.ToggleButton = true;
            // 
            // adxRibbonMenuSeparator8
            // 
            adxRibbonMenuSeparator8.Id = "adxRibbonMenuSeparator_6d48e5dd02214da8ad410a65f9815ba9";
            adxRibbonMenuSeparator8.Ribbons = ADXRibbons.msrExcelWorkbook;
            // 
            // adxFlowBreezeCreateGrid
            // 
            adxFlowBreezeCreateGrid.Caption = "Create a Grid";
            adxFlowBreezeCreateGrid.Id = "adxRibbonButton_8fd1b1f8e065457ab4d7eade08648926";
            adxFlowBreezeCreateGrid.ImageMso = "GridSettings";
            adxFlowBreezeCreateGrid.ImageTransparentColor = Color.Transparent;
            adxFlowBreezeCreateGrid.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxFlowBreezeCreateGrid.ScreenTip = "Create a Grid";
            adxFlowBreezeCreateGrid.SuperTip = "Sets the row and column heights to form a grid.";
            adxFlowBreezeCreateGrid.OnClick += new ADXRibbonOnAction_EventHandler(adxFlowBreezeCreateGrid_OnClick);
            // 
            // adxBuiltInViewGridlines
            // 
            adxBuiltInViewGridlines.Caption = "View Gridlines";
            adxBuiltInViewGridlines.Id = "adxRibbonButton_401207799b5a4133aa29a88b005da0e0";
            adxBuiltInViewGridlines.IdMso = "ViewGridlinesToggleExcel";
            adxBuiltInViewGridlines.ImageTransparentColor = Color.Transparent;
            adxBuiltInViewGridlines.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxBuiltInViewGridlines.ToggleButton = true;
            // 
            // adxFlowBreezeClearShading
            // 
            adxFlowBreezeClearShading.Caption = "Clear Shading";
            adxFlowBreezeClearShading.Id = "adxRibbonButton_51061f613bd74c43a2992dc64be92d2d";
            adxFlowBreezeClearShading.ImageMso = "TableStyleClear";
            adxFlowBreezeClearShading.ImageTransparentColor = Color.Transparent;
            adxFlowBreezeClearShading.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxFlowBreezeClearShading.ScreenTip = "Clear Shading";
            adxFlowBreezeClearShading.SuperTip = "Clears the worksheet of all shading, including the gray flowcharting guides.";
            adxFlowBreezeClearShading.OnClick += new ADXRibbonOnAction_EventHandler(adxFlowBreezeClearShading_OnClick);
            // 
            // adxBuiltInSnapToGrid
            // 
            adxBuiltInSnapToGrid.Caption = "Snap to Grid";
            adxBuiltInSnapToGrid.Id = "adxRibbonButton_43f532efa72f47ce9da548fd6c829202";
            adxBuiltInSnapToGrid.IdMso = "SnapToGrid";
            adxBuiltInSnapToGrid.ImageTransparentColor = Color.Transparent;
            adxBuiltInSnapToGrid.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxBuiltInSnapToGrid.ToggleButton = true;
            // 
            // adxRibbonGroupSelect
            // 
            adxRibbonGroupSelect.AutoScale = true;
            adxRibbonGroupSelect.Caption = "Select";
            adxRibbonGroupSelect.Controls.Add(adxRibbonMenuGroupShapes);
            adxRibbonGroupSelect.Controls.Add(adxRibbonMenuSelectShapes);
            adxRibbonGroupSelect.Controls.Add(adxBuiltInSelectObjects);
            adxRibbonGroupSelect.Id = "adxRibbonGroup_80c72899cea148e3b9bce8f1a813c044";
            adxRibbonGroupSelect.ImageTransparentColor = Color.Transparent;
            adxRibbonGroupSelect.Ribbons = ADXRibbons.msrExcelWorkbook;
            // 
            // adxRibbonMenuGroupShapes
            // 
            adxRibbonMenuGroupShapes.Caption = "Group Shapes";
            adxRibbonMenuGroupShapes.Controls.Add(adxBuiltInGroup);
            adxRibbonMenuGroupShapes.Controls.Add(adxBuiltInUngroup);
            adxRibbonMenuGroupShapes.Controls.Add(adxBuiltInRegroup);
            adxRibbonMenuGroupShapes.Controls.Add(adxRibbonMenuSeparator3);
            adxRibbonMenuGroupShapes.Controls.Add(adxFlowBreezeGroupAllShapes);
            adxRibbonMenuGroupShapes.Controls.Add(adxFlowBreezeUngroupAllShapes);
            adxRibbonMenuGroupShapes.Id = "adxRibbonMenu_ac70f48333d54d8681257a5ff75dea8c";
            adxRibbonMenuGroupShapes.ImageMso = "ObjectsGroup";
            adxRibbonMenuGroupShapes.ImageTransparentColor = Color.Transparent;
            adxRibbonMenuGroupShapes.Ribbons = ADXRibbons.msrExcelWorkbook;
            // 
            // adxBuiltInGroup
            // 
            adxBuiltInGroup.Caption = "Group";
            adxBuiltInGroup.Id = "adxRibbonButton_7bc7909f7e854c889f131bd97c2a83f1";
            adxBuiltInGroup.IdMso = "ObjectsGroup";
            adxBuiltInGroup.ImageTransparentColor = Color.Transparent;
            adxBuiltInGroup.Ribbons = ADXRibbons.msrExcelWorkbook;
            // 
            // adxBuiltInUngroup
            // 
            adxBuiltInUngroup.Caption = "Ungroup";
            adxBuiltInUngroup.Id = "adxRibbonButton_6082bd2985e248978c5653895619ac5f";
            adxBuiltInUngroup.IdMso = "ObjectsUngroup";
            adxBuiltInUngroup.ImageTransparentColor = Color.Transparent;
            adxBuiltInUngroup.Ribbons = ADXRibbons.msrExcelWorkbook;
            // 
            // adxBuiltInRegroup
            // 
            adxBuiltInRegroup.Caption = "Regroup";
            adxBuiltInRegroup.Id = "adxRibbonButton_bc6914091ba6473992fd51944d458164";
            adxBuiltInRegroup.IdMso = "ObjectsRegroup";
            adxBuiltInRegroup.ImageTransparentColor = Color.Transparent;
            adxBuiltInRegroup.Ribbons = ADXRibbons.msrExcelWorkbook;
            // 
            // adxRibbonMenuSeparator3
            // 
            adxRibbonMenuSeparator3.Id = "adxRibbonMenuSeparator_0bb81b557c5d4448b47f31d52ba371e3";
            adxRibbonMenuSeparator3.Ribbons = ADXRibbons.msrExcelWorkbook;
            // 
            // adxFlowBreezeGroupAllShapes
            // 
            adxFlowBreezeGroupAllShapes.Caption = "Group All Shapes";
            adxFlowBreezeGroupAllShapes.Id = "adxRibbonButton_ba2fad2262e1426d8d7febe0d9d88c86";
            adxFlowBreezeGroupAllShapes.ImageTransparentColor = Color.Transparent;
            adxFlowBreezeGroupAllShapes.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxFlowBreezeGroupAllShapes.ScreenTip = "Group All Shapes";
            adxFlowBreezeGroupAllShapes.SuperTip = "Group all the shapes into a single shape.";
            adxFlowBreezeGroupAllShapes.OnClick += new ADXRibbonOnAction_EventHandler(adxFlowBreezeGroupAllShapes_OnClick);
            // 
            // adxFlowBreezeUngroupAllShapes
            // 
            adxFlowBreezeUngroupAllShapes.Caption = "Ungroup All Shapes";
            adxFlowBreezeUngroupAllShapes.Id = "adxRibbonButton_7e815f20046f4fb7a22a643afa84df59";
            adxFlowBreezeUngroupAllShapes.ImageTransparentColor = Color.Transparent;
            adxFlowBreezeUngroupAllShapes.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxFlowBreezeUngroupAllShapes.ScreenTip = "Ungroup All Shapes";
            adxFlowBreezeUngroupAllShapes.SuperTip = "Ungroup any grouped shapes.";
            adxFlowBreezeUngroupAllShapes.OnClick += new ADXRibbonOnAction_EventHandler(adxFlowBreezeUngroupAllShapes_OnClick);
            // 
            // adxRibbonMenuSelectShapes
            // 
            adxRibbonMenuSelectShapes.Caption = "Select Shapes";
            adxRibbonMenuSelectShapes.Controls.Add(adxBuiltInSelectAll);
            adxRibbonMenuSelectShapes.Controls.Add(adxFlowBreezeSelectionTool);
            adxRibbonMenuSelectShapes.Controls.Add(adxRibbonMenuSeparator7);
            adxRibbonMenuSelectShapes.Controls.Add(adxFlowBreezeSelectSymbols);
            adxRibbonMenuSelectShapes.Controls.Add(adxFlowBreezeSelectConnectors);
            adxRibbonMenuSelectShapes.Controls.Add(adxFlowBreezeSelectLabels);
            adxRibbonMenuSelectShapes.Id = "adxRibbonMenu_fcdec64a8b084494abed4e2e6ffe4b65";
            adxRibbonMenuSelectShapes.ImageMso = "SelectAll";
            adxRibbonMenuSelectShapes.ImageTransparentColor = Color.Transparent;
            adxRibbonMenuSelectShapes.Ribbons = ADXRibbons.msrExcelWorkbook;
            // 
            // adxBuiltInSelectAll
            // 
            adxBuiltInSelectAll.Caption = "Select All";
            adxBuiltInSelectAll.Id = "adxRibbonButton_64c88d3c5fe74e4ab9c791112803405e";
            adxBuiltInSelectAll.IdMso = "SelectAll";
            adxBuiltInSelectAll.ImageTransparentColor = Color.Transparent;
            adxBuiltInSelectAll.Ribbons = ADXRibbons.msrExcelWorkbook;
            // 
            // adxFlowBreezeSelectionTool
            // 
            adxFlowBreezeSelectionTool.Caption = "Selection Tool";
            adxFlowBreezeSelectionTool.Id = "adxRibbonButton_294f2b1529274937979c8509580142a7";
            adxFlowBreezeSelectionTool.ImageMso = "ObjectsMultiSelect";
            adxFlowBreezeSelectionTool.ImageTransparentColor = Color.Transparent;
            adxFlowBreezeSelectionTool.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxFlowBreezeSelectionTool.ScreenTip = "Shape Selection Tool";
            adxFlowBreezeSelectionTool.SuperTip = "Selection tool that allows you to select multiple shapes by shape type.";
            adxFlowBreezeSelectionTool.OnClick += new ADXRibbonOnAction_EventHandler(adxFlowBreezeSelectionTool_OnClick);
            // 
            // adxRibbonMenuSeparator7
            // 
            adxRibbonMenuSeparator7.Id = "adxRibbonMenuSeparator_cbc30fdaa2ba415cbb1cea56a72abffa";
            adxRibbonMenuSeparator7.Ribbons = ADXRibbons.msrExcelWorkbook;
            // 
            // adxFlowBreezeSelectSymbols
            // 
            adxFlowBreezeSelectSymbols.Caption = "Flowchart Symbols";
            adxFlowBreezeSelectSymbols.Id = "adxRibbonButton_632b65a72b934da2900a1c273247566e";
            adxFlowBreezeSelectSymbols.ImageMso = "ShapesMoreShapes";
            adxFlowBreezeSelectSymbols.ImageTransparentColor = Color.Transparent;
            adxFlowBreezeSelectSymbols.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxFlowBreezeSelectSymbols.ScreenTip = "Select Flowchart Symbols";
            adxFlowBreezeSelectSymbols.SuperTip = "Select only Flowchart Symbols.";
            adxFlowBreezeSelectSymbols.OnClick += new ADXRibbonOnAction_EventHandler(adxFlowBreezeSelectSymbols_OnClick);
            // 
            // adxFlowBreezeSelectConnectors
            // 
            adxFlowBreezeSelectConnectors.Caption = "Connectors";
            adxFlowBreezeSelectConnectors.Id = "adxRibbonButton_ba41b1ef094543adbc52e6c35c66c44c";
            adxFlowBreezeSelectConnectors.ImageMso = "ShapeConnectorStyleMenu";
            adxFlowBreezeSelectConnectors.ImageTransparentColor = Color.Transparent;
            adxFlowBreezeSelectConnectors.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxFlowBreezeSelectConnectors.ScreenTip = "Select Flow Line Connectors";
            adxFlowBreezeSelectConnectors.SuperTip = "Select only Flow Line Connectors.";
            adxFlowBreezeSelectConnectors.OnClick += new ADXRibbonOnAction_EventHandler(adxFlowBreezeSelectConnectors_OnClick);
            // 
            // adxFlowBreezeSelectLabels
            // 
            adxFlowBreezeSelectLabels.Caption = "Labels";
            adxFlowBreezeSelectLabels.Id = "adxRibbonButton_33b37fcfd3de4a92b5c7d74bc69c1836";
            adxFlowBreezeSelectLabels.ImageMso = "TextBoxInsert";
            adxFlowBreezeSelectLabels.ImageTransparentColor = Color.Transparent;
            adxFlowBreezeSelectLabels.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxFlowBreezeSelectLabels.ScreenTip = "Select Labels";
            adxFlowBreezeSelectLabels.SuperTip = "Select Labels and Text Boxes.";
            adxFlowBreezeSelectLabels.OnClick += new ADXRibbonOnAction_EventHandler(adxFlowBreezeSelectLabels_OnClick);
            // 
            // adxBuiltInSelectObjects
            // 
            adxBuiltInSelectObjects.Caption = "Select Objects";
            adxBuiltInSelectObjects.Id = "adxRibbonButton_af5411fdfb184e5885b7898182aaab4d";
            adxBuiltInSelectObjects.IdMso = "ObjectsSelect";
            adxBuiltInSelectObjects.ImageTransparentColor = Color.Transparent;
            adxBuiltInSelectObjects.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxBuiltInSelectObjects.ToggleButton = true;
            // 
            // adxRibbonGroupConnectors
            // 
            adxRibbonGroupConnectors.AutoScale = true;
            adxRibbonGroupConnectors.Caption = "Connectors";
            adxRibbonGroupConnectors.Controls.Add(adxFlowBreezeStraightenConnectors);
            adxRibbonGroupConnectors.Controls.Add(adxFlowBreezeSplitConnector);
            adxRibbonGroupConnectors.Controls.Add(adxBuiltInRerouteConnectors);
            adxRibbonGroupConnectors.Id = "adxRibbonGroup_2a8195c145bd45479a802e85784410cb";
            adxRibbonGroupConnectors.ImageTransparentColor = Color.Transparent;
            adxRibbonGroupConnectors.Ribbons = ADXRibbons.msrExcelWorkbook;
            // 
            // adxFlowBreezeStraightenConnectors
            // 
            adxFlowBreezeStraightenConnectors.Caption = "Straighten";
            adxFlowBreezeStraightenConnectors.Id = "adxRibbonButton_5396fa1054964687bcd1600899950c20";
            adxFlowBreezeStraightenConnectors.Image = 6;
            adxFlowBreezeStraightenConnectors.ImageList = imlIcons;
            adxFlowBreezeStraightenConnectors.ImageTransparentColor = Color.Transparent;
            adxFlowBreezeStraightenConnectors.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxFlowBreezeStraightenConnectors.ScreenTip = "Straighten Jagged Connectors";
            adxFlowBreezeStraightenConnectors.SuperTip = "Changes elbow connectors to straight connectors to improve appearance";
            adxFlowBreezeStraightenConnectors.OnClick += new ADXRibbonOnAction_EventHandler(adxFlowBreezeStraightenConnectors_OnClick);
            // 
            // adxFlowBreezeSplitConnector
            // 
            adxFlowBreezeSplitConnector.Caption = "Split";
            adxFlowBreezeSplitConnector.Id = "adxRibbonButton_ea1eb19be12e4481b2e264e765aaed94";
            adxFlowBreezeSplitConnector.Image = 4;
            adxFlowBreezeSplitConnector.ImageList = imlIcons;
            adxFlowBreezeSplitConnector.ImageTransparentColor = Color.Transparent;
            adxFlowBreezeSplitConnector.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxFlowBreezeSplitConnector.ScreenTip = "Split connector with labeled nodes";
            adxFlowBreezeSplitConnector.OnClick += new ADXRibbonOnAction_EventHandler(adxFlowBreezeSplitConnector_OnClick);
            // 
            // adxBuiltInRerouteConnectors
            // 
            adxBuiltInRerouteConnectors.Caption = "Reroute";
            adxBuiltInRerouteConnectors.Id = "adxRibbonButton_74ac2e062ce24f4d9130d389178b7e29";
            adxBuiltInRerouteConnectors.IdMso = "ShapeRerouteConnectors";
            adxBuiltInRerouteConnectors.ImageTransparentColor = Color.Transparent;
            adxBuiltInRerouteConnectors.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxBuiltInRerouteConnectors.ToggleButton = true;
            // 
            // adxRibbonGroupTools
            // 
            adxRibbonGroupTools.AutoScale = true;
            adxRibbonGroupTools.Caption = "Tools";
            adxRibbonGroupTools.Controls.Add(adxFlowBreezeSymbolKey);
            adxRibbonGroupTools.Controls.Add(adxFlowBreezeExtractText);
            adxRibbonGroupTools.Controls.Add(adxBuiltInInsertHyperlink);
            adxRibbonGroupTools.Id = "adxRibbonGroup_5aadfeb866ce4aef9606df02e911c99a";
            adxRibbonGroupTools.ImageTransparentColor = Color.Transparent;
            adxRibbonGroupTools.Ribbons = ADXRibbons.msrExcelWorkbook;
            // 
            // adxFlowBreezeSymbolKey
            // 
            adxFlowBreezeSymbolKey.Caption = "Symbol Key";
            adxFlowBreezeSymbolKey.Id = "adxRibbonButton_daf38251e95b424a8d161f2aaadeb9d8";
            adxFlowBreezeSymbolKey.ImageMso = "AdpPrimaryKey";
            adxFlowBreezeSymbolKey.ImageTransparentColor = Color.Transparent;
            adxFlowBreezeSymbolKey.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxFlowBreezeSymbolKey.ScreenTip = "Create a symbol key";
            adxFlowBreezeSymbolKey.SuperTip = "Generate a symbol key showing the types of shapes used in the current drawing.";
            adxFlowBreezeSymbolKey.OnClick += new ADXRibbonOnAction_EventHandler(adxFlowBreezeSymbolKey_OnClick);
            // 
            // adxFlowBreezeExtractText
            // 
            adxFlowBreezeExtractText.Caption = "Extract Text";
            adxFlowBreezeExtractText.Id = "adxRibbonButton_b5af0eb9efe144b9aad3c689a73d2c4a";
            adxFlowBreezeExtractText.ImageMso = "T";
            adxFlowBreezeExtractText.ImageTransparentColor = Color.Transparent;
            adxFlowBreezeExtractText.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxFlowBreezeExtractText.ScreenTip = "Extract Flowchart Text";
            adxFlowBreezeExtractText.SuperTip = "Extracts the text from the current flowchart and places it on the worksheet in a location that you can specify.";
            adxFlowBreezeExtractText.OnClick += new ADXRibbonOnAction_EventHandler(adxFlowBreezeExtractText_OnClick);
            // 
            // adxBuiltInInsertHyperlink
            // 
            adxBuiltInInsertHyperlink.Caption = "Hyperlink";
            adxBuiltInInsertHyperlink.Id = "adxRibbonButton_8c28c25c3417413c80a14b66b7df48d8";
            adxBuiltInInsertHyperlink.IdMso = "HyperlinkInsert";
            adxBuiltInInsertHyperlink.ImageTransparentColor = Color.Transparent;
            adxBuiltInInsertHyperlink.Ribbons = ADXRibbons.msrExcelWorkbook;
            // 
            // adxRibbonGroupHelp
            // 
            adxRibbonGroupHelp.AutoScale = true;
            adxRibbonGroupHelp.Caption = "Help";
            adxRibbonGroupHelp.Controls.Add(adxRibbonMenuHelp);
            adxRibbonGroupHelp.Id = "adxRibbonGroup_5678bfc15aad4025b5fce383c45758e8";
            adxRibbonGroupHelp.ImageTransparentColor = Color.Transparent;
            adxRibbonGroupHelp.Ribbons = ADXRibbons.msrExcelWorkbook;
            // 
            // adxRibbonMenuHelp
            // 
            adxRibbonMenuHelp.Caption = "Help";
            adxRibbonMenuHelp.Controls.Add(adxFlowBreezeOpenHelp);
            adxRibbonMenuHelp.Controls.Add(adxFlowBreezeContactSupport);
            adxRibbonMenuHelp.Controls.Add(adxFlowBreezeOpenEventLog);
            adxRibbonMenuHelp.Controls.Add(adxRibbonMenuSeparator14);
            adxRibbonMenuHelp.Controls.Add(adxFlowBreezeRegister);
            adxRibbonMenuHelp.Controls.Add(adxFlowBreezeCheckForUpdates);
            adxRibbonMenuHelp.Controls.Add(adxRibbonMenuSeparator9);
            adxRibbonMenuHelp.Controls.Add(adxFlowBreezeFileLocations);
            adxRibbonMenuHelp.Controls.Add(adxFlowBreezeSettingsIO);
            adxRibbonMenuHelp.Controls.Add(adxFlowBreezeExportSymbolList);
            adxRibbonMenuHelp.Controls.Add(adxFlowBreezeDisableControls);
            adxRibbonMenuHelp.Controls.Add(adxRibbonMenuSeparator10);
            adxRibbonMenuHelp.Controls.Add(adxFlowBreezeAbout);
            adxRibbonMenuHelp.Controls.Add(adxRibbonButtonTest);
            adxRibbonMenuHelp.Id = "adxRibbonMenu_c0cd3031f06c4533b91b0b1d79a7f267";
            adxRibbonMenuHelp.Image = 0;
            adxRibbonMenuHelp.ImageList = imlIcons32;
            adxRibbonMenuHelp.ImageTransparentColor = Color.Transparent;
            adxRibbonMenuHelp.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxRibbonMenuHelp.Size = ADXRibbonXControlSize.Large;
            // 
            // adxFlowBreezeOpenHelp
            // 
            adxFlowBreezeOpenHelp.Caption = "Open Help File";
            adxFlowBreezeOpenHelp.Id = "adxRibbonButton_cfc0281dad724ceda727653dca49c9cd";
            adxFlowBreezeOpenHelp.ImageTransparentColor = Color.Transparent;
            adxFlowBreezeOpenHelp.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxFlowBreezeOpenHelp.OnClick += new ADXRibbonOnAction_EventHandler(adxFlowBreezeOpenHelp_OnClick);
            // 
            // adxFlowBreezeContactSupport
            // 
            adxFlowBreezeContactSupport.Caption = "Contact Support";
            adxFlowBreezeContactSupport.Id = "adxRibbonButton_9e2f099b967e42f58311dfb2950e0035";
            adxFlowBreezeContactSupport.ImageTransparentColor = Color.Transparent;
            adxFlowBreezeContactSupport.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxFlowBreezeContactSupport.ScreenTip = "Email EvneRel support";
            adxFlowBreezeContactSupport.OnClick += new ADXRibbonOnAction_EventHandler(adxFlowBreezeContactSupport_OnClick);
            // 
            // adxFlowBreezeOpenEventLog
            // 
            adxFlowBreezeOpenEventLog.Caption = "View Event Log";
            adxFlowBreezeOpenEventLog.Id = "adxRibbonButton_b034311332404eeea24e386c902981d9";
            adxFlowBreezeOpenEventLog.ImageTransparentColor = Color.Transparent;
            adxFlowBreezeOpenEventLog.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxFlowBreezeOpenEventLog.ScreenTip = "Open the FlowBreeze event log";
            adxFlowBreezeOpenEventLog.OnClick += new ADXRibbonOnAction_EventHandler(adxFlowBreezeOpenEventLog_OnClick);
            // 
            // adxRibbonMenuSeparator14
            // 
            adxRibbonMenuSeparator14.Id = "adxRibbonMenuSeparator_6ad9f2249d7b4c66b7e1a56caaea876d";
            adxRibbonMenuSeparator14.Ribbons = ADXRibbons.msrExcelWorkbook;
            // 
            // adxFlowBreezeRegister
            // 
            adxFlowBreezeRegister.Caption = "Register";
            adxFlowBreezeRegister.Id = "adxRibbonButton_d762da0aa9f54cea98ed7df361a76917";
            adxFlowBreezeRegister.ImageMso = "Lock";
            adxFlowBreezeRegister.ImageTransparentColor = Color.Transparent;
            adxFlowBreezeRegister.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxFlowBreezeRegister.ScreenTip = "Register FlowBreeze";
            adxFlowBreezeRegister.SuperTip = "Enter the FlowBreeze license registration code.";
            adxFlowBreezeRegister.OnClick += new ADXRibbonOnAction_EventHandler(adxFlowBreezeRegister_OnClick);
            // 
            // adxFlowBreezeCheckForUpdates
            // 
            adxFlowBreezeCheckForUpdates.Caption = "Check for Updates";
            adxFlowBreezeCheckForUpdates.Id = "adxRibbonButton_641ef2db7ad24924b00287db01662f40";
            adxFlowBreezeCheckForUpdates.ImageMso = "RecurrenceEdit";
            adxFlowBreezeCheckForUpdates.ImageTransparentColor = Color.Transparent;
            adxFlowBreezeCheckForUpdates.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxFlowBreezeCheckForUpdates.ScreenTip = "Check for Updates";
            adxFlowBreezeCheckForUpdates.SuperTip = "Opens your browser to check for any updates to FlowBreeze.";
            adxFlowBreezeCheckForUpdates.OnClick += new ADXRibbonOnAction_EventHandler(adxFlowBreezeCheckForUpdates_OnClick);
            // 
            // adxRibbonMenuSeparator9
            // 
            adxRibbonMenuSeparator9.Id = "adxRibbonMenuSeparator_1547dc500ed04b249e467de9a2350dd7";
            adxRibbonMenuSeparator9.Ribbons = ADXRibbons.msrExcelWorkbook;
            // 
            // adxFlowBreezeFileLocations
            // 
            adxFlowBreezeFileLocations.Caption = "File Locations";
            adxFlowBreezeFileLocations.Id = "adxRibbonButton_4e152c7e1ef740c18e602dcdb5e7d811";
            adxFlowBreezeFileLocations.ImageTransparentColor = Color.Transparent;
            adxFlowBreezeFileLocations.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxFlowBreezeFileLocations.ScreenTip = "Edt file locations";
            adxFlowBreezeFileLocations.SuperTip = "Change the folders where flowcharts, templates, and event logs are stored.";
            adxFlowBreezeFileLocations.OnClick += new ADXRibbonOnAction_EventHandler(adxFlowBreezeFileLocations_OnClick);
            // 
            // adxFlowBreezeSettingsIO
            // 
            adxFlowBreezeSettingsIO.Caption = "Import / Export Settings";
            adxFlowBreezeSettingsIO.Id = "adxRibbonButton_e3e57716d7a34b2c84a19911b2269db5";
            adxFlowBreezeSettingsIO.ImageTransparentColor = Color.Transparent;
            adxFlowBreezeSettingsIO.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxFlowBreezeSettingsIO.ScreenTip = "Import Export FlowBreeze Settings";
            adxFlowBreezeSettingsIO.SuperTip = "For backing up your settings or standardizing them across computers.";
            adxFlowBreezeSettingsIO.OnClick += new ADXRibbonOnAction_EventHandler(adxFlowBreezeSettingsIO_OnClick);
            // 
            // adxFlowBreezeExportSymbolList
            // 
            adxFlowBreezeExportSymbolList.Caption = "Export Symbol List";
            adxFlowBreezeExportSymbolList.Id = "adxRibbonButton_fa49519898004906abc4cfda12ab47dc";
            adxFlowBreezeExportSymbolList.ImageTransparentColor = Color.Transparent;
            adxFlowBreezeExportSymbolList.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxFlowBreezeExportSymbolList.ScreenTip = "Export Symbol List";
            adxFlowBreezeExportSymbolList.SuperTip = "Exports a listing of the active symbols to a new workbook";
            adxFlowBreezeExportSymbolList.OnClick += new ADXRibbonOnAction_EventHandler(adxFlowBreezeExportSymbolList_OnClick);
            // 
            // adxFlowBreezeDisableControls
            // 
            adxFlowBreezeDisableControls.Caption = "Disable Toolbar Controls";
            adxFlowBreezeDisableControls.Id = "adxRibbonButton_d585d39eb7194bf7a84b2527502c28aa";
            adxFlowBreezeDisableControls.ImageTransparentColor = Color.Transparent;
            adxFlowBreezeDisableControls.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxFlowBreezeDisableControls.ScreenTip = "Disable / Enable FlowBreeze toolbar controls";
            adxFlowBreezeDisableControls.SuperTip = "Administrative control of FlowBreeze toolbar items";
            adxFlowBreezeDisableControls.Visible = false;
            adxFlowBreezeDisableControls.OnClick += new ADXRibbonOnAction_EventHandler(adxFlowBreezeDisableControls_OnClick);
            // 
            // adxRibbonMenuSeparator10
            // 
            adxRibbonMenuSeparator10.Id = "adxRibbonMenuSeparator_aeda96b390324567acd6641fca311702";
            adxRibbonMenuSeparator10.Ribbons = ADXRibbons.msrExcelWorkbook;
            // 
            // adxFlowBreezeAbout
            // 
            adxFlowBreezeAbout.Caption = "About";
            adxFlowBreezeAbout.Id = "adxRibbonButton_66fb0c29521d425783dc096b73067e94";
            adxFlowBreezeAbout.ImageTransparentColor = Color.Transparent;
            adxFlowBreezeAbout.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxFlowBreezeAbout.ScreenTip = "About FlowBreeze";
            adxFlowBreezeAbout.SuperTip = "Opens the FlowBreeze About window.";
            adxFlowBreezeAbout.OnClick += new ADXRibbonOnAction_EventHandler(adxFlowBreezeAbout_OnClick);
            // 
            // adxRibbonButtonTest
            // 
            adxRibbonButtonTest.Caption = "Run Test";
            adxRibbonButtonTest.Id = "adxRibbonButton_406446f5b66c4a71b4b4f82c442a6c46";
            adxRibbonButtonTest.ImageTransparentColor = Color.Transparent;
            adxRibbonButtonTest.Ribbons = ADXRibbons.msrExcelWorkbook;
            adxRibbonButtonTest.Visible = false;
            adxRibbonButtonTest.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonTest_OnClick);
            // 
            // imlIcons32
            // 
            imlIcons32.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imlIcons32.ImageStream");
            imlIcons32.TransparentColor = Color.Transparent;
            imlIcons32.Images.SetKeyName(0, "help_32_lg_blue3.png");
            // 
            // adxTPManager
            // 
            adxTPManager.Items.Add(adxTPMgrItemVsm);
            adxTPManager.Items.Add(adxTPMgrItemConnectors);
            adxTPManager.Items.Add(adxTPMgrItemShapes);
            adxTPManager.ADXError += new ADXErrorEventHandler(adxTPManager_ADXError);
            adxTPManager.SetOwner(this);
            // 
            // adxTPMgrItemVsm
            // 
            adxTPMgrItemVsm.AllowedDropPositions = ADXExcelAllowedDropPositions.Left | ADXExcelAllowedDropPositions.Right;
            adxTPMgrItemVsm.AlwaysShowHeader = true;
            adxTPMgrItemVsm.CloseButton = true;
            adxTPMgrItemVsm.IsDragDropAllowed = true;
            adxTPMgrItemVsm.IsHiddenStateAllowed = false;
            adxTPMgrItemVsm.Position = ADXExcelTaskPanePosition.Dockable;
            adxTPMgrItemVsm.TaskPaneClassName = "FlowBreeze.ADXTPAddVSM";
            // 
            // adxTPMgrItemConnectors
            // 
            adxTPMgrItemConnectors.AllowedDropPositions = ADXExcelAllowedDropPositions.Left | ADXExcelAllowedDropPositions.Right;
            adxTPMgrItemConnectors.AlwaysShowHeader = true;
            adxTPMgrItemConnectors.CloseButton = true;
            adxTPMgrItemConnectors.IsDragDropAllowed = true;
            adxTPMgrItemConnectors.IsHiddenStateAllowed = false;
            adxTPMgrItemConnectors.Position = ADXExcelTaskPanePosition.Dockable;
            adxTPMgrItemConnectors.TaskPaneClassName = "FlowBreeze.ADXTPInsertConnector";
            // 
            // adxTPMgrItemShapes
            // 
            adxTPMgrItemShapes.AllowedDropPositions = ADXExcelAllowedDropPositions.Left | ADXExcelAllowedDropPositions.Right;
            adxTPMgrItemShapes.AlwaysShowHeader = true;
            adxTPMgrItemShapes.CloseButton = true;
            adxTPMgrItemShapes.IsDragDropAllowed = true;
            adxTPMgrItemShapes.IsHiddenStateAllowed = false;
            adxTPMgrItemShapes.Position = ADXExcelTaskPanePosition.Dockable;
            adxTPMgrItemShapes.TaskPaneClassName = "FlowBreeze.ADXTPAddSymbol";
            // 
            // AddinModule
            // 
            AddinName = "FlowBreeze 4";
            Description = "Flowchart Add-in For Microsoft Excel";
            Images = imlIcons;
            SupportedApps = ADXOfficeHostApp.ohaExcel;
            AddinStartupComplete += new ADXEvents_EventHandler(AddinModule_AddinStartupComplete);
            AddinBeginShutdown += new ADXEvents_EventHandler(AddinModule_AddinBeginShutdown);
            OnError += new ADXError_EventHandler(AddinModule_OnError);
        }

        #endregion

        #region ADX automatic code

        // Required by Add-in Express - do not modify
        // the methods within this region

        public override System.ComponentModel.IContainer GetContainer()
        {
            if (components == null)
            {
                components = new System.ComponentModel.Container();
            }
            return components;
        }

        [ComRegisterFunction]
        public static void AddinRegister(System.Type t)
        {
            ADXAddinModule.ADXRegister(t);
        }

        [ComUnregisterFunction]
        public static void AddinUnregister(System.Type t)
        {
            ADXAddinModule.ADXUnregister(t);
        }

        public override void UninstallControls()
        {
            base.UninstallControls();
        }

        #endregion
    }
}
