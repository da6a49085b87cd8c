// Stand-in: part of the GPS player, whose map ran in an IE WebBrowser that can't be had here. This
// plain control lists the GPS lines and events shown, lets the user pick lines (a check column in
// selection mode) and makes a GPS event of the period they cover.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace quaviVia.PlayerGps
{
    public class PlayerGpsList : UserControl
    {
        #region Variables
        private DataGridView gridLines;
        private DataGridViewCheckBoxColumn columnSelect;
        private List<PlayerGpsSource> sources = new List<PlayerGpsSource>();
        private bool selectionActivated;
        private bool filling;
        private bool useMiles;
        #endregion

        #region Properties
        internal PlayerGpsControl Player { get; set; }

        /// <summary>
        /// Selection mode: lines are picked with the check column instead of the row selection.
        /// </summary>
        public bool SelectionActivated
        {
            get
            {
                return selectionActivated;
            }
            set
            {
                selectionActivated = value;
                columnSelect.Visible = value;
                if (OnSelectionActivated != null)
                {
                    OnSelectionActivated();
                }
            }
        }

        /// <summary>
        /// How many lines are picked: checked lines in selection mode, else selected rows.
        /// </summary>
        public int SelectedRows
        {
            get
            {
                return GetSelectedSources().Count;
            }
        }
        #endregion

        public event MethodInvoker OnSelectionActivated;

        public PlayerGpsList()
        {
            InitializeComponent();
        }

        #region Public methods
        /// <summary>
        /// A GPS event over the period from the first to the last picked line: its speeds (in the unit the
        /// list shows), the events and files inside it, and the device, vehicle and driver when the period
        /// has only one of each.
        /// </summary>
        public PlayerGpsEventArgs CreateGpsEvent(out string error)
        {
            error = string.Empty;
            List<PlayerGpsSource> picked = GetSelectedSources();
            if (picked.Count == 0)
            {
                error = "There is no gps line selected !";
                return null;
            }

            DateTime startDate = picked.Min(source => source.gpsLine.gpsDate);
            DateTime endDate = picked.Max(source => source.gpsLine.gpsDate);
            List<PlayerGpsSource> period = sources.Where(source => source.gpsLine.gpsDate >= startDate && source.gpsLine.gpsDate <= endDate).ToList();
            List<PlayerGpsSource> lines = period.Where(source => source.IsValidGpsLine).ToList();

            PlayerGpsEventArgs result = new PlayerGpsEventArgs();
            result.startDate = startDate;
            result.endDate = endDate;
            if (lines.Count != 0)
            {
                result.maxSpeed = lines.Max(source => useMiles ? source.gpsLine.speed : source.gpsLine.speedKm);
                result.avgSpeed = Math.Round(lines.Average(source => useMiles ? source.gpsLine.speed : source.gpsLine.speedKm), 2);
            }
            result.deviceID = Single(period.Select(source => source.deviceID));
            result.vehicleID = Single(period.Select(source => source.vehicleID));
            result.driverID = Single(period.Select(source => source.driverID));
            result.EventList = period.Where(source => source.eventX1 != null).Select(source => source.eventX1.eventID).Distinct().ToList();
            result.GpsFiles = period.Where(source => source.gpsPath != string.Empty).Select(source => source.gpsPath).Distinct().ToList();
            return result;
        }
        #endregion

        #region Internal
        internal void Fill(List<PlayerGpsSource> sources, bool useMiles, bool useLocalTime)
        {
            filling = true;
            this.sources = sources;
            this.useMiles = useMiles;
            gridLines.Rows.Clear();
            gridLines.Columns["speed"].HeaderText = useMiles ? "Speed (mph)" : "Speed (km/h)";
            foreach (PlayerGpsSource source in sources)
            {
                double speed = useMiles ? source.gpsLine.speed : source.gpsLine.speedKm;
                int row = gridLines.Rows.Add(false, source.GetDate(useLocalTime).ToString("g"), speed.ToString("0.0"),
                    source.gpsLine.latitude.ToString("0.000000"), source.gpsLine.longitude.ToString("0.000000"),
                    source.driverName, source.eventX1 == null ? string.Empty : source.eventX1.eventType);
                gridLines.Rows[row].Tag = source;
            }
            gridLines.ClearSelection();
            filling = false;
        }

        internal void SelectSource(PlayerGpsSource source)
        {
            DataGridViewRow row = gridLines.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Tag == source);
            if (row != null && !row.Selected)
            {
                filling = true;
                gridLines.ClearSelection();
                row.Selected = true;
                gridLines.FirstDisplayedScrollingRowIndex = row.Index;
                filling = false;
            }
        }

        private List<PlayerGpsSource> GetSelectedSources()
        {
            IEnumerable<DataGridViewRow> rows;
            if (selectionActivated)
            {
                rows = gridLines.Rows.Cast<DataGridViewRow>().Where(row => Convert.ToBoolean(row.Cells[columnSelect.Index].Value));
            }
            else
            {
                rows = gridLines.SelectedRows.Cast<DataGridViewRow>();
            }
            return rows.Select(row => row.Tag as PlayerGpsSource).Where(source => source != null).ToList();
        }

        private static int? Single(IEnumerable<int?> values)
        {
            List<int?> distinct = values.Where(value => value != null).Distinct().ToList();
            return distinct.Count == 1 ? distinct[0] : null;
        }

        private void gridLines_SelectionChanged(object sender, EventArgs e)
        {
            if (filling || Player == null || gridLines.CurrentRow == null)
            {
                return;
            }
            Player.SelectSource(gridLines.CurrentRow.Tag as PlayerGpsSource);
        }
        #endregion

        private void InitializeComponent()
        {
            gridLines = new DataGridView();
            gridLines.Dock = DockStyle.Fill;
            gridLines.AllowUserToAddRows = false;
            gridLines.AllowUserToDeleteRows = false;
            gridLines.RowHeadersVisible = false;
            gridLines.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridLines.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            columnSelect = new DataGridViewCheckBoxColumn();
            columnSelect.Name = "select";
            columnSelect.HeaderText = string.Empty;
            columnSelect.Visible = false;
            gridLines.Columns.Add(columnSelect);
            gridLines.Columns.Add("date", "Time");
            gridLines.Columns.Add("speed", "Speed");
            gridLines.Columns.Add("latitude", "Latitude");
            gridLines.Columns.Add("longitude", "Longitude");
            gridLines.Columns.Add("driver", "Driver");
            gridLines.Columns.Add("event", "Event");
            for (int i = 1; i < gridLines.Columns.Count; i++)
            {
                gridLines.Columns[i].ReadOnly = true;
            }
            gridLines.SelectionChanged += gridLines_SelectionChanged;
            gridLines.CellDoubleClick += delegate { if (Player != null) Player.LaunchX1Event(); };
            this.Controls.Add(gridLines);
            this.Name = "PlayerGpsList";
            this.Size = new System.Drawing.Size(280, 400);
        }
    }
}
