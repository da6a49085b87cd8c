/*
 * Manages base-station settings held in two tables of a TerminalConfig data set: a list of every
 * station and a one-row copy being edited. Loading fills the list and always resets the edit row,
 * and the test, save and duplicate-IP checks read row 0 of that edit table. TestBaseStation checks
 * the database connection first and then opens a socket on the port the database test returns.
 * GetSelectedBaseStation reads the default station from the list.
 */
namespace telbeZo.Models.Terminal.Config
{
    using Common;
    using DataSets;
    using quaviVia.Settings;
    using Main;
    using System;
    using System.Data;
    using System.Linq;
    using System.Net.NetworkInformation;

    public class ConfigModel : BaseModel
    {
        /// <summary>
        /// Every stored base station, loaded by LoadBaseStations.
        /// </summary>
        public DataTable BaseStationsSource
        {
            get { return DataSource.Tables["base_stations"]; }
        }
        /// <summary>
        /// Working copy of one station for editing; the test, save and duplicate checks read only
        /// its first row.
        /// </summary>
        internal DataTable BaseStationSelectedSource
        {
            get { return DataSource.Tables["base_station"]; }
        }

        public ConfigModel()
        {
            DataSource = new TerminalConfig();
        }

        internal bool LoadBaseStations(out string error)
        {
            // Cleared first, so the table holds only what this load adds.
            this.BaseStationsSource.Clear();

            bool ret = telbeZo.Models.Terminal.Main.DbTerminal.LoadBaseStations(DataSource, out error);

            // Load the default base station
            LoadSelectedBaseStation(0);

            // The blank edit row has already been created above even if loading failed; the Yes/No
            // display text is filled only on success.
            if (ret)
            {
                // Update Yes/No string values
                BaseStationsSource.AsEnumerable().ToList().ForEach(Line =>
                {
                    // Fills a text column from the bool column so that it can be shown as Yes or
                    // No.
                    Line["base_station_default_yes_no"] = Line.GetValue<bool>("base_station_default").Value ? "Yes" : "No";
                });
            }

            return ret;                 
        }
        /// <summary>
        /// Replaces the edit row: an id of 0 creates a blank row, and any other id copies the
        /// matching stored station.
        /// </summary>
        internal void LoadSelectedBaseStation(int baseStationID)
        {
            BaseStationSelectedSource.Clear();

            if (baseStationID == 0)
            {
                DataRow newRow = BaseStationSelectedSource.NewRow();

                // A new station is marked default only when no stored station is default; for
                // example, with an empty list the first station becomes the default.
                bool isDefault = BaseStationsSource.AsEnumerable().Where(Line => Line.GetValue<bool>("base_station_default").Value == true).Count() == 0;
                newRow["base_station_default"] = isDefault;

                BaseStationSelectedSource.Rows.Add(newRow);
            }
            else
            {
                // Copies four columns from the matching station. An id with no match leaves the
                // edit table empty, while the methods that read Rows[0] need a row.
                BaseStationsSource.AsEnumerable().Where(Line => Line.GetValue<int>("base_station_id").Value == baseStationID).ToList()
                    .ForEach(Line =>
                    {
                        DataRow newRow = BaseStationSelectedSource.NewRow();

                        newRow["base_station_id"] = Line["base_station_id"];
                        newRow["base_station_ip"] = Line["base_station_ip"];
                        newRow["base_station_name"] = Line["base_station_name"];
                        newRow["base_station_default"] = Line["base_station_default"];

                        BaseStationSelectedSource.Rows.Add(newRow);
                    });
            }
        }

        /// <summary>
        /// Tests the IP held in the edit row.
        /// </summary>
        internal bool TestBaseStation(out string error)
        {
            DataRow selectedRow = BaseStationSelectedSource.Rows[0];
            string ipAddress = selectedRow.GetText("base_station_ip");

            return TestBaseStation(ipAddress, out error);
        }
        internal bool TestBaseStation(string ipAddress, out string error)
        {
            error = string.Empty;

            // Rejects an empty IP before any wait form is shown or connection is tried.
            if (ipAddress == string.Empty)
            {
                error = "Please enter the IP Address !";
                return false;
            }

            WaitManager.ShowForm("Test database connection...", -1);

            // Set base station connection
            int bsPort;
            string bslog = string.Empty;
            // Sets the shared database connection string to this IP, and it stays set after the
            // test whether the test passes or fails.
            quaviVia.DatabaseSql.Database.SetConnString(ipAddress);
            // Besides checking the database, this returns the port that the socket test below
            // connects to.
            if (!DbBaseStation.TestConnection(out bsPort, out bslog))
            {
                error = "Connection NOT OK !" + Environment.NewLine;
                error += bslog;
                WaitManager.CloseForm();
                return false;
            }

            WaitManager.ShowForm("Test remote control...", -1);

            Models.Terminal.BaseStation.ClientSocket clientSocket = new Models.Terminal.BaseStation.ClientSocket();
            clientSocket.IpAddress = ipAddress;
            clientSocket.Port = bsPort;

            // Second stage: a socket connection on the port reported by the database, closed again
            // at once if it succeeds.
            if (!clientSocket.Connect())
            {
                WaitManager.CloseForm();
                error = "Connection NOT OK !" + Environment.NewLine;
                error += clientSocket.LastError;
                return false;
            }

            WaitManager.CloseForm();
            clientSocket.Disconnect();

            WaitManager.ShowForm("Connection OK", 2000);
            return true;
        }

        internal bool SaveBaseStation(out string error)
        {
            error = string.Empty;

            // Reads the edited values from row 0 and passes them to the database save.
            DataRow selectedRow = BaseStationSelectedSource.Rows[0];

            int baseStationID = selectedRow.GetValue<int>("base_station_id").Value;
            string ipAddress = selectedRow.GetText("base_station_ip");
            string name = selectedRow.GetText("base_station_name");
            bool isDefault = selectedRow.GetValue<bool>("base_station_default").Value;

            return DbTerminal.SaveBaseStation(baseStationID, ipAddress, name, isDefault, out error);
        }
        internal bool DeleteBaseStation(int baseStationID, out string error)
        {
            return DbTerminal.DeleteBaseStation(baseStationID, out error);
        }

        /// <summary>
        /// Returns true when another stored station uses the edit row's IP. An id of 0 compares
        /// against every row; any other id leaves out its own row, so editing station 3 without
        /// changing its IP finds no duplicate.
        /// </summary>
        internal bool DuplicateIP()
        {
            DataRow selectedRow = BaseStationSelectedSource.Rows[0];

            int baseStationID = selectedRow.GetValue<int>("base_station_id").Value;
            string ipAddress = selectedRow.GetText("base_station_ip");

            int counter = BaseStationsSource.AsEnumerable().Where(Line => Line.GetText("base_station_ip") == ipAddress
                && (baseStationID == 0 || (baseStationID != 0 && Line.GetValue<int>("base_station_id").Value != baseStationID))).Count();

            return counter != 0;
        }

        /// <summary>
        /// Returns the name and IP of the first station marked default, or empty strings when no
        /// station is default.
        /// </summary>
        internal void GetSelectedBaseStation(out string baseStationName, out string baseStationIP)
        {
            baseStationName = string.Empty;
            baseStationIP = string.Empty;

            var baseStationRow = BaseStationsSource.AsEnumerable().Where(Line => Line.GetValue<bool>("base_station_default").Value).ToList();
            if (baseStationRow.Count != 0)
            {
                DataRow dataRow = baseStationRow[0];

                baseStationName = dataRow.GetText("base_station_name");
                baseStationIP = dataRow.GetText("base_station_ip");
            }
        }
    }
}
