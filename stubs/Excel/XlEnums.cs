// Stand-in for Excel's object model (Excel can't run here): the Xl* enumerations the add-in uses,
// with Office's real numbers (settings files store them as ints). XlSheetType is the project's own
// (src/Microsoft/Office/Interop/Excel/XlSheetType.cs); XlReadingOrder lives with the shapes half.
namespace Microsoft.Office.Interop.Excel
{
	/// <summary>
	/// Several of these enums hold only a few of the Excel interop members: Constants, XlCellType,
	/// XlFileFormat, XlHAlign and XlVAlign lack most of the values the real assembly defines, so
	/// code that names any other member will not compile against this stub.
	/// </summary>
	public enum Constants
	{
		xlBottom = -4107,
		xlLeft = -4131
	}

	public enum XlBorderWeight
	{
		xlHairline = 1,
		xlThin = 2,
		xlMedium = -4138,
		xlThick = 4
	}

	public enum XlBordersIndex
	{
		xlEdgeLeft = 7,
		xlEdgeTop = 8,
		xlEdgeBottom = 9,
		xlEdgeRight = 10,
		xlInsideVertical = 11,
		xlInsideHorizontal = 12
	}

	public enum XlCellType
	{
		xlCellTypeLastCell = 11
	}

	public enum XlColorIndex
	{
		xlColorIndexAutomatic = -4105,
		xlColorIndexNone = -4142
	}

	public enum XlCutCopyMode
	{
		xlCopy = 1,
		xlCut = 2
	}

	public enum XlFileFormat
	{
		xlTemplate = 17,
		xlWorkbookDefault = 51,
		xlOpenXMLTemplate = 54,
		xlExcel8 = 56
	}

	public enum XlHAlign
	{
		xlHAlignGeneral = 1,
		xlHAlignCenter = -4108,
		xlHAlignLeft = -4131,
		xlHAlignRight = -4152
	}

	public enum XlVAlign
	{
		xlVAlignBottom = -4107,
		xlVAlignCenter = -4108,
		xlVAlignTop = -4160
	}

	public enum XlPageOrientation
	{
		xlPortrait = 1,
		xlLandscape = 2
	}

	/// <summary>All of Office's paper sizes: settings files hold any of these numbers.</summary>
	public enum XlPaperSize
	{
		xlPaperLetter = 1,
		xlPaperLetterSmall = 2,
		xlPaperTabloid = 3,
		xlPaperLedger = 4,
		xlPaperLegal = 5,
		xlPaperStatement = 6,
		xlPaperExecutive = 7,
		xlPaperA3 = 8,
		xlPaperA4 = 9,
		xlPaperA4Small = 10,
		xlPaperA5 = 11,
		xlPaperB4 = 12,
		xlPaperB5 = 13,
		xlPaperFolio = 14,
		xlPaperQuarto = 15,
		xlPaper10x14 = 16,
		xlPaper11x17 = 17,
		xlPaperNote = 18,
		xlPaperEnvelope9 = 19,
		xlPaperEnvelope10 = 20,
		xlPaperEnvelope11 = 21,
		xlPaperEnvelope12 = 22,
		xlPaperEnvelope14 = 23,
		xlPaperCsheet = 24,
		xlPaperDsheet = 25,
		xlPaperEsheet = 26,
		xlPaperEnvelopeDL = 27,
		xlPaperEnvelopeC5 = 28,
		xlPaperEnvelopeC3 = 29,
		xlPaperEnvelopeC4 = 30,
		xlPaperEnvelopeC6 = 31,
		xlPaperEnvelopeC65 = 32,
		xlPaperEnvelopeB4 = 33,
		xlPaperEnvelopeB5 = 34,
		xlPaperEnvelopeB6 = 35,
		xlPaperEnvelopeItaly = 36,
		xlPaperEnvelopeMonarch = 37,
		xlPaperEnvelopePersonal = 38,
		xlPaperFanfoldUS = 39,
		xlPaperFanfoldStdGerman = 40,
		xlPaperFanfoldLegalGerman = 41,
		xlPaperUser = 256
	}

	public enum XlPlacement
	{
		xlMoveAndSize = 1,
		xlMove = 2,
		xlFreeFloating = 3
	}

	public enum XlReferenceStyle
	{
		xlA1 = 1,
		xlR1C1 = -4150
	}

	public enum XlSaveAsAccessMode
	{
		xlNoChange = 1,
		xlShared = 2,
		xlExclusive = 3
	}

	public enum XlSaveConflictResolution
	{
		xlUserResolution = 1,
		xlLocalSessionChanges = 2,
		xlOtherSessionChanges = 3
	}

	public enum XlSheetVisibility
	{
		xlSheetHidden = 0,
		xlSheetVisible = -1,
		xlSheetVeryHidden = 2
	}

	/// <summary>Range.CopyPicture's first argument.</summary>
	public enum XlPictureAppearance
	{
		xlScreen = 1,
		xlPrinter = 2
	}

	/// <summary>Range.CopyPicture's second argument.</summary>
	public enum XlCopyPictureFormat
	{
		xlBitmap = 2,
		xlPicture = -4147
	}
}
