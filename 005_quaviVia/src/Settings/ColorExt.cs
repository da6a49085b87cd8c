using System.Drawing;

namespace quaviVia.Settings
{
    public static class ColorExt
    {
        /// <summary>
        /// The color of the hex string (RRGGBB); the color passed in is replaced.
        /// </summary>
        public static Color GetHexaColor(Color color, string hex)
        {
            return Colors.GetHexaColor(hex);
        }
    }
}
