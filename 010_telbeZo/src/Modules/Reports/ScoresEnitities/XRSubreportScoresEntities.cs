/*
 * Builds a subreport table with one row per driver or vehicle, showing event counts by score level
 * for two intervals, each with a stacked progress bar. The constructor creates the controls and
 * applies colours and header score images. LaunchReport then binds the data and stores the fleet
 * type and each interval's maximum event count in fields. The Arrange overrides size each band to
 * the page width. BeforePrint handlers read those fields while rows print, so LaunchReport must
 * run before rendering or the captions fall back to driver wording and the bars show zero.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using telbeZo.Models.Reports.Base;
using telbeZo.Models.Reports.ScoresEnitities;
using telbeZo.Modules.Reports.CustomControls;
using quaviVia.Settings;
using telbeZo.Modules.Reports.Base;

namespace telbeZo.Modules.Reports.ScoresEnitities
{
    class XRSubreportScoresEntities : telbeZo.Modules.Reports.Base.XRSubreportBase
    {
        /// <summary>
        /// Divisor for the current-interval bar, copied from the parent report in LaunchReport;
        /// when it is zero, every current bar gets 0 percent.
        /// </summary>
        int maxEventsCurrentInterval;
        int maxEventsPrevInterval;
        /// <summary>
        /// Chooses the Driver or Vehicle wording in the caption and the entity column header.
        /// </summary>
        FleetType fleetType;

        public XRSubreportScoresEntities()
            : base()
        {
            // Default used until LaunchReport copies the fleet type from the report entity info.
            this.fleetType = FleetType.Drivers;
            InitializeComponent();
            // Runs after InitializeComponent because the tables and label are created there and
            // would still be null before it.
            this.xrTable_Header.BackColor = this.MainColor;
            this.xrTable_Detail.BorderColor = this.MainColor;
            this.xrLabel_NoData.BorderColor = this.MainColor;

            // Each score level from 4 down to 1 goes to both the current and the previous header
            // picture box, in the same order as the header cells.
            SetScoreImage(xrPictureBox_Current_Week_Score4_Header, 4);
            SetScoreImage(xrPictureBox_Prev_Week_Score4_Header, 4);
            SetScoreImage(xrPictureBox_Current_Week_Score3_Header, 3);
            SetScoreImage(xrPictureBox_Prev_Week_Score3_Header, 3);
            SetScoreImage(xrPictureBox_Current_Week_Score2_Header, 2);
            SetScoreImage(xrPictureBox_Prev_Week_Score2_Header, 2);
            SetScoreImage(xrPictureBox_Current_Week_Score1_Header, 1);
            SetScoreImage(xrPictureBox_Prev_Week_Score1_Header, 1);
        }

        /// <summary>
        /// Does anything only when the sender is a ReportScoresEntities; for any other sender
        /// nothing is bound and base.LaunchReport is not called.
        /// </summary>
        protected override void LaunchReport(object sender, ReportOutputArgs e)
        {
            if (sender is ReportScoresEntities)
            {
                ReportScoresEntities reportScoresEntities = (ReportScoresEntities)sender;
                // Only the first entry of ReportSourceList feeds this subreport.
                this.bindingSource.DataSource = e.ReportSourceList[0];
                this.fleetType = e.ReportEntityInfo.FleetType;
                // The current header takes its title from SecondaryInterval and the previous
                // header from PrimaryInterval.
                this.xrTableCell_CurrentWeekHeader.Text = e.SecondaryInterval.ReportTitle(this.languageDictionary, ReportTitleFormat.Last, false, true);
                this.xrTableCell_PrevWeekHeader.Text = e.PrimaryInterval.ReportTitle(this.languageDictionary, ReportTitleFormat.Ago, false, true);
                this.maxEventsCurrentInterval = reportScoresEntities.MaxEventsCurrentInterval;
                this.maxEventsPrevInterval = reportScoresEntities.MaxEventsPrevInterval;

                this.xrLabel_NoData.Text = this.languageDictionary.GetTranslation("No_Data_Available", this.xrLabel_NoData.Text);
                // Called last, so the base logic runs after the data source, fleet type and maxima
                // have been set.
                base.LaunchReport(sender, e);
            }
        }

        #region Arrange methods
        /// <summary>
        /// ArrangeCaption advances yPos by reference, and the band height is set to wherever the
        /// caption ends.
        /// </summary>
        protected override void ArrangeHeader(float width)
        {
            float yPos = 0;

            //Caption
            ArrangeCaption(this.xrCaption, width, ref yPos);

            this.ReportHeader.HeightF = yPos;
        }

        /// <summary>
        /// Moves the header table to the band origin, stretches it to the full width, then fits the
        /// band to the table height.
        /// </summary>
        protected override void ArrangePageHeader(float width)
        {
            // Setting locations, widths
            this.xrTable_Header.LocationF = new PointF(0, 0);
            this.xrTable_Header.WidthF = width;
            // Setting the section height
            this.GroupHeader1.HeightF = this.xrTable_Header.HeightF;

            // Each picture box is arranged inside the cell that holds it, for all eight score
            // header cells.
            ArrangeScoreImage(xrPictureBox_Current_Week_Score4_Header, xrTableCell_Current_Week_Score4_Header);
            ArrangeScoreImage(xrPictureBox_Current_Week_Score3_Header, xrTableCell_Current_Week_Score3_Header);
            ArrangeScoreImage(xrPictureBox_Current_Week_Score2_Header, xrTableCell_Current_Week_Score2_Header);
            ArrangeScoreImage(xrPictureBox_Current_Week_Score1_Header, xrTableCell_Current_Week_Score1_Header);
            ArrangeScoreImage(xrPictureBox_Prev_Week_Score4_Header, xrTableCell_Prev_Week_Score4_Header);
            ArrangeScoreImage(xrPictureBox_Prev_Week_Score3_Header, xrTableCell_Prev_Week_Score3_Header);
            ArrangeScoreImage(xrPictureBox_Prev_Week_Score2_Header, xrTableCell_Prev_Week_Score2_Header);
            ArrangeScoreImage(xrPictureBox_Prev_Week_Score1_Header, xrTableCell_Prev_Week_Score1_Header);
        }

        /// <summary>
        /// Uses the same width as the header table, so the detail columns stay under the matching
        /// header columns.
        /// </summary>
        protected override void ArrangeDetail(float width)
        {
            // Setting locations, widths
            this.xrTable_Detail.LocationF = new PointF(0, 0);
            this.xrTable_Detail.WidthF = width;
            // Setting the section height
            this.Detail.HeightF = this.xrTable_Detail.HeightF;

            // Runs after the table is resized, so each bar receives its cell's new size.
            ArrangeProgressBarScores(xrProgressBarScores_CurrentWeek_Detail, xrTableCell_Scores_CurrentWeek_Detail);
            ArrangeProgressBarScores(xrProgressBarScores_PrevWeek_Detail, xrTableCell_Scores_PrevWeek_Detail);
        }

        protected override void ArrangeFooter(float width)
        {
            // Setting locations, widths
            this.xrLabel_NoData.LocationF = new PointF(0, 0);
            this.xrLabel_NoData.WidthF = width;
            // Setting the section height
            this.ReportFooter.HeightF = this.xrLabel_NoData.HeightF;
        }

        /// <summary>
        /// Pins the bar to the cell's top-left corner and hands it the cell size as its parent
        /// size.
        /// </summary>
        private void ArrangeProgressBarScores(XRProgressBarScores xrProgressBar, DevExpress.XtraReports.UI.XRTableCell xrTableCell)
        {
            xrProgressBar.LocationF = new PointF(0, 0);
            xrProgressBar.ParentControlSizeF = xrTableCell.SizeF;
        }
        #endregion

        #region Events

        /// <summary>
        /// Builds an English caption first and passes it to GetTranslation as the fallback, under a
        /// key chosen by fleetType.
        /// </summary>
        private void xrCaption_BeforePrint(object sender, PrintEventArgs e)
        {
            this.xrCaption.Caption = "Number of Severities for Each ";
            this.xrCaption.Caption += this.fleetType == FleetType.Drivers ? "Driver" : "Vehicle";
            this.xrCaption.Caption = this.fleetType == FleetType.Drivers ? this.languageDictionary.GetTranslation("Number_Of_Severities_For_Each_Driver", this.xrCaption.Caption) : this.languageDictionary.GetTranslation("Number_Of_Severities_For_Each_Vehicle", this.xrCaption.Caption);
        }

        /// <summary>
        /// A row without entity_id is treated as no data: its detail is cancelled and the footer
        /// label is shown. Because the footer's visibility is reassigned on every row, the last row
        /// processed decides whether it appears.
        /// </summary>
        private void Detail_BeforePrint(object sender, PrintEventArgs e)
        {
            if (this.GetCurrentColumnValue("entity_id") != null)
            {
                this.ReportFooter.Visible = false;
            }
            else
            {
                this.ReportFooter.Visible = true;
                e.Cancel = true;
            }
        }

        private void xrTableCell_EntityHeader_BeforePrint(object sender, PrintEventArgs e)
        {
            this.xrTableCell_EntityHeader.Text = this.fleetType == FleetType.Drivers ? this.languageDictionary.GetTranslation("Drivers", "Drivers") : this.languageDictionary.GetTranslation("Vehicles", "Vehicles");
        }

        private void xrTableCell_EntityDetail_BeforePrint(object sender, PrintEventArgs e)
        {
            // An entity with a zero current-interval total gets its name struck through. A new
            // font is assigned on every row, so the style never carries over from the row before.
            if (Conversion.ToInteger(this.GetCurrentColumnValue("score_total_interval_1")) == 0)
            {
                this.xrTableCell_EntityDetail.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Strikeout);
            }
            else
            {
                this.xrTableCell_EntityDetail.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular);
            }
        }

        /// <summary>
        /// Shared by both detail bars; the sender's Name tells the current bar from the previous
        /// one.
        /// </summary>
        private void xrProgressBarScores_Detail_BeforePrint(object sender, PrintEventArgs e)
        {
            if (sender is XRProgressBarScores)
            {
                XRProgressBarScores xrProgressBarScores = (XRProgressBarScores)sender;
                bool currentWeek = xrProgressBarScores.Name == this.xrProgressBarScores_CurrentWeek_Detail.Name;

                // The current bar reads the interval_1 columns and the previous bar reads
                // interval_2, and each is paired with its own stored maximum.
                int eventTotal = currentWeek ? Conversion.ToInteger(this.GetCurrentColumnValue("score_total_interval_1")) : Conversion.ToInteger(this.GetCurrentColumnValue("score_total_interval_2"));
                int maxEvents = currentWeek ? maxEventsCurrentInterval : maxEventsPrevInterval;

                float eventPercentage = 0;
                // Guards the division: when the maximum is 0 the bar length stays 0 instead of
                // producing infinity or NaN.
                if (maxEvents != 0)
                {
                    // The bar length is relative to the largest entity in that interval: 3 events
                    // against a maximum of 12 gives (3 / 12) * 100 = 25.
                    eventPercentage = ((float)eventTotal / (float)maxEvents) * 100;
                }

                float score_1_percentage = currentWeek ? Conversion.ToFloat(this.GetCurrentColumnValue("score_1_percentage_interval_1")) : Conversion.ToFloat(this.GetCurrentColumnValue("score_1_percentage_interval_2"));
                float score_2_percentage = currentWeek ? Conversion.ToFloat(this.GetCurrentColumnValue("score_2_percentage_interval_1")) : Conversion.ToFloat(this.GetCurrentColumnValue("score_2_percentage_interval_2"));
                float score_3_percentage = currentWeek ? Conversion.ToFloat(this.GetCurrentColumnValue("score_3_percentage_interval_1")) : Conversion.ToFloat(this.GetCurrentColumnValue("score_3_percentage_interval_2"));
                float score_4_percentage = currentWeek ? Conversion.ToFloat(this.GetCurrentColumnValue("score_4_percentage_interval_1")) : Conversion.ToFloat(this.GetCurrentColumnValue("score_4_percentage_interval_2"));

                xrProgressBarScores.Percent = eventPercentage;
                // Shares are passed from score 4 down to score 1, the same order as the count
                // columns beside the bar.
                xrProgressBarScores.ArrangeScores(score_4_percentage, score_3_percentage, score_2_percentage, score_1_percentage);
            }
        }
        #endregion

        #region Auto-generated Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container only on an explicit dispose; the base class is always called
            // afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the bands and controls. Each detail row has 11 cells: the entity name, the
        /// current bar, four current counts for scores 4 to 1, the previous bar, and four previous
        /// counts. The header row mirrors these cells with matching weights so the columns line up.
        /// The ISupportInitialize Begin and End pairs bracket the setup.
        /// </summary>
        private void InitializeComponent()
        {
            this.xrTable_Detail = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell_EntityDetail = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell_Scores_CurrentWeek_Detail = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrProgressBarScores_CurrentWeek_Detail = new telbeZo.Modules.Reports.CustomControls.XRProgressBarScores();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell_Scores_PrevWeek_Detail = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrProgressBarScores_PrevWeek_Detail = new telbeZo.Modules.Reports.CustomControls.XRProgressBarScores();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable_Header = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell_EntityHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell_CurrentWeekHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell_Current_Week_Score4_Header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPictureBox_Current_Week_Score4_Header = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrTableCell_Current_Week_Score3_Header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPictureBox_Current_Week_Score3_Header = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrTableCell_Current_Week_Score2_Header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPictureBox_Current_Week_Score2_Header = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrTableCell_Current_Week_Score1_Header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPictureBox_Current_Week_Score1_Header = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrTableCell_PrevWeekHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell_Prev_Week_Score4_Header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPictureBox_Prev_Week_Score4_Header = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrTableCell_Prev_Week_Score3_Header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPictureBox_Prev_Week_Score3_Header = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrTableCell_Prev_Week_Score2_Header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPictureBox_Prev_Week_Score2_Header = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrTableCell_Prev_Week_Score1_Header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPictureBox_Prev_Week_Score1_Header = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrCaption = new telbeZo.Modules.Reports.CustomControls.XRCaption();
            this.xrLabel_NoData = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable_Header)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable_Detail});
            this.Detail.HeightF = 69F;
            this.Detail.KeepTogether = true;
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrCaption});
            this.ReportHeader.HeightF = 57F;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel_NoData});
            this.ReportFooter.HeightF = 30F;
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "ReportScoresEntities";
            this.bindingSource.Position = -1;
            // 
            // xrTable_Detail
            // 
            this.xrTable_Detail.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable_Detail.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrTable_Detail.LocationFloat = new DevExpress.Utils.PointFloat(26.04167F, 21.875F);
            this.xrTable_Detail.Name = "xrTable_Detail";
            this.xrTable_Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTable_Detail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable_Detail.SizeF = new System.Drawing.SizeF(800F, 30F);
            this.xrTable_Detail.StylePriority.UseBorders = false;
            this.xrTable_Detail.StylePriority.UseFont = false;
            this.xrTable_Detail.StylePriority.UsePadding = false;
            this.xrTable_Detail.StylePriority.UseTextAlignment = false;
            this.xrTable_Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell_EntityDetail,
            this.xrTableCell_Scores_CurrentWeek_Detail,
            this.xrTableCell4,
            this.xrTableCell5,
            this.xrTableCell6,
            this.xrTableCell7,
            this.xrTableCell_Scores_PrevWeek_Detail,
            this.xrTableCell3,
            this.xrTableCell9,
            this.xrTableCell10,
            this.xrTableCell11});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1;
            // 
            // xrTableCell_EntityDetail
            // 
            this.xrTableCell_EntityDetail.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "entity_name")});
            this.xrTableCell_EntityDetail.Name = "xrTableCell_EntityDetail";
            this.xrTableCell_EntityDetail.Text = "xrTableCell_EntityDetail";
            this.xrTableCell_EntityDetail.Weight = 0.75000003814697266D;
            this.xrTableCell_EntityDetail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTableCell_EntityDetail_BeforePrint);
            // 
            // xrTableCell_Scores_CurrentWeek_Detail
            // 
            this.xrTableCell_Scores_CurrentWeek_Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrProgressBarScores_CurrentWeek_Detail});
            this.xrTableCell_Scores_CurrentWeek_Detail.Name = "xrTableCell_Scores_CurrentWeek_Detail";
            this.xrTableCell_Scores_CurrentWeek_Detail.Weight = 0.37500001907348635D;
            // 
            // xrProgressBarScores_CurrentWeek_Detail
            // 
            this.xrProgressBarScores_CurrentWeek_Detail.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrProgressBarScores_CurrentWeek_Detail.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 0F);
            this.xrProgressBarScores_CurrentWeek_Detail.Name = "xrProgressBarScores_CurrentWeek_Detail";
            this.xrProgressBarScores_CurrentWeek_Detail.SizeF = new System.Drawing.SizeF(75F, 20F);
            this.xrProgressBarScores_CurrentWeek_Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrProgressBarScores_Detail_BeforePrint);
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "score_4_interval_1")});
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.Text = "xrTableCell4";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell4.Weight = 0.1875000023841858D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "score_3_interval_1")});
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseTextAlignment = false;
            this.xrTableCell5.Text = "xrTableCell5";
            this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell5.Weight = 0.1875000083446503D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "score_2_interval_1")});
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseTextAlignment = false;
            this.xrTableCell6.Text = "xrTableCell6";
            this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell6.Weight = 0.18750000417232515D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "score_1_interval_1")});
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StylePriority.UseTextAlignment = false;
            this.xrTableCell7.Text = "xrTableCell7";
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell7.Weight = 0.18750000208616258D;
            // 
            // xrTableCell_Scores_PrevWeek_Detail
            // 
            this.xrTableCell_Scores_PrevWeek_Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrProgressBarScores_PrevWeek_Detail});
            this.xrTableCell_Scores_PrevWeek_Detail.Name = "xrTableCell_Scores_PrevWeek_Detail";
            this.xrTableCell_Scores_PrevWeek_Detail.Weight = 0.3750000020861626D;
            // 
            // xrProgressBarScores_PrevWeek_Detail
            // 
            this.xrProgressBarScores_PrevWeek_Detail.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrProgressBarScores_PrevWeek_Detail.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 0F);
            this.xrProgressBarScores_PrevWeek_Detail.Name = "xrProgressBarScores_PrevWeek_Detail";
            this.xrProgressBarScores_PrevWeek_Detail.SizeF = new System.Drawing.SizeF(75F, 20F);
            this.xrProgressBarScores_PrevWeek_Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrProgressBarScores_Detail_BeforePrint);
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "score_4_interval_2")});
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseTextAlignment = false;
            this.xrTableCell3.Text = "xrTableCell3";
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell3.Weight = 0.18749999046325683D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "score_3_interval_2")});
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StylePriority.UseTextAlignment = false;
            this.xrTableCell9.Text = "xrTableCell9";
            this.xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell9.Weight = 0.1874999952316284D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "score_2_interval_2")});
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.StylePriority.UseTextAlignment = false;
            this.xrTableCell10.Text = "xrTableCell10";
            this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell10.Weight = 0.1874999690055847D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "score_1_interval_2")});
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.StylePriority.UseTextAlignment = false;
            this.xrTableCell11.Text = "xrTableCell11";
            this.xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell11.Weight = 0.1874999690055847D;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable_Header});
            this.GroupHeader1.HeightF = 75F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // xrTable_Header
            // 
            this.xrTable_Header.BorderColor = System.Drawing.Color.White;
            this.xrTable_Header.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTable_Header.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrTable_Header.LocationFloat = new DevExpress.Utils.PointFloat(26.0417F, 22.91667F);
            this.xrTable_Header.Name = "xrTable_Header";
            this.xrTable_Header.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTable_Header.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable_Header.SizeF = new System.Drawing.SizeF(800F, 40F);
            this.xrTable_Header.StylePriority.UseBorderColor = false;
            this.xrTable_Header.StylePriority.UseBorders = false;
            this.xrTable_Header.StylePriority.UseFont = false;
            this.xrTable_Header.StylePriority.UsePadding = false;
            this.xrTable_Header.StylePriority.UseTextAlignment = false;
            this.xrTable_Header.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell_EntityHeader,
            this.xrTableCell_CurrentWeekHeader,
            this.xrTableCell_Current_Week_Score4_Header,
            this.xrTableCell_Current_Week_Score3_Header,
            this.xrTableCell_Current_Week_Score2_Header,
            this.xrTableCell_Current_Week_Score1_Header,
            this.xrTableCell_PrevWeekHeader,
            this.xrTableCell_Prev_Week_Score4_Header,
            this.xrTableCell_Prev_Week_Score3_Header,
            this.xrTableCell_Prev_Week_Score2_Header,
            this.xrTableCell_Prev_Week_Score1_Header});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1;
            // 
            // xrTableCell_EntityHeader
            // 
            this.xrTableCell_EntityHeader.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell_EntityHeader.Name = "xrTableCell_EntityHeader";
            this.xrTableCell_EntityHeader.StylePriority.UseBorders = false;
            this.xrTableCell_EntityHeader.Text = "xrTableCell_EntityHeader";
            this.xrTableCell_EntityHeader.Weight = 0.75000003814697266D;
            this.xrTableCell_EntityHeader.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTableCell_EntityHeader_BeforePrint);
            // 
            // xrTableCell_CurrentWeekHeader
            // 
            this.xrTableCell_CurrentWeekHeader.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell_CurrentWeekHeader.Name = "xrTableCell_CurrentWeekHeader";
            this.xrTableCell_CurrentWeekHeader.StylePriority.UseBorders = false;
            this.xrTableCell_CurrentWeekHeader.StylePriority.UseTextAlignment = false;
            this.xrTableCell_CurrentWeekHeader.Text = "Current Week";
            this.xrTableCell_CurrentWeekHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell_CurrentWeekHeader.Weight = 0.37500001907348635D;
            // 
            // xrTableCell_Current_Week_Score4_Header
            // 
            this.xrTableCell_Current_Week_Score4_Header.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell_Current_Week_Score4_Header.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox_Current_Week_Score4_Header});
            this.xrTableCell_Current_Week_Score4_Header.Name = "xrTableCell_Current_Week_Score4_Header";
            this.xrTableCell_Current_Week_Score4_Header.StylePriority.UseBorders = false;
            this.xrTableCell_Current_Week_Score4_Header.Weight = 0.18750000953674317D;
            // 
            // xrPictureBox_Current_Week_Score4_Header
            // 
            this.xrPictureBox_Current_Week_Score4_Header.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox_Current_Week_Score4_Header.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPictureBox_Current_Week_Score4_Header.Name = "xrPictureBox_Current_Week_Score4_Header";
            this.xrPictureBox_Current_Week_Score4_Header.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrPictureBox_Current_Week_Score4_Header.SizeF = new System.Drawing.SizeF(34F, 26F);
            this.xrPictureBox_Current_Week_Score4_Header.Sizing = DevExpress.XtraPrinting.ImageSizeMode.AutoSize;
            this.xrPictureBox_Current_Week_Score4_Header.StylePriority.UseBorders = false;
            this.xrPictureBox_Current_Week_Score4_Header.StylePriority.UsePadding = false;
            // 
            // xrTableCell_Current_Week_Score3_Header
            // 
            this.xrTableCell_Current_Week_Score3_Header.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell_Current_Week_Score3_Header.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox_Current_Week_Score3_Header});
            this.xrTableCell_Current_Week_Score3_Header.Name = "xrTableCell_Current_Week_Score3_Header";
            this.xrTableCell_Current_Week_Score3_Header.StylePriority.UseBorders = false;
            this.xrTableCell_Current_Week_Score3_Header.Weight = 0.1875000047683716D;
            // 
            // xrPictureBox_Current_Week_Score3_Header
            // 
            this.xrPictureBox_Current_Week_Score3_Header.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox_Current_Week_Score3_Header.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPictureBox_Current_Week_Score3_Header.Name = "xrPictureBox_Current_Week_Score3_Header";
            this.xrPictureBox_Current_Week_Score3_Header.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrPictureBox_Current_Week_Score3_Header.SizeF = new System.Drawing.SizeF(34F, 26F);
            this.xrPictureBox_Current_Week_Score3_Header.Sizing = DevExpress.XtraPrinting.ImageSizeMode.AutoSize;
            this.xrPictureBox_Current_Week_Score3_Header.StylePriority.UseBorders = false;
            this.xrPictureBox_Current_Week_Score3_Header.StylePriority.UsePadding = false;
            // 
            // xrTableCell_Current_Week_Score2_Header
            // 
            this.xrTableCell_Current_Week_Score2_Header.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell_Current_Week_Score2_Header.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox_Current_Week_Score2_Header});
            this.xrTableCell_Current_Week_Score2_Header.Name = "xrTableCell_Current_Week_Score2_Header";
            this.xrTableCell_Current_Week_Score2_Header.StylePriority.UseBorders = false;
            this.xrTableCell_Current_Week_Score2_Header.Weight = 0.1875000023841858D;
            // 
            // xrPictureBox_Current_Week_Score2_Header
            // 
            this.xrPictureBox_Current_Week_Score2_Header.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox_Current_Week_Score2_Header.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPictureBox_Current_Week_Score2_Header.Name = "xrPictureBox_Current_Week_Score2_Header";
            this.xrPictureBox_Current_Week_Score2_Header.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrPictureBox_Current_Week_Score2_Header.SizeF = new System.Drawing.SizeF(34F, 26F);
            this.xrPictureBox_Current_Week_Score2_Header.Sizing = DevExpress.XtraPrinting.ImageSizeMode.AutoSize;
            this.xrPictureBox_Current_Week_Score2_Header.StylePriority.UseBorders = false;
            this.xrPictureBox_Current_Week_Score2_Header.StylePriority.UsePadding = false;
            // 
            // xrTableCell_Current_Week_Score1_Header
            // 
            this.xrTableCell_Current_Week_Score1_Header.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell_Current_Week_Score1_Header.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox_Current_Week_Score1_Header});
            this.xrTableCell_Current_Week_Score1_Header.Name = "xrTableCell_Current_Week_Score1_Header";
            this.xrTableCell_Current_Week_Score1_Header.StylePriority.UseBorders = false;
            this.xrTableCell_Current_Week_Score1_Header.Weight = 0.1875000023841858D;
            // 
            // xrPictureBox_Current_Week_Score1_Header
            // 
            this.xrPictureBox_Current_Week_Score1_Header.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox_Current_Week_Score1_Header.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPictureBox_Current_Week_Score1_Header.Name = "xrPictureBox_Current_Week_Score1_Header";
            this.xrPictureBox_Current_Week_Score1_Header.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrPictureBox_Current_Week_Score1_Header.SizeF = new System.Drawing.SizeF(34F, 26F);
            this.xrPictureBox_Current_Week_Score1_Header.Sizing = DevExpress.XtraPrinting.ImageSizeMode.AutoSize;
            this.xrPictureBox_Current_Week_Score1_Header.StylePriority.UseBorders = false;
            this.xrPictureBox_Current_Week_Score1_Header.StylePriority.UsePadding = false;
            // 
            // xrTableCell_PrevWeekHeader
            // 
            this.xrTableCell_PrevWeekHeader.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell_PrevWeekHeader.Name = "xrTableCell_PrevWeekHeader";
            this.xrTableCell_PrevWeekHeader.StylePriority.UseBorders = false;
            this.xrTableCell_PrevWeekHeader.StylePriority.UseTextAlignment = false;
            this.xrTableCell_PrevWeekHeader.Text = "Two Weeks Ago";
            this.xrTableCell_PrevWeekHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell_PrevWeekHeader.Weight = 0.37500001907348635D;
            // 
            // xrTableCell_Prev_Week_Score4_Header
            // 
            this.xrTableCell_Prev_Week_Score4_Header.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell_Prev_Week_Score4_Header.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox_Prev_Week_Score4_Header});
            this.xrTableCell_Prev_Week_Score4_Header.Name = "xrTableCell_Prev_Week_Score4_Header";
            this.xrTableCell_Prev_Week_Score4_Header.StylePriority.UseBorders = false;
            this.xrTableCell_Prev_Week_Score4_Header.Weight = 0.18749999523162836D;
            // 
            // xrPictureBox_Prev_Week_Score4_Header
            // 
            this.xrPictureBox_Prev_Week_Score4_Header.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox_Prev_Week_Score4_Header.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPictureBox_Prev_Week_Score4_Header.Name = "xrPictureBox_Prev_Week_Score4_Header";
            this.xrPictureBox_Prev_Week_Score4_Header.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrPictureBox_Prev_Week_Score4_Header.SizeF = new System.Drawing.SizeF(34F, 26F);
            this.xrPictureBox_Prev_Week_Score4_Header.Sizing = DevExpress.XtraPrinting.ImageSizeMode.AutoSize;
            this.xrPictureBox_Prev_Week_Score4_Header.StylePriority.UseBorders = false;
            this.xrPictureBox_Prev_Week_Score4_Header.StylePriority.UsePadding = false;
            // 
            // xrTableCell_Prev_Week_Score3_Header
            // 
            this.xrTableCell_Prev_Week_Score3_Header.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell_Prev_Week_Score3_Header.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox_Prev_Week_Score3_Header});
            this.xrTableCell_Prev_Week_Score3_Header.Name = "xrTableCell_Prev_Week_Score3_Header";
            this.xrTableCell_Prev_Week_Score3_Header.StylePriority.UseBorders = false;
            this.xrTableCell_Prev_Week_Score3_Header.Weight = 0.18750001192092897D;
            // 
            // xrPictureBox_Prev_Week_Score3_Header
            // 
            this.xrPictureBox_Prev_Week_Score3_Header.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox_Prev_Week_Score3_Header.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPictureBox_Prev_Week_Score3_Header.Name = "xrPictureBox_Prev_Week_Score3_Header";
            this.xrPictureBox_Prev_Week_Score3_Header.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrPictureBox_Prev_Week_Score3_Header.SizeF = new System.Drawing.SizeF(34F, 26F);
            this.xrPictureBox_Prev_Week_Score3_Header.Sizing = DevExpress.XtraPrinting.ImageSizeMode.AutoSize;
            this.xrPictureBox_Prev_Week_Score3_Header.StylePriority.UseBorders = false;
            this.xrPictureBox_Prev_Week_Score3_Header.StylePriority.UsePadding = false;
            // 
            // xrTableCell_Prev_Week_Score2_Header
            // 
            this.xrTableCell_Prev_Week_Score2_Header.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell_Prev_Week_Score2_Header.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox_Prev_Week_Score2_Header});
            this.xrTableCell_Prev_Week_Score2_Header.Name = "xrTableCell_Prev_Week_Score2_Header";
            this.xrTableCell_Prev_Week_Score2_Header.StylePriority.UseBorders = false;
            this.xrTableCell_Prev_Week_Score2_Header.Weight = 0.1874999487400055D;
            // 
            // xrPictureBox_Prev_Week_Score2_Header
            // 
            this.xrPictureBox_Prev_Week_Score2_Header.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox_Prev_Week_Score2_Header.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPictureBox_Prev_Week_Score2_Header.Name = "xrPictureBox_Prev_Week_Score2_Header";
            this.xrPictureBox_Prev_Week_Score2_Header.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrPictureBox_Prev_Week_Score2_Header.SizeF = new System.Drawing.SizeF(34F, 26F);
            this.xrPictureBox_Prev_Week_Score2_Header.Sizing = DevExpress.XtraPrinting.ImageSizeMode.AutoSize;
            this.xrPictureBox_Prev_Week_Score2_Header.StylePriority.UseBorders = false;
            this.xrPictureBox_Prev_Week_Score2_Header.StylePriority.UsePadding = false;
            // 
            // xrTableCell_Prev_Week_Score1_Header
            // 
            this.xrTableCell_Prev_Week_Score1_Header.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell_Prev_Week_Score1_Header.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox_Prev_Week_Score1_Header});
            this.xrTableCell_Prev_Week_Score1_Header.Name = "xrTableCell_Prev_Week_Score1_Header";
            this.xrTableCell_Prev_Week_Score1_Header.StylePriority.UseBorders = false;
            this.xrTableCell_Prev_Week_Score1_Header.Weight = 0.1874999487400055D;
            // 
            // xrPictureBox_Prev_Week_Score1_Header
            // 
            this.xrPictureBox_Prev_Week_Score1_Header.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox_Prev_Week_Score1_Header.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPictureBox_Prev_Week_Score1_Header.Name = "xrPictureBox_Prev_Week_Score1_Header";
            this.xrPictureBox_Prev_Week_Score1_Header.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrPictureBox_Prev_Week_Score1_Header.SizeF = new System.Drawing.SizeF(34F, 26F);
            this.xrPictureBox_Prev_Week_Score1_Header.Sizing = DevExpress.XtraPrinting.ImageSizeMode.AutoSize;
            this.xrPictureBox_Prev_Week_Score1_Header.StylePriority.UseBorders = false;
            this.xrPictureBox_Prev_Week_Score1_Header.StylePriority.UsePadding = false;
            // 
            // xrCaption
            // 
            this.xrCaption.Caption = "xrCaption1";
            this.xrCaption.LocationFloat = new DevExpress.Utils.PointFloat(26.0417F, 7.000001F);
            this.xrCaption.Name = "xrCaption";
            this.xrCaption.SizeF = new System.Drawing.SizeF(800F, 40F);
            this.xrCaption.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCaption_BeforePrint);
            // 
            // xrLabel_NoData
            // 
            this.xrLabel_NoData.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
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
            // XRSubreportScoresEntities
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
            this.Version = "10.1";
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
            ((System.ComponentModel.ISupportInitialize)(this.xrTable_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable_Header)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.XRTable xrTable_Detail;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_EntityDetail;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_Scores_CurrentWeek_Detail;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_Scores_PrevWeek_Detail;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRTable xrTable_Header;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_EntityHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_CurrentWeekHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_PrevWeekHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_Current_Week_Score4_Header;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_Current_Week_Score3_Header;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_Current_Week_Score2_Header;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_Current_Week_Score1_Header;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_Prev_Week_Score4_Header;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_Prev_Week_Score3_Header;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_Prev_Week_Score2_Header;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_Prev_Week_Score1_Header;
        private telbeZo.Modules.Reports.CustomControls.XRCaption xrCaption;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_NoData;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox_Current_Week_Score4_Header;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox_Current_Week_Score3_Header;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox_Current_Week_Score2_Header;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox_Current_Week_Score1_Header;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox_Prev_Week_Score4_Header;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox_Prev_Week_Score3_Header;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox_Prev_Week_Score2_Header;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox_Prev_Week_Score1_Header;
        /// <summary>
        /// Its Name is compared in xrProgressBarScores_Detail_BeforePrint, so renaming it would
        /// make this bar show previous-interval data.
        /// </summary>
        private telbeZo.Modules.Reports.CustomControls.XRProgressBarScores xrProgressBarScores_CurrentWeek_Detail;
        private telbeZo.Modules.Reports.CustomControls.XRProgressBarScores xrProgressBarScores_PrevWeek_Detail;

        #endregion

    }
}
