using telbeZo.Models;
using telbeZo.Models.Transfers.Print;

namespace telbeZo.Modules.Transfers.Print
{
    /// <summary>
    /// The transfer logs of the selected fleet as a printable list, newest first, with the columns of the logs list.
    /// </summary>
    public class UCMainTransfersPrint : UCStandardReport
    {
        public UCMainTransfersPrint()
        {
            Caption = "Export / Print Transfer Activities";
        }

        protected override void LoadData()
        {
            // The viewer loads the print model, which copies the selected rows.
            base.LoadData();
            TransferPrintModel model = GetModel<BaseModel>().Parameter as TransferPrintModel;
            ListReport report = new ListReport("Transfer Activities", "Transfer_Activities", model.LogsSource.DefaultView,
                "Vehicle", "vehicle_name",
                "Device", "serial_number",
                "Location", "location_name",
                "Access Point", "router_name",
                "Start date", "start_date",
                "End date", "end_date",
                "Time", "interval",
                "Total events", "total_events",
                "Transferred events", "transferred_events",
                "Pending events", "pending_events",
                "Skipped wire events", "skipped_events",
                "Avg rate (kbs)", "avg_rate",
                "Signal strength", "signal_strength");
            report.LoadData();
            ReportSource = report;
            AddDocumentSource();
        }
    }
}
