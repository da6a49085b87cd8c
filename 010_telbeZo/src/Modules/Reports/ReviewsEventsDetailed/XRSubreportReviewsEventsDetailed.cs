/*
 * Prints a subreport that lists events grouped by review_id, one header per review with the review
 * name, an event count and column captions, then one table row per event. The constructor applies
 * the main colour; LaunchReport binds the data and translates the texts before handing over to the
 * base; the Arrange methods fit each band to a given width. At print time, the handlers hide the
 * group header and detail rows when there is no data, show the no-data footer instead, reword the
 * count label and strike through deleted events.
 */
using System.Drawing;
using System.Drawing.Printing;
using quaviVia.Settings;
using telbeZo.Modules.Reports.Base;
using telbeZo.Modules.Reports.CustomControls;
using telbeZo.Models.Reports.Base;
using telbeZo.Models.Reports.ReviewsEventsDetailed;

namespace telbeZo.Modules.Reports.ReviewsEventsDetailed
{
    internal partial class XRSubreportReviewsEventsDetailed : XRSubreportBase
    {
        public XRSubreportReviewsEventsDetailed()
        {
            // InitializeComponent must run first, because the controls being coloured are created
            // there.
            this.InitializeComponent();
            this.xrPanelTitle.BackColor = this.MainColor;
            this.xrTable_Header.BorderColor = this.MainColor;
            this.xrTable_Detail.BorderColor = this.MainColor;
            this.xrLabel_NoData.BorderColor = this.MainColor;
        }

        protected override void LaunchReport(object sender, ReportOutputArgs e)
        {
            // Only this report type is handled; for any other sender nothing is bound and the base
            // method is not called.
            if (sender is ReportReviewsEventsDetailed)
            {
                this.bindingSource.DataSource = e.ReportSourceList[0];
                this.xrCaption.Caption = this.languageDictionary.GetTranslation("Reviewed_Events_Over", "Reviewed Events over") + " " + e.PrimaryInterval.ReportTitle(this.languageDictionary, ReportTitleFormat.Last, false, false);
                // The design-time caption text is passed as the fallback, so an untranslated key
                // keeps the English caption.
                this.xrTableCell_EventIdCaption.Text = this.languageDictionary.GetTranslation("Event_Id", this.xrTableCell_EventIdCaption.Text);
                this.xrTableCell_EventTypeCaption.Text = this.languageDictionary.GetTranslation("Event_Type", this.xrTableCell_EventTypeCaption.Text);
                this.xrTableCell_RecordDateCaption.Text = this.languageDictionary.GetTranslation("Record_Date", this.xrTableCell_RecordDateCaption.Text);
                this.xrTableCell_VehicleCaption.Text = this.languageDictionary.GetTranslation("Vehicle", this.xrTableCell_VehicleCaption.Text);
                this.xrTableCell_DriverCaption.Text = this.languageDictionary.GetTranslation("Driver", this.xrTableCell_DriverCaption.Text);
                this.xrLabel_NoData.Text = this.languageDictionary.GetTranslation("No_Data_Available", this.xrLabel_NoData.Text);
                // The base call comes last, after the data source and all texts are set.
                base.LaunchReport(sender, e);
            }
        }
        protected override void ArrangeHeader(float width)
        {
            var height = 0F;
            // ArrangeCaption adds the caption's height to the value passed by reference, and the
            // header band is then shrunk or grown to that total.
            this.ArrangeCaption(this.xrCaption, width, ref height);
            this.ReportHeader.HeightF = height;
        }
        protected override void ArrangePageHeader(float width)
        {
            this.xrPanelTitle.LocationF = new PointF(0, 0);
            this.xrLabel_ReviewName.LocationF = new PointF(0, 0);
            // The count label is right-aligned within the width: with width 800 and label width
            // 302.0833, it starts at x = 497.9167.
            this.xrLabel_TotalEvents.LocationF = new PointF(width - this.xrLabel_TotalEvents.WidthF, 0);
            this.xrPanelTitle.WidthF = width;
            this.xrTable_Header.LocationF = new PointF(0, this.xrLabel_ReviewName.HeightF);
            // The header table sits directly under the 30-high title row, so the band becomes 30 +
            // 30 = 60 high.
            this.GroupHeader1.HeightF = this.xrTable_Header.LocationF.Y + this.xrTable_Header.HeightF;
        }
        protected override void ArrangeDetail(float width)
        {
            this.xrTable_Detail.LocationF = new PointF(0, 0);
            this.xrTable_Detail.WidthF = width;
            this.Detail.HeightF = this.xrTable_Detail.HeightF;

        }
        protected override void ArrangeFooter(float width)
        {
            this.xrLabel_NoData.LocationF = new PointF(0, 0);
            this.xrLabel_NoData.WidthF = width;
            this.ReportFooter.HeightF = this.xrLabel_NoData.HeightF;
        }

        private void xrLabel_TotalEvents_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {
            // The label holds the per-group Count summary of review_id, so this is the number of
            // events in the review; text that cannot be parsed becomes 0.
            var totalEvents = Conversion.ToInteger(this.xrLabel_TotalEvents.Text, 0);

            // For example, 1 gives "1 event", 3 gives "3 events", and 0 clears the label.
            if (totalEvents > 0)
            {
                if (totalEvents > 1)
                {
                    this.xrLabel_TotalEvents.Text = totalEvents + " " + this.languageDictionary.GetTranslation("Events", "events");
                }
                else
                {
                    this.xrLabel_TotalEvents.Text = totalEvents + " " + this.languageDictionary.GetTranslation("Event", "event");
                }
            }
            else
            {
                this.xrLabel_TotalEvents.Text = string.Empty;
            }
        }

        private void GroupHeader1_BeforePrint(object sender, PrintEventArgs e)
        {
            this.GroupHeader1.Visible = this.bindingSource.Count != 0;
        }
        private void Detail_BeforePrint(object sender, PrintEventArgs e)
        {
            // With no rows, the detail row is cancelled and the footer shows the no-data message;
            // otherwise the footer stays hidden.
            if (this.bindingSource.Count == 0)
            {
                this.ReportFooter.Visible = true;
                e.Cancel = true;
            }
            else
            {
                this.ReportFooter.Visible = false;
            }
        }
        private void xrTableCell_EventId_BeforePrint(object sender, PrintEventArgs e)
        {
            var eventDeleted = Conversion.ToBool(this.GetCurrentColumnValue("event_deleted"));

            if (eventDeleted)
            {
                // The cell is reused for every row, so the regular font must be set explicitly in
                // the else branch. Without it, a strikeout would carry over to the rows that
                // follow.
                this.xrTableCell_EventId.Font = new Font("Verdana", 8.25F, FontStyle.Strikeout);
            }
            else
            {
                this.xrTableCell_EventId.Font = new Font("Verdana", 8.25F, FontStyle.Regular);
            }
        }
    }
}
