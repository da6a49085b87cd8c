/*
 * A flyout that asks for a password and, if it matches the value set through EventPassword, raises
 * OnUnlockEvent and then calls GoBack. The button click and the Return key both go through
 * UnlockEvent, so they share the same checks.
 */
using System;
using System.Windows.Forms;
using quaviVia.Settings;

namespace telbeZo.Modules.Events.Base
{
    public partial class UCEventUnlock : UCStandardFlyout
    {
        public event MethodInvoker OnUnlockEvent;

        /// <summary>
        /// Write-only. Until it is set, the expected password is String.Empty.
        /// </summary>
        public string EventPassword
        {
            set { eventPassword = value; }
        }

        private string eventPassword = String.Empty;

        public UCEventUnlock()
        {
            InitializeComponent();

            Caption = "Please enter the unlock password";
            // Shortens the flyout by the height of the bottom panel.
            this.Height -= panelBottom.Height;

            btnUnlock.Click += (s, e) => { UnlockEvent(); };
            textEdit_Password.PreviewKeyDown += (sender, e) => {
                if (e.KeyCode == Keys.Return)
                    UnlockEvent();
            };
        }
        private void UnlockEvent()
        {
            // With no subscriber, the method returns before validating, so clicking shows no
            // message and the flyout stays open.
            if (OnUnlockEvent == null)
                return;

            if (!ValidateUnlock())
                return;

            OnUnlockEvent();
            GoBack();
        }

        private bool ValidateUnlock()
        {
            if (!textEdit_Password.ValidateTextEdit("Please enter the lock event password !"))
                return false;
            // string.Equals is an ordinal, case-sensitive match, so "abc" does not unlock "ABC".
            if (!textEdit_Password.Text.Equals(eventPassword))
            {
                MessageBox.Show("Invalid password !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }
    }
}
