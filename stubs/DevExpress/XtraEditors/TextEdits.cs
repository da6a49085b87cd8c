// Stand-in for the commercial DevExpress suite, written from this project's callers (005_quaviVia, 010_telbeZo):
// text editors (TextEdit, MemoEdit, ButtonEdit, SearchControl) over a plain TextBox.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
  /// <summary>A one-line text editor: EditValue follows what is typed.</summary>
  public class TextEdit : BaseEdit
  {
    readonly TextBox textBox;

    public TextEdit()
    {
      textBox = CreateTextBox();
      HostInner(textBox);
      textBox.TextChanged += (s, e) => { if (!Updating) InnerValueChanged(textBox.Text); };
      textBox.KeyPress += TextBox_KeyPress;
      textBox.Validating += TextBox_Validating;
      textBox.PreviewKeyDown += (s, e) => OnPreviewKeyDown(e);
      Size = new Size(100, 20);
    }

    protected virtual TextBox CreateTextBox() { return new TextBox(); }
    protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
    public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

    /// <summary>The inner text box.</summary>
    protected TextBox TextBox { get { return textBox; } }

    public override string Text
    {
      get { return textBox.Text; }
      set { EditValue = value; }
    }

    public void Select(int start, int length) { textBox.Select(start, length); }
    public void ScrollToCaret() { textBox.ScrollToCaret(); }

    protected override void UpdateInner()
    {
      RepositoryItemTextEdit p = Properties;
      textBox.ReadOnly = p.ReadOnly;
      textBox.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
      textBox.PasswordChar = p.PasswordChar;
      p.Appearance.ApplyTo(textBox);
      if (p.Appearance.Options.UseTextOptions)
        textBox.TextAlign = p.Appearance.TextOptions.HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center
          : p.Appearance.TextOptions.HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
      string text = FormatValue(EditValue);
      if (textBox.Text != text) textBox.Text = text;
    }

    /// <summary>The value as text in the display format.</summary>
    protected string FormatValue(object value)
    {
      if (value == null || value == DBNull.Value) return "";
      if (value is string) return (string)value;
      return Properties.DisplayFormat.GetDisplayText(value);
    }

    // A numeric mask keeps the input to numbers.
    void TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (Properties.Mask.MaskType != MaskType.Numeric || char.IsControl(e.KeyChar)) return;
      if (!char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != ',' && e.KeyChar != '-')
        e.Handled = true;
    }

    // A RegEx mask keeps the focus until the text is empty or matches the whole expression.
    void TextBox_Validating(object sender, CancelEventArgs e)
    {
      if (Properties.Mask.MaskType == MaskType.RegEx && textBox.Text != "" && !ReadOnly
          && !System.Text.RegularExpressions.Regex.IsMatch(textBox.Text, "^(?:" + Properties.Mask.EditMask + ")$"))
        e.Cancel = true;
    }

    protected override void OnForeColorChanged(EventArgs e) { base.OnForeColorChanged(e); textBox.ForeColor = ForeColor; }
    protected override void OnBackColorChanged(EventArgs e) { base.OnBackColorChanged(e); textBox.BackColor = BackColor; }
    protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); textBox.Font = Font; }
  }

  /// <summary>A multi-line text editor.</summary>
  public class MemoEdit : TextEdit
  {
    public MemoEdit() { Size = new Size(100, 96); }
    protected override TextBox CreateTextBox() { return new TextBox { Multiline = true, AutoSize = false, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true }; }
    protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
    public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
    public bool UseOptimizedRendering { get; set; }

    protected override void UpdateInner()
    {
      TextBox.ScrollBars = Properties.ScrollBars;
      TextBox.WordWrap = Properties.WordWrap;
      base.UpdateInner();
    }
  }

  /// <summary>A text editor with buttons; the buttons are not drawn by the stand-in.</summary>
  public class ButtonEdit : TextEdit
  {
    protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }
    public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }
    public event DevExpress.XtraEditors.Controls.ButtonPressedEventHandler ButtonClick { add { Properties.ButtonClick += value; } remove { Properties.ButtonClick -= value; } }
  }

  /// <summary>A control that filters its rows by the text of a search box.</summary>
  public interface ISearchControlClient
  {
    void ApplyFindFilter(string filterText);
  }

  /// <summary>A search box: what is typed filters its Client.</summary>
  public class SearchControl : ButtonEdit
  {
    ISearchControlClient client;

    public SearchControl() { EditValueChanged += (s, e) => client?.ApplyFindFilter(Text); }
    public ISearchControlClient Client { get { return client; } set { client = value; } }
  }
}
