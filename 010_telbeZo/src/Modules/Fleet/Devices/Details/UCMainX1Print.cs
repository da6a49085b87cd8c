using telbeZo.Models;
using telbeZo.Models.Fleet.Devices.Details;

namespace telbeZo.Modules.Fleet.Devices.Details
{
    /// <summary>
    /// The details and settings of the X device shown by the details screen, whose model it is
    /// handed, as the PrintDevice report.
    /// </summary>
    public class UCMainX1Print : UCStandardReport
    {
        public UCMainX1Print()
        {
            Caption = "Export / Print Device";
        }

        protected override void LoadData()
        {
            base.LoadData();
            PrintDevice report = new PrintDevice();
            report.baseModel = GetModel<BaseModel>().Parameter as DeviceDetailsModel;
            report.LoadData();
            ReportSource = report;
            AddDocumentSource();
        }
    }
}
