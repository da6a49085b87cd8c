// Stand-in for the commercial DevExpress suite, written from this project's callers (005_quaviVia, 010_telbeZo):
// base classes of the editors and forms, each on a plain WinForms Control, UserControl or Form.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
  /// <summary>Something that lends its look to controls (the layout control).</summary>
  public interface IStyleController { }

  /// <summary>A control with the suite's common settings.</summary>
  public class BaseControl : Control, ISupportInitialize
  {
    public BaseControl() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }

    public void BeginInit() { }
    public void EndInit() { }

    public IStyleController StyleController { get; set; }
  }

  /// <summary>A control with an Appearance that is applied to it.</summary>
  public class BaseStyleControl : BaseControl
  {
    public BaseStyleControl()
    {
      Appearance = new AppearanceObject();
      Appearance.Changed += (s, e) => { Appearance.ApplyTo(this); Invalidate(); };
    }
    public AppearanceObject Appearance { get; private set; }
    public BorderStyles BorderStyle { get; set; }
  }

  /// <summary>
  /// Base of the editors: an EditValue shown by an inner plain WinForms control, settings in Properties,
  /// and the EditValueChanging/EditValueChanged events (shared with Properties) that callers handle.
  /// </summary>
  public class BaseEdit : BaseControl
  {
    RepositoryItem properties;
    object editValue;
    bool updating, redocking, writing;
    readonly List<CurrencyManager> watchedManagers = new List<CurrencyManager>();
    readonly List<DataTable> watchedTables = new List<DataTable>();
    readonly List<Binding> listeningBindings = new List<Binding>();

    public BaseEdit()
    {
      properties = CreateRepositoryItem();
      properties.OwnerEdit = this;
      SetStyle(ControlStyles.Selectable, true);
      DataBindings.CollectionChanged += DataBindings_CollectionChanged;
    }

    // As on .NET, an editor is not bound to a member that its source's rows (which have columns) lack: Mono
    // checks the member only once the source has a row, and otherwise fails on the first edit. The binding
    // leaves the collection, and as Mono keeps it hooked to the editor, it moves no more data.
    void DataBindings_CollectionChanged(object sender, CollectionChangeEventArgs e)
    {
      Binding binding = e.Element as Binding;
      // Mono's Binding drops the formattingEnabled its constructor is given (the callers' editor bindings ask for it):
      // as on .NET, text its column can't take (a letter in a number) then leaves the row as it was instead of throwing.
      if (e.Action == CollectionChangeAction.Add && binding != null) binding.FormattingEnabled = true;
      if (e.Action != CollectionChangeAction.Add || binding == null || binding.DataSource == null || BindingContext == null) return;
      string field = binding.BindingMemberInfo.BindingField;
      PropertyDescriptorCollection members = BindingContext[binding.DataSource, binding.BindingMemberInfo.BindingPath].GetItemProperties();
      if (field == "" || members.Count == 0 || members.Find(field, true) != null) { WatchManagers(); return; }
      binding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
      binding.ControlUpdateMode = ControlUpdateMode.Never;
      DataBindings.Remove(binding);
    }

    protected override void OnBindingContextChanged(EventArgs e)
    {
      base.OnBindingContextChanged(e);
      WatchManagers();
    }

    // As on .NET, a bound editor shows its row's values when the list is reset, gets or loses rows, or its current
    // row changes: Mono moves them only when the position moves, so the editor reads its bindings again then.
    // A value set on its row while the row is in edit (a value typed in another editor) changes no list: the
    // editor reads it from its table's column change.
    void WatchManagers()
    {
      foreach (Binding binding in DataBindings)
      {
        CurrencyManager manager = binding.BindingManagerBase as CurrencyManager;
        if (manager == null || watchedManagers.Contains(manager)) continue;
        watchedManagers.Add(manager);
        manager.ListChanged += Manager_ListChanged;
        BindingSource source = manager.List as BindingSource;
        DataView view = (source != null ? source.List : manager.List) as DataView;
        if (view == null || view.Table == null || watchedTables.Contains(view.Table)) continue;
        watchedTables.Add(view.Table);
        view.Table.ColumnChanged += Table_ColumnChanged;
      }
    }

    void Table_ColumnChanged(object sender, DataColumnChangeEventArgs e)
    {
      if (writing || IsDisposed) return;
      foreach (Binding binding in DataBindings)
      {
        BindingManagerBase manager = binding.BindingManagerBase;
        if (manager == null || manager.Position < 0 || manager.Position >= manager.Count
          || binding.ControlUpdateMode == ControlUpdateMode.Never) continue;
        DataRowView current = manager.Current as DataRowView;
        if (current != null && current.Row == e.Row
          && string.Equals(binding.BindingMemberInfo.BindingField, e.Column.ColumnName, StringComparison.OrdinalIgnoreCase)) binding.ReadValue();
      }
    }

    void Manager_ListChanged(object sender, ListChangedEventArgs e)
    {
      CurrencyManager manager = (CurrencyManager)sender;
      if (writing || IsDisposed || manager.Position < 0 || manager.Position >= manager.Count) return;
      if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorChanged
        || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted) return;
      if (e.ListChangedType == ListChangedType.ItemChanged && e.NewIndex != manager.Position) return;
      foreach (Binding binding in DataBindings)
        if (binding.BindingManagerBase == manager && binding.ControlUpdateMode != ControlUpdateMode.Never) binding.ReadValue();
    }

    protected override void Dispose(bool disposing)
    {
      foreach (CurrencyManager manager in watchedManagers) manager.ListChanged -= Manager_ListChanged;
      watchedManagers.Clear();
      foreach (DataTable table in watchedTables) table.ColumnChanged -= Table_ColumnChanged;
      watchedTables.Clear();
      if (properties.OwnerEdit == this) properties.OwnerEdit = null; // an in-place editor leaves its repository item
      base.Dispose(disposing);
    }

    protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }

    /// <summary>Edits with a repository item's settings (shared with the item, events included).</summary>
    internal void AttachProperties(RepositoryItem item)
    {
      properties = item;
      item.OwnerEdit = this;
      OnPropertiesChanged();
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public RepositoryItem Properties { get { return properties; } }

    // A binding listens here (Mono's writes the editor's value on each change) before it joins DataBindings and shows its value.
    public event EventHandler EditValueChanged
    {
      add { properties.EditValueChanged += value; if (value != null && value.Target is Binding) listeningBindings.Add((Binding)value.Target); }
      remove { properties.EditValueChanged -= value; if (value != null && value.Target is Binding) listeningBindings.Remove((Binding)value.Target); }
    }
    public event ChangingEventHandler EditValueChanging { add { properties.EditValueChanging += value; } remove { properties.EditValueChanging -= value; } }
    public event ConvertEditValueEventHandler ParseEditValue { add { properties.ParseEditValue += value; } remove { properties.ParseEditValue -= value; } }

    /// <summary>The edited value; setting it raises EditValueChanging (cancellable) then EditValueChanged.</summary>
    [Bindable(true)]
    public virtual object EditValue
    {
      get { return editValue; }
      set { SetEditValue(value, true); }
    }

    /// <summary>The value before the last change.</summary>
    public object OldEditValue { get; private set; }

    /// <summary>An in-place editor starts from its cell's value, which is set with no events and is its old value.</summary>
    internal void ShowCellValue(object value) { OldEditValue = editValue = value; OnPropertiesChanged(); }

    public bool ReadOnly { get { return properties.ReadOnly; } set { properties.ReadOnly = value; } }

    /// <summary>Text shown for the current value.</summary>
    public virtual string DisplayText { get { return properties.GetDisplayText(editValue); } }

    /// <summary>Changes the value; returns false when a handler cancelled it.</summary>
    protected bool SetEditValue(object value, bool refreshInner)
    {
      if (updating) return false;
      if (Equals(editValue, value)) return true;
      ChangingEventArgs args = new ChangingEventArgs(editValue, value);
      properties.RaiseEditValueChanging(this, args);
      if (args.Cancel)
      {
        updating = true;
        try { UpdateInner(); } finally { updating = false; }
        return false;
      }
      OldEditValue = editValue;
      editValue = args.NewValue;
      if (refreshInner)
      {
        updating = true;
        try { UpdateInner(); } finally { updating = false; }
      }
      OnEditValueChanged();
      return true;
    }

    /// <summary>The inner control changed the value (user input).</summary>
    protected void InnerValueChanged(object value)
    {
      if (updating) return;
      ConvertEditValueEventArgs parse = new ConvertEditValueEventArgs(value);
      properties.RaiseParseEditValue(this, parse);
      SetEditValue(parse.Value, parse.Handled);
    }

    protected virtual void OnEditValueChanged()
    {
      // A value its source already holds (a bound value being shown) is not written back, as on .NET: Mono's binding
      // writes on every change notification, which leaves the source's row in edit and its later changes out of its list.
      List<Binding> held = new List<Binding>();
      foreach (Binding binding in listeningBindings)
        if (binding.PropertyName == "EditValue" && binding.DataSourceUpdateMode == DataSourceUpdateMode.OnPropertyChanged && SourceHolds(binding, editValue))
        {
          held.Add(binding);
          binding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
        }
      writing = true;
      try
      {
        properties.RaiseEditValueChanged(this);
        foreach (Binding binding in DataBindings)
          if (binding.PropertyName == "EditValue" && binding.DataSourceUpdateMode == DataSourceUpdateMode.OnPropertyChanged)
            binding.WriteValue();
      }
      finally
      {
        writing = false;
        foreach (Binding binding in held) binding.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
      }
    }

    // The source's current value is the editor's (empty counts as equal to empty).
    static bool SourceHolds(Binding binding, object value)
    {
      BindingManagerBase manager = binding.BindingManagerBase;
      if (manager == null || manager.Position < 0 || manager.Position >= manager.Count) return false;
      PropertyDescriptor member = manager.GetItemProperties().Find(binding.BindingMemberInfo.BindingField, true);
      if (member == null) return false;
      object current = member.GetValue(manager.Current);
      if (current == null || current is DBNull) return value == null || value is DBNull || "".Equals(value);
      return Equals(current, value);
    }

    /// <summary>Shows the current value and settings in the inner control.</summary>
    protected virtual void UpdateInner() { Invalidate(); }

    /// <summary>Properties changed: show them.</summary>
    protected internal virtual void OnPropertiesChanged()
    {
      updating = true;
      try { UpdateInner(); } finally { updating = false; }
    }

    /// <summary>True while the stand-in itself writes to the inner control.</summary>
    protected bool Updating { get { return updating; } }

    /// <summary>Puts a plain WinForms control inside the editor and passes its input events on.</summary>
    protected void HostInner(Control inner)
    {
      inner.Dock = DockStyle.Fill;
      Controls.Add(inner);
      // Mono sizes a multi-line text box to one line when its window is made: dock it again.
      inner.SizeChanged += (s, e) =>
      {
        TextBox box = inner as TextBox;
        if (box == null || !box.Multiline || redocking || inner.Height == ClientSize.Height) return;
        redocking = true;
        try { PerformLayout(); } finally { redocking = false; }
      };
      inner.KeyDown += (s, e) => OnKeyDown(e);
      inner.KeyUp += (s, e) => OnKeyUp(e);
      inner.KeyPress += (s, e) => OnKeyPress(e);
      inner.Click += (s, e) => OnClick(e);
      inner.DoubleClick += (s, e) => OnDoubleClick(e);
      inner.MouseDown += (s, e) => OnMouseDown(e);
      inner.MouseUp += (s, e) => OnMouseUp(e);
      inner.MouseEnter += (s, e) => OnMouseEnter(e);
      inner.MouseLeave += (s, e) => OnMouseLeave(e);
      inner.MouseMove += (s, e) => OnMouseMove(e);
    }

    protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); properties.RaiseKeyDown(this, e); }
    protected override void OnKeyUp(KeyEventArgs e) { base.OnKeyUp(e); properties.RaiseKeyUp(this, e); }
    protected override void OnEnter(EventArgs e) { base.OnEnter(e); properties.RaiseEnter(this); }

    protected override void OnGotFocus(EventArgs e)
    {
      base.OnGotFocus(e);
      if (Controls.Count > 0) Controls[0].Focus();
    }

  }

  /// <summary>A user control of the suite: a plain UserControl.</summary>
  public class XtraUserControl : UserControl
  {
    public XtraUserControl() { Appearance = new AppearanceObject(); }
    public AppearanceObject Appearance { get; private set; }
  }

  /// <summary>A form of the suite: a plain Form.</summary>
  public class XtraForm : Form
  {
    public XtraForm() { Appearance = new AppearanceObject(); Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
    public AppearanceObject Appearance { get; private set; }
  }
}
