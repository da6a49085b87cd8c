/*
 * Shows GPS-info counts for preset time ranges as clickable tiles and turns tile clicks into
 * reload requests. ModelAdded subscribes to the model's totals event, and the handler writes the
 * counts into the tiles; clicking a tile writes the chosen interval into the model's load
 * parameters and raises OnRequestLoadData so the host can reload. The custom tile opens a
 * date-range flyout limited to 7 days and keeps the last chosen range for the next opening. A
 * model must be attached through ModelAdded before any tile is clicked, because the click handler
 * uses it directly.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Common.CustomInterval;
using telbeZo.Models.Gps.Dashboard;

namespace telbeZo.Modules.Gps.Dashboard
{
    public partial class UCGpsDashboardTotals : UCInternal
    {
        internal event EventHandler OnRequestLoadData;
        GpsDashboardModel model;
        DateTime customIntervalStart;
        DateTime customIntervalEnd;
        public UCGpsDashboardTotals()
        {
            InitializeComponent();
            TileControlManager.ApplyStyle(tileControlSearch,TileControlStyle.FilterStyle);
            // Overrides the designer's preselection of the custom tile, so the control starts on
            // the three-day range.
            tileControlSearch.SelectedItem = tileItemLastThree;
            customIntervalEnd = DateTime.Now;
            // The default custom range spans 7 calendar days inclusive: if now is the 10th, the
            // start is the 4th, matching MaxSelection of 7.
            customIntervalStart = customIntervalEnd.AddDays(-6);
        }

        public void DisableAll() {
            EnableDisableItem(false);
        }

        public void EnableAll() {
            EnableDisableItem(true);
        }
        protected override void ModelAdded()
        {
           
            model = ((GpsDashboardModel)baseModel);
            // Paired with the unsubscribe in OnDisposing, so the model does not keep calling a
            // disposed control.
            model.OnGetTotals +=model_OnGetTotals;
        }

       

        protected internal override void LoadData()
        {
           
        }
        protected override void OnDisposing()
        {
           
            if (model != null) {
                model.OnGetTotals -= model_OnGetTotals;
            }
            base.OnDisposing();
        }
       /// <summary>
       /// One handler serves all four tiles and picks the branch by which tile raised the click.
       /// </summary>
       private void TileItem_ItemClick(object sender, TileItemEventArgs e) {
            if (sender.Equals(tileItemToday)) {
                model.loadParams.intervalParams.searchInterval = SearchInterval.Today;
                if (OnRequestLoadData != null)
                    OnRequestLoadData(this, EventArgs.Empty);
                return;
            } else if (sender.Equals(tileItemLastThree)) {
                model.loadParams.intervalParams.searchInterval = SearchInterval.LastTheeDays;
                if (OnRequestLoadData != null)
                    OnRequestLoadData(this, EventArgs.Empty);
                return;
            } else if (sender.Equals(tileItemLastWeek)) {
                model.loadParams.intervalParams.searchInterval = SearchInterval.LastWeek;
                if (OnRequestLoadData != null)
                    OnRequestLoadData(this, EventArgs.Empty);
                return;
            } else if (sender.Equals(tileItemCustomInterval)) {
                // A fresh flyout is built on each click, seeded with the stored range so it
                // reopens on the previous choice.
                UCCustomInterval customInterval = new UCCustomInterval();
                customInterval.MaxSelection = 7;
                customInterval.CurrentSelection = new DateSelectionEventArgs(customIntervalStart, customIntervalEnd);
                customInterval.OnSelectionChanged += (dateSelectionSender, newSelection) => {
                    customIntervalStart = newSelection.startDate;
                    customIntervalEnd = newSelection.endDate;
                    // Text is reassigned rather than appended, so repeated selections replace the
                    // old dates instead of stacking them.
                    tileItemCustomInterval.Text = "Custom Interval" + Environment.NewLine;
                    tileItemCustomInterval.Text += customIntervalStart.ToShortDateString() + " - " + customIntervalEnd.ToShortDateString();
                    model.loadParams.intervalParams.SetInterval(customIntervalStart, customIntervalEnd);
                    if (OnRequestLoadData != null)
                        OnRequestLoadData(this, EventArgs.Empty);
                };
                customInterval.ShowFlyout(DevExpress.Utils.Win.PopupToolWindowAnchor.Top, DevExpress.Utils.Win.PopupToolWindowAnimation.Fade);
                return;
            }
        }

        void model_OnGetTotals(object sender, TotalArgs e)
        {
            Action act = new Action(() =>
            {
                // Any fleet type other than Vehicles is labelled as Drivers.
                string fleetTypeStr = e.fleetType == FleetType.Vehicles ? "Vehicles" : "Drivers";
                this.groupControlSearch.Text = fleetTypeStr + " with GPS Info";
                tileItemToday.Text = e.today.ToString();
                tileItemLastThree.Text = e.lastThreeDays.ToString();
                tileItemLastWeek.Text = e.lastWeek.ToString();
            });
            // The tile and caption updates are gathered into one action and passed to SafeInvoke
            // rather than applied directly in the handler.
            this.SafeInvoke(act, true);
        }

        private void SelectItem()
        {
        }

        /// <summary>
        /// The custom tile is included, so while disabled no interval change or reload can be
        /// requested.
        /// </summary>
        private void EnableDisableItem(bool enabled)
        {
            this.tileItemToday.Enabled = enabled;
            this.tileItemLastThree.Enabled = enabled;
            this.tileItemLastWeek.Enabled = enabled;
            this.tileItemCustomInterval.Enabled = enabled;

        }
    }
}
