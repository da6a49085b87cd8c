/*
 * Shows a column of filter tiles, each carrying a count and a label, and turns a tile click into a
 * user-list load on the attached UsersDashboardModel. Once a model is attached, the control
 * subscribes to its OnGetTotals event, and each totals update rewrites the tile counts. Clicking
 * any filter tile except search-by-key also raises OnRequestLoadData so the owner can react.
 * DisableAll and EnableAll switch every tile at once.
 */
#region Using

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using telbeZo.Common;
using telbeZo.Models.Fleet.Users.Dashboard;
using quaviVia.Settings;

#endregion

namespace telbeZo.Modules.Fleet.Users.Dashboard
{
    public class UCUsersDashboardTotals : UCInternal
    {
        #region Properties

        /// <summary>
        /// Raised after a filter tile's LoadUsers call, but not after the search-by-key tile.
        /// </summary>
        internal event EventHandler OnRequestLoadData;
        /// <summary>
        /// Stays null until ModelAdded runs, so clicks before that would dereference null.
        /// </summary>
        private UsersDashboardModel model;

        #endregion

        #region Constructor

        public UCUsersDashboardTotals()
        {
            InitializeComponent();
            TileControlManager.ApplyStyle(tileControl, TileControlStyle.FilterStyle);
            // Replaces the designer's selection of tileItemOthers, so the control starts on "All".
            tileControl.SelectedItem = tileItemAll;
            // The hidden tile still has its count written and its Enabled state toggled like the
            // others.
            tileItemOthers.Visible = false;
        }

        #endregion

        #region Methods

        public void DisableAll()
        {
            EnableDisableItem(false);
        }

        public void EnableAll()
        {
            EnableDisableItem(true);
        }

        #endregion

        #region Override

        protected override void ModelAdded()
        {
            // The cast throws if the base model is not a UsersDashboardModel.
            model = (UsersDashboardModel)baseModel;
            model.OnGetTotals += UpdateTotals;
        }

        protected override void OnDisposing()
        {
            // The null check covers disposal before any model was attached.
            if (model != null)
            {
                model.OnGetTotals -= UpdateTotals;
            }
            base.OnDisposing();
        }

        #endregion

        #region Events

        /// <summary>
        /// Every tile's ItemClick is wired to this one handler, which picks the action by comparing
        /// the sender with each tile field. A new tile therefore needs both its own branch here and
        /// the handler wiring in InitializeComponent.
        /// </summary>
        private void TileItem_ItemClick(object sender, TileItemEventArgs e)
        {
            if (sender.Equals(tileItemAll))
            {
                model.LoadUsers(SearchType.All);
                if (OnRequestLoadData != null)
                {
                    OnRequestLoadData(this, EventArgs.Empty);
                }
            }
            else if (sender.Equals(tileItemDrivers))
            {
                model.LoadUsers(SearchType.Drivers);
                if (OnRequestLoadData != null)
                {
                    OnRequestLoadData(this, EventArgs.Empty);
                }
            }
            else if (sender.Equals(tileItemDriversKeys))
            {
                model.LoadUsers(SearchType.DriversWithKeys);
                if (OnRequestLoadData != null)
                {
                    OnRequestLoadData(this, EventArgs.Empty);
                }
            }
            else if (sender.Equals(tileItemLicense))
            {
                model.LoadUsers(SearchType.LicenseExpired);
                if (OnRequestLoadData != null)
                {
                    OnRequestLoadData(this, EventArgs.Empty);
                }
            }
            else if (sender.Equals(tileItemHealth))
            {
                model.LoadUsers(SearchType.HealthExpired);
                if (OnRequestLoadData != null)
                {
                    OnRequestLoadData(this, EventArgs.Empty);
                }
            }
            else if (sender.Equals(tileItemOthers))
            {
                model.LoadUsers(SearchType.Personnel);
                if (OnRequestLoadData != null)
                {
                    OnRequestLoadData(this, EventArgs.Empty);
                }
            }
            else if (sender.Equals(tileItemSearchByKey))
            {
                // Unlike the filter branches, this one raises no OnRequestLoadData.
                model.SearchDriverByKey();
            }
        }

        /// <summary>
        /// Each TileArgs count is written to its tile's Text, which replaces the designer's initial
        /// "0" count element while the label element stays. For example, e.drivers = 12 makes the
        /// Drivers tile read "12".
        /// </summary>
        private void UpdateTotals(object sender, TotalArgs e)
        {
            Action a = () =>
            {
                tileItemAll.Text = e.all.ToString();
                tileItemDrivers.Text = e.drivers.ToString();
                tileItemDriversKeys.Text = e.driversWithKeys.ToString();
                tileItemLicense.Text = e.license.ToString();
                tileItemHealth.Text = e.health.ToString();
                tileItemOthers.Text = e.personnel.ToString();
            };
            // The text updates are applied through ControlExt.SafeInvoke as one action rather than
            // set directly in the event handler.
            ControlExt.SafeInvoke(this, a, true);
        }

        /// <summary>
        /// Includes the search-by-key tile, so disabling also blocks searches.
        /// </summary>
        private void EnableDisableItem(bool enabled)
        {
            tileItemAll.Enabled = enabled;
            tileItemDrivers.Enabled = enabled;
            tileItemDriversKeys.Enabled = enabled;
            tileItemLicense.Enabled = enabled;
            tileItemHealth.Enabled = enabled;
            tileItemOthers.Enabled = enabled;
            tileItemSearchByKey.Enabled = enabled;
        }
        #endregion

        #region Designer

        private IContainer components;
        private GroupControl groupControl;
        private TileControl tileControl;
        private TileGroup tileGroup2;
        private TileItem tileItemAll;
        private TileItem tileItemDrivers;
        private TileItem tileItemLicense;
        private TileItem tileItemHealth;
        private TileItem tileItemOthers;
        private TileItem tileItemDriversKeys;
        private TileItem tileItemSearchByKey;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Tile Ids run 0, 1, 6, 3, 4, 5 and 7 in display order, below MaxId 8.
        /// </summary>
        private void InitializeComponent()
        {
            TileItemElement tileItemElement1 = new TileItemElement();
            TileItemElement tileItemElement2 = new TileItemElement();
            TileItemElement tileItemElement3 = new TileItemElement();
            TileItemElement tileItemElement4 = new TileItemElement();
            TileItemElement tileItemElement5 = new TileItemElement();
            TileItemElement tileItemElement6 = new TileItemElement();
            TileItemElement tileItemElement7 = new TileItemElement();
            TileItemElement tileItemElement8 = new TileItemElement();
            TileItemElement tileItemElement9 = new TileItemElement();
            TileItemElement tileItemElement10 = new TileItemElement();
            TileItemElement tileItemElement11 = new TileItemElement();
            TileItemElement tileItemElement12 = new TileItemElement();
            TileItemElement tileItemElement13 = new TileItemElement();
            this.groupControl = new GroupControl();
            this.tileControl = new TileControl();
            this.tileGroup2 = new TileGroup();
            this.tileItemAll = new TileItem();
            this.tileItemDrivers = new TileItem();
            this.tileItemDriversKeys = new TileItem();
            this.tileItemLicense = new TileItem();
            this.tileItemHealth = new TileItem();
            this.tileItemOthers = new TileItem();
            this.tileItemSearchByKey = new TileItem();
            ((ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl
            // 
            this.groupControl.Controls.Add(this.tileControl);
            this.groupControl.Dock = DockStyle.Fill;
            this.groupControl.Location = new Point(0, 0);
            this.groupControl.Name = "groupControl";
            this.groupControl.Size = new Size(185, 687);
            this.groupControl.TabIndex = 0;
            this.groupControl.Text = "Personnel";
            // 
            // tileControl
            // 
            this.tileControl.AllowDrag = false;
            this.tileControl.AllowGlyphSkinning = true;
            this.tileControl.AllowSelectedItem = true;
            this.tileControl.Dock = DockStyle.Fill;
            this.tileControl.DragSize = new Size(0, 0);
            this.tileControl.Groups.Add(this.tileGroup2);
            this.tileControl.ItemPadding = new Padding(7, 7, 7, 4);
            this.tileControl.ItemSize = 80;
            this.tileControl.Location = new Point(2, 21);
            this.tileControl.MaxId = 8;
            this.tileControl.Name = "tileControl";
            this.tileControl.Orientation = Orientation.Vertical;
            this.tileControl.Padding = new Padding(0);
            this.tileControl.SelectedItem = this.tileItemOthers;
            this.tileControl.Size = new Size(181, 664);
            this.tileControl.TabIndex = 1;
            this.tileControl.Text = "tileControl1";
            this.tileControl.VerticalContentAlignment = VertAlignment.Top;
            // 
            // tileGroup2
            // 
            this.tileGroup2.Items.Add(this.tileItemAll);
            this.tileGroup2.Items.Add(this.tileItemDrivers);
            this.tileGroup2.Items.Add(this.tileItemDriversKeys);
            this.tileGroup2.Items.Add(this.tileItemLicense);
            this.tileGroup2.Items.Add(this.tileItemHealth);
            this.tileGroup2.Items.Add(this.tileItemOthers);
            this.tileGroup2.Items.Add(this.tileItemSearchByKey);
            this.tileGroup2.Name = "tileGroup2";
            // 
            // tileItemAll
            // 
            tileItemElement1.ImageBorderColor = Color.Empty;
            tileItemElement1.Text = "0";
            tileItemElement2.ImageBorderColor = Color.Empty;
            tileItemElement2.Text = "All";
            this.tileItemAll.Elements.Add(tileItemElement1);
            this.tileItemAll.Elements.Add(tileItemElement2);
            this.tileItemAll.Id = 0;
            this.tileItemAll.ItemSize = TileItemSize.Wide;
            this.tileItemAll.Name = "tileItemAll";
            this.tileItemAll.ItemClick += new TileItemClickEventHandler(this.TileItem_ItemClick);
            // 
            // tileItemDrivers
            // 
            tileItemElement3.ImageBorderColor = Color.Empty;
            tileItemElement3.Text = "0";
            tileItemElement4.ImageBorderColor = Color.Empty;
            tileItemElement4.Text = "Drivers";
            this.tileItemDrivers.Elements.Add(tileItemElement3);
            this.tileItemDrivers.Elements.Add(tileItemElement4);
            this.tileItemDrivers.Id = 1;
            this.tileItemDrivers.ItemSize = TileItemSize.Wide;
            this.tileItemDrivers.Name = "tileItemDrivers";
            this.tileItemDrivers.ItemClick += new TileItemClickEventHandler(this.TileItem_ItemClick);
            // 
            // tileItemDriversKeys
            // 
            tileItemElement5.ImageBorderColor = Color.Empty;
            tileItemElement5.Text = "0";
            tileItemElement6.ImageBorderColor = Color.Empty;
            tileItemElement6.Text = "Drivers with keys";
            this.tileItemDriversKeys.Elements.Add(tileItemElement5);
            this.tileItemDriversKeys.Elements.Add(tileItemElement6);
            this.tileItemDriversKeys.Id = 6;
            this.tileItemDriversKeys.ItemSize = TileItemSize.Wide;
            this.tileItemDriversKeys.Name = "tileItemDriversKeys";
            this.tileItemDriversKeys.ItemClick += new TileItemClickEventHandler(this.TileItem_ItemClick);
            // 
            // tileItemLicense
            // 
            tileItemElement7.ImageBorderColor = Color.Empty;
            tileItemElement7.Text = "0";
            tileItemElement8.ImageBorderColor = Color.Empty;
            tileItemElement8.Text = "Licenses";
            this.tileItemLicense.Elements.Add(tileItemElement7);
            this.tileItemLicense.Elements.Add(tileItemElement8);
            this.tileItemLicense.Id = 3;
            this.tileItemLicense.ItemSize = TileItemSize.Wide;
            this.tileItemLicense.Name = "tileItemLicense";
            this.tileItemLicense.ItemClick += new TileItemClickEventHandler(this.TileItem_ItemClick);
            // 
            // tileItemHealth
            // 
            tileItemElement9.ImageBorderColor = Color.Empty;
            tileItemElement9.Text = "0";
            tileItemElement10.ImageBorderColor = Color.Empty;
            tileItemElement10.Text = "Health exams";
            this.tileItemHealth.Elements.Add(tileItemElement9);
            this.tileItemHealth.Elements.Add(tileItemElement10);
            this.tileItemHealth.Id = 4;
            this.tileItemHealth.ItemSize = TileItemSize.Wide;
            this.tileItemHealth.Name = "tileItemHealth";
            this.tileItemHealth.ItemClick += new TileItemClickEventHandler(this.TileItem_ItemClick);
            // 
            // tileItemOthers
            // 
            tileItemElement11.ImageBorderColor = Color.Empty;
            tileItemElement11.Text = "0";
            tileItemElement12.ImageBorderColor = Color.Empty;
            tileItemElement12.Text = "Other Personnel";
            this.tileItemOthers.Elements.Add(tileItemElement11);
            this.tileItemOthers.Elements.Add(tileItemElement12);
            this.tileItemOthers.Id = 5;
            this.tileItemOthers.ItemSize = TileItemSize.Wide;
            this.tileItemOthers.Name = "tileItemOthers";
            this.tileItemOthers.ItemClick += new TileItemClickEventHandler(this.TileItem_ItemClick);
            // 
            // tileItemSearchByKey
            // 
            tileItemElement13.ImageBorderColor = Color.Empty;
            tileItemElement13.Text = "Search Driver By Key";
            this.tileItemSearchByKey.Elements.Add(tileItemElement13);
            this.tileItemSearchByKey.Id = 7;
            this.tileItemSearchByKey.ItemSize = TileItemSize.Wide;
            this.tileItemSearchByKey.Name = "tileItemSearchByKey";
            this.tileItemSearchByKey.ItemClick += new TileItemClickEventHandler(this.TileItem_ItemClick);
            // 
            // UCUsersDashboardTotals
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupControl);
            this.Name = "UCUsersDashboardTotals";
            this.Size = new Size(185, 687);
            ((ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
