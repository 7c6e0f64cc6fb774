using System;
using System.Collections.Generic;
using AddinExpress.XL;
using Excel = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;

namespace FlowBreeze
{
	public partial class InteractiveFlowcharter : IDisposable
	{
		#region Private Fields

		/// <summary>
		/// Names are kept beside the COM references so that existence can be checked by name after
		/// the objects go stale.
		/// </summary>
		InteractiveSession _session;
		InteractiveState _state;

		// Workbook with running code
		ExcelWorksheetEvents _xlSheetEvents;
		Excel.Workbook _activeBook;
		string _activeBookName;
		Excel.Worksheet _sheet;
		string _sheetName;

		#endregion



		#region Public Properties

		public bool FlowchartingInProgress { get; set; }

		/// <summary>
		/// Without a session state, the getter returns empty, the row and column getters return 1,
		/// and all setters do nothing.
		/// </summary>
		public string LastShapeName
		{
			get
			{
				if (_state == null)
					return String.Empty;
				else
					return _state.LastShapeName;
			}
			set
			{
				if (_state != null)
					_state.LastShapeName = value;
			}
		}


		public int LastRow
		{
			get
			{
				if (_state == null)
					return 1;
				else
					return _state.LastRow;
			}
			set
			{
				if (_state != null)
					_state.LastRow = value;
			}
		}

		public int LastColumn
		{
			get
			{
				if (_state == null)
					return 1;
				else
					return _state.LastColumn;
			}
			set
			{
				if (_state != null)
					_state.LastColumn = value;
			}
		}

		#endregion



		#region Event Handlers

		/// <summary>
		/// Stops with skipTerminator set, so no end-terminator dialog opens while the book closes.
		/// Errors are logged rather than thrown back into Excel.
		/// </summary>
		void ActiveWorkbook_BeforeClose(ref bool Cancel)
		{
			try
			{
				AddinModule.CurrentInstance.FB_StopFlowcharting(true);
			}
			catch (Exception err)
			{
				EventLogger.LogEvent(err);
			}
		}

		/// <summary>
		/// Flowcharting stops once the tracked book or sheet can no longer be found by its cached
		/// names.
		/// </summary>
		void ActiveBook_SheetActivate(object Sh)
		{
			try
			{
				if (!BookAndSheetExist())
				{
					AddinModule.CurrentInstance.FB_StopFlowcharting(true);
				}
			}
			catch (Exception err)
			{
				EventLogger.LogEvent(err);
			}
		}

		#endregion

		#region Private Properties

		void ResetActiveBookAndSheet()
		{
			// Old COM references are released before they are replaced, so none are left held.
			Utilities.MRCO(_sheet);
			Utilities.MRCO(_activeBook);

			// This expects the active sheet to be a worksheet. For other sheet types the cast
			// yields null.
			_sheet = XL.App.ActiveSheet as Excel.Worksheet;
			_sheetName = _sheet.Name;
			_activeBook = XL.App.ActiveWorkbook;
			_activeBookName = _activeBook.Name;
		}



		/// <summary>
		/// This returns false when either lookup fails or throws a COMException.
		/// </summary>
		private bool BookAndSheetExist()
		{
			bool bookExists = false;
			
			try
			{
				// check whether workbook and sheet exist
				if (Utilities.WorkbookExists(_activeBookName))
				{
					bookExists = Utilities.WorksheetExists(_activeBook, _sheetName);
				}
			}
			catch (System.Runtime.InteropServices.COMException err)
			{
				EventLogger.LogEvent(err);
			}

			return bookExists;
		}
		#endregion



		#region I. START (ADD) MODE



		void StartFlowcharting()
		{
			try
			{
				// get starting cell
				Excel.Range targetCell = null;

				try
				{
					// With a start terminator configured, the configured address is used and the
					// current selection is ignored.
					if (_session.Config.StartTerminator)
					{
						string address = _session.Config.StartLocation;
						targetCell = _sheet.get_Range(address, Type.Missing);
						RangeUtilities.SafeRangeSelect(targetCell);
					}
					else
					{
						string address;
						
						// Selection can be a shape or chart. Only a Range is used as the start,
						// and anything else falls back to C3.
						if (ComHelper.GetTypeName(XL.App.Selection) == "Range")
						{
							targetCell = XL.App.Selection as Excel.Range;
							
							if (targetCell != null)
							{
								bool isOutofRange = false;
								int targetRowNum = targetCell.Row;
								int targetColNum = targetCell.Column;
								
								// A selection above row 3 or left of column C is moved onto that
								// boundary. Example: A5 becomes C5, and B1 becomes C3.
								const int minColNum = 3;
								const int minRowNum = 3;
								
								// clamp to minColNum if targetColNum is less than minColNum
								if (targetColNum < minColNum)
								{
									targetColNum = minColNum;
									isOutofRange = true;
								}
								
								// do the same for targetRowNum
								if (targetRowNum < minRowNum)
								{
									targetRowNum = minRowNum;
									isOutofRange = true;
								}
								
								// if targetRowNum or + targetColNum were less than minRowNum or minColNum, use new values
								if (isOutofRange)
								{
									address = RangeUtilities.Cells2Address(targetRowNum, targetColNum);
									Utilities.MRCO(targetCell);
									targetCell = _sheet.get_Range(address, Type.Missing);
									RangeUtilities.SafeRangeSelect(targetCell);
								}
								
							}
						}
						else
						{
							address = "C3";	// default starting cell is C3
							targetCell = _sheet.get_Range(address, Type.Missing);
							RangeUtilities.SafeRangeSelect(targetCell);
						}
					}
				}
				catch (Exception ex)
				{
					// Any failure to resolve the start cell selects C3 and shows the error, then
					// returns without applying page settings or adding a terminator.
					string errorMessage = ex.Message;
					
					try
					{
						string address = "C3";
						targetCell = _sheet.get_Range(address, Type.Missing);
						RangeUtilities.SafeRangeSelect(targetCell);
					}
					catch (Exception err)
					{
						EventLogger.LogEvent(err);
						errorMessage = err.Message;
					}
					Messages.ShowErrMsg(errorMessage, "FlowBreeze");
					return;
				}

				// The Selection cast can yield null, and in that case the current row and column
				// keep their previous values.
				if (targetCell != null)
				{
					_state.CurrentRow = targetCell.Row;
					_state.CurrentColumn = targetCell.Column;
				}

				XL.App.ScreenUpdating = false;

				SetPageSettings();
				
				if (_session.Config.StartTerminator)
				{
					AddStartTerminator(targetCell);
				}
				else
				{
					HighlightCells();
				}
				
				Utilities.MRCO(targetCell);
			}
			catch (Exception err)
			{
				EventLogger.LogEvent(err);
			}
			finally
			{
				XL.App.ScreenUpdating = true;
			}
		}

		#endregion



		#region II. PROCESSING

		/// <summary>
		/// Columns are read left to right and rows top to bottom. Empty cells are skipped, and
		/// events and screen updating are restored in the finally block even on error.
		/// </summary>
		public void ProcessRange(Excel.Range targetRange)
		{
			bool isNewTextAdded = false;
			FlowchartShapeAlignment flowChartAlign = new FlowchartShapeAlignment();
			FlowlineFormatter flowFormatter = new FlowlineFormatter();
			ShapeAdder shapeAdder = new ShapeAdder();
			ShapeDimensions shapeDimensions = new ShapeDimensions();

			try
			{
				// suspend events to throw off flowcharter
				XL.App.EnableEvents = false;

				Excel.Range currentCell;
				string currentText = "";

				int rowCount = RangeUtilities.GetRangeRowCount(targetRange);
				int colCount = RangeUtilities.GetRangeColumnCount(targetRange);

				// columns move left-to-right
				for (int columnCounter = 1; columnCounter <= colCount; columnCounter++)
				{
					// This resets for every column, so the first cell read in a column is placed
					// at its own address instead of at NextCellAddress.
					bool isNewColumn = true;
					TextBoxAdder textboxAdder = new TextBoxAdder();

					// rows read from top to bottom
					for (int rowCounter = 1; rowCounter <= rowCount; rowCounter++)
					{
						// Get the current cell
						currentCell = targetRange.Cells[rowCounter, columnCounter] as Excel.Range;

						if (currentCell != null)
						{
							currentText = currentCell.Text != null ? currentCell.Text.ToString().Trim() : String.Empty;

							if (!String.IsNullOrEmpty(currentText))
							{
								Excel.Shape shapeCurrent = null;
								isNewTextAdded = true;
								
								// Place text in the state
								_state.CurrentText = currentText;
								
								// The text now lives in _state, so the cell is emptied before the
								// shape is drawn over it. Events are off, so this does not
								// re-enter ProcessRange.
								currentCell.ClearContents();

								// Set the cell address value to be used when adding the Shape
								SetCellAddressToPlaceCurrentSymbol(currentCell, isNewColumn);
								// After the first placement, a later text counts as a new column
								// only when its resolved column differs from the last shape's
								// column. This value feeds the sizing and connector rules below.
								isNewColumn = !(_state.CurrentColumn == _state.LastColumn);

								// This drops the name if that shape was deleted since it was
								// recorded.
								_state.LastShapeName = GetLastShapeName();

								// Parse the text and determine if there is a prefix and what the entry type is
								ParsedItem parsedEntry = TextParser.ParseEntryText(_state.CurrentText, _session.Config, _session.PrefixDictionary, _session.KeywordPairList);

								if (parsedEntry.EntryType == ParsedEntryType.Symbol)
								{
									// Update State with Parsed Entry Text and add Symbol to Worksheet
									_state.CurrentText = parsedEntry.EntryText;
									_state.CurrentShapeType = parsedEntry.SymbolId;

									XL.App.ScreenUpdating = false;

									shapeCurrent = shapeAdder.AddShape(_sheet, _session.SymbolList, _session.Config, _session.Formatter, _state.CurrentText, _state.CurrentRangeAddress, (int)_state.CurrentShapeType, "");
									shapeDimensions.SetShapeDimensions(shapeCurrent, _session.Config, _session.SymbolList, _session.MaxShapeWidth, isNewColumn, _state.CurrentText, false);

									XL.App.ScreenUpdating = true;

									if (XL.Version >= 14 && _session.Config.OverflowText)
									{
										Shape2007.SetOverflow(shapeCurrent);
									}

									fbShapeSide flowDirection = (_session.Config.FlowDirection == fbFlowDirection.LeftToRight) ? fbShapeSide.Right : fbShapeSide.Left;

									// The new shape is already counted, so more than one shape
									// means there is something to connect it to.
									if (_session.Config.AutoFlowLine && ShapeUtilities.GetNonTemplateShapeCount(_sheet) > 1)
									{
										bool promptForFlowline = true;

										if (!String.IsNullOrEmpty(_state.LastShapeName))
										{
											Excel.Shapes shapes = _sheet.Shapes;

											Excel.Shape shapePrevious = shapes.Item(_state.LastShapeName);
											if (shapePrevious != null)
											{
												flowDirection = flowChartAlign.GetFlowDirection(_sheet, shapePrevious, shapeCurrent, _session.Config.FlowDirection);

												// AlignShapes returns true when it could align the
												// pair. The user is prompted for a flowline only
												// when alignment failed.
												promptForFlowline = !flowChartAlign.AlignShapes(_sheet, shapePrevious, shapeCurrent, flowDirection, _state.CurrentColumn,
																		_state.LastColumn, _state.CurrentRow, _state.LastRow);

												Utilities.MRCO(shapePrevious);
											}

											Utilities.MRCO(shapes);
										}
										
										bool isConnector = shapeCurrent.AutoShapeType == Office.MsoAutoShapeType.msoShapeFlowchartConnector ||
											shapeCurrent.AutoShapeType == Office.MsoAutoShapeType.msoShapeFlowchartOffpageConnector;
										
										if (_session.Config.FlowDirection != fbFlowDirection.LeftToRight)
										{
											// if this Symbol ended a column, then drawing a Flowline from one column to the next is up to the user
											if (!(isNewColumn && isConnector))
											{
												AddFlowLineConnector(shapeCurrent, promptForFlowline);
											}
										}
										else
										{
											if (isConnector)
											{
												// flow line from one column to another does not occur on a Connector
												if (_state.CurrentRow == _state.LastRow)
												{
													AddFlowLineConnector(shapeCurrent, promptForFlowline);
												}
											}
											else
											{
												AddFlowLineConnector(shapeCurrent, promptForFlowline);
											}
										}
									}

									// SelectNextCell still sees the previous LastRow and
									// LastFlowDirection at this point.
									HighlightCells();
									SelectNextCell(shapeCurrent, flowDirection);

									Office.MsoAutoShapeType shapeType = shapeCurrent.AutoShapeType;
									
									if (shapeType == Office.MsoAutoShapeType.msoShapeFlowchartDecision)
									{
										DecisionLabelAdder decisionLabelAdder = new DecisionLabelAdder();
										decisionLabelAdder.AddBranchLabels(_sheet, shapeCurrent, _session.Config, _session.Formatter);
									}

									// These updates must come after AddFlowLineConnector and
									// SelectNextCell, because both still read the previous shape's
									// name, row and column from _state.
									_state.LastShapeName = shapeCurrent.Name;
									_state.LastRow = _state.CurrentRow;
									_state.LastColumn = _state.CurrentColumn;
								}
								else
								{
									// add Label, Branch, Flowline, Graphic
									if (parsedEntry.EntryType == ParsedEntryType.Label || parsedEntry.EntryType == ParsedEntryType.LabelPrompt)
									{
										string labelText = String.Empty;

										// if Label, then the text is in Symbol.EntryText
										// if just prefix, need to prompt user for text
										if (parsedEntry.EntryType == ParsedEntryType.LabelPrompt)
										{
											labelText = textboxAdder.PromptForLabel();
										}
										else if (parsedEntry.EntryType == ParsedEntryType.Label)
										{
											labelText = parsedEntry.EntryText;
										}

										if (!String.IsNullOrEmpty(labelText))
										{
											textboxAdder.AddTextBox(labelText, _sheet, _state.CurrentRangeAddress, _session.Config);

											// select next cell
											string nextAddress = RangeUtilities.CellOffset(_state.CurrentRangeAddress, 2, 0);
											
											Excel.Range nextCell = _sheet.get_Range(nextAddress, Type.Missing);
											if (nextCell != null)
											{
												nextCell.Select();
												Utilities.MRCO(nextCell);
											}
										}
									}
									else if (parsedEntry.EntryType == ParsedEntryType.Branch)
									{
										PromptForInsertBranches();
									}
									else if (parsedEntry.EntryType == ParsedEntryType.Flowline)
									{
										// show the Flowlines Task Pane
										AddinModule.CurrentInstance.FB_ShowConnectorsTaskPane();
									}

									// Non-symbol entries do not advance the layout. The next
									// symbol is placed where this entry was typed.
									_state.NextCellAddress = _state.CurrentRangeAddress;
								}

								Utilities.MRCO(shapeCurrent);
							}

							// This is cleared after any non-null cell, including an empty one.
							// Only the first cell of the column counts as the column start.
							isNewColumn = false;
							Utilities.MRCO(currentCell);
						} // end if check for empty cell
					} // end row counter
				} // end column counter

				// update Flowline order if any Flowlines were added
				if (isNewTextAdded)
				{
					// Flowline order is only rebuilt when at least one non-empty cell was
					// processed.
					flowFormatter.SetFlowLineOrder(_sheet);
				}
			}
			catch (Exception err)
			{
				EventLogger.LogEvent(err);
			}
			finally
			{
				XL.App.EnableEvents = true;
				XL.App.ScreenUpdating = true;
			}
		}

		#endregion



		#region III. STOP

		public void StopFlowcharting(bool skipTerminator)
		{
			try
			{
				// Use skipTerminator when the parent book/sheet no longer exist.

				if (_sheet == null || !BookAndSheetExist())
				{
					UnsinkWorksheetEvents();
					return;
				}

				if (_session == null || _session.Config == null)
				{
					return;
				}

				if (!skipTerminator && _session.Config.EndTerminator)
				{
					// This is restored in the finally block, including on the early returns below.
					XL.App.EnableEvents = false;

					// if terminator already added, there is nothing to do
					if (!HasEndTerminator())
					{
						string nextAddress;

						// activate last cell that was utilized
						Excel.Range lastCell = XL.App.ActiveCell;
						// If there is no active cell, the address is derived from the last shape.
						// It is empty if none exists.
						if (lastCell != null)
						{
							nextAddress = RangeUtilities.GetLocalAddress(lastCell);
							Utilities.MRCO(lastCell);
						}
						else
						{
							nextAddress = GetNextCellAddressFromLastShape();
						}

						// ask user to change location for Terminator
						bool isConfirmedToAddTerminator = false;
						string terminatorText = _session.Config.EndTerminatorText;
						
						using (Forms.frmTerminator frmTerminator = new Forms.frmTerminator(_session.Config, nextAddress))
						{
							// Only Yes adds the terminator. Any other result leaves the sheet
							// unchanged.
							if (frmTerminator.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
							{
								isConfirmedToAddTerminator = true;
								terminatorText = frmTerminator.TerminatorText;
								nextAddress = frmTerminator.StartLocation;

								// The new default text is persisted to the saved config, not only
								// to this session.
								if (frmTerminator.SetAsDefaultText)
								{
									_session.Config.EndTerminatorText = terminatorText;
									DataAccessXML.SaveFlowchartConfig(_session.Config);
								}
							}
						}

						Excel.Range terminatorCell = null;
						if (isConfirmedToAddTerminator)
						{
							try
							{
								terminatorCell = _sheet.get_Range(nextAddress, Type.Missing);
							}
							catch (Exception err)
							{
								EventLogger.LogEvent(err);
								Messages.ShowErrMsg(GetTerminatorErrorMessage(), "FlowBreeze");
							}
						}

						if (terminatorCell != null)
						{

							// IMPORTANT:  terminatorCell.Select is required to indicate to the user where the END terminator will be added
							terminatorCell.Select();

							// get the row and column numbers
							int terminatorRowNum = terminatorCell.Row;
							int terminatorColNum = terminatorCell.Column;

							// .Width and .Height indicate the width and height of the range.  Do not use these.
							float terminatorLeft = Convert.ToSingle(terminatorCell.Left);
							float terminatorTop = Convert.ToSingle(terminatorCell.Top);
							Utilities.MRCO(terminatorCell);

							// Get the grid size
							float gridSize = SheetLayout.GridSize;

							// Add Terminator (account for default template)
							SymbolInfo symbolInfo = new SymbolInfo();
							
							int terminatorWidth = symbolInfo.GetWidth(_session.SymbolList, 69);
							float realWidth = terminatorWidth * gridSize;
							
							int terminatorHeight = symbolInfo.GetMinHeight(_session.SymbolList, 69);
							float realHeight = terminatorHeight * gridSize;

							Excel.Shapes shapes = _sheet.Shapes;
							Excel.Shape terminatorShape = shapes.AddShape(Office.MsoAutoShapeType.msoShapeFlowchartTerminator, terminatorLeft, terminatorTop, realWidth, realHeight);

							Excel.TextFrame frame = terminatorShape.TextFrame;
							Excel.Characters charactersShape = frame.Characters(Type.Missing, Type.Missing);
							charactersShape.Text = terminatorText;
							terminatorShape.AlternativeText = terminatorText;
							
							try
							{
								frame.ReadingOrder = -5003;  // XlReadingOrder.xlContext
							}
							catch (Exception err)
							{
								EventLogger.LogDebugEvent(err);
							}

							Utilities.MRCO(charactersShape);
							Utilities.MRCO(frame);
							
							// The position must be captured before SizeShapeToTextXL2007 runs,
							// because autosizing moves the shape. It is restored after resizing.
							float leftPosition = terminatorShape.Left;
							float topPosition = terminatorShape.Top;

							int terminatorStyle = symbolInfo.GetStyle(_session.SymbolList, 69);
							_session.Formatter.SetAllFormatSettings(terminatorShape, _session.Config, terminatorStyle);
							
							// After formatting font we need to autosize at the font level to get the correct dimensions
							// HOWEVER, autosizing affects the left position blatantly ignoring the offset we set before this call
							try
							{
								Shape2007.SizeShapeToTextXL2007(terminatorShape);

								// Inset text within Shape as necessary
								int mainShapeWidth = symbolInfo.GetWidth(_session.SymbolList, 69);
								ShapeDimensions shapeDimensions = new ShapeDimensions();
								int rowCount = shapeDimensions.GetWrappedTextRowCount(terminatorText, terminatorShape, mainShapeWidth);

								int minRows = symbolInfo.GetMinHeight(_session.SymbolList, 69);							
								if (rowCount < minRows)
								{
									rowCount = minRows;
								}

								// Width returns to the symbol's grid width after autosizing.
								// Height is the larger of the wrapped row count and the minimum
								// row count. Example: a 9pt grid with 3 wrapped rows over a
								// minimum of 2 gives 27pt.
								terminatorShape.Width = mainShapeWidth * gridSize;
								terminatorShape.Height = rowCount * gridSize;
								
								terminatorShape.Left = leftPosition;
								terminatorShape.Top = topPosition;

								if (XL.Version >= 14 && _session.Config.OverflowText)
								{
									Shape2007.SetOverflow(terminatorShape);
								}

								if (_session.Config.AutoFlowLine)
								{
									bool addFlowline = true;
									bool promptForFlowline = false;
									// This is empty if the remembered shape was deleted.
									string shapeName = GetLastShapeName();

									if (!String.IsNullOrEmpty(shapeName))
									{
										Excel.Shape shapePrevious = shapes.Item(shapeName);

										if (shapePrevious != null)
										{
											FlowchartShapeAlignment flowAlign = new FlowchartShapeAlignment();
											fbShapeSide flowDirection = flowAlign.GetFlowDirection(_sheet, shapePrevious, terminatorShape, _session.Config.FlowDirection);

											promptForFlowline = !flowAlign.AlignShapes(_sheet, shapePrevious, terminatorShape, flowDirection, terminatorColNum, _state.LastColumn, terminatorRowNum, _state.LastRow);
											
											Utilities.MRCO(shapePrevious);
										}
									}
									else if (ShapeUtilities.GetNonTemplateShapeCount(_sheet) > 1)
									{
										promptForFlowline = true;
									}
									else
									{
										addFlowline = false;
									}
									
									if (addFlowline)
									{
										AddFlowLineConnector(terminatorShape, promptForFlowline);
									}
								}

								// Set the CellAddress where the next symbol will be added
								Excel.Range bottomRight = terminatorShape.BottomRightCell;

								// Because this cell was empty, it becomes "active" and therefore it is counted in the UsedRange
								// excluding the row will result in FlowBreeze not being able to size and position the sheet
								int nextRowNumber = bottomRight.Row + 1;

								Utilities.MRCO(bottomRight);

								// Set the Range to the bottom left of the flowchart
								string cellAddress = RangeUtilities.Cells2Address(nextRowNumber, terminatorColNum);
								Excel.Range nextCell = _sheet.get_Range(cellAddress, Type.Missing);

								nextCell.Select();

								Utilities.MRCO(nextCell);
								Utilities.MRCO(terminatorShape);
								Utilities.MRCO(shapes);
							}
							catch (Exception err)
							{
								EventLogger.LogEvent(err);
							}
						}
					}
				}

				// update Flowline order if any Flowlines were added
				if (_sheet != null)
				{
					FlowlineFormatter flowFormatter = new FlowlineFormatter();
					flowFormatter.SetFlowLineOrder(_sheet);

					// Set the sheet back to the original color
					if (_session.Config.ShowGuides)
					{
						Excel.Range sheetCells = _sheet.Cells;
						Excel.Interior cellInterior = sheetCells.Interior;
						cellInterior.ColorIndex = Excel.XlColorIndex.xlColorIndexNone;
						
						Utilities.MRCO(cellInterior);
						Utilities.MRCO(sheetCells);
						
					}
				}

				UnsinkWorksheetEvents();
			}
			catch (System.Runtime.InteropServices.COMException err)
			{
				EventLogger.LogEvent(err);
			}
			catch (Exception err)
			{
				// Unexpected errors are not logged when stopping without a terminator, the path
				// used when the book or sheet is already gone.
				if(!skipTerminator)
				{
					EventLogger.LogEvent(err);
				}
			}
			finally
			{
				XL.App.EnableEvents = true;
			}

		}

		#endregion



		#region Private Methods

		/// <summary>
		/// This returns an empty string when there is no last shape or the lookup fails.
		/// </summary>
		string GetNextCellAddressFromLastShape()
		{
			string nextAddress = String.Empty;
			
			try
			{
				// get last ACTIVE ShapeName
				_state.LastShapeName = GetLastShapeName();

				if (!String.IsNullOrEmpty(_state.LastShapeName))
				{
					Excel.Shapes allShapes = _sheet.Shapes;

					if (allShapes != null && allShapes.Count > 0)
					{
						Excel.Shape lastShape = allShapes.Item(_state.LastShapeName);
						
						if (lastShape != null)
						{
							nextAddress = ShapeUtilities.GetNextTTBRowAddress(lastShape, _session.Config.ShapeRowSpacing);

							Utilities.MRCO(lastShape);
						}
					}

					Utilities.MRCO(allShapes);
				}
			}
			catch (Exception err)
			{
				EventLogger.LogEvent(err);
			}

			return nextAddress;
		}
		
		/// <summary>
		/// Searches through all Terminator Shapes in the current _sheet, to see if any has the text "stop", "end" or "done".
		/// </summary>
		/// <returns>bool value to indicate whether the _sheet has a terminator element</returns>
		private bool HasEndTerminator()
		{
			bool hasTerminator = false;

			try
			{
				Excel.Shapes allShapes = _sheet.Shapes;

				if (allShapes != null)
				{
					int shapeCount = allShapes.Count;

					for (int shapeCounter = 1; shapeCounter <= shapeCount; shapeCounter++)
					{
						Excel.Shape currentShape = allShapes.Item(shapeCounter);

						if (currentShape != null)
						{
							if (currentShape.AutoShapeType == Office.MsoAutoShapeType.msoShapeFlowchartTerminator)
							{
								Excel.TextFrame frame = currentShape.TextFrame;
								Excel.Characters charactersShape = null;
								charactersShape = frame.Characters(Type.Missing, Type.Missing);
								
								// Matching is exact after lowercasing, with no trimming. A
								// terminator whose text is the configured EndTerminatorText but is
								// not one of these three words is not counted, so the end dialog
								// is offered again.
								string shapeText = charactersShape.Text.ToLowerInvariant();
								hasTerminator = (shapeText == "stop") || (shapeText == "end") || (shapeText == "done");
								
								Utilities.MRCO(charactersShape);
								Utilities.MRCO(frame);
								Utilities.MRCO(currentShape);

								if (hasTerminator)
								{
									break;
								}
							}
						}
					}
					Utilities.MRCO(allShapes);
				}
			}
			catch (Exception err)
			{
				EventLogger.LogEvent(err);
			}

			return hasTerminator;
		}



		void	AddFlowLineConnector(Excel.Shape shapeCurrent, bool promptForFlowline)
		{
			if (shapeCurrent == null)
				return;

			try
			{
				Excel.Shape shapeLastActive = null;

				Excel.Shapes shapes = _sheet.Shapes;

				// A missing previous shape forces the prompt, because there is nothing to connect
				// to automatically.
				promptForFlowline = promptForFlowline || !ShapeUtilities.LastShapeExists(_sheet, _state.LastShapeName);

				if (!promptForFlowline)
				{
					try
					{
						// this shape could have been deleted, or another OBJECT may have that name.
						// Therefore, we need to trap any ERRORS
						shapeLastActive = shapes.Item(_state.LastShapeName);

						promptForFlowline = (shapeLastActive == null);

						if (!promptForFlowline)
						{
							// don't apply default flowline settings if one of the shapes is a GRAPHIC (action button).
							// FlowBreeze currently does not support action buttons

							int autoShapeTypeLast = (int)shapeLastActive.AutoShapeType;
							int autoShapeTypeCurr = (int)shapeCurrent.AutoShapeType;

							// Both ends are tested against the same numeric range of AutoShapeType
							// values. A match returns with neither a default flowline nor a
							// prompt.
							if ((autoShapeTypeLast >= 105 && autoShapeTypeLast <= 124) || (autoShapeTypeCurr >= 105 && autoShapeTypeCurr <= 124))
							{
								Utilities.MRCO(shapeLastActive);
								Utilities.MRCO(shapes);
								_state.LastShapeName = "";
								return;
							}
						}
					}
					catch
					{
						// The _state.LastShapeName was stored as a string, and SOMETHING was deleted in the
						// meantime so the shapeLastActive is pointing to a shape that does not exist
						// set lastShapeName = "" so that the below code will not fail
						_state.LastShapeName = "";
						promptForFlowline = true;
					}
				}

				if (!promptForFlowline)
				{
					FlowlineAdder flowLineAdder = new FlowlineAdder();
					flowLineAdder.AddDefaultFlowLine(_sheet, shapeLastActive, shapeCurrent, _session.Config, _session.ConnectionSites);
				}
				else
				{
					RunPromptForFlowline(shapes, shapeCurrent);
				}

				Utilities.MRCO(shapeLastActive);
				Utilities.MRCO(shapes);
			}
			catch (Exception err)
			{
				EventLogger.LogEvent(err);
			}
			finally
			{
				// This restores screen updating even when ProcessRange had turned it off before
				// calling.
				XL.App.ScreenUpdating = true;
			}
		}

		void RunPromptForFlowline(Excel.Shapes shapes, Excel.Shape shapeCurrent)
		{
			try
			{
				// The copy means settings chosen in the prompt apply to this one flowline and
				// never change the session config.
				FlowchartConfig copyConfig = new FlowchartConfig();
				ConfigDeepCopier.CopyConfig(_session.Config, copyConfig);

				// Get the list of Shapes from the Excel Sheet
				ExcelFlowchartModel excelFlowChartModel = new ExcelFlowchartModel();
				excelFlowChartModel.CreateFlowlinePromptModel(_sheet);

				List<FlowchartShape> shapeModel = excelFlowChartModel.ShapeModel;
				
				Excel.Shape shapeBeginning = null;
				bool isAutoDetect = false;
				bool isDashed = false;
				fbShapeSide shapeSideBegin = fbShapeSide.Bottom;
				fbShapeSide shapeSideEnd = fbShapeSide.Top;

				// get properties for this instance
				bool userClickedOk = false;
				
				// list all shapes for the active _sheet and show the Flowline Properties so the user can make changes
				using(Forms.frmFlowLinePrompt frmFlowlinePrompt = new Forms.frmFlowLinePrompt(shapeModel, copyConfig, shapeCurrent.Name, _state.LastShapeName))
				{					
					if (frmFlowlinePrompt.ShowDialog() == System.Windows.Forms.DialogResult.OK)
					{
						// A name not found here throws, which is caught and logged below, and no
						// flowline is added.
						shapeBeginning = shapes.Item(frmFlowlinePrompt.BeginShapeName);
						
						// One length and width from the dialog are applied to both arrowheads.
						// Only the style differs per end.
						copyConfig.FlowLineBeginArrowheadLength = frmFlowlinePrompt.ArrowheadLength;
						copyConfig.FlowLineBeginArrowheadWidth = frmFlowlinePrompt.ArrowheadWidth;
						copyConfig.FlowLineBeginArrowheadStyle = frmFlowlinePrompt.BeginArrowheadStyle;
						
						copyConfig.FlowLineEndArrowheadLength = frmFlowlinePrompt.ArrowheadLength;
						copyConfig.FlowLineEndArrowheadWidth = frmFlowlinePrompt.ArrowheadWidth;
						copyConfig.FlowLineEndArrowheadStyle = frmFlowlinePrompt.EndArrowheadStyle;
						
						copyConfig.FlowLineStyle = frmFlowlinePrompt.FlowlineStyle;
						copyConfig.FlowLineType = frmFlowlinePrompt.FlowlineType;
						
						isAutoDetect = frmFlowlinePrompt.AutoDetectSides;
						isDashed = frmFlowlinePrompt.IsDashed;
						shapeSideBegin = frmFlowlinePrompt.BeginConnectionSide;
						shapeSideEnd = frmFlowlinePrompt.EndConnectionSide;
						
						userClickedOk = true;
					}
				}

			 
				// add the FlowLine to the chart
				if (userClickedOk)
				{
					FlowlineAdder flowLineAdder = new FlowlineAdder();

					// With auto-detect, the sides chosen in the dialog are ignored.
					if (isAutoDetect)
					{
						flowLineAdder.AddDefaultFlowLine(_sheet, shapeBeginning, shapeCurrent, copyConfig, _session.ConnectionSites);
					}
					else
					{
						flowLineAdder.AddUserDefinedFlowLine(_sheet, shapeBeginning, shapeCurrent, shapeSideBegin, shapeSideEnd, copyConfig, _session.ConnectionSites, isDashed, false);
					}
				}
				Utilities.MRCO(shapeBeginning);
			}
			catch (Exception err)
			{
				EventLogger.LogEvent(err);
			}
		}

		/// <summary>
		/// Sets the cell address that will be used to place the current Symbol at (i.e. the left column, top row of the Shape that will be added to the worksheet).
		/// 
		/// If the cell position is to the left, i.e. column number is less, then it will only be placed in this position if the CurrentText starts with
		/// a prefix that can be parsed.  That way row two in TextOut files can be added, since they start with the same characters as row one.
		/// </summary>
		/// <param name="currentCell"></param>
		/// <param name="isNewColumn"></param>
		void SetCellAddressToPlaceCurrentSymbol(Excel.Range currentCell, bool isNewColumn)
		{
			try
			{
				// if the current column is further along in the alphabet, place the next Symbol at top of this column
				if (isNewColumn)
				{
					_state.CurrentRow = currentCell.Row;
					_state.CurrentColumn = currentCell.Column;
					_state.CurrentRangeAddress = RangeUtilities.GetLocalAddress(currentCell);
				}
				else
				{
					// This relies on NextCellAddress having been set by SelectNextCell,
					// AddStartTerminator or a non-symbol entry. If get_Range fails, the error is
					// logged and the current row and column keep their old values.
					_state.CurrentRangeAddress = _state.NextCellAddress;

					Excel.Range nextCell = _sheet.get_Range(_state.CurrentRangeAddress, Type.Missing);

					if (nextCell != null)
					{
						_state.CurrentRow = nextCell.Row;
						_state.CurrentColumn = nextCell.Column;

						Utilities.MRCO(nextCell);
					}
				}
			}
			catch (Exception err)
			{
				EventLogger.LogEvent(err);
			}
		}


		void PromptForInsertBranches()
		{
			try
			{
				ExcelFlowchartModel excelFlowChartModel = new ExcelFlowchartModel();
				excelFlowChartModel.CreateModel(_sheet);

				List<FlowchartShape> shapeModel = excelFlowChartModel.ShapeModel;

				if (shapeModel != null && shapeModel.Count > 0)
				{
					// get properties for this instance
					BranchProperties branchProperties = null;
					bool userClickedOk = false;

					// list all shapes and let the user choose one
					using (Forms.frmInsertBranch frmInsertBranch = new Forms.frmInsertBranch(shapeModel, _state.LastShapeName))
					{
						if (frmInsertBranch.ShowDialog() == System.Windows.Forms.DialogResult.OK)
						{
							branchProperties = frmInsertBranch.BranchProperties;
							userClickedOk = true;
						}
					}

					// A dialog closed with OK can still decline adding branches.
					if (userClickedOk && branchProperties != null && branchProperties.AddBranches)
					{
						BranchInserter.AddBranches(_sheet, branchProperties, _session.Config, _session.SymbolList);

						// This re-anchors the state on the shape picked in the dialog, so layout
						// continues from it.
						if(branchProperties.LastShapeChanged)
						{
							// if the user added branches to a Symbol that was NOT the last Shape, we need to change the state
							// and use the leftMostNextBranch Symbol so the user can keep adding Symbols from the left to right
							Excel.Shapes shapes = _sheet.Shapes;

							if (shapes != null)
							{
								Excel.Shape shape = shapes.Item(branchProperties.LastShapeName);

								if (shape != null)
								{
									Excel.Range shapePosition = shape.TopLeftCell;

									if (shapePosition != null)
									{
										_state.CurrentRow = shapePosition.Row;
										_state.CurrentColumn = shapePosition.Column;

										_state.LastShapeName = shape.Name;
										_state.LastRow = _state.CurrentRow;
										_state.LastColumn = _state.CurrentColumn;

										Utilities.MRCO(shapePosition);
									}
									Utilities.MRCO(shape);
								}
								Utilities.MRCO(shapes);
							}
						}
					}
				}
			}
			catch (Exception err)
			{
				EventLogger.LogEvent(err);
			}
		}



		/// <summary>
		/// Selects the cell where the next addShape will place a Symbol at
		/// </summary>
		/// <param name="shape"></param>
		/// <param name="flowDirection"></param>
		void SelectNextCell(Excel.Shape shape, fbShapeSide flowDirection)
		{
			try
			{
				// Get current flowDirection
				fbShapeSide currentFlowDirection;
				
				// TopToBottom always steps down and LeftToRight always steps right. For any other
				// direction, both branches of the conditional yield _state.LastFlowDirection, so
				// the direction stored on an earlier call wins over the one passed in.
				switch (_session.Config.FlowDirection)
				{
					case fbFlowDirection.TopToBottom:
						currentFlowDirection = fbShapeSide.Bottom;
						break;
					case fbFlowDirection.LeftToRight:
						currentFlowDirection = fbShapeSide.Right;
						break;
					default:
						currentFlowDirection = (flowDirection == _state.LastFlowDirection) ? flowDirection : _state.LastFlowDirection;
						_state.LastFlowDirection = currentFlowDirection;
						break;
				}

				// if the shape does not exist (i.e. it was deleted), use the given flow direction as the next direction
				if (String.IsNullOrEmpty(_state.LastShapeName) || shape == null)
				{
					_state.LastFlowDirection = flowDirection;
				}
				
				// set initial values
				int nextRowNumber = _state.LastRow;
				
				if (shape == null)
				{
					return;
				}

				// The top-to-bottom row is always computed first, and the other directions
				// override it.
				nextRowNumber = GetNextTTBRow(shape, nextRowNumber, _session.Config.ShapeRowSpacing, _session.Config.BranchLabelPrompt);
				
				int nextColNumber = _state.CurrentColumn;

				if (currentFlowDirection != fbShapeSide.Bottom)
				{
					Excel.Range tlCell = shape.TopLeftCell;
					if (tlCell != null)
					{
						switch (currentFlowDirection)
						{
							case fbShapeSide.Right:
								nextRowNumber = tlCell.Row;
								nextColNumber = ShapeUtilities.GetNextLTRColumn(shape, _session.Config.ShapeColumnSpacing);
								break;
							case fbShapeSide.Left:
								nextRowNumber = tlCell.Row;
								
								SymbolInfo symbolInfo = new SymbolInfo();
								int symbolMaxWidth = symbolInfo.GetMaxWidth(_session.SymbolList);

								// This steps back by the widest symbol plus spacing so that any
								// symbol fits before this one. Example: top-left column 20, max
								// width 5, spacing 2 gives column 13, and the clamp below stops
								// results under 1.
								nextColNumber = tlCell.Column - symbolMaxWidth - _session.Config.ShapeColumnSpacing;
								break;
							case fbShapeSide.Top:
								// Example: current row 10 with spacing 1 gives row 7.
								nextRowNumber = (_state.CurrentRow - 2 - _session.Config.ShapeRowSpacing);
								break;
						}

						Utilities.MRCO(tlCell);
					}
				}

				// validate rows and columns - prevent negative numbers
				if (nextRowNumber < 1)
				{
					nextRowNumber = 1;
				}

				if (nextColNumber < 1)
				{
					nextColNumber = 1;
				}

				_state.NextCellAddress = RangeUtilities.Cells2Address(nextRowNumber, nextColNumber);

				Excel.Range nextCell = _sheet.get_Range(_state.NextCellAddress, Type.Missing);
				if (nextCell != null)
				{
					nextCell.Select();

					Utilities.MRCO(nextCell);
				}
			}
			catch (Exception err)
			{
				EventLogger.LogEvent(err);
			}
		}

    	/// <summary>
    	/// This returns defaultNextRow when the shape is null or reading it fails.
    	/// </summary>
    	int GetNextTTBRow(Excel.Shape shape, int defaultNextRow, int spacing, fbBranchPrompt branchPrompt)
		{
	 		int nextRowNumber = defaultNextRow;

			try
			{
				if (shape != null)
				{
					Excel.Range topLeftCell = shape.TopLeftCell;

					float rowHeight = SheetLayout.GridSize;

					// The shape height is rounded to whole grid rows. Example: top row 5, height
					// 36pt, grid 9pt gives 4 rows, and spacing 2 gives row 11. Math.Round rounds
					// halves to even, so 2.5 rows counts as 2.
					nextRowNumber = topLeftCell.Row + (int)Math.Round(shape.Height / rowHeight) + spacing;
					
					// if user selected to prompt for insert branches, allow an extra row, since the labels might appear below the shape 
					if (branchPrompt != fbBranchPrompt.DoNotAdd && shape.AutoShapeType == Office.MsoAutoShapeType.msoShapeFlowchartDecision)
					{
						nextRowNumber++;
					}

					Utilities.MRCO(topLeftCell);
				}
			}
			catch (Exception err)
			{
				EventLogger.LogEvent(err);
			}

			return nextRowNumber;
		}


		/// <summary>
		/// Highlights the cell address that will be used to place the next Symbol at
		/// </summary>
		void HighlightCells()
		{
			try
			{
				if (_sheet == null)
					return;

				try
				{
					_sheet.Activate();

					if (_session.Config.HideGridlines)
					{
						Utilities.ToggleGridlines(false);
					}
				}
				catch (Exception err)
				{
					EventLogger.LogEvent(err);
				}

				// only highlight cells if the option is set in settings
				if (!_session.Config.ShowGuides)
					return;

				// get a reference to the Cells in the worksheet
				Excel.Range sheetCells = _sheet.Cells;

				if (sheetCells != null)
				{
					// get a reference to the Entire Sheets Interior
					Excel.Interior cellInterior = sheetCells.Interior;
					if (cellInterior != null)
					{
						// set the cellIntetior to "No Color"
						cellInterior.ColorIndex = Excel.XlColorIndex.xlColorIndexNone;
						Utilities.MRCO(cellInterior);
					}

					// get a reference to the Cells in the worksheet
					Excel.Range sheetRows = sheetCells.Rows;
					if (sheetRows != null)
					{
						// get a reference to the Entire Sheets Interior
						Excel.Interior sheetRowsInterior = sheetRows.Interior;
						if (sheetRowsInterior != null)
						{
							// set the cellIntetior to Light Gray
							sheetRowsInterior.ColorIndex = 15;
							Utilities.MRCO(sheetRowsInterior);
						}

						Utilities.MRCO(sheetRows);
					}

					// get a reference to the Cells in the worksheet
					Excel.Range sheetCols = sheetCells.Columns;
					if (sheetCols != null)
					{
						// get a reference to the Entire Sheets Interior
						Excel.Interior cellIntColumnterior = sheetCols.Interior;
						if (cellIntColumnterior != null)
						{
							// set the cellIntetior to Light Gray
							cellIntColumnterior.ColorIndex = 15;
							Utilities.MRCO(cellIntColumnterior);
						}

						Utilities.MRCO(sheetCols);
					}

					Utilities.MRCO(sheetCells);
				}
			}
			catch (Exception err)
			{
				EventLogger.LogEvent(err);
			}
		}



		string GetLastShapeName()
		{
			// An empty string means the remembered shape is gone, and callers then prompt for a
			// flowline or skip it.
			if (!LastShapeExists())
				return "";
			
			return _state.LastShapeName;
		}

		/// <summary>
		/// This scans shapes by index instead of looking one up by name, so a deleted shape yields
		/// false rather than a failed lookup.
		/// </summary>
		bool LastShapeExists()
		{
			bool exists = false;

			if (!String.IsNullOrEmpty(_state.LastShapeName))
			{
				try
				{
					// the shape could have been deleted since the last successful add - make sure it still exists
					string lastExistingShapeName = "";
					Excel.Shapes shapes = _sheet.Shapes;
					
					if (shapes != null)
					{
						int shapeCount = shapes.Count;

						for (int counter = 1; counter <= shapeCount; counter++)
						{
							Excel.Shape shape = shapes.Item(counter);
							
							if (shape != null)
							{
								lastExistingShapeName = shape.Name;
								
								Utilities.MRCO(shape);
							}

							// The comparison is ordinal and case-sensitive. exists is reassigned
							// on every pass, so only the matching shape stops the loop with true.
							exists = lastExistingShapeName == _state.LastShapeName;
							
							if (exists)
							{
								break;
							}
						}
						
						Utilities.MRCO(shapes);
					}
				}
				catch (Exception err)
				{
					EventLogger.LogEvent(err);
					
					exists = false;
				}
			}

			return exists;
		}
		
		string GetTerminatorErrorMessage()
		{
			string message = "";

			try
			{
				string prefixMessage = string.Empty;
				string keywordMessage = string.Empty;

				// Every matching keyword is listed but only the first matching prefix is used.
				// Example: keywords end and stop give "(end, stop)".
				foreach (KeywordPair kwp in _session.KeywordPairList)
				{
					if (kwp.SymbolId == 69)
					{
						if (String.IsNullOrEmpty(keywordMessage))
						{
							keywordMessage = keywordMessage + kwp.Keyword;
						}
						else
						{
							keywordMessage = keywordMessage + ", " + kwp.Keyword;
						}
					}
				}

				foreach (KeyValuePair<string, int> kvp in _session.PrefixDictionary)
				{
					if (kvp.Value == 69)
					{
						prefixMessage = kvp.Key + _session.Config.PrefixDelimiter;
						break;
					}
				}

				if (String.IsNullOrEmpty(keywordMessage) && String.IsNullOrEmpty(prefixMessage))
				{
					message = "An invalid cell was entered for the Terminator location.";
				}
				else if (!String.IsNullOrEmpty(keywordMessage) && !String.IsNullOrEmpty(prefixMessage))
				{
					message = "An invalid cell was entered for the Terminator location. You can add a terminator manually by using a keyword (" + keywordMessage + "), or by entering the prefix (" + prefixMessage + ") followed by the terminator text.";
				}
				else if (!String.IsNullOrEmpty(keywordMessage))
				{
					message = "An invalid cell was entered for the Terminator location. You can add a terminator manually by using a keyword (" + keywordMessage + ").";
				}
				else if (!String.IsNullOrEmpty(prefixMessage))
				{
					message = "An invalid cell was entered for the Terminator location. You can add a terminator manually by entering the prefix (" + prefixMessage + ") followed by the terminator text.";
				}
			}
			catch (Exception err)
			{
				EventLogger.LogEvent(err);
			}

			return message;
		}



		void SetCurrentOrientationAndSize()
		{
			try
			{
				if (_session == null || _session.Config == null)
					return;

				Excel.PageSetup pageSetup = _sheet.PageSetup;
				// This reads the sheet's page setup into the config, the reverse direction of
				// SetPageSettings.
				_session.Config.Orientation = pageSetup.Orientation;
				_session.Config.PaperSize = pageSetup.PaperSize;
				Utilities.MRCO(pageSetup);
			}
			catch (Exception err)
			{
				EventLogger.LogEvent(err);
			}
		}

		void SetPageSettings()
		{
			try
			{
				if (_session == null || _session.Config == null)
					return;

				// Page setup is written only when the config differs from portrait Letter. A sheet
				// already set otherwise is left as it is when the config is portrait Letter.
				if ((_session.Config.Orientation != Excel.XlPageOrientation.xlPortrait) ||
					(_session.Config.PaperSize != Excel.XlPaperSize.xlPaperLetter))
				{
					Excel.PageSetup pageSetup = _sheet.PageSetup;

					pageSetup.Orientation = _session.Config.Orientation;
					pageSetup.PaperSize = _session.Config.PaperSize;
					
					Utilities.MRCO(pageSetup);
				}
			}
			catch (Exception err)
			{
				EventLogger.LogEvent(err);
			}
		}

		void AddStartTerminator(Excel.Range targetCell)
		{
			try
			{
				float gridSize = SheetLayout.GridSize;

				// Add Terminator (account for default template)
				SymbolInfo symbolInfo = new SymbolInfo();
				
				int shapeWidth = symbolInfo.GetWidth(_session.SymbolList, 69);
				float terminatorWidth = shapeWidth * gridSize;

				int minRows = symbolInfo.GetMinHeight(_session.SymbolList, 69);
				float terminatorHeight = minRows * gridSize;

				// .Width and .Height indicate the width and height of the range.  Do not use these.
				float terminatorLeft = RangeUtilities.RangeLeft(targetCell);
				float terminatorTop = RangeUtilities.RangeTop(targetCell);

				Excel.Shapes shapes = _sheet.Shapes;
				Excel.Shape terminatorShape = shapes.AddShape(Office.MsoAutoShapeType.msoShapeFlowchartTerminator, terminatorLeft, terminatorTop, terminatorWidth, terminatorHeight);
				Utilities.MRCO(shapes);

				Excel.TextFrame frame = terminatorShape.TextFrame;
				Excel.Characters charactersShape = frame.Characters(Type.Missing, Type.Missing);

				_state.CurrentText = _session.Config.StartTerminatorText;
				charactersShape.Text = _state.CurrentText;
				terminatorShape.AlternativeText = _state.CurrentText;

				Utilities.MRCO(charactersShape);
				Utilities.MRCO(frame);

				int terminatorStyle = symbolInfo.GetStyle(_session.SymbolList, 69);
				_session.Formatter.SetAllFormatSettings(terminatorShape, _session.Config, terminatorStyle);

				// After formatting font we need to autosize at the font level to get the correct dimensions
				// HOWEVER, autosizing affects the left position blatantly ignoring the offset we set before this call
				float leftPosition = terminatorShape.Left;
				float topPosition = terminatorShape.Top;
				
				Shape2007.SizeShapeToTextXL2007(terminatorShape);

				// Inset text within Shape as necessary
				ShapeDimensions shapeDimensions = new ShapeDimensions();
				int shapeWrappedRows = shapeDimensions.GetWrappedTextRowCount(_state.CurrentText, terminatorShape, shapeWidth);
				if (shapeWrappedRows < minRows)
				{
					shapeWrappedRows = minRows;
				}

				// Width is reset after autosizing. Height is the larger of the wrapped and minimum
				// row counts, in grid units.
				terminatorShape.Width = shapeWidth * gridSize;
				terminatorShape.Height = shapeWrappedRows * gridSize;
				terminatorShape.Left = leftPosition;
				terminatorShape.Top = topPosition;

				if (XL.Version >= 14 && _session.Config.OverflowText)
				{
					Shape2007.SetOverflow(terminatorShape);
				}

				HighlightCells();

				// add a little extra spacing
				int nextRowNumber = _state.LastRow + 4;

				nextRowNumber = GetNextTTBRow(terminatorShape, nextRowNumber, _session.Config.ShapeRowSpacing, _session.Config.BranchLabelPrompt);

				_state.NextCellAddress = RangeUtilities.Cells2Address(nextRowNumber, _state.CurrentColumn);

				Excel.Range nextCell = _sheet.get_Range(_state.NextCellAddress, Type.Missing);
				nextCell.Select();
				Utilities.MRCO(nextCell);

				// initialize the state so the next Symbol added can be based on this one
				_state.LastShapeName = terminatorShape.Name;
				_state.LastRow = _state.CurrentRow;
				_state.LastColumn = _state.CurrentColumn;

				Utilities.MRCO(terminatorShape);
			}
			catch (System.Runtime.InteropServices.COMException err)
			{
				EventLogger.LogEvent(err);
			}
			catch (Exception err)
			{
				EventLogger.LogEvent(err);
			}
		}

		#endregion
		#region Worksheet events

		/// <summary>
		/// Exceptions while unsinking are swallowed so that Dispose can run more than once.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Unsink events so they will not be out of scope when Dispose is called twice
				try
				{
					UnsinkWorksheetEvents();
				}
				catch { }
			}
		}

		#endregion



		#region IDisposable Members

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		#endregion
	}
}
