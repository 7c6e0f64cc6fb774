namespace FlowBreeze.Forms
{
    using System;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Export as Picture: the user picks the shapes or a range, the image type, the folder and the
    /// file name. The picture is saved here, while the dialog closes with OK, as frmExportHTML does.
    /// </summary>
    public partial class frmExport : System.Windows.Forms.Form
    {
        private ImageExporter _imageExporter;
        // The range the exporter's RangeImage was last captured from.
        private string _capturedRangeAddress;

        public frmExport(ImageExporter imageExporter)
        {
            InitializeComponent();
            _imageExporter = imageExporter;
            InitializeFormControls();
        }

        #region Form Events

        /// <summary>
        /// Saves the picture while the dialog closes with OK. A missing entry or a failed save
        /// cancels the close, so the dialog stays open with the user's entries.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                if (!IsFormValid() || !CaptureTypedRange())
                {
                    e.Cancel = true;
                    return;
                }

                // SaveImage reports a failed save itself.
                if (!_imageExporter.SaveImage(ImageSource, ImageFullPath, ImageFormat))
                {
                    e.Cancel = true;
                    return;
                }
            }

            base.OnFormClosing(e);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Anything other than the range option means shapes only.
        /// </summary>
        public fbImageSource ImageSource
        {
            get { return this.radRange.Checked ? fbImageSource.Range : fbImageSource.Shapes; }
        }

        public ImageFormat ImageFormat
        {
            get
            {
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

                    default:
                        return ImageFormat.Bmp;
                }
            }
        }

        /// <summary>
        /// Folder plus file name; the extension of the image type is appended unless the name
        /// already ends with it (ignoring case).
        /// </summary>
        public string ImageFullPath
        {
            get
            {
                var imageFileExtension = @"." + this.cboImageType.Text.ToLower();
                var imageFileName = this.txtFileName.Text.Trim();
                if (!imageFileName.EndsWith(imageFileExtension, StringComparison.OrdinalIgnoreCase))
                    imageFileName = imageFileName + imageFileExtension;

                return Path.Combine(this.txtFolder.Text.Trim(), imageFileName);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// PNG is the default image type. With no shapes image, the range option is the only one.
        /// </summary>
        private void InitializeFormControls()
        {
            this.txtFolder.Text = FileLocations.GetMyFlowchartsPath();
            this.txtRange.Text = this._imageExporter.WorksheetRangeAddress;
            if (this._imageExporter.RangeImage != null)
                _capturedRangeAddress = this.txtRange.Text;

            this.cboImageType.Items.Add("BMP");
            this.cboImageType.Items.Add("GIF");
            this.cboImageType.Items.Add("JPG");
            this.cboImageType.Items.Add("PNG");
            this.cboImageType.Items.Add("TIF");
            this.cboImageType.SelectedIndex = 3;

            // The CheckedChanged handlers set the preview and the range controls.
            if (this._imageExporter.ShapesImage != null)
            {
                this.radShapes.Checked = true;
            }
            else
            {
                this.radShapes.Enabled = false;
                this.radRange.Checked = true;
            }
        }

        /// <summary>
        /// Only the first missing entry is reported.
        /// </summary>
        private bool IsFormValid()
        {
            var message = string.Empty;

            if (string.IsNullOrEmpty(this.txtFileName.Text.Trim()))
            {
                message = @"You must enter a name for the image file.";
                this.txtFileName.Focus();
            }
            else if (string.IsNullOrEmpty(this.txtFolder.Text.Trim()))
            {
                message = @"You must select a folder to save your file.";
                this.txtFolder.Focus();
            }
            else if (this.radRange.Checked && string.IsNullOrEmpty(this.txtRange.Text.Trim()))
            {
                message = @"You must enter the range to export.";
                this.txtRange.Focus();
            }

            if (!string.IsNullOrEmpty(message))
                Messages.ShowErrMsg(message, "Export as Picture");

            return string.IsNullOrEmpty(message);
        }

        /// <summary>
        /// A range address typed into the box is captured before saving, unless it is the one
        /// already captured.
        /// </summary>
        private bool CaptureTypedRange()
        {
            if (!this.radRange.Checked)
                return true;

            var rangeAddress = this.txtRange.Text.Trim();
            if (rangeAddress == _capturedRangeAddress)
                return true;

            // CaptureRangeImage returns false for an invalid address.
            if (!this._imageExporter.CaptureRangeImage(rangeAddress))
            {
                Messages.ShowInvalidRangeErrMessage();
                this.txtRange.Focus();
                return false;
            }

            _capturedRangeAddress = rangeAddress;
            this.picFlowchart.Image = this._imageExporter.RangeImage;
            return true;
        }

        private void SetRangeControls(bool enabled)
        {
            this.lblRange.Enabled = this.txtRange.Enabled = this.btnSelectRange.Enabled = enabled;
        }

        #endregion

        #region Control Events

        /// <summary>
        /// CheckedChanged fires for both buttons, so only the newly checked one acts.
        /// </summary>
        private void radShapes_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radShapes.Checked)
            {
                this.picFlowchart.Image = this._imageExporter.ShapesImage;
                this.SetRangeControls(false);
            }
        }

        private void radRange_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radRange.Checked)
            {
                this.picFlowchart.Image = this._imageExporter.RangeImage;
                this.SetRangeControls(true);
            }
        }

        /// <summary>
        /// An empty result from the prompt leaves the range and the preview unchanged.
        /// </summary>
        private void btnSelectRange_Click(object sender, EventArgs e)
        {
            try
            {
                var rangeAddress = Utilities.PromptForRangeAddress(this, @"Select Range",
                    @"Select the range to export as an image file", this.txtRange.Text.Trim());

                if (!string.IsNullOrEmpty(rangeAddress))
                {
                    this.txtRange.Text = rangeAddress;
                    this.CaptureTypedRange();
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                Messages.ShowRangeAccessErrMessage();
            }
        }

        private void btnBrowseFolder_Click(object sender, EventArgs e)
        {
            this.folderBrowserDialog1.SelectedPath = Directory.Exists(this.txtFolder.Text.Trim())
                ? this.txtFolder.Text.Trim()
                : FileLocations.GetMyFlowchartsPath();
            this.folderBrowserDialog1.Description = @"Image Save Location";
            this.folderBrowserDialog1.ShowNewFolderButton = true;
            if (this.folderBrowserDialog1.ShowDialog(this) == DialogResult.OK)
                this.txtFolder.Text = this.folderBrowserDialog1.SelectedPath;
        }

        #endregion
    }
}
