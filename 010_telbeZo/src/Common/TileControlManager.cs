using System.Drawing;
using DevExpress.XtraEditors;

namespace telbeZo.Common
{
    /// <summary>
    /// One look for the tile controls of a kind: the filter tiles above the lists, or the DrivePad dashboard tiles.
    /// </summary>
    static class TileControlManager
    {
        public static void ApplyStyle(TileControl tileControl, TileControlStyle style)
        {
            tileControl.AllowDrag = false;
            tileControl.AllowSelectedItem = style == TileControlStyle.FilterStyle;
            tileControl.AppearanceItem.Normal.ForeColor = Color.White;
            tileControl.AppearanceItem.Selected.BackColor = ColorsManager.SelectionColor;
            tileControl.AppearanceItem.Selected.ForeColor = Color.Black;
            tileControl.AppearanceItem.Hovered.BackColor = ColorsManager.SelectionColor;
        }
    }
}
