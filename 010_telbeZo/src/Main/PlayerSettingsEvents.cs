using System.Collections.Generic;
using System.IO;
using quaviVia.Extract;
using quaviVia.Settings;

namespace telbeZo.Main
{
    /// <summary>
    /// Player settings per event type: whether the inside camera is shown and whether the sound is
    /// played. Filled by the login and the player settings screen from the raw column values.
    /// </summary>
    partial class PlayerSettingsEvents
    {
        readonly Dictionary<X1EventType, bool> insideMovie = new Dictionary<X1EventType, bool>();
        readonly Dictionary<X1EventType, bool> playerSound = new Dictionary<X1EventType, bool>();

        public void SetInsideMovie(object value, X1EventType eventType)
        {
            insideMovie[eventType] = Conversion.ToBool(value, true);
        }

        public void SetPlayerSound(object value, X1EventType eventType)
        {
            playerSound[eventType] = Conversion.ToBool(value, true);
        }

        /// <summary>
        /// The setting of the event type the file name tells; true for a type with no setting.
        /// </summary>
        public bool ShowInsideMovie(string eventPath)
        {
            return Get(insideMovie, eventPath);
        }

        public bool EnablePlayerSound(string eventPath)
        {
            return Get(playerSound, eventPath);
        }

        static bool Get(Dictionary<X1EventType, bool> settings, string eventPath)
        {
            X1EventType eventType;
            bool value;
            if (ExtractFile.IsBrivedorEvent(Path.GetFileName(eventPath ?? string.Empty), out eventType) && settings.TryGetValue(eventType, out value))
            {
                return value;
            }
            return true;
        }
    }
}
