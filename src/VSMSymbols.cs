/*
 * Draws value stream map symbols on an Excel worksheet through the Office interop API. Each public
 * entry point gets a target address, usually the active cell through GetSelectedRangeAddress, or
 * ComHelper for the time-box and clear actions. It then dispatches on a symbol name to a builder,
 * which draws autoshapes, freeform paths, pictures or cell borders at that address. Sizes come
 * from SheetLayout grid and column measures and fonts from the flowchart configuration loaded by
 * the constructor; multi-part symbols are combined by ShapeGrouping and named through
 * ShapeUtilities. Most builders then move the selection past the new item, and most methods log
 * exceptions and return, while the constructor and the border and clear methods log and rethrow.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Core;

using Excel = Microsoft.Office.Interop.Excel;

namespace FlowBreeze
{
	/// <summary>Utility class for adding VSM symbols and items to Excel worksheets.</summary>
	class VSMSymbols
	{
		#region Private fields

		/// <summary>
		/// Font name and size are read once in the constructor from the flowchart configuration.
		/// SetVSMText, the factory label, the schedule box and the kanban letters use both. The
		/// inventory and signal letters keep the name but use size 14, and the FIFO label sets only
		/// its own size.
		/// </summary>
		private string _fontName;
		private float _fontSize;
		/// <summary>
		/// Colour and weight for the outer edges drawn by the range border helpers. They are set to
		/// 0 and thin in the constructor and are not changed anywhere else in this class.
		/// </summary>
		private int _lineColor;
		private int _lineWeight;
		
		// constant values
		private const int thin = 2;
		/// <summary>
		/// Values written to Border.LineStyle to draw an edge or remove it. ClearFormatting also
		/// writes `none` to a range's Interior.Pattern.
		/// </summary>
		private const int continuous = 1;
		private const int none = -4142;

		#endregion

		#region Constructors

		/// <summary>Initializes the instance variables.</summary>
		public VSMSymbols()
		{
			// Loading the configuration can fail; the exception is logged and rethrown, so no
			// instance is created with unset font values.
			try
			{
				// The font settings are copied into fields here, so later configuration changes
				// only take effect in new instances.
				FlowchartConfig config = DataAccessXML.LoadFlowchartConfig();
				this._fontName = config.FontName;
				this._fontSize = config.FontSize;
				this._lineColor = 0;
				this._lineWeight = thin;
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
				throw;
			}
		}

		#endregion

		#region Public methods

		/// <summary>Adds a shape with no text to the specified range address.</summary>
		public void AddSymbol(Excel.Worksheet sheet, string name)
		{
			try
			{
				string address;
				// These three actions take their address from ComHelper and show their own range
				// error when it comes back empty. Every other name uses the active-cell address
				// from GetSelectedRangeAddress, which shows a message itself when there is no
				// active cell, so an empty address here just ends the call.
				if (name == "NonValueAddedTime" || name == "ValueAddedTime" || name == "ClearFormatting")
				{
					address = ComHelper.GetSelectedRangeAddress();
					if (string.IsNullOrEmpty(address))
					{
						string caption = "Cannot access worksheet. Please select a location on the worksheet to place the symbol";
						MessageBox.Show(caption, "Range Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
				}
				else
				{
					address = this.GetSelectedRangeAddress();
					if (string.IsNullOrEmpty(address))
					{
						return;
					}
				}

				// A name not listed matches no case and nothing is drawn. The border and clear
				// methods rethrow after logging; those exceptions are caught and logged by this
				// method's own handler, so the caller never sees them.
				switch (name)
				{
					case "ProductionKanban": this.AddProductionKanban(sheet, address); break;
					case "BatchProductionKanban": this.AddBatchProductionKanban(sheet, address); break;
					case "WithdrawalKanban": this.AddWithdrawalKanban(sheet, address); break;
					case "BatchWithdrawalKanban": this.AddBatchWithdrawalKanban(sheet, address); break;
					case "Buffer": this.AddBufferStock(sheet, address); break;
					case "Fifo": this.AddFIFO(sheet, address); break;
					case "LoadLeveling": this.AddLoadLeveling(sheet, address); break;
					case "Inventory": this.AddInventorySymbol(sheet, address); break;
					case "SignalKanban": this.AddSignalKanban(sheet, address); break;

					case "NonValueAddedTime": this.SetNonValueAddedTimeBorder(sheet, address); break;
					case "ValueAddedTime": this.SetValueAddedTimeBorder(sheet, address); break;
					case "TimelineTotal": this.SetTimelineTotalBorder(sheet, address); break;
					case "Timeline": this.SetTimelineBorder(sheet, address); break;

					case "ClearFormatting": this.ClearFormatting(sheet, address); break;
				}
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>Adds an arrow with no text to the specified range address.</summary>
		public void AddArrow(Excel.Worksheet sheet, string name, int angle)
		{
			try
			{
				// The angle is passed to the builder, which sets it as the shape's Rotation in
				// degrees after drawing. An unknown name draws nothing.
				string address = this.GetSelectedRangeAddress();
				if (string.IsNullOrEmpty(address))
				{
					return;
				}

				switch (name)
				{
					case "ElectronicInformation": this.AddElectronicArrow(sheet, address, angle); break;
					case "ManualInformation": this.AddManualInformationArrow(sheet, address, angle); break;
					case "PushArrow": this.AddPushArrow(sheet, address, angle); break;
					case "ShipmentArrow": this.AddShipmentArrow(sheet, address, angle); break;
				}
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>Adds a pull arrow to the specified range address.</summary>
		public void AddPullArrow(Excel.Worksheet sheet, string name, bool flip)
		{
			try
			{
				// The flip flag goes to each pull-arrow builder. PullArrow1 swaps the line's end
				// points; the others mirror the finished freeform horizontally.
				string address = this.GetSelectedRangeAddress();
				if (string.IsNullOrEmpty(address))
				{
					return;
				}

				switch (name)
				{
					case "PullArrow1": this.AddPullArrow1(sheet, address, flip); break;
					case "PullArrow2": this.AddPullArrow2(sheet, address, flip); break;
					case "PullArrow3": this.AddPullArrow3(sheet, address, flip); break;
					case "PullArrow4": this.AddPullArrow4(sheet, address, flip); break;
				}
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}		
		}

		/// <summary>Inserts a VSM symbol shape with the specified text at the specified range address.</summary>
		public void AddSymbolWithText(Excel.Worksheet sheet, string name, string text)
		{
			try
			{
				// The text goes to the builder unchanged. The kaizen burst is resized from it by
				// ShapeDimensions, and the schedule box substitutes a default label when it is
				// null or empty.
				string address = this.GetSelectedRangeAddress();
				if (string.IsNullOrEmpty(address))
				{
					return;
				}

				switch (name)
				{
					case "KaizenBurst": this.AddKaizenBurst(sheet, address, text); break;
					case "Schedule": this.AddSchedule(sheet, address, text); break;
				}
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>Adds a shape with the specified text box and title.</summary>
		public void AddSymbolWithTitledText(Excel.Worksheet sheet, string name, string text, string title)
		{
			try
			{
				// Both builders take the title before the text, the reverse of this method's
				// parameter order, so the arguments are swapped on the way through.
				string address = this.GetSelectedRangeAddress();
				if (string.IsNullOrEmpty(address))
				{
					return;
				}

				switch (name)
				{
					case "Process": this.AddProcessBox(sheet, address, title, text); break;
					case "ProductionControl": this.AddProductionControl(sheet, address, title, text); break;
				}
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>Adds a VSM graphic image to the specified range address.</summary>
		public void AddGraphic(Excel.Worksheet sheet, VSMGraphic graphic)
		{
			try
			{
				string address = this.GetSelectedRangeAddress();
				if (string.IsNullOrEmpty(address))
				{
					return;
				}

				// GetGraphicFilePath tries to restore the symbol folder from the install directory
				// when the file is missing. If the file is still absent, nothing is inserted and
				// no message is shown.
				string path = this.GetGraphicFilePath(graphic);
				if (!System.IO.File.Exists(path))
				{
					return;
				}
				
				Excel.Shapes shapes = sheet.Shapes;

				RectangleF rect = RangeUtilities.GetRangeRect(sheet, address);
				// The picture is inserted at the cell rectangle's size. Both scale calls, with the
				// relative-to-original flag, then reset it to the image's own size. Locking the
				// aspect ratio and setting Left and Top again pins its top-left corner to the
				// cell.
				Excel.Shape pic = shapes.AddPicture(path, MsoTriState.msoFalse, MsoTriState.msoTrue, rect.X, rect.Y, rect.Width, rect.Height);

				pic.ScaleHeight(1.0f, MsoTriState.msoTrue, Type.Missing);
				pic.ScaleWidth(1.0f, MsoTriState.msoTrue, Type.Missing);
				pic.LockAspectRatio = MsoTriState.msoTrue;
				pic.Left = rect.X;
				pic.Top = rect.Y;

				pic.ZOrder(MsoZOrderCmd.msoBringToFront);
				// xlMove lets the picture follow the cells when rows or columns are inserted,
				// without being resized by them.
				pic.Placement = Excel.XlPlacement.xlMove;
				pic.Name = this.GetGraphicShapeName(graphic);

				// SelectNextCell moves the selection to the row below the picture, so the next
				// symbol is not placed on top of this one.
				this.SelectNextCell(sheet, pic);

				// Every interop object obtained in a method is handed to Utilities.MRCO once it is
				// no longer used; the same pattern closes each builder below.
				Utilities.MRCO(pic);
				Utilities.MRCO(shapes);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}
		
		/// <summary>Adds a factory graphic with the specified text.</summary>
		public void AddFactory(Excel.Worksheet sheet, string text)
		{
			try
			{
				string address = this.GetSelectedRangeAddress();
				if (string.IsNullOrEmpty(address))
				{
					return;
				}

				// Resolves the address from the active cell and delegates to the overload that
				// takes an explicit address.
				this.AddFactory(sheet, address, text);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>Adds a shape to display text over a factory image.</summary>
		public void AddFactory(Excel.Worksheet sheet, string address, string text)
		{
			try
			{
				// Builds a factory picture with a borderless text box laid over it, then groups
				// the two. If the bitmap is missing even after GetGraphicFilePath has tried to
				// restore it, the method returns without drawing anything.
				string path = this.GetGraphicFilePath(VSMGraphic.Factory);
				if (!System.IO.File.Exists(path))
				{
					return;
				}

				Excel.Shapes shapes = sheet.Shapes;

				RectangleF rect = RangeUtilities.GetRangeRect(sheet, address);
				Excel.Shape factory = shapes.AddPicture(path, MsoTriState.msoFalse, MsoTriState.msoTrue, rect.X, rect.Y, rect.Width, rect.Height);

				// Scaling by 1.0 relative to the original size undoes the cell-rectangle size
				// passed to AddPicture. The label box below is therefore sized from the image's
				// own dimensions.
				factory.ScaleHeight(1.0f, MsoTriState.msoTrue, Type.Missing);
				factory.ScaleWidth(1.0f, MsoTriState.msoTrue, Type.Missing);
				factory.LockAspectRatio = MsoTriState.msoTrue;
				factory.Left = rect.X;
				factory.Top = rect.Y;
				factory.Placement = Excel.XlPlacement.xlMove;
				factory.Name = ShapeUtilities.GetUniqueShapeName("vsm_factory_gfx");

				// The label covers the middle of the picture: 10% in from the left, 30% down, 80%
				// of the width and 60% of the height. For a 100 x 50 picture at (10, 20) this
				// gives left 20, top 35, width 80 and height 30.
				float top = rect.Y + (factory.Height * 0.3f);
				float width = factory.Width * 0.8f;
				float left = rect.X + (factory.Width * 0.1f);
				float height = factory.Height * 0.6f;

				Excel.Shape shapeText = shapes.AddTextbox(MsoTextOrientation.msoTextOrientationHorizontal, left, top, width, height);
				Excel.TextFrame txtFrame = shapeText.TextFrame;
				Excel.Characters chars = txtFrame.Characters(Type.Missing, Type.Missing);
				// hasText is true when text is null or empty. In that case a single space is
				// written so the frame has a character while font and alignment are applied, and
				// the space is cleared again after alignment.
				bool hasText = string.IsNullOrEmpty(text);
				chars.Text = hasText ? " " : text;
				Excel.Font font = chars.Font;
				font.Name = this._fontName;
				font.Size = this._fontSize;
				font.Color = 0;
				font.Bold = false;
				font.Italic = false;
				Utilities.MRCO(font);
				
				txtFrame.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
				txtFrame.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;

				if (hasText)
				{
					chars.Text = "";
				}
				
				shapeText.ZOrder(MsoZOrderCmd.msoBringToFront);
				shapeText.Placement = Excel.XlPlacement.xlMove;
				shapeText.Name = ShapeUtilities.GetUniqueShapeName("vsm_factory_txt");
				
				// The text box outline is hidden so only the picture's drawing shows around the
				// label.
				Excel.LineFormat line = shapeText.Line;
				line.Visible = MsoTriState.msoFalse;

				Utilities.MRCO(line);
				
				// Both shape names go to ShapeGrouping. When it returns null, the picture and
				// label stay as separate shapes and the selection is not moved.
				List<string> names = new List<string>() { factory.Name, shapeText.Name };

				ShapeGrouping sg = new ShapeGrouping();
				Excel.Shape groupedShape = sg.GetGroupedShape(sheet, names);
				if (groupedShape != null)
				{
					groupedShape.ZOrder(MsoZOrderCmd.msoBringToFront);
					groupedShape.Placement = Excel.XlPlacement.xlMove;
					groupedShape.Name = ShapeUtilities.GetUniqueShapeName("vsm_factory");
					this.SelectNextCell(sheet, groupedShape);

					Utilities.MRCO(groupedShape);
				}

				Utilities.MRCO(chars);
				Utilities.MRCO(txtFrame);
				Utilities.MRCO(shapeText);
				Utilities.MRCO(factory);
				Utilities.MRCO(shapes);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>
		/// Draws a process box: a shaded title box 2 grid units high at the cell, with a text box 4
		/// grid units high directly beneath it. Both are two standard columns wide and are grouped.
		/// With a grid size of 15, the title is 30 high and the text box starts 30 below the cell's
		/// top and is 60 high.
		/// </summary>
		public void AddProcessBox(Excel.Worksheet sheet, string rangeAddress, string title, string text)
		{
			try
			{
				float gridSize = SheetLayout.GridSize;
				float boxWidth = SheetLayout.StandardColumnWidth * 2;

				Excel.Range range = sheet.Range[rangeAddress, Type.Missing];
				float left = RangeUtilities.RangeLeft(range);
				float top = RangeUtilities.RangeTop(range);
				Utilities.MRCO(range);

				Excel.Shapes shapes = sheet.Shapes;
				Excel.Shape shapeTitle = shapes.AddShape(MsoAutoShapeType.msoShapeFlowchartProcess, left, top, boxWidth, (gridSize * 2));
				this.SetVSMText(shapeTitle, title);
				// SetVSMText runs before SetVSMShapeStyle, and the style's hasText branch sets the
				// colour of the text just written to 0.
				this.SetVSMShapeStyle(shapeTitle, hasText: true, isShaded: true);
				shapeTitle.Name = ShapeUtilities.GetUniqueShapeName("vsm_process_title");

				// The second box's top is taken from the drawn title box's own Top plus Height, so
				// the two boxes meet exactly even if the shape snapped or adjusted.
				top = shapeTitle.Top + shapeTitle.Height;

				Excel.Shape shapeText = shapes.AddShape(MsoAutoShapeType.msoShapeFlowchartProcess, left, top, boxWidth, (gridSize * 4));
				this.SetVSMText(shapeText, text);
				this.SetVSMShapeStyle(shapeText, hasText: true, isShaded: false);
				shapeText.Name = ShapeUtilities.GetUniqueShapeName("vsm_process_txt");
				
				List<string> names = new List<string> { shapeTitle.Name, shapeText.Name };

				ShapeGrouping sg = new ShapeGrouping();
				Excel.Shape groupShape = sg.GetGroupedShape(sheet, names);
				if (groupShape != null)
				{
					groupShape.ZOrder(MsoZOrderCmd.msoBringToFront);
					groupShape.Placement = Excel.XlPlacement.xlMove;
					groupShape.Name = ShapeUtilities.GetUniqueShapeName("vsm_process");
					this.SelectNextCell(sheet, groupShape);

					Utilities.MRCO(groupShape);
				}

				Utilities.MRCO(shapeTitle);
				Utilities.MRCO(shapeText);
				Utilities.MRCO(shapes);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>
		/// Same layout as the process box, but three standard columns wide and with an unshaded
		/// title.
		/// </summary>
		public void AddProductionControl(Excel.Worksheet sheet, string rangeAddress, string title, string text)
		{
			try
			{
				float gridSize = SheetLayout.GridSize;
				float boxWidth = SheetLayout.StandardColumnWidth * 3;

				Excel.Range range = sheet.Range[rangeAddress, Type.Missing];
				float left = RangeUtilities.RangeLeft(range);
				float top = RangeUtilities.RangeTop(range);
				Utilities.MRCO(range);

				Excel.Shapes shapes = sheet.Shapes;
				Excel.Shape shapeTitle = shapes.AddShape(MsoAutoShapeType.msoShapeFlowchartProcess, left, top, boxWidth, (gridSize * 2));
				this.SetVSMText(shapeTitle, title);
				this.SetVSMShapeStyle(shapeTitle, hasText: true, isShaded: false);
				shapeTitle.Name = ShapeUtilities.GetUniqueShapeName("vsm_pc_title");

				top = shapeTitle.Top + shapeTitle.Height;

				Excel.Shape shapeText = shapes.AddShape(MsoAutoShapeType.msoShapeFlowchartProcess, left, top, boxWidth, (gridSize * 4));
				this.SetVSMText(shapeText, text);
				this.SetVSMShapeStyle(shapeText, hasText: true, isShaded: false);
				shapeText.Name = ShapeUtilities.GetUniqueShapeName("vsm_pc_txt");
				
				List<string> names = new List<string> { shapeTitle.Name, shapeText.Name };

				ShapeGrouping sg = new ShapeGrouping();
				Excel.Shape groupShape = sg.GetGroupedShape(sheet, names);
				if (groupShape != null)
				{
					groupShape.ZOrder(MsoZOrderCmd.msoBringToFront);
					groupShape.Placement = Excel.XlPlacement.xlMove;
					groupShape.Name = ShapeUtilities.GetUniqueShapeName("vsm_prod_control");
					this.SelectNextCell(sheet, groupShape);

					Utilities.MRCO(groupShape);
				}

				Utilities.MRCO(shapeTitle);
				Utilities.MRCO(shapeText);
				Utilities.MRCO(shapes);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>Inserts a shape to represent inventory into the specified range address.</summary>
		public void AddInventorySymbol(Excel.Worksheet sheet, string rangeAddress)
		{
			try
			{
				// Draws a flowchart-extract shape one column wide and three grid units high, with
				// a white fill and a bold 14-point letter I.
				Excel.Shapes shapes = sheet.Shapes;

				RectangleF rect = RangeUtilities.GetRangeRect(sheet, rangeAddress);
				float height = SheetLayout.GridSize;
				float width = SheetLayout.StandardColumnWidth;

				Excel.Shape shape = shapes.AddShape(MsoAutoShapeType.msoShapeFlowchartExtract, rect.X, rect.Y, width, (height * 3));
				this.SetVSMLineStyle(shape);
				this.SetVSMFill(shape, VSMColor.White, false);

				// add text
				Excel.TextFrame txtFrame = shape.TextFrame;
				Excel.Characters chars = txtFrame.Characters(Type.Missing, Type.Missing);
				chars.Text = "I";
				Excel.Font font = chars.Font;
				font.Name = this._fontName;
				font.Size = 14;
				font.Bold = true;
				font.Color = 0;

				// Top alignment with almost no margins keeps the letter in the shape's wide lower
				// area. The bottom margin of 0.1 is the only non-zero margin.
				txtFrame.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
				txtFrame.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
				txtFrame.MarginBottom = 0.1f;
				txtFrame.MarginTop = 0.0f;
				txtFrame.MarginLeft = 0.0f;
				txtFrame.MarginRight = 0.0f;
								
				Utilities.MRCO(font);
				Utilities.MRCO(chars);
				Utilities.MRCO(txtFrame);

				shape.ZOrder(MsoZOrderCmd.msoBringToFront);
				shape.Placement = Excel.XlPlacement.xlMove;
				shape.Name = ShapeUtilities.GetUniqueShapeName("vsm_inventory");
				this.SelectNextCell(sheet, shape);

				Utilities.MRCO(shape);
				Utilities.MRCO(shapes);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>
		/// Draws a flowchart-merge shape, the inverted counterpart of the inventory shape, with a
		/// bold 14-point S. Size and fill match the inventory symbol.
		/// </summary>
		public void AddSignalKanban(Excel.Worksheet sheet, string rangeAddress)
		{
			try
			{
				Excel.Shapes shapes = sheet.Shapes;

				RectangleF rect = RangeUtilities.GetRangeRect(sheet, rangeAddress);
				float height = SheetLayout.GridSize;
				float width = SheetLayout.StandardColumnWidth;

				Excel.Shape shape = shapes.AddShape(MsoAutoShapeType.msoShapeFlowchartMerge, rect.X, rect.Y, width, (height * 3));
				this.SetVSMLineStyle(shape);
				this.SetVSMFill(shape, VSMColor.White, false);

				// add text
				Excel.TextFrame txtFrame = shape.TextFrame;
				Excel.Characters chars = txtFrame.Characters(Type.Missing, Type.Missing);
				chars.Text = "S";
				Excel.Font font = chars.Font;
				font.Name = this._fontName;
				font.Size = 14;
				font.Bold = true;
				font.Color = 0;

				// The letter is top-aligned with a 0.1 top margin, which places it in the wide
				// upper part of the merge shape.
				txtFrame.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
				txtFrame.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
				txtFrame.MarginBottom = 0.0f;
				txtFrame.MarginTop = 0.1f;
				txtFrame.MarginLeft = 0.0f;
				txtFrame.MarginRight = 0.0f;
								
				Utilities.MRCO(font);
				Utilities.MRCO(chars);
				Utilities.MRCO(txtFrame);

				shape.ZOrder(MsoZOrderCmd.msoBringToFront);
				shape.Placement = Excel.XlPlacement.xlMove;
				shape.Name = ShapeUtilities.GetUniqueShapeName("vsm_signal_kanban");
				this.SelectNextCell(sheet, shape);

				Utilities.MRCO(shape);
				Utilities.MRCO(shapes);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>
		/// Draws a zigzag freeform with an arrowhead at its end, then rotates it by the given
		/// angle.
		/// </summary>
		public void AddElectronicArrow(Excel.Worksheet sheet, string rangeAddress, int angle)
		{
			try
			{
				Excel.Shapes shapes = sheet.Shapes;

				RectangleF rect = RangeUtilities.GetRangeRect(sheet, rangeAddress);
				float height = SheetLayout.GridSize;
				float width = SheetLayout.StandardColumnWidth;

				// The zigzag bends 10% of a column either side of the midpoint. For width 64 and
				// height 15, the nodes relative to the cell are (0,0), (38.4,0), (25.6,15) and
				// (64,15), so the middle segment slants back across the centre.
				float offset = width * 0.1f;

				Object miss = Type.Missing;
				Excel.FreeformBuilder freeForm = shapes.BuildFreeform(MsoEditingType.msoEditingAuto, (rect.X), (rect.Y));
				freeForm.AddNodes(MsoSegmentType.msoSegmentLine, MsoEditingType.msoEditingAuto, (rect.X + (width / 2.0f) + offset), (rect.Y), miss, miss, miss, miss);
				freeForm.AddNodes(MsoSegmentType.msoSegmentLine, MsoEditingType.msoEditingAuto, (rect.X + (width / 2.0f) - offset), (rect.Y + height), miss, miss, miss, miss);
				freeForm.AddNodes(MsoSegmentType.msoSegmentLine, MsoEditingType.msoEditingAuto, (rect.X + width), (rect.Y + height), miss, miss, miss, miss);

				// ConvertToShape turns the built nodes into a single shape; the builder object
				// itself is released afterwards with the others.
				Excel.Shape shape = freeForm.ConvertToShape();
				Excel.LineFormat line = shape.Line;
				line.Visible = MsoTriState.msoTrue;
				line.Style = MsoLineStyle.msoLineSingle;
				line.EndArrowheadStyle = MsoArrowheadStyle.msoArrowheadTriangle;
				line.ForeColor.RGB = 0;
				line.Weight = 0.75f;
				Utilities.MRCO(line);

				// Rotation is applied first, then Left and Top are reset to the cell's corner. The
				// arrow is sent to the back so boxes drawn over it stay visible.
				shape.Rotation = angle;
				shape.Left = rect.X;
				shape.Top = rect.Y;
				shape.ZOrder(MsoZOrderCmd.msoSendToBack);
				shape.Placement = Excel.XlPlacement.xlMove;
				shape.Name = ShapeUtilities.GetUniqueShapeName("vsm_electronic_info");
				this.SelectNextCell(sheet, shape);

				Utilities.MRCO(freeForm);
				Utilities.MRCO(shape);
				Utilities.MRCO(shapes);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>
		/// Draws a right-arrow autoshape one column long and one grid unit high, rotated by the
		/// angle and filled with a striped bitmap.
		/// </summary>
		public void AddPushArrow(Excel.Worksheet sheet, string rangeAddress, int angle)
		{
			try
			{
				Excel.Shapes shapes = sheet.Shapes;

				RectangleF rect = RangeUtilities.GetRangeRect(sheet, rangeAddress);
				float height = SheetLayout.GridSize * 1.0f;
				float width = SheetLayout.StandardColumnWidth;

				float arrowHeight = height;
				float arrowWidth = width;

				Excel.Shape shape = shapes.AddShape(MsoAutoShapeType.msoShapeRightArrow, rect.X, rect.Y, arrowWidth, arrowHeight);
				this.SetVSMLineStyle(shape);

				Excel.FillFormat fillFormat = shape.Fill;
				// The fore colour is set to white before the fill changes. If the stripe bitmap
				// exists it becomes the picture fill; otherwise a dark vertical pattern is used.
				fillFormat.ForeColor.RGB = (int)VSMColor.White;
				string file = this.GetGraphicFilePath(VSMGraphic.BlackWhiteStripe);
				if (System.IO.File.Exists(file))
				{
					fillFormat.UserPicture(file);
				}
				else
				{
					fillFormat.Patterned(MsoPatternType.msoPatternDarkVertical);
				}
				Utilities.MRCO(fillFormat);

				shape.Rotation = angle;
				shape.Left = rect.X;
				shape.Top = rect.Y;
				shape.ZOrder(MsoZOrderCmd.msoSendToBack);
				shape.Placement = Excel.XlPlacement.xlMove;
				shape.Name = ShapeUtilities.GetUniqueShapeName("vsm_push_arrow");
				this.SelectNextCell(sheet, shape);

				Utilities.MRCO(shape);
				Utilities.MRCO(shapes);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>
		/// Draws the same right-arrow outline as the push arrow, but with a solid light blue fill.
		/// </summary>
		public void AddShipmentArrow(Excel.Worksheet sheet, string rangeAddress, int angle)
		{
			try
			{
				Excel.Shapes shapes = sheet.Shapes;

				RectangleF rect = RangeUtilities.GetRangeRect(sheet, rangeAddress);
				float height = SheetLayout.GridSize * 1.0f;
				float width = SheetLayout.StandardColumnWidth;

				float arrowHeight = height;
				float arrowWidth = width;

				Excel.Shape shape = shapes.AddShape(MsoAutoShapeType.msoShapeRightArrow, rect.X, rect.Y, arrowWidth, arrowHeight);
				this.SetVSMLineStyle(shape);
				this.SetVSMFill(shape, VSMColor.LightBlue, false);
				// Passing an empty string applies the configured font and centring, then leaves
				// the arrow without text.
				this.SetVSMText(shape, "");

				shape.Rotation = angle;
				shape.Left = rect.X;
				shape.Top = rect.Y;
				shape.ZOrder(MsoZOrderCmd.msoSendToBack);
				shape.Placement = Excel.XlPlacement.xlMove;
				shape.Name = ShapeUtilities.GetUniqueShapeName("vsm_shipment_arrow");
				this.SelectNextCell(sheet, shape);

				Utilities.MRCO(shape);
				Utilities.MRCO(shapes);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>
		/// Draws a plain straight line one column long, 2.25 points thick, with a triangular
		/// arrowhead at the right end before rotation.
		/// </summary>
		public void AddManualInformationArrow(Excel.Worksheet sheet, string rangeAddress, int angle)
		{
			try
			{
				Excel.Shapes shapes = sheet.Shapes;
				RectangleF rect = RangeUtilities.GetRangeRect(sheet, rangeAddress);
				float width = SheetLayout.StandardColumnWidth;

				Excel.Shape shape = shapes.AddLine(rect.X, rect.Y, (rect.X + width), rect.Y);
								
				Excel.LineFormat line = shape.Line;
				line.EndArrowheadStyle = MsoArrowheadStyle.msoArrowheadTriangle;
				line.Weight = 2.25f;
				line.ForeColor.RGB = 0;
				Utilities.MRCO(line);

				shape.Rotation = angle;
				shape.Left = rect.X;
				shape.Top = rect.Y;
				shape.ZOrder(MsoZOrderCmd.msoSendToBack);
				shape.Placement = Excel.XlPlacement.xlMove;
				shape.Name = ShapeUtilities.GetUniqueShapeName("vsm_manual_info");
				this.SelectNextCell(sheet, shape);

				Utilities.MRCO(shape);
				Utilities.MRCO(shapes);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}
	
		/// <summary>
		/// Draws a flowchart card one column wide and two grid units high, with a light blue fill
		/// and the letter P in the configured font. It is mirrored horizontally and sent to the
		/// back.
		/// </summary>
		public void AddProductionKanban(Excel.Worksheet sheet, string rangeAddress)
		{
			try
			{
				Excel.Shapes shapes = sheet.Shapes;

				RectangleF rect = RangeUtilities.GetRangeRect(sheet, rangeAddress);
				float height = SheetLayout.GridSize * 2.0f;
				float width = SheetLayout.StandardColumnWidth;

				Excel.Shape shape = shapes.AddShape(MsoAutoShapeType.msoShapeFlowchartCard, rect.X, rect.Y, width, height);
				this.SetVSMLineStyle(shape);
				this.SetVSMFill(shape, VSMColor.LightBlue, false);

				// add text
				Excel.TextFrame txtFrame = shape.TextFrame;
				Excel.Characters chars = txtFrame.Characters(Type.Missing, Type.Missing);
				chars.Text = "P";
				Excel.Font font = chars.Font;
				font.Name = this._fontName;
				font.Size = this._fontSize;
				font.Color = 0;

				txtFrame.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
				txtFrame.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
				Utilities.MRCO(font);
				Utilities.MRCO(chars);
				Utilities.MRCO(txtFrame);

				shape.Flip(MsoFlipCmd.msoFlipHorizontal);
				shape.ZOrder(MsoZOrderCmd.msoSendToBack);
				shape.Placement = Excel.XlPlacement.xlMove;
				shape.Name = ShapeUtilities.GetUniqueShapeName("vsm_pkanban");
				this.SelectNextCell(sheet, shape);

				Utilities.MRCO(shape);
				Utilities.MRCO(shapes);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>
		/// Draws three overlapping light blue cards, grouped and labelled P on the front card.
		/// </summary>
		public void AddBatchProductionKanban(Excel.Worksheet sheet, string rangeAddress)
		{
			try
			{
				RectangleF rect = RangeUtilities.GetRangeRect(sheet, rangeAddress);
				float height = SheetLayout.GridSize * 2.0f;
				float width = SheetLayout.StandardColumnWidth;

				float left;
				float top;
				float d;
				
				// Each card is 12 points narrower and shorter than the single kanban. The first
				// starts 12 points right of the cell, and each later card steps 6 left and 6 down.
				// With width 64 and height 30, the cards are 52 x 18 at (X+12, Y), (X+6, Y+6) and
				// (X, Y+12), so the stack fills the original 64 x 30 area.
				d = 12.0f;
				left = rect.X + d;
				top = rect.Y;
				width -= d;
				height -= d;

				Excel.Shapes shapes = sheet.Shapes;

				// add bottom shape
				Excel.Shape bottomShape = shapes.AddShape(MsoAutoShapeType.msoShapeFlowchartCard, left, top, width, height);
				this.SetVSMLineStyle(bottomShape);
				this.SetVSMFill(bottomShape, VSMColor.LightBlue, false);
				bottomShape.Flip(MsoFlipCmd.msoFlipHorizontal);
				bottomShape.Name = ShapeUtilities.GetUniqueShapeName("vsm_bpkb1");

				left -= 6.0f;
				top += 6.0f;

				// add middle shape
				Excel.Shape middleShape = shapes.AddShape(MsoAutoShapeType.msoShapeFlowchartCard, left, top, width, height);
				this.SetVSMLineStyle(middleShape);
				this.SetVSMFill(middleShape, VSMColor.LightBlue, false);
				middleShape.Flip(MsoFlipCmd.msoFlipHorizontal);
				// BringForward on each new card keeps later cards above the earlier ones, so the
				// last card drawn is in front.
				middleShape.ZOrder(MsoZOrderCmd.msoBringForward);
				middleShape.Name = ShapeUtilities.GetUniqueShapeName("vsm_bpkb2");

				left -= 6.0f;
				top += 6.0f;

				// add top shape
				Excel.Shape topShape = shapes.AddShape(MsoAutoShapeType.msoShapeFlowchartCard, left, top, width, height);
				this.SetVSMLineStyle(topShape);
				this.SetVSMFill(topShape, VSMColor.LightBlue, false);
				topShape.Flip(MsoFlipCmd.msoFlipHorizontal);
				topShape.ZOrder(MsoZOrderCmd.msoBringForward);
				topShape.Name = ShapeUtilities.GetUniqueShapeName("vsm_bpkb3");

				// add text
				Excel.TextFrame txtFrame = topShape.TextFrame;
				Excel.Characters chars = txtFrame.Characters(Type.Missing, Type.Missing);
				chars.Text = "P";
				Excel.Font font = chars.Font;
				font.Name = this._fontName;
				font.Size = this._fontSize;
				font.Color = 0;

				txtFrame.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
				txtFrame.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
				Utilities.MRCO(font);
				Utilities.MRCO(chars);
				Utilities.MRCO(txtFrame);

				List<string> shapeNames = new List<string>() { bottomShape.Name, middleShape.Name, topShape.Name };

				ShapeGrouping sg = new ShapeGrouping();
				Excel.Shape groupedShape = sg.GetGroupedShape(sheet, shapeNames);
				if (groupedShape != null)
				{
					groupedShape.ZOrder(MsoZOrderCmd.msoBringToFront);
					groupedShape.Placement = Excel.XlPlacement.xlMove;
					groupedShape.Name = ShapeUtilities.GetUniqueShapeName("vsm_batch_pkanban");
					this.SelectNextCell(sheet, groupedShape);

					Utilities.MRCO(groupedShape);
				}

				Utilities.MRCO(bottomShape);
				Utilities.MRCO(middleShape);
				Utilities.MRCO(topShape);
				Utilities.MRCO(shapes);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>
		/// Same card as the production kanban, but the fill is patterned and the letter is W. The
		/// mirror is applied before the text is written.
		/// </summary>
		public void AddWithdrawalKanban(Excel.Worksheet sheet, string rangeAddress)
		{
			try
			{
				Excel.Shapes shapes = sheet.Shapes;

				RectangleF rect = RangeUtilities.GetRangeRect(sheet, rangeAddress);
				float height = SheetLayout.GridSize * 2.0f;
				float width = SheetLayout.StandardColumnWidth;

				Excel.Shape shape = shapes.AddShape(MsoAutoShapeType.msoShapeFlowchartCard, rect.X, rect.Y, width, height);
				this.SetVSMLineStyle(shape);
				// The pattern is applied over the light blue fore colour by SetVSMFill.
				this.SetVSMFill(shape, VSMColor.LightBlue, isPatterned: true);
				shape.Flip(MsoFlipCmd.msoFlipHorizontal);

				// add text
				Excel.TextFrame txtFrame = shape.TextFrame;
				Excel.Characters chars = txtFrame.Characters(Type.Missing, Type.Missing);
				chars.Text = "W";
				Excel.Font font = chars.Font;
				font.Name = this._fontName;
				font.Size = this._fontSize;
				font.Color = 0;

				txtFrame.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
				txtFrame.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
								
				shape.ZOrder(MsoZOrderCmd.msoSendToBack);
				shape.Placement = Excel.XlPlacement.xlMove;
				shape.Name = ShapeUtilities.GetUniqueShapeName("vsm_wkanban");
				this.SelectNextCell(sheet, shape);

				Utilities.MRCO(shape);
				Utilities.MRCO(shapes);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>
		/// Same stacked geometry as the batch production kanban, with patterned fills and a W on
		/// the front card. The traced example at the batch production kanban applies unchanged.
		/// </summary>
		public void AddBatchWithdrawalKanban(Excel.Worksheet sheet, string rangeAddress)
		{
			try
			{
				RectangleF rect = RangeUtilities.GetRangeRect(sheet, rangeAddress);
				float height = SheetLayout.GridSize * 2.0f;
				float width = SheetLayout.StandardColumnWidth;

				float left;
				float top;
				float d;

				d = 12.0f;
				left = rect.X + d;
				top = rect.Y;
				width -= d;
				height -= d;

				Excel.Shapes shapes = sheet.Shapes;

				// add bottom shape
				Excel.Shape bottomShape = shapes.AddShape(MsoAutoShapeType.msoShapeFlowchartCard, left, top, width, height);
				this.SetVSMLineStyle(bottomShape);
				this.SetVSMFill(bottomShape, VSMColor.LightBlue, isPatterned: true);
				bottomShape.Flip(MsoFlipCmd.msoFlipHorizontal);
				bottomShape.Name = ShapeUtilities.GetUniqueShapeName("vsm_bwkb1");

				left -= 6.0f;
				top += 6.0f;

				// add middle shape
				Excel.Shape middleShape = shapes.AddShape(MsoAutoShapeType.msoShapeFlowchartCard, left, top, width, height);
				this.SetVSMLineStyle(middleShape);
				this.SetVSMFill(middleShape, VSMColor.LightBlue, isPatterned: true);
				middleShape.Flip(MsoFlipCmd.msoFlipHorizontal);
				middleShape.ZOrder(MsoZOrderCmd.msoBringForward);
				middleShape.Name = ShapeUtilities.GetUniqueShapeName("vsm_bwkb2");

				left -= 6.0f;
				top += 6.0f;

				Excel.Shape topShape = shapes.AddShape(MsoAutoShapeType.msoShapeFlowchartCard, left, top, width, height);
				this.SetVSMLineStyle(topShape);
				this.SetVSMFill(topShape, VSMColor.LightBlue, isPatterned: true);
				topShape.Flip(MsoFlipCmd.msoFlipHorizontal);
				topShape.ZOrder(MsoZOrderCmd.msoBringForward);
				topShape.Name = ShapeUtilities.GetUniqueShapeName("vsm_bwkb3");

				// add text
				Excel.TextFrame txtFrame = topShape.TextFrame;
				Excel.Characters chars = txtFrame.Characters(Type.Missing, Type.Missing);
				chars.Text = "W";
				Excel.Font font = chars.Font;
				font.Name = this._fontName;
				font.Size = this._fontSize;
				font.Color = 0;

				txtFrame.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
				txtFrame.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

				List<string> shapeNames = new List<string>() { bottomShape.Name, middleShape.Name, topShape.Name };

				ShapeGrouping sg = new ShapeGrouping();
				Excel.Shape groupedShape = sg.GetGroupedShape(sheet, shapeNames);
				if (groupedShape != null)
				{
					groupedShape.ZOrder(MsoZOrderCmd.msoBringToFront);
					groupedShape.Placement = Excel.XlPlacement.xlMove;
					groupedShape.Name = ShapeUtilities.GetUniqueShapeName("vsm_batch_wkanban");
					this.SelectNextCell(sheet, groupedShape);

					Utilities.MRCO(groupedShape);
				}

				Utilities.MRCO(bottomShape);
				Utilities.MRCO(middleShape);
				Utilities.MRCO(topShape);
				Utilities.MRCO(shapes);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}
	
		/// <summary>
		/// Draws a dashed straight line two columns long with an arrowhead at its end point. With
		/// flip false it runs from the cell's left edge to the right; with flip true the end points
		/// are swapped, so the arrowhead points left.
		/// </summary>
		public void AddPullArrow1(Excel.Worksheet sheet, string rangeAddress, bool flip)
		{
			try
			{
				Excel.Shapes shapes = sheet.Shapes;

				RectangleF rect = RangeUtilities.GetRangeRect(sheet, rangeAddress);
				float width = SheetLayout.StandardColumnWidth;

				// For column width 64 at X = 100, the line runs from 100 to 228 without flip, and
				// from 228 to 100 with flip.
				float left1 = rect.X;
				float left2 = rect.X + (2.0f * width);
				if (flip)
				{
					left1 = left2;
					left2 = rect.X;
				}

				Excel.Shape shape = shapes.AddLine(left1, rect.Y, left2, rect.Y);
				
				Excel.LineFormat line = shape.Line;
				line.Visible = MsoTriState.msoTrue;
				line.Style = MsoLineStyle.msoLineSingle;
				line.DashStyle = MsoLineDashStyle.msoLineDash;
				line.EndArrowheadStyle = MsoArrowheadStyle.msoArrowheadTriangle;
				line.ForeColor.RGB = 0;
				line.Weight = 2.25f;
				Utilities.MRCO(line);

				// Left and Top are reset to the cell's corner after drawing, so both directions
				// occupy the same two-column span.
				shape.Left = rect.X;
				shape.Top = rect.Y;
				shape.ZOrder(MsoZOrderCmd.msoSendToBack);
				shape.Placement = Excel.XlPlacement.xlMove;
				shape.Name = ShapeUtilities.GetUniqueShapeName("vsm_pull_arrow1");
				this.SelectNextCell(sheet, shape);

				Utilities.MRCO(shape);
				Utilities.MRCO(shapes);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>
		/// Draws a dashed path that starts two columns right of the cell, runs left to the cell's
		/// corner, then turns down four grid units. The arrowhead sits at the bottom end.
		/// </summary>
		public void AddPullArrow2(Excel.Worksheet sheet, string rangeAddress, bool flip)
		{
			try
			{
				Excel.Shapes shapes = sheet.Shapes;

				RectangleF rect = RangeUtilities.GetRangeRect(sheet, rangeAddress);
				float height = SheetLayout.GridSize;
				float width = SheetLayout.StandardColumnWidth;

				Object miss = Type.Missing;
				Excel.FreeformBuilder freeForm = shapes.BuildFreeform(MsoEditingType.msoEditingAuto, 
						(rect.X + (2.0f * width)), rect.Y);

				freeForm.AddNodes(MsoSegmentType.msoSegmentLine, MsoEditingType.msoEditingAuto, (rect.X), (rect.Y), miss, miss, miss, miss);
				freeForm.AddNodes(MsoSegmentType.msoSegmentLine, MsoEditingType.msoEditingAuto, (rect.X), (rect.Y + (4.0f * height)), miss, miss, miss, miss);

				Excel.Shape shape = freeForm.ConvertToShape();
				
				Excel.LineFormat line = shape.Line;
				line.Visible = MsoTriState.msoTrue;
				line.Style = MsoLineStyle.msoLineSingle;
				line.EndArrowheadStyle = MsoArrowheadStyle.msoArrowheadTriangle;
				line.ForeColor.RGB = 0;
				line.Weight = 2.25f;
				line.DashStyle = MsoLineDashStyle.msoLineDash;
				Utilities.MRCO(line);

				// Mirroring moves the downward leg to the right-hand side. The shape is then
				// repositioned at the cell, so both variants share the same bounding box.
				if (flip)
				{
					shape.Flip(MsoFlipCmd.msoFlipHorizontal);
				}

				shape.Left = rect.X;
				shape.Top = rect.Y;
				shape.ZOrder(MsoZOrderCmd.msoSendToBack);
				shape.Placement = Excel.XlPlacement.xlMove;
				shape.Name = ShapeUtilities.GetUniqueShapeName("vsm_pull_arrow2");
				this.SelectNextCell(sheet, shape);

				Utilities.MRCO(freeForm);
				Utilities.MRCO(shape);
				Utilities.MRCO(shapes);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>
		/// Draws a three-sided dashed path: up the right side four grid units, across two columns
		/// to the left, then down four grid units to the arrowhead. This forms an inverted U that
		/// opens downward.
		/// </summary>
		public void AddPullArrow3(Excel.Worksheet sheet, string rangeAddress, bool flip)
		{
			try
			{
				Excel.Shapes shapes = sheet.Shapes;

				RectangleF rect = RangeUtilities.GetRangeRect(sheet, rangeAddress);
				float height = SheetLayout.GridSize;
				float width = SheetLayout.StandardColumnWidth;

				Object miss = Type.Missing;
				Excel.FreeformBuilder freeForm = shapes.BuildFreeform(MsoEditingType.msoEditingAuto, rect.X + 2.0f * width, (rect.Y + (height * 4.0f)));
				freeForm.AddNodes(MsoSegmentType.msoSegmentLine, MsoEditingType.msoEditingAuto, (rect.X + (width * 2.0f)), (rect.Y), miss, miss, miss, miss);
				freeForm.AddNodes(MsoSegmentType.msoSegmentLine, MsoEditingType.msoEditingAuto, (rect.X), (rect.Y), miss, miss, miss, miss);
				freeForm.AddNodes(MsoSegmentType.msoSegmentLine, MsoEditingType.msoEditingAuto, (rect.X), (rect.Y + (height * 4.0f)), miss, miss, miss, miss);

				Excel.Shape shape = freeForm.ConvertToShape();

				Excel.LineFormat line = shape.Line;
				line.Visible = MsoTriState.msoTrue;
				line.Style = MsoLineStyle.msoLineSingle;
				line.EndArrowheadStyle = MsoArrowheadStyle.msoArrowheadTriangle;
				line.ForeColor.RGB = 0;
				line.Weight = 2.25f;
				line.DashStyle = MsoLineDashStyle.msoLineDash;
				Utilities.MRCO(line);

				if (flip)
				{
					shape.Flip(MsoFlipCmd.msoFlipHorizontal);
				}

				shape.Left = rect.X;
				shape.Top = rect.Y;
				shape.ZOrder(MsoZOrderCmd.msoSendToBack);
				shape.Placement = Excel.XlPlacement.xlMove;
				shape.Name = ShapeUtilities.GetUniqueShapeName("vsm_pull_arrow3");
				this.SelectNextCell(sheet, shape);

				Utilities.MRCO(freeForm);
				Utilities.MRCO(shape);
				Utilities.MRCO(shapes);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>
		/// Same inverted U as PullArrow3, with one more segment running half a column right along
		/// the bottom. The arrowhead therefore points into the U.
		/// </summary>
		public void AddPullArrow4(Excel.Worksheet sheet, string rangeAddress, bool flip)
		{
			try
			{
				Excel.Shapes shapes = sheet.Shapes;

				RectangleF rect = RangeUtilities.GetRangeRect(sheet, rangeAddress);
				float height = SheetLayout.GridSize;
				float width = SheetLayout.StandardColumnWidth;

				Object miss = Type.Missing;
				Excel.FreeformBuilder freeForm = shapes.BuildFreeform(MsoEditingType.msoEditingAuto, rect.X + 2.0f * width, (rect.Y + (height * 4.0f)));
				freeForm.AddNodes(MsoSegmentType.msoSegmentLine, MsoEditingType.msoEditingAuto, (rect.X + (width * 2.0f)), (rect.Y), miss, miss, miss, miss);
				freeForm.AddNodes(MsoSegmentType.msoSegmentLine, MsoEditingType.msoEditingAuto, (rect.X), (rect.Y), miss, miss, miss, miss);
				freeForm.AddNodes(MsoSegmentType.msoSegmentLine, MsoEditingType.msoEditingAuto, (rect.X), (rect.Y + (height * 4.0f)), miss, miss, miss, miss);
				// The last node is at (X + width/2, Y + 4 x grid); for width 64 and grid 15 that
				// is 32 right of and 60 below the cell's corner.
				freeForm.AddNodes(MsoSegmentType.msoSegmentLine, MsoEditingType.msoEditingAuto, (rect.X + (width / 2.0f)), (rect.Y + (height * 4.0f)), miss, miss, miss, miss);

				Excel.Shape shape = freeForm.ConvertToShape();

				Excel.LineFormat line = shape.Line;
				line.Visible = MsoTriState.msoTrue;
				line.Style = MsoLineStyle.msoLineSingle;
				line.EndArrowheadStyle = MsoArrowheadStyle.msoArrowheadTriangle;
				line.ForeColor.RGB = 0;
				line.Weight = 2.25f;
				line.DashStyle = MsoLineDashStyle.msoLineDash;
				Utilities.MRCO(line);

				if (flip)
				{
					shape.Flip(MsoFlipCmd.msoFlipHorizontal);
				}

				shape.Left = rect.X;
				shape.Top = rect.Y;
				shape.ZOrder(MsoZOrderCmd.msoSendToBack);
				shape.Placement = Excel.XlPlacement.xlMove;
				shape.Name = ShapeUtilities.GetUniqueShapeName("vsm_pull_arrow4");
				this.SelectNextCell(sheet, shape);

				Utilities.MRCO(freeForm);
				Utilities.MRCO(shape);
				Utilities.MRCO(shapes);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>
		/// Draws a light blue process box one column wide and one grid unit high, containing the
		/// fixed text OXOX in the configured font.
		/// </summary>
		public void AddLoadLeveling(Excel.Worksheet sheet, string rangeAddress)
		{
			try
			{
				Excel.Shapes shapes = sheet.Shapes;

				RectangleF rect = RangeUtilities.GetRangeRect(sheet, rangeAddress);
				float height = SheetLayout.GridSize;
				float width = SheetLayout.StandardColumnWidth;

				Excel.Shape shape = shapes.AddShape(MsoAutoShapeType.msoShapeFlowchartProcess, rect.X, rect.Y, width, (height * 1.0f));
				this.SetVSMLineStyle(shape);
				this.SetVSMFill(shape, VSMColor.LightBlue, false);
				this.SetVSMText(shape, "OXOX");

				shape.ZOrder(MsoZOrderCmd.msoBringToFront);
				shape.Placement = Excel.XlPlacement.xlMove;
				shape.Name = ShapeUtilities.GetUniqueShapeName("vsm_load_leveling");
				this.SelectNextCell(sheet, shape);

				Utilities.MRCO(shape);
				Utilities.MRCO(shapes);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>
		/// Draws a FIFO lane: thick lines along the top and bottom of a one-column by one-grid box,
		/// a thin arrow along the middle, and a centred borderless label. The four shapes are
		/// grouped.
		/// </summary>
		public void AddFIFO(Excel.Worksheet sheet, string rangeAddress)
		{
			try
			{
				Excel.Shapes shapes = sheet.Shapes;

				RectangleF rect = RangeUtilities.GetRangeRect(sheet, rangeAddress);
				float height = SheetLayout.GridSize * 1.0f;
				float width = SheetLayout.StandardColumnWidth;

				Excel.Shape line1 = shapes.AddLine(rect.X, rect.Y, (rect.X + width), rect.Y);
				line1.Line.Weight = 2.25f;
				line1.Line.ForeColor.RGB = 0;
				line1.Line.BeginArrowheadStyle = MsoArrowheadStyle.msoArrowheadNone;
				line1.Line.EndArrowheadStyle = MsoArrowheadStyle.msoArrowheadNone;
				// Both rails are given the same base name; GetUniqueShapeName is relied on to
				// return distinct names for the grouping list.
				line1.Name = ShapeUtilities.GetUniqueShapeName("vsm_fifo_line2");

				Excel.Shape line2 = shapes.AddLine(rect.X, (rect.Y + height), (rect.X + width), (rect.Y + height));
				line2.Line.Weight = 2.25f;
				line2.Line.ForeColor.RGB = 0;
				line2.Line.BeginArrowheadStyle = MsoArrowheadStyle.msoArrowheadNone;
				line2.Line.EndArrowheadStyle = MsoArrowheadStyle.msoArrowheadNone;
				line2.Name = ShapeUtilities.GetUniqueShapeName("vsm_fifo_line2");

				Excel.Shape arrow = shapes.AddLine(rect.X, (rect.Y + (height / 2.0f)), (rect.X + width), (rect.Y + (height / 2.0f)));
				arrow.Line.Weight = 0.75f;
				arrow.Line.ForeColor.RGB = 0;
				arrow.Line.BeginArrowheadStyle = MsoArrowheadStyle.msoArrowheadNone;
				arrow.Line.EndArrowheadStyle = MsoArrowheadStyle.msoArrowheadTriangle;
				arrow.Name = ShapeUtilities.GetUniqueShapeName("vsm_fifo_arrow");

				Excel.Shape textbox = shapes.AddTextbox(MsoTextOrientation.msoTextOrientationHorizontal, rect.X, rect.Y, width, height);
				textbox.Name = ShapeUtilities.GetUniqueShapeName("vsm_fifo_text");
				Excel.LineFormat lineFormat = textbox.Line;
				lineFormat.Visible = MsoTriState.msoFalse;
				Utilities.MRCO(lineFormat);

				Excel.TextFrame txtFrame = textbox.TextFrame;
				Excel.Characters chars = txtFrame.Characters(Type.Missing, Type.Missing);
				chars.Text = "FIFO";
				Excel.Font font = chars.Font;
				font.Color = 0;
				font.Bold = false;
				font.Size = 8.25f;
				Utilities.MRCO(font);

				txtFrame.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
				txtFrame.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
				txtFrame.MarginBottom = 0.0f;
				txtFrame.MarginTop = 0.0f;
				txtFrame.MarginLeft = 0.1f;
				txtFrame.MarginRight = 0.1f;
				// AutoSize shrinks the text box to fit the label before it is centred, so the
				// measured Width and Height below are the fitted size.
				txtFrame.AutoSize = true;
				Utilities.MRCO(txtFrame);

				// The fitted box is widened by 2 and centred in the lane. For lane width 64 and a
				// fitted width of 30, the box becomes 32 wide and its left is X + 16.
				textbox.Width = (textbox.Width + 2.0f);
				textbox.Left = rect.X + ((width - textbox.Width) / 2.0f);
				textbox.Top = rect.Y + ((height - textbox.Height) / 2.0f);
				textbox.ZOrder(MsoZOrderCmd.msoBringToFront);

				// Both rails are raised after the text box so they stay above it in the stacking
				// order.
				line1.ZOrder(MsoZOrderCmd.msoBringToFront);
				line2.ZOrder(MsoZOrderCmd.msoBringToFront);

				List<string> shapeNames = new List<string>() { line1.Name, line2.Name, arrow.Name, textbox.Name };

				ShapeGrouping sg = new ShapeGrouping();
				Excel.Shape groupedShape = sg.GetGroupedShape(sheet, shapeNames);
				if (groupedShape != null)
				{
					groupedShape.ZOrder(MsoZOrderCmd.msoBringToFront);
					groupedShape.Placement = Excel.XlPlacement.xlMove;
					groupedShape.Name = ShapeUtilities.GetUniqueShapeName("vsm_fifo");
					this.SelectNextCell(sheet, groupedShape);

					Utilities.MRCO(groupedShape);
				}

				Utilities.MRCO(shapes);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>Adds a kaizen burst shape with the specified text.</summary>
		public void AddKaizenBurst(Excel.Worksheet sheet, string rangeAddress, string txt)
		{
			try
			{
				Excel.Shapes shapes = sheet.Shapes;

				RectangleF rect = RangeUtilities.GetRangeRect(sheet, rangeAddress);
				float gridHeight = SheetLayout.GridSize;
				float gridWidth = SheetLayout.StandardColumnWidth;
				float height = gridHeight;
				float width = gridWidth;

				// create burst
				Excel.Shape burst = shapes.AddShape(MsoAutoShapeType.msoShapeExplosion2, rect.X, rect.Y, width, height);
				this.SetVSMLineStyle(burst);
				this.SetVSMFill(burst, VSMColor.Yellow, false);
				this.SetVSMText(burst, txt);
				
				// remove margins
				Excel.TextFrame burstTxtFrame = burst.TextFrame;
				burstTxtFrame.MarginTop = 0.0f;
				burstTxtFrame.MarginBottom = 0.0f;
				burstTxtFrame.MarginLeft = 0.0f;
				burstTxtFrame.MarginRight = 0.0f;
				Utilities.MRCO(burstTxtFrame);
				
				ShapeDimensions sd = new ShapeDimensions();
				sd.SetVSMShapeDimensions(burst, txt, 2, rect.X, rect.Y);

				burst.ZOrder(MsoZOrderCmd.msoBringToFront);
				burst.Placement = Excel.XlPlacement.xlMove;
				burst.Name = ShapeUtilities.GetUniqueShapeName("vsm_kaizen_burst");
				this.SelectNextCell(sheet, burst);

				Utilities.MRCO(burst);
				Utilities.MRCO(shapes);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>
		/// Draws three light blue process boxes stacked vertically, each half a column wide and
		/// 1.33 grid units high, and groups them.
		/// </summary>
		public void AddBufferStock(Excel.Worksheet sheet, string rangeAddress)
		{
			try
			{
				Excel.Shapes shapes = sheet.Shapes;

				RectangleF rect = RangeUtilities.GetRangeRect(sheet, rangeAddress);
				float dy = SheetLayout.GridSize;
				float width = SheetLayout.StandardColumnWidth / 2.0f;
				float left = rect.X; 
				float top = rect.Y;
				float height = dy * 1.33f;

				// add first shape
				Excel.Shape shape1 = shapes.AddShape(MsoAutoShapeType.msoShapeFlowchartProcess, left, top, width, height);
				this.SetVSMLineStyle(shape1);
				this.SetVSMFill(shape1, VSMColor.LightBlue, false);
				this.SetVSMText(shape1, "");
				shape1.Name = ShapeUtilities.GetUniqueShapeName("vsm_buffer1");
				top = top + height;
				
				// add second shape
				Excel.Shape shape2 = shapes.AddShape(MsoAutoShapeType.msoShapeFlowchartProcess, left, top, width, height);
				this.SetVSMLineStyle(shape2);
				this.SetVSMFill(shape2, VSMColor.LightBlue, false);
				this.SetVSMText(shape2, "");
				shape2.Name = ShapeUtilities.GetUniqueShapeName("vsm_buffer2");
				top = top + height;

				// add third shape
				Excel.Shape shape3 = shapes.AddShape(MsoAutoShapeType.msoShapeFlowchartProcess, left, top, width, height);
				this.SetVSMLineStyle(shape3);
				this.SetVSMFill(shape3, VSMColor.LightBlue, false);
				this.SetVSMText(shape3, "");
				shape3.Name = ShapeUtilities.GetUniqueShapeName("vsm_buffer3");
				
				List<string> shapeNames = new List<string>() { shape1.Name, shape2.Name, shape3.Name };

				ShapeGrouping sg = new ShapeGrouping();
				Excel.Shape groupedShape = sg.GetGroupedShape(sheet, shapeNames);
				if (groupedShape != null)
				{
					// Three boxes of 1.33 grid units total 3.99, so the group is stretched to
					// exactly four grid units and pinned to the cell. With grid 15, each box is
					// 19.95 high, the stack 59.85, and the group becomes 60.
					groupedShape.Width = width;
					groupedShape.Height = 4 * dy;
					groupedShape.Top = rect.Y;
					groupedShape.Left = rect.X;
					groupedShape.ZOrder(MsoZOrderCmd.msoBringToFront);
					groupedShape.Placement = Excel.XlPlacement.xlMove;
					groupedShape.Name = ShapeUtilities.GetUniqueShapeName("vsm_buffer_stock");
					this.SelectNextCell(sheet, groupedShape);

					Utilities.MRCO(groupedShape);
				}

				Utilities.MRCO(shape1);
				Utilities.MRCO(shape2);
				Utilities.MRCO(shape3);
				Utilities.MRCO(shapes);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		public void AddSchedule(Excel.Worksheet sheet, string rangeAddress, string text)
		{
			try
			{
				// Screen updating is switched off while the box is built; the finally block turns
				// it back on on every exit path.
				XL.App.ScreenUpdating = false;

				RectangleF rect = RangeUtilities.GetRangeRect(sheet, rangeAddress);
				float height = SheetLayout.GridSize;
				float width = SheetLayout.StandardColumnWidth;

				// create textbox
				Excel.Shapes shapes = sheet.Shapes;
				Excel.Shape shapeTxt = shapes.AddTextbox(MsoTextOrientation.msoTextOrientationHorizontal, rect.X, rect.Y, width, (2 * height));

				// A null or empty text is replaced by the default label, so the box is never
				// empty.
				if (string.IsNullOrEmpty(text)) text = "Schedule: ";

				Excel.TextFrame txtFrame = shapeTxt.TextFrame;
				Excel.Characters chars = txtFrame.Characters(Type.Missing, Type.Missing);
				chars.Text = text;
				txtFrame.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
				txtFrame.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
				Excel.Font font = chars.Font;
				font.Name = this._fontName;
				font.Size = this._fontSize;
				font.Color = 0;
				font.Bold = false;
				font.Italic = false;
				Utilities.MRCO(font);
				Utilities.MRCO(chars);

				// Below version 12.0 the frame's AutoSize fits the box to its text; otherwise
				// Shape2007.SizeShapeToTextXL2007 does the sizing.
				if (XL.Version < 12.0)
				{
					txtFrame.AutoSize = true;
				}
				else
				{
					Shape2007.SizeShapeToTextXL2007(shapeTxt);
				}

				Utilities.MRCO(txtFrame);

				shapeTxt.ZOrder(MsoZOrderCmd.msoBringToFront);
				shapeTxt.Placement = Excel.XlPlacement.xlMove;

				// always show border on the textbox
				Excel.LineFormat ln = shapeTxt.Line;
				ln.Visible = MsoTriState.msoTrue;
				ln.ForeColor.RGB = 0;
				Utilities.MRCO(ln);

				// Fitting can make the box narrower than a column. It is widened back to one
				// column and realigned to the cell, but a longer text keeps its fitted width.
				if (shapeTxt.Width < width)
				{
					shapeTxt.Width = width;
					shapeTxt.Left = rect.X;
				}

				shapeTxt.ZOrder(MsoZOrderCmd.msoBringToFront);
				shapeTxt.Placement = Excel.XlPlacement.xlMove;
				shapeTxt.Name = ShapeUtilities.GetUniqueShapeName("vsm_schedule");
				this.SelectNextCell(sheet, shapeTxt);

				Utilities.MRCO(shapeTxt);
				Utilities.MRCO(shapes);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
				// Returning from the catch still runs the finally block, so screen updating is
				// restored after an error too.
				return;
			}
			finally
			{
				XL.App.ScreenUpdating = true;
			}
		}

		/// <summary>
		/// Shades a block two columns wide and the given number of rows high, starting at the
		/// active cell, and draws the table's borders.
		/// </summary>
		public void AddDataTable(Excel.Worksheet sheet, int rows)
		{
			try
			{
				string address = this.GetSelectedRangeAddress();
				if (string.IsNullOrEmpty(address))
				{
					return;
				}

				Excel.Range rangePlace = sheet.Range[address, Type.Missing];
				int row = rangePlace.Row;
				int column = rangePlace.Column;

				// The block spans from the active cell to rows - 1 rows below and one column
				// right. For active cell C5 and rows = 3, the block is C5:D7.
				address = RangeUtilities.Cells2Address(row, column, (row + rows - 1), (column + 1));
				Excel.Range rangeData = sheet.Range[address, Type.Missing];

				Excel.Interior interior = rangeData.Interior;
				interior.Color = 15921906;
				Utilities.MRCO(interior);

				this.SetRangeBorderRight(rangeData);
				this.SetRangeBorderLeft(rangeData);
				// Outer edges are drawn on all four sides. Inside vertical lines are removed, and
				// inside horizontal lines are drawn between rows when there is more than one row.
				this.SetRangeBorderTop(rangeData, false);
				this.SetRangeBorderBottom(rangeData, false);
				this.SetRangeBorderInsideVertical(rangeData, true);
				this.SetRangeBorderInsideHorizontal(rangeData, false);

				// The original cell is selected again afterwards rather than a cell past the
				// table.
				rangePlace.Select();

				Utilities.MRCO(rangePlace);
				Utilities.MRCO(rangeData);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>
		/// Applies the same shading and borders as the other overload to an explicit address,
		/// without moving the selection.
		/// </summary>
		public void AddDataTable(Excel.Worksheet sheet, string address, int rows)
		{
			try
			{
				Excel.Range rangeData = sheet.Range[address, Type.Missing];

				Excel.Interior interior = rangeData.Interior;
				interior.Color = 15921906;
				Utilities.MRCO(interior);

				this.SetRangeBorderRight(rangeData);
				this.SetRangeBorderLeft(rangeData);
				this.SetRangeBorderTop(rangeData, false);
				this.SetRangeBorderBottom(rangeData, false);
				this.SetRangeBorderInsideVertical(rangeData, true);
				this.SetRangeBorderInsideHorizontal(rangeData, false);

				Utilities.MRCO(rangeData);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>
		/// Builds one timeline step. A value-added box covers the cell and its CellOffset(0, 1)
		/// neighbour, and a non-value-added box goes on the cell at CellOffset(0, 2).
		/// </summary>
		public void SetTimelineBorder(Excel.Worksheet sheet, string rangeAddress)
		{
			try
			{
				// value added border
				string address = RangeUtilities.CellOffset(rangeAddress, 0, 1);
				Excel.Range rangeVA = sheet.Range[rangeAddress, address];
				if (rangeVA != null)
				{
					// Both border methods rethrow after logging, and those exceptions are logged
					// again here instead of reaching the caller.
					this.SetValueAddedTimeBorder(sheet, rangeVA);
				}

				// non value added border
				address = RangeUtilities.CellOffset(rangeAddress, 0, 2);
				this.SetNonValueAddedTimeBorder(sheet, address);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>Formats the specified range with VSM chrono value added time box.</summary>
		public void SetValueAddedTimeBorder(Excel.Worksheet sheet, string rangeAddress)
		{
			// Resolves the address to a range and delegates; failures are logged and rethrown to
			// the caller.
			try
			{
				Excel.Range range = sheet.Range[rangeAddress, Type.Missing];
				if (range != null)
				{
					this.SetValueAddedTimeBorder(sheet, range);
					Utilities.MRCO(range);
				}
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
				throw;
			}
		}

		/// <summary>Formats the specified range with VSM chrono value added time box.</summary>
		public void SetValueAddedTimeBorder(Excel.Worksheet sheet, Excel.Range range)
		{
			// The value-added box has its sides and bottom edge drawn, its top edge removed, and
			// its inside lines removed. The result is a box open at the top.
			try
			{
				SetRangeBorderRight(range);
				SetRangeBorderLeft(range);
				SetRangeBorderTop(range, true);
				SetRangeBorderBottom(range, false);
				SetRangeBorderInsideVertical(range, true);
				SetRangeBorderInsideHorizontal(range, true);

				Excel.Range columns = range.Columns;

				// The selection moves to the cell just right of the range in its first row. For
				// B3:C3, the column is 2 + 2 = 4, so D3 is selected.
				string address = RangeUtilities.Cells2Address((range.Row), (range.Column + columns.Count));
				Excel.Range empty = sheet.Range[address, Type.Missing];
				empty.Select();

				Utilities.MRCO(columns);
				Utilities.MRCO(empty);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
				throw;
			}
		}

		/// <summary>Formats the specified range with VSM chrono non value added time box.</summary>
		public void SetNonValueAddedTimeBorder(Excel.Worksheet sheet, string rangeAddress)
		{
			// Mirror of the value-added box: the top edge is drawn and the bottom edge removed,
			// giving a box open at the bottom. Inside lines are removed, and the selection again
			// moves just right of the range.
			try
			{
				Excel.Range range = sheet.Range[rangeAddress, Type.Missing];
				if (range != null)
				{
					SetRangeBorderRight(range);
					SetRangeBorderLeft(range);
					SetRangeBorderTop(range, false);
					SetRangeBorderBottom(range, true);
					SetRangeBorderInsideVertical(range, true);
					SetRangeBorderInsideHorizontal(range, true);

					Excel.Range columns = range.Columns;

					string address = RangeUtilities.Cells2Address((range.Row), (range.Column + columns.Count));
					Excel.Range empty = sheet.Range[address, Type.Missing];
					empty.Select();

					Utilities.MRCO(columns);
					Utilities.MRCO(empty);
					Utilities.MRCO(range);
				}
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
				throw;
			}
		}

		/// <summary>Formats the specified range with VSM chrono total time box.</summary>
		public void SetTimelineTotalBorder(Excel.Worksheet sheet, string address1)
		{
			// Draws a two-row total box. The first row pair, the cell and its CellOffset(0, 1),
			// gets all four outer edges; the pair at offsets (1, 0) to (1, 1) gets its sides and
			// bottom. The cell at CellOffset(0, 2) is then selected.
			try
			{
				string address = RangeUtilities.CellOffset(address1, 0, 1);
				Excel.Range range = sheet.Range[address1, address];
				if (range != null)
				{
					SetRangeBorderRight(range);
					SetRangeBorderLeft(range);
					SetRangeBorderTop(range, false);
					SetRangeBorderBottom(range, false);
					Utilities.MRCO(range);
				}

				string address2 = RangeUtilities.CellOffset(address1, 1, 0);
				string address3 = RangeUtilities.CellOffset(address1, 1, 1);
				Excel.Range work = sheet.Range[address2, address3];
				if (work != null)
				{
					SetRangeBorderRight(work);
					SetRangeBorderLeft(work);
					SetRangeBorderBottom(work, false);
					Utilities.MRCO(work);
				}

				string emptyAddress = RangeUtilities.CellOffset(address1, 0, 2);
				
				Excel.Range empty = sheet.Range[emptyAddress, Type.Missing];
				empty.Select();

				Utilities.MRCO(empty);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
				throw;
			}
		}

		public void ClearFormatting(Excel.Worksheet sheet, string address)
		{
			try
			{
				// Screen updating is switched off while the borders and pattern are removed; the
				// finally block restores it even when the exception is rethrown.
				XL.App.ScreenUpdating = false;

				Excel.Range range = sheet.Range[address, Type.Missing];
				if (range != null)
				{
					Excel.Borders borders = range.Borders;
					// Setting LineStyle on the whole Borders collection removes every edge of the
					// range, including inside lines. Clearing the interior pattern removes fills
					// such as the data-table shading.
					borders.LineStyle = none;
					Utilities.MRCO(borders);

					Excel.Interior interior = range.Interior;
					interior.Pattern = none;
					Utilities.MRCO(interior);

					Utilities.MRCO(range);
				}
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
				throw;
			}
			finally
			{
				XL.App.ScreenUpdating = true;
			}
		}
				
		#endregion

		#region Private methods

		/// <summary>
		/// Maps a graphic to its bitmap path in the vsm-symbols folder under the storage folder.
		/// When that file is missing, it copies the symbol files there from the vsm-symbols folder
		/// beside the assembly.
		/// </summary>
		private String GetGraphicFilePath(VSMGraphic graphic)
		{
			string file = string.Empty;
			try
			{
				string path = System.IO.Path.Combine(FileLocations.GetFlowBreezeStorageFolderPath(), "vsm-symbols");
				switch (graphic)
				{
					case VSMGraphic.Airplane: file = System.IO.Path.Combine(path, "airplane.bmp"); break;
					case VSMGraphic.Boat: file = System.IO.Path.Combine(path, "boat.bmp"); break;
					case VSMGraphic.Factory: file = System.IO.Path.Combine(path, "factory.bmp"); break;
					case VSMGraphic.Forklift: file = System.IO.Path.Combine(path, "forklift.bmp"); break;
					case VSMGraphic.GoSee: file = System.IO.Path.Combine(path, "go-see.bmp"); break;
					case VSMGraphic.KanbanPost: file = System.IO.Path.Combine(path, "kanban-post.bmp"); break;
					case VSMGraphic.Operator: file = System.IO.Path.Combine(path, "person.bmp"); break;
					case VSMGraphic.PhysicalPull: file = System.IO.Path.Combine(path, "physical-pull.bmp"); break;
					case VSMGraphic.SequencedPull: file = System.IO.Path.Combine(path, "sequenced-pull.bmp"); break;
					case VSMGraphic.Supermarket: file = System.IO.Path.Combine(path, "supermarket.bmp"); break;
					case VSMGraphic.Truck: file = System.IO.Path.Combine(path, "shipment-truck.bmp"); break;
					case VSMGraphic.UCell: file = System.IO.Path.Combine(path, "ucell.bmp"); break;
					case VSMGraphic.BlackWhiteStripe: file = System.IO.Path.Combine(path, "black-white-stripe.bmp"); break;
				}

				// The copy is attempted at most once per call, and the path is returned whether or
				// not the copy worked. Callers check File.Exists again before using it.
				if (!System.IO.File.Exists(file))
				{
					FileLocations.CopyVsmFiles(System.IO.Path.Combine(FileLocations.GetFlowBreezeAssemblyDirectory(), "vsm-symbols"), path);
				}
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}

			return file;
		}

		/// <summary>
		/// Returns a unique shape name built from a fixed base per graphic. Errors are logged, and
		/// the name built so far is returned.
		/// </summary>
		private String GetGraphicShapeName(VSMGraphic graphic)
		{
			string name = string.Empty;
			try
			{
				switch (graphic)
				{
					case VSMGraphic.Airplane: name = "vsm_airplane"; break;
					case VSMGraphic.Boat: name = "vsm_boat"; break;
					case VSMGraphic.Factory: name = "vsm_factory"; break;
					case VSMGraphic.Forklift: name = "vsm_forklift"; break;
					case VSMGraphic.GoSee: name = "vsm_go_see"; break;
					case VSMGraphic.KanbanPost: name = "vsm_kanban_post"; break;
					case VSMGraphic.Operator: name = "vsm_operator"; break;
					case VSMGraphic.PhysicalPull: name = "vsm_physical_pull"; break;
					case VSMGraphic.SequencedPull: name = "vsm_sequenced_pull"; break;
					case VSMGraphic.Supermarket: name = "vsm_supermarket"; break;
					case VSMGraphic.Truck: name = "vsm_truck"; break;
					case VSMGraphic.UCell: name = "vsm_ucell"; break;
				}

				name = ShapeUtilities.GetUniqueShapeName(name);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}

			return name;
		}

		/// <summary>
		/// Returns the active cell's local address, or an empty string when there is no active cell
		/// or access fails. A message box is shown only in the no-active-cell case; other failures
		/// are just logged.
		/// </summary>
		private string GetSelectedRangeAddress()
		{
			string address = string.Empty;

			try
			{
				Excel.Range activeCell = XL.App.ActiveCell;
				if (activeCell == null)
				{
					string msg = "There was an error accessing the current cell. Please select a cell to place the symbol.";
					MessageBox.Show(msg, "Worksheet Access Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				else
				{
					address = RangeUtilities.GetLocalAddress(activeCell);
				}

				Utilities.MRCO(activeCell);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}

			return address;
		}

		/// <summary>
		/// Selects the cell one row below the shape's bottom-right cell, in the column of its
		/// top-left cell. For a shape spanning B3 to C6, B7 is selected.
		/// </summary>
		private void SelectNextCell(Excel.Worksheet sheet, Excel.Shape shape)
		{
			try
			{
				Excel.Range topRange = shape.TopLeftCell;
				Excel.Range bottomRange = shape.BottomRightCell;

				int shapeCol = topRange.Column;
				string address = RangeUtilities.Cells2Address((bottomRange.Row + 1), shapeCol);
				
				Excel.Range nextRange = sheet.Range[address, Type.Missing];
				nextRange.Select();

				Utilities.MRCO(bottomRange);
				Utilities.MRCO(topRange);
				Utilities.MRCO(nextRange);
			}
			catch { }
		}

		/// <summary>
		/// Applies the boxed text style: a solid fill, either the shaded colour or white, a solid
		/// 0.75-point outline in colour 0, and no shadow. When hasText is set, it also colours any
		/// text already in the shape with 0.
		/// </summary>
		private void SetVSMShapeStyle(Excel.Shape shape, bool hasText, bool isShaded)
		{
			try
			{
				Excel.FillFormat fillFormat = shape.Fill;
				Excel.LineFormat lineFormat = shape.Line;
				Excel.ShadowFormat shadowFormat = shape.Shadow;

				fillFormat.Visible = MsoTriState.msoTrue;
				// Solid() is called before the colour is set, so the fore colour becomes the whole
				// fill rather than part of an earlier pattern.
				fillFormat.Solid();
				if (isShaded)
				{
					fillFormat.ForeColor.RGB = 15918812;
				}
				else
				{
					fillFormat.ForeColor.RGB = (int)VSMColor.White;
				}

				lineFormat.Visible = MsoTriState.msoTrue;
				lineFormat.Style = MsoLineStyle.msoLineSingle;
				lineFormat.ForeColor.RGB = 0;
				lineFormat.Weight = 0.75f;
				lineFormat.DashStyle = MsoLineDashStyle.msoLineSolid;

				shadowFormat.Visible = MsoTriState.msoFalse;

				if (hasText)
				{
					Excel.TextFrame txtFrame = shape.TextFrame;
					Excel.Characters chars = txtFrame.Characters(Type.Missing, Type.Missing);
					Excel.Font font = chars.Font;
					font.Color = 0;
					Utilities.MRCO(font);
					Utilities.MRCO(chars);
					Utilities.MRCO(txtFrame);
				}

				Utilities.MRCO(shadowFormat);
				Utilities.MRCO(fillFormat);
				Utilities.MRCO(lineFormat);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>
		/// Gives a shape the standard outline: visible, single, solid, 0.75 points, colour 0. Fill
		/// and text are left unchanged.
		/// </summary>
		private void SetVSMLineStyle(Excel.Shape shape)
		{
			try
			{
				Excel.LineFormat lineFormat = shape.Line;
				lineFormat.Visible = MsoTriState.msoTrue;
				lineFormat.Style = MsoLineStyle.msoLineSingle;
				lineFormat.ForeColor.RGB = 0;
				lineFormat.Weight = 0.75f;
				lineFormat.DashStyle = MsoLineDashStyle.msoLineSolid;
				Utilities.MRCO(lineFormat);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>
		/// Sets a visible solid fill in the given colour. When isPatterned is true, the light
		/// upward-diagonal pattern is applied after the colour.
		/// </summary>
		private void SetVSMFill(Excel.Shape shape, VSMColor color, bool isPatterned)
		{
			try
			{
				Excel.FillFormat fillFormat = shape.Fill;

				fillFormat.Visible = MsoTriState.msoTrue;
				fillFormat.Solid();
				fillFormat.ForeColor.RGB = (int)color;
				if (isPatterned)
				{
					fillFormat.Patterned(MsoPatternType.msoPatternLightUpwardDiagonal);
				}
				Utilities.MRCO(fillFormat);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>
		/// Writes text with the configured font, colour 0 and centred alignment. hasText is true
		/// when text is null or empty; in that case a space is written while formatting is applied
		/// and then cleared, so the shape ends up with no text but with the formatting set.
		/// </summary>
		private void SetVSMText(Excel.Shape shape, string text)
		{
			try
			{
				bool hasText = string.IsNullOrEmpty(text);
				if (hasText) text = " ";
						
				// set text properties
				Excel.TextFrame txtFrame = shape.TextFrame;
				Excel.Characters chars = txtFrame.Characters(Type.Missing, Type.Missing);
				chars.Text = text;
				Excel.Font font = chars.Font;

				font.Color = 0;
				font.Name = this._fontName;
				font.Size = this._fontSize;
				txtFrame.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
				txtFrame.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
				if (hasText)
				{
					chars.Text = "";
				}
				
				Utilities.MRCO(font);
				Utilities.MRCO(chars);
				Utilities.MRCO(txtFrame);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>
		/// Draws the range's right edge as a continuous line using the instance's weight and
		/// colour. Every other edge is left as it is.
		/// </summary>
		private void SetRangeBorderRight(Excel.Range range)
		{
			try
			{
				Excel.Borders borders = range.Borders;
				Excel.Border border = borders[Excel.XlBordersIndex.xlEdgeRight];
				border.LineStyle = continuous;
				border.Weight = this._lineWeight;
				border.Color = this._lineColor;
				Utilities.MRCO(border);
				Utilities.MRCO(borders);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>
		/// Left-edge counterpart of SetRangeBorderRight, with the same style.
		/// </summary>
		private void SetRangeBorderLeft(Excel.Range range)
		{
			try
			{
				Excel.Borders borders = range.Borders;
				Excel.Border border = borders[Excel.XlBordersIndex.xlEdgeLeft];
				border.LineStyle = continuous;
				border.Weight = this._lineWeight;
				border.Color = this._lineColor;
				Utilities.MRCO(border);
				Utilities.MRCO(borders);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>
		/// When noLine is true, the top edge is removed; otherwise it is drawn continuous with the
		/// instance's weight and colour. Callers use this to leave timeline boxes open on one side.
		/// </summary>
		private void SetRangeBorderTop(Excel.Range range, bool noLine)
		{
			try
			{
				Excel.Borders borders = range.Borders;
				Excel.Border border = borders[Excel.XlBordersIndex.xlEdgeTop];
				if (noLine)
				{
					border.LineStyle = none;
				}
				else
				{
					border.LineStyle = continuous;
					border.Weight = this._lineWeight;
					border.Color = this._lineColor;
				}

				Utilities.MRCO(border);
				Utilities.MRCO(borders);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>
		/// Bottom-edge counterpart of SetRangeBorderTop, with the same noLine rule.
		/// </summary>
		private void SetRangeBorderBottom(Excel.Range range, bool noLine)
		{
			try
			{
				Excel.Borders borders = range.Borders;
				Excel.Border border = borders[Excel.XlBordersIndex.xlEdgeBottom];
				if (noLine)
				{
					border.LineStyle = none;
				}
				else
				{
					border.LineStyle = continuous;
					border.Weight = this._lineWeight;
					border.Color = this._lineColor;
				}

				Utilities.MRCO(border);
				Utilities.MRCO(borders);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>
		/// Inside vertical lines are only touched when the range has more than one column, since a
		/// single-column range has no interior vertical edge. When drawn, they use the thin
		/// constant rather than the instance's line weight.
		/// </summary>
		private void SetRangeBorderInsideVertical(Excel.Range range, bool noLine)
		{
			try
			{
				Excel.Range columns = range.Columns;
				int columnCount = columns.Count;
				Utilities.MRCO(columns);

				if (columnCount > 1)
				{
					Excel.Borders borders = range.Borders;
					Excel.Border border = borders[Excel.XlBordersIndex.xlInsideVertical];
					if (noLine)
					{
						border.LineStyle = none;
					}
					else
					{
						border.LineStyle = continuous;
						border.Weight = thin;
						border.Color = this._lineColor;
					}

					Utilities.MRCO(border);
					Utilities.MRCO(borders);
				}
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>
		/// Inside horizontal lines are handled the same way, but only when the range has more than
		/// one row; a single-row range is left unchanged.
		/// </summary>
		private void SetRangeBorderInsideHorizontal(Excel.Range range, bool noLine)
		{
			try
			{
				Excel.Range rows = range.Rows;
				int rowCount = rows.Count;
				Utilities.MRCO(rows);

				if (rowCount > 1)
				{
					Excel.Borders borders = range.Borders;
					Excel.Border border = borders[Excel.XlBordersIndex.xlInsideHorizontal];
					if (noLine)
					{
						border.LineStyle = none;
					}
					else
					{
						border.LineStyle = continuous;
						border.Weight = thin;
						border.Color = this._lineColor;
					}

					Utilities.MRCO(border);
					Utilities.MRCO(borders);
				}
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}
		#endregion
	}
}
