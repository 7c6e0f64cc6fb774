/*
 * Appends text entries to the single log file at the path from FileLocations.GetLogPath, and
 * builds the environment details that go with them. The exception overloads compose an entry, read
 * the whole log with ReadLog, append only if that exact text is missing, and then write through
 * the string overload. The version line joins XL.Version, an operating-system name taken from the
 * NT version numbers with a registry fallback, and the executing assembly's version. File and
 * registry access is wrapped in empty catches, so a failure there loses the entry or gives a
 * default value and raises no error.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using Microsoft.Win32;


namespace FlowBreeze
{
    /// <summary>
    /// Provides access to basic event logging functioanlity. 
    /// 
    /// Log file location: 
    ///      Windows XP: "C:\Documents and Settings\<username>\Application Data\FlowBreezeLog.txt"
    ///      Windows 7, 8: "C:\Users\<username>\AppData\Roaming\FlowBreezeLog.txt"
    /// </summary>
    /// <remarks>Just handy utility methods used throughout the application.</remarks>
    public static class EventLogger
    {
        /************* Public Methods, from particular to general. First some general ones: **************/

        /// <summary>
        /// Exception-specific logging that prevents logging two copies of the same exception.
        /// </summary>
        /// <param name="ex"></param>
        public static void LogEvent(Exception ex)
        {
            // The duplicate test uses the exception text plus the version info, without the
            // timestamp. So the same exception under the same versions is written only once
            // however often it recurs, and a new add-in version logs it again.
            try
            {
                var nl = Environment.NewLine;
                var eventText = ex.ToString() + GetVersionInfo();

                // prevent logging duplicates
                var logContents = ReadLog();
                if (string.IsNullOrEmpty(logContents) || !logContents.Contains(eventText))
                {
                    // The string overload adds two more newlines after these two, so each entry
                    // ends with four line breaks.
                    LogEvent(GetDateTimeString() + nl + eventText + nl + nl);
                }
            }
            catch { }
        }

        /// <summary>
        /// Like the one-argument overload, except that info goes on its own line and is part of the
        /// duplicate test, so the same exception with different info is logged again.
        /// </summary>
        public static void LogEvent(Exception ex, string info)
        {
            try
            {
                var nl = Environment.NewLine;
                var eventText = ex.ToString() + nl + info + GetVersionInfo();

                // prevent logging duplicates
                var logContents = ReadLog();
                if (string.IsNullOrEmpty(logContents) || !logContents.Contains(eventText))
                {
                    LogEvent(GetDateTimeString() + nl + eventText + nl + nl);
                }
            }
            catch { }
        }

        public static void LogDebugEvent(Exception ex)
        {
        }

        /// <summary>
        /// Simple one-method logging.
        /// </summary>
        /// <param name="eventText"></param>
        public static void LogEvent(string eventText)
        {
            // No timestamp and no duplicate check here; File.AppendAllText creates the file if it
            // does not exist.
            string nl = Environment.NewLine;
            eventText = eventText + nl + nl;

            try
            {
                File.AppendAllText(FileLocations.GetLogPath(), eventText);
            }
            catch { }
        }

        public static void LogText(string eventText, bool includeTimeAndVersionInfo = false)
        {
            string nl = Environment.NewLine;
            if (includeTimeAndVersionInfo)
            {
                // With the flag set, the entry is the timestamp, the text, then the version line,
                // which starts with its own newline.
                eventText = GetDateTimeString() + nl + eventText + nl + GetVersionInfo();
            }
            eventText = eventText + nl + nl;

            try
            {
                File.AppendAllText(FileLocations.GetLogPath(), eventText);
            }
            catch { }
        }

        public static string ReadLog()
        {
            string logContents = string.Empty;

            try
            {
                var logfile = FileLocations.GetLogPath();

                if (File.Exists(logfile))
                {
                    // open the text file using a stream reader to read the contents of the file
                    using (var sr = File.OpenText(logfile))
                    {
                        string s = "";
                        var sb = new StringBuilder();
                        // Re-adding Environment.NewLine after each line gives uniform line endings
                        // and a final newline, and the duplicate checks compare against this text.
                        while ((s = sr.ReadLine()) != null)
                        {
                            sb.Append(s + Environment.NewLine);
                        }

                        logContents = sb.ToString();
                    }
                }
            }
            catch { }

            // Empty when the file is missing or cannot be read, which the callers treat as
            // containing no duplicate.
            return logContents;
        }

        public static void ClearLog()
        {
            try
            {
                File.WriteAllText(FileLocations.GetLogPath(), ""); // make it a full, empty, text file
            }
            catch { }
        }

        public static string GetVersionInfo()
        {
            return Environment.NewLine + "Excel " + XL.Version + ", Windows " + GetOSVersion() + ", FlowBreeze " + AddinVersion();
        }

        public static string GetOSVersion()
        {
            string version = "Unknown";

            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                // Only major versions 5 and 6 with minor versions 0 to 2 get a name; any other
                // pair stays "Unknown" and moves on to the registry check.
                switch (Environment.OSVersion.Version.Major)
                {
                    case 5:
                        switch (Environment.OSVersion.Version.Minor)
                        {
                            case 0:
                                version = "Windows 2000";
                                break;
                            case 1:
                                version = "Windows XP";
                                break;
                            case 2:
                                version = "Windows Server 2003";
                                break;
                        }
                        break;
                    case 6:
                        switch (Environment.OSVersion.Version.Minor)
                        {
                            case 0:
                                version = "Windows Vista";
                                break;
                            case 1:
                                version = "Windows 7";
                                break;
                            case 2:
                                version = "Windows 8";
                                break;
                        }
                        break;
                }
            }

            // Reached only when the version numbers matched nothing above; the registry product
            // name then decides.
            if (version == "Unknown" && IsWindows10()){
                version = "Windows 10";
            }

            return version;
        }

        private static bool IsWindows10()
        {
            try
            {
                var key = "SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion";
                // A missing key or value leads to an exception in this line or the next, which the
                // catch turns into false.
                string productName = (string)Registry.LocalMachine.OpenSubKey(key).GetValue("ProductName");
                return productName.StartsWith("Windows 10");
            }
            catch { }

            return false;
        }

        public static string AddinVersion()
        {
            var ver = "";

            try
            {
                // Gives an empty string if the version cannot be read.
                var v = Assembly.GetExecutingAssembly().GetName().Version;
                ver = v.ToString();
            }
            catch { }

            return ver;
        }

        /************* Non-public Methods **************/

        private static string GetDateTimeString()
        {
            var now = DateTime.Now;
            var year = now.Year.ToString();
            var month = now.Month.ToString();
            // Month and day are padded to two digits, so month 3 becomes "03"; the time part
            // follows the current culture's long time format.
            if (month.Length < 2)
            {
                month = "0" + month;
            }
            var day = now.Day.ToString();
            if (day.Length < 2)
            {
                day = "0" + day;
            }


            return "" + year + "-" + month + "-" + day + " " + DateTime.Now.ToLongTimeString();
        }

    }
}
