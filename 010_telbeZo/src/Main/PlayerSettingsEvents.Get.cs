using System.Collections.Generic;
using quaviVia.Settings;

namespace telbeZo.Main
{
    /// <summary>
    /// The player settings of one event type, as the player settings screen shows and stores them.
    /// </summary>
    partial class PlayerSettingsEvents
    {
        /// <summary>
        /// Whether the inside camera is shown for the event type; true for a type with no setting.
        /// </summary>
        public bool GetInsideMovie(X1EventType eventType)
        {
            return Get(insideMovie, eventType);
        }

        /// <summary>
        /// Whether the sound is played for the event type; true for a type with no setting.
        /// </summary>
        public bool GetPlayerSound(X1EventType eventType)
        {
            return Get(playerSound, eventType);
        }

        static bool Get(Dictionary<X1EventType, bool> settings, X1EventType eventType)
        {
            bool value;
            return settings.TryGetValue(eventType, out value) ? value : true;
        }
    }
}
