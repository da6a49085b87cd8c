/*
 * Extends the reviews base model with a GPS player. The model owns a Player instance, which the
 * constructor creates and OnDisposing disposes, and its write-only properties and events pass
 * controls and handlers straight to that player. After the base load succeeds, LoadingDataAsync
 * asks the player to load the event's GPS data between the event row's record and end dates. The
 * tracker tables are looked up by name in the base DataSource.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using quaviVia.Settings;

namespace telbeZo.Models.Events.Reviews
{
    /// <summary>
    /// Description of ReviewsGpsModel.
    /// </summary>
    public class ReviewsGpsModel : ReviewsBaseModel
    {
        #region [ Attributes ]

        private Player playerModel;
        /// <summary>
        /// Besides handing over the control, this setter turns on loading all days and hides the
        /// ignition event settings. It also points the control's printable report at whatever
        /// DataSource holds when the control is assigned.
        /// </summary>
        internal quaviVia.PlayerGps.PlayerGpsControl Player_Gps
        {
            set
            {
                playerModel.Player_Gps = value;
                playerModel.PlayerGps_LoadAllDays = true;
                playerModel.PlayerGps_HideEventsIgnitionSettings = true;

                playerModel.Player_Gps.PrintableReportSource = DataSource;
            }
        }

        internal quaviVia.PlayerGps.PlayerGpsRoute PlayerGps_Route
        {
            set
            {
                playerModel.PlayerGps_Route = value;
            }
        }

        /// <summary>
        /// Handlers attached here go straight onto the player's GPS model events for printable
        /// report start and end.
        /// </summary>
        internal event EventHandler OnRouteStarted
        {
            add { playerModel.PlayerGpsModel.OnPrintableReportStart += value; }
            remove { playerModel.PlayerGpsModel.OnPrintableReportStart -= value; }
        }

        internal event EventHandler OnRouteFinished
        {
            add { playerModel.PlayerGpsModel.OnPrintableReportEnd += value; }
            remove { playerModel.PlayerGpsModel.OnPrintableReportEnd -= value; }
        }

        internal DataTable TrackerInfoSource
        {
            get 
            {
                // The DataTableCollection string indexer returns null when no table has this name.
                return DataSource.Tables["TrackerInfo"];
            }
        }

        internal DataTable TrackerInfoGeneralSource
        {
            get
            {
                return DataSource.Tables["TrackerInfoGeneral"];
            }
        }

        #endregion


        #region [ Constructor ]

        public ReviewsGpsModel() : base()
        {
            playerModel = new Player();
        }

        #endregion


        #region [ Protected Methods ]

        protected override async Task<bool> LoadingDataAsync(object param = null)
        {
            bool resultBaseModel = await base.LoadingDataAsync(param);

            // param must hold a boxed bool, because unboxing a null param throws.
            bool load = (bool)param;

            if (load && resultBaseModel && EventLine != null)
                playerModel.LoadEvent_Gps(eventID, EventLine.GetValue<DateTime>("record_date").Value, EventLine.GetValue<DateTime>("end_date").Value, out string errorMessage);

            return resultBaseModel;
        }

        protected override void OnDisposing()
        {
            base.OnDisposing();

            playerModel.Dispose();
        }

        #endregion
    }
}
