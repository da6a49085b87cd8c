using System.Collections.Generic;
using DevExpress.XtraEditors;
using telbeZo.Common;

namespace telbeZo.Modules.Fleet.AssignationKey
{
    /// <summary>
    /// Picks a driver key from the keys in the system; DriverKey holds the chosen one's serial
    /// number (empty when the dialog is closed without a choice).
    /// </summary>
    public class UCDriverKeysSearch : UCStandardFlyout
    {
        private LookUpEdit lookUpEdit_DriverKey;

        public string DriverKey { get; private set; } = string.Empty;

        public UCDriverKeysSearch()
        {
            Caption = "Select a driver key";
            Height = 160;
            lookUpEdit_DriverKey = new LookUpEdit();
            lookUpEdit_DriverKey.Dock = System.Windows.Forms.DockStyle.Top;
            Controls.Add(lookUpEdit_DriverKey);
            lookUpEdit_DriverKey.BringToFront();
        }

        protected override void LoadData()
        {
            CommonEditors.Set_Drivers_Keys(new[] { lookUpEdit_DriverKey }, null, true);
        }

        protected override void InitializeBottomPanel()
        {
            List<ButtonInfo> buttons = new List<ButtonInfo>();
            buttons.Add(new ButtonInfo()
            {
                Text = "Select Key",
                Name = "BtnSelect",
                MouseEventHandler = (s, e) =>
                {
                    DriverKey = lookUpEdit_DriverKey.Text;
                    GoBack();
                }
            });
            panelBottom.InitializePanel(buttons);
        }
    }
}
