/*
 * Splits a list of server reports into consecutive pages and hands each page, in order, to the
 * OnPagingCollection subscribers.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace cyneLio.DownloadPoint.Download
{
    internal class ServerReport
    {
        public int downloadID { get; private set; }
        public int downloadSeconds { get; private set; }

        public ServerReport(int downloadID, int downloadSeconds)
        {
            this.downloadID = downloadID;
            this.downloadSeconds = downloadSeconds;
        }
    }

    /// <summary>
    /// Server report paging.
    /// </summary>
    internal class PagingServerReport
    {
        public delegate void OnPagingCollectionHandler(IEnumerable<ServerReport> Collection);
        public event OnPagingCollectionHandler OnPagingCollection;

        private List<ServerReport> Source;
        private int recordsPerPage;

        public PagingServerReport(List<ServerReport> Source, int recordsPerPage)
        {
            this.recordsPerPage = recordsPerPage;
            this.Source = Source;
        }

        /// <summary>
        /// Does the paging with the given Source and RecordsPerPage.
        /// </summary>
        public void DoPaging()
        {
            int count = Source.Count;
            if (count == 0)
                return;
            // Page count rounds up: 10 reports at 4 per page give Ceiling(2.5) = 3 pages, holding
            // 4, 4 and 2.
            int totalPages = (int)Math.Ceiling(count / (double)recordsPerPage);

            for (int PageNumber = 1; PageNumber <= totalPages; PageNumber++)
            {
                // Each page is a deferred Skip/Take query over Source, evaluated only when a
                // handler enumerates it, so it reflects the list at that moment.
                IEnumerable<ServerReport> CollectionToProcess = Source.Skip((PageNumber - 1) * recordsPerPage).Take(recordsPerPage);
                // With no subscribers the loop still runs but delivers nothing.
                if (OnPagingCollection != null)
                    OnPagingCollection(CollectionToProcess);
            }
        }
    }
}
