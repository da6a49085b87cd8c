using System;
using System.Collections.Generic;
using System.Data;

namespace telbeZo.Models.Transfers.InternalLogs
{
    /// <summary>
    /// The internal logs one device sent with its transfers, newest first.
    /// </summary>
    public class InternalLogsModel : BaseModel
    {
        internal LoadParams loadParams
        {
            get { return this.Parameter as LoadParams; }
        }

        internal DataTable LogsSource
        {
            get { return this.DataSource.Tables["InternalLogs"]; }
        }

        public InternalLogsModel()
        {
            this.DataSource = new DataSets.Transfers();
        }

        protected override bool LoadingData(object param = null)
        {
            List<object> dbList = new List<object>();

            // Opened from the transfer logs, only the serial number is known.
            if (loadParams.deviceID.HasValue)
                dbList.Add(loadParams.deviceID.Value);
            else
                dbList.Add(DBNull.Value);
            dbList.Add(loadParams.serialNumber);

            return DbInternalLogs.LoadInternalLogs(this.LogsSource, dbList);
        }
    }
}
