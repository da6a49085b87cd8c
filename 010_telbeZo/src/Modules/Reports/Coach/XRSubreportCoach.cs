/*
 * Lays out and fills a coaching subreport made of two side-by-side tables. The left table lists
 * each driver or vehicle with its severity counts, percent bars and a trend for two intervals. The
 * right table shows seven per-day severity counts under date headers taken from a second data
 * table. LaunchReport binds both tables and stores the fleet type, and the BeforePrint handlers
 * later read that type to choose driver or vehicle wording and translation keys. Each Arrange
 * override splits the width with the same formula, so the header, column headers, rows and footer
 * line up.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Linq;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using quaviVia.Settings;

using telbeZo.Models.Reports.Base;

#endregion

namespace telbeZo.Modules.Reports.Coach
{
    internal partial class XRSubreportCoach : Base.XRSubreportBase
    {
        /// <summary>
        /// Gap in report units between the left and right controls in every band.
        /// </summary>
        private const int spaceX = 10;
        /// <summary>
        /// Amount moved from the right half to the left half, so the left controls are wider than
        /// an even split.
        /// </summary>
        private const int diffWidth = 100;

        /// <summary>
        /// Written by LaunchReport and read at print time by the caption and header handlers; it
        /// stays at Drivers until a report is launched.
        /// </summary>
        private FleetType fleetType = FleetType.Drivers;

        public XRSubreportCoach()
        {
            // The colours and styles below need the designer controls, so they are set only after
            // InitializeComponent has created them.
            InitializeComponent();

            // Set main colour
            xrTableHeader1.BackColor = this.MainColor;
            xrTableHeader2.BackColor = this.MainColor;
            xrTableDetail1.BorderColor = this.MainColor;
            xrTableDetail2.BorderColor = this.MainColor;
            xrLabel_1_NoData.BorderColor = this.MainColor;
            xrLabel_2_NoData.BorderColor = this.MainColor;

            // Set Progress Bar Color
            xrProgressBar_LastWeek.StyleInfo = CustomControls.XRProgressBar.ProgressStyleInfo.CurrentInterval;
            // The two bars get different styles so the current and previous intervals can be told
            // apart.
            xrProgressBar_LastTwoWeeks.StyleInfo = CustomControls.XRProgressBar.ProgressStyleInfo.PreviousInterval;

        }

        public override void Clear()
        {
            // The day source is local to this class, so it is cleared here before the base clears
            // the shared sources.
            Clear(this.bindingSourceDays);
            base.Clear();
        }

        protected override void LaunchReport(object sender, ReportOutputArgs e)
        {
            // Any other sender leaves bindings, titles and fleet type untouched, and the base
            // launch is skipped as well.
            if (sender is Models.Reports.Coach.ReportCoach)
            {
                // The data source list is used by position: index 0 feeds the row cells, and index
                // 1 feeds the seven date headers.
                this.bindingSource.DataSource = e.ReportSourceList[0]; // table index 0 (Data)
                this.bindingSourceDays.DataSource = e.ReportSourceList[1]; // table index 1 (Days)
                this.fleetType = e.ReportEntityInfo.FleetType;

                // Set titles
                this.xrTableCell_LastWeek.Text = e.SecondaryInterval.ReportTitle(languageDictionary, Models.Reports.Base.ReportTitleFormat.Last, true, true);
                // The "last week" column is titled from SecondaryInterval and the "two weeks ago"
                // column from PrimaryInterval.
                this.xrTableCell_LastTwoWeeks.Text = e.PrimaryInterval.ReportTitle(languageDictionary, Models.Reports.Base.ReportTitleFormat.Ago, true, true);
                this.xrTableCell_TrendCaption.Text = languageDictionary.GetTranslation("Trend", xrTableCell_TrendCaption.Text);

                // The current designer text is passed as the fallback, so an untranslated key
                // leaves the English text in place.
                this.xrLabel_1_NoData.Text = languageDictionary.GetTranslation("No_Data_Available", xrLabel_1_NoData.Text);
                this.xrLabel_2_NoData.Text = languageDictionary.GetTranslation("No_Data_Available", xrLabel_2_NoData.Text);

                // Called last, so data sources, fleet type and titles are already set when the
                // base runs.
                base.LaunchReport(sender, e);
            }
        }

        protected override void ArrangeHeader(float width)
        {
            // Worked example for width 850: width1 = 420, the left control is 520 wide at x 0, and
            // the right control is 320 wide at x 530. That leaves a 10-unit gap and ends at 850.
            float width1 = (width - spaceX) / 2;
            int x1 = 0;
            float width2 = width1 - diffWidth;
            float x2 = width1 + spaceX + diffWidth;

            // Arrange the controls
            this.xrCaption1.WidthF = width1 + diffWidth;
            this.xrCaption2.WidthF = width2;
            this.xrCaption1.LocationF = new PointF(x1, 0);
            this.xrCaption2.LocationF = new PointF(x2, 0);
            // The band is fitted to the caption height, so no empty space is left under the
            // captions.
            this.ReportHeader.HeightF = this.xrCaption1.HeightF;
        }

        protected override void ArrangePageHeader(float width)
        {
            float width1 = (width - spaceX) / 2;
            int x1 = 0;
            float width2 = width1 - diffWidth;
            float x2 = width1 + spaceX + diffWidth;

            // Arrange the controls
            this.xrTableHeader1.WidthF = width1 + diffWidth;
            this.xrTableHeader2.WidthF = width2;
            this.xrTableHeader1.LocationF = new PointF(x1, 0);
            this.xrTableHeader2.LocationF = new PointF(x2, 0);
            // The group header repeats on every page and carries the column headers. Its height is
            // kept equal to the left header table.
            this.GroupHeader1.HeightF = this.xrTableHeader1.HeightF;
        }

        protected override void ArrangeDetail(float width)
        {
            float width1 = (width - spaceX) / 2;
            int x1 = 0;
            float width2 = width1 - diffWidth;
            float x2 = width1 + spaceX + diffWidth;

            // Arrange the controls
            this.xrTableDetail1.WidthF = width1 + diffWidth;
            this.xrTableDetail2.WidthF = width2;
            this.xrTableDetail1.LocationF = new PointF(x1, 0);
            this.xrTableDetail2.LocationF = new PointF(x2, 0);
            this.Detail.HeightF = this.xrTableDetail1.HeightF;

            // Each progress or trend control is fitted to its own table cell after the tables are
            // resized.
            ArrangeProgressBar(xrProgressBar_LastWeek, xrTableCell_ProgressBar_LastWeek);
            ArrangeProgressBar(xrProgressBar_LastTwoWeeks, xrTableCell_ProgressBar_LastTwoWeeks);
            ArrangeProgressBar(xrProgressBarTrend, xrTableCell_Trend);
        }

        protected override void ArrangeFooter(float width)
        {
            float width1 = (width - spaceX) / 2;
            int x1 = 0;
            float width2 = width1 - diffWidth;
            float x2 = width1 + spaceX + diffWidth;

            // Arrange the controls
            xrLabel_1_NoData.WidthF = width1 + diffWidth;
            xrLabel_2_NoData.WidthF = width2;
            xrLabel_1_NoData.LocationF = new PointF(x1, 0);
            xrLabel_2_NoData.LocationF = new PointF(x2, 0);

            // The footer holds only the two "no data" labels, which Detail_BeforePrint shows or
            // hides.
            this.ReportFooter.HeightF = xrLabel_1_NoData.HeightF;
        }

        private void xrCaption1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (this.fleetType == FleetType.Drivers)
            {
                // The English text is built first and then used as the fallback for the
                // translation key chosen by fleet type. The trailing space joins it to the next
                // fragment.
                this.xrCaption1.Caption = "Drivers ";
            }
            else
            {
                this.xrCaption1.Caption = "Vehicles ";
            }
            this.xrCaption1.Caption += "to be Coached," + Environment.NewLine;
            this.xrCaption1.Caption += "by Number of Severity 3 & 4";

            // Internationalisation
            if (this.fleetType == FleetType.Drivers)
                xrCaption1.Caption = languageDictionary.GetTranslation("Drivers_To_Be_Coached_By_Number_Of_Severity", xrCaption1.Caption);
            else
                xrCaption1.Caption = languageDictionary.GetTranslation("Vehicles_To_Be_Coached_By_Number_Of_Severity", xrCaption1.Caption);
        }

        private void xrCaption2_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Same pattern as the first caption: English text for the fleet type, then replaced by
            // its translation if one exists.
            xrCaption2.Caption = "Severity 3 & 4 Events for the ";
            if (this.fleetType == FleetType.Drivers)
            {
                xrCaption2.Caption += "Driver," + Environment.NewLine;
            }
            else
            {
                xrCaption2.Caption += "Vehicle," + Environment.NewLine;
            }
            xrCaption2.Caption += "by Date of Event capture";

            // Internationalisation
            if (this.fleetType == FleetType.Drivers)
                xrCaption2.Caption = languageDictionary.GetTranslation("Severity_Events_For_Driver_By_Date_Of_Event_Capture", xrCaption2.Caption);
            else
                xrCaption2.Caption = languageDictionary.GetTranslation("Severity_Events_For_Vehicle_By_Date_Of_Event_Capture", xrCaption2.Caption);
        }

        private void xrTableCell_HeaderCoach_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Replaces the designer header text each time it prints, so it follows the current
            // fleet type.
            if (this.fleetType == FleetType.Drivers)
            {
                xrTableCell_HeaderCoach.Text = "Drivers to Coach";
            }
            else
            {
                xrTableCell_HeaderCoach.Text = "Vehicles to Coach";
            }

            // Internationalisation
            if (this.fleetType == FleetType.Drivers)
                xrTableCell_HeaderCoach.Text = languageDictionary.GetTranslation("Drivers_To_Coach", xrTableCell_HeaderCoach.Text);
            else
                xrTableCell_HeaderCoach.Text = languageDictionary.GetTranslation("Vehicles_To_Coach", xrTableCell_HeaderCoach.Text);
        }

        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // A row with a null or DBNull entity name is not printed and turns the "no data"
            // footer on. A row with a name turns the footer off. The setting made by the last row
            // processed is the one the footer keeps.
            if (this.GetCurrentColumnValue("entity_name") != null && !(this.GetCurrentColumnValue("entity_name") is DBNull))
            {
                this.ReportFooter.Visible = false;
            }
            else
            {
                this.ReportFooter.Visible = true;
                e.Cancel = true;
            }
        }

        private void xrTableCell_Driver_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The name is struck through when last week's severity count converts to 0. The
            // fallback passed for an unconvertible value is also 0, so such values are struck
            // through too.
            if (Conversion.ToInteger(this.GetCurrentColumnValue("severity_last_week"), 0) == 0)
            {
                xrTableCell_Driver.Font = new Font("Verdana", 8.25F, FontStyle.Strikeout);
            }
            else
            {
                xrTableCell_Driver.Font = new Font("Verdana", 8.25F, FontStyle.Regular);
            }
        }

        private void xrTableCell_Percent_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Shared by both percent cells; the formatting is done by SetPercentTableCell from the
            // base class.
            this.SetPercentTableCell(sender);
        }

        private void xrProgressBar_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Shared by all three bar controls. Plain bars are told apart by Name: the last-week
            // bar reads percent_last_week, and any other bar reads percent_last_two_weeks.
            if (sender is CustomControls.XRProgressBar)
            {
                CustomControls.XRProgressBar progressBar = (CustomControls.XRProgressBar)sender;
                float percent;
                if (progressBar.Name == this.xrProgressBar_LastWeek.Name)
                {
                    percent = Conversion.ToFloat(GetCurrentColumnValue("percent_last_week"), 0F);
                }
                else
                {
                    percent = Conversion.ToFloat(GetCurrentColumnValue("percent_last_two_weeks"), 0F);
                }
                progressBar.Percent = percent;
            }
            else if (sender is CustomControls.XRProgressBarTrend)
            {
                CustomControls.XRProgressBarTrend trend = (CustomControls.XRProgressBarTrend)sender;
                int severityLastWeek = Conversion.ToInteger(GetCurrentColumnValue("severity_last_week"), 0);
                int severityLastTwoWeeks = Conversion.ToInteger(GetCurrentColumnValue("severity_last_two_weeks"), 0);

                // The trend control gets the raw severity counts for both intervals, with 0 used
                // when a value does not convert.
                trend.Arrange(severityLastWeek, severityLastTwoWeeks);
            }
        }

        private void xrTableCell_Days_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (sender is XRTableCell)
            {
                XRTableCell tableCell = (XRTableCell)sender;
                // The bound text is read back as a number. A count of 0, or text that falls back
                // to 0, is replaced by a single space, so only nonzero day counts show.
                int value = Conversion.ToInteger(tableCell.Text, 0);
                if (value == 0)
                {
                    tableCell.Text = " ";
                }
            }
        }
    }
}
