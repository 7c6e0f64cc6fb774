// Stand-in for the third-party licensing library (namespace Infralution): the licence provider and the
// trial (evaluation) monitor. No key is made or accepted here: the provider never finds a valid licence,
// and the evaluation monitor counts the real days in use since the first run, kept in a file.

using System;
using System.Globalization;
using System.IO;
using LicenseStatus = Infralution.Licensing.Forms.LicenseStatus;

namespace Infralution
{
    /// <summary>
    /// An installed, valid licence. None can be made: no key is valid.
    /// </summary>
    public sealed class EncryptedLicense
    {
        private EncryptedLicense()
        {
        }
    }

    /// <summary>
    /// Looks for a valid licence of a product. It finds none: every key is refused.
    /// </summary>
    public class EncryptedLicenseProvider
    {
        /// <summary>
        /// Status of the last look-up: no licence found, for no particular reason (Unknown).
        /// </summary>
        public LicenseStatus LicenseStatus { get; private set; }

        /// <summary>
        /// The valid licence of the product in the licence file, or null. Always null: no key is valid.
        /// </summary>
        public EncryptedLicense GetEncryptedLicenseOrDefault(string productName, string licenseFilePath)
        {
            LicenseStatus = LicenseStatus.Unknown;
            return null;
        }
    }

    /// <summary>
    /// Tracks how long a product has been in use on trial.
    /// </summary>
    public abstract class EvaluationMonitor
    {
        /// <summary>
        /// The day the product was first used.
        /// </summary>
        protected abstract DateTime FirstUseDate { get; }

        /// <summary>
        /// Days in use, counting the first day as day 1.
        /// </summary>
        public int DaysInUse
        {
            get { return (DateTime.Today - FirstUseDate.Date).Days + 1; }
        }
    }

    /// <summary>
    /// An evaluation monitor that keeps the first-use date in a file of the user's local
    /// application data, named by the product id. The first monitor made writes today's date.
    /// </summary>
    public class IsolatedStorageEvaluationMonitor : EvaluationMonitor
    {
        private const string DateFormat = "yyyy-MM-dd";
        private readonly DateTime _firstUseDate;

        public IsolatedStorageEvaluationMonitor(string productId)
        {
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            string path = Path.Combine(folder, productId);
            if (File.Exists(path))
            {
                _firstUseDate = DateTime.ParseExact(File.ReadAllText(path).Trim(), DateFormat, CultureInfo.InvariantCulture);
            }
            else
            {
                _firstUseDate = DateTime.Today;
                Directory.CreateDirectory(folder);
                File.WriteAllText(path, _firstUseDate.ToString(DateFormat, CultureInfo.InvariantCulture));
            }
        }

        protected override DateTime FirstUseDate
        {
            get { return _firstUseDate; }
        }
    }
}
