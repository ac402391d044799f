using System.Configuration;

namespace Waf.Stopwatch.Applications.Properties
{
    /// <summary>
    /// The user's window placement. The defaults are no place on any screen, so the first run
    /// keeps the system's placement.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());


        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("NaN")]
        public double Left
        {
            get { return (double)this["Left"]; }
            set { this["Left"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("NaN")]
        public double Top
        {
            get { return (double)this["Top"]; }
            set { this["Top"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool IsMaximized
        {
            get { return (bool)this["IsMaximized"]; }
            set { this["IsMaximized"] = value; }
        }
    }
}
