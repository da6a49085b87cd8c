// Stand-in for the commercial DevExpress suite, written from this project's callers (005_quaviVia, 010_telbeZo):
// a rich text editor over a RichTextBox: loads a document (RTF, HTML shown as text, plain text) and shows it.
// Only the members the callers use; no vendor source was recalled.
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraRichEdit
{
  public enum DocumentFormat { Undefined, PlainText, Rtf, Html }
  public enum RichEditViewType { Simple, Draft, PrintLayout }

  public class RichEditAppearance
  {
    public AppearanceObject Text { get; } = new AppearanceObject();
  }

  public class SimpleView { public Padding Padding { get; set; } public System.Drawing.Color BackColor { get; set; } }

  public class RichEditViews
  {
    public SimpleView SimpleView { get; } = new SimpleView();
  }

  public class RichEditControl : UserControl
  {
    readonly RichTextBox box = new RichTextBox { Dock = DockStyle.Fill, BorderStyle = BorderStyle.None };

    public RichEditControl()
    {
      Appearance = new RichEditAppearance();
      Views = new RichEditViews();
      Controls.Add(box);
      Appearance.Text.Changed += (s, e) => Appearance.Text.ApplyTo(box);
    }

    public RichEditAppearance Appearance { get; private set; }
    public RichEditViews Views { get; private set; }
    public RichEditViewType ActiveViewType { get; set; }
    public bool EnableToolTips { get; set; }
    public bool ReadOnly { get { return box.ReadOnly; } set { box.ReadOnly = value; } }
    public override string Text { get { return box.Text; } set { box.Text = value; } }

    /// <summary>HTML is shown as its text (tags dropped, line breaks kept).</summary>
    public string HtmlText
    {
      get { return box.Text; }
      set { box.Text = HtmlToText(value); }
    }

    static string HtmlToText(string html)
    {
      string text = Regex.Replace(html ?? "", @"<(br|/p|/div|/tr|/h\d)[^>]*>", "\n", RegexOptions.IgnoreCase);
      text = Regex.Replace(text, @"<(script|style)[^>]*>.*?</\1>", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
      text = Regex.Replace(text, "<[^>]+>", "");
      return System.Net.WebUtility.HtmlDecode(text).Trim();
    }

    public bool LoadDocument(string fileName, DocumentFormat format)
    {
      using (Stream stream = File.OpenRead(fileName)) return LoadDocument(stream, format);
    }

    public bool LoadDocument(Stream stream, DocumentFormat format)
    {
      string content = new StreamReader(stream).ReadToEnd();
      if (format == DocumentFormat.Rtf) box.Rtf = content;
      else if (format == DocumentFormat.Html) HtmlText = content;
      else box.Text = content;
      return true;
    }

    public bool LoadDocument(string fileName)
    {
      string extension = Path.GetExtension(fileName).ToLowerInvariant();
      return LoadDocument(fileName, extension == ".rtf" ? DocumentFormat.Rtf : extension.StartsWith(".htm") ? DocumentFormat.Html : DocumentFormat.PlainText);
    }
  }
}
