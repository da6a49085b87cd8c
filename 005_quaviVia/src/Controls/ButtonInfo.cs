using DevExpress.XtraEditors;

namespace quaviVia.Controls
{
    /// <summary>
    /// One button of the bottom panel: its text, its key name (used by Enable/Disable/ChangeText)
    /// and its click handler.
    /// </summary>
    public class ButtonInfo
    {
        public string Text { get; set; }
        public string Name { get; set; }
        public TileItemClickEventHandler MouseEventHandler { get; set; }
        public bool Visible { get; set; } = true;
    }
}
