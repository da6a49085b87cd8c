// Stand-in: the route map ran in an IE WebBrowser, which can't be had here. This plain control draws
// the route of the GPS lines shown, with its events, with GDI+.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using quaviVia.Player;

namespace quaviVia.PlayerGps
{
    public class PlayerGpsRoute : UserControl
    {
        private List<PointF> route = new List<PointF>();
        private List<PointF> events = new List<PointF>();

        public PlayerGpsRoute()
        {
            this.DoubleBuffered = true;
            this.ResizeRedraw = true;
            this.Name = "PlayerGpsRoute";
        }

        internal void Fill(List<PlayerGpsSource> sources)
        {
            route = sources.Where(source => source.IsValidGpsLine)
                .Select(source => new PointF((float)source.gpsLine.longitude, (float)source.gpsLine.latitude)).ToList();
            events = sources.Where(source => source.eventX1 != null && source.gpsLine.validGps)
                .Select(source => new PointF((float)source.gpsLine.longitude, (float)source.gpsLine.latitude)).ToList();
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            PlayerDrawing.DrawTrack(e.Graphics, ClientRectangle, route, route.Count - 1, events, null, route.Count == 0 ? "No GPS data" : "Route");
        }
    }
}
