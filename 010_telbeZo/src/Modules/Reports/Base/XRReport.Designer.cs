using DevExpress.XtraReports.UI;
using telbeZo.Models.Reports.Base;
using telbeZo.Models.Reports.Overview;
using telbeZo.Modules.Reports.Coach;
using telbeZo.Modules.Reports.CustomControls;
using telbeZo.Modules.Reports.Entities;
using telbeZo.Modules.Reports.Events;
using telbeZo.Modules.Reports.Gps;
using telbeZo.Modules.Reports.Incidents;
using telbeZo.Modules.Reports.Overview;
using telbeZo.Modules.Reports.Reviews;
using telbeZo.Modules.Reports.ReviewsEventsDetailed;
using telbeZo.Modules.Reports.Scores;
using telbeZo.Modules.Reports.ScoresEnitities;
using telbeZo.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;

namespace telbeZo.Modules.Reports.Base
{
    class XRReport : DevExpress.XtraReports.UI.XtraReport
    {

        public ReportModel Model { set { model = value; } } 
        private ReportModel model;

        private int dx = 15; //padding right en left
        private int dy = 15; //padding top
        private float reportsWidth;
        private float reportsLocationX;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_PageFooter1;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private XRReportCaption xrReportCaption;

        public XRReport()
        {
            InitializeComponent();

            this.ExportOptions.PrintPreview.DefaultDirectory = quaviVia.Settings.PathSettingsExt.GetSettings(quaviVia.Settings.PathSettings.ExportFolder);
            this.ExportOptions.PrintPreview.ActionAfterExport = DevExpress.XtraPrinting.ActionAfterExport.Open;
            this.ExportOptions.PrintPreview.ShowOptionsBeforeExport = false;

            xrLabel_PageFooter1.Text = "Created by " + MainSettings.UserName;

            reportsWidth = this.PageWidth - this.Margins.Left - this.Margins.Right - 2 * dx;
            reportsLocationX = dx;
        }

        public void LoadReport(ReportLoader loader)
        {
            ReportType reportType = loader.reportType;

            this.ExportOptions.PrintPreview.DefaultFileName = GetReportName(reportType) + "_" + GetFormattedDate(DateTime.Now);
            this.ExportOptions.PrintPreview.SaveMode = reportType == ReportType.Managed_Service ? DevExpress.XtraPrinting.SaveMode.UsingSaveFileDialog : DevExpress.XtraPrinting.SaveMode.UsingDefaultPath;

            this.PrintingSystem.ClearContent();

            ClearReports(false);

            if (reportType != ReportType.Overview)
            {                
                this.Landscape = false;
                this.PaperKind = PaperKind.Letter;
            }
            else
            {
                ReportOverviewData reportOverviewData = loader.extraData as ReportOverviewData;

                this.Landscape = reportOverviewData.landscape;

                if (reportOverviewData.paperKind == ReportOverviewData.PaperKind.A3)
                {
                    this.PaperKind = PaperKind.A3;
                }
                else if (reportOverviewData.paperKind == ReportOverviewData.PaperKind.A4)
                {
                    this.PaperKind = PaperKind.A4;
                }
                else if (reportOverviewData.paperKind == ReportOverviewData.PaperKind.Legal)
                {
                    this.PaperKind = PaperKind.Legal;
                }
                else if (reportOverviewData.paperKind == ReportOverviewData.PaperKind.Letter)
                {
                    this.PaperKind = PaperKind.Letter;
                }                             
            }

            reportsWidth = this.PageWidth - this.Margins.Left - this.Margins.Right - 2 * dx;
            reportsLocationX = dx;

            this.xrReportCaption.LocationF = new PointF(reportsLocationX, this.xrReportCaption.LocationF.Y);
            this.xrReportCaption.WidthF = reportsWidth;

            this.xrLabel_PageFooter1.LocationF = new PointF(reportsLocationX, this.xrLabel_PageFooter1.LocationF.Y);
            this.xrPageInfo1.LocationF = new PointF(reportsWidth + dx - this.xrPageInfo1.SizeF.Width, this.xrPageInfo1.LocationF.Y);

            float startY = dy;

            if (reportType == ReportType.Scores)
            {
                this.ReportHeader.Controls.Add(CreateReportScoresGraphics(ref startY));
                this.ReportHeader.Controls.Add(CreateReportScoresPercentage(ref startY));
                AddPageBreak(this.ReportHeader, startY);
                this.ReportHeader.Controls.Add(CreateReportScoresEntities(ref startY));
            }
            else if(reportType == ReportType.Reviews)
            {
                this.ReportHeader.Controls.Add(CreateReportEvents(ref startY));
                this.ReportHeader.Controls.Add(CreateReportScoresReviews(ReportTypeReviews.All, ref startY));
            }
            else if (reportType == ReportType.Reviews_Events_Detailed)
            {
                this.ReportHeader.Controls.Add(CreateReportReviewsEventsDetailed(ref startY));
            }
            else if (reportType == ReportType.Incidents)
            {
                this.ReportHeader.Controls.Add(CreateReportIncidents(ref startY));
                this.ReportHeader.Controls.Add(CreateReportEntities(ReportTypeEntity.Incidents, ref startY));
            }
            else if(reportType == ReportType.Coach)
            {
                this.ReportHeader.Controls.Add(CreateReportCoach(ref startY));
                this.ReportHeader.Controls.Add(CreateReportEntities(ReportTypeEntity.Events, ref startY));
            }
            else if(reportType == ReportType.Gps_Idle_Time)
            {
                this.ReportHeader.Controls.Add(CreateReportGpsIdleTime(ref startY));
                this.ReportHeader.Controls.Add(CreateReportEntities(ReportTypeEntity.Gps, ref startY));
            }
            else if(reportType == ReportType.Overview)
            {
                this.ReportHeader.Controls.Add(CreateReportOverview(ref startY));
            }
            else if(reportType == ReportType.Entities)
            {
                this.ReportHeader.Controls.Add(CreateReportEntities(ReportTypeEntity.All, ref startY));
            }
            else if(reportType == ReportType.All)
            {
                this.ReportHeader.Controls.Add(CreateReportScoresGraphics(ref startY));
                this.ReportHeader.Controls.Add(CreateReportScoresPercentage(ref startY));
                AddPageBreak(this.ReportHeader, startY);
                this.ReportHeader.Controls.Add(CreateReportScoresEntities(ref startY));
                this.ReportHeader.Controls.Add(CreateReportScoresReviews(ReportTypeReviews.All, ref startY));
                this.ReportHeader.Controls.Add(CreateReportIncidents(ref startY));
                this.ReportHeader.Controls.Add(CreateReportCoach(ref startY));
                this.ReportHeader.Controls.Add(CreateReportEntities(ReportTypeEntity.Events, ref startY));
                this.ReportHeader.Controls.Add(CreateReportGpsIdleTime(ref startY));
                this.ReportHeader.Controls.Add(CreateReportEntities(ReportTypeEntity.Gps, ref startY));
            }
            else if (reportType == ReportType.Managed_Service)
            {
                this.ReportHeader.Controls.Add(CreateReportScoresGraphics(ref startY));
                this.ReportHeader.Controls.Add(CreateReportScoresPercentage(ref startY));
                AddPageBreak(this.ReportHeader, startY);
                this.ReportHeader.Controls.Add(CreateReportScoresReviews(ReportTypeReviews.Centralized, ref startY));
                this.ReportHeader.Controls.Add(CreateReportCoach(ref startY));
                this.ReportHeader.Controls.Add(CreateReportEntities(ReportTypeEntity.Events, ref startY));
                this.ReportHeader.Controls.Add(CreateReportGpsIdleTime(ref startY));
                this.ReportHeader.Controls.Add(CreateReportEntities(ReportTypeEntity.Gps, ref startY));
            }

            this.xrReportCaption.SetCaption(loader, model);

            xrLabel_PageFooter1.Text = model.languageDictionary.GetTranslation("Created_By", "Created by") + " " + MainSettings.UserName;
            xrPageInfo1.Format = model.languageDictionary.GetTranslation("Page_0_Of_1", xrPageInfo1.Format);
        }

        public void ClearReports(bool disposeSubreports)
        {
            // remove subreports 
            List<DevExpress.XtraReports.UI.XRSubreport> subReportsToDelete = new List<DevExpress.XtraReports.UI.XRSubreport>();
            foreach (DevExpress.XtraReports.UI.XRControl item in this.ReportHeader.Controls)
            {
                if (item is DevExpress.XtraReports.UI.XRSubreport)
                {
                    DevExpress.XtraReports.UI.XRSubreport xrSubReport = (DevExpress.XtraReports.UI.XRSubreport)item;

                    if (xrSubReport.ReportSource != null)
                    {
                        if (xrSubReport.ReportSource is XRSubreportBase)
                        {
                            XRSubreportBase subReport = (XRSubreportBase)xrSubReport.ReportSource;
                            subReport.Clear();
                        }

                        if (disposeSubreports)
                        {
                            xrSubReport.ReportSource.Dispose();
                        }
                        
                        xrSubReport.ReportSource = null;
                    }

                    subReportsToDelete.Add(xrSubReport);
                }
            }

            foreach (DevExpress.XtraReports.UI.XRSubreport item in subReportsToDelete)
            {
                this.ReportHeader.Controls.Remove(item);
                item.Dispose();
            }

            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }

        private string GetReportName(ReportType reportType)
        {
            string reportName = string.Empty;

            if (reportType == ReportType.Scores)
            {
                reportName = "Scores_Report";
            }
            else if (reportType == ReportType.Reviews)
            {
                reportName = "Reviews_Report";
            }
            else if (reportType == ReportType.Reviews_Events_Detailed)
            {
                reportName = "Reviews_Events_Detailed";
            }
            else if (reportType == ReportType.Incidents)
            {
                reportName = "Incidents_Report";
            }
            else if (reportType == ReportType.Coach)
            {
                reportName = "Coach_Report";
            }
            else if (reportType == ReportType.Gps_Idle_Time)
            {
                reportName = "Gps_Report";
            }
            else if (reportType == ReportType.Overview)
            {
                reportName = "Overview_Report";
            }
            else if (reportType == ReportType.Entities)
            {
                if (model != null)
                {
                    reportName = model.fleetType == FleetType.Drivers ? "Driver_Report" : "Vehicle_Report";
                }
            }
            else if (reportType == ReportType.All)
            {
                reportName = "All_Reports";
            }
            else if (reportType == ReportType.Managed_Service)
            {
                reportName = "Managed_Service_Report";
            }
            
            return reportName;
        }

        #region Create reports

        private DevExpress.XtraReports.UI.XRSubreport CreateReportScoresGraphics(ref float startY)
        {
            XRSubreportScoresAll xrSubreport = new XRSubreportScoresAll();
            return CreateReport(xrSubreport, ref startY);
        }
        private DevExpress.XtraReports.UI.XRSubreport CreateReportScoresPercentage(ref float startY)
        {

            XRSubreportScorePercentage xrSubreport = new XRSubreportScorePercentage();
            return CreateReport(xrSubreport, ref startY);
        }
        private DevExpress.XtraReports.UI.XRSubreport CreateReportScoresEntities(ref float startY)
        {

            XRSubreportScoresEntities xrSubreport = new XRSubreportScoresEntities();
            return CreateReport(xrSubreport, ref startY);
        }
        private DevExpress.XtraReports.UI.XRSubreport CreateReportScoresReviews(ReportTypeReviews reportType, ref float startY)
        {

            XRSubreportReviews xrSubreport = new XRSubreportReviews();
            xrSubreport.ReportType = reportType;
            return CreateReport(xrSubreport, ref startY);
        }
        private DevExpress.XtraReports.UI.XRSubreport CreateReportEvents(ref float startY)
        {

            XRSubreportEvents xrSubreport = new XRSubreportEvents();
            return CreateReport(xrSubreport, ref startY);
        }
        private DevExpress.XtraReports.UI.XRSubreport CreateReportReviewsEventsDetailed(ref float startY)
        {

            XRSubreportReviewsEventsDetailed xrSubreport = new XRSubreportReviewsEventsDetailed();
            return CreateReport(xrSubreport, ref startY);
        }
        private DevExpress.XtraReports.UI.XRSubreport CreateReportIncidents(ref float startY)
        {

            XRSubreportIncidents xrSubreport = new XRSubreportIncidents();
            return CreateReport(xrSubreport, ref startY);
        }
        private DevExpress.XtraReports.UI.XRSubreport CreateReportCoach(ref float startY)
        {

            XRSubreportCoach xrSubreport = new XRSubreportCoach();
            return CreateReport(xrSubreport, ref startY);
        }
        private DevExpress.XtraReports.UI.XRSubreport CreateReportGpsIdleTime(ref float startY)
        {

            XRSubreportGps xrSubreport = new XRSubreportGps();
            return CreateReport(xrSubreport, ref startY);
        }
        private DevExpress.XtraReports.UI.XRSubreport CreateReportOverview(ref float startY)
        {

            XRSubreportOverview xrSubreport = new XRSubreportOverview();
            return CreateReport(xrSubreport, ref startY);
        }
        private DevExpress.XtraReports.UI.XRSubreport CreateReportEntities(ReportTypeEntity reportType, ref float startY)
        {

            XRSubreportEntities xrSubreport = new XRSubreportEntities();
            xrSubreport.ReportType = reportType;
            return CreateReport(xrSubreport, ref startY);
        }

        private DevExpress.XtraReports.UI.XRSubreport CreateReport(XRSubreportBase xrSubreport, ref float startY)
        {
            xrSubreport.Model = model;

            DevExpress.XtraReports.UI.XRSubreport xrSubreportControl = new DevExpress.XtraReports.UI.XRSubreport();
            xrSubreportControl.ReportSource = xrSubreport;
            xrSubreportControl.LocationF = new PointF(reportsLocationX, startY);
            xrSubreportControl.SizeF = new SizeF(reportsWidth, 10);

            xrSubreport.SetWidth = xrSubreportControl.WidthF;          

            startY = startY + xrSubreportControl.HeightF + dy;
            
            return xrSubreportControl;
        }

        private void AddPageBreak(Band band, float startY)
        {
            XRPageBreak xrPageBreak = new XRPageBreak();
            band.Controls.Add(xrPageBreak);
            xrPageBreak.LocationF = new PointF(reportsLocationX, startY);
        }

        #endregion

        private static string GetFormattedDate(DateTime date)
        {
            string year = date.Year.ToString();
            string month = date.Month >= 10 ? date.Month.ToString() : "0" + date.Month.ToString();
            string day = date.Day >= 10 ? date.Day.ToString() : "0" + date.Day.ToString();
            string hour = date.Hour >= 10 ? date.Hour.ToString() : "0" + date.Hour.ToString();
            string minute = date.Minute >= 10 ? date.Minute.ToString() : "0" + date.Minute.ToString();
            string second = date.Second >= 10 ? date.Second.ToString() : "0" + date.Second.ToString();

            return year + "-" + month + "-" + day + "-" + hour.ToString() + "_" + minute.ToString() + "_" + second.ToString();
        }    

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel_PageFooter1 = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrReportCaption = new XRReportCaption();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrReportCaption});
            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo1,
            this.xrLabel_PageFooter1});
            this.BottomMargin.HeightF = 50F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrPageInfo1.Format = "Page {0} of {1}";
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(628F, 10F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(192F, 20F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel_PageFooter1
            // 
            this.xrLabel_PageFooter1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel_PageFooter1.LocationFloat = new DevExpress.Utils.PointFloat(5F, 10F);
            this.xrLabel_PageFooter1.Name = "xrLabel_PageFooter1";
            this.xrLabel_PageFooter1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_PageFooter1.SizeF = new System.Drawing.SizeF(271.1667F, 20F);
            this.xrLabel_PageFooter1.StylePriority.UseFont = false;
            this.xrLabel_PageFooter1.StylePriority.UseTextAlignment = false;
            this.xrLabel_PageFooter1.Text = "brivedor Report";
            this.xrLabel_PageFooter1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.HeightF = 100F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrReportCaption
            // 
            this.xrReportCaption.LocationFloat = new DevExpress.Utils.PointFloat(5.000051F, 10.00001F);
            this.xrReportCaption.Name = "xrReportCaption";
            this.xrReportCaption.SizeF = new System.Drawing.SizeF(814.9999F, 32F);
            // 
            // XRReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader});
            this.Margins = new System.Drawing.Printing.Margins(10, 10, 50, 50);
            this.Version = "15.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
