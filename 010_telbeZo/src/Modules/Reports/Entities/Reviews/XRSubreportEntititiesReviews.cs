/*
 * Lists, for one entity, each review with its score image, name and a chart of its event totals,
 * or a "No data available" footer when there are no rows. The constructor creates an
 * XRSubreportEntititesReviewsGraphics, sets it as the source of xrSubreportGraphics and filters
 * rows by the hidden EntityID parameter. LaunchReport binds the first list of the report output
 * and stores the interval title, fleet type and severity choice that the caption handler later
 * reads, and tells the chart whether to count by days or weeks. The Arrange methods lay out
 * caption, row and footer for the page width. Before each row's chart prints, its review and
 * entity ids are passed to the nested report.
 */
namespace telbeZo.Modules.Reports.Entities.Reviews
{
    using DevExpress.XtraReports.Parameters;
    using System;
    using DevExpress.XtraReports.UI;
    using System.Drawing.Printing;
    using quaviVia.Settings;
    using telbeZo.Models.Reports.Base;
    using telbeZo.Models.Reports.Entities.Reviews;
    using telbeZo.Modules.Reports.Base;

    partial class XRSubreportEntititiesReviews : XRSubreportBase
    {

        #region Private Fields

        /// <summary>
        /// The nested chart report; it shares this report's Model, Clear and layout values.
        /// </summary>
        private XRSubreportEntititesReviewsGraphics ReportGraphics;
        private FleetType fleetType = FleetType.Drivers;
        /// <summary>
        /// Stays empty when no interval title is set, and then the caption gets no interval suffix.
        /// </summary>
        private string reportInterval = String.Empty;
        /// <summary>
        /// True means the caption names only severity 3 and 4 reviews; set from
        /// CheckOnlyHighScores.
        /// </summary>
        private bool highScores = true;

        #endregion

        #region Public Properties

        public override ReportModel Model 
        {
            set
            {
                base.Model = value;
                // The nested chart receives the same model, so both reports work from one source.
                this.ReportGraphics.Model = value;
            }
        }

        /// <summary>
        /// EntityID filter for the report. Value Setter
        /// </summary>
        public Parameter EntityID { get; private set; }

        #endregion

        #region Constructors

        public XRSubreportEntititiesReviews()
        {
            InitializeComponent();

            ReportGraphics = new XRSubreportEntititesReviewsGraphics();
            xrSubreportGraphics.ReportSource = ReportGraphics;

            EntityID = new Parameter();
            EntityID.Name = "EntityID";
            EntityID.Type = typeof(int);
            EntityID.Value = 0;
            EntityID.Visible = false;

            FilterString = "[entity_id] = ?EntityID";

            // Adding filter
            Parameters.AddRange(new Parameter[] { EntityID });
        }

        #endregion

        #region Base Overriden

        public override void Clear()
        {
            // Base
            base.Clear();

            // Clearing subreport
            ReportGraphics.Clear();
        }

        protected override void LaunchReport(object sender, ReportOutputArgs e)
        {

            if (sender is ReportEntitiesReviews)
            {
                // Index 0 holds the review rows; the chart reads index 1 of the same output.
                bindingSource.DataSource = e.ReportSourceList[0];

                reportInterval = e.PrimaryInterval.ReportTitle(languageDictionary, ReportTitleFormat.Last, false, false);

                fleetType = e.ReportEntityInfo.FleetType;

                ReportEntitiesReviews report = (ReportEntitiesReviews)sender;

                highScores = report.CheckOnlyHighScores;

                // Only a Days interval switches the chart to daily bars; every other interval type
                // gives weekly bars.
                if (e.PrimaryInterval.IntervalType == IntervalType.Days)
                {
                    ReportGraphics.UseDays = true;
                }
                else
                {
                    ReportGraphics.UseDays = false;
                }

                // No data available
                xrLabel_NoData.Text = languageDictionary.GetTranslation("No_Data_Available", xrLabel_NoData.Text);

                // Base
                base.LaunchReport(sender, e);
            }

        }

        protected override void ArrangeHeader(float width)
        {

            float currentHeaderHeight = 0;

            // ArrangeCaption adds the caption's height to currentHeaderHeight, which then sizes
            // the band.
            ArrangeCaption(xrCaption, width, ref currentHeaderHeight);

            ReportHeader.HeightF = currentHeaderHeight;
        }

        protected override void ArrangeDetail(float width)
        {

            // Detail height
            float detailHeight = 130;

            // Vertically centres the name in the row; with the designer height of 26 this gives
            // (130 - 26) / 2 = 52.
            float currentCenter = (detailHeight - xrLabel_ReviewName.HeightF) / 2;

            // Setting picture loc
            xrPictureBox_ReviewScore.Visible = false;
            xrPictureBox_ReviewScore.LocationF = new System.Drawing.PointF(0, currentCenter);

            // The hidden picture's width still sets the name's left edge, 34 with designer sizes.
            xrLabel_ReviewName.LocationF = new System.Drawing.PointF(xrPictureBox_ReviewScore.WidthF, currentCenter);

            // Space between labesl and graph
            int space = 5;

            // Arranging subreport
            float subLocX = xrLabel_ReviewName.LocationF.X + xrLabel_ReviewName.WidthF + space;

            // With designer sizes subLocX is 34 + 100 + 5 = 139, so for a width of 850 the chart
            // gets the remaining 711.
            xrSubreportGraphics.LocationF = new System.Drawing.PointF(subLocX, 0);
            xrSubreportGraphics.SizeF = new System.Drawing.SizeF(width - subLocX, detailHeight);


            // The chart's height matches the row so it fills the subreport area.
            ReportGraphics.ReportHeight = detailHeight;

            ReportGraphics.SetWidth = xrSubreportGraphics.WidthF;

            Detail.HeightF = detailHeight;

        }

        protected override void ArrangeFooter(float width)
        {
            xrLabel_NoData.LocationF = new System.Drawing.PointF(0,0);
            xrLabel_NoData.WidthF = width;

            // The footer band holds only the label, so it takes the label's height of 30.
            ReportFooter.HeightF = xrLabel_NoData.HeightF;

        }

        #endregion

        #region Events

        private void xrCaption_BeforePrint(object sender, PrintEventArgs e)
        {
            // Fleet Type
            if (fleetType == FleetType.Drivers)
            {
                // The English text is built first and passed as the fallback to GetTranslation
                // below.
                xrCaption.Caption = "Driver's ";
            }
            else
            {
                xrCaption.Caption = "Vehicle's ";
            }

            // Observation
            xrCaption.Caption += "Observation in ";

            if (highScores)
            {
                xrCaption.Caption += "Reviews of Severity 3 & 4";
            }
            else
            {
                xrCaption.Caption += "Reviews";
            }

            // Getting Latest Translation
            if (fleetType == FleetType.Drivers)
            {
                if (highScores)
                {
                    xrCaption.Caption = languageDictionary.GetTranslation("Drivers_Observation_In_Reviews_Of_Severity_3_4", xrCaption.Caption);
                }
                else
                {
                    xrCaption.Caption = languageDictionary.GetTranslation("Drivers_Observation_In_Reviews", xrCaption.Caption);
                }
            }
            else
            {
                if (highScores)
                {
                    xrCaption.Caption = languageDictionary.GetTranslation("Vehicles_Observation_In_Reviews_Of_Severity_3_4", xrCaption.Caption);
                }
                else
                {
                    xrCaption.Caption = languageDictionary.GetTranslation("Vehicles_Observation_In_Reviews", xrCaption.Caption);
                }

            }

            // The interval text is appended after translation, so it is not part of the
            // translation keys.
            if (reportInterval != String.Empty)
            {
                // Adding report interval
                xrCaption.Caption += " " + languageDictionary.GetTranslation("For", "for", false) + " " + reportInterval;
            }

        }

        private void Detail_BeforePrint(object sender, PrintEventArgs e)
        {

            // skipping blank row if no records
            if (GetCurrentColumnValue("entity_id") != null)
            {
                // Runs for each row, so the footer stays hidden once a row with an entity id
                // prints.
                ReportFooter.Visible = false;
            }
            else
            {
                // A null entity_id means there are no rows; the footer shows the no-data label and
                // the empty row is not printed.
                ReportFooter.Visible = true;
                e.Cancel = true;
            }

        }

        private void xrPictureBox_ReviewScore_BeforePrint(object sender, PrintEventArgs e)
        {
            // A missing or unconvertible score becomes 0 before SetScoreImage picks the image.
            int review_score = Conversion.ToInteger(GetCurrentColumnValue("review_score"), 0);

            SetScoreImage(xrPictureBox_ReviewScore, review_score);
        }

        private void xrSubreportGraphics_BeforePrint(object sender, PrintEventArgs e)
        {

            // These values feed the chart's filter on review_id and entity_id, so each row's chart
            // shows only its own review and entity.
            this.ReportGraphics.ReviewID.Value = Conversion.ToInteger(GetCurrentColumnValue("review_id"), 0);
            this.ReportGraphics.EntityID.Value = Conversion.ToInteger(GetCurrentColumnValue("entity_id"), 0);

        }
        #endregion

    }
}
