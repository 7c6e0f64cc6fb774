/*
 * Checks one-time license keys, both when a key is entered and later when a stored key is read
 * back at load. A key counts only if it has the one-time shape: 39 characters, a first character
 * after 'F', and eight hyphen-separated parts. Its embedded date must fall within 15 days of a
 * reference date. It must also be issued for the installed major and minor version. Results come
 * back as OneTimeLicenseProps rather than exceptions, and file, parse and date failures are logged
 * and swallowed.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;

namespace FlowBreeze.Infralution
{
    /// <summary>
    /// Result of a one-time key check, handed back by both check methods instead of throwing.
    /// </summary>
    internal class OneTimeLicenseProps
    {
        public bool IsOneTimeKey { get; set; }
        public OneTimeLicenseStatus Status { get; set; }
        public string Message { get; set; }

        /// <summary>
        /// These defaults are what every early exit returns, so an empty, missing or wrongly shaped
        /// key reads as "not a one-time key" with no message.
        /// </summary>
        public OneTimeLicenseProps()
        {
            this.IsOneTimeKey = false;
            this.Status = OneTimeLicenseStatus.NotApplicable;
            this.Message = "";
        }
    }

    internal static class OneTimeLicense
    {
        /// <summary>
        /// A key qualifies when it is not blank, is exactly 39 characters long and its first
        /// character has a code above 'F', so 'G' passes and 'F' or 'A' fails.
        /// </summary>
        internal static bool IsOneTime(string key)
        {
            return !string.IsNullOrWhiteSpace(key) && key.Length == 39 && key[0] - 'F' > 0;
        }

        /// <summary>
        /// Overwrites the file at the write path with the key exactly as given. Failures are only
        /// logged, so the caller cannot tell whether the save worked.
        /// </summary>
        internal static void SaveLicenseFile(string key)
        {
            try
            {
                File.WriteAllText(FileLocations.GetLicenseFileWritePath(), key);
            }
            catch (UnauthorizedAccessException accessEx1)
            {
                EventLogger.LogEvent(accessEx1, "Unauthorized access");
            }
            catch (IOException ioEx1)
            {
                EventLogger.LogEvent(ioEx1, "IO exception");
            }
            catch (Exception ex1)
            {
                EventLogger.LogEvent(ex1);
            }
        }

        /// <summary>
        /// Only calls LoadFlowchartConfig and discards the returned config.
        /// </summary>
        public static void UpdateInstallationVersion()
        {
            DataAccessXML.LoadFlowchartConfig();
        }
        
        
        /// <summary>
        /// Re-checks the stored key at startup against the date kept in the flowchart config rather
        /// than today's date.
        /// </summary>
        internal static OneTimeLicenseProps GetOneTimeKeyPropsOnLoad()
        {
            OneTimeLicenseProps ret = new OneTimeLicenseProps();
            try
            {
                string key = OneTimeLicense.ReadKeyFromFile();
                if (string.IsNullOrEmpty(key))
                {
                    return ret;
                }
                
                // The config is loaded before the shape check, so a load failure is caught and
                // logged even when the key later turns out not to be one-time.
                FlowchartConfig flConfig = DataAccessXML.LoadFlowchartConfig();
                if (!IsOneTime(key))
                {
                    return ret;
                }

                var parts = key.Split(new[] { '-' });

                if (parts.Length != 8)
                {
                    return ret;
                }

                // Set before the date parse, so an invalid embedded date throws into the catch
                // below and leaves IsOneTimeKey true with Status still NotApplicable.
                ret.IsOneTimeKey = true;
                DateTime keyDate = GetKeyDate(parts);
                // Math.Abs makes the window two-sided: a key dated 1 March against a config date
                // of 20 March gives 19 days and is rejected, and so is one 19 days later.
                double dblDaysDiff = Math.Abs((GetConfigDate(flConfig) - keyDate).TotalDays);
                if (dblDaysDiff > 15)
                {
                    ret.Status = OneTimeLicenseStatus.Invalid;
                    ret.Message = "License key date does not match the required registration period.";
                    return ret;
                }

                RegVersion regVersion = new RegVersion(flConfig.XLOffset4);
                if (!regVersion.EqualsInstalledVersion())
                {
                    ret.Status = OneTimeLicenseStatus.Invalid;
                    ret.Message = "The license key is not valid for the installed version.";
                    return ret;
                }

               
                ret.Status = OneTimeLicenseStatus.Valid;
                
            }
            catch (Exception ex1)
            {
                EventLogger.LogEvent(ex1);
            }

            return ret;
        }

    
        /// <summary>
        /// Only the first line of the file is used, trimmed. A missing file, an empty file or any
        /// read error gives an empty string, which callers treat as "no key".
        /// </summary>
        public static string ReadKeyFromFile()
        {
            try
            {
                string readFilePath = FileLocations.GetLicenseFileReadPath();
                if (!File.Exists(readFilePath))
                {
                    return string.Empty;
                }

                var lines = File.ReadAllLines(readFilePath);

                if (lines == null || lines.Length == 0)
                {
                    return string.Empty;
                }

                return lines[0].Trim();
            }
            catch (Exception ex1)
            {
                EventLogger.LogEvent(ex1);
            }

            return string.Empty;
        }
        
        /// <summary>
        /// Same rules as the load-time check, but the key date is compared with the current clock,
        /// so a key must be registered within 15 days of its date.
        /// </summary>
        internal static OneTimeLicenseProps GetOneTimeKeyPropsAtRegistration(string key)
        {
            OneTimeLicenseProps ret = new OneTimeLicenseProps();
            try
            {
                // This is the IsOneTime test written out inline; both copies need to change
                // together.
                if (string.IsNullOrWhiteSpace(key) || key.Length != 39 || key[0] - 'F' <= 0)
                {
                    return ret;
                }

                var parts = key.Split(new[] {'-'});

                if (parts.Length != 8)
                {
                    return ret;
                }

                ret.IsOneTimeKey = true;

                DateTime keyDate = GetKeyDate(parts);
                double dblDaysDiff = Math.Abs(DateTime.Now.Subtract(keyDate).TotalDays);

                // Installed more than 15 days away from the key date
                if (dblDaysDiff > 15)
                {
                    ret.Status = OneTimeLicenseStatus.Invalid;
                    ret.Message = "The one-time license key was not installed within required period.";
                    return ret;
                }

                FlowchartConfig flConfig = DataAccessXML.LoadFlowchartConfig();
                // XLOffset4 holds the hex-encoded version described in RegVersion(string), and its
                // Major and Minor must match the running assembly.
                RegVersion regVersion = new RegVersion(flConfig.XLOffset4);

                if (!regVersion.EqualsInstalledVersion())
                {
                    ret.Status = OneTimeLicenseStatus.Invalid;
                    ret.Message = "The one-time license key is not valid for the installed version.";
                    return ret;
                }
                
                ret.Status = OneTimeLicenseStatus.Valid;

            }
            catch (Exception ex1)
            {
                EventLogger.LogEvent(ex1);
            }

            return ret;
        }

        /// <summary>
        /// Throws FormatException on non-hex characters, and the check methods catch and log it.
        /// </summary>
        internal static int Hex2Int(string hexValue)
        {
            return int.Parse(hexValue, NumberStyles.HexNumber);
        }

        /// <summary>
        /// Reads hex digits from fixed offsets inside parts 1–3. For example, a tail of "C" in part
        /// 1 gives month 12, "1F" in part 2 gives day 31, and "5" in part 3 gives year 2025. An
        /// impossible month or day makes the DateTime constructor throw.
        /// </summary>
        internal static DateTime GetKeyDate(string[] parts)
        {
            int month = Hex2Int(parts[1].Substring(3));
            int day = Hex2Int(parts[2].Substring(2));

            DateTime ret = new DateTime(Hex2Int(parts[3].Substring(3)) + 2020, month, day);
            
            return ret;
        }

        /// <summary>
        /// Builds the reference date from the config fields, with XLOffset3 as the year, XLOffset1
        /// as the month and XLOffset2 as the day. Out-of-range values throw.
        /// </summary>
        internal static DateTime GetConfigDate(FlowchartConfig config)
        {
            int month = config.XLOffset1;
            int day = config.XLOffset2;
            DateTime ret = new DateTime(config.XLOffset3,month,day);

            return ret;
        }


    }
}
