/*
 * Splits a list of DeleteEvent items into consecutive pages of recordsPerPage items and raises
 * OnPaging once per page, in list order. Nothing is raised for an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace telbeZo.Models.Events.Delete {
    internal class PagingDeleteEvents {
        public delegate void OnPagingDeleteEventsHandler(IEnumerable<DeleteEvent> Collection);
        public event OnPagingDeleteEventsHandler OnPaging;

        private int recordsPerPage;
        private List<DeleteEvent> EventsList;

        public PagingDeleteEvents(List<DeleteEvent> EventsList, int recordsPerPage) {
            this.recordsPerPage = recordsPerPage;
            this.EventsList = EventsList;
        }

        public void DoPaging() {
            int events = this.EventsList.Count;
            if (events == 0) {
                return;
            }
            // Example: 25 events at 10 per page gives Ceiling(2.5) = 3 pages of 10, 10 and 5
            // items.
            int pages = (int)Math.Ceiling((double)events / recordsPerPage);
            for (int i = 1; i <= pages; i++) {
                // Skip and Take are lazy, so each page reads the list only when the handler
                // enumerates it.
                IEnumerable<DeleteEvent> Collection = EventsList.Skip((i - 1) * recordsPerPage).Take(recordsPerPage);
                if (this.OnPaging != null) {
                    this.OnPaging(Collection);
                }
            }
        }
    }
}
