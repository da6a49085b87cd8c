// Stand-in for the commercial DevExpress suite, written from this project's callers (005_quaviVia, 010_telbeZo):
// a document manager whose widget view places each document's control in a table of rows and columns,
// under a caption bar with a maximize button.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Widget;

namespace DevExpress.XtraBars.Docking2010
{
  /// <summary>Shows its View's documents inside ContainerControl.</summary>
  public class DocumentManager : Component, ISupportInitialize
  {
    BaseView view;
    Control containerControl;

    public DocumentManager() { ViewCollection = new List<BaseView>(); }
    public DocumentManager(IContainer container) : this() { container?.Add(this); }

    public List<BaseView> ViewCollection { get; private set; }
    public DefaultBoolean ShowThumbnailsInTaskBar { get; set; }

    public BaseView View
    {
      get { return view; }
      set { view = value; if (view != null) view.Manager = this; view?.Arrange(); }
    }

    public Control ContainerControl
    {
      get { return containerControl; }
      set
      {
        if (containerControl != null) { containerControl.Resize -= Container_Resize; containerControl.Layout -= Container_Layout; }
        containerControl = value;
        if (containerControl != null) { containerControl.Resize += Container_Resize; containerControl.Layout += Container_Layout; }
        view?.Arrange();
      }
    }

    void Container_Resize(object sender, EventArgs e) { view?.Arrange(); }

    // Arranged again when the container's docked panels are shown or hidden (a sub-screen hides them while it is open).
    bool arranging;
    void Container_Layout(object sender, LayoutEventArgs e)
    {
      if (arranging) return;
      arranging = true;
      try { view?.Arrange(); } finally { arranging = false; }
    }

    public void BeginInit() { }
    public void EndInit() { view?.Arrange(); }
  }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
  /// <summary>A document: one control of the view with a caption.</summary>
  public class BaseDocument : Component
  {
    string caption = "";
    internal BaseView View { get; set; }
    internal Panel Frame { get; set; }
    internal Label CaptionLabel { get; set; }

    public string Caption { get { return caption; } set { caption = value ?? ""; if (CaptionLabel != null) CaptionLabel.Text = caption; } }
    public string ControlName { get; set; }
    public string ControlTypeName { get; set; }
    public Control Control { get; internal set; }
  }

  /// <summary>The way a manager shows its documents.</summary>
  public abstract class BaseView : Component, ISupportInitialize
  {
    protected BaseView() { Documents = new DocumentCollection(this); }

    internal DocumentManager Manager { get; set; }
    public DocumentCollection Documents { get; private set; }

    /// <summary>Shows a control as a document: the document whose ControlName is the control's Name, else a new one.</summary>
    public BaseDocument AddDocument(Control control)
    {
      BaseDocument document = null;
      foreach (BaseDocument d in Documents)
        if (d.Control == null && d.ControlName == control.Name) { document = d; break; }
      if (document == null)
      {
        document = CreateDocument();
        document.ControlName = control.Name;
        Documents.Add(document);
      }
      document.Control = control;
      Arrange();
      return document;
    }

    protected abstract BaseDocument CreateDocument();

    /// <summary>Places the documents in the container.</summary>
    internal abstract void Arrange();

    public void BeginInit() { }
    public void EndInit() { Arrange(); }
  }

  public class DocumentCollection : List<BaseDocument>
  {
    readonly BaseView owner;
    internal DocumentCollection(BaseView owner) { this.owner = owner; }
    public new void Add(BaseDocument document) { document.View = owner; base.Add(document); }
    public new void AddRange(IEnumerable<BaseDocument> documents) { foreach (BaseDocument d in documents) Add(d); }
  }
}

namespace DevExpress.XtraBars.Docking2010.Views.Widget
{
  public enum LayoutMode { Table, TableLayout, Columns, Custom }
  public enum LengthUnitType { Star, Percent, Relative, Pixel, Pixels, Absolute }

  /// <summary>A row's or column's length: pixels, or a weight (an unset length weighs 100).</summary>
  public class Length
  {
    public LengthUnitType UnitType { get; set; } = LengthUnitType.Star;
    public double UnitValue { get; set; } = 100;
  }

  /// <summary>A row or column of the widget table and its length.</summary>
  public abstract class TableDefinition : Component, ISupportInitialize
  {
    public Length Length { get; } = new Length();
    public void BeginInit() { }
    public void EndInit() { }
  }

  public class RowDefinition : TableDefinition { }
  public class ColumnDefinition : TableDefinition { }

  public class DocumentProperties
  {
    public DefaultBoolean AllowActivate { get; set; }
    public DefaultBoolean AllowClose { get; set; }
    public DefaultBoolean AllowCollapse { get; set; }
    public DefaultBoolean AllowDock { get; set; }
    public DefaultBoolean AllowFloat { get; set; }
    public DefaultBoolean AllowGlyphSkinning { get; set; }
    public DefaultBoolean AllowMaximize { get; set; }
    public DefaultBoolean AllowResize { get; set; }
    public DefaultBoolean ShowMaximizeButton { get; set; }
  }

  public class WidgetViewDocumentProperties
  {
    public bool AllowActivate { get; set; } = true;
    public bool AllowClose { get; set; } = true;
    public bool AllowDock { get; set; } = true;
    public bool AllowFloat { get; set; } = true;
    public bool AllowResize { get; set; } = true;
  }

  /// <summary>A widget document: its cell in the table and its maximized state.</summary>
  public class Document : BaseDocument, ISupportInitialize
  {
    public Document() { Properties = new DocumentProperties(); }
    public Document(IContainer container) : this() { container?.Add(this); }

    public DocumentProperties Properties { get; private set; }
    public int RowIndex { get; set; }
    public int ColumnIndex { get; set; }
    public int RowSpan { get; set; } = 1;
    public int Width { get; set; }
    public int Height { get; set; }
    public bool IsMaximized { get; internal set; }

    public event EventHandler Maximized;
    public event EventHandler Restored;

    internal void RaiseMaximized() { Maximized?.Invoke(this, EventArgs.Empty); }
    internal void RaiseRestored() { Restored?.Invoke(this, EventArgs.Empty); }

    public void BeginInit() { }
    public void EndInit() { }
  }

  public class WidgetViewController
  {
    readonly WidgetView view;
    internal WidgetViewController(WidgetView view) { this.view = view; }
    public void Restore(Document document) { view.SetMaximized(document, false); }
  }

  public class StackGroupRoot
  {
    public object Element { get; set; }
    public Orientation Orientation { get; set; }
  }

  /// <summary>
  /// Documents in a table: row and column lengths share the container (pixels first, then by weight);
  /// a maximized document fills the whole container.
  /// </summary>
  public class WidgetView : BaseView
  {
    Document maximized;

    public WidgetView()
    {
      Rows = new List<RowDefinition>();
      Columns = new List<ColumnDefinition>();
      DocumentProperties = new WidgetViewDocumentProperties();
      Controller = new WidgetViewController(this);
      RootContainer = new StackGroupRoot();
    }

    public WidgetView(IContainer container) : this() { container?.Add(this); }

    public List<RowDefinition> Rows { get; private set; }
    public List<ColumnDefinition> Columns { get; private set; }
    public LayoutMode LayoutMode { get; set; }
    public WidgetViewDocumentProperties DocumentProperties { get; private set; }
    public WidgetViewController Controller { get; private set; }
    public StackGroupRoot RootContainer { get; private set; }
    public DefaultBoolean AllowDocumentStateChangeAnimation { get; set; }

    protected override BaseDocument CreateDocument()
    {
      int column = 0;
      foreach (BaseDocument d in Documents) if (d is Document) column = Math.Max(column, ((Document)d).ColumnIndex + 1);
      return new Document { ColumnIndex = column };
    }

    internal void SetMaximized(Document document, bool maximize)
    {
      if (maximize && maximized != null && maximized != document) SetMaximized(maximized, false);
      if (document.IsMaximized == maximize) return;
      document.IsMaximized = maximize;
      maximized = maximize ? document : null;
      Arrange();
      if (maximize) document.RaiseMaximized(); else document.RaiseRestored();
    }

    static bool IsFixed(Length length)
    {
      return length.UnitType == LengthUnitType.Pixel || length.UnitType == LengthUnitType.Pixels || length.UnitType == LengthUnitType.Absolute;
    }

    static int[] Share(IList<TableDefinition> definitions, int count, int total)
    {
      int[] lengths = new int[count];
      double weights = 0;
      int fixedTotal = 0;
      for (int i = 0; i < count; i++)
      {
        Length length = i < definitions.Count ? definitions[i].Length : new Length();
        if (IsFixed(length)) { lengths[i] = (int)length.UnitValue; fixedTotal += lengths[i]; }
        else weights += length.UnitValue > 0 ? length.UnitValue : 100;
      }
      int spare = Math.Max(0, total - fixedTotal);
      for (int i = 0; i < count; i++)
      {
        Length length = i < definitions.Count ? definitions[i].Length : new Length();
        if (!IsFixed(length))
          lengths[i] = (int)(spare * (length.UnitValue > 0 ? length.UnitValue : 100) / weights);
      }
      return lengths;
    }

    internal override void Arrange()
    {
      Control container = Manager == null ? null : Manager.ContainerControl;
      if (container == null) return;
      int rows = Rows.Count, columns = Columns.Count;
      foreach (BaseDocument d in Documents)
      {
        Document doc = d as Document;
        if (doc == null) continue;
        rows = Math.Max(rows, doc.RowIndex + Math.Max(1, doc.RowSpan));
        columns = Math.Max(columns, doc.ColumnIndex + 1);
      }
      Rectangle area = container.DisplayRectangle;
      foreach (Control c in container.Controls)
        if (c.Dock == DockStyle.Top || c.Dock == DockStyle.Bottom || c.Dock == DockStyle.Left || c.Dock == DockStyle.Right)
        {
          if (!c.Visible) continue;
          if (c.Dock == DockStyle.Top) { area.Y += c.Height; area.Height -= c.Height; }
          else if (c.Dock == DockStyle.Bottom) area.Height -= c.Height;
          else if (c.Dock == DockStyle.Left) { area.X += c.Width; area.Width -= c.Width; }
          else area.Width -= c.Width;
        }
      int[] heights = Share(Rows.ConvertAll(r => (TableDefinition)r), rows, area.Height);
      int[] widths = Share(Columns.ConvertAll(c => (TableDefinition)c), columns, area.Width);
      foreach (BaseDocument d in Documents)
      {
        Document doc = d as Document;
        if (doc == null || doc.Control == null) continue;
        EnsureFrame(doc, container);
        Rectangle bounds;
        if (maximized != null)
          bounds = doc == maximized ? area : Rectangle.Empty;
        else
        {
          int x = area.X, y = area.Y, w = 0, h = 0;
          for (int i = 0; i < doc.ColumnIndex; i++) x += widths[i];
          for (int i = 0; i < doc.RowIndex; i++) y += heights[i];
          for (int i = doc.ColumnIndex; i < Math.Min(columns, doc.ColumnIndex + 1); i++) w += widths[i];
          for (int i = doc.RowIndex; i < Math.Min(rows, doc.RowIndex + Math.Max(1, doc.RowSpan)); i++) h += heights[i];
          bounds = new Rectangle(x, y, w, h);
        }
        doc.Frame.Visible = !bounds.IsEmpty;
        doc.Frame.Bounds = Rectangle.Inflate(bounds, -3, -3);
      }
    }

    // Each document sits in a frame: a caption bar (with a maximize/restore button) over its control.
    void EnsureFrame(Document doc, Control container)
    {
      if (doc.Frame != null && doc.Frame.Parent == container) return;
      Panel frame = new Panel { BorderStyle = BorderStyle.FixedSingle };
      // AllowMaximize True both allows maximizing and shows the button, unless ShowMaximizeButton says otherwise.
      bool showMaximize = doc.Properties.ShowMaximizeButton == DefaultBoolean.Default
        ? doc.Properties.AllowMaximize == DefaultBoolean.True : doc.Properties.ShowMaximizeButton == DefaultBoolean.True;
      Panel bar = new Panel { Dock = DockStyle.Top, Height = 22, Visible = doc.Caption.Length > 0 || showMaximize };
      Label caption = new Label { Text = doc.Caption, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
      bar.Controls.Add(caption);
      if (showMaximize)
      {
        Button maximize = new Button { Text = "□", Dock = DockStyle.Right, Width = 24, FlatStyle = FlatStyle.Flat };
        maximize.Click += (s, e) => SetMaximized(doc, !doc.IsMaximized);
        bar.Controls.Add(maximize);
      }
      doc.Control.Dock = DockStyle.Fill;
      frame.Controls.Add(doc.Control);
      frame.Controls.Add(bar);
      doc.Frame = frame;
      doc.CaptionLabel = caption;
      container.Controls.Add(frame);
      frame.BringToFront();
    }
  }
}
