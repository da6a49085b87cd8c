// Stand-in for the commercial DevExpress suite, written from this project's callers (005_quaviVia, 010_telbeZo):
// button, label, group and panel controls on the plain WinForms Button, Label, GroupBox and Panel.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
  public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

  /// <summary>A push button.</summary>
  public class SimpleButton : Button
  {
    public SimpleButton()
    {
      Appearance = new AppearanceObject();
      AppearanceHovered = new AppearanceObject();
      AppearancePressed = new AppearanceObject();
      Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
    }
    public new AppearanceObject Appearance { get; private set; }
    public AppearanceObject AppearanceHovered { get; private set; }
    public AppearanceObject AppearancePressed { get; private set; }
    public IStyleController StyleController { get; set; }
    public bool AllowFocus { get { return GetStyle(ControlStyles.Selectable); } set { SetStyle(ControlStyles.Selectable, value); } }
  }

  /// <summary>A text label.</summary>
  public class LabelControl : Label
  {
    LabelAutoSizeMode autoSizeMode;

    public LabelControl()
    {
      Appearance = new AppearanceObject();
      Appearance.Changed += (s, e) => ApplyAppearance();
      AutoSize = true;
    }
    public AppearanceObject Appearance { get; private set; }
    public IStyleController StyleController { get; set; }

    public new LabelAutoSizeMode AutoSizeMode
    {
      get { return autoSizeMode; }
      set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
    }

    void ApplyAppearance()
    {
      Appearance.ApplyTo(this);
      if (Appearance.Options.UseTextOptions)
      {
        bool top = Appearance.TextOptions.VAlignment == VertAlignment.Top, bottom = Appearance.TextOptions.VAlignment == VertAlignment.Bottom;
        HorzAlignment h = Appearance.TextOptions.HAlignment;
        TextAlign = h == HorzAlignment.Center ? (top ? ContentAlignment.TopCenter : bottom ? ContentAlignment.BottomCenter : ContentAlignment.MiddleCenter)
          : h == HorzAlignment.Far ? (top ? ContentAlignment.TopRight : bottom ? ContentAlignment.BottomRight : ContentAlignment.MiddleRight)
          : (top ? ContentAlignment.TopLeft : bottom ? ContentAlignment.BottomLeft : ContentAlignment.MiddleLeft);
      }
    }

    // Vertical auto-size: keep the width, grow the height to the wrapped text.
    protected override void OnTextChanged(EventArgs e)
    {
      base.OnTextChanged(e);
      if (autoSizeMode == LabelAutoSizeMode.Vertical) Height = PreferredSize.Height;
    }

    public override Size GetPreferredSize(Size proposedSize)
    {
      if (autoSizeMode != LabelAutoSizeMode.Vertical) return base.GetPreferredSize(proposedSize);
      return new Size(Width, TextRenderer.MeasureText(Text, Font, new Size(Width, int.MaxValue), TextFormatFlags.WordBreak).Height + Padding.Vertical);
    }
  }

  /// <summary>A captioned group of controls.</summary>
  public class GroupControl : GroupBox, ISupportInitialize
  {
    public GroupControl()
    {
      Appearance = new AppearanceObject();
      AppearanceCaption = new AppearanceObject();
      Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
    }
    public AppearanceObject Appearance { get; private set; }
    public AppearanceObject AppearanceCaption { get; private set; }
    public IStyleController StyleController { get; set; }
    public BorderStyles BorderStyle { get; set; }
    public void BeginInit() { }
    public void EndInit() { }
  }

  /// <summary>A panel.</summary>
  public class PanelControl : Panel, ISupportInitialize
  {
    public PanelControl()
    {
      Appearance = new AppearanceObject();
      Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
    }
    public AppearanceObject Appearance { get; private set; }
    public IStyleController StyleController { get; set; }
    public new BorderStyles BorderStyle
    {
      get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Default; }
      set { base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
    }
    public void BeginInit() { }
    public void EndInit() { }
  }

  /// <summary>A custom button of a grid's navigator; the stand-in's navigator shows only its text.</summary>
  public class NavigatorCustomButton { }
}
