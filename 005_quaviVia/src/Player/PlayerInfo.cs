// Stand-in: part of the player, whose video decoding was native code that can't be had here. This
// plain control lists the event's details read from its header.
using System;
using System.Globalization;
using System.Windows.Forms;
using quaviVia.Events;

namespace quaviVia.Player
{
    public class PlayerInfo : UserControl
    {
        private ListView listInfo;

        public PlayerInfo()
        {
            listInfo = new ListView();
            listInfo.Dock = DockStyle.Fill;
            listInfo.View = View.Details;
            listInfo.FullRowSelect = true;
            listInfo.Columns.Add("Name", 140);
            listInfo.Columns.Add("Value", 200);
            this.Controls.Add(listInfo);
        }

        internal void LoadEvent(PlayerControl player, HeaderEvent header)
        {
            listInfo.Items.Clear();
            Add("Serial number", player.serialNumber);
            Add("Vehicle", player.vehicleName);
            Add("Driver", player.driverName);
            Add("Event type", player.eventType);
            Add("Date", player.eventDate == DateTime.MinValue ? string.Empty : player.eventDate.ToString(CultureInfo.CurrentCulture));
            Add("Length (s)", header.TotalSeconds.ToString());
            Add("Max g-force", header.MaxGforce == null ? string.Empty : header.MaxGforce.Value.ToString("0.00"));
            Add("Trigger g-force", header.TriggerGforce == null ? string.Empty : header.TriggerGforce.Value.ToString("0.00"));
            Add("Max speed (mph)", header.MaxSpeed == null ? string.Empty : header.MaxSpeed.Value.ToString("0.0"));
            Add("Latitude", header.Latitude == null ? string.Empty : header.Latitude.Value.ToString("0.000000"));
            Add("Longitude", header.Longitude == null ? string.Empty : header.Longitude.Value.ToString("0.000000"));
        }

        internal void Clear()
        {
            listInfo.Items.Clear();
        }

        private void Add(string name, string value)
        {
            listInfo.Items.Add(new ListViewItem(new string[] { name, value ?? string.Empty }));
        }
    }
}
