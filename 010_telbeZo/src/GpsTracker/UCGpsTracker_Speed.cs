/*
 * Draws a speed chart for a list of GPS lines and lets the user drag a single marker along it to
 * pick a position. LoadData(list) plots each line's speed against its list index, tags each point
 * with its GPS date, and puts the marker on the first line; LoadData(date) moves the marker to the
 * point tagged with that date. The mouse handlers share allowDrag, isDragging and
 * draggingDateTime: MouseDown on the marker enables a drag, MouseMove moves the marker, and
 * MouseUp raises OnChangeCurrentSpeed with the GPS line whose date matches. The series from the
 * designer are replaced in code at construction, and GetSeries depends on the order they are added
 * in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using quaviVia.Gps;

namespace telbeZo.GpsTracker
{
    /// <summary>
    /// Permite vizualizarea graficului care contine informatii despre evolutia pe parcus a vitezei ultilitarei
    /// </summary>
    partial class UCGpsTracker_Speed : DevExpress.XtraEditors.XtraUserControl
    {
        //event pe eveniment de modificare a pozitiei curente de pe grafic
        public delegate void OnChangeCurrentSpeedHandler(GpsLineExt gpsLine);
        /// <summary>
        /// Raised from chartControl_MouseUp after a drag, with the first stored GPS line whose date
        /// equals the released point's date; it is not raised when no line matches or no handler is
        /// attached.
        /// </summary>
        public event OnChangeCurrentSpeedHandler OnChangeCurrentSpeed;

        /// <summary>
        /// Graphic selects chart series 0, the speed line, and Current selects series 1, the single
        /// draggable marker; see GetSeries.
        /// </summary>
        enum SeriesType { Graphic, Current }; //Linia valorica si punctul curent
        /// <summary>
        /// Date tag of the graphic point the marker was last dragged to; MinValue means no point
        /// has been reached yet. MouseUp does not reset it.
        /// </summary>
        private DateTime draggingDateTime = DateTime.MinValue; //Data curenta cat timp se trage linia curentă pe grafic

        /// <summary>
        /// Write-only. Any value other than -1 is shown with format N2, so 63.456 appears as 63.46
        /// with the current culture's separators, plus a unit chosen by the UseMilesPerHour
        /// setting, and the label's layout item is made visible; -1 hides it. AvgSpeed and
        /// TotalDistance follow the same pattern, and distance uses miles or km.
        /// </summary>
        public double MaxSpeed { set { if (value != -1) { labelControl_MaxSpeed.Text = "Max speed: " + value.ToString("N2") + " "; if (Main.MainSettings.UseMilesPerHour) labelControl_MaxSpeed.Text += "MPH"; else labelControl_MaxSpeed.Text += "KM/H"; layoutControlItem_MaxSpeed.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; } else layoutControlItem_MaxSpeed.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; } }
        public double AvgSpeed { set { if (value != -1) { labelControl_AvgSpeed.Text = "Avg speed: " + value.ToString("N2") + " "; if (Main.MainSettings.UseMilesPerHour) labelControl_AvgSpeed.Text += "MPH"; else labelControl_AvgSpeed.Text += "KM/H"; layoutControlItem_AvgSpeed.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; } else layoutControlItem_AvgSpeed.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; } }
        public double TotalDistance { set { if (value != -1) { labelControl_TotalDistance.Text = "Total distance: " + value.ToString("N2") + " "; if (Main.MainSettings.UseMilesPerHour) labelControl_TotalDistance.Text += "miles"; else labelControl_TotalDistance.Text += "km"; layoutControlItem_TotalDistance.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; } else layoutControlItem_TotalDistance.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; } }

        /// <summary>
        /// The list last passed to LoadData; MouseUp searches it by date, so it must match the
        /// points plotted on the chart. It starts empty, so it is non-null before the first load.
        /// </summary>
        private List<GpsLineExt> GpsLines { get; set; }

        /// <summary>
        /// Constructorul controlului
        /// </summary>
        public UCGpsTracker_Speed()
        {
            InitializeComponent();

            // Must follow InitializeComponent, because it clears the designer's chart series and
            // diagram and replaces them.
            SetChart();

            // The three summary labels stay hidden until MaxSpeed, AvgSpeed or TotalDistance gets
            // a value other than -1.
            layoutControlItem_MaxSpeed.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem_AvgSpeed.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem_TotalDistance.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            GpsLines = new List<GpsLineExt>();
        }

        /// <summary>
        /// Permite afișarea informatiilor unui traseu utilitar
        /// </summary>
        /// <param name="GpsLines">lista cu punctele traseului</param>
        public void LoadData(List<GpsLineExt> GpsLines)
        {
            // Both series are emptied first, so a second call replaces the previous route instead
            // of appending to it.
            ClearPoints();

            // Each point's argument is its position in the list, not its time, so points are
            // evenly spaced on X whatever the time gaps; the date goes into the point's Tag for
            // SearchPoint and the drag handlers.
            int point = 0;

            foreach (GpsLineExt gpsLine in GpsLines)
            {
                AddPoint(SeriesType.Graphic, point, gpsLine.gpsLine.speed, gpsLine.gpsLine.gpsDate);
                point++;
            }

            //Initial pozitionarea liniei curente pe prima data din listă
            if (GpsLines.Count != 0)
                this.AddPoint(SeriesType.Current, 0, GpsLines[0].gpsLine.speed, GpsLines[0].gpsLine.gpsDate);

            // The parameter shadows the property, hence this.; the property keeps a reference to
            // the caller's list.
            this.GpsLines = GpsLines;
        }

        /// <summary>
        /// Pozitioneaza linia curentă pe o anumită data
        /// </summary>
        /// <param name="gpsDate"></param>
        public void LoadData(DateTime gpsDate)
        {
            int resultedPoint;
            double resultedSpeed;
            // The marker moves only when some plotted point has exactly this date; otherwise it
            // stays where it was.
            if (SearchPoint(gpsDate, out resultedPoint, out resultedSpeed))
                this.AddPoint(SeriesType.Current, resultedPoint, resultedSpeed, gpsDate);
        }

        /// <summary>
        /// Permite golirea informatiilor grafice si ascunderea etichetelor
        /// </summary>
        public void Clear()
        {
            this.ClearPoints();

            // Passing -1 hides the three summary labels, on top of emptying the chart.
            this.MaxSpeed = -1;
            this.AvgSpeed = -1;
            this.TotalDistance = -1;
        }

        #region chart
        private void SetChart()
        {
            // The series and diagram changes are made between BeginInit/EndInit and
            // SuspendLayout/ResumeLayout, so they are applied as one batch.
            this.chartControl.BeginInit();
            this.SuspendLayout();

            // After this the chart holds exactly the two series added in SetChartSeries, in the
            // order GetSeries expects.
            chartControl.Series.Clear();
            SetChartDiagram();
            SetChartSeries();

            this.chartControl.EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Stabileste seriile de grafice
        /// </summary>
        private void SetChartSeries()
        {
            Series graphicSeries = new Series("Graphic_Series", ViewType.Line);
            // Only graphicSeries gets a LineSeriesView with markers hidden; currentSeries keeps
            // its constructor's view and shows its label, so its one point displays its speed.
            Series currentSeries = new Series("Current_Series", ViewType.Line);

            ((System.ComponentModel.ISupportInitialize)(graphicSeries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(currentSeries)).BeginInit();

            // A numerical argument scale is needed because points are added with the list index as
            // argument; the dates are kept in Tag.
            graphicSeries.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            graphicSeries.PointOptions.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Number;
            graphicSeries.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            graphicSeries.Label.LineVisible = false;
            graphicSeries.Label.Visible = false;
            graphicSeries.ShowInLegend = false;
            DevExpress.XtraCharts.LineSeriesView lineSeriesView = new DevExpress.XtraCharts.LineSeriesView();
            lineSeriesView.LineMarkerOptions.Visible = false;
            graphicSeries.View = lineSeriesView;

            currentSeries.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            currentSeries.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            currentSeries.PointOptions.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Number;
            currentSeries.Label.Visible = true;
            currentSeries.ShowInLegend = false;

            // Order matters: GetSeries returns by position, so index 0 must be the graphic series
            // and index 1 the marker.
            this.chartControl.Series.Add(graphicSeries);
            this.chartControl.Series.Add(currentSeries);

            ((System.ComponentModel.ISupportInitialize)(graphicSeries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(currentSeries)).EndInit();
        }

        /// <summary>
        /// Stabileste valorile implicite pt diagrama graficului
        /// </summary>
        private void SetChartDiagram()
        {
            XYDiagram diagram = new XYDiagram();
            ((System.ComponentModel.ISupportInitialize)(diagram)).BeginInit();

            diagram.AxisX.Label.Angle = 0;
            // The X axis is hidden because its values are list indexes, not times; only the speed
            // axis is titled, with the unit from the UseMilesPerHour setting.
            diagram.AxisX.Visible = false;
            diagram.AxisX.Range.ScrollingRange.SideMarginsEnabled = true;
            diagram.AxisX.Range.SideMarginsEnabled = true;
            diagram.AxisX.Tickmarks.MinorVisible = false;
            diagram.AxisX.Title.Visible = false;
            diagram.AxisX.VisibleInPanesSerializable = "-1";
            diagram.AxisY.Range.ScrollingRange.SideMarginsEnabled = true;
            diagram.AxisY.Range.SideMarginsEnabled = true;
            diagram.AxisY.Tickmarks.MinorVisible = false;
            diagram.AxisY.Title.Visible = true;
            if (Main.MainSettings.UseMilesPerHour) diagram.AxisY.Title.Text = "Speed (MPH)";
            else diagram.AxisY.Title.Text = "Speed (KM/H)";
            diagram.AxisY.Title.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            diagram.AxisY.VisibleInPanesSerializable = "-1";

            this.chartControl.Diagram = diagram;

            ((System.ComponentModel.ISupportInitialize)(diagram)).EndInit();
        }

        /// <summary>
        /// Set by MouseDown only when the press hits the marker series, and cleared on every
        /// MouseUp; MouseMove does nothing without it.
        /// </summary>
        private bool allowDrag = false;
        /// <summary>
        /// Set once MouseMove has actually moved the marker; it makes MouseUp raise the event and
        /// stops hot tracking from changing the cursor mid-drag.
        /// </summary>
        private bool isDragging = false;

        private void chartControl_MouseMove(object sender, MouseEventArgs e)
        {
            if (allowDrag)
            {
                DevExpress.XtraCharts.ChartHitInfo ci = chartControl.CalcHitInfo(e.X, e.Y);

                DevExpress.XtraCharts.DiagramCoordinates value = (chartControl.Diagram as XYDiagram).PointToDiagram(ci.HitPoint);
                // The diagram argument is rounded to the nearest integer index, with halves going
                // to even: 3.6 gives 4 and 2.5 gives 2.
                int point = Convert.ToInt32(value.NumericalArgument);

                DevExpress.XtraCharts.Series ser = GetSeries(SeriesType.Graphic);
                // With no plotted points there is nothing to snap to, so the marker is left alone
                // and isDragging stays false.
                if (ser.Points.Count > 0)
                {
                    this.Cursor = Cursors.Hand;

                    // Clamps to 0..Count-1 so that point is always a valid index into the
                    // graphic series, even when the mouse is dragged past either end of the chart.
                    if (point < 0) point = 0;
                    else { if (point > ser.Points.Count - 1) point = ser.Points.Count - 1; }

                    // The marker series' argument is the index, and graphic points store argument
                    // = index, so the chart X value maps to index point after clamping; e.g. X
                    // 0.4 rounds to 0 and reads point 0.
                    double speed = ser.Points[point].Values[0];
                    // AddPoint always stores a DateTime in Tag, which is what this cast relies on.
                    draggingDateTime = (DateTime)ser.Points[point].Tag;

                    // The marker point is replaced on each move, so it follows the pointer,
                    // snapped to the nearest plotted sample.
                    this.AddPoint(SeriesType.Current, point, speed, draggingDateTime);
                    isDragging = true;
                }
            }
        }

        private void chartControl_MouseDown(object sender, MouseEventArgs e)
        {
            DevExpress.XtraCharts.ChartHitInfo chartHitInfo = chartControl.CalcHitInfo(e.X, e.Y);
            DevExpress.XtraCharts.Series series = chartHitInfo.Series as DevExpress.XtraCharts.Series;

            // Series are compared by name; only a press on the marker starts a drag, not a press
            // elsewhere on the line.
            if ((series != null) && (series.Name == GetSeries(SeriesType.Current).Name)) allowDrag = true;
        }

        private void chartControl_MouseUp(object sender, MouseEventArgs e)
        {
            if (isDragging)
            {
                if (draggingDateTime != DateTime.MinValue)
                {
                    // The released date, not the index, is looked up in GpsLines; if several lines
                    // share that date, the first one is reported.
                    IEnumerable<GpsLineExt> linesFiltered = GpsLines.Where(element => element.gpsLine.gpsDate == draggingDateTime);
                    List<GpsLineExt> gpsLines = linesFiltered.ToList();

                    if (gpsLines.Count > 0)
                    {
                        if (OnChangeCurrentSpeed != null) OnChangeCurrentSpeed(gpsLines[0]);
                    }
                }
                isDragging = false;
            }

            // The cursor and allowDrag are reset on every release, even when no drag happened.
            this.Cursor = Cursors.Default;
            allowDrag = false;
        }

        private void chartControl_ObjectHotTracked(object sender, DevExpress.XtraCharts.HotTrackEventArgs e)
        {
            // During a drag the hand cursor set by MouseMove is kept instead of being reset by
            // hover tracking.
            if (isDragging) return;

            DevExpress.XtraCharts.ChartHitInfo chartHitInfo = e.HitInfo;
            DevExpress.XtraCharts.Series series = chartHitInfo.Series as DevExpress.XtraCharts.Series;

            if (series != null)
            {
                // Over the marker the cursor becomes a hand; any other object or empty area
                // restores the default.
                if (series.Name == GetSeries(SeriesType.Current).Name) this.Cursor = Cursors.Hand;
                else this.Cursor = Cursors.Default;
            }
            else this.Cursor = Cursors.Default;
        }
        #endregion

        #region trasee

        /// <summary>
        /// Returneaza o serie in functie de tipul selectat
        /// </summary>
        /// <param name="seriesType"></param>
        /// <returns></returns>
        private DevExpress.XtraCharts.Series GetSeries(SeriesType seriesType)
        {
            // This relies on the series order set in SetChartSeries; any value other than Graphic
            // returns the marker series.
            if (seriesType == SeriesType.Graphic) return chartControl.Series[0];
            else return chartControl.Series[1];
        }

        private void AddPoint(SeriesType seriesType, int point, double speed, DateTime myDate)
        {
            DevExpress.XtraCharts.Series ser = GetSeries(seriesType);
            // The marker series holds a single point because it is cleared before each add, while
            // graphic points build up until ClearPoints.
            if (seriesType == SeriesType.Current) ser.Points.Clear(); //Stergem punctul curent

            DevExpress.XtraCharts.SeriesPoint sp = new DevExpress.XtraCharts.SeriesPoint(point, speed);
            sp.Tag = myDate;

            ser.Points.Add(sp);
        }

        private void ClearPoints()
        {
            DevExpress.XtraCharts.Series ser = GetSeries(SeriesType.Graphic);
            ser.Points.Clear();

            ser = GetSeries(SeriesType.Current);
            ser.Points.Clear();
        }

        /// <summary>
        /// Every graphic point is scanned without stopping at the first match, so if several points
        /// share the date, the last one's index and speed are returned. Both outputs stay 0 and the
        /// result is false when nothing matches.
        /// </summary>
        private bool SearchPoint(DateTime selectedDate, out int resultedPoint, out double resultedSpeed)
        {
            resultedPoint = 0;
            resultedSpeed = 0;

            bool found = false;

            DevExpress.XtraCharts.Series ser = GetSeries(SeriesType.Graphic);
            foreach (DevExpress.XtraCharts.SeriesPoint sp in ser.Points)
            {
                if (sp.Tag is DateTime)
                {
                    DateTime myDate = (DateTime)sp.Tag;
                    if (myDate == selectedDate)
                    {
                        // The argument holds the list index set in LoadData, and it is converted
                        // back to an int to place the marker.
                        resultedPoint = quaviVia.Settings.Conversion.ToInteger(sp.Argument, 0);
                        resultedSpeed = sp.Values[0];
                        found = true;
                    }
                }
            }

            return found;
        }

        #endregion
    }
}
