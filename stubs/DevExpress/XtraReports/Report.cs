// Stand-in for the commercial DevExpress suite, written from this project's callers (005_quaviVia, 010_telbeZo):
// a report of bands over the rows of its DataSource. CreateDocument lays each band's controls out with the
// bound values into pages of text and picture items, which the preview, print and export calls show, print
// or write plainly. Only the members the callers use; no vendor source was recalled.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
  public class BandCollection : List<Band>
  {
    readonly XtraReportBase report;
    internal BandCollection(XtraReportBase report) { this.report = report; }
    public new void Add(Band band) { report.Controls.Add(band); base.Add(band); }
    public void AddRange(Band[] bands) { foreach (Band band in bands) Add(band); }
  }

  /// <summary>A horizontal strip of the report printed once, per page, per group or per row.</summary>
  public class Band : XRControl
  {
    public Band() { HeightF = 100; }
  }

  public class DetailBand : Band { }
  public class ReportHeaderBand : Band { }
  public class ReportFooterBand : Band { }
  public class PageHeaderBand : Band { }
  public class PageFooterBand : Band { }
  public class TopMarginBand : Band { }
  public class BottomMarginBand : Band { }
  public class GroupFooterBand : Band { }

  /// <summary>A report inside a report: its bands are printed over its own data after each detail row.</summary>
  public class DetailReportBand : XtraReportBase
  {
    public int Level { get; set; }
  }

  /// <summary>A field the rows are grouped by, and its order.</summary>
  public class GroupField
  {
    public GroupField() { }
    public GroupField(string fieldName, XRColumnSortOrder sortOrder) { FieldName = fieldName; SortOrder = sortOrder; }
    public string FieldName { get; set; }
    public XRColumnSortOrder SortOrder { get; set; } = XRColumnSortOrder.Ascending;
  }

  public class GroupFieldCollection : List<GroupField>
  {
    public void AddRange(GroupField[] fields) { base.AddRange(fields); }
  }

  /// <summary>Orders the groups by a summary of their rows (instead of by the group value).</summary>
  public class XRGroupSortingSummary
  {
    public bool Enabled { get; set; } = true;
    public string FieldName { get; set; }
    public SortingSummaryFunction Function { get; set; }
    public XRColumnSortOrder SortOrder { get; set; } = XRColumnSortOrder.Ascending;
  }

  /// <summary>Printed when the value of its group fields changes.</summary>
  public class GroupHeaderBand : Band
  {
    public GroupHeaderBand() { GroupFields = new GroupFieldCollection(); SortingSummary = new XRGroupSortingSummary { Enabled = false }; }
    public GroupFieldCollection GroupFields { get; private set; }
    public XRGroupSortingSummary SortingSummary { get; set; }
    public bool RepeatEveryPage { get; set; }
    public int Level { get; set; }
  }

  public class ReportPrintOptions
  {
    public int DetailCountOnEmptyDataSource { get; set; } = 1;
  }

  /// <summary>One laid-out piece of a page: a text, a picture or a box, in report units (1/100 inch).</summary>
  public class ReportPageItem
  {
    public RectangleF Bounds;
    public string Text;
    public Image Image;
    public ImageSizeMode Sizing;
    public Font Font;
    public Color ForeColor, BackColor, BorderColor;
    public BorderSide Borders;
    public TextAlignment TextAlignment;
    public PaddingInfo Padding;
    internal XRControl Owner;
    internal bool PageBreak;
    internal string PageFormat;

    internal static ReportPageItem Box(XRControl control, RectangleF bounds)
    {
      return new ReportPageItem
      {
        Owner = control, Bounds = bounds, Font = control.Font, ForeColor = control.ForeColor, BackColor = control.BackColor,
        BorderColor = control.BorderColor, Borders = control.Borders, TextAlignment = control.TextAlignment, Padding = control.Padding
      };
    }

    internal static ReportPageItem Label(XRControl control, RectangleF bounds, string text)
    {
      ReportPageItem item = Box(control, bounds);
      item.Text = text;
      return item;
    }

    internal ReportPageItem MovedTo(float x, float y)
    {
      ReportPageItem copy = (ReportPageItem)MemberwiseClone();
      copy.Bounds.Location = new PointF(x, y);
      return copy;
    }

    /// <summary>Draws the item; the graphics is in report units.</summary>
    internal void Draw(Graphics graphics)
    {
      if (!BackColor.IsEmpty && BackColor != Color.Transparent)
        using (Brush brush = new SolidBrush(BackColor)) graphics.FillRectangle(brush, Bounds);
      if (Image != null)
      {
        RectangleF target = Bounds;
        if (Sizing == ImageSizeMode.Normal || Sizing == ImageSizeMode.AutoSize) target.Size = Image.Size;
        else if (Sizing == ImageSizeMode.ZoomImage || Sizing == ImageSizeMode.Squeeze)
        {
          float scale = Math.Min(Bounds.Width / Image.Width, Bounds.Height / Image.Height);
          if (Sizing == ImageSizeMode.Squeeze) scale = Math.Min(1, scale);
          target.Size = new SizeF(Image.Width * scale, Image.Height * scale);
        }
        graphics.DrawImage(Image, target);
      }
      if (!string.IsNullOrEmpty(Text))
      {
        RectangleF area = new RectangleF(Bounds.X + Padding.Left, Bounds.Y + Padding.Top,
          Math.Max(1, Bounds.Width - Padding.Left - Padding.Right), Math.Max(1, Bounds.Height - Padding.Top - Padding.Bottom));
        using (Brush brush = new SolidBrush(ForeColor.IsEmpty ? Color.Black : ForeColor))
        using (StringFormat format = new StringFormat())
        {
          string name = TextAlignment.ToString();
          format.Alignment = name.EndsWith("Center") ? StringAlignment.Center : name.EndsWith("Right") ? StringAlignment.Far : StringAlignment.Near;
          format.LineAlignment = name.StartsWith("Middle") ? StringAlignment.Center : name.StartsWith("Bottom") ? StringAlignment.Far : StringAlignment.Near;
          graphics.DrawString(Text, Font, brush, area, format);
        }
      }
      if (Borders != BorderSide.None)
        using (Pen pen = new Pen(BorderColor.IsEmpty ? Color.Black : BorderColor, 1))
        {
          if ((Borders & BorderSide.Left) != 0) graphics.DrawLine(pen, Bounds.Left, Bounds.Top, Bounds.Left, Bounds.Bottom);
          if ((Borders & BorderSide.Top) != 0) graphics.DrawLine(pen, Bounds.Left, Bounds.Top, Bounds.Right, Bounds.Top);
          if ((Borders & BorderSide.Right) != 0) graphics.DrawLine(pen, Bounds.Right, Bounds.Top, Bounds.Right, Bounds.Bottom);
          if ((Borders & BorderSide.Bottom) != 0) graphics.DrawLine(pen, Bounds.Left, Bounds.Bottom, Bounds.Right, Bounds.Bottom);
        }
    }
  }

  /// <summary>A laid-out page of a report document.</summary>
  public class ReportPage
  {
    internal ReportPage(int index, SizeF size) { Index = index; Size = size; Items = new List<ReportPageItem>(); }
    public int Index { get; private set; }
    public SizeF Size { get; private set; }
    public List<ReportPageItem> Items { get; private set; }

    /// <summary>The texts of the page, top to bottom and left to right, one a line.</summary>
    public string GetText()
    {
      return string.Join(Environment.NewLine, Items.Where(i => !string.IsNullOrEmpty(i.Text))
        .OrderBy(i => Math.Round(i.Bounds.Y)).ThenBy(i => i.Bounds.X).Select(i => i.Text));
    }

    /// <summary>Draws the page; graphics in pixels of the given resolution.</summary>
    public void Draw(Graphics graphics, float dpi)
    {
      System.Drawing.Drawing2D.GraphicsState state = graphics.Save();
      graphics.ScaleTransform(dpi / 100F, dpi / 100F);
      foreach (ReportPageItem item in Items) item.Draw(graphics);
      graphics.Restore(state);
    }
  }
}

namespace DevExpress.XtraPrinting
{
  /// <summary>The document a report makes: its pages.</summary>
  public class PrintingSystem : Component
  {
    public PrintingSystem() { Pages = new List<DevExpress.XtraReports.UI.ReportPage>(); }
    public List<DevExpress.XtraReports.UI.ReportPage> Pages { get; private set; }
    public void ClearContent() { Pages.Clear(); }
  }
}

namespace DevExpress.XtraReports.Parameters
{
  public class Parameter
  {
    public string Name { get; set; }
    public string Description { get; set; }
    public Type Type { get; set; } = typeof(string);
    public object Value { get; set; }
    public bool Visible { get; set; } = true;
  }

  public class ParameterCollection : List<Parameter>
  {
    public Parameter this[string name] { get { return this.FirstOrDefault(p => p.Name == name); } }
    public void AddRange(Parameter[] parameters) { base.AddRange(parameters); }
  }
}

namespace DevExpress.XtraReports.UI
{
  /// <summary>Bands over the rows of a data source: what a report and a detail report share.</summary>
  public class XtraReportBase : Band
  {
    public XtraReportBase()
    {
      Bands = new BandCollection(this);
      ReportPrintOptions = new ReportPrintOptions();
      DataMember = "";
      FilterString = "";
    }

    public BandCollection Bands { get; private set; }
    public ReportPrintOptions ReportPrintOptions { get; private set; }
    public object DataSource { get; set; }
    public string DataMember { get; set; }
    public object DataAdapter { get; set; }
    public string FilterString { get; set; }

    /// <summary>The renderer printing these bands now; its row is the current row.</summary>
    internal ReportRenderer ActiveRenderer { get; set; }

    /// <summary>Value of a field in the row being printed.</summary>
    public object GetCurrentColumnValue(string columnName)
    {
      return ActiveRenderer == null ? null : ActiveRenderer.GetCurrentValue(columnName);
    }
  }

  /// <summary>A report: bands of controls printed over the rows of its data source.</summary>
  public class XtraReport : XtraReportBase
  {
    Margins margins = new Margins(100, 100, 100, 100);
    PaperKind paperKind = PaperKind.Letter;
    bool landscape;
    int pageWidth;

    public XtraReport()
    {
      Parameters = new ParameterCollection();
      ExportOptions = new ExportOptions();
      PrintingSystem = new PrintingSystem();
    }

    public ParameterCollection Parameters { get; private set; }
    public ExportOptions ExportOptions { get; private set; }
    public PrintingSystem PrintingSystem { get; private set; }
    public string Version { get; set; }
    public string DisplayName { get; set; }
    public Margins Margins { get { return margins; } set { margins = value ?? new Margins(); } }
    public PaperKind PaperKind { get { return paperKind; } set { paperKind = value; pageWidth = 0; } }
    public bool Landscape { get { return landscape; } set { landscape = value; } }

    /// <summary>Page width in 1/100 inch, from the paper and orientation unless set.</summary>
    public int PageWidth { get { return pageWidth > 0 ? pageWidth : PaperSize(!landscape); } set { pageWidth = value; } }
    internal int PageHeight { get { return PaperSize(landscape); } }

    int PaperSize(bool width)
    {
      Size size;
      switch (paperKind)
      {
        case PaperKind.A4: size = new Size(827, 1169); break;
        case PaperKind.A3: size = new Size(1169, 1654); break;
        case PaperKind.Legal: size = new Size(850, 1400); break;
        default: size = new Size(850, 1100); break;
      }
      return width ? size.Width : size.Height;
    }

    /// <summary>The pages of the last document made.</summary>
    public List<ReportPage> Pages { get { return PrintingSystem.Pages; } }

    /// <summary>Lays the report out into pages, after the report's own BeforePrint; a report it hides or
    /// cancels makes no pages.</summary>
    public void CreateDocument()
    {
      PrintingSystem.ClearContent();
      if (!RaiseBeforePrint() || !Visible) return;
      PrintingSystem.Pages.AddRange(new ReportRenderer(this).BuildPages());
    }

    void EnsureDocument() { if (Pages.Count == 0) CreateDocument(); }

    /// <summary>Writes the pages' texts, at their places and in the lines the page draws, into a PDF.</summary>
    public void ExportToPdf(string path)
    {
      EnsureDocument();
      List<List<PlainTextItem>> pages = Pages.Select(p => p.Items.Where(i => !string.IsNullOrEmpty(i.Text)).SelectMany(i =>
        ReportRenderer.WrapLines(i.Text, i.Font, i.Bounds.Width - i.Padding.Left - i.Padding.Right).Select((line, n) => new PlainTextItem
        {
          X = (i.Bounds.X + i.Padding.Left) * 0.72F, Y = (i.Bounds.Y + i.Padding.Top + n * i.Font.GetHeight(100)) * 0.72F, Size = i.Font.SizeInPoints, Text = line
        })).ToList()).ToList();
      PlainDocumentWriter.WritePdf(pages, PageWidth * 0.72F, PageHeight * 0.72F, path);
    }

    /// <summary>A PrintDocument that prints the pages.</summary>
    internal PrintDocument CreatePrintDocument()
    {
      EnsureDocument();
      PrintDocument document = new PrintDocument();
      document.DefaultPageSettings.Landscape = landscape;
      document.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
      int index = 0;
      document.BeginPrint += (s, e) => index = 0;
      document.PrintPage += (s, e) =>
      {
        e.Graphics.PageUnit = GraphicsUnit.Display;
        Pages[index].Draw(e.Graphics, 100);
        index++;
        e.HasMorePages = index < Pages.Count;
      };
      return document;
    }

    public void Print() { CreatePrintDocument().Print(); }

    /// <summary>Prints the pages on the named printer.</summary>
    public void Print(string printerName)
    {
      PrintDocument document = CreatePrintDocument();
      document.PrinterSettings.PrinterName = printerName;
      document.Print();
    }

    public DialogResult ShowPreviewDialog()
    {
      using (PrintPreviewDialog dialog = new PrintPreviewDialog { Document = CreatePrintDocument() })
        return dialog.ShowDialog();
    }
  }

  /// <summary>Lays a report out: bands in order, groups, a detail band per row, bindings, events, pages.</summary>
  internal class ReportRenderer
  {
    readonly XtraReportBase report;
    readonly IList rows;
    List<int> groupRows = new List<int>();
    int current = -1;
    static readonly Graphics measure = CreateMeasureGraphics();

    public ReportRenderer(XtraReportBase report)
    {
      this.report = report;
      rows = GetList(report.DataSource, report.DataMember);
      if (rows != null && !string.IsNullOrEmpty(report.FilterString)) rows = Filter(rows, WithParameters(report, report.FilterString));
    }

    /// <summary>The filter with each ?Name replaced by the value of the report's parameter of that name.</summary>
    static string WithParameters(XtraReportBase report, string filter)
    {
      XtraReport owner = report as XtraReport;
      if (owner == null) return filter;
      foreach (Parameter parameter in owner.Parameters.OrderByDescending(p => p.Name.Length))
      {
        object value = parameter.Value;
        string literal = value == null || value == DBNull.Value ? "NULL"
          : value is string ? "'" + ((string)value).Replace("'", "''") + "'"
          : value is DateTime ? "#" + ((DateTime)value).ToString("MM/dd/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "#"
          : value is bool ? ((bool)value ? "true" : "false")
          : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
        filter = filter.Replace("?" + parameter.Name, literal);
      }
      return filter;
    }

    static Graphics CreateMeasureGraphics()
    {
      Bitmap bitmap = new Bitmap(1, 1);
      bitmap.SetResolution(100, 100);
      Graphics graphics = Graphics.FromImage(bitmap);
      graphics.PageUnit = GraphicsUnit.Pixel;
      return graphics;
    }

    static IList GetList(object dataSource, string dataMember)
    {
      if (dataSource == null) return null;
      try { return ListBindingHelper.GetList(dataSource, dataMember ?? "") as IList; }
      catch (ArgumentException) { return ListBindingHelper.GetList(dataSource) as IList; }
    }

    static IList Filter(IList list, string filter)
    {
      DataRowView first = list.Count > 0 ? list[0] as DataRowView : null;
      if (first == null) return list;
      try { return new DataView(first.Row.Table, filter, "", DataViewRowState.CurrentRows); }
      catch (Exception) { return list; }
    }

    public object CurrentRow { get { return rows != null && current >= 0 && current < rows.Count ? rows[current] : null; } }

    /// <summary>The report's rows, as its filter leaves them, for a control bound to the report's data source; else null.</summary>
    public IList RowsOf(object dataSource) { return dataSource != null && dataSource == report.DataSource ? rows : null; }

    static object ReadField(object row, string field)
    {
      if (row == null || string.IsNullOrEmpty(field)) return null;
      DataRowView view = row as DataRowView;
      if (view != null) return view.Row.Table.Columns.Contains(field) ? view[field] : null;
      PropertyDescriptor property = TypeDescriptor.GetProperties(row).Find(field, true);
      return property == null ? null : property.GetValue(row);
    }

    public object GetCurrentValue(string field) { return ReadField(CurrentRow, field); }

    public object GetBindingValue(XRBinding binding)
    {
      if (binding.DataSource == null || binding.DataSource == report.DataSource) return GetCurrentValue(binding.FieldName);
      IList list = GetList(binding.DataSource, "");
      int index = Math.Max(0, current);
      return list != null && index < list.Count ? ReadField(list[index], binding.FieldName) : null;
    }

    public string ComputeSummary(XRSummary summary, XRBinding binding)
    {
      IEnumerable<int> indexes = summary.Running == SummaryRunning.Group ? groupRows
        : rows == null ? Enumerable.Empty<int>() : Enumerable.Range(0, rows.Count);
      List<object> values = indexes.Select(i => ReadField(rows[i], binding.FieldName)).ToList();
      object result;
      if (summary.Func == SummaryFunc.Count) result = values.Count;
      else
      {
        List<double> numbers = values.Where(v => v != null && v != DBNull.Value).Select(v => Convert.ToDouble(v)).ToList();
        switch (summary.Func)
        {
          case SummaryFunc.Sum: result = numbers.Sum(); break;
          case SummaryFunc.Avg: result = numbers.Count == 0 ? 0 : numbers.Average(); break;
          case SummaryFunc.Min: result = numbers.Count == 0 ? 0 : numbers.Min(); break;
          default: result = numbers.Count == 0 ? 0 : numbers.Max(); break;
        }
      }
      string format = !string.IsNullOrEmpty(summary.FormatString) ? summary.FormatString : binding.FormatString;
      return string.IsNullOrEmpty(format) ? Convert.ToString(result) : string.Format(format, result);
    }

    public void ApplyBindings(XRControl control) { control.ApplyBindings(this); }

    public float MeasureHeight(string text, Font font, float width)
    {
      if (string.IsNullOrEmpty(text)) return 0;
      lock (measure) return measure.MeasureString(text, font, (int)Math.Max(1, width)).Height + 4;
    }

    /// <summary>The lines DrawString breaks the text into at this width.</summary>
    public static List<string> WrapLines(string text, Font font, float width)
    {
      List<string> lines = new List<string>();
      lock (measure)
        for (int fitted, filled; text.Length > 0; text = text.Substring(Math.Max(1, fitted)))
        {
          measure.MeasureString(text, font, new SizeF(Math.Max(1, width), font.GetHeight(measure)), StringFormat.GenericDefault, out fitted, out filled);
          lines.Add(text.Substring(0, Math.Max(1, fitted)).TrimEnd());
        }
      return lines;
    }

    /// <summary>Lays out a control's children (top to bottom); a child that grows pushes down those below it.</summary>
    public float RenderChildren(XRControl parent, List<ReportPageItem> items, float x, float y)
    {
      float shift = 0, grownBottom = float.MaxValue;
      foreach (XRControl child in parent.Controls.Where(c => !(c is XRTableRow) && !(c is XRTableCell) && !(c is Band)).OrderBy(c => c.TopF).ToList())
      {
        float childShift = child.TopF >= grownBottom ? shift : 0;
        ApplyBindings(child);
        if (!child.Visible || !child.RaiseBeforePrint() || !child.Visible) continue;
        float grow = child.Render(this, items, x, y + childShift);
        if (grow > 0)
        {
          shift = childShift + grow;
          grownBottom = Math.Min(grownBottom, child.TopF + child.HeightF - 0.5F);
        }
      }
      return shift;
    }

    /// <summary>Lays out one band at a place; its height, or -1 when it is not printed.</summary>
    float RenderBand(Band band, List<ReportPageItem> items, float x, float y)
    {
      if (band == null || !band.Visible || !band.RaiseBeforePrint() || !band.Visible) return -1;
      if (band is DetailReportBand) return new ReportRenderer((DetailReportBand)band).RenderContinuous(items, x, y, 0);
      return band.HeightF + RenderChildren(band, items, x, y);
    }

    T FindBand<T>() where T : Band { return report.Bands.OfType<T>().FirstOrDefault(); }

    /// <summary>The band sequence: report header, groups and a detail per row, report footer.</summary>
    IEnumerable<Band> Sequence()
    {
      report.ActiveRenderer = this;
      // The report header's bindings show the first row.
      current = rows != null && rows.Count > 0 ? 0 : -1;
      yield return FindBand<ReportHeaderBand>();
      List<GroupHeaderBand> groupBands = report.Bands.OfType<GroupHeaderBand>().OrderByDescending(b => b.Level).ToList();
      DetailBand detail = FindBand<DetailBand>();
      if (rows == null || rows.Count == 0)
      {
        int count = rows == null ? 1 : report.ReportPrintOptions.DetailCountOnEmptyDataSource;
        for (int i = 0; i < count; i++)
        {
          yield return detail;
          foreach (DetailReportBand detailReport in report.Bands.OfType<DetailReportBand>().OrderBy(b => b.Level)) yield return detailReport;
        }
      }
      else
      {
        List<int> order = Enumerable.Range(0, rows.Count).ToList();
        List<GroupField> fields = groupBands.SelectMany(b => b.GroupFields).ToList();
        if (fields.Count > 0) order.Sort((a, b) => CompareByFields(a, b, fields));
        object[] keys = new object[groupBands.Count];
        for (int n = 0; n < order.Count; n++)
        {
          current = order[n];
          bool changed = n == 0;
          for (int g = 0; g < groupBands.Count; g++)
          {
            object key = string.Join("\u0001", groupBands[g].GroupFields.Select(f => Convert.ToString(GetCurrentValue(f.FieldName))));
            if (!changed && Equals(key, keys[g])) continue;
            changed = true;
            keys[g] = key;
            groupRows = order.Skip(n).TakeWhile(i => groupBands.Take(g + 1).All(b => b.GroupFields.All(f =>
              Equals(Convert.ToString(ReadField(rows[i], f.FieldName)), Convert.ToString(ReadField(rows[current], f.FieldName)))))).ToList();
            yield return groupBands[g];
          }
          yield return detail;
          foreach (DetailReportBand detailReport in report.Bands.OfType<DetailReportBand>().OrderBy(b => b.Level)) yield return detailReport;
        }
      }
      yield return FindBand<ReportFooterBand>();
      report.ActiveRenderer = null;
    }

    int CompareByFields(int a, int b, List<GroupField> fields)
    {
      foreach (GroupField field in fields)
      {
        if (field.SortOrder == XRColumnSortOrder.None) continue;
        object x = ReadField(rows[a], field.FieldName), y = ReadField(rows[b], field.FieldName);
        int result = x == null || x == DBNull.Value ? (y == null || y == DBNull.Value ? 0 : -1) : y == null || y == DBNull.Value ? 1 : Comparer.Default.Compare(x, y);
        if (result != 0) return field.SortOrder == XRColumnSortOrder.Descending ? -result : result;
      }
      return a.CompareTo(b);
    }

    /// <summary>The report laid out without pages (as a subreport); returns its height.</summary>
    public float RenderContinuous(List<ReportPageItem> items, float x, float y, float width)
    {
      float top = y;
      foreach (Band band in Sequence())
      {
        List<ReportPageItem> bandItems = new List<ReportPageItem>();
        ActivateAndRender(band, bandItems, x, y, out float height);
        if (height < 0) continue;
        items.AddRange(bandItems);
        y += height;
      }
      return y - top;
    }

    void ActivateAndRender(Band band, List<ReportPageItem> items, float x, float y, out float height)
    {
      ReportRenderer previous = report.ActiveRenderer;
      report.ActiveRenderer = this;
      try { height = RenderBand(band, items, x, y); }
      finally { report.ActiveRenderer = previous; }
    }

    /// <summary>The report laid out into pages: margin bands, page header and footer on each.</summary>
    public List<ReportPage> BuildPages()
    {
      XtraReport report = (XtraReport)this.report;
      SizeF pageSize = new SizeF(report.PageWidth, report.PageHeight);
      Margins margins = report.Margins;
      PageHeaderBand pageHeader = FindBand<PageHeaderBand>();
      PageFooterBand pageFooter = FindBand<PageFooterBand>();
      float footerHeight = pageFooter != null && pageFooter.Visible ? pageFooter.HeightF : 0;
      float contentTop = margins.Top, bottom = pageSize.Height - margins.Bottom - footerHeight;
      List<ReportPage> pages = new List<ReportPage>();
      ReportPage page = null;
      float y = 0;

      Action newPage = () =>
      {
        page = new ReportPage(pages.Count, pageSize);
        pages.Add(page);
        List<ReportPageItem> marginItems = new List<ReportPageItem>();
        ActivateAndRender(FindBand<TopMarginBand>(), marginItems, margins.Left, 0, out float marginHeight);
        page.Items.AddRange(marginItems);
        y = contentTop;
        List<ReportPageItem> headerItems = new List<ReportPageItem>();
        ActivateAndRender(pageHeader, headerItems, margins.Left, y, out float height);
        if (height > 0) { page.Items.AddRange(headerItems); y += height; }
      };
      newPage();

      foreach (Band band in Sequence())
      {
        List<ReportPageItem> items = new List<ReportPageItem>();
        ActivateAndRender(band, items, 0, 0, out float height);
        if (height < 0) continue;
        if (y + height > bottom && y > contentTop + 0.5F && height <= bottom - contentTop) newPage();
        float offset = y;
        foreach (ReportPageItem item in items.OrderBy(i => i.Bounds.Y))
        {
          if (item.PageBreak)
          {
            newPage();
            offset = y - item.Bounds.Y;
            continue;
          }
          float top = offset + item.Bounds.Y;
          if (top + item.Bounds.Height > bottom && top > y + 0.5F && item.Bounds.Height <= bottom - contentTop)
          {
            newPage();
            offset = y - item.Bounds.Y;
            top = y;
          }
          page.Items.Add(item.MovedTo(margins.Left + item.Bounds.X, top));
        }
        y = Math.Max(y, offset + height);
      }

      foreach (ReportPage each in pages)
      {
        List<ReportPageItem> footerItems = new List<ReportPageItem>();
        ActivateAndRender(pageFooter, footerItems, margins.Left, pageSize.Height - margins.Bottom - footerHeight, out float height);
        ActivateAndRender(FindBand<BottomMarginBand>(), footerItems, margins.Left, pageSize.Height - margins.Bottom, out height);
        each.Items.AddRange(footerItems);
        foreach (ReportPageItem item in each.Items.ToList())
        {
          if (item.PageFormat != null) item.Text = string.Format(item.PageFormat, each.Index + 1, pages.Count);
          if (item.Owner == null || item.Text == null) continue;
          item.Owner.Text = item.Text;
          if (!item.Owner.RaisePrintOnPage(each.Index, pages.Count)) each.Items.Remove(item);
          else item.Text = item.Owner.Text;
        }
      }
      return pages;
    }
  }
}
