using telbeZo.Models;
using telbeZo.Models.Fleet.Vehicles.PrintList;

namespace telbeZo.Modules.Fleet.Vehicles.PrintList
{
    /// <summary>
    /// The selected vehicles as a printable list, with the columns of the vehicles list.
    /// </summary>
    public class UCMainVehiclesPrintList : UCStandardReport
    {
        public UCMainVehiclesPrintList()
        {
            Caption = "Export / Print Vehicles";
        }

        protected override void LoadData()
        {
            // The viewer loads the print model, which copies the selected rows.
            base.LoadData();
            VehiclesPrintListModel model = GetModel<BaseModel>().Parameter as VehiclesPrintListModel;
            ListReport report = new ListReport("Vehicles", "Vehicles", model.VehiclesSource,
                "Vehicle", "vehicle_name",
                "Location", "location_name",
                "Department", "department_name",
                "X Device", "serial_number",
                "D4 Device", "serial_number_d4",
                "Last Connection", "last_connection",
                "Days", "total_days",
                "Weight", "weight_description",
                "G-Force threshold", "gforce_threshold_sensitivity",
                "G-Force value", "gforce_value",
                "Driver", "drivers",
                "Driving Side", "driving_side");
            report.LoadData();
            ReportSource = report;
            AddDocumentSource();
        }
    }
}
