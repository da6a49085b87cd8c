/*
 * Shows device totals as six clickable filter tiles and drives device loading from them. Once a
 * model is attached, ModelAdded casts it and subscribes UpdateTotals to its OnGetTotals event,
 * which writes each count into the matching tile, and OnDisposing removes that subscription. A
 * tile click asks the model to load devices for the matching SearchType and then raises
 * OnRequestLoadData. DisableAll and EnableAll switch all six tiles together through
 * EnableDisableItem.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Models.Fleet.Devices.Dashboard;

namespace telbeZo.Modules.Fleet.Devices.Dashboard
{
    public partial class UCX1DashboardTotals : UCInternal
    {
        #region Events

        /// <summary>
        /// Raised after a tile click, once the model's LoadDevices call for that tile has returned,
        /// with this control as sender.
        /// </summary>
        internal event EventHandler OnRequestLoadData;

        #endregion

        #region Members

        /// <summary>
        /// Typed view of baseModel that stays null until ModelAdded runs, which is why OnDisposing
        /// checks it before unsubscribing.
        /// </summary>
        DevicesDashboardModel model;

        #endregion

        #region Constructor

        public UCX1DashboardTotals()
        {
            InitializeComponent();
            TileControlManager.ApplyStyle(tileControl, TileControlStyle.FilterStyle);
            tileControl.SelectedItem = tileItemAll;
        }

        #endregion

        #region Public Methods

        public void DisableAll()
        {
            EnableDisableItem(false);
        }

        public void EnableAll()
        {
            EnableDisableItem(true);
        }
        #endregion

        #region Protected Methods

        protected override void ModelAdded()
        {
            // The cast throws InvalidCastException if the attached model is of any other type.
            model = (DevicesDashboardModel)baseModel;
            model.OnGetTotals += UpdateTotals;
        }

        protected override void OnDisposing()
        {
            if (model != null)
            {
                // Without this, the model's event would still reference UpdateTotals, keeping this
                // control reachable and able to receive totals after disposal.
                model.OnGetTotals -= UpdateTotals;
            }
            base.OnDisposing();
        }

        #endregion

        #region Event Handlers

        private void TileItem_ItemClick(object sender, TileItemEventArgs e)
        {
            // Tiles are matched against the six fields; a sender matching none of them loads
            // nothing and raises no event.
            if (sender.Equals(tileItemAll))
            {
                model.LoadDevices(SearchType.All);
                if (OnRequestLoadData != null)
                {
                    OnRequestLoadData(this, EventArgs.Empty);
                }
            }
            else if (sender.Equals(tileItemInstalled))
            {
                model.LoadDevices(SearchType.Installed);
                if (OnRequestLoadData != null)
                {
                    OnRequestLoadData(this, EventArgs.Empty);
                }
            }
            else if (sender.Equals(tileItemAssigned))
            {
                model.LoadDevices(SearchType.Assigned);
                if (OnRequestLoadData != null)
                {
                    OnRequestLoadData(this, EventArgs.Empty);
                }
            }
            else if (sender.Equals(tileItemUnassigned))
            {
                model.LoadDevices(SearchType.Unassigned);
                if (OnRequestLoadData != null)
                {
                    OnRequestLoadData(this, EventArgs.Empty);
                }
            }
            else if (sender.Equals(tileItemUnused))
            {
                model.LoadDevices(SearchType.Unused);
                if (OnRequestLoadData != null)
                {
                    OnRequestLoadData(this, EventArgs.Empty);
                }
            }
            else if (sender.Equals(tileItemRma))
            {
                model.LoadDevices(SearchType.Rma);
                if (OnRequestLoadData != null)
                {
                    OnRequestLoadData(this, EventArgs.Empty);
                }
            }
        }

        private void UpdateTotals(object sender, TotalArgs e)
        {
            // All six counts are written inside one action, so for totals with all = 12 and rma =
            // 1 the All tile shows "12" and the RMA tile shows "1".
            Action action = delegate
            {
                tileItemAll.Text = e.all.ToString();
                tileItemInstalled.Text = e.installed.ToString();
                tileItemAssigned.Text = e.assigned.ToString();
                tileItemUnassigned.Text = e.unassigned.ToString();
                tileItemUnused.Text = e.unused.ToString();
                tileItemRma.Text = e.rma.ToString();
            };

            this.SafeInvoke(action, true);
        }

        /// <summary>
        /// Sets the same flag on every tile, so these calls never leave the tiles partly enabled.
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
    }
}
