/*
 * Builds a DevExpress subreport that prints one block per data row for a single review: event
 * totals, formatted percentages, two progress bars and a trend bar comparing two intervals, with a
 * second row of examples beneath. The constructor adds a hidden ReviewID parameter and a filter on
 * it, so only rows whose review_id matches are printed. LaunchReport reacts only to a
 * ReportReviews sender: it binds the data, writes the localized captions, then hands off to the
 * base class. The Arrange overrides stretch each table to the width they are given and resize its
 * band. The BeforePrint handlers then fill per-row values and show the no-data footer.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using quaviVia.Settings;
using telbeZo.Models.Reports.Base;
using telbeZo.Models.Reports.Reviews;
using telbeZo.Modules.Reports.Base;

namespace telbeZo.Modules.Reports.Reviews
{
    /// <summary>
    /// Gets its bands (Detail, ReportFooter and the margins and page bands), bindingSource,
    /// MainColor and languageDictionary from XRSubreportBase, and adds GroupHeader1.
    /// </summary>
    class XRSubreportReviewsDetailed : XRSubreportBase
    {
        /// <summary>
        /// InitializeComponent never assigns this field, so Dispose must allow it to be null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private GroupHeaderBand GroupHeader1;
        private XRTable xrTable_Detail;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell_ProgressBar_1;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell_ProgressBar_2;
        private XRTableCell xrTableCell7;
        private Modules.Reports.CustomControls.XRProgressBar xrProgressBar_1;
        private Modules.Reports.CustomControls.XRProgressBar xrProgressBar_2;
        private XRTable xrTable_Header;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell_ReviewsHeader;
        private XRTableCell xrTableCell_CurrentWeekHeader;
        private XRTableCell xrTableCell_PrevWeekHeader;
        private XRLabel xrLabel_NoData;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell_ExampleLastWeek;
        private XRTableCell xrTableCell_ExampleLastTwoWeeks;
        private XRTableCell xrTableCell_Trend;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell_TrendCaption;
        private Modules.Reports.CustomControls.XRProgressBarTrend xrProgressBarTrend;

        /// <summary>
        /// Holds the review whose rows are shown; it stays 0 until the caller sets Value, so the
        /// filter matches only rows with review_id 0.
        /// </summary>
        public Parameter ReviewID { get; private set; }

        public XRSubreportReviewsDetailed()
        {
            //
            // For supporting the Visual Designer
            //
            InitializeComponent();

            ReviewID = new Parameter();
            ReviewID.Name = "ReviewID";
            ReviewID.Type = typeof(int);
            ReviewID.Value = 0;
            ReviewID.Visible = false;

            // Works only because the parameter is added to Parameters on the next line, so that
            // ?ReviewID can resolve.
            FilterString = "[review_id] = ?ReviewID";

            Parameters.AddRange(new Parameter[] { ReviewID });

            xrTable_Header.BackColor = MainColor;
            
            xrTable_Detail.BorderColor = MainColor;

            xrLabel_NoData.BorderColor = MainColor;

            xrProgressBar_1.StyleInfo = Modules.Reports.CustomControls.XRProgressBar.ProgressStyleInfo.CurrentInterval;
            xrProgressBar_2.StyleInfo = Modules.Reports.CustomControls.XRProgressBar.ProgressStyleInfo.PreviousInterval;
        }

        protected override void LaunchReport(Object sender, ReportOutputArgs e)
        {
            if (sender is ReportReviews)
            {
                // Of the source lists in the output args, this report binds only the one at index
                // 1.
                bindingSource.DataSource = e.ReportSourceList[1];

                // The secondary interval gives the current-week caption and the primary interval
                // gives the earlier one, so swapping them would mislabel the columns.
                xrTableCell_CurrentWeekHeader.Text = e.SecondaryInterval.ReportTitle(languageDictionary, ReportTitleFormat.Last, true, ": ", true);
                xrTableCell_PrevWeekHeader.Text = e.PrimaryInterval.ReportTitle(languageDictionary, ReportTitleFormat.Ago, true, ": ", true);

                // The lookup is passed the key and also the caption set in the designer.
                xrTableCell_TrendCaption.Text = languageDictionary.GetTranslation("Trend", xrTableCell_TrendCaption.Text);

                xrLabel_NoData.Text = languageDictionary.GetTranslation("No_Data_Available", xrLabel_NoData.Text);

                // Runs last, after the data source and captions are in place.
                base.LaunchReport(sender, e);
            }
        }

        protected override void ArrangeHeader(float width)
        {
            xrTable_Header.LocationF = new System.Drawing.PointF(0, 0);
            xrTable_Header.WidthF = width;

            // The band takes the table's height, so the repeated header has no empty space under
            // it.
            GroupHeader1.HeightF = xrTable_Header.HeightF;
        }

        protected override void ArrangeDetail(float width)
        {
            xrTable_Detail.LocationF = new System.Drawing.PointF(0, 0);
            xrTable_Detail.WidthF = width;

            Detail.HeightF = xrTable_Detail.HeightF;

            // Runs after the table width is set, because each cell's width comes from its weight
            // and the table width.
            ArrangeProgressBar(xrProgressBar_1, xrTableCell_ProgressBar_1);
            ArrangeProgressBar(xrProgressBar_2, xrTableCell_ProgressBar_2);
            ArrangeProgressBar(xrProgressBarTrend, xrTableCell_Trend);
        }

        protected override void ArrangeFooter(float width)
        {
            xrLabel_NoData.LocationF = new System.Drawing.PointF(0, 0);
            xrLabel_NoData.WidthF = width;

            ReportFooter.HeightF = xrLabel_NoData.HeightF;
        }

        /// <summary>
        /// A row with a null review_id shows the no-data footer and is cancelled, so it does not
        /// print. Any other row hides the footer. Each row sets the visibility again, so the last
        /// row handled decides it.
        /// </summary>
        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (GetCurrentColumnValue("review_id") != null)
            {
                ReportFooter.Visible = false;
            }
            else
            {
                ReportFooter.Visible = true;
                e.Cancel = true;
            }
        }

        private void xrProgressBar_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (sender is Modules.Reports.CustomControls.XRProgressBar)
            {
                Modules.Reports.CustomControls.XRProgressBar ctrl = (Modules.Reports.CustomControls.XRProgressBar)sender;

                float val = 0;

                // The two plain bars are told apart by Name. val starts at 0, so a bar that
                // matches neither name gets Percent 0.
                if (ctrl.Name == xrProgressBar_1.Name)
                {
                    val = Conversion.ToFloat(GetCurrentColumnValue("percent_events_last_week"), 0);
                }
                else if (ctrl.Name == xrProgressBar_2.Name)
                {
                    val = Conversion.ToFloat(GetCurrentColumnValue("percent_events_last_two_weeks"), 0);
                }

                ctrl.Percent = val;
            }
            else if (sender is Modules.Reports.CustomControls.XRProgressBarTrend)
            {
                Modules.Reports.CustomControls.XRProgressBarTrend ctrl = (Modules.Reports.CustomControls.XRProgressBarTrend)sender;

                // The trend bar compares the two totals. A missing value falls back to 0, so with
                // 12 and null the call is Arrange(12, 0).
                int current = Conversion.ToInteger(GetCurrentColumnValue("total_events_last_week"), 0);
                int prev = Conversion.ToInteger(GetCurrentColumnValue("total_events_last_two_weeks"), 0);

                ctrl.Arrange(current, prev);
            }
        }

        private void xrTableCell_Example_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Only the two example cells are handled, and each one passes its own column name to
            // SetExampleTableCell. Any other sender is ignored.
            if (sender.Equals(xrTableCell_ExampleLastWeek))
            {
                SetExampleTableCell(sender, "example_last_week_deleted");
            }
            else if (sender.Equals(xrTableCell_ExampleLastTwoWeeks))
            {
                SetExampleTableCell(sender, "example_last_two_weeks_deleted");
            }
        }

        /// <summary>
        /// Shared by the two percentage cells, xrTableCell5 and xrTableCell7.
        /// </summary>
        private void xrTableCell_Percent_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            SetPercentTableCell(sender);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a header row of four cells and a detail table of two rows, with eight cells and
        /// four cells. Cell Weight values set relative widths, so each row is shared out in
        /// proportion when ArrangeHeader and ArrangeDetail later change the table width.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XRSubreportReviewsDetailed));
            this.GroupHeader1 = new GroupHeaderBand();
            this.xrTable_Header = new XRTable();
            this.xrTableRow2 = new XRTableRow();
            this.xrTableCell_ReviewsHeader = new XRTableCell();
            this.xrTableCell_CurrentWeekHeader = new XRTableCell();
            this.xrTableCell_PrevWeekHeader = new XRTableCell();
            this.xrTableCell_TrendCaption = new XRTableCell();
            this.xrTable_Detail = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableCell1 = new XRTableCell();
            this.xrTableCell4 = new XRTableCell();
            this.xrTableCell_ProgressBar_1 = new XRTableCell();
            this.xrProgressBar_1 = new Modules.Reports.CustomControls.XRProgressBar();
            this.xrTableCell5 = new XRTableCell();
            this.xrTableCell9 = new XRTableCell();
            this.xrTableCell_ProgressBar_2 = new XRTableCell();
            this.xrProgressBar_2 = new Modules.Reports.CustomControls.XRProgressBar();
            this.xrTableCell7 = new XRTableCell();
            this.xrTableCell_Trend = new XRTableCell();
            this.xrProgressBarTrend = new Modules.Reports.CustomControls.XRProgressBarTrend();
            this.xrTableRow3 = new XRTableRow();
            this.xrTableCell2 = new XRTableCell();
            this.xrTableCell_ExampleLastWeek = new XRTableCell();
            this.xrTableCell_ExampleLastTwoWeeks = new XRTableCell();
            this.xrTableCell8 = new XRTableCell();
            this.xrLabel_NoData = new XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable_Header)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] { this.xrTable_Detail });
            this.Detail.HeightF = 85F;
            this.Detail.KeepTogether = true;
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new XRControl[] { this.xrLabel_NoData });
            this.ReportFooter.HeightF = 30F;
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "ReportReviewsDetailed";
            this.bindingSource.Position = -1;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new XRControl[] { this.xrTable_Header });
            this.GroupHeader1.Dpi = 100F;
            this.GroupHeader1.HeightF = 100F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // xrTable_Header
            // 
            this.xrTable_Header.BorderColor = System.Drawing.Color.White;
            this.xrTable_Header.Borders = BorderSide.Left | BorderSide.Right;
            this.xrTable_Header.Dpi = 100F;
            this.xrTable_Header.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrTable_Header.LocationFloat = new DevExpress.Utils.PointFloat(25F, 37.5F);
            this.xrTable_Header.Name = "xrTable_Header";
            this.xrTable_Header.Padding = new PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTable_Header.Rows.AddRange(new XRTableRow[] { this.xrTableRow2 });
            this.xrTable_Header.SizeF = new System.Drawing.SizeF(800F, 30F);
            this.xrTable_Header.StylePriority.UseBorderColor = false;
            this.xrTable_Header.StylePriority.UseBorders = false;
            this.xrTable_Header.StylePriority.UseFont = false;
            this.xrTable_Header.StylePriority.UsePadding = false;
            this.xrTable_Header.StylePriority.UseTextAlignment = false;
            this.xrTable_Header.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell_ReviewsHeader,
            this.xrTableCell_CurrentWeekHeader,
            this.xrTableCell_PrevWeekHeader,
            this.xrTableCell_TrendCaption});
            this.xrTableRow2.Dpi = 100F;
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell_ReviewsHeader
            // 
            this.xrTableCell_ReviewsHeader.Borders = BorderSide.Right;
            this.xrTableCell_ReviewsHeader.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "review_name")});
            this.xrTableCell_ReviewsHeader.Dpi = 100F;
            this.xrTableCell_ReviewsHeader.Name = "xrTableCell_ReviewsHeader";
            this.xrTableCell_ReviewsHeader.StylePriority.UseBorders = false;
            this.xrTableCell_ReviewsHeader.StylePriority.UseTextAlignment = false;
            this.xrTableCell_ReviewsHeader.Text = "xrTableCell_ReviewsHeader";
            this.xrTableCell_ReviewsHeader.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell_ReviewsHeader.Weight = 0.5751952947691876D;
            // 
            // xrTableCell_CurrentWeekHeader
            // 
            this.xrTableCell_CurrentWeekHeader.Dpi = 100F;
            this.xrTableCell_CurrentWeekHeader.Name = "xrTableCell_CurrentWeekHeader";
            this.xrTableCell_CurrentWeekHeader.StylePriority.UseTextAlignment = false;
            this.xrTableCell_CurrentWeekHeader.Text = "Current Week";
            this.xrTableCell_CurrentWeekHeader.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell_CurrentWeekHeader.Weight = 0.7189941344544957D;
            // 
            // xrTableCell_PrevWeekHeader
            // 
            this.xrTableCell_PrevWeekHeader.Borders = BorderSide.Left;
            this.xrTableCell_PrevWeekHeader.Dpi = 100F;
            this.xrTableCell_PrevWeekHeader.Name = "xrTableCell_PrevWeekHeader";
            this.xrTableCell_PrevWeekHeader.StylePriority.UseBorders = false;
            this.xrTableCell_PrevWeekHeader.StylePriority.UseTextAlignment = false;
            this.xrTableCell_PrevWeekHeader.Text = "Two Weeks Ago";
            this.xrTableCell_PrevWeekHeader.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell_PrevWeekHeader.Weight = 0.7189941398383878D;
            // 
            // xrTableCell_TrendCaption
            // 
            this.xrTableCell_TrendCaption.Borders = BorderSide.Left;
            this.xrTableCell_TrendCaption.Dpi = 100F;
            this.xrTableCell_TrendCaption.Name = "xrTableCell_TrendCaption";
            this.xrTableCell_TrendCaption.StylePriority.UseBorders = false;
            this.xrTableCell_TrendCaption.StylePriority.UseTextAlignment = false;
            this.xrTableCell_TrendCaption.Text = "Trend";
            this.xrTableCell_TrendCaption.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell_TrendCaption.Weight = 0.28759761619464175D;
            // 
            // xrTable_Detail
            // 
            this.xrTable_Detail.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.xrTable_Detail.Dpi = 100F;
            this.xrTable_Detail.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrTable_Detail.LocationFloat = new DevExpress.Utils.PointFloat(27.08333F, 25F);
            this.xrTable_Detail.Name = "xrTable_Detail";
            this.xrTable_Detail.Padding = new PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTable_Detail.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow3});
            this.xrTable_Detail.SizeF = new System.Drawing.SizeF(800F, 60F);
            this.xrTable_Detail.StylePriority.UseBorders = false;
            this.xrTable_Detail.StylePriority.UseFont = false;
            this.xrTable_Detail.StylePriority.UsePadding = false;
            this.xrTable_Detail.StylePriority.UseTextAlignment = false;
            this.xrTable_Detail.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell4,
            this.xrTableCell_ProgressBar_1,
            this.xrTableCell5,
            this.xrTableCell9,
            this.xrTableCell_ProgressBar_2,
            this.xrTableCell7,
            this.xrTableCell_Trend});
            this.xrTableRow1.Dpi = 100F;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Borders = BorderSide.Left | BorderSide.Right;
            this.xrTableCell1.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "entity_name")});
            this.xrTableCell1.Dpi = 100F;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.Text = "xrTableCell1";
            this.xrTableCell1.Weight = 0.7255859657209389D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "total_events_last_week")});
            this.xrTableCell4.Dpi = 100F;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.Text = "xrTableCell4";
            this.xrTableCell4.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell4.Weight = 0.29023439638924725D;
            // 
            // xrTableCell_ProgressBar_1
            // 
            this.xrTableCell_ProgressBar_1.Controls.AddRange(new XRControl[] { this.xrProgressBar_1 });
            this.xrTableCell_ProgressBar_1.Dpi = 100F;
            this.xrTableCell_ProgressBar_1.Name = "xrTableCell_ProgressBar_1";
            this.xrTableCell_ProgressBar_1.Weight = 0.3265136871123432D;
            // 
            // xrProgressBar_1
            // 
            this.xrProgressBar_1.Borders = BorderSide.None;
            this.xrProgressBar_1.Dpi = 100F;
            this.xrProgressBar_1.Image = ((System.Drawing.Image)(resources.GetObject("xrProgressBar_1.Image")));
            this.xrProgressBar_1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrProgressBar_1.Name = "xrProgressBar_1";
            this.xrProgressBar_1.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrProgressBar_1.SizeF = new System.Drawing.SizeF(50F, 23F);
            this.xrProgressBar_1.Sizing = ImageSizeMode.StretchImage;
            this.xrProgressBar_1.StylePriority.UseBorders = false;
            this.xrProgressBar_1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrProgressBar_BeforePrint);
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "percent_events_last_week", "{0:n2}")});
            this.xrTableCell5.Dpi = 100F;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseTextAlignment = false;
            this.xrTableCell5.Text = "xrTableCell5";
            this.xrTableCell5.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell5.Weight = 0.2902344036413863D;
            this.xrTableCell5.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTableCell_Percent_BeforePrint);
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "total_events_last_two_weeks")});
            this.xrTableCell9.Dpi = 100F;
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StylePriority.UseTextAlignment = false;
            this.xrTableCell9.Text = "xrTableCell9";
            this.xrTableCell9.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell9.Weight = 0.29023438763433934D;
            // 
            // xrTableCell_ProgressBar_2
            // 
            this.xrTableCell_ProgressBar_2.Controls.AddRange(new XRControl[] { this.xrProgressBar_2 });
            this.xrTableCell_ProgressBar_2.Dpi = 100F;
            this.xrTableCell_ProgressBar_2.Name = "xrTableCell_ProgressBar_2";
            this.xrTableCell_ProgressBar_2.Weight = 0.32651370528479834D;
            // 
            // xrProgressBar_2
            // 
            this.xrProgressBar_2.Borders = BorderSide.None;
            this.xrProgressBar_2.Dpi = 100F;
            this.xrProgressBar_2.Image = ((System.Drawing.Image)(resources.GetObject("xrProgressBar_2.Image")));
            this.xrProgressBar_2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrProgressBar_2.Name = "xrProgressBar_2";
            this.xrProgressBar_2.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrProgressBar_2.SizeF = new System.Drawing.SizeF(50F, 23F);
            this.xrProgressBar_2.Sizing = ImageSizeMode.StretchImage;
            this.xrProgressBar_2.StylePriority.UseBorders = false;
            this.xrProgressBar_2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrProgressBar_BeforePrint);
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "percent_events_last_two_weeks", "{0:n2}")});
            this.xrTableCell7.Dpi = 100F;
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StylePriority.UseTextAlignment = false;
            this.xrTableCell7.Text = "xrTableCell7";
            this.xrTableCell7.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell7.Weight = 0.29023438012813874D;
            this.xrTableCell7.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTableCell_Percent_BeforePrint);
            // 
            // xrTableCell_Trend
            // 
            this.xrTableCell_Trend.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell_Trend.Controls.AddRange(new XRControl[] { this.xrProgressBarTrend });
            this.xrTableCell_Trend.Dpi = 100F;
            this.xrTableCell_Trend.Name = "xrTableCell_Trend";
            this.xrTableCell_Trend.StylePriority.UseBorders = false;
            this.xrTableCell_Trend.StylePriority.UseTextAlignment = false;
            this.xrTableCell_Trend.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell_Trend.Weight = 0.36279300695789757D;
            // 
            // xrProgressBarTrend
            // 
            this.xrProgressBarTrend.Borders = BorderSide.None;
            this.xrProgressBarTrend.Dpi = 100F;
            this.xrProgressBarTrend.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrProgressBarTrend.Name = "xrProgressBarTrend";
            this.xrProgressBarTrend.SizeF = new System.Drawing.SizeF(75F, 20F);
            this.xrProgressBarTrend.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrProgressBar_BeforePrint);
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell2,
            this.xrTableCell_ExampleLastWeek,
            this.xrTableCell_ExampleLastTwoWeeks,
            this.xrTableCell8});
            this.xrTableRow3.Dpi = 100F;
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Dpi = 100F;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Weight = 0.8930289082702875D;
            // 
            // xrTableCell_ExampleLastWeek
            // 
            this.xrTableCell_ExampleLastWeek.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "example_last_week")});
            this.xrTableCell_ExampleLastWeek.Dpi = 100F;
            this.xrTableCell_ExampleLastWeek.Name = "xrTableCell_ExampleLastWeek";
            this.xrTableCell_ExampleLastWeek.StylePriority.UseTextAlignment = false;
            this.xrTableCell_ExampleLastWeek.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell_ExampleLastWeek.Weight = 1.1162861196877536D;
            this.xrTableCell_ExampleLastWeek.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTableCell_Example_BeforePrint);
            // 
            // xrTableCell_ExampleLastTwoWeeks
            // 
            this.xrTableCell_ExampleLastTwoWeeks.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell_ExampleLastTwoWeeks.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "example_last_two_weeks")});
            this.xrTableCell_ExampleLastTwoWeeks.Dpi = 100F;
            this.xrTableCell_ExampleLastTwoWeeks.Name = "xrTableCell_ExampleLastTwoWeeks";
            this.xrTableCell_ExampleLastTwoWeeks.StylePriority.UseBorders = false;
            this.xrTableCell_ExampleLastTwoWeeks.StylePriority.UseTextAlignment = false;
            this.xrTableCell_ExampleLastTwoWeeks.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell_ExampleLastTwoWeeks.Weight = 1.1162861004922515D;
            this.xrTableCell_ExampleLastTwoWeeks.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTableCell_Example_BeforePrint);
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Borders = BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell8.Dpi = 100F;
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.StylePriority.UseBorders = false;
            this.xrTableCell8.StylePriority.UseTextAlignment = false;
            this.xrTableCell8.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell8.Weight = 0.4465144288249734D;
            // 
            // xrLabel_NoData
            // 
            this.xrLabel_NoData.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.xrLabel_NoData.Dpi = 100F;
            this.xrLabel_NoData.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel_NoData.LocationFloat = new DevExpress.Utils.PointFloat(25F, 0F);
            this.xrLabel_NoData.Name = "xrLabel_NoData";
            this.xrLabel_NoData.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_NoData.SizeF = new System.Drawing.SizeF(800F, 30F);
            this.xrLabel_NoData.StylePriority.UseBorders = false;
            this.xrLabel_NoData.StylePriority.UseFont = false;
            this.xrLabel_NoData.StylePriority.UseTextAlignment = false;
            this.xrLabel_NoData.Text = "No data available";
            this.xrLabel_NoData.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // XRSubreportReviewsDetailed
            // 
            this.Bands.AddRange(new Band[] {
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
    }
}
