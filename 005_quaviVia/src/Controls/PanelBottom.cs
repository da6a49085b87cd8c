using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using telbeZo;

namespace quaviVia.Controls
{
    /// <summary>
    /// Button bar at the bottom of a screen. Buttons are addressed by their ButtonInfo name. A
    /// button disabled for lack of permission stays disabled through EnableAll.
    /// </summary>
    public class PanelBottom : PanelControl
    {
        const int buttonHeight = 30;
        const int buttonSpacing = 10;

        readonly Dictionary<string, SimpleButton> buttons = new Dictionary<string, SimpleButton>();
        readonly HashSet<string> permissionDisabled = new HashSet<string>();
        int buttonWidth;

        public void InitializePanel(List<ButtonInfo> buttonInfos)
        {
            InitializePanel(buttonInfos, 200, true);
        }

        public void InitializePanel(List<ButtonInfo> buttonInfos, int buttonWidth)
        {
            InitializePanel(buttonInfos, buttonWidth, true);
        }

        public void InitializePanel(List<ButtonInfo> buttonInfos, bool enabled)
        {
            InitializePanel(buttonInfos, 200, enabled);
        }

        /// <summary>
        /// Replaces the buttons with the given ones, left to right, and shows the panel when they are enabled; a bar made
        /// with its buttons disabled (the events and import lists') stays as its owner set it, shown only while maximized.
        /// </summary>
        public void InitializePanel(List<ButtonInfo> buttonInfos, int buttonWidth, bool enabled)
        {
            foreach (var button in buttons.Values)
            {
                Controls.Remove(button);
                button.Dispose();
            }
            buttons.Clear();
            permissionDisabled.Clear();

            this.buttonWidth = buttonWidth;
            foreach (var info in buttonInfos)
            {
                var button = new SimpleButton();
                button.Text = info.Text;
                button.Name = info.Name;
                button.Anchor = AnchorStyles.Left;
                button.Visible = info.Visible;
                button.Enabled = enabled;
                if (info.MouseEventHandler != null)
                {
                    TileItemClickEventHandler handler = info.MouseEventHandler;
                    button.Click += (s, e) => handler(button, new TileItemEventArgs());
                }
                Controls.Add(button);
                if (info.Name != null) buttons[info.Name] = button;
            }
            PlaceButtons();
            if (enabled) Visible = true;
        }

        /// <summary>
        /// Puts the buttons side by side, each as wide as asked or, when its text needs more, as its text and a margin.
        /// </summary>
        void PlaceButtons()
        {
            int x = buttonSpacing;
            foreach (var button in Controls.OfType<SimpleButton>())
            {
                int textWidth = TextRenderer.MeasureText(button.Text, button.Font).Width + 2 * buttonSpacing;
                button.Size = new Size(System.Math.Max(buttonWidth, textWidth), buttonHeight);
                button.Location = new Point(x, (Height - buttonHeight) / 2);
                x += button.Width + buttonSpacing;
            }
        }

        public void EnableButton(string name)
        {
            SimpleButton button;
            if (!buttons.TryGetValue(name, out button)) return;
            permissionDisabled.Remove(name);
            button.Visible = true;
            button.Enabled = true;
        }

        public void DisableButton(string name)
        {
            DisableButton(name, DisableScope.None);
        }

        /// <summary>
        /// Hide removes the button from view; Permission keeps it disabled through EnableAll.
        /// </summary>
        public void DisableButton(string name, DisableScope scope)
        {
            SimpleButton button;
            if (!buttons.TryGetValue(name, out button)) return;
            button.Enabled = false;
            if (scope == DisableScope.Hide) button.Visible = false;
            if (scope == DisableScope.Permission) permissionDisabled.Add(name);
        }

        public void EnableDisableButton(string name, bool enable, DisableScope scope)
        {
            if (enable)
            {
                EnableButton(name);
            }
            else
            {
                DisableButton(name, scope);
            }
        }

        public void ChangeText(string name, string text)
        {
            SimpleButton button;
            if (!buttons.TryGetValue(name, out button)) return;
            button.Text = text;
            PlaceButtons();
        }

        public void EnableAll()
        {
            foreach (var pair in buttons.Where(p => !permissionDisabled.Contains(p.Key)))
            {
                pair.Value.Enabled = true;
            }
        }

        public void DisableAll()
        {
            foreach (var button in buttons.Values)
            {
                button.Enabled = false;
            }
        }
    }
}
