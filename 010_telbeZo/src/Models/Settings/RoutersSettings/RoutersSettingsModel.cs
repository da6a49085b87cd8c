/*
 * Keeps a list of routers and one edit row in a single data set, and uses them to load, save,
 * delete and check the reachability of routers. The routers table holds every loaded router. The
 * router_selected table is kept at one row by ResetLine, and the editor reads and writes that row
 * through RouterLine. LoadRouter copies a listed router into the edit row, and SaveRouter sends it
 * to the database as an insert when its id is zero or as an update otherwise. CheckRouterStatus
 * works on the listed row directly and records each check as a connection entry.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using quaviVia.Settings;
using quaviVia.Win32;

#endregion

namespace telbeZo.Models.Settings.RoutersSettings
{
    public class RoutersSettingsModel : BaseModel
    {
        #region Members

        #region ""

        /// <summary>
        /// All routers as filled by LoadingData; CheckRouterStatus updates its rows in place.
        /// </summary>
        internal DataTable RoutersSource
        {
            get { return DataSource.Tables["routers"]; }
        }

        internal DataTable RouterSource
        {
            get { return DataSource.Tables["router_selected"]; }
        }

        /// <summary>
        /// The single row of router_selected; it exists because the constructor calls ResetLine
        /// before any access, which adds that row.
        /// </summary>
        DataRow RouterLine
        {
            get { return RouterSource.Rows[0]; }
        }

        /// <summary>
        /// Zero marks a new, unsaved router; LoadRouter and SaveRouter both rely on that meaning.
        /// </summary>
        internal int routerID
        {
            get { return RouterLine.GetValue<int>("router_id").Value; }
        }

        #endregion

        #endregion

        #region Constructor

        public RoutersSettingsModel()
        {
            DataSource = new DataSets.Routers();

            // Must run here so RouterLine has a row to read from the start.
            ResetLine();
        }

        #endregion

        #region Public methods

        #region Router

        protected override bool LoadingData(object param = null)
        {
            DbRoutersSettings.LoadRouters(RoutersSource);

            // Clears the edit row after the reload so it no longer shows a router from before it.
            ResetLine();

            return true;
        }

        internal void LoadRouter(int routerID)
        {
            // Id zero asks for a blank edit row, the same state as a new router.
            if (routerID == 0)
            {
                ResetLine();
                return;
            }

            // Finds the router by a full scan of the list; if several rows share the id, only the
            // first is used.
            List<DataRow> SelectedLines = (from DataRow Line in RoutersSource.AsEnumerable()
                where Line.GetValue<int>("router_id").Value == routerID
                select Line).ToList<DataRow>();

            if (SelectedLines.Count() == 0)
            {
                ResetLine();
                return;
            }

            // Copies field by field into the existing edit row instead of replacing it, so
            // RouterLine keeps pointing at the same row; connection_status and connection_date are
            // not copied.
            RouterLine["router_id"] = SelectedLines[0]["router_id"];
            RouterLine["router_name"] = SelectedLines[0]["router_name"];
            RouterLine["mac_address"] = SelectedLines[0]["mac_address"];
            RouterLine["router_ip"] = SelectedLines[0]["router_ip"];
            RouterLine["comments"] = SelectedLines[0]["comments"];
        }

        internal bool SaveRouter(out string error)
        {
            error = String.Empty;

            // Parameter order is id (updates only), mac, name, ip, comments; e.g. a saved router
            // with id 7 sends [7, mac, name, ip, comments], while a new one starts with the mac
            // address.
            List<object> parameters = new List<object>();
            if (routerID != 0)
                parameters.Add(routerID);
            parameters.Add(RouterLine.GetText("mac_address"));
            parameters.Add(RouterLine.GetText("router_name"));
            parameters.Add(RouterLine.GetText("router_ip"));
            parameters.Add(RouterLine.GetText("comments"));

            bool result;
            int code;

            if (routerID == 0)
                result = DbRoutersSettings.InsertRouter(parameters, out code);
            else
                result = DbRoutersSettings.UpdateRouter(parameters, out code);

            // The database call can report success together with a code: -1 turns that success
            // into a failure with the duplicate mac message, -2 into one with the duplicate ip
            // message, and any other code leaves the result as returned.
            if (code == -1 && result != false)
            {
                error = "The mac address already exists in the list !";
                result = false;
            }
            else if (code == -2)
            {
                if (result)
                {
                    error = "The ip address already exists in the list !";
                    result = false;
                }
            }

            return result;
        }

        internal bool DeleteRouter(int routerID)
        {
            List<object> parameters = new List<object>();
            parameters.Add(routerID);

            return DbRoutersSettings.DeleteRouter(parameters);
        }

        internal void CheckRouterStatus(int routerID)
        {
            List<DataRow> SelectedLines = (from DataRow Line in RoutersSource.AsEnumerable()
                                           where Line.GetValue<int>("router_id").Value == routerID
                                           select Line).ToList<DataRow>();

            if (SelectedLines.Count() == 0)
                return;

            DataRow SelectedRouter = SelectedLines[0];

            string MacAddress = SelectedRouter.GetText("mac_address");
            string routerIp = SelectedRouter.GetText("router_ip");

            String ipAddress = String.Empty;

            // Becomes false when the lookup throws or returns an empty address.
            bool retrieveSuccess = true;

            try
            {
                ipAddress = IpInfo.GetIpByMacAddress(MacAddress);

                if (ipAddress == string.Empty)
                    retrieveSuccess = false;
            }
            catch
            {
                retrieveSuccess = false;
            }

            // Status is chosen in three cases: a found address is stored and pinged (1 if it
            // answers, 2 if not); otherwise the stored ip is pinged the same way; with neither,
            // status is 3 and no ping is tried.
            if (retrieveSuccess)
            {
                SelectedRouter["router_ip"] = ipAddress;

                if (IpInfo.Ping(ipAddress, 5))
                    SelectedRouter["connection_status"] = 1;
                else
                    SelectedRouter["connection_status"] = 2;
            }
            else if (routerIp != string.Empty)
            {
                if (IpInfo.Ping(routerIp, 5))
                    SelectedRouter["connection_status"] = 1;
                else
                    SelectedRouter["connection_status"] = 2;
            }
            else
            {
                SelectedRouter["connection_status"] = 3;
            }

            // AcceptChanges marks the row unchanged so these updates are not left as pending edits
            // in the routers table; the database write happens separately in SaveRouterStatus.
            SelectedRouter["connection_date"] = DateTime.Now;
            SelectedRouter.AcceptChanges();

            SaveRouterStatus(SelectedRouter);
        }

        /// <summary>
        /// Fills router_ip of the edit row from its mac address; it returns false with a message
        /// for an empty mac, a failed lookup or an empty result, and in those cases leaves the ip
        /// untouched.
        /// </summary>
        internal bool GetIpAddressByMacAddress(out string error)
        {
            error = String.Empty;

            string MacAddress = RouterLine.GetText("mac_address");

            if (MacAddress == String.Empty)
            {
                error = "Please enter the mac address !";
                return false;
            }

            String ipAddress = String.Empty;
            try
            {
                ipAddress = IpInfo.GetIpByMacAddress(MacAddress);
            }
            catch (Exception Except)
            {
                error = "Unable to get the ip address !" + System.Environment.NewLine + Except.Message;
                return false;
            }

            if (ipAddress == String.Empty)
            {
                error = "Unable to get the ip address !" + System.Environment.NewLine + "Please enter the ip value in the field.";
                return false;
            }

            RouterLine["router_ip"] = ipAddress;
            RouterLine.AcceptChanges();

            return true;
        }

        internal UserPermisionType GetPermissions()
        {
            // Router access is governed by the admin settings module's permission.
            SoftwareModules module = SoftwareModules.AdminSettings;

            return MainSettings.GetUserPermission(module);
        }

        #endregion

        #endregion

        #region Private methods

        /// <summary>
        /// Empties router_selected and adds one fresh row with id zero and empty text fields, the
        /// state SaveRouter treats as a new router.
        /// </summary>
        private void ResetLine()
        {
            RouterSource.Clear();
            RouterSource.Rows.Add(RouterSource.NewRow());

            RouterLine["router_id"] = 0;
            RouterLine["router_name"] = string.Empty;
            RouterLine["mac_address"] = String.Empty;
            RouterLine["router_ip"] = String.Empty;
            RouterLine["comments"] = String.Empty;
        }

        /// <summary>
        /// Sends id, status, check time and ip in this order; the ip may have just been replaced by
        /// the lookup in CheckRouterStatus.
        /// </summary>
        private void SaveRouterStatus(DataRow SelectedRouter)
        {
            List<object> parameters = new List<object>();
            parameters.Add(SelectedRouter.GetValue<int>("router_id").Value);
            parameters.Add(SelectedRouter.GetValue<int>("connection_status").Value);
            parameters.Add(SelectedRouter.GetValue<DateTime>("connection_date").Value);
            parameters.Add(SelectedRouter.GetText("router_ip"));

            DbRoutersSettings.InsertRouterConnection(parameters);
        }

        #endregion
    }
}
