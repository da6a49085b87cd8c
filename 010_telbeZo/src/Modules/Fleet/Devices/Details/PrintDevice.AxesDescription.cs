/*
 * Turns a device data row into a one-line summary of which of its three axes are enabled,
 * depending on account settings, and releases the report's component container on disposal.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using quaviVia.Settings;

namespace telbeZo.Modules.Fleet.Devices.Details
{
    public partial class PrintDevice : ReportBase
    {
        private static string BuildAxesDescription(DataRow DeviceLine)
        {

            string str = string.Empty;
            // Returns an empty string unless the account is BrivedorUser or axis settings are
            // activated; either condition alone is enough to build the text.
            if (MainSettings.UserAccountType != UserAccountType.BrivedorUser && !MainSettings.ActivateSettingsGforceAxis)
                return str;
            // The three parts join in fixed order with " | ", so frontal on, lateral off and
            // vertical on give "Frontal: Yes | Lateral: No | Vertical: Yes".
            str += "Frontal: ";
            str += DeviceLine.GetValue<bool>("frontal_axis_enabled").Value == true ? "Yes" : "No";
            str += " | ";
            str += "Lateral: ";
            str += DeviceLine.GetValue<bool>("lateral_axis_enabled").Value == true ? "Yes" : "No";
            str += " | ";
            str += "Vertical: ";
            str += DeviceLine.GetValue<bool>("vertical_axis_enabled").Value == true ? "Yes" : "No";
            return str;
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose call, and only if the container
            // exists.
            if (disposing && (components != null))
                components.Dispose();
            // Base cleanup runs in every case.
            base.Dispose(disposing);
        }
    }
}
