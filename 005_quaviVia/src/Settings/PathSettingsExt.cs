using System;
using System.IO;

namespace quaviVia.Settings
{
    public static class PathSettingsExt
    {
        private static string dataFolder = String.Empty;

        /// <summary>
        /// Custom data folder (setting data_path_custom); empty means the default folder.
        /// </summary>
        public static string DataFolder
        {
            get { return dataFolder; }
            set { dataFolder = value ?? String.Empty; }
        }

        /// <summary>
        /// Default base folder of the program's files.
        /// </summary>
        public static string DefaultFolder
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Brivedor"); }
        }

        /// <summary>
        /// Full path of a setting: its relative name under the data folder (or the default folder).
        /// Folder entries keep their trailing separator.
        /// </summary>
        public static string GetSettings(this PathSettings setting)
        {
            var field = typeof(PathSettings).GetField(setting.ToString());
            PathSettingsAttribute attr = Reflection.GetAttribute<PathSettingsAttribute>(field);

            string basePath = (attr.InDataFolder && DataFolder.Trim() != String.Empty) ? DataFolder.Trim() : DefaultFolder;
            string relative = attr.Path.Replace('\\', Path.DirectorySeparatorChar);

            string path = Path.Combine(basePath, relative);
            if (relative == String.Empty && !path.EndsWith(Path.DirectorySeparatorChar.ToString()))
                path += Path.DirectorySeparatorChar;

            return path;
        }
    }
}
