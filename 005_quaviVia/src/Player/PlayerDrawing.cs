// Stand-in: the player's maps and graphs were drawn by native video/vision code and maps in an IE
// WebBrowser, which can't be had here. These plain GDI+ drawings (a track in latitude/longitude, a
// line chart) are shared by the player controls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace quaviVia.Player
{
    internal static class PlayerDrawing
    {
        /// <summary>
        /// Draws the track (points as longitude X, latitude Y) scaled into area, north up, with the
        /// point at current marked. With no point the default position is marked instead.
        /// </summary>
        internal static void DrawTrack(Graphics g, Rectangle area, IList<PointF> track, int current, IList<PointF> markers, PointF? defaultPosition, string caption)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.Clear(Color.FromArgb(233, 229, 220));
            using (Pen grid = new Pen(Color.FromArgb(210, 205, 195)))
            {
                for (int x = area.Left; x < area.Right; x += 40)
                {
                    g.DrawLine(grid, x, area.Top, x, area.Bottom);
                }
                for (int y = area.Top; y < area.Bottom; y += 40)
                {
                    g.DrawLine(grid, area.Left, y, area.Right, y);
                }
            }

            List<PointF> all = new List<PointF>(track);
            if (markers != null)
            {
                all.AddRange(markers);
            }
            if (all.Count == 0 && defaultPosition != null)
            {
                all.Add(defaultPosition.Value);
            }

            if (all.Count != 0)
            {
                Func<PointF, PointF> toScreen = Projection(area, all);
                if (track.Count > 1)
                {
                    using (Pen route = new Pen(Color.RoyalBlue, 3))
                    {
                        g.DrawLines(route, track.Select(toScreen).ToArray());
                    }
                }
                if (markers != null)
                {
                    foreach (PointF marker in markers)
                    {
                        PointF p = toScreen(marker);
                        g.FillRectangle(Brushes.OrangeRed, p.X - 4, p.Y - 4, 8, 8);
                    }
                }
                PointF? position = null;
                if (track.Count != 0)
                {
                    position = track[Math.Max(0, Math.Min(current, track.Count - 1))];
                }
                else if (defaultPosition != null)
                {
                    position = defaultPosition.Value;
                }
                if (position != null)
                {
                    PointF p = toScreen(position.Value);
                    g.FillEllipse(Brushes.Red, p.X - 6, p.Y - 6, 12, 12);
                    g.DrawEllipse(Pens.White, p.X - 6, p.Y - 6, 12, 12);
                }
            }

            if (!string.IsNullOrEmpty(caption))
            {
                g.DrawString(caption, SystemFonts.DefaultFont, Brushes.DimGray, area.Left + 4, area.Bottom - 18);
            }
        }

        /// <summary>
        /// Draws each series (values by X) as a line in its colour, scaled to the highest value, with
        /// a vertical marker at markerX when set.
        /// </summary>
        internal static void DrawChart(Graphics g, Rectangle area, string title, IList<KeyValuePair<Color, IList<PointF>>> series, double? markerX)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.Clear(Color.White);
            Rectangle plot = new Rectangle(area.Left + 36, area.Top + 20, Math.Max(1, area.Width - 46), Math.Max(1, area.Height - 40));
            g.DrawRectangle(Pens.Silver, plot);
            g.DrawString(title, SystemFonts.DefaultFont, Brushes.Black, area.Left + 4, area.Top + 3);

            List<PointF> all = series.SelectMany(s => s.Value).ToList();
            if (all.Count == 0)
            {
                return;
            }
            float minX = all.Min(p => p.X), maxX = Math.Max(all.Max(p => p.X), minX + 1);
            float minY = Math.Min(0, all.Min(p => p.Y)), maxY = Math.Max(all.Max(p => p.Y), minY + 1);
            Func<float, float> sx = x => plot.Left + (x - minX) / (maxX - minX) * plot.Width;
            Func<float, float> sy = y => plot.Bottom - (y - minY) / (maxY - minY) * plot.Height;

            g.DrawString(maxY.ToString("0.##"), SystemFonts.DefaultFont, Brushes.Gray, area.Left + 2, plot.Top - 6);
            g.DrawString(minY.ToString("0.##"), SystemFonts.DefaultFont, Brushes.Gray, area.Left + 2, plot.Bottom - 6);
            foreach (KeyValuePair<Color, IList<PointF>> line in series)
            {
                if (line.Value.Count > 1)
                {
                    using (Pen pen = new Pen(line.Key, 2))
                    {
                        g.DrawLines(pen, line.Value.Select(p => new PointF(sx(p.X), sy(p.Y))).ToArray());
                    }
                }
            }
            if (markerX != null)
            {
                float x = sx((float)markerX.Value);
                g.DrawLine(Pens.Red, x, plot.Top, x, plot.Bottom);
            }
        }

        /// <summary>
        /// Equirectangular projection of the points' bounding box into area, keeping the aspect ratio.
        /// </summary>
        private static Func<PointF, PointF> Projection(Rectangle area, List<PointF> points)
        {
            float minX = points.Min(p => p.X), maxX = points.Max(p => p.X);
            float minY = points.Min(p => p.Y), maxY = points.Max(p => p.Y);
            float spanX = Math.Max(maxX - minX, 0.002f), spanY = Math.Max(maxY - minY, 0.002f);
            float scale = Math.Min((area.Width - 40) / spanX, (area.Height - 40) / spanY);
            float centerX = (minX + maxX) / 2, centerY = (minY + maxY) / 2;
            float midX = area.Left + area.Width / 2f, midY = area.Top + area.Height / 2f;
            return p => new PointF(midX + (p.X - centerX) * scale, midY - (p.Y - centerY) * scale);
        }
    }
}
