// Stand-in: part of the GPS player, whose map ran in an IE WebBrowser that can't be had here. This
// plain control lists, for each day shown, the first and last GPS line, the driving and idle time.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace quaviVia.PlayerGps
{
    public class PlayerGpsTimes : UserControl
    {
        private ListView listTimes;

        public PlayerGpsTimes()
        {
            listTimes = new ListView();
            listTimes.Dock = DockStyle.Fill;
            listTimes.View = View.Details;
            listTimes.Columns.Add("Day", 90);
            listTimes.Columns.Add("Start", 60);
            listTimes.Columns.Add("End", 60);
            listTimes.Columns.Add("Driving", 60);
            listTimes.Columns.Add("Idle", 60);
            this.Controls.Add(listTimes);
            this.Name = "PlayerGpsTimes";
        }

        internal void Fill(List<PlayerGpsSource> sources, bool useLocalTime)
        {
            listTimes.Items.Clear();
            foreach (IGrouping<DateTime, PlayerGpsSource> day in sources.Where(source => source.IsValidGpsLine)
                .GroupBy(source => source.GetDate(useLocalTime).Date))
            {
                DateTime first = day.Min(source => source.GetDate(useLocalTime)), last = day.Max(source => source.GetDate(useLocalTime));
                TimeSpan idle = PlayerGpsSource.IdleTime(day.ToList());
                TimeSpan driving = last - first - idle;
                listTimes.Items.Add(new ListViewItem(new string[]
                {
                    day.Key.ToShortDateString(), first.ToString("HH:mm"), last.ToString("HH:mm"),
                    (driving < TimeSpan.Zero ? TimeSpan.Zero : driving).ToString(@"hh\:mm"), idle.ToString(@"hh\:mm")
                }));
            }
        }
    }
}
