// Stand-in for the commercial DevExpress suite, written from this project's callers (005_quaviVia, 010_telbeZo):
// a tab control and its pages on the plain WinForms TabControl and TabPage.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
  public enum TabHeaderLocation { Top, Bottom, Left, Right }
  public enum TabOrientation { Default, Horizontal, Vertical }

  public class TabPageChangingEventArgs : CancelEventArgs
  {
    public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
    public XtraTabPage PrevPage { get; private set; }
    public XtraTabPage Page { get; private set; }
  }

  public class TabPageChangedEventArgs : EventArgs
  {
    public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
    public XtraTabPage PrevPage { get; private set; }
    public XtraTabPage Page { get; private set; }
  }

  public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);
  public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

  /// <summary>A tab page; PageVisible false takes its tab out of the control until set again.</summary>
  public class XtraTabPage : TabPage
  {
    bool pageVisible = true;
    XtraTabControl owner;
    int index;

    public bool PageVisible
    {
      get { return pageVisible; }
      set
      {
        if (pageVisible == value) return;
        pageVisible = value;
        if (!value && Parent is XtraTabControl)
        {
          owner = (XtraTabControl)Parent;
          index = owner.TabPages.IndexOf(this);
          owner.TabPages.Remove(this);
        }
        else if (value && owner != null)
        {
          owner.TabPages.Insert(Math.Min(index, owner.TabPages.Count), this);
          owner = null;
        }
      }
    }
  }

  /// <summary>Tabs; changing the page raises SelectedPageChanging (cancellable) and SelectedPageChanged.</summary>
  public class XtraTabControl : TabControl, ISupportInitialize
  {
    XtraTabPage previous;

    public event TabPageChangingEventHandler SelectedPageChanging;
    public event TabPageChangedEventHandler SelectedPageChanged;

    public XtraTabPage SelectedTabPage
    {
      get { return SelectedTab as XtraTabPage; }
      set { SelectedTab = value; }
    }

    public TabHeaderLocation HeaderLocation
    {
      get { return (TabHeaderLocation)Alignment; }
      set { Alignment = (TabAlignment)value; }
    }

    public TabOrientation HeaderOrientation { get; set; }

    public void BeginInit() { }
    public void EndInit() { }

    protected override void OnSelecting(TabControlCancelEventArgs e)
    {
      base.OnSelecting(e);
      TabPageChangingEventArgs args = new TabPageChangingEventArgs(previous, e.TabPage as XtraTabPage);
      SelectedPageChanging?.Invoke(this, args);
      if (args.Cancel) e.Cancel = true;
    }

    protected override void OnSelectedIndexChanged(EventArgs e)
    {
      base.OnSelectedIndexChanged(e);
      XtraTabPage page = SelectedTabPage;
      SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(previous, page));
      previous = page;
    }

    protected override void OnControlAdded(ControlEventArgs e)
    {
      base.OnControlAdded(e);
      if (previous == null) previous = SelectedTabPage;
    }
  }
}
