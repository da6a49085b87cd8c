// Stand-in for the commercial DevExpress suite, written from this project's callers (005_quaviVia, 010_telbeZo):
// choice editors (LookUpEdit, ComboBoxEdit, RadioGroup) over a plain ComboBox and RadioButtons.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
  /// <summary>
  /// A drop-down list of the rows of Properties.DataSource: shows DisplayMember, stores ValueMember in EditValue.
  /// </summary>
  public class LookUpEditBase : BaseEdit
  {
    /// <summary>One row in the inner combo box.</summary>
    protected class RowItem
    {
      public RowItem(object row, string text) { Row = row; Text = text; }
      public object Row { get; private set; }
      public string Text { get; private set; }
      public override string ToString() { return Text; }
    }

    readonly ComboBox comboBox;
    IBindingList boundList;

    public LookUpEditBase()
    {
      comboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
      HostInner(comboBox);
      comboBox.SelectedIndexChanged += (s, e) =>
      {
        if (Updating) return;
        if (Properties.ReadOnly) { OnPropertiesChanged(); return; }
        RowItem item = comboBox.SelectedItem as RowItem;
        InnerValueChanged(item == null ? null : RepositoryItemLookUpEditBase.GetRowValue(item.Row, Properties.ValueMember));
      };
      comboBox.DropDown += (s, e) => Popup?.Invoke(this, EventArgs.Empty);
      comboBox.DropDownClosed += (s, e) => Properties.RaiseClosed(this);
      Size = new Size(100, 20);
    }

    protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }
    public new RepositoryItemLookUpEditBase Properties { get { return (RepositoryItemLookUpEditBase)base.Properties; } }

    public event EventHandler Popup;
    public event ClosedEventHandler Closed { add { Properties.Closed += value; } remove { Properties.Closed -= value; } }

    /// <summary>The inner combo box.</summary>
    protected ComboBox ComboBox { get { return comboBox; } }

    public override string Text { get { return DisplayText; } set { } }

    /// <summary>The data-source row of the current value.</summary>
    public object GetSelectedDataRow() { return Properties.GetDataSourceRowByKeyValue(EditValue); }

    /// <summary>A field of the data-source row of the current value.</summary>
    public object GetColumnValue(string fieldName) { return RepositoryItemLookUpEditBase.GetRowValue(GetSelectedDataRow(), fieldName); }

    public void ShowPopup() { comboBox.DroppedDown = true; }

    protected override void UpdateInner()
    {
      RepositoryItemLookUpEditBase p = Properties;
      IBindingList list = p.DataSource as IBindingList ?? (p.DataSource as IListSource)?.GetList() as IBindingList;
      if (list != boundList)
      {
        if (boundList != null) boundList.ListChanged -= BoundList_ListChanged;
        boundList = list;
        if (boundList != null) boundList.ListChanged += BoundList_ListChanged;
      }
      comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
      comboBox.MaxDropDownItems = Math.Max(1, p.DropDownRows);
      if (p.PopupWidth > 0) comboBox.DropDownWidth = Math.Max(p.PopupWidth, comboBox.Width);
      p.Appearance.ApplyTo(comboBox);
      comboBox.BeginUpdate();
      comboBox.Items.Clear();
      int selected = -1;
      string displayMember = string.IsNullOrEmpty(p.DisplayMember) ? p.ValueMember : p.DisplayMember;
      foreach (object row in p.GetRows())
      {
        object display = RepositoryItemLookUpEditBase.GetRowValue(row, displayMember);
        int index = comboBox.Items.Add(new RowItem(row, display == null || display == DBNull.Value ? "" : p.DisplayFormat.GetDisplayText(display)));
        if (selected < 0 && EditValue != null && EditValue != DBNull.Value)
        {
          object value = RepositoryItemLookUpEditBase.GetRowValue(row, p.ValueMember);
          if (Equals(value, EditValue) || (value != null && value.ToString() == EditValue.ToString())) selected = index;
        }
      }
      comboBox.SelectedIndex = selected;
      comboBox.EndUpdate();
    }

    void BoundList_ListChanged(object sender, ListChangedEventArgs e) { OnPropertiesChanged(); }

    protected override void Dispose(bool disposing)
    {
      if (boundList != null) boundList.ListChanged -= BoundList_ListChanged;
      base.Dispose(disposing);
    }

    // ReadOnly keeps the value: the list closes again.
    protected override void OnHandleCreated(EventArgs e)
    {
      base.OnHandleCreated(e);
      comboBox.DropDown += (s, a) => { if (Properties.ReadOnly) BeginInvoke(new Action(() => comboBox.DroppedDown = false)); };
    }
  }

  public class LookUpEdit : LookUpEditBase
  {
    public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }
  }

  /// <summary>A drop-down of fixed items; EditValue is the chosen item or the typed text.</summary>
  public class ComboBoxEdit : BaseEdit
  {
    readonly ComboBox comboBox;

    public ComboBoxEdit()
    {
      comboBox = new ComboBox();
      HostInner(comboBox);
      comboBox.SelectedIndexChanged += (s, e) =>
      {
        if (Updating) return;
        if (Properties.ReadOnly) { OnPropertiesChanged(); return; }
        if (comboBox.SelectedIndex >= 0) InnerValueChanged(comboBox.SelectedItem);
      };
      comboBox.TextChanged += (s, e) => { if (!Updating && comboBox.DropDownStyle == ComboBoxStyle.DropDown && comboBox.SelectedIndex < 0) InnerValueChanged(comboBox.Text); };
      Size = new Size(100, 20);
    }

    protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }
    public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

    public event EventHandler SelectedIndexChanged;

    public int SelectedIndex
    {
      get { return comboBox.SelectedIndex; }
      set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
    }

    public object SelectedItem { get { return comboBox.SelectedItem; } set { EditValue = value; } }

    protected override void OnEditValueChanged()
    {
      base.OnEditValueChanged();
      SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
    }
    public override string Text { get { return comboBox.Text; } set { EditValue = value; } }
    public void ShowPopup() { comboBox.DroppedDown = true; }

    protected override void UpdateInner()
    {
      RepositoryItemComboBox p = Properties;
      comboBox.DropDownStyle = p.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
      comboBox.MaxDropDownItems = Math.Max(1, p.DropDownRows);
      p.Appearance.ApplyTo(comboBox);
      comboBox.BeginUpdate();
      comboBox.Items.Clear();
      int selected = -1;
      foreach (object item in p.Items)
      {
        int index = comboBox.Items.Add(item);
        if (selected < 0 && EditValue != null && (Equals(item, EditValue) || item.ToString() == EditValue.ToString())) selected = index;
      }
      comboBox.SelectedIndex = selected;
      if (selected < 0 && comboBox.DropDownStyle == ComboBoxStyle.DropDown)
        comboBox.Text = EditValue == null || EditValue == DBNull.Value ? "" : EditValue.ToString();
      comboBox.EndUpdate();
    }
  }

  /// <summary>A group of radio buttons, one per item; EditValue is the chosen item's Value.</summary>
  public class RadioGroup : BaseEdit
  {
    readonly Panel panel;

    public RadioGroup()
    {
      panel = new Panel();
      HostInner(panel);
      panel.Resize += (s, e) => ArrangeButtons();
      Size = new Size(100, 96);
    }

    protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemRadioGroup(); }
    public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }

    public event EventHandler SelectedIndexChanged;

    public int SelectedIndex
    {
      get { return Properties.Items.GetItemIndexByValue(EditValue); }
      set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
    }

    protected override void OnEditValueChanged()
    {
      base.OnEditValueChanged();
      SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
    }

    protected override void UpdateInner()
    {
      RepositoryItemRadioGroup p = Properties;
      p.Appearance.ApplyTo(panel);
      if (panel.Controls.Count != p.Items.Count)
      {
        panel.Controls.Clear();
        for (int i = 0; i < p.Items.Count; i++)
        {
          RadioButton button = new RadioButton { AutoCheck = false, Tag = i };
          button.Click += Button_Click;
          panel.Controls.Add(button);
        }
      }
      int selected = SelectedIndex;
      for (int i = 0; i < p.Items.Count; i++)
      {
        RadioButton button = (RadioButton)panel.Controls[i];
        button.Text = p.Items[i].Description;
        button.Enabled = p.Items[i].Enabled && !p.ReadOnly;
        button.Checked = i == selected;
      }
      ArrangeButtons();
    }

    void Button_Click(object sender, EventArgs e)
    {
      int index = (int)((Control)sender).Tag;
      if (Properties.ReadOnly) return;
      InnerValueChanged(Properties.Items[index].Value);
      OnPropertiesChanged();
    }

    // Lays the buttons out in Properties.Columns columns; with 0, as many rows as the height holds.
    void ArrangeButtons()
    {
      int count = panel.Controls.Count;
      if (count == 0) return;
      int fittingRows = Math.Max(1, panel.ClientSize.Height / 22);
      int columns = Properties.Columns > 0 ? Properties.Columns : (count + fittingRows - 1) / fittingRows;
      int rows = (count + columns - 1) / columns;
      int width = Math.Max(1, panel.ClientSize.Width / columns), height = Math.Max(20, panel.ClientSize.Height / rows);
      for (int i = 0; i < count; i++)
        panel.Controls[i].Bounds = new Rectangle((i % columns) * width, (i / columns) * height, width, Math.Min(height, 24));
    }
  }
}
