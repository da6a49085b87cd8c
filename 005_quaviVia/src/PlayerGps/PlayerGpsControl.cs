// Stand-in: the GPS player showed the track on a web map (Google, OpenStreetMap...) in an IE
// WebBrowser, which can't be had here. This plain control reads the GPS files with
// quaviVia.Events.Extractor, draws the track and its events with GDI+, and fills the list, report,
// speed, times and route controls linked to it; an event chosen in the list can be launched.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using quaviVia.Events;
using quaviVia.Gps;
using quaviVia.Player;
using quaviVia.Settings;

namespace quaviVia.PlayerGps
{
    public class PlayerGpsControl : UserControl
    {
        #region Variables
        private List<PlayerGpsSource> sources = new List<PlayerGpsSource>();
        private List<PlayerGpsSource> shown = new List<PlayerGpsSource>();
        private List<string> gpsPathList = new List<string>();
        private PlayerGpsSource selected;
        private PlayerGpsList gpsListControl;
        private PlayerGpsReport gpsReportControl;
        private PlayerGpsSpeed gpsSpeedControl;
        private PlayerGpsTimes gpsTimesControl;
        private PlayerGpsRoute gpsRouteControl;
        private ComboBox comboDays;
        private CheckBox checkEvents;
        private Button buttonLaunch;
        private PictureBox pictureThumbnail;
        private Panel panelMap;
        private bool hideEventsIgnitionSettings;
        #endregion

        #region Properties
        public bool UseMiles { get; set; }
        public bool UseLocalTime { get; set; }
        public List<GpsTrackerValidation> GpsValidationList { get; set; }
        public MapProviders MapProvider { get; set; }
        public DataSet PrintableReportSource { get; set; }

        /// <summary>
        /// All days of the period at once; otherwise one day at a time, picked in the list of days.
        /// </summary>
        public bool LoadAllDays { get; set; }

        public bool HideEventsIgnitionSettings
        {
            get
            {
                return hideEventsIgnitionSettings;
            }
            set
            {
                hideEventsIgnitionSettings = value;
                checkEvents.Visible = !value;
            }
        }

        public List<string> GpsPathList
        {
            get { return new List<string>(gpsPathList); }
        }

        public PlayerGpsList GpsListControl
        {
            get { return gpsListControl; }
            set
            {
                gpsListControl = value;
                if (gpsListControl != null)
                {
                    gpsListControl.Player = this;
                    gpsListControl.Fill(shown, UseMiles, UseLocalTime);
                }
            }
        }

        public PlayerGpsReport GpsReportControl
        {
            get { return gpsReportControl; }
            set { gpsReportControl = value; RefreshLinked(); }
        }

        public PlayerGpsSpeed GpsSpeedControl
        {
            get { return gpsSpeedControl; }
            set { gpsSpeedControl = value; RefreshLinked(); }
        }

        public PlayerGpsTimes GpsTimesControl
        {
            get { return gpsTimesControl; }
            set { gpsTimesControl = value; RefreshLinked(); }
        }

        public PlayerGpsRoute GpsRouteControl
        {
            get { return gpsRouteControl; }
            set { gpsRouteControl = value; RefreshLinked(); }
        }
        #endregion

        #region Events
        public event OnLaunchX1Handler OnLaunchX1;
        public event CanLaunchX1Handler CanLaunchX1;
        public event OnGetThumbnailImageHandler OnGetThumbnailImage;
        public event EventHandler OnPrintableReportStart;
        public event EventHandler OnPrintableReportEnd;
        #endregion

        public PlayerGpsControl()
        {
            GpsValidationList = new List<GpsTrackerValidation>();
            MapProvider = MapProviders.OpenStreetMaps;
            InitializeComponent();
        }

        #region Public methods
        /// <summary>
        /// Reads every GPS file of the input for its period, ties each line to its device, vehicle and
        /// driver, and places the input's events on the track.
        /// </summary>
        public void LoadGps(GpsInput gpsInput)
        {
            Clear();
            foreach (GpsInput.GpsFileLine file in gpsInput.files)
            {
                KeyValuePair<int, string>? driver = null;
                if (file.drivers.Count != 0)
                {
                    driver = file.drivers[0];
                }
                AddFile(file.gpsPath, gpsInput.startDate, gpsInput.endDate, file.deviceID, file.vehicleID, driver);
            }
            foreach (EventX1Source eventX1 in gpsInput.events)
            {
                GpsLine line = new GpsLine(eventX1.recordDate, eventX1.latitude ?? 0, eventX1.longitude ?? 0, eventX1.maxSpeed ?? 0);
                line.validGps = eventX1.validGps && eventX1.latitude != null && eventX1.longitude != null;
                sources.Add(new PlayerGpsSource()
                {
                    sourceType = GpsSourceType.Event,
                    gpsLine = line,
                    deviceID = eventX1.deviceID,
                    vehicleID = eventX1.vehicleID,
                    driverID = eventX1.driverID,
                    driverName = eventX1.driverName,
                    eventX1 = eventX1
                });
            }
            gpsPathList = gpsInput.GpsPathList;

            DateTime? selectDay = null;
            if (gpsInput.selectedEventDate != null)
            {
                selectDay = gpsInput.selectedEventDate.Value.Date;
            }
            ShowSources(selectDay);
            if (gpsInput.selectedEventID != null)
            {
                PlayerGpsSource source = shown.FirstOrDefault(s => s.eventX1 != null && s.eventX1.eventID == gpsInput.selectedEventID.Value);
                if (source != null)
                {
                    SelectSource(source);
                }
            }
        }

        /// <summary>
        /// Shows one GPS file, all its days.
        /// </summary>
        public void LoadGps(string gpsPath)
        {
            Clear();
            AddFile(gpsPath, DateTime.MinValue, DateTime.MaxValue, null, null, null);
            gpsPathList = new List<string>() { gpsPath };
            ShowSources(null);
        }

        /// <summary>
        /// Launches the event selected on the track.
        /// </summary>
        public void LaunchX1Event()
        {
            if (selected != null && selected.eventX1 != null && OnLaunchX1 != null)
            {
                OnLaunchX1(selected.eventX1);
            }
        }

        public void Clear()
        {
            sources.Clear();
            shown.Clear();
            gpsPathList.Clear();
            selected = null;
            comboDays.Items.Clear();
            SetThumbnail(null);
            if (CanLaunchX1 != null)
            {
                CanLaunchX1(false);
            }
            RefreshLinked();
        }
        #endregion

        #region Internal
        /// <summary>
        /// Called by the list when a line is chosen: the track marks it, and an event line shows its
        /// thumbnail and can be launched.
        /// </summary>
        internal void SelectSource(PlayerGpsSource source)
        {
            selected = source;
            bool isEvent = source != null && source.eventX1 != null;
            buttonLaunch.Enabled = isEvent;
            SetThumbnail(isEvent && OnGetThumbnailImage != null ? OnGetThumbnailImage(source.eventX1) : null);
            if (CanLaunchX1 != null)
            {
                CanLaunchX1(isEvent);
            }
            if (gpsListControl != null)
            {
                gpsListControl.SelectSource(source);
            }
            if (gpsSpeedControl != null)
            {
                gpsSpeedControl.SetSelected(source);
            }
            panelMap.Invalidate();
        }

        private void AddFile(string gpsPath, DateTime startDate, DateTime endDate, int? deviceID, int? vehicleID, KeyValuePair<int, string>? driver)
        {
            foreach (GpsLineExt line in Extractor.ExtractGps(gpsPath, GpsValidationList, startDate, endDate, UseLocalTime))
            {
                sources.Add(new PlayerGpsSource()
                {
                    sourceType = GpsSourceType.Gps,
                    gpsLine = line.gpsLine,
                    distance = line.distance,
                    gpsPath = gpsPath,
                    deviceID = deviceID,
                    vehicleID = vehicleID,
                    driverID = driver == null ? (int?)null : driver.Value.Key,
                    driverName = driver == null ? string.Empty : driver.Value.Value
                });
            }
        }

        /// <summary>
        /// Fills the list of days and shows the chosen one (all days when LoadAllDays).
        /// </summary>
        private void ShowSources(DateTime? day)
        {
            sources = sources.OrderBy(source => source.GetDate(UseLocalTime)).ToList();
            comboDays.Items.Clear();
            comboDays.Items.Add("All days");
            List<DateTime> days = sources.Select(source => source.GetDate(UseLocalTime).Date).Distinct().ToList();
            days.ForEach(d => comboDays.Items.Add(d.ToShortDateString()));
            int index = 0;
            if (!LoadAllDays && days.Count != 0)
            {
                index = day != null && days.Contains(day.Value) ? days.IndexOf(day.Value) + 1 : 1;
            }
            // Setting the index shows the day (comboDays_SelectedIndexChanged).
            comboDays.SelectedIndex = -1;
            comboDays.SelectedIndex = index;
        }

        private void comboDays_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboDays.SelectedIndex < 0)
            {
                return;
            }
            shown = sources.Where(source => (comboDays.SelectedIndex == 0 || source.GetDate(UseLocalTime).Date.ToShortDateString() == (string)comboDays.SelectedItem)
                && (checkEvents.Checked || source.eventX1 == null)).ToList();
            selected = null;
            RefreshLinked();
        }

        private void RefreshLinked()
        {
            if (gpsListControl != null)
            {
                gpsListControl.Fill(shown, UseMiles, UseLocalTime);
            }
            if (gpsReportControl != null)
            {
                gpsReportControl.Fill(shown, UseMiles);
            }
            if (gpsSpeedControl != null)
            {
                gpsSpeedControl.Fill(shown, UseMiles, UseLocalTime);
            }
            if (gpsTimesControl != null)
            {
                gpsTimesControl.Fill(shown, UseLocalTime);
            }
            if (gpsRouteControl != null)
            {
                gpsRouteControl.Fill(shown);
            }
            panelMap.Invalidate();
        }

        private void SetThumbnail(Image image)
        {
            Image old = pictureThumbnail.Image;
            pictureThumbnail.Image = image;
            pictureThumbnail.Visible = image != null;
            if (old != null)
            {
                old.Dispose();
            }
        }

        private void panelMap_Paint(object sender, PaintEventArgs e)
        {
            List<PlayerGpsSource> lines = shown.Where(source => source.IsValidGpsLine).ToList();
            List<PointF> track = lines.Select(source => new PointF((float)source.gpsLine.longitude, (float)source.gpsLine.latitude)).ToList();
            List<PointF> events = shown.Where(source => source.eventX1 != null && source.gpsLine.validGps)
                .Select(source => new PointF((float)source.gpsLine.longitude, (float)source.gpsLine.latitude)).ToList();
            // The position marked is the selected line, or the last line at or before a selected event.
            int current = track.Count - 1;
            if (selected != null)
            {
                DateTime date = selected.GetDate(UseLocalTime);
                current = Math.Max(0, lines.FindLastIndex(source => source.GetDate(UseLocalTime) <= date));
            }
            string caption = track.Count == 0 ? "No GPS data" : MapProvider.ToString();
            PlayerDrawing.DrawTrack(e.Graphics, panelMap.ClientRectangle, track, current, events, null, caption);
        }
        #endregion

        private void InitializeComponent()
        {
            comboDays = new ComboBox();
            comboDays.DropDownStyle = ComboBoxStyle.DropDownList;
            comboDays.Width = 120;
            comboDays.SelectedIndexChanged += comboDays_SelectedIndexChanged;

            checkEvents = new CheckBox();
            checkEvents.Text = "Events";
            checkEvents.Checked = true;
            checkEvents.AutoSize = true;
            checkEvents.CheckedChanged += comboDays_SelectedIndexChanged;

            buttonLaunch = new Button();
            buttonLaunch.Text = "Play event";
            buttonLaunch.AutoSize = true;
            buttonLaunch.Enabled = false;
            buttonLaunch.Click += delegate { LaunchX1Event(); };

            FlowLayoutPanel bar = new FlowLayoutPanel();
            bar.Dock = DockStyle.Top;
            bar.Height = 30;
            bar.Controls.Add(comboDays);
            bar.Controls.Add(checkEvents);
            bar.Controls.Add(buttonLaunch);

            pictureThumbnail = new PictureBox();
            pictureThumbnail.Size = new Size(106, 40);
            pictureThumbnail.SizeMode = PictureBoxSizeMode.Zoom;
            pictureThumbnail.Visible = false;
            pictureThumbnail.Location = new Point(4, 34);

            panelMap = new DoubleBufferedPanel();
            panelMap.Dock = DockStyle.Fill;
            panelMap.Paint += panelMap_Paint;

            this.Controls.Add(pictureThumbnail);
            this.Controls.Add(panelMap);
            this.Controls.Add(bar);
            pictureThumbnail.BringToFront();
            this.Name = "PlayerGpsControl";
            this.Size = new Size(600, 450);
        }

        private class DoubleBufferedPanel : Panel
        {
            public DoubleBufferedPanel()
            {
                this.DoubleBuffered = true;
                this.ResizeRedraw = true;
            }
        }
    }
}
