using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using telbeZo.Models.Events;

namespace telbeZo.Modules.Events.D4
{
    /// <summary>
    /// Plays one D4 event (SingleEventSearchParams of type D4Event) in the D4 player, as UCMainSingleEvent does
    /// for an X1 event, with its export, email and attachments buttons.
    /// </summary>
    public class UCMainSingleEventD4 : UCStandard
    {
        EventSingleModel model;
        UCPlayerD4 uPlayer;

        public UCMainSingleEventD4() : base(UCBase.CreateModel<EventSingleModel>)
        {
            Caption = "Play DVR Event";
            loadDataInTransition = false;

            uPlayer = new UCPlayerD4();
            uPlayer.Dock = DockStyle.Fill;
            Controls.Add(uPlayer);
            Controls.SetChildIndex(uPlayer, 0);

            model = GetModel<EventSingleModel>();
            model.searchParams.searchEventType = SearchEventType.D4Event;
            model.Player_D4 = uPlayer.Player;
        }

        protected async override void LoadData()
        {
            bool result = await model.LoadDataAsync(null);
            DataRow row = model.EventLine;
            panelBottom.EnableDisableButton("BtnEmail", row != null && model.PermsAllowEmail(row), DisableScope.Permission);
            panelBottom.EnableDisableButton("BtnExport", row != null && model.PermsExport(row), DisableScope.Permission);
            panelBottom.EnableDisableButton("BtnAttachments", row != null && !MainSettings.IsDownloadPoint && model.PermsAttachments(row), DisableScope.Permission);
            if (result && row != null)
            {
                Run(model.PlayEvent);
            }
        }

        delegate bool EventAction(DataRow row, out string error);

        /// <summary>
        /// Runs an action of the model on the event, showing its error message.
        /// </summary>
        void Run(EventAction action)
        {
            DataRow row = model.EventLine;
            string error;
            if (row != null && !action(row, out error) && error != string.Empty)
            {
                MessageBox.Show(error, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        protected override void InitializeBottomPanel()
        {
            List<ButtonInfo> buttons = new List<ButtonInfo>();
            buttons.Add(new ButtonInfo { Text = "Email Event", Name = "BtnEmail", MouseEventHandler = (s, e) => Run(model.EmailEvent) });
            buttons.Add(new ButtonInfo { Text = "Export Event", Name = "BtnExport", MouseEventHandler = (s, e) => Run(model.ExportEvent) });
            buttons.Add(new ButtonInfo { Text = "Attachments", Name = "BtnAttachments", MouseEventHandler = (s, e) => Run(model.LaunchAttachments) });
            panelBottom.InitializePanel(buttons);
        }
    }
}
