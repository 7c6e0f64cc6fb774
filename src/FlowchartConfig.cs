/*
 * Keeps the flowchart settings as private fields behind public get/set properties that store and
 * return values unchanged, with no validation, events or cross-checks between settings. Enum
 * settings, whether Office and Excel interop enums or the fb enums, are marked XmlIgnore and reach
 * XmlSerializer through hidden Int32 mirror properties whose XmlElement names repeat the enum
 * property's name, so the XML holds each one as a number. DefaultShape is the one computed member,
 * derived from RoundedProcess on each read. ConfigDeepCopier.CopyConfig overwrites an existing
 * instance setting by setting, which is how one configuration is duplicated into another.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;

namespace FlowBreeze
{
    /// <summary>
    /// Serializable marks the type for runtime serialization; XmlSerializer does not use that
    /// attribute and works from the public read/write properties and the parameterless constructor.
    /// Every property here is a pass-through, so assigning a value never clamps it, rejects it or
    /// changes any other setting.
    /// </summary>
    [Serializable()]
    public class FlowchartConfig
    {
        #region Object properties

        /// <summary>
        /// Every backing field is a value type or a string, and strings are immutable, so copying
        /// each one through its property gives a copy that shares no changeable state with its
        /// source.
        /// </summary>
        private bool m_AlternateProcessDashed;
        private bool m_AutoFlowLine;
        private bool m_AutoSizeHeight;
        /// <summary>
        /// String settings start as null on a new instance, not as an empty string, because the
        /// constructor assigns nothing; code that reads BottomBranchText or any other text setting
        /// before it is loaded or set must handle null.
        /// </summary>
        private string m_BottomBranchText;
        private bool m_BranchesTransparent;
        private bool m_BranchesUseDefaultFont;
        private bool m_BranchFontBold;
        /// <summary>
        /// Held as a plain int; the property accepts any int, including negative values, with no
        /// conversion.
        /// </summary>
        private int m_BranchFontColor;
        private bool m_BranchFontItalic;
        private string m_BranchFontName;
        /// <summary>
        /// Font sizes and margins are floats stored as given; zero or negative values pass through
        /// the properties unchanged.
        /// </summary>
        private float m_BranchFontSize;
        /// <summary>
        /// Enum-typed fields like this one are written to XML only through the Int32 mirror
        /// properties further down, because their own enum properties carry XmlIgnore.
        /// </summary>
        private fbBranchPrompt m_BranchLabelPrompt;
        private fbBranchPosition m_branchPosition;
        private bool m_capitalize;
        private bool m_lineBreakOnPipe;
        private bool m_customLayout;
        private bool m_disableKeywords;
        private bool m_EndTerminator;
        private string m_EndTerminatorText;
        private string m_FillGradient1;
        private string m_FillGradient2;
        private fbFlowDirection m_FlowDirection;
        /// <summary>
        /// Arrowheads are kept as six independent fields: style, width and length for each end of a
        /// flow line. Each has an enum property and an Int32 mirror, and none depends on the
        /// others.
        /// </summary>
        private Microsoft.Office.Core.MsoArrowheadLength m_lineBeginArrowheadLength;
        private Microsoft.Office.Core.MsoArrowheadStyle m_lineBeginArrowheadStyle;
        private Microsoft.Office.Core.MsoArrowheadWidth m_lineBeginArrowheadWidth;
        private Microsoft.Office.Core.MsoArrowheadLength m_lineEndArrowheadLength;
        private Microsoft.Office.Core.MsoArrowheadStyle m_lineEndArrowheadStyle;
        private Microsoft.Office.Core.MsoArrowheadWidth m_lineEndArrowheadWidth;
        private bool m_removeLineShadow;
        /// <summary>
        /// FlowLineStyle is a plain int with an ordinary property, so unlike FlowLineType it needs
        /// no mirror and serializes directly under its own name.
        /// </summary>
        private int m_FlowLineStyle;
        private Microsoft.Office.Core.MsoConnectorType m_flowLineType;
        private bool m_FontBold;
        private bool m_FontItalic;
        private string m_FontName;
        private float m_FontSize;
        private bool m_GroupBranchLabels;
        private bool m_HideGridlines;
        private bool m_HideOrgChartDialog;
        /// <summary>
        /// System.Boolean is the same type as bool; the spelling changes nothing.
        /// </summary>
        private System.Boolean m_IsAdmin;
        private Microsoft.Office.Interop.Excel.XlHAlign m_HorizontalAlignment;
        private string m_leftBranchText;
        /// <summary>
        /// The Margins property reads and writes this field, so its XML element is named Margins,
        /// even though the four float margins below are separate settings that this field does not
        /// affect.
        /// </summary>
        private int m_marginType;
        private float m_marginTop;
        private float m_marginBottom;
        private float m_marginLeft;
        private float m_marginRight;
        private bool m_OffPageReference;
        private bool m_OnPageReference;
        private bool m_overflowText;
        private Microsoft.Office.Interop.Excel.XlPageOrientation m_Orientation;
        private Microsoft.Office.Interop.Excel.XlPaperSize m_PaperSize;
        private string m_prefixDelimiter;
        private bool m_QuestionMarkIsDecision;
        private string m_rightBranchText;
        private bool m_RoundedProcess;
        private int m_shapeColumnSpacing;
        private int m_shapeRowSpacing;
        private bool m_ShowGuides;
        private bool m_SmartSizing;
        /// <summary>
        /// StartLocation, TempStartLocation and UseTempStartLocation are three independent fields;
        /// nothing in this class chooses between the two locations or clears one when the other is
        /// set.
        /// </summary>
        private string m_StartLocation;
        private bool m_StartTerminator;
        private string m_StartTerminatorText;
        private int m_styleID;
        private fbSymbolListType m_symbolList;
        private string m_tempStartLocation;
        private string m_topBranchText;
        private bool m_TurnOffSnaptoGrid;
        private bool m_TurnOffSnapToShapes;
        private bool m_UseFloatingWindows;
        private bool m_UseTempStartLocation;
        private fbExpandSymbols m_ExpandSymbolSections;
        private Microsoft.Office.Interop.Excel.XlVAlign m_VerticalAlignment;

        // Added for FB3
        private bool m_BlockDiagram;
        /// <summary>
        /// HasTemplate and LoadTemplate are separate flags; setting one never changes the other.
        /// </summary>
        private bool m_Grid;
        private bool m_HasTemplate;
        private bool m_LoadTemplate;
        /// <summary>
        /// Folder and log paths are stored verbatim, with no normalization, existence check or
        /// trailing-separator handling.
        /// </summary>
        private string m_MyFlowchartsFolder;
        private string m_LogPath;
        /// <summary>
        /// Version strings are kept as text and never parsed or compared in this class.
        /// </summary>
        private string m_DatabaseVersion;
        private string m_ConfigVersion;
        /// <summary>
        /// XLOffset1 to XLOffset3 are ints while XLOffset4 is a string; all four round-trip through
        /// their properties and CopyConfig unchanged.
        /// </summary>
        private int m_XLOffset1;
        private int m_XLOffset2;
        private int m_XLOffset3;
        private string m_XLOffset4;

        /// <summary>
        /// Serialized as an ordinary string element named ConfigVersion; if the element is missing
        /// on load, the value stays null.
        /// </summary>
        public string ConfigVersion
        {
            get { return m_ConfigVersion; }
            set { m_ConfigVersion = value; }
        }

        /// <summary>
        /// A plain flag, serialized and copied like every other bool setting.
        /// </summary>
        public bool IsAdmin
        {
            get { return m_IsAdmin; }
            set { m_IsAdmin = value; }
        }

        public bool AlternateProcessDashed
        {
            get { return m_AlternateProcessDashed; }
            set { m_AlternateProcessDashed = value; }
        }

        public bool AutoFlowLine
        {
            get { return m_AutoFlowLine; }
            set { m_AutoFlowLine = value; }
        }

        public bool AutoSizeHeight
        {
            get { return m_AutoSizeHeight; }
            set { m_AutoSizeHeight = value; }
        }

        public string BottomBranchText
        {
            get { return m_BottomBranchText; }
            set { m_BottomBranchText = value; }
        }

        public bool BranchesTransparent
        {
            get { return m_BranchesTransparent; }
            set { m_BranchesTransparent = value; }
        }

        public bool BranchesUseDefaultFont
        {
            get { return m_BranchesUseDefaultFont; }
            set { m_BranchesUseDefaultFont = value; }
        }

        public bool BranchFontBold
        {
            get { return m_BranchFontBold; }
            set { m_BranchFontBold = value; }
        }

        public int BranchFontColor
        {
            get { return m_BranchFontColor; }
            set { m_BranchFontColor = value; }
        }

        public bool BranchFontItalic
        {
            get { return m_BranchFontItalic; }
            set { m_BranchFontItalic = value; }
        }

        public string BranchFontName
        {
            get { return m_BranchFontName; }
            set { m_BranchFontName = value; }
        }

        /// <summary>
        /// Independent of FontSize; reading it does not consult BranchesUseDefaultFont, so any
        /// fallback to the main font must happen in the caller.
        /// </summary>
        public float BranchFontSize
        {
            get { return m_BranchFontSize; }
            set { m_BranchFontSize = value; }
        }

        public bool Capitalize
        {
            get { return m_capitalize; }
            set { m_capitalize = value; }
        }

        public bool LineBreakOnPipe
        {
            get { return m_lineBreakOnPipe; }
            set { m_lineBreakOnPipe = value; }
        }

        public bool CustomLayout
        {
            get { return m_customLayout; }
            set { m_customLayout = value; }
        }

        public bool DisableKeywords
        {
            get { return m_disableKeywords; }
            set { m_disableKeywords = value; }
        }

        /// <summary>
        /// EndTerminator and EndTerminatorText are independent: the text is kept and serialized
        /// even while the flag is false. StartTerminator and StartTerminatorText work the same way.
        /// </summary>
        public bool EndTerminator
        {
            get { return m_EndTerminator; }
            set { m_EndTerminator = value; }
        }

        public string EndTerminatorText
        {
            get { return m_EndTerminatorText; }
            set { m_EndTerminatorText = value; }
        }

        /// <summary>
        /// Gradient settings are plain strings stored verbatim; no color format is parsed or
        /// checked here.
        /// </summary>
        public string FillGradient1
        {
            get { return m_FillGradient1; }
            set { m_FillGradient1 = value; }
        }

        public string FillGradient2
        {
            get { return m_FillGradient2; }
            set { m_FillGradient2 = value; }
        }

        public bool RoundedProcess
        {
            get { return m_RoundedProcess; }
            set { m_RoundedProcess = value; }
        }

        public bool RemoveLineShadow
        {
            get { return m_removeLineShadow; }
            set { m_removeLineShadow = value; }
        }

        public int FlowLineStyle
        {
            get { return m_FlowLineStyle; }
            set { m_FlowLineStyle = value; }
        }

        public bool FontBold
        {
            get { return m_FontBold; }
            set { m_FontBold = value; }
        }

        public bool FontItalic
        {
            get { return m_FontItalic; }
            set { m_FontItalic = value; }
        }

        public string FontName
        {
            get { return m_FontName; }
            set { m_FontName = value; }
        }

        public float FontSize
        {
            get { return m_FontSize; }
            set { m_FontSize = value; }
        }

        public bool GroupBranchLabels
        {
            get { return m_GroupBranchLabels; }
            set { m_GroupBranchLabels = value; }
        }

        public bool HideGridlines
        {
            get { return m_HideGridlines; }
            set { m_HideGridlines = value; }
        }

        public bool HideOrgChartDialog
        {
            get { return m_HideOrgChartDialog; }
            set { m_HideOrgChartDialog = value; }
        }

        /// <summary>
        /// The four branch texts (left, right, top and bottom) are independent strings with no
        /// defaults, so each is null until loaded or set.
        /// </summary>
        public string LeftBranchText
        {
            get { return m_leftBranchText; }
            set { m_leftBranchText = value; }
        }

        /// <summary>
        /// The property name differs from its field m_marginType. Serialization uses the property
        /// name, so renaming the property would change the XML element, and files already written
        /// with a Margins element would no longer fill this value on load.
        /// </summary>
        public int Margins
        {
            get { return m_marginType; }
            set { m_marginType = value; }
        }

        public float MarginTop
        {
            get { return m_marginTop; }
            set { m_marginTop = value; }
        }

        public float MarginBottom
        {
            get { return m_marginBottom; }
            set { m_marginBottom = value; }
        }

        public float MarginLeft
        {
            get { return m_marginLeft; }
            set { m_marginLeft = value; }
        }

        public float MarginRight
        {
            get { return m_marginRight; }
            set { m_marginRight = value; }
        }

        public bool OffPageReference
        {
            get { return m_OffPageReference; }
            set { m_OffPageReference = value; }
        }

        public bool OnPageReference
        {
            get { return m_OnPageReference; }
            set { m_OnPageReference = value; }
        }

        public bool OverflowText
        {
            get { return m_overflowText; }
            set { m_overflowText = value; }
        }

        /// <summary>
        /// Stored as given, whether null, empty or several characters long.
        /// </summary>
        public string PrefixDelimiter
        {
            get { return m_prefixDelimiter; }
            set { m_prefixDelimiter = value; }
        }

        public bool QuestionMarkIsDecision
        {
            get { return m_QuestionMarkIsDecision; }
            set { m_QuestionMarkIsDecision = value; }
        }

        public string RightBranchText
        {
            get { return m_rightBranchText; }
            set { m_rightBranchText = value; }
        }

        /// <summary>
        /// Column and row spacing are plain ints with no lower bound; zero or negative spacing is
        /// stored as given.
        /// </summary>
        public int ShapeColumnSpacing
        {
            get { return m_shapeColumnSpacing; }
            set { m_shapeColumnSpacing = value; }
        }

        public int ShapeRowSpacing
        {
            get { return m_shapeRowSpacing; }
            set { m_shapeRowSpacing = value; }
        }

        public bool ShowGuides
        {
            get { return m_ShowGuides; }
            set { m_ShowGuides = value; }
        }

        public bool SmartSizing
        {
            get { return m_SmartSizing; }
            set { m_SmartSizing = value; }
        }

        public string StartLocation
        {
            get { return m_StartLocation; }
            set { m_StartLocation = value; }
        }

        public bool StartTerminator
        {
            get { return m_StartTerminator; }
            set { m_StartTerminator = value; }
        }

        public string StartTerminatorText
        {
            get { return m_StartTerminatorText; }
            set { m_StartTerminatorText = value; }
        }

        /// <summary>
        /// Backed by m_styleID; the XML element takes the property name, StyleId.
        /// </summary>
        public int StyleId
        {
            get { return m_styleID; }
            set { m_styleID = value; }
        }

        public string TopBranchText
        {
            get { return m_topBranchText; }
            set { m_topBranchText = value; }
        }

        /// <summary>
        /// XML element names are case-sensitive, so this setting loads only from an element spelled
        /// TurnOffSnaptoGrid with a lowercase t. TurnOffSnapToShapes below uses an uppercase T.
        /// </summary>
        public bool TurnOffSnaptoGrid
        {
            get { return m_TurnOffSnaptoGrid; }
            set { m_TurnOffSnaptoGrid = value; }
        }

        public bool TurnOffSnapToShapes
        {
            get { return m_TurnOffSnapToShapes; }
            set { m_TurnOffSnapToShapes = value; }
        }

        public bool UseFloatingWindows
        {
            get { return m_UseFloatingWindows; }
            set { m_UseFloatingWindows = value; }
        }

        public bool BlockDiagram
        {
            get { return m_BlockDiagram; }
            set { m_BlockDiagram = value; }
        }

        /// <summary>
        /// Grid and HideGridlines are separate settings; neither property reads or updates the
        /// other.
        /// </summary>
        public bool Grid
        {
            get { return m_Grid; }
            set { m_Grid = value; }
        }

        public bool HasTemplate
        {
            get { return m_HasTemplate; }
            set { m_HasTemplate = value; }
        }

        public bool LoadTemplate
        {
            get { return m_LoadTemplate; }
            set { m_LoadTemplate = value; }
        }

        /// <summary>
        /// Stored independently of StartLocation; UseTempStartLocation is the separate flag paired
        /// with it, and setting this string does not set that flag.
        /// </summary>
        public string TempStartLocation
        {
            get { return m_tempStartLocation; }
            set { m_tempStartLocation = value; }
        }

        public bool UseTempStartLocation
        {
            get { return m_UseTempStartLocation; }
            set { m_UseTempStartLocation = value; }
        }

        public string MyFlowchartsFolder
        {
            get { return m_MyFlowchartsFolder; }
            set { m_MyFlowchartsFolder = value; }
        }

        public string LogPath
        {
            get { return m_LogPath; }
            set { m_LogPath = value; }
        }

        public string DatabaseVersion
        {
            get { return m_DatabaseVersion; }
            set { m_DatabaseVersion = value; }
        }

        /// <summary>
        /// Computed on every read from RoundedProcess and never stored, so it has no field, no
        /// setter and no mirror. XmlIgnore keeps it out of the XML, and CopyConfig need not copy it
        /// because copying RoundedProcess reproduces it.
        /// </summary>
        [XmlIgnore]
        // Not serialized in FB3
        public Microsoft.Office.Core.MsoAutoShapeType DefaultShape
        {
            get
            {
                // Example: RoundedProcess true gives msoShapeFlowchartAlternateProcess; false, the
                // default for a new instance, gives msoShapeFlowchartProcess.
                if (m_RoundedProcess)
                    return MsoAutoShapeType.msoShapeFlowchartAlternateProcess;
                else
                    return MsoAutoShapeType.msoShapeFlowchartProcess;
            }
        }

        // Added for FB3 but left over from FB2
        [XmlElement("BranchLabelPrompt"), EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public Int32 BranchLabelPromptInt32
        {
            // Handle Property for XmlSerializer
            get
            {
                // This Int32 property is the XML form of BranchLabelPrompt. EditorBrowsable Never
                // and Browsable false hide it from IntelliSense and property grids, and its
                // XmlElement name is BranchLabelPrompt, so the element carries the setting's name.
                // The getter goes through the enum property rather than the field, so any logic
                // added to that property's getter also shapes the XML.
                return (Int32)(BranchLabelPrompt);
            }
            set
            {
                // Casting an int to an enum never throws in C#, so a number from the XML that
                // matches no named member is stored as is and later returned unchanged by both
                // properties.
                BranchLabelPrompt = (fbBranchPrompt)(value);
            }
        }

        /// <summary>
        /// Without XmlIgnore, this property and the Int32 mirror above would both map to the
        /// element name BranchLabelPrompt, and the enum would be serialized by member name instead
        /// of as a number.
        /// </summary>
        [XmlIgnore]
        public fbBranchPrompt BranchLabelPrompt
        {
            // Original Property
            get
            {
                return m_BranchLabelPrompt;
            }
            set
            {
                // The setter stores whatever it is given. The Int32 mirror's setter funnels
                // through here, so this is the only place in the class that writes the field.
                m_BranchLabelPrompt = (fbBranchPrompt)value;
            }
        }

        // Added for FB3 but left over from FB2
        [XmlElement("BranchPosition"), EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public Int32 BranchPositionInt32
        {
            // Handle Property for XmlSerializer
            get
            {
                // Example: a BranchPosition whose underlying value is 2 is written as
                // <BranchPosition>2</BranchPosition>. On load, 2 is passed to the setter below,
                // which casts it back to fbBranchPosition.
                return (Int32)(BranchPosition);
            }
            set
            {
                BranchPosition = (fbBranchPosition)(value);
            }
        }

        /// <summary>
        /// The enum property is excluded from XML, so the mirror's number is the only stored form;
        /// changing the numeric value of an fbBranchPosition member would change how existing XML
        /// is read.
        /// </summary>
        [XmlIgnore]
        public fbBranchPosition BranchPosition
        {
            // Original Property
            get
            {
                return m_branchPosition;
            }
            set
            {
                m_branchPosition = (fbBranchPosition)value;
            }
        }

        // Added for FB3 but left over from FB2
        [XmlElement("FlowDirection"), EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public Int32 FlowDirectionInt32
        {
            // Handle Property for XmlSerializer
            get
            {
                // Same mirror arrangement as BranchPosition: the element is FlowDirection and
                // holds the underlying integer of fbFlowDirection.
                return (Int32)(FlowDirection);
            }
            set
            {
                // On load the integer is cast without a range check; a value with no named member
                // survives a save and reload unchanged.
                FlowDirection = (fbFlowDirection)(value);
            }
        }

        [XmlIgnore]
        public fbFlowDirection FlowDirection
        {
            // Original Property
            get
            {
                return m_FlowDirection;
            }
            set
            {
                m_FlowDirection = (fbFlowDirection)value;
            }
        }

        // Added for FB3 but left over from FB2
        [XmlElement("SymbolList"), EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public Int32 SymbolListInt32
        {
            // Handle Property for XmlSerializer
            get
            {
                // SymbolList persists as an integer under the SymbolList element. Renaming members
                // of fbSymbolListType leaves stored files readable, whereas reordering members
                // that have no explicit numbers would shift their values.
                return (Int32)(SymbolList);
            }
            set
            {
                SymbolList = (fbSymbolListType)(value);
            }
        }

        [XmlIgnore]
        public fbSymbolListType SymbolList
        {
            // Original Property
            get
            {
                return m_symbolList;
            }
            set
            {
                m_symbolList = (fbSymbolListType)value;
            }
        }

        // Added for FB3 but left over from FB2
        [XmlElement("ExpandSymbolSections"), EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public Int32 ExpandSymbolSectionsInt32
        {
            // Handle Property for XmlSerializer
            get
            {
                // ExpandSymbolSections follows the same pattern; the getter reads through the enum
                // property, so both views always agree.
                return (Int32)(ExpandSymbolSections);
            }
            set
            {
                ExpandSymbolSections = (fbExpandSymbols)(value);
            }
        }

        [XmlIgnore]
        public fbExpandSymbols ExpandSymbolSections
        {
            // Original Property
            get
            {
                return m_ExpandSymbolSections;
            }
            set
            {
                m_ExpandSymbolSections = (fbExpandSymbols)value;
            }
        }

        // Added for FB3 but left over from FB2
        [XmlElement("FlowLineBeginArrowheadStyle"), EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public Int32 FlowLineBeginArrowheadStyleInt32
        {
            // Handle Property for XmlSerializer
            get
            {
                // The six arrowhead mirrors write the interop MsoArrowheadStyle, MsoArrowheadWidth
                // and MsoArrowheadLength values as integer codes, so the stored numbers follow the
                // Office enum definitions rather than member names.
                return (Int32)(FlowLineBeginArrowheadStyle);
            }
            set
            {
                // Begin and end arrowheads use separate elements; setting the begin style here
                // never touches the end style.
                FlowLineBeginArrowheadStyle = (Microsoft.Office.Core.MsoArrowheadStyle)(value);
            }
        }
        
        [XmlIgnore]
        public Microsoft.Office.Core.MsoArrowheadStyle FlowLineBeginArrowheadStyle
        {
            // Original Property
            get
            {
                return this.m_lineBeginArrowheadStyle;
            }
            set
            {
                this.m_lineBeginArrowheadStyle = (Microsoft.Office.Core.MsoArrowheadStyle)value;
            }
        }

        // Added for FB3 but left over from FB2
        [XmlElement("FlowLineEndArrowheadStyle"), EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public Int32 FlowLineEndArrowheadStyleInt32
        {
            // Handle Property for XmlSerializer
            get
            {
                return (Int32)(FlowLineEndArrowheadStyle);
            }
            set
            {
                // Like the begin-side mirror, this cast accepts any int from the XML without
                // checking it against MsoArrowheadStyle.
                FlowLineEndArrowheadStyle = (Microsoft.Office.Core.MsoArrowheadStyle)(value);
            }
        }

        [XmlIgnore]
        public Microsoft.Office.Core.MsoArrowheadStyle FlowLineEndArrowheadStyle
        {
            // Original Property
            get
            {
                return this.m_lineEndArrowheadStyle;
            }
            set
            {
                this.m_lineEndArrowheadStyle = (Microsoft.Office.Core.MsoArrowheadStyle)value;
            }
        }

        // Added for FB3 but left over from FB2
        [XmlElement("FlowLineBeginArrowheadWidth"), EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public Int32 FlowLineBeginArrowheadWidthInt32
        {
            // Handle Property for XmlSerializer
            get
            {
                // Width mirrors: the begin and end widths serialize under
                // FlowLineBeginArrowheadWidth and FlowLineEndArrowheadWidth respectively.
                return (Int32)(FlowLineBeginArrowheadWidth);
            }
            set
            {
                FlowLineBeginArrowheadWidth = (Microsoft.Office.Core.MsoArrowheadWidth)(value);
            }
        }

        [XmlIgnore]
        public Microsoft.Office.Core.MsoArrowheadWidth FlowLineBeginArrowheadWidth
        {
            // Original Property
            get
            {
                return this.m_lineBeginArrowheadWidth;
            }
            set
            {
                this.m_lineBeginArrowheadWidth = (Microsoft.Office.Core.MsoArrowheadWidth)value;
            }
        }

        // Added for FB3 but left over from FB2
        [XmlElement("FlowLineEndArrowheadWidth"), EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public Int32 FlowLineEndArrowheadWidthInt32
        {
            // Handle Property for XmlSerializer
            get
            {
                return (Int32)(FlowLineEndArrowheadWidth);
            }
            set
            {
                FlowLineEndArrowheadWidth = (Microsoft.Office.Core.MsoArrowheadWidth)(value);
            }
        }

        [XmlIgnore]
        public Microsoft.Office.Core.MsoArrowheadWidth FlowLineEndArrowheadWidth
        {
            // Original Property
            get
            {
                return this.m_lineEndArrowheadWidth;
            }
            set
            {
                this.m_lineEndArrowheadWidth = (Microsoft.Office.Core.MsoArrowheadWidth)value;
            }
        }

        // Added for FB3 but left over from FB2
        [XmlElement("FlowLineBeginArrowheadLength"), EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public Int32 FlowLineBeginArrowheadLengthInt32
        {
            // Handle Property for XmlSerializer
            get
            {
                // The length mirrors complete the set of six; each reads its enum property and
                // writes its own field, so no arrowhead setting overwrites another.
                return (Int32)(FlowLineBeginArrowheadLength);
            }
            set
            {
                FlowLineBeginArrowheadLength = (Microsoft.Office.Core.MsoArrowheadLength)(value);
            }
        }

        [XmlIgnore]
        public Microsoft.Office.Core.MsoArrowheadLength FlowLineBeginArrowheadLength
        {
            // Original Property
            get
            {
                return this.m_lineBeginArrowheadLength;
            }
            set
            {
                this.m_lineBeginArrowheadLength = (Microsoft.Office.Core.MsoArrowheadLength)value;
            }
        }

        // Added for FB3 but left over from FB2
        [XmlElement("FlowLineEndArrowheadLength"), EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public Int32 FlowLineEndArrowheadLengthInt32
        {
            // Handle Property for XmlSerializer
            get
            {
                return (Int32)(FlowLineEndArrowheadLength);
            }
            set
            {
                FlowLineEndArrowheadLength = (Microsoft.Office.Core.MsoArrowheadLength)(value);
            }
        }

        [XmlIgnore]
        public Microsoft.Office.Core.MsoArrowheadLength FlowLineEndArrowheadLength
        {
            // Original Property
            get
            {
                return m_lineEndArrowheadLength;
            }
            set
            {
                this.m_lineEndArrowheadLength = (Microsoft.Office.Core.MsoArrowheadLength)value;
            }
        }

        // Added for FB3 but left over from FB2
        [XmlElement("FlowLineType"), EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public Int32 FlowLineTypeInt32
        {
            // Handle Property for XmlSerializer
            get
            {
                // FlowLineType persists the MsoConnectorType integer under FlowLineType. It is
                // separate from FlowLineStyle, which is an int setting with no mirror.
                return (Int32)(FlowLineType);
            }
            set
            {
                FlowLineType = (Microsoft.Office.Core.MsoConnectorType)(value);
            }
        }

        [XmlIgnore]
        public Microsoft.Office.Core.MsoConnectorType FlowLineType
        {
            // Original Property
            get
            {
                return this.m_flowLineType;
            }
            set
            {
                this.m_flowLineType = (Microsoft.Office.Core.MsoConnectorType)value;
            }
        }

        // Added for FB3 but left over from FB2
        [XmlElement("HorizontalAlignment"), EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public Int32 HorizontalAlignmentInt32
        {
            // Handle Property for XmlSerializer
            get
            {
                // HorizontalAlignment and VerticalAlignment store the Excel XlHAlign and XlVAlign
                // codes as integers, under elements with the same names.
                return (Int32)(HorizontalAlignment);
            }
            set
            {
                HorizontalAlignment = (Microsoft.Office.Interop.Excel.XlHAlign)(value);
            }
        }

        [XmlIgnore]
        public Microsoft.Office.Interop.Excel.XlHAlign HorizontalAlignment
        {
            // Original Property
            get
            {
                return m_HorizontalAlignment;
            }
            set
            {
                m_HorizontalAlignment = (Microsoft.Office.Interop.Excel.XlHAlign)value;
            }
        }

        // Added for FB3 but left over from FB2
        [XmlElement("Orientation"), EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public Int32 OrientationInt32
        {
            // Handle Property for XmlSerializer
            get
            {
                // Orientation and PaperSize store Excel's XlPageOrientation and XlPaperSize codes
                // the same way; a paper size code that Excel does not define still loads, because
                // the cast checks nothing.
                return (Int32)(Orientation);
            }
            set
            {
                Orientation = (Microsoft.Office.Interop.Excel.XlPageOrientation)(value);
            }
        }

        [XmlIgnore]
        public Microsoft.Office.Interop.Excel.XlPageOrientation Orientation
        {
            // Original Property
            get
            {
                return m_Orientation;
            }
            set
            {
                m_Orientation = (Microsoft.Office.Interop.Excel.XlPageOrientation)value;
            }
        }

        // Added for FB3 but left over from FB2
        [XmlElement("PaperSize"), EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public Int32 PaperSizeInt32
        {
            // Handle Property for XmlSerializer
            get
            {
                return (Int32)(PaperSize);
            }
            set
            {
                PaperSize = (Microsoft.Office.Interop.Excel.XlPaperSize)(value);
            }
        }

        [XmlIgnore]
        public Microsoft.Office.Interop.Excel.XlPaperSize PaperSize
        {
            // Original Property
            get
            {
                return m_PaperSize;
            }
            set
            {
                m_PaperSize = (Microsoft.Office.Interop.Excel.XlPaperSize)value;
            }
        }

        // Added for FB3 but left over from FB2
        [XmlElement("VerticalAlignment"), EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public Int32 VerticalAlignmentInt32
        {
            // Handle Property for XmlSerializer
            get
            {
                // Vertical alignment completes the Excel-typed mirrors; its setter, like the
                // others, goes through the enum property, so the field has one write path.
                return (Int32)(VerticalAlignment);
            }
            set
            {
                VerticalAlignment = (Microsoft.Office.Interop.Excel.XlVAlign)(value);
            }
        }

        [XmlIgnore]
        public Microsoft.Office.Interop.Excel.XlVAlign VerticalAlignment
        {
            // Original Property
            get
            {
                return m_VerticalAlignment;
            }
            set
            {
                m_VerticalAlignment = (Microsoft.Office.Interop.Excel.XlVAlign)value;
            }
        }

        /// <summary>
        /// The XLOffset properties are ordinary XML elements with no mirror or conversion.
        /// </summary>
        public int XLOffset1
        {
            get { return m_XLOffset1; }
            set { m_XLOffset1 = value; }
        }

        public int XLOffset2
        {
            get { return m_XLOffset2; }
            set { m_XLOffset2 = value; }
        }

        public int XLOffset3
        {
            get { return m_XLOffset3; }
            set { m_XLOffset3 = value; }
        }

        public string XLOffset4
        {
            get { return m_XLOffset4; }
            set { m_XLOffset4 = value; }
        }
#endregion

        #region Object Members
        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create instances when
        /// loading. It assigns nothing, so a new instance holds CLR defaults: false, 0, 0f, null
        /// strings and zero-valued enums. That is why DefaultShape starts as
        /// msoShapeFlowchartProcess.
        /// </summary>
        public FlowchartConfig() {}
        #endregion
    }
    #region Helpers

    // Helper routine which copies the object
    static class ConfigDeepCopier
    {
        /// <summary>
        /// Copies every setting of one configuration into another.
        /// </summary>
        public static void CopyConfig(FlowchartConfig oldConfig, FlowchartConfig newConfig)
        {
            // Both arguments must be non-null: a null oldConfig or newConfig throws
            // NullReferenceException on this first assignment, before anything is copied.
            // newConfig is overwritten in place, so every holder of that reference sees the new
            // values; passing the same object twice leaves it unchanged.
            newConfig.ConfigVersion = oldConfig.ConfigVersion;
            newConfig.IsAdmin = oldConfig.IsAdmin;
            newConfig.AlternateProcessDashed = oldConfig.AlternateProcessDashed;
            newConfig.AutoFlowLine = oldConfig.AutoFlowLine;
            newConfig.AutoSizeHeight = oldConfig.AutoSizeHeight;
            newConfig.BlockDiagram = oldConfig.BlockDiagram;
            newConfig.BottomBranchText = oldConfig.BottomBranchText;
            newConfig.BranchesTransparent = oldConfig.BranchesTransparent;
            newConfig.BranchesUseDefaultFont = oldConfig.BranchesUseDefaultFont;
            newConfig.BranchFontBold = oldConfig.BranchFontBold;
            newConfig.BranchFontColor = oldConfig.BranchFontColor;
            newConfig.BranchFontItalic = oldConfig.BranchFontItalic;
            newConfig.BranchFontName = oldConfig.BranchFontName;
            newConfig.BranchFontSize = oldConfig.BranchFontSize;
            // Enum settings are copied through their enum properties. The Int32 mirrors are
            // skipped because they read and write these same fields, so copying them too would add
            // nothing.
            newConfig.BranchLabelPrompt = oldConfig.BranchLabelPrompt;
            newConfig.BranchPosition = oldConfig.BranchPosition;
            newConfig.Capitalize = oldConfig.Capitalize;
            newConfig.CustomLayout = oldConfig.CustomLayout;
            // The DatabaseVersion, MyFlowchartsFolder and LogPath strings end up shared by
            // reference, which has no effect because strings cannot change.
            newConfig.DatabaseVersion = oldConfig.DatabaseVersion;
            newConfig.DisableKeywords = oldConfig.DisableKeywords;
            newConfig.EndTerminator = oldConfig.EndTerminator;
            newConfig.EndTerminatorText = oldConfig.EndTerminatorText;
            newConfig.ExpandSymbolSections = oldConfig.ExpandSymbolSections;
            newConfig.FillGradient1 = oldConfig.FillGradient1;
            newConfig.FillGradient2 = oldConfig.FillGradient2;
            newConfig.FlowDirection = oldConfig.FlowDirection;
            // All six arrowhead settings are copied one by one, since they are independent fields.
            newConfig.FlowLineBeginArrowheadLength = oldConfig.FlowLineBeginArrowheadLength;
            newConfig.FlowLineBeginArrowheadStyle = oldConfig.FlowLineBeginArrowheadStyle;
            newConfig.FlowLineBeginArrowheadWidth = oldConfig.FlowLineBeginArrowheadWidth;
            newConfig.FlowLineEndArrowheadLength = oldConfig.FlowLineEndArrowheadLength;
            newConfig.FlowLineEndArrowheadStyle = oldConfig.FlowLineEndArrowheadStyle;
            newConfig.FlowLineEndArrowheadWidth = oldConfig.FlowLineEndArrowheadWidth;
            newConfig.RemoveLineShadow = oldConfig.RemoveLineShadow;
            newConfig.FlowLineStyle = oldConfig.FlowLineStyle;
            newConfig.FlowLineType = oldConfig.FlowLineType;
            newConfig.FontBold = oldConfig.FontBold;
            newConfig.FontItalic = oldConfig.FontItalic;
            newConfig.FontName = oldConfig.FontName;
            newConfig.FontSize = oldConfig.FontSize;
            newConfig.Grid = oldConfig.Grid;
            newConfig.GroupBranchLabels = oldConfig.GroupBranchLabels;
            newConfig.HasTemplate = oldConfig.HasTemplate;
            newConfig.HideGridlines = oldConfig.HideGridlines;
            newConfig.HideOrgChartDialog = oldConfig.HideOrgChartDialog;
            // HorizontalAlignment, Orientation, PaperSize and VerticalAlignment are copied as
            // enums, keeping any unnamed integer value that was loaded from XML.
            newConfig.HorizontalAlignment = oldConfig.HorizontalAlignment;
            newConfig.MyFlowchartsFolder = oldConfig.MyFlowchartsFolder;
            newConfig.LeftBranchText = oldConfig.LeftBranchText;
            newConfig.LineBreakOnPipe = oldConfig.LineBreakOnPipe;
            newConfig.LoadTemplate = oldConfig.LoadTemplate;
            newConfig.LogPath = oldConfig.LogPath;
            newConfig.MarginBottom = oldConfig.MarginBottom;
            newConfig.MarginLeft = oldConfig.MarginLeft;
            newConfig.MarginRight = oldConfig.MarginRight;
            // Margins copies the margin-type field; the four float margins around it are separate
            // assignments.
            newConfig.Margins = oldConfig.Margins;
            newConfig.MarginTop = oldConfig.MarginTop;
            newConfig.OffPageReference = oldConfig.OffPageReference;
            newConfig.OnPageReference = oldConfig.OnPageReference;
            newConfig.Orientation = oldConfig.Orientation;
            newConfig.OverflowText = oldConfig.OverflowText;
            newConfig.PaperSize = oldConfig.PaperSize;
            newConfig.PrefixDelimiter = oldConfig.PrefixDelimiter;
            newConfig.QuestionMarkIsDecision = oldConfig.QuestionMarkIsDecision;
            newConfig.RightBranchText = oldConfig.RightBranchText;
            // Copying RoundedProcess is what makes newConfig.DefaultShape match the source, since
            // DefaultShape has no field of its own.
            newConfig.RoundedProcess = oldConfig.RoundedProcess;
            newConfig.ShapeColumnSpacing = oldConfig.ShapeColumnSpacing;
            newConfig.ShapeRowSpacing = oldConfig.ShapeRowSpacing;
            newConfig.ShowGuides = oldConfig.ShowGuides;
            newConfig.SmartSizing = oldConfig.SmartSizing;
            newConfig.StartLocation = oldConfig.StartLocation;
            newConfig.StartTerminator = oldConfig.StartTerminator;
            newConfig.StartTerminatorText = oldConfig.StartTerminatorText;
            newConfig.StyleId = oldConfig.StyleId;
            newConfig.SymbolList = oldConfig.SymbolList;
            // TempStartLocation and UseTempStartLocation are copied alongside StartLocation, so a
            // temporary start location carries over together with its flag.
            newConfig.TempStartLocation = oldConfig.TempStartLocation;
            newConfig.TopBranchText = oldConfig.TopBranchText;
            newConfig.TurnOffSnaptoGrid = oldConfig.TurnOffSnaptoGrid;
            newConfig.TurnOffSnapToShapes = oldConfig.TurnOffSnapToShapes;
            newConfig.UseFloatingWindows = oldConfig.UseFloatingWindows;
            newConfig.UseTempStartLocation = oldConfig.UseTempStartLocation;
            newConfig.VerticalAlignment = oldConfig.VerticalAlignment;
            // Each setting needs its own line here: a setting added to FlowchartConfig without a
            // matching assignment keeps newConfig's previous value after the copy. Assignment
            // order does not matter, because no setter reads or changes another setting.
            newConfig.XLOffset1 = oldConfig.XLOffset1;
            newConfig.XLOffset2 = oldConfig.XLOffset2;
            newConfig.XLOffset3 = oldConfig.XLOffset3;
            newConfig.XLOffset4 = oldConfig.XLOffset4;
        }
    }
    #endregion
}
