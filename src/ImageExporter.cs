namespace FlowBreeze
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.IO;
    using Excel = Microsoft.Office.Interop.Excel;
    using Office = Microsoft.Office.Core;

    /// <summary>
    /// Takes the pictures of the active sheet that the export, web page and print tools use: one of
    /// the sheet's shapes (cropped to their bounding box) and one of a cell range with the shapes
    /// over it. Excel copies the picture, a temporary chart pastes it and exports it to a file,
    /// and the file is loaded. The HTML link map is built from the shapes' hyperlinks.
    /// </summary>
    public class ImageExporter : IDisposable
    {
        #region Private Fields

        private Image _shapesImage;
        private Image _rangeImage;
        private ExportHyperlinks _hyperlinks = new ExportHyperlinks();

        #endregion

        #region Public Properties

        /// <summary>
        /// Picture of all visible shapes of the active sheet, or null before (or without) a capture.
        /// </summary>
        public Image ShapesImage
        {
            get { return _shapesImage; }
        }

        /// <summary>
        /// Picture of the last captured range, or null before (or without) a capture.
        /// </summary>
        public Image RangeImage
        {
            get { return _rangeImage; }
        }

        /// <summary>
        /// Address of the cells with content on the active sheet, or an empty string when no cell
        /// has content.
        /// </summary>
        public string WorksheetRangeAddress
        {
            get
            {
                string address = String.Empty;
                Excel.Worksheet sheet = null;

                try
                {
                    sheet = XL.App.ActiveSheet as Excel.Worksheet;
                    if (sheet != null)
                    {
                        address = RangeUtilities.GetMinimalUsedRangeAddress(sheet);

                        // "A1" is also what comes back for a sheet without content
                        if (address == "A1")
                        {
                            Excel.Range cell = sheet.get_Range("A1", Type.Missing);
                            if (cell.Value2 == null || String.IsNullOrEmpty(cell.Value2.ToString()))
                            {
                                address = String.Empty;
                            }
                            Utilities.MRCO(cell);
                        }
                    }
                }
                catch (Exception err)
                {
                    EventLogger.LogEvent(err);
                    address = String.Empty;
                }
                finally
                {
                    Utilities.MRCO(sheet);
                }

                return address;
            }
        }

        /// <summary>
        /// Name of the HTML map element that GetShapesHyperlinkMap and GetRangeHyperlinkMap write.
        /// </summary>
        public string LinkMapName
        {
            get { return _hyperlinks.MapName; }
        }

        #endregion

        #region Capture

        /// <summary>
        /// Takes the picture of all visible shapes of the active sheet. Returns false when the sheet
        /// has no shapes or the picture could not be taken.
        /// </summary>
        public bool CaptureShapesImage()
        {
            bool captured = false;
            Excel.Worksheet sheet = null;
            Excel.Shapes shapes = null;
            Excel.ShapeRange shapeRange = null;

            try
            {
                sheet = XL.App.ActiveSheet as Excel.Worksheet;
                if (sheet == null)
                    return false;

                shapes = sheet.Shapes;
                List<string> names = new List<string>();
                RectangleF bounds = GetShapesBounds(shapes, names);

                if (names.Count == 0)
                    return false;

                shapeRange = shapes.Range[names.ToArray()];
                shapeRange.CopyPicture(Excel.XlPictureAppearance.xlScreen, Excel.XlCopyPictureFormat.xlBitmap);

                Image image = ExportCopiedPicture(sheet, bounds);
                if (image != null)
                {
                    _shapesImage = image;
                    captured = true;
                }
            }
            catch (Exception err)
            {
                EventLogger.LogEvent(err);
            }
            finally
            {
                Utilities.MRCO(shapeRange);
                Utilities.MRCO(shapes);
                Utilities.MRCO(sheet);
            }

            return captured;
        }

        /// <summary>
        /// Takes the picture of the cells of the given range on the active sheet, with the shapes
        /// over them. Returns false for an invalid address or when the picture could not be taken;
        /// the previous range picture is then kept.
        /// </summary>
        public bool CaptureRangeImage(string address)
        {
            bool captured = false;
            Excel.Worksheet sheet = null;
            Excel.Range range = null;

            try
            {
                sheet = XL.App.ActiveSheet as Excel.Worksheet;
                if (sheet == null || String.IsNullOrEmpty(address))
                    return false;

                range = sheet.get_Range(address.Trim(), Type.Missing);

                RectangleF bounds = new RectangleF(
                    Convert.ToSingle(range.Left), Convert.ToSingle(range.Top),
                    Convert.ToSingle(range.Width), Convert.ToSingle(range.Height));

                range.CopyPicture(Excel.XlPictureAppearance.xlScreen, Excel.XlCopyPictureFormat.xlBitmap);

                Image image = ExportCopiedPicture(sheet, bounds);
                if (image != null)
                {
                    _rangeImage = image;
                    captured = true;
                }
            }
            catch (System.Runtime.InteropServices.COMException err)
            {
                // an invalid address
                EventLogger.LogEvent(err);
            }
            catch (Exception err)
            {
                EventLogger.LogEvent(err);
            }
            finally
            {
                Utilities.MRCO(range);
                Utilities.MRCO(sheet);
            }

            return captured;
        }

        #endregion

        #region Save

        /// <summary>
        /// Saves the shapes or range picture to the file. Shows a message and returns false when
        /// there is no such picture or the file cannot be written.
        /// </summary>
        public bool SaveImage(fbImageSource source, string path, ImageFormat format)
        {
            bool saved = false;

            try
            {
                Image image = GetImage(source);
                if (image != null)
                {
                    image.Save(path, format);
                    saved = true;
                }
            }
            catch (Exception err)
            {
                EventLogger.LogEvent(err);
            }

            if (!saved)
            {
                Messages.ShowErrMsg("An error occurred when trying to save the image " + path, "Image Save Error");
            }

            return saved;
        }

        /// <summary>
        /// Saves the shapes or range picture scaled to width x height. Shows a message and returns
        /// false when there is no such picture or the file cannot be written.
        /// </summary>
        public bool SaveThumbnail(fbImageSource source, string path, ImageFormat format, int height, int width)
        {
            bool saved = false;

            try
            {
                Image image = GetImage(source);
                if (image != null && width > 0 && height > 0)
                {
                    using (Bitmap thumbnail = new Bitmap(width, height))
                    {
                        using (Graphics g = Graphics.FromImage(thumbnail))
                        {
                            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                            g.Clear(Color.White);
                            g.DrawImage(image, 0, 0, width, height);
                        }

                        thumbnail.Save(path, format);
                    }
                    saved = true;
                }
            }
            catch (Exception err)
            {
                EventLogger.LogEvent(err);
            }

            if (!saved)
            {
                Messages.ShowErrMsg("An error occurred when trying to save the thumbnail " + path, "Image Save Error");
            }

            return saved;
        }

        #endregion

        #region Hyperlink Maps

        /// <summary>
        /// HTML map of the shapes' hyperlinks over the shapes picture, scaled to an image of
        /// imageWidth x imageHeight. Empty when no hyperlink qualifies.
        /// </summary>
        public string GetShapesHyperlinkMap(bool externalOnly, int imageWidth, int imageHeight)
        {
            string map = String.Empty;
            Excel.Worksheet sheet = null;
            Excel.Shapes shapes = null;

            try
            {
                sheet = XL.App.ActiveSheet as Excel.Worksheet;
                if (sheet == null)
                    return map;

                shapes = sheet.Shapes;
                RectangleF bounds = GetShapesBounds(shapes, new List<string>());

                map = GetHyperlinkMap(shapes, bounds, externalOnly, imageWidth);
            }
            catch (Exception err)
            {
                EventLogger.LogEvent(err);
            }
            finally
            {
                Utilities.MRCO(shapes);
                Utilities.MRCO(sheet);
            }

            return map;
        }

        /// <summary>
        /// HTML map of the hyperlinks of the shapes over the range, scaled to an image of
        /// imageWidth x imageHeight. Empty when no hyperlink qualifies or the address is invalid.
        /// </summary>
        public string GetRangeHyperlinkMap(string address, bool externalOnly, int imageWidth, int imageHeight)
        {
            string map = String.Empty;
            Excel.Worksheet sheet = null;
            Excel.Shapes shapes = null;
            Excel.Range range = null;

            try
            {
                sheet = XL.App.ActiveSheet as Excel.Worksheet;
                if (sheet == null || String.IsNullOrEmpty(address))
                    return map;

                range = sheet.get_Range(address.Trim(), Type.Missing);
                RectangleF bounds = new RectangleF(
                    Convert.ToSingle(range.Left), Convert.ToSingle(range.Top),
                    Convert.ToSingle(range.Width), Convert.ToSingle(range.Height));

                shapes = sheet.Shapes;
                map = GetHyperlinkMap(shapes, bounds, externalOnly, imageWidth);
            }
            catch (Exception err)
            {
                EventLogger.LogEvent(err);
            }
            finally
            {
                Utilities.MRCO(range);
                Utilities.MRCO(shapes);
                Utilities.MRCO(sheet);
            }

            return map;
        }

        #endregion

        #region Private Methods

        private Image GetImage(fbImageSource source)
        {
            return (source == fbImageSource.Range) ? _rangeImage : _shapesImage;
        }

        /// <summary>
        /// Bounding box (in points) of the visible shapes; their names are added to names.
        /// </summary>
        private RectangleF GetShapesBounds(Excel.Shapes shapes, List<string> names)
        {
            float left = float.MaxValue;
            float top = float.MaxValue;
            float right = float.MinValue;
            float bottom = float.MinValue;

            int count = shapes.Count;
            for (int i = 1; i <= count; i++)
            {
                Excel.Shape shape = shapes.Item(i);
                if (shape == null)
                    continue;

                if (shape.Visible == Office.MsoTriState.msoTrue)
                {
                    names.Add(shape.Name);
                    left = Math.Min(left, shape.Left);
                    top = Math.Min(top, shape.Top);
                    right = Math.Max(right, shape.Left + shape.Width);
                    bottom = Math.Max(bottom, shape.Top + shape.Height);
                }

                Utilities.MRCO(shape);
            }

            if (names.Count == 0)
                return RectangleF.Empty;

            return RectangleF.FromLTRB(left, top, right, bottom);
        }

        /// <summary>
        /// Pastes the picture Excel has copied into a temporary chart the size of the picture,
        /// exports the chart to a temporary PNG file and loads it. Returns null on failure.
        /// </summary>
        private Image ExportCopiedPicture(Excel.Worksheet sheet, RectangleF bounds)
        {
            Image image = null;
            string tempPath = Path.Combine(Path.GetTempPath(), "FlowBreeze_" + Guid.NewGuid().ToString("N") + ".png");
            Excel.ChartObjects chartObjects = null;
            Excel.ChartObject chartObject = null;
            Excel.Chart chart = null;
            bool screenUpdating = XL.App.ScreenUpdating;

            try
            {
                XL.App.ScreenUpdating = false;

                chartObjects = (Excel.ChartObjects)sheet.ChartObjects(Type.Missing);
                chartObject = (Excel.ChartObject)chartObjects.Add(bounds.Left, bounds.Top, bounds.Width, bounds.Height);
                chart = chartObject.Chart;
                chart.Paste(Type.Missing);
                chart.Export(tempPath, "PNG", Type.Missing);

                if (File.Exists(tempPath))
                {
                    // copy the picture so that the temporary file is not kept open
                    using (Image fileImage = Image.FromFile(tempPath))
                    {
                        image = new Bitmap(fileImage);
                    }
                }
            }
            catch (Exception err)
            {
                EventLogger.LogEvent(err);
            }
            finally
            {
                try
                {
                    if (chartObject != null)
                        chartObject.Delete();
                }
                catch (Exception err)
                {
                    EventLogger.LogEvent(err);
                }

                Utilities.MRCO(chart);
                Utilities.MRCO(chartObject);
                Utilities.MRCO(chartObjects);

                try
                {
                    if (File.Exists(tempPath))
                        File.Delete(tempPath);
                }
                catch (Exception err)
                {
                    EventLogger.LogDebugEvent(err);
                }

                XL.App.ScreenUpdating = screenUpdating;
            }

            return image;
        }

        /// <summary>
        /// Collects the hyperlinks of the visible shapes that overlap bounds, each clipped to
        /// bounds, and writes the map relative to the top-left corner of bounds. The scale maps
        /// points to the image's pixels.
        /// </summary>
        private string GetHyperlinkMap(Excel.Shapes shapes, RectangleF bounds, bool externalOnly, int imageWidth)
        {
            _hyperlinks.Clear();

            if (bounds.Width <= 0 || bounds.Height <= 0)
                return String.Empty;

            int count = shapes.Count;
            for (int i = 1; i <= count; i++)
            {
                Excel.Shape shape = shapes.Item(i);
                if (shape == null)
                    continue;

                Excel.Hyperlink link = null;
                try
                {
                    // Excel throws when a shape has no hyperlink
                    link = shape.Hyperlink;
                }
                catch (System.Runtime.InteropServices.COMException)
                {
                    link = null;
                }

                if (link != null && shape.Visible == Office.MsoTriState.msoTrue)
                {
                    RectangleF shapeBox = new RectangleF(shape.Left, shape.Top, shape.Width, shape.Height);
                    RectangleF area = RectangleF.Intersect(shapeBox, bounds);

                    if (area.Width > 0 && area.Height > 0)
                    {
                        string address = link.Address;
                        string subAddress = link.SubAddress;

                        ExportHyperlink exportLink = new ExportHyperlink();
                        exportLink.SetCoordinates(area);
                        // a link to a place in this workbook only (no file or web address)
                        exportLink.IsLocal = String.IsNullOrEmpty(address);
                        exportLink.LinkPath = String.IsNullOrEmpty(address) ? subAddress
                            : (String.IsNullOrEmpty(subAddress) ? address : address + "#" + subAddress);
                        exportLink.AltText = String.IsNullOrEmpty(shape.AlternativeText) ? exportLink.LinkPath : shape.AlternativeText;

                        _hyperlinks.AddLink(exportLink);
                    }
                }

                Utilities.MRCO(link);
                Utilities.MRCO(shape);
            }

            // the map's origin is the picture's top-left corner (the setters only widen the box)
            _hyperlinks.X1 = (int)bounds.Left;
            _hyperlinks.Y1 = (int)bounds.Top;

            float scale = (imageWidth > 0) ? imageWidth / bounds.Width : 1f;

            return _hyperlinks.GetMapElement(externalOnly, scale);
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            if (_shapesImage != null)
            {
                _shapesImage.Dispose();
                _shapesImage = null;
            }

            if (_rangeImage != null)
            {
                _rangeImage.Dispose();
                _rangeImage = null;
            }

            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
