// Stand-in for the commercial DevExpress suite, written from this project's callers (005_quaviVia, 010_telbeZo):
// the grid control: holds a data source and the views that show it (the main view fills the control).
// Only the members the callers use; no vendor source was recalled.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid
{
  public enum ColumnSortMode { Default, Value, DisplayText, Custom }

  /// <summary>A summary the view computes (here: the group summaries shown in group rows).</summary>
  public class GridSummaryItem
  {
    public GridSummaryItem() { }
    public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
    {
      SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat;
    }
    public SummaryItemType SummaryType { get; set; }
    public string FieldName { get; set; }
    public string DisplayFormat { get; set; }
  }

  public class GridGroupSummaryItem : GridSummaryItem
  {
    public GridGroupSummaryItem() { }
    public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, Columns.GridColumn showInGroupColumnFooter, string displayFormat)
      : base(summaryType, fieldName, displayFormat)
    {
    }
  }

  public class GridGroupSummaryItemCollection : List<GridSummaryItem>
  {
  }

  /// <summary>A detail level of the grid (a relation and the view that shows it).</summary>
  public class GridLevelNode
  {
    public GridLevelNode() { Nodes = new GridLevelNodeCollection(); }
    public string RelationName { get; set; }
    public BaseView LevelTemplate { get; set; }
    public GridLevelNodeCollection Nodes { get; private set; }
  }

  public class GridLevelNodeCollection : List<GridLevelNode>
  {
  }

  public class ViewCollection : List<BaseView>
  {
  }

  /// <summary>Visibility of one navigator button.</summary>
  public class NavigatorButton
  {
    public bool Visible { get; set; } = true;
    public bool Enabled { get; set; } = true;
  }

  public class NavigatorButtons
  {
    public NavigatorButton First { get; } = new NavigatorButton();
    public NavigatorButton Prev { get; } = new NavigatorButton();
    public NavigatorButton PrevPage { get; } = new NavigatorButton();
    public NavigatorButton Next { get; } = new NavigatorButton();
    public NavigatorButton NextPage { get; } = new NavigatorButton();
    public NavigatorButton Last { get; } = new NavigatorButton();
    public NavigatorButton Append { get; } = new NavigatorButton();
    public NavigatorButton Remove { get; } = new NavigatorButton();
    public NavigatorButton Edit { get; } = new NavigatorButton();
    public NavigatorButton EndEdit { get; } = new NavigatorButton();
    public NavigatorButton CancelEdit { get; } = new NavigatorButton();
  }

  /// <summary>The record navigator under the grid: a strip showing "Record n of m".</summary>
  public class GridControlNavigator
  {
    public GridControlNavigator()
    {
      Appearance = new AppearanceObject();
      Buttons = new NavigatorButtons();
      CustomButtons = new List<XtraEditors.NavigatorCustomButton>();
      TextStringFormat = "Record {0} of {1}";
    }
    public AppearanceObject Appearance { get; private set; }
    public NavigatorButtons Buttons { get; private set; }
    public List<XtraEditors.NavigatorCustomButton> CustomButtons { get; private set; }
    public string TextStringFormat { get; set; }
  }

  /// <summary>Shows the rows of its DataSource (DataMember) through its MainView.</summary>
  public class GridControl : UserControl, ISupportInitialize
  {
    public const int InvalidRowHandle = -2147483648;

    object dataSource;
    string dataMember = "";
    BaseView mainView;
    IBindingList boundList;
    readonly Label navigatorLabel = new Label { Dock = DockStyle.Bottom, Height = 18, Visible = false, TextAlign = ContentAlignment.MiddleLeft };
    readonly TextBox findBox = new TextBox { Dock = DockStyle.Top, Visible = false };
    bool useEmbeddedNavigator;
    bool showingFindText;
    int initCount;

    public GridControl()
    {
      ViewCollection = new ViewCollection();
      LevelTree = new GridLevelNode();
      RepositoryItems = new RepositoryItemCollection();
      EmbeddedNavigator = new GridControlNavigator();
      Controls.Add(navigatorLabel);
      Controls.Add(findBox);
      findBox.TextChanged += (s, e) =>
      {
        ColumnView view = mainView as ColumnView;
        if (!showingFindText && view != null) view.FindFilterText = findBox.Text;
      };
    }

    /// <summary>Shows the find box above the view (the view's OptionsFind.AlwaysVisible).</summary>
    internal void ShowFindPanel(bool visible) { findBox.Visible = visible; }

    /// <summary>Shows find text the code set on the view in the find box.</summary>
    internal void ShowFindText(string text)
    {
      if (findBox.Text == text) return;
      showingFindText = true;
      findBox.Text = text;
      showingFindText = false;
    }

    public ViewCollection ViewCollection { get; private set; }
    public GridLevelNode LevelTree { get; private set; }
    public RepositoryItemCollection RepositoryItems { get; private set; }
    public GridControlNavigator EmbeddedNavigator { get; private set; }
    ToolTipController toolTipController;

    /// <summary>Shows its tooltips over the grid (the views' mouse moves come in as the grid's).</summary>
    public ToolTipController ToolTipController
    {
      get { return toolTipController; }
      set
      {
        toolTipController = value;
        toolTipController?.AddClientControl(this);
      }
    }

    internal void RaiseClick(MouseEventArgs e) { OnClick(e); }
    internal void RaiseDoubleClick(MouseEventArgs e) { OnDoubleClick(e); }
    internal void RaiseMouseDown(MouseEventArgs e) { OnMouseDown(e); }
    internal void RaiseMouseUp(MouseEventArgs e) { OnMouseUp(e); }
    internal void RaiseMouseMove(MouseEventArgs e) { OnMouseMove(e); }
    internal void RaiseMouseLeave(EventArgs e) { OnMouseLeave(e); }
    public ColumnView FocusedView { get { return mainView as ColumnView; } set { } }
    public BaseView DefaultView { get { return mainView; } }

    public bool UseEmbeddedNavigator
    {
      get { return useEmbeddedNavigator; }
      set { useEmbeddedNavigator = value; navigatorLabel.Visible = value; UpdateNavigator(); }
    }

    /// <summary>The view that fills the grid.</summary>
    public BaseView MainView
    {
      get { return mainView; }
      set
      {
        if (mainView == value) return;
        if (mainView != null && mainView.DisplayControl.Parent == this) Controls.Remove(mainView.DisplayControl);
        mainView = value;
        if (mainView == null) return;
        mainView.GridControl = this;
        if (!ViewCollection.Contains(mainView)) ViewCollection.Add(mainView);
        Control display = mainView.DisplayControl;
        display.Dock = DockStyle.Fill;
        Controls.Add(display);
        display.BringToFront();
        mainView.OnDataSourceChanged();
        // The find box and the navigator are the main view's (the events list swaps its grid for tiles).
        ShowFindPanel((mainView as Views.Grid.GridView)?.OptionsFind.AlwaysVisible ?? (mainView as Views.Tile.TileView)?.OptionsFind.AlwaysVisible ?? false);
        UpdateNavigator();
      }
    }

    public object DataSource
    {
      get { return dataSource; }
      set { dataSource = value; OnDataSourceChanged(); }
    }

    public string DataMember
    {
      get { return dataMember; }
      set { dataMember = value ?? ""; OnDataSourceChanged(); }
    }

    void OnDataSourceChanged()
    {
      if (boundList != null) boundList.ListChanged -= BoundList_ListChanged;
      boundList = GetDataList() as IBindingList;
      if (boundList != null) boundList.ListChanged += BoundList_ListChanged;
      if (initCount == 0) mainView?.OnDataSourceChanged();
    }

    void BoundList_ListChanged(object sender, ListChangedEventArgs e)
    {
      ColumnView view = mainView as ColumnView;
      if (initCount == 0 && view != null) view.MarkDataChanged();
    }

    protected override void OnHandleCreated(EventArgs e)
    {
      base.OnHandleCreated(e);
      (mainView as ColumnView)?.EnsureData();
    }

    /// <summary>The list of rows the data source and data member give.</summary>
    internal IList GetDataList()
    {
      if (dataSource == null) return null;
      try { return ListBindingHelper.GetList(dataSource, dataMember) as IList; }
      catch (ArgumentException) { return null; }
    }

    /// <summary>Shows "Record n of m" when the navigator is on.</summary>
    internal void UpdateNavigator()
    {
      ColumnView view = mainView as ColumnView;
      if (!useEmbeddedNavigator || view == null) return;
      navigatorLabel.Text = string.Format(EmbeddedNavigator.TextStringFormat ?? "", view.FocusedRowHandle >= 0 ? view.FocusedRowHandle + 1 : 0, view.DataRowCount);
    }

    /// <summary>The view under a point of the grid.</summary>
    public BaseView GetViewAt(Point point) { return mainView; }

    public void BeginUpdate() { mainView?.BeginUpdate(); }
    public void EndUpdate() { mainView?.EndUpdate(); }
    public void BeginInit() { initCount++; }
    public void EndInit() { if (initCount > 0 && --initCount == 0) mainView?.OnDataSourceChanged(); }
    public void RefreshDataSource() { mainView?.RefreshData(); }

    /// <summary>Writes the rows the main view shows, comma separated.</summary>
    public void ExportToCsv(string filePath) { PlainDocumentWriter.WriteCsv(ExportLines(), filePath); }

    /// <summary>Writes the rows the main view shows as a one-sheet workbook.</summary>
    public void ExportToXlsx(string filePath) { PlainDocumentWriter.WriteXlsx(ExportLines(), filePath); }

    /// <summary>Writes the rows the main view shows as a plain table in a PDF.</summary>
    public void ExportToPdf(string filePath) { PlainDocumentWriter.WriteTablePdf(ExportLines(), filePath); }

    List<string[]> ExportLines()
    {
      ColumnView view = mainView as ColumnView;
      return view == null ? new List<string[]>() : view.GetExportLines();
    }
  }
}
