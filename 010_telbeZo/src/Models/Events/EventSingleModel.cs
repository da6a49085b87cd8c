/*
 * Loads one event into the inherited EventsSource table and exposes its first row. Without
 * SingleEventSearchParams in Parameter, it loads with event id 0 and type X1, and the positional
 * list comes from EventsSearch.CreateDbList.
 */
using System;
using System.Collections.Generic;
using System.Data;
using quaviVia.Settings;
using System.Threading.Tasks;

namespace telbeZo.Models.Events
{
    public class EventSingleModel : EventsModel
    {
        /// <summary>
        /// Get a reference to the Event Line
        /// null if there is no event in the Source
        /// </summary>
        internal DataRow EventLine
        {
            get
            {
                // Only row 0 is read, and an empty result gives null instead of an
                // IndexOutOfRangeException.
                return EventsSource.Rows.Count != 0 ? EventsSource.Rows[0] : null;
            }
        }
        
        public EventSingleModel() : base() { }

        protected override async Task<bool> LoadingDataAsync(object param = null)
        {
            SingleEventSearchParams eventParams = Parameter as SingleEventSearchParams;
            if (eventParams == null)
                eventParams = new SingleEventSearchParams(0, SearchEventType.X1);

            List<object> dbParams = EventsSearch.CreateDbList(eventParams);

            return await DbEvents.LoadEvents(EventsSource, dbParams, eventParams.searchEventType);
        }
    }
}
