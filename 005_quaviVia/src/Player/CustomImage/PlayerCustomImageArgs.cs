using System;
using System.Drawing;

namespace quaviVia.Player.CustomImage
{
    /// <summary>
    /// Asks for the detection overlay window: which detection and the image it was seen on.
    /// </summary>
    public class PlayerCustomImageArgs : EventArgs
    {
        public PlayerCustomImageType type;
        public Image image;

        public PlayerCustomImageArgs(PlayerCustomImageType type, Image image)
        {
            this.type = type;
            this.image = image;
        }
    }
}
