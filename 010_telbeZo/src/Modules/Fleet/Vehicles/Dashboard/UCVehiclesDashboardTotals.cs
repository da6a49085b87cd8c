/*
 * Shows a vertical column of six tiles, each pairing a vehicle count with a label, and turns tile
 * clicks into filtered vehicle loads. The control works only once a VehiclesDasboardModel is
 * attached through ModelAdded. After that, a click asks the model to load vehicles for the
 * matching SearchType and then raises OnRequestLoadData. The model pushes new counts back through
 * its OnGetTotals event. UpdateTotals writes those counts into the tiles.
 */
using System;
using System.Drawing;
using DevExpress.XtraEditors;
using System.ComponentModel;
using telbeZo.Models;
using DevExpress.XtraEditors.Controls;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Models.Fleet.Vehicles.Dashboard;

namespace telbeZo.Modules.Fleet.Vehicles.Dashboard
{
    public class UCVehiclesDashboardTotals : UCInternal
    {
        /// <summary>
        /// Raised only after model.LoadVehicles has returned for the clicked tile, so subscribers
        /// react after the load was requested.
        /// </summary>
        internal event EventHandler OnRequestLoadData;

        private VehiclesDasboardModel model;

        public UCVehiclesDashboardTotals()
        {
            InitializeComponent();
           
            TileControlManager.ApplyStyle(tileControl, TileControlStyle.FilterStyle);
            // Starts with the All tile highlighted, since AllowSelectedItem is on and no click has
            // happened yet.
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

        protected override void ModelAdded()
        {
            // model stays null until this runs, so a tile click before a model is attached throws
            // in TileItem_ItemClick. A model of any other type fails this cast.
            model = (VehiclesDasboardModel)baseModel;
            model.OnGetTotals += UpdateTotals;
        }

        protected override void OnDisposing()
        {
            // Detaching stops the model from calling UpdateTotals on a disposed control. The null
            // check covers a control disposed before any model was attached.
            if (model != null) model.OnGetTotals -= UpdateTotals;
            base.OnDisposing();
        }

        #region Events

        /// <summary>
        /// Every tile's ItemClick is wired here, and the tile is found by comparing sender to each
        /// field. A sender matching none of the six is ignored.
        /// </summary>
        private void TileItem_ItemClick(object sender, TileItemEventArgs e)
        {
            if (sender.Equals(tileItemAll))
            {
                model.LoadVehicles(SearchType.All);
                if (OnRequestLoadData != null) OnRequestLoadData(this, EventArgs.Empty);
            }
            else if (sender.Equals(tileItemOverdue))
            {
                model.LoadVehicles(SearchType.Overdue);
                if (OnRequestLoadData != null) OnRequestLoadData(this, EventArgs.Empty);
            }
            else if (sender.Equals(tileItemOutOfService))
            {
                model.LoadVehicles(SearchType.OutOfService);
                if (OnRequestLoadData != null) OnRequestLoadData(this, EventArgs.Empty);
            }
            else if (sender.Equals(tileItemLicense))
            {
                model.LoadVehicles(SearchType.LicenseExpired);
                if (OnRequestLoadData != null) OnRequestLoadData(this, EventArgs.Empty);
            }
            else if (sender.Equals(tileItemInspections))
            {
                model.LoadVehicles(SearchType.InspectionExpired);
                if (OnRequestLoadData != null) OnRequestLoadData(this, EventArgs.Empty);
            }
            else if (sender.Equals(tileItemInsurances))
            {
                model.LoadVehicles(SearchType.InsuranceExpired);
                if (OnRequestLoadData != null) OnRequestLoadData(this, EventArgs.Empty);
            }
        }

        #endregion

        #region Totals

        /// <summary>
        /// All six counts come from one TotalArgs and are applied together inside a single action
        /// given to SafeInvoke, not set directly in the handler.
        /// </summary>
        private void UpdateTotals(object sender, TotalArgs e)
        {
            Action action = () =>
            {
                tileItemAll.Text = e.all.ToString();
                tileItemOverdue.Text = e.overdue.ToString();
                tileItemOutOfService.Text = e.outOfService.ToString();
                tileItemLicense.Text = e.license.ToString();
                tileItemInspections.Text = e.inspection.ToString();
                tileItemInsurances.Text = e.insurance.ToString();
            };
            this.SafeInvoke(action, true);
        }

        /// <summary>
        /// Only the six items change state; tileControl itself stays enabled.
        /// </summary>
        private void EnableDisableItem(bool enabled)
        {
            tileItemAll.Enabled = enabled;
            tileItemOverdue.Enabled = enabled;
            tileItemOutOfService.Enabled = enabled;
            tileItemLicense.Enabled = enabled;
            tileItemInspections.Enabled = enabled;
            tileItemInsurances.Enabled = enabled;
        }

        #endregion

        #region Form Designer

        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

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
            DevExpress.XtraEditors.TileItemElement tileItemElement8 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement9 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement10 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement11 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement12 = new DevExpress.XtraEditors.TileItemElement();
            this.tileControl = new DevExpress.XtraEditors.TileControl();
            this.tileGroup2 = new DevExpress.XtraEditors.TileGroup();
            this.tileItemAll = new DevExpress.XtraEditors.TileItem();
            this.tileItemOverdue = new DevExpress.XtraEditors.TileItem();
            this.tileItemOutOfService = new DevExpress.XtraEditors.TileItem();
            this.tileItemLicense = new DevExpress.XtraEditors.TileItem();
            this.tileItemInspections = new DevExpress.XtraEditors.TileItem();
            this.tileItemInsurances = new DevExpress.XtraEditors.TileItem();
            this.groupControl = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tileControl
            // 
            this.tileControl.AllowDrag = false;
            this.tileControl.AllowGlyphSkinning = true;
            this.tileControl.AllowSelectedItem = true;
            this.tileControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl.DragSize = new System.Drawing.Size(0, 0);
            this.tileControl.Groups.Add(this.tileGroup2);
            this.tileControl.ItemPadding = new System.Windows.Forms.Padding(7, 7, 7, 4);
            this.tileControl.ItemSize = 80;
            this.tileControl.Location = new System.Drawing.Point(2, 20);
            this.tileControl.MaxId = 7;
            this.tileControl.Name = "tileControl";
            this.tileControl.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileControl.Padding = new System.Windows.Forms.Padding(0);
            this.tileControl.Size = new System.Drawing.Size(201, 578);
            this.tileControl.TabIndex = 0;
            this.tileControl.Text = "tileControl1";
            this.tileControl.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            // 
            // tileGroup2
            // 
            this.tileGroup2.Items.Add(this.tileItemAll);
            this.tileGroup2.Items.Add(this.tileItemOverdue);
            this.tileGroup2.Items.Add(this.tileItemOutOfService);
            this.tileGroup2.Items.Add(this.tileItemLicense);
            this.tileGroup2.Items.Add(this.tileItemInspections);
            this.tileGroup2.Items.Add(this.tileItemInsurances);
            this.tileGroup2.Name = "tileGroup2";
            // 
            // tileItemAll
            // 
            tileItemElement1.Text = "0";
            tileItemElement2.Text = "All";
            this.tileItemAll.Elements.Add(tileItemElement1);
            this.tileItemAll.Elements.Add(tileItemElement2);
            this.tileItemAll.Id = 0;
            this.tileItemAll.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemAll.Name = "tileItemAll";
            this.tileItemAll.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.TileItem_ItemClick);
            // 
            // tileItemOverdue
            // 
            tileItemElement3.Text = "0";
            tileItemElement4.Text = "Overdue for download";
            this.tileItemOverdue.Elements.Add(tileItemElement3);
            this.tileItemOverdue.Elements.Add(tileItemElement4);
            this.tileItemOverdue.Id = 1;
            this.tileItemOverdue.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemOverdue.Name = "tileItemOverdue";
            this.tileItemOverdue.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.TileItem_ItemClick);
            // 
            // tileItemOutOfService
            // 
            tileItemElement5.Text = "0";
            tileItemElement6.Text = "Out of service";
            this.tileItemOutOfService.Elements.Add(tileItemElement5);
            this.tileItemOutOfService.Elements.Add(tileItemElement6);
            this.tileItemOutOfService.Id = 6;
            this.tileItemOutOfService.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemOutOfService.Name = "tileItemOutOfService";
            this.tileItemOutOfService.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.TileItem_ItemClick);
            // 
            // tileItemLicense
            // 
            tileItemElement7.Text = "0";
            tileItemElement8.Text = "Licenses";
            this.tileItemLicense.Elements.Add(tileItemElement7);
            this.tileItemLicense.Elements.Add(tileItemElement8);
            this.tileItemLicense.Id = 3;
            this.tileItemLicense.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemLicense.Name = "tileItemLicense";
            this.tileItemLicense.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.TileItem_ItemClick);
            // 
            // tileItemInspections
            // 
            tileItemElement9.Text = "0";
            tileItemElement10.Text = "Inspections";
            this.tileItemInspections.Elements.Add(tileItemElement9);
            this.tileItemInspections.Elements.Add(tileItemElement10);
            this.tileItemInspections.Id = 4;
            this.tileItemInspections.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemInspections.Name = "tileItemInspections";
            this.tileItemInspections.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.TileItem_ItemClick);
            // 
            // tileItemInsurances
            // 
            tileItemElement11.Text = "0";
            tileItemElement12.Text = "Insurances";
            this.tileItemInsurances.Elements.Add(tileItemElement11);
            this.tileItemInsurances.Elements.Add(tileItemElement12);
            this.tileItemInsurances.Id = 5;
            this.tileItemInsurances.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemInsurances.Name = "tileItemInsurances";
            this.tileItemInsurances.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.TileItem_ItemClick);
            // 
            // groupControl
            // 
            this.groupControl.Controls.Add(this.tileControl);
            this.groupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl.Location = new System.Drawing.Point(0, 0);
            this.groupControl.Name = "groupControl";
            this.groupControl.Size = new System.Drawing.Size(205, 600);
            this.groupControl.TabIndex = 1;
            this.groupControl.Text = "Vehicles";
            // 
            // UCVehiclesDashboardTotals
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl);
            this.Name = "UCVehiclesDashboardTotals";
            this.Size = new System.Drawing.Size(205, 600);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Tile display order comes from the tileGroup2.Items.Add sequence in InitializeComponent,
        /// not from this field order or the Id values.
        /// </summary>
        private TileControl tileControl;
        private TileGroup tileGroup2;
        private TileItem tileItemAll;
        private TileItem tileItemOverdue;
        private TileItem tileItemLicense;
        private TileItem tileItemInspections;
        private TileItem tileItemInsurances;
        private GroupControl groupControl;
        private TileItem tileItemOutOfService;
    }
}
