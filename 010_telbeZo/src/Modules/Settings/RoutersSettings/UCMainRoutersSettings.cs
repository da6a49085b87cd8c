/*
 * Runs the router settings screen: a grid lists routers, and a form below it adds a new router or
 * edits the one picked from the grid. The grid reads model.RoutersSource and the form reads
 * model.RouterSource, both through binding sources. LoadData reloads the list, then applies the
 * user's permissions and retitles the form. The Edit, Delete and Check links in the grid act on
 * the focused row. The bottom panel's Save and Add New buttons call SaveRouter and ResetRouter. A
 * model.routerID of 0 puts the form in add mode; any other value puts it in edit mode.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

using quaviVia.DevExpressEx;
using quaviVia.Settings;

using telbeZo.Common;
using telbeZo.DataSets;
using telbeZo.Models.Settings.RoutersSettings;

namespace telbeZo.Modules.Settings.RoutersSettings
{
    /// <summary>Contains the main window for managing routers settings</summary>
    public class UCMainRoutersSettings : UCStandard
    {
        // ===========================================================================
        #region Fields

        private RoutersSettingsModel model;

        #endregion Fields

        // ===========================================================================
        #region Constructors

        public UCMainRoutersSettings()
            : base(UCBase.CreateModel<RoutersSettingsModel>)
        {
            // The designer controls must exist before the binding and event wiring below can touch
            // them.
            InitializeComponent();
            Caption = "Manage your access points";
            // Enable binding-based validation
            CommonBinding.Bind(this, bindingSource_Router);
            // Set bindingsource parent - used for enableing/disabling when tab switches
            bindingSource_Routers.Parent = this;
            bindingSource_Router.Parent = this;

            // The model comes from the factory passed to the base constructor; every later call in
            // this control works on this one instance.
            model = GetModel<RoutersSettingsModel>();
            // This replaces the designer's binding to the local typed dataSet, so the grid shows
            // the model's table instead.
            bindingSource_Routers.DataSource = model.RoutersSource;
            bindingSource_Router.DataSource = model.RouterSource;

            // These handlers are removed again in OnDisposing.
            gridView_Routers.CustomColumnDisplayText += gridView_Routers_CustomColumnDisplayText;
            gridView_Routers.RowCellStyle += gridView_Routers_RowCellStyle;
            gridView_Routers.Click += gridView_Routers_Click;
            btnScanIp.Click += (s, e) => ScanIp();

            // The Find IP button is laid out only on a base station; CheckPermissions separately
            // sets whether it is enabled.
            layoutControlItem_ScanIP.Visibility = GlobalSettings.C_IS_BASE_STATION ?
                                                    LayoutVisibility.Always : LayoutVisibility.Never;
        }

        #endregion Constructors

        // ===========================================================================
        #region Protected & Private Methods

        /// <summary>Loads the data.</summary>
        protected override void LoadData()
        {
            WaitManager.ShowForm();
            // The wait form is closed only after the reload, permission check and retitle have
            // finished.
            LoadRouters();
            WaitManager.CloseForm();
        }

        private void LoadRouters()
        {
            // After the model reloads, the permissions and title are reapplied, since they depend
            // on the model's current state.
            model.LoadData(null);
            CheckPermissions();
            CheckState();
        }

        /// <summary>Called when [disposing].</summary>
        protected override void OnDisposing()
        {
            gridView_Routers.CustomColumnDisplayText -= gridView_Routers_CustomColumnDisplayText;

            gridView_Routers.RowCellStyle -= gridView_Routers_RowCellStyle;
            gridView_Routers.Click -= gridView_Routers_Click;

            base.OnDisposing();
        }

        /// <summary>
        /// This handler only changes the displayed text. The stored status code and date stay as
        /// they are for sorting and for RowCellStyle.
        /// </summary>
        private void gridView_Routers_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "connection_status" || e.Column.FieldName == "connection_date")
            {
                // ListSourceRowIndex is a data source index, so the row is looked up straight in
                // the model's table and not through a view row handle.
                DataRow row = model.RoutersSource.Rows[e.ListSourceRowIndex];
                if (row == null) return;

                if (e.Column.FieldName == "connection_status")
                {
                    int? _connection_status = row.GetValue<int>("connection_status").Value;
                    // For example, status 2 shows "Offline" and status 3 shows "IP not defined".
                    // Any other code, such as 0, shows a blank cell.
                    if (_connection_status == 1)
                        e.DisplayText = "Online";
                    else if (_connection_status == 2)
                        e.DisplayText = "Offline";
                    else if (_connection_status == 3)
                        e.DisplayText = "IP not defined";
                    else
                        e.DisplayText = "";
                }
                else if (e.Column.FieldName == "connection_date")
                {
                    // Only an empty date is replaced; set dates keep the column's "G" DateTime
                    // format.
                    if (row.IsNullOrDbNull("connection_date"))
                        e.DisplayText = "Not yet";
                }
            }
        }

        private void gridView_Routers_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "connection_status")
            {
                GridView grid = sender as GridView;
                // This event gives a view row handle, so the row is taken from the grid view and
                // not by index into the model's table.
                DataRow row = grid.GetDataRow(e.RowHandle);
                if (row == null) return;

                int? _connection_status = row.GetValue<int>("connection_status").Value;
                // Status 1 is drawn green, and 2 and 3 red; other codes keep the default colour.
                if (_connection_status == 1)
                    e.Appearance.ForeColor = Color.Green;
                else if (_connection_status == 2 || _connection_status == 3)
                    e.Appearance.ForeColor = Color.Red;
            }
        }

        private void gridView_Routers_Click(object sender, EventArgs e)
        {
            GridView grid = sender as GridView;
            // The click position is turned into hit info to find which cell, if any, was clicked.
            GridHitInfo info = grid.CalcHitInfo(new Point(((MouseEventArgs)e).X, ((MouseEventArgs)e).Y));

            // Determine column name
            string fieldName = "";
            int index = 0;
            // The loop stops at the column that matches the clicked cell. If the click was not on
            // a row cell, it runs past every column and fieldName stays "", so no action below
            // runs.
            while (fieldName == "" && index < grid.Columns.Count)
            {
                if (info.InRowCell && info.Column == grid.Columns[index])
                {
                    fieldName = grid.Columns[index].FieldName;
                }
                else
                {
                    index++;
                }
            }

            // The action uses the focused row, not the row from the hit info.
            DataRow row = grid.GetDataRow(grid.FocusedRowHandle);
            if (row == null) return;

            if (fieldName == "edit")
            {
                // The router is loaded into the form; CheckState then reads model.routerID to
                // switch the title to edit mode.
                model.LoadRouter(row.GetValue<int>("router_id").Value);
                CheckState();
            }
            else if (fieldName == "delete")
            {
                string message = "Are you sure you want to delete this router ?";
                DialogResult r = MessageBox.Show(message, "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // Answering No cancels the delete before any wait form or model call.
                if (r == DialogResult.No) return;

                WaitManager.ShowForm();
                if (model.DeleteRouter(row.GetValue<int>("router_id").Value))
                {
                    // The list is reloaded while the wait form is still up, and the form is then
                    // reopened with a confirmation text.
                    LoadRouters();
                    WaitManager.CloseForm();
                    WaitManager.ShowForm("The router has been deleted !");
                }
                // Close wait form
                else
                {
                    WaitManager.CloseForm();
                }
            }
            else if (fieldName == "check_status")
            {
                WaitManager.ShowForm();
                // The status check runs synchronously between the two wait form calls; the grid is
                // not reloaded here.
                model.CheckRouterStatus(row.GetValue<int>("router_id").Value);
                WaitManager.CloseForm();
                WaitManager.ShowForm("The status has been updated !");
            }
        }

        #region CheckMethods

        private void CheckPermissions()
        {
            // NoAccess and Read both hide the row actions and disable saving. Write access enables
            // them, and Delete is also shown only for FullPermission.
            UserPermisionType _permission = model.GetPermissions();

            if (_permission == UserPermisionType.NoAccess || _permission == UserPermisionType.Read)
            {
                // These names must match the Name values given to the buttons in
                // InitializeBottomPanel.
                panelBottom.DisableButton("BtnSave", DisableScope.Permission);
                panelBottom.DisableButton("BtnAddNew", DisableScope.Permission);
                btnScanIp.Enabled = false;
                col_check_status.Visible = false;
                col_edit.Visible = false;
                col_delete.Visible = false;
            }
            else
            {
                panelBottom.EnableButton("BtnSave");
                panelBottom.EnableButton("BtnAddNew");
                btnScanIp.Enabled = true;
                // The Check column needs both write access and a base station.
                col_check_status.Visible = (GlobalSettings.C_IS_BASE_STATION ? true : false);
                col_edit.Visible = true;
                col_delete.Visible = (_permission == UserPermisionType.FullPermission);
            }
        }

        private void CheckState()
        {
            // Example: routerID 0 gives "Add new access point", and 7 gives "Edit access point".
            groupControl.Text = (model.routerID == 0 ? "Add new access point" : "Edit access point");
        }

        /// <summary>Validates this router.</summary>
        private bool ValidateRouter()
        {
            // The fields are checked in on-screen order and stop at the first empty one, so only
            // one message shows at a time.
            if (!Validation.ValidateTextEdit(textEdit_bind_router_name, "Please enter the router name !"))
                return false;
            if (!Validation.ValidateTextEdit(textEdit_bind_mac_address, "Please enter the mac address !"))
                return false;
            if (!Validation.ValidateTextEdit(textEdit_bind_router_ip, "Please enter the ip address !"))
                return false;
            return true;
        }

        #endregion CheckMethods

        private void SaveRouter()
        {
            // Validation happens before the wait form opens, so a validation message is not
            // covered by it.
            if (!ValidateRouter()) return;
            WaitManager.ShowForm();

            string message;
            if (model.SaveRouter(out message) == false)
            {
                WaitManager.CloseForm();
                // A failed save with an empty message closes the wait form without showing a
                // dialog.
                if (message != string.Empty)
                    MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // On success the list is reloaded so the grid shows the saved router.
                LoadRouters();
                WaitManager.CloseForm();
                WaitManager.ShowForm("The router has been saved !");
            }
        }

        private void ScanIp()
        {
            WaitManager.ShowForm();

            string message;
            // The model reports failure through the return value and the text through message,
            // which is shown in an error box.
            if (!model.GetIpAddressByMacAddress(out message))
            {
                WaitManager.CloseForm();
                MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                WaitManager.CloseForm();
            }
        }

        private void ResetRouter()
        {
            // Loading router 0 clears the form into add mode, which CheckState shows as "Add new
            // access point".
            model.LoadRouter(0);
            CheckState();
        }

        protected override void InitializeBottomPanel()
        {
            // The buttons run SaveRouter and ResetRouter when clicked.
            var buttons = new System.Collections.Generic.List<ButtonInfo>
                {
                    new ButtonInfo()
                    {
                        Text = "Save",
                        Name = "BtnSave",
                        MouseEventHandler = (s, e) => SaveRouter()
                    },
                    new ButtonInfo()
                    {
                        Text = "Add New",
                        Name = "BtnAddNew",
                        MouseEventHandler = (s, e) => ResetRouter()
                    }
                };

            panelBottom.InitializePanel(buttons);
        }

        /// <summary>Clean up any resources being used.</summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created binding sources and is disposed before the
            // base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Protected & Private Methods

        #region Component Designer Implementation

        private IContainer components;

        private LayoutControl layoutControlMain;
        private LayoutControlGroup layoutControlGroupMain;

        private GroupControl groupControl;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;

        /// <summary>
        /// Feeds the add/edit form; CommonBinding validation and the Parent link for tab switching
        /// both use it.
        /// </summary>
        private BindingSourceExt bindingSource_Router;
        private TextEdit textEdit_bind_router_name;
        /// <summary>
        /// The mask admits six pairs of upper-case hex digits separated by colons.
        /// </summary>
        private TextEdit textEdit_bind_mac_address;
        /// <summary>
        /// The mask admits four dot-separated numbers from 0 to 255.
        /// </summary>
        private TextEdit textEdit_bind_router_ip;
        private MemoEdit memoEdit_bind_comments;

        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;

        private SimpleButton btnScanIp;
        private LayoutControlItem layoutControlItem_ScanIP;

        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit_CheckStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit_Edit;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit_Delete;

        private GridControlEx gridControl_Routers;
        private GridViewEx gridView_Routers;
        /// <summary>
        /// This is only the designer-time source for bindingSource_Routers; the constructor rebinds
        /// it to the model.
        /// </summary>
        private telbeZo.DataSets.Routers dataSet;
        private quaviVia.DevExpressEx.BindingSourceExt bindingSource_Routers;

        private GridColumnEx col_router_name;
        private GridColumnEx col_mac_address;
        private GridColumnEx col_router_ip;
        private GridColumnEx col_connection_status;
        private GridColumnEx col_connection_date;
        /// <summary>
        /// The FieldName values of this column and the two below are the strings the click handler
        /// compares against; their hyperlink editors show fixed link text in place of a value.
        /// </summary>
        private GridColumnEx col_check_status;
        private GridColumnEx col_edit;
        private GridColumnEx col_delete;
        private LayoutControlItem layoutControlItem_Add;
        private LayoutControlItem layoutControlItem1;

        /// <summary>Required method for Designer support - do not modify the contents of this method with the code editor.</summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.groupControl = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnScanIp = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit_bind_comments = new DevExpress.XtraEditors.MemoEdit();
            this.textEdit_bind_router_ip = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_mac_address = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_router_name = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_ScanIP = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridControl_Routers = new quaviVia.DevExpressEx.GridControlEx();
            this.bindingSource_Routers = new quaviVia.DevExpressEx.BindingSourceExt(this.components);
            this.dataSet = new telbeZo.DataSets.Routers();
            this.gridView_Routers = new quaviVia.DevExpressEx.GridViewEx();
            this.col_router_name = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_mac_address = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_router_ip = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_connection_status = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_connection_date = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_check_status = new quaviVia.DevExpressEx.GridColumnEx();
            this.repositoryItemHyperLinkEdit_CheckStatus = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.col_edit = new quaviVia.DevExpressEx.GridColumnEx();
            this.repositoryItemHyperLinkEdit_Edit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.col_delete = new quaviVia.DevExpressEx.GridColumnEx();
            this.repositoryItemHyperLinkEdit_Delete = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Add = new DevExpress.XtraLayout.LayoutControlItem();
            this.bindingSource_Router = new quaviVia.DevExpressEx.BindingSourceExt(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_bind_comments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_router_ip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_mac_address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_router_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ScanIP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Routers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Routers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Routers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit_CheckStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit_Edit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit_Delete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Add)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Router)).BeginInit();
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
            this.panelTop.Size = new System.Drawing.Size(956, 30);
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.groupControl);
            this.layoutControlMain.Controls.Add(this.gridControl_Routers);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 30);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(956, 452);
            this.layoutControlMain.TabIndex = 2;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // groupControl
            // 
            this.groupControl.Controls.Add(this.layoutControl1);
            this.groupControl.Location = new System.Drawing.Point(7, 249);
            this.groupControl.Name = "groupControl";
            this.groupControl.Size = new System.Drawing.Size(942, 196);
            this.groupControl.TabIndex = 5;
            this.groupControl.Text = "Add New Access Point";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnScanIp);
            this.layoutControl1.Controls.Add(this.memoEdit_bind_comments);
            this.layoutControl1.Controls.Add(this.textEdit_bind_router_ip);
            this.layoutControl1.Controls.Add(this.textEdit_bind_mac_address);
            this.layoutControl1.Controls.Add(this.textEdit_bind_router_name);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 21);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(938, 173);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnScanIp
            // 
            this.btnScanIp.Location = new System.Drawing.Point(357, 55);
            this.btnScanIp.Name = "btnScanIp";
            this.btnScanIp.Size = new System.Drawing.Size(146, 22);
            this.btnScanIp.StyleController = this.layoutControl1;
            this.btnScanIp.TabIndex = 11;
            this.btnScanIp.Text = "Find IP by Mac";
            // 
            // memoEdit_bind_comments
            // 
            this.memoEdit_bind_comments.Location = new System.Drawing.Point(79, 81);
            this.memoEdit_bind_comments.Name = "memoEdit_bind_comments";
            this.memoEdit_bind_comments.Size = new System.Drawing.Size(274, 85);
            this.memoEdit_bind_comments.StyleController = this.layoutControl1;
            this.memoEdit_bind_comments.TabIndex = 8;
            // 
            // textEdit_bind_router_ip
            // 
            this.textEdit_bind_router_ip.Location = new System.Drawing.Point(79, 55);
            this.textEdit_bind_router_ip.Name = "textEdit_bind_router_ip";
            this.textEdit_bind_router_ip.Properties.Mask.EditMask = "(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)";
            this.textEdit_bind_router_ip.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_bind_router_ip.Size = new System.Drawing.Size(274, 20);
            this.textEdit_bind_router_ip.StyleController = this.layoutControl1;
            this.textEdit_bind_router_ip.TabIndex = 7;
            // 
            // textEdit_bind_mac_address
            // 
            this.textEdit_bind_mac_address.Location = new System.Drawing.Point(79, 31);
            this.textEdit_bind_mac_address.Name = "textEdit_bind_mac_address";
            this.textEdit_bind_mac_address.Properties.Mask.EditMask = "([0-9A-F]{2}[:]){5}([0-9A-F]{2})";
            this.textEdit_bind_mac_address.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_bind_mac_address.Size = new System.Drawing.Size(274, 20);
            this.textEdit_bind_mac_address.StyleController = this.layoutControl1;
            this.textEdit_bind_mac_address.TabIndex = 6;
            // 
            // textEdit_bind_router_name
            // 
            this.textEdit_bind_router_name.Location = new System.Drawing.Point(79, 7);
            this.textEdit_bind_router_name.Name = "textEdit_bind_router_name";
            this.textEdit_bind_router_name.Size = new System.Drawing.Size(274, 20);
            this.textEdit_bind_router_name.StyleController = this.layoutControl1;
            this.textEdit_bind_router_name.TabIndex = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem_ScanIP});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(938, 173);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.textEdit_bind_router_name;
            this.layoutControlItem2.CustomizationFormText = "Router name *";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(350, 24);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(350, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(928, 24);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Name *";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(69, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.textEdit_bind_mac_address;
            this.layoutControlItem3.CustomizationFormText = "Mac address *";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(350, 24);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(350, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(928, 24);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Mac address *";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(69, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.textEdit_bind_router_ip;
            this.layoutControlItem4.CustomizationFormText = "IP address *";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(350, 24);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(350, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(350, 26);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "IP address *";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(69, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.memoEdit_bind_comments;
            this.layoutControlItem5.CustomizationFormText = "Comments";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 74);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(350, 0);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(350, 20);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(928, 89);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "Comments";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(69, 13);
            // 
            // layoutControlItem_ScanIP
            // 
            this.layoutControlItem_ScanIP.Control = this.btnScanIp;
            this.layoutControlItem_ScanIP.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem_ScanIP.Location = new System.Drawing.Point(350, 48);
            this.layoutControlItem_ScanIP.MaxSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem_ScanIP.MinSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem_ScanIP.Name = "layoutControlItem_ScanIP";
            this.layoutControlItem_ScanIP.Size = new System.Drawing.Size(578, 26);
            this.layoutControlItem_ScanIP.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_ScanIP.Text = "layoutControlItem_ScanIP";
            this.layoutControlItem_ScanIP.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_ScanIP.TextVisible = false;
            // 
            // gridControl_Routers
            // 
            this.gridControl_Routers.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl_Routers.DataSource = this.bindingSource_Routers;
            this.gridControl_Routers.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl_Routers.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl_Routers.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl_Routers.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl_Routers.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl_Routers.Location = new System.Drawing.Point(7, 7);
            this.gridControl_Routers.MainView = this.gridView_Routers;
            this.gridControl_Routers.Name = "gridControl_Routers";
            this.gridControl_Routers.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit_Edit,
            this.repositoryItemHyperLinkEdit_Delete,
            this.repositoryItemHyperLinkEdit_CheckStatus});
            this.gridControl_Routers.Size = new System.Drawing.Size(942, 238);
            this.gridControl_Routers.TabIndex = 4;
            this.gridControl_Routers.UseEmbeddedNavigator = true;
            this.gridControl_Routers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Routers});
            // 
            // bindingSource_Routers
            // 
            this.bindingSource_Routers.DataMember = "routers";
            this.bindingSource_Routers.DataSource = this.dataSet;
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "Routers";
            this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView_Routers
            // 
            this.gridView_Routers.Appearance.FocusedRow.BackColor = System.Drawing.Color.Beige;
            this.gridView_Routers.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.Beige;
            this.gridView_Routers.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView_Routers.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView_Routers.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView_Routers.Appearance.SelectedRow.BackColor = System.Drawing.Color.Beige;
            this.gridView_Routers.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Beige;
            this.gridView_Routers.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView_Routers.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView_Routers.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView_Routers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_router_name,
            this.col_mac_address,
            this.col_router_ip,
            this.col_connection_status,
            this.col_connection_date,
            this.col_check_status,
            this.col_edit,
            this.col_delete});
            this.gridView_Routers.GridControl = this.gridControl_Routers;
            this.gridView_Routers.Name = "gridView_Routers";
            this.gridView_Routers.OptionsBehavior.Editable = false;
            this.gridView_Routers.OptionsCustomization.AllowColumnMoving = false;
            this.gridView_Routers.OptionsCustomization.AllowGroup = false;
            this.gridView_Routers.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_Routers.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView_Routers.OptionsView.ColumnAutoWidth = false;
            this.gridView_Routers.OptionsView.ShowGroupPanel = false;
            this.gridView_Routers.SelectionActivated = false;
            // 
            // col_router_name
            // 
            this.col_router_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_router_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_router_name.Caption = "Name";
            this.col_router_name.FieldName = "router_name";
            this.col_router_name.Name = "col_router_name";
            this.col_router_name.Visible = true;
            this.col_router_name.VisibleIndex = 0;
            this.col_router_name.Width = 250;
            // 
            // col_mac_address
            // 
            this.col_mac_address.AppearanceHeader.Options.UseTextOptions = true;
            this.col_mac_address.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_mac_address.Caption = "Mac address";
            this.col_mac_address.FieldName = "mac_address";
            this.col_mac_address.Name = "col_mac_address";
            this.col_mac_address.Visible = true;
            this.col_mac_address.VisibleIndex = 1;
            this.col_mac_address.Width = 120;
            // 
            // col_router_ip
            // 
            this.col_router_ip.AppearanceHeader.Options.UseTextOptions = true;
            this.col_router_ip.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_router_ip.Caption = "IP address";
            this.col_router_ip.FieldName = "router_ip";
            this.col_router_ip.Name = "col_router_ip";
            this.col_router_ip.Visible = true;
            this.col_router_ip.VisibleIndex = 2;
            this.col_router_ip.Width = 120;
            // 
            // col_connection_status
            // 
            this.col_connection_status.AppearanceCell.Options.UseTextOptions = true;
            this.col_connection_status.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_connection_status.AppearanceHeader.Options.UseTextOptions = true;
            this.col_connection_status.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_connection_status.Caption = "Status";
            this.col_connection_status.FieldName = "connection_status";
            this.col_connection_status.Name = "col_connection_status";
            this.col_connection_status.Visible = true;
            this.col_connection_status.VisibleIndex = 3;
            this.col_connection_status.Width = 90;
            // 
            // col_connection_date
            // 
            this.col_connection_date.AppearanceHeader.Options.UseTextOptions = true;
            this.col_connection_date.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_connection_date.Caption = "Last check";
            this.col_connection_date.DisplayFormat.FormatString = "G";
            this.col_connection_date.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_connection_date.FieldName = "connection_date";
            this.col_connection_date.Name = "col_connection_date";
            this.col_connection_date.Visible = true;
            this.col_connection_date.VisibleIndex = 4;
            this.col_connection_date.Width = 120;
            // 
            // col_check_status
            // 
            this.col_check_status.AppearanceCell.Options.UseTextOptions = true;
            this.col_check_status.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_check_status.AppearanceHeader.Options.UseTextOptions = true;
            this.col_check_status.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_check_status.Caption = "Check status";
            this.col_check_status.ColumnEdit = this.repositoryItemHyperLinkEdit_CheckStatus;
            this.col_check_status.FieldName = "check_status";
            this.col_check_status.Name = "col_check_status";
            this.col_check_status.Visible = true;
            this.col_check_status.VisibleIndex = 5;
            this.col_check_status.Width = 90;
            // 
            // repositoryItemHyperLinkEdit_CheckStatus
            // 
            this.repositoryItemHyperLinkEdit_CheckStatus.AutoHeight = false;
            this.repositoryItemHyperLinkEdit_CheckStatus.Name = "repositoryItemHyperLinkEdit_CheckStatus";
            this.repositoryItemHyperLinkEdit_CheckStatus.NullText = "Check";
            // 
            // col_edit
            // 
            this.col_edit.AppearanceCell.Options.UseTextOptions = true;
            this.col_edit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_edit.AppearanceHeader.Options.UseTextOptions = true;
            this.col_edit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_edit.Caption = "Edit";
            this.col_edit.ColumnEdit = this.repositoryItemHyperLinkEdit_Edit;
            this.col_edit.FieldName = "edit";
            this.col_edit.Name = "col_edit";
            this.col_edit.Visible = true;
            this.col_edit.VisibleIndex = 6;
            this.col_edit.Width = 50;
            // 
            // repositoryItemHyperLinkEdit_Edit
            // 
            this.repositoryItemHyperLinkEdit_Edit.AutoHeight = false;
            this.repositoryItemHyperLinkEdit_Edit.Name = "repositoryItemHyperLinkEdit_Edit";
            this.repositoryItemHyperLinkEdit_Edit.NullText = "Edit";
            // 
            // col_delete
            // 
            this.col_delete.AppearanceCell.Options.UseTextOptions = true;
            this.col_delete.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_delete.AppearanceHeader.Options.UseTextOptions = true;
            this.col_delete.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_delete.Caption = "Delete";
            this.col_delete.ColumnEdit = this.repositoryItemHyperLinkEdit_Delete;
            this.col_delete.FieldName = "delete";
            this.col_delete.Name = "col_delete";
            this.col_delete.Visible = true;
            this.col_delete.VisibleIndex = 7;
            this.col_delete.Width = 60;
            // 
            // repositoryItemHyperLinkEdit_Delete
            // 
            this.repositoryItemHyperLinkEdit_Delete.AutoHeight = false;
            this.repositoryItemHyperLinkEdit_Delete.Name = "repositoryItemHyperLinkEdit_Delete";
            this.repositoryItemHyperLinkEdit_Delete.NullText = "Delete";
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem_Add});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(956, 452);
            this.layoutControlGroupMain.Text = "layoutControlGroupMain";
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl_Routers;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(946, 242);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem_Add
            // 
            this.layoutControlItem_Add.Control = this.groupControl;
            this.layoutControlItem_Add.CustomizationFormText = "layoutControlItem_Add";
            this.layoutControlItem_Add.Location = new System.Drawing.Point(0, 242);
            this.layoutControlItem_Add.MaxSize = new System.Drawing.Size(0, 200);
            this.layoutControlItem_Add.MinSize = new System.Drawing.Size(104, 200);
            this.layoutControlItem_Add.Name = "layoutControlItem_Add";
            this.layoutControlItem_Add.Size = new System.Drawing.Size(946, 200);
            this.layoutControlItem_Add.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Add.Text = "layoutControlItem_Add";
            this.layoutControlItem_Add.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Add.TextVisible = false;
            // 
            // UCMainRoutersSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCMainRoutersSettings";
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.layoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_bind_comments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_router_ip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_mac_address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_router_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ScanIP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Routers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Routers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Routers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit_CheckStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit_Edit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit_Delete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Add)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Router)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Component Designer Implementation
    }
}
