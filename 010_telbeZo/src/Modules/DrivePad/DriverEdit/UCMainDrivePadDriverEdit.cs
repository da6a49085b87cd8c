/*
 * Edits one driver record and lists that driver's learned face entries in a grid, using DevExpress
 * editors on top of a base DrivePad control. The constructor gets a DriverEditModel from the base
 * class, binds the form editors to its DriverEditSource and the grid to the default view of
 * FacesSource, and wires the grid and editor events. LoadData sets the caption, fills the location
 * and department lookups once, asks the model to load, then applies permissions and
 * mandatory-field captions; the loadingData flag keeps the change handlers quiet meanwhile. The
 * two bottom buttons run ValidateForm and then model.SaveDriver, and notify subscribers through
 * DriverSaved. Face events from the model are forwarded through DriverSaved and DeleteParentFace.
 */
using System;
using System.Windows.Forms;
using telbeZo.Models.DrivePad.DriverEdit;
using System.Threading;
using System.Drawing;
using quaviVia.Settings;
using telbeZo.Common;
using System.Data;
using DevExpress.XtraEditors;
using quaviVia.DevExpressEx;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Collections.Generic;

namespace telbeZo.Modules.DrivePad.DriverEdit
{
    public class UCMainDrivePadDriverEdit : Base.UCStandardDrivePad
    {
        /// <summary>
        /// Carries a driver ID to subscribers. FacesModified raises it only with a non-null ID,
        /// while SaveDriver passes whatever loadParams.driverID holds after the save.
        /// </summary>
        internal delegate void OnDriverSaved(int? driverID);
        /// <summary>
        /// Carries the face image string from the model's OnFaceDeleted event on to outside
        /// subscribers.
        /// </summary>
        internal delegate void OnFaceDeletedHandler(string faceImage);

        /// <summary>
        /// Backing delegate for DriverSaved. It is null while nobody is subscribed, so every raise
        /// site checks it first.
        /// </summary>
        OnDriverSaved _OnDriverSaved;
        OnFaceDeletedHandler _OnFaceDeletedHandler;

        /// <summary>
        /// The add accessor wraps the handler in a new delegate and combines it with any existing
        /// ones. Both branches append the handler after earlier subscribers, so handlers are
        /// invoked in subscription order.
        /// </summary>
        internal event OnDriverSaved DriverSaved
        {
            add
            {
                if (_OnDriverSaved != null)
                {
                    OnDriverSaved currentEvent = _OnDriverSaved;
                    OnDriverSaved newEvent = new OnDriverSaved(value);

                    _OnDriverSaved = (OnDriverSaved)Delegate.Combine(currentEvent, newEvent);
                }
                else
                {
                    _OnDriverSaved += new OnDriverSaved(value);
                }
            }
            remove
            {
                // Delegate.Remove returns null once the last handler is gone, and the null checks
                // at the raise sites rely on that.
                _OnDriverSaved = (OnDriverSaved)Delegate.Remove(_OnDriverSaved, value);
            }
        }

        /// <summary>
        /// Uses the same accessor pattern as DriverSaved, applied to the face-deletion backing
        /// field.
        /// </summary>
        internal event OnFaceDeletedHandler DeleteParentFace
        {
            add
            {
                if (_OnFaceDeletedHandler != null)
                {
                    OnFaceDeletedHandler currentEvent = _OnFaceDeletedHandler;
                    OnFaceDeletedHandler newEvent = new OnFaceDeletedHandler(value);

                    _OnFaceDeletedHandler = (OnFaceDeletedHandler)Delegate.Combine(currentEvent, newEvent);
                }
                else
                {
                    _OnFaceDeletedHandler += new OnFaceDeletedHandler(value);
                }
            }
            remove
            {
                _OnFaceDeletedHandler = (OnFaceDeletedHandler)Delegate.Remove(_OnFaceDeletedHandler, value);
            }
        }

        /// <summary>
        /// Supplied by the base class through GetModel, and shared by every handler and binding in
        /// this control.
        /// </summary>
        DriverEditModel model;
        /// <summary>
        /// Becomes true after the first LoadData, so the location and department lookups are filled
        /// only once per control instance.
        /// </summary>
        bool commonDataLoaded;
        /// <summary>
        /// True only inside LoadData, so that value changes caused by rebinding don't re-run the
        /// permission and caption logic in the editor handlers.
        /// </summary>
        bool loadingData;

        /// <summary>
        /// The base constructor gets the CreateModel factory, and GetModel below then fetches the
        /// instance it produced.
        /// </summary>
        public UCMainDrivePadDriverEdit()
            : base(CreateModel<DriverEditModel>)
        {
            InitializeComponent();

            this.Caption = "Add new driver";

            model = GetModel<DriverEditModel>();

            model.OnFacesModified += FacesModified;
            model.OnFaceDeleted += FaceDeleted;

            // The constructor rebinds both binding sources to the model's tables, replacing the
            // designer's dataSet binding made in InitializeComponent.
            CommonBinding.Bind(this, bindingSource);
            bindingSource.Parent = this;
            bindingSource.DataSource = model.DriverEditSource;

            bindingSourceFaces.Parent = this;
            // The grid is bound to the table's DefaultView rather than to the table itself, so
            // that view's sort and filter settings apply to the rows shown.
            bindingSourceFaces.DataSource = model.FacesSource.DefaultView;

            // col_thumbnail is unbound (UnboundType Object), so its cell values come only from
            // gridView_CustomUnboundColumnData.
            gridView.CustomUnboundColumnData += gridView_CustomUnboundColumnData;
            gridView.CustomColumnDisplayText += gridView_CustomColumnDisplayText;
            gridView.Click += gridView_Click;

            col_thumbnail.Width = 100;
            gridView.RowHeight = 75;

            lookUpEdit_bind_location_id.EditValueChanged += LocationValueChanged;
            radioGroup_bind_user_type.EditValueChanged += UserTypeValueChanged;
        }

        /// <summary>
        /// The order matters. The caption is set first, the lookups are filled before the model
        /// loads so bound IDs can resolve, and permissions and captions come last because they read
        /// editor values that the load fills.
        /// </summary>
        protected override void LoadData()
        {
            loadingData = true;

            if (model.loadParams.driverID != null)
            {
                this.Caption = "Edit driver " + model.loadParams.driverName;
            }
            else
            {
                this.Caption = "Add new driver";
            }

            // The flag's old value is passed before it is updated, so the first call fills the
            // lookups and later calls skip that step.
            InitEditors(commonDataLoaded);

            if (!commonDataLoaded)
                commonDataLoaded = true;

            model.LoadData(null);

            // Permissions start without a specific location; LocationValueChanged later passes the
            // ID the user picks.
            CheckPermissions(null);
            ChangeCaptionMandatoryDriverFields();
            ChangeCaptionMandatoryUserAccountFields();

            loadingData = false;
        }

        void InitEditors(bool commonDataLoaded)
        {
            if (!commonDataLoaded)
            {
                CommonEditors.Set_Locations(SoftwareModules.FleetManager, new LookUpEdit[] { lookUpEdit_bind_location_id }, true);
                CommonEditors.Set_Departments(SoftwareModules.FleetManager, new LookUpEdit[] { lookUpEdit_bind_department_id }, true);
            }
        }

        /// <summary>
        /// Detaches the model and grid handlers before base disposal, so the model no longer calls
        /// back into a disposed control.
        /// </summary>
        protected override void OnDisposing()
        {
            model.OnFacesModified -= FacesModified;
            model.OnFaceDeleted -= FaceDeleted;

            gridView.CustomUnboundColumnData -= gridView_CustomUnboundColumnData;
            gridView.CustomColumnDisplayText -= gridView_CustomColumnDisplayText;
            gridView.Click -= gridView_Click;

            base.OnDisposing();
        }

        /// <summary>
        /// Relays a face change as a DriverSaved notification, but only for an existing driver
        /// (non-null driverID) and only when there are subscribers.
        /// </summary>
        void FacesModified(object sender, EventArgs e)
        {
            if ((model.loadParams.driverID != null) && (_OnDriverSaved != null))
            {
                _OnDriverSaved(model.loadParams.driverID);
            }
        }

        void FaceDeleted(string faceImage)
        {
            if (_OnFaceDeletedHandler != null)
            {
                _OnFaceDeletedHandler(faceImage);
            }
        }

        /// <summary>
        /// Answers only the get requests for the thumbnail column. Set requests and rows that have
        /// no DataRow leave the cell empty, which the picture editor shows as its blank NullText.
        /// </summary>
        void gridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if ((e.Column.FieldName == "col_thumbnail") && (e.IsGetData))
            {
                DataRow currentRow = gridView.GetDataRow(e);
                if (currentRow == null)
                    return;

                e.Value = model.GetFaceThumbnail(currentRow);
            }
        }

        /// <summary>
        /// The days column is matched by FieldName and the faces column by Name. For total_days, 0
        /// shows "Today", 1 shows "1 day ago" and 5 shows "5 days ago", while null or DBNull keep
        /// the default text. For faces, 1 shows "1 face" and 3 shows "3 faces".
        /// </summary>
        void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "total_days")
            {
                if ((e.Value != null) && (e.Value != DBNull.Value))
                {
                    int totalDay = e.Value.ToInteger(0);

                    if (totalDay == 0)
                    {
                        e.DisplayText = "Today";
                    }
                    else if (totalDay == 1)
                    {
                        e.DisplayText = totalDay.ToString() + " day ago";
                    }
                    else
                    {
                        e.DisplayText = totalDay.ToString() + " days ago";
                    }
                }
            }
            else if (e.Column.Name == col_total_faces.Name)
            {
                int totalFaces = e.Value.ToInteger(0);

                if (totalFaces == 1)
                {
                    e.DisplayText = "1 face";
                }
                else
                {
                    e.DisplayText = totalFaces.ToString() + " faces";
                }
            }
        }

        /// <summary>
        /// Hit info is worked out from the click position. Only a click on a cell whose column
        /// FieldName is "delete" does anything, and it acts on the focused row.
        /// </summary>
        async void gridView_Click(object sender, EventArgs e)
        {
            GridView View = sender as GridView;
            GridHitInfo hi = View.CalcHitInfo(new Point(((MouseEventArgs)e).X, ((MouseEventArgs)e).Y));

            String column_name = "";

            int col = 0;
            // The loop stops at the first matching column. A click outside a row cell leaves
            // column_name empty, so nothing happens.
            while ((column_name == "") && (col < View.Columns.Count))
            {
                if (hi.InRowCell && (hi.Column == View.Columns[col]))
                {
                    column_name = View.Columns[col].FieldName;
                }

                col++;
            }

            // Returns when no data row is focused, for example when the grid is empty.
            DataRow gridRow = View.GetDataRow(View.FocusedRowHandle);
            if (gridRow == null)
                return;

            if (column_name == "delete")
            {
                string question = "Are you sure you want to delete this face ?";
                DialogResult dialogResult = MessageBox.Show(question, "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                // The dialog is YesNo, so any answer other than No goes on to delete.
                if (dialogResult == DialogResult.No)
                    return;

                // Execution resumes here after the awaited delete finishes. A success shows a
                // confirmation, while a failure only closes the wait form.
                bool result = await model.DeleteFaceThumbnail(gridRow);
                if (result)
                {
                    WaitManager.CloseForm();
                    WaitManager.ShowForm("The face has been deleted !");
                }
                else
                {
                    WaitManager.CloseForm();
                }
            }
        }

        /// <summary>
        /// Re-checks permissions for the chosen location. An empty selection converts to 0 through
        /// ToInteger(0).
        /// </summary>
        void LocationValueChanged(object sender, System.EventArgs e)
        {
            if (loadingData)
                return;

            LookUpEdit sendEdit = sender as LookUpEdit;
            int locationID = sendEdit.EditValue.ToInteger(0);

            CheckPermissions(locationID);
        }

        /// <summary>
        /// Refreshes only the driver captions; the account-type captions are refreshed only in
        /// LoadData.
        /// </summary>
        void UserTypeValueChanged(object sender, System.EventArgs e)
        {
            if (loadingData)
                return;

            ChangeCaptionMandatoryDriverFields();
        }

        /// <summary>
        /// Works in three tiers. FullPermission enables both save buttons and shows the delete
        /// column, ReadWrite enables saving but hides delete, and any other value disables both
        /// buttons with DisableScope.Permission and hides delete. The button names must match those
        /// registered in InitializeBottomPanel.
        /// </summary>
        void CheckPermissions(int? locationID)
        {
            UserPermisionType perms = model.PermsUserEdit(locationID);

            if (perms == UserPermisionType.FullPermission)
            {
                panelBottom.EnableButton("BtnSave");
                panelBottom.EnableButton("BtnSaveReturn");
                col_delete.Visible = true;
            }
            else if (perms == UserPermisionType.ReadWrite)
            {
                panelBottom.EnableButton("BtnSave");
                panelBottom.EnableButton("BtnSaveReturn");
                col_delete.Visible = false;
            }
            else
            {
                panelBottom.DisableButton("BtnSave", DisableScope.Permission);
                panelBottom.DisableButton("BtnSaveReturn", DisableScope.Permission);
                col_delete.Visible = false;
            }
        }

        /// <summary>
        /// Value 2 is the "Driver (in reports)" radio item. For it, title, birth date and start
        /// date get an asterisk, matching the extra checks ValidateForm makes for that type.
        /// </summary>
        void ChangeCaptionMandatoryDriverFields()
        {
            int userType = radioGroup_bind_user_type.EditValue.ToInteger(0);

            if (userType == 2)
            {
                layoutControlItem_Title.Text = "Title *";
                layoutControlItem_Birthdate.Text = "Birth date *";
                layoutControlItem_LicenseStartDate.Text = "Start date *";
            }
            else
            {
                layoutControlItem_Title.Text = "Title";
                layoutControlItem_Birthdate.Text = "Birth date";
                layoutControlItem_LicenseStartDate.Text = "Start date";
            }
        }

        /// <summary>
        /// For Admin or Brivedor account settings, Location is starred only when the account-type
        /// radio holds 3, the "Location" item. For any other setting it is always starred, and that
        /// is the only case in which ValidateForm enforces a location.
        /// </summary>
        void ChangeCaptionMandatoryUserAccountFields()
        {
            int accountType = radioGroup_bind_user_accout_type.EditValue.ToInteger(0);

            if (MainSettings.UserAccountType == UserAccountType.AdminUser || MainSettings.UserAccountType == UserAccountType.BrivedorUser)
            {
                if (accountType == 3)
                {
                    layoutControlItem_Location.Text = "Location *";
                }
                else
                {
                    layoutControlItem_Location.Text = "Location";
                }
            }
            else
            {
                layoutControlItem_Location.Text = "Location *";
            }
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, so each save attempt shows at
        /// most one message. The order is title (type 2), first name, last name, type chosen,
        /// location (users who are neither Admin nor Brivedor), then the two dates (type 2).
        /// </summary>
        bool ValidateForm()
        {
            int userType = radioGroup_bind_user_type.EditValue.ToInteger(0);

            if (userType == 2)
            {
                if (Conversion.ToString(comboBoxEdit_bind_title.EditValue) == string.Empty)
                {
                    string message = "Please select the title !";
                    MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    comboBoxEdit_bind_title.Focus();
                    return false;
                }
            }

            if (!Validation.ValidateTextEdit(textEdit_bind_first_name, "Please enter the first name !"))
                return false;

            if (!Validation.ValidateTextEdit(textEdit_bind_last_name, "Please enter the last name !"))
                return false;

            // No radio item has the value 0, so 0 here means no type has been selected yet.
            if (userType == 0)
            {
                string message = "Please select the type !";
                MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                radioGroup_bind_user_type.Focus();
                return false;
            }

            if ((MainSettings.UserAccountType != UserAccountType.AdminUser) && (MainSettings.UserAccountType != UserAccountType.BrivedorUser))
            {
                if (!Validation.ValidateLookupEditWithKey(lookUpEdit_bind_location_id, "location_id", "Please select a location for this driver !"))
                    return false;
            }

            if (userType == 2)
            {
                if (!Validation.ValidateTextEdit(dateEdit_bind_birthdate, "Please enter the birth date !"))
                    return false;

                if (!Validation.ValidateTextEdit(dateEdit_bind_license_start_date, "Please enter the license start date !"))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Saves synchronously under the wait form. On success it notifies subscribers, reloads the
        /// form when staying (refreshing the caption and the grid), then shows the saved message.
        /// When returning, it skips the reload and blocks the calling thread for 1000 ms before
        /// GoBack.
        /// </summary>
        void SaveDriver(bool goBack)
        {
            if (!ValidateForm())
                return;

            WaitManager.ShowForm();

            bool result = model.SaveDriver();
            if (result)
            {
                if (_OnDriverSaved != null)
                {
                    // The ID is read after SaveDriver runs, so subscribers get whatever the model
                    // holds at that point.
                    _OnDriverSaved(model.loadParams.driverID);
                }

                if (!goBack)
                {
                    LoadData();
                }

                WaitManager.CloseForm();
                WaitManager.ShowForm("The driver has been saved !");

                if (goBack)
                {
                    Thread.Sleep(1000);
                    GoBack();
                    return;
                }
            }
            else
            {
                WaitManager.CloseForm();
            }
        }

        /// <summary>
        /// The button names BtnSave and BtnSaveReturn are the keys CheckPermissions uses to enable
        /// or disable these buttons.
        /// </summary>
        protected override void InitializeBottomPanel()
        {
            List<ButtonInfo> buttons = new List<ButtonInfo>();

            buttons.Add(new ButtonInfo
            {
                Text = "Save Driver",
                Name = "BtnSave",
                MouseEventHandler = (s, e) => { SaveDriver(false); }
            });

            buttons.Add(new ButtonInfo
            {
                Text = "Save Driver and Return",
                Name = "BtnSaveReturn",
                MouseEventHandler = (s, e) => { SaveDriver(true); }
            });

            panelBottom.InitializePanel(buttons);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer component container when disposing is true, then lets the base
        /// class finish disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code. Grid column FieldNames "col_thumbnail", "total_days" and "delete"
        /// are matched by string in the handlers above, so renaming them here breaks thumbnails,
        /// day text or deletion.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControlFaces = new DevExpress.XtraLayout.LayoutControl();
            this.gridControl = new quaviVia.DevExpressEx.GridControlEx();
            this.bindingSourceFaces = new quaviVia.DevExpressEx.BindingSourceExt(this.components);
            this.dataSet = new telbeZo.DataSets.DrivePadDriversFaces();
            this.gridView = new quaviVia.DevExpressEx.GridViewEx();
            this.col_thumbnail = new quaviVia.DevExpressEx.GridColumnEx();
            this.repositoryItemPictureEdit_Thumbnail = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.col_category = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_total_faces = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_history_date = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_days = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_delete = new quaviVia.DevExpressEx.GridColumnEx();
            this.repositoryItemHyperLinkEdit_Delete = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.layoutControlGroupFaces = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControlGeneralInfo = new DevExpress.XtraLayout.LayoutControl();
            this.radioGroup_bind_user_accout_type = new DevExpress.XtraEditors.RadioGroup();
            this.radioGroup_bind_user_type = new DevExpress.XtraEditors.RadioGroup();
            this.lookUpEdit_bind_department_id = new DevExpress.XtraEditors.LookUpEdit();
            this.dateEdit_bind_license_start_date = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_bind_birthdate = new DevExpress.XtraEditors.DateEdit();
            this.comboBoxEdit_bind_title = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit_bind_first_name = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_last_name = new DevExpress.XtraEditors.TextEdit();
            this.lookUpEdit_bind_location_id = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroupGeneralInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_Title = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Location = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Birthdate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_LicenseStartDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemGeneralInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.bindingSource = new quaviVia.DevExpressEx.BindingSourceExt(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlFaces)).BeginInit();
            this.layoutControlFaces.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFaces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_Thumbnail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit_Delete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFaces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGeneralInfo)).BeginInit();
            this.layoutControlGeneralInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_bind_user_accout_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_bind_user_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_bind_department_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_bind_license_start_date.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_bind_license_start_date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_bind_birthdate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_bind_birthdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_bind_title.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_first_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_last_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_bind_location_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGeneralInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Location)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Birthdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_LicenseStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGeneralInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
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
            this.layoutControlMain.Controls.Add(this.groupControl2);
            this.layoutControlMain.Controls.Add(this.groupControl1);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 30);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(956, 452);
            this.layoutControlMain.TabIndex = 2;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // groupControl2
            // 
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.Controls.Add(this.layoutControlFaces);
            this.groupControl2.Location = new System.Drawing.Point(302, 2);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(652, 448);
            this.groupControl2.TabIndex = 22;
            this.groupControl2.Text = "Learned faces";
            // 
            // layoutControlFaces
            // 
            this.layoutControlFaces.Controls.Add(this.gridControl);
            this.layoutControlFaces.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlFaces.Location = new System.Drawing.Point(2, 20);
            this.layoutControlFaces.Name = "layoutControlFaces";
            this.layoutControlFaces.Root = this.layoutControlGroupFaces;
            this.layoutControlFaces.Size = new System.Drawing.Size(648, 426);
            this.layoutControlFaces.TabIndex = 0;
            this.layoutControlFaces.Text = "layoutControl1";
            // 
            // gridControl
            // 
            this.gridControl.DataSource = this.bindingSourceFaces;
            this.gridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl.Location = new System.Drawing.Point(2, 2);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit_Thumbnail,
            this.repositoryItemHyperLinkEdit_Delete});
            this.gridControl.Size = new System.Drawing.Size(644, 422);
            this.gridControl.TabIndex = 5;
            this.gridControl.UseEmbeddedNavigator = true;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // bindingSourceFaces
            // 
            this.bindingSourceFaces.DataMember = "DriversFaces";
            this.bindingSourceFaces.DataSource = this.dataSet;
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "DrivePadDriversFaces";
            this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView
            // 
            this.gridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.Beige;
            this.gridView.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.Beige;
            this.gridView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView.Appearance.SelectedRow.BackColor = System.Drawing.Color.Beige;
            this.gridView.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Beige;
            this.gridView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_thumbnail,
            this.col_category,
            this.col_total_faces,
            this.col_history_date,
            this.col_days,
            this.col_delete});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsCustomization.AllowColumnMoving = false;
            this.gridView.OptionsCustomization.AllowGroup = false;
            this.gridView.OptionsFind.ShowClearButton = false;
            this.gridView.OptionsFind.ShowCloseButton = false;
            this.gridView.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridView.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.SelectionActivated = false;
            // 
            // col_thumbnail
            // 
            this.col_thumbnail.AppearanceHeader.Options.UseTextOptions = true;
            this.col_thumbnail.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_thumbnail.Caption = " ";
            this.col_thumbnail.ColumnEdit = this.repositoryItemPictureEdit_Thumbnail;
            this.col_thumbnail.FieldName = "col_thumbnail";
            this.col_thumbnail.Name = "col_thumbnail";
            this.col_thumbnail.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_thumbnail.OptionsColumn.AllowShowHide = false;
            this.col_thumbnail.OptionsColumn.AllowSize = false;
            this.col_thumbnail.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_thumbnail.OptionsColumn.FixedWidth = true;
            this.col_thumbnail.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.col_thumbnail.Visible = true;
            this.col_thumbnail.VisibleIndex = 0;
            // 
            // repositoryItemPictureEdit_Thumbnail
            // 
            this.repositoryItemPictureEdit_Thumbnail.Name = "repositoryItemPictureEdit_Thumbnail";
            this.repositoryItemPictureEdit_Thumbnail.NullText = " ";
            this.repositoryItemPictureEdit_Thumbnail.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // col_category
            // 
            this.col_category.AppearanceHeader.Options.UseTextOptions = true;
            this.col_category.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_category.Caption = "Learned conditions";
            this.col_category.FieldName = "category_name";
            this.col_category.Name = "col_category";
            this.col_category.OptionsColumn.AllowShowHide = false;
            this.col_category.Visible = true;
            this.col_category.VisibleIndex = 1;
            this.col_category.Width = 130;
            // 
            // col_total_faces
            // 
            this.col_total_faces.AppearanceCell.Options.UseTextOptions = true;
            this.col_total_faces.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_total_faces.AppearanceHeader.Options.UseTextOptions = true;
            this.col_total_faces.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_total_faces.Caption = "Faces";
            this.col_total_faces.FieldName = "total_faces";
            this.col_total_faces.Name = "col_total_faces";
            this.col_total_faces.OptionsColumn.AllowShowHide = false;
            this.col_total_faces.Visible = true;
            this.col_total_faces.VisibleIndex = 2;
            this.col_total_faces.Width = 85;
            // 
            // col_history_date
            // 
            this.col_history_date.AppearanceHeader.Options.UseTextOptions = true;
            this.col_history_date.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_history_date.Caption = "Saved";
            this.col_history_date.DisplayFormat.FormatString = "G";
            this.col_history_date.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_history_date.FieldName = "history_date";
            this.col_history_date.Name = "col_history_date";
            this.col_history_date.OptionsColumn.AllowShowHide = false;
            this.col_history_date.Visible = true;
            this.col_history_date.VisibleIndex = 3;
            this.col_history_date.Width = 150;
            // 
            // col_days
            // 
            this.col_days.AppearanceCell.Options.UseTextOptions = true;
            this.col_days.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_days.AppearanceHeader.Options.UseTextOptions = true;
            this.col_days.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_days.Caption = "Days";
            this.col_days.FieldName = "total_days";
            this.col_days.Name = "col_days";
            this.col_days.OptionsColumn.AllowShowHide = false;
            this.col_days.Visible = true;
            this.col_days.VisibleIndex = 4;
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
            this.col_delete.OptionsColumn.AllowShowHide = false;
            this.col_delete.Visible = true;
            this.col_delete.VisibleIndex = 5;
            this.col_delete.Width = 65;
            // 
            // repositoryItemHyperLinkEdit_Delete
            // 
            this.repositoryItemHyperLinkEdit_Delete.AutoHeight = false;
            this.repositoryItemHyperLinkEdit_Delete.Name = "repositoryItemHyperLinkEdit_Delete";
            this.repositoryItemHyperLinkEdit_Delete.NullText = "Delete";
            // 
            // layoutControlGroupFaces
            // 
            this.layoutControlGroupFaces.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupFaces.GroupBordersVisible = false;
            this.layoutControlGroupFaces.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9});
            this.layoutControlGroupFaces.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupFaces.Name = "layoutControlGroupFaces";
            this.layoutControlGroupFaces.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupFaces.Size = new System.Drawing.Size(648, 426);
            this.layoutControlGroupFaces.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.gridControl;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(648, 426);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.layoutControlGeneralInfo);
            this.groupControl1.Location = new System.Drawing.Point(2, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(296, 448);
            this.groupControl1.TabIndex = 21;
            this.groupControl1.Text = "General information";
            // 
            // layoutControlGeneralInfo
            // 
            this.layoutControlGeneralInfo.Controls.Add(this.radioGroup_bind_user_accout_type);
            this.layoutControlGeneralInfo.Controls.Add(this.radioGroup_bind_user_type);
            this.layoutControlGeneralInfo.Controls.Add(this.lookUpEdit_bind_department_id);
            this.layoutControlGeneralInfo.Controls.Add(this.dateEdit_bind_license_start_date);
            this.layoutControlGeneralInfo.Controls.Add(this.dateEdit_bind_birthdate);
            this.layoutControlGeneralInfo.Controls.Add(this.comboBoxEdit_bind_title);
            this.layoutControlGeneralInfo.Controls.Add(this.textEdit_bind_first_name);
            this.layoutControlGeneralInfo.Controls.Add(this.textEdit_bind_last_name);
            this.layoutControlGeneralInfo.Controls.Add(this.lookUpEdit_bind_location_id);
            this.layoutControlGeneralInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlGeneralInfo.Location = new System.Drawing.Point(2, 20);
            this.layoutControlGeneralInfo.Name = "layoutControlGeneralInfo";
            this.layoutControlGeneralInfo.Root = this.layoutControlGroupGeneralInfo;
            this.layoutControlGeneralInfo.Size = new System.Drawing.Size(292, 426);
            this.layoutControlGeneralInfo.TabIndex = 0;
            this.layoutControlGeneralInfo.Text = "layoutControl1";
            // 
            // radioGroup_bind_user_accout_type
            // 
            this.radioGroup_bind_user_accout_type.Location = new System.Drawing.Point(105, 245);
            this.radioGroup_bind_user_accout_type.Name = "radioGroup_bind_user_accout_type";
            this.radioGroup_bind_user_accout_type.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(7, "None", false),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Admin", false),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Location", false),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Group/department", false),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5, "Driver", false),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(6, "Custom", false)});
            this.radioGroup_bind_user_accout_type.Size = new System.Drawing.Size(180, 126);
            this.radioGroup_bind_user_accout_type.StyleController = this.layoutControlGeneralInfo;
            this.radioGroup_bind_user_accout_type.TabIndex = 22;
            // 
            // radioGroup_bind_user_type
            // 
            this.radioGroup_bind_user_type.Location = new System.Drawing.Point(105, 175);
            this.radioGroup_bind_user_type.Name = "radioGroup_bind_user_type";
            this.radioGroup_bind_user_type.Properties.Columns = 1;
            this.radioGroup_bind_user_type.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Driver (in reports)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Driver (out reports)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Non Driver (other personnel)")});
            this.radioGroup_bind_user_type.Size = new System.Drawing.Size(180, 66);
            this.radioGroup_bind_user_type.StyleController = this.layoutControlGeneralInfo;
            this.radioGroup_bind_user_type.TabIndex = 21;
            // 
            // lookUpEdit_bind_department_id
            // 
            this.lookUpEdit_bind_department_id.Location = new System.Drawing.Point(105, 103);
            this.lookUpEdit_bind_department_id.Name = "lookUpEdit_bind_department_id";
            this.lookUpEdit_bind_department_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_bind_department_id.Properties.NullText = "";
            this.lookUpEdit_bind_department_id.Size = new System.Drawing.Size(180, 20);
            this.lookUpEdit_bind_department_id.StyleController = this.layoutControlGeneralInfo;
            this.lookUpEdit_bind_department_id.TabIndex = 18;
            // 
            // dateEdit_bind_license_start_date
            // 
            this.dateEdit_bind_license_start_date.EditValue = null;
            this.dateEdit_bind_license_start_date.Location = new System.Drawing.Point(105, 151);
            this.dateEdit_bind_license_start_date.Name = "dateEdit_bind_license_start_date";
            this.dateEdit_bind_license_start_date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_bind_license_start_date.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_bind_license_start_date.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.TouchUI;
            this.dateEdit_bind_license_start_date.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_bind_license_start_date.Size = new System.Drawing.Size(180, 20);
            this.dateEdit_bind_license_start_date.StyleController = this.layoutControlGeneralInfo;
            this.dateEdit_bind_license_start_date.TabIndex = 20;
            // 
            // dateEdit_bind_birthdate
            // 
            this.dateEdit_bind_birthdate.EditValue = null;
            this.dateEdit_bind_birthdate.Location = new System.Drawing.Point(105, 127);
            this.dateEdit_bind_birthdate.Name = "dateEdit_bind_birthdate";
            this.dateEdit_bind_birthdate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_bind_birthdate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_bind_birthdate.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.TouchUI;
            this.dateEdit_bind_birthdate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_bind_birthdate.Size = new System.Drawing.Size(180, 20);
            this.dateEdit_bind_birthdate.StyleController = this.layoutControlGeneralInfo;
            this.dateEdit_bind_birthdate.TabIndex = 19;
            // 
            // comboBoxEdit_bind_title
            // 
            this.comboBoxEdit_bind_title.Location = new System.Drawing.Point(105, 7);
            this.comboBoxEdit_bind_title.Name = "comboBoxEdit_bind_title";
            this.comboBoxEdit_bind_title.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_bind_title.Properties.Items.AddRange(new object[] {
            "Dr.",
            "Mr.",
            "Miss",
            "Mrs.",
            "Ms."});
            this.comboBoxEdit_bind_title.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_bind_title.Size = new System.Drawing.Size(180, 20);
            this.comboBoxEdit_bind_title.StyleController = this.layoutControlGeneralInfo;
            this.comboBoxEdit_bind_title.TabIndex = 14;
            // 
            // textEdit_bind_first_name
            // 
            this.textEdit_bind_first_name.Location = new System.Drawing.Point(105, 31);
            this.textEdit_bind_first_name.Name = "textEdit_bind_first_name";
            this.textEdit_bind_first_name.Size = new System.Drawing.Size(180, 20);
            this.textEdit_bind_first_name.StyleController = this.layoutControlGeneralInfo;
            this.textEdit_bind_first_name.TabIndex = 15;
            // 
            // textEdit_bind_last_name
            // 
            this.textEdit_bind_last_name.Location = new System.Drawing.Point(105, 55);
            this.textEdit_bind_last_name.Name = "textEdit_bind_last_name";
            this.textEdit_bind_last_name.Size = new System.Drawing.Size(180, 20);
            this.textEdit_bind_last_name.StyleController = this.layoutControlGeneralInfo;
            this.textEdit_bind_last_name.TabIndex = 16;
            // 
            // lookUpEdit_bind_location_id
            // 
            this.lookUpEdit_bind_location_id.Location = new System.Drawing.Point(105, 79);
            this.lookUpEdit_bind_location_id.Name = "lookUpEdit_bind_location_id";
            this.lookUpEdit_bind_location_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_bind_location_id.Properties.NullText = "";
            this.lookUpEdit_bind_location_id.Size = new System.Drawing.Size(180, 20);
            this.lookUpEdit_bind_location_id.StyleController = this.layoutControlGeneralInfo;
            this.lookUpEdit_bind_location_id.TabIndex = 17;
            // 
            // layoutControlGroupGeneralInfo
            // 
            this.layoutControlGroupGeneralInfo.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupGeneralInfo.GroupBordersVisible = false;
            this.layoutControlGroupGeneralInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_Title,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem_Location,
            this.layoutControlItem5,
            this.layoutControlItem_Birthdate,
            this.layoutControlItem_LicenseStartDate,
            this.layoutControlItem10,
            this.layoutControlItem11});
            this.layoutControlGroupGeneralInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupGeneralInfo.Name = "layoutControlGroupGeneralInfo";
            this.layoutControlGroupGeneralInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupGeneralInfo.Size = new System.Drawing.Size(292, 426);
            this.layoutControlGroupGeneralInfo.TextVisible = false;
            // 
            // layoutControlItem_Title
            // 
            this.layoutControlItem_Title.Control = this.comboBoxEdit_bind_title;
            this.layoutControlItem_Title.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_Title.Name = "layoutControlItem_Title";
            this.layoutControlItem_Title.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem_Title.Text = "Title *";
            this.layoutControlItem_Title.TextSize = new System.Drawing.Size(95, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.textEdit_bind_first_name;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem2.Text = "First name *";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(95, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.textEdit_bind_last_name;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem3.Text = "Last name *";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(95, 13);
            // 
            // layoutControlItem_Location
            // 
            this.layoutControlItem_Location.Control = this.lookUpEdit_bind_location_id;
            this.layoutControlItem_Location.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem_Location.Name = "layoutControlItem_Location";
            this.layoutControlItem_Location.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem_Location.Text = "Location *";
            this.layoutControlItem_Location.TextSize = new System.Drawing.Size(95, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.lookUpEdit_bind_department_id;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem5.Text = "Group/department";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(95, 13);
            // 
            // layoutControlItem_Birthdate
            // 
            this.layoutControlItem_Birthdate.Control = this.dateEdit_bind_birthdate;
            this.layoutControlItem_Birthdate.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem_Birthdate.Name = "layoutControlItem_Birthdate";
            this.layoutControlItem_Birthdate.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem_Birthdate.Text = "Birth date *";
            this.layoutControlItem_Birthdate.TextSize = new System.Drawing.Size(95, 13);
            // 
            // layoutControlItem_LicenseStartDate
            // 
            this.layoutControlItem_LicenseStartDate.Control = this.dateEdit_bind_license_start_date;
            this.layoutControlItem_LicenseStartDate.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem_LicenseStartDate.Name = "layoutControlItem_LicenseStartDate";
            this.layoutControlItem_LicenseStartDate.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem_LicenseStartDate.Text = "License start date *";
            this.layoutControlItem_LicenseStartDate.TextSize = new System.Drawing.Size(95, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.radioGroup_bind_user_type;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(0, 70);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(54, 70);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(282, 70);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "Type";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(95, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.radioGroup_bind_user_accout_type;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 238);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(0, 130);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(54, 130);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(282, 178);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "Account type";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(95, 13);
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemGeneralInfo,
            this.layoutControlItem8});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(956, 452);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItemGeneralInfo
            // 
            this.layoutControlItemGeneralInfo.Control = this.groupControl1;
            this.layoutControlItemGeneralInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemGeneralInfo.MaxSize = new System.Drawing.Size(300, 0);
            this.layoutControlItemGeneralInfo.MinSize = new System.Drawing.Size(300, 230);
            this.layoutControlItemGeneralInfo.Name = "layoutControlItemGeneralInfo";
            this.layoutControlItemGeneralInfo.Size = new System.Drawing.Size(300, 452);
            this.layoutControlItemGeneralInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemGeneralInfo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemGeneralInfo.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.groupControl2;
            this.layoutControlItem8.Location = new System.Drawing.Point(300, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(656, 452);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "DriverEdit";
            this.bindingSource.DataSource = this.dataSet;
            // 
            // UCMainDrivePadDriverEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCMainDrivePadDriverEdit";
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.layoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlFaces)).EndInit();
            this.layoutControlFaces.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFaces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_Thumbnail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit_Delete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFaces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGeneralInfo)).EndInit();
            this.layoutControlGeneralInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_bind_user_accout_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_bind_user_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_bind_department_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_bind_license_start_date.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_bind_license_start_date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_bind_birthdate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_bind_birthdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_bind_title.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_first_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_last_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_bind_location_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGeneralInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Location)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Birthdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_LicenseStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGeneralInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_bind_location_id;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_last_name;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_first_name;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_bind_title;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_bind_department_id;
        private DevExpress.XtraEditors.DateEdit dateEdit_bind_license_start_date;
        private DevExpress.XtraEditors.DateEdit dateEdit_bind_birthdate;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControlFaces;
        private quaviVia.DevExpressEx.GridControlEx gridControl;
        private quaviVia.DevExpressEx.GridViewEx gridView;
        private quaviVia.DevExpressEx.GridColumnEx col_thumbnail;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit_Thumbnail;
        private quaviVia.DevExpressEx.GridColumnEx col_days;
        /// <summary>
        /// CheckPermissions shows this column only for FullPermission, which is the only way the
        /// delete click can be reached.
        /// </summary>
        private quaviVia.DevExpressEx.GridColumnEx col_delete;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit_Delete;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupFaces;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControlGeneralInfo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupGeneralInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Title;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Location;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Birthdate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_LicenseStartDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGeneralInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        /// <summary>
        /// Design-time data source for both binding sources; the constructor rebinds them to the
        /// model's tables.
        /// </summary>
        private telbeZo.DataSets.DrivePadDriversFaces dataSet;
        private quaviVia.DevExpressEx.BindingSourceExt bindingSource;
        private quaviVia.DevExpressEx.BindingSourceExt bindingSourceFaces;
        /// <summary>
        /// Its item values are 2 to 7, and ChangeCaptionMandatoryUserAccountFields tests for 3.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioGroup_bind_user_accout_type;
        /// <summary>
        /// Its item values are 1 to 3; the code treats 2 as requiring the extra fields and 0 as
        /// nothing chosen.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioGroup_bind_user_type;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private quaviVia.DevExpressEx.GridColumnEx col_total_faces;
        private quaviVia.DevExpressEx.GridColumnEx col_category;
        private quaviVia.DevExpressEx.GridColumnEx col_history_date;
    }
}
