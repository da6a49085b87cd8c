using System.Collections.Generic;
using System.Data;
using System.Threading;
using telbeZo.Common;
using telbeZo.Common.FleetTree;
using telbeZo.Models.Fleet.Vehicles.MassEdit;

namespace telbeZo.Modules.Fleet.Vehicles.MassEdit
{
    /// <summary>
    /// Edits several vehicles at once (FleetVehiclesMassEdit); its parameter is the list of the
    /// vehicles' rows, shown in the tree. The ticked fields of UCVehiclesMassEdit are written to
    /// every one of them. Its caller, the vehicles dashboard, reloads when VehiclesSaved is raised.
    /// </summary>
    public class UCMainVehiclesMassEdit : UCStandard
    {
        internal delegate void OnVehiclesSaved();
        internal event OnVehiclesSaved VehiclesSaved;

        VehiclesMassEditModel model;

        private System.ComponentModel.IContainer components;

        public UCMainVehiclesMassEdit()
            : base(CreateModel<VehiclesMassEditModel>)
        {
            InitializeComponent();

            Caption = "Edit vehicles";
            model = GetModel<VehiclesMassEditModel>();
            model.OnRefreshTreeList += RefreshTreeList;

            uFleetTree.ShowColumns = false;
            uFleetTree.SetCompanyName = MainSettings.CompanyName;
            uFleetTree.SetFleetType = FleetType.Vehicles;

            uMassEdit.BaseModel = model;
        }

        protected override void LoadData()
        {
            var vehicles = model.Parameter as List<DataRow>;
            Caption = "Edit " + (vehicles == null ? 0 : vehicles.Count) + " vehicles";

            model.LoadData(null);
            uMassEdit.LoadData();
        }

        protected override void OnDisposing()
        {
            model.OnRefreshTreeList -= RefreshTreeList;
            base.OnDisposing();
        }

        void RefreshTreeList(EnumerableRowCollection<DataRow> TreeSource)
        {
            uFleetTree.FillTreeList(TreeSource);
        }

        private void SaveVehicles(bool goBack)
        {
            if (!uMassEdit.ValidateSave())
                return;

            WaitManager.ShowForm();
            if (!model.SaveVehicles(true))
            {
                WaitManager.CloseForm();
                return;
            }

            if (VehiclesSaved != null)
                VehiclesSaved();

            WaitManager.CloseForm();
            WaitManager.ShowForm("The vehicles have been saved !");
            if (goBack)
            {
                Thread.Sleep(1000);
                GoBack();
            }
        }

        #region BottomPanel
        protected override void InitializeBottomPanel()
        {
            var includedButtons = new List<ButtonInfo>();
            includedButtons.Add(new ButtonInfo() { Text = "Save Vehicles", Name = "BtnSave", MouseEventHandler = (s, e) => SaveVehicles(false) });
            includedButtons.Add(new ButtonInfo() { Text = "Save Vehicles and Return", Name = "BtnSaveReturn", MouseEventHandler = (s, e) => SaveVehicles(true) });
            this.panelBottom.InitializePanel(includedButtons);
        }
        #endregion BottomPanel

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer area
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupControl_Tree = new DevExpress.XtraEditors.GroupControl();
            this.uFleetTree = new UCFleetTree();
            this.uMassEdit = new UCVehiclesMassEdit();
            this.layoutControlItem_Tree = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_MassEdit = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Tree)).BeginInit();
            this.groupControl_Tree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Tree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_MassEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Location = new System.Drawing.Point(0, 648);
            this.panelBottom.Size = new System.Drawing.Size(1460, 50);
            // 
            // panelTop
            // 
            this.panelTop.Size = new System.Drawing.Size(1460, 35);
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.groupControl_Tree);
            this.layoutControlMain.Controls.Add(this.uMassEdit);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 35);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(1460, 613);
            this.layoutControlMain.TabIndex = 2;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_Tree,
            this.layoutControlItem_MassEdit});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(1460, 613);
            this.layoutControlGroupMain.Text = "layoutControlGroupMain";
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // groupControl_Tree
            // 
            this.groupControl_Tree.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupControl_Tree.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Tree.Controls.Add(this.uFleetTree);
            this.groupControl_Tree.Location = new System.Drawing.Point(7, 7);
            this.groupControl_Tree.Name = "groupControl_Tree";
            this.groupControl_Tree.Size = new System.Drawing.Size(246, 599);
            this.groupControl_Tree.TabIndex = 4;
            this.groupControl_Tree.Text = "Selected vehicles";
            // 
            // uFleetTree
            // 
            this.uFleetTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uFleetTree.Location = new System.Drawing.Point(2, 21);
            this.uFleetTree.Name = "uFleetTree";
            this.uFleetTree.Size = new System.Drawing.Size(242, 576);
            this.uFleetTree.TabIndex = 0;
            // 
            // uMassEdit
            // 
            this.uMassEdit.Location = new System.Drawing.Point(257, 7);
            this.uMassEdit.Name = "uMassEdit";
            this.uMassEdit.Size = new System.Drawing.Size(1196, 599);
            this.uMassEdit.TabIndex = 5;
            // 
            // layoutControlItem_Tree
            // 
            this.layoutControlItem_Tree.Control = this.groupControl_Tree;
            this.layoutControlItem_Tree.CustomizationFormText = "layoutControlItem_Tree";
            this.layoutControlItem_Tree.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_Tree.MaxSize = new System.Drawing.Size(250, 0);
            this.layoutControlItem_Tree.MinSize = new System.Drawing.Size(250, 5);
            this.layoutControlItem_Tree.Name = "layoutControlItem_Tree";
            this.layoutControlItem_Tree.Size = new System.Drawing.Size(250, 603);
            this.layoutControlItem_Tree.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Tree.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Tree.TextToControlDistance = 0;
            this.layoutControlItem_Tree.TextVisible = false;
            // 
            // layoutControlItem_MassEdit
            // 
            this.layoutControlItem_MassEdit.Control = this.uMassEdit;
            this.layoutControlItem_MassEdit.CustomizationFormText = "layoutControlItem_MassEdit";
            this.layoutControlItem_MassEdit.Location = new System.Drawing.Point(250, 0);
            this.layoutControlItem_MassEdit.Name = "layoutControlItem_MassEdit";
            this.layoutControlItem_MassEdit.Size = new System.Drawing.Size(1200, 603);
            this.layoutControlItem_MassEdit.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_MassEdit.TextToControlDistance = 0;
            this.layoutControlItem_MassEdit.TextVisible = false;
            // 
            // UCMainVehiclesMassEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCMainVehiclesMassEdit";
            this.Size = new System.Drawing.Size(1460, 698);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.layoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Tree)).EndInit();
            this.groupControl_Tree.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Tree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_MassEdit)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion Designer area

        DevExpress.XtraLayout.LayoutControl layoutControlMain;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraEditors.GroupControl groupControl_Tree;
        private UCFleetTree uFleetTree;
        private UCVehiclesMassEdit uMassEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Tree;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_MassEdit;
    }
}
