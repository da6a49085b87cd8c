using telbeZo.Models;
using telbeZo.Models.Settings.Devices;

namespace telbeZo.Modules.Settings.Devices.Print
{
    /// <summary>
    /// The settings of the selected devices as a printable list, with the columns of the devices
    /// configuration list.
    /// </summary>
    public class UCMainDevicesConfigPrint : UCStandardReport
    {
        public UCMainDevicesConfigPrint()
        {
            Caption = "Export / Print Devices Configuration";
        }

        protected override void LoadData()
        {
            // The screen is handed the selection and the location's name, which the print model
            // takes as its parameter.
            ExportPrintModel model = new ExportPrintModel();
            model.Parameter = GetModel<BaseModel>().Parameter;
            model.LoadData();
            ListReport report = new ListReport("Devices Configuration " + model.locationName, "Devices_Configuration", model.DevicesSource,
                "Vehicle", "vehicle_name",
                "Device", "serial_number",
                "Resolution, Sound and Sleep", "computed_settings_general",
                "Shock Event", "computed_settings_shock",
                "Wire Events", "computed_settings_wire",
                "Periodic Event", "computed_settings_periodic",
                "Speed Event", "computed_settings_speed",
                "Panic Event", "computed_settings_wire_panic",
                "Power OFF Event", "computed_settings_power_off",
                "Continous Recording", "computed_settings_cont_recording");
            report.LoadData();
            ReportSource = report;
            AddDocumentSource();
        }
    }
}
