/*
 * Draws a pie chart of journey-time and idle-time percentages for one entity, keeping only rows
 * whose entity_id and current_week columns match the EntityID and IsCurrentWeek parameters. When a
 * ReportEntitiesGps report launches it, LaunchReport binds the second source list and builds the
 * caption from either the secondary or the primary interval. The choice of interval comes from the
 * isCurrentWeek field, not from the IsCurrentWeek parameter, so callers must set both.
 * ArrangeHeader stacks the caption above the chart, giving the chart whatever height reportHeight
 * leaves.
 */
using System;

using System.Drawing;

using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace telbeZo.Modules.Reports.Entities.Gps
{
    /// <summary>
    /// Journey time / idle time subreport
    /// </summary>
    class XRSubreportEntitiesGpsTotal : Base.XRSubreportBase
    {
        #region Fields

        /// <summary>
        /// Container disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private CustomControls.XRCaption xrCaption;
        private XRChart xrChart;

        /// <summary>
        /// Set through CurrentWeek; picks which interval title the caption shows, independent of
        /// the IsCurrentWeek filter parameter.
        /// </summary>
        private Boolean isCurrentWeek = true;
        /// <summary>
        /// Total header height shared by caption and chart, set through ReportHeight before
        /// ArrangeHeader runs.
        /// </summary>
        private Single reportHeight = 100F;

        #endregion
        #region Constructors

        /// <summary>
        /// Initializes a new XRSubreportEntitiesGpsTotal instance
        /// </summary>
        public XRSubreportEntitiesGpsTotal()
        {
            // Builds the chart, caption and bands before the parameters that the filter refers to
            // are created.
            InitializeComponent();

            this.EntityID = new Parameter()
            {
                Name = "EntityID",
                Type = typeof(Int32),
                Value = 0,
                Visible = false
            };

            this.IsCurrentWeek = new Parameter()
            {
                Name = "IsCurrentWeek",
                Type = typeof(Boolean),
                Value = true,
                Visible = false
            };

            // Both parameter names must match the Name values above for the filter to resolve.
            FilterString = "[entity_id] = ?EntityID AND [current_week] = ?IsCurrentWeek";
            Parameters.AddRange(new Parameter[]{ this.EntityID, this.IsCurrentWeek });
        }

        #endregion
        #region Properties

        /// <summary>
        /// Gets the EntityID parameter
        /// </summary>
        public DevExpress.XtraReports.Parameters.Parameter EntityID { get; private set; }

        /// <summary>
        /// Gets the IsCurrentWeek parameter
        /// </summary>
        public DevExpress.XtraReports.Parameters.Parameter IsCurrentWeek { get; private set; }

        /// <summary>
        /// Sets if current week intervals must be displayed 
        /// </summary>
        public Boolean CurrentWeek
        {
            set { this.isCurrentWeek = value; }
        }

        /// <summary>
        /// Sets Report height
        /// </summary>
        public Single ReportHeight
        {
            set { this.reportHeight = value; }
        }

        #endregion
        #region Event Handlers

        /// <summary>
        /// Launches the report with the given ReportOutputArgs
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event data</param>
        protected override void LaunchReport(Object sender, Models.Reports.Base.ReportOutputArgs e)
        {
            if (sender is Models.Reports.Entities.Gps.ReportEntitiesGps)
            {
                // Index 1 is the times list; the data member ReportEntitiesGpsTimes is set in
                // InitializeComponent.
                bindingSource.DataSource = e.ReportSourceList[1];

                // The translation falls back to the English text; the trailing newline puts the
                // interval title on a second caption line.
                xrCaption.Caption = languageDictionary.GetTranslation("Percentage_Of_Journey_Time_Idle_Time", "% of Journey Time / Idle Time") + Environment.NewLine;

                // The current week uses the secondary interval in the Last format; otherwise the
                // primary interval is used in the Ago format.
                if (isCurrentWeek)
                {
                    xrCaption.Caption += e.SecondaryInterval.ReportTitle(languageDictionary, Models.Reports.Base.ReportTitleFormat.Last, true, ": ", true);
                }
                else
                {
                    xrCaption.Caption += e.PrimaryInterval.ReportTitle(languageDictionary, Models.Reports.Base.ReportTitleFormat.Ago, true, ": ", true);
                }

                // Runs only for the matching sender, so other reports leave this subreport
                // unbound.
                base.LaunchReport(sender, e);
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Arranges the Report Header properly
        /// </summary>
        /// <param name="width">Report width without margins</param>
        protected override void ArrangeHeader(Single width)
        {
            // Running vertical offset, passed by reference so caption placement can move it before
            // the chart is placed.
            Single locationF = 0;

            //Caption
            ArrangeCaption(xrCaption, width, 50, ref locationF);

            //Chart
            xrChart.LocationF = new PointF(0, locationF);
            // The chart fills what remains of reportHeight after the caption, e.g. the default 100
            // minus a 50-high caption leaves a 50-high chart.
            xrChart.SizeF = new SizeF(width, (reportHeight - xrCaption.HeightF));
            locationF += xrChart.HeightF;

            // The header ends at the bottom of the chart.
            ReportHeader.HeightF = locationF;
        }

        /// <summary>
        /// Clean up any resources being used
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed</param>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initializes the report layout
        /// </summary>
        private void InitializeComponent()
        {
            Series series1 = new Series();
            PieSeriesLabel pieSeriesLabel1 = new PieSeriesLabel();
            PieSeriesView pieSeriesView1 = new PieSeriesView();
            PieSeriesLabel pieSeriesLabel2 = new PieSeriesLabel();
            PieSeriesView pieSeriesView2 = new PieSeriesView();
            this.xrCaption = new CustomControls.XRCaption();
            this.xrChart = new XRChart();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

            this.ReportHeader.Controls.AddRange(new XRControl[] { this.xrChart, this.xrCaption });
            this.ReportHeader.HeightF = 350F;
            this.ReportHeader.KeepTogether = true;

            this.bindingSource.DataMember = "ReportEntitiesGpsTimes";
            this.bindingSource.Position = -1;

            this.xrCaption.Caption = "xrCaption1";
            this.xrCaption.Dpi = 100F;
            this.xrCaption.LocationFloat = new DevExpress.Utils.PointFloat(46.88002F, 0F);
            this.xrCaption.Name = "xrCaption";
            this.xrCaption.SizeF = new SizeF(491.67F, 50F);

            this.xrChart.AppearanceNameSerializable = "Pastel Kit";
            this.xrChart.BorderColor = SystemColors.ControlText;
            this.xrChart.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrChart.DataSource = this.bindingSource;
            this.xrChart.Dpi = 100F;
            this.xrChart.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;
            this.xrChart.Legend.AlignmentVertical = LegendAlignmentVertical.BottomOutside;
            this.xrChart.Legend.EquallySpacedItems = false;
            this.xrChart.Legend.Font = new Font("Verdana", 8F);
            this.xrChart.Legend.Name = "Default Legend";
            this.xrChart.LocationFloat = new DevExpress.Utils.PointFloat(46.88F, 50F);
            this.xrChart.Name = "xrChart";
            series1.ArgumentDataMember = "time_name";
            pieSeriesLabel1.Font = new Font("Verdana", 8F);
            pieSeriesLabel1.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
            series1.Label = pieSeriesLabel1;
            series1.LegendTextPattern = "{A}";
            series1.Name = "Series 1";
            series1.ValueDataMembersSerializable = "time_percent";
            series1.View = pieSeriesView1;
            this.xrChart.SeriesSerializable = new Series[] { series1 };
            pieSeriesLabel2.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
            this.xrChart.SeriesTemplate.Label = pieSeriesLabel2;
            this.xrChart.SeriesTemplate.View = pieSeriesView2;
            this.xrChart.SizeF = new SizeF(491.6717F, 300F);

            this.Bands.AddRange(new Band[] { this.Detail, this.TopMargin, this.BottomMargin, this.ReportHeader, this.PageHeader, this.PageFooter, this.ReportFooter });
            this.Version = "16.2";
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
