namespace FlowBreeze.Forms
{
    using System;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using XlPageOrientation = Microsoft.Office.Interop.Excel.XlPageOrientation;
    using XlPaperSize = Microsoft.Office.Interop.Excel.XlPaperSize;

    /// <summary>
    /// Print Flowchart Image: the user picks the shapes or a range and the page options, and the
    /// picture is printed here, through System.Drawing.Printing, while the dialog closes with OK.
    /// </summary>
    public partial class frmPrint : System.Windows.Forms.Form
    {
        private ImageExporter _imageExporter;

        // The paper sizes offered, in list order, with their size in hundredths of an inch.
        private static readonly XlPaperSize[] _paperSizes =
            { XlPaperSize.xlPaperLetter, XlPaperSize.xlPaperLegal, XlPaperSize.xlPaperA4, XlPaperSize.xlPaperA3, XlPaperSize.xlPaperTabloid };
        private static readonly string[] _paperNames = { "Letter", "Legal", "A4", "A3", "Tabloid (11 x 17)" };
        private static readonly Size[] _paperDimensions =
            { new Size(850, 1100), new Size(850, 1400), new Size(827, 1169), new Size(1169, 1654), new Size(1100, 1700) };

        public frmPrint(ImageExporter imageExporter)
        {
            InitializeComponent();
            _imageExporter = imageExporter;
            InitializeFormControls();
        }

        #region Form Events

        /// <summary>
        /// Prints while the dialog closes with OK. A missing range or a failed print cancels the
        /// close, so the dialog stays open with the user's entries.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                if (!this.imageSourceControl1.CaptureTypedRange())
                {
                    e.Cancel = true;
                    return;
                }

                try
                {
                    ApplyPrintSettings(this.PrintSettings);
                    printDocument1.Print();
                }
                catch (Exception ex)
                {
                    EventLogger.LogEvent(ex);
                    Messages.ShowErrMsg("An error occurred when trying to print the image." + Environment.NewLine + ex.Message, "Print Error");
                    e.Cancel = true;
                    return;
                }
            }

            base.OnFormClosing(e);
        }

        #endregion

        #region Properties

        /// <summary>
        /// The document that prints the picture; its PrintPage draws the chosen image.
        /// </summary>
        public PrintDocument PrintDocument
        {
            get { return printDocument1; }
        }

        public fbImageSource ImageSource
        {
            get { return this.imageSourceControl1.ImageSource; }
        }

        /// <summary>
        /// The page options set in the dialog. Margins are in inches.
        /// </summary>
        public FlowchartPrintSettings PrintSettings
        {
            get
            {
                return new FlowchartPrintSettings
                {
                    PaperSize = _paperSizes[Math.Max(0, this.cboPaperSize.SelectedIndex)],
                    Orientation = this.radLandscape.Checked ? XlPageOrientation.xlLandscape : XlPageOrientation.xlPortrait,
                    MarginTop = (double)this.nudMarginTop.Value,
                    MarginRight = (double)this.nudMarginRight.Value,
                    MarginBottom = (double)this.nudMarginBottom.Value,
                    MarginLeft = (double)this.nudMarginLeft.Value
                };
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Paper size and orientation start from the flowchart settings. With no shapes image,
        /// the range option is the only one.
        /// </summary>
        private void InitializeFormControls()
        {
            this.cboPaperSize.Items.AddRange(_paperNames);
            this.cboPaperSize.SelectedIndex = 0;
            this.radPortrait.Checked = true;

            try
            {
                var config = DataAccessXML.LoadFlowchartConfig();
                if (config != null)
                {
                    var index = Array.IndexOf(_paperSizes, config.PaperSize);
                    if (index >= 0)
                        this.cboPaperSize.SelectedIndex = index;
                    this.radLandscape.Checked = config.Orientation == XlPageOrientation.xlLandscape;
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            this.imageSourceControl1.LoadImages(this._imageExporter);
        }

        /// <summary>
        /// Sets the document's page from the settings: paper (by RawKind), orientation and margins
        /// (inches to hundredths of an inch).
        /// </summary>
        private void ApplyPrintSettings(FlowchartPrintSettings settings)
        {
            var index = Array.IndexOf(_paperSizes, settings.PaperSize);
            var dimensions = _paperDimensions[Math.Max(0, index)];
            var paperSize = new PaperSize(_paperNames[Math.Max(0, index)], dimensions.Width, dimensions.Height);
            paperSize.RawKind = settings.RawKind;

            var pageSettings = printDocument1.DefaultPageSettings;
            pageSettings.PaperSize = paperSize;
            pageSettings.Landscape = settings.Orientation == XlPageOrientation.xlLandscape;
            pageSettings.Margins = new Margins((int)(settings.MarginLeft * 100), (int)(settings.MarginRight * 100),
                (int)(settings.MarginTop * 100), (int)(settings.MarginBottom * 100));
        }

        #endregion

        #region Control Events

        /// <summary>
        /// Draws the chosen picture at the top left of the margins, at its own size (pixels at the
        /// image's resolution), scaled down to fit the margins when it is larger. Only the margin
        /// bounds of the page are read, so the page can be drawn onto any Graphics.
        /// </summary>
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            var image = this.ImageSource == fbImageSource.Range ? this._imageExporter.RangeImage : this._imageExporter.ShapesImage;
            if (image != null)
            {
                var bounds = e.MarginBounds;
                // Page units are hundredths of an inch. An image without a resolution counts as
                // 96 dpi, the screen's.
                double dpiX = image.HorizontalResolution > 0 ? image.HorizontalResolution : 96.0;
                double dpiY = image.VerticalResolution > 0 ? image.VerticalResolution : 96.0;
                double width = image.Width * 100.0 / dpiX;
                double height = image.Height * 100.0 / dpiY;
                double scale = Math.Min(1.0, Math.Min(bounds.Width / width, bounds.Height / height));

                e.Graphics.DrawImage(image, new RectangleF(bounds.Left, bounds.Top, (float)(width * scale), (float)(height * scale)));
            }
            e.HasMorePages = false;
        }

        #endregion
    }
}
