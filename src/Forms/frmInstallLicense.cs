using System;
using System.IO;
using System.Windows.Forms;
using Infralution;
using Infralution.Licensing.Forms;

namespace FlowBreeze
{
    /// <summary>
    /// Register: shows whether a license is installed and takes a license key. The key is handed
    /// to the license provider, which decides; a refused key is reported and nothing is installed.
    /// </summary>
    internal partial class frmInstallLicense : Form
    {
        private string _productName;
        private EncryptedLicense _license;

        public frmInstallLicense(EncryptedLicense current, string productName)
        {
            InitializeComponent();
            _productName = productName;
            this.Text = productName + " License";
            this.lblStatus.Text = (current != null)
                ? "A license is installed. Enter a new license key to replace it."
                : "No license is installed. Enter your license key.";
        }

        /// <summary>
        /// The license installed by the dialog, or null when none was.
        /// </summary>
        public EncryptedLicense License
        {
            get { return _license; }
        }

        /// <summary>
        /// While the dialog closes with OK, the key is checked: the provider reads it from a
        /// license file of its own and returns the license only when the key is valid. A refused
        /// key shows why and keeps the dialog open.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                string key = this.txtLicenseKey.Text.Trim();
                if (key.Length == 0)
                {
                    Messages.ShowErrMsg("You must enter a license key.", "Invalid License Key");
                    this.txtLicenseKey.Focus();
                    e.Cancel = true;
                    return;
                }

                EncryptedLicenseProvider provider = new EncryptedLicenseProvider();
                EncryptedLicense license = null;
                string keyFilePath = Path.GetTempFileName();
                try
                {
                    File.WriteAllText(keyFilePath, key);
                    license = provider.GetEncryptedLicenseOrDefault(_productName, keyFilePath);
                    // Only a valid key becomes the product's license file.
                    if (license != null)
                        File.Copy(keyFilePath, FileLocations.GetLicenseFilePath(), true);
                }
                catch (Exception ex)
                {
                    EventLogger.LogEvent(ex);
                    license = null;
                }
                finally
                {
                    try { File.Delete(keyFilePath); } catch { }
                }

                if (license == null)
                {
                    Messages.ShowInvalidLicenseMessage(provider.LicenseStatus);
                    this.txtLicenseKey.Focus();
                    e.Cancel = true;
                    return;
                }

                _license = license;
            }

            base.OnFormClosing(e);
        }
    }
}
