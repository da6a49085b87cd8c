namespace telbeZo.Models.Gps.Tracker
{
    /// <summary>
    /// Bundles the tracker settings, one player GPS event and the GPS data set into a single
    /// object.
    /// </summary>
    class CreateEventLoadParams
    {
        public TrackerLoadParams trackerLoadParams { get; private set; }

        public quaviVia.PlayerGps.PlayerGpsEventArgs gpsEventArgs  { get; private set; }

        public System.Data.DataSet GpsDataSource { get; private set; }
        /// <summary>
        /// The three values are kept as given and cannot be replaced after construction.
        /// </summary>
        public CreateEventLoadParams(TrackerLoadParams trackerLoadParams, quaviVia.PlayerGps.PlayerGpsEventArgs gpsEventArgs, System.Data.DataSet GpsDataSource)
        {
            this.trackerLoadParams = trackerLoadParams;
            this.gpsEventArgs = gpsEventArgs;
            this.GpsDataSource = GpsDataSource;
        }

    }
}
