/*
 * Builds a per-entity report section that prints a title bar and up to five child subreports
 * (general info, events, incidents, reviews, GPS) stacked in the detail band. Setting Model pushes
 * the same model into every child. LaunchReport binds data only when the sending ReportEntities
 * asks for this instance's report type. ArrangeDetail shows just the children that type calls for
 * and sizes the band to fit. As each detail row prints, handlers pass the row's entity_id to each
 * child and can number the entity names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using quaviVia.Settings;
using telbeZo.Modules.Reports.Base;
using telbeZo.Models.Reports.Base;
using telbeZo.Models.Reports.Entities;

namespace telbeZo.Modules.Reports.Entities
{
    internal class XRSubreportEntities : XRSubreportBase
    {
        /// <summary>
        /// Child report instances are created once in the constructor and set as the ReportSource
        /// of the matching XRSubreport control, so parameter and width changes reach the report
        /// that actually prints.
        /// </summary>
        Entities.GeneralInfo.XRSubreportGeneralInfo ReportGeneralInfo;
        Entities.Reviews.XRSubreportEntititiesReviews ReportReviews;
        Entities.Incidents.XRSubreportEntitiesIncidents ReportIncidents;
        Entities.Events.XRSubreportEntitiesEvents ReportEvents;
        Entities.Gps.XRSubreportEntitiesGps ReportGps;
        #region Private Members
        /// <summary>
        /// Chooses which sections print and which launches are accepted; it defaults to All and
        /// changes only through the write-only ReportType property.
        /// </summary>
        private ReportTypeEntity reportType = ReportTypeEntity.All;
        /// <summary>
        /// Running count of printed entities, reset at each accepted launch.
        /// </summary>
        private int entityNumber;
        /// <summary>
        /// True only for a single-type report; with All the entity names print unnumbered.
        /// </summary>
        private bool showEntityNumber;
        #endregion
        #region Public Properties
        /// <summary>
        /// Write-only override: the value goes to the base and to all five children, which exist
        /// once the constructor has run.
        /// </summary>
        public override ReportModel Model
        {
            set
            {
                base.Model = value;
                ReportGeneralInfo.Model = value;
                ReportReviews.Model = value;
                ReportIncidents.Model = value;
                ReportEvents.Model = value;
                ReportGps.Model = value;
            }

        }
        public ReportTypeEntity ReportType
        {
            set { reportType = value; }
        }
        #endregion
        #region Constructor
        public XRSubreportEntities(): base()
        {
            InitializeComponent();
            this.ReportGeneralInfo = new Entities.GeneralInfo.XRSubreportGeneralInfo();
            this.ReportReviews = new Entities.Reviews.XRSubreportEntititiesReviews();
            this.ReportIncidents = new Entities.Incidents.XRSubreportEntitiesIncidents();
            this.ReportEvents = new Entities.Events.XRSubreportEntitiesEvents();
            this.ReportGps = new Entities.Gps.XRSubreportEntitiesGps();

            xrSubreportGeneralInfo.ReportSource = ReportGeneralInfo;
            xrSubreportReviews.ReportSource = ReportReviews;
            xrSubreportIncidents.ReportSource = ReportIncidents;
            xrSubreportEvents.ReportSource = ReportEvents;
            xrSubreportGps.ReportSource = ReportGps;
            xrPanelTitle.BackColor = MainColor;
            // With zero, an empty data source prints no detail rows rather than one blank entity
            // section.
            this.ReportPrintOptions.DetailCountOnEmptyDataSource = 0;
        }
        #endregion
        #region Comun Methods
        /// <summary>
        /// Clears the base and then every child, so a reused report keeps no data from an earlier
        /// run.
        /// </summary>
        public override void Clear()
        {
            base.Clear();
            ReportGeneralInfo.Clear();
            ReportReviews.Clear();
            ReportIncidents.Clear();
            ReportEvents.Clear();
            ReportGps.Clear();
        }
        #endregion
        #region Launch Report
        /// <summary>
        /// Several reports may receive the same launch; the type check lets only the one configured
        /// for the sender's ReportType bind data, and any other sender is ignored.
        /// </summary>
        protected override void LaunchReport(object sender, ReportOutputArgs e)
        {
            if (sender is ReportEntities)
            {
                ReportEntities reportEntities = (ReportEntities)sender;
                if (this.reportType == reportEntities.ReportType)
                {
                    // Only the first list is used; bindingSource reads its ReportEntities member,
                    // as set in InitializeComponent.
                    this.bindingSource.DataSource = e.ReportSourceList[0];
                    xrLabelCaption.Text = e.PrimaryInterval.ReportTitle();
                    showEntityNumber = this.reportType != ReportTypeEntity.All;
                    // Reset before base.LaunchReport so the first entity of this launch is
                    // numbered 1.
                    entityNumber = 0;
                    base.LaunchReport(sender, e);
                }
            }
        }
        #endregion
        #region Size and Position
        /// <summary>
        /// Stacks the visible sections from the top, each helper adding its height plus spaceY to
        /// startY, so the call order is the vertical order on the page. All shows everything;
        /// Events shows events, incidents and reviews; Incidents shows only incidents; Gps shows
        /// only GPS; general info appears only with All.
        /// </summary>
        protected override void ArrangeDetail(float width)
        {
            float startY = 0;
            //Label Title
            ArrangeCaption(width, ref startY);
            bool isEntities = reportType == ReportTypeEntity.All;
            //General Info
            ArrangeGeneralInfo(isEntities, width, ref startY);
            //Events
            bool isEvents = reportType == ReportTypeEntity.Events || reportType == ReportTypeEntity.All;
            //Incidents
            bool isIncidents = reportType == ReportTypeEntity.Events || reportType == ReportTypeEntity.Incidents || reportType == ReportTypeEntity.All;
            //Reviews
            bool isReviews = reportType == ReportTypeEntity.Events || reportType == ReportTypeEntity.All;
            //Gps
            bool isGps = reportType == ReportTypeEntity.Gps || reportType == ReportTypeEntity.All;
            this.ArrangeEvents(isEvents, width, ref startY);
            this.ArrangeIncidents(isIncidents, width, ref startY);
            this.ArrangeReviews(isReviews, width, ref startY);
            this.ArrangeGps(isGps, width, ref startY);
            // Hidden sections add nothing, so the band shrinks: with a 30-high title, a spaceY of
            // 5 and only the 33.79-high GPS section, the band ends at 30+5+33.79+5 = 73.79.
            Detail.HeightF = startY;
        }
        /// <summary>
        /// Right-aligns the caption in the title panel: for width 815 and a caption 286.2517 wide,
        /// its X is 528.7483.
        /// </summary>
        private void ArrangeCaption(float width, ref float startY)
        {
            xrPanelTitle.LocationF = new PointF(0, startY);
            xrLabelEntityName.LocationF = new PointF(0, 0);
            this.xrLabelCaption.LocationF = new PointF(width - this.xrLabelCaption.WidthF, 0);
            xrPanelTitle.WidthF = width;
            startY += this.xrPanelTitle.HeightF + spaceY;
        }
        /// <summary>
        /// SetWidth hands the final width to the child so its own layout matches; the other section
        /// helpers follow the same pattern.
        /// </summary>
        private void ArrangeGeneralInfo(bool loadReport, float width, ref float startY)
        {
            if (loadReport)
            {
                this.xrSubreportGeneralInfo.Visible = true;
                this.xrSubreportGeneralInfo.LocationF = new PointF(0, startY);
                this.xrSubreportGeneralInfo.WidthF = width;
                ReportGeneralInfo.SetWidth = this.xrSubreportGeneralInfo.WidthF;
                startY += this.xrSubreportGeneralInfo.HeightF + spaceY;
            }
            else
                this.xrSubreportGeneralInfo.Visible = false;
        }
        private void ArrangeEvents(bool loadReport, float width, ref float startY)
        {
            if (loadReport)
            {
                this.xrSubreportEvents.Visible = true;
                this.xrSubreportEvents.LocationF = new PointF(0, startY);
                this.xrSubreportEvents.WidthF = width;
                ReportEvents.SetWidth = this.xrSubreportEvents.WidthF;
                startY += this.xrSubreportEvents.HeightF + spaceY;
            }
            else
                this.xrSubreportEvents.Visible = false;
        }
        private void ArrangeReviews(bool loadReport, float width, ref float startY)
        {
            if (loadReport)
            {
                this.xrSubreportReviews.Visible = true;
                this.xrSubreportReviews.LocationF = new PointF(0, startY);
                this.xrSubreportReviews.WidthF = width;
                ReportReviews.SetWidth = this.xrSubreportReviews.WidthF;
                startY += this.xrSubreportReviews.HeightF + spaceY;
            }
            else
                this.xrSubreportReviews.Visible = false;
        }
        private void ArrangeIncidents(bool loadReport, float width, ref float startY)
        {
            if (loadReport)
            {
                this.xrSubreportIncidents.Visible = true;
                this.xrSubreportIncidents.LocationF = new PointF(0, startY);
                this.xrSubreportIncidents.WidthF = width;
                ReportIncidents.SetWidth = this.xrSubreportIncidents.WidthF;
                startY += this.xrSubreportIncidents.HeightF + spaceY;
            }
            else
                this.xrSubreportIncidents.Visible = false;
        }
        private void ArrangeGps(bool loadReport, float width, ref float startY)
        {
            if (loadReport)
            {
                this.xrSubreportGps.Visible = true;
                this.xrSubreportGps.LocationF = new PointF(0, startY);
                this.xrSubreportGps.WidthF = width;
                ReportGps.SetWidth = this.xrSubreportGps.WidthF;
                startY += this.xrSubreportGps.HeightF + spaceY;
            }
            else
                this.xrSubreportGps.Visible = false;
        }
        #endregion
        #region Render General Info
        /// <summary>
        /// Runs as each detail row prints. The row's entity_id goes to the child's EntityID
        /// parameter, or 0 when it cannot be converted, so the child shows that entity's data. The
        /// other section handlers do the same for their child.
        /// </summary>
        private void xrSubreportGeneralInfo_BeforePrint(object sender, PrintEventArgs e)
        {
            this.ReportGeneralInfo.EntityID.Value = Conversion.ToInteger(GetCurrentColumnValue("entity_id"), 0);
        }
        #endregion
        #region Render Entities
        /// <summary>
        /// Prefixes the label's current text with the running number, so the third entity prints as
        /// "3. " followed by its name.
        /// </summary>
        private void xrLabelEntityName_BeforePrint(object sender, PrintEventArgs e)
        {
            if (showEntityNumber)
            {
                entityNumber++;
                xrLabelEntityName.Text = entityNumber + ". " + xrLabelEntityName.Text;
            }
        }
        #endregion
        #region Render Events
        private void xrSubreportEvents_BeforePrint(object sender, PrintEventArgs e)
        {
            this.ReportEvents.EntityID.Value = Conversion.ToInteger(GetCurrentColumnValue("entity_id"), 0);
        }
        #endregion
        #region Render Incidents
        private void xrSubreportIncidents_BeforePrint(object sender, PrintEventArgs e)
        {
            this.ReportIncidents.EntityID.Value = Conversion.ToInteger(GetCurrentColumnValue("entity_id"), 0);
        }
        #endregion
        #region Render Reviews
        private void xrSubreportReviews_BeforePrint(object sender, PrintEventArgs e)
        {
            this.ReportReviews.EntityID.Value = Conversion.ToInteger(GetCurrentColumnValue("entity_id"), 0);
        }
        #endregion
        #region Render Gps
        private void xrSubreportGps_BeforePrint(object sender, PrintEventArgs e)
        {
            this.ReportGps.EntityID.Value = Conversion.ToInteger(GetCurrentColumnValue("entity_id"), 0);
        }
        #endregion
        #region  Disposing  
        /// <summary>
        /// Disposes the designer container when present, then lets the base release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
        #endregion
        #region  Designer generated code
        /// <summary>
        /// Designer layout: ArrangeDetail replaces the positions and widths set here, but the
        /// heights are kept and drive the stacking. The name label binds to entity_name, and each
        /// subreport control hooks its BeforePrint handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.xrPanelTitle = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabelEntityName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrSubreportEvents = new DevExpress.XtraReports.UI.XRSubreport();
            this.xrSubreportReviews = new DevExpress.XtraReports.UI.XRSubreport();
            this.xrSubreportGps = new DevExpress.XtraReports.UI.XRSubreport();
            this.xrSubreportIncidents = new DevExpress.XtraReports.UI.XRSubreport();
            this.xrSubreportGeneralInfo = new DevExpress.XtraReports.UI.XRSubreport();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrSubreportGeneralInfo,
            this.xrSubreportIncidents,
            this.xrSubreportGps,
            this.xrSubreportReviews,
            this.xrSubreportEvents,
            this.xrPanelTitle});
            this.Detail.HeightF = 300F;
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "ReportEntities";
            this.bindingSource.Position = -1;
            // 
            // xrPanelTitle
            // 
            this.xrPanelTitle.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelEntityName,
            this.xrLabelCaption});
            this.xrPanelTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPanelTitle.Name = "xrPanelTitle";
            this.xrPanelTitle.SizeF = new System.Drawing.SizeF(815F, 30F);
            // 
            // xrLabelEntityName
            // 
            this.xrLabelEntityName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabelEntityName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabelEntityName.Name = "xrLabelEntityName";
            this.xrLabelEntityName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrLabelEntityName.SizeF = new System.Drawing.SizeF(300F, 30F);
            this.xrLabelEntityName.StylePriority.UseFont = false;
            this.xrLabelEntityName.StylePriority.UsePadding = false;
            this.xrLabelEntityName.StylePriority.UseTextAlignment = false;
            this.xrLabelEntityName.Text = "xrLabelEntityName";
            this.xrLabelEntityName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabelEntityName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "entity_name")});
            this.xrLabelEntityName.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLabelEntityName_BeforePrint);
            // 
            // xrLabelCaption
            // 
            this.xrLabelCaption.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabelCaption.LocationFloat = new DevExpress.Utils.PointFloat(528.7483F, 0F);
            this.xrLabelCaption.Name = "xrLabelCaption";
            this.xrLabelCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrLabelCaption.SizeF = new System.Drawing.SizeF(286.2517F, 30F);
            this.xrLabelCaption.StylePriority.UseFont = false;
            this.xrLabelCaption.StylePriority.UsePadding = false;
            this.xrLabelCaption.StylePriority.UseTextAlignment = false;
            this.xrLabelCaption.Text = "Interval";
            this.xrLabelCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrSubreportEvents
            // 
            this.xrSubreportEvents.LocationFloat = new DevExpress.Utils.PointFloat(25F, 94.04F);
            this.xrSubreportEvents.Name = "xrSubreportEvents";
            this.xrSubreportEvents.SizeF = new System.Drawing.SizeF(815.0001F, 31.33333F);
            this.xrSubreportEvents.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSubreportEvents_BeforePrint);
            // 
            // xrSubreportReviews
            // 
            this.xrSubreportReviews.LocationFloat = new DevExpress.Utils.PointFloat(25F, 207.8333F);
            this.xrSubreportReviews.Name = "xrSubreportReviews";
            this.xrSubreportReviews.SizeF = new System.Drawing.SizeF(815F, 32.375F);
            this.xrSubreportReviews.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSubreportReviews_BeforePrint);
            // 
            // xrSubreportGps
            // 
            this.xrSubreportGps.LocationFloat = new DevExpress.Utils.PointFloat(24.99987F, 256.2083F);
            this.xrSubreportGps.Name = "xrSubreportGps";
            this.xrSubreportGps.SizeF = new System.Drawing.SizeF(815.0001F, 33.79167F);
            this.xrSubreportGps.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSubreportGps_BeforePrint);
            // 
            // xrSubreportIncidents
            // 
            this.xrSubreportIncidents.LocationFloat = new DevExpress.Utils.PointFloat(25.0001F, 149.9583F);
            this.xrSubreportIncidents.Name = "xrSubreportIncidents";
            this.xrSubreportIncidents.SizeF = new System.Drawing.SizeF(815F, 32.375F);
            this.xrSubreportIncidents.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSubreportIncidents_BeforePrint);
            // 
            // xrSubreportGeneralInfo
            // 
            this.xrSubreportGeneralInfo.LocationFloat = new DevExpress.Utils.PointFloat(24.99987F, 43.75F);
            this.xrSubreportGeneralInfo.Name = "xrSubreportGeneralInfo";
            this.xrSubreportGeneralInfo.SizeF = new System.Drawing.SizeF(815.0001F, 31.33333F);
            this.xrSubreportGeneralInfo.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSubreportGeneralInfo_BeforePrint);
            // 
            // XRSubreportEntities
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.PageHeader,
            this.PageFooter,
            this.ReportFooter});
            this.Version = "10.1";
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.XRPanel xrPanelTitle;
        private DevExpress.XtraReports.UI.XRLabel xrLabelEntityName;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCaption;
        private DevExpress.XtraReports.UI.XRSubreport xrSubreportEvents;
        private DevExpress.XtraReports.UI.XRSubreport xrSubreportReviews;
        private DevExpress.XtraReports.UI.XRSubreport xrSubreportGps;
        private DevExpress.XtraReports.UI.XRSubreport xrSubreportIncidents;
        private DevExpress.XtraReports.UI.XRSubreport xrSubreportGeneralInfo;
    }
}
