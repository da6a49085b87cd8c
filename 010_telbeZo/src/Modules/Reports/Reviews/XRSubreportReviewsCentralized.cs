/*
 * Builds a DevExpress subreport that lists reviews, one row each, with event totals and
 * percentages for two intervals, two progress bars and a trend control. LaunchReport binds the
 * first source list, fills the translated header and caption texts, and then hands over to the
 * base class. The Arrange overrides stretch each band's content to the given width and set each
 * band's height to fit that content. While rendering, BeforePrint handlers fill the bars and trend
 * from the current row, and rows without a review_id are dropped in favour of the no-data footer.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using telbeZo.Models.Reports.Base;
using telbeZo.Modules.Reports.Base;
using telbeZo.Modules.Reports.CustomControls;
using quaviVia.Settings;

namespace telbeZo.Modules.Reports.Reviews {
    internal class XRSubreportReviewsCentralized : XRSubreportBase {
        /// <summary>
        /// The header fill and the detail and no-data borders share MainColor, and the two bars get
        /// different interval styles so they can be told apart.
        /// </summary>
        public XRSubreportReviewsCentralized() {
            InitializeComponent();

            xrTable_Header.BackColor = MainColor;
            xrTable_Detail.BorderColor = MainColor;
            xrLabel_NoData.BorderColor = MainColor;

            xrProgressBar_1.StyleInfo = XRProgressBar.ProgressStyleInfo.CurrentInterval;
            xrProgressBar_2.StyleInfo = XRProgressBar.ProgressStyleInfo.PreviousInterval;
        }

        #region Protected methods

        /// <summary>
        /// The method does nothing, and does not call the base, unless sender is a ReportReviews.
        /// The current-week header is built from SecondaryInterval, while the two-weeks-ago header
        /// and the caption use PrimaryInterval. Each translation falls back to the designer text
        /// when no entry exists. The base call comes last, after all texts are set.
        /// </summary>
        protected override void LaunchReport(object sender, ReportOutputArgs e) {
            var model = sender as Models.Reports.Reviews.ReportReviews;
            if(model != null) {
                bindingSource.DataSource = e.ReportSourceList[0];

                xrTableCell_CurrentWeekHeader.Text = e.SecondaryInterval.ReportTitle(languageDictionary, ReportTitleFormat.Last, true, ": ", true);
                xrTableCell_PrevWeekHeader.Text = e.PrimaryInterval.ReportTitle(languageDictionary, ReportTitleFormat.Ago, true, ": ", true);

                xrCaption.Caption = languageDictionary.GetTranslation("Reviewed_Events_Over", "Reviewed Events over") + " " +
                    e.PrimaryInterval.ReportTitle(languageDictionary, ReportTitleFormat.Last, false, false);

                xrTableCell_Reviews.Text = languageDictionary.GetTranslation("Reviews", xrTableCell_Reviews.Text);
                xrTableCell_TrendCaption.Text = languageDictionary.GetTranslation("Trend", xrTableCell_TrendCaption.Text);
                xrLabel_NoData.Text = languageDictionary.GetTranslation("No_Data_Available", xrLabel_NoData.Text);

                base.LaunchReport(sender, e);
            }
        }

        #region Arrange

        /// <summary>
        /// ArrangeCaption adds the caption's height to height through ref, so the band ends up
        /// exactly as tall as the caption.
        /// </summary>
        protected override void ArrangeHeader(float width) {
            var height = 0f;
            ArrangeCaption(xrCaption, width, ref height);
            ReportHeader.HeightF = height;
        }

        /// <summary>
        /// The band is 67 in the designer, but here its height is set to the table's height. The
        /// band repeats on every page.
        /// </summary>
        protected override void ArrangePageHeader(float width) {
            xrTable_Header.LocationF = new PointF(0, 0);
            xrTable_Header.WidthF = width;

            GroupHeader1.HeightF = xrTable_Header.HeightF;
        }

        /// <summary>
        /// Each bar is passed together with the cell that holds it, after the table has been given
        /// the full width.
        /// </summary>
        protected override void ArrangeDetail(float width) {
            xrTable_Detail.LocationF = new PointF(0, 0);
            xrTable_Detail.WidthF = width;
            Detail.HeightF = xrTable_Detail.HeightF;

            ArrangeProgressBar(xrProgressBar_1, xrTableCell_ProgressBar_1);
            ArrangeProgressBar(xrProgressBar_2, xrTableCell_ProgressBar_2);
            ArrangeProgressBar(xrProgressBarTrend, xrTableCell_Trend);
        }

        /// <summary>
        /// The footer band is sized to the no-data label alone.
        /// </summary>
        protected override void ArrangeFooter(float width) {
            xrLabel_NoData.LocationF = new PointF(0, 0);
            xrLabel_NoData.WidthF = width;
            ReportFooter.HeightF = xrLabel_NoData.HeightF;
        }

        #endregion

        #endregion

        #region Events

        /// <summary>
        /// A row with a null review_id is cancelled and the footer is shown instead. The footer's
        /// visibility follows the last detail row: for rows A (has an id) then B (null id), the
        /// footer shows.
        /// </summary>
        private void Detail_BeforePrint(object sender, PrintEventArgs e) {
            if(GetCurrentColumnValue("review_id") != null) {
                ReportFooter.Visible = false;

            } else {
                ReportFooter.Visible = true;
                e.Cancel = true;
            }
        }

        /// <summary>
        /// All three bar controls share this handler. The branch is picked by type, and the column
        /// is picked by the control's Name.
        /// </summary>
        private void xrProgressBar_BeforePrint(object sender, PrintEventArgs e) {
            if(sender is XRProgressBar) {
                var xrProgressBar = (XRProgressBar)sender;
                var percent = 0f;

                if(xrProgressBar.Name == xrProgressBar_1.Name) {
                    percent = Conversion.ToFloat(GetCurrentColumnValue("percent_events_last_week"));
                } else if(xrProgressBar.Name == xrProgressBar_2.Name) {
                    percent = Conversion.ToFloat(GetCurrentColumnValue("percent_events_last_two_weeks"));
                }

                // A bar whose name matches neither control gets 0.
                xrProgressBar.Percent = percent;

            } else if(sender is XRProgressBarTrend) {
                var xrProgressBarTrend = (XRProgressBarTrend)sender;
                int event_count_current = Conversion.ToInteger(GetCurrentColumnValue("total_events_last_week"));
                int event_count_previous = Conversion.ToInteger(GetCurrentColumnValue("total_events_last_two_weeks"));

                xrProgressBarTrend.Arrange(event_count_current, event_count_previous);
            }
        }

        /// <summary>
        /// Both percent cells, for last week and two weeks ago, go through SetPercentTableCell.
        /// </summary>
        private void xrTableCell_Percent_BeforePrint(object sender, PrintEventArgs e) {
            SetPercentTableCell(sender);
        }

        #endregion

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Detail cells bind to review_name and to the total and percent columns, with percents
        /// formatted {0:n2}. All BeforePrint handlers are wired up here.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XRSubreportReviewsCentralized));
            this.xrCaption = new telbeZo.Modules.Reports.CustomControls.XRCaption();
            this.xrTable_Header = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell_Reviews = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell_CurrentWeekHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell_PrevWeekHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell_TrendCaption = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable_Detail = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow_Detail = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell_ReviewName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell_ProgressBar_1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrProgressBar_1 = new telbeZo.Modules.Reports.CustomControls.XRProgressBar();
            this.xrTableCell_Percent = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell_ProgressBar_2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrProgressBar_2 = new telbeZo.Modules.Reports.CustomControls.XRProgressBar();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell_Trend = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrProgressBarTrend = new telbeZo.Modules.Reports.CustomControls.XRProgressBarTrend();
            this.xrLabel_NoData = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable_Header)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable_Detail});
            this.Detail.HeightF = 30F;
            this.Detail.KeepTogether = true;
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "ReportReviews";
            this.bindingSource.Position = -1;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrCaption});
            this.ReportHeader.HeightF = 68F;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel_NoData});
            this.ReportFooter.HeightF = 30F;
            // 
            // xrCaption
            // 
            this.xrCaption.Caption = "Reviewed Events Weekly Report";
            this.xrCaption.Dpi = 100F;
            this.xrCaption.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 10.00001F);
            this.xrCaption.Name = "xrCaption";
            this.xrCaption.SizeF = new System.Drawing.SizeF(819.7916F, 40F);
            // 
            // xrTable_Header
            // 
            this.xrTable_Header.BorderColor = System.Drawing.Color.White;
            this.xrTable_Header.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTable_Header.Dpi = 100F;
            this.xrTable_Header.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrTable_Header.LocationFloat = new DevExpress.Utils.PointFloat(25F, 23.83499F);
            this.xrTable_Header.Name = "xrTable_Header";
            this.xrTable_Header.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTable_Header.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable_Header.SizeF = new System.Drawing.SizeF(800F, 30F);
            this.xrTable_Header.StylePriority.UseBorderColor = false;
            this.xrTable_Header.StylePriority.UseBorders = false;
            this.xrTable_Header.StylePriority.UseFont = false;
            this.xrTable_Header.StylePriority.UsePadding = false;
            this.xrTable_Header.StylePriority.UseTextAlignment = false;
            this.xrTable_Header.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell_Reviews,
            this.xrTableCell_CurrentWeekHeader,
            this.xrTableCell_PrevWeekHeader,
            this.xrTableCell_TrendCaption});
            this.xrTableRow1.Dpi = 100F;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1;
            // 
            // xrTableCell_Reviews
            // 
            this.xrTableCell_Reviews.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell_Reviews.Dpi = 100F;
            this.xrTableCell_Reviews.Name = "xrTableCell_Reviews";
            this.xrTableCell_Reviews.StylePriority.UseBorders = false;
            this.xrTableCell_Reviews.StylePriority.UseTextAlignment = false;
            this.xrTableCell_Reviews.Text = "Reviews";
            this.xrTableCell_Reviews.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell_Reviews.Weight = 2.021484349363525;
            // 
            // xrTableCell_CurrentWeekHeader
            // 
            this.xrTableCell_CurrentWeekHeader.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell_CurrentWeekHeader.Dpi = 100F;
            this.xrTableCell_CurrentWeekHeader.Name = "xrTableCell_CurrentWeekHeader";
            this.xrTableCell_CurrentWeekHeader.StylePriority.UseBorders = false;
            this.xrTableCell_CurrentWeekHeader.StylePriority.UseTextAlignment = false;
            this.xrTableCell_CurrentWeekHeader.Text = "Current Week";
            this.xrTableCell_CurrentWeekHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell_CurrentWeekHeader.Weight = 2.5268554573797672;
            // 
            // xrTableCell_PrevWeekHeader
            // 
            this.xrTableCell_PrevWeekHeader.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell_PrevWeekHeader.Dpi = 100F;
            this.xrTableCell_PrevWeekHeader.Name = "xrTableCell_PrevWeekHeader";
            this.xrTableCell_PrevWeekHeader.StylePriority.UseBorders = false;
            this.xrTableCell_PrevWeekHeader.StylePriority.UseTextAlignment = false;
            this.xrTableCell_PrevWeekHeader.Text = "Two Weeks Ago";
            this.xrTableCell_PrevWeekHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell_PrevWeekHeader.Weight = 2.5268554228803355;
            // 
            // xrTableCell_TrendCaption
            // 
            this.xrTableCell_TrendCaption.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell_TrendCaption.Dpi = 100F;
            this.xrTableCell_TrendCaption.Name = "xrTableCell_TrendCaption";
            this.xrTableCell_TrendCaption.StylePriority.UseBorders = false;
            this.xrTableCell_TrendCaption.StylePriority.UseTextAlignment = false;
            this.xrTableCell_TrendCaption.Text = "Trend";
            this.xrTableCell_TrendCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell_TrendCaption.Weight = 1.0107422918340412;
            // 
            // xrTable_Detail
            // 
            this.xrTable_Detail.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable_Detail.Dpi = 100F;
            this.xrTable_Detail.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrTable_Detail.LocationFloat = new DevExpress.Utils.PointFloat(25F, 0F);
            this.xrTable_Detail.Name = "xrTable_Detail";
            this.xrTable_Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTable_Detail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow_Detail});
            this.xrTable_Detail.SizeF = new System.Drawing.SizeF(800F, 30F);
            this.xrTable_Detail.StylePriority.UseBorders = false;
            this.xrTable_Detail.StylePriority.UseFont = false;
            this.xrTable_Detail.StylePriority.UsePadding = false;
            // 
            // xrTableRow_Detail
            // 
            this.xrTableRow_Detail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell_ReviewName,
            this.xrTableCell7,
            this.xrTableCell_ProgressBar_1,
            this.xrTableCell_Percent,
            this.xrTableCell2,
            this.xrTableCell_ProgressBar_2,
            this.xrTableCell5,
            this.xrTableCell_Trend});
            this.xrTableRow_Detail.Dpi = 100F;
            this.xrTableRow_Detail.Name = "xrTableRow_Detail";
            this.xrTableRow_Detail.Weight = 1;
            // 
            // xrTableCell_ReviewName
            // 
            this.xrTableCell_ReviewName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "review_name")});
            this.xrTableCell_ReviewName.Dpi = 100F;
            this.xrTableCell_ReviewName.Name = "xrTableCell_ReviewName";
            this.xrTableCell_ReviewName.StylePriority.UseTextAlignment = false;
            this.xrTableCell_ReviewName.Text = "xrTableCell_ReviewName";
            this.xrTableCell_ReviewName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell_ReviewName.Weight = 0.66961174861798516;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "total_events_last_week")});
            this.xrTableCell7.Dpi = 100F;
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StylePriority.UseTextAlignment = false;
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell7.Weight = 0.26784471560966994;
            // 
            // xrTableCell_ProgressBar_1
            // 
            this.xrTableCell_ProgressBar_1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrProgressBar_1});
            this.xrTableCell_ProgressBar_1.Dpi = 100F;
            this.xrTableCell_ProgressBar_1.Name = "xrTableCell_ProgressBar_1";
            this.xrTableCell_ProgressBar_1.Weight = 0.30132530373809878;
            // 
            // xrProgressBar_1
            // 
            this.xrProgressBar_1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrProgressBar_1.Dpi = 100F;
            this.xrProgressBar_1.Image = ((System.Drawing.Image)(resources.GetObject("xrProgressBar_1.Image")));
            this.xrProgressBar_1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrProgressBar_1.Name = "xrProgressBar_1";
            this.xrProgressBar_1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrProgressBar_1.SizeF = new System.Drawing.SizeF(50F, 23F);
            this.xrProgressBar_1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrProgressBar_1.StylePriority.UseBorders = false;
            this.xrProgressBar_1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrProgressBar_BeforePrint);
            // 
            // xrTableCell_Percent
            // 
            this.xrTableCell_Percent.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "percent_events_last_week", "{0:n2}")});
            this.xrTableCell_Percent.Dpi = 100F;
            this.xrTableCell_Percent.Name = "xrTableCell_Percent";
            this.xrTableCell_Percent.StylePriority.UseTextAlignment = false;
            this.xrTableCell_Percent.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell_Percent.Weight = 0.2678447167056105;
            this.xrTableCell_Percent.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTableCell_Percent_BeforePrint);
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "total_events_last_two_weeks")});
            this.xrTableCell2.Dpi = 100F;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell2.Weight = 0.2678447001431875;
            // 
            // xrTableCell_ProgressBar_2
            // 
            this.xrTableCell_ProgressBar_2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrProgressBar_2});
            this.xrTableCell_ProgressBar_2.Dpi = 100F;
            this.xrTableCell_ProgressBar_2.Name = "xrTableCell_ProgressBar_2";
            this.xrTableCell_ProgressBar_2.StylePriority.UseTextAlignment = false;
            this.xrTableCell_ProgressBar_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell_ProgressBar_2.Weight = 0.3013253012342113;
            // 
            // xrProgressBar_2
            // 
            this.xrProgressBar_2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrProgressBar_2.Dpi = 100F;
            this.xrProgressBar_2.Image = ((System.Drawing.Image)(resources.GetObject("xrProgressBar_2.Image")));
            this.xrProgressBar_2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrProgressBar_2.Name = "xrProgressBar_2";
            this.xrProgressBar_2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrProgressBar_2.SizeF = new System.Drawing.SizeF(50F, 23F);
            this.xrProgressBar_2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrProgressBar_2.StylePriority.UseBorders = false;
            this.xrProgressBar_2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrProgressBar_BeforePrint);
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "percent_events_last_two_weeks", "{0:n2}")});
            this.xrTableCell5.Dpi = 100F;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseTextAlignment = false;
            this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell5.Weight = 0.26784471244783575;
            this.xrTableCell5.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTableCell_Percent_BeforePrint);
            // 
            // xrTableCell_Trend
            // 
            this.xrTableCell_Trend.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrProgressBarTrend});
            this.xrTableCell_Trend.Dpi = 100F;
            this.xrTableCell_Trend.Name = "xrTableCell_Trend";
            this.xrTableCell_Trend.StylePriority.UseTextAlignment = false;
            this.xrTableCell_Trend.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell_Trend.Weight = 0.33480587296008096;
            // 
            // xrProgressBarTrend
            // 
            this.xrProgressBarTrend.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrProgressBarTrend.Dpi = 100F;
            this.xrProgressBarTrend.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrProgressBarTrend.Name = "xrProgressBarTrend";
            this.xrProgressBarTrend.SizeF = new System.Drawing.SizeF(89.99994F, 23F);
            this.xrProgressBarTrend.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrProgressBar_BeforePrint);
            // 
            // xrLabel_NoData
            // 
            this.xrLabel_NoData.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel_NoData.Dpi = 100F;
            this.xrLabel_NoData.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel_NoData.LocationFloat = new DevExpress.Utils.PointFloat(25F, 0F);
            this.xrLabel_NoData.Name = "xrLabel_NoData";
            this.xrLabel_NoData.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_NoData.SizeF = new System.Drawing.SizeF(800F, 30F);
            this.xrLabel_NoData.StylePriority.UseBorders = false;
            this.xrLabel_NoData.StylePriority.UseFont = false;
            this.xrLabel_NoData.StylePriority.UseTextAlignment = false;
            this.xrLabel_NoData.Text = "No data available";
            this.xrLabel_NoData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable_Header});
            this.GroupHeader1.Dpi = 100F;
            this.GroupHeader1.HeightF = 67F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // XRSubreportReviewsCentralized
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.PageHeader,
            this.PageFooter,
            this.ReportFooter,
            this.GroupHeader1});
            this.Version = "16.2";
            this.Controls.SetChildIndex(this.GroupHeader1, 0);
            this.Controls.SetChildIndex(this.ReportFooter, 0);
            this.Controls.SetChildIndex(this.PageFooter, 0);
            this.Controls.SetChildIndex(this.PageHeader, 0);
            this.Controls.SetChildIndex(this.ReportHeader, 0);
            this.Controls.SetChildIndex(this.BottomMargin, 0);
            this.Controls.SetChildIndex(this.TopMargin, 0);
            this.Controls.SetChildIndex(this.Detail, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable_Header)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        private System.ComponentModel.IContainer components;

        private XRCaption xrCaption;
        private XRTable xrTable_Header;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell_Reviews;
        private XRTable xrTable_Detail;
        private XRTableRow xrTableRow_Detail;
        private XRTableCell xrTableCell_ReviewName;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell_ProgressBar_1;
        private XRProgressBar xrProgressBar_1;
        private XRTableCell xrTableCell_Percent;
        private XRLabel xrLabel_NoData;
        private GroupHeaderBand GroupHeader1;
        private XRTableCell xrTableCell_CurrentWeekHeader;
        private XRTableCell xrTableCell_PrevWeekHeader;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell_ProgressBar_2;
        private XRTableCell xrTableCell_Trend;
        private XRProgressBar xrProgressBar_2;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell_TrendCaption;
        private XRProgressBarTrend xrProgressBarTrend;
    }
}
