/*
 * Provides a vertical strip of tiles that chooses the time window the import viewer loads: last
 * three days, last week, already imported, all, or a custom date range. Each click writes the
 * choice into the shared model's LoadParams and then raises OnRequestLoadData, leaving the loading
 * itself to whoever listens. The model is attached in ModelAdded, and from then on its OnGetTotals
 * event refreshes the counts shown on the tiles. That handler is detached when the control is
 * disposed. The custom range is kept in two fields, so reopening the picker starts from the last
 * chosen dates.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using telbeZo.Common;
using telbeZo.Models.ImportViewer;
using telbeZo.Common.CustomInterval;
using quaviVia.Settings;

namespace telbeZo.Modules.ImportViewer
{
    public partial class UCImportViewerTotals : UCInternal
    {
        #region EventHandler

        internal event EventHandler OnRequestLoadData;
        
        #endregion EventHandler

        #region Attributes

        /// <summary>
        /// Null until ModelAdded runs. Tile clicks dereference it, so ModelAdded must come before
        /// any click.
        /// </summary>
        private ImportViewerModel model;

        private DateTime customIntervalStart;
        private DateTime customIntervalEnd;

        #endregion

        #region Constructor

        public UCImportViewerTotals()
        {
            InitializeComponent();
            TileControlManager.ApplyStyle(tileControlSearch, TileControlStyle.FilterStyle);
            tileControlSearch.SelectedItem = tileItemAll;

            // The default custom range covers seven calendar days ending now, time of day
            // included. For example, if now is the 10th, the start is the 4th, and the 4th through
            // the 10th inclusive is seven days.
            customIntervalEnd = DateTime.Now;
            customIntervalStart = customIntervalEnd.AddDays(-6);

        }

        #endregion Constructor

        #region Public Methodes

        /// <summary>
        /// Both methods only switch the Enabled state of all five tiles through EnableDisableItem.
        /// </summary>
        public void DisableAll()
        {
            EnableDisableItem(false);
        }

        public void EnableAll()
        {
            EnableDisableItem(true);
        }

        #endregion Public Methodes

        #region Override Methodes

        protected override void ModelAdded()
        {
            // The cast throws InvalidCastException if baseModel is not an ImportViewerModel.
            model = (ImportViewerModel)baseModel;
            model.OnGetTotals += UpdateTotals;
        }

        internal protected override void LoadData()
        {
            // Only moves the selection back to the All tile. It does not change searchInterval and
            // does not raise OnRequestLoadData itself.
            tileControlSearch.SelectedItem = tileItemAll;
        }

        protected override void OnDisposing()
        {
            if (model != null)
            {
                // Detaching stops the model from holding a reference to this control, and stops it
                // calling UpdateTotals after disposal.
                model.OnGetTotals -= UpdateTotals;
            }
            base.OnDisposing();
        }
        #endregion Override Methodes

        #region Private Event Handle

        private void TileItem_ItemClick(object sender, TileItemEventArgs e)
        {

            // The clicked tile is found by comparing sender with each field, and the event args
            // are not used. Each preset branch sets one SearchInterval and then raises
            // OnRequestLoadData only if there is a subscriber.
            if (sender.Equals(tileItemLastThree))
            {
                model.LoadParams.intervalParams.searchInterval = SearchInterval.LastThreeDays;
                if (OnRequestLoadData != null)
                {
                    OnRequestLoadData(this, EventArgs.Empty);
                }
            }
            else if (sender.Equals(tileItemLastWeek))
            {
                model.LoadParams.intervalParams.searchInterval = SearchInterval.LastWeek;
                if (OnRequestLoadData != null)
                {
                    OnRequestLoadData(this, EventArgs.Empty);
                }
            }
            else if (sender.Equals(tileItemImported))
            {
                model.LoadParams.intervalParams.searchInterval = SearchInterval.Imported;
                if (OnRequestLoadData != null)
                {
                    OnRequestLoadData(this, EventArgs.Empty);
                }
            }
            else if (sender.Equals(tileItemAll))
            {
                model.LoadParams.intervalParams.searchInterval = SearchInterval.All;
                if (OnRequestLoadData != null)
                {
                    OnRequestLoadData(this, EventArgs.Empty);
                }
            }
            else if (sender.Equals(tileItemCustomInterval))
            {
                // A new picker is created on every click and filled with the last stored range.
                // Nothing changes here until its OnSelectionChanged fires.
                UCCustomInterval ucCustomInterval = new UCCustomInterval();
                ucCustomInterval.CurrentSelection = new DateSelectionEventArgs(customIntervalStart, customIntervalEnd);
                ucCustomInterval.OnSelectionChanged += (dateSelectionSender, newSelection) =>
                {
                    this.customIntervalStart = newSelection.startDate;
                    this.customIntervalEnd = newSelection.endDate;
                    // The tile shows its label on one line and the chosen start and end dates, in
                    // short date format, on a second line.
                    tileItemCustomInterval.Text = "Custom Interval" + Environment.NewLine;
                    tileItemCustomInterval.Text += customIntervalStart.ToShortDateString() + " - " + customIntervalEnd.ToShortDateString();

                    // Custom dates go through SetCustomInterval rather than assigning
                    // searchInterval directly.
                    model.LoadParams.intervalParams.SetCustomInterval(customIntervalStart, customIntervalEnd);
                    if (OnRequestLoadData != null)
                    {
                        OnRequestLoadData(this, EventArgs.Empty);
                    }
                };
                ucCustomInterval.ShowFlyout(DevExpress.Utils.Win.PopupToolWindowAnchor.Right, DevExpress.Utils.Win.PopupToolWindowAnimation.Fade);
            }

        }

        /// <summary>
        /// Each preset tile's Text is replaced with its count from the model. The custom interval
        /// tile gets no count.
        /// </summary>
        private void UpdateTotals(object sender, TotalItemsArgs e)
        {
            Action callAction = () =>
            {
                tileItemLastThree.Text = e.lastThreeDays.ToString();
                tileItemLastWeek.Text = e.lastWeek.ToString();
                tileItemImported.Text = e.imported.ToString();
                tileItemAll.Text = e.all.ToString();
            };
            this.SafeInvoke(callAction, true);
        }

        #endregion Private Event Handle

        #region Private Methodes

        private void EnableDisableItem(bool enabled)
        {
            tileItemLastThree.Enabled = enabled;
            tileItemLastWeek.Enabled = enabled;
            tileItemImported.Enabled = enabled;
            tileItemAll.Enabled = enabled;
            tileItemCustomInterval.Enabled = enabled;
        }

        #endregion Private Methodes

    }
}
