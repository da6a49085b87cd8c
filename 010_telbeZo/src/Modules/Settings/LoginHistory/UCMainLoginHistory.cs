using System;
using System.Collections.Generic;
using System.ComponentModel;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;

using quaviVia.Controls;
using quaviVia.DevExpressEx;
using quaviVia.Settings;

using telbeZo.Common;
using telbeZo.Models.Settings.LoginHistory;

namespace telbeZo.Modules.Settings.LoginHistory
{
    /// <summary>The users' logins in an interval, from a base station or a terminal.</summary>
    public class UCMainLoginHistory : UCStandard
    {
        private LoginHistoryModel model;

        public UCMainLoginHistory()
            : base(UCBase.CreateModel<LoginHistoryModel>)
        {
            InitializeComponent();
            Caption = "Login History";

            model = GetModel<LoginHistoryModel>();
            bindingSource_Search.Parent = this;
            bindingSource_History.Parent = this;
            bindingSource_Search.DataSource = model.SearchSource;
            bindingSource_History.DataSource = model.HistorySource;
            CommonBinding.Bind(groupControl_Search, bindingSource_Search);

            gridView_History.CustomColumnDisplayText += gridView_History_CustomColumnDisplayText;
            btnSearch.Click += (s, e) => LoadData();
        }

        protected override void LoadData()
        {
            if (checkEdit_bind_interval_days.Checked)
            {
                if (!Validation.ValidateTextEdit(dateEdit_bind_start_date, "Please insert the date interval !"))
                    return;
                if (!Validation.ValidateTextEdit(dateEdit_bind_end_date, "Please insert the date interval !"))
                    return;
            }

            WaitManager.ShowForm();
            model.LoadData(null);
            WaitManager.CloseForm();
        }

        protected override void OnDisposing()
        {
            gridView_History.CustomColumnDisplayText -= gridView_History_CustomColumnDisplayText;
            base.OnDisposing();
        }

        /// <summary>The source is 1 for a base station and 2 for a terminal, as the login writes it.</summary>
        private void gridView_History_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName != "source_type") return;
            int source = Conversion.ToInteger(e.Value, 0);
            e.DisplayText = source == 1 ? "Base station" : source == 2 ? "Terminal" : string.Empty;
        }

        protected override void InitializeBottomPanel()
        {
            var buttons = new List<ButtonInfo>
                {
                    new ButtonInfo()
                    {
                        Text = "Export/Print",
                        Name = "BtnPrint",
                        MouseEventHandler = (s, e) => model.LaunchExportPrint()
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
        private BindingSourceExt bindingSource_Search;
        private BindingSourceExt bindingSource_History;
        private LayoutControl layoutControlMain;
        private LayoutControlGroup layoutControlGroupMain;
        private GroupControl groupControl_Search;
        private CheckEdit checkEdit_bind_today;
        private CheckEdit checkEdit_bind_last_week;
        private CheckEdit checkEdit_bind_last_month;
        private CheckEdit checkEdit_bind_interval_days;
        private DateEdit dateEdit_bind_start_date;
        private DateEdit dateEdit_bind_end_date;
        private RadioGroup radioGroup_bind_source;
        private SimpleButton btnSearch;
        private GridControlEx gridControl_History;
        private GridViewEx gridView_History;
        private GridColumnEx col_full_name;
        private GridColumnEx col_email;
        private GridColumnEx col_location_name;
        private GridColumnEx col_source_type;
        private GridColumnEx col_login_date;
        private GridColumnEx col_logout_date;
        private GridColumnEx col_total_time;
        private LayoutControlItem layoutControlItem_Search;
        private LayoutControlItem layoutControlItem_Grid;

        private CheckEdit NewRadio(string name, string caption, int x, int y)
        {
            CheckEdit edit = new CheckEdit();
            edit.Name = name;
            edit.Location = new System.Drawing.Point(x, y);
            edit.Size = new System.Drawing.Size(100, 20);
            edit.Properties.Caption = caption;
            edit.Properties.CheckStyle = CheckStyles.Radio;
            edit.Properties.RadioGroupIndex = 0;
            groupControl_Search.Controls.Add(edit);
            return edit;
        }

        private GridColumnEx NewColumn(string fieldName, string caption, int width)
        {
            GridColumnEx column = new GridColumnEx();
            column.Name = "col_" + fieldName;
            column.FieldName = fieldName;
            column.Caption = caption;
            column.Visible = true;
            column.VisibleIndex = gridView_History.Columns.Count;
            column.Width = width;
            gridView_History.Columns.Add(column);
            return column;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSource_Search = new quaviVia.DevExpressEx.BindingSourceExt(this.components);
            this.bindingSource_History = new quaviVia.DevExpressEx.BindingSourceExt(this.components);
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupControl_Search = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_History = new quaviVia.DevExpressEx.GridControlEx();
            this.gridView_History = new quaviVia.DevExpressEx.GridViewEx();
            this.layoutControlItem_Search = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Grid = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_History)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_History)).BeginInit();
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
            this.layoutControlMain.Controls.Add(this.groupControl_Search);
            this.layoutControlMain.Controls.Add(this.gridControl_History);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 30);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(956, 452);
            this.layoutControlMain.TabIndex = 2;
            // 
            // groupControl_Search: the interval, the source and the search button
            // 
            this.groupControl_Search.Name = "groupControl_Search";
            this.groupControl_Search.Text = "Search";
            this.checkEdit_bind_today = NewRadio("checkEdit_bind_today", "Today", 10, 28);
            this.checkEdit_bind_last_week = NewRadio("checkEdit_bind_last_week", "Last week", 110, 28);
            this.checkEdit_bind_last_month = NewRadio("checkEdit_bind_last_month", "Last month", 210, 28);
            this.checkEdit_bind_interval_days = NewRadio("checkEdit_bind_interval_days", "Interval", 310, 28);
            this.dateEdit_bind_start_date = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_bind_start_date.Name = "dateEdit_bind_start_date";
            this.dateEdit_bind_start_date.Location = new System.Drawing.Point(410, 28);
            this.dateEdit_bind_start_date.Size = new System.Drawing.Size(110, 20);
            this.groupControl_Search.Controls.Add(this.dateEdit_bind_start_date);
            this.dateEdit_bind_end_date = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_bind_end_date.Name = "dateEdit_bind_end_date";
            this.dateEdit_bind_end_date.Location = new System.Drawing.Point(530, 28);
            this.dateEdit_bind_end_date.Size = new System.Drawing.Size(110, 20);
            this.groupControl_Search.Controls.Add(this.dateEdit_bind_end_date);
            this.radioGroup_bind_source = new DevExpress.XtraEditors.RadioGroup();
            this.radioGroup_bind_source.Name = "radioGroup_bind_source";
            this.radioGroup_bind_source.Location = new System.Drawing.Point(10, 56);
            this.radioGroup_bind_source.Size = new System.Drawing.Size(330, 24);
            this.radioGroup_bind_source.Properties.Columns = 3;
            this.radioGroup_bind_source.Properties.Items.AddRange(new RadioGroupItem[] {
                new RadioGroupItem(0, "All sources"),
                new RadioGroupItem(1, "Base station"),
                new RadioGroupItem(2, "Terminal")});
            this.groupControl_Search.Controls.Add(this.radioGroup_bind_source);
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Location = new System.Drawing.Point(660, 27);
            this.btnSearch.Size = new System.Drawing.Size(100, 22);
            this.btnSearch.Text = "Search";
            this.groupControl_Search.Controls.Add(this.btnSearch);
            // 
            // gridControl_History
            // 
            this.gridControl_History.DataSource = this.bindingSource_History;
            this.gridControl_History.MainView = this.gridView_History;
            this.gridControl_History.Name = "gridControl_History";
            this.gridControl_History.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_History});
            this.gridView_History.GridControl = this.gridControl_History;
            this.gridView_History.Name = "gridView_History";
            this.gridView_History.OptionsBehavior.Editable = false;
            this.gridView_History.OptionsFind.AlwaysVisible = true;
            this.gridView_History.OptionsView.ShowGroupPanel = false;
            this.col_full_name = NewColumn("full_name", "User", 200);
            this.col_email = NewColumn("email", "E-mail", 200);
            this.col_location_name = NewColumn("location_name", "Location", 150);
            this.col_source_type = NewColumn("source_type", "Source", 100);
            this.col_login_date = NewColumn("login_date", "Login", 140);
            this.col_login_date.DisplayFormat.FormatString = "G";
            this.col_login_date.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_logout_date = NewColumn("logout_date", "Logout", 140);
            this.col_logout_date.DisplayFormat.FormatString = "G";
            this.col_logout_date.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_total_time = NewColumn("total_time", "Total time", 100);
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_Search,
            this.layoutControlItem_Grid});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(956, 452);
            this.layoutControlGroupMain.TextVisible = false;
            this.layoutControlItem_Search.Control = this.groupControl_Search;
            this.layoutControlItem_Search.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_Search.MaxSize = new System.Drawing.Size(0, 115);
            this.layoutControlItem_Search.MinSize = new System.Drawing.Size(104, 115);
            this.layoutControlItem_Search.Name = "layoutControlItem_Search";
            this.layoutControlItem_Search.Size = new System.Drawing.Size(946, 115);
            this.layoutControlItem_Search.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Search.TextVisible = false;
            this.layoutControlItem_Grid.Control = this.gridControl_History;
            this.layoutControlItem_Grid.Location = new System.Drawing.Point(0, 115);
            this.layoutControlItem_Grid.Name = "layoutControlItem_Grid";
            this.layoutControlItem_Grid.Size = new System.Drawing.Size(946, 327);
            this.layoutControlItem_Grid.TextVisible = false;
            // 
            // UCMainLoginHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCMainLoginHistory";
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.layoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_History)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_History)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Component Designer Implementation
    }
}
