using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace telbeZo.Modules.Settings
{
    /// <summary>
    /// Places the editors of a settings panel one under the other, a caption on the left. An editor
    /// is named "kind_bind_column", so CommonBinding.Bind ties it to that column of the panel's line;
    /// buttons sit side by side on the next line.
    /// </summary>
    class SettingsLayout
    {
        readonly Control parent;
        readonly int x;
        readonly int captionWidth;
        readonly int editWidth;
        int y;
        int buttonX;

        public SettingsLayout(Control parent, int x = 10, int y = 10, int captionWidth = 190, int editWidth = 240)
        {
            this.parent = parent;
            this.x = x;
            this.y = y;
            this.captionWidth = captionWidth;
            this.editWidth = editWidth;
            buttonX = x;
        }

        public Control Parent { get { return parent; } }

        public int Bottom { get { EndButtons(); return y; } }

        /// <summary>
        /// A group box at the current line, holding its own layout; the lines below start under it.
        /// </summary>
        public SettingsLayout Group(string caption, int lines, int width = 0)
        {
            EndButtons();
            var group = new GroupControl() { Text = caption, Location = new Point(x, y) };
            group.Size = new Size(width > 0 ? width : captionWidth + editWidth + 30, 30 + lines * 27);
            parent.Controls.Add(group);
            y += group.Height + 8;
            return new SettingsLayout(group, 10, 25, captionWidth, editWidth);
        }

        public TextEdit Text(string caption, string column, bool password = false)
        {
            var edit = column == null ? new TextEdit() : new TextEdit() { Name = "textEdit_bind_" + column };
            if (password) edit.Properties.PasswordChar = '*';
            return Add(caption, edit);
        }

        public MemoEdit Memo(string caption, string column, int height)
        {
            var edit = new MemoEdit() { Name = column == null ? "memoEdit" : "memoEdit_bind_" + column };
            edit.Properties.ReadOnly = column == null;
            Add(caption, edit);
            edit.Height = height;
            y += height - 22;
            return edit;
        }

        public CheckEdit Check(string caption, string column, int radioGroup = -1)
        {
            EndButtons();
            var edit = new CheckEdit() { Name = "checkEdit_bind_" + column, Location = new Point(x, y), Width = captionWidth + editWidth };
            edit.Properties.Caption = caption;
            edit.Properties.RadioGroupIndex = radioGroup;
            parent.Controls.Add(edit);
            int height = edit.Height;
            edit.FontChanged += (s, e) => Wrap(edit, height);
            y += 24;
            return edit;
        }

        public LookUpEdit LookUp(string caption, string column)
        {
            var edit = new LookUpEdit() { Name = "lookUpEdit_bind_" + column };
            return Add(caption, edit);
        }

        /// <summary>
        /// Options side by side, given as value, text, value, text...
        /// </summary>
        public RadioGroup Radio(string caption, string column, params object[] valuesAndTexts)
        {
            var edit = new RadioGroup() { Name = "radioGroup_bind_" + column };
            edit.Properties.Columns = valuesAndTexts.Length / 2;
            for (int i = 0; i < valuesAndTexts.Length; i += 2)
                edit.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(valuesAndTexts[i], (string)valuesAndTexts[i + 1]));
            Add(caption, edit).Height = 24;
            return edit;
        }

        public LabelControl Label(string text)
        {
            EndButtons();
            var label = new LabelControl() { Text = text, Location = new Point(x, y + 3), AutoSize = true };
            parent.Controls.Add(label);
            y += 24;
            return label;
        }

        public SimpleButton Button(string text, EventHandler click, int width = 130)
        {
            var button = new SimpleButton() { Text = text, Location = new Point(buttonX, y), Size = new Size(width, 24) };
            button.Click += click;
            // A text wider than the button (in the font it ends up with) widens it, moving the buttons after it.
            button.FontChanged += (s, e) =>
            {
                int grow = Math.Max(width, TextRenderer.MeasureText(text, button.Font).Width + 20) - button.Width;
                foreach (Control control in parent.Controls)
                    if (control is SimpleButton && control.Top == button.Top && control.Left > button.Left) control.Left += grow;
                button.Width += grow;
            };
            parent.Controls.Add(button);
            buttonX += width + 6;
            return button;
        }

        /// <summary>
        /// What a Save button tells the user: a short notice, or the database's error.
        /// </summary>
        public static void ShowSaved(bool ok)
        {
            if (ok)
                telbeZo.Common.WaitManager.ShowForm("Settings saved", 2000);
            else
                MessageBox.Show("Unable to save the settings ! Error message: " + telbeZo.Models.BaseDb.LastError, "Settings", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// A check whose caption is longer than its line (in the font it ends up with) takes a second line: the
        /// lines under it move down and the group holding them grows, moving down the groups under it.
        /// </summary>
        void Wrap(CheckEdit edit, int height)
        {
            int extra = height + (TextRenderer.MeasureText(edit.Text, edit.Font).Width + 20 > edit.Width ? edit.Font.Height : 0) - edit.Height;
            if (extra == 0) return;
            foreach (Control control in parent.Controls)
                if (control.Top > edit.Top) control.Top += extra;
            edit.Height += extra;
            if (!(parent is GroupControl)) return;
            foreach (Control control in parent.Parent.Controls)
                if (control.Left == parent.Left && control.Top >= parent.Bottom) control.Top += extra;
            parent.Height += extra;
        }

        void EndButtons()
        {
            if (buttonX == x) return;
            buttonX = x;
            y += 30;
        }

        T Add<T>(string caption, T edit) where T : Control
        {
            EndButtons();
            edit.Location = new Point(x + captionWidth, y);
            edit.Width = editWidth;
            var label = new LabelControl() { Text = caption, Location = new Point(x, y + 3) };
            // A caption wider than its column (in the font it ends up with) pushes its editor right, the line keeping its length.
            int left = x + captionWidth;
            label.SizeChanged += (s, e) =>
            {
                int overflow = Math.Max(0, label.Width + 5 - captionWidth);
                edit.SetBounds(left + overflow, edit.Top, editWidth - overflow, edit.Height);
            };
            parent.Controls.Add(label);
            parent.Controls.Add(edit);
            y += 27;
            return edit;
        }
    }
}
