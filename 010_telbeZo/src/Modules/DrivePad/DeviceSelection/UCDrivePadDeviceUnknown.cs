/*
 * Flyout for typing a device serial by hand. Key presses are filtered to letters, digits and
 * backspace, and letters are upper-cased. Enter at exactly 12 characters, or the Select button,
 * validates the trimmed text. On success it stores a DeviceSelectionArgs readable through
 * deviceSelectionArgs and goes back; until then that value stays null.
 */
using System;
using System.Windows.Forms;
using telbeZo.Models.DrivePad.DeviceSelection;

namespace telbeZo.Modules.DrivePad.DeviceSelection
{
    internal partial class UCDrivePadDeviceUnknown : UCStandardFlyout
    {
        private DeviceSelectionArgs selection;
        public DeviceSelectionArgs deviceSelectionArgs => selection;

        public UCDrivePadDeviceUnknown()
        {
            InitializeComponent();

            // The bottom panel goes unused here, so the control shrinks by its height.
            Height -= panelBottom.Height;

            // ReSharper disable once LocalizableElement
            Caption = "Enter device";

            textEditSerialNumber.KeyPress += textEditSerialNumber_KeyPress;
            textEditSerialNumber.PreviewKeyDown += textEditSerialNumber_PreviewKeyDown;

            btnSelect.Click += (sender, args) => SelectDevice();

            textEditSerialNumber.Text = string.Empty;
        }

        private void textEditSerialNumber_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Enter only submits once the text is exactly 12 characters; other keys pass through.
            if (e.KeyCode != Keys.Return || textEditSerialNumber.Text.Length != 12) return;
            SelectDevice();
        }

        private void textEditSerialNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any other character, such as '-', is swallowed, while backspace still edits.
            if (!char.IsLetterOrDigit(e.KeyChar) && e.KeyChar != '\b')
                e.Handled = true;

            if (char.IsLower(e.KeyChar))
                e.KeyChar = char.ToUpper(e.KeyChar);
        }

        private void SelectDevice()
        {
            var serialNumber = textEditSerialNumber.Text.Trim();

            // Trimming comes first, so a 12-character entry with padding still passes, e.g. "
            // ABC123456789 ".
            if (serialNumber.Length != 12)
            {
                MessageBox.Show("Please enter a valid serial number !");
                return;
            }

            selection = new DeviceSelectionArgs(serialNumber);
            GoBack();
        }
    }
}
