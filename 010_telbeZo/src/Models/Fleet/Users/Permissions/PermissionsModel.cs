/*
 * Turns one user's permissions into an editable grid and back. LoadingData fills the account,
 * location, department and per-section tables for the user ID held in Parameter. It then rebuilds
 * PermissionsSource with an int column per location, named "L" plus its ID, and a bool column per
 * department, named "D" plus its ID, and adds a row per software module. SavePermissions writes
 * that grid back out as XML and sends it with the account row's last_update bytes.
 * CreatePermissionTable has to run before LoadPermissionTable, because the rows are written into
 * the columns it adds.
 */
using telbeZo.DataSets;
using quaviVia.Settings;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml;

namespace telbeZo.Models.Fleet.Users.Permissions
{
    public class PermissionsModel : BaseModel
    {
        /// <summary>
        /// Throws when Parameter is null or of another type, so LoadingData and SavePermissions
        /// both fail at once unless a LoadParams was set.
        /// </summary>
        internal LoadParams loadParams
        {
            get
            {
                var param = (Parameter as LoadParams);
                if (param == null)
                    throw new System.Exception("Invalid input params");

                return param;
            }
        }

        private DataTable PermissionsLocationsSource
        {
            get { return DataSource.Tables["permissions_locations"]; }
        }

        private DataTable PermissionsDepartmentsSource
        {
            get { return DataSource.Tables["permissions_departments"]; }
        }

        private DataTable LocationSource
        {
            get { return DataSource.Tables["locations"]; }
        }

        private DataTable DepartmentSource
        {
            get { return DataSource.Tables["departments"]; }
        }

        internal DataTable PermissionsSource
        {
            get { return DataSource.Tables["permissions"]; }
        }

        internal DataTable AccountSource
        {
            get { return DataSource.Tables["account_type"]; }
        }
        public PermissionsModel()
        {
            DataSource = new DataSets.Permissions();
        }

        /// <summary>
        /// PermissionsSource is not in the table list handed to the load call; its rows come only
        /// from LoadPermissionTable, so clearing it first keeps a reload from adding a second row
        /// per module.
        /// </summary>
        protected override bool LoadingData(object param = null)
        {
            PermissionsSource.Clear();

            List<DataTable> tableList = new List<DataTable>()
            {
                AccountSource,
                PermissionsLocationsSource,
                PermissionsDepartmentsSource,
                LocationSource,
                DepartmentSource
            };

            List<object> dbList = new List<object>()
            {
                loadParams.userID
            };

            // The load result is returned as is, yet the grid is rebuilt whatever it was, from
            // whatever the tables now hold.
            var result = DbPermissions.LoadPermissions(tableList, dbList);

            CreatePermissionTable();

            // These calls set the row order of the grid; a module with no location rows for its
            // section key gets no row at all.
            LoadPermissionTable(SoftwareModules.EventsPlayer);
            LoadPermissionTable(SoftwareModules.EventsReview);
            LoadPermissionTable(SoftwareModules.EventsExport);
            LoadPermissionTable(SoftwareModules.EventsImport);
            LoadPermissionTable(SoftwareModules.GpsTracker);
            LoadPermissionTable(SoftwareModules.FleetManager);
            LoadPermissionTable(SoftwareModules.Alerts);
            LoadPermissionTable(SoftwareModules.Reports);
            LoadPermissionTable(SoftwareModules.Settings);
            LoadPermissionTable(SoftwareModules.AdminSettings);

            return result;
        }

        /// <summary>
        /// Returns false with no account row, and also when user_accout_type holds AdminUser, which
        /// is passed as the fallback value; only another type gives true.
        /// </summary>
        internal bool IsUser()
        {
            if (AccountSource.Rows.Count == 0)
                return false;

            var userType = AccountSource.Rows[0].GetValue<Int32>("user_accout_type", (int)UserAccountType.AdminUser);
            return userType != (int)UserAccountType.AdminUser;
        }

        /// <summary>
        /// Any column but the four fixed ones counts as dynamic, which after CreatePermissionTable
        /// means the L and D columns; both saving and rebuilding depend on this split.
        /// </summary>
        internal List<DataColumn> GetDynamicColumns()
        {
            return PermissionsSource.Columns.OfType<DataColumn>().Where(column => column.ColumnName != "section_key" &&
                                                                                  column.ColumnName != "section_name" &&
                                                                                  column.ColumnName != "all_departments" &&
                                                                                  column.ColumnName != "no_department").ToList();
        }

        /// <summary>
        /// Accepts every grid as it stands: error is always empty and the result always true.
        /// </summary>
        internal bool ValidatePermissions(out string error)
        {
            error = string.Empty;
            return true;
        }

        internal bool SavePermissions(out UpdateStatus updateStatus)
        {
            updateStatus = UpdateStatus.UpdateOk;
            //--------------------------xml for info permissions--------------------------//
            var sw = new StringWriter();
            var xtw = new XmlTextWriter(sw);

            xtw.WriteStartElement("ROOT");
            // Each location column yields one locations element per grid row; the ID comes from
            // the name after its first letter, so L12 gives location_id 12. If parsing throws, the
            // ID stays 0 and the whole column is skipped.
            GetDynamicColumns().Where(dataColumn => dataColumn.ColumnName.StartsWith("L")).ToList().ForEach(dataColumn =>
            {
                int locationID = 0;
                try
                {
                    locationID = (dataColumn.ColumnName.Remove(0, 1)).ToInteger();
                }
                catch { }

                if (locationID != 0)
                {
                    PermissionsSource.AsEnumerable().ToList().ForEach(dataRow =>
                    {
                        xtw.WriteStartElement("locations");

                        xtw.WriteStartAttribute("section_key");
                        xtw.WriteString(dataRow.GetText("section_key"));
                        xtw.WriteEndAttribute();

                        xtw.WriteStartAttribute("location_id");
                        xtw.WriteString(locationID.ToString());
                        xtw.WriteEndAttribute();

                        xtw.WriteStartAttribute("permission_type");
                        xtw.WriteString(dataRow.GetValue<int>(dataColumn.ColumnName, 4).ToString());
                        xtw.WriteEndAttribute();

                        xtw.WriteEndElement();
                    });
                }
            });

            // Department columns are handled the same way: D5 gives department_id 5, and visible
            // is written as 1 or 0 from the cell's bool.
            GetDynamicColumns().Where(dataColumn => dataColumn.ColumnName.StartsWith("D")).ToList().ForEach(dataColumn =>
            {
                int departmentID = 0;
                try
                {
                    departmentID = (dataColumn.ColumnName.Remove(0, 1)).ToInteger();
                }
                catch { }

                if (departmentID != 0)
                {
                    PermissionsSource.AsEnumerable().ToList().ForEach(dataRow =>
                    {
                        xtw.WriteStartElement("departments");

                        xtw.WriteStartAttribute("section_key");
                        xtw.WriteString(dataRow.GetText("section_key"));
                        xtw.WriteEndAttribute();

                        xtw.WriteStartAttribute("department_id");
                        xtw.WriteString(departmentID.ToString());
                        xtw.WriteEndAttribute();

                        xtw.WriteStartAttribute("visible");
                        xtw.WriteString(dataRow.GetValue<bool>(dataColumn.ColumnName).Value ? "1" : "0");
                        xtw.WriteEndAttribute();

                        xtw.WriteEndElement();
                    });
                }
            });

            // Department 0 has no column of its own; it is sent from no_department, mirroring how
            // LoadPermissionTable reads department 0 into that column. all_departments is not sent
            // at all.
            PermissionsSource.AsEnumerable().ToList().ForEach(dataRow =>
            {
                xtw.WriteStartElement("departments");

                xtw.WriteStartAttribute("section_key");
                xtw.WriteString(dataRow.GetText("section_key"));
                xtw.WriteEndAttribute();

                xtw.WriteStartAttribute("department_id");
                xtw.WriteString("0");
                xtw.WriteEndAttribute();

                xtw.WriteStartAttribute("visible");
                xtw.WriteString(dataRow.GetValue<bool>("no_department").Value ? "1" : "0");
                xtw.WriteEndAttribute();

                xtw.WriteEndElement();
            });

            xtw.WriteEndElement();

            // The string is taken after ROOT is closed, so it holds the whole document before the
            // writers are closed.
            var xmlPermissions = sw.ToString();
            xtw.Close();
            sw.Close();

            //------------------------------------prepare sql prompt------------------------------------//
            // data to SQL parameters
            if (AccountSource.Rows.Count == 0)
                return false;

            // Reached only when an account row exists; with none the method has already returned
            // false while updateStatus stays UpdateOk. The cast requires last_update to hold a
            // byte array.
            var dbList = new List<object> {
                MainSettings.UserID, //set_user
                loadParams.userID, //user_account_id
                1, // user_type
                (byte[])AccountSource.Rows[0]["last_update"], // rowversion
                xmlPermissions //xml
            };
            // Starting at 1 means a failed call that never sets result matches neither branch
            // below, so updateStatus stays UpdateOk while the false comes back through bRes.
            int result = 1;
            bool bRes = DbPermissions.UpdatePermissions(dbList, ref result);

            // Only -1 and -2 change the status; any other number, for example 0 or 5, leaves
            // UpdateOk, and the return value still comes from bRes alone.
            if (result == -1)
            {
                updateStatus = UpdateStatus.Modified;
            }
            else
                if (result == -2)
            {
                updateStatus = UpdateStatus.Deleted;
            }

            return bRes;
        }

        /// <summary>
        /// After a load, true means the grid has at least one D column.
        /// </summary>
        internal bool ExistsDepartments()
        {
            return DepartmentSource.Rows.Count > 0;
        }

        //------------------------------------private methods------------------------------------------//
        private void CreatePermissionTable()
        {
            // Removing the old dynamic columns first keeps a reload from adding a column whose
            // name already exists, which DataColumnCollection.Add rejects. A location with ID 7
            // becomes int column L7 and a department with ID 3 becomes bool column D3, each
            // captioned with its name.
            var dynamicColumns = GetDynamicColumns();

            // GetDynamicColumns returns a separate list, so removing from the column collection
            // does not disturb the loop.
            dynamicColumns.ForEach(column => PermissionsSource.Columns.Remove(column));

            LocationSource.AsEnumerable().ToList().ForEach(dataRow =>
            {
                var newColumn = new DataColumn("L" + dataRow.GetValue<int>("location_id").Value, typeof(int));
                newColumn.Caption = dataRow.GetText("location_name");
                PermissionsSource.Columns.Add(newColumn);
            });

            DepartmentSource.AsEnumerable().ToList().ForEach(dataRow =>
            {
                var newColumn = new DataColumn("D" + dataRow.GetValue<int>("department_id").Value, typeof(bool));
                newColumn.Caption = dataRow.GetText("department_name");
                PermissionsSource.Columns.Add(newColumn);
            });
        }

        private void LoadPermissionTable(SoftwareModules module)
        {
            // Section keys are compared with the enum name, so for GpsTracker the rows must hold
            // GpsTracker; a module with no location rows is skipped even when department rows
            // exist.
            var sectionLocations = PermissionsLocationsSource.AsEnumerable().Where(dataRow => dataRow.GetText("section_key") == module.ToString()).ToList();

            if (sectionLocations.Count == 0)
                return;

            DataRow permissionRow = PermissionsSource.NewRow();
            permissionRow["section_key"] = module.ToString();
            permissionRow["section_name"] = GetSectionName(module);

            sectionLocations.ForEach(dataRow =>
            {
                string columnName = "L" + dataRow.GetValue<int>("location_id").Value;
                // A location row whose ID has no column, because that location is not in the
                // locations table, is dropped without error.
                if (PermissionsSource.Columns.Contains(columnName))
                    permissionRow[columnName] = dataRow.GetValue<int>("permission_type").Value;
            });

            // all_departments is the AND of every visible flag for the section, department 0 and
            // departments without a column included; with flags true and false it is false, and
            // with no department rows it stays true.
            bool allVisible = true;
            PermissionsDepartmentsSource.AsEnumerable().Where(dataRow => dataRow.GetText("section_key") == module.ToString()).ToList().ForEach(dataRow =>
            {
                var departmentID = dataRow.GetValue<int>("department_id").Value;
                if (departmentID != 0)
                {
                    string columnName = "D" + departmentID;
                    if (PermissionsSource.Columns.Contains(columnName))
                        permissionRow[columnName] = dataRow.GetValue<bool>("visible").Value;
                }
                else
                {
                    permissionRow["no_department"] = dataRow.GetValue<bool>("visible").Value;
                }

                allVisible = allVisible && dataRow.GetValue<bool>("visible").Value;
            });

            permissionRow["all_departments"] = allVisible;
            PermissionsSource.Rows.Add(permissionRow);
        }

        /// <summary>
        /// Maps each module to its display name; a module not listed here gets an empty string.
        /// </summary>
        private static string GetSectionName(SoftwareModules module)
        {
            string sectionName = string.Empty;
            if (module == SoftwareModules.EventsPlayer)
                sectionName = "Play Events";
            else if (module == SoftwareModules.EventsReview)
                sectionName = "Review Events";
            else if (module == SoftwareModules.EventsExport)
                sectionName = "Export Events";
            else if (module == SoftwareModules.EventsImport)
                sectionName = "Import Events";
            else if (module == SoftwareModules.GpsTracker)
                sectionName = "GPS Tracker";
            else if (module == SoftwareModules.FleetManager)
                sectionName = "Fleet Manager";
            else if (module == SoftwareModules.Alerts)
                sectionName = "Alerts";
            else if (module == SoftwareModules.Reports)
                sectionName = "Reports";
            else if (module == SoftwareModules.Settings)
                sectionName = "Settings";
            else if (module == SoftwareModules.AdminSettings)
                sectionName = "Admin Settings";

            return sectionName;
        }
    }
}
