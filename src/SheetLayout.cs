using System;
using System.Linq;
using System.Runtime.InteropServices;

using Extensibility;
using Excel = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;

namespace FlowBreeze
{
	/// <summary>
	/// FlowBreeze - SheetLayout.cs
	/// supports creating the grid and shading functionality for the current workbook
	/// supports straightening flowline connectors
	/// </summary>
	internal static class SheetLayout
	{

		#region --------------------Declarations and Initializations--------------------

		/// <summary>
		/// Grid dimensions are cached here and filled in lazily; a value below 1 means not yet set,
		/// so each property getter calls SetRowHeightAndColWidth on first use.
		/// </summary>
		private static float _colwidth;
		private static float _rowheight;
		private static float _standardColumnWidth;

		#endregion

		#region --------------------Properties and Methods--------------------

		/// <summary>
		/// the height of a cell
		/// </summary>
		public static float RowHeight
		{
			get
			{
				if (!GridDimensionsSet())
					SetRowHeightAndColWidth();
				return _rowheight;
			}
		}

		/// <summary>
		/// the width of a cell
		/// </summary>
		public static float ColumnWidth
		{
			get
			{
				if (!GridDimensionsSet())
					SetRowHeightAndColWidth();
				return _colwidth;
			}
		}

		/// <summary>
		/// the width of a standard column in Excel
		/// </summary>
		public static float StandardColumnWidth
		{
			get
			{
				if (!GridDimensionsSet())
					SetRowHeightAndColWidth();
				return _standardColumnWidth;
			}
		}

		/// <summary>
		/// align with a grid size equal to the row height
		/// </summary>
		public static float GridSize
		{
			// Snapping and grid spacing use the row height as the unit, for example 15 points on
			// version 12 and later.
			get
			{
				return RowHeight;
			}
		}

		/// <summary>
		/// true if the row height and column width have been set
		/// </summary>
		/// <returns>true | false</returns>
		private static bool GridDimensionsSet()
		{
			// Both values must be at least 1 to count as set, so zero from static initialisation
			// triggers the version-based defaults.
			if ((_colwidth >= 1) && (_rowheight >= 1))
				return true;
			else
				return false;
		}

		/// <summary>
		/// set default row height and col width values based upon the version of Excel
		/// </summary>
		public static void SetRowHeightAndColWidth()
		{
			// Versions below 12 get a smaller default row height (12.75 vs 15) and column width
			// (1.71 vs 2.14), so the grid squares follow that version's default font metrics.
			if (XL.Version < 12)
			{
				_rowheight = 12.75f;
				_colwidth = 1.71f;
				_standardColumnWidth = 48;
			}
			else // 2007 or 2010
			{
				_rowheight = 15f;
				_colwidth = 2.14f;
				_standardColumnWidth = 60;
			}
		}

		#endregion

		#region --------------------Page and Shape Layout--------------------

		/// <summary>
		/// shade a grid in the active sheet of the current workbook
		/// </summary>
		public static void CreateGrid()
		{
			try
			{
				Excel.Worksheet sheet = XL.App.ActiveSheet as Excel.Worksheet;
				if (sheet != null)
				{
					CreateGrid(sheet);
					// The sheet is released only in the no-argument overload, because the overload
					// taking a sheet does not own its argument.
					Utilities.MRCO(sheet);
				}
			}
			catch (Exception ee)
			{
				EventLogger.LogEvent(ee);
			}
		}

		/// <summary>
		/// shade a grid in the specified sheet
		/// </summary>
		public static void CreateGrid(Excel.Worksheet sheet)
		{
			try
			{
				if (sheet != null)
				{
					if (!GridDimensionsSet())
						SetRowHeightAndColWidth();

					Excel.Range cells = sheet.Cells;
					if (cells != null)
					{
						// Applying one width and height to every cell turns the sheet into the
						// square-ish grid the shapes snap to.
						cells.ColumnWidth = _colwidth;
						cells.RowHeight = _rowheight;
						Utilities.MRCO(cells);
					}
				}
			}
			catch (System.Runtime.InteropServices.COMException cex)
			{
				EventLogger.LogEvent(cex);
			}
			catch (Exception ee)
			{
				EventLogger.LogEvent(ee);
			}
		}

		/// <summary>
		/// set the sheet print layout
		/// </summary>
		/// <param name="sheet">the sheet to set the print layout</param>
		/// <param name="config">the flowchart grid and page layout specifications</param>
		public static void SetPageLayout(Excel.Worksheet sheet, FlowchartConfig config)
		{
			try
			{
				if (config.Grid)
				{
					Excel.Range cells = sheet.Cells;
					if (cells != null)
					{
						// The properties are used rather than the fields so the dimensions get
						// initialised if nothing has set them yet.
						cells.ColumnWidth = ColumnWidth;
						cells.RowHeight = RowHeight;
						Utilities.MRCO(cells);
					}
				}

				if (config.CustomLayout)
				{
					Excel.PageSetup ps = sheet.PageSetup;
					if (ps != null)
					{
						ps.PaperSize = config.PaperSize;
						ps.Orientation = config.Orientation;

						// Margins are given in inches and converted to points by Excel; the values
						// differ by version only for Normal and Wide, while Narrow sets the same
						// values in both branches.
						if (config.Margins == (int)flowMargins.Normal)
						{
							if (XL.Version >= 12)
							{
								ps.BottomMargin = XL.App.InchesToPoints(.75);
								ps.TopMargin = XL.App.InchesToPoints(.75);
								ps.LeftMargin = XL.App.InchesToPoints(.7f);
								ps.RightMargin = XL.App.InchesToPoints(.7f);
							}
							else
							{
								ps.BottomMargin = XL.App.InchesToPoints(1);
								ps.TopMargin = XL.App.InchesToPoints(1);
								ps.LeftMargin = XL.App.InchesToPoints(.75);
								ps.RightMargin = XL.App.InchesToPoints(.75);
							}
						}

						else if (config.Margins == (int)flowMargins.Wide)
						{
							if (XL.Version >= 12)
							{
								ps.BottomMargin = XL.App.InchesToPoints(1);
								ps.TopMargin = XL.App.InchesToPoints(1);
								ps.LeftMargin = XL.App.InchesToPoints(1);
								ps.RightMargin = XL.App.InchesToPoints(1);
							}
							else
							{
								ps.BottomMargin = XL.App.InchesToPoints(1);
								ps.TopMargin = XL.App.InchesToPoints(1);
								ps.LeftMargin = XL.App.InchesToPoints(1.25);
								ps.RightMargin = XL.App.InchesToPoints(1.25);
							}
						}

						else if (config.Margins == (int)flowMargins.Narrow)
						{
							if (XL.Version >= 12)
							{
								ps.BottomMargin = XL.App.InchesToPoints(.75);
								ps.TopMargin = XL.App.InchesToPoints(.75);
								ps.LeftMargin = XL.App.InchesToPoints(.25);
								ps.RightMargin = XL.App.InchesToPoints(.25);
							}
							else
							{
								ps.BottomMargin = XL.App.InchesToPoints(.75);
								ps.TopMargin = XL.App.InchesToPoints(.75);
								ps.LeftMargin = XL.App.InchesToPoints(.25);
								ps.RightMargin = XL.App.InchesToPoints(.25);
							}
						}
						Utilities.MRCO(ps);
					}
				}

				// Page breaks are shown whether or not the custom layout was applied, so the user
				// can see where printed pages split.
				sheet.DisplayPageBreaks = true;
			}
			catch (Exception ee)
			{
				EventLogger.LogEvent(ee);
			}
		}

		/// <summary>
		/// straighten the flowline connectors (straight connectors)
		/// when the connection sides on the flowline shapes are opposite and the shapes are far apart
		/// </summary>
		public static void StraightenConnectors()
		{
			try
			{
				Excel.Worksheet sheet = XL.App.ActiveSheet as Excel.Worksheet;
				if (sheet == null)
					return;

				Excel.Shapes shpColl = sheet.Shapes;
				if ((shpColl == null) || (shpColl.Count == 0))
				{
					Utilities.MRCO(shpColl);
					Utilities.MRCO(sheet);
					return;
				}

				FlowchartShapeAlignment shapeAlign = new FlowchartShapeAlignment();
				FlowlineConnections fc = new FlowlineConnections();
				FlowchartConfig config = DataAccessXML.LoadFlowchartConfig();

				// ungroup all the shapes in the worksheet
				ShapeGrouping grp = new ShapeGrouping();
				// Shapes are ungrouped first so that connectors inside groups appear as separate
				// items in the collection.
				grp.UnGroupAllShapes(sheet);

				// The count is read after ungrouping because ungrouping changes how many shapes
				// the collection holds. COM collections are 1-based, so the loop runs from 1 to
				// count inclusive.
				int count = shpColl.Count;
				// align non-flowline shapes
				for (int i = 1; i <= count; i++)
				{
					Excel.Shape shp = shpColl.Item(i);
					if (shp != null)
					{
						if ((shp.Type == Office.MsoShapeType.msoLine) || (shp.Type == Office.MsoShapeType.msoAutoShape))
						{
							if (shp.Connector == Office.MsoTriState.msoTrue)
							{
								// check for a flowline connector
								try
								{
									Excel.ConnectorFormat cf = shp.ConnectorFormat;
									// Only connectors that are not already straight are examined;
									// elbow and curved ones are candidates for straightening.
									if (cf.Type != Office.MsoConnectorType.msoConnectorStraight)
									{
										Excel.Shape bShp = null;
										Excel.Shape eShp = null;
										bool hasBshp = false;
										bool hasEshp = false;

										try
										{
											// Reading a connected shape can throw when the end is
											// not attached, so each end is read in its own try and
											// only logged at debug level.
											if (cf.BeginConnectedShape != null)
											{
												bShp = cf.BeginConnectedShape;
												hasBshp = true;
											}
										}
										catch (Exception ee)
										{
											EventLogger.LogDebugEvent(ee);
										}
										try
										{
											if (cf.EndConnectedShape != null)
											{
												eShp = cf.EndConnectedShape;
												hasEshp = true;
											}
										}
										catch (Exception ee)
										{
											EventLogger.LogDebugEvent(ee);
										}

										if ((hasBshp) && (hasEshp))
										{
											try
											{
												// get and check the connector begin and end sites
												int bsite = cf.BeginConnectionSite;
												int esite = cf.EndConnectionSite;

												// The connection site index means different sides
												// depending on the AutoShape type, so the side is
												// worked out per shape type.
												fbShapeSide bSide = fc.GetConnectionSide((int)bShp.AutoShapeType, bsite);
												fbShapeSide eSide = fc.GetConnectionSide((int)eShp.AutoShapeType, esite);
												// determine if the sides are opposite, and the shapes require straight connecting
												if (fc.AreSidesOpposite(bShp, bSide, eShp, eSide) && shapeAlign.RequiresStraightConnector(sheet, bShp, eShp, config))
													cf.Type = Office.MsoConnectorType.msoConnectorStraight;

												Utilities.MRCO(bShp);
												Utilities.MRCO(eShp);
											}
											catch (Exception ee)
											{
												EventLogger.LogEvent(ee);
											}
										}
									}
									Utilities.MRCO(cf);
								}
								catch (Exception ee)
								{
									EventLogger.LogEvent(ee);
								}
							}
						}
						Utilities.MRCO(shp);
					}
				}

				Utilities.MRCO(shpColl);
				Utilities.MRCO(sheet);
			}
			catch (Exception ee)
			{
				EventLogger.LogEvent(ee);
			}
		}

		/// <summary>
		/// re-align the shapes in the current worksheet to the shading grid
		/// </summary>
		public static void ReAlignShapesToGrid()
		{
			// align shapes to the nearest grid markers
			try
			{
				Excel.Worksheet sheet = XL.App.ActiveSheet as Excel.Worksheet;
				if (sheet == null)
					return;

				Excel.Shapes shpColl = sheet.Shapes;
				if ((shpColl == null) || (shpColl.Count == 0))
				{
					Utilities.MRCO(shpColl);
					Utilities.MRCO(sheet);
					return;
				}

				FlowchartConfig config = DataAccessXML.LoadFlowchartConfig();

				// ungroup all the shapes in the worksheet
				ShapeGrouping grp = new ShapeGrouping();
				grp.UnGroupAllShapes(sheet);

				// There are three passes in a fixed order: set placement, move the boxes, then fix
				// the connectors. Connectors are handled last so they see the final box positions.
				int count = shpColl.Count;
				// loop thru the shapes to prep them for placement movement
				for (int i = 1; i <= count; i++)
				{
					Excel.Shape shp = shpColl.Item(i);
					try
					{
						// don't allow the shape to move with the grid
						shp.Placement = Microsoft.Office.Interop.Excel.XlPlacement.xlMove;
					}
					catch { }
					Utilities.MRCO(shp);
				}

				// loop thru the shapes to move all non-flowline and non-connector shapes
				for (int i = 1; i <= count; i++)
				{
					Excel.Shape shp = shpColl.Item(i);
					try
					{
						// move all non-flowline, non-connector, auto shapes
						if ((shp.Type == Office.MsoShapeType.msoAutoShape) &&
							(shp.Connector != Office.MsoTriState.msoTrue) &&
							(shp.AutoShapeType >= Office.MsoAutoShapeType.msoShapeRectangle) &&
							(shp.Type != Office.MsoShapeType.msoTextBox) &&
							(shp.Type != Office.MsoShapeType.msoComment) &&
							(shp.Type != Office.MsoShapeType.msoLine))
						{
							shp.Left = ShapeUtilities.GetNearestLeft(shp);
							shp.Top = ShapeUtilities.GetNearestTop(shp);
						}
					}
					catch { }
					finally
					{
						Utilities.MRCO(shp);
					}
				}

				// loop thru the shapes to size and/or align flowline connector shapes
				// as by default the shapes are straightened in the center
				// when more than two shapes are attached and in line
				FlowchartShapeAlignment shapeAlign = new FlowchartShapeAlignment();
				FlowlineConnections fc = new FlowlineConnections();
				for (int i = 1; i <= count; i++)
				{
					Excel.Shape shp = shpColl.Item(i);
					// check for a flowline connector
					if ((shp.Type == Office.MsoShapeType.msoAutoShape) &&
						(shp.Connector == Office.MsoTriState.msoTrue))
					{
						Excel.ConnectorFormat cf = shp.ConnectorFormat;
						if (cf.Type != Office.MsoConnectorType.msoConnectorStraight)
						{
							Excel.Shape bShp = null;
							Excel.Shape eShp = null;
							// Here the flags start true and are cleared on a null or a thrown
							// error, the reverse of StraightenConnectors.
							bool hasBshp = true;
							bool hasEshp = true;

							try
							{
								if (cf.BeginConnectedShape != null)
									bShp = cf.BeginConnectedShape;
								else
									hasBshp = false;

							}
							catch
							{
								hasBshp = false;
							}
							try
							{
								if (cf.EndConnectedShape != null)
									eShp = cf.EndConnectedShape;
								else
									hasEshp = false;
							}
							catch
							{
								hasEshp = false;
							}

							if ((hasBshp) && (hasEshp))
							{
								try
								{
									// get and check the connector begin and end sites
									int bsite = cf.BeginConnectionSite;
									int esite = cf.EndConnectionSite;

									fbShapeSide bSide = fc.GetConnectionSide((int)bShp.AutoShapeType, bsite);
									fbShapeSide eSide = fc.GetConnectionSide((int)eShp.AutoShapeType, esite);
									// determine if the sides are opposite, and the shapes require straight connecting
									if (fc.AreSidesOpposite(bShp, bSide, eShp, eSide) && shapeAlign.RequiresStraightConnector(sheet, bShp, eShp, config))
										shp.ConnectorFormat.Type = Office.MsoConnectorType.msoConnectorStraight;

									Utilities.MRCO(bShp);
									Utilities.MRCO(eShp);
								}
								catch (Exception ee)
								{
									EventLogger.LogEvent(ee);
								}
							}
							else
							{
								try
								{
									// otherwise, disconnect/connect to have the begin and
									// end site adjusted when/if a shape has been re-aligned
									if (hasBshp)
									{
										// The site is read before disconnecting, because after
										// BeginDisconnect the connector has no begin site to read.
										// Reconnecting makes the connector's end follow the
										// shape's new position.
										int bsite = cf.BeginConnectionSite;
										cf.BeginDisconnect();
										cf.BeginConnect(bShp, bsite);
										Utilities.MRCO(bShp);
									}
									if (hasEshp)
									{
										int esite = cf.EndConnectionSite;
										cf.EndDisconnect();
										cf.EndConnect(eShp, esite);
										Utilities.MRCO(eShp);
									}
								}
								catch { }
							}
						}
						Utilities.MRCO(cf);
					}
					Utilities.MRCO(shp);
				}
				Utilities.MRCO(shpColl);
				Utilities.MRCO(sheet);
			}
			catch (Exception ee)
			{
				EventLogger.LogEvent(ee);
			}
		}

		/// <summary>
		/// clear all the cell shading from the worksheet
		/// </summary>
		public static void ClearWorksheetShading()
		{
			try
			{
				Excel.Worksheet sheet = XL.App.ActiveSheet as Excel.Worksheet;
				if (sheet != null)
				{
					Excel.Range cells = sheet.Cells;
					if (cells != null)
					{
						Excel.Interior intr = cells.Interior;
						if (intr != null)
						{
							intr.ColorIndex = Excel.XlColorIndex.xlColorIndexNone;
							Utilities.MRCO(intr);
						}
						Utilities.MRCO(cells);
					}
					Utilities.MRCO(sheet);
				}
			}
			catch (Exception ee)
			{
				EventLogger.LogEvent(ee);
				// Of the grid operations only Clear Shading shows the user an error; the others
				// just log it.
				Messages.ShowTopLevelErrMessage("Clear Shading");
			}
		}

		#endregion

		#region --------------------Shape Alignment--------------------

		/// <summary>
		/// snaps the top left corner of shapes autoshapes to the nearest top/left markers on the shading grid
		/// </summary>
		public static void SnapToGrid()
		{
			try
			{
				// set application settings
				Office.CommandBar objCmdBar = AddinModule.CurrentInstance.FindCommandBarObj("Drawing") as Office.CommandBar;
				if (objCmdBar == null)
					return;
				//Retrieve the button
				Office.CommandBarButton objContent = AddinModule.CurrentInstance.FindControlObj(objCmdBar, Office.MsoControlType.msoControlButton, 549) as Office.CommandBarButton;

				if (objContent != null)
				{
					if (objContent.State != Office.MsoButtonState.msoButtonDown)
						objContent.Execute();
				}
				Utilities.MRCO(objContent);
				Utilities.MRCO(objCmdBar);
			}
			catch (COMException cex)
			{
				// A missing toolbar or button is logged at debug level only, since the snap
				// setting is optional.
				EventLogger.LogDebugEvent(cex);
			}
			catch (Exception ee)
			{
				EventLogger.LogDebugEvent(ee);
			}
		}

		/// <summary>
		/// snaps the top left corner of shape autoshapes to the nearest top/left markers
		/// of other shape autoshapes when the top and left markers are aligned within .02"
		/// </summary>
		public static void SnapToShapes()
		{
			try
			{
				// set application settings
				Office.CommandBar objCmdBar = AddinModule.CurrentInstance.FindCommandBarObj("Drawing") as Office.CommandBar;
				if (objCmdBar == null)
					return;
				//Retrieve the button
				Office.CommandBarButton objContent = AddinModule.CurrentInstance.FindControlObj(objCmdBar, Office.MsoControlType.msoControlButton, 1402) as Office.CommandBarButton;

				if (objContent != null)
				{
					if (objContent.State != Office.MsoButtonState.msoButtonDown)
						objContent.Execute();
				}
				Utilities.MRCO(objContent);
				Utilities.MRCO(objCmdBar);
			}
			catch (COMException cex)
			{
				EventLogger.LogDebugEvent(cex);
			}
			catch (Exception ee)
			{
				EventLogger.LogDebugEvent(ee);
			}
		}
		#endregion
	}
}
