using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using quaviVia.Settings;

namespace telbeZo.Models.Settings.Brivedor.EventsTools.CopyEvents
{
    /// <summary>
    /// Model for Copy Events manual tool in Brivedor-Settings group.
    /// </summary>
    internal class CopyEventsModel : BaseModel
    {
        /// <summary>
        /// The RunQueryStart Event.
        /// </summary>
        internal event EventHandler RunQueryStart;

        /// <summary>
        /// The RunQueryEnd Event.
        /// </summary>
        internal event EventHandler<RunQueryEndArgs> RunQueryEnd;

        /// <summary>
        /// The RunCopyStart Event.
        /// </summary>
        internal event EventHandler RunCopyStart;

        /// <summary>
        /// The RunCopyEnd Event.
        /// </summary>
        internal event EventHandler RunCopyEnd;

        /// <summary>
        /// The WriteProgress Event.
        /// </summary>
        internal event EventHandler<ProgressArgs> WriteProgress;

        /// <summary>
        /// The ClearLog Event.
        /// </summary>
        internal event EventHandler ClearLog;

        /// <summary>
        /// The WriteLog Event.
        /// </summary>
        internal event EventHandler<LogEventArgs> WriteLog;

        #region ...Queries...

        /// <summary>
        /// Gets the query for incidents.
        /// </summary>
        internal string IncidentsQuery
        {
            get
            {
                // WhereQuery ends without a trailing AND or newline. The " AND" and newline must
                // be added here before the extra status condition, or the SQL would be invalid.
                string queryRetorno = SelectQuery + FromQuery;
                queryRetorno += WhereQuery + " AND" + Environment.NewLine;
                queryRetorno += "e.event_status = 5";

                return queryRetorno;
            }
        }

        /// <summary>
        /// Gets the query for videos with higher bitrate in Cam0.
        /// </summary>
        internal string HigherBitrateQueryCam0
        {
            get
            {
                string queryRetorno = SelectQuery + FromQuery;
                // This join sits between FROM and WHERE and keeps only events that have a
                // BITRATE_CAM0 row in events_data_internal. No bitrate value is compared here.
                queryRetorno += "INNER JOIN events_data_internal AS edi WITH (NOLOCK) ON (e.event_id = edi.event_id AND edi.event_key = 'BITRATE_CAM0')" + Environment.NewLine;
                queryRetorno += WhereQuery;

                return queryRetorno;
            }
        }

        /// <summary>
        /// Gets the query for videos with higher bitrate in Cam1.
        /// </summary>
        internal string HigherBitrateQueryCam1
        {
            get
            {
                string queryRetorno = SelectQuery + FromQuery;
                // This is the same join as the Cam0 query, keyed on BITRATE_CAM1 instead.
                queryRetorno += "INNER JOIN events_data_internal AS edi WITH (NOLOCK) ON (e.event_id = edi.event_id AND edi.event_key = 'BITRATE_CAM1')" + Environment.NewLine;
                queryRetorno += WhereQuery;

                return queryRetorno;
            }
        }

        /// <summary>
        /// Gets the events Table.
        /// </summary>
        private DataTable Source
        {
            get 
            {
                // Parameter must be a DataSet with a table named "CopyEvents". Otherwise the 'as'
                // cast yields null and this getter throws.
                DataSet dataSet = Parameter as DataSet;
                return dataSet.Tables["CopyEvents"];
            }
        }

        /// <summary>
        /// Gets the Select query.
        /// </summary>
        private string SelectQuery
        {
            get
            {
                // DoCopyEvents reads event_filename and serial_number by name. Renaming or
                // dropping either column breaks the path building there.
                string select = "SELECT ex.event_filename, dx.serial_number" + Environment.NewLine;

                return select;
            }
        }

        /// <summary>
        /// Gets the From query.
        /// </summary>
        private string FromQuery
        {
            get
            {
                // Each fragment ends with a newline so the concatenated parts stay separate. WITH
                // (NOLOCK) reads without waiting on locks, so rows from uncommitted transactions
                // can appear.
                string from = "FROM events AS e WITH (NOLOCK) " + Environment.NewLine;
                from += "INNER JOIN events__x1 AS ex WITH (NOLOCK) ON (e.event_id = ex.event_id)" + Environment.NewLine;
                from += "INNER JOIN devices AS d WITH (NOLOCK) ON (e.device_id = d.device_id)" + Environment.NewLine;
                from += "INNER JOIN devices_x1 AS dx WITH (NOLOCK) ON (d.device_id = dx.device_id)" + Environment.NewLine;

                return from;
            }
        }

        /// <summary>
        /// Gets the Where query.
        /// </summary>
        private string WhereQuery
        {
            get
            {
                // This excludes deleted events and events whose transfer or decrypt status is null
                // or zero. There is no trailing newline, so callers either append " AND" or use it
                // as the last clause.
                string where = "WHERE" + Environment.NewLine;
                where += "(e.deleted IS NULL OR e.deleted = 0) AND" + Environment.NewLine;
                where += "(ex.transfer_status IS NOT NULL AND ex.transfer_status <> 0) AND" + Environment.NewLine;
                where += "(ex.decrypt_status IS NOT NULL AND ex.decrypt_status <> 0)";

                return where;
            }
        }

        #endregion ...Queries...

        /// <summary>
        /// Initializes a new instance of the CopyEventsModel class.
        /// </summary>
        public CopyEventsModel()
        { 
        }

        /// <summary>
        /// Runs the received query.
        /// </summary>
        /// <param name="query">The query.</param>
        internal void RunQuery(string query)
        {
            // The work runs on a thread-pool task, so every event raised from DoRunQuery comes
            // from a background thread. Exceptions are caught and discarded, so callers see the
            // outcome only through the raised events.
            Task.Factory.StartNew(() =>
            {
                try
                {
                    DoRunQuery(query);
                }
                catch
                {
                }
            });
        }

        /// <summary>
        /// Copies the events from the last query runned into the output folder.
        /// </summary>
        /// <param name="outputFolder">The output folder.</param>
        internal void CopyEvents(string outputFolder)
        {
            // Copies whatever rows Source holds from the last query. It runs in the background and
            // swallows exceptions the same way RunQuery does.
            Task.Factory.StartNew(() =>
            {
                try
                {
                    DoCopyEvents(outputFolder);
                }
                catch
                {
                }
            });
        }

        /// <summary>
        /// Do the run query work.
        /// </summary>
        /// <param name="query">The received query.</param>
        private void DoRunQuery(string query)
        {
            // The log is cleared and "Running query..." shown during the load. The log is cleared
            // again afterwards so the result replaces that message.
            OnRunQueryStart();
            OnClearLog();
            OnWriteLog("Running query...");

            List<object> parameters = new List<object>();
            // The query text is the single parameter passed to Common_Execute_Sql.
            parameters.Add(query);

            string error;
            // Source is filled in place, and these rows are what the next CopyEvents call copies.
            bool loaded = DbCopyEvents.LoadEvents(Source, parameters, out error);

            OnClearLog();
            if (!loaded)
            {
                OnWriteLog("Unable to run the query !" + Environment.NewLine);
                OnWriteLog(error);
                OnRunQueryEnd(false);
            }
            else
            {
                int total = Source.Rows.Count;
                OnWriteLog("Found " + total.ToString() + " events in the database." + Environment.NewLine);
                // True only when the query succeeded and returned at least one row. Zero rows
                // reports false, the same as a failure.
                OnRunQueryEnd(!(total == 0));
            }
        }

        /// <summary>
        /// Do the copy work.
        /// </summary>
        /// <param name="outputFolder">The output folder.</param>
        private void DoCopyEvents(string outputFolder)
        {
            // With no rows, nothing is logged and neither RunCopyStart nor RunCopyEnd is raised.
            // This also keeps total nonzero for the percentage division below.
            if (Source.Rows.Count == 0)
            {
                return;
            }

            OnClearLog();
            OnRunCopyStart();

            int index = 0;
            int total = Source.Rows.Count;
            string source;
            string destination;
            int percentage;

            foreach (DataRow row in Source.Rows)
            {
                // The events folder setting is concatenated with no separator added, so it must
                // end with one. For example, "D:\Events\" + "1234" + "\" + "a.mp4" gives
                // "D:\Events\1234\a.mp4".
                source = PathSettingsExt.GetSettings(PathSettings.EventsFolder) + DataRowExt.GetText(row, "serial_number")
                    + "\\" + DataRowExt.GetText(row, "event_filename");

                // outputFolder must also end with a separator. Files are flattened by name, so
                // same-named events from different devices overwrite each other because the copy
                // uses overwrite true.
                destination = outputFolder + DataRowExt.GetText(row, "event_filename");

                OnWriteLog("Copy file: " + source + " - ");

                // A failure on one file is logged and the loop continues, so one missing or locked
                // file does not stop the batch.
                try
                {
                    //If source file doesn't exist...throw exception...
                    if (!System.IO.File.Exists(source))
                    {
                        // This message is the text written to the log for a missing source.
                        throw new Exception("file not found");
                    }

                    System.IO.File.Copy(source, destination, true);
                    OnWriteLog("OK" + Environment.NewLine);
                }
                catch (Exception ex)
                {
                    OnWriteLog(Environment.NewLine + ex.Message + Environment.NewLine);
                }

                // The pre-increment makes the last row report exactly 100. With integer division
                // and 3 rows, the values are 33, 66, 100.
                percentage = ((++index * 100) / total);
                OnWriteProgress(percentage);
            }

            OnWriteLog(Environment.NewLine + "Done" + Environment.NewLine);
            OnRunCopyEnd();
        }

        /// <summary>
        /// Raises the RunQueryStart event.
        /// </summary>
        private void OnRunQueryStart()
        {
            if (RunQueryStart != null)
                RunQueryStart(this, EventArgs.Empty);
        }

        /// <summary>
        /// Raises the RunQueryEnd event.
        /// </summary>
        /// <param name="foundEvents">True if the query founds events to copy.</param>
        private void OnRunQueryEnd(bool foundEvents)
        {
            if (RunQueryEnd != null)
                RunQueryEnd(this, new RunQueryEndArgs(foundEvents));
        }

        /// <summary>
        /// Raises the RunCopyStart event.
        /// </summary>
        private void OnRunCopyStart()
        {
            if (RunCopyStart != null)
                RunCopyStart(this, EventArgs.Empty);
        }

        /// <summary>
        /// Raises the RunCopyEnd event.
        /// </summary>
        private void OnRunCopyEnd()
        {
            if (RunCopyEnd != null)
                RunCopyEnd(this, EventArgs.Empty);
        }

        /// <summary>
        /// Raises the WriteLog event.
        /// </summary>
        /// <param name="log">The log message.</param>
        private void OnWriteLog(string log)
        {
            if (WriteLog != null)
                WriteLog(this, new LogEventArgs(log));
        }

        /// <summary>
        /// Raises the ClearLog event.
        /// </summary>
        private void OnClearLog()
        {
            if (ClearLog != null)
                ClearLog(this, EventArgs.Empty);
        }

        /// <summary>
        /// Raises the WriteProgress event.
        /// </summary>
        /// <param name="progress">The progress percentage.</param>
        private void OnWriteProgress(int progress)
        {
            if (WriteProgress != null)
                WriteProgress(this, new ProgressArgs(progress));
        }
    }

    /// <summary>
    /// Provide data for LogEvent event.
    /// </summary>
    internal class LogEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the log message.
        /// </summary>
        public string log { get; private set; }

        /// <summary>
        /// Initializes a new instance of the LogEventArgs class with specified log message.
        /// </summary>
        /// <param name="log">The log message</param>
        public LogEventArgs(string log)
        {
            this.log = log;
        }
    }

    /// <summary>
    /// Provide data for Progress event.
    /// </summary>
    internal class ProgressArgs : EventArgs
    {
        /// <summary>
        /// Gets the progress percentage.
        /// </summary>
        public int progress { get; private set; }

        /// <summary>
        /// Initializes a new instance of the ProgressArgs class with specified progress percentage.
        /// </summary>
        /// <param name="progress">The progress percentage</param>
        public ProgressArgs(int progress)
        {
            this.progress = progress;
        }
    }

    /// <summary>
    /// Provides data for RunQuery event.
    /// </summary>
    internal class RunQueryEndArgs : EventArgs
    {
        /// <summary>
        /// Gets a value indicating if the query founds events.
        /// </summary>
        public bool foundEvents { get; private set; }

        /// <summary>
        /// Initializes a new instance of the RunQueryEndArgs class with specified value of found events.
        /// </summary>
        /// <param name="foundEvents">True if the query founds events</param>
        public RunQueryEndArgs(bool foundEvents)
        {
            this.foundEvents = foundEvents;
        }
    }
}
