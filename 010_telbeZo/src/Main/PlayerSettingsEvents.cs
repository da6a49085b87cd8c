using System.Collections.Generic;
using quaviVia.Settings;

namespace telbeZo.Main
{
    /// <summary>
    /// Player settings per event type: whether the inside camera is shown and whether the sound is
    /// played. Filled by the login and the player settings screen from the raw column values.
    /// </summary>
    class PlayerSettingsEvents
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
    }
}
