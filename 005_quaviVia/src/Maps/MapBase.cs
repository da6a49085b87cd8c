// Stand-in: the map was a web map (Google, OpenStreetMap...) in an IE WebBrowser, which can't be had
// here. This plain control draws, with GDI+, the position marked on it; OnMapLoaded is raised once the
// map is ready to take positions.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using quaviVia.Player;

namespace quaviVia.Maps
{
    public class MapBase : UserControl
    {
        private PointF? position;

        public event Action OnMapLoaded;

        public bool IsMapLoaded { get; private set; }

        public MapBase()
        {
            this.DoubleBuffered = true;
            this.ResizeRedraw = true;
        }

        internal void LoadMap()
        {
            IsMapLoaded = true;
            Invalidate();
            if (OnMapLoaded != null)
            {
                OnMapLoaded();
            }
        }

        internal void SetPosition(double latitude, double longitude)
        {
            position = new PointF((float)longitude, (float)latitude);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string caption = position == null ? "No position" : position.Value.Y.ToString("0.000000") + ", " + position.Value.X.ToString("0.000000");
            PlayerDrawing.DrawTrack(e.Graphics, ClientRectangle, new List<PointF>(), 0, null, position, caption);
        }
    }
}
