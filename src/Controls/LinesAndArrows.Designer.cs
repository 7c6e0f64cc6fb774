namespace FlowBreeze.Controls
{
  partial class LinesAndArrows
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      global::System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LinesAndArrows));
      this.imlLines2013 = new System.Windows.Forms.ImageList(this.components);
      this.imlLines2010 = new System.Windows.Forms.ImageList(this.components);
      this.imlEndArrowheadStyle = new System.Windows.Forms.ImageList(this.components);
      this.imlBeginArrowheadStyle = new System.Windows.Forms.ImageList(this.components);
      this.imlBeginSize = new System.Windows.Forms.ImageList(this.components);
      this.imlEndSize = new System.Windows.Forms.ImageList(this.components);
      this.imlLineColors2013 = new System.Windows.Forms.ImageList(this.components);
      this.imlLineColors2010 = new System.Windows.Forms.ImageList(this.components);
      this.imlLines2013.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlLines2013.ImageStream")));
      this.imlLines2013.TransparentColor = global::System.Drawing.Color.Transparent;
      this.imlLines2013.Images.SetKeyName(0, "xl2013_line_1.png");
      this.imlLines2013.Images.SetKeyName(1, "xl2013_line_2.png");
      this.imlLines2013.Images.SetKeyName(2, "xl2013_line_3.png");
      this.imlLines2013.Images.SetKeyName(3, "xl2013_line_4.png");
      this.imlLines2013.Images.SetKeyName(4, "xl2013_line_5.png");
      this.imlLines2013.Images.SetKeyName(5, "xl2013_line_6.png");
      this.imlLines2013.Images.SetKeyName(6, "xl2013_line_7.png");
      this.imlLines2013.Images.SetKeyName(7, "xl2013_line_8.png");
      this.imlLines2013.Images.SetKeyName(8, "xl2013_line_9.png");
      this.imlLines2013.Images.SetKeyName(9, "xl2013_line_10.png");
      this.imlLines2013.Images.SetKeyName(10, "xl2013_line_11.png");
      this.imlLines2013.Images.SetKeyName(11, "xl2013_line_12.png");
      this.imlLines2013.Images.SetKeyName(12, "xl2013_line_13.png");
      this.imlLines2013.Images.SetKeyName(13, "xl2013_line_14.png");
      this.imlLines2013.Images.SetKeyName(14, "xl2013_line_15.png");
      this.imlLines2013.Images.SetKeyName(15, "xl2013_line_16.png");
      this.imlLines2013.Images.SetKeyName(16, "xl2013_line_17.png");
      this.imlLines2013.Images.SetKeyName(17, "xl2013_line_18.png");
      this.imlLines2013.Images.SetKeyName(18, "xl2013_line_19.png");
      this.imlLines2013.Images.SetKeyName(19, "xl2013_line_20.png");
      this.imlLines2013.Images.SetKeyName(20, "xl2013_line_21.png");
      // 
      // imlLines2010
      //
      this.imlLines2010.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlLines2010.ImageStream")));
      this.imlLines2010.TransparentColor = global::System.Drawing.Color.Transparent;
      this.imlLines2010.Images.SetKeyName(0, "xl2010_line_1.png");
      this.imlLines2010.Images.SetKeyName(1, "xl2010_line_2.png");
      this.imlLines2010.Images.SetKeyName(2, "xl2010_line_3.png");
      this.imlLines2010.Images.SetKeyName(3, "xl2010_line_4.png");
      this.imlLines2010.Images.SetKeyName(4, "xl2010_line_5.png");
      this.imlLines2010.Images.SetKeyName(5, "xl2010_line_6.png");
      this.imlLines2010.Images.SetKeyName(6, "xl2010_line_7.png");
      this.imlLines2010.Images.SetKeyName(7, "xl2010_line_8.png");
      this.imlLines2010.Images.SetKeyName(8, "xl2010_line_9.png");
      this.imlLines2010.Images.SetKeyName(9, "xl2010_line_10.png");
      this.imlLines2010.Images.SetKeyName(10, "xl2010_line_11.png");
      this.imlLines2010.Images.SetKeyName(11, "xl2010_line_12.png");
      this.imlLines2010.Images.SetKeyName(12, "xl2010_line_13.png");
      this.imlLines2010.Images.SetKeyName(13, "xl2010_line_14.png");
      this.imlLines2010.Images.SetKeyName(14, "xl2010_line_15.png");
      this.imlLines2010.Images.SetKeyName(15, "xl2010_line_16.png");
      this.imlLines2010.Images.SetKeyName(16, "xl2010_line_17.png");
      this.imlLines2010.Images.SetKeyName(17, "xl2010_line_18.png");
      this.imlLines2010.Images.SetKeyName(18, "xl2010_line_19.png");
      this.imlLines2010.Images.SetKeyName(19, "xl2010_line_20.png");
      this.imlLines2010.Images.SetKeyName(20, "xl2010_line_21.png");
      // 
      // imlEndArrowheadStyle
      // 
      this.imlEndArrowheadStyle.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlEndArrowheadStyle.ImageStream")));
      this.imlEndArrowheadStyle.TransparentColor = global::System.Drawing.Color.Transparent;
      this.imlEndArrowheadStyle.Images.SetKeyName(0, "1-noarrow.png");
      this.imlEndArrowheadStyle.Images.SetKeyName(1, "2-end-arrow.png");
      this.imlEndArrowheadStyle.Images.SetKeyName(2, "3-end-open.png");
      this.imlEndArrowheadStyle.Images.SetKeyName(3, "4-end-stealth.png");
      this.imlEndArrowheadStyle.Images.SetKeyName(4, "5-end-diamond.png");
      this.imlEndArrowheadStyle.Images.SetKeyName(5, "6-end-oval.png");
      // 
      // imlBeginArrowheadStyle
      // 
      this.imlBeginArrowheadStyle.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlBeginArrowheadStyle.ImageStream")));
      this.imlBeginArrowheadStyle.TransparentColor = global::System.Drawing.Color.Transparent;
      this.imlBeginArrowheadStyle.Images.SetKeyName(0, "1-begin-noarrow.png");
      this.imlBeginArrowheadStyle.Images.SetKeyName(1, "2-begin-arrow.png");
      this.imlBeginArrowheadStyle.Images.SetKeyName(2, "3-begin-open.png");
      this.imlBeginArrowheadStyle.Images.SetKeyName(3, "4-begin-stealth.png");
      this.imlBeginArrowheadStyle.Images.SetKeyName(4, "5-begin-diamond.png");
      this.imlBeginArrowheadStyle.Images.SetKeyName(5, "6-begin-oval.png");
      // 
      // imlBeginSize
      // 
      this.imlBeginSize.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlBeginSize.ImageStream")));
      this.imlBeginSize.TransparentColor = global::System.Drawing.Color.Transparent;
      this.imlBeginSize.Images.SetKeyName(0, "1-arrow-begin-short-narrow.png");
      this.imlBeginSize.Images.SetKeyName(1, "2-arrow-begin-med-narrow.png");
      this.imlBeginSize.Images.SetKeyName(2, "3-arrow-begin-long-narrow.png");
      this.imlBeginSize.Images.SetKeyName(3, "4-arrow-begin-short-med.png");
      this.imlBeginSize.Images.SetKeyName(4, "5-arrow-begin-med-med.png");
      this.imlBeginSize.Images.SetKeyName(5, "6-arrow-begin-long-med.png");
      this.imlBeginSize.Images.SetKeyName(6, "7-arrow-begin-short-wide.png");
      this.imlBeginSize.Images.SetKeyName(7, "8-arrow-begin-med-wide.png");
      this.imlBeginSize.Images.SetKeyName(8, "9-arrow-begin-long-wide.png");
      // 
      // imlEndSize
      // 
      this.imlEndSize.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlEndSize.ImageStream")));
      this.imlEndSize.TransparentColor = global::System.Drawing.Color.Transparent;
      this.imlEndSize.Images.SetKeyName(0, "1-arrow-end-short-narrow.png");
      this.imlEndSize.Images.SetKeyName(1, "2-arrow-end-med-narrow.png");
      this.imlEndSize.Images.SetKeyName(2, "3-arrow-end-long-narrow.png");
      this.imlEndSize.Images.SetKeyName(3, "4-arrow-end-short-med.png");
      this.imlEndSize.Images.SetKeyName(4, "5-arrow-end-med-med.png");
      this.imlEndSize.Images.SetKeyName(5, "6-arrow-end-long-med.png");
      this.imlEndSize.Images.SetKeyName(6, "7-arrow-end-short-wide.png");
      this.imlEndSize.Images.SetKeyName(7, "8-arrow-end-med-wide.png");
      this.imlEndSize.Images.SetKeyName(8, "9-arrow-end-long-wide.png");
      // 
      // imlLineColors2013
      //
      this.imlLineColors2013.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlLineColors2013.ImageStream")));
      this.imlLineColors2013.TransparentColor = global::System.Drawing.Color.Transparent;
      this.imlLineColors2013.Images.SetKeyName(0, "xl2013_line_15.png");
      this.imlLineColors2013.Images.SetKeyName(1, "xl2013_line_16.png");
      this.imlLineColors2013.Images.SetKeyName(2, "xl2013_line_17.png");
      this.imlLineColors2013.Images.SetKeyName(3, "xl2013_line_18.png");
      this.imlLineColors2013.Images.SetKeyName(4, "xl2013_line_19.png");
      this.imlLineColors2013.Images.SetKeyName(5, "xl2013_line_20.png");
      this.imlLineColors2013.Images.SetKeyName(6, "xl2013_line_21.png");
      // 
      // imlLineColors2010
      // 
      this.imlLineColors2010.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlLineColors2010.ImageStream")));
      this.imlLineColors2010.TransparentColor = global::System.Drawing.Color.Transparent;
      this.imlLineColors2010.Images.SetKeyName(0, "xl2010_line_15.png");
      this.imlLineColors2010.Images.SetKeyName(1, "xl2010_line_16.png");
      this.imlLineColors2010.Images.SetKeyName(2, "xl2010_line_17.png");
      this.imlLineColors2010.Images.SetKeyName(3, "xl2010_line_18.png");
      this.imlLineColors2010.Images.SetKeyName(4, "xl2010_line_19.png");
      this.imlLineColors2010.Images.SetKeyName(5, "xl2010_line_20.png");
      this.imlLineColors2010.Images.SetKeyName(6, "xl2010_line_21.png");
    }

    #endregion

   
    private System.Windows.Forms.ImageList imlLines2013;
    private System.Windows.Forms.ImageList imlLines2010;
    private System.Windows.Forms.ImageList imlEndArrowheadStyle;
    private System.Windows.Forms.ImageList imlBeginArrowheadStyle;
    private System.Windows.Forms.ImageList imlBeginSize;
    private System.Windows.Forms.ImageList imlEndSize;
    private System.Windows.Forms.ImageList imlLineColors2013;
    private System.Windows.Forms.ImageList imlLineColors2010;
  }
}
