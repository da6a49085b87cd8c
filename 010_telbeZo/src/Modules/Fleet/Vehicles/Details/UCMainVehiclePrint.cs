using telbeZo.Models;
using telbeZo.Models.Fleet.Vehicles.Details;

namespace telbeZo.Modules.Fleet.Vehicles.Details
{
    /// <summary>
    /// The details of the vehicle shown by the details screen, whose model it is handed, as a
    /// printable report.
    /// </summary>
    public class UCMainVehiclePrint : UCStandardReport
    {
        public UCMainVehiclePrint()
        {
            Caption = "Export / Print Vehicle";
        }

        protected override void LoadData()
        {
            base.LoadData();
            VehicleDetailsModel model = GetModel<BaseModel>().Parameter as VehicleDetailsModel;
            DetailsReport report = new DetailsReport("Vehicle " + model.loadParams.vehicleName, "Vehicle_Report_Detailed", model.VehicleInfoSource,
                "Vehicle", "vehicle_name",
                "Location", "location_name",
                "Department", "department_name",
                "Type", "vehicle_type",
                "Make", "vehicle_make",
                "Model", "vehicle_model",
                "Year", "vehicle_year",
                "VIN", "vehicle_vin",
                "Plate tag", "plate_tag",
                "Color", "vehicle_color",
                "Fuel type", "fuel_type",
                "Driving side", "driving_side",
                "X Device", "serial_number",
                "D4 Device", "serial_number_d4",
                "Last connection", "last_connection",
                "License end date", "license_end_date",
                "Inspection end date", "inspection_end_date",
                "First insurance end date", "first_insurance_end_date",
                "Second insurance end date", "second_insurance_end_date",
                "Comments", "comments");
            report.baseModel = model;
            report.LoadData();
            ReportSource = report;
            AddDocumentSource();
        }
    }
}
