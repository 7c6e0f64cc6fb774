/*
 * Runs the dialog that exports a flowchart image together with a web page that shows it. The
 * ImageExporter passed in supplies the shapes and range images and the hyperlink maps, and it also
 * saves the image files. The form previews whichever image is current and records that image's
 * full pixel size, which later sizes the thumbnail, the img tag and the link map. Public
 * properties turn the control state into paths, a format and page text. When the user finishes,
 * OnFormClosing validates the inputs, saves the image, saves the thumbnail if one is wanted, and
 * last writes the HTML that GetHTML builds.
 */
namespace FlowBreeze.Forms
{
	using System;
	using System.Drawing;
	using System.Drawing.Imaging;
	using System.IO;
	using System.Net;
	using System.Text;
	using System.Windows.Forms;

	using FlowBreeze.Utility;

    public partial class frmExportHTML : System.Windows.Forms.Form
    {
        /// <summary>
        /// Supplied by the caller. It holds the captured images and produces the link maps, so the
        /// form never renders anything itself.
        /// </summary>
        private ImageExporter _imageExporter;
        /// <summary>
        /// Full-size width and height of the image last passed to SetFormImage. Both stay 0 until
        /// an image has been shown; the thumbnail ratio handlers test for that 0 before dividing.
        /// </summary>
        private int _imageWidth;
        private int _imageHeight;

        public frmExportHTML(ImageExporter imageExporter)
        {
            InitializeComponent();
            _imageExporter = imageExporter;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Runs after base.OnLoad, so the designer controls already exist when they are filled
            // and when an initial image is chosen.
            InitializeFormControls();
            this.helpProvider1.HelpNamespace = HelpLoader.GetHelpFilePath();
            this.helpProvider1.SetHelpNavigator(this, HelpNavigator.TableOfContents);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Only the Finish button sets DialogResult to OK, so Cancel and the close box skip all
            // saving.
            if (DialogResult == DialogResult.OK)
            {
                // Setting e.Cancel keeps the dialog open, so the user can correct the input and
                // press Finish again.
                if (!IsFormValid())
                {
                    e.Cancel = true;
                    return;
                }

                // The image is saved before the HTML. A failed image or thumbnail save cancels the
                // close, so no page is written that points to a missing file.
                if (!_imageExporter.SaveImage(ImageSource, ImageFilePath, ImageFormat))
                {
                    e.Cancel = true;
                    return;
                }

                if (HasThumbnail &&
                    !_imageExporter.SaveThumbnail(ImageSource, ThumbnailFilePath, ImageFormat, ThumbnailHeight,
                        ThumbnailWidth))
                {
                    e.Cancel = true;
                    return;
                }

                // A failed HTML write is only reported. The close is not cancelled, so the image
                // files stay on disk and the dialog closes anyway.
                var success = this.SaveHTML();
                if (!success)
                    MessageBox.Show(@"An error occurred when trying to save the file.", @"File Save Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            base.OnFormClosing(e);
        }

        /// <summary>
        /// The checks stop at the first empty field and report only that one. Each check switches
        /// to the second tab, because all three fields sit on the HTML Properties page.
        /// </summary>
        private bool IsFormValid()
        {
            var isValid = true;
            var message = string.Empty;

            if (string.IsNullOrEmpty(this.txtHTMLFileName.Text.Trim()))
            {
                message = @"You must enter a name for the file.";
                isValid = false;
                this.tabExport.SelectedIndex = 1;
                this.txtHTMLFileName.Focus();
            }
            else if (string.IsNullOrEmpty(this.txtFolder.Text.Trim()))
            {
                message = @"You must select a folder to save your file.";
                isValid = false;
                this.tabExport.SelectedIndex = 1;
                this.txtFolder.Focus();
            }
            else if (string.IsNullOrEmpty(this.txtImageFileName.Text.Trim()))
            {
                message = @"You must enter a file name for the image.";
                isValid = false;
                this.tabExport.SelectedIndex = 1;
                this.txtImageFileName.Focus();
            }

            if (!string.IsNullOrEmpty(message))
                MessageBox.Show(message);

            return isValid;
        }

        /// <summary>
        /// Fills the choice lists and picks the starting image source.
        /// </summary>
        private void InitializeFormControls()
        {
            this.txtFolder.Text = FileLocations.GetMyFlowchartsPath();
            this.txtRange.Text = this._imageExporter.WorksheetRangeAddress;

            this.cboImageType.Items.Add("BMP");
            this.cboImageType.Items.Add("GIF");
            this.cboImageType.Items.Add("JPG");
            this.cboImageType.Items.Add("PNG");
            this.cboImageType.Items.Add("TIF");
            // Index 3 selects "PNG" as the default image type.
            this.cboImageType.SelectedIndex = 3;

            // When no shapes image exists, checking radRange raises radRange_CheckedChanged. That
            // handler enables the range controls and previews the range image, if there is one.
            if (this._imageExporter.ShapesImage != null)
                this.SetFormImage(this._imageExporter.ShapesImage);
            else
                this.radRange.Checked = true;

            this.cboFileExtension.Items.Add("htm");
            this.cboFileExtension.Items.Add("html");
            // Index 0 selects "htm". This combo is not a drop-down list, so the user can also type
            // a different extension.
            this.cboFileExtension.SelectedIndex = 0;

            this.txtFolder.Text = FileLocations.GetMyFlowchartsPath();
        }

        public fbImageSource ImageSource
        {
            // The choice has only two states: Range when radRange is checked, and Shapes in every
            // other case.
            get { return this.radRange.Checked ? fbImageSource.Range : fbImageSource.Shapes; }
        }

        public ImageFormat ImageFormat
        {
            get
            {
                // The type list holds only the fixed entries, so the text is one of them. "BMP",
                // and any other text that no case matches, gives Bmp.
                switch (this.cboImageType.Text)
                {
                    case "PNG":
                        return ImageFormat.Png;

                    case "GIF":
                        return ImageFormat.Gif;

                    case "JPG":
                        return ImageFormat.Jpeg;

                    case "TIF":
                        return ImageFormat.Tiff;

                    case "EMF":
                        return ImageFormat.Emf;

                    default:
                        return ImageFormat.Bmp;
                }
            }
        }

        public string ImageFilePath
        {
            get
            {
                // The extension is the combo text in lower case. For "PNG" and a name of "chart"
                // the result is "chart.png". A name already ending in ".PNG" is left as it is,
                // because the test ignores case.
                var imageFileExtension = @"." + this.cboImageType.Text.ToLower();
                var imageFileName = this.txtImageFileName.Text.Trim();
                if (!imageFileName.EndsWith(imageFileExtension, StringComparison.OrdinalIgnoreCase))
                    imageFileName = imageFileName + imageFileExtension;

                string filePath;
                // When the separate-folder option is on but no folder was chosen, the image falls
                // back to the HTML folder.
                if (this.chkImageSeparateFolder.Checked)
                {
                    var imageFolder = this.txtImageFolder.Text.Trim();
                    filePath = Path.Combine(!string.IsNullOrEmpty(imageFolder) ? imageFolder : this.txtFolder.Text.Trim(),
                        imageFileName);
                }
                else
                    filePath = Path.Combine(this.txtFolder.Text.Trim(), imageFileName);

                return filePath;
            }
        }

        public string ImageRelativeFilePath
        {
            get
            {
                // Both paths must be absolute, since the Uri constructor throws on a relative
                // path. Unescaping turns "%20" back into spaces. For example, C:\Out\page.htm and
                // C:\Out\img\chart.png give "img/chart.png".
                var htmlUri = new Uri(this.HTMLFilePath);
                var imageUri = new Uri(this.ImageFilePath);

                var result = htmlUri.MakeRelativeUri(imageUri).ToString();
                return Uri.UnescapeDataString(result);
            }
        }

        public string ThumbnailFilePath
        {
            get
            {
                var filepath = this.ImageFilePath;
                // ImageFilePath always ends with an extension, so there is always a dot to split
                // on. "C:\Out\chart.png" becomes "C:\Out\chart-tn.png".
                var extensionIndex = filepath.LastIndexOf(@".", StringComparison.Ordinal);
                filepath = filepath.Substring(0, extensionIndex) + @"-tn" + filepath.Substring(extensionIndex);
                return filepath;
            }
        }

        /// <summary>
        /// Built the same way as ImageRelativeFilePath, but it points at the thumbnail file.
        /// </summary>
        public string ThumbnailRelativeFilePath
        {
            get
            {
                var htmlUri = new Uri(this.HTMLFilePath);
                var thumbnailUri = new Uri(this.ThumbnailFilePath);

                var result = htmlUri.MakeRelativeUri(thumbnailUri).ToString();
                return Uri.UnescapeDataString(result);
            }
        }

        public string HTMLFileExtension
        {
            get { return this.cboFileExtension.Text.ToLower(); }
        }

        public string HTMLFilePath
        {
            get
            {
                // The same extension rule as ImageFilePath. The HTML file always goes to the main
                // folder, never to the separate image folder.
                var fileExtension = @"." + this.cboFileExtension.Text.ToLower();
                var fileName = this.txtHTMLFileName.Text.Trim();
                if (!fileName.EndsWith(fileExtension, StringComparison.OrdinalIgnoreCase))
                    fileName = fileName + fileExtension;

                return Path.Combine(this.txtFolder.Text.Trim(), fileName);
            }
        }

        public bool HasThumbnail
        {
            get { return this.chkThumbnail.Checked; }
        }

        public int ThumbnailWidth
        {
            // The designer limits both boxes to the range 1 to 10000. Convert.ToInt32 rounds a
            // decimal to the nearest whole number.
            get { return Convert.ToInt32(this.nudThumbnailWidth.Value); }
        }

        public int ThumbnailHeight
        {
            get { return Convert.ToInt32(this.nudThumbnailHeight.Value); }
        }

        public string PageTitle
        {
            get
            {
                var title = this.txtPageTitle.Text.Trim();
                if (string.IsNullOrEmpty(title))
                {
                    // The fallback uses the typed image name, not the full path, and removes only
                    // the last extension. "chart.v2.png" becomes "chart.v2", and "chart" stays
                    // "chart".
                    title = this.txtImageFileName.Text.Trim();
                    if (title.Contains(@"."))
                    {
                        var fileExtensionIndex = title.LastIndexOf('.');
                        title = title.Substring(0, fileExtensionIndex);
                    }
                }

                return title;
            }
        }

        public string AltTag
        {
            get
            {
                var text = this.txtAltText.Text.Trim();
                // An empty entry falls back to "flowchart", so the img tag always carries alt
                // text.
                if (string.IsNullOrEmpty(text))
                    text = @"flowchart";

                return text;
            }
        }

        public string PageHeading
        {
            get { return this.txtHeading.Text.Trim(); }
        }

        public string ImageDescription
        {
            get { return this.txtDescription.Text.Trim(); }
        }

        public bool OpenHTMLFile
        {
            get { return this.chkLaunch.Checked; }
        }

        public bool ExternalLinksOnly
        {
            // The three link radios map to two flags. Web links only gives true and true, Web and
            // local links gives false and true, and No links makes IncludeLinks false.
            get { return this.radWebLinks.Checked; }
        }

        public bool IncludeLinks
        {
            get { return !this.radNoLinks.Checked; }
        }

        private void btnSelectRange_Click(object sender, EventArgs e)
        {
            try
            {
                // The current text pre-fills the prompt. An empty answer leaves both the range and
                // the preview unchanged.
                var rangeAddress = this.txtRange.Text.Trim();
                rangeAddress = Utilities.PromptForRangeAddress(this, @"Select Range",
                    @"Select the range to export as an image file", rangeAddress);

                if (!string.IsNullOrEmpty(rangeAddress))
                {
                    // The text box is updated before the capture. If the capture throws, the new
                    // address stays shown while the preview keeps the old image.
                    this.txtRange.Text = rangeAddress;
                    this._imageExporter.CaptureRangeImage(rangeAddress);
                    this.SetFormImage(this._imageExporter.RangeImage);
                }
            }
            catch
            {
                MessageBox.Show(@"An error occurred when trying to select the range", @"Range Error");
            }
        }

        private void radShapes_CheckedChanged(object sender, EventArgs e)
        {
            // Switching between the radios raises this event on both buttons, so only the button
            // that became checked acts.
            var radioButton = (RadioButton) sender;
            if (radioButton.Checked)
            {
                // When no shapes image exists, the preview keeps whatever image it last showed.
                if (this._imageExporter.ShapesImage != null)
                    this.SetFormImage(this._imageExporter.ShapesImage);

                this.lblRange.Enabled = false;
                this.txtRange.Enabled = false;
                this.btnSelectRange.Enabled = false;
            }
        }

        private void radRange_CheckedChanged(object sender, EventArgs e)
        {
            var radioButton = (RadioButton) sender;
            if (radioButton.Checked)
            {
                if (this._imageExporter.RangeImage != null)
                    this.SetFormImage(this._imageExporter.RangeImage);

                this.lblRange.Enabled = true;
                this.txtRange.Enabled = true;
                this.btnSelectRange.Enabled = true;
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // With the range option on, the range is captured again from the typed address. In
            // every other case, including an empty address, the stored shapes image is shown;
            // SetFormImage ignores a null image.
            if (this.radRange.Checked && this.txtRange.Text.Length > 0)
            {
                this._imageExporter.CaptureRangeImage(this.txtRange.Text);
                this.SetFormImage(this._imageExporter.RangeImage);
            }
            else
            {
                this.SetFormImage(this._imageExporter.ShapesImage);
            }
        }

        private void SetFormImage(System.Drawing.Image image)
        {
            if (image == null)
                return;

            // The dimensions are stored before the try block, so they track the new image even if
            // building the preview fails.
            _imageWidth = image.Width;
            _imageHeight = image.Height;

            try
            {
                this.picFlowchart.BackColor = Color.White;
                this.picFlowchart.SizeMode = PictureBoxSizeMode.CenterImage;

                // An image smaller than the picture box on both sides is shown at full size, and
                // the thumbnail boxes keep their current values.
                if (image.Width < this.picFlowchart.Width && image.Height < this.picFlowchart.Height)
                {
                    this.picFlowchart.Image = image;
                }
                else
                {
                    int width;
                    int height;
                    // The longer side is scaled to the box. A 600 by 300 image in a 150 by 150 box
                    // gives width 150 and height (150/600)*300 = 75. Those become the default
                    // thumbnail size.
                    if (image.Height > image.Width)
                    {
                        height = this.picFlowchart.Height;
                        width = (int) (((double) height/image.Height)*image.Width);
                        // Setting a thumbnail box raises its ValueChanged handler, which sets the
                        // other box from the stored ratio. The explicit assignment right after it
                        // then fixes the final value.
                        this.nudThumbnailHeight.Value = height;
                        this.nudThumbnailWidth.Value = width;
                    }
                    else
                    {
                        width = this.picFlowchart.Width;
                        height = (int) (((double) width/image.Width)*image.Height);
                        this.nudThumbnailWidth.Value = width;
                        this.nudThumbnailHeight.Value = height;
                    }

                    // A scaled copy is drawn with high-quality settings for the preview. The image
                    // passed in stays unchanged for saving.
                    var resizedImage = new Bitmap(width, height, image.PixelFormat);
                    using (var graphic = Graphics.FromImage(resizedImage))
                    {
                        graphic.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                        graphic.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                        graphic.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                        graphic.DrawImage(image, 0, 0, width, height);
                        this.picFlowchart.Image = resizedImage;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while building the preview is logged and not shown, so the dialog
                // stays usable.
                EventLogger.LogEvent(ex);
            }
        }

        private void btnBrowseImageFolder_Click(object sender, EventArgs e)
        {
            // The dialog opens at the typed folder if it exists, and otherwise at the flowcharts
            // folder. Cancelling leaves the text unchanged.
            this.folderBrowserDialog1.SelectedPath = Directory.Exists(this.txtImageFolder.Text)
                ? this.txtImageFolder.Text.Trim()
                : FileLocations.GetMyFlowchartsPath();
            this.folderBrowserDialog1.Description = @"Image Save Location";
            this.folderBrowserDialog1.ShowNewFolderButton = true;
            var dialogResult = this.folderBrowserDialog1.ShowDialog();
            if (dialogResult == DialogResult.OK)
                this.txtImageFolder.Text = this.folderBrowserDialog1.SelectedPath;
        }

        private void btnBrowseFolder_Click(object sender, EventArgs e)
        {
            // The same as the image folder browser, but it sets the main folder used for the HTML
            // file.
            this.folderBrowserDialog1.SelectedPath = Directory.Exists(this.txtFolder.Text)
                ? this.txtFolder.Text
                : FileLocations.GetMyFlowchartsPath();
            this.folderBrowserDialog1.Description = @"HTML File Location";
            this.folderBrowserDialog1.ShowNewFolderButton = true;
            var dialogResult = this.folderBrowserDialog1.ShowDialog();
            if (dialogResult == DialogResult.OK)
                this.txtFolder.Text = this.folderBrowserDialog1.SelectedPath;
        }

        private void chkImageSeparateFolder_CheckedChanged(object sender, EventArgs e)
        {
            // The label, text box and browse button are enabled or disabled together with the
            // check box.
            this.lblImageFolder.Enabled = this.txtImageFolder.Enabled = this.btnBrowseImageFolder.Enabled = this.chkImageSeparateFolder.Checked;
        }

        private void chkThumbnail_CheckedChanged(object sender, EventArgs e)
        {
            // The thumbnail size boxes and their labels are usable only while a thumbnail is
            // wanted.
            this.nudThumbnailHeight.Enabled = this.nudThumbnailWidth.Enabled = this.lblThumbnailHeight.Enabled = this.lblThumbnailWidth.Enabled = this.lblThumbnailPx.Enabled = this.chkThumbnail.Checked;
        }

        private bool SaveHTML()
        {
            var success = true;
            try
            {
                // Any exception from building or writing the page is logged and turned into false.
                // File.WriteAllText replaces an existing file with the same name.
                var htmlFilePath = this.HTMLFilePath;
                var htmlCode = this.GetHTML();

                File.WriteAllText(htmlFilePath, htmlCode);
            }
            catch (IOException ex)
            {
                EventLogger.LogEvent(ex);
                success = false;
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                success = false;
            }

            return success;
        }

        /// <summary>
        /// An exception is logged and rethrown, so the caller can report the failure.
        /// </summary>
        private string GetHTML()
        {
            var html = new StringBuilder();

            try
            {
                var hasHyperlinks = false;
                var imageMap = string.Empty;
                if (this.IncludeLinks)
                {
                    // The map coordinates are built for the image the map is used on: the thumbnail
                    // when there is one, else the full-size image stored by SetFormImage. An empty
                    // map string means the source has no links to emit, and then no usemap
                    // attribute is written.
                    var mapWidth = this.HasThumbnail ? this.ThumbnailWidth : _imageWidth;
                    var mapHeight = this.HasThumbnail ? this.ThumbnailHeight : _imageHeight;
                    imageMap = this.radRange.Checked
                        ? this._imageExporter.GetRangeHyperlinkMap(this.txtRange.Text.Trim(), this.ExternalLinksOnly, mapWidth, mapHeight)
                        : this._imageExporter.GetShapesHyperlinkMap(this.ExternalLinksOnly, mapWidth, mapHeight);
                    hasHyperlinks = !string.IsNullOrEmpty(imageMap);
                }

                // With a thumbnail, the small image is wrapped in a link to the full-size file and
                // uses the thumbnail size. Without one, the img tag uses the stored full-size
                // dimensions.
                var imageHtml = string.Empty;
                if (this.HasThumbnail)
                {
                    imageHtml = "<a href='" + this.ImageRelativeFilePath + "'>";
                    imageHtml += "<img src='" + this.ThumbnailRelativeFilePath + "' ";
                    // usemap names the map by the exporter's LinkMapName. The map markup itself is
                    // appended after the img tag, inside the same paragraph.
                    if (hasHyperlinks)
                        imageHtml += "usemap='#" + this._imageExporter.LinkMapName + "' ";
                    imageHtml += "width='" + this.ThumbnailWidth + "' height='" + this.ThumbnailHeight + "' alt='" +
                                 WebUtility.HtmlEncode(AltTag) + "'></a>";
                }
                else
                {
                    imageHtml += "<img src='" + this.ImageRelativeFilePath + "' ";
                    if (hasHyperlinks)
                        imageHtml += "usemap='#" + this._imageExporter.LinkMapName + "' ";
                    imageHtml += "width='" + _imageWidth + "' height='" + _imageHeight + "' alt='" + WebUtility.HtmlEncode(AltTag) + "'>";
                }

                if (hasHyperlinks)
                    imageHtml += imageMap;

                html.AppendLine("<!doctype html>");
                html.AppendLine("<html>");
                html.AppendLine("<head>");
                // The title, heading and alt text are HTML-encoded before they are written.
                html.AppendLine("<title>" + WebUtility.HtmlEncode(this.PageTitle) + "</title>");
                html.AppendLine("</head>");
                html.AppendLine("<body>");

                if (!string.IsNullOrEmpty(this.PageHeading))
                    html.AppendLine("<h1>" + WebUtility.HtmlEncode(this.PageHeading) + "</h1>");
                html.AppendLine("<p>" + imageHtml + "</p>");
                // The description is written as typed, with no encoding, so any markup entered in
                // it goes into the page as is.
                if (!string.IsNullOrEmpty(this.ImageDescription))
                    html.AppendLine("<p>" + this.ImageDescription + "</p>");

                html.AppendLine("</body>");
                html.AppendLine("</html>");
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                throw;
            }

            return html.ToString();
        }

        private void nudThumbnailWidth_ValueChanged(object sender, EventArgs e)
        {
            if (this._imageWidth != 0)
            {
                // Keeps the thumbnail at the image's aspect ratio. For a 600 by 300 image, a width
                // of 200 gives a height of 200*300/600 = 100, clamped to the box's 1 to 10000
                // range. The handlers stop calling each other once a recomputed value equals the
                // current one, because Value raises ValueChanged only when it changes.
                var newHeight = Convert.ToInt32((this.nudThumbnailWidth.Value*this._imageHeight)/this._imageWidth);
                this.nudThumbnailHeight.Value = Math.Max(this.nudThumbnailHeight.Minimum, Math.Min(this.nudThumbnailHeight.Maximum, newHeight));
            }
        }

        private void nudThumbnailHeight_ValueChanged(object sender, EventArgs e)
        {
            if (this._imageHeight != 0)
            {
                // The mirror of the width handler: a height of 100 on a 600 by 300 image gives a
                // width of 100*600/300 = 200.
                var newWidth = Convert.ToInt32((this.nudThumbnailHeight.Value*this._imageWidth)/this._imageHeight);
                this.nudThumbnailWidth.Value = Math.Max(this.nudThumbnailWidth.Minimum, Math.Min(this.nudThumbnailWidth.Maximum, newWidth));
            }
        }

        private void frmExportHTML_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Opens the export topic of the help file whose path OnLoad gave to the help provider.
            HelpLoader.OpenHelpPage(this, FBHelpTopic.ExportHTML);
        }
    }
}
