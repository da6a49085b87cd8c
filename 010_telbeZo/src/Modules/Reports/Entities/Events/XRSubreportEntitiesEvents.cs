/*
 * Builds a report header with a caption and, below it, two subreports placed side by side. Each
 * subreport shows its own detail report for one event type. The model and the EntityID value are
 * passed on to both detail reports. LaunchReport stores the interval title, and the caption adds
 * it later at print time, so a launch must happen before printing for the title to show.
 */
using System;
using System.Drawing;
using DevExpress.XtraReports.UI;

using telbeZo.Modules.Reports.Base;
using telbeZo.Modules.Reports.CustomControls;
using telbeZo.Models.Reports.Base;
using telbeZo.Models.Reports.Entities.Events;

namespace telbeZo.Modules.Reports.Entities.Events
{
    partial class XRSubreportEntitiesEvents : XRSubreportBase
    {
        /// <summary>
        /// Gap in report units between the two subreports; for a width of 800 each subreport gets
        /// 395 and the right one starts at 405.
        /// </summary>
        const int spaceX = 10;
        /// <summary>
        /// Detail report for the left subreport, always set to the MaxScore event type.
        /// </summary>
        XRSubreportEntitiesEventsDetail ReportEvents1;
        XRSubreportEntitiesEventsDetail ReportEvents2;
        #region Public properties
        /// <summary>
        /// Gives the header and both detail reports the same model object.
        /// </summary>
        public override ReportModel Model
        {
            set
            {
                base.Model = value;
                this.ReportEvents1.Model = value;
                this.ReportEvents2.Model = value;
            }
        }
        /// <summary>
        /// Hidden Int32 parameter that defaults to 0; it has to be set before printing, because
        /// each subreport copies it while it prints.
        /// </summary>
        public DevExpress.XtraReports.Parameters.Parameter EntityID { get; private set; }
        #endregion

        #region Private storage
        /// <summary>
        /// Stays empty unless LaunchReport was called by ReportEntitiesEvents; while empty, the
        /// caption has no "for" suffix.
        /// </summary>
        string reportInterval = String.Empty;
        #endregion
        #region Constructor
        public XRSubreportEntitiesEvents()
        {
            InitializeComponent();

            EntityID = new DevExpress.XtraReports.Parameters.Parameter();

            EntityID.Name = "EntityID";
            EntityID.Type = typeof(Int32);
            EntityID.Value = 0;
            EntityID.Visible = false;

            ReportEvents1 = new XRSubreportEntitiesEventsDetail();
            ReportEvents1.EventTypeReport = ReportEntitiesEvents.EventTypeReport.MaxScore;

            ReportEvents2 = new XRSubreportEntitiesEventsDetail();
            // This flag is read once here to choose the right subreport's event type, and read
            // again by the caption at print time.
            if (ReportEntitiesEvents.UseMaxSpeedReport)
            {
                ReportEvents2.EventTypeReport = ReportEntitiesEvents.EventTypeReport.MaxSpeed;
            }
            else
            {
                ReportEvents2.EventTypeReport = ReportEntitiesEvents.EventTypeReport.MaxScore2;
            }

            this.xrSubreport_1.ReportSource = ReportEvents1;
            this.xrSubreport_2.ReportSource = ReportEvents2;

            // Prints no detail rows when the data source is empty.
            ReportPrintOptions.DetailCountOnEmptyDataSource = 0;
        }
        #endregion
        #region Public methods
        public override void Clear()
        {
            base.Clear();
            ReportEvents1.Clear();
            ReportEvents2.Clear();
        }
        #endregion
        #region Protected methods
        /// <summary>
        /// A launch from any other sender is dropped, so it neither records an interval nor reaches
        /// the base launch.
        /// </summary>
        protected override void LaunchReport(object sender, ReportOutputArgs e)
        {
            if (sender is ReportEntitiesEvents)
            {
                this.reportInterval = e.PrimaryInterval.ReportTitle(this.languageDictionary, ReportTitleFormat.Last, false, false);
                base.LaunchReport(sender, e);
            }
        }

         protected override void ArrangeHeader(float width)
        {
            float startY = 0;

            // Both helpers move startY forward by reference, so the subreports sit under the
            // caption and the final value becomes the header height.
            ArrangeCaption(this.xrCaption, width, ref startY);
            ArrangeSubreports(width, ref startY);

            ReportHeader.HeightF = startY;
        }
        #endregion

        #region Private methods
        private void ArrangeSubreports(float width, ref  float startY)
        {
            float widthSub = (width - spaceX) / 2;
            int startSubXLeft = 0;
            float startSubXRight = widthSub + spaceX;

            xrSubreport_1.WidthF = widthSub;
            xrSubreport_2.WidthF = widthSub;

            xrSubreport_1.LocationF = new PointF(startSubXLeft, startY);
            xrSubreport_2.LocationF = new PointF(startSubXRight, startY);
            ReportEvents1.SetWidth = widthSub;
            ReportEvents2.SetWidth = widthSub;

            // Only the left subreport's height is added, because both subreports share one row and
            // the designer gives them the same height.
            startY = startY + xrSubreport_1.HeightF;
        }
        #endregion
        #region Form events
        private void xrCaption_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (ReportEntitiesEvents.UseMaxSpeedReport)
            {
                this.xrCaption.Caption = this.languageDictionary.GetTranslation("Examples_Of_Max_Severity_And_Max_Speed_Events", "Examples of Max Severity and Max Speed Events");
            }
            else
            {
                this.xrCaption.Caption = this.languageDictionary.GetTranslation("Examples_Of_Events", "Examples of Events");
            }
            
            if (this.reportInterval != String.Empty)
            {
                this.xrCaption.Caption += " " + this.languageDictionary.GetTranslation("For", "for", false) + " " + this.reportInterval;
            }
           
        }
        private void xrSubreport_1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Copied at print time, so the detail report gets whatever EntityID holds when
            // printing starts.
            ReportEvents1.EntityID.Value = this.EntityID.Value;
        }
        private void xrSubreport_2_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            ReportEvents2.EntityID.Value = this.EntityID.Value;
        }
        #endregion
    }
}
