namespace FlowBreeze
{
    using System;
    using System.ComponentModel;
    using Excel = Microsoft.Office.Interop.Excel;
    using System.Xml.Serialization;
    using System.Collections.Generic;

    /// <summary>
    /// Stores the template properties, for serializing/deserializing to 
    /// XML format in a file on disk.
    /// </summary>
    [Serializable]
    public class TemplateProperties
    {
        /// <summary>
        /// Folder that contains the templates
        /// </summary>
        public string TemplateFolder { get; set; }

        /// <summary>
        /// Default top margin for the page
        /// </summary>
        public double TopMargin { get; set; }

        /// <summary>
        /// Default right margin for the page
        /// </summary>
        public double RightMargin { get; set; }

        /// <summary>
        /// Default bottom margin for the page
        /// </summary>
        public double BottomMargin { get; set; }

        /// <summary>
        /// Default left margin for the page
        /// </summary>
        public double LeftMargin { get; set; }

        /// <summary>
        /// Number of pages for the template
        /// </summary>
        public int NumberOfPages { get; set; }

        /// <summary>
        /// Default paper size for the page (Letter or A4)
        /// </summary>
        [XmlIgnore] 
        public Excel.XlPaperSize PaperSize { get; set; }
        
        /// <summary>
        /// Used for serialization of the Excel.XlPaperSize, which 
        /// can't otherwise be serialized
        /// </summary>
        [XmlElement("PaperSize")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public int PaperSizeInt32
        {
            // The enum is stored as its integer value in the XML, under the element name
            // PaperSize.
            get { return (int)this.PaperSize; }
            set { this.PaperSize = (Excel.XlPaperSize)value; }
        }

        /// <summary>
        /// Default orientation (Landscape or Portrait) for the page
        /// </summary>
        [XmlIgnore] 
        public Excel.XlPageOrientation Orientation { get; set; }
        
        /// <summary>
        /// Used for serialization of the Excel.XlPageOrientation, which 
        /// can't otherwise be serialized
        /// </summary>
        [XmlElement("Orientation")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public int OrientationInt32
        {
            get { return (int)this.Orientation; }
            set { this.Orientation = (Excel.XlPageOrientation)value; }
        }
        
        /// <summary>
        /// Indicates the type of template to activate in the content pane
        /// </summary>
        [XmlIgnore]
        public FlowBreezeTemplateType TemplateType { get; set; }

        /// <summary>
        /// Used for serialization of the int that the TemplateType 
        /// gets / sets
        /// </summary>
        [XmlElement("TemplateType")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public int TemplateTypeInt32
        {
            // Any saved integer casts back without a check, so an unknown value becomes an
            // undefined enum value rather than an error.
            get { return (int)this.TemplateType; }
            set { this.TemplateType = (FlowBreezeTemplateType)value; }
        }

        /// <summary>
        /// Filename of the .xlt that's active
        /// </summary>
        [XmlIgnore]
        public string TemplateName { get; set; }

        /// <summary>
        /// Number of footers the user selected for a row template
        /// </summary>
        [XmlIgnore]
        public int FooterRowCount { get; set; }

        /// <summary>
        /// Number of headers the user selected for a row template
        /// </summary>
        [XmlIgnore]
        public int HeaderRowCount { get; set; }

        /// <summary>
        /// Start position for the first item in the template -- 
        /// can be TL, TC, TR, BL - based on user input
        /// </summary>
        [XmlIgnore]
        public string StartPosition { get; set; }

        /// <summary>
        /// Names of the swim lanes, with an ID associated (1-8)
        /// </summary>
        [XmlIgnore]
        public Dictionary<int, string> SwimLanes { get; set; }

        /// <summary>
        /// True if the currently loaded template should have gridlines hidden in active worksheet
        /// </summary>
        [XmlIgnore]
        public bool HideGridlines { get; set; }

        /// <summary>
        /// Template line style
        /// </summary>
        public int TemplateLineStyle { get; set; }

        /// <summary>
        /// If the user wants to always override the template's original font name, the font name is here
        /// </summary>
        public string TemplateFontName { get; set; }

        /// <summary>
        /// If the user wants to always override the template's original font bold (True), the font bold property is here
        /// </summary>
        public bool TemplateFontBold { get; set; }

        /// <summary>
        /// If the user wants to always override the template's original font italic (True), the font italic property is here
        /// </summary>
        public bool TemplateFontItalic { get; set; }

        /// <summary>
        /// If the user wants to always override the template's original font size, the font size property is here
        /// </summary>
        public float TemplateFontSize { get; set; }
        
        /// <summary>
        /// True if the user has opted to include a logo in the template sheet
        /// </summary>
        public bool HasLogo { get; set; }
        
        /// <summary>
        /// File path to the logo (supports .bmp, .png, .jpg, .gif, and .jpeg)
        /// </summary>
        public string LogoPath { get; set; }

        /// <summary>
        /// Header layout, or the number of fields in the header
        /// </summary>
        public int HeaderLayout { get; set; }

        /// <summary>
        /// First header field's text value; further set in options 
        /// </summary>
        public string HeaderField1 { get; set; }

        /// <summary>
        /// Second header field's text
        /// </summary>
        public string HeaderField2 { get; set; }

        /// <summary>
        /// Third header field's text
        /// </summary>
        public string HeaderField3 { get; set; }

        /// <summary>
        /// Fourth header field's text
        /// </summary>
        public string HeaderField4 { get; set; }

        /// <summary>
        /// Fifth header field's text
        /// </summary>
        public string HeaderField5 { get; set; }

        /// <summary>
        /// Sixth header field's text
        /// </summary>
        public string HeaderField6 { get; set; }

        /// <summary>
        /// Footer layout, or the number of fields in the footer (chosen 
        /// by user in options)
        /// </summary>
        public int FooterLayout { get; set; }

        /// <summary>
        /// First footer field's text
        /// </summary>
        public string FooterField1 { get; set; }

        /// <summary>
        /// Second footer field's text
        /// </summary>
        public string FooterField2 { get; set; }

        /// <summary>
        /// Third footer field's text
        /// </summary>
        public string FooterField3 { get; set; }

        /// <summary>
        /// Identifies the user's selection in the template options 
        /// dialog box: true = use separate shapes for VSM swim lanes
        /// </summary>
        public bool UseShapesForSwimLanes { get; set; }

        /// <summary>
        /// True if the VSM should have a customer
        /// </summary>
        [XmlIgnore]
        public bool VSMAddCustomer { get; set; }

        /// <summary>
        /// True if the VSM should have a supplier
        /// </summary>
        [XmlIgnore]
        public bool VSMAddSupplier { get; set; }

        /// <summary>
        /// True if the VSM should have a production control
        /// </summary>
        [XmlIgnore]
        public bool VSMAddProductionControl { get; set; }

        /// <summary>
        /// True if the VSM should have process boxes
        /// </summary>
        [XmlIgnore]
        public bool VSMAddProcess { get; set; }

        /// <summary>
        /// Number of process boxes to add
        /// </summary>
        [XmlIgnore]
        public int VSMProcessCount { get; set; }

        /// <summary>
        /// True if the VSM should have a data table
        /// </summary>
        [XmlIgnore]
        public bool VSMAddDataTable { get; set; }
        
        /// <summary>
        /// Number of rows in the data table (doesn't include header row)
        /// </summary>
        [XmlIgnore]
        public int VSMDataTableRowCount { get; set; }
        
        /// <summary>
        /// True if the user should have a timeline
        /// </summary>
        [XmlIgnore]
        public bool VSMAddTimeline { get; set; }
        
        /// <summary>
        /// Paper size chosen by the user (taken from the template, can override)
        /// </summary>
        [XmlIgnore]
        public Excel.XlPaperSize VSMPaperSize { get; set; }

        /// <summary>
        /// Header layout ids, as TemplateHeaderLayout lays them out (0 no header, 1-6 text, 7-10 logo)
        /// </summary>
        public static class HeaderLayoutOptions
        {
            public const int None = 0, One_Cell = 1, Two_Cells = 2, Three_Cells = 3, Four_Cells = 4, Five_Cells = 5, Six_Cells = 6,
                One_Cell_With_Logo = 7, Two_Cells_With_Logo = 8, Three_Cells_With_Logo = 9, Four_Cells_With_Logo = 10;
        }

        /// <summary>
        /// Footer layout ids, as TemplateFooterLayout lays them out
        /// </summary>
        public static class FooterLayoutOptions
        {
            public const int None = 0, One_Cell = 1, Two_Cells = 2, Three_Cells = 3;
        }
    }
}
