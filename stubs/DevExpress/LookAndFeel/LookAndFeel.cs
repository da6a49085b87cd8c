// Stand-in for the commercial DevExpress suite, written from this project's callers (005_quaviVia, 010_telbeZo):
// skin and paint-style settings; plain WinForms draws with the system look, so they are kept, not drawn.
namespace DevExpress.LookAndFeel
{
  public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }

  public class UserLookAndFeel
  {
    static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel();
    public static UserLookAndFeel Default { get { return defaultLookAndFeel; } }
    public string SkinName { get; set; } = "";
    public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
    public bool UseDefaultLookAndFeel { get; set; } = true;
    public bool UseWindowsXPTheme { get; set; }
    public void SetSkinStyle(string skinName) { SkinName = skinName; }
  }
}
