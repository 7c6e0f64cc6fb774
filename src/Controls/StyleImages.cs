/*
 * Holds four designer-built image lists of style icons, two at 24 and two at 48 in a second set,
 * each loaded from this component's embedded resources. The two properties pick a set by comparing
 * XL.Version with 15, so callers get one list per size. Disposal goes through the container that
 * owns all four lists.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace FlowBreeze.Controls
{
    /// <summary>
    /// Summary description for StyleImages.
    /// </summary>
    public class StyleImages : System.ComponentModel.Component
    {
        #region Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Each list holds 84 images keyed by file name at indexes 0 to 83.
        /// </summary>
        private System.Windows.Forms.ImageList imlStyles24_2010;
        private System.Windows.Forms.ImageList imlStyles48_2010;
        private System.Windows.Forms.ImageList imlStyles48_2013;
        private System.Windows.Forms.ImageList imlStyles24_2013;

        public StyleImages()
        {
            // This call is required by the Component Designer.
            InitializeComponent();

        }

        /// <summary>
        /// Adding this component to the container first means disposing the container also disposes
        /// it.
        /// </summary>
        public StyleImages(System.ComponentModel.IContainer container)
        {
            // This call is required by the Component Designer.
            container.Add(this);
            InitializeComponent();
        }

        #region Public Methods

        public System.Windows.Forms.ImageList StyleImageList24
        {
            get
            {
                // A value of 15 or above returns the second set; 14 returns imlStyles24_2010.
                if (XL.Version >= 15)
                {
                    return this.imlStyles24_2013;
                }
                else
                {
                    return this.imlStyles24_2010;
                }
            }
        }

        public System.Windows.Forms.ImageList StyleImageList48
        {
            get
            {
                if (XL.Version >= 15)
                {
                    return this.imlStyles48_2013;
                }
                else
                {
                    return this.imlStyles48_2010;
                }
            }
        }

        #endregion

        #region Protected Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Dispose managed resources.
                if (components != null)
                {
                    // Disposes all four image lists, since each was created with this container as
                    // its owner.
                    components.Dispose();
                }          
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Designer code
        /// <summary>
        /// Key names are assigned by index after the image stream loads, so they line up with the
        /// stored images only by position.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StyleImages));
            this.imlStyles24_2010 = new System.Windows.Forms.ImageList(this.components);
            this.imlStyles48_2010 = new System.Windows.Forms.ImageList(this.components);
            this.imlStyles48_2013 = new System.Windows.Forms.ImageList(this.components);
            this.imlStyles24_2013 = new System.Windows.Forms.ImageList(this.components);
            // 
            // imlStyles24_2010
            // 
            this.imlStyles24_2010.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlStyles24_2010.ImageStream")));
            this.imlStyles24_2010.TransparentColor = System.Drawing.Color.Transparent;
            this.imlStyles24_2010.Images.SetKeyName(0, "style_24_01.png");
            this.imlStyles24_2010.Images.SetKeyName(1, "style_24_02.png");
            this.imlStyles24_2010.Images.SetKeyName(2, "style_24_03.png");
            this.imlStyles24_2010.Images.SetKeyName(3, "style_24_04.png");
            this.imlStyles24_2010.Images.SetKeyName(4, "style_24_05.png");
            this.imlStyles24_2010.Images.SetKeyName(5, "style_24_06.png");
            this.imlStyles24_2010.Images.SetKeyName(6, "style_24_07.png");
            this.imlStyles24_2010.Images.SetKeyName(7, "style_24_08.png");
            this.imlStyles24_2010.Images.SetKeyName(8, "style_24_09.png");
            this.imlStyles24_2010.Images.SetKeyName(9, "style_24_10.png");
            this.imlStyles24_2010.Images.SetKeyName(10, "style_24_11.png");
            this.imlStyles24_2010.Images.SetKeyName(11, "style_24_12.png");
            this.imlStyles24_2010.Images.SetKeyName(12, "style_24_13.png");
            this.imlStyles24_2010.Images.SetKeyName(13, "style_24_14.png");
            this.imlStyles24_2010.Images.SetKeyName(14, "style_24_15.png");
            this.imlStyles24_2010.Images.SetKeyName(15, "style_24_16.png");
            this.imlStyles24_2010.Images.SetKeyName(16, "style_24_17.png");
            this.imlStyles24_2010.Images.SetKeyName(17, "style_24_18.png");
            this.imlStyles24_2010.Images.SetKeyName(18, "style_24_19.png");
            this.imlStyles24_2010.Images.SetKeyName(19, "style_24_20.png");
            this.imlStyles24_2010.Images.SetKeyName(20, "style_24_21.png");
            this.imlStyles24_2010.Images.SetKeyName(21, "style_24_22.png");
            this.imlStyles24_2010.Images.SetKeyName(22, "style_24_23.png");
            this.imlStyles24_2010.Images.SetKeyName(23, "style_24_24.png");
            this.imlStyles24_2010.Images.SetKeyName(24, "style_24_25.png");
            this.imlStyles24_2010.Images.SetKeyName(25, "style_24_26.png");
            this.imlStyles24_2010.Images.SetKeyName(26, "style_24_27.png");
            this.imlStyles24_2010.Images.SetKeyName(27, "style_24_28.png");
            this.imlStyles24_2010.Images.SetKeyName(28, "style_24_29.png");
            this.imlStyles24_2010.Images.SetKeyName(29, "style_24_30.png");
            this.imlStyles24_2010.Images.SetKeyName(30, "style_24_31.png");
            this.imlStyles24_2010.Images.SetKeyName(31, "style_24_32.png");
            this.imlStyles24_2010.Images.SetKeyName(32, "style_24_33.png");
            this.imlStyles24_2010.Images.SetKeyName(33, "style_24_34.png");
            this.imlStyles24_2010.Images.SetKeyName(34, "style_24_35.png");
            this.imlStyles24_2010.Images.SetKeyName(35, "style_24_36.png");
            this.imlStyles24_2010.Images.SetKeyName(36, "style_24_37.png");
            this.imlStyles24_2010.Images.SetKeyName(37, "style_24_38.png");
            this.imlStyles24_2010.Images.SetKeyName(38, "style_24_39.png");
            this.imlStyles24_2010.Images.SetKeyName(39, "style_24_40.png");
            this.imlStyles24_2010.Images.SetKeyName(40, "style_24_41.png");
            this.imlStyles24_2010.Images.SetKeyName(41, "style_24_42.png");
            this.imlStyles24_2010.Images.SetKeyName(42, "style_24_43.png");
            this.imlStyles24_2010.Images.SetKeyName(43, "style_24_44.png");
            this.imlStyles24_2010.Images.SetKeyName(44, "style_24_45.png");
            this.imlStyles24_2010.Images.SetKeyName(45, "style_24_46.png");
            this.imlStyles24_2010.Images.SetKeyName(46, "style_24_47.png");
            this.imlStyles24_2010.Images.SetKeyName(47, "style_24_48.png");
            this.imlStyles24_2010.Images.SetKeyName(48, "style_24_49.png");
            this.imlStyles24_2010.Images.SetKeyName(49, "style_24_50.png");
            this.imlStyles24_2010.Images.SetKeyName(50, "style_24_51.png");
            this.imlStyles24_2010.Images.SetKeyName(51, "style_24_52.png");
            this.imlStyles24_2010.Images.SetKeyName(52, "style_24_53.png");
            this.imlStyles24_2010.Images.SetKeyName(53, "style_24_54.png");
            this.imlStyles24_2010.Images.SetKeyName(54, "style_24_55.png");
            this.imlStyles24_2010.Images.SetKeyName(55, "style_24_56.png");
            this.imlStyles24_2010.Images.SetKeyName(56, "style_24_57.png");
            this.imlStyles24_2010.Images.SetKeyName(57, "style_24_58.png");
            this.imlStyles24_2010.Images.SetKeyName(58, "style_24_59.png");
            this.imlStyles24_2010.Images.SetKeyName(59, "style_24_60.png");
            this.imlStyles24_2010.Images.SetKeyName(60, "style_24_61.png");
            this.imlStyles24_2010.Images.SetKeyName(61, "style_24_62.png");
            this.imlStyles24_2010.Images.SetKeyName(62, "style_24_63.png");
            this.imlStyles24_2010.Images.SetKeyName(63, "style_24_64.png");
            this.imlStyles24_2010.Images.SetKeyName(64, "style_24_65.png");
            this.imlStyles24_2010.Images.SetKeyName(65, "style_24_66.png");
            this.imlStyles24_2010.Images.SetKeyName(66, "style_24_67.png");
            this.imlStyles24_2010.Images.SetKeyName(67, "style_24_68.png");
            this.imlStyles24_2010.Images.SetKeyName(68, "style_24_69.png");
            this.imlStyles24_2010.Images.SetKeyName(69, "style_24_70.png");
            this.imlStyles24_2010.Images.SetKeyName(70, "style_24_71.png");
            this.imlStyles24_2010.Images.SetKeyName(71, "style_24_72.png");
            this.imlStyles24_2010.Images.SetKeyName(72, "style_24_73.png");
            this.imlStyles24_2010.Images.SetKeyName(73, "style_24_74.png");
            this.imlStyles24_2010.Images.SetKeyName(74, "style_24_75.png");
            this.imlStyles24_2010.Images.SetKeyName(75, "style_24_76.png");
            this.imlStyles24_2010.Images.SetKeyName(76, "style_24_77.png");
            this.imlStyles24_2010.Images.SetKeyName(77, "style_24_78.png");
            this.imlStyles24_2010.Images.SetKeyName(78, "style_24_79.png");
            this.imlStyles24_2010.Images.SetKeyName(79, "style_24_80.png");
            this.imlStyles24_2010.Images.SetKeyName(80, "style_24_81.png");
            this.imlStyles24_2010.Images.SetKeyName(81, "style_24_82.png");
            this.imlStyles24_2010.Images.SetKeyName(82, "style_24_83.png");
            this.imlStyles24_2010.Images.SetKeyName(83, "style_24_84.png");
            // 
            // imlStyles48_2010
            // 
            this.imlStyles48_2010.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlStyles48_2010.ImageStream")));
            this.imlStyles48_2010.TransparentColor = System.Drawing.Color.Transparent;
            this.imlStyles48_2010.Images.SetKeyName(0, "style_48_01.png");
            this.imlStyles48_2010.Images.SetKeyName(1, "style_48_02.png");
            this.imlStyles48_2010.Images.SetKeyName(2, "style_48_03.png");
            this.imlStyles48_2010.Images.SetKeyName(3, "style_48_04.png");
            this.imlStyles48_2010.Images.SetKeyName(4, "style_48_05.png");
            this.imlStyles48_2010.Images.SetKeyName(5, "style_48_06.png");
            this.imlStyles48_2010.Images.SetKeyName(6, "style_48_07.png");
            this.imlStyles48_2010.Images.SetKeyName(7, "style_48_08.png");
            this.imlStyles48_2010.Images.SetKeyName(8, "style_48_09.png");
            this.imlStyles48_2010.Images.SetKeyName(9, "style_48_10.png");
            this.imlStyles48_2010.Images.SetKeyName(10, "style_48_11.png");
            this.imlStyles48_2010.Images.SetKeyName(11, "style_48_12.png");
            this.imlStyles48_2010.Images.SetKeyName(12, "style_48_13.png");
            this.imlStyles48_2010.Images.SetKeyName(13, "style_48_14.png");
            this.imlStyles48_2010.Images.SetKeyName(14, "style_48_15.png");
            this.imlStyles48_2010.Images.SetKeyName(15, "style_48_16.png");
            this.imlStyles48_2010.Images.SetKeyName(16, "style_48_17.png");
            this.imlStyles48_2010.Images.SetKeyName(17, "style_48_18.png");
            this.imlStyles48_2010.Images.SetKeyName(18, "style_48_19.png");
            this.imlStyles48_2010.Images.SetKeyName(19, "style_48_20.png");
            this.imlStyles48_2010.Images.SetKeyName(20, "style_48_21.png");
            this.imlStyles48_2010.Images.SetKeyName(21, "style_48_22.png");
            this.imlStyles48_2010.Images.SetKeyName(22, "style_48_23.png");
            this.imlStyles48_2010.Images.SetKeyName(23, "style_48_24.png");
            this.imlStyles48_2010.Images.SetKeyName(24, "style_48_25.png");
            this.imlStyles48_2010.Images.SetKeyName(25, "style_48_26.png");
            this.imlStyles48_2010.Images.SetKeyName(26, "style_48_27.png");
            this.imlStyles48_2010.Images.SetKeyName(27, "style_48_28.png");
            this.imlStyles48_2010.Images.SetKeyName(28, "style_48_29.png");
            this.imlStyles48_2010.Images.SetKeyName(29, "style_48_30.png");
            this.imlStyles48_2010.Images.SetKeyName(30, "style_48_31.png");
            this.imlStyles48_2010.Images.SetKeyName(31, "style_48_32.png");
            this.imlStyles48_2010.Images.SetKeyName(32, "style_48_33.png");
            this.imlStyles48_2010.Images.SetKeyName(33, "style_48_34.png");
            this.imlStyles48_2010.Images.SetKeyName(34, "style_48_35.png");
            this.imlStyles48_2010.Images.SetKeyName(35, "style_48_36.png");
            this.imlStyles48_2010.Images.SetKeyName(36, "style_48_37.png");
            this.imlStyles48_2010.Images.SetKeyName(37, "style_48_38.png");
            this.imlStyles48_2010.Images.SetKeyName(38, "style_48_39.png");
            this.imlStyles48_2010.Images.SetKeyName(39, "style_48_40.png");
            this.imlStyles48_2010.Images.SetKeyName(40, "style_48_41.png");
            this.imlStyles48_2010.Images.SetKeyName(41, "style_48_42.png");
            this.imlStyles48_2010.Images.SetKeyName(42, "style_48_43.png");
            this.imlStyles48_2010.Images.SetKeyName(43, "style_48_44.png");
            this.imlStyles48_2010.Images.SetKeyName(44, "style_48_45.png");
            this.imlStyles48_2010.Images.SetKeyName(45, "style_48_46.png");
            this.imlStyles48_2010.Images.SetKeyName(46, "style_48_47.png");
            this.imlStyles48_2010.Images.SetKeyName(47, "style_48_48.png");
            this.imlStyles48_2010.Images.SetKeyName(48, "style_48_49.png");
            this.imlStyles48_2010.Images.SetKeyName(49, "style_48_50.png");
            this.imlStyles48_2010.Images.SetKeyName(50, "style_48_51.png");
            this.imlStyles48_2010.Images.SetKeyName(51, "style_48_52.png");
            this.imlStyles48_2010.Images.SetKeyName(52, "style_48_53.png");
            this.imlStyles48_2010.Images.SetKeyName(53, "style_48_54.png");
            this.imlStyles48_2010.Images.SetKeyName(54, "style_48_55.png");
            this.imlStyles48_2010.Images.SetKeyName(55, "style_48_56.png");
            this.imlStyles48_2010.Images.SetKeyName(56, "style_48_57.png");
            this.imlStyles48_2010.Images.SetKeyName(57, "style_48_58.png");
            this.imlStyles48_2010.Images.SetKeyName(58, "style_48_59.png");
            this.imlStyles48_2010.Images.SetKeyName(59, "style_48_60.png");
            this.imlStyles48_2010.Images.SetKeyName(60, "style_48_61.png");
            this.imlStyles48_2010.Images.SetKeyName(61, "style_48_62.png");
            this.imlStyles48_2010.Images.SetKeyName(62, "style_48_63.png");
            this.imlStyles48_2010.Images.SetKeyName(63, "style_48_64.png");
            this.imlStyles48_2010.Images.SetKeyName(64, "style_48_65.png");
            this.imlStyles48_2010.Images.SetKeyName(65, "style_48_66.png");
            this.imlStyles48_2010.Images.SetKeyName(66, "style_48_67.png");
            this.imlStyles48_2010.Images.SetKeyName(67, "style_48_68.png");
            this.imlStyles48_2010.Images.SetKeyName(68, "style_48_69.png");
            this.imlStyles48_2010.Images.SetKeyName(69, "style_48_70.png");
            this.imlStyles48_2010.Images.SetKeyName(70, "style_48_71.png");
            this.imlStyles48_2010.Images.SetKeyName(71, "style_48_72.png");
            this.imlStyles48_2010.Images.SetKeyName(72, "style_48_73.png");
            this.imlStyles48_2010.Images.SetKeyName(73, "style_48_74.png");
            this.imlStyles48_2010.Images.SetKeyName(74, "style_48_75.png");
            this.imlStyles48_2010.Images.SetKeyName(75, "style_48_76.png");
            this.imlStyles48_2010.Images.SetKeyName(76, "style_48_77.png");
            this.imlStyles48_2010.Images.SetKeyName(77, "style_48_78.png");
            this.imlStyles48_2010.Images.SetKeyName(78, "style_48_79.png");
            this.imlStyles48_2010.Images.SetKeyName(79, "style_48_80.png");
            this.imlStyles48_2010.Images.SetKeyName(80, "style_48_81.png");
            this.imlStyles48_2010.Images.SetKeyName(81, "style_48_82.png");
            this.imlStyles48_2010.Images.SetKeyName(82, "style_48_83.png");
            this.imlStyles48_2010.Images.SetKeyName(83, "style_48_84.png");
            // 
            // imlStyles48_2013
            // 
            this.imlStyles48_2013.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlStyles48_2013.ImageStream")));
            this.imlStyles48_2013.TransparentColor = System.Drawing.Color.Transparent;
            this.imlStyles48_2013.Images.SetKeyName(0, "xl2013_style_48_1.png");
            this.imlStyles48_2013.Images.SetKeyName(1, "xl2013_style_48_2.png");
            this.imlStyles48_2013.Images.SetKeyName(2, "xl2013_style_48_3.png");
            this.imlStyles48_2013.Images.SetKeyName(3, "xl2013_style_48_4.png");
            this.imlStyles48_2013.Images.SetKeyName(4, "xl2013_style_48_5.png");
            this.imlStyles48_2013.Images.SetKeyName(5, "xl2013_style_48_6.png");
            this.imlStyles48_2013.Images.SetKeyName(6, "xl2013_style_48_7.png");
            this.imlStyles48_2013.Images.SetKeyName(7, "xl2013_style_48_8.png");
            this.imlStyles48_2013.Images.SetKeyName(8, "xl2013_style_48_9.png");
            this.imlStyles48_2013.Images.SetKeyName(9, "xl2013_style_48_10.png");
            this.imlStyles48_2013.Images.SetKeyName(10, "xl2013_style_48_11.png");
            this.imlStyles48_2013.Images.SetKeyName(11, "xl2013_style_48_12.png");
            this.imlStyles48_2013.Images.SetKeyName(12, "xl2013_style_48_13.png");
            this.imlStyles48_2013.Images.SetKeyName(13, "xl2013_style_48_14.png");
            this.imlStyles48_2013.Images.SetKeyName(14, "xl2013_style_48_15.png");
            this.imlStyles48_2013.Images.SetKeyName(15, "xl2013_style_48_16.png");
            this.imlStyles48_2013.Images.SetKeyName(16, "xl2013_style_48_17.png");
            this.imlStyles48_2013.Images.SetKeyName(17, "xl2013_style_48_18.png");
            this.imlStyles48_2013.Images.SetKeyName(18, "xl2013_style_48_19.png");
            this.imlStyles48_2013.Images.SetKeyName(19, "xl2013_style_48_20.png");
            this.imlStyles48_2013.Images.SetKeyName(20, "xl2013_style_48_21.png");
            this.imlStyles48_2013.Images.SetKeyName(21, "xl2013_style_48_22.png");
            this.imlStyles48_2013.Images.SetKeyName(22, "xl2013_style_48_23.png");
            this.imlStyles48_2013.Images.SetKeyName(23, "xl2013_style_48_24.png");
            this.imlStyles48_2013.Images.SetKeyName(24, "xl2013_style_48_25.png");
            this.imlStyles48_2013.Images.SetKeyName(25, "xl2013_style_48_26.png");
            this.imlStyles48_2013.Images.SetKeyName(26, "xl2013_style_48_27.png");
            this.imlStyles48_2013.Images.SetKeyName(27, "xl2013_style_48_28.png");
            this.imlStyles48_2013.Images.SetKeyName(28, "xl2013_style_48_29.png");
            this.imlStyles48_2013.Images.SetKeyName(29, "xl2013_style_48_30.png");
            this.imlStyles48_2013.Images.SetKeyName(30, "xl2013_style_48_31.png");
            this.imlStyles48_2013.Images.SetKeyName(31, "xl2013_style_48_32.png");
            this.imlStyles48_2013.Images.SetKeyName(32, "xl2013_style_48_33.png");
            this.imlStyles48_2013.Images.SetKeyName(33, "xl2013_style_48_34.png");
            this.imlStyles48_2013.Images.SetKeyName(34, "xl2013_style_48_35.png");
            this.imlStyles48_2013.Images.SetKeyName(35, "xl2013_style_48_36.png");
            this.imlStyles48_2013.Images.SetKeyName(36, "xl2013_style_48_37.png");
            this.imlStyles48_2013.Images.SetKeyName(37, "xl2013_style_48_38.png");
            this.imlStyles48_2013.Images.SetKeyName(38, "xl2013_style_48_39.png");
            this.imlStyles48_2013.Images.SetKeyName(39, "xl2013_style_48_40.png");
            this.imlStyles48_2013.Images.SetKeyName(40, "xl2013_style_48_41.png");
            this.imlStyles48_2013.Images.SetKeyName(41, "xl2013_style_48_42.png");
            this.imlStyles48_2013.Images.SetKeyName(42, "xl2013_style_48_43.png");
            this.imlStyles48_2013.Images.SetKeyName(43, "xl2013_style_48_44.png");
            this.imlStyles48_2013.Images.SetKeyName(44, "xl2013_style_48_45.png");
            this.imlStyles48_2013.Images.SetKeyName(45, "xl2013_style_48_46.png");
            this.imlStyles48_2013.Images.SetKeyName(46, "xl2013_style_48_47.png");
            this.imlStyles48_2013.Images.SetKeyName(47, "xl2013_style_48_48.png");
            this.imlStyles48_2013.Images.SetKeyName(48, "xl2013_style_48_49.png");
            this.imlStyles48_2013.Images.SetKeyName(49, "xl2013_style_48_50.png");
            this.imlStyles48_2013.Images.SetKeyName(50, "xl2013_style_48_51.png");
            this.imlStyles48_2013.Images.SetKeyName(51, "xl2013_style_48_52.png");
            this.imlStyles48_2013.Images.SetKeyName(52, "xl2013_style_48_53.png");
            this.imlStyles48_2013.Images.SetKeyName(53, "xl2013_style_48_54.png");
            this.imlStyles48_2013.Images.SetKeyName(54, "xl2013_style_48_55.png");
            this.imlStyles48_2013.Images.SetKeyName(55, "xl2013_style_48_56.png");
            this.imlStyles48_2013.Images.SetKeyName(56, "xl2013_style_48_57.png");
            this.imlStyles48_2013.Images.SetKeyName(57, "xl2013_style_48_58.png");
            this.imlStyles48_2013.Images.SetKeyName(58, "xl2013_style_48_59.png");
            this.imlStyles48_2013.Images.SetKeyName(59, "xl2013_style_48_60.png");
            this.imlStyles48_2013.Images.SetKeyName(60, "xl2013_style_48_61.png");
            this.imlStyles48_2013.Images.SetKeyName(61, "xl2013_style_48_62.png");
            this.imlStyles48_2013.Images.SetKeyName(62, "xl2013_style_48_63.png");
            this.imlStyles48_2013.Images.SetKeyName(63, "xl2013_style_48_64.png");
            this.imlStyles48_2013.Images.SetKeyName(64, "xl2013_style_48_65.png");
            this.imlStyles48_2013.Images.SetKeyName(65, "xl2013_style_48_66.png");
            this.imlStyles48_2013.Images.SetKeyName(66, "xl2013_style_48_67.png");
            this.imlStyles48_2013.Images.SetKeyName(67, "xl2013_style_48_68.png");
            this.imlStyles48_2013.Images.SetKeyName(68, "xl2013_style_48_69.png");
            this.imlStyles48_2013.Images.SetKeyName(69, "xl2013_style_48_70.png");
            this.imlStyles48_2013.Images.SetKeyName(70, "xl2013_style_48_71.png");
            this.imlStyles48_2013.Images.SetKeyName(71, "xl2013_style_48_72.png");
            this.imlStyles48_2013.Images.SetKeyName(72, "xl2013_style_48_73.png");
            this.imlStyles48_2013.Images.SetKeyName(73, "xl2013_style_48_74.png");
            this.imlStyles48_2013.Images.SetKeyName(74, "xl2013_style_48_75.png");
            this.imlStyles48_2013.Images.SetKeyName(75, "xl2013_style_48_76.png");
            this.imlStyles48_2013.Images.SetKeyName(76, "xl2013_style_48_77.png");
            this.imlStyles48_2013.Images.SetKeyName(77, "xl2013_style_48_78.png");
            this.imlStyles48_2013.Images.SetKeyName(78, "xl2013_style_48_79.png");
            this.imlStyles48_2013.Images.SetKeyName(79, "xl2013_style_48_80.png");
            this.imlStyles48_2013.Images.SetKeyName(80, "xl2013_style_48_81.png");
            this.imlStyles48_2013.Images.SetKeyName(81, "xl2013_style_48_82.png");
            this.imlStyles48_2013.Images.SetKeyName(82, "xl2013_style_48_83.png");
            this.imlStyles48_2013.Images.SetKeyName(83, "xl2013_style_48_84.png");
            // 
            // imlStyles24_2013
            // 
            this.imlStyles24_2013.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlStyles24_2013.ImageStream")));
            this.imlStyles24_2013.TransparentColor = System.Drawing.Color.Transparent;
            this.imlStyles24_2013.Images.SetKeyName(0, "xl2013_style_24_1.png");
            this.imlStyles24_2013.Images.SetKeyName(1, "xl2013_style_24_2.png");
            this.imlStyles24_2013.Images.SetKeyName(2, "xl2013_style_24_3.png");
            this.imlStyles24_2013.Images.SetKeyName(3, "xl2013_style_24_4.png");
            this.imlStyles24_2013.Images.SetKeyName(4, "xl2013_style_24_5.png");
            this.imlStyles24_2013.Images.SetKeyName(5, "xl2013_style_24_6.png");
            this.imlStyles24_2013.Images.SetKeyName(6, "xl2013_style_24_7.png");
            this.imlStyles24_2013.Images.SetKeyName(7, "xl2013_style_24_8.png");
            this.imlStyles24_2013.Images.SetKeyName(8, "xl2013_style_24_9.png");
            this.imlStyles24_2013.Images.SetKeyName(9, "xl2013_style_24_10.png");
            this.imlStyles24_2013.Images.SetKeyName(10, "xl2013_style_24_11.png");
            this.imlStyles24_2013.Images.SetKeyName(11, "xl2013_style_24_12.png");
            this.imlStyles24_2013.Images.SetKeyName(12, "xl2013_style_24_13.png");
            this.imlStyles24_2013.Images.SetKeyName(13, "xl2013_style_24_14.png");
            this.imlStyles24_2013.Images.SetKeyName(14, "xl2013_style_24_15.png");
            this.imlStyles24_2013.Images.SetKeyName(15, "xl2013_style_24_16.png");
            this.imlStyles24_2013.Images.SetKeyName(16, "xl2013_style_24_17.png");
            this.imlStyles24_2013.Images.SetKeyName(17, "xl2013_style_24_18.png");
            this.imlStyles24_2013.Images.SetKeyName(18, "xl2013_style_24_19.png");
            this.imlStyles24_2013.Images.SetKeyName(19, "xl2013_style_24_20.png");
            this.imlStyles24_2013.Images.SetKeyName(20, "xl2013_style_24_21.png");
            this.imlStyles24_2013.Images.SetKeyName(21, "xl2013_style_24_22.png");
            this.imlStyles24_2013.Images.SetKeyName(22, "xl2013_style_24_23.png");
            this.imlStyles24_2013.Images.SetKeyName(23, "xl2013_style_24_24.png");
            this.imlStyles24_2013.Images.SetKeyName(24, "xl2013_style_24_25.png");
            this.imlStyles24_2013.Images.SetKeyName(25, "xl2013_style_24_26.png");
            this.imlStyles24_2013.Images.SetKeyName(26, "xl2013_style_24_27.png");
            this.imlStyles24_2013.Images.SetKeyName(27, "xl2013_style_24_28.png");
            this.imlStyles24_2013.Images.SetKeyName(28, "xl2013_style_24_29.png");
            this.imlStyles24_2013.Images.SetKeyName(29, "xl2013_style_24_30.png");
            this.imlStyles24_2013.Images.SetKeyName(30, "xl2013_style_24_31.png");
            this.imlStyles24_2013.Images.SetKeyName(31, "xl2013_style_24_32.png");
            this.imlStyles24_2013.Images.SetKeyName(32, "xl2013_style_24_33.png");
            this.imlStyles24_2013.Images.SetKeyName(33, "xl2013_style_24_34.png");
            this.imlStyles24_2013.Images.SetKeyName(34, "xl2013_style_24_35.png");
            this.imlStyles24_2013.Images.SetKeyName(35, "xl2013_style_24_36.png");
            this.imlStyles24_2013.Images.SetKeyName(36, "xl2013_style_24_37.png");
            this.imlStyles24_2013.Images.SetKeyName(37, "xl2013_style_24_38.png");
            this.imlStyles24_2013.Images.SetKeyName(38, "xl2013_style_24_39.png");
            this.imlStyles24_2013.Images.SetKeyName(39, "xl2013_style_24_40.png");
            this.imlStyles24_2013.Images.SetKeyName(40, "xl2013_style_24_41.png");
            this.imlStyles24_2013.Images.SetKeyName(41, "xl2013_style_24_42.png");
            this.imlStyles24_2013.Images.SetKeyName(42, "style_24_43.png");
            this.imlStyles24_2013.Images.SetKeyName(43, "style_24_44.png");
            this.imlStyles24_2013.Images.SetKeyName(44, "style_24_45.png");
            this.imlStyles24_2013.Images.SetKeyName(45, "style_24_46.png");
            this.imlStyles24_2013.Images.SetKeyName(46, "style_24_47.png");
            this.imlStyles24_2013.Images.SetKeyName(47, "style_24_48.png");
            this.imlStyles24_2013.Images.SetKeyName(48, "style_24_49.png");
            this.imlStyles24_2013.Images.SetKeyName(49, "style_24_50.png");
            this.imlStyles24_2013.Images.SetKeyName(50, "style_24_51.png");
            this.imlStyles24_2013.Images.SetKeyName(51, "style_24_52.png");
            this.imlStyles24_2013.Images.SetKeyName(52, "style_24_53.png");
            this.imlStyles24_2013.Images.SetKeyName(53, "style_24_54.png");
            this.imlStyles24_2013.Images.SetKeyName(54, "style_24_55.png");
            this.imlStyles24_2013.Images.SetKeyName(55, "style_24_56.png");
            this.imlStyles24_2013.Images.SetKeyName(56, "style_24_57.png");
            this.imlStyles24_2013.Images.SetKeyName(57, "style_24_58.png");
            this.imlStyles24_2013.Images.SetKeyName(58, "style_24_59.png");
            this.imlStyles24_2013.Images.SetKeyName(59, "style_24_60.png");
            this.imlStyles24_2013.Images.SetKeyName(60, "style_24_61.png");
            this.imlStyles24_2013.Images.SetKeyName(61, "style_24_62.png");
            this.imlStyles24_2013.Images.SetKeyName(62, "style_24_63.png");
            this.imlStyles24_2013.Images.SetKeyName(63, "style_24_64.png");
            this.imlStyles24_2013.Images.SetKeyName(64, "style_24_65.png");
            this.imlStyles24_2013.Images.SetKeyName(65, "style_24_66.png");
            this.imlStyles24_2013.Images.SetKeyName(66, "style_24_67.png");
            this.imlStyles24_2013.Images.SetKeyName(67, "style_24_68.png");
            this.imlStyles24_2013.Images.SetKeyName(68, "style_24_69.png");
            this.imlStyles24_2013.Images.SetKeyName(69, "style_24_70.png");
            this.imlStyles24_2013.Images.SetKeyName(70, "style_24_71.png");
            this.imlStyles24_2013.Images.SetKeyName(71, "style_24_72.png");
            this.imlStyles24_2013.Images.SetKeyName(72, "style_24_73.png");
            this.imlStyles24_2013.Images.SetKeyName(73, "style_24_74.png");
            this.imlStyles24_2013.Images.SetKeyName(74, "style_24_75.png");
            this.imlStyles24_2013.Images.SetKeyName(75, "style_24_76.png");
            this.imlStyles24_2013.Images.SetKeyName(76, "style_24_77.png");
            this.imlStyles24_2013.Images.SetKeyName(77, "style_24_78.png");
            this.imlStyles24_2013.Images.SetKeyName(78, "style_24_79.png");
            this.imlStyles24_2013.Images.SetKeyName(79, "style_24_80.png");
            this.imlStyles24_2013.Images.SetKeyName(80, "style_24_81.png");
            this.imlStyles24_2013.Images.SetKeyName(81, "style_24_82.png");
            this.imlStyles24_2013.Images.SetKeyName(82, "style_24_83.png");
            this.imlStyles24_2013.Images.SetKeyName(83, "style_24_84.png");

        }
        #endregion
        #endregion
    }
}
