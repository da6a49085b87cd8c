namespace telbeZo.DataSets {
    /// <summary>
    /// Rest of the DevicesSettings data set: its two typed tables and their rows.
    /// </summary>
    public partial class DevicesSettings {
        public DevicesSettings() {
            this.DataSetName = "DevicesSettings";
            this.Tables.Add(new Devices_VehiclesDataTable());
            this.Tables.Add(new All_SettingsDataTable());
        }

        public partial class Devices_VehiclesDataTable {
            public Devices_VehiclesDataTable() {
                this.TableName = "Devices_Vehicles";
                this.InitClass();
            }
        }

        public partial class Devices_VehiclesRow : global::System.Data.DataRow {
            internal Devices_VehiclesRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        public partial class All_SettingsRow : global::System.Data.DataRow {
            internal All_SettingsRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        public class Devices_VehiclesRowChangeEvent : global::System.EventArgs {
            public Devices_VehiclesRowChangeEvent(Devices_VehiclesRow row, global::System.Data.DataRowAction action) {
                this.Row = row;
                this.Action = action;
            }
            public Devices_VehiclesRow Row { get; private set; }
            public global::System.Data.DataRowAction Action { get; private set; }
        }

        public class All_SettingsRowChangeEvent : global::System.EventArgs {
            public All_SettingsRowChangeEvent(All_SettingsRow row, global::System.Data.DataRowAction action) {
                this.Row = row;
                this.Action = action;
            }
            public All_SettingsRow Row { get; private set; }
            public global::System.Data.DataRowAction Action { get; private set; }
        }

        public delegate void Devices_VehiclesRowChangeEventHandler(object sender, Devices_VehiclesRowChangeEvent e);
        public delegate void All_SettingsRowChangeEventHandler(object sender, All_SettingsRowChangeEvent e);
    }
}
