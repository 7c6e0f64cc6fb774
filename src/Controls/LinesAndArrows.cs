/*
 * Hands out designer-built image lists for line styles, line colors, arrowhead styles and
 * arrowhead sizes. The line and line-color lists depend on XL.Version: 15 or above selects the
 * 2013 images, anything lower the 2010 images.
 */
using System.Drawing;
using System.Windows.Forms;

namespace FlowBreeze.Controls
{
  public partial class LinesAndArrows : System.Windows.Forms.Control
  {
    public LinesAndArrows()
    {
      InitializeComponent();
    }

    public LinesAndArrows(System.ComponentModel.IContainer container)
    {
      // Adding to the container lets it dispose this control with its other components.
      container.Add(this);
      InitializeComponent();
    } 

    public ImageList LineImageList
    {
      get
      {
        return XL.Version >= 15 ? imlLines2013 : imlLines2010;
      }
    }

    public ImageList LineColorImageList
    {
      get
      {
        return XL.Version >= 15 ? imlLineColors2013 : imlLineColors2010;
      }
    }

    public ImageList BeginArrowheadStyleImageList
    {
      get
      {
        return this.imlBeginArrowheadStyle;
      }
    }

    public ImageList EndArrowheadStyleImageList
    {
      get
      {
        return this.imlEndArrowheadStyle;
      }
    }

    public ImageList BeginArrowheadSizeImageList
    {
      get
      {
        return this.imlBeginSize;
      }
    }

    public ImageList EndArrowheadSizeImageList
    {
      get
      {
        return this.imlEndSize;
      }
    }

    /// <summary>
    /// Style ids are 1-based, and ids outside the list fall back to the first image: styleId 3
    /// gives image 2, styleId 0 gives image 0.
    /// </summary>
    public Image GetLine(int styleId)
    {
      var i = styleId - 1;
      if (i < 0 || i >= imlLines2010.Images.Count)
        i = 0;
      return imlLines2010.Images[i];
    }

    /// <summary>
    /// Uses the same 1-based lookup with fallback, on the end arrowhead style list.
    /// </summary>
    public Image GetArrow(int styleId)
    {
      var i = styleId - 1;
      if (i < 0 || i >= imlEndArrowheadStyle.Images.Count)
        i = 0;
      return imlEndArrowheadStyle.Images[i];
    }
  }
}
