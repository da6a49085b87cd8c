/*
 * Builds a "General Info" block for one entity, with two copies of one detail subreport side by
 * side under a caption. The left copy is built with IsLastWeek true and the right with false. The
 * model, Clear calls and the EntityID value all flow from this parent into both children. The
 * EntityID value is copied just before each child prints. Each detail report filters its rows by
 * that entity and its week flag, and titles its header from the matching report interval.
 */
using System;
using DevExpress.XtraReports.UI;
using telbeZo.Models.Reports.Base;
using telbeZo.Models.Reports.Entities.GeneralInfo;
using telbeZo.Modules.Reports.Base;
using telbeZo.Properties;

namespace telbeZo.Modules.Reports.Entities.GeneralInfo
{
    internal partial class XRSubreportGeneralInfo : XRSubreportBase
    {
        private const int spaceX = 10;

        /// <summary>
        /// Shown in the left column; its IsLastWeek is set to true in the constructor.
        /// </summary>
        private XRSubreportGeneralInfoDetail ReportCurrentWeek;
        /// <summary>
        /// Shown in the right column; its IsLastWeek is set to false.
        /// </summary>
        private XRSubreportGeneralInfoDetail ReportPrevWeek;

        public override ReportModel Model
        {
            set
            {
                // The base is set first, then both children get the same model, so all three
                // render from one ReportModel.
                base.Model = value;
                ReportCurrentWeek.Model = value;
                ReportPrevWeek.Model = value;
            }
        }

        /// <summary>
        /// Hidden Int32 parameter, starting at 0, whose value the BeforePrint handlers copy into
        /// each child's EntityID.
        /// </summary>
        public DevExpress.XtraReports.Parameters.Parameter EntityID { get; private set; }



        public XRSubreportGeneralInfo()
        {
            InitializeComponent();
            //Initialize parameters
            EntityID = new DevExpress.XtraReports.Parameters.Parameter();
            EntityID.Name = "EntityID";
            EntityID.Type = typeof(System.Int32);
            EntityID.Value = 0;
            EntityID.Visible = false;

            ReportCurrentWeek = new XRSubreportGeneralInfoDetail();
            ReportCurrentWeek.IsLastWeek = true;
            ReportPrevWeek = new XRSubreportGeneralInfoDetail();
            ReportPrevWeek.IsLastWeek = false;
            // Binds each XRSubreport control to its own detail instance, so the two columns can
            // carry different week flags.
            xrSubreport_CurrentWeek.ReportSource = ReportCurrentWeek;
            xrSubreport_PrevWeek.ReportSource = ReportPrevWeek;
        }

        public override void Clear()
        {
            base.Clear();
            ReportCurrentWeek.Clear();
            ReportPrevWeek.Clear();
        }

        protected override void LaunchReport(object sender, ReportOutputArgs e)
        {
            base.LaunchReport(sender, e);
        }

        protected override void ArrangeHeader(float width)
        {
            float startY = 0;

            // ArrangeCaption moves startY past the caption, so the subreports begin below it.
            ArrangeCaption(xrCaption, width, ref startY);

            ArrangeSubreports(width, ref startY);

            // The header grows or shrinks to the final startY, which holds the caption plus the
            // subreport row.
            ReportHeader.HeightF = startY;
        }

        private void ArrangeSubreports(float width, ref float startY)
        {
            // Splits the width into two equal columns with a spaceX gap between them; for width
            // 800, colWidth is (800 - 10) / 2 = 395 and the right column starts at 405.
            float colWidth = (width - spaceX) / 2;
            int limit1 = 0;
            float limit2 = colWidth + spaceX;

            xrSubreport_CurrentWeek.WidthF = colWidth;
            xrSubreport_PrevWeek.WidthF = colWidth;

            xrSubreport_CurrentWeek.LocationF = new System.Drawing.PointF(limit1, startY);
            xrSubreport_PrevWeek.LocationF = new System.Drawing.PointF(limit2, startY);

            // Passes the column width on, so each child lays out its own bands to 395 rather than
            // to the full width.
            ReportCurrentWeek.SetWidth = colWidth;
            ReportPrevWeek.SetWidth = colWidth;

            // Only the left subreport's height is added, since both sit on the same row.
            startY += xrSubreport_CurrentWeek.HeightF;
        }


        private void xrSubreport_CurrentWeek_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Copies the value at print time, so an EntityID set on the parent after construction
            // still reaches the child's filter.
            ReportCurrentWeek.EntityID.Value = EntityID.Value;
        }

        private void xrSubreport_PrevWeek_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            ReportPrevWeek.EntityID.Value = EntityID.Value;
        }
    }

    internal partial class XRSubreportGeneralInfoDetail : XRSubreportBase
    {
        /// <summary>
        /// Hidden Boolean parameter, true by default, that the filter compares against the
        /// last_week column.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter LastWeek;

        public DevExpress.XtraReports.Parameters.Parameter EntityID { get; private set; }

        public bool IsLastWeek
        {
            // Casts Value to bool, so Value must hold a Boolean when LaunchReport reads it.
            private get { return (bool)LastWeek.Value; }
            set { LastWeek.Value= value; }
        }


        public XRSubreportGeneralInfoDetail()
        {
            InitializeComponent();

            //Initialize parameters
            EntityID = new DevExpress.XtraReports.Parameters.Parameter();
            EntityID.Name = "EntityID";
            EntityID.Type = typeof(System.Int32);
            EntityID.Value = 0;
            EntityID.Visible = false;

            LastWeek = new DevExpress.XtraReports.Parameters.Parameter();
            LastWeek.Name = "LastWeek";
            LastWeek.Type = typeof(System.Boolean);
            LastWeek.Value = true;
            LastWeek.Visible = false;

            // Rows are kept only when both last_week and entity_id match the two parameters
            // registered on the next line.
            this.FilterString = "[last_week] = ?LastWeek And [entity_id] = ?EntityID";
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { LastWeek, EntityID });

            xrLabel_Header.BackColor = MainColor;
            xrTableDetail.BorderColor= MainColor;
            xrLabel_NoData.BorderColor = MainColor;
        }

        protected override void LaunchReport(object sender, ReportOutputArgs e)
        {
            // Runs only when the sender is a ReportEntitiesGeneralInfo; for any other sender it
            // binds no data, sets no title and skips the base call.
            if (sender is ReportEntitiesGeneralInfo)
            {
                // Binds the first source in the list as this report's data.
                bindingSource.DataSource = e.ReportSourceList[0];
                // The true copy titles itself from SecondaryInterval with the Last format, and the
                // false copy from PrimaryInterval with the Ago format.
                if (IsLastWeek)
                    xrLabel_Header.Text=e.SecondaryInterval.ReportTitle(languageDictionary, ReportTitleFormat.Last, true, ": ", true);
                else
                    xrLabel_Header.Text= e.PrimaryInterval.ReportTitle(languageDictionary, ReportTitleFormat.Ago, true, ": ", true);

                base.LaunchReport(sender, e);
            }

        }

        protected override void ArrangeHeader(float width)
        {
            xrLabel_Header.LocationF = new System.Drawing.PointF(0, 0);
            xrLabel_Header.WidthF = width;

            GroupHeader1.HeightF = xrLabel_Header.HeightF;
        }

        protected override void ArrangeDetail(float width)
        {
            xrTableDetail.LocationF = new System.Drawing.PointF(0, 0);
            xrTableDetail.WidthF = width;

            Detail.HeightF = xrTableDetail.HeightF;
        }

        protected override void ArrangeFooter(float width)
        {
            xrLabel_NoData.LocationF = new System.Drawing.PointF(0, 0);
            xrLabel_NoData.WidthF = width;

            ReportFooter.HeightF = xrLabel_NoData.HeightF;
        }

        /// <summary>
        /// For each detail row, a non-null entity_id hides the "No data available" footer. A null
        /// one shows the footer and cancels printing of that row.
        /// </summary>
        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            object returnValue = GetCurrentColumnValue("entity_id");
            if (returnValue != null)
            {
                ReportFooter.Visible = false;
            }
            else
            {
                ReportFooter.Visible = true;
                e.Cancel = true;
            }

        }
    }
}
