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

        void EndButtons()
        {
            if (buttonX == x) return;
            buttonX = x;
            y += 30;
        }

        T Add<T>(string caption, T edit) where T : Control
        {
            EndButtons();
            parent.Controls.Add(new LabelControl() { Text = caption, AutoSize = false, Location = new Point(x, y + 3), Size = new Size(captionWidth - 5, 18) });
            edit.Location = new Point(x + captionWidth, y);
            edit.Width = editWidth;
            parent.Controls.Add(edit);
            y += 27;
            return edit;
        }
    }
}
