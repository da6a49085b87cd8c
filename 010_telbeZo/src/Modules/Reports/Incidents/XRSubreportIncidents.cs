/*
 * Fills and lays out the incidents subreport, a table comparing each driver or vehicle across two
 * intervals. LaunchReport binds the data, stores the fleet type and sets the interval-based
 * caption and header texts, then hands off to the base class. The base class is expected to call
 * the Arrange overrides, which stretch each band's content to the given width and fit band heights
 * to it. The BeforePrint handlers run per row and read the current row's columns to choose fonts,
 * progress bar values and footer visibility. The fleetType field is the only state shared between
 * launch and printing.
 */
#pragma warning disable 1591

using System;
using System.Drawing;
using System.Drawing.Printing;

using DevExpress.Utils;
using DevExpress.XtraPrinting;

using quaviVia.Settings;
using telbeZo.Models.Reports.Base;
using telbeZo.Modules.Reports.Base;
using telbeZo.Modules.Reports.CustomControls;

namespace telbeZo.Modules.Reports.Incidents
{
    /// <summary>
    /// Represents the incidents overview subreport.
    /// </summary>
    internal partial class XRSubreportIncidents : XRSubreportBase
    {
        // Members
        private FleetType fleetType = FleetType.Drivers;


        /// <summary>
        /// Initializes a new instance of the <see cref="XRSubreportIncidents"/> class.
        /// </summary>
        public XRSubreportIncidents() : base()
        {
            // InitializeComponent must run first, because it creates the controls styled below.
            InitializeComponent();

            // Set dynamic UI styles.
            xrTable_Header.BackColor = MainColor;
            xrTable_Detail.BorderColor = MainColor;
            xrLabel_NoData.BorderColor = MainColor;

            // Set progress bar styles.
            xrProgressBar_1.StyleInfo = XRProgressBar.ProgressStyleInfo.CurrentInterval;
            // The two bars get different styles so the current and earlier interval can be told
            // apart.
            xrProgressBar_2.StyleInfo = XRProgressBar.ProgressStyleInfo.PreviousInterval;

        }


        /// <summary>
        ///  Launches the subreport, arranges the appearance and binds the data source.
        /// </summary>
        protected override void LaunchReport(object sender, ReportOutputArgs e)
        {
            // Any other sender is ignored, and base.LaunchReport is then not called either.
            if (sender is Models.Reports.Incidents.ReportIncidents)
            {
                // Only the first entry of ReportSourceList is bound; any others are not used here.
                bindingSource.DataSource = e.ReportSourceList[0];

                // Stored for xrTableCell_EntityHeader_BeforePrint, which runs later while the
                // report prints.
                fleetType = e.ReportEntityInfo.FleetType;

                // Dynamic texts. Incidents over [this week] - [last week]:
                xrCaption.Caption = languageDictionary.GetTranslation("Incidents_Over", xrCaption.Caption) + " " + 
                    e.PrimaryInterval.ReportTitle(languageDictionary, ReportTitleFormat.Last, false, false);

                // This header is built from SecondaryInterval, while the next header and the
                // caption use PrimaryInterval.
                xrTableCell_CurrentWeekHeader.Text = e.SecondaryInterval.ReportTitle(languageDictionary, ReportTitleFormat.Last, true, ": ", true);
                xrTableCell_PrevWeekHeader.Text = e.PrimaryInterval.ReportTitle(languageDictionary, ReportTitleFormat.Ago, true, ": ", true);
                xrTableCell_TrendCaption.Text = languageDictionary.GetTranslation("Trend", xrTableCell_TrendCaption.Text);

                xrLabel_NoData.Text = languageDictionary.GetTranslation("No_Data_Available", xrLabel_NoData.Text);

                // Called last, so the base class works with the texts and data set above.
                base.LaunchReport(sender, e);
            }
        }


        /// <summary>
        /// Arranges the header info.
        /// </summary>
        protected override void ArrangeHeader(float width)
        {
            float maxHeight = 0;

            // ArrangeCaption updates maxHeight by reference, and the band then takes that height.
            ArrangeCaption(xrCaption, width, ref maxHeight);

            ReportHeader.HeightF = maxHeight;
        }

        /// <summary>
        /// Arranges the page header info.
        /// </summary>
        protected override void ArrangePageHeader(float width)
        {
            xrTable_Header.LocationF = new PointF(0, 0);
            xrTable_Header.WidthF = width;

            // The band height is matched to the table's height, so the band has no space left over
            // below it.
            GroupHeader1.HeightF = xrTable_Header.HeightF;
        }


        /// <summary>
        /// Arranges the detail info.
        /// </summary>
        protected override void ArrangeDetail(float width)
        {
            xrTable_Detail.LocationF = new PointF(0, 0);
            xrTable_Detail.WidthF = width;

            Detail.HeightF = xrTable_Detail.HeightF;


            // These run after the table width is set, so each cell already has its final
            // proportional width when its bar is fitted into it.
            ArrangeProgressBar(xrProgressBar_1, xrTableCell_ProgressBar_1);
            ArrangeProgressBar(xrProgressBar_2, xrTableCell_ProgressBar_2);
            ArrangeProgressBar(xrProgressBarTrend, xrTableCell_Trend);
        }


        /// <summary>
        /// Arranges the footer info.
        /// </summary>
		protected override void ArrangeFooter(float width)
		{
            xrLabel_NoData.LocationF = new PointF(0, 0);
            xrLabel_NoData.WidthF = width;

            // The footer band is sized to the single label it holds.
            ReportFooter.HeightF = xrLabel_NoData.HeightF;
        }


        /// <summary>
        /// Handles the detail print event.
        /// </summary>
        private void Detail_BeforePrint(object sender, PrintEventArgs e)
        {
            // entity_id == null - it's total count diff
            if (GetCurrentColumnValue("entity_id") != null)
            {
                // A row with an entity_id is a normal entity row, so it prints and the footer
                // stays hidden. Each row sets this flag again, so the final value follows the rows
                // already printed.
                ReportFooter.Visible = false;
                return;
            }

            ReportFooter.Visible = true;
            // A row without an entity_id shows the footer and is not printed itself.
            e.Cancel = true;
        }


        /// <summary>
        /// Handles entity header event.
        /// </summary>
        private void xrTableCell_EntityHeader_BeforePrint(object sender, PrintEventArgs e)
        {
            // Every fleet type other than Drivers gets the Vehicles text.
            if (fleetType == FleetType.Drivers)
            {
                xrTableCell_EntityHeader.Text = languageDictionary.GetTranslation("Drivers", "Drivers");
            }
            else
            {
                xrTableCell_EntityHeader.Text = languageDictionary.GetTranslation("Vehicles", "Vehicles");
            }
        }


        /// <summary>
        /// Handles entity name event.
        /// </summary>
        private void xrTableCell_EntityName_BeforePrint(object sender, PrintEventArgs e)
        {
            int totalCurrent = Conversion.ToInteger(GetCurrentColumnValue("total_incidents_last_week"), 0);

            // An entity with no incidents in the current interval is struck through. For example,
            // 0 gives Strikeout and 3 gives Regular. A new Font is created for each row.
            xrTableCell_EntityName.Font = totalCurrent == 0 ?
                new Font("Verdana", 8.25f, FontStyle.Strikeout) :
                new Font("Verdana", 8.25f, FontStyle.Regular);
        }


        /// <summary>
        /// Handles progress bar events.
        /// </summary>
        private void xrProgressBar_BeforePrint(object sender, PrintEventArgs e)
        {
            // Progress bar
            if (sender is XRProgressBar)
            {
                // One handler serves all three bars, and the sender's type and Name decide which
                // columns are read.
                XRProgressBar bar = (XRProgressBar)sender;

                // If the bar's name matches neither known bar, its Percent stays 0.
                float percent = 0f;
                // Current week
                if (bar.Name == xrProgressBar_1.Name)
                {
                    percent = Conversion.ToFloat(GetCurrentColumnValue("percent_incidents_last_week"), 0);
                }
                // Prev 2 weeks
                else if (bar.Name == xrProgressBar_2.Name)
                {
                    percent = Conversion.ToFloat(GetCurrentColumnValue("percent_incidents_last_two_weeks"), 0);
                }

                bar.Percent = percent;
            }
            // Trend
            else if (sender is XRProgressBarTrend)
            {
                XRProgressBarTrend bar = (XRProgressBarTrend)sender;

                int totalCurrent = Conversion.ToInteger(GetCurrentColumnValue("total_incidents_last_week"), 0);
                int totalPrevious = Conversion.ToInteger(GetCurrentColumnValue("total_incidents_last_two_weeks"), 0);

                // The trend bar gets the raw totals of both intervals, not percentages.
                bar.Arrange(totalCurrent, totalPrevious);
            }
        }


        /// <summary>
        /// Handles percent label event.
        /// </summary>
        private void xrTableCell_Percent_BeforePrint(object sender, PrintEventArgs e)
        {
            SetPercentTableCell(sender);
        }


        /// <summary>
        /// Handles example event.
        /// </summary>
        private void xrTableCell_Example_BeforePrint(object sender, PrintEventArgs e)
        {
            // The two example cells differ only in which column SetExampleTableCell is given.
            if (sender.Equals(xrTableCell_ExampleLastWeek))
                SetExampleTableCell(sender, "example_last_week_deleted");
            else if (sender.Equals(xrTableCell_ExampleLastTwoWeeks))
                SetExampleTableCell(sender, "example_last_two_weeks_deleted");
        }


    }
}

#pragma warning restore 1591
