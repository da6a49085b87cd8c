/*
 * Lays out an entity's GPS section as one full-width detail subreport, with two fixed-height total
 * subreports side by side below it. The constructor marks the left total as the current week and
 * the right as the previous week. The Model and Clear calls are passed on to all three children.
 * BeforePrint handlers copy the parent's EntityID into each child, and for the totals they also
 * set the week flag. ArrangeHeader stacks the detail, a spaceY gap and the totals row, then fits
 * the header band to the sum.
 */
using System;
using System.Drawing;
using DevExpress.XtraReports.UI;
using telbeZo.Models.Reports.Base;
using telbeZo.Models.Reports.Entities.Gps;
using telbeZo.Modules.Reports.Base;
using telbeZo.Properties;

namespace telbeZo.Modules.Reports.Entities.Gps
{
    internal partial class XRSubreportEntitiesGps : XRSubreportBase
    {
        private const int spaceX = 10;
        /// <summary>
        /// Fixed height for each totals subreport, which the children also receive as their
        /// ReportHeight.
        /// </summary>
        private const int gpsTotalHeight = 350;

        private XRSubreportEntitiesGpsDetail ReportGpsDetail;
        private XRSubreportEntitiesGpsTotal ReportGpsTotal_Current;
        private XRSubreportEntitiesGpsTotal ReportGpsTotal_Previous;

        public override ReportModel Model
        {
            set { 
                base.Model = value;
                // All three children share the parent's model once the base has been set.
                ReportGpsDetail.Model = value;
                ReportGpsTotal_Current.Model = value;
                ReportGpsTotal_Previous.Model = value;
            }
        }

        public DevExpress.XtraReports.Parameters.Parameter EntityID { get; private set; }



        public XRSubreportEntitiesGps()
        {
            InitializeComponent();
            //Initialize parameters
            EntityID = new DevExpress.XtraReports.Parameters.Parameter();
            EntityID.Name = "EntityID";
            EntityID.Type = typeof(System.Int32);
            EntityID.Value = 0;
            EntityID.Visible = false;

            ReportGpsDetail = new XRSubreportEntitiesGpsDetail();
            xrSubreportGpsDetail.ReportSource = ReportGpsDetail;

            ReportGpsTotal_Current = new XRSubreportEntitiesGpsTotal();
            // The week flag is chosen here, and xrSubreportGpsTotal_BeforePrint sets IsCurrentWeek
            // to the same value again before printing.
            ReportGpsTotal_Current.CurrentWeek = true;
            xrSubreportGpsTotal_Current.ReportSource = ReportGpsTotal_Current;

            ReportGpsTotal_Previous = new XRSubreportEntitiesGpsTotal();
            ReportGpsTotal_Previous.CurrentWeek = false;
            xrSubreportGpsTotal_Previous.ReportSource = ReportGpsTotal_Previous;

        }

        public override void Clear()
        {
            base.Clear();
            ReportGpsDetail.Clear();
            ReportGpsTotal_Current.Clear();
            ReportGpsTotal_Previous.Clear();
        }

        protected override void LaunchReport(object sender, ReportOutputArgs e)
        {
            base.LaunchReport(sender, e);
        }

        protected override void ArrangeHeader(float width)
        {
            float startY = 0;
            
            // The order matters because each step advances startY by reference, so the totals are
            // placed below the detail.
            ArrangeSubreportGpsDetail(width, ref startY);

            startY += spaceY;

            ArrangeSubreportsGpsTotal(width, ref startY);

            // For width 800, a detail height d and a gap spaceY, the header becomes d + spaceY +
            // 350.
            ReportHeader.HeightF = startY;
        }

        private void ArrangeSubreportGpsDetail(float width, ref float startY)
        {
            xrSubreportGpsDetail.LocationF = new PointF(0, startY);
            xrSubreportGpsDetail.WidthF = width;
            // The detail child gets the full width for its own layout.
            ReportGpsDetail.SetWidth = width;

            startY += xrSubreportGpsDetail.HeightF;
        }

        private void ArrangeSubreportsGpsTotal(float width, ref float startY)
        {
            // For width 800, each total is (800 - 10) / 2 = 395 wide, at x 0 and 405.
            float colWidth = (width - spaceX) / 2;
            int limit1 = 0;
            float limit2 = colWidth + spaceX;

            xrSubreportGpsTotal_Current.SizeF = new System.Drawing.SizeF(colWidth, gpsTotalHeight);
            xrSubreportGpsTotal_Current.LocationF = new PointF(limit1, startY);
            // Passes the fixed size to the child, so its layout matches the control it is shown
            // in.
            ReportGpsTotal_Current.ReportHeight = xrSubreportGpsTotal_Current.HeightF;
            ReportGpsTotal_Current.SetWidth = xrSubreportGpsTotal_Current.WidthF;

            xrSubreportGpsTotal_Previous.SizeF = new System.Drawing.SizeF(colWidth, gpsTotalHeight);
            xrSubreportGpsTotal_Previous.LocationF = new PointF(limit2, startY);
            ReportGpsTotal_Previous.ReportHeight = xrSubreportGpsTotal_Previous.HeightF;
            ReportGpsTotal_Previous.SetWidth = xrSubreportGpsTotal_Previous.WidthF;

            // Both totals share one row, so only one height is added.
            startY += xrSubreportGpsTotal_Current.HeightF;
        }

        private void xrSubreportGpsDetail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            //Set parameters
            ReportGpsDetail.EntityID.Value = EntityID.Value;
        }

        /// <summary>
        /// Both total controls share this handler, which picks the target child by comparing the
        /// sender's Name. A sender that is not an XRSubreport, or whose name matches neither
        /// control, changes nothing.
        /// </summary>
        private void xrSubreportGpsTotal_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            //Set parameters
            if (sender is XRSubreport)
            {
                XRSubreport subreport = sender as XRSubreport;
                //Current Week
                if (subreport.Name == xrSubreportGpsTotal_Current.Name)
                {
                    ReportGpsTotal_Current.EntityID.Value = EntityID.Value;
                    ReportGpsTotal_Current.IsCurrentWeek.Value = true;
                }
                else if (subreport.Name == xrSubreportGpsTotal_Previous.Name)
                {
                    ReportGpsTotal_Previous.EntityID.Value = EntityID.Value;
                    ReportGpsTotal_Previous.IsCurrentWeek.Value = false;
                }
            }
        }
    }
}
