// Stand-in for the commercial DevExpress suite, written from this project's callers (005_quaviVia, 010_telbeZo):
// the application's skin setting; plain WinForms draws no skins, so the name is only kept.
namespace DevExpress.LookAndFeel
{
  public class UserLookAndFeel
  {
    static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel();
    public static UserLookAndFeel Default { get { return defaultLookAndFeel; } }
    public string SkinName { get; private set; } = "";
    public void SetSkinStyle(string skinName) { SkinName = skinName ?? ""; }
  }
}
