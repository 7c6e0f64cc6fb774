/*
 * Exports every settings part to one XML file and imports them back, through a path typed in a
 * text box or picked with a save-file dialog. Export loads each part from DataAccessXML, wraps
 * them in one AllSettings object and serializes it with XmlSerializer. Import deserializes that
 * object and saves each part it finds back through DataAccessXML. Both actions first check that a
 * file name was entered, and on any exception they log it and show a generic error message.
 */
namespace FlowBreeze.Forms
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    /// <summary>
    /// Import / Export Settings: writes all the settings (config, wizard, symbols, template
    /// properties, disabled controls) to one XML file as AllSettings, and reads them back.
    /// </summary>
    public partial class frmSettingsImportExport : Form
    {
        public frmSettingsImportExport()
        {
            InitializeComponent();
            // The default file sits in the flowcharts folder; the user can replace it by typing or
            // by browsing.
            this.txtFileName.Text = Path.Combine(FileLocations.GetMyFlowchartsPath(), "FlowBreezeSettings.xml");
        }

        private string FilePath
        {
            // Trimmed, so a name of only spaces counts as empty in IsFileNameSet.
            get { return this.txtFileName.Text.Trim(); }
        }

        #region Control Events

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            this.saveFileDialog1.FileName = Path.GetFileName(this.FilePath);
            // GetDirectoryName returns null for a root or empty path; the fallback turns that into
            // an empty string, which Directory.Exists reports as false, so no initial folder is
            // set.
            if (Directory.Exists(Path.GetDirectoryName(this.FilePath) ?? string.Empty))
                this.saveFileDialog1.InitialDirectory = Path.GetDirectoryName(this.FilePath);
            if (this.saveFileDialog1.ShowDialog(this) == DialogResult.OK)
                this.txtFileName.Text = this.saveFileDialog1.FileName;
        }

        /// <summary>
        /// Writes the current settings to the file, overwriting it.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if (!IsFileNameSet())
                return;

            try
            {
                // Config is loaded first because loading the wizard properties needs it.
                FlowchartConfig config = DataAccessXML.LoadFlowchartConfig();
                AllSettings settings = new AllSettings
                {
                    Config = config,
                    WizardProperties = DataAccessXML.LoadFlowchartWizardProperties(config),
                    SymbolData = DataAccessXML.LoadSymbolData(),
                    TemplateProps = DataAccessXML.LoadTemplateProperties(),
                    DisabledControls = DataAccessXML.LoadDisabledToolbarControls()
                };

                XmlSerializer xmlSer = new XmlSerializer(typeof(AllSettings));
                // The false argument overwrites any existing file instead of appending to it.
                using (TextWriter writer = new StreamWriter(this.FilePath, false))
                {
                    xmlSer.Serialize(writer, settings);
                }

                Messages.ShowInfoMsg("The settings have been exported to " + this.FilePath, "Settings Exported");
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                Messages.ShowErrMsg("An error occurred when trying to export the settings.", "File Error");
            }
        }

        /// <summary>
        /// Reads the file and saves each part it holds as the current settings.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            if (!IsFileNameSet())
                return;

            try
            {
                AllSettings settings;
                XmlSerializer xmlSer = new XmlSerializer(typeof(AllSettings));
                // FileShare.Read still lets other readers open the file while it is being read.
                using (FileStream fs = new FileStream(this.FilePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    settings = (AllSettings)xmlSer.Deserialize(fs);
                }

                // A part absent from the file deserializes as null and leaves the current setting
                // untouched; parts are saved in order, so if a later save throws, the earlier ones
                // stay saved.
                if (settings.Config != null)
                    DataAccessXML.SaveFlowchartConfig(settings.Config);
                if (settings.WizardProperties != null)
                    DataAccessXML.SaveWizardProperties(settings.WizardProperties);
                if (settings.SymbolData != null)
                    DataAccessXML.SaveSymbolData(settings.SymbolData);
                if (settings.TemplateProps != null)
                    DataAccessXML.SaveTemplateProperties(settings.TemplateProps);
                if (settings.DisabledControls != null)
                    DataAccessXML.SaveDisabledToolbarControls(settings.DisabledControls);

                Messages.ShowInfoMsg("The settings have been imported from " + this.FilePath, "Settings Imported");
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                Messages.ShowErrMsg("An error occurred when trying to import the settings.", "File Error");
            }
        }

        #endregion

        /// <summary>
        /// Returns false after showing an error and focusing the text box, so the caller can simply
        /// return.
        /// </summary>
        private bool IsFileNameSet()
        {
            if (this.FilePath.Length > 0)
                return true;

            Messages.ShowErrMsg("You must enter the settings file name.", "File Error");
            this.txtFileName.Focus();
            return false;
        }
    }
}
