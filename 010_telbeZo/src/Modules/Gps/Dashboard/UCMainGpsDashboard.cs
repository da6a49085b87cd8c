/*
 * A GPS dashboard user control: a totals panel sits beside a tab control holding a vehicles list
 * and a drivers list, and all three share one GpsDashboardModel. A reload request from the totals
 * panel disables the tabs and totals, awaits the model's load, refreshes both lists, updates the
 * buttons, and then re-enables the controls. A tab switch records the chosen fleet on the model,
 * relabels the tracker button and re-checks it against the current selection. The handlers
 * attached in the constructor are detached in OnDisposing.
 */
using DevExpress.XtraLayout;
using telbeZo.Common;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using telbeZo.Models.Gps.Dashboard;
using System;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using System.Data;

namespace telbeZo.Modules.Gps.Dashboard
{
    public class UCMainGpsDashboard : UCStandard
    {
        GpsDashboardModel model;

        /// <summary>
        /// Reads model.loadParams.selectedFleet and returns the vehicles list for Vehicles and the
        /// drivers list for any other value.
        /// </summary>
        private UCGpsDashboardFleet uFleet
        {
            get
            {
                return model.loadParams.selectedFleet == FleetType.Vehicles ? uVehicles : uDrivers; 
            }
        }

        /// <summary>
        /// The base class receives a model factory, and GetModel then returns the model, which is
        /// handed to the totals panel and both fleet lists so they all work on the same instance.
        /// </summary>
        public UCMainGpsDashboard()
            : base(CreateModel<GpsDashboardModel>)
        {
            InitializeComponent();

            Caption = "Gps Info";
            model = GetModel<GpsDashboardModel>();
            uTotals.BaseModel = model;
            uTotals.OnRequestLoadData += LoadData;

            uVehicles.FleetType = FleetType.Vehicles;
            uVehicles.BaseModel = model;
            // A change of focused row in either list passes that row to CheckPermissions to update
            // the buttons.
            uVehicles.OnFocusedRowChanged += CheckPermissions;

            uDrivers.FleetType = FleetType.Drivers;
            uDrivers.BaseModel = model;
            uDrivers.OnFocusedRowChanged += CheckPermissions;

            xtraTabControl.SelectedPageChanged += xtraTabControl_SelectedPageChanged;
        }

        /// <summary>
        /// Routes the base class's load request through the same handler the totals panel uses.
        /// </summary>
        protected override void LoadData()
        {
            LoadData(this, EventArgs.Empty);
        }

        /// <summary>
        /// Declared async void so it can be attached as an event handler; input is disabled until
        /// the model finishes loading, so no tab switch or second load can start mid-refresh.
        /// </summary>
        async private void LoadData(object sender, EventArgs e)
        {
            WaitManager.ShowForm();
            xtraTabControl.Enabled = false;
            uTotals.DisableAll();
            await model.LoadDataAsync();
            // Any exception from refreshing the fleet lists is swallowed. The tab control and
            // totals are enabled again and the wait form closes either way.
            try
            {
                uVehicles.LoadData();
                uDrivers.LoadData();
                // After a reload, the tracker button follows whatever row is selected in the list
                // of the current fleet.
                CheckPermissions(uFleet.GetSelectedLine());
            }
            catch { }
            uTotals.EnableAll();
            xtraTabControl.Enabled = true;
            WaitManager.CloseForm();
        }

        protected override void OnDisposing()
        {
            uTotals.OnRequestLoadData -= LoadData;
            uVehicles.OnFocusedRowChanged -= CheckPermissions;
            uDrivers.OnFocusedRowChanged -= CheckPermissions;
            xtraTabControl.SelectedPageChanged -= xtraTabControl_SelectedPageChanged;
            base.OnDisposing();
        }

        /// <summary>
        /// A null row means nothing is selected, so the tracker button is disabled, while the
        /// events button is enabled in both cases.
        /// </summary>
        private void CheckPermissions(DataRow FleetLine)
        {
            if (FleetLine == null)
                panelBottom.DisableButton("BtnTracker");
            else
                panelBottom.EnableButton("BtnTracker");

            panelBottom.EnableButton("BtnViewGpsEvents");
        }

        private void LaunchTracker()
        {
            uFleet.LaunchTracker();
        }

        /// <summary>
        /// Any page other than the two fleet pages leaves the fleet unchanged, but the button text
        /// and button state are still refreshed.
        /// </summary>
        private void xtraTabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (e.Page == xtraTabPageVehicles)
            {
                model.selectedFleet = FleetType.Vehicles;
            }
            else if (e.Page == xtraTabPageDrivers)
            {
                model.selectedFleet = FleetType.Drivers;
            }

            ChangeButtonTrackerText();
            CheckPermissions(uFleet.GetSelectedLine());
        }

        /// <summary>
        /// For example, Vehicles gives "Map and more details for selected vehicle", and any other
        /// fleet gives the same text ending in "driver".
        /// </summary>
        private string GetTrackerText()
        {
            string who = model.loadParams.selectedFleet == FleetType.Vehicles ? "vehicle" : "driver";
            return "Map and more details for selected " + who;
        }

        private void ChangeButtonTrackerText()
        {
            panelBottom.ChangeText("BtnTracker", GetTrackerText());
        }

        /// <summary>
        /// The tracker button is always added, while the events button is added only when
        /// MainSettings.RunAsDrivePad is false.
        /// </summary>
        protected override void InitializeBottomPanel()
        {
            List<ButtonInfo> panels = new List<ButtonInfo>();
            panels.Add(new ButtonInfo {
                Text = GetTrackerText(),
                Name = "BtnTracker",
                MouseEventHandler = (s, e) => LaunchTracker() 
            });
            
            if (!MainSettings.RunAsDrivePad)
            {
                panels.Add(new ButtonInfo {
                    Text = "View All Gps Events",
                    Name = "BtnViewGpsEvents",
                    MouseEventHandler = (s, e) => OpenSubModule(MainModule.EventsGps) 
                });
            }

            panelBottom.InitializePanel(panels, 220);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.uTotals = new telbeZo.Modules.Gps.Dashboard.UCGpsDashboardTotals();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageVehicles = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageDrivers = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemVehiclesDrivers = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSearch = new DevExpress.XtraLayout.LayoutControlItem();
            this.uVehicles = new telbeZo.Modules.Gps.Dashboard.UCGpsDashboardFleet();
            this.uDrivers = new telbeZo.Modules.Gps.Dashboard.UCGpsDashboardFleet();

            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.xtraTabPageVehicles.SuspendLayout();
            this.xtraTabPageDrivers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVehiclesDrivers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Size = new System.Drawing.Size(956, 50);
            // 
            // panelTop
            // 
            this.panelTop.Size = new System.Drawing.Size(956, 35);
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.uTotals);
            this.layoutControlMain.Controls.Add(this.xtraTabControl);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 35);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(956, 447);
            this.layoutControlMain.TabIndex = 2;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // uTotals 
            // 
            this.uTotals.Location = new System.Drawing.Point(7, 7);
            this.uTotals.Name = "uTotals";
            this.uTotals.Size = new System.Drawing.Size(206, 433);
            this.uTotals.TabIndex = 7;
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Location = new System.Drawing.Point(217, 7);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.xtraTabPageVehicles;
            this.xtraTabControl.Size = new System.Drawing.Size(732, 433);
            this.xtraTabControl.TabIndex = 6;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.xtraTabPageVehicles, this.xtraTabPageDrivers });
            // 
            // xtraTabPageVehicles
            // 
            this.xtraTabPageVehicles.Controls.Add(this.uVehicles);
            this.xtraTabPageVehicles.Name = "xtraTabPageVehicles";
            this.xtraTabPageVehicles.Size = new System.Drawing.Size(726, 405);
            this.xtraTabPageVehicles.Text = "Vehicles";
            // 
            // xtraTabPageDrivers
            // 
            this.xtraTabPageDrivers.Controls.Add(this.uDrivers);
            this.xtraTabPageDrivers.Name = "xtraTabPageDrivers";
            this.xtraTabPageDrivers.Size = new System.Drawing.Size(726, 405);
            this.xtraTabPageDrivers.Text = "Drivers";

            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemVehiclesDrivers,
            this.layoutControlItemSearch});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(956, 447);
            this.layoutControlGroupMain.Text = "layoutControlGroupMain";
            this.layoutControlGroupMain.TextVisible = false;

            // 
            // layoutControlItemVehiclesDrivers
            // 
            this.layoutControlItemVehiclesDrivers.Control = this.xtraTabControl;
            this.layoutControlItemVehiclesDrivers.CustomizationFormText = "layoutControlItemVehiclesDrivers";
            this.layoutControlItemVehiclesDrivers.Location = new System.Drawing.Point(210, 0);
            this.layoutControlItemVehiclesDrivers.Name = "layoutControlItemVehiclesDrivers";
            this.layoutControlItemVehiclesDrivers.Size = new System.Drawing.Size(736, 437);
            this.layoutControlItemVehiclesDrivers.Text = "layoutControlItemVehiclesDrivers";
            this.layoutControlItemVehiclesDrivers.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemVehiclesDrivers.TextToControlDistance = 0;
            this.layoutControlItemVehiclesDrivers.TextVisible = false;
            // 
            // layoutControlItemSearch
            // 
            this.layoutControlItemSearch.Control = this.uTotals;
            this.layoutControlItemSearch.CustomizationFormText = "layoutControlItemSearch";
            this.layoutControlItemSearch.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemSearch.MaxSize = new System.Drawing.Size(210, 0);
            this.layoutControlItemSearch.MinSize = new System.Drawing.Size(210, 5);
            this.layoutControlItemSearch.Name = "layoutControlItemSearch";
            this.layoutControlItemSearch.Size = new System.Drawing.Size(210, 437);
            this.layoutControlItemSearch.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemSearch.Text = "layoutControlItemSearch";
            this.layoutControlItemSearch.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSearch.TextToControlDistance = 0;
            this.layoutControlItemSearch.TextVisible = false;

            // 
            // uVehicles
            // 
            this.uVehicles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uVehicles.Location = new System.Drawing.Point(0, 0);
            this.uVehicles.Name = "uVehicles";
            this.uVehicles.Size = new System.Drawing.Size(726, 405);
            this.uVehicles.TabIndex = 0;

            // 
            // uDrivers
            // 
            this.uDrivers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uDrivers.Location = new System.Drawing.Point(0, 0);
            this.uDrivers.Name = "uDrivers";
            this.uDrivers.Size = new System.Drawing.Size(726, 405);
            this.uDrivers.TabIndex = 0;

            // 
            // UCMainGpsDashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.layoutControlMain, 0);
            this.Name = "UCMainGpsDashboard";

            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.xtraTabPageVehicles.ResumeLayout(false);
            this.xtraTabPageDrivers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVehiclesDrivers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSearch)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;

        private XtraTabControl xtraTabControl;
        private XtraTabPage xtraTabPageVehicles;
        private XtraTabPage xtraTabPageDrivers;
        private LayoutControlItem layoutControlItemVehiclesDrivers;
        
        private UCGpsDashboardTotals uTotals;
        private LayoutControlItem layoutControlItemSearch;
        private UCGpsDashboardFleet uVehicles;
        private UCGpsDashboardFleet uDrivers;
    }
}
