// Stand-in for the commercial DevExpress suite, written from this project's callers (005_quaviVia, 010_telbeZo):
// the skin registry; plain WinForms draws no skins, so none are registered.
using System.Collections.Generic;

namespace DevExpress.Skins
{
  public class SkinContainer
  {
    public SkinContainer(string skinName) { SkinName = skinName; }
    public string SkinName { get; private set; }
  }

  public class SkinManager
  {
    static readonly SkinManager defaultManager = new SkinManager();
    public static SkinManager Default { get { return defaultManager; } }
    public List<SkinContainer> Skins { get; } = new List<SkinContainer>();
  }
}
