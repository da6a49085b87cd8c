#pragma warning disable 1591

namespace telbeZo.Modules.Reports.Incidents
{
    partial class XRSubreportIncidents
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XRSubreportIncidents));
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable_Header = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell_EntityHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell_CurrentWeekHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell_PrevWeekHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell_TrendCaption = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCaption = new telbeZo.Modules.Reports.CustomControls.XRCaption();
            this.xrTable_Detail = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell_EntityName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell_ProgressBar_1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrProgressBar_1 = new telbeZo.Modules.Reports.CustomControls.XRProgressBar();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell_ProgressBar_2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrProgressBar_2 = new telbeZo.Modules.Reports.CustomControls.XRProgressBar();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell_Trend = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrProgressBarTrend = new telbeZo.Modules.Reports.CustomControls.XRProgressBarTrend();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell_ExampleLastWeek = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell_ExampleLastTwoWeeks = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel_NoData = new DevExpress.XtraReports.UI.XRLabel();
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
            this.Detail.HeightF = 85F;
            this.Detail.KeepTogether = true;
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrCaption});
            this.ReportHeader.HeightF = 93F;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel_NoData});
            this.ReportFooter.HeightF = 30F;
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "ReportIncidents";
            this.bindingSource.Position = -1;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable_Header});
            this.GroupHeader1.Dpi = 100F;
            this.GroupHeader1.HeightF = 59F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // xrTable_Header
            // 
            this.xrTable_Header.BorderColor = System.Drawing.Color.White;
            this.xrTable_Header.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTable_Header.Dpi = 100F;
            this.xrTable_Header.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrTable_Header.LocationFloat = new DevExpress.Utils.PointFloat(25F, 10F);
            this.xrTable_Header.Name = "xrTable_Header";
            this.xrTable_Header.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTable_Header.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable_Header.SizeF = new System.Drawing.SizeF(800F, 30F);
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
            this.xrTableCell_PrevWeekHeader,
            this.xrTableCell_TrendCaption});
      
            this.xrTableRow2.Dpi = 100F;
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell_EntityHeader
            // 
            this.xrTableCell_EntityHeader.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell_EntityHeader.Dpi = 100F;
            this.xrTableCell_EntityHeader.Name = "xrTableCell_EntityHeader";
            this.xrTableCell_EntityHeader.StylePriority.UseBorders = false;
            this.xrTableCell_EntityHeader.StylePriority.UseTextAlignment = false;
            this.xrTableCell_EntityHeader.Text = "Drivers";
            this.xrTableCell_EntityHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell_EntityHeader.Weight = 0.76406249185042013D;
            this.xrTableCell_EntityHeader.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTableCell_EntityHeader_BeforePrint);
            // 
            // xrTableCell_CurrentWeekHeader
            // 
            this.xrTableCell_CurrentWeekHeader.Dpi = 100F;
            this.xrTableCell_CurrentWeekHeader.Name = "xrTableCell_CurrentWeekHeader";
            this.xrTableCell_CurrentWeekHeader.StylePriority.UseTextAlignment = false;
            this.xrTableCell_CurrentWeekHeader.Text = "Current Week";
            this.xrTableCell_CurrentWeekHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell_CurrentWeekHeader.Weight = 0.95507813578573141D;
            // 
            // xrTableCell_PrevWeekHeader
            // 
            this.xrTableCell_PrevWeekHeader.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell_PrevWeekHeader.Dpi = 100F;
            this.xrTableCell_PrevWeekHeader.Name = "xrTableCell_PrevWeekHeader";
            this.xrTableCell_PrevWeekHeader.StylePriority.UseBorders = false;
            this.xrTableCell_PrevWeekHeader.StylePriority.UseTextAlignment = false;
            this.xrTableCell_PrevWeekHeader.Text = "Two Weeks Ago";
            this.xrTableCell_PrevWeekHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell_PrevWeekHeader.Weight = 0.95507812434163925D;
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
            this.xrTableCell_TrendCaption.Weight = 0.38203121269291107D;
            // 
            // xrCaption
            // 
            this.xrCaption.Caption = "Reviewed Events Weekly Report";
            this.xrCaption.Dpi = 100F;
            this.xrCaption.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 25F);
            this.xrCaption.Name = "xrCaption";
            this.xrCaption.SizeF = new System.Drawing.SizeF(819.7916F, 40F);
            // 
            // xrTable_Detail
            // 
            this.xrTable_Detail.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable_Detail.Dpi = 100F;
            this.xrTable_Detail.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrTable_Detail.LocationFloat = new DevExpress.Utils.PointFloat(25F, 12.5F);
            this.xrTable_Detail.Name = "xrTable_Detail";
            this.xrTable_Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTable_Detail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow3});
            this.xrTable_Detail.SizeF = new System.Drawing.SizeF(800F, 60F);
            this.xrTable_Detail.StylePriority.UseBorders = false;
            this.xrTable_Detail.StylePriority.UseFont = false;
            this.xrTable_Detail.StylePriority.UsePadding = false;
            this.xrTable_Detail.StylePriority.UseTextAlignment = false;
            this.xrTable_Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell_EntityName,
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
            // xrTableCell_EntityName
            // 
            this.xrTableCell_EntityName.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell_EntityName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "entity_name")});
            this.xrTableCell_EntityName.Dpi = 100F;
            this.xrTableCell_EntityName.Name = "xrTableCell_EntityName";
            this.xrTableCell_EntityName.StylePriority.UseBorders = false;
            this.xrTableCell_EntityName.Text = "xrTableCell_EntityName";
            this.xrTableCell_EntityName.Weight = 1.0335937689184602D;
            this.xrTableCell_EntityName.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTableCell_EntityName_BeforePrint);
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "total_incidents_last_week")});
            this.xrTableCell4.Dpi = 100F;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.Text = "xrTableCell4";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell4.Weight = 0.4134375115410272D;
            // 
            // xrTableCell_ProgressBar_1
            // 
            this.xrTableCell_ProgressBar_1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrProgressBar_1});
            this.xrTableCell_ProgressBar_1.Dpi = 100F;
            this.xrTableCell_ProgressBar_1.Name = "xrTableCell_ProgressBar_1";
            this.xrTableCell_ProgressBar_1.Weight = 0.46511716994124176D;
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
            // xrTableCell5
            // 
            this.xrTableCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "percent_incidents_last_week", "{0:n2}")});
            this.xrTableCell5.Dpi = 100F;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseTextAlignment = false;
            this.xrTableCell5.Text = "xrTableCell5";
            this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell5.Weight = 0.41343750147446456D;
            this.xrTableCell5.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTableCell_Percent_BeforePrint);
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "total_incidents_last_two_weeks")});
            this.xrTableCell9.Dpi = 100F;
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StylePriority.UseTextAlignment = false;
            this.xrTableCell9.Text = "xrTableCell9";
            this.xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell9.Weight = 0.4134375013939109D;
            // 
            // xrTableCell_ProgressBar_2
            // 
            this.xrTableCell_ProgressBar_2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrProgressBar_2});
            this.xrTableCell_ProgressBar_2.Dpi = 100F;
            this.xrTableCell_ProgressBar_2.Name = "xrTableCell_ProgressBar_2";
            this.xrTableCell_ProgressBar_2.Weight = 0.46511718007403171D;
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
            // xrTableCell7
            // 
            this.xrTableCell7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "percent_incidents_last_two_weeks", "{0:n2}")});
            this.xrTableCell7.Dpi = 100F;
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StylePriority.UseTextAlignment = false;
            this.xrTableCell7.Text = "xrTableCell7";
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell7.Weight = 0.41343750147446478D;
            this.xrTableCell7.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTableCell_Percent_BeforePrint);
            // 
            // xrTableCell_Trend
            // 
            this.xrTableCell_Trend.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrProgressBarTrend});
            this.xrTableCell_Trend.Dpi = 100F;
            this.xrTableCell_Trend.Name = "xrTableCell_Trend";
            this.xrTableCell_Trend.Weight = 0.51679688271940924D;
            // 
            // xrProgressBarTrend
            // 
            this.xrProgressBarTrend.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrProgressBarTrend.Dpi = 100F;
            this.xrProgressBarTrend.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrProgressBarTrend.Name = "xrProgressBarTrend";
            this.xrProgressBarTrend.SizeF = new System.Drawing.SizeF(80F, 25F);
            this.xrProgressBarTrend.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrProgressBar_BeforePrint);
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell_ExampleLastWeek,
            this.xrTableCell_ExampleLastTwoWeeks});
            this.xrTableRow3.Dpi = 100F;
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Dpi = 100F;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Weight = 2.953125164508821D;
            // 
            // xrTableCell_ExampleLastWeek
            // 
            this.xrTableCell_ExampleLastWeek.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "example_last_week")});
            this.xrTableCell_ExampleLastWeek.Dpi = 100F;
            this.xrTableCell_ExampleLastWeek.Name = "xrTableCell_ExampleLastWeek";
            this.xrTableCell_ExampleLastWeek.Weight = 3.6914064180850989D;
            this.xrTableCell_ExampleLastWeek.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTableCell_Example_BeforePrint);
            // 
            // xrTableCell_ExampleLastTwoWeeks
            // 
            this.xrTableCell_ExampleLastTwoWeeks.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "example_last_two_weeks")});
            this.xrTableCell_ExampleLastTwoWeeks.Dpi = 100F;
            this.xrTableCell_ExampleLastTwoWeeks.Name = "xrTableCell_ExampleLastTwoWeeks";
            this.xrTableCell_ExampleLastTwoWeeks.Weight = 5.1679684746265407D;
            this.xrTableCell_ExampleLastTwoWeeks.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTableCell_Example_BeforePrint);
            // 
            // xrLabel_NoData
            // 
            this.xrLabel_NoData.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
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
            // XRSubreportIncidents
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

        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private CustomControls.XRCaption xrCaption;
        private DevExpress.XtraReports.UI.XRTable xrTable_Header;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_EntityHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_CurrentWeekHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_PrevWeekHeader;
        private DevExpress.XtraReports.UI.XRTable xrTable_Detail;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_EntityName;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_ProgressBar_1;
        private CustomControls.XRProgressBar xrProgressBar_1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_ProgressBar_2;
        private CustomControls.XRProgressBar xrProgressBar_2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_NoData;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_Trend;
        private CustomControls.XRProgressBarTrend xrProgressBarTrend;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_ExampleLastWeek;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_ExampleLastTwoWeeks;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_TrendCaption;
    }
}

#pragma warning restore 1591
