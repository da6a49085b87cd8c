using System.Configuration;

namespace telbeZo.Properties
{
    /// <summary>
    /// Per-user settings of the program (the remembered DrivePad login, the last DVR path), kept in the user's
    /// configuration file.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool LoginRemember
        {
            get { return (bool)this["LoginRemember"]; }
            set { this["LoginRemember"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string LoginUserName
        {
            get { return (string)this["LoginUserName"]; }
            set { this["LoginUserName"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string LoginPassword
        {
            get { return (string)this["LoginPassword"]; }
            set { this["LoginPassword"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string DvrMountedPath
        {
            get { return (string)this["DvrMountedPath"]; }
            set { this["DvrMountedPath"] = value; }
        }
    }
}
