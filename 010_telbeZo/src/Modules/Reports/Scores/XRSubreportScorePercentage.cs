/*
 * Renders a subreport with one row per score, showing the share of events for two intervals as a
 * formatted number and a progress bar, plus a score image. LaunchReport binds the data and sets
 * the captions only when called by ReportScores, then hands over to the base class. The Arrange
 * overrides size the header, group header and detail tables to the given width and fit each band's
 * height to its content. BeforePrint handlers read the current row's columns to set the image and
 * bar fill.
 */
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using telbeZo.Modules.Reports.Base;
using telbeZo.Modules.Reports.CustomControls;
using telbeZo.Models.Reports.Base;
using telbeZo.Models.Reports.Scores;
using quaviVia.Settings;

namespace telbeZo.Modules.Reports.Scores
{
    internal partial class XRSubreportScorePercentage: XRSubreportBase
    {
        #region ________________________ Constructors ________________________

        public XRSubreportScorePercentage()
        {
            InitializeComponent();

            // Set Colors                        
            xrTable_Header.BackColor = MainColor;
            xrTable_Detail.BorderColor = MainColor;

            // Set styles
            xrProgressBar_Week_Score.StyleInfo = XRProgressBar.ProgressStyleInfo.CurrentInterval;
            // The week bar and the months bar get different styles so the two intervals look
            // different.
            xrProgressBar_Months_Score.StyleInfo = XRProgressBar.ProgressStyleInfo.PreviousInterval;
        }

        #endregion

        #region ________________________ Public Methods ________________________

        protected override void LaunchReport(object sender, ReportOutputArgs e)
        {
            // Any other sender is ignored, so nothing is bound and base.LaunchReport is not
            // called. Otherwise the data comes from the second entry of ReportSourceList.
            if (sender is ReportScores)
            {
                // Set the report data
                bindingSource.DataSource = e.ReportSourceList[1];

                // Prepare the table caption
                xrTableCell_LastWeek.Text = e.SecondaryInterval.ReportTitle(languageDictionary, ReportTitleFormat.Last, true, ": ", true);
                if (e.PrimaryInterval.IntervalType == IntervalType.Month)
                    xrTableCell_LastMonths.Text = e.PrimaryInterval.ReportTitle(languageDictionary, ReportTitleFormat.Ago, true, ": ", true);
                else
                    xrTableCell_LastMonths.Text = e.PrimaryInterval.ReportTitle(languageDictionary, ReportTitleFormat.Ago, true, ": ", true);

                // Get titles
                xrCaption.Caption = languageDictionary.GetTranslation("Percentage_Of_Events_By_Severity", xrCaption.Caption);

                // The base call comes last, after the data source and captions are in place.
                base.LaunchReport(sender, e);
            }
        }

        #endregion

        #region ________________________ Protected Methods ________________________

        protected override void ArrangeHeader(float width)
        {
            float horizontalLocation = 0;

            ArrangeCaption(xrCaption, width, ref horizontalLocation);

            // ArrangeCaption takes horizontalLocation by reference, and whatever value it leaves
            // there becomes the report header height.
            ReportHeader.HeightF = horizontalLocation;
        }

        protected override void ArrangePageHeader(float width)
        {
            xrTable_Header.LocationF = new PointF(0, 0);
            xrTable_Header.WidthF = width;

            // The band is as tall as the table, so no empty space is left under the column titles.
            // The designer sets this band to repeat on every page.
            GroupHeader1.HeightF = xrTable_Header.HeightF;
        }

        protected override void ArrangeDetail(float width)
        {
            xrTable_Detail.LocationF = new PointF(0, 0);
            xrTable_Detail.WidthF = width;

            // The row height follows the table; the image and bars are then placed inside their
            // cells.
            Detail.HeightF = xrTable_Detail.HeightF;

            ArrangeScoreImage(xrPictureBox_Score, xrTableCell_ScoreImage);

            ArrangeProgressBar(xrProgressBar_Week_Score, xrTableCell_Week_Score);
            ArrangeProgressBar(xrProgressBar_Months_Score, xrTableCell_Months_Score);
        }

        #endregion

        #region ________________________ Private Methods ________________________

        private void xrPictureBox_BeforePrint(object sender, PrintEventArgs e)
        {
            if (sender is XRPictureBox)
            {
                XRPictureBox xrPictureBox_Value = (XRPictureBox)sender;

                // Reads score_value from the row being printed, with 0 passed as the second
                // argument.
                int score = Conversion.ToInteger(GetCurrentColumnValue("score_value"), 0);

                SetScoreImage(xrPictureBox_Value, score);
            }
        }

        private void xrProgressBar_BeforePrint(object sender, PrintEventArgs e)
        {
            if (sender is XRProgressBar)
            {
                XRProgressBar xrProgressBar = (XRProgressBar) sender;
                
                float percent;
                // Bars are told apart by Name: only the week bar reads percent_last_week, and any
                // other bar reads percent_last_months.
                if (xrProgressBar.Name == xrProgressBar_Week_Score.Name)
                    percent = Conversion.ToFloat(GetCurrentColumnValue("percent_last_week"), 0);
                else
                    percent = Conversion.ToFloat(GetCurrentColumnValue("percent_last_months"), 0);

                xrProgressBar.Percent = percent;
            }
        }

        private void xrTableCell_Percent_BeforePrint(object sender, PrintEventArgs e)
        {
            // The same handler serves both percentage cells.
            SetPercentTableCell(sender);
        }

        #endregion
    }
}
