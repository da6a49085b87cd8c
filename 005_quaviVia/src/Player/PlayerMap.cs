// Stand-in: the event map was a web map (Google, OpenStreetMap...) in an IE WebBrowser, which can't
// be had here. This plain control draws the event's GPS track with GDI+ and marks the position of
// the second being played; with no valid GPS line it marks the default position.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using quaviVia.Events;
using quaviVia.Gps;
using quaviVia.Settings;

namespace quaviVia.Player
{
    public class PlayerMap : UserControl
    {
        #region Variables
        private List<PointF> track = new List<PointF>();
        private List<int> trackSeconds = new List<int>();
        private int currentSecond;
        #endregion

        #region Properties
        public bool EnableSnapToRoad { get; set; }

        public MapProviders MapProvider { get; set; }

        public double DefaultLatitude { get; set; }

        public double DefaultLongitude { get; set; }
        #endregion

        public PlayerMap()
        {
            this.DoubleBuffered = true;
            this.MapProvider = MapProviders.OpenStreetMaps;
        }

        #region Internal
        /// <summary>
        /// Keeps the valid GPS lines of the event, in order of their second.
        /// </summary>
        internal void LoadEvent(Extractor.EventData data)
        {
            track = data.Gps.Where(line => line.Value.validGps).Select(line => new PointF((float)line.Value.longitude, (float)line.Value.latitude)).ToList();
            trackSeconds = data.Gps.Where(line => line.Value.validGps).Select(line => line.Key).ToList();
            currentSecond = 0;
            Invalidate();
        }

        internal void SetSecond(int second)
        {
            currentSecond = second;
            Invalidate();
        }

        internal void Clear()
        {
            track.Clear();
            trackSeconds.Clear();
            Invalidate();
        }
        #endregion

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The position shown is the last valid line at or before the second played.
            int index = trackSeconds.FindLastIndex(second => second <= currentSecond);
            PointF? defaultPosition = null;
            if (DefaultLatitude != 0 || DefaultLongitude != 0)
            {
                defaultPosition = new PointF((float)DefaultLongitude, (float)DefaultLatitude);
            }
            string caption = track.Count == 0 ? "No GPS data" : MapProvider.ToString();
            PlayerDrawing.DrawTrack(e.Graphics, ClientRectangle, track, Math.Max(0, index), null, defaultPosition, caption);
        }
    }
}
