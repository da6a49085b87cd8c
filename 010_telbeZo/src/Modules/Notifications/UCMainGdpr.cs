using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using quaviVia.Controls;
using System.Collections.Generic;

namespace telbeZo.Modules.Notifications
{
    /// <summary>
    /// Data-protection agreement shown as a dialog; Accepted tells whether the user agreed.
    /// Closing it without agreeing counts as declining.
    /// </summary>
    public class UCMainGdpr : UCStandardFlyout
    {
        public bool Accepted { get; private set; }

        private MemoEdit memoEdit_Agreement;

        public UCMainGdpr()
        {
            Caption = "Data Protection Agreement";

            memoEdit_Agreement = new MemoEdit();
            memoEdit_Agreement.Dock = DockStyle.Fill;
            memoEdit_Agreement.Properties.ReadOnly = true;
            memoEdit_Agreement.Text = "The fleet data shown by this application (events, videos, positions and driver data) "
                + "is personal data. By accepting, you agree to process it only for the management of your fleet, "
                + "under the data protection rules that apply to your company." + Environment.NewLine + Environment.NewLine
                + "If you do not accept, the application will close.";
            Controls.Add(memoEdit_Agreement);
            memoEdit_Agreement.BringToFront();
        }

        protected override void InitializeBottomPanel()
        {
            List<ButtonInfo> buttons = new List<ButtonInfo>();
            buttons.Add(new ButtonInfo()
            {
                Text = "I Accept",
                Name = "BtnAccept",
                MouseEventHandler = (s, e) => { Accepted = true; GoBack(); }
            });
            buttons.Add(new ButtonInfo()
            {
                Text = "I Do Not Accept",
                Name = "BtnDecline",
                MouseEventHandler = (s, e) => { Accepted = false; GoBack(); }
            });
            panelBottom.InitializePanel(buttons);
        }
    }
}
