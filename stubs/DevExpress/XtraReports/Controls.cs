// Stand-in for the commercial DevExpress suite, written from this project's callers (005_quaviVia, 010_telbeZo):
// report controls (labels, tables, panels, pictures, subreports, charts, page info and breaks) with their
// bindings; each lays itself out as text and picture items of a report page.
// Only the members the callers use; no vendor source was recalled.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
  public enum SummaryFunc { Sum, Count, Avg, Min, Max }
  public enum SummaryRunning { None, Group, Page, Report }
  public enum XRColumnSortOrder { None, Ascending, Descending }
  public enum SortingSummaryFunction { Count, Sum, Avg, Min, Max }

  public class ChangeEventArgs : EventArgs
  {
    public ChangeEventArgs(string propertyName, object oldValue, object newValue) { PropertyName = propertyName; OldValue = oldValue; NewValue = newValue; }
    public string PropertyName { get; private set; }
    public object OldValue { get; private set; }
    public object NewValue { get; private set; }
  }

  public class PrintOnPageEventArgs : EventArgs
  {
    public PrintOnPageEventArgs(int pageIndex, int pageCount) { PageIndex = pageIndex; }
    public int PageIndex { get; private set; }
    public bool Cancel { get; set; }
  }

  public delegate void PrintOnPageEventHandler(object sender, PrintOnPageEventArgs e);

  /// <summary>Which of a control's own style values are in force.</summary>
  public class StylePriority
  {
    public bool UseBackColor { get; set; } = true;
    public bool UseBorderColor { get; set; } = true;
    public bool UseBorders { get; set; } = true;
    public bool UseFont { get; set; } = true;
    public bool UseForeColor { get; set; } = true;
    public bool UsePadding { get; set; } = true;
    public bool UseTextAlignment { get; set; } = true;
  }

  /// <summary>Binds a property of a control (Text) to a field of the report's (or its own) data source.</summary>
  public class XRBinding
  {
    public XRBinding(string propertyName, object dataSource, string dataMember) : this(propertyName, dataSource, dataMember, "") { }
    public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
    {
      PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember ?? ""; FormatString = formatString ?? "";
    }
    public string PropertyName { get; private set; }
    public object DataSource { get; private set; }
    public string DataMember { get; private set; }
    public string FormatString { get; set; }

    /// <summary>The bound field's name: the part after the table name, if any.</summary>
    internal string FieldName { get { int dot = DataMember.LastIndexOf('.'); return dot < 0 ? DataMember : DataMember.Substring(dot + 1); } }

    internal string Format(object value)
    {
      if (value == null || value == DBNull.Value) return "";
      return string.IsNullOrEmpty(FormatString) ? Convert.ToString(value) : string.Format(FormatString, value);
    }
  }

  public class XRBindingCollection : List<XRBinding>
  {
    public XRBinding this[string propertyName] { get { return this.FirstOrDefault(b => b.PropertyName == propertyName); } }
    public void AddRange(XRBinding[] bindings) { base.AddRange(bindings); }
  }

  /// <summary>A summary a label shows over the rows of its group, page or report.</summary>
  public class XRSummary
  {
    public XRSummary() { }
    public XRSummary(SummaryRunning running, SummaryFunc func, string formatString) { Running = running; Func = func; FormatString = formatString; }
    public SummaryRunning Running { get; set; }
    public SummaryFunc Func { get; set; }
    public string FormatString { get; set; } = "";
  }

  public class XRControlCollection : List<XRControl>
  {
    readonly XRControl owner;
    internal XRControlCollection(XRControl owner) { this.owner = owner; }

    public new void Add(XRControl control)
    {
      if (control == null || Contains(control)) return;
      control.Parent?.Controls.Remove(control);
      control.Parent = owner;
      base.Add(control);
    }

    public void AddRange(XRControl[] controls) { foreach (XRControl control in controls) Add(control); }

    public new bool Remove(XRControl control)
    {
      if (!base.Remove(control)) return false;
      control.Parent = null;
      return true;
    }

    /// <summary>Moves a control to a position in the collection.</summary>
    public void SetChildIndex(XRControl control, int index)
    {
      if (!base.Remove(control)) return;
      Insert(Math.Max(0, Math.Min(index, Count)), control);
    }
  }

  /// <summary>Base of every report element: place, size, style, bindings and the BeforePrint event.</summary>
  public class XRControl : Component, ISupportInitialize
  {
    PointF location;
    SizeF size = new SizeF(100, 23);
    Font font;
    Color foreColor = Color.Empty, backColor = Color.Empty, borderColor = Color.Empty;
    BorderSide? borders;
    PaddingInfo? padding;
    TextAlignment? textAlignment;

    public XRControl()
    {
      Controls = new XRControlCollection(this);
      DataBindings = new XRBindingCollection();
      StylePriority = new StylePriority();
      Visible = true;
      Dpi = 100F;
      Text = "";
    }

    public string Name { get; set; }
    public object Tag { get; set; }
    public virtual string Text { get; set; }
    public bool Visible { get; set; }
    public float Dpi { get; set; }
    public bool KeepTogether { get; set; }
    internal bool CanGrow { get; set; } = true;
    public bool WordWrap { get; set; } = true;
    public XRControl Parent { get; internal set; }
    public XRControlCollection Controls { get; private set; }
    public XRBindingCollection DataBindings { get; private set; }
    public StylePriority StylePriority { get; private set; }

    /// <summary>The report the control is printed in.</summary>
    public XtraReport Report
    {
      get
      {
        for (XRControl control = this; control != null; control = control.Parent)
          if (control is XtraReport) return (XtraReport)control;
        return null;
      }
    }

    public event PrintEventHandler BeforePrint;
    public event PrintOnPageEventHandler PrintOnPage;

    // Style values not set on the control come from its parent.
    public Font Font { get { return font ?? Parent?.Font ?? new Font("Times New Roman", 9.75F); } set { font = value; } }
    public Color ForeColor { get { return !foreColor.IsEmpty ? foreColor : Parent?.ForeColor ?? Color.Black; } set { foreColor = value; } }
    public Color BackColor { get { return backColor; } set { backColor = value; } }
    public Color BorderColor { get { return !borderColor.IsEmpty ? borderColor : Parent?.BorderColor ?? Color.Black; } set { borderColor = value; } }
    public BorderSide Borders { get { return borders ?? Parent?.Borders ?? BorderSide.None; } set { borders = value; } }
    public PaddingInfo Padding { get { return padding ?? new PaddingInfo(0, 0, 0, 0); } set { padding = value; } }
    public TextAlignment TextAlignment { get { return textAlignment ?? Parent?.TextAlignment ?? TextAlignment.TopLeft; } set { textAlignment = value; } }

    public PointF LocationF { get { return location; } set { location = value; } }
    public PointFloat LocationFloat { get { return new PointFloat(location.X, location.Y); } set { location = new PointF(value.X, value.Y); } }

    /// <summary>Size; setting it raises OnSizeChanged so derived controls can lay out their parts.</summary>
    public virtual SizeF SizeF
    {
      get { return size; }
      set
      {
        if (size == value) return;
        SizeF old = size;
        size = value;
        OnSizeChanged(new ChangeEventArgs("Size", old, value));
      }
    }

    public float WidthF { get { return SizeF.Width; } set { SetSize(new SizeF(value, SizeF.Height)); } }
    public float HeightF { get { return SizeF.Height; } set { SetSize(new SizeF(SizeF.Width, value)); } }

    // Before the control is placed (its constructor) a width or height is only stored; placed, it lays out.
    void SetSize(SizeF value) { if (Parent == null) size = value; else SizeF = value; }
    internal float TopF { get { return location.Y; } set { location.Y = value; } }

    protected virtual void OnSizeChanged(ChangeEventArgs e) { }

    public virtual void PerformLayout() { }

    public void BeginInit() { }
    public void EndInit() { }

    /// <summary>Runs the BeforePrint handlers; false when one cancels the control.</summary>
    internal bool RaiseBeforePrint()
    {
      PrintEventArgs args = new PrintEventArgs();
      BeforePrint?.Invoke(this, args);
      return !args.Cancel;
    }

    internal bool RaisePrintOnPage(int pageIndex, int pageCount)
    {
      if (PrintOnPage == null) return true;
      PrintOnPageEventArgs args = new PrintOnPageEventArgs(pageIndex, pageCount);
      PrintOnPage(this, args);
      return !args.Cancel;
    }

    /// <summary>Puts the bound values of the current row into the control.</summary>
    internal virtual void ApplyBindings(ReportRenderer renderer)
    {
      foreach (XRBinding binding in DataBindings)
      {
        object value = renderer.GetBindingValue(binding);
        if (binding.PropertyName == "Text") Text = binding.Format(value);
        else if (binding.PropertyName == "Image" || binding.PropertyName == "ImageSource") SetImageValue(value);
        else if (binding.PropertyName == "Tag") Tag = value;
      }
    }

    internal virtual void SetImageValue(object value) { }

    /// <summary>Lays the control out as page items at an offset; returns how much taller it grew.</summary>
    internal virtual float Render(ReportRenderer renderer, List<ReportPageItem> items, float x, float y)
    {
      items.Add(ReportPageItem.Box(this, new RectangleF(x + location.X, y + location.Y, SizeF.Width, SizeF.Height)));
      return renderer.RenderChildren(this, items, x + location.X, y + location.Y);
    }
  }

  /// <summary>A text, from its bindings or set in code; a summary label computes its value.</summary>
  public class XRLabel : XRControl
  {
    public XRLabel() { Summary = new XRSummary(); }
    public bool AutoWidth { get; set; }
    public bool Multiline { get; set; }
    public float Angle { get; set; }
    public XRSummary Summary { get; set; }

    internal override void ApplyBindings(ReportRenderer renderer)
    {
      base.ApplyBindings(renderer);
      if (Summary.Running != SummaryRunning.None && DataBindings.Count > 0)
        Text = renderer.ComputeSummary(Summary, DataBindings[0]);
    }

    internal override float Render(ReportRenderer renderer, List<ReportPageItem> items, float x, float y)
    {
      RectangleF bounds = new RectangleF(x + LocationF.X, y + LocationF.Y, SizeF.Width, SizeF.Height);
      float grow = 0;
      if (CanGrow && Multiline || CanGrow && WordWrap)
      {
        float needed = renderer.MeasureHeight(Text, Font, bounds.Width - Padding.Left - Padding.Right);
        if (needed > bounds.Height && Multiline) { grow = needed - bounds.Height; bounds.Height = needed; }
      }
      items.Add(ReportPageItem.Label(this, bounds, Text));
      return Math.Max(grow, renderer.RenderChildren(this, items, bounds.X, bounds.Y));
    }
  }

  /// <summary>A page number text: Format with {0} the page and {1} the page count.</summary>
  public class XRPageInfo : XRLabel
  {
    public string Format { get; set; } = "Page {0} of {1}";

    internal override float Render(ReportRenderer renderer, List<ReportPageItem> items, float x, float y)
    {
      ReportPageItem item = ReportPageItem.Label(this, new RectangleF(x + LocationF.X, y + LocationF.Y, SizeF.Width, SizeF.Height), "");
      item.PageFormat = Format;
      items.Add(item);
      return 0;
    }
  }

  /// <summary>Starts a new page at its place.</summary>
  public class XRPageBreak : XRControl
  {
    internal override float Render(ReportRenderer renderer, List<ReportPageItem> items, float x, float y)
    {
      items.Add(new ReportPageItem { Bounds = new RectangleF(x + LocationF.X, y + LocationF.Y, 0, 0), PageBreak = true });
      return 0;
    }
  }

  /// <summary>A container drawn with its border and back colour.</summary>
  public class XRPanel : XRControl
  {
    public XRPanel() { CanGrow = true; }
  }

  /// <summary>An image, scaled by Sizing into its box.</summary>
  public class XRPictureBox : XRControl
  {
    public Image Image { get; set; }
    public ImageSizeMode Sizing { get; set; }

    internal override void SetImageValue(object value)
    {
      if (value is Image) Image = (Image)value;
      else if (value is byte[] && ((byte[])value).Length > 0)
      {
        try { Image = Image.FromStream(new System.IO.MemoryStream((byte[])value)); }
        catch (ArgumentException) { Image = null; }
      }
    }

    internal override float Render(ReportRenderer renderer, List<ReportPageItem> items, float x, float y)
    {
      RectangleF bounds = new RectangleF(x + LocationF.X, y + LocationF.Y, SizeF.Width, SizeF.Height);
      if (Sizing == ImageSizeMode.AutoSize && Image != null) bounds.Size = Image.Size;
      ReportPageItem item = ReportPageItem.Box(this, bounds);
      item.Image = Image;
      item.Sizing = Sizing;
      items.Add(item);
      return 0;
    }
  }

  /// <summary>Prints another report in its place; the band grows by what it needs beyond its height.</summary>
  public class XRSubreport : XRControl
  {
    public XtraReport ReportSource { get; set; }

    internal override float Render(ReportRenderer renderer, List<ReportPageItem> items, float x, float y)
    {
      if (ReportSource == null) return 0;
      float height = new ReportRenderer(ReportSource).RenderContinuous(items, x + LocationF.X, y + LocationF.Y, SizeF.Width);
      return Math.Max(0, height - SizeF.Height);
    }
  }

  public class XRTableRowCollection : List<XRTableRow>
  {
    readonly XRTable table;
    internal XRTableRowCollection(XRTable table) { this.table = table; }
    public new void Add(XRTableRow row) { table.Controls.Add(row); base.Add(row); }
    public void AddRange(XRTableRow[] rows) { foreach (XRTableRow row in rows) Add(row); }
  }

  public class XRTableCellCollection : List<XRTableCell>
  {
    readonly XRTableRow row;
    internal XRTableCellCollection(XRTableRow row) { this.row = row; }
    public new void Add(XRTableCell cell) { row.Controls.Add(cell); base.Add(cell); }
    public void AddRange(XRTableCell[] cells) { foreach (XRTableCell cell in cells) Add(cell); }
    public new bool Remove(XRTableCell cell) { row.Controls.Remove(cell); return base.Remove(cell); }
    public void Insert(int index, XRTableCell cell) { row.Controls.Add(cell); base.Insert(index, cell); }
  }

  /// <summary>A table: rows share its height by weight, cells share a row's width by weight.</summary>
  public class XRTable : XRControl
  {
    public XRTable() { Rows = new XRTableRowCollection(this); }
    public XRTableRowCollection Rows { get; private set; }

    internal override float Render(ReportRenderer renderer, List<ReportPageItem> items, float x, float y)
    {
      float left = x + LocationF.X, top = y + LocationF.Y, grow = 0;
      double total = Rows.Sum(r => r.Weight);
      foreach (XRTableRow row in Rows)
      {
        float height = total > 0 ? (float)(SizeF.Height * row.Weight / total) : SizeF.Height / Math.Max(1, Rows.Count);
        if (!row.Visible || !row.RaiseBeforePrint()) continue;
        float rowGrow = row.RenderRow(renderer, items, left, top, SizeF.Width, height);
        top += height + rowGrow;
        grow += rowGrow;
      }
      return grow;
    }
  }

  public class XRTableRow : XRControl
  {
    public XRTableRow() { Cells = new XRTableCellCollection(this); Weight = 1; }
    public XRTableCellCollection Cells { get; private set; }
    public double Weight { get; set; }

    XRTable Table { get { return Parent as XRTable; } }

    public override SizeF SizeF
    {
      get
      {
        XRTable table = Table;
        if (table == null) return base.SizeF;
        double total = table.Rows.Sum(r => r.Weight);
        return new SizeF(table.SizeF.Width, total > 0 ? (float)(table.SizeF.Height * Weight / total) : table.SizeF.Height);
      }
      set { base.SizeF = value; }
    }

    internal float RenderRow(ReportRenderer renderer, List<ReportPageItem> items, float left, float top, float width, float height)
    {
      double total = Cells.Sum(c => c.Weight);
      float x = left, grow = 0;
      List<ReportPageItem> rowItems = new List<ReportPageItem>();
      foreach (XRTableCell cell in Cells)
      {
        float cellWidth = total > 0 ? (float)(width * cell.Weight / total) : width / Math.Max(1, Cells.Count);
        renderer.ApplyBindings(cell);
        if (cell.Visible && cell.RaiseBeforePrint())
          grow = Math.Max(grow, cell.RenderCell(renderer, rowItems, new RectangleF(x, top, cellWidth, height)));
        x += cellWidth;
      }
      // A row is as tall as its tallest cell.
      if (grow > 0) foreach (ReportPageItem item in rowItems.Where(i => i.Owner is XRTableCell)) item.Bounds.Height += grow;
      items.AddRange(rowItems);
      return grow;
    }
  }

  public class XRTableCell : XRLabel
  {
    public XRTableCell() { Weight = 1; }
    public double Weight { get; set; }

    XRTableRow Row { get { return Parent as XRTableRow; } }

    /// <summary>A cell's size is its share of its row.</summary>
    public override SizeF SizeF
    {
      get
      {
        XRTableRow row = Row;
        if (row == null) return base.SizeF;
        double total = row.Cells.Sum(c => c.Weight);
        SizeF rowSize = row.SizeF;
        return new SizeF(total > 0 ? (float)(rowSize.Width * Weight / total) : rowSize.Width, rowSize.Height);
      }
      set
      {
        XRTableRow row = Row;
        if (row != null && row.SizeF.Width > 0)
        {
          double total = row.Cells.Sum(c => c.Weight);
          Weight = total * value.Width / row.SizeF.Width;
        }
        base.SizeF = value;
      }
    }

    internal float RenderCell(ReportRenderer renderer, List<ReportPageItem> items, RectangleF bounds)
    {
      float needed = WordWrap ? renderer.MeasureHeight(Text, Font, bounds.Width - Padding.Left - Padding.Right) : 0;
      float grow = CanGrow && needed > bounds.Height ? needed - bounds.Height : 0;
      // The row adds the grow to each of its cells' heights.
      items.Add(ReportPageItem.Label(this, bounds, Text));
      renderer.RenderChildren(this, items, bounds.X, bounds.Y);
      return grow;
    }

    internal override float Render(ReportRenderer renderer, List<ReportPageItem> items, float x, float y) { return 0; }
  }
}
