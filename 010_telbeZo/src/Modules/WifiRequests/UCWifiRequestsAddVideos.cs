using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using quaviVia.DevExpressEx;
using quaviVia.Settings;
using telbeZo.Models.WifiRequests;

namespace telbeZo.Modules.WifiRequests
{
    /// <summary>
    /// The videos of the selected event's recording session, each with a selection box; the ones
    /// that can't be asked for show their state and can't be changed.
    /// </summary>
    public class UCWifiRequestsAddVideos : UCInternal
    {
        private WifiRequestsModel model;
        private GridControlEx gridControl;
        private GridViewEx gridView;
        private BindingSourceExt bindingSource;

        public UCWifiRequestsAddVideos()
        {
            bindingSource = new BindingSourceExt();
            bindingSource.Parent = this;
            gridControl = new GridControlEx();
            gridView = new GridViewEx(gridControl);
            gridControl.Dock = DockStyle.Fill;
            gridControl.DataSource = bindingSource;
            var colSelected = gridView.Columns.AddVisible("selected");
            colSelected.Caption = " ";
            colSelected.Width = 30;
            colSelected.ColumnEdit = new RepositoryItemCheckEdit();
            string[] fields = { "description", "start_date_local", "end_date_local" }, captions = { "Video", "Start", "End" };
            for (int i = 0; i < fields.Length; i++)
            {
                var column = gridView.Columns.AddVisible(fields[i]);
                column.Caption = captions[i];
                column.OptionsColumn.AllowEdit = false;
            }
            // Only the selection box is edited, and only on rows that may be selected.
            gridView.ShowingEditor += (s, e) =>
            {
                var line = gridView.GetDataRow(gridView.FocusedRowHandle);
                e.Cancel = line == null || !(line.GetValue<bool>("can_select") ?? false);
            };
            Controls.Add(gridControl);
        }

        protected override void ModelAdded()
        {
            model = (WifiRequestsModel)baseModel;
        }

        protected internal override void LoadData()
        {
            // The model fills the table from a worker thread, so the view is bound here, on load.
            bindingSource.DataSource = model.AdditionalEventsSource;
        }
    }
}
