using System.Data;
using quaviVia.Settings;

namespace telbeZo.Models.Events
{
    /// <summary>
    /// Created using the Event Line to verify if can/should the operator request aditional events
    /// </summary>
    class EventsRequest
    {
        public EventRequestStatus requestStatus { get; private set; }
        public int totalEvents { get; private set; }
        public int totalEventsAvailable { get; private set; }


        public EventsRequest(EventRequestStatus requestStatus, int totalEvents, int totalEventsAvailable)
        {
            this.requestStatus = requestStatus;
            this.totalEvents = totalEvents;
            this.totalEventsAvailable = totalEventsAvailable;
        }

        /// <summary>
        /// Derives the request status from one event row. A null row, or any exception while
        /// reading the three columns, gives None with zero counts.
        /// </summary>
        public static EventsRequest Create(DataRow EventLine)
        {
            if (EventLine == null)
                return new EventsRequest(EventRequestStatus.None, 0, 0);
                
            try
            {
                int totalEvents = EventLine.GetValue<int>("additional_events").Value;
                int totalEventsAvailable = EventLine.GetValue<int>("additional_events_available").Value;
                int requestStatus = EventLine.GetValue<int>("event_request_status").Value;

                /*
                 * Event_Request_Status
                 * 1 - Request Pending
                 * 2 - Accepted
                 * 3 - Rejected
                 * 4 - Requested and Added
                 * 5 - Canceled
                 * 
                 * Aditional_Events_Available
                 * 0 - None
                 * 1 - More Events
                */

                EventRequestStatus tempRStatus = EventRequestStatus.None;
                // With no additional events the status is None, whatever event_request_status
                // holds.
                if (totalEvents == 0)
                {
                    tempRStatus = EventRequestStatus.None;
                }
                else
                {
                    if (requestStatus == 4)
                        tempRStatus = EventRequestStatus.None;

                    // A pending request (1) takes precedence. Otherwise availability decides. For
                    // example, 3 additional events, status 2 and 0 available gives
                    // EventsAvailable. With 1 available it gives HasEvents.
                    if (requestStatus == 1)
                        tempRStatus = EventRequestStatus.PendingRequest;
                    else
                        tempRStatus = totalEventsAvailable == 0 ? EventRequestStatus.EventsAvailable : EventRequestStatus.HasEvents;
                }

                return new EventsRequest(tempRStatus, totalEvents, totalEventsAvailable);
            }
            catch
            {
                // Any read failure is reported as None instead of propagating.
                return new EventsRequest(EventRequestStatus.None, 0, 0);
            }
        }
    }
}
