/*
 * Draws a combo box's items itself, painting an optional image from the assigned image list and
 * then the item's text to its right. Items are expected to be ComboBoxExItem objects, where an
 * ImageIndex of -1 means text only. If drawing an item throws, its ToString text is drawn instead.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FlowBreeze.Controls
{
  /// <summary>
  /// Owner-drawn combo box that shows an image from an image list beside each item's text.
  /// </summary>
  class ComboBoxEx : ComboBox
	{
		#region Public Properties

    public ImageList ImageList { get; set; }
    
		#endregion

		#region Construction

		public ComboBoxEx() : base()
		{
			// Fixed owner-draw mode makes the control call OnDrawItem for each visible item, all
			// at one height.
			this.DrawMode = DrawMode.OwnerDrawFixed;
		}

		#endregion

    #region Base Overrides

    protected override void OnDrawItem(DrawItemEventArgs ea)
    {
      ea.DrawBackground();
      // The image width sets the text's left offset; with no image list a 28 by 17 size is
      // assumed.
      Size imageSize = this.ImageList != null ? this.ImageList.ImageSize : new Size(28, 17);
      Rectangle bounds = ea.Bounds;
      try
      {
        // An index of -1 draws no text here, only the background and focus rectangle.
        if (ea.Index >= 0)
        {
          // The cast throws for items that are not ComboBoxExItem, which sends drawing to the
          // catch block.
          ComboBoxExItem item = (ComboBoxExItem)this.Items[ea.Index];
          if (item.ImageIndex != -1)
          {
            this.ImageList.Draw(ea.Graphics, bounds.Left, bounds.Top, item.ImageIndex);
            using (SolidBrush brush = new SolidBrush(ea.ForeColor))
            {
              // With 16-pixel-wide images, the text starts 16 pixels right of the item's left
              // edge.
              ea.Graphics.DrawString(item.Text, ea.Font, brush, bounds.Left + imageSize.Width, bounds.Top);
            }
          }
          else
          {
            using (SolidBrush brush = new SolidBrush(ea.ForeColor))
            {
              ea.Graphics.DrawString(item.Text, ea.Font, brush, bounds.Left, bounds.Top);
            }
          }
        }
      }
      catch
      {
        // Any exception above ends in plain text at the left edge: the item's ToString, or the
        // control's Text when the index is -1.
        using (SolidBrush brush = new SolidBrush(ea.ForeColor))
        {
          ea.Graphics.DrawString(ea.Index != -1 ? this.Items[ea.Index].ToString() : this.Text, ea.Font, brush, bounds.Left, bounds.Top);
        }
      }

      ea.DrawFocusRectangle();

      // The base call raises the DrawItem event after the custom painting.
      base.OnDrawItem(ea);
    }

    #endregion Base Overrides
  }

 	/// <summary>
 	/// Item record: display text, an image-list index where -1 means no image, and a symbol id that
 	/// most constructors set to 61.
 	/// </summary>
 	class ComboBoxExItem : System.Object
	{
		#region Public Properties

		public string Text {get; set;}
	  public int ImageIndex {get; set;}
	  public int SymbolId {get; set;}

		#endregion Public Properties

		#region Construction

		public ComboBoxExItem()
		{
			this.Text = "";
			this.ImageIndex = -1;
			this.SymbolId = 61; //Equals sign
		}

		public ComboBoxExItem(string text)
		{
			this.Text = text;
			this.ImageIndex = -1;
			this.SymbolId = 61; //Equals sign
		}

		public ComboBoxExItem(int imageIndex)
		{
			this.Text = "";
			this.ImageIndex = imageIndex;
			this.SymbolId = 61; //Equals sign
		}

    public ComboBoxExItem(int imageIndex, int symbolIndex)
    {
      this.Text = "";
      this.ImageIndex = imageIndex;
      this.SymbolId = symbolIndex;
    }

    public ComboBoxExItem(string text, int imageIndex)
		{
			this.Text = text;
			this.ImageIndex = imageIndex;
		}

		#endregion Construction
		
		#region Object Overrides

		/// <summary>
		/// Returning Text gives the fallback drawing the item's display text.
		/// </summary>
		public override string ToString()
		{
			return this.Text;
		}

		#endregion Object Overrides
	}
}
