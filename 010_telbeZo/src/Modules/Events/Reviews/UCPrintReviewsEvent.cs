using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Models;
using telbeZo.Models.Events.Reviews;

namespace telbeZo.Modules.Events.Reviews
{
    /// <summary>
    /// The review of an X event as a report: the event's fields, its reviews and comments, the map, the impact
    /// image, speed, date and address. Opened by the review screen with its model.
    /// </summary>
    public class UCPrintReviewsEvent : UCStandardReport
    {
        private protected ReviewsBaseModel reviewsModel { get { return GetModel<BaseModel>().Parameter as ReviewsBaseModel; } }
        private DetailBand detail;
        private float top;

        public UCPrintReviewsEvent()
        {
            Caption = "Print Event Review";
        }

        protected override void LoadData()
        {
            base.LoadData();
            if (reviewsModel == null || reviewsModel.EventLine == null)
                return;

            XtraReport report = new XtraReport();
            detail = new DetailBand();
            report.Bands.Add(detail);
            top = 0;

            XRLabel title = AddLabel(reviewsModel is ReviewsGpsModel ? "GPS Event Review" : "Event Review", 650, 30);
            title.Font = new Font("Verdana", 14F, FontStyle.Bold);

            DataRow line = reviewsModel.EventLine;
            AddField("Event ID", line.GetText("brivedor_id"));
            AddField("Event type", line.GetText("event_type"));
            AddField("Vehicle", line.GetText("vehicle_name"));
            AddField("Driver", line.GetText("driver_name"));
            AddField("Location", line.GetText("location_name"));
            AddField("Record date", line.GetText("record_date"));
            AddField("Status", ((EventStatus)line.GetValue<int>("event_status", (int)EventStatus.Viewed).Value).ToString());
            DataRow score = reviewsModel.ScoresSource.AsEnumerable().FirstOrDefault(scoreLine => scoreLine.GetText("score_id") == line.GetText("event_score_id"));
            AddField("Score", score == null ? string.Empty : score.GetText("score_name"));
            AddField("Max speed", line.GetText("speed_max_str"));
            AddField("Avg speed", line.GetText("speed_avg_str"));
            AddField("G-Force max", line.GetText("gforce_max_str"));
            AddField("Comments", line.GetText("comments"));
            AddDetails();

            top += 10;
            AddLabel("Reviews history", 650, 20).Font = new Font("Verdana", 10F, FontStyle.Bold);
            string reviews = Regex.Replace(reviewsModel.ReviewsComentsPrintable, "<br>", Environment.NewLine, RegexOptions.IgnoreCase);
            reviews = System.Net.WebUtility.HtmlDecode(Regex.Replace(reviews, "<[^>]+>", string.Empty));
            AddLabel(reviews == string.Empty ? "No reviews" : reviews, 650, 20 * Math.Max(1, reviews.Split('\n').Length));

            detail.HeightF = top;
            ReportSource = report;
            AddDocumentSource();
        }

        /// <summary>
        /// The impact of an X event: speed, date, address, then the map and the impact image.
        /// </summary>
        protected virtual void AddDetails()
        {
            ReviewsEventModel model = reviewsModel as ReviewsEventModel;
            AddField("Impact speed", model.ImpactSpeed.HasValue ? CommonStrings.GetSpeedSufix(Math.Round(model.ImpactSpeed.Value, 2), false) : "N/A");
            AddField("Impact date", model.ImpactDate.HasValue ? model.ImpactDate.Value.ToString() : "N/A");
            AddField("Impact address", model.ImpactAddress);
            top += 10;
            AddPicture(model.MapImage, 0);
            top -= 200;
            AddPicture(model.ImpactImage, 330);
        }

        protected void AddField(string name, string value)
        {
            AddLabel(name, 150, 20);
            top -= 20;
            XRLabel label = AddLabel(value, 500, 20);
            label.LocationF = new PointF(150, label.LocationF.Y);
        }

        protected XRLabel AddLabel(string text, float width, float height)
        {
            XRLabel label = new XRLabel();
            label.Text = text;
            label.Multiline = true;
            label.Font = new Font("Verdana", 8.25F);
            label.LocationF = new PointF(0, top);
            label.SizeF = new SizeF(width, height);
            detail.Controls.Add(label);
            top += height;
            return label;
        }

        protected void AddPicture(Image image, float x)
        {
            XRPictureBox picture = new XRPictureBox();
            picture.Image = image;
            picture.Sizing = ImageSizeMode.ZoomImage;
            picture.LocationF = new PointF(x, top);
            picture.SizeF = new SizeF(320, 200);
            detail.Controls.Add(picture);
            top += 200;
        }
    }
}
