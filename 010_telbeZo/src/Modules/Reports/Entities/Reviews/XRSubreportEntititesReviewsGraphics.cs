/*
 * Draws a bar chart of event totals per week or per day for one review and one entity, shown as a
 * subreport beside each detail row of XRSubreportEntititiesReviews. The constructor registers
 * hidden ReviewID and EntityID parameters for the row filter, binds the chart to bindingSource and
 * builds the diagram and one bar series. LaunchReport later points bindingSource at the second
 * list of the report output and reapplies the axis unit chosen through UseDays. ArrangeHeader
 * stretches the chart to the given width and to the height set through ReportHeight. The parent
 * sets ReviewID and EntityID before each of its rows prints, so each chart shows only that row's
 * data.
 */
namespace telbeZo.Modules.Reports.Entities.Reviews
{
    using DevExpress.XtraCharts;
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraReports.UI;
    using telbeZo.Models.Reports.Base;
    using telbeZo.Models.Reports.Entities.Reviews;
    using telbeZo.Modules.Reports.Base;
    using System.Drawing;

    partial class XRSubreportEntititesReviewsGraphics : XRSubreportBase
    {

        #region Private Fields

        /// <summary>
        /// Chart height used by ArrangeHeader; the parent overwrites it through ReportHeight before
        /// layout.
        /// </summary>
        private float reportHeight = 100;
        /// <summary>
        /// Remembered so LaunchReport can reapply the axis unit after the chart has been rebuilt or
        /// rebound.
        /// </summary>
        private bool useDays = false;

        #endregion

        #region Public Properties

        /// <summary>
        /// ReviewID filter for the report. Value Setter
        /// </summary>
        public Parameter ReviewID { get; private set; }

        /// <summary>
        /// EntityID filter for the report. Value Setter
        /// </summary>
        public Parameter EntityID { get; private set; }

        #endregion

        #region Constructors

        public XRSubreportEntititesReviewsGraphics()
        {
            InitializeComponent();

            ReviewID = new Parameter();
            ReviewID.Name = "ReviewID";
            ReviewID.Type = typeof(int);
            ReviewID.Value = 0;
            ReviewID.Visible = false;

            EntityID = new Parameter();
            EntityID.Name = "EntityID";
            EntityID.Type = typeof(int);
            EntityID.Value = 0;
            EntityID.Visible = false;

            // Both parameters start at 0 and only get real values from the parent's
            // xrSubreportGraphics_BeforePrint, so before that the filter matches rows whose ids
            // are 0.
            FilterString = "[review_id] = ?ReviewID And [entity_id] = ?EntityID";

            Parameters.AddRange(new Parameter[] { ReviewID, EntityID });

            // Chart Datasource
            xrChart.DataSource = bindingSource;

            // Runs after InitializeComponent because it replaces the designer-built diagram and
            // series with the ones configured in code.
            SetChart();

        }

        #endregion

        #region Base Overriden

        protected override void LaunchReport(object sender, ReportOutputArgs e)
        {
            // Other senders are ignored, leaving the data source and axis unit unchanged and
            // skipping the base launch.
            if(sender is ReportEntitiesReviews)
            {
                // Index 1 holds the interval totals for this chart; the parent report reads index
                // 0 from the same output.
                bindingSource.DataSource = e.ReportSourceList[1];

                SetAxisDateTimeMeasureUnit(useDays);

                base.LaunchReport(sender, e);
            }

        }

        protected override void ArrangeHeader(float width)
        {

            xrChart.LocationF = new PointF(0,0);
            // The width comes from the caller and the height from reportHeight, so ReportHeight
            // must be set before this runs to take effect.
            xrChart.SizeF = new SizeF(width, reportHeight);

            // The header band holds only the chart, so it takes exactly the chart's height.
            ReportHeader.HeightF = xrChart.HeightF;
        }

        #endregion

        #region Private Methods

        private void SetChart()
        {
            
            // BeginInit and EndInit group the diagram and series changes into one update of the
            // chart.
            this.xrChart.BeginInit();

            // Clearing serie
            xrChart.Series.Clear();

            // The diagram is built before the series is added, so the bar view is attached to an
            // XY diagram.
            SetDiagram();

            SetSeries();
            
            this.xrChart.EndInit();
        }

        private void SetDiagram()
        {
            // Chart diagram
            XYDiagram diagram = new XYDiagram();

            diagram.BeginInit();

            diagram.DefaultPane.BorderVisible = true;

            // Chart AxisX
            diagram.AxisX.Label.EnableAntialiasing = DevExpress.Utils.DefaultBoolean.True;
            diagram.AxisX.Label.Visible = true;
            diagram.AxisX.Label.Font = new Font("Verdana", 7.75F);
            diagram.AxisX.VisualRange.AutoSideMargins = true;
            diagram.AxisX.WholeRange.AutoSideMargins = true;
            diagram.AxisX.Tickmarks.MinorVisible = false;
            diagram.AxisX.Tickmarks.Visible = true;
            diagram.AxisX.Visibility = DevExpress.Utils.DefaultBoolean.True;
            diagram.AxisX.GridLines.Visible = true;
            diagram.AxisX.Label.TextPattern = "{A:d}";
            // Week is the default unit; SetAxisDateTimeMeasureUnit switches it to Day when UseDays
            // is true.
            diagram.AxisX.DateTimeScaleOptions.MeasureUnit = DateTimeMeasureUnit.Week;
            diagram.AxisX.Title.Visibility = DevExpress.Utils.DefaultBoolean.False;
            diagram.AxisX.VisibleInPanesSerializable = "-1";
            // With automatic grid off and spacing 1, one grid line and label is drawn per measure
            // unit, for example one per week.
            diagram.AxisX.DateTimeScaleOptions.AutoGrid = false;
            diagram.AxisX.DateTimeScaleOptions.GridSpacing = 1;

            // Chart AxisY
            diagram.AxisY.GridLines.Visible = false;
            // The value axis is hidden; each bar's value is shown by its own label instead.
            diagram.AxisY.Visibility = DevExpress.Utils.DefaultBoolean.False;

            xrChart.Diagram = diagram;

            diagram.EndInit();
        }

        private void SetSeries()
        {
            // Chart serie
            Series series = new Series("series", ViewType.Bar);

            series.BeginInit();
            
            // Each row gives a date in the week column as the bar position and total_events as the
            // bar height.
            series.ArgumentDataMember = "week";
            series.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series.ValueDataMembersSerializable = "total_events";
            series.ValueScaleType = ScaleType.Numerical;
            series.Label.TextPattern = "{V:d}";

            series.DataSource = bindingSource;

            // Chart serie view
            SideBySideBarSeriesView barView = new SideBySideBarSeriesView();

            barView.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
            barView.BarWidth = 0.2;
            barView.Color = Color.Green;

            series.View = barView;

            // ChartSeries Label
            SideBySideBarSeriesLabel seriesLabel = new SideBySideBarSeriesLabel();

            // This font belongs to the new label object, which becomes the series label at the
            // assignment below.
            seriesLabel.Font = new Font("Verdana", 8F);
            series.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series.Label.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
            series.Label.Border.Visibility = DevExpress.Utils.DefaultBoolean.True;
            series.Label = seriesLabel;
            
            series.ShowInLegend = false;
            
            xrChart.Series.Add(series);

            series.EndInit();

        }

        private void SetAxisXVisible(bool visible)
        {
            XYDiagram diag = (XYDiagram)xrChart.Diagram;

            if (diag == null)
            {
                return;
            }

            diag.BeginInit();

            diag.AxisX.Label.Visible = visible;
            diag.AxisX.Tickmarks.Visible = visible;
            diag.AxisX.Visibility = visible ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;

            diag.EndInit();

        }

        private void SetAxisDateTimeMeasureUnit(bool days)
        {
            // The direct cast assumes the chart diagram is an XYDiagram, as SetDiagram makes it; a
            // null diagram ends the call early.
            XYDiagram diag = (XYDiagram)xrChart.Diagram;

            if (diag == null)
            {
                return;
            }

            if (days)
            {
                diag.AxisX.DateTimeScaleOptions.MeasureUnit = DateTimeMeasureUnit.Day;
                // Day units put more labels on the axis, so staggering spreads them over two
                // alternating rows.
                diag.AxisX.Label.Staggered = true;
            }
            else
            {
                diag.AxisX.DateTimeScaleOptions.MeasureUnit = DateTimeMeasureUnit.Week;
                diag.AxisX.Label.Staggered = false;
            }

        }

        #endregion

        #region Public Properties Setters

        /// <summary>
        /// Report Height setter.
        /// </summary>
        public float ReportHeight
        {
            set
            {
                // Only stored here; the chart is resized at the next ArrangeHeader call.
                reportHeight = value;
            }
        }

        /// <summary>
        /// Whether to use the days or weeks in the axis X. Value Setter
        /// </summary>
        public bool UseDays
        {
            set
            {
                useDays = value;
                // Applied at once and again in LaunchReport, so the value holds whether it is set
                // before or after launch.
                SetAxisDateTimeMeasureUnit(value);
            }
        }

        #endregion

    }
}
