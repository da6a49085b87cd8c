namespace telbeZo.Modules.Reports.ReviewsEventsDetailed
{
    partial class XRSubreportReviewsEventsDetailed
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
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraReports.UI.XRGroupSortingSummary xrGroupSortingSummary1 = new DevExpress.XtraReports.UI.XRGroupSortingSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            this.xrCaption = new telbeZo.Modules.Reports.CustomControls.XRCaption();
            this.xrLabel_NoData = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrPanelTitle = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel_TotalEvents = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_ReviewName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable_Header = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell_EventIdCaption = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell_EventTypeCaption = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell_RecordDateCaption = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell_VehicleCaption = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell_DriverCaption = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable_Detail = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell_EventId = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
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
            this.Detail.HeightF = 49.79166F;
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrCaption});
            this.ReportHeader.HeightF = 73.95834F;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel_NoData});
            this.ReportFooter.HeightF = 30F;
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "ReportReviewsEventsDetailed";
            this.bindingSource.Position = -1;
            // 
            // xrCaption
            // 
            this.xrCaption.Caption = "xrCaption1";
            this.xrCaption.Dpi = 100F;
            this.xrCaption.LocationFloat = new DevExpress.Utils.PointFloat(23.95833F, 10.00001F);
            this.xrCaption.Name = "xrCaption";
            this.xrCaption.SizeF = new System.Drawing.SizeF(816.0416F, 40F);
            // 
            // xrLabel_NoData
            // 
            this.xrLabel_NoData.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel_NoData.Dpi = 100F;
            this.xrLabel_NoData.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel_NoData.LocationFloat = new DevExpress.Utils.PointFloat(23.95833F, 0F);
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
            this.xrPanelTitle,
            this.xrTable_Header});
            this.GroupHeader1.Dpi = 100F;
            this.GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("review_id", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader1.HeightF = 83.12498F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            xrGroupSortingSummary1.FieldName = "review_id";
            xrGroupSortingSummary1.Function = DevExpress.XtraReports.UI.SortingSummaryFunction.Count;
            this.GroupHeader1.SortingSummary = xrGroupSortingSummary1;
            this.GroupHeader1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.GroupHeader1_BeforePrint);
            // 
            // xrPanelTitle
            // 
            this.xrPanelTitle.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel_TotalEvents,
            this.xrLabel_ReviewName});
            this.xrPanelTitle.Dpi = 100F;
            this.xrPanelTitle.LocationFloat = new DevExpress.Utils.PointFloat(24.99994F, 10F);
            this.xrPanelTitle.Name = "xrPanelTitle";
            this.xrPanelTitle.SizeF = new System.Drawing.SizeF(800F, 30F);
            // 
            // xrLabel_TotalEvents
            // 
            this.xrLabel_TotalEvents.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "review_id")});
            this.xrLabel_TotalEvents.Dpi = 100F;
            this.xrLabel_TotalEvents.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel_TotalEvents.LocationFloat = new DevExpress.Utils.PointFloat(497.9167F, 0F);
            this.xrLabel_TotalEvents.Name = "xrLabel_TotalEvents";
            this.xrLabel_TotalEvents.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrLabel_TotalEvents.SizeF = new System.Drawing.SizeF(302.0833F, 30F);
            this.xrLabel_TotalEvents.StylePriority.UseFont = false;
            this.xrLabel_TotalEvents.StylePriority.UsePadding = false;
            this.xrLabel_TotalEvents.StylePriority.UseTextAlignment = false;
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.Count;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrLabel_TotalEvents.Summary = xrSummary1;
            this.xrLabel_TotalEvents.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel_TotalEvents.PrintOnPage += new DevExpress.XtraReports.UI.PrintOnPageEventHandler(this.xrLabel_TotalEvents_PrintOnPage);
            // 
            // xrLabel_ReviewName
            // 
            this.xrLabel_ReviewName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "review_name")});
            this.xrLabel_ReviewName.Dpi = 100F;
            this.xrLabel_ReviewName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel_ReviewName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel_ReviewName.Name = "xrLabel_ReviewName";
            this.xrLabel_ReviewName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrLabel_ReviewName.SizeF = new System.Drawing.SizeF(302.0833F, 30F);
            this.xrLabel_ReviewName.StylePriority.UseFont = false;
            this.xrLabel_ReviewName.StylePriority.UsePadding = false;
            this.xrLabel_ReviewName.StylePriority.UseTextAlignment = false;
            this.xrLabel_ReviewName.Text = "xrLabel_ReviewName";
            this.xrLabel_ReviewName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTable_Header
            // 
            this.xrTable_Header.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable_Header.Dpi = 100F;
            this.xrTable_Header.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable_Header.LocationFloat = new DevExpress.Utils.PointFloat(23.95833F, 48F);
            this.xrTable_Header.Name = "xrTable_Header";
            this.xrTable_Header.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTable_Header.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable_Header.SizeF = new System.Drawing.SizeF(800F, 30F);
            this.xrTable_Header.StylePriority.UseBorders = false;
            this.xrTable_Header.StylePriority.UseFont = false;
            this.xrTable_Header.StylePriority.UsePadding = false;
            this.xrTable_Header.StylePriority.UseTextAlignment = false;
            this.xrTable_Header.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell_EventIdCaption,
            this.xrTableCell_EventTypeCaption,
            this.xrTableCell_RecordDateCaption,
            this.xrTableCell_VehicleCaption,
            this.xrTableCell_DriverCaption});
            this.xrTableRow1.Dpi = 100F;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell_EventIdCaption
            // 
            this.xrTableCell_EventIdCaption.Dpi = 100F;
            this.xrTableCell_EventIdCaption.Name = "xrTableCell_EventIdCaption";
            this.xrTableCell_EventIdCaption.Text = "Event ID";
            this.xrTableCell_EventIdCaption.Weight = 0.5433593328647706D;
            // 
            // xrTableCell_EventTypeCaption
            // 
            this.xrTableCell_EventTypeCaption.Dpi = 100F;
            this.xrTableCell_EventTypeCaption.Name = "xrTableCell_EventTypeCaption";
            this.xrTableCell_EventTypeCaption.Text = "Event Type";
            this.xrTableCell_EventTypeCaption.Weight = 0.5433593388085705D;
            // 
            // xrTableCell_RecordDateCaption
            // 
            this.xrTableCell_RecordDateCaption.Dpi = 100F;
            this.xrTableCell_RecordDateCaption.Name = "xrTableCell_RecordDateCaption";
            this.xrTableCell_RecordDateCaption.Text = "Record Date";
            this.xrTableCell_RecordDateCaption.Weight = 0.5433593538972975D;
            // 
            // xrTableCell_VehicleCaption
            // 
            this.xrTableCell_VehicleCaption.Dpi = 100F;
            this.xrTableCell_VehicleCaption.Name = "xrTableCell_VehicleCaption";
            this.xrTableCell_VehicleCaption.Text = "Vehicle";
            this.xrTableCell_VehicleCaption.Weight = 0.5433593627881674D;
            // 
            // xrTableCell_DriverCaption
            // 
            this.xrTableCell_DriverCaption.Dpi = 100F;
            this.xrTableCell_DriverCaption.Name = "xrTableCell_DriverCaption";
            this.xrTableCell_DriverCaption.Text = "Driver";
            this.xrTableCell_DriverCaption.Weight = 0.5433593642424362D;
            // 
            // xrTable_Detail
            // 
            this.xrTable_Detail.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable_Detail.Dpi = 100F;
            this.xrTable_Detail.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable_Detail.LocationFloat = new DevExpress.Utils.PointFloat(23.95833F, 9.79166F);
            this.xrTable_Detail.Name = "xrTable_Detail";
            this.xrTable_Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTable_Detail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable_Detail.SizeF = new System.Drawing.SizeF(800F, 30F);
            this.xrTable_Detail.StylePriority.UseBorders = false;
            this.xrTable_Detail.StylePriority.UseFont = false;
            this.xrTable_Detail.StylePriority.UsePadding = false;
            this.xrTable_Detail.StylePriority.UseTextAlignment = false;
            this.xrTable_Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell_EventId,
            this.xrTableCell7,
            this.xrTableCell8,
            this.xrTableCell9,
            this.xrTableCell10});
            this.xrTableRow2.Dpi = 100F;
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell_EventId
            // 
            this.xrTableCell_EventId.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "brivedor_id")});
            this.xrTableCell_EventId.Dpi = 100F;
            this.xrTableCell_EventId.Name = "xrTableCell_EventId";
            this.xrTableCell_EventId.Weight = 0.52372123980679036D;
            this.xrTableCell_EventId.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTableCell_EventId_BeforePrint);
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "event_type")});
            this.xrTableCell7.Dpi = 100F;
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Weight = 0.52372124249530505D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "event_date")});
            this.xrTableCell8.Dpi = 100F;
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Weight = 0.52372126304892367D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "vehicle_name")});
            this.xrTableCell9.Dpi = 100F;
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Weight = 0.52372125083052603D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "driver_name")});
            this.xrTableCell10.Dpi = 100F;
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Weight = 0.52372121882957718D;
            // 
            // XRSubreportReviewsEventsDetailed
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

        private Reports.CustomControls.XRCaption xrCaption;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_NoData;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRTable xrTable_Detail;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_EventId;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTable xrTable_Header;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_EventIdCaption;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_EventTypeCaption;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_RecordDateCaption;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_VehicleCaption;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_DriverCaption;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_ReviewName;
        private DevExpress.XtraReports.UI.XRPanel xrPanelTitle;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_TotalEvents;

    }
}
