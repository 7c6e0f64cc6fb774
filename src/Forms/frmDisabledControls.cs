/*
 * Shows a fixed dialog in which the user picks the toolbar controls that stay enabled, using a
 * checkable tree whose check marks are the inverse of the loaded disabled flags. On load, the
 * settings object from DataAccessXML fills the tree one group at a time. After that, checking or
 * unchecking a parent node pushes the same state down to every node beneath it. Reading
 * DisabledControls walks the tree by node name and builds a new settings object, turning each
 * check mark back into a disabled flag. Each node's Name must equal the string that
 * GetDisabledToolbarControls looks up, so the two lists must be changed together.
 */
using FlowBreeze.Forms;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace FlowBreeze.Forms
{

    public class frmDisabledControls : System.Windows.Forms.Form
    {
        /// <summary>
        /// Settings as loaded in OnLoad; they are read only while the tree is being filled, and the
        /// value is null when loading returned nothing. The object handed back to callers is built
        /// from the tree, not from this field.
        /// </summary>
        private DisabledToolbarControls _dtc;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        /// <summary>
        /// Tree with check boxes; a checked node means that control is left enabled, and an
        /// unchecked node means it is disabled.
        /// </summary>
        private System.Windows.Forms.TreeView tvwTB;
        private System.Windows.Forms.Panel panel1;

        public frmDisabledControls()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            try
            {
                // Any exception here, from loading or from filling the tree, is logged and shown.
                // OK is then disabled so an empty or partly filled tree is never returned.
                _dtc = DataAccessXML.LoadDisabledToolbarControls();

                if (_dtc != null)
                {
                    PopulateTreeview();
                    // The handler is attached only after the tree is filled, so the per-item
                    // states loaded from the settings are kept as they are. If it were attached
                    // earlier, each parent's loaded state could be copied over its children's
                    // saved states.
                    tvwTB.AfterCheck += new TreeViewEventHandler(tvwTB_AfterCheck);
                }
                else
                {
                    // With no settings, or a file that can't be read, the tree stays empty and OK
                    // is disabled, as an empty tree would report every control as disabled.
                    btnOK.Enabled = false;
                    Messages.ShowFileNotFoundMessage("DisabledToolbarControls.xml");
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                btnOK.Enabled = false;
                MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rebuilt from the current check boxes on every read, so it reflects the tree at that
        /// moment; reading it does not change _dtc.
        /// </summary>
        public DisabledToolbarControls DisabledControls
        {
            get { return GetDisabledToolbarControls(); }
        }

        /// <summary>
        /// Only nodes with children cascade. Checking or unchecking a leaf never changes its
        /// parent, so a group can stay checked while all of its items are unchecked.
        /// </summary>
        void tvwTB_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Nodes.Count > 0)
            {
                ToggleChildNodes(e.Node);
            }
        }

        /// <summary>
        /// Depth-first copy of the parent's state to all descendants. For example, unchecking
        /// Flowcharting Group unchecks its three direct items, the three submenu nodes and the nine
        /// items under those submenus.
        /// </summary>
        private void ToggleChildNodes(TreeNode parent)
        {
            foreach (TreeNode n in parent.Nodes)
            {
                n.Checked = parent.Checked;
                if (n.Nodes.Count > 0)
                {
                    ToggleChildNodes(n);
                }
            }
        }

        /// <summary>
        /// Groups become root nodes in the order of these calls, and that order is the order shown
        /// in the dialog.
        /// </summary>
        private void PopulateTreeview()
        {
            this.SuspendLayout();

            // The empty catch silently stops at the first failing group; roots added before it
            // stay in the tree, and later groups are missing.
            try
            {
                PopulateFlowchartingGroup();
                PopulateInsertGroup();
                PopulateEditGroup();
                PopulateLayoutGroup();
                PopulateSelectGroup();
                PopulateConnectorsGroup();
                PopulateToolsGroup();
                PopulateHelpGroup();

                // Expanding every node keeps each item's check box visible without the user having
                // to open the groups.
                tvwTB.ExpandAll();
                // Selects the first root, so the dialog opens with the top of the tree selected;
                // on an empty tree this indexer throws, and the empty catch absorbs it.
                tvwTB.SelectedNode = tvwTB.Nodes[0];
            }
            catch { }

            // Kept outside the try so that it is always paired with the SuspendLayout above, even
            // when filling fails.
            this.ResumeLayout();
        }

        /// <summary>
        /// Builds the largest group: three direct items (Start, Stop, Settings), followed by three
        /// submenu nodes (Flowchart Wizard, Templates, Export), each with three items.
        /// </summary>
        private void PopulateFlowchartingGroup()
        {
            //Menu
            TreeNode mi_fbf = new TreeNode();
            mi_fbf.Name = "Flowcharting_Group";
            mi_fbf.Text = "Flowcharting Group";
            // Check state is the inverse of the stored flag: Flowcharting_Group = true (disabled)
            // gives an unchecked node, and an unchecked node gives true again when
            // GetDisabledToolbarControls reads it.
            mi_fbf.Checked = !_dtc.Flowcharting_Group;

            //StartFlowcharting
            TreeNode mi_sf = new TreeNode();
            mi_sf.Name = "StartFlowcharting";
            mi_sf.Text = "Start Flowcharting";
            mi_sf.Checked = !_dtc.StartFlowcharting;
            mi_fbf.Nodes.Add(mi_sf);

            //StopFlowcharting
            mi_sf = new TreeNode();
            mi_sf.Name = "StopFlowcharting";
            mi_sf.Text = "Stop Flowcharting";
            mi_sf.Checked = !_dtc.StopFlowcharting;
            mi_fbf.Nodes.Add(mi_sf);

            //Settings
            mi_sf = new TreeNode();
            mi_sf.Name = "Settings";
            mi_sf.Text = "Settings";
            mi_sf.Checked = !_dtc.Settings;
            mi_fbf.Nodes.Add(mi_sf);

            //Flowchart Wizard
            TreeNode mi_fc = new TreeNode();
            mi_fc.Name = "FlowchartWizard_Menu";
            mi_fc.Text = "Flowchart Wizard";
            mi_fc.Checked = !_dtc.FlowchartWizard_Menu;

            //Flowchart Wizard
            mi_sf = new TreeNode();
            mi_sf.Name = "FlowchartWizard_FlowchartWizard";
            mi_sf.Text = "Flowchart Wizard";
            mi_sf.Checked = !_dtc.FlowchartWizard_FlowchartWizard;
            mi_fc.Nodes.Add(mi_sf);

            //Transpose Columns To Rows
            mi_sf = new TreeNode();
            mi_sf.Name = "FlowchartWizard_TransposeColumnsToRows";
            mi_sf.Text = "Transpose";
            mi_sf.Checked = !_dtc.FlowchartWizard_TransposeColumnsToRows;
            mi_fc.Nodes.Add(mi_sf);

            //Apply Parsing Syntax
            mi_sf = new TreeNode();
            mi_sf.Name = "FlowchartWizard_ApplyParsingSyntax";
            mi_sf.Text = "Apply Parsing Syntax";
            mi_sf.Checked = !_dtc.FlowchartWizard_ApplyParsingSyntax;
            mi_fc.Nodes.Add(mi_sf);

            // Each submenu is attached to the group only after its own items are added, so its
            // children appear in the order they were created.
            mi_fbf.Nodes.Add(mi_fc);

            //Templates
            TreeNode mi_t = new TreeNode();
            mi_t.Name = "Templates_Menu";
            mi_t.Text = "Templates";
            mi_t.Checked = !_dtc.Templates_Menu;;
            
            //Create Template
            mi_sf = new TreeNode();
            mi_sf.Name = "Templates_CreateTemplate";
            mi_sf.Text = "Create Template";
            mi_sf.Checked = !_dtc.Templates_CreateTemplate;
            mi_t.Nodes.Add(mi_sf);

            //Create VSM Template
            mi_sf = new TreeNode();
            mi_sf.Name = "Templates_CreateVSMTemplate";
            mi_sf.Text = "Create VSM Template";
            mi_sf.Checked = !_dtc.Templates_CreateVSMTemplate;
            mi_t.Nodes.Add(mi_sf);

            //Load Template
            mi_sf = new TreeNode();
            mi_sf.Name = "Templates_LoadTemplate";
            mi_sf.Text = "Load Template";
            mi_sf.Checked = !_dtc.Templates_LoadTemplate;
            mi_t.Nodes.Add(mi_sf);

            mi_fbf.Nodes.Add(mi_t);

            //Export
            TreeNode mi_e = new TreeNode();
            mi_e.Name = "Export_Menu";
            mi_e.Text = "Export";
            mi_e.Checked = !_dtc.Export_Menu;

            //Export Picture
            mi_sf = new TreeNode();
            mi_sf.Name = "Export_ExportAsPicture";
            mi_sf.Text = "Export Picture";
            mi_sf.Checked = !_dtc.Export_ExportAsPicture;
            mi_e.Nodes.Add(mi_sf);

            //Export HTML
            mi_sf = new TreeNode();
            mi_sf.Name = "Export_ExportToWebPage";
            mi_sf.Text = "Export HTML";
            mi_sf.Checked = !_dtc.Export_ExportToWebPage;
            mi_e.Nodes.Add(mi_sf);

            //Print Picture
            mi_sf = new TreeNode();
            mi_sf.Name = "PrintFlowchartImage";
            mi_sf.Text = "Print Picture";
            mi_sf.Checked = !_dtc.PrintFlowchartImage;
            mi_e.Nodes.Add(mi_sf);
            
            mi_fbf.Nodes.Add(mi_e);

            this.tvwTB.Nodes.Add(mi_fbf);
        }

        /// <summary>
        /// Flat group: six items directly under the Insert Group root, with no submenus.
        /// </summary>
        private void PopulateInsertGroup()
        {
            //Menu
            TreeNode mi_i = new TreeNode();
            mi_i.Name = "Insert_Group";
            mi_i.Text = "Insert Group";
            mi_i.Checked = !_dtc.Insert_Group;

            //Toggle Shapes
            TreeNode mi_sf = new TreeNode();
            mi_sf.Name = "AddShapes";
            mi_sf.Text = "Toggle Shapes";
            mi_sf.Checked = !_dtc.AddShapes;
            mi_i.Nodes.Add(mi_sf);

            //Insert Connector
            mi_sf = new TreeNode();
            mi_sf.Name = "AddConnectors";
            mi_sf.Text = "Insert Connector";
            mi_sf.Checked = !_dtc.AddConnectors;
            mi_i.Nodes.Add(mi_sf);

            //VSM Symbols
            mi_sf = new TreeNode();
            mi_sf.Name = "VSMSymbols";
            mi_sf.Text = "VSM Symbols";
            mi_sf.Checked = !_dtc.VSMSymbols;
            mi_i.Nodes.Add(mi_sf);

            //Insert Branch
            mi_sf = new TreeNode();
            mi_sf.Name = "Branch";
            mi_sf.Text = "Insert Branch";
            mi_sf.Checked = !_dtc.Branch;
            mi_i.Nodes.Add(mi_sf);

            //Group Box
            mi_sf = new TreeNode();
            mi_sf.Name = "GroupBox";
            mi_sf.Text = "Group Box";
            mi_sf.Checked = !_dtc.GroupBox;
            mi_i.Nodes.Add(mi_sf);

            //Decision Blocks
            mi_sf = new TreeNode();
            mi_sf.Name = "DecisionBlocks";
            mi_sf.Text = "Decision Blocks";
            mi_sf.Checked = !_dtc.DecisionBlocks;
            mi_i.Nodes.Add(mi_sf);

            this.tvwTB.Nodes.Add(mi_i);
        }

        /// <summary>
        /// Flat group of three edit items; the StyleGallery node is shown with the label "Styles".
        /// </summary>
        private void PopulateEditGroup()
        {
            //Menu
            TreeNode mi_e = new TreeNode();
            mi_e.Name = "Edit_Group";
            mi_e.Text = "Edit Group";
            mi_e.Checked = !_dtc.Edit_Group;;

            //Edit Flowchart
            TreeNode mi_sf = new TreeNode();
            mi_sf.Name = "EditFlowchart";
            mi_sf.Text = "Edit Flowchart";
            mi_sf.Checked = !_dtc.EditFlowchart;
            mi_e.Nodes.Add(mi_sf);

            //Apply Styles
            mi_sf = new TreeNode();
            mi_sf.Name = "ApplyStyles";
            mi_sf.Text = "Apply Styles";
            mi_sf.Checked = !_dtc.ApplyStyles;
            mi_e.Nodes.Add(mi_sf);

            //Style Gallery
            mi_sf = new TreeNode();
            mi_sf.Name = "StyleGallery";
            mi_sf.Text = "Styles";
            mi_sf.Checked = !_dtc.StyleGallery;
            mi_e.Nodes.Add(mi_sf);

            this.tvwTB.Nodes.Add(mi_e);
        }

        /// <summary>
        /// Two submenus (Layout and Grid, four items each) followed by Snap To Grid, which hangs
        /// directly under the group root, alongside the submenus.
        /// </summary>
        private void PopulateLayoutGroup()
        {
            TreeNode mi_l = new TreeNode();
            mi_l.Name = "Layout_Group";
            mi_l.Text = "Layout Group";
            mi_l.Checked = !_dtc.Layout_Group;

            TreeNode mi_lm = new TreeNode();
            mi_lm.Name = "Layout_Menu";
            mi_lm.Text = "Layout";
            mi_lm.Checked = !_dtc.Layout_Menu;

            TreeNode mi_sf = new TreeNode();
            mi_sf.Name = "Layout_ReAlignShapes";
            mi_sf.Text = "Re Align Shapes";
            mi_sf.Checked = !_dtc.Layout_ReAlignShapes;
            mi_lm.Nodes.Add(mi_sf);

            mi_sf = new TreeNode();
            mi_sf.Name = "Layout_AlignOrDistribute";
            mi_sf.Text = "Align";
            mi_sf.Checked = !_dtc.Layout_AlignOrDistribute;
            mi_lm.Nodes.Add(mi_sf);

            mi_sf = new TreeNode();
            mi_sf.Name = "Layout_Order";
            mi_sf.Text = "Order";
            mi_sf.Checked = !_dtc.Layout_Order;
            mi_lm.Nodes.Add(mi_sf);

            mi_sf = new TreeNode();
            mi_sf.Name = "Layout_Rotate";
            mi_sf.Text = "Rotate";
            mi_sf.Checked = !_dtc.Layout_Rotate;
            mi_lm.Nodes.Add(mi_sf);

            mi_l.Nodes.Add(mi_lm);

            TreeNode mi_g = new TreeNode();
            mi_g.Name = "Grid_Menu";
            mi_g.Text = "Grid";
            mi_g.Checked = !_dtc.Grid_Menu;

            mi_sf = new TreeNode();
            mi_sf.Name = "Grid_SnapToShape";
            mi_sf.Text = "Snap To Shapes";
            mi_sf.Checked = !_dtc.Grid_SnapToShape;
            mi_g.Nodes.Add(mi_sf);

            mi_sf = new TreeNode();
            mi_sf.Name = "Grid_CreateGrid";
            mi_sf.Text = "Create Grid";
            mi_sf.Checked = !_dtc.Grid_CreateGrid;
            mi_g.Nodes.Add(mi_sf);

            mi_sf = new TreeNode();
            mi_sf.Name = "Grid_ViewGridlines";
            mi_sf.Text = "View Gridlines";
            mi_sf.Checked = !_dtc.Grid_ViewGridlines;
            mi_g.Nodes.Add(mi_sf);

            mi_sf = new TreeNode();
            mi_sf.Name = "Grid_ClearShading";
            mi_sf.Text = "Clear Shading";
            mi_sf.Checked = !_dtc.Grid_ClearShading;
            mi_g.Nodes.Add(mi_sf);

            mi_l.Nodes.Add(mi_g);

            // Snap To Grid is a direct child of Layout Group, not of the Grid submenu, so
            // unchecking Grid leaves it unchanged.
            mi_sf = new TreeNode();
            mi_sf.Name = "SnapToGrid";
            mi_sf.Text = "Snap To Grid";
            mi_sf.Checked = !_dtc.SnapToGrid;
            mi_l.Nodes.Add(mi_sf);

            tvwTB.Nodes.Add(mi_l);
        }

        /// <summary>
        /// Two submenus (Group Shapes and Select Shapes, five items each) followed by Select
        /// Objects as a direct child of the group.
        /// </summary>
        private void PopulateSelectGroup()
        {
            TreeNode mi_s = new TreeNode();
            mi_s.Name = "Select_Group";
            mi_s.Text = "Select Group";
            mi_s.Checked = !_dtc.Select_Group;

            //Group Menu
            TreeNode mi_g = new TreeNode();
            mi_g.Name = "GroupShapes_Menu";
            mi_g.Text = "Group Shapes";
            mi_g.Checked = !_dtc.GroupShapes_Menu;

            TreeNode mi_sf = new TreeNode();
            mi_sf.Name = "GroupShapes_Group";
            mi_sf.Text = "Group";
            mi_sf.Checked = !_dtc.GroupShapes_Group;
            mi_g.Nodes.Add(mi_sf);

            mi_sf = new TreeNode();
            mi_sf.Name = "GroupShapes_Ungroup";
            mi_sf.Text = "Ungroup";
            mi_sf.Checked = !_dtc.GroupShapes_Ungroup;
            mi_g.Nodes.Add(mi_sf);

            mi_sf = new TreeNode();
            mi_sf.Name = "GroupShapes_Regroup";
            mi_sf.Text = "Regroup";
            mi_sf.Checked = !_dtc.GroupShapes_Regroup;
            mi_g.Nodes.Add(mi_sf);

            mi_sf = new TreeNode();
            mi_sf.Name = "GroupShapes_GroupAllShapes";
            mi_sf.Text = "Group All Shapes";
            mi_sf.Checked = !_dtc.GroupShapes_GroupAllShapes;
            mi_g.Nodes.Add(mi_sf);

            mi_sf = new TreeNode();
            mi_sf.Name = "GroupShapes_UngroupAllShapes";
            mi_sf.Text = "Ungroup All Shapes";
            mi_sf.Checked = !_dtc.GroupShapes_UngroupAllShapes;
            mi_g.Nodes.Add(mi_sf);

            mi_s.Nodes.Add(mi_g);

            //Select Menu
            TreeNode mi_sc = new TreeNode();
            mi_sc.Name = "SelectShapes_Menu";
            mi_sc.Text = "Select Shapes";
            mi_sc.Checked = !_dtc.SelectShapes_Menu;

            mi_sf = new TreeNode();
            mi_sf.Name = "SelectShapes_SelectAll";
            mi_sf.Text = "Select All";
            mi_sf.Checked = !_dtc.SelectShapes_SelectAll;
            mi_sc.Nodes.Add(mi_sf);

            mi_sf = new TreeNode();
            mi_sf.Name = "SelectShapes_SelectionTool";
            mi_sf.Text = "Selection Tool";
            mi_sf.Checked = !_dtc.SelectShapes_SelectionTool;
            mi_sc.Nodes.Add(mi_sf);

            mi_sf = new TreeNode();
            mi_sf.Name = "SelectShapes_Symbols";
            mi_sf.Text = "Select Symbols";
            mi_sf.Checked = !_dtc.SelectShapes_Symbols;
            mi_sc.Nodes.Add(mi_sf);

            mi_sf = new TreeNode();
            mi_sf.Name = "SelectShapes_Connectors";
            mi_sf.Text = "Select Connectors";
            mi_sf.Checked = !_dtc.SelectShapes_Connectors;
            mi_sc.Nodes.Add(mi_sf);

            mi_sf = new TreeNode();
            mi_sf.Name = "SelectShapes_Labels";
            mi_sf.Text = "Select Labels";
            mi_sf.Checked = !_dtc.SelectShapes_Labels;
            mi_sc.Nodes.Add(mi_sf);

            mi_s.Nodes.Add(mi_sc);

            //Select Objects
            mi_sf = new TreeNode();
            mi_sf.Name = "SelectObjects";
            mi_sf.Text = "Select Objects";
            mi_sf.Checked = !_dtc.SelectObjects;
            mi_s.Nodes.Add(mi_sf);

            this.tvwTB.Nodes.Add(mi_s);
        }

        /// <summary>
        /// Flat group of three connector items.
        /// </summary>
        private void PopulateConnectorsGroup()
        {
            TreeNode mi_c = new TreeNode();
            mi_c.Name = "Connectors_Group";
            mi_c.Text = "Connectors Group";
            mi_c.Checked = !_dtc.Connectors_Group;

            TreeNode mi_sf = new TreeNode();
            mi_sf.Name = "Straighten";
            mi_sf.Text = "Straighten Connectors";
            mi_sf.Checked = !_dtc.Straighten;
            mi_c.Nodes.Add(mi_sf);

            mi_sf = new TreeNode();
            mi_sf.Name = "Split";
            mi_sf.Text = "Split Connector";
            mi_sf.Checked = !_dtc.Split;
            mi_c.Nodes.Add(mi_sf);

            mi_sf = new TreeNode();
            mi_sf.Name = "Reroute";
            mi_sf.Text = "Reroute Connectors";
            mi_sf.Checked = !_dtc.Reroute;
            mi_c.Nodes.Add(mi_sf);

            this.tvwTB.Nodes.Add(mi_c);
        }

        /// <summary>
        /// Flat group of three tool items.
        /// </summary>
        private void PopulateToolsGroup()
        {
            TreeNode mi_t = new TreeNode();
            mi_t.Name = "Tools_Group";
            mi_t.Text = "Tools Group";
            mi_t.Checked = !_dtc.Tools_Group;

            TreeNode mi_sf = new TreeNode();
            mi_sf.Name = "SymbolKey";
            mi_sf.Text = "Symbol Key";
            mi_sf.Checked = !_dtc.SymbolKey;
            mi_t.Nodes.Add(mi_sf);

            mi_sf = new TreeNode();
            mi_sf.Name = "ExtractText";
            mi_sf.Text = "Extract Text";
            mi_sf.Checked = !_dtc.ExtractText;
            mi_t.Nodes.Add(mi_sf);

            mi_sf = new TreeNode();
            mi_sf.Name = "Hyperlink";
            mi_sf.Text = "Insert Hyperlink";
            mi_sf.Checked = !_dtc.Hyperlink;
            mi_t.Nodes.Add(mi_sf);

            this.tvwTB.Nodes.Add(mi_t);
        }

        /// <summary>
        /// Flat group of eight help items; Help_Menu has no node of its own here and is derived
        /// from Help_Group when the result is read.
        /// </summary>
        private void PopulateHelpGroup()
        {
            //Menu
            TreeNode mi_h = new TreeNode();
            mi_h.Name = "Help_Group";
            mi_h.Text = "Help Group";
            mi_h.Checked = !_dtc.Help_Group;

            //Open Help
            TreeNode mi_sf = new TreeNode();
            mi_sf.Name = "Help_OpenHelpFile";
            mi_sf.Text = "Open Help";
            mi_sf.Checked = !_dtc.Help_OpenHelpFile;
            mi_h.Nodes.Add(mi_sf);

            //Help Resources
            mi_sf = new TreeNode();
            mi_sf.Name = "Help_FlowBreezeHelpResources";
            mi_sf.Text = "Help Resources";
            mi_sf.Checked = !_dtc.Help_FlowBreezeHelpResources;
            mi_h.Nodes.Add(mi_sf);

            //Register
            mi_sf = new TreeNode();
            mi_sf.Name = "Help_Register";
            mi_sf.Text = "Register";
            mi_sf.Checked = !_dtc.Help_Register;
            mi_h.Nodes.Add(mi_sf);

            //Check For Updates
            mi_sf = new TreeNode();
            mi_sf.Name = "Help_CheckForUpdates";
            mi_sf.Text = "Check For Updates";
            mi_sf.Checked = !_dtc.Help_CheckForUpdates;
            mi_h.Nodes.Add(mi_sf);

            //Help File Locations
            mi_sf = new TreeNode();
            mi_sf.Name = "Help_FileLocations";
            mi_sf.Text = "File Locations";
            mi_sf.Checked = !_dtc.Help_FileLocations;
            mi_h.Nodes.Add(mi_sf);

            //Settings IO
            mi_sf = new TreeNode();
            mi_sf.Name = "Help_ImportExportSettings";
            mi_sf.Text = "Settings IO";
            mi_sf.Checked = !_dtc.Help_ImportExportSettings;
            mi_h.Nodes.Add(mi_sf);

            //Disable Toolbar Controls
            mi_sf = new TreeNode();
            mi_sf.Name = "Help_DisableControls";
            mi_sf.Text = "Disable Toolbar Controls";
            mi_sf.Checked = !_dtc.Help_DisableControls;
            mi_h.Nodes.Add(mi_sf);

            //About FlowBreeze
            mi_sf = new TreeNode();
            mi_sf.Name = "Help_About";
            mi_sf.Text = "About";
            mi_sf.Checked = !_dtc.Help_About;
            mi_h.Nodes.Add(mi_sf);

            this.tvwTB.Nodes.Add(mi_h);
        }

        /// <summary>
        /// Reverses the populate step: each flag is set to the inverse of its node's check state,
        /// looked up by the same Name strings used when the tree was built. A name with no matching
        /// node reads as unchecked, so that flag comes back true.
        /// </summary>
        private DisabledToolbarControls GetDisabledToolbarControls()
        {
            DisabledToolbarControls dtc = new DisabledToolbarControls();

            // If a lookup throws, the error is logged and the partly filled object is still
            // returned. Flags after the failing line keep whatever value the
            // DisabledToolbarControls constructor gives them.
            try
            {
                // Each call searches the whole tree from its roots, so building the result takes
                // one full tree walk per flag.
                dtc.Flowcharting_Group = !IsNodeChecked("Flowcharting_Group");

                dtc.StartFlowcharting = !IsNodeChecked("StartFlowcharting");
                dtc.StopFlowcharting = !IsNodeChecked("StopFlowcharting");
                dtc.Settings = !IsNodeChecked("Settings");

                dtc.FlowchartWizard_Menu = !IsNodeChecked("FlowchartWizard_Menu");
                dtc.FlowchartWizard_FlowchartWizard  = !IsNodeChecked("FlowchartWizard_FlowchartWizard");
                dtc.FlowchartWizard_TransposeColumnsToRows = !IsNodeChecked("FlowchartWizard_TransposeColumnsToRows");
                dtc.FlowchartWizard_ApplyParsingSyntax  = !IsNodeChecked("FlowchartWizard_ApplyParsingSyntax");

                dtc.Templates_Menu = !IsNodeChecked("Templates_Menu");
                dtc.Templates_CreateTemplate = !IsNodeChecked("Templates_CreateTemplate");
                dtc.Templates_CreateVSMTemplate = !IsNodeChecked("Templates_CreateVSMTemplate");
                dtc.Templates_LoadTemplate = !IsNodeChecked("Templates_LoadTemplate");

                dtc.Export_Menu = !IsNodeChecked("Export_Menu");
                dtc.Export_ExportAsPicture = !IsNodeChecked("Export_ExportAsPicture");
                dtc.Export_ExportToWebPage = !IsNodeChecked("Export_ExportToWebPage");
                dtc.PrintFlowchartImage = !IsNodeChecked("PrintFlowchartImage");

                dtc.Insert_Group = !IsNodeChecked("Insert_Group");
                dtc.AddShapes = !IsNodeChecked("AddShapes");
                dtc.AddConnectors = !IsNodeChecked("AddConnectors");
                dtc.VSMSymbols = !IsNodeChecked("VSMSymbols");
                dtc.Branch = !IsNodeChecked("Branch");
                dtc.GroupBox  = !IsNodeChecked("GroupBox");
                dtc.DecisionBlocks = !IsNodeChecked("DecisionBlocks");

                dtc.Edit_Group = !IsNodeChecked("Edit_Group");
                dtc.EditFlowchart = !IsNodeChecked("EditFlowchart");
                dtc.ApplyStyles = !IsNodeChecked("ApplyStyles");
                dtc.StyleGallery = !IsNodeChecked("StyleGallery");

                dtc.Layout_Group = !IsNodeChecked("Layout_Group");
                dtc.Layout_Menu = !IsNodeChecked("Layout_Menu");
                dtc.Layout_ReAlignShapes = !IsNodeChecked("Layout_ReAlignShapes");
                dtc.Layout_AlignOrDistribute = !IsNodeChecked("Layout_AlignOrDistribute");
                dtc.Layout_Order = !IsNodeChecked("Layout_Order");
                dtc.Layout_Rotate = !IsNodeChecked("Layout_Rotate");
                dtc.Grid_Menu = !IsNodeChecked("Grid_Menu");
                dtc.Grid_SnapToShape = !IsNodeChecked("Grid_SnapToShape");
                dtc.Grid_CreateGrid = !IsNodeChecked("Grid_CreateGrid");
                dtc.Grid_ViewGridlines = !IsNodeChecked("Grid_ViewGridlines");
                dtc.Grid_ClearShading = !IsNodeChecked("Grid_ClearShading");
                dtc.SnapToGrid = !IsNodeChecked("SnapToGrid");

                dtc.Select_Group = !IsNodeChecked("Select_Group");
                dtc.GroupShapes_Menu = !IsNodeChecked("GroupShapes_Menu");
                dtc.GroupShapes_Group = !IsNodeChecked("GroupShapes_Group");
                dtc.GroupShapes_Ungroup = !IsNodeChecked("GroupShapes_Ungroup");
                dtc.GroupShapes_Regroup = !IsNodeChecked("GroupShapes_Regroup");
                dtc.GroupShapes_GroupAllShapes = !IsNodeChecked("GroupShapes_GroupAllShapes");
                dtc.GroupShapes_UngroupAllShapes = !IsNodeChecked("GroupShapes_UngroupAllShapes");
                dtc.SelectShapes_Menu = !IsNodeChecked("SelectShapes_Menu");
                dtc.SelectShapes_SelectAll = !IsNodeChecked("SelectShapes_SelectAll");
                dtc.SelectShapes_SelectionTool = !IsNodeChecked("SelectShapes_SelectionTool");
                dtc.SelectShapes_Symbols = !IsNodeChecked("SelectShapes_Symbols");
                dtc.SelectShapes_Connectors = !IsNodeChecked("SelectShapes_Connectors");
                dtc.SelectShapes_Labels = !IsNodeChecked("SelectShapes_Labels");
                dtc.SelectObjects = !IsNodeChecked("SelectObjects");

                dtc.Connectors_Group = !IsNodeChecked("Connectors_Group");
                dtc.Straighten = !IsNodeChecked("Straighten");
                dtc.Split = !IsNodeChecked("Split");
                dtc.Reroute = !IsNodeChecked("Reroute");

                dtc.Tools_Group = !IsNodeChecked("Tools_Group");
                dtc.SymbolKey = !IsNodeChecked("SymbolKey");
                dtc.ExtractText = !IsNodeChecked("ExtractText");
                dtc.Hyperlink = !IsNodeChecked("Hyperlink");

                dtc.Help_Group = !IsNodeChecked("Help_Group");
                // No tree node carries this name, so the Help menu flag simply follows the Help
                // Group check box.
                dtc.Help_Menu = dtc.Help_Group;
                dtc.Help_OpenHelpFile = !IsNodeChecked("Help_OpenHelpFile");
                dtc.Help_FlowBreezeHelpResources = !IsNodeChecked("Help_FlowBreezeHelpResources");
                dtc.Help_Register = !IsNodeChecked("Help_Register");
                dtc.Help_CheckForUpdates = !IsNodeChecked("Help_CheckForUpdates");
                dtc.Help_FileLocations  = !IsNodeChecked("Help_FileLocations");
                dtc.Help_ImportExportSettings = !IsNodeChecked("Help_ImportExportSettings");
                dtc.Help_DisableControls = !IsNodeChecked("Help_DisableControls");
                dtc.Help_About = !IsNodeChecked("Help_About");
            }
            catch(Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            return dtc;
        }

        /// <summary>
        /// Checks every root subtree in order and returns true as soon as a node with this name is
        /// found checked. It returns false when no node has the name or when every node with the
        /// name is unchecked.
        /// </summary>
        private bool IsNodeChecked(string name)
        {
            foreach (TreeNode n in tvwTB.Nodes)
            {
                if (IsChildNodeChecked(n, name))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// On a name match, returns that node's own Checked value without searching its children;
        /// otherwise it recurses into the children. A false result from a subtree lets the caller
        /// go on to search the next siblings, so if a name were used twice, any checked copy would
        /// make the result true.
        /// </summary>
        private bool IsChildNodeChecked(TreeNode node, string name)
        {
            if (node.Name == name)
            {
                return node.Checked;
            }
            else
            {
                if (node.Nodes.Count > 0)
                {
                    foreach (TreeNode n in node.Nodes)
                    {
                        if (IsChildNodeChecked(n, name))
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Standard form cleanup: the component container is disposed only on an explicit Dispose
        /// and only if one was created, then the base Form releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the dialog: both the tree and the button panel dock to the top, and the tree is
        /// added to Controls last, so it takes the top edge and the panel stacks below it.
        /// CheckBoxes on the tree is what gives each node the check box read by IsChildNodeChecked.
        /// AcceptButton and CancelButton map Enter and Esc to the OK and Cancel buttons, whose
        /// DialogResult values close the dialog; with ControlBox off, the title bar has no close
        /// button.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.tvwTB = new TreeView();
            this.panel1 = new Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();

            //btnOK
            this.btnOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnOK.AutoSize = true;
            this.btnOK.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(203, 22);
            this.btnOK.MinimumSize = new Size(75, 0);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;

            //btnCancel
            this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCancel.AutoSize = true;
            this.btnCancel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(284, 22);
            this.btnCancel.MinimumSize = new Size(75, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;

            //tvwTB
            this.tvwTB.CheckBoxes = true;
            this.tvwTB.Dock = DockStyle.Top;
            this.tvwTB.LineColor = Color.Gray;
            this.tvwTB.Location = new Point(12, 12);
            this.tvwTB.Name = "tvwTB";
            this.tvwTB.Size = new Size(359, 340);
            this.tvwTB.TabIndex = 0;

            //panel1
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(12, 352);
            this.panel1.Margin = new Padding(3, 9, 3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(359, 48);
            this.panel1.TabIndex = 4;

            //frmDisabledControls
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(383, 415);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tvwTB);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "frmDisabledControls";
            this.Padding = new Padding(12);
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Disable Toolbar Controls";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
