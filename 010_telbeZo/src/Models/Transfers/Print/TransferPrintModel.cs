using telbeZo.Models;
using System.Collections.Generic;
using System.Data;

namespace telbeZo.Models.Transfers.Print
{
    /// <summary>
    /// Class used to print transfer logs
    /// </summary>
    public class TransferPrintModel : BaseModel
    {
        internal DataTable LogsSource
        {
            get { return this.DataSource.Tables["TransferLogs"]; }
        }

        /// <summary>
        /// Last load parameters
        /// </summary>
        internal LoadParams loadParams { get; set; }

        /// <summary>
        /// Class constructor
        /// </summary>
        public TransferPrintModel()
            : base()
        {
            this.DataSource = new DataSets.Transfers();
        }

        /// <summary>
        /// Overrides BaseModel.LoadingData to load the selected rows.
        /// </summary>
        protected override bool LoadingData(object param = null)
        {
            // Any parameter other than a list of rows leaves the table as it was and still reports
            // success.
            if (Parameter is List<DataRow>)
            {
                List<DataRow> selectedRows = this.Parameter as List<DataRow>;
                this.LoadData(selectedRows);
            }

            return true;
        }

        /// <summary>
        /// Loads the transfer logs.
        /// </summary>
        private void LoadData(List<DataRow> SelectedRows)
        {
            // Clearing first keeps rows from an earlier print out of this one.
            this.LogsSource.Clear();
            foreach (DataRow CurrentLine in SelectedRows)
            {
                // ImportRow copies each row, keeping its values and state, so the caller's rows
                // are not moved out of their own table.
                // The table takes the columns of the row's own table, which the list's procedure gave it.
                this.LogsSource.AddColumnsOf(CurrentLine.Table);
                this.LogsSource.ImportRow(CurrentLine);
            }
            // The printed view lists the most recent transfer first.
            this.LogsSource.DefaultView.Sort = "end_date DESC";
        }
    }
}
