// Stand-in for the commercial DevExpress suite, written from this project's callers (005_quaviVia, 010_telbeZo):
// base classes of the editors and forms, each on a plain WinForms Control, UserControl or Form.
using System;
using System.ComponentModel;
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
    bool updating, redocking;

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
      if (e.Action != CollectionChangeAction.Add || binding == null || binding.DataSource == null || BindingContext == null) return;
      string field = binding.BindingMemberInfo.BindingField;
      PropertyDescriptorCollection members = BindingContext[binding.DataSource, binding.BindingMemberInfo.BindingPath].GetItemProperties();
      if (field == "" || members.Count == 0 || members.Find(field, true) != null) return;
      binding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
      binding.ControlUpdateMode = ControlUpdateMode.Never;
      DataBindings.Remove(binding);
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

    public event EventHandler EditValueChanged { add { properties.EditValueChanged += value; } remove { properties.EditValueChanged -= value; } }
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
      SetEditValue(parse.Value, !parse.Handled ? false : true);
    }

    protected virtual void OnEditValueChanged()
    {
      properties.RaiseEditValueChanged(this);
      foreach (Binding binding in DataBindings)
        if (binding.PropertyName == "EditValue" && binding.DataSourceUpdateMode == DataSourceUpdateMode.OnPropertyChanged)
          binding.WriteValue();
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
