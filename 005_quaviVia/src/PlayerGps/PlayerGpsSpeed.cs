// Stand-in: part of the GPS player, whose graphs were drawn by native code and its map in an IE
// WebBrowser, neither of which can be had here. This plain control draws the speed over the period
// shown with GDI+ and marks the selected line.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using quaviVia.Player;

namespace quaviVia.PlayerGps
{
    public class PlayerGpsSpeed : UserControl
    {
        private List<PlayerGpsSource> sources = new List<PlayerGpsSource>();
        private PlayerGpsSource selected;
        private bool useMiles;
        private bool useLocalTime;

        public PlayerGpsSpeed()
        {
            this.DoubleBuffered = true;
            this.ResizeRedraw = true;
            this.Name = "PlayerGpsSpeed";
        }

        internal void Fill(List<PlayerGpsSource> sources, bool useMiles, bool useLocalTime)
        {
            this.sources = sources.Where(source => source.IsValidGpsLine).ToList();
            this.useMiles = useMiles;
            this.useLocalTime = useLocalTime;
            selected = null;
            Invalidate();
        }

        internal void SetSelected(PlayerGpsSource source)
        {
            selected = source;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // X is minutes since the first line.
            DateTime start = sources.Count == 0 ? DateTime.MinValue : sources[0].GetDate(useLocalTime);
            List<PointF> speeds = sources.Select(source => new PointF((float)(source.GetDate(useLocalTime) - start).TotalMinutes,
                (float)(useMiles ? source.gpsLine.speed : source.gpsLine.speedKm))).ToList();
            List<KeyValuePair<Color, IList<PointF>>> series = new List<KeyValuePair<Color, IList<PointF>>>();
            series.Add(new KeyValuePair<Color, IList<PointF>>(Color.RoyalBlue, speeds));
            double? marker = null;
            if (selected != null && sources.Count != 0)
            {
                marker = (selected.GetDate(useLocalTime) - start).TotalMinutes;
            }
            PlayerDrawing.DrawChart(e.Graphics, ClientRectangle, "Speed (" + (useMiles ? "mph" : "km/h") + ") by minute", series, marker);
        }
    }
}
