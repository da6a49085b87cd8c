using quaviVia.Settings;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace telbeZo.Models.Transfers.RoutersReport
{
    /// <summary>
    /// Class used to load and show the routers reports.
    /// </summary>
    public class RoutersReportModel :  BaseModel
    {
        internal delegate void OnRefreshRouterReportHandler(List<RouterReport> RouterReportList);
        internal event OnRefreshRouterReportHandler OnRefreshRouterReport;

        /// <summary>
        /// Last load parameter
        /// </summary>
        internal LoadParams loadParams
        {
            get
            {
                // Throws instead of returning null, so any use before a LoadParams has been set
                // fails here.
                LoadParams res = this.Parameter as LoadParams;
                if (res == null)
                {
                    throw new Exception("Invalid input params");
                }
                return res;
            }
        }

        /// <summary>
        /// Contains the data of the routers selected.
        /// </summary>
        internal DataTable RoutersSource
        {
            get { return this.DataSource.Tables["RouterReport"]; }
        }

        /// <summary>
        /// Class constructor
        /// </summary>
        public RoutersReportModel()
            : base()
        {
            this.DataSource = new DataSets.Transfers();
        }

        /// <summary>
        /// Loads the routers report from the database and notifies the router list.
        /// </summary>
        /// <param name="param">Not used.</param>
        /// <returns>Always true.</returns>
        protected override bool LoadingData(object param = null)
        {
            List<object> args = new List<object>();
            args.Add(MainSettings.UserID);

            // A missing fleet is sent to the database as DBNull, not as zero.
            if (loadParams.fleetID != null)
            {
                args.Add(loadParams.fleetID.Value);
            }
            else
            {
                args.Add(DBNull.Value);
            }

            // Net fleets are sent as 1 and every other fleet type as 2.
            if (loadParams.fleetType == FleetType.Net)
            {
                args.Add(1);
            }
            else
            {
                args.Add(2);
            }

            // The argument order here is the order LoadRoutersReport receives; it must match what
            // that call expects.
            args.Add(loadParams.intervalParams.startDateTime);
            args.Add(loadParams.intervalParams.endDateTime);
            args.Add(loadParams.showAllLogs);
            
            DbTransfer.LoadRoutersReport(this.RoutersSource, args);

            List<RouterReport> RouterList = this.GetRouterList();
            // Handlers run on whatever thread called LoadingData.
            if (OnRefreshRouterReport != null)
            {
                OnRefreshRouterReport(RouterList);
            }

            return true;
        }

        /// <summary>
        /// Gets the routers list and their information.
        /// </summary>
        /// <returns>The list of routers with the requested information.</returns>
        private List<RouterReport> GetRouterList()
        {
            List<RouterReport> RouterList = new List<RouterReport>();
            // Starting at 0 means a router with ID 0 would never start its own report.
            int currentRouterID = 0;
            // Sorting by router ID puts each router's rows together, so a change of ID marks the
            // first row of the next router; each router yields one report.
            this.RoutersSource.AsEnumerable().OrderBy(Line => Line.GetValue<int>("router_id").Value).ToList().ForEach(delegate(DataRow CurrentLine)
            {
                int routerID = CurrentLine.GetValue<int>("router_id").Value;
                if (currentRouterID != routerID)
                {
                    currentRouterID = routerID;
                    string routerName = CurrentLine.GetText("router_name");
                    // The query is deferred, so the view built from it reads the table as it
                    // stands when it is built.
                    EnumerableRowCollection<DataRow> RowCollectionList = this.RoutersSource.AsEnumerable().Where(Line => Line.GetValue<int>("router_id") == routerID);
                    DateTime minDate;
                    DateTime maxDate;
                    int maxConnections;
                    this.GetFirstDateAndMaxConnections(RowCollectionList, out minDate, out maxDate, out maxConnections);
                    DataView routerView = RowCollectionList.AsDataView();
                    RouterReport reportRouter = new RouterReport(minDate, maxDate, maxConnections, routerName, routerView);
                    RouterList.Add(reportRouter);
                }
            });

            return RouterList;
        }

        /// <summary>
        /// Method used to get the min and max date from a routers list as the max conexions.
        /// </summary>
        /// <param name="RowCollectionList">Routers list to check.</param>
        /// <param name="minDate">Min date.</param>
        /// <param name="maxDate">Max date.</param>
        /// <param name="maxConnections">Connections number.</param>
        private void GetFirstDateAndMaxConnections(EnumerableRowCollection<DataRow> RowCollectionList, out DateTime minDate, out DateTime maxDate, out int maxConnections)
        {
            maxConnections = 0;
            // When a router has no rows, both dates fall back to today at midnight.
            minDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            maxDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);

            List<DataRow> orderList = RowCollectionList.OrderBy(Line => Line.GetValue<DateTime>("date").Value).ToList();

            if (orderList.Count > 0)
            {
                foreach (DataRow CurrentLine in orderList)
                {
                    // One row's connections are good plus interrupted plus pending, e.g. 5 + 1 + 2
                    // = 8; the report keeps the largest row total, not a sum across rows.
                    int currentConection = CurrentLine.GetValue<int>("total_connections_good").Value +
                        CurrentLine.GetValue<int>("total_connections_interrupted").Value +
                        CurrentLine.GetValue<int>("total_connections_pending").Value;
                    maxConnections = Math.Max(maxConnections, currentConection);
                }

                // The list is sorted by date, so the first and last rows give the earliest and
                // latest dates.
                minDate = orderList[0].GetValue<DateTime>("date").Value;
                maxDate = orderList[orderList.Count - 1].GetValue<DateTime>("date").Value;
            }
        }
    }

    /// <summary>
    /// Class used to store the information of the report for a specific router.
    /// </summary>
    internal class RouterReport
    {
        public DateTime MinDate
        {
            get { return this.minDate; }
        }

        public DateTime MaxDate
        {
            get { return this.maxDate; }
        }

        public int MaxConnections
        {
            get { return this.maxConnection; }
        }

        public string RouterName
        {
            get { return this.routerName; }
        }

        public DataView RouterView
        {
            get { return this.routerView; }
        }

        private DateTime minDate;
        private DateTime maxDate;
        private int maxConnection;
        private string routerName;
        private DataView routerView;

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="minDate">Minimun date</param>
        /// <param name="maxDate">Maximum date</param>
        /// <param name="maxConnection">Max conections</param>
        /// <param name="routerName">Router name</param>
        /// <param name="routerView">Rows related</param>
        public RouterReport(DateTime minDate, DateTime maxDate, int maxConnection, string routerName, DataView routerView)
        {
            this.minDate = minDate;
            this.maxDate = maxDate;
            this.maxConnection = maxConnection;
            this.routerName = routerName;
            this.routerView = routerView;
        }
    }
}
