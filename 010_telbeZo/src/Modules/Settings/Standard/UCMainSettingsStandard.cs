using System.Collections.Generic;
using System.ComponentModel;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;

using quaviVia.Controls;
using quaviVia.DevExpressEx;

using telbeZo.Common;
using telbeZo.Models.Settings.Standard;

namespace telbeZo.Modules.Settings.Standard
{
    /// <summary>The user's display preferences: date, speed unit, transitions and auto-play.</summary>
    public class UCMainSettingsStandard : UCStandard
    {
        private StandardModel model;

        public UCMainSettingsStandard()
            : base(UCBase.CreateModel<StandardModel>)
        {
            InitializeComponent();
            Caption = "My Settings";

            model = GetModel<StandardModel>();
            bindingSource_Settings.Parent = this;
            bindingSource_Settings.DataSource = model.SettingsSource;
            CommonBinding.Bind(this, bindingSource_Settings);
        }

        protected override void LoadData()
        {
            WaitManager.ShowForm();
            model.LoadData(null);
            // The model fills its row after adding it, so the editors read it again here.
            bindingSource_Settings.ResetBindings(false);
            WaitManager.CloseForm();
        }

        private void SaveSettings()
        {
            WaitManager.ShowForm();
            model.SaveData();
            WaitManager.CloseForm();
            WaitManager.ShowForm("Your settings have been saved !", 3000);
        }

        protected override void InitializeBottomPanel()
        {
            var buttons = new List<ButtonInfo>
                {
                    new ButtonInfo()
                    {
                        Text = "Save",
                        Name = "BtnSave",
                        MouseEventHandler = (s, e) => SaveSettings()
                    }
                };

            panelBottom.InitializePanel(buttons);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer Implementation

        private IContainer components;
        private BindingSourceExt bindingSource_Settings;
        private LayoutControl layoutControlMain;
        private LayoutControlGroup layoutControlGroupMain;
        private RadioGroup radioGroup_bind_date_type;
        private RadioGroup radioGroup_bind_speed_type;
        private CheckEdit checkEdit_bind_allow_transition;
        private CheckEdit checkEdit_bind_auto_play_events;
        private LayoutControlItem layoutControlItem_Date;
        private LayoutControlItem layoutControlItem_Speed;
        private LayoutControlItem layoutControlItem_Transition;
        private LayoutControlItem layoutControlItem_AutoPlay;
        private EmptySpaceItem emptySpaceItem1;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSource_Settings = new quaviVia.DevExpressEx.BindingSourceExt(this.components);
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.radioGroup_bind_date_type = new DevExpress.XtraEditors.RadioGroup();
            this.radioGroup_bind_speed_type = new DevExpress.XtraEditors.RadioGroup();
            this.checkEdit_bind_allow_transition = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_bind_auto_play_events = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem_Date = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Speed = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Transition = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_AutoPlay = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panels
            // 
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Size = new System.Drawing.Size(956, 50);
            this.panelTop.Size = new System.Drawing.Size(956, 30);
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.radioGroup_bind_date_type);
            this.layoutControlMain.Controls.Add(this.radioGroup_bind_speed_type);
            this.layoutControlMain.Controls.Add(this.checkEdit_bind_allow_transition);
            this.layoutControlMain.Controls.Add(this.checkEdit_bind_auto_play_events);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 30);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(956, 452);
            this.layoutControlMain.TabIndex = 2;
            // 
            // radioGroup_bind_date_type: 1 local time, 2 UTC
            // 
            this.radioGroup_bind_date_type.Name = "radioGroup_bind_date_type";
            this.radioGroup_bind_date_type.Properties.Columns = 2;
            this.radioGroup_bind_date_type.Properties.Items.AddRange(new RadioGroupItem[] {
                new RadioGroupItem(1, "Local time"),
                new RadioGroupItem(2, "UTC time")});
            this.radioGroup_bind_date_type.StyleController = this.layoutControlMain;
            this.radioGroup_bind_date_type.TabIndex = 4;
            // 
            // radioGroup_bind_speed_type: 1 miles per hour, 2 km per hour
            // 
            this.radioGroup_bind_speed_type.Name = "radioGroup_bind_speed_type";
            this.radioGroup_bind_speed_type.Properties.Columns = 2;
            this.radioGroup_bind_speed_type.Properties.Items.AddRange(new RadioGroupItem[] {
                new RadioGroupItem(1, "Miles per hour"),
                new RadioGroupItem(2, "Kilometers per hour")});
            this.radioGroup_bind_speed_type.StyleController = this.layoutControlMain;
            this.radioGroup_bind_speed_type.TabIndex = 5;
            // 
            // checkEdit_bind_allow_transition
            // 
            this.checkEdit_bind_allow_transition.Name = "checkEdit_bind_allow_transition";
            this.checkEdit_bind_allow_transition.Properties.Caption = "Allow transition effects between screens";
            this.checkEdit_bind_allow_transition.StyleController = this.layoutControlMain;
            this.checkEdit_bind_allow_transition.TabIndex = 6;
            // 
            // checkEdit_bind_auto_play_events
            // 
            this.checkEdit_bind_auto_play_events.Name = "checkEdit_bind_auto_play_events";
            this.checkEdit_bind_auto_play_events.Properties.Caption = "Play the events automatically when opened";
            this.checkEdit_bind_auto_play_events.StyleController = this.layoutControlMain;
            this.checkEdit_bind_auto_play_events.TabIndex = 7;
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_Date,
            this.layoutControlItem_Speed,
            this.layoutControlItem_Transition,
            this.layoutControlItem_AutoPlay,
            this.emptySpaceItem1});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(956, 452);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layout items
            // 
            this.layoutControlItem_Date.Control = this.radioGroup_bind_date_type;
            this.layoutControlItem_Date.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_Date.MaxSize = new System.Drawing.Size(450, 30);
            this.layoutControlItem_Date.MinSize = new System.Drawing.Size(450, 30);
            this.layoutControlItem_Date.Name = "layoutControlItem_Date";
            this.layoutControlItem_Date.Size = new System.Drawing.Size(450, 30);
            this.layoutControlItem_Date.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Date.Text = "Show dates in";
            this.layoutControlItem_Date.TextSize = new System.Drawing.Size(100, 13);
            this.layoutControlItem_Speed.Control = this.radioGroup_bind_speed_type;
            this.layoutControlItem_Speed.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem_Speed.MaxSize = new System.Drawing.Size(450, 30);
            this.layoutControlItem_Speed.MinSize = new System.Drawing.Size(450, 30);
            this.layoutControlItem_Speed.Name = "layoutControlItem_Speed";
            this.layoutControlItem_Speed.Size = new System.Drawing.Size(450, 30);
            this.layoutControlItem_Speed.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Speed.Text = "Show speed in";
            this.layoutControlItem_Speed.TextSize = new System.Drawing.Size(100, 13);
            this.layoutControlItem_Transition.Control = this.checkEdit_bind_allow_transition;
            this.layoutControlItem_Transition.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem_Transition.MaxSize = new System.Drawing.Size(450, 24);
            this.layoutControlItem_Transition.MinSize = new System.Drawing.Size(450, 24);
            this.layoutControlItem_Transition.Name = "layoutControlItem_Transition";
            this.layoutControlItem_Transition.Size = new System.Drawing.Size(450, 24);
            this.layoutControlItem_Transition.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Transition.TextVisible = false;
            this.layoutControlItem_AutoPlay.Control = this.checkEdit_bind_auto_play_events;
            this.layoutControlItem_AutoPlay.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItem_AutoPlay.MaxSize = new System.Drawing.Size(450, 24);
            this.layoutControlItem_AutoPlay.MinSize = new System.Drawing.Size(450, 24);
            this.layoutControlItem_AutoPlay.Name = "layoutControlItem_AutoPlay";
            this.layoutControlItem_AutoPlay.Size = new System.Drawing.Size(450, 24);
            this.layoutControlItem_AutoPlay.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_AutoPlay.TextVisible = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 108);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(946, 334);
            // 
            // UCMainSettingsStandard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCMainSettingsStandard";
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.layoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Component Designer Implementation
    }
}
