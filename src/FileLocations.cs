using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace FlowBreeze
{
    /// <summary>
    /// Resolves every per-user location (settings, license, templates, images, log) and moves files
    /// between them. Most getters never throw: failures are logged and the default or partly built
    /// path is still returned, so callers must expect a path that may not exist.
    /// </summary>
    static class FileLocations
    {
        public const string WIZARD_FILENAME = "FlowchartWizard.xml";
        public const string CONFIG_FILENAME = "FlowchartConfig.xml";
        public const string SYMBOL_FILENAME = "ActiveSymbolData.xml";
        public const string TEMPLATE_PROPS_FILENAME = "TemplateProperties.xml";
        public const string TOOLBAR_CONTROLS_FILENAME = "DisabledToolbarControls.xml";

        /// <summary>
        /// Gets the path to the FlowchartConfig.xml file.
        /// </summary>
        public static string ConfigFilePath()
        {
            // Stays "" when the storage path is empty. Once a path is combined, that path is
            // returned even if the migration copy below fails.
            string filePath = "";
            try
            {
                string appFolderPath = GetFlowBreezeStorageFolderPath();
                if (!String.IsNullOrEmpty(appFolderPath))
                {
                    filePath = Path.Combine(appFolderPath, CONFIG_FILENAME);
                    if (!File.Exists(filePath))
                    {
                        // config file was not found in new location, check the old settings locations
                        // order here is important since we want to make sure we copy
                        // settings form the most recent location
                        string srcFolderPath = GetOldAppDataPath();
                        // If the old Roaming folder exists but has no config file, the assembly
                        // folder is not checked. The assembly folder is tried only when the old
                        // folder is absent.
                        if (Directory.Exists(srcFolderPath))
                        {
                            string srcFilePath = Path.Combine(srcFolderPath, CONFIG_FILENAME);
                            if (File.Exists(srcFilePath))
                            {
                                // Copies the whole set of settings files, not just this one, and
                                // never overwrites a file already at the destination.
                                CopyOldSettingsFiles(srcFolderPath, appFolderPath);
                            }
                        }
                        else
                        {
                            // copy from assembly directory
                            srcFolderPath = FileLocations.GetFlowBreezeAssemblyDirectory();
                            string srcFilePath = Path.Combine(srcFolderPath, CONFIG_FILENAME);
                            if (File.Exists(srcFilePath))
                            {
                                CopyOldSettingsFiles(srcFolderPath, appFolderPath);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogDebugEvent(ex); // called at Startup - don't pop up a message window
            }
            return filePath;
        }

        /// <summary>
        /// Gets the path to the FlowchartWizard.xml file.
        /// </summary>
        public static string WizardFilePath()
        {
            string filePath = "";
            try
            {
                // this file is never found in the assembly folder and never copied from the old location
                string appFolderPath = GetFlowBreezeStorageFolderPath();
                // Path.Combine does not check whether the file exists. Callers must handle a
                // missing wizard file.
                filePath = Path.Combine(appFolderPath, WIZARD_FILENAME);
            }
            catch (Exception ex)
            {
                EventLogger.LogDebugEvent(ex); // called at Startup - don't pop up a message window
            }
            return filePath;
        }

        /// <summary>
        /// Gets the path to the ActiveSymbolData.xml file.
        /// </summary>
        public static string SymbolDataFilePath()
        {
            string filePath = "";
            try
            {
                string appFolderPath = GetFlowBreezeStorageFolderPath();
                if (!String.IsNullOrEmpty(appFolderPath))
                {
                    filePath = Path.Combine(appFolderPath, SYMBOL_FILENAME);
                    if (!File.Exists(filePath))
                    {
                        // symbol file was not found in new location, check the old settings locations
                        // order here is important since we want to make sure we copy
                        // settings form the most recent location
                        string srcFolderPath = GetOldAppDataPath();
                        if (Directory.Exists(srcFolderPath))
                        {
                            string srcFilePath = Path.Combine(srcFolderPath, SYMBOL_FILENAME);
                            if (File.Exists(srcFilePath))
                            {
                                // Same rule as ConfigFilePath: the old folder, when present, takes
                                // priority, and the assembly folder is the fallback only when it
                                // is missing.
                                CopyOldSettingsFiles(srcFolderPath, appFolderPath);
                            }
                        }
                        else
                        {
                            // copy from assembly directory
                            srcFolderPath = FileLocations.GetFlowBreezeAssemblyDirectory();
                            string srcFilePath = Path.Combine(srcFolderPath, SYMBOL_FILENAME);
                            if (File.Exists(srcFilePath))
                            {
                                CopyOldSettingsFiles(srcFolderPath, appFolderPath);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return filePath;
        }

        /// <summary>
        /// Gets the path to the TemplateProperties.xml file.
        /// </summary>
        public static string TemplatePropertiesFilePath()
        {
            string filePath = "";
            try
            {
                string appFolderPath = GetFlowBreezeStorageFolderPath();
                if (!String.IsNullOrEmpty(appFolderPath))
                {
                    filePath = Path.Combine(appFolderPath, TEMPLATE_PROPS_FILENAME);
                    if (!File.Exists(filePath))
                    {
                        // this file was not found in new location, check the old settings locations
                        // order here is important since we want to make sure we copy
                        // settings form the most recent location
                        string srcFolderPath = GetOldAppDataPath();
                        // the TemplateProperties.xml file wasn't created and installed until v4.0
                        // so it's never found in the Assembly folder
                        string srcFilePath = Path.Combine(srcFolderPath, TEMPLATE_PROPS_FILENAME);
                        if (File.Exists(srcFilePath))
                        {
                            CopyOldSettingsFiles(srcFolderPath, appFolderPath);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return filePath;
        }

        /// <summary>
        /// Gets the path to load the DisabledToolbarControls.xml file.
        /// </summary>
        public static string DisabledToolbarControlsPath()
        {
            // Returns an empty string when neither location holds the file. Callers must treat
            // empty as "no disabled controls".
            string retVal = string.Empty;
            try
            {
                // first check the My Documents folder
                string filePath = Path.Combine(FileLocations.GetFlowBreezeStorageFolderPath(), TOOLBAR_CONTROLS_FILENAME);

                // Then check the Assembly folder
                string filePath2 = Path.Combine(FileLocations.GetFlowBreezeAssemblyDirectory(), TOOLBAR_CONTROLS_FILENAME);

                // The user's storage copy has priority over the copy shipped in the install
                // folder.
                if (!String.IsNullOrEmpty(filePath) && File.Exists(filePath)) // file exists in My Documents
                {
                    retVal = filePath;
                }
                else if (!String.IsNullOrEmpty(filePath2) && File.Exists(filePath2)) // file exists in the flowbreeze assembly install folder
                {
                    retVal = filePath2;
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return retVal;
        }

        /// <summary>
        /// Gets the path to save the DisabledToolbarControls.xml file.
        /// </summary>
        public static string DisabledToolbarControlsSavePath()
        {
            // Saving never targets the assembly folder, so a missing storage path gives "" rather
            // than an install path.
            string filePath = "";
            try
            {
                // Only the My Documents folder is writable
                string appFolderPath = GetFlowBreezeStorageFolderPath();
                if (!String.IsNullOrEmpty(appFolderPath))
                {
                    filePath = Path.Combine(appFolderPath, TOOLBAR_CONTROLS_FILENAME);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return filePath;
        }

        /// <summary>
        /// Gets the Template file path.
        /// </summary>
        public static string GetTemplatesPath()
        {
            // This default is returned if loading the properties throws. It is not persisted in
            // that case.
            string templatesPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "My Flowcharts\\Templates");
            try
            {
                bool doSave = false;
                // get the TemplateProperties object
                TemplateProperties templateProps = DataAccessXML.LoadTemplateProperties();
                if (!String.IsNullOrEmpty(templateProps.TemplateFolder))
                {
                    templatesPath = templateProps.TemplateFolder;
                }
                else
                {
                    // An empty TemplateFolder is saved back unchanged, since templatesPath is
                    // never assigned to the properties object. The default therefore keeps being
                    // recomputed on each call.
                    doSave = true;
                }
                // create templates folder if it doesn't exist
                if (!Directory.Exists(templatesPath))
                {
                    // Runs on every call, so merely reading the templates path creates the folder.
                    Directory.CreateDirectory(templatesPath);
                }
                // update template properties file
                if (doSave)
                {
                    DataAccessXML.SaveTemplateProperties(templateProps);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return templatesPath;
        }

        /// <summary>
        /// Gets the path to the My Flowcharts folder.
        /// </summary>
        public static string GetMyFlowchartsPath()
        {
            return GetMyFlowchartsPath(true);
        }

        /// <summary>
        /// Gets the path to the My Flowcharts folder.
        /// The createFolder param should only be FALSE when calling from File Locations UI.
        /// </summary>
        public static string GetMyFlowchartsPath(bool createFolder)
        {
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "My Flowcharts");
            try
            {
                // get the Active Config object
                FlowchartConfig appConfig = DataAccessXML.LoadFlowchartConfig();
                if (!String.IsNullOrEmpty(appConfig.MyFlowchartsFolder))
                {
                    path = appConfig.MyFlowchartsFolder;
                }
                if (createFolder && !Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return path;
        }

        /// <summary>
        /// Gets the path to the AppData FlowBreeze folder.
        /// If it doesn't already exist, the folder is created.
        /// </summary>
        public static string GetAppDataPath()
        {

            // This is the same folder that GetOldAppDataPath returns. Calling this method creates
            // it, after which the Exists checks on the old path succeed.
            string appDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "FlowBreeze4");
            try
            {
                if (!Directory.Exists(appDataPath))
                {
                    Directory.CreateDirectory(appDataPath);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogDebugEvent(ex); // called at Startup - don't pop up a message window
            }
            return appDataPath;
        }

        /// <summary>
        /// Gets the path to the old settings folder - e.g. C:\Users\Username\AppData\Roaming\FlowBreeze4
        /// This function is used when copying settings files to a new location.
        /// The path returned is NOT guaranteed to exist.
        /// </summary>
        public static string GetOldAppDataPath()
        {
            // Does not create the folder. Callers check Directory.Exists before using it.
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "FlowBreeze4");
        }

        /// <summary>
        /// Gets the path to the FlowBreeze Storage folder. The folder is created if it doesn't already exist.
        /// This is the folder used to store flowchart.xml files, flowchart and template switch files, VSM image files,
        /// and log files if created.
        /// FlowBreeze 4: C:\Users\username\AppData\Local\FlowBreeze4
        /// FlowBreeze 2/3: Windows (XP): C:\Documents and Settings\<username>\Application Data\FlowBreeze
        ///                 Windows 7/Vista: C:\Users\<username>\AppData\Roaming\FlowBreeze
        /// </summary>
        public static string GetFlowBreezeStorageFolderPath()
        {
            // Always returns the LocalApplicationData path, even when creating it fails. Callers
            // create the folder themselves if needed.
            string storageFolder = "";
            bool copyFiles = false;
            // if it doesn't already exist, create the folder under LocalApplicationData
            // this folder will only be created under v4.0
            // v4.0 uses LocalApplicationData{C:\Users\username\AppData\Local\FlowBreeze4}
            storageFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "FlowBreeze4");
            copyFiles = true;
            try
            {
                // This is the Roaming FlowBreeze4 folder. It is also the folder GetAppDataPath
                // returns and creates, so calling GetAppDataPath causes this path to exist.
                string srcFolderPath = FileLocations.GetOldAppDataPath();
                // Old settings are copied only when the folder is first created. Later calls find
                // the folder and skip the copy, so files added to the old folder afterwards are
                // never picked up.
                if (!Directory.Exists(storageFolder))
                {
                    Directory.CreateDirectory(storageFolder);

                    // if so, and v2/v3 settings folder exists, copy over the settings files
                    if (copyFiles && Directory.Exists(srcFolderPath))
                    {
                        // This also calls CopyVsmFiles, which calls back into this method. By then
                        // the folder already exists, so the recursion ends at the Exists check
                        // above.
                        FileLocations.CopyOldSettingsFiles(srcFolderPath, storageFolder);
                    }
                }
            }
            catch
            {
                // do nothing - we don't want FlowBreeze to break because this folder doesn't exist
                // all FlowBreeze procedures that use this folder do  a create-if-not-exist check
            }
            return storageFolder;
        }

        /// <summary>
        /// Gets the path to the FlowBreeze Assembly folder.
        /// </summary>
        public static string GetFlowBreezeAssemblyDirectory()
        {
            // v4.0 thru v4.7 - flowbreeze Assembly Directory
            //     C:\Program Files (x86)\Common Files\AddIns\FlowBreeze - 64-bit windows
            //     C:\Program Files\Common Files\AddIns\FlowBreeze = 32-bit windows
            // FlowBreeze2/3 - flowbreeze Assembly Directory 
            //     C:\Program Files(x86)\FlowBreeze - 64-bit windows
            //     C:\Program Files\Flowbreeze - 32-bit windows

            // change so \xxx is %20
            UriBuilder uri = new UriBuilder(System.Reflection.Assembly.GetExecutingAssembly().CodeBase);
            return Path.GetDirectoryName(Uri.UnescapeDataString(uri.Path));
        }

        /// <summary>
        /// Gets the full path of the Org Chart entry template in the FlowBreeze Assembly folder, or
        /// an empty string when it is missing.
        /// </summary>
        public static string GetOrgChartTemplatePath()
        {
            string filePath = Path.Combine(GetFlowBreezeAssemblyDirectory(), "OrgChart.xltx");
            return File.Exists(filePath) ? filePath : String.Empty;
        }

        /// <summary>
        /// Gets the path the license file is read from: the FlowBreeze4.lic file that
        /// GetLicenseFilePath finds.
        /// </summary>
        public static string GetLicenseFileReadPath()
        {
            return GetLicenseFilePath();
        }

        /// <summary>
        /// Gets the path the license file is written to: FlowBreeze4.lic in the storage folder.
        /// </summary>
        public static string GetLicenseFileWritePath()
        {
            return Path.Combine(FileLocations.GetFlowBreezeStorageFolderPath(), "FlowBreeze4.lic");
        }

        /// <summary>
        /// Gets the full license path for the FlowBreeze4.lic file.
        /// </summary>
        public static string GetLicenseFilePath()
        {
            string licFilePath = Path.Combine(FileLocations.GetFlowBreezeStorageFolderPath(), "FlowBreeze4.lic");
            // When no license exists in storage, the first one found is copied, in this order:
            // assembly folder, old Roaming folder, Documents. Only one source is copied.
            if (!File.Exists(licFilePath))
            {
                // look for license file based on earlier version file locations
                string sAssemblyDir = Path.Combine(FileLocations.GetFlowBreezeAssemblyDirectory(), "FlowBreeze4.lic");
                string sAppDataPath = Path.Combine(FileLocations.GetOldAppDataPath(), "FlowBreeze4.lic");
                string sPersonalDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "FlowBreeze4.lic");

                if (File.Exists(sAssemblyDir))
                {
                    try
                    {
                        // Without overwrite this throws if the file appears meanwhile. The
                        // exception is logged, and the path is returned either way.
                        File.Copy(sAssemblyDir, licFilePath);
                    }
                    catch (Exception ex)
                    {
                        EventLogger.LogEvent(ex);
                    }
                }
                else if (File.Exists(sAppDataPath))
                {
                    try
                    {
                        File.Copy(sAppDataPath, licFilePath);
                    }
                    catch (Exception ex)
                    {
                        EventLogger.LogEvent(ex);
                    }
                }
                else if (File.Exists(sPersonalDataPath))
                {
                    try
                    {
                        File.Copy(sPersonalDataPath, licFilePath);
                    }
                    catch (Exception ex)
                    {
                        EventLogger.LogEvent(ex);
                    }
                }
            }
            // The returned path may still point to a missing file when no source was found or the
            // copy failed.
            return licFilePath;
        }

        /// <summary>
        /// Gets the LOG file path
        /// </summary>
        public static string GetLogPath()
        {
            string logPath = string.Empty;
            try
            {
                string logDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                    "My Flowcharts");
                logDir = Path.Combine(logDir, "FlowBreeze");
                string defaultPath = Path.Combine(logDir, "FlowBreezeEvents.log");
                bool doDelete = false;

                // Side effect: every call rewrites the config with the resolved LogPath, so this
                // method is not read-only.
                FlowchartConfig appConfig = DataAccessXML.LoadFlowchartConfig();
                string folderPath;
                if (!String.IsNullOrEmpty(appConfig.LogPath))
                {
                    logPath = appConfig.LogPath;
                    // Migration rule: the old default under My Flowcharts\FlowBreeze is redirected
                    // to Documents\FlowBreezeEvents.log. The old file and its folder are removed
                    // only after the config is saved.
                    if (logPath == defaultPath)
                    {
                        folderPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                        logPath = Path.Combine(folderPath, "FlowBreezeEvents.log");
                        doDelete = true;
                    }
                    else
                    {
                        // GetDirectoryName returns null for a root or a bare file name. The
                        // IsNullOrEmpty check below then skips folder creation.
                        folderPath = Path.GetDirectoryName(logPath);
                    }
                }
                else
                {
                    folderPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    logPath = Path.Combine(folderPath, "FlowBreezeEvents.log");
                }
                if (!String.IsNullOrEmpty(folderPath))
                {
                    if (!Directory.Exists(folderPath))
                    {
                        Directory.CreateDirectory(folderPath);
                    }
                }
                // update and save the config file
                appConfig.LogPath = logPath;
                DataAccessXML.SaveFlowchartConfig(appConfig);
                if (doDelete)
                {
                    // delete the old file from \My Flowcharts\FlowBreeze
                    DeleteOldLogFile(logDir, defaultPath);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return logPath;
        }

        /// <summary>
        /// Best effort only. The folder is deleted only when empty, so other user files keep it,
        /// and every error is ignored.
        /// </summary>
        private static void DeleteOldLogFile( string dirPath, string path)
        {
        	try
        	{
                if (File.Exists(path))
                    File.Delete(path);
                  // if there are no more log files in \My Flowcharts\FlowBreeze then delete the folder
                if (Directory.Exists(dirPath) && !Directory.EnumerateFileSystemEntries(dirPath).Any())
                    Directory.Delete(dirPath);
        	}
        	catch
        	{
        	}
        }


        #region Update File Locations

        /// <summary>
        /// Shows the File Locations dialog and applies each changed folder on its own. With "move
        /// files", a folder setting is updated only if the move succeeded. Cancelling the dialog
        /// leaves every setting unchanged.
        /// </summary>
        public static void SetFileLocations()
        {
            try
            {
                // get the Active Config object
                FlowchartConfig appConfig = DataAccessXML.LoadFlowchartConfig();
                TemplateProperties data = DataAccessXML.LoadTemplateProperties();
                
                // get current values
                string logPath = GetLogPath();
                // we need the \ at the end for the dialog 'browse for folder' to work
                string currentLogPath = logPath.Substring(0, logPath.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1);
                // Passing false means opening the dialog does not create the My Flowcharts folder
                // as a side effect. GetTemplatesPath, by contrast, does create its folder.
                string myFlowchartsDir = GetMyFlowchartsPath(false);
                string templateDir = GetTemplatesPath();

                // used to set return values
                bool movedFiles = false;
                bool valuesSet = false;
                string newLogPath = string.Empty;
                string newMyFlowchartsDir = string.Empty;
                string newLogDir = string.Empty;
                string newTemplatesDir = string.Empty;

                using (FlowBreeze.Forms.frmFileLocations fl = new FlowBreeze.Forms.frmFileLocations(currentLogPath, templateDir, myFlowchartsDir))
                {
                    if (fl.ShowDialog() == DialogResult.OK)
                    {
                        newMyFlowchartsDir = fl.ImageFolder;
                        newLogDir = fl.LogFolder;
                        newLogPath = Path.Combine(newLogDir, "FlowBreezeEvents.log");
                        newTemplatesDir = fl.TemplateFolder;
                        movedFiles = fl.MoveFiles;
                        valuesSet = true;
                    }
                }
                if (!valuesSet)
                    return;

                // init this member
                bool shouldSave = ((logPath != newLogPath) || (myFlowchartsDir != newMyFlowchartsDir));

                // ExistsOrCreateDirectory runs only when the path changed, because of
                // short-circuit evaluation. If the new folder cannot be created, the old setting
                // stays.
                if ((logPath != newLogPath) && (ExistsOrCreateDirectory(newLogDir)))
                {
                    // if they said to Move files
                    if (movedFiles)
                    {
                        if (MoveEventLog(logPath, newLogPath))
                            appConfig.LogPath = newLogPath;
                    }
                    else
                    {
                        appConfig.LogPath = newLogPath;
                    }
                }
                if ((myFlowchartsDir != newMyFlowchartsDir) && (ExistsOrCreateDirectory(newMyFlowchartsDir)))
                {
                    if (movedFiles)
                    {
                        if (MoveImageFiles(myFlowchartsDir, newMyFlowchartsDir))
                            appConfig.MyFlowchartsFolder = newMyFlowchartsDir;
                    }
                    else
                    {
                        appConfig.MyFlowchartsFolder = newMyFlowchartsDir;
                    }
                }
                
                // save the config settings file if updated, and don't save it if the target folder doesn't exist or can't be created
                if (shouldSave)
                    DataAccessXML.SaveFlowchartConfig(appConfig);

                // Templates are stored in TemplateProperties, not in the flowchart config, so they
                // are saved separately and only when this block runs.
                if ((templateDir != newTemplatesDir) && (ExistsOrCreateDirectory(newTemplatesDir)))
                {
                    if (movedFiles)
                    {

                        if (MoveTemplateFiles(templateDir, newTemplatesDir))
                            data.TemplateFolder = newTemplatesDir;
                    }
                    else
                    {
                        data.TemplateFolder = newTemplatesDir;
                    }
                    // save the updated data file
                    DataAccessXML.SaveTemplateProperties(data);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                MessageBox.Show("An error occurred when trying to set the file locations.", "File Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Implemented as copy-then-delete, with overwrite. If the delete fails, the file exists in
        /// both places and false is returned, so the caller keeps the old path.
        /// </summary>
        private static bool MoveEventLog(string sourcePath, string destPath)
        {
            bool moved = false;
            try
            {
                // overwrite if exists
                File.Copy(sourcePath, destPath, true);
                // delete the old
                File.Delete(sourcePath);
                moved = true;
            }
            catch (UnauthorizedAccessException ex1)
            {
                EventLogger.LogEvent(ex1);
                MessageBox.Show("A Windows permissions error occurred when trying to move the log file",
                    "Permissions Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            catch (Exception ex2)
            {
                EventLogger.LogEvent(ex2);
                MessageBox.Show("An error occurred when trying to move the log file", "File IO Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return moved;
        }

        /// <summary>
        /// Moves only png, jpg, bmp, gif and tif files from the top level of the folder. Subfolders
        /// and other files stay where they are. The first failure stops the move partway: files
        /// already moved stay moved, and false is returned.
        /// </summary>
        private static bool MoveImageFiles(string sourceFolder, string destFolder)
        {
            bool moved = false;
            try
            {
                if (!Directory.Exists(destFolder))
                {
                    Directory.CreateDirectory(destFolder);
                }
                // get all the file types that we care about
                string[] PNG = Directory.GetFiles(sourceFolder, "*.png");
                string[] JPG = Directory.GetFiles(sourceFolder, "*.jpg");
                string[] BMP = Directory.GetFiles(sourceFolder, "*.bmp");
                string[] GIF = Directory.GetFiles(sourceFolder, "*.gif");
                string[] TIF = Directory.GetFiles(sourceFolder, "*.tif");
                // moving the png files - we don't need to check the file attributes
                foreach (string srcPath in PNG)
                {
                    // Use Path class to manipulate file and directory paths.
                    string sourceFile = Path.GetFileName(srcPath);
                    if (!String.IsNullOrEmpty(sourceFile))
                    {
                        string destPath = Path.Combine(destFolder, sourceFile);
                        // overwrite if exists
                        File.Copy(srcPath, destPath, true);
                        // delete the old
                        File.Delete(srcPath);
                    }
                }
                // moving the jpg files - we don't need to check the file attributes
                foreach (string srcPath in JPG)
                {
                    // Use Path class to manipulate file and directory paths.
                    string sourceFile = Path.GetFileName(srcPath);
                    if (!String.IsNullOrEmpty(sourceFile))
                    {
                        string destPath = Path.Combine(destFolder, sourceFile);
                        // overwrite if exists
                        File.Copy(srcPath, destPath, true);
                        // delete the old
                        File.Delete(srcPath);
                    }
                }
                // moving the bmp files - we don't need to check the file attributes
                foreach (string srcPath in BMP)
                {
                    // Use Path class to manipulate file and directory paths.
                    string sourceFile = Path.GetFileName(srcPath);
                    if (!String.IsNullOrEmpty(sourceFile))
                    {
                        string destPath = Path.Combine(destFolder, sourceFile);
                        // overwrite if exists
                        File.Copy(srcPath, destPath, true);
                        // delete the old
                        File.Delete(srcPath);
                    }
                }
                // moving the gif files - we don't need to check the file attributes
                foreach (string srcPath in GIF)
                {
                    // Use Path class to manipulate file and directory paths.
                    string sourceFile = Path.GetFileName(srcPath);
                    if (!String.IsNullOrEmpty(sourceFile))
                    {
                        string destPath = Path.Combine(destFolder, sourceFile);
                        // overwrite if exists
                        File.Copy(srcPath, destPath, true);
                        // delete the old
                        File.Delete(srcPath);
                    }
                }
                // moving the tif files - we don't need to check the file attributes
                foreach (string srcPath in TIF)
                {
                    // Use Path class to manipulate file and directory paths.
                    string sourceFile = Path.GetFileName(srcPath);
                    if (!String.IsNullOrEmpty(sourceFile))
                    {
                        string destPath = Path.Combine(destFolder, sourceFile);
                        // overwrite if exists
                        File.Copy(srcPath, destPath, true);
                        // delete the old
                        File.Delete(srcPath);
                    }
                }

                moved = true;
            }

            catch (UnauthorizedAccessException ex1)
            {
                EventLogger.LogEvent(ex1);
                MessageBox.Show("A Windows permissions error occurred when trying to move the iamge files",
                    "Permissions Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            catch (Exception ex2)
            {
                EventLogger.LogEvent(ex2);
                MessageBox.Show("An error occurred when trying to move the image files", "File IO Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return moved;
        }

        /// <summary>
        /// The "*.xlt*" pattern matches xlt, xltx and xltm files. Files moved before a failure
        /// remain in the new folder even though the setting is not changed.
        /// </summary>
        private static bool MoveTemplateFiles(string sourceFolder, string destFolder)
        {
            bool moved = false;
            try
            {
                if (!Directory.Exists(destFolder))
                {
                    Directory.CreateDirectory(destFolder);
                }
                // get all the template files
                string[] files = Directory.GetFiles(sourceFolder, "*.xlt*");
                if (files.Length > 0)
                {
                    foreach (string srcPath in files)
                    {
                        // Skips an entry that disappeared between listing and copying.
                        if (File.Exists(srcPath))
                        {
                            // Use Path class to manipulate file and directory paths.
                            string sourceFile = Path.GetFileName(srcPath);
                            if (!String.IsNullOrEmpty(sourceFile))
                            {
                                string destPath = Path.Combine(destFolder, sourceFile);
                                // overwrite if exists
                                File.Copy(srcPath, destPath, true);
                                // delete the old
                                File.Delete(srcPath);
                            }
                        }
                    }
                }
                moved = true;
            }
            catch (UnauthorizedAccessException ex1)
            {
                EventLogger.LogEvent(ex1);
                MessageBox.Show("A Windows permissions error occurred when trying to move the template files",
                    "Permissions Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            catch (Exception ex2)
            {
                EventLogger.LogEvent(ex2);
                MessageBox.Show("An error occurred when trying to move the template files", "File IO Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return moved;
        }

        /// <summary>
        /// Check if the destination folder already exists, if not try to create it
        /// </summary>
        /// <returns>bool</returns>
        private static bool ExistsOrCreateDirectory(string destFolder)
        {
            // Returns false instead of throwing, so SetFileLocations can skip just the setting
            // whose folder cannot be created.
            bool retVal = false;
            try
            {
                if (Directory.Exists(destFolder))
                {
                    retVal = true;
                }
                else
                {
                    // try to create it
                    Directory.CreateDirectory(destFolder);
                    retVal = true;
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogDebugEvent(ex);
            }
            return retVal;
        }

        /// <summary>
        /// Copies the old v2/v3 settings files to the new settings folder
        /// </summary>
        /// <param name="srcFolder">The source folder to copy the files from.</param>
        /// <param name="destFolder">The destination folder to copy the files to.</param>
        public static void CopyOldSettingsFiles(string srcFolder, string destFolder)
        {
            try
            {
                // Each helper catches its own errors, so one failed step does not stop the others.
                FileLocations.CopyLicenseFile(srcFolder, destFolder);
                FileLocations.CopyXMLSettingsFiles(srcFolder, destFolder);
                FileLocations.CopyLogoFile(srcFolder, destFolder);
                FileLocations.CopyVsmFiles(srcFolder, destFolder);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Copies the license file to a new location if it doesn't already exist.
        /// </summary>
        /// <param name="srcFolder">The source folder to copy the file from.</param>
        /// <param name="destFolder">The destination folder to copy the file to.</param>
        private static void CopyLicenseFile(string srcFolder, string destFolder)
        {
            try
            {
                string srcLicFilePath = Path.Combine(srcFolder, "FlowBreeze4.lic");
                string destLicFilePath = Path.Combine(destFolder, "FlowBreeze4.lic");
                // note: the new licensing system uses the license file, not as a shared V2.5 license.
                // if the license file doesn't already exist in AppData and FB settings are being updated
                // this file IS NOT deleted.
                if (File.Exists(srcLicFilePath) && !File.Exists(destLicFilePath))
                {
                    // if user has previously modified FlowBreeze, the destFolder will not yet exist
                    // check the destinatin folder and create if necessary
                    if (!Directory.Exists(destFolder))
                    {
                        Directory.CreateDirectory(destFolder);
                    }
                    File.Copy(srcLicFilePath, destLicFilePath);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Copies the settings files to a new location if they doesn't already exist.
        /// Note: settings files earlier versions of FlowBreeze not being updated and
        /// will not be deleted.
        /// </summary>
        /// <param name="srcFolder">The source folder to copy the files from.</param>
        /// <param name="destFolder">The destination folder to copy the files to.</param>
        private static void CopyXMLSettingsFiles(string srcFolder, string destFolder)
        {
            try
            {
                // if user has previously modified FlowBreeze, the destFolder will not yet exist
                // check the destinatin folder and create if necessary
                if (!Directory.Exists(destFolder))
                {
                    Directory.CreateDirectory(destFolder);
                }

                // get all the settings files, they are all XML files
                string[] settingsFilePaths = Directory.GetFiles(srcFolder, "*.xml");
                foreach (string settingsSrcPath in settingsFilePaths)
                {
                    // Use Path class to manipulate file and directory paths.
                    string settingsDestPath = Path.Combine(destFolder, Path.GetFileName(settingsSrcPath));
                    if (!File.Exists(settingsDestPath))
                    {
                        File.Copy(settingsSrcPath, settingsDestPath);
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Copies the FlowBreeze logo file to a new location if it doesn't already exist.
        /// Note: settings files earlier versions of FlowBreeze not being updated and
        /// will not be deleted.
        /// </summary>
        /// <param name="srcFolder">The source folder to copy the file from.</param>
        /// <param name="destFolder">The destination folder to copy the file to.</param>
        private static void CopyLogoFile(string srcFolder, string destFolder)
        {
            try
            {
                // if destination folder not already created - create it
                if (!Directory.Exists(destFolder))
                {
                    Directory.CreateDirectory(destFolder);
                }
                // get the FlowBreeze logo - only PNG file
                // logo is not ever installed to the addin folder
                string[] logoFilePaths = Directory.GetFiles(srcFolder, "*.png");
                foreach (string logoSrcPath in logoFilePaths)
                {
                    // Use Path class to manipulate file and directory paths.
                    string logoDestPath = Path.Combine(destFolder, Path.GetFileName(logoSrcPath));
                    if (!File.Exists(logoDestPath))
                    {
                        File.Copy(logoSrcPath, logoDestPath);
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Copies the user-created Visio Symbol (VSM) files to a new location.
        /// </summary>
        /// <param name="srcFolder">The source folder to copy the files from.</param>
        /// <param name="destFolder">The destination folder to copy the files to.</param>
        public static void CopyVsmFiles(string srcFolder, string destFolder)
        {
            try
            {
                // first make sure that there is anything to copy
                if (Directory.Exists(srcFolder))
                {
                    // the Appdata folder and destination folder may not exist yet - create if necessary
                    // appdata path already handles creation of the folder, calling it ensures that the path exists
                    string appFolderPath = GetFlowBreezeStorageFolderPath();
                    if (!Directory.Exists(appFolderPath))
                    {
                        Directory.CreateDirectory(appFolderPath);
                    }
                    // if user has not yet defined the new VSM shape folder, create and copy from the old one
                    if (!Directory.Exists(destFolder))
                    {
                        Directory.CreateDirectory(destFolder);
                    }
                    DirectoryInfo di = new DirectoryInfo(srcFolder);
                    // get the image path
                    foreach (FileInfo file in di.GetFiles())
                    {
                        // The comparison is case-sensitive, so ".BMP" files are skipped.
                        if (file.Extension == ".bmp")
                        {
                            string fileDestPath = Path.Combine(destFolder, file.Name);
                            if (!File.Exists(fileDestPath))
                            {
                                // With overwrite set to false, existing destination files are
                                // kept. The Exists check avoids the exception that would otherwise
                                // be thrown.
                                file.CopyTo(fileDestPath, false);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }
        #endregion
    }

}
