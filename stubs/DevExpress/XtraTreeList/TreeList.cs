// Stand-in for the commercial DevExpress suite, written from this project's callers (005_quaviVia, 010_telbeZo):
// a tree of nodes with column values, from a data source (KeyFieldName/ParentFieldName) or added by code,
// drawn by a TreeView: each node shows its shown columns' values; a check-box column becomes the node's check.
// Only the members the callers use; no vendor source was recalled.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Columns
{
  public class TreeListOptionsColumn
  {
    public bool AllowEdit { get; set; } = true;
    public bool AllowFocus { get; set; } = true;
    public bool AllowMove { get; set; } = true;
    public bool AllowMoveToCustomizationForm { get; set; } = true;
    public bool AllowSize { get; set; } = true;
    public bool AllowSort { get; set; } = true;
    public bool ReadOnly { get; set; }
    public bool FixedWidth { get; set; }
    public bool ShowInCustomizationForm { get; set; } = true;
  }

  public class TreeListColumn
  {
    bool visible;
    int visibleIndex = -1;
    public TreeListColumn() { OptionsColumn = new TreeListOptionsColumn(); AppearanceCell = new AppearanceObject(); AppearanceHeader = new AppearanceObject(); }
    public string Name { get; set; }
    public string FieldName { get; set; }
    public string Caption { get; set; }
    public int Width { get; set; }
    public int MinWidth { get; set; }
    public RepositoryItem ColumnEdit { get; set; }
    public TreeListOptionsColumn OptionsColumn { get; private set; }
    public AppearanceObject AppearanceCell { get; private set; }
    public AppearanceObject AppearanceHeader { get; private set; }
    public int AbsoluteIndex { get; internal set; }
    public bool Visible { get { return visible; } set { visible = value; if (value && visibleIndex < 0) visibleIndex = 0; if (!value) visibleIndex = -1; } }
    public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value; visible = value >= 0; } }
  }

  public class TreeListColumnCollection : List<TreeListColumn>
  {
    public TreeListColumn this[string fieldName] { get { return this.FirstOrDefault(c => c.FieldName == fieldName) ?? this.FirstOrDefault(c => c.Name == fieldName); } }
    public new void Add(TreeListColumn column) { column.AbsoluteIndex = Count; base.Add(column); }
    public void AddRange(TreeListColumn[] columns) { foreach (TreeListColumn column in columns) Add(column); }
  }
}

namespace DevExpress.XtraTreeList.Nodes
{
  /// <summary>A node: one value per column (or its data row), and its child nodes.</summary>
  public class TreeListNode
  {
    internal object[] values;
    internal object item;                // the data source row (DataRow or object) of a bound node
    internal TreeNode display;
    internal TreeListColumn checkColumn;  // the column shown as the node's check box

    internal TreeListNode(TreeList tree, int id, TreeListNode parent)
    {
      TreeList = tree; Id = id; ParentNode = parent;
      Nodes = new TreeListNodes(tree, this);
    }

    public TreeList TreeList { get; private set; }
    public int Id { get; private set; }
    public TreeListNode ParentNode { get; private set; }
    public TreeListNodes Nodes { get; private set; }
    public bool HasChildren { get { return Nodes.Count > 0; } }
    public object Tag { get; set; }
    public int ImageIndex { get; set; } = -1;
    public int SelectImageIndex { get; set; } = -1;
    public int StateImageIndex { get; set; } = -1;
    public int Level { get { return ParentNode == null ? 0 : ParentNode.Level + 1; } }

    public bool Expanded
    {
      get { return display != null ? display.IsExpanded : expanded; }
      set { expanded = value; if (display != null) { if (value) display.Expand(); else display.Collapse(); } }
    }
    bool expanded;

    public bool Checked
    {
      get { return display != null ? display.Checked : isChecked; }
      set { isChecked = value; if (display != null) display.Checked = value; }
    }
    bool isChecked;

    /// <summary>Value of a column (by column, field name or column name).</summary>
    public object GetValue(object column)
    {
      TreeListColumn col = column as TreeListColumn ?? TreeList.Columns[Convert.ToString(column)];
      string field = col != null ? col.FieldName : Convert.ToString(column);
      DataRow row = item as DataRow;
      if (row != null) return row.Table.Columns.Contains(field) && row.RowState != DataRowState.Deleted ? row[field] : null;
      if (item != null) return TypeDescriptor.GetProperties(item).Find(field, true)?.GetValue(item);
      if (col == null || values == null || col.AbsoluteIndex >= values.Length) return null;
      return values[col.AbsoluteIndex];
    }

    public void SetValue(object column, object value)
    {
      TreeListColumn col = column as TreeListColumn ?? TreeList.Columns[Convert.ToString(column)];
      string field = col != null ? col.FieldName : Convert.ToString(column);
      DataRow row = item as DataRow;
      if (row != null) { if (row.Table.Columns.Contains(field)) row[field] = value ?? DBNull.Value; }
      else if (item != null) TypeDescriptor.GetProperties(item).Find(field, true)?.SetValue(item, value);
      else if (col != null && values != null && col.AbsoluteIndex < values.Length) values[col.AbsoluteIndex] = value;
      TreeList.RefreshNode(this);
    }

    public object this[object column] { get { return GetValue(column); } set { SetValue(column, value); } }
  }

  public class TreeListNodes : IEnumerable<TreeListNode>
  {
    readonly List<TreeListNode> list = new List<TreeListNode>();
    readonly TreeList tree;
    readonly TreeListNode owner;
    internal TreeListNodes(TreeList tree, TreeListNode owner) { this.tree = tree; this.owner = owner; }
    public int Count { get { return list.Count; } }
    public TreeListNode this[int index] { get { return list[index]; } }
    internal void Add(TreeListNode node) { list.Add(node); }
    public void Clear() { list.Clear(); if (owner == null) tree.OnNodesCleared(); }
    public void Remove(TreeListNode node) { list.Remove(node); tree.RebuildDisplay(); }
    public IEnumerator<TreeListNode> GetEnumerator() { return list.GetEnumerator(); }
    IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
  }
}

namespace DevExpress.XtraTreeList
{
  public enum HitInfoType { None, Cell, Column, Button, Empty, StateImage, SelectImage, Indicator }

  public class TreeListHitInfo
  {
    internal TreeListHitInfo(TreeListNode node, HitInfoType type) { Node = node; HitInfoType = type; }
    public TreeListNode Node { get; private set; }
    public HitInfoType HitInfoType { get; private set; }
    public TreeListColumn Column { get; internal set; }
  }

  public class NodeEventArgs : EventArgs
  {
    public NodeEventArgs(TreeListNode node) { Node = node; }
    public TreeListNode Node { get; private set; }
  }

  public delegate void NodeEventHandler(object sender, NodeEventArgs e);

  public class FocusedNodeChangedEventArgs : NodeEventArgs
  {
    public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) : base(node) { OldNode = oldNode; }
    public TreeListNode OldNode { get; private set; }
  }

  public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

  public class CustomDrawNodeCellEventArgs : EventArgs
  {
    public CustomDrawNodeCellEventArgs(TreeListNode node, TreeListColumn column, AppearanceObject appearance, string text)
    {
      Node = node; Column = column; Appearance = appearance; CellText = text;
    }
    public TreeListNode Node { get; private set; }
    public TreeListColumn Column { get; private set; }
    public AppearanceObject Appearance { get; private set; }
    public string CellText { get; set; }
    public bool Handled { get; set; }
  }

  public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);

  public class GetCustomNodeCellEditEventArgs : EventArgs
  {
    public GetCustomNodeCellEditEventArgs(TreeListNode node, TreeListColumn column, RepositoryItem item) { Node = node; Column = column; RepositoryItem = item; }
    public TreeListNode Node { get; private set; }
    public TreeListColumn Column { get; private set; }
    public RepositoryItem RepositoryItem { get; set; }
  }

  public delegate void GetCustomNodeCellEditEventHandler(object sender, GetCustomNodeCellEditEventArgs e);

  public class TreeListOptionsView
  {
    public bool ShowColumns { get; set; } = true;
    public bool AutoWidth { get; set; } = true;
    public bool ShowIndicator { get; set; } = true;
    public bool ShowCheckBoxes { get; set; }
  }

  public class TreeListOptionsSelection
  {
    public bool EnableAppearanceFocusedRow { get; set; } = true;
    public bool EnableAppearanceFocusedCell { get; set; } = true;
    public bool MultiSelect { get; set; }
  }

  public class TreeListAppearances
  {
    public AppearanceObject Row { get; } = new AppearanceObject();
    public AppearanceObject EvenRow { get; } = new AppearanceObject();
    public AppearanceObject OddRow { get; } = new AppearanceObject();
    public AppearanceObject FocusedRow { get; } = new AppearanceObject();
    public AppearanceObject FocusedCell { get; } = new AppearanceObject();
    public AppearanceObject SelectedRow { get; } = new AppearanceObject();
    public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
    public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
    public AppearanceObject TreeLine { get; } = new AppearanceObject();
    public AppearanceObject HorzLine { get; } = new AppearanceObject();
    public AppearanceObject VertLine { get; } = new AppearanceObject();
    public AppearanceObject Empty { get; } = new AppearanceObject();
    public AppearanceObject Preview { get; } = new AppearanceObject();
    public AppearanceObject GroupButton { get; } = new AppearanceObject();
    public AppearanceObject FooterPanel { get; } = new AppearanceObject();
    public AppearanceObject GroupFooter { get; } = new AppearanceObject();
  }

  /// <summary>A tree of nodes with column values, shown by a TreeView.</summary>
  public class TreeList : UserControl, ISupportInitialize, XtraEditors.ISearchControlClient
  {
    readonly TreeView view = new TreeView { Dock = DockStyle.Fill, HideSelection = false, BorderStyle = BorderStyle.None };
    object dataSource;
    int nextId;
    int loadCount;
    bool syncing;

    public TreeList()
    {
      Columns = new TreeListColumnCollection();
      Nodes = new TreeListNodes(this, null);
      OptionsView = new TreeListOptionsView();
      OptionsSelection = new TreeListOptionsSelection();
      Appearance = new TreeListAppearances();
      RepositoryItems = new RepositoryItemCollection();
      KeyFieldName = "ID";
      ParentFieldName = "ParentID";
      Controls.Add(view);
      view.AfterSelect += (s, e) => { if (!syncing) SetFocusedNode(e.Node?.Tag as TreeListNode); };
      view.AfterExpand += (s, e) => { if (!syncing) AfterExpand?.Invoke(this, new NodeEventArgs((TreeListNode)e.Node.Tag)); };
      view.AfterCollapse += (s, e) => { if (!syncing) AfterCollapse?.Invoke(this, new NodeEventArgs((TreeListNode)e.Node.Tag)); };
      view.AfterCheck += View_AfterCheck;
      view.Click += (s, e) => OnClick(e);
      view.DoubleClick += (s, e) => OnDoubleClick(e);
      view.MouseClick += (s, e) => OnMouseClick(e);
      view.MouseDown += (s, e) => OnMouseDown(e);
      view.MouseUp += (s, e) => OnMouseUp(e);
      view.MouseMove += (s, e) => OnMouseMove(e);
    }

    public TreeListColumnCollection Columns { get; private set; }
    public TreeListNodes Nodes { get; private set; }
    public TreeListOptionsView OptionsView { get; private set; }
    public TreeListOptionsSelection OptionsSelection { get; private set; }
    public TreeListAppearances Appearance { get; private set; }
    public RepositoryItemCollection RepositoryItems { get; private set; }
    public string KeyFieldName { get; set; }
    public string ParentFieldName { get; set; }
    public object StateImageList { get { return view.StateImageList; } set { view.StateImageList = value as ImageList; view.ImageList = value as ImageList; } }

    public event NodeEventHandler AfterExpand;
    public event NodeEventHandler AfterCollapse;
    public event FocusedNodeChangedEventHandler FocusedNodeChanged;
    public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
    public event GetCustomNodeCellEditEventHandler CustomNodeCellEdit;

    public void BeginInit() { loadCount++; }
    public void EndInit() { if (loadCount > 0 && --loadCount == 0) RebuildDisplay(); }
    public void BeginUnboundLoad() { loadCount++; }
    public void EndUnboundLoad() { EndInit(); }

    /// <summary>A data source's rows become nodes, nested by KeyFieldName and ParentFieldName.</summary>
    public object DataSource
    {
      get { return dataSource; }
      set { dataSource = value; RefreshDataSource(); }
    }

    public void RefreshDataSource()
    {
      if (dataSource == null) { RebuildDisplay(); return; }
      IList list = ListBindingHelper.GetList(dataSource) as IList;
      HashSet<object> expandedKeys = new HashSet<object>(AllNodes().Where(n => n.Expanded && n.item != null).Select(n => n.GetValue(KeyFieldName)));
      int focusedIndex = focused?.item == null ? -1 : AllNodes().Where(n => n.item != null).ToList().IndexOf(focused);
      Nodes.Clear();
      if (list == null) return;
      Dictionary<object, TreeListNode> byKey = new Dictionary<object, TreeListNode>();
      List<TreeListNode> created = new List<TreeListNode>();
      foreach (object entry in list)
      {
        object item = entry is DataRowView ? ((DataRowView)entry).Row : entry;
        TreeListNode probe = new TreeListNode(this, -1, null) { item = item };
        object key = probe.GetValue(KeyFieldName), parentKey = probe.GetValue(ParentFieldName);
        TreeListNode parent = parentKey != null && byKey.ContainsKey(parentKey) ? byKey[parentKey] : null;
        TreeListNode node = new TreeListNode(this, nextId++, parent) { item = item };
        (parent == null ? Nodes : parent.Nodes).Add(node);
        created.Add(node);
        if (key != null && key != DBNull.Value)
        {
          byKey[key] = node;
          if (expandedKeys.Contains(key)) node.Expanded = true;
        }
      }
      if (focusedIndex >= 0 && focusedIndex < created.Count) focused = created[focusedIndex];
      RebuildDisplay();
    }

    /// <summary>Adds a node with one value per column under a parent node (-1 or null: at the root).</summary>
    public TreeListNode AppendNode(object nodeData, int parentNodeId, int imageIndex, int selectImageIndex, int stateImageIndex)
    {
      TreeListNode parent = parentNodeId < 0 ? null : FindNodeByID(parentNodeId);
      return AppendNode(nodeData, parent, imageIndex, selectImageIndex, stateImageIndex);
    }

    public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, int imageIndex, int selectImageIndex, int stateImageIndex)
    {
      TreeListNode node = new TreeListNode(this, nextId++, parentNode)
      {
        values = nodeData as object[] ?? new[] { nodeData }, ImageIndex = imageIndex, SelectImageIndex = selectImageIndex, StateImageIndex = stateImageIndex
      };
      (parentNode == null ? Nodes : parentNode.Nodes).Add(node);
      if (loadCount == 0) RebuildDisplay();
      return node;
    }

    public TreeListNode AppendNode(object nodeData, TreeListNode parentNode) { return AppendNode(nodeData, parentNode, -1, -1, -1); }
    public TreeListNode AppendNode(object nodeData, int parentNodeId) { return AppendNode(nodeData, parentNodeId, -1, -1, -1); }

    IEnumerable<TreeListNode> AllNodes()
    {
      Stack<TreeListNode> stack = new Stack<TreeListNode>(Nodes.Reverse());
      while (stack.Count > 0)
      {
        TreeListNode node = stack.Pop();
        yield return node;
        foreach (TreeListNode child in node.Nodes.Reverse()) stack.Push(child);
      }
    }

    public TreeListNode FindNodeByID(int id) { return AllNodes().FirstOrDefault(n => n.Id == id); }

    public TreeListNode FindNodeByFieldValue(string fieldName, object value)
    {
      return AllNodes().FirstOrDefault(n => Equals(Convert.ToString(n.GetValue(fieldName)), Convert.ToString(value)));
    }

    TreeListNode focused;

    public TreeListNode FocusedNode
    {
      get { return focused; }
      set
      {
        SetFocusedNode(value);
        if (value?.display != null) { syncing = true; view.SelectedNode = value.display; syncing = false; }
      }
    }

    void SetFocusedNode(TreeListNode node)
    {
      if (focused == node) return;
      TreeListNode old = focused;
      focused = node;
      FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
    }

    public void ExpandAll() { foreach (TreeListNode node in AllNodes()) node.Expanded = true; }
    public void CollapseAll() { foreach (TreeListNode node in AllNodes()) node.Expanded = false; }

    public TreeListHitInfo CalcHitInfo(Point point)
    {
      TreeViewHitTestInfo hit = view.HitTest(point);
      TreeListNode node = hit.Node?.Tag as TreeListNode;
      HitInfoType type = node == null ? HitInfoType.Empty
        : hit.Location == TreeViewHitTestLocations.Label ? HitInfoType.Cell
        : hit.Location == TreeViewHitTestLocations.PlusMinus ? HitInfoType.Button
        : hit.Location == TreeViewHitTestLocations.Image ? HitInfoType.SelectImage
        : hit.Location == TreeViewHitTestLocations.StateImage ? HitInfoType.StateImage : HitInfoType.None;
      return new TreeListHitInfo(node, type) { Column = VisibleColumns().FirstOrDefault() };
    }

    string findText = "";

    /// <summary>Shows only the nodes whose shown values hold the text, with their parents.</summary>
    public void ApplyFindFilter(string filterText)
    {
      findText = (filterText ?? "").Trim();
      RebuildDisplay();
    }

    bool Matches(TreeListNode node)
    {
      if (findText.Length == 0) return true;
      if (VisibleColumns().Any(c => Convert.ToString(node.GetValue(c)).IndexOf(findText, StringComparison.OrdinalIgnoreCase) >= 0)) return true;
      return node.Nodes.Any(Matches);
    }

    List<TreeListColumn> VisibleColumns() { return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList(); }

    internal void OnNodesCleared() { focused = null; RebuildDisplay(); }

    /// <summary>Shows the nodes: text from the shown columns, font and colour from CustomDrawNodeCell.</summary>
    internal void RebuildDisplay()
    {
      if (loadCount > 0) return;
      syncing = true;
      try
      {
        view.BeginUpdate();
        view.Nodes.Clear();
        foreach (TreeListNode node in Nodes) AddDisplay(view.Nodes, node);
        view.CheckBoxes = OptionsView.ShowCheckBoxes || AllNodes().Any(n => n.checkColumn != null);
        if (focused?.display != null) view.SelectedNode = focused.display;
      }
      finally { view.EndUpdate(); syncing = false; }
    }

    void AddDisplay(TreeNodeCollection target, TreeListNode node)
    {
      if (!Matches(node)) { node.display = null; return; }
      TreeNode display = new TreeNode { Tag = node, ImageIndex = node.ImageIndex, SelectedImageIndex = node.SelectImageIndex, StateImageIndex = view.CheckBoxes ? -1 : node.StateImageIndex };
      bool wasExpanded = node.Expanded;
      node.display = display;
      target.Add(display);
      Describe(node);
      foreach (TreeListNode child in node.Nodes) AddDisplay(display.Nodes, child);
      if (wasExpanded) display.Expand();
    }

    internal void RefreshNode(TreeListNode node)
    {
      if (node.display == null) return;
      syncing = true;
      try { Describe(node); }
      finally { syncing = false; }
    }

    RepositoryItem GetCellEdit(TreeListNode node, TreeListColumn column)
    {
      if (CustomNodeCellEdit == null) return column.ColumnEdit;
      GetCustomNodeCellEditEventArgs args = new GetCustomNodeCellEditEventArgs(node, column, column.ColumnEdit);
      CustomNodeCellEdit(this, args);
      return args.RepositoryItem;
    }

    void Describe(TreeListNode node)
    {
      List<string> texts = new List<string>();
      node.checkColumn = null;
      AppearanceObject appearance = new AppearanceObject();
      foreach (TreeListColumn column in VisibleColumns())
      {
        RepositoryItem edit = GetCellEdit(node, column);
        object value = node.GetValue(column);
        if (edit is RepositoryItemCheckEdit)
        {
          node.checkColumn = column;
          node.display.Checked = value is bool && (bool)value;
          continue;
        }
        // An image cell (a score picture) is not drawn in the tree view.
        string text = value == null || value == DBNull.Value || value is System.Drawing.Image ? "" : Convert.ToString(value);
        if (CustomDrawNodeCell != null)
        {
          CustomDrawNodeCellEventArgs args = new CustomDrawNodeCellEventArgs(node, column, appearance, text);
          CustomDrawNodeCell(this, args);
          text = args.CellText;
        }
        if (!string.IsNullOrEmpty(text)) texts.Add(text);
      }
      node.display.Text = string.Join("   ", texts);
      if (appearance.Options.UseFont) node.display.NodeFont = appearance.Font;
      if (appearance.Options.UseForeColor) node.display.ForeColor = appearance.ForeColor;
    }

    void View_AfterCheck(object sender, TreeViewEventArgs e)
    {
      if (syncing) return;
      TreeListNode node = e.Node.Tag as TreeListNode;
      if (node == null) return;
      TreeListColumn column = node.checkColumn;
      if (column == null || !column.OptionsColumn.AllowEdit) return;
      bool value = e.Node.Checked;
      FocusedNode = node;
      node.SetValue(column, value);
      // The cell's editor reports the change, as an in-place check editor would.
      RepositoryItemCheckEdit edit = GetCellEdit(node, column) as RepositoryItemCheckEdit;
      if (edit != null)
        BeginInvoke(new MethodInvoker(() => edit.RaiseEditValueChanged(new XtraEditors.CheckEdit { Checked = value })));
    }
  }
}
