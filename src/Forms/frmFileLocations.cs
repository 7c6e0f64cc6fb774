/*
 * Edits three folder paths and a move-files choice in a dialog. The constructor fills the text
 * boxes, each Browse button opens the one shared folder browser for its own box, and the caller
 * reads the trimmed paths and the checkbox through the properties. Closing with OK is refused
 * while any box is blank, but the folders are not checked on disk then.
 */
namespace FlowBreeze.Forms
{
    using System;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// File Locations: the folders of the event log, the templates and the saved images, and
    /// whether the existing files move with them.
    /// </summary>
    public partial class frmFileLocations : Form
    {
        public frmFileLocations(string logDir, string templateDir, string imageDir)
        {
            InitializeComponent();
            // The paths are shown as given, untrimmed; the properties trim them only when read.
            this.txtLogFolder.Text = logDir;
            this.txtTemplateFolder.Text = templateDir;
            this.txtImageFolder.Text = imageDir;
        }

        #region Properties

        public string ImageFolder
        {
            // Trimming means a box holding only spaces reads as empty and fails the OK check.
            get { return this.txtImageFolder.Text.Trim(); }
        }

        public string LogFolder
        {
            get { return this.txtLogFolder.Text.Trim(); }
        }

        public string TemplateFolder
        {
            get { return this.txtTemplateFolder.Text.Trim(); }
        }

        public bool MoveFiles
        {
            get { return this.chkMoveFiles.Checked; }
        }

        #endregion

        #region Form Events

        /// <summary>
        /// Closing with OK needs all three folders; an empty one keeps the dialog open.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Any other result closes the dialog without checking the boxes.
            if (DialogResult == DialogResult.OK)
            {
                TextBox empty = null;
                // Only the first blank box in the order log, template, image is chosen: with
                // template and image both blank, focus goes to template.
                if (this.LogFolder.Length == 0)
                    empty = this.txtLogFolder;
                else if (this.TemplateFolder.Length == 0)
                    empty = this.txtTemplateFolder;
                else if (this.ImageFolder.Length == 0)
                    empty = this.txtImageFolder;

                if (empty != null)
                {
                    Messages.ShowErrMsg("You must select a folder for each file type.", "File Locations");
                    empty.Focus();
                    // Returning before the base call also keeps the FormClosing event from being
                    // raised for this refused close.
                    e.Cancel = true;
                    return;
                }
            }

            base.OnFormClosing(e);
        }

        #endregion

        #region Control Events

        private void btnBrowseLogFolder_Click(object sender, EventArgs e)
        {
            BrowseForFolder(this.txtLogFolder, @"Event Log Location");
        }

        private void btnBrowseTemplateFolder_Click(object sender, EventArgs e)
        {
            BrowseForFolder(this.txtTemplateFolder, @"Template Location");
        }

        private void btnBrowseImageFolder_Click(object sender, EventArgs e)
        {
            BrowseForFolder(this.txtImageFolder, @"Flowchart Image Location");
        }

        /// <summary>
        /// The dialog starts at the typed folder when it exists.
        /// </summary>
        private void BrowseForFolder(TextBox folderBox, string description)
        {
            // A path that doesn't exist leaves SelectedPath at its last value, which the three
            // buttons share.
            if (Directory.Exists(folderBox.Text.Trim()))
                this.folderBrowserDialog1.SelectedPath = folderBox.Text.Trim();
            this.folderBrowserDialog1.Description = description;
            this.folderBrowserDialog1.ShowNewFolderButton = true;
            // Cancelling the browser leaves the box unchanged.
            if (this.folderBrowserDialog1.ShowDialog(this) == DialogResult.OK)
                folderBox.Text = this.folderBrowserDialog1.SelectedPath;
        }

        #endregion
    }
}
