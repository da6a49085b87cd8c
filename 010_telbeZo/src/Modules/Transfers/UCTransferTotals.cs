/*
 * Shows transfer counts for today, the last three days and the last week as selectable tiles, plus
 * a custom interval tile. A click writes the chosen interval into the shared TransferModel's load
 * parameters and then raises OnRequestLoadData so the host reloads. ModelAdded casts the base
 * model and subscribes to its OnGetTotals, whose handler writes the counts onto the tiles, and
 * OnDisposing unsubscribes. While the load parameters hold a fleet ID, the counts are ignored, and
 * the fleetType setter blanks them. fleetType reads the model, so it must be set after ModelAdded.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using telbeZo.Models.Transfers;
using telbeZo.Common;
using telbeZo.Common.CustomInterval;
using quaviVia.Settings;
using System.Windows.Forms;

namespace telbeZo.Modules.Transfers
{
    public class UCTransferTotals : UCInternal
    {
        #region Constructor
        public UCTransferTotals()
        {
            InitializeComponent();
            TileControlManager.ApplyStyle(tileControlSearch, TileControlStyle.FilterStyle);
            // Overrides the designer's selection of the custom interval tile, so Last 3 Days
            // starts highlighted.
            tileControlSearch.SelectedItem = this.tileItemLastThree;

            customIntervalEnd = DateTime.Now;
            // Seeds the custom range with the seven calendar days ending now: six days back plus
            // today.
            customIntervalStart = customIntervalEnd.AddDays(-6);
        }
        #endregion
        #region Methods
        /// <summary>
        /// Raised after every interval change. It is null-checked, so with no subscriber a click
        /// only updates the load parameters.
        /// </summary>
        internal event EventHandler OnRequestLoadData;

        /// <summary>
        /// Reads the model, so it must be set after ModelAdded. When a fleet is selected, the count
        /// texts are blanked. Any type other than Vehicles is labelled Devices.
        /// </summary>
        internal FleetType fleetType
        {
            set
            {
                if (model.loadParams.fleetID.HasValue)
                {
                    this.groupControlSearch.Text = "Intervals";

                    this.tileItemToday.Text = String.Empty;
                    this.tileItemLastThree.Text = String.Empty;
                    this.tileItemLastWeek.Text = String.Empty;
                }
                else
                {
                    string typeName = (value == FleetType.Vehicles) ? "Vehicles" : "Devices";
                    this.groupControlSearch.Text = typeName + " with transfers";
                }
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

        protected override void ModelAdded()
        {
            // The cast throws if the base model is not a TransferModel, and the model field stays
            // null until this runs.
            this.model = (TransferModel)this.baseModel;
            this.model.OnGetTotals += new EventHandler<TotalArgs>(this.UpdateTotals);
        }

        /// <summary>
        /// Does nothing here; loading is requested from the host through OnRequestLoadData instead.
        /// </summary>
        protected internal override void LoadData() { }

        protected override void OnDisposing()
        {
            // The model may never have been added, so the unsubscribe is guarded.
            if (this.model != null)
                this.model.OnGetTotals -= new EventHandler<TotalArgs>(this.UpdateTotals);
            base.OnDisposing();
        }

        private void TileItem_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // The sender is matched against each tile, and a sender that matches none is ignored.
            if (sender.Equals(this.tileItemToday))
            {
                this.model.loadParams.intervalParams.searchInterval = SearchInterval.Today;
                if (OnRequestLoadData != null)
                    OnRequestLoadData(this, EventArgs.Empty);
            }
            else if (sender.Equals(this.tileItemLastThree))
            {
                this.model.loadParams.intervalParams.searchInterval = SearchInterval.LastTheeDays;
                if (OnRequestLoadData != null)
                    OnRequestLoadData(this, EventArgs.Empty);
            }
            else if (sender.Equals(this.tileItemLastWeek))
            {
                this.model.loadParams.intervalParams.searchInterval = SearchInterval.LastWeek;
                if (OnRequestLoadData != null)
                    OnRequestLoadData(this, EventArgs.Empty);
            }
            else if (sender.Equals(this.tileItemCustomInterval))
            {
                // A new picker is created on each click and seeded with the last chosen range, so
                // it reopens where the user left it.
                UCCustomInterval ucCustomInterval = new UCCustomInterval();
                ucCustomInterval.CurrentSelection = new DateSelectionEventArgs(this.customIntervalStart, this.customIntervalEnd);
                // Runs only when the picker reports a new selection. It stores the range, shows it
                // on the tile as a second line in short date form, writes it to the model and
                // requests a reload. Closing without a selection changes nothing.
                ucCustomInterval.OnSelectionChanged += (object dateSelectionSender, DateSelectionEventArgs newSelection) =>
                    {
                        this.customIntervalStart = newSelection.startDate;
                        this.customIntervalEnd = newSelection.endDate;

                        this.tileItemCustomInterval.Text = "Custom Interval" + System.Environment.NewLine;
                        this.tileItemCustomInterval.Text += this.customIntervalStart.ToShortDateString() + " - " + this.customIntervalEnd.ToShortDateString();

                        // Unlike the preset tiles, which set searchInterval, this passes explicit
                        // start and end dates.
                        this.model.loadParams.intervalParams.SetInterval(this.customIntervalStart, this.customIntervalEnd);

                        if (OnRequestLoadData != null)
                            OnRequestLoadData(this, EventArgs.Empty);
                    };
                ucCustomInterval.ShowFlyout(DevExpress.Utils.Win.PopupToolWindowAnchor.Center);
            }
        }

        private void UpdateTotals(object sender, TotalArgs e)
        {
            // While a fleet is selected, the totals are dropped so the counts blanked by fleetType
            // stay blank.
            if (model.loadParams.fleetID.HasValue)
                return;

            Action action = () =>
            {
                this.tileItemToday.Text = e.today.ToString();
                this.tileItemLastThree.Text = e.lastThreeDays.ToString();
                this.tileItemLastWeek.Text = e.lastWeek.ToString();
            };
            // The three text updates run as one action through SafeInvoke rather than directly in
            // the event handler.
            this.SafeInvoke(action);
        }

        /// <summary>
        /// Covers all four tiles, including the custom interval tile.
        /// </summary>
        private void EnableDisableItem(bool enabled)
        {
            this.tileItemToday.Enabled = enabled;
            this.tileItemLastThree.Enabled = enabled;
            this.tileItemLastWeek.Enabled = enabled;
            this.tileItemCustomInterval.Enabled = enabled;
        }
        #endregion
        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            this.groupControlSearch = new DevExpress.XtraEditors.GroupControl();
            this.tileControlSearch = new DevExpress.XtraEditors.TileControl();
            this.tileGroup2 = new DevExpress.XtraEditors.TileGroup();
            this.tileItemToday = new DevExpress.XtraEditors.TileItem();
            this.tileItemLastThree = new DevExpress.XtraEditors.TileItem();
            this.tileItemLastWeek = new DevExpress.XtraEditors.TileItem();
            this.tileItemCustomInterval = new DevExpress.XtraEditors.TileItem();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSearch)).BeginInit();
            this.groupControlSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControlSearch
            // 
            this.groupControlSearch.Controls.Add(this.tileControlSearch);
            this.groupControlSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlSearch.Location = new System.Drawing.Point(0, 0);
            this.groupControlSearch.Name = "groupControlSearch";
            this.groupControlSearch.Size = new System.Drawing.Size(205, 662);
            this.groupControlSearch.TabIndex = 2;
            this.groupControlSearch.Text = "Vehicles with Transfer Activities";
            // 
            // tileControlSearch
            // 
            this.tileControlSearch.AllowDrag = false;
            this.tileControlSearch.AllowGlyphSkinning = true;
            this.tileControlSearch.AllowSelectedItem = true;
            this.tileControlSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControlSearch.DragSize = new System.Drawing.Size(0, 0);
            this.tileControlSearch.Groups.Add(this.tileGroup2);
            this.tileControlSearch.ItemPadding = new System.Windows.Forms.Padding(7, 7, 7, 4);
            this.tileControlSearch.ItemSize = 80;
            this.tileControlSearch.Location = new System.Drawing.Point(2, 21);
            this.tileControlSearch.MaxId = 5;
            this.tileControlSearch.Name = "tileControlSearch";
            this.tileControlSearch.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileControlSearch.Padding = new System.Windows.Forms.Padding(0);
            this.tileControlSearch.SelectedItem = this.tileItemCustomInterval;
            this.tileControlSearch.Size = new System.Drawing.Size(201, 639);
            this.tileControlSearch.TabIndex = 0;
            this.tileControlSearch.Text = "tileControl1";
            this.tileControlSearch.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            // 
            // tileGroup2
            // 
            this.tileGroup2.Items.Add(this.tileItemToday);
            this.tileGroup2.Items.Add(this.tileItemLastThree);
            this.tileGroup2.Items.Add(this.tileItemLastWeek);
            this.tileGroup2.Items.Add(this.tileItemCustomInterval);
            this.tileGroup2.Name = "tileGroup2";
            // 
            // tileItemToday
            // 
            tileItemElement1.Text = "0";
            tileItemElement2.Text = "Today";
            this.tileItemToday.Elements.Add(tileItemElement1);
            this.tileItemToday.Elements.Add(tileItemElement2);
            this.tileItemToday.Id = 0;
            this.tileItemToday.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemToday.Name = "tileItemToday";
            this.tileItemToday.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.TileItem_ItemClick);
            // 
            // tileItemLastThree
            // 
            tileItemElement3.Text = "0";
            tileItemElement4.Text = "Last 3 Days";
            this.tileItemLastThree.Elements.Add(tileItemElement3);
            this.tileItemLastThree.Elements.Add(tileItemElement4);
            this.tileItemLastThree.Id = 1;
            this.tileItemLastThree.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemLastThree.Name = "tileItemLastThree";
            this.tileItemLastThree.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.TileItem_ItemClick);
            // 
            // tileItemLastWeek
            // 
            tileItemElement5.Text = "0";
            tileItemElement6.Text = "Last Week";
            this.tileItemLastWeek.Elements.Add(tileItemElement5);
            this.tileItemLastWeek.Elements.Add(tileItemElement6);
            this.tileItemLastWeek.Id = 3;
            this.tileItemLastWeek.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemLastWeek.Name = "tileItemLastWeek";
            this.tileItemLastWeek.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.TileItem_ItemClick);
            // 
            // tileItemCustomInterval
            // 
            tileItemElement7.Text = "Custom Interval";
            this.tileItemCustomInterval.Elements.Add(tileItemElement7);
            this.tileItemCustomInterval.Id = 4;
            this.tileItemCustomInterval.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemCustomInterval.Name = "tileItemCustomInterval";
            this.tileItemCustomInterval.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.TileItem_ItemClick);
            // 
            // UCTransferTotals
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControlSearch);
            this.Name = "UCTransferTotals";
            this.Size = new System.Drawing.Size(205, 662);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSearch)).EndInit();
            this.groupControlSearch.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #region Fields

        private TransferModel model;
        /// <summary>
        /// Holds the last custom range between clicks; it is updated only by the picker's selection
        /// handler.
        /// </summary>
        private DateTime customIntervalStart;
        private DateTime customIntervalEnd;
        private IContainer components = null;
        private GroupControl groupControlSearch;
        private TileControl tileControlSearch;
        private TileGroup tileGroup2;
        private TileItem tileItemToday;
        private TileItem tileItemLastThree;
        private TileItem tileItemLastWeek;
        private TileItem tileItemCustomInterval;
        #endregion
    }
    #endregion
}
