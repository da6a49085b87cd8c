using System;

namespace quaviVia.Settings
{
    /// <summary>
    /// Relative file or folder name of a PathSettings entry; inDataFolder tells that it sits under the data folder.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class PathSettingsAttribute : Attribute
    {
        public bool InDataFolder { get; private set; }
        public string Path { get; private set; }

        public PathSettingsAttribute(bool inDataFolder, string path)
        {
            this.InDataFolder = inDataFolder;
            this.Path = path;
        }
    }
}
