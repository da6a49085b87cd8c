using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using quaviVia.Settings;
using System.Data.Common;
using System.Threading.Tasks;

namespace telbeZo.Models.Events
{
    public class EventsMultipleModel : EventsModel
    {
        /// <summary>
        /// Null means no event is selected, and SelectedEventLine then returns null without
        /// searching the source.
        /// </summary>
        private int? selectedEvent;
        /// <summary>
        /// Get a reference to the selected Event Line
        /// null if there is no event in the Source or the selected event does not exist in the Source
        /// </summary>
        internal DataRow SelectedEventLine
        {
            get
            {
                // Verify if selectedEventID is defined
                if (!selectedEvent.HasValue)
                    return null;

                // Find de Line with the selectedEvent
                List<DataRow> listEventLines = (from Line in EventsSource.AsEnumerable()
                                                where Line.GetValue<int>("event_id").Value == selectedEvent.Value
                                               select Line).ToList<DataRow>();

                // If several rows share the same event_id, the first one found is returned.
                return listEventLines.Count != 0 ? listEventLines[0] : null;
            }
        }

        protected override bool loadAdditionalEventsInDeletion
        {
            get
            {
                // This model never loads additional events on deletion.
                return false;
            }
        }

        public EventsMultipleModel() : base()
        {
            this.selectedEvent = null;
        }

        protected async override Task<bool> LoadingDataAsync(object param = null)
        {
            MultipleEventsSearchParams eventParams = Parameter as MultipleEventsSearchParams;
            if (eventParams == null)
                eventParams = new MultipleEventsSearchParams(new List<int>());

            List<object> dbParams = EventsSearch.CreateDbList(eventParams);

            bool valid = await DbEvents.LoadEventsMultiple(EventsSource, dbParams);
            // The selection is stored after loading even when the load reports failure, so the
            // lookup runs against whatever the source holds.
            selectedEvent = eventParams.selectedEvent;

            return valid;
        }
    }
}
