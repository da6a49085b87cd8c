// Stand-in: the speed graph was drawn by the player's native code, which can't be had here. This
// plain control draws the event's speed by second with GDI+ and marks the second being played.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using quaviVia.Events;
using quaviVia.Gps;

namespace quaviVia.Player
{
    public class PlayerSpeed : UserControl
    {
        private List<PointF> speeds = new List<PointF>();
        private int currentSecond;
        private bool useMiles;

        public PlayerSpeed()
        {
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// The speed of each second that has a valid GPS line, in mph or km/h.
        /// </summary>
        internal void LoadEvent(Extractor.EventData data, bool useMiles)
        {
            this.useMiles = useMiles;
            speeds = data.Gps.Where(line => line.Value.validGps)
                .Select(line => new PointF(line.Key, (float)(useMiles ? line.Value.speed : line.Value.speed * GpsLine.KmPerMile))).ToList();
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
            speeds.Clear();
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            List<KeyValuePair<Color, IList<PointF>>> series = new List<KeyValuePair<Color, IList<PointF>>>();
            series.Add(new KeyValuePair<Color, IList<PointF>>(Color.RoyalBlue, speeds));
            PlayerDrawing.DrawChart(e.Graphics, ClientRectangle, "Speed (" + (useMiles ? "mph" : "km/h") + ")", series, currentSecond);
        }
    }
}
