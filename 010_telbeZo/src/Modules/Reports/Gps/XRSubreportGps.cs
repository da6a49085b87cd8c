using System;
using System.Drawing;

using DevExpress.XtraReports.UI;
using quaviVia.Settings;

using telbeZo.Models.Reports.Base;
using telbeZo.Modules.Reports.Base;
using telbeZo.Modules.Reports.CustomControls;

namespace telbeZo.Modules.Reports.Gps
{
    /// <summary>
    /// GPS idle time subreport: the entities ranked by their share of idle time
    /// </summary>
    internal class XRSubreportGps : XRSubreportBase
    {
        #region Fields

        private static readonly string[] columns = { "entity_name", "distance", "journey_time", "idle_time", "idle_time_percent" };

        private XRCaption xrCaption;
        private XRTable xrTableHeader;
        private XRTable xrTableDetail;

        #endregion
        #region Constructors

        public XRSubreportGps()
        {
            InitializeComponent();
        }

        #endregion
        #region Event Handlers

        protected override void LaunchReport(Object sender, ReportOutputArgs e)
        {
            if (sender is Models.Reports.Gps.ReportGps)
            {
                bindingSource.DataSource = e.ReportSourceList[0];

                xrCaption.Caption = languageDictionary.GetTranslation("Gps_Idle_Time_Over", xrCaption.Caption) + " " +
                    e.PrimaryInterval.ReportTitle(languageDictionary, ReportTitleFormat.Last, false, false);

                xrTableHeader.Rows[0].Cells[0].Text = e.ReportEntityInfo.FleetType == FleetType.Drivers
                    ? languageDictionary.GetTranslation("Drivers", "Drivers") : languageDictionary.GetTranslation("Vehicles", "Vehicles");
                xrTableHeader.Rows[0].Cells[1].Text = languageDictionary.GetTranslation("Distance", "Distance");
                xrTableHeader.Rows[0].Cells[2].Text = languageDictionary.GetTranslation("Journey_Time", "Journey time");
                xrTableHeader.Rows[0].Cells[3].Text = languageDictionary.GetTranslation("Idle_Time", "Idle time");
                xrTableHeader.Rows[0].Cells[4].Text = languageDictionary.GetTranslation("Idle_Time_Percent", "% Idle time");

                base.LaunchReport(sender, e);
            }
        }

        #endregion
        #region Methods

        protected override void ArrangeHeader(float width)
        {
            float height = 0;
            ArrangeCaption(xrCaption, width, ref height);
            // A subreport prints no page header: the column captions follow the caption.
            xrTableHeader.LocationF = new PointF(0, height);
            xrTableHeader.WidthF = width;
            ReportHeader.HeightF = height + xrTableHeader.HeightF;
        }

        protected override void ArrangeDetail(float width)
        {
            xrTableDetail.LocationF = new PointF(0, 0);
            xrTableDetail.WidthF = width;
            Detail.HeightF = xrTableDetail.HeightF;
        }

        private static XRTable CreateTable(bool header)
        {
            var xrTable = new XRTable();
            var xrTableRow = new XRTableRow();
            foreach (string column in columns)
            {
                var cell = new XRTableCell();
                cell.Borders = DevExpress.XtraPrinting.BorderSide.All;
                if (!header)
                {
                    cell.DataBindings.Add(new XRBinding("Text", null, column, column == "idle_time_percent" ? "{0:0.##}%" : column == "distance" ? "{0:n2}" : String.Empty));
                    // journey and idle times are seconds, shown as a duration
                    if (column == "journey_time" || column == "idle_time")
                        cell.BeforePrint += (sender, e) => cell.Text = UtilsDateTime.GetFormattedTime(Convert.ToInt64(cell.Text));
                }
                xrTableRow.Cells.Add(cell);
            }
            xrTable.Rows.Add(xrTableRow);
            xrTable.SizeF = new SizeF(600F, 20F);
            return xrTable;
        }

        private void InitializeComponent()
        {
            this.xrCaption = new XRCaption();
            this.xrCaption.Caption = "Idle Time Report";
            this.xrTableHeader = CreateTable(true);
            this.xrTableDetail = CreateTable(false);
            this.xrTableHeader.BackColor = MainColor;
            this.xrTableDetail.BorderColor = MainColor;
            this.ReportHeader.Controls.Add(this.xrCaption);
            this.ReportHeader.Controls.Add(this.xrTableHeader);
            this.Detail.Controls.Add(this.xrTableDetail);
        }

        #endregion
    }
}
