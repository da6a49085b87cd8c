/*
 * Draws a stacked-bar chart of connection counts per date, one pane per access point, from report
 * lists that the model publishes through OnRefreshRouterReport. LoadData rebuilds the caption from
 * the model's load parameters and asks the model to load. The model then calls LoadChart, which
 * first computes one shared X and Y range over every router. It then clears the chart and adds
 * four series per router: three stacked bars and one invisible point whose label shows the router
 * name. Those labels come from chart_CustomDrawSeriesPoint, which swaps in the text stored in each
 * series' Tag. The first router uses the diagram's default pane and each later router gets a newly
 * added pane.
 */
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using telbeZo.Common;
using telbeZo.Models.Transfers.RoutersReport;
using quaviVia.Settings;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace telbeZo.Modules.Transfers.RoutersReport
{
    public partial class UCMainRoutersReport : UCStandard
    {
        #region Propiedades

        /// <summary>
        /// Chooses, inside GetSeries, the value column, bar color and legend text;
        /// PendingConnection is reached only through the final else branches there.
        /// </summary>
        private enum SeriesTypeReport
        {
            GoodConnection,
            InterruptedConnection,
            PendingConnection
        }

        /// <summary>
        /// Taken from the base class in the constructor; its loadParams feed GetCaption and its
        /// event drives LoadChart.
        /// </summary>
        private RoutersReportModel model;

        // Propiedades de las Series de las barras
        private const double C_Series_Width = 0.3;
        /// <summary>
        /// These colors are static and not readonly, so every instance shares them and a change
        /// affects only series built afterwards.
        /// </summary>
        static private Color C_Color_Good_Connection = Color.Green;      // Verde por defecto
        static private Color C_Color_Interrupted_Connection = Color.Yellow;  // Amarillo por defecto
        static private Color C_Color_Pending_Connection = Color.Gray;  // Gris por defecto

        #endregion

        /// <summary>
        /// The base receives a factory for the model, so GetModel below can return it;
        /// InitializeComponent must run first because SetChartLayout replaces the designer's chart
        /// diagram.
        /// </summary>
        public UCMainRoutersReport()
            : base(() => UCBase.CreateModel<RoutersReportModel>())
        {
            InitializeComponent();
            Caption = "Access Point Reports";

            model = GetModel<RoutersReportModel>();
            // Every report list the model publishes rebuilds the whole chart through LoadChart.
            model.OnRefreshRouterReport += LoadChart;

            chart.CustomDrawSeriesPoint += chart_CustomDrawSeriesPoint;
            
            SetChartLayout();
        }

        protected override void LoadData()
        {
            // The caption is computed before loading, from whatever loadParams currently hold.
            Caption = GetCaption();

            WaitManager.ShowForm();
            model.LoadData(null);
            WaitManager.CloseForm();
        }

        #region Métodos locales

        /// <summary>
        /// Builds "fleetName - Access Point Reports (start)" for a month interval, or "(start -
        /// end)" for any other interval; the fleet prefix is added only when fleetID is set, and
        /// dates use the current culture's short format.
        /// </summary>
        private string GetCaption()
        {
            string result = string.Empty;

            if (model.loadParams.fleetID != null)
            {
                result = model.loadParams.fleetName + " - ";
            }

            result += "Access Point Reports" + " (";

            // Periodo de fechas
            if (model.loadParams.intervalParams.searchInterval == telbeZo.Models.Transfers.SearchInterval.Month)
            {
                result += model.loadParams.intervalParams.startDate.ToShortDateString();
            }
            else
            {
                result += model.loadParams.intervalParams.startDate.ToShortDateString() + " - ";
                result += model.loadParams.intervalParams.endDate.ToShortDateString();
            }

            result += ")";

            return result;
        }        

        /// <summary>
        /// Batches the diagram swap between BeginInit/EndInit and suspended layout so the chart
        /// applies it at once.
        /// </summary>
        private void SetChartLayout()
        {
            ((System.ComponentModel.ISupportInitialize)(chart)).BeginInit();
            this.SuspendLayout();

            SetChartDiagram();
            
            ((System.ComponentModel.ISupportInitialize)(chart)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Replaces the designer's diagram with one configured here; LoadChart casts chart.Diagram
        /// back to XYDiagram, so this must stay an XYDiagram.
        /// </summary>
        private void SetChartDiagram()
        {
            XYDiagram diagram = new XYDiagram();
            ((System.ComponentModel.ISupportInitialize)(diagram)).BeginInit();

            // AXIS_X
            diagram.AxisX.Label.Angle = 0;
            // Side margins are turned off so the explicit ranges set in LoadChart start and end
            // exactly at the data limits.
            diagram.AxisX.VisualRange.AutoSideMargins = false;
            diagram.AxisX.WholeRange.AutoSideMargins = false;
            diagram.AxisX.Tickmarks.MinorVisible = false;
            diagram.AxisX.Title.Visibility = DefaultBoolean.False;         // Ocultar la leyenda
            diagram.AxisX.Label.Staggered = true;
            diagram.AxisX.Label.Font = new Font("Tahoma", 7.0F, FontStyle.Regular);

            // AXIS_Y
            diagram.AxisY.VisualRange.AutoSideMargins = false;
            diagram.AxisY.WholeRange.AutoSideMargins = false;
            // With auto grid off and spacing 1, the Y axis gets one gridline per connection,
            // matching the integer counts.
            diagram.AxisY.NumericScaleOptions.AutoGrid = false;
            diagram.AxisY.NumericScaleOptions.GridSpacing = 1.0;

            diagram.AxisY.Tickmarks.MinorVisible = false;
            diagram.AxisY.Title.Visibility = DefaultBoolean.True;          // Mostrar la leyenda
            diagram.AxisY.Title.Text = "Conn.";
            diagram.AxisY.Title.Font = new Font("Tahoma", 7.0F, FontStyle.Regular);     // Título del Eje Y

            chart.Diagram = diagram;

            ((System.ComponentModel.ISupportInitialize)(diagram)).EndInit();
        }

        /// <summary>
        /// The ranges are computed before any series are added, and the secondary panes use the
        /// diagram's default axes, so every router's pane shows the same dates and the same
        /// connection scale.
        /// </summary>
        private void LoadChart(List<RouterReport> RouterReportList)
        {
            GetAxisMinMaxValues(RouterReportList, out DateTime minValueX, out DateTime maxValueX, out int maxValueY);

            ((System.ComponentModel.ISupportInitialize)(chart)).BeginInit();

            XYDiagram diagram = (XYDiagram)chart.Diagram;
            // The cast yields null if no diagram is set; EndInit is still called so it stays
            // paired with the BeginInit above.
            if (diagram == null)
            {
                ((System.ComponentModel.ISupportInitialize)(chart)).EndInit();
                return;
            }
            diagram.AxisX.WholeRange.SetMinMaxValues(minValueX, maxValueX);
            diagram.AxisX.VisualRange.SetMinMaxValues(minValueX, maxValueX);
            diagram.AxisY.WholeRange.SetMinMaxValues(0, maxValueY);
            diagram.AxisY.VisualRange.SetMinMaxValues(0, maxValueY);

            // Clearing removes the panes and series of the previous report; DefaultPane is not
            // part of Panes and stays.
            diagram.Panes.Clear();
            chart.Series.Clear();

            // CHART
            if (RouterReportList.Count > 0)
            {
                // SERIES
                int index = 0;
                foreach(RouterReport routerReport in RouterReportList)
                {
                    // Only the first router's bar series enter the legend, so each of the three
                    // categories appears there once.
                    bool showLegend = index == 0;

                    #region Series

                    // A transparent single point at (minValueX, maxValueY) puts this router's name
                    // at the top-left corner of its pane.
                    var serieFake = GetDefaultSeries(minValueX, maxValueY, "Access Point: " + routerReport.RouterName);

                    var serie1 = GetSeries(SeriesTypeReport.GoodConnection, routerReport.RouterView, showLegend);
                    var serie2 = GetSeries(SeriesTypeReport.InterruptedConnection, routerReport.RouterView, showLegend);
                    var serie3 = GetSeries(SeriesTypeReport.PendingConnection, routerReport.RouterView, showLegend);
                    chart.Series.Add(serieFake);
                    chart.Series.Add(serie1);
                    chart.Series.Add(serie2);
                    chart.Series.Add(serie3);
                    XYDiagramSeriesViewBase view1 = (XYDiagramSeriesViewBase)serieFake.View;
                    XYDiagramSeriesViewBase view2 = (XYDiagramSeriesViewBase)serie1.View;
                    XYDiagramSeriesViewBase view3 = (XYDiagramSeriesViewBase)serie2.View;
                    XYDiagramSeriesViewBase view4 = (XYDiagramSeriesViewBase)serie3.View;
                    // Example with three routers: the first uses DefaultPane, and the second and
                    // third each add a pane, giving three panes in all; all four series of one
                    // router share a pane.
                    if (index == 0)
                    {
                        view1.Pane = diagram.DefaultPane;
                        view2.Pane = diagram.DefaultPane;
                        view3.Pane = diagram.DefaultPane;
                        view4.Pane = diagram.DefaultPane;
                    }
                    else
                    {
                        XYDiagramPane paneNew = new XYDiagramPane();
                        diagram.Panes.Add(paneNew);

                        view1.Pane = paneNew;                            // Se inserta el mismo objeto PANE en el objeto VIEW correspondiente
                        view2.Pane = paneNew;                            // Se inserta el mismo objeto PANE en el objeto VIEW correspondiente
                        view3.Pane = paneNew;                            // Se inserta el mismo objeto PANE en el objeto VIEW correspondiente
                        view4.Pane = paneNew;                            // Se inserta el mismo objeto PANE en el objeto VIEW correspondiente
                    }

                    #endregion

                    index++;
                }
            }
            else
            {
                // With no routers, one invisible point at (today, 0) in the default pane carries
                // the "No data available" text.
                var serieEmpty = GetDefaultSeries(minValueX, 0, "No data available");
                chart.Series.Add(serieEmpty);

                XYDiagramSeriesViewBase serieEmptyView = (XYDiagramSeriesViewBase)serieEmpty.View;
                serieEmptyView.Pane = diagram.DefaultPane;
            }

            ((System.ComponentModel.ISupportInitialize)(chart)).EndInit();
        }

        /// <summary>
        /// Binds to the router's DataView by the "date" column and one total_connections_* column;
        /// the three series of a router stack on the same date because all use
        /// StackedBarSeriesView.
        /// </summary>
        static private Series GetSeries(SeriesTypeReport seriesTypeReport, DataView seriesSource, bool showInLegend)
        {
            Series serie = new Series();
            ((System.ComponentModel.ISupportInitialize)(serie)).BeginInit();

            serie.DataSource = seriesSource;
            serie.ArgumentScaleType = ScaleType.DateTime;
            serie.ArgumentDataMember = "date";
            serie.ValueScaleType = ScaleType.Numerical;
            if (seriesTypeReport == SeriesTypeReport.GoodConnection)
            {
                serie.ValueDataMembers[0] = "total_connections_good";
            }
            else if (seriesTypeReport == SeriesTypeReport.InterruptedConnection)
            {
                serie.ValueDataMembers[0] = "total_connections_interrupted";
            }
            else
            {
                serie.ValueDataMembers[0] = "total_connections_pending";
            }
                        
            StackedBarSeriesView view = new StackedBarSeriesView();
            view.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
            // BarWidth is a fraction of the space per argument, so 0.3 leaves gaps between dates.
            view.BarWidth = C_Series_Width;
            if (seriesTypeReport == SeriesTypeReport.GoodConnection)
            {
                view.Color = C_Color_Good_Connection;
            }
            else if (seriesTypeReport == SeriesTypeReport.InterruptedConnection)
            {
                view.Color = C_Color_Interrupted_Connection;
            }
            else
            {
                view.Color = C_Color_Pending_Connection;
            }            
            serie.View = view;

            StackedBarSeriesLabel label = new StackedBarSeriesLabel();
            label.Font = new Font("Tahoma", 7F);
            label.Border.Visibility = DefaultBoolean.True;
            label.ResolveOverlappingMode = ResolveOverlappingMode.Default;          // Ocultar en caso de que se superpongan (Dejar que chartControl decida)
            serie.Label = label;
            // Each bar segment shows its own count; these series carry no Tag, so the custom-draw
            // handler leaves their labels unchanged.
            serie.LabelsVisibility = DefaultBoolean.True;                           // MOSTRAR NUMERO DE FLOTAS ENCIMA DE CADA BARRA (BURBUJAS)

            serie.ShowInLegend = showInLegend;
            if (showInLegend)
            {
                if (seriesTypeReport == SeriesTypeReport.GoodConnection)
                {
                    serie.LegendText = "Finished connections";
                }
                else if (seriesTypeReport == SeriesTypeReport.InterruptedConnection)
                {
                    serie.LegendText = "Interrupted connections";
                }
                else
                {
                    serie.LegendText = "Pending connections";
                }
            }
            serie.CrosshairEnabled = DefaultBoolean.False;
            ((System.ComponentModel.ISupportInitialize)(serie)).EndInit();

            return serie;
        }

        /// <summary>
        /// The third parameter is any label text, router name or the "No data available" message,
        /// kept in Tag for chart_CustomDrawSeriesPoint to display.
        /// </summary>
        static private Series GetDefaultSeries(DateTime argument, int value, string routerName)
        {
            Series serie = new Series();
            ((System.ComponentModel.ISupportInitialize)(serie)).BeginInit();

            serie.ArgumentScaleType = ScaleType.DateTime;
            serie.ValueScaleType = ScaleType.Numerical;
            serie.ShowInLegend = false;
            serie.Tag = routerName;

            PointSeriesView view = new PointSeriesView();
            view.PointMarkerOptions.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
            // Transparent color hides the marker, so only the rotated label is visible.
            view.Color = Color.Transparent;
            serie.View = view;
            serie.CrosshairEnabled = DefaultBoolean.False;

            PointSeriesLabel pointLabel = new PointSeriesLabel();
            pointLabel.Angle = 90;
            pointLabel.LineVisibility = DefaultBoolean.False;
            pointLabel.TextColor = Color.Black;
            pointLabel.BackColor = Color.Transparent;
            pointLabel.Border.Visibility = DefaultBoolean.False;
            pointLabel.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            serie.LabelsVisibility = DefaultBoolean.True;                           // MOSTRAR NUMERO DE FLOTAS ENCIMA DE CADA PUNTO (BURBUJAS)
            serie.Label = pointLabel;

            SeriesPoint p = new SeriesPoint(argument, new object[] { value });
            serie.Points.AddRange(new SeriesPoint[] { p });

            ((System.ComponentModel.ISupportInitialize)(serie)).EndInit();

            return serie;
        }

        /// <summary>
        /// Any series with a Tag has its point label replaced by that Tag as a string; only
        /// GetDefaultSeries sets Tag here.
        /// </summary>
        private void chart_CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e)
        {
            if (e.Series.Tag != null)
            {
                string nameLine = Conversion.ToString(e.Series.Tag);
                e.LabelText = nameLine;
            }
        }

        /// <summary>
        /// Defaults are today at midnight for both dates and 1 for Y, used when the list is empty
        /// and as the point position in the empty chart.
        /// </summary>
        private void GetAxisMinMaxValues(List<RouterReport> RouterReportList, out DateTime minValueX, out DateTime maxValueX, out int maxValueY)
        {
            minValueX = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            maxValueX = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            maxValueY = 1;

            if (RouterReportList.Count > 0)
            {
                try
                {
                    minValueX = RouterReportList.Min(routerReport => routerReport.MinDate);
                    maxValueX = RouterReportList.Max(routerReport => routerReport.MaxDate);

                    // The +1 leaves headroom above the tallest bar: a largest MaxConnections of 4
                    // gives a Y range of 0..5, and the router-name point sits at 5.
                    maxValueY = RouterReportList.Max(routerReport => routerReport.MaxConnections) + 1;
                }
                catch
                {
                    // Any exception from the aggregation resets all three outputs to the same
                    // defaults as above.
                    minValueX = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                    maxValueX = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                    maxValueY = 1;
                }
            }
        }

        #endregion
    }
}
