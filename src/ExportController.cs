/*
 * Three toolbar actions share one capture step: each builds an ImageExporter, captures the sheet's
 * shapes and, when the exporter reports a non-blank worksheet range address, that range too, then
 * hands the exporter to a dialog form for that action. If neither capture succeeds, the user gets
 * a no-content message and no dialog opens. The exporter is disposed when each method leaves its
 * using block, so the dialogs must finish with it before then. Any exception is written to the
 * event log and reported with a generic message naming the tool.
 */
using System;
using FB = FlowBreeze;
using FB_FORMS = FlowBreeze.Forms;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace FlowBreeze
{
    public static class ExportController
    {
        /// <summary>
        /// Export As Picture
        /// </summary>
        public static void ExportPicture()
        {
            try
            {
                // Get the raw image
                using (FB.ImageExporter e = new FB.ImageExporter())
                {
                    // The shape capture result is kept rather than acted on, because content may
                    // still come from the range capture below; only both failing stops the export.
                    bool hasShapeCapture = e.CaptureShapesImage();

                    string rangeAddress = e.WorksheetRangeAddress;

                    bool hasRangeCapture = false;

                    // Trim makes a whitespace-only address count as empty, so the range capture is
                    // skipped and hasRangeCapture stays false.
                    if (!string.IsNullOrEmpty(rangeAddress.Trim()))
                    {
                        hasRangeCapture = e.CaptureRangeImage(rangeAddress);
                    }

                    // Do Nothing
                    if (!hasShapeCapture && !hasRangeCapture)
                    {
                        FB.Messages.ShowNoSheetContentErrMessage();
                        return;
                    }

                    // Show the export settings form
                    using (FB_FORMS.frmExport f = new FB_FORMS.frmExport(e))
                    {
                        // Only an OK result leads to the confirmation naming the saved path;
                        // cancelling closes silently.
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            MessageBox.Show("The image has been saved to " + f.ImageFullPath, "Image Saved");
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                FB.EventLogger.LogEvent(ex);
                // The string passed here is the tool name used in the error message.
                FB.Messages.ShowTopLevelErrMessage("Export as Picture");
            }
        }

        /// <summary>
        /// Export To Web Browser
        /// </summary>
        public static void ExportAsWebPage()
        {
            try
            {
                // Get the raw image
                using (FB.ImageExporter e = new FB.ImageExporter())
                {
                    bool hasShapeCapture = e.CaptureShapesImage();

                    string rangeAddress = e.WorksheetRangeAddress;

                    bool hasRangeCapture = false;

                    if (!string.IsNullOrEmpty(rangeAddress.Trim()))
                    {
                        hasRangeCapture = e.CaptureRangeImage(rangeAddress);
                    }

                    // Do Nothing
                    if (!hasShapeCapture && !hasRangeCapture)
                    {
                        FB.Messages.ShowNoSheetContentErrMessage();
                        return;
                    }

                    // show settings
                    string savedFilePath = string.Empty;
                    // Opening is recorded as a flag so the file is launched only after the dialog
                    // has been disposed.
                    bool openHtmlFile = false;

                    using (FB_FORMS.frmExportHTML f = new FB_FORMS.frmExportHTML(e))
                    {
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            savedFilePath = f.HTMLFilePath;

                            // The comparison is exact, so for example "HTML" takes this branch and
                            // the file is reported as saved but not opened, even if OpenHTMLFile
                            // was set.
                            if (f.HTMLFileExtension != "htm" && f.HTMLFileExtension != "html")
                            {
                                MessageBox.Show("Cannot open file type: " + f.HTMLFileExtension + Environment.NewLine +
                                    "The web page has been saved to " + savedFilePath, "File Saved");
                            }
                            else if (f.OpenHTMLFile)
                            {
                                openHtmlFile = true;
                            }
                            else
                            {
                                MessageBox.Show("The web page has been saved to " + savedFilePath, "File Saved");
                            }
                        }
                    }

                    // open file
                    if (openHtmlFile && !string.IsNullOrEmpty(savedFilePath))
                    {
                        // A missing file throws, so the catch below logs it and shows the general
                        // error instead of silently launching nothing.
                        if (File.Exists(savedFilePath))
                        {
                            // Process.Start with a file path opens it with the program the system
                            // associates with its extension, normally a web browser.
                            Process.Start(savedFilePath);
                        }
                        else
                        {
                            throw new Exception("Export as Web Page did not properly save " + savedFilePath);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                FB.EventLogger.LogEvent(ex);
                FB.Messages.ShowTopLevelErrMessage("the Export as Web Page tool");
            }
        }

        /// <summary>
        /// Print Flowchart Image
        /// </summary>
        public static void PrintFlowchartImage()
        {
            try
            {
                // Get the raw image
                using (FB.ImageExporter e = new FB.ImageExporter())
                {
                    bool hasShapeCapture = e.CaptureShapesImage();

                    string rangeAddress = e.WorksheetRangeAddress;

                    bool hasRangeCapture = false;

                    if (!string.IsNullOrEmpty(rangeAddress.Trim()))
                    {
                        hasRangeCapture = e.CaptureRangeImage(rangeAddress);
                    }

                    // Do Nothing
                    if (!hasShapeCapture && !hasRangeCapture)
                    {
                        FB.Messages.ShowNoSheetContentErrMessage();
                        return;
                    }

                    // Show the image settings form
                    using (FB_FORMS.frmPrint f = new FB_FORMS.frmPrint(e))
                    {
                        // The dialog result is not checked, so nothing follows the form whether
                        // the user prints or cancels.
                        f.ShowDialog();
                    }
                }

            }
            catch (Exception ex)
            {
                FB.EventLogger.LogEvent(ex);
                FB.Messages.ShowTopLevelErrMessage("Print Flowchart Image ");
            }
        }
    }//end class
}
