// Stand-in for the commercial DevExpress suite, written from this project's callers (005_quaviVia, 010_telbeZo):
// the layout control's padding and visibility types.
namespace DevExpress.XtraLayout.Utils
{
  public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }

  /// <summary>Space around a layout item or inside a group: left, right, top, bottom.</summary>
  public struct Padding
  {
    public Padding(int all) : this(all, all, all, all) { }
    public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
    public int Left { get; set; }
    public int Right { get; set; }
    public int Top { get; set; }
    public int Bottom { get; set; }
    public int Width { get { return Left + Right; } }
    public int Height { get { return Top + Bottom; } }
  }
}
