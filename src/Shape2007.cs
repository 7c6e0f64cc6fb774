using System;
using System.Reflection;
using Excel=Microsoft.Office.Interop.Excel;
using Office=Microsoft.Office.Core; 

namespace FlowBreeze
{
    // Sizing the Autoshape, formatting the font, and turning off word wrap in Excel 2007
    internal static class Shape2007
    {
		/// <summary>
		/// Returns false on any failure so callers can fall back. Word wrap is turned off before
		/// auto sizing so the shape grows to fit one unwrapped line of text rather than a wrapped
		/// block.
		/// </summary>
		public static bool SizeShapeToTextXL2007 (Excel.Shape shape)
        {
            try
            {
                float left = shape.Left;
                float top = shape.Top;

                Excel.TextFrame2 textFrame2 = shape.TextFrame2;
                textFrame2.WordWrap = Office.MsoTriState.msoFalse;
                textFrame2.AutoSize = Office.MsoAutoSize.msoAutoSizeShapeToFitText;

                //setting the autosize causes the left and top properties of the shape to change
                // for some reason, so we will always put the shape back into the original
                // left and top positions.
                shape.Top = top;
                // Must come after the AutoSize change, because changing AutoSize moves the shape.
                shape.Left = left;
                
                Utilities.MRCO(textFrame2);
                return true;
            }
            catch (Exception ex)
            {
                // Do not message box the user, because this is a routine executed commonly - any number
                // time, time a diagram is created in Excel 2007.
                EventLogger.LogEvent(ex);
                return false;
            }
        }

        /// <summary>
        /// Fixes the shape's current size by turning auto sizing off; the position is restored just
        /// as it is after sizing.
        /// </summary>
        public static void ToggleOffAutoSizeXL2007(Excel.Shape shape)
        {
            try
            {
                float left = shape.Left;
                float top = shape.Top;

                Excel.TextFrame2 textFrame2 = shape.TextFrame2;
                textFrame2.AutoSize = Office.MsoAutoSize.msoAutoSizeNone;

                //setting the autosize causes the left and top properties of the shape to change
                // for some reason, so we will always put the shape back into the original
                // left and top positions.
                shape.Top = top;
                shape.Left = left;

                Utilities.MRCO(textFrame2);
            }
            catch (Exception ex)
            {
                // Do not message box the user, because this is a routine executed commonly - any number
                // time, time a diagram is created in Excel 2007.
                EventLogger.LogEvent(ex);
            }
        }


        public static bool SetWordWrap2007(Excel.Shape shape)
        {
            //Excel does not provide autoshape WordWrap in the COM object until Excel 2007.
            bool bResult = false;

            try
            {
                Excel.TextFrame2 textFrame2 = shape.TextFrame2;
                textFrame2.WordWrap = Office.MsoTriState.msoFalse;

                Utilities.MRCO(textFrame2);
                bResult = true;
            }
            catch (Exception ex)
            {
                // Do not message box the user, because this is a routine executed commonly - any number
                // time, time a diagram is created in Excel 2007.
                EventLogger.LogEvent(ex);
            }

            return bResult;
        }

        /// <summary>
        /// Returns 0 when the style cannot be read, which also happens on versions without
        /// ShapeStyle.
        /// </summary>
        public static int GetShapeStyle(Excel.Shape shape)
        {
            int shapeStyle = 0;
            try
            {
                shapeStyle = (int)shape.ShapeStyle;
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            return shapeStyle;
        }

        public static bool SetLineStyle(Excel.Shape shape, int flowBreezeLineStyle)
        {
            bool bResult = false;

            // 10000 and up are line styles according to Microsoft
            flowBreezeLineStyle = flowBreezeLineStyle + 10000;

            try
            {
                shape.ShapeStyle = (Office.MsoShapeStyleIndex)flowBreezeLineStyle;
                bResult = true;
            }
            catch (Exception ex)
            {
                // Do not message box the user, because this is a routine executed commonly - any number
                // time, time a diagram is created in Excel 2007.
                EventLogger.LogEvent(ex);
            }

            return bResult;
        }

        public static int GetLineStyle(Excel.Shape shape)
        {
            //Excel does not provide shape style setting or information in the COM object until Excel 2007.
            //This can be used to get Excel's "bevel shading" styles in 0-10020


            int lineStyle = 0;
            try
            {
                lineStyle = (int)shape.ShapeStyle;

                // Only values from 10000 to 10021 map back to line styles 0 to 21; every other
                // style gives 0, just like a read failure, so 0 does not mean the same thing as an
                // unset style.
                if (lineStyle >= 10000 && lineStyle <= 10021)  // 10000 and up are line styles according to Microsoft 
                {
                    lineStyle = lineStyle - 10000;
                }
                else
                {
                    lineStyle = 0;
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            return lineStyle;
        }

        public static string GetTextFrame2Text(Excel.Shape shape)
        {
            string text = "";
            try
            {
                Excel.TextFrame2 textFrame2 = shape.TextFrame2;
                Office.TextRange2 textRange2 = textFrame2.TextRange;

                text = textRange2.Text;

                Utilities.MRCO(textRange2);
                Utilities.MRCO(textFrame2);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            return text;
        }

        public static void SetOverflow(Excel.Shape shape)
        {
            //Need to mitigate the problem with shapes changing text when corruption happens in letter packed condition.
            // This sets the overflow of text to allow overflow(which will cause the shape to clip the text but never overrun
            // with more text into other cells).
            
            try
            {
                Excel.TextFrame textFrame = shape.TextFrame;
                // The overflow properties are set by late binding through reflection, using a
                // boxed 0 for both directions.
                object o = 0;
                textFrame.GetType().InvokeMember("HorizontalOverflow", BindingFlags.SetProperty, null, textFrame, new Object[] { o });
                textFrame.GetType().InvokeMember("VerticalOverflow", BindingFlags.SetProperty, null, textFrame, new Object[] { o });
                Utilities.MRCO(textFrame);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }
     }
}
