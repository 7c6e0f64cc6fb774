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
                if (!IsFormValid() || !this.imageSourceControl1.CaptureTypedRange())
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

        public fbImageSource ImageSource
        {
            get { return this.imageSourceControl1.ImageSource; }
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

            this.cboImageType.Items.Add("BMP");
            this.cboImageType.Items.Add("GIF");
            this.cboImageType.Items.Add("JPG");
            this.cboImageType.Items.Add("PNG");
            this.cboImageType.Items.Add("TIF");
            this.cboImageType.SelectedIndex = 3;

            this.imageSourceControl1.LoadImages(this._imageExporter);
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
            else if (this.imageSourceControl1.IsRangeMissing())
            {
                message = @"You must enter the range to export.";
            }

            if (!string.IsNullOrEmpty(message))
                Messages.ShowErrMsg(message, "Export as Picture");

            return string.IsNullOrEmpty(message);
        }

        #endregion

        #region Control Events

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
