/*
 * Splits a DataTable into consecutive pages of recordsPerPage rows. It raises OnPagingTable once
 * per page, in row order, on the calling thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace InstallBaseStation.Import
{
   internal class PagingTable
   {
      public event OnPagingTableHandler OnPagingTable;

      private int recordsPerPage;
      private DataTable DataSource;

      public PagingTable(DataTable DataSource, int recordsPerPage)
      {
         this.recordsPerPage = recordsPerPage;
         this.DataSource = DataSource;
      }

      public void DoPaging()
      {
         int count = this.DataSource.Rows.Count;
         if (count == 0)
         {
            return;
         }

         // Example: 2500 rows at 1000 per page give ceiling(2.5) = 3 pages of 1000, 1000 and 500
         // rows. An empty table raises nothing.
         int totalPages = (int)Math.Ceiling((double)count / (double)this.recordsPerPage);

         for (int page = 1; page <= totalPages; page++)
         {
            // Skip and Take are lazy, so the rows are read only when the handler enumerates them.
            IEnumerable<DataRow> RowCollection = DataSource.AsEnumerable().Skip((page - 1) * recordsPerPage).Take(recordsPerPage);

            if (this.OnPagingTable != null)
            {
               this.OnPagingTable(RowCollection);
            }
         }
      }

      public delegate void OnPagingTableHandler(IEnumerable<DataRow> RowCollection);
   }
}
