// Stand-in: part of the GPS player, whose map ran in an IE WebBrowser that can't be had here. This
// plain control sums up the GPS lines shown: distance, driving and idle time, speeds and events.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using quaviVia.Gps;

namespace quaviVia.PlayerGps
{
    public class PlayerGpsReport : UserControl
    {
        private ListView listReport;

        public PlayerGpsReport()
        {
            listReport = new ListView();
            listReport.Dock = DockStyle.Fill;
            listReport.View = View.Details;
            listReport.Columns.Add("Name", 140);
            listReport.Columns.Add("Value", 140);
            this.Controls.Add(listReport);
            this.Name = "PlayerGpsReport";
        }

        internal void Fill(List<PlayerGpsSource> sources, bool useMiles)
        {
            listReport.Items.Clear();
            List<PlayerGpsSource> lines = sources.Where(source => source.IsValidGpsLine).ToList();
            string unit = useMiles ? "mi" : "km";
            double distance = lines.Sum(source => source.distance);
            TimeSpan total = lines.Count < 2 ? TimeSpan.Zero : lines.Last().gpsLine.gpsDate - lines.First().gpsLine.gpsDate;
            Add("GPS lines", lines.Count.ToString());
            Add("Distance (" + unit + ")", (useMiles ? distance : distance * GpsLine.KmPerMile).ToString("0.00"));
            Add("Total time", total.ToString(@"d\.hh\:mm"));
            Add("Idle time", PlayerGpsSource.IdleTime(lines).ToString(@"d\.hh\:mm"));
            if (lines.Count != 0)
            {
                double max = lines.Max(source => source.gpsLine.speed), avg = lines.Average(source => source.gpsLine.speed);
                Add("Max speed (" + unit + "/h)", (useMiles ? max : max * GpsLine.KmPerMile).ToString("0.0"));
                Add("Average speed (" + unit + "/h)", (useMiles ? avg : avg * GpsLine.KmPerMile).ToString("0.0"));
            }
            Add("Events", sources.Count(source => source.eventX1 != null).ToString());
        }

        private void Add(string name, string value)
        {
            listReport.Items.Add(new ListViewItem(new string[] { name, value }));
        }
    }
}
