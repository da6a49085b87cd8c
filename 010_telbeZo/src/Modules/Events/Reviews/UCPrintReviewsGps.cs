using System.Data;
using quaviVia.Settings;
using telbeZo.Models.Events.Reviews;

namespace telbeZo.Modules.Events.Reviews
{
    /// <summary>
    /// The review of a GPS event as a report: the review's fields and history, then the tracker's lines of the
    /// route (the player's printable source, the model's TrackerInfo tables).
    /// </summary>
    public class UCPrintReviewsGps : UCPrintReviewsEvent
    {
        public UCPrintReviewsGps()
        {
            Caption = "Print GPS Event Review";
        }

        protected override void AddDetails()
        {
            ReviewsGpsModel model = reviewsModel as ReviewsGpsModel;
            AddField("End date", model.EventLine.GetText("end_date"));
            foreach (DataTable table in new DataTable[] { model.TrackerInfoGeneralSource, model.TrackerInfoSource })
            {
                if (table == null)
                    continue;
                foreach (DataRow row in table.Rows)
                    foreach (DataColumn column in table.Columns)
                        AddField(column.ColumnName, row.GetText(column.ColumnName));
            }
        }
    }
}
