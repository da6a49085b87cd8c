/*
 * Builds a DevExpress subreport that lists drivers or vehicles with their scored-event counts,
 * laid out as two side-by-side tables. On launch it binds the first source table and translates
 * titles by fleet type. It then rebuilds the right-hand header and detail tables with one cell per
 * extra data column and resizes both tables in ArrangeTables. The left tables are fixed at design
 * time: they hold the entity name plus four severity columns, and every other column except the id
 * and name goes to the right. The Arrange overrides lay out each band for a given width, and
 * ArrangePageHeader stores that width in pageWidth, which LaunchReport later passes to
 * ArrangeTables.
 */
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using telbeZo.Models.Reports.Overview;
using telbeZo.Modules.Reports.Base;
using telbeZo.Modules.Reports.CustomControls;

namespace telbeZo.Modules.Reports.Overview
{
    internal class XRSubreportOverview : XRSubreportBase
    {
        /// <summary>
        /// Horizontal gap, in report units, left between the left and right tables.
        /// </summary>
        private const int spaceX = 10;
        /// <summary>
        /// Narrowest width a dynamic column may get before ArrangeTables switches to the layout
        /// where the right table takes whatever width is left.
        /// </summary>
        private const int minWidthCell = 20;
        /// <summary>
        /// Width last given to ArrangePageHeader; it stays 0 until that method has run, and
        /// LaunchReport reads it for ArrangeTables.
        /// </summary>
        private float pageWidth;

        private System.ComponentModel.IContainer components;
        private telbeZo.Modules.Reports.CustomControls.XRCaption xrCaption;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_NoData;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRTable xrTableHeader1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_EntityHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_ScoredHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_ScoreImage4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_ScoreImage3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_ScoreImage2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_ScoreImage1;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox_Score4;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox_Score3;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox_Score2;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox_Score1;
        private DevExpress.XtraReports.UI.XRTable xrTableHeader2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTable xrTableDetail1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow_Detail1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_Driver;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_TotalEvents4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_TotalEvents2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_TotalEvents1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_TotalEvents3;
        private DevExpress.XtraReports.UI.XRTable xrTableDetail2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;

        /// <summary>
        /// Fleet type of the current run; it selects driver or vehicle titles and stays Drivers
        /// until LaunchReport sets it.
        /// </summary>
        FleetType fleetType = FleetType.Drivers;

        public XRSubreportOverview()
            : base()
        {
            // Colors are applied only after InitializeComponent, because the tables and label are
            // created there.
            InitializeComponent();

            this.xrTableHeader1.BackColor = MainColor;
            this.xrTableHeader2.BackColor = MainColor;

            this.xrTableDetail1.BorderColor = MainColor;
            this.xrTableDetail2.BorderColor = MainColor;

            this.xrLabel_NoData.BorderColor = MainColor;
        }


        protected override void LaunchReport(object sender, Models.Reports.Base.ReportOutputArgs e)
        {
            // Launches from any other sender are ignored, and base.LaunchReport is not called for
            // them.
            if (sender is ReportOverview)
            {
                // The first source is expected to be a DataTable; its columns drive the dynamic
                // tables built below.
                bindingSource.DataSource = e.ReportSourceList[0];

                fleetType = e.ReportEntityInfo.FleetType;

                // Titulos según configuración:
                if (fleetType == FleetType.Drivers)
                {
                    this.xrCaption.Caption = this.languageDictionary.GetTranslation("Drivers_Overview_Report_Over", "Drivers Overview Report over");
                    this.xrTableCell_EntityHeader.Text = languageDictionary.GetTranslation("Drivers", "Drivers");
                }
                else
                {
                    this.xrCaption.Caption = this.languageDictionary.GetTranslation("Vehicles_Overview_Report_Over", "Vehicles Overview Report over");
                    this.xrTableCell_EntityHeader.Text = languageDictionary.GetTranslation("Vehicles", "Vehicles");
                }

                this.xrTableCell_ScoredHeader.Text = languageDictionary.GetTranslation("Scored_events_by_severity", this.xrTableCell_ScoredHeader.Text);
                
                // Appends the primary interval's title after a space, so the caption reads the
                // translated report name followed by the interval.
                this.xrCaption.Caption += " " + e.PrimaryInterval.ReportTitle(languageDictionary, Models.Reports.Base.ReportTitleFormat.Last, false, false);

                // This label will become visible only when no data is available.
                xrLabel_NoData.Text = languageDictionary.GetTranslation("No_Data_Available", this.xrLabel_NoData.Text);

                // Header and detail are built from the same DataTable so that each header cell
                // sits above its bound detail cell.
                CreateDynamicHeaderTable(xrTableHeader2, e.ReportSourceList[0] as DataTable);
                CreateDynamicDetailTable(xrTableDetail2, e.ReportSourceList[0] as DataTable);
                // This count includes the four severity columns, which ArrangeTables subtracts
                // again when sizing the right table.
                var countColumns = GetDynamicColumnsCount(e.ReportSourceList[0] as DataTable);
                // The decision if and how the tables will be shown in one or two pages is taken in the ArrangeTables method.
                ArrangeTables(pageWidth, countColumns);

                // The base launch runs only after the dynamic tables exist and have been sized.
                base.LaunchReport(sender, e);

            }
        }

        protected override void ArrangeHeader(float width)
        {
            // Accumulates the caption height by ref so the report header band fits it exactly.
            float height = 0;
            // *** CAPTION:
            ArrangeCaption(xrCaption, width, ref height);

            // Header Band:
            ReportHeader.HeightF = height;

            // Table Score images:
            ArrangeScoreImage(xrPictureBox_Score4, xrTableCell_ScoreImage4);
            ArrangeScoreImage(xrPictureBox_Score3, xrTableCell_ScoreImage3);
            ArrangeScoreImage(xrPictureBox_Score2, xrTableCell_ScoreImage2);
            ArrangeScoreImage(xrPictureBox_Score1, xrTableCell_ScoreImage1);

            // Seteamos las image source:
            SetScoreImage(xrPictureBox_Score4, 4);
            // Severity levels run from 4 down to 1, matching the order of the total_events_score_4
            // to 1 cells in the detail row.
            SetScoreImage(xrPictureBox_Score3, 3);
            SetScoreImage(xrPictureBox_Score2, 2);
            SetScoreImage(xrPictureBox_Score1, 1);

        }

        protected override void ArrangePageHeader(float width)
        {
            // Splits the width into two equal tables with spaceX between them; for example, a
            // width of 800 gives tables of 395 at x = 0 and x = 405. ArrangeTables later replaces
            // these widths.
            float tableWidth = (width - spaceX) / 2;
            float locationX1 = 0;
            float locationX2 = tableWidth + spaceX;

            xrTableHeader1.WidthF = tableWidth;
            xrTableHeader2.WidthF = tableWidth;

            xrTableHeader1.LocationF = new System.Drawing.PointF(locationX1, 0);
            xrTableHeader2.LocationF = new System.Drawing.PointF(locationX2, 0);

            // The group header repeats on every page and is sized to the right header table.
            GroupHeader1.HeightF = xrTableHeader2.HeightF;

            // Stored for LaunchReport, which sizes the tables from it.
            pageWidth = width;
        }

        protected override void ArrangeDetail(float width)
        {
            // Uses the same split as the page header so that detail columns line up under the
            // header columns.
            float tableWidth = (width - spaceX) / 2;
            float locationX1 = 0;
            float locationX2 = tableWidth + spaceX;

            xrTableDetail1.WidthF = tableWidth;
            xrTableDetail2.WidthF = tableWidth;

            xrTableDetail1.LocationF = new System.Drawing.PointF(locationX1, 0);
            xrTableDetail2.LocationF = new System.Drawing.PointF(locationX2, 0);

            // The detail band height follows the left detail table.
            Detail.HeightF = xrTableDetail1.HeightF;
        }


        protected override void ArrangeFooter(float width)
        {
            // The no-data label spans the full width from the band origin, and the footer is sized
            // to fit it.
            xrLabel_NoData.LocationF = new System.Drawing.PointF(0, 0);
            xrLabel_NoData.WidthF = width;
            ReportFooter.HeightF = xrLabel_NoData.HeightF;
        }

        private void Detail_BeforePrint(object sender, PrintEventArgs e)
        {
            // A row whose entity_name is null or DBNull is treated as no data.
            if (GetCurrentColumnValue("entity_name") != null && !(GetCurrentColumnValue("entity_name") is System.DBNull))
            {
                // Footer visibility is set on every row, so the row evaluated last decides whether
                // the no-data label prints.
                this.ReportFooter.Visible = false;
            }
            else
            {
                this.ReportFooter.Visible = true;
                // Cancelling suppresses the empty detail row, so only the no-data footer shows.
                e.Cancel = true;
            }
        }

        private static int GetDynamicColumnsCount(System.Data.DataTable Source)
        {
            // Counts every column except the id and name, with the four severity columns included;
            // for example, id, name, four score columns and six others give 10.
            return Source.Columns.OfType<DataColumn>().Count(
                column => column.ColumnName != "entity_id"
                    && column.ColumnName != "entity_name");
        }

        private static void CreateDynamicHeaderTable(XRTable xrTable, System.Data.DataTable Source)
        {
            // BeginInit and EndInit bracket the rebuild so the table applies the change once.
            xrTable.BeginInit();

            // Drops the designer's placeholder row before the generated row is added.
            xrTable.Rows.Clear();

            var xrTableRow = new XRTableRow();
            // Skips the id, name and four severity columns, which the left tables show, and gives
            // each remaining column one cell in column order. If none remain, the row is added
            // with no cells.
            Source.Columns.OfType<DataColumn>().Where(
                column => column.ColumnName != "entity_id"
                    && column.ColumnName != "entity_name"
                    && column.ColumnName != "total_events_score_4"
                    && column.ColumnName != "total_events_score_3"
                    && column.ColumnName != "total_events_score_2"
                    && column.ColumnName != "total_events_score_1").ToList().ForEach(
                dataColumn =>
                {
                    var cell = new XRTableCell();
                    // Rotated 90 degrees so long captions fit into narrow columns.
                    cell.Angle = 90;
                    cell.Borders = DevExpress.XtraPrinting.BorderSide.Right;
                    // DataColumn.Caption falls back to ColumnName when no caption was set.
                    cell.Text = dataColumn.Caption;
                    xrTableRow.Cells.Add(cell);
                });

            xrTable.Rows.Add(xrTableRow);

            xrTable.EndInit();

        }


        private static void CreateDynamicDetailTable(XRTable xrTable, System.Data.DataTable Source)
        {
            xrTable.BeginInit();

            xrTable.Rows.Clear();

            var xrTableRow = new XRTableRow();
            // Uses the same filter and order as CreateDynamicHeaderTable, so cell n here sits
            // under header cell n; change both methods together.
            Source.Columns.OfType<DataColumn>().Where(
                column => column.ColumnName != "entity_id"
                    && column.ColumnName != "entity_name"
                    && column.ColumnName != "total_events_score_4"
                    && column.ColumnName != "total_events_score_3"
                    && column.ColumnName != "total_events_score_2"
                    && column.ColumnName != "total_events_score_1").ToList().ForEach(
                dataColumn =>
                {
                    var cell = new XRTableCell();
                    // Only the first cell draws a left border; each later cell relies on the right
                    // border of its neighbour.
                    if (xrTableRow.Cells.Count == 0)
                       cell.Borders = DevExpress.XtraPrinting.BorderSide.Left
                            | DevExpress.XtraPrinting.BorderSide.Right
                            | DevExpress.XtraPrinting.BorderSide.Bottom;
                    else
                        cell.Borders = DevExpress.XtraPrinting.BorderSide.Right
                                | DevExpress.XtraPrinting.BorderSide.Bottom;
                    // Binds the cell text to the column by name; no data source is given in the
                    // binding itself.
                    cell.DataBindings.Add(new XRBinding("Text", null, dataColumn.ColumnName));
                    xrTableRow.Cells.Add(cell);
                });

            xrTable.Rows.Add(xrTableRow);

            xrTable.EndInit();

        }


        private void ArrangeTables(float width, int totalDynamicColumns)
        {
            float tableWidth1, tableWidth2;
            // First, we must determinate how the tables will be shown:
            float minWidthOneDynamicColumn = (width - spaceX - xrTableCell_EntityHeader.WidthF) / totalDynamicColumns;
            // Example: with width 800, an entity column of 100 and 10 dynamic columns, each share
            // is (800-10-100)/10 = 69, so the left table is 100+4*69 = 376 and the right is 6*69 =
            // 414. With 50 columns the share is 13.8, below 20, so the else branch gives widths of
            // 180 and 610.
            if (minWidthOneDynamicColumn >= minWidthCell)
            {
                // Show the two tables in the same page:
                tableWidth1 = xrTableCell_EntityHeader.WidthF + minWidthOneDynamicColumn * 4;
                // The four severity columns counted in totalDynamicColumns sit in the left table,
                // so only the remaining columns go here.
                tableWidth2 = (totalDynamicColumns - 4) * minWidthOneDynamicColumn;
            }
            else
            { // Show the tables in diferent pages:
                // Calculate the minimum width for tables:
                tableWidth1 = xrTableCell_EntityHeader.WidthF + 4 * minWidthCell;
                // The right table takes all the remaining width, however many columns it holds.
                tableWidth2 = width - spaceX - tableWidth1;
            }

            float locationX1 = 0;
            // The right tables start after the left table plus the gap. Header and detail get the
            // same positions and widths so their columns stay aligned.
            float locationX2 = tableWidth1 + spaceX;

            xrTableHeader1.LocationF = new System.Drawing.PointF(locationX1, 0);
            xrTableHeader2.LocationF = new System.Drawing.PointF(locationX2, 0);

            xrTableDetail1.LocationF = new System.Drawing.PointF(locationX1, 0);
            xrTableDetail2.LocationF = new System.Drawing.PointF(locationX2, 0);

            xrTableHeader1.WidthF = tableWidth1;
            xrTableHeader2.WidthF = tableWidth2;

            xrTableDetail1.WidthF = tableWidth1;
            xrTableDetail2.WidthF = tableWidth2;
        }

        protected override void Dispose(bool disposing)
        {
            // components is non-null only when designer components were added.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code
        /// <summary>
        /// Designer layout: the right tables start with a single placeholder row that the dynamic
        /// builders replace. The left header holds the entity row and the severity-image row, and
        /// the left detail binds entity_name and total_events_score_4 to 1. The group header
        /// repeats on every page and is kept together, and Detail_BeforePrint is wired up here.
        /// </summary>
        private void InitializeComponent()
        {
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTableHeader2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableDetail2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableDetail1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow_Detail1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell_Driver = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell_TotalEvents4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell_TotalEvents3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell_TotalEvents2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell_TotalEvents1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableHeader1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell_EntityHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell_ScoredHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell_ScoreImage4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPictureBox_Score4 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrTableCell_ScoreImage3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPictureBox_Score3 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrTableCell_ScoreImage2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPictureBox_Score2 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrTableCell_ScoreImage1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPictureBox_Score1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabel_NoData = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCaption = new telbeZo.Modules.Reports.CustomControls.XRCaption();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableHeader2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDetail2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDetail1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableHeader1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableDetail2,
            this.xrTableDetail1});
            this.Detail.HeightF = 57.29167F;
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrCaption});
            this.ReportHeader.HeightF = 105.2083F;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel_NoData});
            this.ReportFooter.HeightF = 69.58333F;
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "ReportRawDataOverview";
            this.bindingSource.Position = -1;
            // 
            // xrCaption
            // 
            this.xrCaption.Caption = "Drivers overview report";
            this.xrCaption.Dpi = 100F;
            this.xrCaption.LocationFloat = new DevExpress.Utils.PointFloat(20.20823F, 23.95833F);
            this.xrCaption.Name = "xrCaption";
            this.xrCaption.SizeF = new System.Drawing.SizeF(819.7916F, 40F);
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableHeader2,
            this.xrTableHeader1});
            this.GroupHeader1.Dpi = 100F;
            this.GroupHeader1.HeightF = 131.0417F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // xrTableHeader2
            // 
            this.xrTableHeader2.BorderColor = System.Drawing.Color.White;
            this.xrTableHeader2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableHeader2.Dpi = 100F;
            this.xrTableHeader2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrTableHeader2.LocationFloat = new DevExpress.Utils.PointFloat(520.2083F, 10.00001F);
            this.xrTableHeader2.Name = "xrTableHeader2";
            this.xrTableHeader2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTableHeader2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.xrTableHeader2.SizeF = new System.Drawing.SizeF(115.1407F, 100F);
            this.xrTableHeader2.StylePriority.UseBorderColor = false;
            this.xrTableHeader2.StylePriority.UseBorders = false;
            this.xrTableHeader2.StylePriority.UseFont = false;
            this.xrTableHeader2.StylePriority.UsePadding = false;
            this.xrTableHeader2.StylePriority.UseTextAlignment = false;
            this.xrTableHeader2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell8});
            this.xrTableRow3.Dpi = 100F;
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Angle = 90F;
            this.xrTableCell8.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell8.Dpi = 100F;
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTableCell8.StylePriority.UseBorders = false;
            this.xrTableCell8.StylePriority.UsePadding = false;
            this.xrTableCell8.Weight = 0.4275000381469727D;
            // 
            // xrTableDetail2
            // 
            this.xrTableDetail2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableDetail2.Dpi = 100F;
            this.xrTableDetail2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrTableDetail2.LocationFloat = new DevExpress.Utils.PointFloat(520.2083F, 10.64584F);
            this.xrTableDetail2.Name = "xrTableDetail2";
            this.xrTableDetail2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTableDetail2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.xrTableDetail2.SizeF = new System.Drawing.SizeF(115.1408F, 30F);
            this.xrTableDetail2.StylePriority.UseBorders = false;
            this.xrTableDetail2.StylePriority.UseFont = false;
            this.xrTableDetail2.StylePriority.UsePadding = false;
            this.xrTableDetail2.StylePriority.UseTextAlignment = false;
            this.xrTableDetail2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell3});
            this.xrTableRow4.Dpi = 100F;
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Dpi = 100F;
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseTextAlignment = false;
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell3.Weight = 1.0708067463198891D;
            // 
            // xrTableDetail1
            // 
            this.xrTableDetail1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableDetail1.Dpi = 100F;
            this.xrTableDetail1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrTableDetail1.LocationFloat = new DevExpress.Utils.PointFloat(20.20823F, 10.00001F);
            this.xrTableDetail1.Name = "xrTableDetail1";
            this.xrTableDetail1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTableDetail1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow_Detail1});
            this.xrTableDetail1.SizeF = new System.Drawing.SizeF(471.3689F, 30F);
            this.xrTableDetail1.StylePriority.UseBorders = false;
            this.xrTableDetail1.StylePriority.UseFont = false;
            this.xrTableDetail1.StylePriority.UsePadding = false;
            this.xrTableDetail1.StylePriority.UseTextAlignment = false;
            this.xrTableDetail1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow_Detail1
            // 
            this.xrTableRow_Detail1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell_Driver,
            this.xrTableCell_TotalEvents4,
            this.xrTableCell_TotalEvents3,
            this.xrTableCell_TotalEvents2,
            this.xrTableCell_TotalEvents1});
            this.xrTableRow_Detail1.Dpi = 100F;
            this.xrTableRow_Detail1.Name = "xrTableRow_Detail1";
            this.xrTableRow_Detail1.Weight = 1D;
            // 
            // xrTableCell_Driver
            // 
            this.xrTableCell_Driver.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "entity_name")});
            this.xrTableCell_Driver.Dpi = 100F;
            this.xrTableCell_Driver.Name = "xrTableCell_Driver";
            this.xrTableCell_Driver.Weight = 1.0708067463198891D;
            // 
            // xrTableCell_TotalEvents4
            // 
            this.xrTableCell_TotalEvents4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "total_events_score_4")});
            this.xrTableCell_TotalEvents4.Dpi = 100F;
            this.xrTableCell_TotalEvents4.Name = "xrTableCell_TotalEvents4";
            this.xrTableCell_TotalEvents4.StylePriority.UseTextAlignment = false;
            this.xrTableCell_TotalEvents4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell_TotalEvents4.Weight = 0.19729723189639073D;
            // 
            // xrTableCell_TotalEvents3
            // 
            this.xrTableCell_TotalEvents3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "total_events_score_3")});
            this.xrTableCell_TotalEvents3.Dpi = 100F;
            this.xrTableCell_TotalEvents3.Name = "xrTableCell_TotalEvents3";
            this.xrTableCell_TotalEvents3.StylePriority.UseTextAlignment = false;
            this.xrTableCell_TotalEvents3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell_TotalEvents3.Weight = 0.19729723189639076D;
            // 
            // xrTableCell_TotalEvents2
            // 
            this.xrTableCell_TotalEvents2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "total_events_score_2")});
            this.xrTableCell_TotalEvents2.Dpi = 100F;
            this.xrTableCell_TotalEvents2.Name = "xrTableCell_TotalEvents2";
            this.xrTableCell_TotalEvents2.StylePriority.UseTextAlignment = false;
            this.xrTableCell_TotalEvents2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell_TotalEvents2.Weight = 0.19729726651958396D;
            // 
            // xrTableCell_TotalEvents1
            // 
            this.xrTableCell_TotalEvents1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "total_events_score_1")});
            this.xrTableCell_TotalEvents1.Dpi = 100F;
            this.xrTableCell_TotalEvents1.Name = "xrTableCell_TotalEvents1";
            this.xrTableCell_TotalEvents1.StylePriority.UseTextAlignment = false;
            this.xrTableCell_TotalEvents1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell_TotalEvents1.Weight = 0.19729722499211466D;
            // 
            // xrTableHeader1
            // 
            this.xrTableHeader1.BorderColor = System.Drawing.Color.White;
            this.xrTableHeader1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableHeader1.Dpi = 100F;
            this.xrTableHeader1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrTableHeader1.LocationFloat = new DevExpress.Utils.PointFloat(20.20823F, 10.00001F);
            this.xrTableHeader1.Name = "xrTableHeader1";
            this.xrTableHeader1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTableHeader1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2,
            this.xrTableRow1});
            this.xrTableHeader1.SizeF = new System.Drawing.SizeF(471.37F, 100F);
            this.xrTableHeader1.StylePriority.UseBorderColor = false;
            this.xrTableHeader1.StylePriority.UseBorders = false;
            this.xrTableHeader1.StylePriority.UseFont = false;
            this.xrTableHeader1.StylePriority.UsePadding = false;
            this.xrTableHeader1.StylePriority.UseTextAlignment = false;
            this.xrTableHeader1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell_EntityHeader,
            this.xrTableCell_ScoredHeader});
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
            this.xrTableCell_EntityHeader.Weight = 0.12164696032128279D;
            // 
            // xrTableCell_ScoredHeader
            // 
            this.xrTableCell_ScoredHeader.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell_ScoredHeader.Dpi = 100F;
            this.xrTableCell_ScoredHeader.Name = "xrTableCell_ScoredHeader";
            this.xrTableCell_ScoredHeader.StylePriority.UseBorders = false;
            this.xrTableCell_ScoredHeader.StylePriority.UseTextAlignment = false;
            this.xrTableCell_ScoredHeader.Text = "Scored events by severity";
            this.xrTableCell_ScoredHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell_ScoredHeader.Weight = 0.08965480651289372D;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2,
            this.xrTableCell_ScoreImage4,
            this.xrTableCell_ScoreImage3,
            this.xrTableCell_ScoreImage2,
            this.xrTableCell_ScoreImage1});
            this.xrTableRow1.Dpi = 100F;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell2.Dpi = 100F;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell2.Weight = 0.12164696032128279D;
            // 
            // xrTableCell_ScoreImage4
            // 
            this.xrTableCell_ScoreImage4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell_ScoreImage4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox_Score4});
            this.xrTableCell_ScoreImage4.Dpi = 100F;
            this.xrTableCell_ScoreImage4.Name = "xrTableCell_ScoreImage4";
            this.xrTableCell_ScoreImage4.StylePriority.UseBorders = false;
            this.xrTableCell_ScoreImage4.StylePriority.UseTextAlignment = false;
            this.xrTableCell_ScoreImage4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell_ScoreImage4.Weight = 0.02241370165655006D;
            // 
            // xrPictureBox_Score4
            // 
            this.xrPictureBox_Score4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox_Score4.Dpi = 100F;
            this.xrPictureBox_Score4.LocationFloat = new DevExpress.Utils.PointFloat(8F, 2F);
            this.xrPictureBox_Score4.Name = "xrPictureBox_Score4";
            this.xrPictureBox_Score4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrPictureBox_Score4.SizeF = new System.Drawing.SizeF(34F, 26F);
            this.xrPictureBox_Score4.Sizing = DevExpress.XtraPrinting.ImageSizeMode.AutoSize;
            this.xrPictureBox_Score4.StylePriority.UseBorders = false;
            this.xrPictureBox_Score4.StylePriority.UsePadding = false;
            // 
            // xrTableCell_ScoreImage3
            // 
            this.xrTableCell_ScoreImage3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell_ScoreImage3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox_Score3});
            this.xrTableCell_ScoreImage3.Dpi = 100F;
            this.xrTableCell_ScoreImage3.Name = "xrTableCell_ScoreImage3";
            this.xrTableCell_ScoreImage3.StylePriority.UseBorders = false;
            this.xrTableCell_ScoreImage3.StylePriority.UseTextAlignment = false;
            this.xrTableCell_ScoreImage3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell_ScoreImage3.Weight = 0.02241370165655006D;
            // 
            // xrPictureBox_Score3
            // 
            this.xrPictureBox_Score3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox_Score3.Dpi = 100F;
            this.xrPictureBox_Score3.LocationFloat = new DevExpress.Utils.PointFloat(8F, 2F);
            this.xrPictureBox_Score3.Name = "xrPictureBox_Score3";
            this.xrPictureBox_Score3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrPictureBox_Score3.SizeF = new System.Drawing.SizeF(34F, 26F);
            this.xrPictureBox_Score3.Sizing = DevExpress.XtraPrinting.ImageSizeMode.AutoSize;
            this.xrPictureBox_Score3.StylePriority.UseBorders = false;
            this.xrPictureBox_Score3.StylePriority.UsePadding = false;
            // 
            // xrTableCell_ScoreImage2
            // 
            this.xrTableCell_ScoreImage2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell_ScoreImage2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox_Score2});
            this.xrTableCell_ScoreImage2.Dpi = 100F;
            this.xrTableCell_ScoreImage2.Name = "xrTableCell_ScoreImage2";
            this.xrTableCell_ScoreImage2.StylePriority.UseBorders = false;
            this.xrTableCell_ScoreImage2.StylePriority.UseTextAlignment = false;
            this.xrTableCell_ScoreImage2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell_ScoreImage2.Weight = 0.022413701656550072D;
            // 
            // xrPictureBox_Score2
            // 
            this.xrPictureBox_Score2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox_Score2.Dpi = 100F;
            this.xrPictureBox_Score2.LocationFloat = new DevExpress.Utils.PointFloat(8F, 2F);
            this.xrPictureBox_Score2.Name = "xrPictureBox_Score2";
            this.xrPictureBox_Score2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrPictureBox_Score2.SizeF = new System.Drawing.SizeF(34F, 26F);
            this.xrPictureBox_Score2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.AutoSize;
            this.xrPictureBox_Score2.StylePriority.UseBorders = false;
            this.xrPictureBox_Score2.StylePriority.UsePadding = false;
            // 
            // xrTableCell_ScoreImage1
            // 
            this.xrTableCell_ScoreImage1.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell_ScoreImage1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox_Score1});
            this.xrTableCell_ScoreImage1.Dpi = 100F;
            this.xrTableCell_ScoreImage1.Name = "xrTableCell_ScoreImage1";
            this.xrTableCell_ScoreImage1.StylePriority.UseBorders = false;
            this.xrTableCell_ScoreImage1.StylePriority.UseTextAlignment = false;
            this.xrTableCell_ScoreImage1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell_ScoreImage1.Weight = 0.02241370154324354D;
            // 
            // xrPictureBox_Score1
            // 
            this.xrPictureBox_Score1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox_Score1.Dpi = 100F;
            this.xrPictureBox_Score1.LocationFloat = new DevExpress.Utils.PointFloat(8F, 2F);
            this.xrPictureBox_Score1.Name = "xrPictureBox_Score1";
            this.xrPictureBox_Score1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrPictureBox_Score1.SizeF = new System.Drawing.SizeF(34F, 26F);
            this.xrPictureBox_Score1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.AutoSize;
            this.xrPictureBox_Score1.StylePriority.UseBorders = false;
            this.xrPictureBox_Score1.StylePriority.UsePadding = false;
            // 
            // xrLabel_NoData
            // 
            this.xrLabel_NoData.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel_NoData.Dpi = 100F;
            this.xrLabel_NoData.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel_NoData.LocationFloat = new DevExpress.Utils.PointFloat(20.20823F, 10.00001F);
            this.xrLabel_NoData.Name = "xrLabel_NoData";
            this.xrLabel_NoData.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_NoData.SizeF = new System.Drawing.SizeF(800F, 30F);
            this.xrLabel_NoData.StylePriority.UseBorders = false;
            this.xrLabel_NoData.StylePriority.UseFont = false;
            this.xrLabel_NoData.StylePriority.UseTextAlignment = false;
            this.xrLabel_NoData.Text = "No data available";
            this.xrLabel_NoData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // XRSubreportOverview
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
            ((System.ComponentModel.ISupportInitialize)(this.xrTableHeader2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDetail2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDetail1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableHeader1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
