using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace quaviVia.DevExpressEx
{
    /// <summary>
    /// A TextEdit that shows a grey hint (Cue) while it is empty and has no focus.
    /// </summary>
    public class TextEditEx : TextEdit
    {
        string cue;

        public string Cue
        {
            get { return cue; }
            set
            {
                cue = value;
                Invalidate();
            }
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            const int WM_PAINT = 0xF;
            if (m.Msg == WM_PAINT && !string.IsNullOrEmpty(cue) && string.IsNullOrEmpty(Text) && !Focused)
            {
                using (Graphics g = CreateGraphics())
                {
                    TextRenderer.DrawText(g, cue, Font, ClientRectangle, SystemColors.GrayText, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
                }
            }
        }
    }
}
