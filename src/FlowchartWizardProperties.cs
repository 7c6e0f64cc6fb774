/*
 * Holds the settings data. FlowchartWizardProperties stores the wizard options with their
 * constructor defaults. FlowlineInsertShape describes one symbol placed at a worksheet cell.
 * AllSettings groups the config, wizard properties, symbol list, template properties and disabled
 * controls under an "AllSettings" XML root, so all of them can be serialized together.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;


namespace FlowBreeze
{
    /// <summary>
    /// Settings of the flowchart wizard.
    /// </summary>
    [Serializable()]
    public class FlowchartWizardProperties
    {
        #region Fields

        public bool AddDefaultBranchLabels { get; set; }
        public int ColumnGap { get; set; }
        public int ConnectorLineStyle { get; set; }
        public bool HasTemplate { get; set; }
        public bool HasVerticalLanes { get; set; }
        public bool IgnoreKeywords { get; set; }
        /// <summary>
        /// XmlIgnore keeps this address out of the serialized settings, so after loading it holds
        /// the constructor's empty string.
        /// </summary>
        [XmlIgnore()]
        public string InputRangeAddress { get; set; }
        public bool IsNewSheet { get; set; }
        public bool IsTopToBottom { get; set; }
        public bool LinkToCells { get; set; }
        public int RowGap { get; set; }
        public bool SaveSettings { get; set; }
        /// <summary>
        /// Like InputRangeAddress, the sheet name is not serialized and is reset to empty on load.
        /// </summary>
        [XmlIgnore()]
        public string SheetName { get; set; }
        public bool UniformHeight { get; set; }
        public bool UseExistingLayout { get; set; }
        public bool UseNewLinePipe { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// XmlSerializer calls this parameterless constructor before applying the stored elements,
        /// so any element missing from the XML keeps the default set here.
        /// </summary>
        public FlowchartWizardProperties()
        {
            this.AddDefaultBranchLabels = true;
            this.ColumnGap = 4;
            this.ConnectorLineStyle = 8;
            this.HasTemplate = true;
            this.HasVerticalLanes = true;
            this.IgnoreKeywords = false;
            this.InputRangeAddress = "";
            this.IsNewSheet = true;
            this.IsTopToBottom = true;
            this.LinkToCells = false;
            this.RowGap = 2;
            this.SaveSettings = false;
            this.SheetName = "";
            this.UniformHeight = true;
            this.UseExistingLayout = false;
            this.UseNewLinePipe = true;
        }

        #endregion
    }

    /// <summary>
    /// Describes a symbol shape to insert onto the worksheet at a specific cell.
    /// </summary>
    public class FlowlineInsertShape
    {
        public string ShapeName { get; set; }
        public string Text { get; set; }
        public string CellAddress { get; set; }
        public int Row { get; set; }
        public int Column { get; set; }
        public int SymbolId { get; set; }
    }

    /// <summary>Container for all FlowBreeze settings serialized to XML.</summary>
    [Serializable()]
    [XmlRootAttribute("AllSettings")]
    public class AllSettings
    {
        /// <summary>
        /// Each member serializes as a child element of the AllSettings root, named after the
        /// property.
        /// </summary>
        public FlowchartConfig                    Config          { get; set; }
        public FlowchartWizardProperties          WizardProperties { get; set; }
        public List<Symbol>                       SymbolData      { get; set; }
        public TemplateProperties                 TemplateProps   { get; set; }
        public DisabledToolbarControls            DisabledControls { get; set; }
    }
}
