/*
 * Inserts a flowchart shape at the selected cell and fills it with a picture the user picks.
 * AddShape checks for an active sheet and a selection, asks for a file through GetPictureFilePath
 * and adds the shape through ShapeAdder, using the loaded symbol data and flowchart settings. It
 * then calls SetPictureFill, which sizes the shape to the image's proportions, as read by
 * GetImageDimensions, before filling it.
 */
using System;
using System.Collections.Generic;
using Excel = Microsoft.Office.Interop.Excel;
using WinForms = System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;

namespace FlowBreeze
{
    // created 5/14/2012

    public static class ShapePictureFill
    {
        #region Insert Picture Feature
        
        public static void AddShape()
        {
            try
            {
                Excel.Worksheet sheet = XL.App.ActiveSheet as Excel.Worksheet;

                if (sheet == null)
                {
                    Messages.ShowErrMsg("A worksheet must be active before running the function.", "Active Sheet Not Found");
                    return;
                }

                string address = ComHelper.GetSelectedRangeAddress();

                // Without a selected address there is nowhere to place the shape, so the run
                // stops.
                if (string.IsNullOrEmpty(address))
                {
                    Messages.ShowErrMsg("A worksheet cell must be selected before running the function.", "Active Cell Not Found");
                    Utilities.MRCO(sheet);
                    return;
                }

                string picturePath = GetPictureFilePath();

                // An empty path means the file dialog was cancelled, and no shape is added.
                if (!string.IsNullOrEmpty(picturePath))
                {
                    List<Symbol> symbols = DataAccessXML.LoadSymbolData();
                    FlowchartConfig flowchartConfig = DataAccessXML.LoadFlowchartConfig();
                    ShapeFormatter shapeFormatter = new ShapeFormatter();

                    // A fixed symbol id is passed to ShapeAdder together with the selected
                    // address.
                    int symbolId = 61;

                    ShapeAdder shpAdder = new ShapeAdder();

                    Excel.Shape newShape = shpAdder.AddShape(sheet, symbols, flowchartConfig, shapeFormatter, "",
                        address, symbolId, "");

                    // A null result means no shape was added, so no fill is attempted.
                    if (newShape != null)
                    {
                        SetPictureFill(newShape, picturePath);
                        Utilities.MRCO(newShape);
                    }
                }

                Utilities.MRCO(sheet);
            }
            catch (Exception exc)
            {
                EventLogger.LogEvent(exc);
            }
        }

        // 5/14/2012
        public static string GetPictureFilePath()
        {
            string path = "";
            string filter = @"Image Files (*.bmp,*.gif,*.emf,*.jpg,*.jpeg,*.png,*.tif,*.tiff,*.wmf)|*.bmp;*.gif;*.emf;*.jpg;*.jpeg;*.png;*.tif;*.tiff;*.wmf";

            // The dialog starts in the Personal folder and allows one file; on cancel the method
            // returns an empty string.
            using (WinForms.OpenFileDialog dlg = new WinForms.OpenFileDialog())
            {
                dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                dlg.Filter = filter;
                dlg.Multiselect = false;

                if (dlg.ShowDialog() == WinForms.DialogResult.OK)
                {
                    path = dlg.FileName;
                }
            }

            return path;
        }

        // 5/14/2012
        public static void SetPictureFill(Excel.Shape shape, string pictureFile)
        {
            // A missing file is reported to the user and the shape is left unfilled.
            if (!File.Exists(pictureFile))
            {
                Messages.ShowErrMsg("The picture file path is not valid.", "Invalid File");
                return;
            }

            try
            {
                // 9/28/2012: Make the aspect ratio of the picture file match the new Excel image, so
                // no stretching goes on - this makes it look more natural. Having the AR remain 
                // fixed while changing the height and width can cause distortion, so let's prevent that.
                float heightMult = 1.0F;
                Rectangle imgDims = GetImageDimensions(pictureFile);

                // heightMult is the image's height divided by its width: a 400 by 300 image gives
                // 0.75, so a shape 100 points wide becomes 75 high. Zero or empty dimensions keep
                // the ratio at 1.
                if (!imgDims.IsEmpty)
                {
                    if (imgDims.Width != 0)
                        heightMult = (float)imgDims.Height / (float)imgDims.Width;
                }

                shape.Height = shape.Width * heightMult;
                // The aspect ratio is locked only after resizing, so the new height is not held to
                // the old ratio, and later resizes keep the picture's proportions.
                shape.LockAspectRatio = Microsoft.Office.Core.MsoTriState.msoTrue;

                Excel.FillFormat ff = shape.Fill;
                ff.UserPicture(pictureFile);
                ff.Visible = Microsoft.Office.Core.MsoTriState.msoTrue;
                // With TextureTile off, one copy of the picture is stretched over the shape
                // instead of being repeated.
                ff.TextureTile = Microsoft.Office.Core.MsoTriState.msoFalse;
                Utilities.MRCO(ff);
            }
            catch (Exception exc)
            {
                EventLogger.LogEvent(exc);
                // Errors here, including an image that GetImageDimensions cannot load, are shown
                // to the user as well as logged.
                Messages.ShowErrMsg(exc.Message, "Picture Fill Error");
            }
        }

        // 9/28/2012
        private static Rectangle GetImageDimensions(string pictureFile)
        {
            Rectangle dims = new Rectangle(0, 0, 0, 0);
            string extension = System.IO.Path.GetExtension(pictureFile).ToLowerInvariant();

            // Metafiles are measured with Metafile and other formats with Image.FromFile; both are
            // disposed so the file is not left open, and a load failure throws to the caller.
            if (extension == ".emf" || extension == ".wmf")
            {
                using (var metaFile = new Metafile(pictureFile))
                {
                    dims.Width = metaFile.Width;
                    dims.Height = metaFile.Height;
                }
            }
            else
            {
                using (Image image = Image.FromFile(pictureFile))
                {
                    dims.Width = image.Width;
                    dims.Height = image.Height;
                }
            }

            return dims;
        }

        #endregion
    }
}
