// Stand-in for the commercial DevExpress suite, written from this project's callers (005_quaviVia, 010_telbeZo):
// a chart printed in a report: the chart drawn with GDI+ into a picture item of the page.
// Only the members the callers use; no vendor source was recalled.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.XtraCharts;

namespace DevExpress.XtraReports.UI
{
  public class XRChart : XRControl, ISupportInitialize
  {
    readonly ChartModel model = new ChartModel();

    public SeriesCollection Series { get { return model.Series; } }
    public SeriesBase SeriesTemplate { get { return model.SeriesTemplate; } }
    public Legend Legend { get { return model.Legend; } }
    public Diagram Diagram { get { return model.Diagram; } set { model.Diagram = value; } }
    public object DataSource { get { return model.DataSource; } set { model.DataSource = value; } }
    public string AppearanceNameSerializable { get; set; }
    public string PaletteName { get; set; }
    public Series[] SeriesSerializable { get { return Series.ToArray(); } set { Series.Clear(); Series.AddRange(value); } }

    internal override float Render(ReportRenderer renderer, List<ReportPageItem> items, float x, float y)
    {
      RectangleF bounds = new RectangleF(x + LocationF.X, y + LocationF.Y, SizeF.Width, SizeF.Height);
      Bitmap picture = new Bitmap(Math.Max(1, (int)bounds.Width), Math.Max(1, (int)bounds.Height));
      // A chart or series bound to its report's data source draws the report's rows, as the report's filter leaves them.
      object dataSource = model.DataSource;
      object[] seriesSources = Series.Select(s => s.DataSource).ToArray();
      model.DataSource = renderer.RowsOf(dataSource) ?? dataSource;
      foreach (Series series in Series) series.DataSource = renderer.RowsOf(series.DataSource) ?? series.DataSource;
      try
      {
        using (Graphics graphics = Graphics.FromImage(picture)) model.Draw(graphics, new Rectangle(Point.Empty, picture.Size));
      }
      finally
      {
        model.DataSource = dataSource;
        for (int i = 0; i < seriesSources.Length; i++) Series[i].DataSource = seriesSources[i];
      }
      ReportPageItem item = ReportPageItem.Box(this, bounds);
      item.Image = picture;
      item.Sizing = XtraPrinting.ImageSizeMode.StretchImage;
      items.Add(item);
      return 0;
    }
  }
}
