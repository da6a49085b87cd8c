// Stand-in: the g-force graph was drawn by the player's native code, which can't be had here. This
// plain control draws the event's g-force samples (x, y, z by second) with GDI+ and marks the second
// being played.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using quaviVia.Events;

namespace quaviVia.Player
{
    public class PlayerGforce : UserControl
    {
        private List<double[]> gforce = new List<double[]>();
        private int currentSecond;

        public PlayerGforce()
        {
            this.DoubleBuffered = true;
        }

        internal void LoadEvent(Extractor.EventData data)
        {
            gforce = data.Gforce.OrderBy(sample => sample[0]).ToList();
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
            gforce.Clear();
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Color[] colors = new Color[] { Color.RoyalBlue, Color.SeaGreen, Color.DarkOrange };
            List<KeyValuePair<Color, IList<PointF>>> series = new List<KeyValuePair<Color, IList<PointF>>>();
            for (int axis = 1; axis <= 3; axis++)
            {
                int index = axis;
                series.Add(new KeyValuePair<Color, IList<PointF>>(colors[axis - 1], gforce.Select(sample => new PointF((float)sample[0], (float)sample[index])).ToList()));
            }
            PlayerDrawing.DrawChart(e.Graphics, ClientRectangle, "G-force (x blue, y green, z orange)", series, currentSecond);
        }
    }
}
