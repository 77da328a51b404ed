using System.Configuration;

namespace MyGoogleMap.Properties
{
    /// <summary>
    /// User settings of the program, kept between runs by Save().
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>Interface language ("en-US", "fr-FR"); empty: the system language.</summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Language
        {
            get { return (string)this["Language"]; }
            set { this["Language"] = value; }
        }

        /// <summary>Width of the marker list, left of the main window's splitter.</summary>
        [UserScopedSetting]
        [DefaultSettingValue("220")]
        public int SplitterDistance
        {
            get { return (int)this["SplitterDistance"]; }
            set { this["SplitterDistance"] = value; }
        }
    }
}
