using System;

namespace quaviVia.Player.Effects
{
    /// <summary>
    /// Asks for the effects window: effects is the player's ImageAdjustX1 (one image) or
    /// ImageAdjustX2 (one per camera), which the window changes and the player applies.
    /// </summary>
    public class EffectsArgs : EventArgs
    {
        public object effects;

        public EffectsArgs(object effects)
        {
            this.effects = effects;
        }
    }
}
