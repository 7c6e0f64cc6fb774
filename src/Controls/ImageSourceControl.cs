using System;
using System.Windows.Forms;

namespace FlowBreeze.Controls
{
    /// <summary>
    /// The picture source shared by the Export as Picture and Print Flowchart Image dialogs
    /// (frmExport and frmPrint): shapes only or a worksheet range, with the range capture and
    /// the preview.
    /// </summary>
    public partial class ImageSourceControl : UserControl
    {
        #region Private fields

        private ImageExporter _imageExporter;
        // The range the exporter's RangeImage was last captured from.
        private string _capturedRangeAddress;

        #endregion

        #region Constructor

        public ImageSourceControl()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// The caption of the source group box.
        /// </summary>
        public string Caption
        {
            get { return this.grpSource.Text; }
            set { this.grpSource.Text = value; }
        }

        /// <summary>
        /// The prompt of the Select Range box.
        /// </summary>
        public string RangePrompt { get; set; }

        /// <summary>
        /// Anything other than the range option means shapes only.
        /// </summary>
        internal fbImageSource ImageSource
        {
            get { return this.radRange.Checked ? fbImageSource.Range : fbImageSource.Shapes; }
        }

        #endregion

        #region Internal members

        /// <summary>
        /// Starts from the exporter's range. With no shapes image, the range option is the only one.
        /// </summary>
        internal void LoadImages(ImageExporter imageExporter)
        {
            _imageExporter = imageExporter;
            this.txtRange.Text = this._imageExporter.WorksheetRangeAddress;
            if (this._imageExporter.RangeImage != null)
                _capturedRangeAddress = this.txtRange.Text;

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
        /// True (and the range box gets the focus) when the range option has no range entered.
        /// </summary>
        internal bool IsRangeMissing()
        {
            if (!this.radRange.Checked || !string.IsNullOrEmpty(this.txtRange.Text.Trim()))
                return false;

            this.txtRange.Focus();
            return true;
        }

        /// <summary>
        /// A range address typed into the box is captured before use, unless it is the one
        /// already captured.
        /// </summary>
        internal bool CaptureTypedRange()
        {
            if (!this.radRange.Checked)
                return true;

            var rangeAddress = this.txtRange.Text.Trim();
            if (rangeAddress.Length > 0 && rangeAddress == _capturedRangeAddress)
                return true;

            // CaptureRangeImage returns false for an empty or invalid address.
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

        #endregion

        #region Private Methods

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
                var rangeAddress = Utilities.PromptForRangeAddress(this.FindForm(), @"Select Range",
                    this.RangePrompt, this.txtRange.Text.Trim());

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

        #endregion
    }
}
