namespace FlowBreeze
{
    #region Flowchart enums

    /// <summary>
    /// Side of a shape a connector attaches to. The order is the order of the side combos in
    /// ADXTPInsertConnector, which cast SelectedIndex to it.
    /// </summary>
    public enum fbShapeSide { Top = 0, Right = 1, Bottom = 2, Left = 3 }

    /// <summary>
    /// Main flow direction. Stored in FlowchartConfig.xml as an int, so the values must not change.
    /// </summary>
    public enum fbFlowDirection { TopToBottom = 0, LeftToRight = 1 }

    public enum fbBranchType { Standard, Inverted, RightStandard, LeftStandard, RightHanging, LeftHanging }

    /// <summary>
    /// Whether branch labels are added. Stored in FlowchartConfig.xml as an int.
    /// </summary>
    public enum fbBranchPrompt { PromptUser = 0, Automatic = 1, DoNotAdd = 2 }

    /// <summary>
    /// Where a branch label sits. Stored in FlowchartConfig.xml as an int.
    /// </summary>
    public enum fbBranchPosition { Centered = 0, Offset = 1, OutsideShape = 2 }

    public enum fbExpandSymbols { Flowchart = 0 }

    public enum fbSymbolListType { Basic = 0 }

    public enum fbImageSource { Shapes, Range }

    /// <summary>
    /// Symbol ids with a meaning of their own: the label entry, msoShapeFlowchartProcess,
    /// msoShapeFlowchartDecision, the last autoshape id of the symbol lists, and the picture entry.
    /// </summary>
    public enum fbSymbol { none = 0, processDefault = 61, DecisionSymbol = 63, links = 183, picture = 999 }

    /// <summary>
    /// The kind of object in Excel's Selection (see SelectionHelper).
    /// </summary>
    public enum XLAppSelection { None, Autoshape, Connector, Line, Freeform, GroupedShapes, ShapeRange, TextBox, Picture, Other }

    public enum ShapeSelectionType { AllItems, Symbols, Connectors, Labels }

    /// <summary>
    /// Parser entry kinds. The parser marks an ordinary entry Normal and interactive mode adds a
    /// shape for Symbol, so both are one value.
    /// </summary>
    public enum ParsedEntryType { Normal = 0, Symbol = Normal, Label, LabelPrompt, Branch, Flowline, Graphics, Picture }

    public enum ApplyStyles { CurrentSymbol = 0, AllSymbols = 1, AllSymbolsWithPreviousStyle = 2, AllSymbolsOfThisType = 3 }

    /// <summary>
    /// Page margins choice, stored as FlowchartConfig.Margins (default 0).
    /// </summary>
    public enum flowMargins { Normal = 0, Wide = 1, Narrow = 2 }

    #endregion

    #region Licence and help enums

    /// <summary>
    /// Licence edition shown in the ribbon caption. NotSet is the default, so Expired is not 0.
    /// </summary>
    public enum btEdition { NotSet = 0, Trial = 1, Standard = 2, Expired = 3 }

    /// <summary>
    /// Topic ids of the help file.
    /// </summary>
    public enum FBHelpTopic { AddShapes, ExportHTML, InsertGroupBox, OrgChart, SplitConnector, SymbolStyles, TemplateGenerator, VSMTemplateGenerator }

    #endregion

    #region Template enums

    /// <summary>
    /// Template kind, stored in TemplateProperties.xml as an int; the order of the preview images.
    /// </summary>
    public enum FlowBreezeTemplateType { fbTemplateXFVertical = 0, fbTemplateXFHorizontal = 1, fbTemplateSipoc = 2, fbTemplateGrid = 3 }

    public enum TemplateFieldWidth { OneThird, OneHalf, TwoThirds }

    /// <summary>
    /// What to do with a template once it is saved.
    /// </summary>
    public enum PostCreateTemplateOption { Nothing, Load, Edit }

    /// <summary>
    /// VSM fill colours as OLE colours (0xBBGGRR).
    /// </summary>
    public enum VSMColor { White = 16777215, Yellow = 65535, LightBlue = 15128749 }

    public enum VSMGraphic { Airplane, Boat, Factory, Forklift, GoSee, KanbanPost, Operator, PhysicalPull, SequencedPull, Supermarket, Truck, UCell, BlackWhiteStripe }

    #endregion
}

namespace FlowBreeze.ShapeModule
{
    /// <summary>
    /// Excel major versions that ShapeFormatter compares XL.Version with.
    /// </summary>
    public enum XlVersion { xlVersion2007 = 12, xlVersion2013 = 15 }
}

// ShapeFormatter.cs and Forms/frmExportHTML.cs import these namespaces; they hold nothing in this version.
namespace FlowBreeze.Diagnostic { }
namespace FlowBreeze.Utility { }
