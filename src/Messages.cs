/*
 * Shows modal Windows Forms message boxes for errors and information, each tagged with the product
 * name in its title. ShowErrMsg is the shared path: every error helper below builds fixed text and
 * a title and passes them to it. ShowInfoMsg follows the same title rule but shows an information
 * icon. The only shared state is the product-name constant.
 */
using System;
using System.Windows.Forms;
using Infralution;
using Infralution.Licensing.Forms;

namespace FlowBreeze
{
    /// <summary>
    /// Handles error messages and other dialogs
    /// </summary>
    internal static class Messages
    {
        /// <summary>
        /// Used both as the title suffix and inside message text, so changing it changes both.
        /// </summary>
        private const string product = "FlowBreeze";

        /// <summary>
        /// Shows an error message with the FlowBreeze Excel Add In name
        /// in the title
        /// </summary>
        /// <param name="message"></param>
        /// <param name="title"></param>
        public static void ShowErrMsg(string message, string title)
        {
            // The suffix is added only when the title does not already contain the product name,
            // so a title is never tagged twice; for example "Org Chart Error" becomes "Org Chart
            // Error  |  FlowBreeze". A null title makes Contains throw before any box is shown.
            if (!title.Contains(String.Format("{0}",product)))
                title += String.Format("  |  {0}", product);

            // Shows the message as a modal box with only an OK button.
            MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowOrgChartErrMsg(string message)
        {
            ShowErrMsg(message, "Org Chart Error");
        }

        /// <summary>
        /// Shows an informational message with the FlowBreeze Excel Add In name
        /// in the title
        /// </summary>
        /// <param name="message"></param>
        /// <param name="title"></param>
        public static void ShowInfoMsg(string message, string title)
        {
            // Same duplicate check as ShowErrMsg.
            if (!title.Contains(String.Format("{0}", product)))
                title += String.Format("  |  {0}", product);

            MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Shows a top level error message
        /// </summary>
        /// <param name="action"></param>
        public static void ShowTopLevelErrMessage(string action)
        {
            // The product name and the action text are built into the message.
            string message =
                String.Format("We're sorry, but an error occured when trying to run {0}", action) + Environment.NewLine +
                String.Format(". The error has been logged to the {0} event log. ", product) + Environment.NewLine + Environment.NewLine +
                "Please contact support@vendor.example to report the issue.";
            // This title already contains the product name, so ShowErrMsg leaves it unchanged and
            // adds no suffix.
            string title = String.Format("{0} Error", product);
            ShowErrMsg(message, title);
        }

        public static void ShowEditModeErrMessage()
        {
            // The product name is placed inside the message text, while the title stays generic.
            ShowErrMsg(String.Format("{0} cannot perform this operation when the formula bar is selected", product), "Excel in Edit Mode");
        }

        public static void ShowNoSheetContentErrMessage()
        {
            ShowErrMsg("The current worksheet has no content.", "No Content Found");
        }
        public static void ShowNoShapesFoundErrMessage()
        {
            ShowErrMsg("The current worksheet does not contain applicable shapes.", "No Shapes Found");
        }
        public static void ShowSheetAccessErrMessage()
        {
            // Tells the user that a Chart sheet will not work and that a Worksheet must be active.
            ShowErrMsg("An error occurred when trying to access the worksheet. Please make sure that a Worksheet (not a Chart sheet) is active before using this feature.", "Worksheet Access Error");
        }
        public static void ShowRangeAccessErrMessage()
        {
            ShowErrMsg("An error occurred when trying to access the worksheet.", "Range Access Error");
        }
        public static void ShowInvalidRangeErrMessage()
        {
            ShowErrMsg("An invalid range address was entered.", "Invalid Range");
        }
        public static void ShowNoShapesErrMessage()
        {
            ShowErrMsg("No shapes were found on the current worksheet.", "No Shapes Found");
        }
        /// <summary>
        /// The file name is joined into the text as given, with no checks on it.
        /// </summary>
        public static void ShowFileNotFoundMessage(string fileName)
        {
            ShowErrMsg("Unable to load the " + fileName + " file.", "File Not Found");
        }
        public static void ShowTemplateSaveErrorMessage()
        {
            ShowErrMsg("An error occurred when trying to save the template file." + Environment.NewLine +
                "This can occur when attempting to save to folder with " + Environment.NewLine +
                "restricted permissions. You will need to save the template" + Environment.NewLine +
                "via the Excel \"Save As\" menu.", "Template Save Error");
        }
        public static void ShowAddShapeErrMessage()
        {
            ShowErrMsg("You must select a shape type before clicking the Add Shape button.", "No Shape Selected");
        }
        public static void ShowInvalidLicenseMessage(LicenseStatus status)
        {
            string title = "Invalid License Key";   
            string message = "The license key entered is not a valid license key for this product.";
            // Only these two statuses add a further sentence; any other status gets just the
            // generic invalid-key text.
            if (status == LicenseStatus.InvalidOldVersion)
            {
                message += String.Format(" This key is for an older version of {0}.", product);
            }
            else if (status == LicenseStatus.InvalidRefunded)
            {
                message += " This key is associated with an order that was refunded or unpaid.";
            }
            // Two line breaks set the support line apart from the reason text above it.
            message = message + Environment.NewLine + Environment.NewLine +
                        "Please contact support@vendor.example if you have any questions.";
            // The title has no product name, so ShowErrMsg adds the suffix.
            ShowErrMsg(message, title);
        }

    }
}
