// Stand-in for the commercial DevExpress suite, written from this project's callers (005_quaviVia, 010_telbeZo):
// appearance objects (colours, font, text options) that the stand-in controls apply to plain WinForms controls.
using System;
using System.Drawing;

namespace DevExpress.Utils
{
  public enum DefaultBoolean { Default, True, False }
  public enum HorzAlignment { Default, Near, Center, Far }
  public enum VertAlignment { Default, Top, Center, Bottom }
  public enum WordWrap { Default, Wrap, NoWrap }
  public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
  public enum FormatType { None, Numeric, DateTime, Custom }
  public enum Locations { Default, Left, Top, Right, Bottom }

  /// <summary>Which of the appearance's values are in force.</summary>
  public class AppearanceOptions
  {
    internal event EventHandler Changed;
    bool useFont, useBackColor, useForeColor, useBorderColor, useTextOptions, useImage;
    void Set(ref bool field, bool value) { if (field == value) return; field = value; Changed?.Invoke(this, EventArgs.Empty); }
    public bool UseFont { get { return useFont; } set { Set(ref useFont, value); } }
    public bool UseBackColor { get { return useBackColor; } set { Set(ref useBackColor, value); } }
    public bool UseForeColor { get { return useForeColor; } set { Set(ref useForeColor, value); } }
    public bool UseBorderColor { get { return useBorderColor; } set { Set(ref useBorderColor, value); } }
    public bool UseTextOptions { get { return useTextOptions; } set { Set(ref useTextOptions, value); } }
    public bool UseImage { get { return useImage; } set { Set(ref useImage, value); } }
  }

  /// <summary>Text alignment, wrapping and trimming of an appearance.</summary>
  public class TextOptions
  {
    internal event EventHandler Changed;
    HorzAlignment hAlignment;
    VertAlignment vAlignment;
    WordWrap wordWrap;
    Trimming trimming;
    void Raise() { Changed?.Invoke(this, EventArgs.Empty); }
    public HorzAlignment HAlignment { get { return hAlignment; } set { hAlignment = value; Raise(); } }
    public VertAlignment VAlignment { get { return vAlignment; } set { vAlignment = value; Raise(); } }
    public WordWrap WordWrap { get { return wordWrap; } set { wordWrap = value; Raise(); } }
    public Trimming Trimming { get { return trimming; } set { trimming = value; Raise(); } }

    /// <summary>The options as a GDI+ string format, for drawing text.</summary>
    public StringFormat GetStringFormat()
    {
      StringFormat format = new StringFormat();
      format.Alignment = hAlignment == HorzAlignment.Center ? StringAlignment.Center : hAlignment == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
      format.LineAlignment = vAlignment == VertAlignment.Top ? StringAlignment.Near : vAlignment == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
      if (wordWrap == WordWrap.NoWrap)
        format.FormatFlags |= StringFormatFlags.NoWrap;
      if (trimming == Trimming.EllipsisCharacter || trimming == Trimming.Default)
        format.Trimming = StringTrimming.EllipsisCharacter;
      return format;
    }
  }

  /// <summary>Colours, font and text options of a control or of one of its parts.</summary>
  public class AppearanceObject
  {
    Color backColor = Color.Empty, backColor2 = Color.Empty, foreColor = Color.Empty, borderColor = Color.Empty;
    Font font;
    Image image;

    public AppearanceObject()
    {
      Options = new AppearanceOptions();
      TextOptions = new TextOptions();
      Options.Changed += (s, e) => OnChanged();
      TextOptions.Changed += (s, e) => OnChanged();
    }

    /// <summary>Raised when a value changes, so the owner can apply it.</summary>
    public event EventHandler Changed;
    protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

    public AppearanceOptions Options { get; private set; }
    public TextOptions TextOptions { get; private set; }
    public Color BackColor { get { return backColor; } set { backColor = value; Options.UseBackColor = !value.IsEmpty; OnChanged(); } }
    public Color BackColor2 { get { return backColor2; } set { backColor2 = value; OnChanged(); } }
    public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
    public Color ForeColor { get { return foreColor; } set { foreColor = value; Options.UseForeColor = !value.IsEmpty; OnChanged(); } }
    public Color BorderColor { get { return borderColor; } set { borderColor = value; Options.UseBorderColor = !value.IsEmpty; OnChanged(); } }
    public Font Font { get { return font ?? System.Windows.Forms.Control.DefaultFont; } set { font = value; Options.UseFont = value != null; OnChanged(); } }
    public Image Image { get { return image; } set { image = value; Options.UseImage = value != null; OnChanged(); } }

    /// <summary>Copies every value of another appearance.</summary>
    public void Assign(AppearanceObject source)
    {
      backColor = source.backColor; backColor2 = source.backColor2; foreColor = source.foreColor;
      borderColor = source.borderColor; font = source.font; image = source.image; GradientMode = source.GradientMode;
      Options.UseFont = source.Options.UseFont; Options.UseBackColor = source.Options.UseBackColor;
      Options.UseForeColor = source.Options.UseForeColor; Options.UseBorderColor = source.Options.UseBorderColor;
      Options.UseTextOptions = source.Options.UseTextOptions; Options.UseImage = source.Options.UseImage;
      TextOptions.HAlignment = source.TextOptions.HAlignment; TextOptions.VAlignment = source.TextOptions.VAlignment;
      TextOptions.WordWrap = source.TextOptions.WordWrap; TextOptions.Trimming = source.TextOptions.Trimming;
      OnChanged();
    }

    /// <summary>Puts the values in force on a plain WinForms control.</summary>
    public void ApplyTo(System.Windows.Forms.Control control)
    {
      if (Options.UseBackColor && !backColor.IsEmpty) control.BackColor = backColor;
      if (Options.UseForeColor && !foreColor.IsEmpty) control.ForeColor = foreColor;
      if (Options.UseFont && font != null) control.Font = font;
    }

    /// <summary>Fills a rectangle with the back colour, shading to BackColor2 in GradientMode when set.</summary>
    public void FillRectangle(Graphics graphics, Rectangle bounds)
    {
      Color back = backColor.IsEmpty ? SystemColors.Window : backColor;
      if (bounds.Width <= 0 || bounds.Height <= 0) return;
      using (Brush brush = backColor2.IsEmpty ? (Brush)new SolidBrush(back) : new System.Drawing.Drawing2D.LinearGradientBrush(bounds, back, backColor2, GradientMode))
        graphics.FillRectangle(brush, bounds);
    }

    /// <summary>Draws text in the fore colour and font with the text options.</summary>
    public void DrawString(Graphics graphics, string text, Rectangle bounds)
    {
      using (Brush brush = new SolidBrush(foreColor.IsEmpty ? SystemColors.ControlText : foreColor))
      using (StringFormat format = TextOptions.GetStringFormat())
        graphics.DrawString(text, Font, brush, bounds, format);
    }
  }

  /// <summary>Display format of a value: kind and .NET format string.</summary>
  public class FormatInfo
  {
    public FormatType FormatType { get; set; }
    public string FormatString { get; set; } = "";

    /// <summary>The value as text in this format.</summary>
    public string GetDisplayText(object value)
    {
      if (value == null || value == DBNull.Value) return "";
      if (!string.IsNullOrEmpty(FormatString) && value is IFormattable)
        return ((IFormattable)value).ToString(FormatString, null);
      return value.ToString();
    }
  }

  /// <summary>A point with float coordinates.</summary>
  public struct PointFloat
  {
    public PointFloat(float x, float y) { X = x; Y = y; }
    public float X { get; set; }
    public float Y { get; set; }
  }
}
