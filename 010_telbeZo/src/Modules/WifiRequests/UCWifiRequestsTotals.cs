/*
 * Shows the Finalized, Pending and All request counts as selectable tiles, plus a tile that opens
 * a custom interval dialog. Once a model is attached, the model's totals event feeds the tile
 * counts. Clicking a count tile asks the model to search by that type, while the interval dialog
 * rewrites the model's search parameters and raises OnRequestLoadData for an outside listener.
 * LoadData makes the selected tile and captions match those parameters, so the model must be
 * attached before it runs.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Models.WifiRequests;

namespace telbeZo.Modules.WifiRequests
{
    public partial class UCWifiRequestsTotals : UCInternal
    {
        internal event EventHandler<LoadDataArgs> OnRequestLoadData;
        //Model used by this view
        WifiRequestsModel model = null;

        //Constructor
        public UCWifiRequestsTotals()
        {
            InitializeComponent();
            TileControlManager.ApplyStyle(tileControl, TileControlStyle.FilterStyle);
        }

        public void DisableAll()
        {
            EnableDisableItem(false);
        }

        public void EnableAll()
        {
            EnableDisableItem(true);
        }

        protected override void ModelAdded()
        {
            //Init the model
            model = (WifiRequestsModel)this.baseModel;
            // This subscription is removed in OnDisposing, so the model stops calling into this
            // control once it is disposed.
            model.OnGetTotals += UpdateTotals;
        }

        //Load Data on view first load
        internal protected override void LoadData()
        {
            SelectItem();
            ApplySelectedInterval();
        }

        protected override void OnDisposing()
        {
            if (model != null)
            {
                model.OnGetTotals -= UpdateTotals;
            }
            base.OnDisposing();
        }

        private void TileItem_ItemClick(object sender, TileItemEventArgs e)
        {
            // Each count tile maps to one search type by comparing the sender against the tile
            // fields.
            if (sender.Equals(tileItemFinalized))
            {
                model.SearchWifiRequests(SearchRequestType.Finalized);
            }
            else if (sender.Equals(tileItemPending))
            {
                model.SearchWifiRequests(SearchRequestType.Pending);
            }
            else if (sender.Equals(tileItemAll))
            {
                model.SearchWifiRequests(SearchRequestType.All);
            }
            else if (sender.Equals(tileItemCustomInterval))
            {
                // A new dialog is built on every click and prefilled with the model's current
                // interval.
                var settings = new UCWifiRequestsCustomInterval();
                settings.InputSearch = model.searchParams.searchInterval;
                settings.OnGetInterval += (sender1, e1) =>
                {
                    //Set searchType to All when applying new search parameters
                    model.searchParams.searchRequestType = SearchRequestType.All;
                    // A preset interval is stored as is; only Custom carries its own start and end
                    // dates.
                    if (e1.searchInterval != SearchInterval.Custom)
                    {
                        model.searchParams.searchInterval = e1.searchInterval;
                    }
                    else
                    {
                        model.searchParams.SetCustomInterval(e1.customStartDate, e1.customEndDate);
                    }
                    //Update grid info
                    if (OnRequestLoadData != null)
                    {
                        // This is raised only when the dialog reports an interval; the null check
                        // skips it when nothing is subscribed.
                        OnRequestLoadData(this, new LoadDataArgs(LoadDataArgs.LoadStatus.Search));
                    }
                };
                settings.ShowDialog();
            }
        }

        private void UpdateTotals(object sender, TotalArgs e)
        {
            // Only the three count tiles are updated, because the custom interval tile has no
            // count element.
            Action updateAction = (() =>
           {
               tileItemFinalized.Text = e.finalized.ToString();
               tileItemPending.Text = e.pending.ToString();
               tileItemAll.Text = e.all.ToString();
           });
            this.SafeInvoke(updateAction, true);
        }

        private void SelectItem()
        {
            // If the search type matches none of these three values, the current selection is left
            // unchanged.
            if (model.searchParams.searchRequestType == SearchRequestType.All)
            {
                tileControl.SelectedItem = tileItemAll;
            }
            else if (model.searchParams.searchRequestType == SearchRequestType.Finalized)
            {
                tileControl.SelectedItem = tileItemFinalized;
            }
            else if (model.searchParams.searchRequestType == SearchRequestType.Pending)
            {
                tileControl.SelectedItem = tileItemPending;
            }
        }

        private void ApplySelectedInterval()
        {
            string searchInterval = model.searchParams.GetSearchInterval();
            // Index 1 is the label element added second in the designer, and index 0 holds the
            // count. The label becomes the type name, a space, then the interval text from
            // GetSearchInterval.
            tileItemFinalized.Elements[1].Text = "Finalized " + searchInterval;
            tileItemPending.Elements[1].Text = "Pending " + searchInterval;
            tileItemAll.Elements[1].Text = "All " + searchInterval;
        }

        private void EnableDisableItem(bool enabled)
        {
            // All four tiles are switched together, including the custom interval tile, so while
            // disabled no search or interval change can start from this view.
            tileItemFinalized.Enabled = enabled;
            tileItemPending.Enabled = enabled;
            tileItemAll.Enabled = enabled;
            tileItemCustomInterval.Enabled = enabled;
        }
    }
}
