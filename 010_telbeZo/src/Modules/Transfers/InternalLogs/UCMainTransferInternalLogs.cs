using System.ComponentModel;
using System.Data;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;

using quaviVia.DevExpressEx;
using quaviVia.Settings;

using telbeZo.Common;

using telbeZo.Models.Transfers.InternalLogs;

namespace telbeZo.Modules.Transfers.InternalLogs
{
    /// <summary>
    /// The internal logs of one device: its transfers on the left, the log of the chosen one on
    /// the right.
    /// </summary>
    public class UCMainTransferInternalLogs : UCStandard
    {
        private InternalLogsModel model;

        public UCMainTransferInternalLogs()
            : base(UCBase.CreateModel<InternalLogsModel>)
        {
            InitializeComponent();
            Caption = "Internal Logs";

            model = GetModel<InternalLogsModel>();
            bindingSource_Logs.Parent = this;
            bindingSource_Logs.DataSource = model.LogsSource;

            gridView_Logs.FocusedRowChanged += gridView_Logs_FocusedRowChanged;
            gridView_Logs.CustomColumnDisplayText += gridView_Logs_CustomColumnDisplayText;
        }

        protected override void LoadData()
        {
            Caption = "Internal Logs of " + model.loadParams.serialNumber;

            WaitManager.ShowForm();
            model.LoadData(null);
            // The grid starts on the first (newest) log.
            ShowLog(model.LogsSource.Rows.Count > 0 ? model.LogsSource.Rows[0] : null);
            WaitManager.CloseForm();
        }

        protected override void OnDisposing()
        {
            gridView_Logs.FocusedRowChanged -= gridView_Logs_FocusedRowChanged;
            gridView_Logs.CustomColumnDisplayText -= gridView_Logs_CustomColumnDisplayText;
            base.OnDisposing();
        }

        private void gridView_Logs_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ShowLog(gridView_Logs.GetFocusedDataRow());
        }

        /// <summary>
        /// The WiFi service stores a log over 1000 characters compressed, flagged in
        /// internal_log_too_many_retries: its text is shown.
        /// </summary>
        private void ShowLog(DataRow Line)
        {
            string log = Line == null ? string.Empty : Line.GetText("internal_log");
            if (Line != null && Line.GetValue<bool>("internal_log_too_many_retries", false).Value
                && CompressFile.DecompressString(log, out string text, out string error))
                log = text;
            memoEdit_Log.Text = log;
        }

        /// <summary>
        /// The status the WiFi service writes: 1 denied, 2 pending, 3 initial, 4 OK, 5 interrupted.
        /// </summary>
        private void gridView_Logs_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName != "internal_log_status") return;
            string[] names = { string.Empty, "Denied", "Pending", "Initial", "OK", "Interrupted" };
            int status = Conversion.ToInteger(e.Value, 0);
            e.DisplayText = status > 0 && status < names.Length ? names[status] : string.Empty;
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
        private BindingSourceExt bindingSource_Logs;
        private LayoutControl layoutControlMain;
        private LayoutControlGroup layoutControlGroupMain;
        private GridControlEx gridControl_Logs;
        private GridViewEx gridView_Logs;
        private MemoEdit memoEdit_Log;
        private LayoutControlItem layoutControlItem_Grid;
        private LayoutControlItem layoutControlItem_Log;

        private void AddColumn(string fieldName, string caption, int width, bool isDate)
        {
            GridColumnEx column = new GridColumnEx();
            column.Name = "col_" + fieldName;
            column.FieldName = fieldName;
            column.Caption = caption;
            column.Visible = true;
            column.VisibleIndex = gridView_Logs.Columns.Count;
            column.Width = width;
            if (isDate)
            {
                column.DisplayFormat.FormatString = "G";
                column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            }
            gridView_Logs.Columns.Add(column);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSource_Logs = new quaviVia.DevExpressEx.BindingSourceExt(this.components);
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.gridControl_Logs = new quaviVia.DevExpressEx.GridControlEx();
            this.gridView_Logs = new quaviVia.DevExpressEx.GridViewEx();
            this.memoEdit_Log = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlItem_Grid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Log = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Logs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Logs)).BeginInit();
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
            this.layoutControlMain.Controls.Add(this.gridControl_Logs);
            this.layoutControlMain.Controls.Add(this.memoEdit_Log);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 30);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(956, 452);
            this.layoutControlMain.TabIndex = 2;
            // 
            // gridControl_Logs
            // 
            this.gridControl_Logs.DataSource = this.bindingSource_Logs;
            this.gridControl_Logs.MainView = this.gridView_Logs;
            this.gridControl_Logs.Name = "gridControl_Logs";
            this.gridControl_Logs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Logs});
            this.gridView_Logs.GridControl = this.gridControl_Logs;
            this.gridView_Logs.Name = "gridView_Logs";
            this.gridView_Logs.OptionsBehavior.Editable = false;
            this.gridView_Logs.OptionsView.ShowGroupPanel = false;
            AddColumn("start_date", "Start", 150, true);
            AddColumn("end_date", "End", 150, true);
            AddColumn("internal_log_status", "Status", 80, false);
            // 
            // memoEdit_Log
            // 
            this.memoEdit_Log.Name = "memoEdit_Log";
            this.memoEdit_Log.Properties.ReadOnly = true;
            this.memoEdit_Log.StyleController = this.layoutControlMain;
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_Grid,
            this.layoutControlItem_Log});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(956, 452);
            this.layoutControlGroupMain.TextVisible = false;
            this.layoutControlItem_Grid.Control = this.gridControl_Logs;
            this.layoutControlItem_Grid.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_Grid.MaxSize = new System.Drawing.Size(420, 0);
            this.layoutControlItem_Grid.MinSize = new System.Drawing.Size(420, 24);
            this.layoutControlItem_Grid.Name = "layoutControlItem_Grid";
            this.layoutControlItem_Grid.Size = new System.Drawing.Size(420, 442);
            this.layoutControlItem_Grid.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Grid.TextVisible = false;
            this.layoutControlItem_Log.Control = this.memoEdit_Log;
            this.layoutControlItem_Log.Location = new System.Drawing.Point(420, 0);
            this.layoutControlItem_Log.Name = "layoutControlItem_Log";
            this.layoutControlItem_Log.Size = new System.Drawing.Size(526, 442);
            this.layoutControlItem_Log.TextVisible = false;
            // 
            // UCMainTransferInternalLogs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCMainTransferInternalLogs";
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.layoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Logs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Logs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Component Designer Implementation
    }
}
