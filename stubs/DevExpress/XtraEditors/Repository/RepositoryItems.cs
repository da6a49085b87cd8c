// Stand-in for the commercial DevExpress suite, written from this project's callers (005_quaviVia, 010_telbeZo):
// editor settings ("Properties") shared by a stand-alone editor and by grid/tree columns that edit with it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
  public enum CalendarView { Default, Classic, Vista, TouchUI }
  public enum TimeEditStyle { SpinButtons, TouchUI }
  public enum CalendarSelectionMode { Single, Multiple }

  /// <summary>Base of every editor's settings; an editor or column reads them.</summary>
  public class RepositoryItem : Component, ISupportInitialize
  {
    bool readOnly;
    string nullText = "";

    public RepositoryItem()
    {
      Appearance = new AppearanceObject();
      AppearanceReadOnly = new AppearanceObject();
      AppearanceFocused = new AppearanceObject();
      AppearanceDisabled = new AppearanceObject();
      DisplayFormat = new FormatInfo();
      EditFormat = new FormatInfo();
      AutoHeight = true;
      AllowFocused = true;
      Appearance.Changed += (s, e) => OnPropertiesChanged();
    }

    /// <summary>The stand-alone editor these settings belong to, if any.</summary>
    internal BaseEdit OwnerEdit { get; set; }

    /// <summary>Tells the owning editor to show the changed settings.</summary>
    protected internal void OnPropertiesChanged() { OwnerEdit?.OnPropertiesChanged(); }

    public event EventHandler EditValueChanged;
    public event ChangingEventHandler EditValueChanging;
    public event ConvertEditValueEventHandler ParseEditValue;

    public event System.Windows.Forms.KeyEventHandler KeyDown;
    public event System.Windows.Forms.KeyEventHandler KeyUp;
    public event EventHandler Enter;

    internal void RaiseKeyDown(object sender, System.Windows.Forms.KeyEventArgs e) { KeyDown?.Invoke(sender, e); }
    internal void RaiseKeyUp(object sender, System.Windows.Forms.KeyEventArgs e) { KeyUp?.Invoke(sender, e); }
    internal void RaiseEnter(object sender) { Enter?.Invoke(sender, EventArgs.Empty); }

    /// <summary>A new editor that edits with these settings (shared, events included), e.g. in a grid cell.</summary>
    public BaseEdit CreateEditor()
    {
      BaseEdit editor = CreateEditorCore();
      editor.AttachProperties(this);
      return editor;
    }

    protected virtual BaseEdit CreateEditorCore() { return new BaseEdit(); }

    internal void RaiseEditValueChanged(object sender) { EditValueChanged?.Invoke(sender, EventArgs.Empty); }
    internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) { EditValueChanging?.Invoke(sender, e); }
    internal void RaiseParseEditValue(object sender, ConvertEditValueEventArgs e) { ParseEditValue?.Invoke(sender, e); }

    public string Name { get; set; }
    public bool AutoHeight { get; set; }
    public bool AllowFocused { get; set; }
    public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnPropertiesChanged(); } }
    public string NullText { get { return nullText; } set { nullText = value ?? ""; OnPropertiesChanged(); } }
    public BorderStyles BorderStyle { get; set; }
    public AppearanceObject Appearance { get; private set; }
    public AppearanceObject AppearanceReadOnly { get; private set; }
    public AppearanceObject AppearanceFocused { get; private set; }
    public AppearanceObject AppearanceDisabled { get; private set; }
    public FormatInfo DisplayFormat { get; private set; }
    public FormatInfo EditFormat { get; private set; }
    public object Tag { get; set; }

    public void BeginInit() { }
    public void EndInit() { OnPropertiesChanged(); }

    /// <summary>The text shown for a value (formatted, NullText for no value).</summary>
    public virtual string GetDisplayText(object editValue)
    {
      if (editValue == null || editValue == DBNull.Value) return NullText;
      return DisplayFormat.GetDisplayText(editValue);
    }
  }

  public class RepositoryItemCollection : List<RepositoryItem>
  {
    public new void AddRange(IEnumerable<RepositoryItem> items) { base.AddRange(items); }
  }

  public class RepositoryItemTextEdit : RepositoryItem
  {
    protected override BaseEdit CreateEditorCore() { return new TextEdit(); }
    int maxLength;
    char passwordChar;

    public RepositoryItemTextEdit() { Mask = new MaskProperties(); AllowNullInput = DefaultBoolean.Default; }
    public MaskProperties Mask { get; private set; }
    public int MaxLength { get { return maxLength; } set { maxLength = value; OnPropertiesChanged(); } }
    public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnPropertiesChanged(); } }
    public DefaultBoolean AllowNullInput { get; set; }
  }

  public class RepositoryItemMemoEdit : RepositoryItemTextEdit
  {
    protected override BaseEdit CreateEditorCore() { return new MemoEdit(); }
    public RepositoryItemMemoEdit() { ScrollBars = System.Windows.Forms.ScrollBars.Vertical; WordWrap = true; }
    public System.Windows.Forms.ScrollBars ScrollBars { get; set; }
    public bool WordWrap { get; set; }
  }

  public class RepositoryItemButtonEdit : RepositoryItemTextEdit
  {
    protected override BaseEdit CreateEditorCore() { return new ButtonEdit(); }
    TextEditStyles textEditStyle;
    public RepositoryItemButtonEdit() { Buttons = new EditorButtonCollection(); }
    public EditorButtonCollection Buttons { get; private set; }
    public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnPropertiesChanged(); } }
    public event ButtonPressedEventHandler ButtonClick;
    internal void RaiseButtonClick(object sender, EditorButton button) { ButtonClick?.Invoke(sender, new ButtonPressedEventArgs(button)); }
  }

  /// <summary>Clear button of a search box.</summary>
  public class ClearButton : EditorButton
  {
    public ClearButton() : base(ButtonPredefines.Clear) { }
  }

  /// <summary>Search button of a search box.</summary>
  public class SearchButton : EditorButton
  {
    public SearchButton() : base(ButtonPredefines.Search) { }
  }

  public class RepositoryItemPopupBase : RepositoryItemButtonEdit
  {
    public Size PopupFormSize { get; set; }
    public event ClosedEventHandler Closed;
    internal void RaiseClosed(object sender) { Closed?.Invoke(sender, new ClosedEventArgs(PopupCloseMode.Normal)); }
  }

  public class RepositoryItemComboBox : RepositoryItemPopupBase
  {
    protected override BaseEdit CreateEditorCore() { return new ComboBoxEdit(); }
    public RepositoryItemComboBox() { Items = new ComboBoxItemCollection(); Items.Changed += (s, e) => OnPropertiesChanged(); DropDownRows = 7; }
    public ComboBoxItemCollection Items { get; private set; }
    public int DropDownRows { get; set; }
  }

  public class ComboBoxItemCollection : List<object>
  {
    internal event EventHandler Changed;
    public new void Add(object item) { base.Add(item); Changed?.Invoke(this, EventArgs.Empty); }
    public void AddRange(object[] items) { base.AddRange(items); Changed?.Invoke(this, EventArgs.Empty); }
    public new void Clear() { base.Clear(); Changed?.Invoke(this, EventArgs.Empty); }
    public void BeginUpdate() { }
    public void EndUpdate() { Changed?.Invoke(this, EventArgs.Empty); }
  }

  /// <summary>Look-up settings: a list (DataSource) whose ValueMember is stored and DisplayMember shown.</summary>
  public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
  {
    object dataSource;
    string valueMember = "", displayMember = "";

    public RepositoryItemLookUpEditBase() { DropDownRows = 7; }
    public object DataSource { get { return dataSource; } set { dataSource = value; OnPropertiesChanged(); } }
    public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnPropertiesChanged(); } }
    public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnPropertiesChanged(); } }
    public int PopupWidth { get; set; }
    public int DropDownRows { get; set; }

    /// <summary>The rows of the data source as a list.</summary>
    public IList GetRows()
    {
      object source = dataSource;
      if (source is DataSet && ((DataSet)source).Tables.Count > 0) source = ((DataSet)source).Tables[0];
      if (source is IListSource) return ((IListSource)source).GetList();
      if (source is IList) return (IList)source;
      if (source is IEnumerable) { ArrayList list = new ArrayList(); foreach (object o in (IEnumerable)source) list.Add(o); return list; }
      return new ArrayList();
    }

    /// <summary>A field of a row of the data source.</summary>
    public static object GetRowValue(object row, string member)
    {
      if (row == null) return null;
      if (string.IsNullOrEmpty(member)) return row;
      PropertyDescriptor descriptor = TypeDescriptor.GetProperties(row).Find(member, true);
      return descriptor == null ? null : descriptor.GetValue(row);
    }

    /// <summary>The row whose ValueMember equals the value, or null.</summary>
    public object GetDataSourceRowByKeyValue(object keyValue)
    {
      if (keyValue == null || keyValue == DBNull.Value) return null;
      foreach (object row in GetRows())
      {
        object value = GetRowValue(row, ValueMember);
        if (Equals(value, keyValue) || (value != null && value != DBNull.Value && value.ToString() == keyValue.ToString()))
          return row;
      }
      return null;
    }

    /// <summary>The DisplayMember of the row whose ValueMember equals the value.</summary>
    public override string GetDisplayText(object editValue)
    {
      object row = GetDataSourceRowByKeyValue(editValue);
      if (row == null) return base.GetDisplayText(editValue is DBNull || editValue == null ? null : (DataSource == null ? editValue : null));
      object display = GetRowValue(row, string.IsNullOrEmpty(DisplayMember) ? ValueMember : DisplayMember);
      return display == null || display == DBNull.Value ? "" : DisplayFormat.GetDisplayText(display);
    }
  }

  public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
  {
    protected override BaseEdit CreateEditorCore() { return new LookUpEdit(); }
    public RepositoryItemLookUpEdit() { Columns = new LookUpColumnInfoCollection(); }
    public LookUpColumnInfoCollection Columns { get; private set; }
  }

  public class RepositoryItemDateEdit : RepositoryItemPopupBase
  {
    protected override BaseEdit CreateEditorCore() { return new DateEdit(); }
    public RepositoryItemDateEdit()
    {
      CalendarTimeProperties = new RepositoryItemTimeEdit();
      VistaDisplayMode = DefaultBoolean.Default;
    }
    public RepositoryItemTimeEdit CalendarTimeProperties { get; private set; }
    public CalendarView CalendarView { get; set; }
    public DefaultBoolean VistaDisplayMode { get; set; }
  }

  public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
  {
    protected override BaseEdit CreateEditorCore() { return new TimeEdit(); }
    public TimeEditStyle TimeEditStyle { get; set; }
  }

  public class RepositoryItemCheckEdit : RepositoryItem
  {
    protected override BaseEdit CreateEditorCore() { return new CheckEdit(); }
    string caption = "";
    CheckStyles checkStyle;

    public RepositoryItemCheckEdit() { ValueChecked = true; ValueUnchecked = false; }
    public string Caption { get { return caption; } set { caption = value ?? ""; OnPropertiesChanged(); } }
    public CheckStyles CheckStyle { get { return checkStyle; } set { checkStyle = value; OnPropertiesChanged(); } }
    public int RadioGroupIndex { get; set; } = -1;
    public StyleIndeterminate NullStyle { get; set; }
    public object ValueChecked { get; set; }
    public object ValueUnchecked { get; set; }
    public bool AutoWidth { get; set; }
  }

  public class RepositoryItemRadioGroup : RepositoryItem
  {
    protected override BaseEdit CreateEditorCore() { return new RadioGroup(); }
    public RepositoryItemRadioGroup() { Items = new RadioGroupItemCollection(); Items.Changed += (s, e) => OnPropertiesChanged(); }
    public RadioGroupItemCollection Items { get; private set; }
    public int Columns { get; set; }
  }

  /// <summary>A column editor showing a bool as a radio mark.</summary>
  public class RepositoryItemRadioEdit : RepositoryItemCheckEdit
  {
    public RepositoryItemRadioEdit() { CheckStyle = CheckStyles.Radio; }
  }

  public class RepositoryItemPictureEdit : RepositoryItem
  {
    protected override BaseEdit CreateEditorCore() { return new PictureEdit(); }
    PictureSizeMode sizeMode;
    public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; OnPropertiesChanged(); } }
    public double ZoomAccelerationFactor { get; set; }
  }

  public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
  {
    public string Caption { get; set; }
  }

  public class RepositoryItemProgressBar : RepositoryItem
  {
    protected override BaseEdit CreateEditorCore() { return new ProgressBarControl(); }
    public RepositoryItemProgressBar() { Maximum = 100; }
    public int Minimum { get; set; }
    public int Maximum { get; set; }
    public bool ShowTitle { get; set; }
  }

  /// <summary>A label under a track bar tick.</summary>
  public class TrackBarLabel
  {
    public TrackBarLabel() { Visible = true; }
    public TrackBarLabel(string label, int value) : this() { Label = label; Value = value; }
    public string Label { get; set; }
    public int Value { get; set; }
    public bool Visible { get; set; }
  }

  public class TrackBarLabelCollection : List<TrackBarLabel>
  {
    public new void AddRange(IEnumerable<TrackBarLabel> labels) { base.AddRange(labels); }
  }

  public class RepositoryItemTrackBar : RepositoryItem
  {
    protected override BaseEdit CreateEditorCore() { return new TrackBarControl(); }
    public RepositoryItemTrackBar()
    {
      Maximum = 10; SmallChange = 1; LargeChange = 5; TickFrequency = 1;
      Labels = new TrackBarLabelCollection();
      LabelAppearance = new AppearanceObject();
    }
    int minimum, maximum, smallChange, largeChange, tickFrequency;
    public int Minimum { get { return minimum; } set { minimum = value; OnPropertiesChanged(); } }
    public int Maximum { get { return maximum; } set { maximum = value; OnPropertiesChanged(); } }
    public int SmallChange { get { return smallChange; } set { smallChange = value; OnPropertiesChanged(); } }
    public int LargeChange { get { return largeChange; } set { largeChange = value; OnPropertiesChanged(); } }
    public int TickFrequency { get { return tickFrequency; } set { tickFrequency = value; OnPropertiesChanged(); } }
    public bool ShowLabels { get; set; }
    public bool HighlightSelectedRange { get; set; }
    public bool AutoSize { get; set; }
    public TrackBarLabelCollection Labels { get; private set; }
    public AppearanceObject LabelAppearance { get; private set; }
  }
}
