using telbeZo.Models;
using telbeZo.Models.Fleet.Devices.PrintList;

namespace telbeZo.Modules.Fleet.Devices.PrintList
{
    /// <summary>
    /// The selected X devices as a printable list, with the columns of the devices list.
    /// </summary>
    public class UCMainX1PrintList : UCStandardReport
    {
        public UCMainX1PrintList()
        {
            Caption = "Export / Print Devices";
        }

        protected override void LoadData()
        {
            // The viewer loads the print model, which copies the selected rows.
            base.LoadData();
            DevicesPrintListModel model = GetModel<BaseModel>().Parameter as DevicesPrintListModel;
            ListReport report = new ListReport("X Devices", "X_Devices", model.DevicesSource,
                "Serial number", "serial_number",
                "Type", "device_type_str",
                "Location", "location_name",
                "Vehicle", "vehicle_name",
                "Last connection", "last_connection",
                "Days", "total_days",
                "IP Address", "ip",
                "Firmware", "firmware_version",
                "G-Force threshold", "gforce_threshold_sensitivity",
                "G-Force value", "gforce_value",
                "G-Force uploaded", "gforce_value_uploaded_str",
                "Resolution", "resolution_mode_str",
                "Resolution uploaded", "resolution_uploaded_str",
                "GSM", "gsm_enabled_str");
            report.LoadData();
            ReportSource = report;
            AddDocumentSource();
        }
    }
}
