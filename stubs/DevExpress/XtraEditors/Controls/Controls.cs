// Stand-in for the commercial DevExpress suite, written from this project's callers (005_quaviVia, 010_telbeZo):
// the editors' buttons, items, enums and event arguments.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
  public enum ButtonPredefines { Ellipsis, Close, Right, Left, Up, Down, OK, Plus, Minus, Redo, Undo, Delete, Search, Clear, Separator, Combo, SpinUp, SpinDown, SpinRight, SpinLeft, DropDown, Glyph }
  public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
  public enum CheckStyles { Standard, Style1, Style2, Style3, Style4, Style5, Radio, UserDefined, Default }
  public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
  public enum StyleIndeterminate { Inactive, Unchecked, InactiveChecked, Grayed, Checked }
  public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

  /// <summary>A button on a button editor.</summary>
  public class EditorButton
  {
    public EditorButton() : this(ButtonPredefines.Ellipsis) { }
    public EditorButton(ButtonPredefines kind) { Kind = kind; Visible = true; Enabled = true; }
    public ButtonPredefines Kind { get; set; }
    public string Caption { get; set; }
    public bool Visible { get; set; }
    public bool Enabled { get; set; }
    public object Tag { get; set; }
    public Image Image { get; set; }
  }

  public class EditorButtonCollection : List<EditorButton>
  {
    public new void AddRange(IEnumerable<EditorButton> buttons) { base.AddRange(buttons); }
    public EditorButton this[string caption] { get { return Find(b => b.Caption == caption); } }
  }

  /// <summary>One choice of a radio group: stored value and caption.</summary>
  public class RadioGroupItem
  {
    bool enabled;
    internal RadioGroupItemCollection Owner { get; set; }

    public RadioGroupItem() { Enabled = true; }
    public RadioGroupItem(object value, string description) : this(value, description, true) { }
    public RadioGroupItem(object value, string description, bool enabled) { Value = value; Description = description; Enabled = enabled; }
    public object Value { get; set; }
    public string Description { get; set; }
    /// <summary>Whether the item's button can be chosen; a change reaches the group's buttons at once.</summary>
    public bool Enabled { get { return enabled; } set { if (enabled == value) return; enabled = value; Owner?.RaiseChanged(); } }
    public object Tag { get; set; }
    public override string ToString() { return Description; }
  }

  public class RadioGroupItemCollection : List<RadioGroupItem>
  {
    internal event EventHandler Changed;
    internal void RaiseChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    public new void Add(RadioGroupItem item) { item.Owner = this; base.Add(item); RaiseChanged(); }
    public new void AddRange(IEnumerable<RadioGroupItem> items) { foreach (RadioGroupItem item in items) item.Owner = this; base.AddRange(items); RaiseChanged(); }
    public new void Clear() { base.Clear(); RaiseChanged(); }
    public int GetItemIndexByValue(object value)
    {
      return FindIndex(i => Equals(i.Value, value) || (i.Value != null && value != null && i.Value.ToString() == value.ToString()));
    }
  }

  /// <summary>One column of a look-up editor's drop-down list.</summary>
  public class LookUpColumnInfo
  {
    public LookUpColumnInfo() { Visible = true; }
    public LookUpColumnInfo(string fieldName) : this(fieldName, fieldName) { }
    public LookUpColumnInfo(string fieldName, string caption) : this() { FieldName = fieldName; Caption = caption; }
    public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption) { Width = width; }
    public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible)
      : this(fieldName, caption, width, formatType, formatString, visible, HorzAlignment.Default) { }
    public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
      : this(fieldName, caption, width)
    {
      FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment;
    }
    public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder)
      : this(fieldName, caption, width, formatType, formatString, visible, alignment)
    {
      SortOrder = sortOrder;
    }
    public string FieldName { get; set; }
    public string Caption { get; set; }
    public int Width { get; set; }
    public FormatType FormatType { get; set; }
    public string FormatString { get; set; }
    public bool Visible { get; set; }
    public HorzAlignment Alignment { get; set; }
    public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
  }

  public class LookUpColumnInfoCollection : List<LookUpColumnInfo>
  {
    public new void AddRange(IEnumerable<LookUpColumnInfo> columns) { base.AddRange(columns); }
    public LookUpColumnInfo this[string fieldName] { get { return Find(c => c.FieldName == fieldName); } }
    public LookUpColumnInfo Add(string fieldName) { LookUpColumnInfo info = new LookUpColumnInfo(fieldName); Add(info); return info; }
  }

  /// <summary>Arguments of EditValueChanging: the old and the new value; Cancel keeps the old one.</summary>
  public class ChangingEventArgs : CancelEventArgs
  {
    public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
    public object OldValue { get; private set; }
    public object NewValue { get; set; }
  }

  public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

  /// <summary>Arguments of ParseEditValue/FormatEditValue: a value the handler may replace (Handled).</summary>
  public class ConvertEditValueEventArgs : EventArgs
  {
    public ConvertEditValueEventArgs(object value) { Value = value; }
    public object Value { get; set; }
    public bool Handled { get; set; }
  }

  public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);

  public class ButtonPressedEventArgs : EventArgs
  {
    public ButtonPressedEventArgs(EditorButton button) { Button = button; }
    public EditorButton Button { get; private set; }
  }

  public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

  public class ClosedEventArgs : EventArgs
  {
    public ClosedEventArgs(PopupCloseMode closeMode) { CloseMode = closeMode; }
    public PopupCloseMode CloseMode { get; private set; }
  }

  public enum PopupCloseMode { Normal, Cancel, Immediate, ButtonClick, CloseUpKey }

  public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);
}
