// Stand-in: the map control hosted web maps in an IE WebBrowser, which can't be had here. It hosts
// the GDI+ MapBase instead; addresses were looked up by the web map, so no address is found here.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace quaviVia.Maps
{
    public class MapControl : UserControl
    {
        private MapBase currentMap;

        public MapBase CurrentMap
        {
            get { return currentMap; }
        }

        public MapControl()
        {
            currentMap = new MapBase();
            currentMap.Dock = DockStyle.Fill;
            this.Controls.Add(currentMap);
        }

        /// <summary>
        /// Makes the map ready; its OnMapLoaded follows.
        /// </summary>
        public void InitMap()
        {
            currentMap.LoadMap();
        }

        /// <summary>
        /// Marks the trigger position and returns its address: empty, as no address lookup is
        /// available, and empty too while the map is not loaded.
        /// </summary>
        public string LoadTrigger(double latitude, double longitude)
        {
            if (!currentMap.IsMapLoaded)
            {
                return string.Empty;
            }
            currentMap.SetPosition(latitude, longitude);
            return string.Empty;
        }

        /// <summary>
        /// The map as drawn now.
        /// </summary>
        public Image CaptureImage()
        {
            Bitmap image = new Bitmap(Math.Max(1, currentMap.Width), Math.Max(1, currentMap.Height));
            currentMap.DrawToBitmap(image, new Rectangle(0, 0, image.Width, image.Height));
            return image;
        }
    }
}
