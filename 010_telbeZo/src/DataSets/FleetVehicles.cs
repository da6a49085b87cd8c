namespace telbeZo.DataSets {
    /// <summary>
    /// Rest of the FleetVehicles data set: its tables (Vehicle_Edit typed, the others filled by
    /// name) and the Vehicle_Edit row.
    /// </summary>
    public partial class FleetVehicles {
        public FleetVehicles() {
            this.DataSetName = "FleetVehicles";
            this.Tables.Add(new Vehicle_EditDataTable());
            foreach (string name in new[] { "Vehicles", "Vehicle_Details", "Vehicle_Info", "Vehicles_Drivers", "Vehicles_Mass_Edit", "Device_Info_Report" }) {
                this.Tables.Add(name);
            }
        }

        public partial class Vehicle_EditDataTable {
            public Vehicle_EditDataTable() {
                this.TableName = "Vehicle_Edit";
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Vehicle_EditRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Vehicle_EditRow);
            }
        }

        public partial class Vehicle_EditRow : global::System.Data.DataRow {
            internal Vehicle_EditRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        public class Vehicle_EditRowChangeEvent : global::System.EventArgs {
            public Vehicle_EditRowChangeEvent(Vehicle_EditRow row, global::System.Data.DataRowAction action) {
                this.Row = row;
                this.Action = action;
            }
            public Vehicle_EditRow Row { get; private set; }
            public global::System.Data.DataRowAction Action { get; private set; }
        }

        public delegate void Vehicle_EditRowChangeEventHandler(object sender, Vehicle_EditRowChangeEvent e);
    }
}
