/*
 * Drives a map control built on VEMapBase to review events. LoadTrigger centers the map on a
 * point, drops a pin there and asks the map's script for that point's address. CaptureImage copies
 * what the control currently shows into a bitmap. All map work goes through InvokeScript calls on
 * the base class.
 */
using System;
using quaviVia.Gps;
using System.Threading;
using System.Drawing;
using quaviVia.Win32;

namespace telbeZo.Events.Reviews
{
    class MapReviews : VEMapBase
    {
        public MapReviews()
        {
            zoomLevel = 18;
        }

        /// <summary>
        /// Returns String.Empty without touching the map when isMapLoaded is false. Otherwise it
        /// centers, pins and then looks up the address, in that order. The two sleeps block the
        /// calling thread for about 2.5 seconds in total.
        /// </summary>
        public string LoadTrigger(double latitude, double longitude)
        {
            string triggerAddress = String.Empty;

            if (base.isMapLoaded)
            {
                Thread.Sleep(500);
                base.SetCenterAndZoom(latitude, longitude);
                AddTriggerPushpin(latitude, longitude);
                triggerAddress = GetTriggerAddress(latitude, longitude);
            }

            return triggerAddress;
        }

        /// <summary>
        /// The bitmap takes the client size and is cleared to black before the copy. A zero width
        /// or height makes the Bitmap constructor throw ArgumentException.
        /// </summary>
        public Image CaptureImage()
        {
            Image img = null;
            Graphics g = null;
            Graphics windowG = null;

            IntPtr hDC;
            IntPtr windowDC;

            Rectangle rect = base.ClientRectangle;
            img = new Bitmap(rect.Width, base.ClientRectangle.Height);

            g = Graphics.FromImage(img);
            g.Clear(Color.Black);
            windowG = base.CreateGraphics();
            hDC = g.GetHdc();
            windowDC = windowG.GetHdc();

            GDI32.BitBlt(hDC, 0, 0, base.ClientRectangle.Width, base.ClientRectangle.Height, windowDC, 0, 0, 0xCC0020);

            windowG.ReleaseHdc(windowDC);
            g.ReleaseHdc(hDC);

            return img;
        }

        private string GetTriggerAddress(double latitude, double longitude)
        {
            try
            {
                // The address comes from reading JS_ReturnResults after a fixed two-second wait. A
                // null result makes ToString throw, and that, like any script error, ends in
                // String.Empty.
                base.InvokeScript("JS_FindLocation", new object[] { latitude, longitude });
                Thread.Sleep(2000);
                string address = base.InvokeScript("JS_ReturnResults").ToString();

                return address;
            }
            catch
            {
                return String.Empty;
            }
        }

        private void AddTriggerPushpin(double latitude, double longitude)
        {
            base.InvokeScript("JS_AddTriggerPushpin", new object[] { latitude, longitude, "images/pin_impact.bmp" });
        }
    }
}
