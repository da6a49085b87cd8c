/*
 * A vertical tile strip that shows event counts per category and lets the user choose which
 * category to load. ModelAdded must run before any tile click or SelectItem call, because it sets
 * the model field and subscribes UpdateTotals to the model's totals event. A click on a category
 * tile writes searchParams.searchEventTotal and raises OnRequestLoadData for a listener to load
 * the data. Advanced Search opens the search screen, forwards that screen's load requests, and
 * restores the tile that was selected before when the user goes back. The selectedItem field holds
 * that last real selection.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using telbeZo.Models.Events;
using quaviVia.Settings;
using telbeZo.Models;

namespace telbeZo.Modules.Events.Base
{
    public partial class UCEventsTotals : UCInternal
    {
        /// <summary>
        /// Raised with a fresh LoadEventsArgs each time the user picks a category or a search asks
        /// to load.
        /// </summary>
        internal event EventHandler<LoadEventsArgs> OnRequestLoadData;
        private EventsModel model;
        /// <summary>
        /// The last category tile in effect, used to restore the selection after returning from the
        /// search screen.
        /// </summary>
        private TileItem selectedItem;

        public UCEventsTotals()
        {
            InitializeComponent();

            Common.TileControlManager.ApplyStyle(tileControlSearch, Common.TileControlStyle.FilterStyle);
            tileControlSearch.SelectedItem = tileItemAll;

            // In DrivePad mode only the All, New and Advanced Search tiles stay visible.
            if (MainSettings.RunAsDrivePad)
            {
                tileItemIncidents.Visible = false;
                tileItemHighScores.Visible = false;
                tileItemReviewed.Visible = false;
            }
        }
        public void DisableAll()
        {
            EnableDisableItem(false);
        }
        public void EnableAll()
        {
            EnableDisableItem(true);
        }
        public void SelectItem()
        {
            // A custom search takes priority over searchEventTotal. If the value matches none of
            // the branches, the current selection is kept.
            if (model.searchParams.isCustomSearch)
            {
                tileControlSearch.SelectedItem = tileItemSearch;
            }
            else if (model.searchParams.searchEventTotal == SearchEventTotal.All)
                tileControlSearch.SelectedItem = tileItemAll;
            else if (model.searchParams.searchEventTotal == SearchEventTotal.HighScores)
                tileControlSearch.SelectedItem = tileItemHighScores;
            else if (model.searchParams.searchEventTotal == SearchEventTotal.Incidents)
                tileControlSearch.SelectedItem = tileItemIncidents;
            else if (model.searchParams.searchEventTotal == SearchEventTotal.New)
                tileControlSearch.SelectedItem = tileItemNew;
            else if (model.searchParams.searchEventTotal == SearchEventTotal.Reviewed)
                tileControlSearch.SelectedItem = tileItemReviewed;
            // Called after ModelAdded and again when the search screen requests a load, so the
            // tiles follow the search parameters.
            selectedItem = tileControlSearch.SelectedItem;
        }

        protected override void ModelAdded()
        {
            // Throws InvalidCastException if the model is not an EventsModel.
            model = (EventsModel)baseModel;
            model.OnGetTotalEvents += UpdateTotals;
            SelectItem();
        }
        protected internal override void LoadData()
        {
            ApplySearchString();
        }
       
        private void ApplySearchString()
        {
            // Element 1 of each tile holds the label and element 0 holds the count. For a range
            // text R, the All tile reads "All Events R". The Advanced Search tile has a single
            // element and is left unchanged.
            string range = model.searchParams.GetIntervalSearchText();

            tileItemAll.Elements[1].Text = "All Events " + range;
            tileItemIncidents.Elements[1].Text = "Incidents " + range;
            tileItemHighScores.Elements[1].Text = "High Scores " + range;
            tileItemNew.Elements[1].Text = "New Events " + range;
            tileItemReviewed.Elements[1].Text = "Reviewed " + range;
        }

        protected override void OnDisposing()
        {
            // Unsubscribes so the model's event stops calling into a disposed control.
            if (model != null)
                model.OnGetTotalEvents -= UpdateTotals;

            base.OnDisposing();
        }
        private void TileItem_ItemClick(object sender, TileItemEventArgs e)
        {
            // Each category branch records the tile, sets the category, and asks for a reload. The
            // search branch does not change selectedItem, so a Back from search returns to the
            // previous tile.
            if (sender.Equals(tileItemAll))
            {
                selectedItem = tileItemAll;
                model.searchParams.searchEventTotal = SearchEventTotal.All;
                OnRequestLoadData?.Invoke(this, new LoadEventsArgs());
            }
            else if (sender.Equals(tileItemIncidents))
            {
                selectedItem = tileItemIncidents;
                model.searchParams.searchEventTotal = SearchEventTotal.Incidents;
                OnRequestLoadData?.Invoke(this, new LoadEventsArgs());
            }
            else if (sender.Equals(tileItemHighScores))
            {
                selectedItem = tileItemHighScores;
                model.searchParams.searchEventTotal = SearchEventTotal.HighScores;
                OnRequestLoadData?.Invoke(this, new LoadEventsArgs());
            }
            else if (sender.Equals(tileItemNew))
            {
                selectedItem = tileItemNew;
                model.searchParams.searchEventTotal = SearchEventTotal.New;
                OnRequestLoadData?.Invoke(this, new LoadEventsArgs());
            }
            else if (sender.Equals(tileItemReviewed))
            {
                selectedItem = tileItemReviewed;
                model.searchParams.searchEventTotal = SearchEventTotal.Reviewed;
                OnRequestLoadData?.Invoke(this, new LoadEventsArgs());
            }
            else if (sender.Equals(tileItemSearch))
            {
                // Opening the search needs a MainModel parent. Otherwise the click does nothing.
                var baseModel = model.ParentViewModel as MainModel;

                if (baseModel != null)
                {
                    // The category is reset to All before the search screen opens.
                    model.searchParams.searchEventTotal = SearchEventTotal.All;
                    model.OpenSubModule(MainModule.EventsSearch, model);

                    var screen = baseModel.GetModule(MainModule.EventsSearch) as UCEventsSearch;
                    if (screen != null)
                    {
                        // Runs SelectItem before forwarding the request, so the tile highlight
                        // matches the search parameters when listeners reload.
                        screen.OnRequestLoadData += (s, e1) => {
                            SelectItem();

                            OnRequestLoadData?.Invoke(s, e1);
                        };

                        screen.OnBack += (s2, e2) => {
                            if (selectedItem != null)
                                tileControlSearch.SelectedItem = selectedItem;
                        };
                    }
                            
                }
            }
                      
        }

        /// <summary>
        /// Counts arrive from the model's OnGetTotalEvents. Because the tile updates are wrapped in
        /// an action and passed to SafeInvoke, they run through this control rather than directly
        /// on the raising thread.
        /// </summary>
        private void UpdateTotals(object sender, TotalEventArgs e)
        {
            Action action = () => {
                tileItemAll.Text = e.allEvents.ToString();
                tileItemIncidents.Text = e.incidents.ToString();
                tileItemHighScores.Text = e.highScores.ToString();
                tileItemNew.Text = e.newEvents.ToString();
                tileItemReviewed.Text = e.reviewed.ToString();
            };

            this.SafeInvoke(action, true);
        }
        /// <summary>
        /// Covers all six tiles, including Advanced Search, regardless of visibility.
        /// </summary>
        private void EnableDisableItem(bool enabled)
        {
            tileItemAll.Enabled = enabled;
            tileItemHighScores.Enabled = enabled;
            tileItemIncidents.Enabled = enabled;
            tileItemNew.Enabled = enabled;
            tileItemReviewed.Enabled = enabled;
            tileItemSearch.Enabled = enabled;
        }

    }
}
