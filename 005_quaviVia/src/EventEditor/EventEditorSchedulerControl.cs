// Stand-in: part of the event editor, whose actions were run by native video and vision code that
// can't be had here. This plain control draws the event's timeline with GDI+, one row per action
// type, and the actions placed on it; a double-click removes the action under the mouse.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using quaviVia.EventEditor.PlayerActions;

namespace quaviVia.EventEditor
{
    public class EventEditorSchedulerControl : UserControl
    {
        private static readonly Color[] rowColors = new Color[]
        {
            Color.SteelBlue, Color.SeaGreen, Color.Goldenrod, Color.SlateGray, Color.CadetBlue, Color.IndianRed, Color.MediumPurple
        };
        private List<EventEditorAction> actions = new List<EventEditorAction>();
        private int length;

        public EventEditorSchedulerControl()
        {
            this.DoubleBuffered = true;
            this.ResizeRedraw = true;
            this.Name = "EventEditorSchedulerControl";
        }

        internal List<EventEditorAction> Actions
        {
            get { return new List<EventEditorAction>(actions); }
        }

        internal void Reset(int length)
        {
            this.length = length;
            actions.Clear();
            Invalidate();
        }

        internal void AddAction(EventEditorAction action)
        {
            actions.Add(action);
            Invalidate();
        }

        private Rectangle GetBounds(EventEditorAction action, int rowHeight)
        {
            float scale = (ClientSize.Width - 110) / (float)Math.Max(1, length);
            int row = (int)action.actionType;
            return new Rectangle(110 + (int)(action.startSecond * scale), row * rowHeight + 2, Math.Max(2, (int)((action.endSecond - action.startSecond) * scale)), rowHeight - 4);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.Clear(Color.White);
            ActionType[] types = Enum.GetValues(typeof(ActionType)).Cast<ActionType>().ToArray();
            int rowHeight = Math.Max(12, ClientSize.Height / types.Length);
            foreach (ActionType actionType in types)
            {
                int y = (int)actionType * rowHeight;
                g.DrawString(actionType.ToString(), Font, Brushes.Black, 2, y + 2);
                g.DrawLine(Pens.Gainsboro, 0, y + rowHeight - 1, ClientSize.Width, y + rowHeight - 1);
            }
            foreach (EventEditorAction action in actions)
            {
                using (Brush brush = new SolidBrush(rowColors[(int)action.actionType % rowColors.Length]))
                {
                    g.FillRectangle(brush, GetBounds(action, rowHeight));
                }
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            int rowHeight = Math.Max(12, ClientSize.Height / Enum.GetValues(typeof(ActionType)).Length);
            EventEditorAction action = actions.LastOrDefault(a => GetBounds(a, rowHeight).Contains(e.Location));
            if (action != null)
            {
                actions.Remove(action);
                Invalidate();
            }
        }
    }
}
