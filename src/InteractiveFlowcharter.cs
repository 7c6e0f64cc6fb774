using System;
using Excel = Microsoft.Office.Interop.Excel;

namespace FlowBreeze
{
	/// <summary>
	/// Interactive flowcharting: while a session runs, text typed into a cell of the tracked sheet
	/// becomes a symbol at that cell (see the AddShapeMode part).
	/// </summary>
	public partial class InteractiveFlowcharter
	{
		#region Session

		/// <summary>
		/// Loads the session data, remembers the active book and sheet, listens to their events and
		/// places the start cell (or start terminator). FlowchartingInProgress stays false when the
		/// active sheet is not a worksheet or the session could not be started.
		/// </summary>
		public void BeginFlowchartingSession()
		{
			try
			{
				// the session needs a worksheet (not a chart sheet)
				Excel.Worksheet activeSheet = XL.App.ActiveSheet as Excel.Worksheet;
				if (activeSheet == null)
				{
					Messages.ShowSheetAccessErrMessage();
					return;
				}
				Utilities.MRCO(activeSheet);

				_session = new InteractiveSession();
				_state = new InteractiveState();

				ResetActiveBookAndSheet();

				// stop the session when its book closes or its book or sheet is gone
				_activeBook.BeforeClose += new Excel.WorkbookEvents_BeforeCloseEventHandler(ActiveWorkbook_BeforeClose);
				_activeBook.SheetActivate += new Excel.WorkbookEvents_SheetActivateEventHandler(ActiveBook_SheetActivate);

				// text typed into the sheet's cells is processed by ProcessRange
				_xlSheetEvents = new ExcelWorksheetEvents(AddinModule.CurrentInstance, this);
				_xlSheetEvents.ConnectTo(_sheet, true);

				FlowchartingInProgress = true;

				StartFlowcharting();
			}
			catch (Exception err)
			{
				EventLogger.LogEvent(err);
				UnsinkWorksheetEvents();
			}
		}

		/// <summary>
		/// Detaches the sheet and workbook events and releases the tracked book and sheet. Safe to
		/// call more than once.
		/// </summary>
		void UnsinkWorksheetEvents()
		{
			FlowchartingInProgress = false;

			try
			{
				if (_xlSheetEvents != null)
				{
					_xlSheetEvents.RemoveConnection();
					_xlSheetEvents = null;
				}
			}
			catch (Exception err)
			{
				EventLogger.LogEvent(err);
			}

			try
			{
				if (_activeBook != null)
				{
					_activeBook.BeforeClose -= new Excel.WorkbookEvents_BeforeCloseEventHandler(ActiveWorkbook_BeforeClose);
					_activeBook.SheetActivate -= new Excel.WorkbookEvents_SheetActivateEventHandler(ActiveBook_SheetActivate);
				}
			}
			catch (Exception err)
			{
				EventLogger.LogEvent(err);
			}

			Utilities.MRCO(_sheet);
			_sheet = null;
			Utilities.MRCO(_activeBook);
			_activeBook = null;
		}

		#endregion
	}
}
