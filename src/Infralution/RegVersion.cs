/*
 * Holds a major.minor.build version and converts it to and from the hex string kept in the
 * flowchart config. The string form is the decimal (Major+7)·1,000,000 + (Minor+3)·1,000 +
 * (Build+4), written in hex. Version matching looks only at Major and Minor.
 */
using System;
using System.Reflection;

namespace FlowBreeze.Infralution
{
    internal class RegVersion
    {
        public int Major { get;  }
        public int Minor { get;  }
        public int Build { get;  }
        public RegVersion(int major, int minor, int build)
        {
            this.Major = major;
            this.Minor = minor;
            this.Build = build;
        }

        /// <summary>
        /// System.Version reports Build as -1 when the build part is undefined, and that value is
        /// copied as is.
        /// </summary>
        public RegVersion(Version version)
        {
            this.Major = version.Major;
            this.Minor = version.Minor;
            this.Build = version.Build;
        }

        public RegVersion(string configValue)
        {
            // Inverse of ConvertToConfigValue: "89738E" is 9,008,014, which gives Major 9−7=2,
            // Minor 8−3=5 and Build 14−4=10.
            int intValue = int.Parse(configValue, System.Globalization.NumberStyles.HexNumber);
            this.Major = (intValue / 1000000) - 7;
            this.Minor = (intValue % 1000000 / 1000) - 3;
            this.Build = (intValue % 1000 - 4);
        }

        /// <summary>
        /// Version 2.5.10 gives 9,000,000 + 8,000 + 14 = 9,008,014, written as "89738E". The round
        /// trip holds only while Minor+3 and Build+4 stay between 0 and 999.
        /// </summary>
        public string ConvertToConfigValue()
        {
            int calcMajor = (this.Major + 7) * 1000000;
            int calcMinor = (this.Minor + 3) * 1000;
            int calcBuild = this.Build + 4;
            return (calcMajor + calcMinor + calcBuild).ToString("X");
        }

        /// <summary>
        /// Build is ignored, so any build of the same major.minor version passes.
        /// </summary>
        public bool EqualsInstalledVersion()
        {
            Version installedVersion = Assembly.GetExecutingAssembly().GetName().Version;
            return this.Major == installedVersion.Major && this.Minor == installedVersion.Minor;
        }
        
    }
}
