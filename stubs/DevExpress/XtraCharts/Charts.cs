// Stand-in for the commercial DevExpress suite, written from this project's callers (005_quaviVia, 010_telbeZo):
// a chart of series (points set in code or read from a data source) over an XY diagram, drawn plainly
// with GDI+ as lines, points or bars, or as pies. Only the members the callers use; no vendor source was recalled.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
  public enum ScaleType { Qualitative, Numerical, DateTime, Auto }
  public enum ViewType { Bar, StackedBar, Line, Point, Pie }
  public enum FillMode { Empty, Solid, Gradient, Hatch }
  public enum DateTimeFormat { ShortDate, LongDate, ShortTime, LongTime, General, MonthAndDay, MonthAndYear }
  public enum DateTimeMeasureUnit { Millisecond, Second, Minute, Hour, Day, Week, Month, Quarter, Year }
  public enum DateTimeMeasurementUnit { Millisecond, Second, Minute, Hour, Day, Week, Month, Quarter, Year }
  public enum NumericFormat { General, Number, FixedPoint, Percent, Currency, Scientific }
  public enum DateIntervalType { Days, Weeks, Months, Years }
  public enum LegendAlignmentHorizontal { Left, LeftOutside, Center, Right, RightOutside }
  public enum LegendAlignmentVertical { Top, TopOutside, Center, Bottom, BottomOutside }
  public enum ResolveOverlappingMode { None, Default, HideOverlapped, JustifyAroundPoint, JustifyAllAroundPoint }

  public class FillStyle { public FillMode FillMode { get; set; } = FillMode.Solid; }
  public class BorderOptions { public DefaultBoolean Visibility { get; set; } public Color Color { get; set; } public bool Visible { get; set; } = true; }
  public class LineStyle { public int Thickness { get; set; } = 2; public DashStyle DashStyle { get; set; } }

  public class MarkerOptions
  {
    public Color Color { get; set; }
    public bool Visible { get; set; } = true;
    public int Size { get; set; } = 8;
    public FillStyle FillStyle { get; } = new FillStyle();
  }

  /// <summary>Base of the labels a series shows at its points.</summary>
  public class SeriesLabelBase : ISupportInitialize
  {
    public void BeginInit() { }
    public void EndInit() { }
    public bool Visible { get; set; } = true;
    public bool LineVisible { get; set; }
    public DefaultBoolean LineVisibility { get; set; }
    public string TextPattern { get; set; } = "{V}";
    public Font Font { get; set; } = new Font("Tahoma", 8F);
    public int Angle { get; set; }
    public DefaultBoolean EnableAntialiasing { get; set; }
    public Color BackColor { get; set; }
    public Color TextColor { get; set; }
    public BorderOptions Border { get; } = new BorderOptions();
    public ResolveOverlappingMode ResolveOverlappingMode { get; set; }
  }

  public class PointSeriesLabel : SeriesLabelBase { }
  public class PieSeriesLabel : SeriesLabelBase { }
  public class SideBySideBarSeriesLabel : SeriesLabelBase { }
  public class StackedBarSeriesLabel : SeriesLabelBase { }

  /// <summary>How a series is drawn.</summary>
  public class SeriesViewBase : ISupportInitialize
  {
    public void BeginInit() { }
    public void EndInit() { }
    public Color Color { get; set; }
    internal virtual ViewType Kind { get { return ViewType.Line; } }
  }

  public class XYDiagramSeriesViewBase : SeriesViewBase
  {
    public XYDiagramPaneBase Pane { get; set; }
  }

  public class LineSeriesView : XYDiagramSeriesViewBase
  {
    public MarkerOptions LineMarkerOptions { get; } = new MarkerOptions();
    public LineStyle LineStyle { get; } = new LineStyle();
    public DefaultBoolean MarkerVisibility { get; set; }
    internal override ViewType Kind { get { return ViewType.Line; } }
  }

  public class PointSeriesView : XYDiagramSeriesViewBase
  {
    public MarkerOptions PointMarkerOptions { get; } = new MarkerOptions();
    internal override ViewType Kind { get { return ViewType.Point; } }
  }

  public class SideBySideBarSeriesView : XYDiagramSeriesViewBase
  {
    public double BarWidth { get; set; } = 0.6;
    public FillStyle FillStyle { get; } = new FillStyle();
    internal override ViewType Kind { get { return ViewType.Bar; } }
  }

  public class StackedBarSeriesView : SideBySideBarSeriesView
  {
    internal override ViewType Kind { get { return ViewType.StackedBar; } }
  }

  public class PieSeriesView : SeriesViewBase
  {
    internal override ViewType Kind { get { return ViewType.Pie; } }
  }

  /// <summary>One point: an argument (text, number or date) and its values.</summary>
  public class SeriesPoint
  {
    public SeriesPoint() { Values = new double[0]; }
    public SeriesPoint(object argument, params double[] values) { Argument = argument; Values = values; }
    /// <summary>A row's blank value gives an empty point: it has no values, and no bar, marker or label is drawn for it.</summary>
    public SeriesPoint(object argument, object[] values) { Argument = argument; Values = values.Any(v => v == null || v == DBNull.Value) ? new double[0] : values.Select(v => Convert.ToDouble(v)).ToArray(); }
    public SeriesPoint(DateTime argument, params double[] values) { Argument = argument; Values = values; }
    public object Argument { get; set; }
    public double[] Values { get; set; }
    public object Tag { get; set; }
    public bool IsEmpty { get { return Values.Length == 0; } }
    internal double Value { get { return Values.Length > 0 ? Values[0] : 0; } }
  }

  public class SeriesPointCollection : List<SeriesPoint>
  {
    public void AddRange(SeriesPoint[] points) { base.AddRange(points); }
  }

  public class ValueDataMemberCollection : List<string>
  {
    public void AddRange(string[] members) { base.AddRange(members); }
    /// <summary>A series has one value member per value level: setting one that is not there yet adds it.</summary>
    public new string this[int index] { get { return base[index]; } set { while (Count <= index) Add(null); base[index] = value; } }
  }

  public class NumericOptions { public NumericFormat Format { get; set; } public int Precision { get; set; } = 2; }
  public class PointOptions { public NumericOptions ValueNumericOptions { get; } = new NumericOptions(); }

  /// <summary>What series share: label and view (the series template of a chart).</summary>
  public class SeriesBase
  {
    public SeriesLabelBase Label { get; set; } = new PointSeriesLabel();
    public SeriesViewBase View { get; set; } = new LineSeriesView();
    public string ArgumentDataMember { get; set; } = "";
    public ValueDataMemberCollection ValueDataMembers { get; } = new ValueDataMemberCollection();
    public ScaleType ArgumentScaleType { get; set; } = ScaleType.Auto;
    public ScaleType ValueScaleType { get; set; } = ScaleType.Numerical;
    public DefaultBoolean LabelsVisibility { get; set; }
    public bool ShowInLegend { get; set; } = true;
    public string LegendText { get; set; }
    public string LegendTextPattern { get; set; }
    public PointOptions PointOptions { get; } = new PointOptions();
    public DefaultBoolean CrosshairEnabled { get; set; }
  }

  /// <summary>A named series of points, set in code or read from DataSource.</summary>
  public class Series : SeriesBase, ISupportInitialize
  {
    public Series() { Points = new SeriesPointCollection(); }
    public Series(string name, ViewType viewType) : this()
    {
      Name = name;
      switch (viewType)
      {
        case ViewType.Bar: View = new SideBySideBarSeriesView(); break;
        case ViewType.StackedBar: View = new StackedBarSeriesView(); break;
        case ViewType.Point: View = new PointSeriesView(); break;
        case ViewType.Pie: View = new PieSeriesView(); break;
        default: View = new LineSeriesView(); break;
      }
    }
    public string Name { get; set; }
    public object Tag { get; set; }
    public object DataSource { get; set; }
    public SeriesPointCollection Points { get; private set; }
    public bool Visible { get; set; } = true;

    public string ValueDataMembersSerializable
    {
      get { return string.Join(";", ValueDataMembers); }
      set { ValueDataMembers.Clear(); if (!string.IsNullOrEmpty(value)) ValueDataMembers.AddRange(value.Split(';')); }
    }

    public void BeginInit() { }
    public void EndInit() { }

    /// <summary>The points to draw: the ones set in code, or one per row of the data source.</summary>
    internal List<SeriesPoint> GetPoints(object chartDataSource)
    {
      object source = DataSource ?? chartDataSource;
      if (Points.Count > 0 || source == null || ValueDataMembers.Count == 0) return Points.ToList();
      IList list = ListBindingHelper.GetList(source) as IList;
      List<SeriesPoint> points = new List<SeriesPoint>();
      if (list == null) return points;
      PropertyDescriptorCollection properties = ListBindingHelper.GetListItemProperties(list);
      PropertyDescriptor argument = properties.Find(ArgumentDataMember, true);
      List<PropertyDescriptor> values = ValueDataMembers.Select(m => properties.Find(m, true)).ToList();
      foreach (object row in list)
      {
        object[] rowValues = values.Select(p => p == null ? null : p.GetValue(row)).ToArray();
        object argumentValue = argument == null ? null : argument.GetValue(row);
        // A date-time argument scale reads its arguments as dates, also when the column holds them as text.
        if (ArgumentScaleType == ScaleType.DateTime && argumentValue is string) argumentValue = Convert.ToDateTime(argumentValue);
        points.Add(new SeriesPoint(argumentValue, rowValues));
      }
      return points;
    }
  }

  public class SeriesCollection : List<Series>
  {
    public Series this[string name] { get { return this.FirstOrDefault(s => s.Name == name); } }
    public void AddRange(Series[] series) { base.AddRange(series); }
  }

  public class Legend
  {
    public string Name { get; set; }
    public bool Visible { get; set; } = true;
    public DefaultBoolean Visibility { get; set; }
    public Font Font { get; set; } = new Font("Tahoma", 8F);
    public bool EquallySpacedItems { get; set; } = true;
    public LegendAlignmentHorizontal AlignmentHorizontal { get; set; } = LegendAlignmentHorizontal.RightOutside;
    public LegendAlignmentVertical AlignmentVertical { get; set; } = LegendAlignmentVertical.Top;
  }

  public class ChartTitle { public string Text { get; set; } public Font Font { get; set; } public DefaultBoolean Visibility { get; set; } public bool Visible { get; set; } }

  public class AxisRange
  {
    public bool AutoSideMargins { get; set; } = true;
    public bool SideMarginsEnabled { get; set; } = true;
    public object MinValue { get; private set; }
    public object MaxValue { get; private set; }
    public AxisRange ScrollingRange { get { return this; } }
    public void SetMinMaxValues(object minValue, object maxValue) { MinValue = minValue; MaxValue = maxValue; }
  }

  public class AxisLabel
  {
    public bool Visible { get; set; } = true;
    public bool Staggered { get; set; }
    public Font Font { get; set; } = new Font("Tahoma", 8F);
    public string TextPattern { get; set; }
    public DefaultBoolean EnableAntialiasing { get; set; }
    public int Angle { get; set; }
  }

  public class Tickmarks { public bool Visible { get; set; } = true; public bool MinorVisible { get; set; } = true; }
  public class GridLines { public bool Visible { get; set; } = true; }
  public class DateTimeScaleOptions { public DateTimeMeasureUnit MeasureUnit { get; set; } = DateTimeMeasureUnit.Day; public double GridSpacing { get; set; } = 1; public bool AutoGrid { get; set; } = true; }
  public class NumericScaleOptions { public double GridSpacing { get; set; } = 1; public bool AutoGrid { get; set; } = true; }
  public class DateTimeOptions { public DateTimeFormat Format { get; set; } = DateTimeFormat.ShortDate; public string FormatString { get; set; } }

  public class Axis
  {
    public bool Visible { get; set; } = true;
    public DefaultBoolean Visibility { get; set; }
    public string VisibleInPanesSerializable { get; set; }
    public AxisRange WholeRange { get; } = new AxisRange();
    public AxisRange VisualRange { get; } = new AxisRange();
    public AxisRange Range { get { return WholeRange; } }
    public Tickmarks Tickmarks { get; } = new Tickmarks();
    public AxisLabel Label { get; } = new AxisLabel();
    public GridLines GridLines { get; } = new GridLines();
    public ChartTitle Title { get; } = new ChartTitle();
    public DateTimeScaleOptions DateTimeScaleOptions { get; } = new DateTimeScaleOptions();
    public NumericScaleOptions NumericScaleOptions { get; } = new NumericScaleOptions();
    public DateTimeOptions DateTimeOptions { get; } = new DateTimeOptions();
    public DateTimeMeasurementUnit DateTimeMeasureUnit { get; set; } = DateTimeMeasurementUnit.Day;
    public DateTimeMeasurementUnit DateTimeGridAlignment { get; set; } = DateTimeMeasurementUnit.Day;
    internal bool Shown { get { return Visible && Visibility != DefaultBoolean.False; } }
  }

  public class AxisX : Axis { }
  public class AxisY : Axis { }

  public class XYDiagramPaneBase { public string Name { get; set; } public bool BorderVisible { get; set; } = true; public Color BackColor { get; set; } }
  public class XYDiagramPane : XYDiagramPaneBase { }
  public class XYDiagramDefaultPane : XYDiagramPaneBase { }
  public class XYDiagramPaneCollection : List<XYDiagramPane> { public void AddRange(XYDiagramPane[] panes) { base.AddRange(panes); } }

  /// <summary>A point of the diagram in axis values.</summary>
  public class DiagramCoordinates
  {
    public double NumericalArgument { get; internal set; }
    public bool IsEmpty { get; internal set; }
  }

  public class Diagram { }

  public class XYDiagram2D : Diagram
  {
    /// <summary>The last drawn plot area and its axis ranges, for turning points into values.</summary>
    internal RectangleF PlotArea;
    internal double MinX, MaxX, MinY, MaxY;
    internal bool DateArguments;

    public DiagramCoordinates PointToDiagram(Point point)
    {
      DiagramCoordinates coordinates = new DiagramCoordinates();
      if (PlotArea.Width <= 0 || PlotArea.Height <= 0 || !PlotArea.Contains(point)) { coordinates.IsEmpty = true; return coordinates; }
      coordinates.NumericalArgument = MinX + (point.X - PlotArea.Left) / PlotArea.Width * (MaxX - MinX);
      return coordinates;
    }
  }

  public class XYDiagram : XYDiagram2D, ISupportInitialize
  {
    public AxisX AxisX { get; } = new AxisX();
    public AxisY AxisY { get; } = new AxisY();
    public XYDiagramDefaultPane DefaultPane { get; } = new XYDiagramDefaultPane();
    public XYDiagramPaneCollection Panes { get; } = new XYDiagramPaneCollection();
    public void BeginInit() { }
    public void EndInit() { }
  }

  public class ChartText { public string Text { get; set; } = ""; }

  /// <summary>What is under a point of the chart.</summary>
  public class ChartHitInfo
  {
    internal ChartHitInfo(Point hitPoint, Series series, SeriesPoint point) { HitPoint = hitPoint; Series = series; SeriesPoint = point; }
    public Point HitPoint { get; private set; }
    public object Series { get; private set; }
    public SeriesPoint SeriesPoint { get; private set; }
  }

  public class HotTrackEventArgs : EventArgs
  {
    public HotTrackEventArgs(object obj, ChartHitInfo hitInfo) { Object = obj; HitInfo = hitInfo; }
    public object Object { get; private set; }
    public ChartHitInfo HitInfo { get; private set; }
    public bool Cancel { get; set; }
  }

  public delegate void HotTrackEventHandler(object sender, HotTrackEventArgs e);

  public class CustomDrawSeriesPointEventArgs : EventArgs
  {
    public CustomDrawSeriesPointEventArgs(Series series, SeriesPoint point, string labelText) { Series = series; SeriesPoint = point; LabelText = labelText; }
    public Series Series { get; private set; }
    public SeriesPoint SeriesPoint { get; private set; }
    public string LabelText { get; set; }
  }

  public delegate void CustomDrawSeriesPointEventHandler(object sender, CustomDrawSeriesPointEventArgs e);

  /// <summary>The data of a chart that the control and the report chart share, and its GDI+ drawing.</summary>
  public class ChartModel
  {
    static readonly Color[] palette = { Color.SteelBlue, Color.IndianRed, Color.OliveDrab, Color.DarkOrange, Color.MediumPurple, Color.Teal, Color.Goldenrod };

    public SeriesCollection Series { get; } = new SeriesCollection();
    public SeriesBase SeriesTemplate { get; } = new SeriesBase();
    public Legend Legend { get; } = new Legend();
    public Diagram Diagram { get; set; } = new XYDiagram();
    public ChartText EmptyChartText { get; } = new ChartText();
    public ChartText SmallChartText { get; } = new ChartText();
    public object DataSource { get; set; }
    internal event CustomDrawSeriesPointEventHandler CustomDrawSeriesPoint;

    /// <summary>Where each point was drawn, for hit tests.</summary>
    readonly List<Tuple<RectangleF, Series, SeriesPoint>> drawn = new List<Tuple<RectangleF, Series, SeriesPoint>>();

    static double ArgumentValue(object argument, int index)
    {
      if (argument is DateTime) return ((DateTime)argument).ToOADate();
      if (argument is IConvertible && !(argument is string))
        try { return Convert.ToDouble(argument); } catch (FormatException) { } catch (InvalidCastException) { }
      return index;
    }

    static XYDiagramPaneBase PaneOf(Series series) { return (series.View as XYDiagramSeriesViewBase)?.Pane; }

    public void Draw(Graphics graphics, Rectangle bounds)
    {
      drawn.Clear();
      // Series in several panes are drawn in bands one above the other, a pane each, in the order first used.
      List<XYDiagramPaneBase> panes = Series.Where(s => s.Visible).Select(PaneOf).Distinct().ToList();
      if (panes.Count < 2) { Draw(graphics, bounds, null); return; }
      graphics.FillRectangle(Brushes.White, bounds);
      for (int i = 0; i < panes.Count; i++)
      {
        int top = bounds.Top + bounds.Height * i / panes.Count;
        Draw(graphics, new Rectangle(bounds.Left, top, bounds.Width, bounds.Top + bounds.Height * (i + 1) / panes.Count - top), panes[i]);
      }
    }

    void Draw(Graphics graphics, Rectangle bounds, XYDiagramPaneBase pane)
    {
      graphics.FillRectangle(Brushes.White, bounds);
      List<Tuple<Series, List<SeriesPoint>>> data = Series.Where(s => s.Visible && (pane == null || PaneOf(s) == pane)).Select(s => Tuple.Create(s, s.GetPoints(DataSource))).ToList();
      if (data.All(d => d.Item2.Count == 0))
      {
        TextRenderer.DrawText(graphics, EmptyChartText.Text, SystemFonts.DefaultFont, bounds, Color.Gray);
        return;
      }
      if (data.All(d => d.Item1.View is PieSeriesView)) { DrawPies(graphics, bounds, data); return; }
      XYDiagram2D diagram = Diagram as XYDiagram2D ?? new XYDiagram();
      XYDiagram xy = diagram as XYDiagram;
      bool categories = data.SelectMany(d => d.Item2).Any(p => p.Argument is string);
      List<string> categoryNames = categories ? data.SelectMany(d => d.Item2).Select(p => Convert.ToString(p.Argument)).Distinct().ToList() : null;
      Func<SeriesPoint, int, double> x = (p, i) => categories ? categoryNames.IndexOf(Convert.ToString(p.Argument)) : ArgumentValue(p.Argument, i);
      List<double> xs = data.SelectMany(d => d.Item2.Select((p, i) => x(p, i))).ToList();
      List<double> ys = data.SelectMany(d => d.Item2.Select(p => p.Value)).ToList();
      double minX = xs.Min(), maxX = xs.Max(), minY = Math.Min(0, ys.Min()), maxY = ys.Max();
      if (xy != null && !categories && xy.AxisX.WholeRange.MinValue != null) { minX = ArgumentValue(xy.AxisX.WholeRange.MinValue, 0); maxX = ArgumentValue(xy.AxisX.WholeRange.MaxValue, 0); }
      if (xy != null && xy.AxisY.WholeRange.MinValue != null) { minY = Convert.ToDouble(xy.AxisY.WholeRange.MinValue); maxY = Convert.ToDouble(xy.AxisY.WholeRange.MaxValue); }
      if (data.Any(d => d.Item1.View.Kind == ViewType.StackedBar))
        maxY = Math.Max(maxY, data.Where(d => d.Item1.View.Kind == ViewType.StackedBar).SelectMany(d => d.Item2.Select((p, i) => new { X = x(p, i), p.Value })).GroupBy(v => v.X).Max(g => g.Sum(v => v.Value)));
      if (maxX - minX < 1e-9) { minX -= 1; maxX += 1; }
      if ((categories || data.Any(d => d.Item1.View is SideBySideBarSeriesView)) && (xy == null || xy.AxisX.WholeRange.AutoSideMargins)) { minX -= 0.5; maxX += 0.5; }
      if (maxY - minY < 1e-9) maxY = minY + 1;

      Font font = SystemFonts.DefaultFont;
      RectangleF plot = new RectangleF(bounds.Left + 40, bounds.Top + 10, Math.Max(1, bounds.Width - 60), Math.Max(1, bounds.Height - 40));
      diagram.PlotArea = plot;
      diagram.MinX = minX; diagram.MaxX = maxX; diagram.MinY = minY; diagram.MaxY = maxY;
      diagram.DateArguments = data.SelectMany(d => d.Item2).Any(p => p.Argument is DateTime);
      Func<double, float> px = v => plot.Left + (float)((v - minX) / (maxX - minX) * plot.Width);
      Func<double, float> py = v => plot.Bottom - (float)((v - minY) / (maxY - minY) * plot.Height);

      graphics.DrawRectangle(Pens.Gray, plot.X, plot.Y, plot.Width, plot.Height);
      for (int t = 0; t <= 4; t++)
      {
        double value = minY + (maxY - minY) * t / 4;
        if (xy == null || xy.AxisY.Shown) graphics.DrawString(value.ToString("0.##"), font, Brushes.Black, bounds.Left + 2, py(value) - 6);
        if (xy == null || xy.AxisY.GridLines.Visible) graphics.DrawLine(Pens.Gainsboro, plot.Left, py(value), plot.Right, py(value));
      }
      // Argument labels centred under their places within the chart; staggered ones alternate between two rows, and one
      // that would still overlap the label before it in its row is hidden (the axis' resolving of overlapping labels).
      float[] rowEnds = { float.MinValue, float.MinValue };
      int labelIndex = 0;
      Action<string, float> drawLabel = (text, at) =>
      {
        int row = xy != null && xy.AxisX.Label.Staggered ? labelIndex++ % 2 : 0;
        SizeF size = graphics.MeasureString(text, font);
        float left = Math.Max(bounds.Left, Math.Min(at - size.Width / 2, bounds.Right - size.Width));
        if (left < rowEnds[row]) return;
        graphics.DrawString(text, font, Brushes.Black, left, plot.Bottom + 2 + row * size.Height);
        rowEnds[row] = left + size.Width + 2;
      };
      if (categories)
        for (int c = 0; c < categoryNames.Count; c++)
          drawLabel(categoryNames[c], px(c));
      else if (xy == null || xy.AxisX.Label.Visible)
      {
        // Without the automatic grid a date axis has a label at each grid step of its measure unit (days or weeks) from
        // the first argument on, with it a date axis one at each unit (those that would overlap hidden); otherwise at its
        // ends and middle. They are dates over more than two days or on an axis measured in days or more, else times.
        DateTimeScaleOptions scale = xy?.AxisX.DateTimeScaleOptions;
        bool dates = maxX - minX > 2 || scale != null && scale.MeasureUnit >= DateTimeMeasureUnit.Day && xy.AxisX.DateTimeMeasureUnit >= DateTimeMeasurementUnit.Day;
        double unit = scale == null || !diagram.DateArguments ? 0 : scale.MeasureUnit == DateTimeMeasureUnit.Day ? 1 : scale.MeasureUnit == DateTimeMeasureUnit.Week ? 7 : 0;
        double step = scale != null && !scale.AutoGrid ? scale.GridSpacing * unit : dates ? unit : 0;
        foreach (double value in step > 0 ? Enumerable.Range(0, (int)((maxX - xs.Min()) / step) + 1).Select(k => xs.Min() + k * step) : new[] { minX, (minX + maxX) / 2, maxX })
          drawLabel(diagram.DateArguments ? (dates ? DateTime.FromOADate(value).ToShortDateString() : DateTime.FromOADate(value).ToShortTimeString()) : value.ToString("0.##"), px(value));
      }

      Dictionary<double, double> stacks = new Dictionary<double, double>();
      int barSeries = Math.Max(1, data.Count(d => d.Item1.View is SideBySideBarSeriesView && !(d.Item1.View is StackedBarSeriesView)));
      int barIndex = 0;
      for (int s = 0; s < data.Count; s++)
      {
        Series series = data[s].Item1;
        Color color = series.View.Color.IsEmpty ? palette[s % palette.Length] : series.View.Color;
        List<PointF> points = data[s].Item2.Select((p, i) => new PointF(px(x(p, i)), py(p.Value))).ToList();
        using (Pen pen = new Pen(color, 2))
        using (Brush brush = new SolidBrush(color))
        {
          if (series.View is SideBySideBarSeriesView)
          {
            SideBySideBarSeriesView bar = (SideBySideBarSeriesView)series.View;
            bool stacked = bar is StackedBarSeriesView;
            float unit = Math.Abs(px(1) - px(0));
            float width = (float)(unit * bar.BarWidth / (stacked ? 1 : barSeries));
            for (int i = 0; i < points.Count; i++)
            {
              if (data[s].Item2[i].IsEmpty) continue;
              double at = x(data[s].Item2[i], i), value = data[s].Item2[i].Value, baseValue = 0;
              if (stacked) { stacks.TryGetValue(at, out baseValue); stacks[at] = baseValue + value; }
              float left = px(at) - (stacked ? width / 2 : unit * (float)bar.BarWidth / 2 - barIndex * width);
              RectangleF rect = RectangleF.Intersect(RectangleF.FromLTRB(left, py(baseValue + value), left + width, py(baseValue)), plot); // cut at the diagram's edge
              graphics.FillRectangle(brush, rect);
              drawn.Add(Tuple.Create(rect, series, data[s].Item2[i]));
            }
            if (!stacked) barIndex++;
          }
          else
          {
            if (series.View is LineSeriesView && points.Count > 1) graphics.DrawLines(pen, points.ToArray());
            for (int i = 0; i < points.Count; i++)
            {
              MarkerOptions marker = (series.View as PointSeriesView)?.PointMarkerOptions ?? (series.View as LineSeriesView)?.LineMarkerOptions;
              if (data[s].Item2[i].IsEmpty) continue;
              float size = marker == null ? 6 : marker.Size;
              RectangleF rect = new RectangleF(points[i].X - size / 2, points[i].Y - size / 2, size, size);
              if (marker == null || marker.Visible) graphics.FillEllipse(brush, rect);
              drawn.Add(Tuple.Create(rect, series, data[s].Item2[i]));
            }
          }
          if (series.Label != null && series.Label.Visible && series.LabelsVisibility != DefaultBoolean.False)
            for (int i = 0; i < points.Count; i++)
            {
              // A bar of no height has no label (ShowForZeroValues is off); a stacked bar's label sits in the middle of its segment.
              if (data[s].Item2[i].IsEmpty || series.View is SideBySideBarSeriesView && data[s].Item2[i].Value == 0) continue;
              CustomDrawSeriesPointEventArgs args = new CustomDrawSeriesPointEventArgs(series, data[s].Item2[i], data[s].Item2[i].Value.ToString("0.##"));
              CustomDrawSeriesPoint?.Invoke(this, args);
              if (string.IsNullOrEmpty(args.LabelText)) continue;
              if (series.View is StackedBarSeriesView)
              {
                SizeF size = graphics.MeasureString(args.LabelText, series.Label.Font);
                RectangleF segment = drawn.Last(t => t.Item3 == data[s].Item2[i]).Item1;
                graphics.DrawString(args.LabelText, series.Label.Font, Brushes.Black, segment.X + (segment.Width - size.Width) / 2, segment.Y + (segment.Height - size.Height) / 2);
              }
              else graphics.DrawString(args.LabelText, series.Label.Font, Brushes.Black, points[i].X + 3, points[i].Y - 14);
            }
        }
      }

      if (Legend.Visible && Legend.Visibility != DefaultBoolean.False)
      {
        float ly = plot.Top + 2;
        foreach (Series series in Series.Where(s => s.ShowInLegend && !string.IsNullOrEmpty(s.Name)))
        {
          int index = Series.IndexOf(series);
          using (Brush brush = new SolidBrush(series.View.Color.IsEmpty ? palette[index % palette.Length] : series.View.Color))
            graphics.FillRectangle(brush, plot.Right - 90, ly + 3, 8, 8);
          graphics.DrawString(series.LegendText ?? series.Name, Legend.Font, Brushes.Black, plot.Right - 80, ly);
          ly += 14;
        }
      }
    }

    /// <summary>Pie series with no axes, each in its own pie side by side: a slice per point in proportion to its value, in the
    /// point's colour, its label outside (with a line to it if the label's line is shown), and a legend of the points' arguments
    /// under the pies or at their right.</summary>
    void DrawPies(Graphics graphics, Rectangle bounds, List<Tuple<Series, List<SeriesPoint>>> data)
    {
      List<string> arguments = data.SelectMany(d => d.Item2).Select(p => Convert.ToString(p.Argument)).Distinct().ToList();
      bool legend = Legend.Visible && Legend.Visibility != DefaultBoolean.False, below = Legend.AlignmentVertical == LegendAlignmentVertical.BottomOutside;
      float legendWidth = legend ? arguments.Max(a => graphics.MeasureString(a, Legend.Font).Width) + 14 : 0, legendHeight = legend ? arguments.Count * 14 : 0;
      RectangleF area = RectangleF.FromLTRB(bounds.Left, bounds.Top, bounds.Right - (below ? 0 : legendWidth), bounds.Bottom - (below ? legendHeight + 4 : 0));
      float width = area.Width / data.Count, size = Math.Max(1, Math.Min(width, area.Height) - 50);
      for (int s = 0; s < data.Count; s++)
      {
        Series series = data[s].Item1;
        List<SeriesPoint> points = data[s].Item2;
        double total = points.Sum(p => Math.Abs(p.Value)), start = -90;
        PointF centre = new PointF(area.Left + width * (s + 0.5f), area.Top + area.Height / 2);
        for (int i = 0; i < points.Count; i++)
        {
          if (points[i].IsEmpty || total == 0) continue;
          double sweep = Math.Abs(points[i].Value) / total * 360, middle = (start + sweep / 2) * Math.PI / 180;
          int index = arguments.IndexOf(Convert.ToString(points[i].Argument));
          using (Brush brush = new SolidBrush(palette[index % palette.Length]))
            graphics.FillPie(brush, centre.X - size / 2, centre.Y - size / 2, size, size, (float)start, (float)sweep);
          start += sweep;
          if (series.Label == null || !series.Label.Visible || series.LabelsVisibility == DefaultBoolean.False) continue;
          CustomDrawSeriesPointEventArgs args = new CustomDrawSeriesPointEventArgs(series, points[i], points[i].Value.ToString("0.##"));
          CustomDrawSeriesPoint?.Invoke(this, args);
          if (string.IsNullOrEmpty(args.LabelText)) continue;
          Func<float, PointF> at = r => new PointF(centre.X + r * (float)Math.Cos(middle), centre.Y + r * (float)Math.Sin(middle));
          if (series.Label.LineVisible || series.Label.LineVisibility == DefaultBoolean.True) graphics.DrawLine(Pens.Gray, at(size / 2), at(size / 2 + 10));
          SizeF text = graphics.MeasureString(args.LabelText, series.Label.Font);
          PointF place = at(size / 2 + 12 + text.Width / 2);
          graphics.DrawString(args.LabelText, series.Label.Font, Brushes.Black, place.X - text.Width / 2, place.Y - text.Height / 2);
        }
      }
      if (!legend) return;
      float lx = below ? bounds.Left + (bounds.Width - legendWidth) / 2 : area.Right, ly = below ? area.Bottom + 2 : area.Top + 2;
      for (int i = 0; i < arguments.Count; i++, ly += 14)
      {
        using (Brush brush = new SolidBrush(palette[i % palette.Length])) graphics.FillRectangle(brush, lx, ly + 3, 8, 8);
        graphics.DrawString(arguments[i], Legend.Font, Brushes.Black, lx + 10, ly);
      }
    }

    internal ChartHitInfo HitTest(Point point)
    {
      Tuple<RectangleF, Series, SeriesPoint> hit = drawn.LastOrDefault(d => RectangleF.Inflate(d.Item1, 3, 3).Contains(point));
      return new ChartHitInfo(point, hit?.Item2, hit?.Item3);
    }
  }

  /// <summary>A chart control drawing its series over its diagram.</summary>
  public class ChartControl : Control, ISupportInitialize
  {
    readonly ChartModel model = new ChartModel();
    object hot;

    public ChartControl()
    {
      DoubleBuffered = true;
      model.CustomDrawSeriesPoint += (s, e) => CustomDrawSeriesPoint?.Invoke(this, e);
    }

    public SeriesCollection Series { get { return model.Series; } }
    public SeriesBase SeriesTemplate { get { return model.SeriesTemplate; } }
    public Legend Legend { get { return model.Legend; } }
    public Diagram Diagram { get { return model.Diagram; } set { model.Diagram = value; Invalidate(); } }
    public ChartText EmptyChartText { get { return model.EmptyChartText; } }
    public ChartText SmallChartText { get { return model.SmallChartText; } }
    public object DataSource { get { return model.DataSource; } set { model.DataSource = value; Invalidate(); } }
    public string AppearanceName { get; set; }
    public string PaletteName { get; set; }
    public Series[] SeriesSerializable { get { return Series.ToArray(); } set { Series.Clear(); Series.AddRange(value); } }

    public event CustomDrawSeriesPointEventHandler CustomDrawSeriesPoint;
    public event HotTrackEventHandler ObjectHotTracked;

    public void BeginInit() { }
    public void EndInit() { Invalidate(); }
    public void RefreshData() { Invalidate(); }

    public ChartHitInfo CalcHitInfo(int x, int y) { return model.HitTest(new Point(x, y)); }
    public ChartHitInfo CalcHitInfo(Point point) { return model.HitTest(point); }

    protected override void OnPaint(PaintEventArgs e)
    {
      base.OnPaint(e);
      model.Draw(e.Graphics, ClientRectangle);
    }

    protected override void OnMouseMove(MouseEventArgs e)
    {
      base.OnMouseMove(e);
      ChartHitInfo info = model.HitTest(e.Location);
      if (Equals(info.Series, hot)) return;
      hot = info.Series;
      ObjectHotTracked?.Invoke(this, new HotTrackEventArgs(info.Series, info));
    }

    public void ExportToImage(Stream stream, ImageFormat format)
    {
      using (Bitmap bitmap = new Bitmap(Math.Max(1, Width), Math.Max(1, Height)))
      {
        using (Graphics graphics = Graphics.FromImage(bitmap)) model.Draw(graphics, new Rectangle(Point.Empty, bitmap.Size));
        bitmap.Save(stream, format);
      }
    }

    public void ExportToImage(string path, ImageFormat format)
    {
      using (FileStream stream = File.Create(path)) ExportToImage(stream, format);
    }
  }
}
