// Stand-in for the Office core enums (Microsoft.Office.Core), since Office can't run here.
// The members carry Office's own numbers: settings files and symbol tables store them as plain ints.
// (MsoSmartArtNodePosition / MsoSmartArtNodeType are the project's own, in src/Microsoft/Office/Core.)

namespace Microsoft.Office.Core
{
    public enum MsoTriState
    {
        msoTrue = -1,
        msoFalse = 0,
        msoCTrue = 1,
        msoTriStateToggle = -3,
        msoTriStateMixed = -2
    }

    public enum MsoAppLanguageID
    {
        msoLanguageIDInstall = 1,
        msoLanguageIDUI = 2,
        msoLanguageIDHelp = 3,
        msoLanguageIDExeMode = 4,
        msoLanguageIDUIPrevious = 5
    }

    public enum MsoArrowheadLength
    {
        msoArrowheadLengthMixed = -2,
        msoArrowheadShort = 1,
        msoArrowheadLengthMedium = 2,
        msoArrowheadLong = 3
    }

    public enum MsoArrowheadStyle
    {
        msoArrowheadStyleMixed = -2,
        msoArrowheadNone = 1,
        msoArrowheadTriangle = 2,
        msoArrowheadOpen = 3,
        msoArrowheadStealth = 4,
        msoArrowheadDiamond = 5,
        msoArrowheadOval = 6
    }

    public enum MsoArrowheadWidth
    {
        msoArrowheadWidthMixed = -2,
        msoArrowheadNarrow = 1,
        msoArrowheadWidthMedium = 2,
        msoArrowheadWide = 3
    }

    public enum MsoAutoShapeType
    {
        msoShapeMixed = -2, msoShapeRectangle = 1, msoShapeParallelogram = 2, msoShapeTrapezoid = 3, msoShapeDiamond = 4,
        msoShapeRoundedRectangle = 5, msoShapeOctagon = 6, msoShapeIsoscelesTriangle = 7, msoShapeRightTriangle = 8,
        msoShapeOval = 9, msoShapeHexagon = 10, msoShapeCross = 11, msoShapeRegularPentagon = 12, msoShapeCan = 13,
        msoShapeCube = 14, msoShapeBevel = 15, msoShapeFoldedCorner = 16, msoShapeSmileyFace = 17, msoShapeDonut = 18,
        msoShapeNoSymbol = 19, msoShapeBlockArc = 20, msoShapeHeart = 21, msoShapeLightningBolt = 22, msoShapeSun = 23,
        msoShapeMoon = 24, msoShapeArc = 25, msoShapeDoubleBracket = 26, msoShapeDoubleBrace = 27, msoShapePlaque = 28,
        msoShapeLeftBracket = 29, msoShapeRightBracket = 30, msoShapeLeftBrace = 31, msoShapeRightBrace = 32,
        msoShapeRightArrow = 33, msoShapeLeftArrow = 34, msoShapeUpArrow = 35, msoShapeDownArrow = 36,
        msoShapeLeftRightArrow = 37, msoShapeUpDownArrow = 38, msoShapeQuadArrow = 39, msoShapeLeftRightUpArrow = 40,
        msoShapeBentArrow = 41, msoShapeUTurnArrow = 42, msoShapeLeftUpArrow = 43, msoShapeBentUpArrow = 44,
        msoShapeCurvedRightArrow = 45, msoShapeCurvedLeftArrow = 46, msoShapeCurvedUpArrow = 47,
        msoShapeCurvedDownArrow = 48, msoShapeStripedRightArrow = 49, msoShapeNotchedRightArrow = 50,
        msoShapePentagon = 51, msoShapeChevron = 52, msoShapeRightArrowCallout = 53, msoShapeLeftArrowCallout = 54,
        msoShapeUpArrowCallout = 55, msoShapeDownArrowCallout = 56, msoShapeLeftRightArrowCallout = 57,
        msoShapeUpDownArrowCallout = 58, msoShapeQuadArrowCallout = 59, msoShapeCircularArrow = 60,
        msoShapeFlowchartProcess = 61, msoShapeFlowchartAlternateProcess = 62, msoShapeFlowchartDecision = 63,
        msoShapeFlowchartData = 64, msoShapeFlowchartPredefinedProcess = 65, msoShapeFlowchartInternalStorage = 66,
        msoShapeFlowchartDocument = 67, msoShapeFlowchartMultidocument = 68, msoShapeFlowchartTerminator = 69,
        msoShapeFlowchartPreparation = 70, msoShapeFlowchartManualInput = 71, msoShapeFlowchartManualOperation = 72,
        msoShapeFlowchartConnector = 73, msoShapeFlowchartOffpageConnector = 74, msoShapeFlowchartCard = 75,
        msoShapeFlowchartPunchedTape = 76, msoShapeFlowchartSummingJunction = 77, msoShapeFlowchartOr = 78,
        msoShapeFlowchartCollate = 79, msoShapeFlowchartSort = 80, msoShapeFlowchartExtract = 81,
        msoShapeFlowchartMerge = 82, msoShapeFlowchartStoredData = 83, msoShapeFlowchartDelay = 84,
        msoShapeFlowchartSequentialAccessStorage = 85, msoShapeFlowchartMagneticDisk = 86,
        msoShapeFlowchartDirectAccessStorage = 87, msoShapeFlowchartDisplay = 88, msoShapeExplosion1 = 89,
        msoShapeExplosion2 = 90, msoShape4pointStar = 91, msoShape5pointStar = 92, msoShape8pointStar = 93,
        msoShape16pointStar = 94, msoShape24pointStar = 95, msoShape32pointStar = 96, msoShapeUpRibbon = 97,
        msoShapeDownRibbon = 98, msoShapeCurvedUpRibbon = 99, msoShapeCurvedDownRibbon = 100,
        msoShapeVerticalScroll = 101, msoShapeHorizontalScroll = 102, msoShapeWave = 103, msoShapeDoubleWave = 104,
        msoShapeRectangularCallout = 105, msoShapeRoundedRectangularCallout = 106, msoShapeOvalCallout = 107,
        msoShapeCloudCallout = 108, msoShapeLineCallout1 = 109, msoShapeLineCallout2 = 110, msoShapeLineCallout3 = 111,
        msoShapeLineCallout4 = 112, msoShapeLineCallout1AccentBar = 113, msoShapeLineCallout2AccentBar = 114,
        msoShapeLineCallout3AccentBar = 115, msoShapeLineCallout4AccentBar = 116, msoShapeLineCallout1NoBorder = 117,
        msoShapeLineCallout2NoBorder = 118, msoShapeLineCallout3NoBorder = 119, msoShapeLineCallout4NoBorder = 120,
        msoShapeLineCallout1BorderandAccentBar = 121, msoShapeLineCallout2BorderandAccentBar = 122,
        msoShapeLineCallout3BorderandAccentBar = 123, msoShapeLineCallout4BorderandAccentBar = 124,
        msoShapeActionButtonCustom = 125, msoShapeActionButtonHome = 126, msoShapeActionButtonHelp = 127,
        msoShapeActionButtonInformation = 128, msoShapeActionButtonBackorPrevious = 129,
        msoShapeActionButtonForwardorNext = 130, msoShapeActionButtonBeginning = 131, msoShapeActionButtonEnd = 132,
        msoShapeActionButtonReturn = 133, msoShapeActionButtonDocument = 134, msoShapeActionButtonSound = 135,
        msoShapeActionButtonMovie = 136, msoShapeBalloon = 137, msoShapeNotPrimitive = 138,
        msoShapeFlowchartOfflineStorage = 139, msoShapeLeftRightRibbon = 140, msoShapeDiagonalStripe = 141,
        msoShapePie = 142, msoShapeNonIsoscelesTrapezoid = 143, msoShapeDecagon = 144, msoShapeHeptagon = 145,
        msoShapeDodecagon = 146, msoShape6pointStar = 147, msoShape7pointStar = 148, msoShape10pointStar = 149,
        msoShape12pointStar = 150, msoShapeRound1Rectangle = 151, msoShapeRound2SameRectangle = 152,
        msoShapeRound2DiagRectangle = 153, msoShapeSnipRoundRectangle = 154, msoShapeSnip1Rectangle = 155,
        msoShapeSnip2SameRectangle = 156, msoShapeSnip2DiagRectangle = 157, msoShapeFrame = 158,
        msoShapeHalfFrame = 159, msoShapeTear = 160, msoShapeChord = 161, msoShapeCorner = 162, msoShapeMathPlus = 163,
        msoShapeMathMinus = 164, msoShapeMathMultiply = 165, msoShapeMathDivide = 166, msoShapeMathEqual = 167,
        msoShapeMathNotEqual = 168, msoShapeCornerTabs = 169, msoShapeSquareTabs = 170, msoShapePlaqueTabs = 171,
        msoShapeGear6 = 172, msoShapeGear9 = 173, msoShapeFunnel = 174, msoShapePieWedge = 175,
        msoShapeLeftCircularArrow = 176, msoShapeLeftRightCircularArrow = 177, msoShapeSwooshArrow = 178,
        msoShapeCloud = 179, msoShapeChartX = 180, msoShapeChartStar = 181, msoShapeChartPlus = 182,
        msoShapeLineInverse = 183
    }

    public enum MsoAutoSize
    {
        msoAutoSizeMixed = -2,
        msoAutoSizeNone = 0,
        msoAutoSizeShapeToFitText = 1,
        msoAutoSizeTextToFitShape = 2
    }

    public enum MsoButtonState
    {
        msoButtonDown = -1,
        msoButtonUp = 0,
        msoButtonMixed = 2
    }

    public enum MsoConnectorType
    {
        msoConnectorTypeMixed = -2,
        msoConnectorStraight = 1,
        msoConnectorElbow = 2,
        msoConnectorCurve = 3
    }

    public enum MsoControlType
    {
        msoControlCustom = 0,
        msoControlButton = 1,
        msoControlEdit = 2,
        msoControlDropdown = 3,
        msoControlComboBox = 4,
        msoControlButtonDropdown = 5,
        msoControlSplitDropdown = 6,
        msoControlOCXDropdown = 7,
        msoControlGenericDropdown = 8,
        msoControlGraphicDropdown = 9,
        msoControlPopup = 10,
        msoControlGraphicPopup = 11,
        msoControlButtonPopup = 12,
        msoControlSplitButtonPopup = 13,
        msoControlSplitButtonMRUPopup = 14,
        msoControlLabel = 15,
        msoControlExpandingGrid = 16,
        msoControlSplitExpandingGrid = 17,
        msoControlGrid = 18,
        msoControlGauge = 19,
        msoControlGraphicCombo = 20,
        msoControlPane = 21,
        msoControlActiveX = 22,
        msoControlSpinner = 23,
        msoControlLabelEx = 24,
        msoControlWorkPane = 25,
        msoControlAutoCompleteCombo = 26
    }

    public enum MsoEditingType
    {
        msoEditingAuto = 0,
        msoEditingCorner = 1,
        msoEditingSmooth = 2,
        msoEditingSymmetric = 3
    }

    public enum MsoFlipCmd
    {
        msoFlipHorizontal = 0,
        msoFlipVertical = 1
    }

    public enum MsoGradientStyle
    {
        msoGradientMixed = -2,
        msoGradientHorizontal = 1,
        msoGradientVertical = 2,
        msoGradientDiagonalUp = 3,
        msoGradientDiagonalDown = 4,
        msoGradientFromCorner = 5,
        msoGradientFromTitle = 6,
        msoGradientFromCenter = 7
    }

    public enum MsoLineDashStyle
    {
        msoLineDashStyleMixed = -2,
        msoLineSolid = 1,
        msoLineSquareDot = 2,
        msoLineRoundDot = 3,
        msoLineDash = 4,
        msoLineDashDot = 5,
        msoLineDashDotDot = 6,
        msoLineLongDash = 7,
        msoLineLongDashDot = 8,
        msoLineLongDashDotDot = 9,
        msoLineSysDash = 10,
        msoLineSysDot = 11,
        msoLineSysDashDot = 12
    }

    public enum MsoLineStyle
    {
        msoLineStyleMixed = -2,
        msoLineSingle = 1,
        msoLineThinThin = 2,
        msoLineThinThick = 3,
        msoLineThickThin = 4,
        msoLineThickBetweenThin = 5
    }

    public enum MsoPatternType
    {
        msoPatternMixed = -2,
        msoPattern5Percent = 1,
        msoPattern10Percent = 2,
        msoPattern20Percent = 3,
        msoPattern25Percent = 4,
        msoPattern30Percent = 5,
        msoPattern40Percent = 6,
        msoPattern50Percent = 7,
        msoPattern60Percent = 8,
        msoPattern70Percent = 9,
        msoPattern75Percent = 10,
        msoPattern80Percent = 11,
        msoPattern90Percent = 12,
        msoPatternDarkHorizontal = 13,
        msoPatternDarkVertical = 14,
        msoPatternDarkDownwardDiagonal = 15,
        msoPatternDarkUpwardDiagonal = 16,
        msoPatternSmallCheckerBoard = 17,
        msoPatternTrellis = 18,
        msoPatternLightHorizontal = 19,
        msoPatternLightVertical = 20,
        msoPatternLightDownwardDiagonal = 21,
        msoPatternLightUpwardDiagonal = 22,
        msoPatternSmallGrid = 23,
        msoPatternDottedDiamond = 24,
        msoPatternWideDownwardDiagonal = 25,
        msoPatternWideUpwardDiagonal = 26,
        msoPatternDashedUpwardDiagonal = 27,
        msoPatternDashedDownwardDiagonal = 28,
        msoPatternNarrowVertical = 29,
        msoPatternNarrowHorizontal = 30,
        msoPatternDashedVertical = 31,
        msoPatternDashedHorizontal = 32,
        msoPatternLargeConfetti = 33,
        msoPatternLargeGrid = 34,
        msoPatternHorizontalBrick = 35,
        msoPatternLargeCheckerBoard = 36,
        msoPatternSmallConfetti = 37,
        msoPatternZigZag = 38,
        msoPatternSolidDiamond = 39,
        msoPatternDiagonalBrick = 40,
        msoPatternOutlinedDiamond = 41,
        msoPatternPlaid = 42,
        msoPatternSphere = 43,
        msoPatternWeave = 44,
        msoPatternDottedGrid = 45,
        msoPatternDivot = 46,
        msoPatternShingle = 47,
        msoPatternWave = 48
    }

    public enum MsoSegmentType
    {
        msoSegmentLine = 0,
        msoSegmentCurve = 1
    }

    public enum MsoShapeStyleIndex
    {
        msoShapeStyleMixed = -2, msoShapeStyleNotAPreset = 0,
        msoShapeStylePreset1 = 1, msoShapeStylePreset2 = 2, msoShapeStylePreset3 = 3, msoShapeStylePreset4 = 4,
        msoShapeStylePreset5 = 5, msoShapeStylePreset6 = 6, msoShapeStylePreset7 = 7, msoShapeStylePreset8 = 8,
        msoShapeStylePreset9 = 9, msoShapeStylePreset10 = 10, msoShapeStylePreset11 = 11, msoShapeStylePreset12 = 12,
        msoShapeStylePreset13 = 13, msoShapeStylePreset14 = 14, msoShapeStylePreset15 = 15, msoShapeStylePreset16 = 16,
        msoShapeStylePreset17 = 17, msoShapeStylePreset18 = 18, msoShapeStylePreset19 = 19, msoShapeStylePreset20 = 20,
        msoShapeStylePreset21 = 21, msoShapeStylePreset22 = 22, msoShapeStylePreset23 = 23, msoShapeStylePreset24 = 24,
        msoShapeStylePreset25 = 25, msoShapeStylePreset26 = 26, msoShapeStylePreset27 = 27, msoShapeStylePreset28 = 28,
        msoShapeStylePreset29 = 29, msoShapeStylePreset30 = 30, msoShapeStylePreset31 = 31, msoShapeStylePreset32 = 32,
        msoShapeStylePreset33 = 33, msoShapeStylePreset34 = 34, msoShapeStylePreset35 = 35, msoShapeStylePreset36 = 36,
        msoShapeStylePreset37 = 37, msoShapeStylePreset38 = 38, msoShapeStylePreset39 = 39, msoShapeStylePreset40 = 40,
        msoShapeStylePreset41 = 41, msoShapeStylePreset42 = 42,
        msoLineStylePreset1 = 10001, msoLineStylePreset2 = 10002, msoLineStylePreset3 = 10003,
        msoLineStylePreset4 = 10004, msoLineStylePreset5 = 10005, msoLineStylePreset6 = 10006,
        msoLineStylePreset7 = 10007, msoLineStylePreset8 = 10008, msoLineStylePreset9 = 10009,
        msoLineStylePreset10 = 10010, msoLineStylePreset11 = 10011, msoLineStylePreset12 = 10012,
        msoLineStylePreset13 = 10013, msoLineStylePreset14 = 10014, msoLineStylePreset15 = 10015,
        msoLineStylePreset16 = 10016, msoLineStylePreset17 = 10017, msoLineStylePreset18 = 10018,
        msoLineStylePreset19 = 10019, msoLineStylePreset20 = 10020, msoLineStylePreset21 = 10021
    }

    /// <summary>
    /// Office's own MsoShapeType has more members after msoSmartArt, starting with msoSlicer = 25,
    /// and this stub leaves them out. A stored number above 24 still casts to this enum, but it
    /// gives an unnamed value that matches no member here.
    /// </summary>
    public enum MsoShapeType
    {
        msoShapeTypeMixed = -2,
        msoAutoShape = 1,
        msoCallout = 2,
        msoChart = 3,
        msoComment = 4,
        msoFreeform = 5,
        msoGroup = 6,
        msoEmbeddedOLEObject = 7,
        msoFormControl = 8,
        msoLine = 9,
        msoLinkedOLEObject = 10,
        msoLinkedPicture = 11,
        msoOLEControlObject = 12,
        msoPicture = 13,
        msoPlaceholder = 14,
        msoTextEffect = 15,
        msoMedia = 16,
        msoTextBox = 17,
        msoScriptAnchor = 18,
        msoTable = 19,
        msoCanvas = 20,
        msoDiagram = 21,
        msoInk = 22,
        msoInkComment = 23,
        msoSmartArt = 24
    }

    public enum MsoTextOrientation
    {
        msoTextOrientationMixed = -2,
        msoTextOrientationHorizontal = 1,
        msoTextOrientationUpward = 2,
        msoTextOrientationDownward = 3,
        msoTextOrientationVerticalFarEast = 4,
        msoTextOrientationVertical = 5,
        msoTextOrientationHorizontalRotatedFarEast = 6
    }

    public enum MsoZOrderCmd
    {
        msoBringToFront = 0,
        msoSendToBack = 1,
        msoBringForward = 2,
        msoSendBackward = 3,
        msoBringInFrontOfText = 4,
        msoSendBehindText = 5
    }

    // Office defines XlReadingOrder in the core library only; it lives in this one namespace here too.
    public enum XlReadingOrder
    {
        xlContext = -5002,
        xlLTR = -5003,
        xlRTL = -5004
    }
}
