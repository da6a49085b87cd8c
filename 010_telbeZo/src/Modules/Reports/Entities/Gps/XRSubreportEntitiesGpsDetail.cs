using System;

using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using quaviVia.Settings;

namespace telbeZo.Modules.Reports.Entities.Gps
{
    /// <summary>
    /// GPS lines of one entity by day: max speed, distance, journey and idle time, stops
    /// </summary>
    class XRSubreportEntitiesGpsDetail : Base.XRSubreportBase
    {
        #region Fields

        private static readonly string[] columns = { "gps_date", "max_speed", "distance", "journey_time", "idle_time", "stops" };

        private XRTable xrTableHeader;
        private XRTable xrTableDetail;

        #endregion
        #region Constructors

        /// <summary>
        /// Initializes a new XRSubreportEntitiesGpsDetail instance
        /// </summary>
        public XRSubreportEntitiesGpsDetail()
        {
            InitializeComponent();

            this.EntityID = new Parameter()
            {
                Name = "EntityID",
                Type = typeof(Int32),
                Value = 0,
                Visible = false
            };

            FilterString = "[entity_id] = ?EntityID";
            Parameters.AddRange(new Parameter[] { this.EntityID });
        }

        #endregion
        #region Properties

        /// <summary>
        /// Gets the EntityID parameter
        /// </summary>
        public DevExpress.XtraReports.Parameters.Parameter EntityID { get; private set; }

        #endregion
        #region Event Handlers

        /// <summary>
        /// Launches the report with the given ReportOutputArgs
        /// </summary>
        protected override void LaunchReport(Object sender, Models.Reports.Base.ReportOutputArgs e)
        {
            if (sender is Models.Reports.Entities.Gps.ReportEntitiesGps)
            {
                // The first source list holds the day lines.
                bindingSource.DataSource = e.ReportSourceList[0];

                xrTableHeader.Rows[0].Cells[0].Text = languageDictionary.GetTranslation("Date", "Date");
                xrTableHeader.Rows[0].Cells[1].Text = languageDictionary.GetTranslation("Max_Speed", "Max speed");
                xrTableHeader.Rows[0].Cells[2].Text = languageDictionary.GetTranslation("Distance", "Distance");
                xrTableHeader.Rows[0].Cells[3].Text = languageDictionary.GetTranslation("Journey_Time", "Journey time");
                xrTableHeader.Rows[0].Cells[4].Text = languageDictionary.GetTranslation("Idle_Time", "Idle time");
                xrTableHeader.Rows[0].Cells[5].Text = languageDictionary.GetTranslation("Stops", "Stops");

                base.LaunchReport(sender, e);
            }
        }

        #endregion
        #region Methods

        // A subreport prints no page header: the column captions head the report.
        protected override void ArrangeHeader(float width)
        {
            xrTableHeader.LocationF = new System.Drawing.PointF(0, 0);
            xrTableHeader.WidthF = width;
            ReportHeader.HeightF = xrTableHeader.HeightF;
        }

        protected override void ArrangeDetail(float width)
        {
            xrTableDetail.LocationF = new System.Drawing.PointF(0, 0);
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
                    cell.DataBindings.Add(new XRBinding("Text", null, column, column == "gps_date" ? "{0:d}" : column == "max_speed" || column == "distance" ? "{0:n2}" : String.Empty));
                    // journey and idle times are seconds, shown as a duration (a day without GPS lines has none)
                    if (column == "journey_time" || column == "idle_time")
                        cell.BeforePrint += (sender, e) => cell.Text = cell.Text == String.Empty ? cell.Text : UtilsDateTime.GetFormattedTime(Convert.ToInt64(cell.Text));
                }
                xrTableRow.Cells.Add(cell);
            }
            xrTable.Rows.Add(xrTableRow);
            xrTable.SizeF = new System.Drawing.SizeF(600F, 20F);
            return xrTable;
        }

        private void InitializeComponent()
        {
            this.xrTableHeader = CreateTable(true);
            this.xrTableDetail = CreateTable(false);
            this.xrTableHeader.BackColor = MainColor;
            this.xrTableDetail.BorderColor = MainColor;
            this.ReportHeader.Controls.Add(this.xrTableHeader);
            this.Detail.Controls.Add(this.xrTableDetail);
        }

        #endregion
    }
}
