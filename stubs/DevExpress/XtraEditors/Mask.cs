// Stand-in for the commercial DevExpress suite, written from this project's callers (005_quaviVia, 010_telbeZo):
// the input-mask settings of text editors.
namespace DevExpress.XtraEditors.Mask
{
  public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan }

  /// <summary>Mask kind and expression of a text editor; a numeric mask keeps input to digits, a RegEx
  /// mask keeps the focus until the text is empty or matches the whole expression.</summary>
  public class MaskProperties
  {
    public MaskType MaskType { get; set; }
    public string EditMask { get; set; } = "";
  }
}
