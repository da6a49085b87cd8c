/*
 * Carries the identifiers of the event under review, along with optional fleet details and an
 * optional player second, all set once through a constructor. It also relays refresh requests for
 * the parent's event row to any subscribed handler.
 */
using System.Data;

namespace telbeZo.Models.Events.Reviews
{
    /// <summary>
    /// Description of ReviewsParams.
    /// </summary>
    class ReviewsParams
    {
        #region [ Attributes ]

        /// <summary>
        /// Event ID.
        /// </summary>
        public int eventID { get; private set; }

        /// <summary>
        /// Event Type ID.
        /// </summary>
        public int eventType { get; private set; }

        /// <summary>
        /// Fleet ID.
        /// </summary>
        public int? fleetID { get; private set; }

        /// <summary>
        /// Fleet Type: Vehicles/Drivers.
        /// </summary>
        public FleetType fleetType { get; private set; }

        /// <summary>
        /// Player Second.
        /// </summary>
        public int? playerSecond { get; private set; }

        /// <summary>
        /// Receives the event row that the parent's source should refresh.
        /// </summary>
        public delegate void OnRefreshParentSourceHandler(DataRow EventLine);

        public event OnRefreshParentSourceHandler OnRefreshParentSource;

        #endregion


        #region [ Constructor ]

        /// <summary>
        /// Without fleet data, fleetID stays null and fleetType keeps its enum default.
        /// </summary>
        public ReviewsParams(int eventID, int eventType, int? playerSecond)
        {
            this.eventID = eventID;
            this.eventType = eventType;
            this.fleetID = null;
            this.playerSecond = playerSecond;
        }

        public ReviewsParams(int eventID, int eventType, int fleetID, FleetType fleetType, int? playerSecond)
        {
            this.eventID    = eventID;
            this.eventType  = eventType;
            this.fleetID    = fleetID;
            this.fleetType  = fleetType;
            this.playerSecond = playerSecond;
        }

        #endregion


        #region [ Public Methods ]

        /// <summary>
        /// With no subscribers, the null-conditional call does nothing, so calling this before any
        /// handler is attached raises nothing.
        /// </summary>
        public void RefreshParentSource(DataRow EventLine)
        {
            OnRefreshParentSource?.Invoke(EventLine);
        }

        #endregion
    }
}
