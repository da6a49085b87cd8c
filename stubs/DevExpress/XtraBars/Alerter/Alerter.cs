// Stand-in for the commercial DevExpress suite, written from this project's callers (005_quaviVia, 010_telbeZo):
// pop-up alert windows: AlertControl shows a small form with caption, text and buttons that closes by itself.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Alerter
{
  public enum AlertFormDisplaySpeed { Slow, Moderate, Fast }
  public enum AlertFormShowingEffect { FadeIn, SlideVertical, SlideHorizontal, MoveVertical, MoveHorizontal }

  /// <summary>Caption, text and image of one alert.</summary>
  public class AlertInfo
  {
    public AlertInfo(string caption, string text) { Caption = caption; Text = text; }
    public AlertInfo(string caption, string text, Image image) : this(caption, text) { Image = image; }
    public string Caption { get; set; }
    public string Text { get; set; }
    public Image Image { get; set; }
    public object Tag { get; set; }
  }

  /// <summary>A button shown on every alert form of its control.</summary>
  public class AlertButton
  {
    public string Name { get; set; }
    public string Hint { get; set; }
    public Image Image { get; set; }
    public bool Visible { get; set; } = true;
  }

  public class AlertFormEventArgs : EventArgs
  {
    public AlertFormEventArgs(AlertForm form) { AlertForm = form; }
    public AlertForm AlertForm { get; private set; }
  }

  public delegate void AlertFormEventHandler(object sender, AlertFormEventArgs e);

  public class AlertButtonClickEventArgs : EventArgs
  {
    public AlertButtonClickEventArgs(AlertButton button, AlertInfo info, AlertForm form) { Button = button; Info = info; AlertForm = form; }
    public AlertButton Button { get; private set; }
    public AlertInfo Info { get; private set; }
    public AlertForm AlertForm { get; private set; }
  }

  public delegate void AlertButtonClickEventHandler(object sender, AlertButtonClickEventArgs e);

  /// <summary>The window of one alert, at the bottom right of the screen; it closes after AutoFormDelay.</summary>
  public class AlertForm : Form
  {
    readonly Timer closeTimer = new Timer();

    internal AlertForm(AlertControl control, AlertInfo info)
    {
      Info = info;
      FormBorderStyle = FormBorderStyle.FixedToolWindow;
      ShowInTaskbar = false;
      TopMost = true;
      StartPosition = FormStartPosition.Manual;
      Size = new Size(250, 100);
      Text = info.Caption ?? "";
      Label caption = new Label { Text = info.Caption ?? "", Dock = DockStyle.Top, Height = 22, Padding = new Padding(4, 4, 4, 0) };
      control.AppearanceCaption.ApplyTo(caption);
      Label text = new Label { Text = info.Text ?? "", Dock = DockStyle.Fill, Padding = new Padding(4) };
      control.AppearanceText.ApplyTo(text);
      FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 30, FlowDirection = FlowDirection.RightToLeft };
      foreach (AlertButton alertButton in control.Buttons)
      {
        if (!alertButton.Visible) continue;
        Button button = new Button { Size = new Size(26, 26), Image = alertButton.Image, Text = alertButton.Image == null ? alertButton.Hint : "" };
        if (!string.IsNullOrEmpty(alertButton.Hint)) new ToolTip().SetToolTip(button, alertButton.Hint);
        button.Click += (s, e) => control.RaiseButtonClick(alertButton, info, this);
        buttons.Controls.Add(button);
      }
      Controls.Add(text);
      if (buttons.Controls.Count > 0) Controls.Add(buttons);
      Controls.Add(caption);
      closeTimer.Interval = Math.Max(1, control.AutoFormDelay);
      closeTimer.Tick += (s, e) => Close();
    }

    public AlertInfo Info { get; private set; }
    public double OpacityLevel { get { return Opacity; } set { Opacity = value; } }

    protected override bool ShowWithoutActivation { get { return true; } }

    protected override void OnShown(EventArgs e)
    {
      base.OnShown(e);
      Rectangle area = Screen.FromControl(this).WorkingArea;
      Location = new Point(area.Right - Width - 8, area.Bottom - Height - 8);
      closeTimer.Start();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing) closeTimer.Dispose();
      base.Dispose(disposing);
    }
  }

  /// <summary>Shows alert forms; BeforeFormShow lets callers change a form before it appears.</summary>
  public class AlertControl : Component
  {
    readonly List<AlertForm> forms = new List<AlertForm>();

    public AlertControl()
    {
      AppearanceCaption = new AppearanceObject();
      AppearanceText = new AppearanceObject();
      AppearanceHotTrackedText = new AppearanceObject();
      Buttons = new List<AlertButton>();
      AutoFormDelay = 7000;
    }

    public AlertControl(IContainer container) : this() { container?.Add(this); }

    public event AlertFormEventHandler BeforeFormShow;
    public event AlertButtonClickEventHandler ButtonClick;

    public AppearanceObject AppearanceCaption { get; private set; }
    public AppearanceObject AppearanceText { get; private set; }
    public AppearanceObject AppearanceHotTrackedText { get; private set; }
    public List<AlertButton> Buttons { get; private set; }
    public int AutoFormDelay { get; set; }
    public bool AllowHotTrack { get; set; }
    public bool ShowPinButton { get; set; }
    public AlertFormDisplaySpeed FormDisplaySpeed { get; set; }
    public AlertFormShowingEffect FormShowingEffect { get; set; }

    /// <summary>The alert forms now open.</summary>
    public List<AlertForm> AlertFormList { get { return new List<AlertForm>(forms); } }

    public void Show(Form owner, AlertInfo info)
    {
      AlertForm form = new AlertForm(this, info);
      BeforeFormShow?.Invoke(this, new AlertFormEventArgs(form));
      forms.Add(form);
      form.FormClosed += (s, e) => forms.Remove(form);
      form.Show(owner);
    }

    public void Show(Form owner, string caption, string text) { Show(owner, new AlertInfo(caption, text)); }

    internal void RaiseButtonClick(AlertButton button, AlertInfo info, AlertForm form)
    {
      ButtonClick?.Invoke(this, new AlertButtonClickEventArgs(button, info, form));
    }
  }
}
