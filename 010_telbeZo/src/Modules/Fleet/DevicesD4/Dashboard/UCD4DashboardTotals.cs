/*
 * Shows six device totals as tiles and lets each tile choose which device subset to load. Once a
 * DevicesDashboardModel arrives through ModelAdded, the control listens to its OnGetTotals event
 * and writes each count into the matching tile. A tile click asks the model to load the matching
 * SearchType, then raises OnRequestLoadData so the host can react. DisableAll and EnableAll let
 * the host block tile clicks while a load is running.
 */
using telbeZo.Common;
using telbeZo.Models.Fleet.DevicesD4.Dashboard;
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using quaviVia.Settings;


namespace telbeZo.Modules.Fleet.DevicesD4.Dashboard
{
    public partial class UCD4DashboardTotals : UCInternal
    {
        /// <summary>
        /// Holds the model instance the host hands in. It is null until ModelAdded runs, and
        /// OnDisposing detaches from this same object.
        /// </summary>
        private DevicesDashboardModel model;

        public UCD4DashboardTotals()
        {
            InitializeComponent();
            TileControlManager.ApplyStyle(tileControl, TileControlStyle.FilterStyle);
            // Overrides the designer's choice of the RMA tile, so the control starts with All
            // highlighted.
            tileControl.SelectedItem = tileItemAll;
        }

        public void DisableAll()
        {
            EnableDisableItem(false);
        }

        public void EnableAll()
        {
            EnableDisableItem(true);
        }

        #region Override methods

        protected override void ModelAdded()
        {
            model = (DevicesDashboardModel)baseModel;
            // OnDisposing removes this subscription. Without that removal, the model's event would
            // keep holding a reference to this control after disposal.
            model.OnGetTotals += UpdateTotals;

        }

        protected override void OnDisposing()
        {
            if (model != null)
            {
                model.OnGetTotals -= UpdateTotals;
            }

            base.OnDisposing();
        }

        #endregion

        #region Private methods

        private void TileItem_ItemClick(object sender, TileItemEventArgs e)
        {
            // Each tile maps to exactly one SearchType. The model load is started before
            // OnRequestLoadData is raised. A sender that matches no tile does nothing.
            if (sender.Equals(tileItemAll))
            {
                model.LoadDevices(SearchType.All);
                OnRequestLoadData?.Invoke(this, EventArgs.Empty);
            }
            else if (sender.Equals(tileItemInstalled))
            {
                model.LoadDevices(SearchType.Installed);
                OnRequestLoadData?.Invoke(this, EventArgs.Empty);
            }
            else if (sender.Equals(tileItemAssigned))
            {
                model.LoadDevices(SearchType.Assigned);
                OnRequestLoadData?.Invoke(this, EventArgs.Empty);
            }
            else if (sender.Equals(tileItemUnassigned))
            {
                model.LoadDevices(SearchType.Unassigned);
                OnRequestLoadData?.Invoke(this, EventArgs.Empty);
            }
            else if (sender.Equals(tileItemUnused))
            {
                model.LoadDevices(SearchType.Unused);
                OnRequestLoadData?.Invoke(this, EventArgs.Empty);
            }
            else if (sender.Equals(tileItemRma))
            {
                model.LoadDevices(SearchType.Rma);
                OnRequestLoadData?.Invoke(this, EventArgs.Empty);
            }
        }

        private void UpdateTotals(object sender, TotalArgs e)
        {
            // All six tile texts are set in one action handed to SafeInvoke. For example, totals
            // with all 42 and rma 3 show 42 on the All tile and 3 on the RMA tile.
            Action update = () =>
            {
                tileItemAll.Text = e.all.ToString();
                tileItemInstalled.Text = e.installed.ToString();
                tileItemAssigned.Text = e.assigned.ToString();
                tileItemUnassigned.Text = e.unassigned.ToString();
                tileItemUnused.Text = e.unused.ToString();
                tileItemRma.Text = e.rma.ToString();
            };

            this.SafeInvoke(update, true);
        }

        /// <summary>
        /// Applies one flag to all six tiles, so either every subset can be chosen or none can.
        /// </summary>
        private void EnableDisableItem(bool enabled)
        {
            tileItemAll.Enabled = enabled;
            tileItemInstalled.Enabled = enabled;
            tileItemAssigned.Enabled = enabled;
            tileItemUnassigned.Enabled = enabled;
            tileItemUnused.Enabled = enabled;
            tileItemRma.Enabled = enabled;
        }

        #endregion

        #region Events


        /// <summary>
        /// Raised after each tile click handled above. UCMainD4Dashboard uses it to recompute its
        /// bottom-panel buttons.
        /// </summary>
        internal event EventHandler OnRequestLoadData;

        #endregion
    }
}
