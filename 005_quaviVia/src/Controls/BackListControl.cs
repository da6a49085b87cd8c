using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Win;
using DevExpress.XtraEditors;

namespace quaviVia.Controls
{
    /// <summary>
    /// The back history of a screen shown as a flyout list; choosing an entry hides the flyout and
    /// goes back to that entry's screen.
    /// </summary>
    public class BackListControl : XtraUserControl
    {
        readonly ListBox listBox;
        FlyoutPanel flyoutPanel;
        List<BackInfoModule> modules = new List<BackInfoModule>();

        public List<BackInfoModule> Modules
        {
            get { return modules; }
            set
            {
                modules = value ?? new List<BackInfoModule>();
                listBox.Items.Clear();
                foreach (var module in modules)
                {
                    listBox.Items.Add(module.caption);
                }
                Height = Math.Max(60, modules.Count * listBox.ItemHeight + 10);
            }
        }

        public BackListControl()
        {
            Width = 250;
            listBox = new ListBox();
            listBox.Dock = DockStyle.Fill;
            listBox.Click += (s, e) => GoBack(listBox.SelectedIndex);
            Controls.Add(listBox);
        }

        /// <summary>
        /// Shows the list over the active form.
        /// </summary>
        public void ShowFlyout(PopupToolWindowAnchor anchorType, PopupToolWindowAnimation animationType)
        {
            Form owner = Form.ActiveForm;
            if (owner == null) return;

            flyoutPanel = new FlyoutPanel();
            flyoutPanel.OwnerControl = owner;
            owner.Controls.Add(flyoutPanel);
            flyoutPanel.Options.CloseOnOuterClick = true;
            flyoutPanel.Options.AnchorType = anchorType;
            flyoutPanel.Options.AnimationType = animationType;
            flyoutPanel.Size = Size;
            flyoutPanel.Controls.Add(this);
            Dock = DockStyle.Fill;
            flyoutPanel.ShowPopup();
        }

        void GoBack(int index)
        {
            if (index < 0 || index >= modules.Count) return;
            if (flyoutPanel != null) flyoutPanel.HidePopup();
            var module = modules[index];
            if (module.backEventHandler != null)
            {
                module.backEventHandler(module.sender, EventArgs.Empty);
            }
        }
    }
}
