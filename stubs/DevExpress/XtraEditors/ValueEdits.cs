// Stand-in for the commercial DevExpress suite, written from this project's callers (005_quaviVia, 010_telbeZo):
// check, date/time, picture, track bar and progress editors over the plain WinForms controls of the same kind.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
  /// <summary>A check box (a radio button for the radio style) whose EditValue is ValueChecked/ValueUnchecked.</summary>
  public class CheckEdit : BaseEdit
  {
    ButtonBase checkBox;

    public CheckEdit()
    {
      HostBox(new CheckBox { AutoCheck = false });
      EditValue = Properties.ValueUnchecked;
      Size = new Size(75, 19);
    }

    protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }
    public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }

    public event EventHandler CheckedChanged;
    public bool AutoSizeInLayoutControl { get; set; }

    public bool Checked
    {
      get { return IsChecked(EditValue); }
      set { EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; }
    }

    public override string Text { get { return Properties.Caption; } set { Properties.Caption = value; } }

    bool IsChecked(object value)
    {
      if (value == null || value == DBNull.Value) return false;
      if (Equals(value, Properties.ValueChecked)) return true;
      if (value is bool) return (bool)value;
      try { return Convert.ToBoolean(value); } catch { return false; }
    }

    protected override void OnEditValueChanged()
    {
      base.OnEditValueChanged();
      // A checked radio-style edit unchecks the others of its RadioGroupIndex once its own value is written (a bound
      // edit reads its row again when another edit writes to it).
      if (Checked && Properties.RadioGroupIndex >= 0)
      {
        Control root = this;
        while (root.Parent != null) root = root.Parent;
        UncheckGroup(root);
      }
      CheckedChanged?.Invoke(this, EventArgs.Empty);
    }

    void UncheckGroup(Control parent)
    {
      foreach (Control control in parent.Controls)
      {
        CheckEdit other = control as CheckEdit;
        if (other != null && other != this && other.Properties.RadioGroupIndex == Properties.RadioGroupIndex && other.Checked)
          other.Checked = false;
        else if (other == null)
          UncheckGroup(control);
      }
    }

    void HostBox(ButtonBase box)
    {
      if (checkBox != null) { Controls.Remove(checkBox); checkBox.Dispose(); }
      checkBox = box;
      HostInner(box);
      box.Click += (s, e) => { if (!Properties.ReadOnly) Checked = Properties.CheckStyle == CheckStyles.Radio || Properties.RadioGroupIndex >= 0 ? true : !Checked; };
    }

    protected override void UpdateInner()
    {
      bool radio = Properties.CheckStyle == CheckStyles.Radio;
      if (radio != checkBox is RadioButton) HostBox(radio ? (ButtonBase)new RadioButton { AutoCheck = false } : new CheckBox { AutoCheck = false });
      checkBox.Text = Properties.Caption;
      if (checkBox is RadioButton)
        ((RadioButton)checkBox).Checked = Checked;
      else
        ((CheckBox)checkBox).CheckState = EditValue == null || EditValue == DBNull.Value
          ? (Properties.NullStyle == StyleIndeterminate.Unchecked || Properties.NullStyle == StyleIndeterminate.Inactive ? CheckState.Unchecked : CheckState.Indeterminate)
          : Checked ? CheckState.Checked : CheckState.Unchecked;
      Properties.Appearance.ApplyTo(checkBox);
    }
  }

  /// <summary>A date picker; EditValue is a DateTime or null/DBNull when empty.</summary>
  public class DateEdit : BaseEdit
  {
    readonly DateTimePicker picker;

    public DateEdit()
    {
      picker = new DateTimePicker { Format = DateTimePickerFormat.Short, ShowCheckBox = true };
      HostInner(picker);
      picker.ValueChanged += (s, e) => { if (!Updating) InnerValueChanged(picker.Checked || !picker.ShowCheckBox ? (object)picker.Value : null); };
      // Mono's picker raises no ValueChanged when its box is ticked or cleared: the box gives or takes the date.
      picker.MouseUp += (s, e) => { if (!Updating && picker.Checked != (EditValue is DateTime)) InnerValueChanged(picker.Checked ? (object)picker.Value : null); };
      Size = new Size(100, 20);
    }

    protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }
    public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

    public DateTime DateTime
    {
      get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
      set { EditValue = value; }
    }

    public override string Text { get { return EditValue is DateTime ? picker.Text : ""; } set { DateTime date; EditValue = DateTime.TryParse(value, out date) ? (object)date : null; } }

    protected override void UpdateInner()
    {
      string format = !string.IsNullOrEmpty(Properties.Mask.EditMask) ? Properties.Mask.EditMask : Properties.DisplayFormat.FormatString;
      if (!string.IsNullOrEmpty(format) && format.Length > 1)
      {
        picker.Format = DateTimePickerFormat.Custom;
        picker.CustomFormat = format;
      }
      object value = EditValue;
      if (value is DateTime)
      {
        DateTime date = (DateTime)value;
        if (date < picker.MinDate) date = picker.MinDate;
        if (date > picker.MaxDate) date = picker.MaxDate;
        picker.Value = date;
        picker.Checked = true;
      }
      else
        picker.Checked = false;
      picker.Enabled = Enabled && !Properties.ReadOnly;
    }
  }

  /// <summary>A time picker; EditValue is a DateTime.</summary>
  public class TimeEdit : BaseEdit
  {
    readonly TimePicker picker;

    public TimeEdit()
    {
      picker = new TimePicker { Format = DateTimePickerFormat.Time, ShowUpDown = true };
      HostInner(picker);
      picker.ValueChanged += (s, e) => { if (!Updating) InnerValueChanged(picker.Value); };
      // An empty editor shows the picker's time when clicked, to choose one from, and holds the time it shows.
      picker.Clicking = () => { if (picker.Format != DateTimePickerFormat.Time) { picker.Format = DateTimePickerFormat.Time; picker.Refresh(); InnerValueChanged(picker.Value); } };
      Size = new Size(100, 20);
    }

    // Mono's picker makes a new window when its format changes, which loses the focus (a click gives it back only in a
    // window that has the focus), and a click chooses the part of the time that digits and Up/Down change among the
    // parts it last drew: a click first shows an empty editor's time, drawn, and takes the focus.
    class TimePicker : DateTimePicker
    {
      internal Action Clicking;
      protected override void OnMouseDown(MouseEventArgs e) { Clicking(); Focus(); base.OnMouseDown(e); }
    }

    protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTimeEdit(); }
    public new RepositoryItemTimeEdit Properties { get { return (RepositoryItemTimeEdit)base.Properties; } }

    public DateTime Time
    {
      get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
      set { EditValue = value; }
    }

    public override string Text { get { return EditValue is DateTime ? picker.Text : ""; } set { DateTime time; EditValue = DateTime.TryParse(value, out time) ? (object)time : null; } }

    protected override void UpdateInner()
    {
      // An empty value shows empty, as its null text (a blank format: the picker keeps a time).
      picker.Format = EditValue is DateTime || EditValue is TimeSpan ? DateTimePickerFormat.Time : DateTimePickerFormat.Custom;
      picker.CustomFormat = " ";
      if (EditValue is DateTime)
        picker.Value = (DateTime)EditValue;
      else if (EditValue is TimeSpan)
        picker.Value = DateTime.Today.Add((TimeSpan)EditValue);
      picker.Enabled = Enabled && !Properties.ReadOnly;
    }
  }

  /// <summary>A picture box; EditValue is an Image or the bytes of one.</summary>
  public class PictureEdit : BaseEdit
  {
    readonly PictureBox pictureBox;

    public PictureEdit()
    {
      pictureBox = new PictureBox();
      HostInner(pictureBox);
      Size = new Size(100, 96);
    }

    protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPictureEdit(); }
    public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }

    public Image Image
    {
      get { return pictureBox.Image; }
      set { EditValue = value; }
    }

    protected override void UpdateInner()
    {
      object value = EditValue;
      Image image = value as Image;
      if (image == null && value is byte[] && ((byte[])value).Length > 0)
      {
        try { image = Image.FromStream(new MemoryStream((byte[])value)); } catch (ArgumentException) { image = null; }
      }
      pictureBox.Image = image;
      switch (Properties.SizeMode)
      {
        case PictureSizeMode.Stretch: pictureBox.SizeMode = PictureBoxSizeMode.StretchImage; break;
        case PictureSizeMode.Zoom:
        case PictureSizeMode.Squeeze: pictureBox.SizeMode = PictureBoxSizeMode.Zoom; break;
        default: pictureBox.SizeMode = PictureBoxSizeMode.CenterImage; break;
      }
      Properties.Appearance.ApplyTo(pictureBox);
    }
  }

  /// <summary>A track bar; EditValue and Value are its position.</summary>
  public class TrackBarControl : BaseEdit
  {
    readonly TrackBar trackBar;

    public TrackBarControl()
    {
      trackBar = new TrackBar();
      HostInner(trackBar);
      trackBar.ValueChanged += (s, e) => { if (!Updating && !SetEditValue(trackBar.Value, false)) OnPropertiesChanged(); };
      EditValue = 0;
      Size = new Size(100, 45);
    }

    protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTrackBar(); }
    public new RepositoryItemTrackBar Properties { get { return (RepositoryItemTrackBar)base.Properties; } }

    public event EventHandler ValueChanged;

    public int Value { get { return EditValue == null || EditValue == DBNull.Value ? 0 : Convert.ToInt32(EditValue); } set { EditValue = value; } }

    protected override void OnEditValueChanged()
    {
      base.OnEditValueChanged();
      ValueChanged?.Invoke(this, EventArgs.Empty);
    }

    protected override void UpdateInner()
    {
      RepositoryItemTrackBar p = Properties;
      trackBar.Minimum = p.Minimum;
      trackBar.Maximum = Math.Max(p.Minimum, p.Maximum);
      trackBar.SmallChange = p.SmallChange;
      trackBar.LargeChange = p.LargeChange;
      trackBar.TickFrequency = p.TickFrequency;
      trackBar.Enabled = Enabled && !p.ReadOnly;
      trackBar.Value = Math.Min(trackBar.Maximum, Math.Max(trackBar.Minimum, Value));
    }
  }

  /// <summary>A progress bar; Position is its value.</summary>
  public class ProgressBarControl : BaseEdit
  {
    readonly ProgressBar progressBar;

    public ProgressBarControl()
    {
      progressBar = new ProgressBar();
      HostInner(progressBar);
      EditValue = 0;
      Size = new Size(100, 18);
    }

    protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemProgressBar(); }
    public new RepositoryItemProgressBar Properties { get { return (RepositoryItemProgressBar)base.Properties; } }

    public int Position { get { return EditValue == null || EditValue == DBNull.Value ? 0 : Convert.ToInt32(EditValue); } set { EditValue = value; } }

    protected override void UpdateInner()
    {
      RepositoryItemProgressBar p = Properties;
      progressBar.Minimum = p.Minimum;
      progressBar.Maximum = Math.Max(p.Minimum, p.Maximum);
      progressBar.Value = Math.Min(progressBar.Maximum, Math.Max(progressBar.Minimum, Position));
    }
  }
}
