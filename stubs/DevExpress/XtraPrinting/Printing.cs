// Stand-in for the commercial DevExpress suite, written from this project's callers (005_quaviVia, 010_telbeZo):
// the printing enums and values the report controls and export options take.
// Only the members the callers use; no vendor source was recalled.
using System;

namespace DevExpress.XtraPrinting
{
  [Flags]
  public enum BorderSide { None = 0, Left = 1, Top = 2, Right = 4, Bottom = 8, All = 15 }
  public enum TextAlignment { TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, TopJustify, MiddleJustify, BottomJustify }
  public enum ImageSizeMode { Normal, StretchImage, AutoSize, ZoomImage, CenterImage, Squeeze }
  public enum ActionAfterExport { None, Open, AskUser }
  public enum SaveMode { UsingDefaultPath, UsingSaveFileDialog }

  /// <summary>Inner spacing of a report control, in its units at the given dpi.</summary>
  public struct PaddingInfo
  {
    public PaddingInfo(int left, int right, int top, int bottom) : this(left, right, top, bottom, 100F) { }
    public PaddingInfo(int left, int right, int top, int bottom, float dpi) : this()
    {
      Left = left; Right = right; Top = top; Bottom = bottom; Dpi = dpi;
    }
    public PaddingInfo(int all) : this(all, all, all, all) { }
    public int Left { get; set; }
    public int Right { get; set; }
    public int Top { get; set; }
    public int Bottom { get; set; }
    public float Dpi { get; set; }
    public int All { set { Left = Right = Top = Bottom = value; } }
  }

  /// <summary>Where "export" from a preview writes and what follows.</summary>
  public class PrintPreviewExportOptions
  {
    public string DefaultDirectory { get; set; } = "";
    public string DefaultFileName { get; set; } = "Document";
    public ActionAfterExport ActionAfterExport { get; set; }
    public bool ShowOptionsBeforeExport { get; set; } = true;
    public SaveMode SaveMode { get; set; } = SaveMode.UsingSaveFileDialog;
  }

  public class ExportOptions
  {
    public PrintPreviewExportOptions PrintPreview { get; } = new PrintPreviewExportOptions();
  }
}
