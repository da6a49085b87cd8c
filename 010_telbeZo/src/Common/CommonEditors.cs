/*
 * Fills DevExpress lookup editors with the option lists that forms pick from, covering both
 * standalone LookUpEdit controls and the RepositoryItemLookUpEdit items used inside grids. Nearly
 * every main Set_ method takes one array of each editor kind and builds a single data source. That
 * source comes either from a stored procedure run through Database.ExecuteDataSet or from rows
 * written in code. The method then defines the popup columns and walks both arrays, clearing each
 * editor's columns and setting its columns, DisplayMember, ValueMember and DataSource. The shorter
 * overloads forward to the main method with null for the array they do not take. Database-backed
 * methods return quietly when the query throws, and most lists put a row with a null key at the
 * top so the user can choose nothing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.Utils;

using quaviVia.DatabaseSql;
using System.Windows.Forms;
using DevExpress.Skins;

namespace telbeZo.Common
{
    /// <summary>
    /// Static helpers only, with no fields, so every call builds a new table and the result lives
    /// only in the editors bound to it; calling a method again on the same editor replaces its
    /// columns and data source rather than adding to them.
    /// </summary>
    class CommonEditors
    {
        /// <summary>
        /// Loads the device list for the current user and module and binds it to every given
        /// editor. deviceType picks which of two stored procedures runs and whether the X1-only
        /// columns appear on standalone editors; skipDeletedDevices is passed to the query and also
        /// decides whether the deleted and active columns are added.
        /// </summary>
        public static void Set_Devices(SoftwareModules softwareModule, DeviceType deviceType, LookUpEdit[] ListLookupEdit, RepositoryItemLookUpEdit[] ListRepositoryLookupEdit, bool skipDeletedDevices)
        {
            // Nothing to fill when neither array was given, so the database is not queried at all.
            if ((ListLookupEdit == null) && (ListRepositoryLookupEdit == null))
            {
                return;
            }

            // Two empty arrays also skip the query. If one array is null and the other is empty
            // this check does not apply, so the query still runs and the loops below then touch no
            // editor.
            if ((ListLookupEdit != null) && (ListRepositoryLookupEdit != null) && (ListLookupEdit.Length == 0) && (ListRepositoryLookupEdit.Length == 0))
            {
                return;
            }

            string spName = "";

            // Only DeviceType.X1 selects the X1 procedure; every other value of the enum falls
            // through to the D4 procedure.
            if (deviceType == DeviceType.X1)
            {
                spName = "CC_Device_X1_Lookup";
            }
            else
            {
                spName = "CC_Device_D4_Lookup";
            }

            // Placeholder only: it is replaced by the query result, and on failure the method
            // returns before using it.
            DataTable table = new DataTable();

            try
            {
                // Arguments in order are the current user id from MainSettings, the skip flag
                // turned into an integer by the shared Conversion helper, and the module's
                // ToString text. The first result table must contain device_id, or the blank-row
                // step below throws outside the try block.
                DataSet ds = Database.ExecuteDataSet(spName, MainSettings.UserID, quaviVia.Settings.Conversion.ToIntFromBool(skipDeletedDevices), softwareModule.ToString());
                table = ds.Tables[0];
            }
            catch
            {
                // Any failure here, including a result set with no tables, returns with no
                // message; the editors keep whatever columns and data source they had before.
                return;
            }

            // A blank row lets the user clear the choice. Only device_id is set to DBNull, and the
            // other fields stay at their column defaults.
            DataRow emptyRow = table.NewRow();
            emptyRow["device_id"] = DBNull.Value;
            // InsertAt index 0 rather than Add puts the blank row above every query row, so it
            // appears first in the popup.
            table.Rows.InsertAt(emptyRow, 0);

            // Each column entry takes a field name, a caption, a width of 20, no formatting and a
            // visible flag. The key column is hidden, so the popup shows the serial rather than
            // the id.
            LookUpColumnInfo col1 = new LookUpColumnInfo("device_id", "device_id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            LookUpColumnInfo col2 = new LookUpColumnInfo("serial_number", "Serial", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            LookUpColumnInfo col3 = new LookUpColumnInfo("device_status", "Status", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);

            // G-Force and firmware columns, used only on standalone editors and only when
            // deviceType is X1.
            LookUpColumnInfo col5 = new LookUpColumnInfo("gforce_value", "G-Force", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            LookUpColumnInfo col6 = new LookUpColumnInfo("firmware_version", "Firmware", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);

            // deleted stays hidden while active is shown, and the pair is added only when
            // skipDeletedDevices is false.
            LookUpColumnInfo col7 = new LookUpColumnInfo("deleted", "deleted", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            LookUpColumnInfo col8 = new LookUpColumnInfo("active", "Active", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);

            if (ListLookupEdit != null)
            {
                foreach (LookUpEdit lookUpEdit in ListLookupEdit)
                {
                    // Clearing first means a second call on the same editor replaces its columns
                    // instead of stacking duplicates.
                    lookUpEdit.Properties.Columns.Clear();
                    lookUpEdit.Properties.Columns.Add(col1);
                    lookUpEdit.Properties.Columns.Add(col2);
                    // With skipDeletedDevices false the deleted and active columns follow the
                    // serial. With it true the popup shows only the serial, plus the X1 columns
                    // when they apply.
                    if (!skipDeletedDevices)
                    {
                        lookUpEdit.Properties.Columns.Add(col7);
                        lookUpEdit.Properties.Columns.Add(col8);
                    }

                    // For an X1 list on a standalone editor the visible popup columns end up as
                    // Serial, Active (if deleted devices are included), G-Force and Firmware.
                    if (deviceType == DeviceType.X1)
                    {
                        lookUpEdit.Properties.Columns.Add(col5);
                        lookUpEdit.Properties.Columns.Add(col6);
                    }

                    // The edit box shows serial_number while EditValue holds device_id, so picking
                    // the blank row sets a DBNull value.
                    lookUpEdit.Properties.DisplayMember = "serial_number";
                    lookUpEdit.Properties.ValueMember = "device_id";
                    // Every editor receives the same DataView object from table.DefaultView, so
                    // sorting or filtering that view affects all of them.
                    lookUpEdit.Properties.DataSource = table.DefaultView;
                    // Fixed popup width of 400, used by most database-backed lists in this class.
                    lookUpEdit.Properties.PopupWidth = 400;
                }
            }

            // Grid repository items take the same table and member settings, but this branch never
            // adds the X1 G-Force and firmware columns, whatever deviceType is.
            if (ListRepositoryLookupEdit != null)
            {
                foreach (RepositoryItemLookUpEdit repositoryItemLookUpEdit in ListRepositoryLookupEdit)
                {
                    repositoryItemLookUpEdit.Columns.Clear();
                    repositoryItemLookUpEdit.Columns.Add(col1);
                    repositoryItemLookUpEdit.Columns.Add(col2);

                    if (!skipDeletedDevices)
                    {
                        repositoryItemLookUpEdit.Columns.Add(col7);
                        repositoryItemLookUpEdit.Columns.Add(col8);
                    }

                    // Same display and value fields as the standalone branch, so a grid column
                    // holding device ids shows serial numbers.
                    repositoryItemLookUpEdit.DisplayMember = "serial_number";
                    repositoryItemLookUpEdit.ValueMember = "device_id";
                    repositoryItemLookUpEdit.DataSource = table.DefaultView;
                    repositoryItemLookUpEdit.PopupWidth = 400;
                }
            }
        }

        /// <summary>
        /// Standalone-only form; passes null for the repository array, which the main method's
        /// guards and loops treat as absent.
        /// </summary>
        public static void Set_Devices(SoftwareModules softwareModule, DeviceType deviceType, LookUpEdit[] ListLookupEdit, bool skipDeletedDevices)
        {
            Set_Devices(softwareModule, deviceType, ListLookupEdit, null, skipDeletedDevices);
        }

        /// <summary>
        /// Grid-only form; passes null for the standalone array.
        /// </summary>
        public static void Set_Devices(SoftwareModules softwareModule, DeviceType deviceType, RepositoryItemLookUpEdit[] ListRepositoryLookupEdit, bool skipDeletedDevices)
        {
            Set_Devices(softwareModule, deviceType, null, ListRepositoryLookupEdit, skipDeletedDevices);
        }

        /// <summary>
        /// Builds the device assignation status list in code, with no database call, and binds it.
        /// showAssignedStatus decides whether Assigned is offered.
        /// </summary>
        public static void Set_Device_Assignation_Status(LookUpEdit[] ListLookupEdit, RepositoryItemLookUpEdit[] ListRepositoryLookupEdit, bool showAssignedStatus)
        {
            // Same early returns as the database lookups: both arrays null, or both present and
            // empty.
            if ((ListLookupEdit == null) && (ListRepositoryLookupEdit == null))
            {
                return;
            }

            if ((ListLookupEdit != null) && (ListRepositoryLookupEdit != null) && (ListLookupEdit.Length == 0) && (ListRepositoryLookupEdit.Length == 0))
            {
                return;
            }

            DataTable table = new DataTable();
            // Int32 key column that holds DeviceAssignationStatus values cast to int; the status
            // column holds the text shown to the user.
            DataColumn column = new DataColumn("status_id", typeof(System.Int32));
            table.Columns.Add(column);

            column = new DataColumn("status", typeof(System.String));
            table.Columns.Add(column);

            // First row has a null id and no text, giving an empty choice at the top; Add on the
            // still empty table places it first.
            DataRow rowItem = table.NewRow();
            rowItem["status_id"] = DBNull.Value;
            table.Rows.Add(rowItem);

            // Assigned is added second only when asked for. The rows are then blank, Assigned,
            // Unused, Unassigned; without it they are blank, Unused, Unassigned.
            if (showAssignedStatus)
            {
                rowItem = table.NewRow();
                rowItem["status_id"] = (int)DeviceAssignationStatus.Assigned;
                rowItem["status"] = "Assigned";
                table.Rows.Add(rowItem);
            }

            rowItem = table.NewRow();
            rowItem["status_id"] = (int)DeviceAssignationStatus.Unused;
            rowItem["status"] = "Unused";
            table.Rows.Add(rowItem);

            rowItem = table.NewRow();
            rowItem["status_id"] = (int)DeviceAssignationStatus.Unassigned;
            rowItem["status"] = "Unassigned";
            table.Rows.Add(rowItem);

            // Hidden integer key plus visible text. No PopupWidth is set here, so each editor
            // keeps its own width.
            LookUpColumnInfo col1 = new LookUpColumnInfo("status_id", "status_id", 20, FormatType.None, "", false, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            LookUpColumnInfo col2 = new LookUpColumnInfo("status", "Status", 20, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);

            if (ListLookupEdit != null)
            {
                foreach (LookUpEdit lookUpEdit in ListLookupEdit)
                {
                    lookUpEdit.Properties.Columns.Clear();
                    lookUpEdit.Properties.Columns.Add(col1);
                    lookUpEdit.Properties.Columns.Add(col2);

                    // EditValue becomes the integer status id, or DBNull for the blank row.
                    lookUpEdit.Properties.DisplayMember = "status";
                    lookUpEdit.Properties.ValueMember = "status_id";
                    lookUpEdit.Properties.DataSource = table.DefaultView;
                }
            }

            if (ListRepositoryLookupEdit != null)
            {
                foreach (RepositoryItemLookUpEdit repositoryItemLookUpEdit in ListRepositoryLookupEdit)
                {
                    repositoryItemLookUpEdit.Columns.Clear();
                    repositoryItemLookUpEdit.Columns.Add(col1);
                    repositoryItemLookUpEdit.Columns.Add(col2);

                    repositoryItemLookUpEdit.DisplayMember = "status";
                    repositoryItemLookUpEdit.ValueMember = "status_id";
                    repositoryItemLookUpEdit.DataSource = table.DefaultView;
                }
            }
        }

        /// <summary>
        /// Standalone-only form; the repository array is passed as null.
        /// </summary>
        public static void Set_Device_Assignation_Status(LookUpEdit[] ListLookupEdit, bool showAssignedStatus)
        {
            Set_Device_Assignation_Status(ListLookupEdit, null, showAssignedStatus);
        }

        /// <summary>
        /// Grid-only form; the standalone array is passed as null.
        /// </summary>
        public static void Set_Device_Assignation_Status(RepositoryItemLookUpEdit[] ListRepositoryLookupEdit, bool showAssignedStatus)
        {
            Set_Device_Assignation_Status(null, ListRepositoryLookupEdit, showAssignedStatus);
        }

        /// <summary>
        /// Loads wire types from the database and binds them without a blank row, so an editor
        /// bound here offers only the rows the query returned.
        /// </summary>
        public static void Set_Device_Wire_Types(LookUpEdit[] ListLookupEdit, RepositoryItemLookUpEdit[] ListRepositoryLookupEdit)
        {
            // Skip all work when there are no editors to fill.
            if ((ListLookupEdit == null) && (ListRepositoryLookupEdit == null))
            {
                return;
            }

            if ((ListLookupEdit != null) && (ListRepositoryLookupEdit != null) && (ListLookupEdit.Length == 0) && (ListRepositoryLookupEdit.Length == 0))
            {
                return;
            }

            DataTable table = new DataTable();

            try
            {
                // Called with a single argument, the literal false, instead of the user, flag and
                // module arguments that the scoped lookups pass.
                DataSet ds = Database.ExecuteDataSet("CC_Device_X1_Wire_Types_Lookup", false);

                table = ds.Tables[0];

            }
            catch
            {
                // A failed query leaves every editor unchanged and reports nothing.
                return;
            }

            // Hidden id and visible name. Unlike most lists no blank row was inserted above, so
            // choosing nothing is not offered in the popup.
            LookUpColumnInfo col1 = new LookUpColumnInfo("wire_type_id", "wire_type_id", 20, FormatType.None, "", false, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            LookUpColumnInfo col2 = new LookUpColumnInfo("wire_type_name", "Wire Types", 20, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);

            // allow_wifi_transfer is carried as a hidden popup column next to the visible wire
            // type name.
            LookUpColumnInfo col3 = new LookUpColumnInfo("allow_wifi_transfer", "allow_wifi_transfer", 20, FormatType.None, "", false, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);

            if (ListLookupEdit != null)
            {
                foreach (LookUpEdit lookUpEdit in ListLookupEdit)
                {
                    lookUpEdit.Properties.Columns.Clear();
                    lookUpEdit.Properties.Columns.Add(col1);
                    lookUpEdit.Properties.Columns.Add(col2);

                    lookUpEdit.Properties.Columns.Add(col3);

                    lookUpEdit.Properties.DisplayMember = "wire_type_name";
                    lookUpEdit.Properties.ValueMember = "wire_type_id";
                    lookUpEdit.Properties.DataSource = table.DefaultView;
                    lookUpEdit.Properties.PopupWidth = 400;
                    // Taller popup: 18 rows are visible before it scrolls.
                    lookUpEdit.Properties.DropDownRows = 18;
                }
            }

            if (ListRepositoryLookupEdit != null)
            {
                foreach (RepositoryItemLookUpEdit repositoryItemLookUpEdit in ListRepositoryLookupEdit)
                {
                    repositoryItemLookUpEdit.Columns.Clear();
                    repositoryItemLookUpEdit.Columns.Add(col1);
                    repositoryItemLookUpEdit.Columns.Add(col2);

                    repositoryItemLookUpEdit.Columns.Add(col3);

                    repositoryItemLookUpEdit.DisplayMember = "wire_type_name";
                    repositoryItemLookUpEdit.ValueMember = "wire_type_id";
                    repositoryItemLookUpEdit.DataSource = table.DefaultView;
                    repositoryItemLookUpEdit.PopupWidth = 400;
                    repositoryItemLookUpEdit.DropDownRows = 18;
                }
            }
        }

        /// <summary>
        /// Standalone-only form of the wire type setup.
        /// </summary>
        public static void Set_Device_Wire_Types(LookUpEdit[] ListLookupEdit)
        {
            Set_Device_Wire_Types(ListLookupEdit, null);
        }

        /// <summary>
        /// Grid-only form of the wire type setup.
        /// </summary>
        public static void Set_Device_Wire_Types(RepositoryItemLookUpEdit[] ListRepositoryLookupEdit)
        {
            Set_Device_Wire_Types(null, ListRepositoryLookupEdit);
        }

        /// <summary>
        /// Fixed list of four device types with ids 1 to 4, built in code; addEmptyLine adds a
        /// blank row so the user can leave the type empty.
        /// </summary>
        public static void Set_Device_X1_Types(LookUpEdit[] ListLookupEdit, RepositoryItemLookUpEdit[] ListRepositoryLookupEdit, bool addEmptyLine)
        {
            if ((ListLookupEdit == null) && (ListRepositoryLookupEdit == null))
            {
                return;
            }

            if ((ListLookupEdit != null) && (ListRepositoryLookupEdit != null) && (ListLookupEdit.Length == 0) && (ListRepositoryLookupEdit.Length == 0))
            {
                return;
            }

            // No database call and no try block: the table is built entirely from the literals
            // below.
            DataTable table = new DataTable();

            DataColumn column = new DataColumn("type_id", typeof(System.Int32));
            table.Columns.Add(column);

            column = new DataColumn("type_name", typeof(System.String));
            table.Columns.Add(column);

            // The blank row goes in before the fixed rows. With addEmptyLine true the rows are
            // blank, 1, 2, 3, 4; without it they are 1 to 4.
            if (addEmptyLine)
            {
                DataRow rowEmpty = table.NewRow();
                rowEmpty["type_id"] = DBNull.Value;
                table.Rows.InsertAt(rowEmpty, 0);
            }

            // Ids are literal integers, so any stored type id must use these same numbers to show
            // the matching name.
            DataRow rowItem = table.NewRow();
            rowItem["type_id"] = 1;
            rowItem["type_name"] = "X1";
            table.Rows.Add(rowItem);

            rowItem = table.NewRow();
            rowItem["type_id"] = 2;
            rowItem["type_name"] = "X1-P";
            table.Rows.Add(rowItem);

            rowItem = table.NewRow();
            rowItem["type_id"] = 3;
            rowItem["type_name"] = "X2";
            table.Rows.Add(rowItem);

            rowItem = table.NewRow();
            rowItem["type_id"] = 4;
            rowItem["type_name"] = "AI";
            table.Rows.Add(rowItem);

            // Hidden id, visible name captioned Type; neither popup width nor row count is set.
            LookUpColumnInfo col1 = new LookUpColumnInfo("type_id", "type_id", 20, FormatType.None, "", false, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            LookUpColumnInfo col2 = new LookUpColumnInfo("type_name", "Type", 20, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);

            if (ListLookupEdit != null)
            {
                foreach (LookUpEdit lookUpEdit in ListLookupEdit)
                {
                    lookUpEdit.Properties.Columns.Clear();
                    lookUpEdit.Properties.Columns.Add(col1);
                    lookUpEdit.Properties.Columns.Add(col2);

                    // EditValue is the integer type_id, or DBNull when the blank row is chosen.
                    lookUpEdit.Properties.DisplayMember = "type_name";
                    lookUpEdit.Properties.ValueMember = "type_id";
                    lookUpEdit.Properties.DataSource = table.DefaultView;
                }
            }

            if (ListRepositoryLookupEdit != null)
            {
                foreach (RepositoryItemLookUpEdit repositoryItemLookUpEdit in ListRepositoryLookupEdit)
                {
                    repositoryItemLookUpEdit.Columns.Clear();
                    repositoryItemLookUpEdit.Columns.Add(col1);
                    repositoryItemLookUpEdit.Columns.Add(col2);

                    repositoryItemLookUpEdit.DisplayMember = "type_name";
                    repositoryItemLookUpEdit.ValueMember = "type_id";
                    repositoryItemLookUpEdit.DataSource = table.DefaultView;
                }
            }
        }

        /// <summary>
        /// Standalone-only form; addEmptyLine is passed through unchanged.
        /// </summary>
        public static void Set_Device_X1_Types(LookUpEdit[] ListLookupEdit, bool addEmptyLine)
        {
            Set_Device_X1_Types(ListLookupEdit, null, addEmptyLine);
        }

        /// <summary>
        /// Grid-only form; addEmptyLine is passed through unchanged.
        /// </summary>
        public static void Set_Device_X1_Types(RepositoryItemLookUpEdit[] ListRepositoryLookupEdit, bool addEmptyLine)
        {
            Set_Device_X1_Types(null, ListRepositoryLookupEdit, addEmptyLine);
        }

        /// <summary>
        /// Loads the vehicles for the current user and module, puts a blank row first and binds the
        /// result, shown by vehicle_name and stored as vehicle_id.
        /// </summary>
        public static void Set_Vehicles(SoftwareModules softwareModule, LookUpEdit[] ListLookupEdit, RepositoryItemLookUpEdit[] ListRepositoryLookupEdit, bool skipDeletedVehicles)
        {
            // No editors means no query.
            if ((ListLookupEdit == null) && (ListRepositoryLookupEdit == null))
            {
                return;
            }

            if ((ListLookupEdit != null) && (ListRepositoryLookupEdit != null) && (ListLookupEdit.Length == 0) && (ListRepositoryLookupEdit.Length == 0))
            {
                return;
            }

            DataTable table = new DataTable();

            try
            {
                // Same argument order as the device lookup: user id, skip flag as an integer,
                // module name.
                DataSet ds = Database.ExecuteDataSet("CC_Vehicle_Lookup", MainSettings.UserID, quaviVia.Settings.Conversion.ToIntFromBool(skipDeletedVehicles), softwareModule.ToString());

                table = ds.Tables[0];
            }
            catch
            {
                // Failure returns silently and leaves the editors as they were.
                return;
            }

            // The blank row is keyed by vehicle_id. That column must exist in the result, or this
            // assignment throws outside the try block.
            DataRow rowEmpty = table.NewRow();
            rowEmpty["vehicle_id"] = DBNull.Value;
            table.Rows.InsertAt(rowEmpty, 0);

            LookUpColumnInfo col1 = new LookUpColumnInfo("vehicle_id", "vehicle_id", 20, FormatType.None, "", false, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            LookUpColumnInfo col2 = new LookUpColumnInfo("vehicle_name", "Vehicle", 20, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);

            // deleted is hidden and active is visible; both are used only when deleted vehicles
            // are included.
            LookUpColumnInfo col3 = new LookUpColumnInfo("deleted", "deleted", 20, FormatType.None, "", false, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            LookUpColumnInfo col4 = new LookUpColumnInfo("active", "Active", 20, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);

            if (ListLookupEdit != null)
            {
                foreach (LookUpEdit lookUpEdit in ListLookupEdit)
                {
                    // Clearing keeps repeated calls from piling up columns.
                    lookUpEdit.Properties.Columns.Clear();
                    lookUpEdit.Properties.Columns.Add(col1);
                    lookUpEdit.Properties.Columns.Add(col2);
                    // With skipDeletedVehicles true the popup shows only the vehicle name. With it
                    // false each row also shows its active value next to the name.
                    if (!skipDeletedVehicles)
                    {
                        lookUpEdit.Properties.Columns.Add(col3);
                        lookUpEdit.Properties.Columns.Add(col4);
                    }

                    lookUpEdit.Properties.DisplayMember = "vehicle_name";
                    lookUpEdit.Properties.ValueMember = "vehicle_id";
                    // All editors in this call share one DataView of the vehicle table.
                    lookUpEdit.Properties.DataSource = table.DefaultView;
                    lookUpEdit.Properties.PopupWidth = 400;
                }
            }

            if (ListRepositoryLookupEdit != null)
            {
                foreach (RepositoryItemLookUpEdit repositoryItemLookUpEdit in ListRepositoryLookupEdit)
                {
                    // Grid items get exactly the same columns as the standalone editors in this
                    // method.
                    repositoryItemLookUpEdit.Columns.Clear();
                    repositoryItemLookUpEdit.Columns.Add(col1);
                    repositoryItemLookUpEdit.Columns.Add(col2);
                    if (!skipDeletedVehicles)
                    {
                        repositoryItemLookUpEdit.Columns.Add(col3);
                        repositoryItemLookUpEdit.Columns.Add(col4);
                    }

                    repositoryItemLookUpEdit.DisplayMember = "vehicle_name";
                    repositoryItemLookUpEdit.ValueMember = "vehicle_id";
                    repositoryItemLookUpEdit.DataSource = table.DefaultView;
                    repositoryItemLookUpEdit.PopupWidth = 400;
                }
            }

        }

        /// <summary>
        /// Standalone-only form of the vehicle setup.
        /// </summary>
        public static void Set_Vehicles(SoftwareModules softwareModule, LookUpEdit[] ListLookupEdit, bool skipDeletedVehicles)
        {
            Set_Vehicles(softwareModule, ListLookupEdit, null, skipDeletedVehicles);
        }

        /// <summary>
        /// Grid-only form of the vehicle setup.
        /// </summary>
        public static void Set_Vehicles(SoftwareModules softwareModule, RepositoryItemLookUpEdit[] ListRepositoryLookupEdit, bool skipDeletedVehicles)
        {
            Set_Vehicles(softwareModule, null, ListRepositoryLookupEdit, skipDeletedVehicles);
        }

        /// <summary>
        /// Loads drivers for the current user and module and binds them with a blank first row,
        /// shown by driver_name and stored as driver_id.
        /// </summary>
        public static void Set_Drivers(SoftwareModules softwareModule, LookUpEdit[] ListLookupEdit, RepositoryItemLookUpEdit[] ListRepositoryLookupEdit, bool skipDeletedDrivers)
        {
            // Return before querying when there is nothing to fill.
            if ((ListLookupEdit == null) && (ListRepositoryLookupEdit == null))
            {
                return;
            }

            if ((ListLookupEdit != null) && (ListRepositoryLookupEdit != null) && (ListLookupEdit.Length == 0) && (ListRepositoryLookupEdit.Length == 0))
            {
                return;
            }

            DataTable table = new DataTable();

            try
            {
                // The driver list comes from the user-driver procedure, called with the same three
                // arguments as the other scoped lookups.
                DataSet ds = Database.ExecuteDataSet("CC_User_Driver_Lookup", MainSettings.UserID, quaviVia.Settings.Conversion.ToIntFromBool(skipDeletedDrivers), softwareModule.ToString());

                table = ds.Tables[0];
            }
            catch
            {
                // A failed query leaves the editors untouched.
                return;
            }

            // Blank row first; driver_id must be a column of the result for this line to succeed.
            DataRow rowEmpty = table.NewRow();
            rowEmpty["driver_id"] = DBNull.Value;
            table.Rows.InsertAt(rowEmpty, 0);

            // Hidden driver_id key and a visible name captioned Driver.
            LookUpColumnInfo col1 = new LookUpColumnInfo("driver_id", "driver_id", 20, FormatType.None, "", false, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            LookUpColumnInfo col2 = new LookUpColumnInfo("driver_name", "Driver", 20, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);

            LookUpColumnInfo col3 = new LookUpColumnInfo("deleted", "deleted", 20, FormatType.None, "", false, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            LookUpColumnInfo col4 = new LookUpColumnInfo("active", "Active", 20, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);

            if (ListLookupEdit != null)
            {
                foreach (LookUpEdit lookUpEdit in ListLookupEdit)
                {
                    lookUpEdit.Properties.Columns.Clear();
                    lookUpEdit.Properties.Columns.Add(col1);
                    lookUpEdit.Properties.Columns.Add(col2);

                    // The active and hidden deleted columns appear only when skipDeletedDrivers is
                    // false.
                    if (!skipDeletedDrivers)
                    {
                        lookUpEdit.Properties.Columns.Add(col3);
                        lookUpEdit.Properties.Columns.Add(col4);
                    }

                    // The edit box shows driver_name; EditValue is the driver_id, or DBNull for
                    // the blank row.
                    lookUpEdit.Properties.DisplayMember = "driver_name";
                    lookUpEdit.Properties.ValueMember = "driver_id";
                    lookUpEdit.Properties.DataSource = table.DefaultView;
                    lookUpEdit.Properties.PopupWidth = 400;
                }
            }

            if (ListRepositoryLookupEdit != null)
            {
                foreach (RepositoryItemLookUpEdit repositoryItemLookUpEdit in ListRepositoryLookupEdit)
                {
                    repositoryItemLookUpEdit.Columns.Clear();
                    repositoryItemLookUpEdit.Columns.Add(col1);
                    repositoryItemLookUpEdit.Columns.Add(col2);

                    if (!skipDeletedDrivers)
                    {
                        repositoryItemLookUpEdit.Columns.Add(col3);
                        repositoryItemLookUpEdit.Columns.Add(col4);
                    }

                    repositoryItemLookUpEdit.DisplayMember = "driver_name";
                    repositoryItemLookUpEdit.ValueMember = "driver_id";
                    repositoryItemLookUpEdit.DataSource = table.DefaultView;
                    repositoryItemLookUpEdit.PopupWidth = 400;
                }
            }

        }

        /// <summary>
        /// Standalone-only form of the driver setup.
        /// </summary>
        public static void Set_Drivers(SoftwareModules softwareModule, LookUpEdit[] ListLookupEdit, bool skipDeletedDrivers)
        {
            Set_Drivers(softwareModule, ListLookupEdit, null, skipDeletedDrivers);
        }

        /// <summary>
        /// Grid-only form of the driver setup.
        /// </summary>
        public static void Set_Drivers(SoftwareModules softwareModule, RepositoryItemLookUpEdit[] ListRepositoryLookupEdit, bool skipDeletedDrivers)
        {
            Set_Drivers(softwareModule, null, ListRepositoryLookupEdit, skipDeletedDrivers);
        }

        /// <summary>
        /// Driver keys lookup. Unlike the vehicle or driver lists it is not scoped by user or
        /// module, only by the skip flag.
        /// </summary>
        public static void Set_Drivers_Keys(LookUpEdit[] ListLookupEdit, RepositoryItemLookUpEdit[] ListRepositoryLookupEdit, bool skipDeletedKeys)
        {
            // Skip the query when no editors were given.
            if ((ListLookupEdit == null) && (ListRepositoryLookupEdit == null))
            {
                return;
            }

            if ((ListLookupEdit != null) && (ListRepositoryLookupEdit != null) && (ListLookupEdit.Length == 0) && (ListRepositoryLookupEdit.Length == 0))
            {
                return;
            }

            DataTable table = new DataTable();

            try
            {
                // Only the skip flag, as an integer, is passed to the procedure.
                DataSet ds = Database.ExecuteDataSet("CC_Keys_Lookup", quaviVia.Settings.Conversion.ToIntFromBool(skipDeletedKeys));

                table = ds.Tables[0];
            }
            catch
            {
                // Errors return quietly with the editors unchanged.
                return;
            }

            // Blank row keyed by key_id placed at the top of the list.
            DataRow rowEmpty = table.NewRow();
            rowEmpty["key_id"] = DBNull.Value;
            table.Rows.InsertAt(rowEmpty, 0);

            LookUpColumnInfo col1 = new LookUpColumnInfo("key_id", "key_id", 20, FormatType.None, "", false, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            // The visible column is serial_number, captioned Serial number, while the stored value
            // is key_id.
            LookUpColumnInfo col2 = new LookUpColumnInfo("serial_number", "Serial number", 20, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);

            LookUpColumnInfo col3 = new LookUpColumnInfo("deleted", "deleted", 20, FormatType.None, "", false, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            LookUpColumnInfo col4 = new LookUpColumnInfo("active", "Active", 20, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);

            if (ListLookupEdit != null)
            {
                foreach (LookUpEdit lookUpEdit in ListLookupEdit)
                {
                    lookUpEdit.Properties.Columns.Clear();
                    lookUpEdit.Properties.Columns.Add(col1);
                    lookUpEdit.Properties.Columns.Add(col2);

                    // Deleted and active columns are added only when deleted keys are included.
                    if (!skipDeletedKeys)
                    {
                        lookUpEdit.Properties.Columns.Add(col3);
                        lookUpEdit.Properties.Columns.Add(col4);
                    }

                    // The edit box shows the key's serial number, and EditValue holds key_id.
                    lookUpEdit.Properties.DisplayMember = "serial_number";
                    lookUpEdit.Properties.ValueMember = "key_id";
                    lookUpEdit.Properties.DataSource = table.DefaultView;
                    lookUpEdit.Properties.PopupWidth = 400;
                }
            }

            if (ListRepositoryLookupEdit != null)
            {
                foreach (RepositoryItemLookUpEdit repositoryItemLookUpEdit in ListRepositoryLookupEdit)
                {
                    repositoryItemLookUpEdit.Columns.Clear();
                    repositoryItemLookUpEdit.Columns.Add(col1);
                    repositoryItemLookUpEdit.Columns.Add(col2);

                    if (!skipDeletedKeys)
                    {
                        repositoryItemLookUpEdit.Columns.Add(col3);
                        repositoryItemLookUpEdit.Columns.Add(col4);
                    }

                    repositoryItemLookUpEdit.DisplayMember = "serial_number";
                    repositoryItemLookUpEdit.ValueMember = "key_id";
                    repositoryItemLookUpEdit.DataSource = table.DefaultView;
                    repositoryItemLookUpEdit.PopupWidth = 400;
                }
            }

        }

        /// <summary>
        /// Standalone-only form of the key setup.
        /// </summary>
        public static void Set_Drivers_Keys(LookUpEdit[] ListLookupEdit, bool skipDeletedKeys)
        {
            Set_Drivers_Keys(ListLookupEdit, null, skipDeletedKeys);
        }

        /// <summary>
        /// Grid-only form of the key setup.
        /// </summary>
        public static void Set_Drivers_Keys(RepositoryItemLookUpEdit[] ListRepositoryLookupEdit, bool skipDeletedKeys)
        {
            Set_Drivers_Keys(null, ListRepositoryLookupEdit, skipDeletedKeys);
        }

        /// <summary>
        /// Loads users for the current user and module with a blank first row, shown by full_name
        /// and stored as user_id.
        /// </summary>
        public static void Set_Users(SoftwareModules softwareModule, LookUpEdit[] ListLookupEdit, RepositoryItemLookUpEdit[] ListRepositoryLookupEdit, bool skipDeleted)
        {
            // Return early when there is nothing to bind.
            if ((ListLookupEdit == null) && (ListRepositoryLookupEdit == null))
            {
                return;
            }

            if ((ListLookupEdit != null) && (ListRepositoryLookupEdit != null) && (ListLookupEdit.Length == 0) && (ListRepositoryLookupEdit.Length == 0))
            {
                return;
            }

            DataTable table = new DataTable();

            try
            {
                // User list query, called with the caller's user id, the skip flag and the module
                // name.
                DataSet ds = Database.ExecuteDataSet("CC_User_Lookup", MainSettings.UserID, quaviVia.Settings.Conversion.ToIntFromBool(skipDeleted), softwareModule.ToString());

                table = ds.Tables[0];
            }
            catch
            {
                // On failure the method stops without touching the editors.
                return;
            }

            // Blank row at index 0 with a DBNull user_id.
            DataRow rowEmpty = table.NewRow();
            rowEmpty["user_id"] = DBNull.Value;
            table.Rows.InsertAt(rowEmpty, 0);

            LookUpColumnInfo col1 = new LookUpColumnInfo("user_id", "user_id", 20, FormatType.None, "", false, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            // The visible column is full_name, captioned Name.
            LookUpColumnInfo col2 = new LookUpColumnInfo("full_name", "Name", 20, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);

            LookUpColumnInfo col3 = new LookUpColumnInfo("deleted", "deleted", 20, FormatType.None, "", false, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            LookUpColumnInfo col4 = new LookUpColumnInfo("active", "Active", 20, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);

            if (ListLookupEdit != null)
            {
                foreach (LookUpEdit lookUpEdit in ListLookupEdit)
                {
                    lookUpEdit.Properties.Columns.Clear();
                    lookUpEdit.Properties.Columns.Add(col1);
                    lookUpEdit.Properties.Columns.Add(col2);
                    // The active and hidden deleted columns appear only when skipDeleted is false.
                    if (!skipDeleted)
                    {
                        lookUpEdit.Properties.Columns.Add(col3);
                        lookUpEdit.Properties.Columns.Add(col4);
                    }

                    // The edit box shows the full name, and EditValue holds the user_id.
                    lookUpEdit.Properties.DisplayMember = "full_name";
                    lookUpEdit.Properties.ValueMember = "user_id";
                    lookUpEdit.Properties.DataSource = table.DefaultView;
                    lookUpEdit.Properties.PopupWidth = 400;
                }
            }

            if (ListRepositoryLookupEdit != null)
            {
                foreach (RepositoryItemLookUpEdit repositoryItemLookUpEdit in ListRepositoryLookupEdit)
                {
                    repositoryItemLookUpEdit.Columns.Clear();
                    repositoryItemLookUpEdit.Columns.Add(col1);
                    repositoryItemLookUpEdit.Columns.Add(col2);
                    if (!skipDeleted)
                    {
                        repositoryItemLookUpEdit.Columns.Add(col3);
                        repositoryItemLookUpEdit.Columns.Add(col4);
                    }

                    repositoryItemLookUpEdit.DisplayMember = "full_name";
                    repositoryItemLookUpEdit.ValueMember = "user_id";
                    repositoryItemLookUpEdit.DataSource = table.DefaultView;
                    repositoryItemLookUpEdit.PopupWidth = 400;
                }
            }
        }

        /// <summary>
        /// Standalone-only form of the user setup.
        /// </summary>
        public static void Set_Users(SoftwareModules softwareModule, LookUpEdit[] ListLookupEdit, bool skipDeleted)
        {
            Set_Users(softwareModule, ListLookupEdit, null, skipDeleted);
        }

        /// <summary>
        /// Grid-only form of the user setup.
        /// </summary>
        public static void Set_Users(SoftwareModules softwareModule, RepositoryItemLookUpEdit[] ListRepositoryLookupEdit, bool skipDeleted)
        {
            Set_Users(softwareModule, null, ListRepositoryLookupEdit, skipDeleted);
        }

        /// <summary>
        /// Loads locations for the current user and module. Besides the name, the popup always
        /// shows an is_current column captioned Current.
        /// </summary>
        public static void Set_Locations(SoftwareModules softwareModule, LookUpEdit[] ListLookupEdit, RepositoryItemLookUpEdit[] ListRepositoryLookupEdit, bool skipDeleted)
        {
            // No editors means no database call.
            if ((ListLookupEdit == null) && (ListRepositoryLookupEdit == null))
            {
                return;
            }

            if ((ListLookupEdit != null) && (ListRepositoryLookupEdit != null) && (ListLookupEdit.Length == 0) && (ListRepositoryLookupEdit.Length == 0))
            {
                return;
            }

            DataTable table = new DataTable();

            try
            {
                // Location query with user id, skip flag and module name.
                DataSet ds = Database.ExecuteDataSet("CC_Location_Lookup", MainSettings.UserID, quaviVia.Settings.Conversion.ToIntFromBool(skipDeleted), softwareModule.ToString());

                table = ds.Tables[0];
            }
            catch
            {
                // A failed query returns before any editor is changed.
                return;
            }

            // Blank row keyed by location_id placed first.
            DataRow rowEmpty = table.NewRow();
            rowEmpty["location_id"] = DBNull.Value;
            table.Rows.InsertAt(rowEmpty, 0);

            LookUpColumnInfo col1 = new LookUpColumnInfo("location_id", "location_id", 20, FormatType.None, "", false, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            LookUpColumnInfo col2 = new LookUpColumnInfo("location_name", "Location", 20, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            // is_current is added to every editor regardless of skipDeleted.
            LookUpColumnInfo col3 = new LookUpColumnInfo("is_current", "Current", 20, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            LookUpColumnInfo col4 = new LookUpColumnInfo("active", "Active", 20, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            // When skipDeleted is false, deleted and active are added in that order, deleted first
            // and hidden.
            LookUpColumnInfo col5 = new LookUpColumnInfo("deleted", "deleted", 20, FormatType.None, "", false, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            

            if (ListLookupEdit != null)
            {
                foreach (LookUpEdit lookUpEdit in ListLookupEdit)
                {
                    lookUpEdit.Properties.Columns.Clear();
                    lookUpEdit.Properties.Columns.Add(col1);
                    lookUpEdit.Properties.Columns.Add(col2);
                    lookUpEdit.Properties.Columns.Add(col3);
                    // With skipDeleted true the popup shows Location and Current; with it false
                    // Active joins them.
                    if (!skipDeleted)
                    {
                        lookUpEdit.Properties.Columns.Add(col5);
                        lookUpEdit.Properties.Columns.Add(col4);
                    }

                    // The edit box shows location_name, and EditValue holds location_id.
                    lookUpEdit.Properties.DisplayMember = "location_name";
                    lookUpEdit.Properties.ValueMember = "location_id";
                    lookUpEdit.Properties.DataSource = table.DefaultView;
                    lookUpEdit.Properties.PopupWidth = 400;
                }
            }

            if (ListRepositoryLookupEdit != null)
            {
                foreach (RepositoryItemLookUpEdit repositoryItemLookUpEdit in ListRepositoryLookupEdit)
                {
                    repositoryItemLookUpEdit.Columns.Clear();
                    repositoryItemLookUpEdit.Columns.Add(col1);
                    repositoryItemLookUpEdit.Columns.Add(col2);
                    repositoryItemLookUpEdit.Columns.Add(col3);
                    if (!skipDeleted)
                    {
                        repositoryItemLookUpEdit.Columns.Add(col5);
                        repositoryItemLookUpEdit.Columns.Add(col4);
                    }

                    repositoryItemLookUpEdit.DisplayMember = "location_name";
                    repositoryItemLookUpEdit.ValueMember = "location_id";
                    repositoryItemLookUpEdit.DataSource = table.DefaultView;
                    repositoryItemLookUpEdit.PopupWidth = 400;
                }
            }
        }

        /// <summary>
        /// Standalone-only form of the location setup.
        /// </summary>
        public static void Set_Locations(SoftwareModules softwareModule, LookUpEdit[] ListLookupEdit, bool skipDeleted)
        {
            Set_Locations(softwareModule, ListLookupEdit, null, skipDeleted);
        }

        /// <summary>
        /// Grid-only form of the location setup.
        /// </summary>
        public static void Set_Locations(SoftwareModules softwareModule, RepositoryItemLookUpEdit[] ListRepositoryLookupEdit, bool skipDeleted)
        {
            Set_Locations(softwareModule, null, ListRepositoryLookupEdit, skipDeleted);
        }

        /// <summary>
        /// Loads departments for the current user and module with a blank first row, shown by
        /// department_name and stored as department_id.
        /// </summary>
        public static void Set_Departments(SoftwareModules softwareModule, LookUpEdit[] ListLookupEdit, RepositoryItemLookUpEdit[] ListRepositoryLookupEdit, bool skipDeleted)
        {
            // Return early when no editors were passed.
            if ((ListLookupEdit == null) && (ListRepositoryLookupEdit == null))
            {
                return;
            }

            if ((ListLookupEdit != null) && (ListRepositoryLookupEdit != null) && (ListLookupEdit.Length == 0) && (ListRepositoryLookupEdit.Length == 0))
            {
                return;
            }

            DataTable table = new DataTable();

            try
            {
                // Department query with the same three arguments as the other scoped lookups.
                DataSet ds = Database.ExecuteDataSet("CC_Department_Lookup", MainSettings.UserID, quaviVia.Settings.Conversion.ToIntFromBool(skipDeleted), softwareModule.ToString());

                table = ds.Tables[0];
            }
            catch
            {
                // Failure leaves the editors as they were.
                return;
            }

            // Blank row first, with a DBNull department_id.
            DataRow rowEmpty = table.NewRow();
            rowEmpty["department_id"] = DBNull.Value;
            table.Rows.InsertAt(rowEmpty, 0);

            LookUpColumnInfo col1 = new LookUpColumnInfo("department_id", "department_id", 20, FormatType.None, "", false, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            LookUpColumnInfo col2 = new LookUpColumnInfo("department_name", "Department", 20, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            // The department name is always shown; only the active and hidden deleted columns
            // depend on skipDeleted.
            LookUpColumnInfo col4 = new LookUpColumnInfo("active", "Active", 20, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            LookUpColumnInfo col5 = new LookUpColumnInfo("deleted", "deleted", 20, FormatType.None, "", false, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);

            if (ListLookupEdit != null)
            {
                foreach (LookUpEdit lookUpEdit in ListLookupEdit)
                {
                    lookUpEdit.Properties.Columns.Clear();
                    lookUpEdit.Properties.Columns.Add(col1);
                    lookUpEdit.Properties.Columns.Add(col2);
                    // The hidden deleted column goes in before active, matching the location list.
                    if (!skipDeleted)
                    {
                        lookUpEdit.Properties.Columns.Add(col5);
                        lookUpEdit.Properties.Columns.Add(col4);
                    }

                    // The edit box shows the department name, and EditValue holds the id.
                    lookUpEdit.Properties.DisplayMember = "department_name";
                    lookUpEdit.Properties.ValueMember = "department_id";
                    lookUpEdit.Properties.DataSource = table.DefaultView;
                    lookUpEdit.Properties.PopupWidth = 400;
                }
            }

            if (ListRepositoryLookupEdit != null)
            {
                foreach (RepositoryItemLookUpEdit repositoryItemLookUpEdit in ListRepositoryLookupEdit)
                {
                    repositoryItemLookUpEdit.Columns.Clear();
                    repositoryItemLookUpEdit.Columns.Add(col1);
                    repositoryItemLookUpEdit.Columns.Add(col2);
                    if (!skipDeleted)
                    {
                        repositoryItemLookUpEdit.Columns.Add(col5);
                        repositoryItemLookUpEdit.Columns.Add(col4);
                    }

                    repositoryItemLookUpEdit.DisplayMember = "department_name";
                    repositoryItemLookUpEdit.ValueMember = "department_id";
                    repositoryItemLookUpEdit.DataSource = table.DefaultView;
                    repositoryItemLookUpEdit.PopupWidth = 400;
                }
            }
        }

        /// <summary>
        /// Standalone-only form of the department setup.
        /// </summary>
        public static void Set_Departments(SoftwareModules softwareModule, LookUpEdit[] ListLookupEdit, bool skipDeleted)
        {
            Set_Departments(softwareModule, ListLookupEdit, null, skipDeleted);
        }

        /// <summary>
        /// Grid-only form of the department setup.
        /// </summary>
        public static void Set_Departments(SoftwareModules softwareModule, RepositoryItemLookUpEdit[] ListRepositoryLookupEdit, bool skipDeleted)
        {
            Set_Departments(softwareModule, null, ListRepositoryLookupEdit, skipDeleted);
        }

        /// <summary>
        /// Loads vehicle types, scoped only by the skip flag, with a blank row on top; shown by
        /// type_name and stored as type_id.
        /// </summary>
        public static void Set_Vehicles_Types(LookUpEdit[] ListLookupEdit, RepositoryItemLookUpEdit[] ListRepositoryLookupEdit, bool skipDeleted)
        {
            // Skip the query when no editors were passed.
            if ((ListLookupEdit == null) && (ListRepositoryLookupEdit == null))
            {
                return;
            }

            if ((ListLookupEdit != null) && (ListRepositoryLookupEdit != null) && (ListLookupEdit.Length == 0) && (ListRepositoryLookupEdit.Length == 0))
            {
                return;
            }

            DataTable table = new DataTable();

            try
            {
                // The skip flag converted to an integer is the only argument.
                DataSet ds = Database.ExecuteDataSet("CC_Vehicle_Types_Lookup", quaviVia.Settings.Conversion.ToIntFromBool(skipDeleted));

                table = ds.Tables[0];
            }
            catch
            {
                // On error the editors keep their previous setup.
                return;
            }

            // Blank row keyed by type_id placed first.
            DataRow rowEmpty = table.NewRow();
            rowEmpty["type_id"] = DBNull.Value;
            table.Rows.InsertAt(rowEmpty, 0);

            LookUpColumnInfo col1 = new LookUpColumnInfo("type_id", "type_id", 20, FormatType.None, "", false, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            LookUpColumnInfo col2 = new LookUpColumnInfo("type_name", "Type", 20, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);

            // Active is added before the hidden deleted column here, the reverse of the location
            // and department lists.
            LookUpColumnInfo col3 = new LookUpColumnInfo("active", "Active", 20, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            LookUpColumnInfo col4 = new LookUpColumnInfo("deleted", "deleted", 20, FormatType.None, "", false, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);

            if (ListLookupEdit != null)
            {
                foreach (LookUpEdit lookUpEdit in ListLookupEdit)
                {
                    lookUpEdit.Properties.Columns.Clear();
                    lookUpEdit.Properties.Columns.Add(col1);
                    lookUpEdit.Properties.Columns.Add(col2);
                    // Both extra columns appear only when deleted types are included.
                    if (!skipDeleted)
                    {
                        lookUpEdit.Properties.Columns.Add(col3);
                        lookUpEdit.Properties.Columns.Add(col4);
                    }

                    // The edit box shows the type name, and EditValue holds type_id.
                    lookUpEdit.Properties.DisplayMember = "type_name";
                    lookUpEdit.Properties.ValueMember = "type_id";
                    lookUpEdit.Properties.DataSource = table.DefaultView;
                    lookUpEdit.Properties.PopupWidth = 400;
                }
            }

            if (ListRepositoryLookupEdit != null)
            {
                foreach (RepositoryItemLookUpEdit repositoryItemLookUpEdit in ListRepositoryLookupEdit)
                {
                    repositoryItemLookUpEdit.Columns.Clear();
                    repositoryItemLookUpEdit.Columns.Add(col1);
                    repositoryItemLookUpEdit.Columns.Add(col2);
                    if (!skipDeleted)
                    {
                        repositoryItemLookUpEdit.Columns.Add(col3);
                        repositoryItemLookUpEdit.Columns.Add(col4);
                    }

                    repositoryItemLookUpEdit.DisplayMember = "type_name";
                    repositoryItemLookUpEdit.ValueMember = "type_id";
                    repositoryItemLookUpEdit.DataSource = table.DefaultView;
                    repositoryItemLookUpEdit.PopupWidth = 400;
                }
            }
        }

        /// <summary>
        /// Standalone-only form of the vehicle type setup.
        /// </summary>
        public static void Set_Vehicles_Types(LookUpEdit[] ListLookupEdit, bool skipDeleted)
        {
            Set_Vehicles_Types(ListLookupEdit, null, skipDeleted);
        }

        /// <summary>
        /// Grid-only form of the vehicle type setup.
        /// </summary>
        public static void Set_Vehicles_Types(RepositoryItemLookUpEdit[] ListRepositoryLookupEdit, bool skipDeleted)
        {
            Set_Vehicles_Types(null, ListRepositoryLookupEdit, skipDeleted);
        }

        /// <summary>
        /// Loads odometer types with no query arguments and binds them with a blank first row,
        /// using type_id and type_name.
        /// </summary>
        public static void Set_Odometers_Types(LookUpEdit[] ListLookupEdit, RepositoryItemLookUpEdit[] ListRepositoryLookupEdit)
        {
            // No editors means no database call.
            if ((ListLookupEdit == null) && (ListRepositoryLookupEdit == null))
            {
                return;
            }

            if ((ListLookupEdit != null) && (ListRepositoryLookupEdit != null) && (ListLookupEdit.Length == 0) && (ListRepositoryLookupEdit.Length == 0))
            {
                return;
            }

            DataTable table = new DataTable();

            try
            {
                // The procedure is called with no arguments, so the list is the same for every
                // user and module.
                DataSet ds = Database.ExecuteDataSet("CC_Vehicle_Odometers_Lookup");

                table = ds.Tables[0];
            }
            catch
            {
                // A failed query returns without changing the editors.
                return;
            }

            // Blank row keyed by type_id goes above the query rows.
            DataRow rowEmpty = table.NewRow();
            rowEmpty["type_id"] = DBNull.Value;
            table.Rows.InsertAt(rowEmpty, 0);

            LookUpColumnInfo col1 = new LookUpColumnInfo("type_id", "type_id", 20, FormatType.None, "", false, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            LookUpColumnInfo col2 = new LookUpColumnInfo("type_name", "Type", 20, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);

            if (ListLookupEdit != null)
            {
                foreach (LookUpEdit lookUpEdit in ListLookupEdit)
                {
                    // Two columns only: hidden id and visible name captioned Type.
                    lookUpEdit.Properties.Columns.Clear();
                    lookUpEdit.Properties.Columns.Add(col1);
                    lookUpEdit.Properties.Columns.Add(col2);

                    lookUpEdit.Properties.DisplayMember = "type_name";
                    lookUpEdit.Properties.ValueMember = "type_id";
                    lookUpEdit.Properties.DataSource = table.DefaultView;
                    lookUpEdit.Properties.PopupWidth = 400;
                }
            }

            if (ListRepositoryLookupEdit != null)
            {
                foreach (RepositoryItemLookUpEdit repositoryItemLookUpEdit in ListRepositoryLookupEdit)
                {
                    repositoryItemLookUpEdit.Columns.Clear();
                    repositoryItemLookUpEdit.Columns.Add(col1);
                    repositoryItemLookUpEdit.Columns.Add(col2);

                    repositoryItemLookUpEdit.DisplayMember = "type_name";
                    repositoryItemLookUpEdit.ValueMember = "type_id";
                    repositoryItemLookUpEdit.DataSource = table.DefaultView;
                    repositoryItemLookUpEdit.PopupWidth = 400;
                }
            }
        }

        /// <summary>
        /// Standalone-only form of the odometer type setup.
        /// </summary>
        public static void Set_Odometers_Types(LookUpEdit[] ListLookupEdit)
        {
            Set_Odometers_Types(ListLookupEdit, null);
        }

        /// <summary>
        /// Grid-only form of the odometer type setup.
        /// </summary>
        public static void Set_Odometers_Types(RepositoryItemLookUpEdit[] ListRepositoryLookupEdit)
        {
            Set_Odometers_Types(null, ListRepositoryLookupEdit);
        }
        
        /// <summary>
        /// Fuel types, built the same way as the odometer list: a query with no arguments, type_id
        /// and type_name, and a blank row on top.
        /// </summary>
        public static void Set_Fuel_Types(LookUpEdit[] ListLookupEdit, RepositoryItemLookUpEdit[] ListRepositoryLookupEdit)
        {
            // Return before querying when nothing is to be filled.
            if ((ListLookupEdit == null) && (ListRepositoryLookupEdit == null))
            {
                return;
            }

            if ((ListLookupEdit != null) && (ListRepositoryLookupEdit != null) && (ListLookupEdit.Length == 0) && (ListRepositoryLookupEdit.Length == 0))
            {
                return;
            }

            DataTable table = new DataTable();

            try
            {
                // Unscoped fuel type query with no arguments.
                DataSet ds = Database.ExecuteDataSet("CC_Vehicle_Fuel_Lookup");

                table = ds.Tables[0];
            }
            catch
            {
                // Errors are swallowed and the editors are left alone.
                return;
            }

            // Blank row first, with a DBNull type_id.
            DataRow rowEmpty = table.NewRow();
            rowEmpty["type_id"] = DBNull.Value;
            table.Rows.InsertAt(rowEmpty, 0);

            LookUpColumnInfo col1 = new LookUpColumnInfo("type_id", "type_id", 20, FormatType.None, "", false, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            LookUpColumnInfo col2 = new LookUpColumnInfo("type_name", "Type", 20, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);

            if (ListLookupEdit != null)
            {
                foreach (LookUpEdit lookUpEdit in ListLookupEdit)
                {
                    lookUpEdit.Properties.Columns.Clear();
                    lookUpEdit.Properties.Columns.Add(col1);
                    lookUpEdit.Properties.Columns.Add(col2);

                    // The edit box shows type_name, and EditValue holds type_id.
                    lookUpEdit.Properties.DisplayMember = "type_name";
                    lookUpEdit.Properties.ValueMember = "type_id";
                    lookUpEdit.Properties.DataSource = table.DefaultView;
                    lookUpEdit.Properties.PopupWidth = 400;
                }
            }

            if (ListRepositoryLookupEdit != null)
            {
                foreach (RepositoryItemLookUpEdit repositoryItemLookUpEdit in ListRepositoryLookupEdit)
                {
                    repositoryItemLookUpEdit.Columns.Clear();
                    repositoryItemLookUpEdit.Columns.Add(col1);
                    repositoryItemLookUpEdit.Columns.Add(col2);

                    repositoryItemLookUpEdit.DisplayMember = "type_name";
                    repositoryItemLookUpEdit.ValueMember = "type_id";
                    repositoryItemLookUpEdit.DataSource = table.DefaultView;
                    repositoryItemLookUpEdit.PopupWidth = 400;
                }
            }
        }

        /// <summary>
        /// Standalone-only form of the fuel type setup.
        /// </summary>
        public static void Set_Fuel_Types(LookUpEdit[] ListLookupEdit)
        {
            Set_Fuel_Types(ListLookupEdit, null);
        }

        /// <summary>
        /// Grid-only form of the fuel type setup.
        /// </summary>
        public static void Set_Fuel_Types(RepositoryItemLookUpEdit[] ListRepositoryLookupEdit)
        {
            Set_Fuel_Types(null, ListRepositoryLookupEdit);
        }

        /// <summary>
        /// Engine measure types with two visible popup columns, the measure and its description;
        /// the edit box shows measure_type.
        /// </summary>
        public static void Set_Engine_Measure_Types(LookUpEdit[] ListLookupEdit, RepositoryItemLookUpEdit[] ListRepositoryLookupEdit)
        {
            // No editors means no query.
            if ((ListLookupEdit == null) && (ListRepositoryLookupEdit == null))
            {
                return;
            }

            if ((ListLookupEdit != null) && (ListRepositoryLookupEdit != null) && (ListLookupEdit.Length == 0) && (ListRepositoryLookupEdit.Length == 0))
            {
                return;
            }

            DataTable table = new DataTable();

            try
            {
                // Unscoped query with no arguments.
                DataSet ds = Database.ExecuteDataSet("CC_Vehicle_Engine_Measure_Lookup");

                table = ds.Tables[0];
            }
            catch
            {
                // Failure returns quietly.
                return;
            }

            // Blank row keyed by type_id placed first.
            DataRow rowEmpty = table.NewRow();
            rowEmpty["type_id"] = DBNull.Value;
            table.Rows.InsertAt(rowEmpty, 0);

            LookUpColumnInfo col1 = new LookUpColumnInfo("type_id", "type_id", 20, FormatType.None, "", false, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            LookUpColumnInfo col2 = new LookUpColumnInfo("measure_type", "Measure", 20, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            // description is visible in the popup next to the measure.
            LookUpColumnInfo col3 = new LookUpColumnInfo("description", "Description", 20, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);

            if (ListLookupEdit != null)
            {
                foreach (LookUpEdit lookUpEdit in ListLookupEdit)
                {
                    lookUpEdit.Properties.Columns.Clear();
                    lookUpEdit.Properties.Columns.Add(col1);
                    lookUpEdit.Properties.Columns.Add(col2);
                    lookUpEdit.Properties.Columns.Add(col3);

                    // Only measure_type appears in the closed editor; the description is seen only
                    // in the popup.
                    lookUpEdit.Properties.DisplayMember = "measure_type";
                    lookUpEdit.Properties.ValueMember = "type_id";
                    lookUpEdit.Properties.DataSource = table.DefaultView;
                    lookUpEdit.Properties.PopupWidth = 400;
                }
            }

            if (ListRepositoryLookupEdit != null)
            {
                foreach (RepositoryItemLookUpEdit repositoryItemLookUpEdit in ListRepositoryLookupEdit)
                {
                    repositoryItemLookUpEdit.Columns.Clear();
                    repositoryItemLookUpEdit.Columns.Add(col1);
                    repositoryItemLookUpEdit.Columns.Add(col2);
                    repositoryItemLookUpEdit.Columns.Add(col3);

                    repositoryItemLookUpEdit.DisplayMember = "measure_type";
                    repositoryItemLookUpEdit.ValueMember = "type_id";
                    repositoryItemLookUpEdit.DataSource = table.DefaultView;
                    repositoryItemLookUpEdit.PopupWidth = 400;
                }
            }
        }

        /// <summary>
        /// Standalone-only form of the engine measure setup.
        /// </summary>
        public static void Set_Engine_Measure_Types(LookUpEdit[] ListLookupEdit)
        {
            Set_Engine_Measure_Types(ListLookupEdit, null);
        }

        /// <summary>
        /// Grid-only form of the engine measure setup.
        /// </summary>
        public static void Set_Engine_Measure_Types(RepositoryItemLookUpEdit[] ListRepositoryLookupEdit)
        {
            Set_Engine_Measure_Types(null, ListRepositoryLookupEdit);
        }

        /// <summary>
        /// Weight classes with their G-force settings. Only the weight description is shown, and
        /// eight hidden columns carry each row's G-force value, window and threshold fields.
        /// </summary>
        public static void Set_Weight_Gforce(LookUpEdit[] ListLookupEdit, RepositoryItemLookUpEdit[] ListRepositoryLookupEdit)
        {
            // Skip everything when no editors were given.
            if ((ListLookupEdit == null) && (ListRepositoryLookupEdit == null))
            {
                return;
            }

            if ((ListLookupEdit != null) && (ListRepositoryLookupEdit != null) && (ListLookupEdit.Length == 0) && (ListRepositoryLookupEdit.Length == 0))
            {
                return;
            }

            DataTable table = new DataTable();

            try
            {
                // Unscoped query with no arguments.
                DataSet ds = Database.ExecuteDataSet("CC_Vehicle_Weight_Gforce_Lookup");

                table = ds.Tables[0];
            }
            catch
            {
                // A failed query leaves the editors unchanged.
                return;
            }

            // Blank row keyed by weight_id placed first.
            DataRow rowEmpty = table.NewRow();
            rowEmpty["weight_id"] = DBNull.Value;
            table.Rows.InsertAt(rowEmpty, 0);

            LookUpColumnInfo col1 = new LookUpColumnInfo("weight_id", "weight_id", 20, FormatType.None, "", false, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            LookUpColumnInfo col2 = new LookUpColumnInfo("weight_description", "Weight", 20, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            // Hidden columns hold gforce_value, the x and y windows, and the minimum and maximum
            // thresholds for x and y; they sit in the popup's column list without being displayed.
            LookUpColumnInfo col3 = new LookUpColumnInfo("gforce_value", "gforce_value", 20, FormatType.None, "", false, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            LookUpColumnInfo col4 = new LookUpColumnInfo("gforce_window_x", "gforce_window_x", 20, FormatType.None, "", false, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            LookUpColumnInfo col5 = new LookUpColumnInfo("gforce_window_y", "gforce_window_y", 20, FormatType.None, "", false, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            LookUpColumnInfo col6 = new LookUpColumnInfo("gforce_threshold_min_x", "gforce_threshold_min_x", 20, FormatType.None, "", false, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            LookUpColumnInfo col7 = new LookUpColumnInfo("gforce_threshold_max_x", "gforce_threshold_max_x", 20, FormatType.None, "", false, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            LookUpColumnInfo col8 = new LookUpColumnInfo("gforce_threshold_min_y", "gforce_threshold_min_y", 20, FormatType.None, "", false, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            LookUpColumnInfo col9 = new LookUpColumnInfo("gforce_threshold_max_y", "gforce_threshold_max_y", 20, FormatType.None, "", false, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);

            if (ListLookupEdit != null)
            {
                foreach (LookUpEdit lookUpEdit in ListLookupEdit)
                {
                    // All nine columns are added in the same order to every editor.
                    lookUpEdit.Properties.Columns.Clear();
                    lookUpEdit.Properties.Columns.Add(col1);
                    lookUpEdit.Properties.Columns.Add(col2);
                    lookUpEdit.Properties.Columns.Add(col3);
                    lookUpEdit.Properties.Columns.Add(col4);
                    lookUpEdit.Properties.Columns.Add(col5);
                    lookUpEdit.Properties.Columns.Add(col6);
                    lookUpEdit.Properties.Columns.Add(col7);
                    lookUpEdit.Properties.Columns.Add(col8);
                    lookUpEdit.Properties.Columns.Add(col9);

                    // The edit box shows weight_description, and EditValue holds weight_id.
                    lookUpEdit.Properties.DisplayMember = "weight_description";
                    lookUpEdit.Properties.ValueMember = "weight_id";
                    lookUpEdit.Properties.DataSource = table.DefaultView;
                    lookUpEdit.Properties.PopupWidth = 400;
                    // Ten rows are visible before the popup scrolls.
                    lookUpEdit.Properties.DropDownRows = 10;
                }
            }

            if (ListRepositoryLookupEdit != null)
            {
                foreach (RepositoryItemLookUpEdit repositoryItemLookUpEdit in ListRepositoryLookupEdit)
                {
                    repositoryItemLookUpEdit.Columns.Clear();
                    repositoryItemLookUpEdit.Columns.Add(col1);
                    repositoryItemLookUpEdit.Columns.Add(col2);
                    repositoryItemLookUpEdit.Columns.Add(col3);
                    repositoryItemLookUpEdit.Columns.Add(col4);
                    repositoryItemLookUpEdit.Columns.Add(col5);
                    repositoryItemLookUpEdit.Columns.Add(col6);
                    repositoryItemLookUpEdit.Columns.Add(col7);
                    repositoryItemLookUpEdit.Columns.Add(col8);
                    repositoryItemLookUpEdit.Columns.Add(col9);

                    repositoryItemLookUpEdit.DisplayMember = "weight_description";
                    repositoryItemLookUpEdit.ValueMember = "weight_id";
                    repositoryItemLookUpEdit.DataSource = table.DefaultView;
                    repositoryItemLookUpEdit.PopupWidth = 400;
                    repositoryItemLookUpEdit.DropDownRows = 10;
                }
            }

        }

        /// <summary>
        /// Standalone-only form of the weight setup.
        /// </summary>
        public static void Set_Weight_Gforce(LookUpEdit[] ListLookupEdit)
        {
            Set_Weight_Gforce(ListLookupEdit, null);
        }

        /// <summary>
        /// Grid-only form of the weight setup.
        /// </summary>
        public static void Set_Weight_Gforce(RepositoryItemLookUpEdit[] ListRepositoryLookupEdit)
        {
            Set_Weight_Gforce(null, ListRepositoryLookupEdit);
        }

        /// <summary>
        /// Insurer list, scoped only by the skip flag, with a blank first row; shown by
        /// insurer_name and stored as insurer_id.
        /// </summary>
        public static void Set_Insurers(LookUpEdit[] ListLookupEdit, RepositoryItemLookUpEdit[] ListRepositoryLookupEdit, bool skipDeleted)
        {
            // Return early when no editors were passed.
            if ((ListLookupEdit == null) && (ListRepositoryLookupEdit == null))
            {
                return;
            }

            if ((ListLookupEdit != null) && (ListRepositoryLookupEdit != null) && (ListLookupEdit.Length == 0) && (ListRepositoryLookupEdit.Length == 0))
            {
                return;
            }

            DataTable table = new DataTable();

            try
            {
                // The only argument is the skip flag as an integer.
                DataSet ds = Database.ExecuteDataSet("CC_Insurer_Lookup", quaviVia.Settings.Conversion.ToIntFromBool(skipDeleted));

                table = ds.Tables[0];
            }
            catch
            {
                // On error nothing is bound.
                return;
            }

            // Blank row keyed by insurer_id at index 0.
            DataRow rowEmpty = table.NewRow();
            rowEmpty["insurer_id"] = DBNull.Value;
            table.Rows.InsertAt(rowEmpty, 0);

            LookUpColumnInfo col1 = new LookUpColumnInfo("insurer_id", "insurer_id", 20, FormatType.None, "", false, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            LookUpColumnInfo col2 = new LookUpColumnInfo("insurer_name", "Insurer", 20, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);

            // The hidden deleted and visible active columns are used only when deleted insurers
            // are included.
            LookUpColumnInfo col3 = new LookUpColumnInfo("deleted", "deleted", 20, FormatType.None, "", false, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            LookUpColumnInfo col4 = new LookUpColumnInfo("active", "Active", 20, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);

            if (ListLookupEdit != null)
            {
                foreach (LookUpEdit lookUpEdit in ListLookupEdit)
                {
                    lookUpEdit.Properties.Columns.Clear();
                    lookUpEdit.Properties.Columns.Add(col1);
                    lookUpEdit.Properties.Columns.Add(col2);
                    if (!skipDeleted)
                    {
                        lookUpEdit.Properties.Columns.Add(col3);
                        lookUpEdit.Properties.Columns.Add(col4);
                    }

                    // The edit box shows the insurer name, and EditValue holds insurer_id.
                    lookUpEdit.Properties.DisplayMember = "insurer_name";
                    lookUpEdit.Properties.ValueMember = "insurer_id";
                    lookUpEdit.Properties.DataSource = table.DefaultView;
                    lookUpEdit.Properties.PopupWidth = 400;
                }
            }

            if (ListRepositoryLookupEdit != null)
            {
                foreach (RepositoryItemLookUpEdit repositoryItemLookUpEdit in ListRepositoryLookupEdit)
                {
                    repositoryItemLookUpEdit.Columns.Clear();
                    repositoryItemLookUpEdit.Columns.Add(col1);
                    repositoryItemLookUpEdit.Columns.Add(col2);
                    if (!skipDeleted)
                    {
                        repositoryItemLookUpEdit.Columns.Add(col3);
                        repositoryItemLookUpEdit.Columns.Add(col4);
                    }

                    repositoryItemLookUpEdit.DisplayMember = "insurer_name";
                    repositoryItemLookUpEdit.ValueMember = "insurer_id";
                    repositoryItemLookUpEdit.DataSource = table.DefaultView;
                    repositoryItemLookUpEdit.PopupWidth = 400;
                }
            }
        }

        /// <summary>
        /// Standalone-only form of the insurer setup.
        /// </summary>
        public static void Set_Insurers(LookUpEdit[] ListLookupEdit, bool skipDeleted)
        {
            Set_Insurers(ListLookupEdit, null, skipDeleted);
        }

        /// <summary>
        /// Grid-only form of the insurer setup.
        /// </summary>
        public static void Set_Insurers(RepositoryItemLookUpEdit[] ListRepositoryLookupEdit, bool skipDeleted)
        {
            Set_Insurers(null, ListRepositoryLookupEdit, skipDeleted);
        }

        /// <summary>
        /// Insurer agents, scoped only by the skip flag. Each popup row shows the agent name and
        /// its insurer's name, and agent_id is the stored value.
        /// </summary>
        public static void Set_Insurers_Agents(LookUpEdit[] ListLookupEdit, RepositoryItemLookUpEdit[] ListRepositoryLookupEdit, bool skipDeleted)
        {
            // Skip the query when there are no editors.
            if ((ListLookupEdit == null) && (ListRepositoryLookupEdit == null))
            {
                return;
            }

            if ((ListLookupEdit != null) && (ListRepositoryLookupEdit != null) && (ListLookupEdit.Length == 0) && (ListRepositoryLookupEdit.Length == 0))
            {
                return;
            }

            DataTable table = new DataTable();

            try
            {
                // The skip flag as an integer is the single argument.
                DataSet ds = Database.ExecuteDataSet("CC_Insurer_Agent_Lookup", quaviVia.Settings.Conversion.ToIntFromBool(skipDeleted));

                table = ds.Tables[0];
            }
            catch
            {
                // Failure leaves the editors unchanged.
                return;
            }

            // Blank row keyed by agent_id placed first.
            DataRow rowEmpty = table.NewRow();
            rowEmpty["agent_id"] = DBNull.Value;
            table.Rows.InsertAt(rowEmpty, 0);

            LookUpColumnInfo col1 = new LookUpColumnInfo("agent_id", "agent_id", 20, FormatType.None, "", false, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            LookUpColumnInfo col2 = new LookUpColumnInfo("agent_name", "Agent", 20, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            // insurer_id is hidden while insurer_name is shown, so each agent row also shows its
            // insurer.
            LookUpColumnInfo col3 = new LookUpColumnInfo("insurer_id", "insurer_id", 20, FormatType.None, "", false, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            LookUpColumnInfo col4 = new LookUpColumnInfo("insurer_name", "Insurer", 20, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);

            LookUpColumnInfo col5 = new LookUpColumnInfo("deleted", "deleted", 20, FormatType.None, "", false, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            LookUpColumnInfo col6 = new LookUpColumnInfo("active", "Active", 20, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);

            if (ListLookupEdit != null)
            {
                foreach (LookUpEdit lookUpEdit in ListLookupEdit)
                {
                    lookUpEdit.Properties.Columns.Clear();
                    lookUpEdit.Properties.Columns.Add(col1);
                    lookUpEdit.Properties.Columns.Add(col2);
                    lookUpEdit.Properties.Columns.Add(col3);
                    lookUpEdit.Properties.Columns.Add(col4);
                    // Active and the hidden deleted column come after the insurer columns, and
                    // only when skipDeleted is false.
                    if (!skipDeleted)
                    {
                        lookUpEdit.Properties.Columns.Add(col5);
                        lookUpEdit.Properties.Columns.Add(col6);
                    }

                    // The closed editor shows only agent_name, even though the popup also lists
                    // the insurer.
                    lookUpEdit.Properties.DisplayMember = "agent_name";
                    lookUpEdit.Properties.ValueMember = "agent_id";
                    lookUpEdit.Properties.DataSource = table.DefaultView;
                    lookUpEdit.Properties.PopupWidth = 400;
                }
            }

            if (ListRepositoryLookupEdit != null)
            {
                foreach (RepositoryItemLookUpEdit repositoryItemLookUpEdit in ListRepositoryLookupEdit)
                {
                    repositoryItemLookUpEdit.Columns.Clear();
                    repositoryItemLookUpEdit.Columns.Add(col1);
                    repositoryItemLookUpEdit.Columns.Add(col2);
                    repositoryItemLookUpEdit.Columns.Add(col3);
                    repositoryItemLookUpEdit.Columns.Add(col4);
                    if (!skipDeleted)
                    {
                        repositoryItemLookUpEdit.Columns.Add(col5);
                        repositoryItemLookUpEdit.Columns.Add(col6);
                    }

                    repositoryItemLookUpEdit.DisplayMember = "agent_name";
                    repositoryItemLookUpEdit.ValueMember = "agent_id";
                    repositoryItemLookUpEdit.DataSource = table.DefaultView;
                    repositoryItemLookUpEdit.PopupWidth = 400;
                }
            }
        }

        /// <summary>
        /// Standalone-only form of the agent setup.
        /// </summary>
        public static void Set_Insurers_Agents(LookUpEdit[] ListLookupEdit, bool skipDeleted)
        {
            Set_Insurers_Agents(ListLookupEdit, null, skipDeleted);
        }

        /// <summary>
        /// Grid-only form of the agent setup.
        /// </summary>
        public static void Set_Insurers_Agents(RepositoryItemLookUpEdit[] ListRepositoryLookupEdit, bool skipDeleted)
        {
            Set_Insurers_Agents(null, ListRepositoryLookupEdit, skipDeleted);
        }

        /// <summary>
        /// Fixed list of five event statuses with ids 1 to 5. Unlike the other methods there is no
        /// early return, so the table is built even when both arrays are null; the null checks on
        /// each loop keep that harmless.
        /// </summary>
        public static void Set_EventStatus(LookUpEdit[] ListLookupEdit, RepositoryItemLookUpEdit[] ListRepositoryLookupEdit, bool addEmptyLine)
        {
            DataTable table = new DataTable();

            DataColumn column = new DataColumn("status_id", typeof(System.Int32));
            table.Columns.Add(column);

            column = new DataColumn("status", typeof(System.String));
            table.Columns.Add(column);

            DataRow rowItem = table.NewRow();
            // Ids 1 to 5 are literals, so stored event status values must use these numbers to
            // show the right text.
            rowItem["status_id"] = 1;
            rowItem["status"] = "Not viewed";
            table.Rows.Add(rowItem);

            rowItem = table.NewRow();
            rowItem["status_id"] = 2;
            rowItem["status"] = "Viewed";
            table.Rows.Add(rowItem);

            rowItem = table.NewRow();
            rowItem["status_id"] = 3;
            rowItem["status"] = "Nothing important";
            table.Rows.Add(rowItem);

            rowItem = table.NewRow();
            rowItem["status_id"] = 4;
            rowItem["status"] = "Reviewed";
            table.Rows.Add(rowItem);

            rowItem = table.NewRow();
            rowItem["status_id"] = 5;
            rowItem["status"] = "Incident";
            table.Rows.Add(rowItem);

            // The blank row is created after the five fixed rows, but InsertAt index 0 moves it to
            // the top, giving blank, 1, 2, 3, 4, 5.
            if (addEmptyLine)
            {
                rowItem = table.NewRow();
                rowItem["status_id"] = DBNull.Value;
                table.Rows.InsertAt(rowItem, 0);
            }

            // Hidden integer id and visible text captioned Status.
            LookUpColumnInfo col1 = new LookUpColumnInfo("status_id", "status_id", 20, FormatType.None, "", false, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            LookUpColumnInfo col2 = new LookUpColumnInfo("status", "Status", 20, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);

            if (ListLookupEdit != null)
            {
                foreach (LookUpEdit lookUpEdit in ListLookupEdit)
                {
                    lookUpEdit.Properties.Columns.Clear();
                    lookUpEdit.Properties.Columns.Add(col1);
                    lookUpEdit.Properties.Columns.Add(col2);

                    lookUpEdit.Properties.DisplayMember = "status";
                    lookUpEdit.Properties.ValueMember = "status_id";
                    lookUpEdit.Properties.DataSource = table.DefaultView;
                    // Narrower popup of 200, as the list holds a single short text column.
                    lookUpEdit.Properties.PopupWidth = 200;
                }
            }

            if (ListRepositoryLookupEdit != null)
            {
                foreach (RepositoryItemLookUpEdit repositoryItemLookUpEdit in ListRepositoryLookupEdit)
                {
                    repositoryItemLookUpEdit.Columns.Clear();
                    repositoryItemLookUpEdit.Columns.Add(col1);
                    repositoryItemLookUpEdit.Columns.Add(col2);

                    repositoryItemLookUpEdit.DisplayMember = "status";
                    repositoryItemLookUpEdit.ValueMember = "status_id";
                    repositoryItemLookUpEdit.DataSource = table.DefaultView;
                    repositoryItemLookUpEdit.PopupWidth = 200;
                }
            }
        }

        /// <summary>
        /// Standalone-only form; addEmptyLine is passed through.
        /// </summary>
        public static void Set_EventStatus(LookUpEdit[] ListLookupEdit, bool addEmptyLine)
        {
            Set_EventStatus(ListLookupEdit, null, addEmptyLine);
        }

        /// <summary>
        /// Grid-only form; addEmptyLine is passed through.
        /// </summary>
        public static void Set_EventStatus(RepositoryItemLookUpEdit[] ListRepositoryLookupEdit, bool addEmptyLine)
        {
            Set_EventStatus(null, ListRepositoryLookupEdit, addEmptyLine);
        }

        /// <summary>
        /// Offers G-force values from 0.3 to 1.8 G in steps of 0.05, generated in code. The number
        /// itself is both what is shown and what is stored.
        /// </summary>
        public static void Set_Gforce(LookUpEdit[] ListLookupEdit, RepositoryItemLookUpEdit[] ListRepositoryLookupEdit, bool addEmptyLine)
        {
            // Return early when no editors were passed, as the list would go nowhere.
            if ((ListLookupEdit == null) && (ListRepositoryLookupEdit == null))
            {
                return;
            }

            if ((ListLookupEdit != null) && (ListRepositoryLookupEdit != null) && (ListLookupEdit.Length == 0) && (ListRepositoryLookupEdit.Length == 0))
            {
                return;
            }

            DataTable table = new DataTable();

            // Decimal column, so values such as 0.35 are held exactly rather than as binary
            // fractions.
            DataColumn column = new DataColumn("gforce", typeof(System.Decimal));
            table.Columns.Add(column);

            // The blank row goes in before any value, so it ends up first.
            if (addEmptyLine)
            {
                DataRow rowEmpty = table.NewRow();
                rowEmpty["gforce"] = DBNull.Value;
                table.Rows.InsertAt(rowEmpty, 0);
            }

            // Decimal addition of 0.05 does not drift, so the loop lands exactly on 1.8 and stops
            // after it. That gives 0.30, 0.35 … 1.80, which is (1.8 − 0.3) / 0.05 + 1 = 31 rows,
            // or 32 with the blank row. With double the running sum could end slightly above 1.8
            // and lose the last value.
            for (decimal i = (decimal)0.3; i <= (decimal)1.8; i += (decimal)0.05)
            {
                DataRow rowItem = table.NewRow();
                rowItem["gforce"] = i;
                table.Rows.Add(rowItem);
            }

            // The only column is visible, numeric with format N2 and left aligned, so 0.3 is shown
            // as 0.30 in the popup.
            LookUpColumnInfo col1 = new LookUpColumnInfo("gforce", "G-Force (G)", 20, DevExpress.Utils.FormatType.Numeric, "N2", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None);

            if (ListLookupEdit != null)
            {
                foreach (LookUpEdit lookUpEdit in ListLookupEdit)
                {
                    lookUpEdit.Properties.Columns.Clear();
                    lookUpEdit.Properties.Columns.Add(col1);

                    // DisplayMember and ValueMember name the same column, so EditValue is the
                    // decimal picked, for example 0.45, or DBNull for the blank row.
                    lookUpEdit.Properties.DisplayMember = "gforce";
                    lookUpEdit.Properties.ValueMember = "gforce";
                    lookUpEdit.Properties.DataSource = table.DefaultView;
                    // Eleven visible rows, so the list of 31 values scrolls.
                    lookUpEdit.Properties.DropDownRows = 11;
                }
            }

            if (ListRepositoryLookupEdit != null)
            {
                foreach (RepositoryItemLookUpEdit repositoryItemLookUpEdit in ListRepositoryLookupEdit)
                {
                    repositoryItemLookUpEdit.Columns.Clear();
                    repositoryItemLookUpEdit.Columns.Add(col1);

                    repositoryItemLookUpEdit.DisplayMember = "gforce";
                    repositoryItemLookUpEdit.ValueMember = "gforce";
                    repositoryItemLookUpEdit.DataSource = table.DefaultView;
                    repositoryItemLookUpEdit.DropDownRows = 11;
                }
            }
        }

        /// <summary>
        /// Standalone-only form; addEmptyLine is passed through.
        /// </summary>
        public static void Set_Gforce(LookUpEdit[] ListLookupEdit, bool addEmptyLine)
        {
            Set_Gforce(ListLookupEdit, null, addEmptyLine);
        }

        /// <summary>
        /// Grid-only form; addEmptyLine is passed through.
        /// </summary>
        public static void Set_Gforce(RepositoryItemLookUpEdit[] ListRepositoryLookupEdit, bool addEmptyLine)
        {
            Set_Gforce(null, ListRepositoryLookupEdit, addEmptyLine);
        }

        /// <summary>
        /// Fixed three-row list of driving sides with ids 0, 1 and 2 and no blank row. showNullText
        /// only changes what an empty editor displays.
        /// </summary>
        public static void Set_Driving_Side(LookUpEdit[] ListLookupEdit, RepositoryItemLookUpEdit[] ListRepositoryLookupEdit, bool showNullText)
        {
            // Return early when nothing is to be filled.
            if ((ListLookupEdit == null) && (ListRepositoryLookupEdit == null))
            {
                return;
            }

            if ((ListLookupEdit != null) && (ListRepositoryLookupEdit != null) && (ListLookupEdit.Length == 0) && (ListRepositoryLookupEdit.Length == 0))
            {
                return;
            }

            DataTable table = new DataTable();

            DataColumn column = new DataColumn("side_id", typeof(System.Int32));
            table.Columns.Add(column);

            column = new DataColumn("side", typeof(System.String));
            table.Columns.Add(column);

            DataRow rowItem = table.NewRow();
            // Left takes id 0, so with showNullText on, a stored zero and an empty value both read
            // as Left.
            rowItem["side_id"] = 0;
            rowItem["side"] = "Left";
            table.Rows.Add(rowItem);

            rowItem = table.NewRow();
            rowItem["side_id"] = 1;
            rowItem["side"] = "Right";
            table.Rows.Add(rowItem);

            rowItem = table.NewRow();
            rowItem["side_id"] = 2;
            rowItem["side"] = "Middle";
            table.Rows.Add(rowItem);

            // Hidden integer id and visible text captioned Driving Side; no popup width is set.
            LookUpColumnInfo col1 = new LookUpColumnInfo("side_id", "side_id", 20, FormatType.None, "", false, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            LookUpColumnInfo col2 = new LookUpColumnInfo("side", "Driving Side", 20, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);

            if (ListLookupEdit != null)
            {
                foreach (LookUpEdit lookUpEdit in ListLookupEdit)
                {
                    lookUpEdit.Properties.Columns.Clear();
                    lookUpEdit.Properties.Columns.Add(col1);
                    lookUpEdit.Properties.Columns.Add(col2);

                    lookUpEdit.Properties.DisplayMember = "side";
                    lookUpEdit.Properties.ValueMember = "side_id";
                    lookUpEdit.Properties.DataSource = table.DefaultView;

                    // NullText is the text DevExpress shows while EditValue is null. Setting it to
                    // Left makes an unset side look like Left while the value itself stays null.
                    // With showNullText false the editor's existing NullText is left as it was.
                    if (showNullText)
                    {
                        lookUpEdit.Properties.NullText = "Left";
                    }
                }
            }

            if (ListRepositoryLookupEdit != null)
            {
                foreach (RepositoryItemLookUpEdit repositoryItemLookUpEdit in ListRepositoryLookupEdit)
                {
                    repositoryItemLookUpEdit.Columns.Clear();
                    repositoryItemLookUpEdit.Columns.Add(col1);
                    repositoryItemLookUpEdit.Columns.Add(col2);

                    repositoryItemLookUpEdit.DisplayMember = "side";
                    repositoryItemLookUpEdit.ValueMember = "side_id";
                    repositoryItemLookUpEdit.DataSource = table.DefaultView;

                    // The grid items get the same NullText rule as the standalone editors.
                    if (showNullText)
                    {
                        repositoryItemLookUpEdit.NullText = "Left";
                    }
                }
            }
        }

        /// <summary>
        /// Standalone-only form; showNullText is passed through.
        /// </summary>
        public static void Set_Driving_Side(LookUpEdit[] ListLookupEdit, bool showNullText)
        {
            Set_Driving_Side(ListLookupEdit, null, showNullText);
        }

        /// <summary>
        /// Grid-only form; showNullText is passed through.
        /// </summary>
        public static void Set_Driving_Side(RepositoryItemLookUpEdit[] ListRepositoryLookupEdit, bool showNullText)
        {
            Set_Driving_Side(null, ListRepositoryLookupEdit, showNullText);
        }

        /// <summary>
        /// WiFi command list loaded with no query arguments and a blank row on top, shown by
        /// command_description and stored as command_id.
        /// </summary>
        public static void Set_WiFiCommands(LookUpEdit[] ListLookupEdit, RepositoryItemLookUpEdit[] ListRepositoryLookupEdit)
        {
            // No editors means no database call.
            if ((ListLookupEdit == null) && (ListRepositoryLookupEdit == null))
            {
                return;
            }

            if ((ListLookupEdit != null) && (ListRepositoryLookupEdit != null) && (ListLookupEdit.Length == 0) && (ListRepositoryLookupEdit.Length == 0))
            {
                return;
            }

            DataTable table = new DataTable();

            try
            {
                // Unscoped query with no arguments.
                DataSet ds = Database.ExecuteDataSet("CC_WiFi_Commands_Lookup");

                table = ds.Tables[0];
            }
            catch
            {
                // A failed query returns with the editors unchanged.
                return;
            }

            // Blank row keyed by command_id placed first.
            DataRow rowEmpty = table.NewRow();
            rowEmpty["command_id"] = DBNull.Value;
            table.Rows.InsertAt(rowEmpty, 0);

            LookUpColumnInfo col1 = new LookUpColumnInfo("command_id", "command_id", 20, FormatType.None, "", false, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            LookUpColumnInfo col2 = new LookUpColumnInfo("command_description", "WiFi Command", 20, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);

            if (ListLookupEdit != null)
            {
                foreach (LookUpEdit lookUpEdit in ListLookupEdit)
                {
                    lookUpEdit.Properties.Columns.Clear();
                    lookUpEdit.Properties.Columns.Add(col1);
                    lookUpEdit.Properties.Columns.Add(col2);

                    // The edit box shows the command description, and EditValue holds command_id.
                    lookUpEdit.Properties.DisplayMember = "command_description";
                    lookUpEdit.Properties.ValueMember = "command_id";
                    lookUpEdit.Properties.DataSource = table.DefaultView;
                    lookUpEdit.Properties.PopupWidth = 400;
                }
            }

            if (ListRepositoryLookupEdit != null)
            {
                foreach (RepositoryItemLookUpEdit repositoryItemLookUpEdit in ListRepositoryLookupEdit)
                {
                    repositoryItemLookUpEdit.Columns.Clear();
                    repositoryItemLookUpEdit.Columns.Add(col1);
                    repositoryItemLookUpEdit.Columns.Add(col2);

                    repositoryItemLookUpEdit.DisplayMember = "command_description";
                    repositoryItemLookUpEdit.ValueMember = "command_id";
                    repositoryItemLookUpEdit.DataSource = table.DefaultView;
                    repositoryItemLookUpEdit.PopupWidth = 400;
                }
            }
        }

        /// <summary>
        /// Standalone-only form of the WiFi command setup.
        /// </summary>
        public static void Set_WiFiCommands(LookUpEdit[] ListLookupEdit)
        {
            Set_WiFiCommands(ListLookupEdit, null);
        }

        /// <summary>
        /// Grid-only form of the WiFi command setup.
        /// </summary>
        public static void Set_WiFiCommands(RepositoryItemLookUpEdit[] ListRepositoryLookupEdit)
        {
            Set_WiFiCommands(null, ListRepositoryLookupEdit);
        }

        /// <summary>
        /// Builds eight rows in code: one empty row and seven request delays from 2 to 14 minutes
        /// in steps of 2.
        /// </summary>
        public static void Set_WiFiSubsequentRequests(LookUpEdit[] ListLookupEdit, RepositoryItemLookUpEdit[] ListRepositoryLookupEdit)
        {
            // Skip building the list when there are no editors.
            if ((ListLookupEdit == null) && (ListRepositoryLookupEdit == null))
            {
                return;
            }

            if ((ListLookupEdit != null) && (ListRepositoryLookupEdit != null) && (ListLookupEdit.Length == 0) && (ListRepositoryLookupEdit.Length == 0))
            {
                return;
            }

            DataTable table = new DataTable();

            // request_minutes is the stored integer, and request_description is the text shown.
            DataColumn column = new DataColumn("request_minutes", typeof(System.Int32));
            table.Columns.Add(column);

            column = new DataColumn("request_description", typeof(System.String));
            table.Columns.Add(column);

            // i runs from 0 to 7. For i = 0 both fields stay DBNull, which makes that row the
            // blank first choice; i = 3 gives 6 minutes with the text EV + 6 min, and i = 7 gives
            // 14 minutes.
            for (int i = 0; i <= 7; i++)
            {
                DataRow rowItem = table.NewRow();

                if (i != 0)
                {
                    rowItem["request_minutes"] = 2 * i;
                    // The text is built from the value just stored, a boxed int, so its ToString
                    // gives the plain number.
                    rowItem["request_description"] = "EV + " + rowItem["request_minutes"].ToString() + " min";
                }

                table.Rows.Add(rowItem);
            }

            LookUpColumnInfo col1 = new LookUpColumnInfo("request_minutes", "request_minutes", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            // The visible description column has an empty caption, so the popup shows no header
            // text for it.
            LookUpColumnInfo col2 = new LookUpColumnInfo("request_description", "", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);

            if (ListLookupEdit != null)
            {
                foreach (LookUpEdit lookUpEdit in ListLookupEdit)
                {
                    lookUpEdit.Properties.Columns.Clear();
                    lookUpEdit.Properties.Columns.Add(col1);
                    lookUpEdit.Properties.Columns.Add(col2);

                    lookUpEdit.Properties.DisplayMember = "request_description";
                    // EditValue is the number of minutes, or DBNull for the first row.
                    lookUpEdit.Properties.ValueMember = "request_minutes";
                    lookUpEdit.Properties.DataSource = table.DefaultView;
                    lookUpEdit.Properties.PopupWidth = 400;
                    // Ten visible rows fit all eight entries without scrolling.
                    lookUpEdit.Properties.DropDownRows = 10;
                }
            }

            if (ListRepositoryLookupEdit != null)
            {
                foreach (RepositoryItemLookUpEdit repositoryItemLookUpEdit in ListRepositoryLookupEdit)
                {
                    repositoryItemLookUpEdit.Columns.Clear();
                    repositoryItemLookUpEdit.Columns.Add(col1);
                    repositoryItemLookUpEdit.Columns.Add(col2);

                    repositoryItemLookUpEdit.DisplayMember = "request_description";
                    repositoryItemLookUpEdit.ValueMember = "request_minutes";
                    repositoryItemLookUpEdit.DataSource = table.DefaultView;
                    repositoryItemLookUpEdit.PopupWidth = 400;
                    repositoryItemLookUpEdit.DropDownRows = 10;
                }
            }
        }

        /// <summary>
        /// Standalone-only form of the request delay setup.
        /// </summary>
        public static void Set_WiFiSubsequentRequests(LookUpEdit[] ListLookupEdit)
        {
            Set_WiFiSubsequentRequests(ListLookupEdit, null);
        }

        /// <summary>
        /// Grid-only form of the request delay setup.
        /// </summary>
        public static void Set_WiFiSubsequentRequests(RepositoryItemLookUpEdit[] ListRepositoryLookupEdit)
        {
            Set_WiFiSubsequentRequests(null, ListRepositoryLookupEdit);
        }

        /// <summary>
        /// Region list taken from the Ftp component's region table rather than the database. It is
        /// shown by display_name and stored as the system_name string.
        /// </summary>
        public static void Set_AmazonS3Regions(LookUpEdit[] ListLookupEdit, RepositoryItemLookUpEdit[] ListRepositoryLookupEdit)
        {
            // Return early when no editors were passed.
            if ((ListLookupEdit == null) && (ListRepositoryLookupEdit == null))
            {
                return;
            }

            if ((ListLookupEdit != null) && (ListRepositoryLookupEdit != null) && (ListLookupEdit.Length == 0) && (ListRepositoryLookupEdit.Length == 0))
            {
                return;
            }

            // This call has no try block around it, so anything it throws reaches the caller,
            // unlike the database lookups that return quietly. The table it returns must have
            // system_name and display_name columns.
            DataTable table = quaviVia.ExternalComponents.Ftp.GetAllAmazonS3Regions();

            // Blank row with a DBNull system_name placed first, so choosing it leaves no region
            // selected.
            DataRow rowEmpty = table.NewRow();
            rowEmpty["system_name"] = DBNull.Value;
            table.Rows.InsertAt(rowEmpty, 0);

            // Hidden string key and a visible name captioned Region.
            LookUpColumnInfo col1 = new LookUpColumnInfo("system_name", "system_name", 20, FormatType.None, "", false, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            LookUpColumnInfo col2 = new LookUpColumnInfo("display_name", "Region", 20, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);

            if (ListLookupEdit != null)
            {
                foreach (LookUpEdit lookUpEdit in ListLookupEdit)
                {
                    lookUpEdit.Properties.Columns.Clear();
                    lookUpEdit.Properties.Columns.Add(col1);
                    lookUpEdit.Properties.Columns.Add(col2);

                    // The edit box shows display_name while EditValue holds the system_name text.
                    lookUpEdit.Properties.DisplayMember = "display_name";
                    lookUpEdit.Properties.ValueMember = "system_name";
                    lookUpEdit.Properties.DataSource = table.DefaultView;
                    lookUpEdit.Properties.PopupWidth = 400;
                }
            }

            if (ListRepositoryLookupEdit != null)
            {
                foreach (RepositoryItemLookUpEdit repositoryItemLookUpEdit in ListRepositoryLookupEdit)
                {
                    repositoryItemLookUpEdit.Columns.Clear();
                    repositoryItemLookUpEdit.Columns.Add(col1);
                    repositoryItemLookUpEdit.Columns.Add(col2);

                    repositoryItemLookUpEdit.DisplayMember = "display_name";
                    repositoryItemLookUpEdit.ValueMember = "system_name";
                    repositoryItemLookUpEdit.DataSource = table.DefaultView;
                    repositoryItemLookUpEdit.PopupWidth = 400;
                }
            }

        }

        /// <summary>
        /// Standalone-only form of the region setup.
        /// </summary>
        public static void Set_AmazonS3Regions(LookUpEdit[] ListLookupEdit)
        {
            Set_AmazonS3Regions(ListLookupEdit, null);
        }

        /// <summary>
        /// Grid-only form of the region setup.
        /// </summary>
        public static void Set_AmazonS3Regions(RepositoryItemLookUpEdit[] ListRepositoryLookupEdit)
        {
            Set_AmazonS3Regions(null, ListRepositoryLookupEdit);
        }

        /// <summary>
        /// Fills one standalone editor with Default plus whichever of seven named skins the
        /// DevExpress SkinManager has registered. It sets only the data source and row count, not
        /// columns or display and value members, so those come from the editor's own settings.
        /// </summary>
        public static void Set_Skins(LookUpEdit lookUpEdit)
        {
            DataTable table = new DataTable();

            // SkinName and SkinValue always hold the same text.
            DataColumn column = new DataColumn("SkinName", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("SkinValue", typeof(System.String));
            table.Columns.Add(column);

            // The Default row is always present and always first.
            DataRow row = table.NewRow();
            row["SkinName"] = "Default";
            row["SkinValue"] = "Default";
            table.Rows.Add(row);

            // Matching rows follow the order in which SkinManager lists its skins, not the order
            // of the names tested; a name that is not registered simply adds no row.
            foreach (SkinContainer skinContainer in DevExpress.Skins.SkinManager.Default.Skins)
            {
                if (skinContainer.SkinName == "Black" || skinContainer.SkinName == "Office 2007 Black" ||
                    skinContainer.SkinName == "Office 2007 Silver" || skinContainer.SkinName == "Office 2007 Green" ||
                    skinContainer.SkinName == "Office 2007 Blue" || skinContainer.SkinName == "McSkin" ||
                    skinContainer.SkinName == "Dark Side")
                {
                    row = table.NewRow();
                    row["SkinName"] = skinContainer.SkinName;
                    row["SkinValue"] = skinContainer.SkinName;
                    table.Rows.Add(row);
                }
            }

            lookUpEdit.Properties.DataSource = table.DefaultView;
            // The row count is the Default row plus each match, for example 1 + 7 = 8 when all
            // seven are registered, so the popup shows every row without scrolling.
            lookUpEdit.Properties.DropDownRows = table.Rows.Count;
        }

        /// <summary>
        /// Fixed list of three software sources with ids 1 to 3, preceded by an optional blank row.
        /// </summary>
        public static void Set_Software_Type(LookUpEdit[] ListLookupEdit, RepositoryItemLookUpEdit[] ListRepositoryLookupEdit, bool addEmptyLine)
        {
            // Return early when nothing is to be filled.
            if ((ListLookupEdit == null) && (ListRepositoryLookupEdit == null))
            {
                return;
            }

            if ((ListLookupEdit != null) && (ListRepositoryLookupEdit != null) && (ListLookupEdit.Length == 0) && (ListRepositoryLookupEdit.Length == 0))
            {
                return;
            }

            DataTable table = new DataTable();

            DataColumn column = new DataColumn("software_id", typeof(System.Int32));
            table.Columns.Add(column);

            column = new DataColumn("software_type", typeof(System.String));
            table.Columns.Add(column);

            if (addEmptyLine)
            {
                // The blank row is a fresh NewRow with every field DBNull, inserted before the
                // fixed rows.
                table.Rows.InsertAt(table.NewRow(), 0);
            }

            DataRow rowItem = table.NewRow();
            // Ids are integer literals, so stored source ids must match 1, 2 and 3 to show the
            // matching name.
            rowItem["software_id"] = 1;
            rowItem["software_type"] = "WelvoVia";
            table.Rows.Add(rowItem);

            rowItem = table.NewRow();
            rowItem["software_id"] = 2;
            rowItem["software_type"] = "Brivedor Terminal";
            table.Rows.Add(rowItem);

            rowItem = table.NewRow();
            rowItem["software_id"] = 3;
            rowItem["software_type"] = "Global Center";
            table.Rows.Add(rowItem);

            LookUpColumnInfo col1 = new LookUpColumnInfo("software_id", "software_id", 20, FormatType.None, "", false, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            // The visible column is captioned Source.
            LookUpColumnInfo col2 = new LookUpColumnInfo("software_type", "Source", 20, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);

            if (ListLookupEdit != null)
            {
                foreach (LookUpEdit lookUpEdit in ListLookupEdit)
                {
                    lookUpEdit.Properties.Columns.Clear();
                    lookUpEdit.Properties.Columns.Add(col1);
                    lookUpEdit.Properties.Columns.Add(col2);

                    // The edit box shows the source name, and EditValue holds software_id.
                    lookUpEdit.Properties.DisplayMember = "software_type";
                    lookUpEdit.Properties.ValueMember = "software_id";
                    lookUpEdit.Properties.DataSource = table.DefaultView;
                }
            }

            if (ListRepositoryLookupEdit != null)
            {
                foreach (RepositoryItemLookUpEdit repositoryItemLookUpEdit in ListRepositoryLookupEdit)
                {
                    repositoryItemLookUpEdit.Columns.Clear();
                    repositoryItemLookUpEdit.Columns.Add(col1);
                    repositoryItemLookUpEdit.Columns.Add(col2);

                    repositoryItemLookUpEdit.DisplayMember = "software_type";
                    repositoryItemLookUpEdit.ValueMember = "software_id";
                    repositoryItemLookUpEdit.DataSource = table.DefaultView;
                }
            }
        }

        /// <summary>
        /// Standalone-only form; addEmptyLine is passed through.
        /// </summary>
        public static void Set_Software_Type(LookUpEdit[] ListLookupEdit, bool addEmptyLine)
        {
            Set_Software_Type(ListLookupEdit, null, addEmptyLine);
        }

        /// <summary>
        /// Grid-only form; addEmptyLine is passed through.
        /// </summary>
        public static void Set_Software_Type(RepositoryItemLookUpEdit[] ListRepositoryLookupEdit, bool addEmptyLine)
        {
            Set_Software_Type(null, ListRepositoryLookupEdit, addEmptyLine);
        }

        /// <summary>
        /// Two preset mail servers built in code, each carrying a host name, port and SSL setting.
        /// The editor shows and stores the server_url string, and the other fields travel in hidden
        /// columns.
        /// </summary>
        public static void Set_Email_Servers(LookUpEdit[] ListLookupEdit, RepositoryItemLookUpEdit[] ListRepositoryLookupEdit, bool addEmptyLine)
        {
            // Return early when no editors were given.
            if ((ListLookupEdit == null) && (ListRepositoryLookupEdit == null))
            {
                return;
            }

            if ((ListLookupEdit != null) && (ListRepositoryLookupEdit != null) && (ListLookupEdit.Length == 0) && (ListRepositoryLookupEdit.Length == 0))
            {
                return;
            }

            DataTable table = new DataTable();

            DataColumn column = new DataColumn("server_url", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("server_name", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("server_port", typeof(System.Int32));
            table.Columns.Add(column);

            column = new DataColumn("enable_ssl", typeof(System.Boolean));
            table.Columns.Add(column);

            // The optional blank row has every field DBNull and is placed before the presets.
            if (addEmptyLine)
            {
                table.Rows.InsertAt(table.NewRow(), 0);
            }

            // First preset: port 25 with SSL off.
            DataRow rowItem = table.NewRow();
            rowItem["server_url"] = "www.yahoo.com";
            rowItem["server_name"] = "smtp.mail.yahoo.com";
            rowItem["server_port"] = 25;
            rowItem["enable_ssl"] = false;
            table.Rows.Add(rowItem);

            // Second preset: port 587 with SSL on.
            rowItem = table.NewRow();
            rowItem["server_url"] = "www.gmail.com";
            rowItem["server_name"] = "smtp.gmail.com";
            rowItem["server_port"] = 587;
            rowItem["enable_ssl"] = true;
            table.Rows.Add(rowItem);

            // Only server_url is visible, captioned Server; server_name, server_port and
            // enable_ssl are hidden columns.
            LookUpColumnInfo col1 = new LookUpColumnInfo("server_url", "Server", 20, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            LookUpColumnInfo col2 = new LookUpColumnInfo("server_name", "server_name", 20, FormatType.None, "", false, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            LookUpColumnInfo col3 = new LookUpColumnInfo("server_port", "server_port", 20, FormatType.None, "", false, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            LookUpColumnInfo col4 = new LookUpColumnInfo("enable_ssl", "enable_ssl", 20, FormatType.None, "", false, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);

            if (ListLookupEdit != null)
            {
                foreach (LookUpEdit lookUpEdit in ListLookupEdit)
                {
                    lookUpEdit.Properties.Columns.Clear();
                    lookUpEdit.Properties.Columns.Add(col1);
                    lookUpEdit.Properties.Columns.Add(col2);
                    lookUpEdit.Properties.Columns.Add(col3);
                    lookUpEdit.Properties.Columns.Add(col4);

                    // DisplayMember and ValueMember are both server_url, so EditValue is the url
                    // text itself, and the blank row gives DBNull.
                    lookUpEdit.Properties.DisplayMember = "server_url";
                    lookUpEdit.Properties.ValueMember = "server_url";
                    lookUpEdit.Properties.DataSource = table.DefaultView;
                }
            }

            if (ListRepositoryLookupEdit != null)
            {
                foreach (RepositoryItemLookUpEdit repositoryItemLookUpEdit in ListRepositoryLookupEdit)
                {
                    repositoryItemLookUpEdit.Columns.Clear();
                    repositoryItemLookUpEdit.Columns.Add(col1);
                    repositoryItemLookUpEdit.Columns.Add(col2);
                    repositoryItemLookUpEdit.Columns.Add(col3);
                    repositoryItemLookUpEdit.Columns.Add(col4);

                    repositoryItemLookUpEdit.DisplayMember = "server_url";
                    repositoryItemLookUpEdit.ValueMember = "server_url";
                    repositoryItemLookUpEdit.DataSource = table.DefaultView;
                }
            }
        }

        /// <summary>
        /// Standalone-only form; addEmptyLine is passed through.
        /// </summary>
        public static void Set_Email_Servers(LookUpEdit[] ListLookupEdit, bool addEmptyLine)
        {
            Set_Email_Servers(ListLookupEdit, null, addEmptyLine);
        }

        /// <summary>
        /// Grid-only form; addEmptyLine is passed through.
        /// </summary>
        public static void Set_Email_Servers(RepositoryItemLookUpEdit[] ListRepositoryLookupEdit, bool addEmptyLine)
        {
            Set_Email_Servers(null, ListRepositoryLookupEdit, addEmptyLine);
        }

        /// <summary>
        /// Binds the language list from LanguageDescriptor.GetLanguages directly, as a List rather
        /// than a DataTable, and adds no blank row.
        /// </summary>
        public static void Set_Languages(LookUpEdit[] ListLookupEdit, RepositoryItemLookUpEdit[] ListRepositoryLookupEdit)
        {
            // Skip loading the languages when there are no editors.
            if ((ListLookupEdit == null) && (ListRepositoryLookupEdit == null))
            {
                return;
            }

            if ((ListLookupEdit != null) && (ListRepositoryLookupEdit != null) && (ListLookupEdit.Length == 0) && (ListRepositoryLookupEdit.Length == 0))
            {
                return;
            }

            // The column field names name, id and path are matched against members of the
            // descriptor objects, so LanguageDescriptor must expose members with those names.
            List<telbeZo.Common.Language.LanguageDescriptor> languages = global::telbeZo.Common.Language.LanguageDescriptor.GetLanguages();

            // The visible name column is added first, and the id and path columns are hidden.
            LookUpColumnInfo col1 = new LookUpColumnInfo("name", "Language", 20, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            LookUpColumnInfo col2 = new LookUpColumnInfo("id", "id", 20, FormatType.None, "", false, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            LookUpColumnInfo col3 = new LookUpColumnInfo("path", "path", 20, FormatType.None, "", false, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);

            if (ListLookupEdit != null)
            {
                foreach (LookUpEdit lookUpEdit in ListLookupEdit)
                {
                    lookUpEdit.Properties.Columns.Clear();
                    lookUpEdit.Properties.Columns.Add(col1);
                    lookUpEdit.Properties.Columns.Add(col2);
                    lookUpEdit.Properties.Columns.Add(col3);

                    // The edit box shows the language name, and EditValue holds its id.
                    lookUpEdit.Properties.DisplayMember = "name";
                    lookUpEdit.Properties.ValueMember = "id";
                    // Every editor in this call receives the same list instance as its data
                    // source.
                    lookUpEdit.Properties.DataSource = languages;
                }
            }

            if (ListRepositoryLookupEdit != null)
            {
                foreach (RepositoryItemLookUpEdit repositoryItemLookUpEdit in ListRepositoryLookupEdit)
                {
                    repositoryItemLookUpEdit.Columns.Clear();
                    repositoryItemLookUpEdit.Columns.Add(col1);
                    repositoryItemLookUpEdit.Columns.Add(col2);
                    repositoryItemLookUpEdit.Columns.Add(col3);

                    repositoryItemLookUpEdit.DisplayMember = "name";
                    repositoryItemLookUpEdit.ValueMember = "id";
                    repositoryItemLookUpEdit.DataSource = languages;
                }
            }
        }

        /// <summary>
        /// Standalone-only form of the language setup.
        /// </summary>
        public static void Set_Languages(LookUpEdit[] ListLookupEdit)
        {
            Set_Languages(ListLookupEdit, null);
        }

        /// <summary>
        /// Grid-only form of the language setup.
        /// </summary>
        public static void Set_Languages(RepositoryItemLookUpEdit[] ListRepositoryLookupEdit)
        {
            Set_Languages(null, ListRepositoryLookupEdit);
        }

    }
}
