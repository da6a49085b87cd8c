using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using telbeZo.Common;
using telbeZo.Models.DrivePad.Settings;
using telbeZo.Modules.DrivePad.Base;

namespace telbeZo.Modules.DrivePad.Settings
{
    /// <summary>
    /// The DrivePad settings: the network the camera calls on, the camera's session, the base station
    /// and its access point, and the speed unit. Each "_bind_" editor edits the column of the model's
    /// settings line; Save stores them.
    /// </summary>
    public class UCMainDrivePadSettings : UCStandardDrivePad
    {
        private DrivePadSettingsModel model;

        private System.ComponentModel.IContainer components;
        private quaviVia.DevExpressEx.BindingSourceExt bindingSource;
        private LayoutControl layoutControlMain;
        private LayoutControlGroup layoutControlGroupMain;

        public UCMainDrivePadSettings()
            : base(UCBase.CreateModel<DrivePadSettingsModel>)
        {
            InitializeComponent();

            Caption = "DrivePad Settings";

            model = GetModel<DrivePadSettingsModel>();
        }

        protected override void LoadData()
        {
            if (!model.LoadData())
                return;

            bindingSource.DataSource = model.SettingsSource;
            bindingSource.Parent = this;
            CommonBinding.Bind(this, bindingSource);
        }

        private void Save()
        {
            bindingSource.EndEdit();
            model.SaveData();
            WriteInfo("The settings have been saved", "", null);
        }

        protected override void InitializeBottomPanel()
        {
            var buttons = new List<ButtonInfo>();
            buttons.Add(new ButtonInfo
            {
                Text = "Save",
                Name = "BtnSave",
                MouseEventHandler = (s, e) => Save()
            });
            buttons.Add(new ButtonInfo
            {
                Text = "Brivedor Settings",
                Name = "BtnBrivedorSettings",
                MouseEventHandler = (s, e) => model.LaunchBrivedorSettings()
            });
            panelBottom.InitializePanel(buttons);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// One labelled editor per line, top to bottom.
        /// </summary>
        private void AddEditor(BaseEdit editor, string column, string text, ref int top)
        {
            editor.Name = "edit_bind_" + column;
            editor.StyleController = layoutControlMain;
            layoutControlMain.Controls.Add(editor);
            LayoutControlItem item = new LayoutControlItem();
            item.Control = editor;
            item.Name = "item_" + column;
            item.Text = text;
            item.Location = new System.Drawing.Point(0, top);
            item.Size = new System.Drawing.Size(500, editor is RadioGroup ? 50 : 24);
            item.TextSize = new System.Drawing.Size(150, 13);
            layoutControlGroupMain.Items.Add(item);
            top += item.Size.Height;
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            bindingSource = new quaviVia.DevExpressEx.BindingSourceExt(components);
            layoutControlMain = new LayoutControl();
            layoutControlGroupMain = new LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)layoutControlMain).BeginInit();
            layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupMain).BeginInit();
            SuspendLayout();
            // 
            // panelBottom
            // 
            panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(63, 63, 63);
            panelBottom.Appearance.Options.UseBackColor = true;
            panelBottom.Size = new System.Drawing.Size(956, 50);
            // 
            // panelTop
            // 
            panelTop.Size = new System.Drawing.Size(956, 30);
            // 
            // layoutControlMain
            // 
            layoutControlMain.Dock = DockStyle.Fill;
            layoutControlMain.Location = new System.Drawing.Point(0, 30);
            layoutControlMain.Name = "layoutControlMain";
            layoutControlMain.Root = layoutControlGroupMain;
            layoutControlMain.Size = new System.Drawing.Size(956, 452);
            layoutControlMain.TabIndex = 2;
            // 
            // layoutControlGroupMain
            // 
            layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroupMain.GroupBordersVisible = false;
            layoutControlGroupMain.Name = "layoutControlGroupMain";
            layoutControlGroupMain.Size = new System.Drawing.Size(956, 452);
            layoutControlGroupMain.TextVisible = false;

            int top = 0;
            AddEditor(new TextEdit(), "server_ip", "DrivePad IP", ref top);
            AddEditor(new TextEdit(), "mask", "DrivePad mask", ref top);
            AddEditor(new TextEdit(), "listen_port", "Listen port", ref top);
            AddEditor(new TextEdit(), "camera_user", "Camera user", ref top);
            TextEdit password = new TextEdit();
            password.Properties.PasswordChar = '*';
            AddEditor(password, "camera_password", "Camera password", ref top);
            AddEditor(new TextEdit(), "camera_port", "Camera SSH port", ref top);
            AddEditor(new TextEdit(), "base_station_ip", "Base station IP", ref top);
            AddEditor(new TextEdit(), "base_station_mask", "Base station mask", ref top);
            AddEditor(new TextEdit(), "ap_connection_ip", "Access point IP", ref top);
            AddEditor(new TextEdit(), "ap_connection_port", "Access point port", ref top);
            RadioGroup speedUnit = new RadioGroup();
            speedUnit.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Miles"));
            speedUnit.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Kilometers"));
            AddEditor(speedUnit, "cc_use_miles", "Speed unit", ref top);
            EmptySpaceItem emptySpace = new EmptySpaceItem();
            emptySpace.Location = new System.Drawing.Point(0, top);
            emptySpace.Size = new System.Drawing.Size(500, 452 - top);
            layoutControlGroupMain.Items.Add(emptySpace);
            // 
            // UCMainDrivePadSettings
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControlMain);
            Name = "UCMainDrivePadSettings";
            Controls.SetChildIndex(panelBottom, 0);
            Controls.SetChildIndex(panelTop, 0);
            Controls.SetChildIndex(layoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)layoutControlMain).EndInit();
            layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupMain).EndInit();
            ResumeLayout(false);
        }
    }
}
