/*
 * Collects settings for replacing a connector between two Excel shapes with a pair of labeled
 * flowchart nodes. The constructor shows each shape's text and preselects a placement side for
 * each node, based on the given direction and a vertical-overlap test. OnLoad then picks the first
 * unused default label for each node kind and shows the one that matches the checked radio button.
 * The text box and both radio buttons share two label fields: editing the text updates the field
 * for the checked kind, and switching kind shows that kind's stored label. Callers read the chosen
 * node type, label and sides through the four public properties.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Shape = Microsoft.Office.Interop.Excel.Shape;
using TextFrame = Microsoft.Office.Interop.Excel.TextFrame;
using Characters = Microsoft.Office.Interop.Excel.Characters;
using MsoAutoShapeType = Microsoft.Office.Core.MsoAutoShapeType;
using System.ComponentModel;
using System.Globalization;
namespace FlowBreeze.Forms
{
	public class frmSplitConnector : Form
	{
		/// <summary>
		/// Current label for each node kind, kept separately so that switching kinds does not lose
		/// text the user typed.
		/// </summary>
		private string _onPageLabel = "";
		private string _offPagelabel = "";
		private List<string> _onpage;
		private List<int> _offpage;
		private IContainer components;
		private ImageList imlConnectors;
		private ToolTip toolTip1;
		private Button btnCancel;
		private Button btnOK;
		private Label lblNodeType;
		private Label lblNodeLabel;
		private TextBox txtNodeLabel;
		private Label lblFromShape;
		private Label lblToShape;
		private Label lblFromPlacement;
		private Label lblToPlacement;
		private ComboBox cboFromPlacement;
		private ComboBox cboToPlacement;
		private Label label6;
		private Label lblFromShapeText;
		private Label lblToShapeText;
		private RadioButton radOnPage;
		private RadioButton radOffPage;
		public MsoAutoShapeType ConnectorType
		{
			get
			{
				// The on-page button gives a flowchart connector; anything else gives an off-page
				// connector.
				return (this.radOnPage.Checked) ? MsoAutoShapeType.msoShapeFlowchartConnector : MsoAutoShapeType.msoShapeFlowchartOffpageConnector;
			}
		}
		public string ConnectorLabel
		{
			get
			{
				// Trimmed, so a label of only spaces comes back empty.
				return this.txtNodeLabel.Text.Trim();
			}
		}
		public fbShapeSide ShapeSide1
		{
			get
			{
				return this.GetSide(this.cboFromPlacement.Text);
			}
		}
		public fbShapeSide ShapeSide2
		{
			get
			{
				return this.GetSide(this.cboToPlacement.Text);
			}
		}
		public frmSplitConnector(Shape shape1, Shape shape2, fbShapeSide direction, List<string> onpageLabels, List<int> offpageLabels)
		{
			this.InitializeComponent();
			this.InitializeFormControls(shape1, shape2, direction);
			// The label lists are stored after InitializeFormControls runs, which is safe because
			// they are first read in OnLoad.
			this._onpage = onpageLabels;
			this._offpage = offpageLabels;
		}
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			this.SetDefaultLabels();
			this.SetNodeLabel();
		}
		private void InitializeFormControls(Shape shape1, Shape shape2, fbShapeSide direction)
		{
			try
			{
				TextFrame textFrame = shape1.TextFrame;
				Characters characters = textFrame.Characters(System.Reflection.Missing.Value, System.Reflection.Missing.Value);
				this.lblFromShapeText.Text = characters.Text;
				TextFrame textFrame2 = shape2.TextFrame;
				Characters characters2 = textFrame2.Characters(System.Reflection.Missing.Value, System.Reflection.Missing.Value);
				this.lblToShapeText.Text = characters2.Text;
				// Releases the COM text objects once their text has been copied into the labels.
				Utilities.MRCO(characters);
				Utilities.MRCO(textFrame);
				Utilities.MRCO(characters2);
				Utilities.MRCO(textFrame2);
				this.cboFromPlacement.Items.AddRange(new object[]
				{
					"top",
					"right",
					"bottom",
					"left"
				});
				this.cboToPlacement.Items.AddRange(new object[]
				{
					"top",
					"right",
					"bottom",
					"left"
				});
				FlowchartShapeAlignment flowchartShapeAlignment = new FlowchartShapeAlignment();
				bool flag = flowchartShapeAlignment.IsVerticallyOverLapped(shape1, shape2);
				// Direction Top, or Bottom with vertically overlapping shapes, places both nodes
				// on the right. Left gives left then right. Any other direction, such as Right,
				// gives right then left.
				if (direction == fbShapeSide.Top || (direction == fbShapeSide.Bottom && flag))
				{
					this.cboFromPlacement.SelectedItem = "right";
					this.cboToPlacement.SelectedItem = "right";
				}
				else
				{
					if (direction == fbShapeSide.Left)
					{
						this.cboFromPlacement.SelectedItem = "left";
						this.cboToPlacement.SelectedItem = "right";
					}
					else
					{
						this.cboFromPlacement.SelectedItem = "right";
						this.cboToPlacement.SelectedItem = "left";
					}
				}
			}
			catch (Exception ex)
			{
				// The error is logged and the dialog still opens, possibly with placeholder text
				// and no side selected.
				EventLogger.LogEvent(ex);
			}
		}
		private void SetNodeLabel()
		{
			this.txtNodeLabel.Text = (this.radOnPage.Checked ? this._onPageLabel : this._offPagelabel);
		}
		private void SetDefaultLabels()
		{
			// On-page labels are the letters A to Z, and the first one not in the list is chosen.
			// For example, {"A","B"} gives "C". If all 26 letters are used, the label stays empty.
			if (this._onpage != null && this._onpage.Count > 0)
			{
				for (int i = 65; i <= 90; i++)
				{
					string text = ((char)i).ToString(CultureInfo.InvariantCulture);
					if (!this._onpage.Contains(text))
					{
						this._onPageLabel = text;
						break;
					}
				}
			}
			else
			{
				this._onPageLabel = "A";
			}
			// Off-page labels are the numbers 1 to 99, and the first unused one is chosen. For
			// example, {1,2,4} gives "3". If all 99 are used, the label stays empty.
			if (this._offpage != null && this._offpage.Count > 0)
			{
				for (int j = 1; j < 100; j++)
				{
					if (!this._offpage.Contains(j))
					{
						this._offPagelabel = j.ToString(CultureInfo.InvariantCulture);
						return;
					}
				}
				return;
			}
			this._offPagelabel = "1";
		}
		private fbShapeSide GetSide(string sideText)
		{
			// Null or unrecognized text falls back to Right. The comparisons are case-sensitive.
			fbShapeSide result = fbShapeSide.Right;
			string text = sideText;
			if (text != null)
			{
				if (!(text == "top"))
				{
					if (!(text == "right"))
					{
						if (!(text == "bottom"))
						{
							if (text == "left")
							{
								result = fbShapeSide.Left;
							}
						}
						else
						{
							result = fbShapeSide.Bottom;
						}
					}
					else
					{
						result = fbShapeSide.Right;
					}
				}
				else
				{
					result = fbShapeSide.Top;
				}
			}
			return result;
		}
		private void frmSplitConnector_HelpButtonClicked(object sender, CancelEventArgs e)
		{
			HelpLoader.OpenHelpPage(this, FBHelpTopic.SplitConnector);
		}
		private void radOnPage_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radOnPage.Checked)
			{
				this.txtNodeLabel.Text = this._onPageLabel;
			}
		}
		private void radOffPage_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radOffPage.Checked)
			{
				this.txtNodeLabel.Text = this._offPagelabel;
			}
		}
		private void txtNodeLabel_TextChanged(object sender, EventArgs e)
		{
			// Also runs when a radio handler sets the text, which writes the same value back to
			// the field for the checked kind.
			if (this.radOnPage.Checked)
			{
				this._onPageLabel = this.txtNodeLabel.Text.Trim();
				return;
			}
			this._offPagelabel = this.txtNodeLabel.Text.Trim();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.components = new Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSplitConnector));
			this.imlConnectors = new ImageList(this.components);
			this.toolTip1 = new ToolTip(this.components);
			this.txtNodeLabel = new TextBox();
			this.cboFromPlacement = new ComboBox();
			this.cboToPlacement = new ComboBox();
			this.radOnPage = new RadioButton();
			this.radOffPage = new RadioButton();
			this.btnCancel = new Button();
			this.btnOK = new Button();
			this.lblNodeType = new Label();
			this.lblNodeLabel = new Label();
			this.lblFromShape = new Label();
			this.lblToShape = new Label();
			this.lblFromPlacement = new Label();
			this.lblToPlacement = new Label();
			this.label6 = new Label();
			this.lblFromShapeText = new Label();
			this.lblToShapeText = new Label();
			base.SuspendLayout();
			this.imlConnectors.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlConnectors.ImageStream")));
			this.imlConnectors.TransparentColor = System.Drawing.Color.Transparent;
			this.imlConnectors.Images.SetKeyName(0, "on-page-connector.png");
			this.imlConnectors.Images.SetKeyName(1, "off-page-connector.png");
			this.txtNodeLabel.Location = new System.Drawing.Point(155, 216);
			this.txtNodeLabel.Name = "txtNodeLabel";
			this.txtNodeLabel.Size = new System.Drawing.Size(84, 20);
			this.txtNodeLabel.TabIndex = 13;
			this.toolTip1.SetToolTip(this.txtNodeLabel, "The text to appear in the node");
			this.txtNodeLabel.TextChanged += new System.EventHandler(this.txtNodeLabel_TextChanged);
			this.cboFromPlacement.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboFromPlacement.FormattingEnabled = true;
			this.cboFromPlacement.Location = new System.Drawing.Point(155, 58);
			this.cboFromPlacement.Name = "cboFromPlacement";
			this.cboFromPlacement.Size = new System.Drawing.Size(103, 21);
			this.cboFromPlacement.TabIndex = 4;
			this.toolTip1.SetToolTip(this.cboFromPlacement, "Select the side the node should be place - relative to the shape");
			this.cboToPlacement.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboToPlacement.FormattingEnabled = true;
			this.cboToPlacement.Location = new System.Drawing.Point(155, 137);
			this.cboToPlacement.Name = "cboToPlacement";
			this.cboToPlacement.Size = new System.Drawing.Size(103, 21);
			this.cboToPlacement.TabIndex = 8;
			this.toolTip1.SetToolTip(this.cboToPlacement, "Select the side the node should be place - relative to the shape");
			this.radOnPage.Appearance = Appearance.Button;
			this.radOnPage.AutoSize = true;
			this.radOnPage.Checked = true;
			this.radOnPage.ImageIndex = 0;
			this.radOnPage.ImageList = this.imlConnectors;
			this.radOnPage.Location = new System.Drawing.Point(12, 216);
			this.radOnPage.Name = "radOnPage";
			this.radOnPage.Size = new System.Drawing.Size(58, 51);
			this.radOnPage.TabIndex = 10;
			this.radOnPage.TabStop = true;
			this.radOnPage.Text = "On-page";
			this.radOnPage.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.radOnPage.TextImageRelation = TextImageRelation.ImageAboveText;
			this.toolTip1.SetToolTip(this.radOnPage, "On-page connector: Indicates jump from one part of the process to another on the same page");
			this.radOnPage.UseVisualStyleBackColor = true;
			this.radOnPage.CheckedChanged += new System.EventHandler(this.radOnPage_CheckedChanged);
			this.radOffPage.Appearance = Appearance.Button;
			this.radOffPage.AutoSize = true;
			this.radOffPage.ImageIndex = 1;
			this.radOffPage.ImageList = this.imlConnectors;
			this.radOffPage.Location = new System.Drawing.Point(77, 216);
			this.radOffPage.Name = "radOffPage";
			this.radOffPage.Size = new System.Drawing.Size(59, 51);
			this.radOffPage.TabIndex = 11;
			this.radOffPage.Text = "Off-Page";
			this.radOffPage.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.radOffPage.TextImageRelation = TextImageRelation.ImageAboveText;
			this.toolTip1.SetToolTip(this.radOffPage, "Off-page connector: Indicates jump from one part of the process to another on a different page\r\n");
			this.radOffPage.UseVisualStyleBackColor = true;
			this.radOffPage.CheckedChanged += new System.EventHandler(this.radOffPage_CheckedChanged);
			this.btnCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnCancel.AutoSize = true;
			this.btnCancel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(193, 295);
			this.btnCancel.MinimumSize = new System.Drawing.Size(75, 0);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 16;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnOK.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnOK.AutoSize = true;
			this.btnOK.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.btnOK.DialogResult = DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(112, 295);
			this.btnOK.MinimumSize = new System.Drawing.Size(75, 0);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 15;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.lblNodeType.AutoSize = true;
			this.lblNodeType.Location = new System.Drawing.Point(9, 194);
			this.lblNodeType.Name = "lblNodeType";
			this.lblNodeType.Size = new System.Drawing.Size(106, 13);
			this.lblNodeType.TabIndex = 9;
			this.lblNodeType.Text = "Connector node type";
			this.lblNodeLabel.AutoSize = true;
			this.lblNodeLabel.Location = new System.Drawing.Point(152, 194);
			this.lblNodeLabel.Name = "lblNodeLabel";
			this.lblNodeLabel.Size = new System.Drawing.Size(58, 13);
			this.lblNodeLabel.TabIndex = 12;
			this.lblNodeLabel.Text = "Node label";
			this.lblFromShape.AutoSize = true;
			this.lblFromShape.Location = new System.Drawing.Point(9, 39);
			this.lblFromShape.Name = "lblFromShape";
			this.lblFromShape.Size = new System.Drawing.Size(65, 13);
			this.lblFromShape.TabIndex = 1;
			this.lblFromShape.Text = "From shape:";
			this.lblToShape.AutoSize = true;
			this.lblToShape.Location = new System.Drawing.Point(9, 118);
			this.lblToShape.Name = "lblToShape";
			this.lblToShape.Size = new System.Drawing.Size(55, 13);
			this.lblToShape.TabIndex = 5;
			this.lblToShape.Text = "To shape:";
			this.lblFromPlacement.AutoSize = true;
			this.lblFromPlacement.Location = new System.Drawing.Point(152, 39);
			this.lblFromPlacement.Name = "lblFromPlacement";
			this.lblFromPlacement.Size = new System.Drawing.Size(107, 13);
			this.lblFromPlacement.TabIndex = 3;
			this.lblFromPlacement.Text = "Node placement side";
			this.lblToPlacement.AutoSize = true;
			this.lblToPlacement.Location = new System.Drawing.Point(152, 118);
			this.lblToPlacement.Name = "lblToPlacement";
			this.lblToPlacement.Size = new System.Drawing.Size(107, 13);
			this.lblToPlacement.TabIndex = 7;
			this.lblToPlacement.Text = "Node placement side";
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(12, 9);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(226, 13);
			this.label6.TabIndex = 0;
			this.label6.Text = "Replaces a connector with two labeled nodes.";
			this.lblFromShapeText.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.lblFromShapeText.BorderStyle = BorderStyle.FixedSingle;
			this.lblFromShapeText.Location = new System.Drawing.Point(12, 58);
			this.lblFromShapeText.Name = "lblFromShapeText";
			this.lblFromShapeText.Size = new System.Drawing.Size(100, 44);
			this.lblFromShapeText.TabIndex = 2;
			this.lblFromShapeText.Text = "<from shape>";
			this.lblFromShapeText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblToShapeText.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.lblToShapeText.BorderStyle = BorderStyle.FixedSingle;
			this.lblToShapeText.Location = new System.Drawing.Point(12, 137);
			this.lblToShapeText.Name = "lblToShapeText";
			this.lblToShapeText.Size = new System.Drawing.Size(100, 44);
			this.lblToShapeText.TabIndex = 6;
			this.lblToShapeText.Text = "<to shape>";
			this.lblToShapeText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			base.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.AutoSize = true;
			base.CancelButton = this.btnCancel;
			base.ClientSize = new System.Drawing.Size(280, 330);
			base.Controls.Add(this.radOffPage);
			base.Controls.Add(this.radOnPage);
			base.Controls.Add(this.lblToShapeText);
			base.Controls.Add(this.lblFromShapeText);
			base.Controls.Add(this.label6);
			base.Controls.Add(this.cboToPlacement);
			base.Controls.Add(this.cboFromPlacement);
			base.Controls.Add(this.lblToPlacement);
			base.Controls.Add(this.lblFromPlacement);
			base.Controls.Add(this.lblToShape);
			base.Controls.Add(this.lblFromShape);
			base.Controls.Add(this.txtNodeLabel);
			base.Controls.Add(this.lblNodeLabel);
			base.Controls.Add(this.lblNodeType);
			base.Controls.Add(this.btnOK);
			base.Controls.Add(this.btnCancel);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.HelpButton = true;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmSplitConnector";
			base.ShowIcon = false;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Split Connector into Nodes";
			this.toolTip1.SetToolTip(this, "Off-page connector: Indicates jump from one part of the process to another on a different page");
			base.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmSplitConnector_HelpButtonClicked);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
