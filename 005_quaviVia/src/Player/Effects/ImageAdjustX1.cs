using System;

namespace quaviVia.Player.Effects
{
    /// <summary>
    /// Brightness and contrast the player applies to the image it shows (0 and 1 leave it as is);
    /// Changed tells the player to draw its frame again.
    /// </summary>
    public class ImageAdjustX1
    {
        private float brightness = 0, contrast = 1;
        public event EventHandler Changed;
        public float Brightness { get { return brightness; } set { brightness = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public float Contrast { get { return contrast; } set { contrast = value; Changed?.Invoke(this, EventArgs.Empty); } }
    }
}
