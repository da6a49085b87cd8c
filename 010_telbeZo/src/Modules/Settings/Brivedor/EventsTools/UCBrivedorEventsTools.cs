using System.Windows.Forms;
using DevExpress.XtraTab;
using telbeZo.Models.Settings.Brivedor.EventsTools;
using telbeZo.Modules.Settings.Brivedor.EventsTools.CopyEvents;
using telbeZo.Modules.Settings.Brivedor.EventsTools.RenameEvents;

namespace telbeZo.Modules.Settings.Brivedor.EventsTools
{
    /// <summary>
    /// Events Tools tab: the copy-events and rename-events tools, one page each.
    /// </summary>
    public class UCBrivedorEventsTools : UCInternal
    {
        readonly UCBrivedorCopyEvents uCopyEvents = new UCBrivedorCopyEvents() { Dock = DockStyle.Fill };
        readonly UCBrivedorRenameEvents uRenameEvents = new UCBrivedorRenameEvents() { Dock = DockStyle.Fill };

        public UCBrivedorEventsTools()
        {
            var tabControl = new XtraTabControl() { Dock = DockStyle.Fill };
            var pageCopy = new XtraTabPage() { Text = "Copy Events" };
            var pageRename = new XtraTabPage() { Text = "Rename Events" };
            pageCopy.Controls.Add(uCopyEvents);
            pageRename.Controls.Add(uRenameEvents);
            tabControl.TabPages.AddRange(new XtraTabPage[] { pageCopy, pageRename });
            Controls.Add(tabControl);
        }

        protected override void ModelAdded()
        {
            var model = (EventsToolsModel)baseModel;
            uCopyEvents.BaseModel = model.copyEventsModel;
            uRenameEvents.BaseModel = model.renameEventsModel;
        }

        protected internal override void LoadData()
        {
            uCopyEvents.LoadData();
            uRenameEvents.LoadData();
        }
    }
}
