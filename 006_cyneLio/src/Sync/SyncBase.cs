/*
 * Sets up a MySQL command on the given connection and installs it as the data adapter's select
 * command, so one command text drives what gets filled into the shared DataSet. Settings arrive
 * through write-only properties, DoSync is the override point, and Dispose releases only the
 * DataSet.
 */
using Devart.Data.MySql;
using quaviVia;
using System;
using System.Data;
using System.Management;
using quaviVia.ExternalComponents;

namespace cyneLio.Sync
{
    class SyncBase:IDisposable
    {
        protected MySqlCommand myCmd;
        protected MySqlDataAdapter myDataAdapter;
        protected DataSet DataSource;
        protected String locationUID;
        protected int mySqlRecords = 100;
        protected int sqlRecords = 10;
        protected bool existsSyncMySqlData = true;
        protected string lastError;
        protected bool skipMySqlError;

        public string LastError
        {
            get { return lastError; }
        }

        public int MySqlRecords
        {
            set { mySqlRecords = value; }
        }

        public int SqlRecords
        {
            set { sqlRecords = value; }
        }

        public bool ExistsSyncMySqlData
        {
            set { existsSyncMySqlData = value; }
        }

        public bool SkipMySqlError
        {
            set { skipMySqlError = value; }
        }

        public SyncBase(MySqlConnectionEx myConn, String locationUID)
        {
            myCmd = new MySqlCommand();
            myCmd.CommandType = CommandType.Text;
            myCmd.Connection = myConn;
            myDataAdapter = new MySqlDataAdapter();
            // Because the adapter shares myCmd, setting myCmd.CommandText before a fill changes
            // the query the adapter runs.
            myDataAdapter.SelectCommand = myCmd;
            DataSource = new DataSet();
            this.locationUID = locationUID;
        }

        public virtual bool DoSync()
        {
            // The default does no work and reports success.
            return true;
        }

        public void Dispose()
        {
            // Errors from clearing or disposing are swallowed, so Dispose never throws.
            try
            {
                DataSource.Clear();
                DataSource.Dispose();
            } catch {}
        }
    }
}
