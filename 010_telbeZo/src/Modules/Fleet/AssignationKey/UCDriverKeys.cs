/*
 * Runs a flyout that either assigns a driver key, scanned or typed as 16 hexadecimal characters,
 * or unassigns an existing key, depending on the model's canAssign flag once load parameters are
 * set. In assign mode the key handlers filter input to hex characters. Each key release at full
 * length validates the key through the model and saves the converted value there, and the Assign
 * button is enabled only when both steps succeed. The buttons call the model's Assign or Unassign
 * and close the flyout only on success. Subscriptions to this control's result event are forwarded
 * to the model, which raises the results.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using telbeZo.Models.Fleet.Users.AssignationKey;

namespace telbeZo.Modules.Fleet.AssignationKey
{
    public partial class UCDriverKeys : UCStandardFlyout
    {
        /// <summary>
        /// Created in the constructor before any handler is wired, and shared by the mode switch,
        /// the key checks and both buttons.
        /// </summary>
        private AssignationModel model;

        /// <summary>
        /// Write-only; the params are stored before canAssign is read, and the chosen branch sets
        /// which help images, validation icon and button are visible.
        /// </summary>
        internal LoadParams loadParams
        {
            set
            {
                this.model.loadParams = value;

                if (this.model.canAssign)
                {
                    this.layoutControlItem_DriverKeyHelp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItem_DriverKeyManualHelp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItemValidation.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItem_Assign.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItem_Unassign.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    // Stays disabled until CheckDriverKey accepts a 16-character key.
                    this.btnAssign.Enabled = false;
                    this.Caption = "Assign Driver Key";
                    this.textEdit_SerialNumber.Cue = "Put focus and scan or type the 16 digits";
                }
                else
                {
                    this.layoutControlItem_DriverKeyHelp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.layoutControlItem_DriverKeyManualHelp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.layoutControlItemValidation.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.layoutControlItem_Assign.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.layoutControlItem_Unassign.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                    // Shows the existing serial as read-only, and the key handlers return early in
                    // this mode.
                    this.textEdit_SerialNumber.Text = this.model.loadParams.keySerialNumber;
                    this.textEdit_SerialNumber.Properties.ReadOnly = true;
                    this.Caption = "Unassign Driver Key";
                }
            }
        }

        /// <summary>
        /// Add and remove go straight to the model, so handlers receive the results the model
        /// raises.
        /// </summary>
        internal event EventHandler<DriverKeyAssignationResult> OnAssignationResult
        {
            add
            {
                this.model.OnAssignationResult += value;
            }

            remove
            {
                this.model.OnAssignationResult -= value;
            }
        }

        public UCDriverKeys()
        {
            InitializeComponent();

            this.Caption = "Assign Driver Key";
            // Removes the bottom panel's height from the control; with the designer sizes, 370
            // minus 50 leaves 320.
            this.Height -= this.panelBottom.Height;

            this.model = new AssignationModel();

            this.textEdit_SerialNumber.KeyPress += new KeyPressEventHandler(TextEdit_SerialNumber_KeyPress);
            this.textEdit_SerialNumber.KeyUp += new KeyEventHandler(TextEdit_SerialNumber_KeyUp);
            this.btnAssign.Click += Assign;
            this.btnUnassign.Click += Unassign;
            this.emptySpaceItemError.TextVisible = false;
        }

        protected internal override void OnTransitionCompleted()
        {
            base.OnTransitionCompleted();

            // Focus moves to the serial field 500 ms later through a timer, only in assign mode;
            // FocusTimer_Tick stops and disposes the timer on its first tick, so it fires once.
            if (this.model.canAssign)
            {
                Timer t = new Timer();
                t.Interval = 500;
                t.Tick += FocusTimer_Tick;
                t.Start();
            }
        }

        private void TextEdit_SerialNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!this.model.canAssign)
            {
                return;
            }

            // Setting Handled drops the character, so only digits, a to f in either case, and
            // backspace reach the text.
            if (!IsDigitOrHexa(e.KeyChar) && (e.KeyChar != 0x08 /* allow backspace */))
            {
                e.Handled = true;
            }

            // Lowercase hex letters are uppercased before insertion, so 'b' becomes 'B'; other
            // lowercase letters were already marked handled above.
            if (Char.IsLower(e.KeyChar))
            {
                e.KeyChar = Char.ToUpper(e.KeyChar);
            }
        }

        private void TextEdit_SerialNumber_KeyUp(object sender, KeyEventArgs e)
        {
            if (!this.model.canAssign)
            {
                return;
            }

            // Any key release while the text has exactly 16 characters, including arrow or shift
            // keys, runs validation and saving again; the field's MaxLength is 16. Shorter text
            // disables Assign and clears the icon and error.
            if (this.textEdit_SerialNumber.Text.Length == 16)
            {
                this.CheckDriverKey(this.textEdit_SerialNumber.Text);
            }
            else
            {
                if (this.btnAssign.Enabled)
                {
                    this.btnAssign.Enabled = false;
                }
                if (this.pbValidation.Image != null)
                {
                    this.pbValidation.Image = null;
                }
                if (this.emptySpaceItemError.TextVisible)
                {
                    this.emptySpaceItemError.TextVisible = false;
                }
            }
        }

        private void FocusTimer_Tick(object sender, EventArgs e)
        {
            this.textEdit_SerialNumber.Focus();

            Timer t = sender as Timer;
            if (t != null)
            {
                t.Stop();
                t.Dispose();
            }
        }

        private void CheckDriverKey(string input)
        {
            string convertedKey;
            // ValidateKey reports the syntax result and outputs the converted key; only a
            // syntactically valid key is passed to SaveDriverKey.
            bool validSyntax = this.model.ValidateKey(input, out convertedKey);

            this.pbValidation.Image = validSyntax ?
                telbeZo.Properties.Resources.validation_ok :
                telbeZo.Properties.Resources.validation_failed;

            if (!validSyntax)
            {
                this.emptySpaceItemError.TextVisible = false;
                this.btnAssign.Enabled = false;
            }
            else
            {
                string message;
                // Assign is enabled only when both ValidateKey and SaveDriverKey succeed; a save
                // failure shows its message in the red error item, while a syntax failure shows
                // only the failed icon.
                if (!this.model.SaveDriverKey(convertedKey, out message))
                {
                    this.emptySpaceItemError.Text = message;
                    this.emptySpaceItemError.TextVisible = true;
                    this.btnAssign.Enabled = false;
                }
                else
                {
                    this.emptySpaceItemError.TextVisible = false;
                    this.btnAssign.Enabled = true;
                }
            }
        }

        /// <summary>
        /// When the model's Assign returns false the flyout stays open; GoBack runs only on
        /// success, and Unassign follows the same rule.
        /// </summary>
        private void Assign(object sender, EventArgs e)
        {
            if (!this.model.Assign())
            {
                return;
            }

            base.GoBack();
        }

        private void Unassign(object sender, EventArgs e)
        {
            if (!this.model.Unassign())
            {
                return;
            }

            base.GoBack();
        }

        /// <summary>
        /// Accepts characters for which Char.IsDigit is true, plus the letters a to f in either
        /// case.
        /// </summary>
        private static bool IsDigitOrHexa(char c)
        {
            if (Char.IsDigit(c))
            {
                return true;
            }
            if ((c == 'a') ||
                (c == 'A') ||
                (c == 'b') ||
                (c == 'B') ||
                (c == 'c') ||
                (c == 'C') ||
                (c == 'd') ||
                (c == 'D') ||
                (c == 'e') ||
                (c == 'E') ||
                (c == 'f') ||
                (c == 'F'))
            {
                return true;
            }
            return false;
        }
    }
}
