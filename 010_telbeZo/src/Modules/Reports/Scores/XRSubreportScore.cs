/*
 * Draws one score panel in a report header: a scaled score picture on the left and, to its right,
 * a line chart of weekly values for one score column. Assigning SetScoreType swaps in the matching
 * picture and rebuilds the chart's diagram and series, which read from the shared bindingSource.
 * LaunchReport fills that binding source, and ArrangeHeader positions the picture and chart from
 * reportHeight, diffHeightImage and dx. Because SetScoreType builds a fresh diagram, any axis unit
 * set earlier through SetAxisDateTimeMeasureUnit is reset to weeks.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;
using telbeZo.Models.Reports.Base;
using telbeZo.Modules.Reports.Base;
using telbeZo.Properties;

namespace telbeZo.Modules.Reports.Scores
{
    internal class XRSubreportScore : XRSubreportBase
    {
        private IContainer components;
        private XRPictureBox xrPictureBox;
        private XRChart xrChart;

        /// <summary>The score type</summary>
        public enum ScoreType { Four, Three, Two, One, Total }
        /// <summary>Set the score type into the sub-report.</summary>
        public ScoreType SetScoreType
        {
            // The image is set first, then the chart. SetChart clears the existing series, so
            // assigning a score type again replaces the line instead of adding a second one.
            set
            {
                SetImage(value);
                SetChart(value);
            }
        }
        /// <summary>
        /// Used both as the header band height and as the chart height in ArrangeHeader.
        /// </summary>
        private float reportHeight = 100;
        /// <summary>The height of the report header</summary>
        public float ReportHeight { set { reportHeight = value; } }
        private float diffHeightImage = 10;
        /// <summary>The vertical offset of the image</summary>
        public float DiffHeightImage { set { diffHeightImage = value; } }

        /// <summary>
        /// Horizontal gap, in report units, between the right edge of the picture and the left edge
        /// of the chart.
        /// </summary>
        private int dx = 15;

        public XRSubreportScore()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Changes only the diagram that is currently attached. Call it after SetScoreType, because
        /// SetDiagram replaces the diagram with a new one that always uses weeks.
        /// </summary>
        public void SetAxisDateTimeMeasureUnit(bool days)
        {
            XYDiagram diagram = (XYDiagram)xrChart.Diagram;
            if (diagram == null)
                return;

            // Day units produce many more axis labels than week units, so the day labels are
            // staggered to keep them apart.
            if (days)
            {
                ((XYDiagram)xrChart.Diagram).AxisX.DateTimeScaleOptions.MeasureUnit = DateTimeMeasureUnit.Day;
                ((XYDiagram)xrChart.Diagram).AxisX.Label.Staggered = true;
            }
            else
            {
                ((XYDiagram)xrChart.Diagram).AxisX.DateTimeScaleOptions.MeasureUnit = DateTimeMeasureUnit.Week;
                ((XYDiagram)xrChart.Diagram).AxisX.Label.Staggered = false;
            }
        }

        #region Overridden Methods

        protected override void LaunchReport(Object sender, ReportOutputArgs e)
        {
            // Any other sender is ignored, and base.LaunchReport is then not called either.
            if (sender is Models.Reports.Scores.ReportScores)
            {
                // Only the first entry of ReportSourceList is bound, so the list must hold at
                // least one entry.
                bindingSource.DataSource = e.ReportSourceList[0];
                base.LaunchReport(sender, e);
            }
        }

        protected override void ArrangeHeader(float width)
        {
            // This centres the picture vertically, then shifts it by diffHeightImage. For example,
            // with reportHeight 100 and a picture height of 58, y is 21 and the top edge lands at
            // 31.
            float y = (reportHeight - xrPictureBox.HeightF) / 2;
            xrPictureBox.LocationF = new PointF(0, y + diffHeightImage);

            // The chart fills the width that the picture and gap leave over. For example, width
            // 800, picture X 0, picture width 70 and dx 15 give a chart width of 715, placed at X
            // 85.
            float wChart = width - xrPictureBox.LocationF.X - xrPictureBox.WidthF - dx;
            xrChart.SizeF = new SizeF(wChart, reportHeight);

            float xChart = xrPictureBox.LocationF.X + xrPictureBox.WidthF + dx;
            xrChart.LocationF = new PointF(xChart, 0);

            ReportHeader.HeightF = reportHeight;
        }

        #endregion

        #region Report Header Methods

        private void SetImage(ScoreType scoreType)
        {
            var image = GetImageScore(scoreType, xrPictureBox.SizeF);
            if (image != null)
                xrPictureBox.Image = image;
        }

        private static Image GetImageScore(ScoreType scoreType, SizeF xrPictureBoxSize)
        {
            Image image = null;
            // The float size is truncated to whole pixels, so a width of 70.9 becomes 70.
            Size size = new Size((int) xrPictureBoxSize.Width, (int) xrPictureBoxSize.Height);

            // A value outside the five enum members leaves the image null, and SetImage then keeps
            // the previous picture.
            if (scoreType == ScoreType.Four)
                image = new Bitmap(Resources.event_score_large_4, size);
            else if (scoreType == ScoreType.Three)
                image = new Bitmap(Resources.event_score_large_3, size);
            else if (scoreType == ScoreType.Two)
                image = new Bitmap(Resources.event_score_large_2, size);
            else if (scoreType == ScoreType.One)
                image = new Bitmap(Resources.event_score_large_1, size);
            else if (scoreType == ScoreType.Total)
                image = new Bitmap(Resources.event_score_large_total, size);

            return image;
        }

        private void SetChart(ScoreType scoreType)
        {
            // The rebuild is wrapped in BeginInit and EndInit so the chart applies all the changes
            // together.
            xrChart.BeginInit();
            xrChart.Series.Clear();
            SetDiagram(scoreType);
            SetSeries(scoreType);
            xrChart.EndInit();
        }

        private void SetDiagram(ScoreType scoreType)
        {
            XYDiagram diagram = new XYDiagram();
            diagram.BeginInit();

            //General
            diagram.DefaultPane.BorderVisible = true;

            //X Axis
            diagram.AxisX.Label.EnableAntialiasing = DevExpress.Utils.DefaultBoolean.True;
            // Axis labels, tickmarks and the axis itself are shown only on the Total chart. The
            // per-score charts show just the line and its point labels.
            diagram.AxisX.Label.Visible = scoreType == ScoreType.Total; //Only show on total chart
            diagram.AxisX.Label.Font = new Font("Verdana", 7.75f);
            diagram.AxisX.VisualRange.AutoSideMargins = true;
            diagram.AxisX.WholeRange.AutoSideMargins = true;
            diagram.AxisX.Tickmarks.MinorVisible = false;
            diagram.AxisX.Tickmarks.Visible = scoreType == ScoreType.Total; //Only show on total chart
            diagram.AxisX.Visibility = scoreType == ScoreType.Total ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False; //Only show on total chart
            diagram.AxisX.GridLines.Visible = true;
            diagram.AxisX.Label.TextPattern = "{A:d}";
            diagram.AxisX.DateTimeScaleOptions.MeasureUnit = DateTimeMeasureUnit.Week;
            diagram.AxisX.Title.Visibility = DevExpress.Utils.DefaultBoolean.False;
            diagram.AxisX.VisibleInPanesSerializable = "-1";
            // With AutoGrid off, GridSpacing 1 places a grid line on every measure unit, which is
            // each week by default.
            diagram.AxisX.DateTimeScaleOptions.AutoGrid = false;
            diagram.AxisX.DateTimeScaleOptions.GridSpacing = 1; //Use for fix of the grid when is the report description by one week

            //Y Axis
            diagram.AxisY.GridLines.Visible = false;   
            diagram.AxisY.Visibility = DevExpress.Utils.DefaultBoolean.False;

            xrChart.Diagram = diagram;
            diagram.EndInit();
        }

        private void SetSeries(ScoreType scoreType)
        {
            // The series is named after the enum member. Its arguments come from the "week"
            // column, so the bound data must contain that column.
            Series series = new Series(scoreType.ToString(), ViewType.Line);
            series.BeginInit();
            series.ArgumentDataMember = "week";
            series.ArgumentScaleType = ScaleType.DateTime;
            
            // Four to One map to score_4 through score_1. Total, and any other value, falls
            // through to score_total.
            if(scoreType == ScoreType.Four)
                series.ValueDataMembersSerializable = "score_4";
            else if (scoreType == ScoreType.Three)
                series.ValueDataMembersSerializable = "score_3";
            else if (scoreType == ScoreType.Two)
                series.ValueDataMembersSerializable = "score_2";
            else if (scoreType == ScoreType.One)
                series.ValueDataMembersSerializable = "score_1";
            else
                series.ValueDataMembersSerializable = "score_total";
            
            series.ValueScaleType = ScaleType.Numerical;
            series.Label.TextPattern = "{V:d}";
            series.DataSource = bindingSource;
            series.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series.Label.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
            series.Label.Border.Visibility = DevExpress.Utils.DefaultBoolean.True;
            series.ShowInLegend = false;

            LineSeriesView lineview = new LineSeriesView();
            lineview.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
            lineview.LineStyle.Thickness = 2;
            lineview.LineMarkerOptions.FillStyle.FillMode = FillMode.Solid;
            lineview.LineMarkerOptions.Size = 7;

            // Each numbered score gets its own fixed hex colour, and the Total line is drawn in
            // black.
            Color color = new Color();
            if (scoreType == ScoreType.Four)
                lineview.Color = quaviVia.Settings.ColorExt.GetHexaColor(color, "E94341");
            else if (scoreType == ScoreType.Three)
                lineview.Color = quaviVia.Settings.ColorExt.GetHexaColor(color, "E68937");
            else if (scoreType == ScoreType.Two)
                lineview.Color = quaviVia.Settings.ColorExt.GetHexaColor(color, "00AE62");
            else if (scoreType == ScoreType.One)
                lineview.Color = quaviVia.Settings.ColorExt.GetHexaColor(color, "0081C5");
            else
                lineview.Color = Color.Black;

            series.View = lineview;
            
            // The point labels are rotated 90 degrees, so the values read vertically above the
            // markers.
            PointSeriesLabel psl = new PointSeriesLabel();
            psl.Angle = 90;
            psl.EnableAntialiasing = DevExpress.Utils.DefaultBoolean.False;
            psl.Font = new Font("Verdana", 8);
            series.Label = psl;
            
            xrChart.Series.Add(series);
            series.EndInit();
        }
        #endregion

        #region Designer

        /// <summary>
        /// The designer container is disposed only on an explicit dispose, and only when it was
        /// created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// These designer defaults for the diagram and series last only until the first
        /// SetScoreType, which clears the series and assigns a new diagram.
        /// </summary>
        private void InitializeComponent()
        {
            XYDiagram xyDiagram1 = new XYDiagram();
            Series series1 = new Series();
            PointSeriesLabel pointSeriesLabel1 = new PointSeriesLabel();
            LineSeriesView lineSeriesView1 = new LineSeriesView();
            LineSeriesView lineSeriesView2 = new LineSeriesView();
            this.xrPictureBox = new XRPictureBox();
            this.xrChart = new XRChart();
            ((ISupportInitialize)(this.dataSet)).BeginInit();
            ((ISupportInitialize)(this.bindingSource)).BeginInit();
            ((ISupportInitialize)(this.xrChart)).BeginInit();
            ((ISupportInitialize)(xyDiagram1)).BeginInit();
            ((ISupportInitialize)(series1)).BeginInit();
            ((ISupportInitialize)(pointSeriesLabel1)).BeginInit();
            ((ISupportInitialize)(lineSeriesView1)).BeginInit();
            ((ISupportInitialize)(lineSeriesView2)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new XRControl[] {
            this.xrChart,
            this.xrPictureBox});
            this.ReportHeader.HeightF = 132F;
            // 
            // xrPictureBox
            // 
            this.xrPictureBox.Dpi = 100F;
            this.xrPictureBox.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 20.83333F);
            this.xrPictureBox.Name = "xrPictureBox";
            this.xrPictureBox.SizeF = new SizeF(70F, 58F);
            this.xrPictureBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrChart
            // 
            this.xrChart.BorderColor = SystemColors.ControlText;
            this.xrChart.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xyDiagram1.AxisX.GridLines.Visible = true;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram1.DefaultPane.BorderVisible = false;
            this.xrChart.Diagram = xyDiagram1;
            this.xrChart.Dpi = 100F;
            this.xrChart.Legend.Name = "Default Legend";
            this.xrChart.LocationFloat = new DevExpress.Utils.PointFloat(98.95834F, 10.00001F);
            this.xrChart.Name = "xrChart";
            pointSeriesLabel1.Angle = 90;
            pointSeriesLabel1.EnableAntialiasing = DevExpress.Utils.DefaultBoolean.True;
            pointSeriesLabel1.Font = new Font("Verdana", 8F);
            series1.Label = pointSeriesLabel1;
            series1.Name = "Series 1";
            lineSeriesView1.LineMarkerOptions.Color = Color.FromArgb(0, 0, 0);
            series1.View = lineSeriesView1;
            this.xrChart.SeriesSerializable = new Series[] {
            series1};
            this.xrChart.SeriesTemplate.View = lineSeriesView2;
            this.xrChart.SizeF = new SizeF(699.5831F, 104.1667F);
            // 
            // XRSubreportScore
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.PageHeader,
            this.PageFooter,
            this.ReportFooter});
            this.Version = "16.2";
            ((ISupportInitialize)(this.dataSet)).EndInit();
            ((ISupportInitialize)(this.bindingSource)).EndInit();
            ((ISupportInitialize)(xyDiagram1)).EndInit();
            ((ISupportInitialize)(pointSeriesLabel1)).EndInit();
            ((ISupportInitialize)(lineSeriesView1)).EndInit();
            ((ISupportInitialize)(series1)).EndInit();
            ((ISupportInitialize)(lineSeriesView2)).EndInit();
            ((ISupportInitialize)(this.xrChart)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
