/*
 * Loads the login history for a filter held in a single search row, which the constructor creates
 * in a typed DataSet and fills with defaults. LoadingData turns the search row into a parameter
 * list, fills the history table through DbLoginHistory and adds a readable duration to each row.
 * The same model is passed to the print submodule.
 */
using System;
using System.Collections.Generic;
using System.Data;
using quaviVia.Settings;

namespace telbeZo.Models.Settings.LoginHistory
{
    public class LoginHistoryModel : BaseModel
    {
        internal DataTable HistorySource
        {
            get
            {
                return DataSource.Tables["LoginHistory"];
            }
        }

        internal DataTable SearchSource
        {
            get
            {
                return DataSource.Tables["LoginHistorySearch"];
            }
        }

        DataRow SearchLine
        {
            get
            {
                return SearchSource.Rows[0];
            }
        }

        public LoginHistoryModel()
        {
            // The search row is added right after the DataSet is created because SearchLine reads
            // row 0 and BuildDefaultSearchLine writes to it.
            DataSource = new telbeZo.DataSets.LoginHistory();

            SearchSource.Rows.Add(SearchSource.NewRow());
            BuildDefaultSearchLine();
        }

        protected override bool LoadingData(object param = null)
        {
            List<object> dbList = CreateDbList();

            DbLoginHistory.LoadLoginHistory( HistorySource,dbList );

            foreach ( DataRow Line in HistorySource.Rows )
            {
                // total_seconds is formatted into total_time by UtilsDateTime.GetFormattedTime.
                // AcceptChanges then marks the row Unchanged, so the computed column leaves no
                // pending change in the row's state.
                Line["total_time"] = UtilsDateTime.GetFormattedTime( Line.GetValue<long>( "total_seconds" ).Value );

                Line.AcceptChanges();
            }

            return true;
        }

        internal void LaunchExportPrint()
        {
            OpenSubModule( MainModule.LoginHistoryPrint, this );
        }

        /// <summary>
        /// The defaults select the last-week range. start_date and end_date are set to one month
        /// back and now, but they are used only when today, last_week and last_month are all false.
        /// AcceptChanges makes these values the row's unchanged baseline.
        /// </summary>
        private void BuildDefaultSearchLine()
        {
            SearchLine["location_id"] = MainSettings.LocationID;

            SearchLine["today"] = false;
            SearchLine["last_week"] = true;
            SearchLine["last_month"] = false;
            SearchLine["interval_days"] = false;
            SearchLine["start_date"] = DateTime.Now.AddMonths( -1);
            SearchLine["end_date"] = DateTime.Now;

            SearchLine.AcceptChanges();
        }

        /// <summary>
        /// The list carries, in this order, the current user ID, the chosen user, the location, the
        /// start and end of the range, and the source. A zero user, location or source is sent as
        /// DBNull.Value.
        /// </summary>
        private List<object> CreateDbList()
        {
            List<object> DbList = new List<object>();

            DbList.Add( MainSettings.UserID );

            int UserID = SearchLine.GetValue<int>( "user_id" ).Value;
            if ( UserID != 0 )
                DbList.Add( UserID );
            else
                DbList.Add( DBNull.Value );

            int LocationID = SearchLine.GetValue<int>( "location_id" ).Value;
            if ( LocationID != 0 )
                DbList.Add( LocationID );
            else
                DbList.Add( DBNull.Value );

            DateTime StartDateTime;
            DateTime EndDateTime;

            // Range flags are checked in the order today, last week, last month, then the explicit
            // dates, so the first true flag wins. For last week on a Wednesday, the range runs
            // from the previous Thursday through today, seven days, with the bounds computed by
            // ToDateMinute with Begin and End.
            bool Today = SearchLine.GetValue<bool>( "today" ).Value;
            if ( Today )
            {
                StartDateTime = UtilsDateTime.ToDateMinute( DateTime.Now,UtilsDateTime.DateTimePart.Begin );
                EndDateTime = UtilsDateTime.ToDateMinute( DateTime.Now,UtilsDateTime.DateTimePart.End );
            }
            else
            {
                bool LastWeek = SearchLine.GetValue<bool>( "last_week" ).Value;
                if ( LastWeek )
                {
                    DateTime Date = DateTime.Now;

                    StartDateTime = UtilsDateTime.ToDateMinute( Date.AddDays( -6 ),UtilsDateTime.DateTimePart.Begin );
                    EndDateTime = UtilsDateTime.ToDateMinute( DateTime.Now,UtilsDateTime.DateTimePart.End );
                }
                else
                {
                    bool LastMonth = SearchLine.GetValue<bool>( "last_month" ).Value;
                    if ( LastMonth )
                    {
                        StartDateTime = UtilsDateTime.ToDateMinute( DateTime.Now.AddMonths( -1 ),UtilsDateTime.DateTimePart.Begin );
                        EndDateTime = UtilsDateTime.ToDateMinute( DateTime.Now,UtilsDateTime.DateTimePart.End );
                    }
                    else
                    {
                        DateTime Date1 = SearchLine.GetValue<DateTime>( "start_date" ).Value;
                        DateTime Date2 = SearchLine.GetValue<DateTime>( "end_date" ).Value;

                        StartDateTime = UtilsDateTime.ToDateMinute( Date1,UtilsDateTime.DateTimePart.Begin );
                        EndDateTime = UtilsDateTime.ToDateMinute( Date2,UtilsDateTime.DateTimePart.End );
                    }
                }
            }
            DbList.Add( StartDateTime );
            DbList.Add( EndDateTime );

            int Source = SearchLine.GetValue<int>( "source" ).Value;
            if ( Source != 0 )
                DbList.Add( Source );
            else
                DbList.Add( DBNull.Value );

            return DbList;
        }
    }
}
