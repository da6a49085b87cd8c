using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace cyneLio.Util
{
    class PagingTable
    {
        public event OnPagingTableHandler OnPagingTable;

        int recordsPerPage;
        DataTable DataSource;

        public PagingTable(DataTable DataSource, int recordsPerPage)
        {
            this.recordsPerPage = recordsPerPage;
            this.DataSource = DataSource;
        }

        public void DoPaging()
        {
            int totalRecords = this.DataSource.Rows.Count;
            if (totalRecords == 0)
                return;

            // Rounds up so a partial last page is still sent; for example 201 rows at 100 per page
            // give 3 pages.
            int totalPages = (int)Math.Ceiling((double)totalRecords / (double)this.recordsPerPage);
            for (int pageIndex = 1; pageIndex <= totalPages; ++pageIndex)
            {
                // The page is a lazy query, so handlers should read it before the table changes.
                IEnumerable<DataRow> rows = this.DataSource.AsEnumerable()
                                                           .Skip((pageIndex - 1) * this.recordsPerPage)
                                                           .Take(this.recordsPerPage);

                if (this.OnPagingTable != null)
                    this.OnPagingTable(rows);
            }
        }

        public delegate void OnPagingTableHandler(IEnumerable<DataRow> RowCollection);
    }
}
