/*
 * Serializable set of boolean flags named after toolbar groups, buttons, menus and menu entries;
 * the class holds no logic, so whatever reads or writes these flags decides what they do.
 */
using System;

namespace FlowBreeze
{
    /// <summary>
    /// [Serializable] lets the whole flag set be written and read back as one object; with the
    /// parameterless constructor every flag starts false.
    /// </summary>
    [Serializable]
    public class DisabledToolbarControls
    {
        /// <summary>
        /// Group-level flags, one per toolbar group; nothing in this class ties them to the
        /// per-control flags below, so setting a group flag changes no individual flag.
        /// </summary>
        public bool Flowcharting_Group { get; set; }
        public bool Insert_Group { get; set; }
        public bool Edit_Group { get; set; }
        public bool Layout_Group { get; set; }
        public bool Select_Group { get; set; }
        public bool Connectors_Group { get; set; }
        public bool Tools_Group { get; set; }
        public bool Help_Group { get; set; }

        /// <summary>
        /// Flags for single buttons that have no menu of their own.
        /// </summary>
        public bool StartFlowcharting { get; set; }
        public bool StopFlowcharting { get; set; }
        public bool Settings { get; set; }

        /// <summary>
        /// Each _Menu flag stands beside the entry flags sharing its prefix; like the group flags,
        /// it is independent of those entry flags within this class.
        /// </summary>
        public bool FlowchartWizard_Menu { get; set; }
        public bool FlowchartWizard_FlowchartWizard { get; set; }
        public bool FlowchartWizard_TransposeColumnsToRows { get; set; }
        public bool FlowchartWizard_ApplyParsingSyntax { get; set; }

        public bool Templates_Menu { get; set; }
        public bool Templates_CreateTemplate { get; set; }
        public bool Templates_CreateVSMTemplate { get; set; }
        public bool Templates_LoadTemplate { get; set; }

        public bool Export_Menu { get; set; }
        public bool Export_ExportAsPicture { get; set; }
        public bool Export_ExportToWebPage { get; set; }

        public bool AddShapes { get; set; }
        public bool AddConnectors { get; set; }
        public bool VSMSymbols { get; set; }
        public bool Branch { get; set; }
        public bool GroupBox { get; set; }
        public bool DecisionBlocks { get; set; }
        public bool PrintFlowchartImage { get; set; }
        public bool ApplyStyles { get; set; }
        public bool EditFlowchart { get; set; }
        public bool StyleGallery { get; set; }

        /// <summary>
        /// Layout, Grid and GroupShapes follow the same menu-plus-entries pattern; SnapToGrid has
        /// no Grid_ prefix and stands on its own.
        /// </summary>
        public bool Layout_Menu { get; set; }
        public bool Layout_ReAlignShapes { get; set; }
        public bool Layout_AlignOrDistribute { get; set; }
        public bool Layout_Order { get; set; }
        public bool Layout_Rotate { get; set; }

        public bool Grid_Menu { get; set; }
        public bool Grid_SnapToShape { get; set; }
        public bool Grid_CreateGrid { get; set; }
        public bool Grid_ViewGridlines { get; set; }
        public bool Grid_ClearShading { get; set; }
        public bool SnapToGrid { get; set; }

        public bool GroupShapes_Menu { get; set; }
        public bool GroupShapes_Group { get; set; }
        public bool GroupShapes_Ungroup { get; set; }
        public bool GroupShapes_Regroup { get; set; }
        public bool GroupShapes_GroupAllShapes { get; set; }
        public bool GroupShapes_UngroupAllShapes { get; set; }

        /// <summary>
        /// SelectObjects and SelectShapes_Menu are separate flags, as are the standalone tools
        /// Straighten through Hyperlink.
        /// </summary>
        public bool SelectObjects { get; set; }
        public bool SelectShapes_Menu { get; set; }
        public bool SelectShapes_SelectAll { get; set; }
        public bool SelectShapes_SelectionTool { get; set; }
        public bool SelectShapes_Symbols { get; set; }
        public bool SelectShapes_Connectors { get; set; }
        public bool SelectShapes_Labels { get; set; }
        public bool Straighten { get; set; }
        public bool Split { get; set; }
        public bool Reroute { get; set; }
        public bool SymbolKey { get; set; }
        public bool ExtractText { get; set; }
        public bool Hyperlink { get; set; }

        /// <summary>
        /// Help_Menu pairs with the nine Help_ entry flags that follow it.
        /// </summary>
        public bool Help_Menu { get; set; }
        public bool Help_OpenHelpFile { get; set; }
        public bool Help_FlowBreezeHelpResources { get; set; }
        public bool Help_CheckForUpdates { get; set; }
        public bool Help_Register { get; set; }
        public bool Help_FileLocations { get; set; }
        public bool Help_ImportExportSettings { get; set; }
        public bool Help_DisableControls { get; set; }
        public bool Help_Admin { get; set; }
        public bool Help_About { get; set; }

        /// <summary>
        /// Init
        /// </summary>
        public DisabledToolbarControls() { }
    }
}
