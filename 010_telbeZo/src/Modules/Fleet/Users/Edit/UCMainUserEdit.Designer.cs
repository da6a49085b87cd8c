namespace telbeZo.Modules.Fleet.Users.Edit
{
    partial class UCMainUserEdit
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.ucFaces = new telbeZo.Modules.Fleet.Users.Edit.UCUserEditFaces();
            this.ucImage = new telbeZo.Modules.Fleet.Users.Edit.UCUserEditImage();
            this.groupControl_DriverKey = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_DriverKey = new DevExpress.XtraLayout.LayoutControl();
            this.btnDriverKey = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEdit_bind_driver_key_id = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup_DriverKey = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl_Health = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_Health = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit_bind_health_remainder_days = new DevExpress.XtraEditors.TextEdit();
            this.dateEdit_bind_health_end_date = new DevExpress.XtraEditors.DateEdit();
            this.memoEdit_bind_health_comments = new DevExpress.XtraEditors.MemoEdit();
            this.textEdit_bind_health_reference = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup_Health = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupControl_License = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_License = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit_bind_license_remainder_days = new DevExpress.XtraEditors.TextEdit();
            this.dateEdit_bind_license_end_date = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_bind_license_start_date = new DevExpress.XtraEditors.DateEdit();
            this.memoEdit_bind_license_comments = new DevExpress.XtraEditors.MemoEdit();
            this.textEdit_bind_license_reference = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup_License = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_LicenseStartDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupControl_Account = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_Account = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit_password_confirm = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_password = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_email = new DevExpress.XtraEditors.TextEdit();
            this.radioGroup_bind_user_accout_type = new DevExpress.XtraEditors.RadioGroup();
            this.layoutControlGroup_Account = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Email = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Password_Confirm = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Password = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl_ContactInfo = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_ContactInfo = new DevExpress.XtraLayout.LayoutControl();
            this.memoEdit_bind_emergency_info = new DevExpress.XtraEditors.MemoEdit();
            this.textEdit_bind_phone2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_phone1 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_zip = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_country = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_state = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_city = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit_bind_address = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup_ContactInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl_GeneralInfo = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_GeneralInfo = new DevExpress.XtraLayout.LayoutControl();
            this.btnGroup = new DevExpress.XtraEditors.SimpleButton();
            this.radioGroup_bind_user_type = new DevExpress.XtraEditors.RadioGroup();
            this.memoEdit_bind_inactive_temporary_reasons = new DevExpress.XtraEditors.MemoEdit();
            this.checkEdit_bind_inactive_temporary = new DevExpress.XtraEditors.CheckEdit();
            this.memoEdit_bind_comments = new DevExpress.XtraEditors.MemoEdit();
            this.memoEdit_bind_certifications = new DevExpress.XtraEditors.MemoEdit();
            this.dateEdit_bind_hiredate = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_bind_birthdate = new DevExpress.XtraEditors.DateEdit();
            this.comboBoxEdit_bind_title = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lookUpEdit_bind_department_id = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_bind_location_id = new DevExpress.XtraEditors.LookUpEdit();
            this.textEdit_bind_position = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_last_name = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_first_name = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup_GeneralInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Location = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Group = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Title = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Birthdate = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_GroupGeneralInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_GroupAccount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_GroupLicense = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_ShowMessage = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_GroupDriverKey = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_GroupImage = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_GroupHealth = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_GroupContactInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_GroupFaces = new DevExpress.XtraLayout.LayoutControlItem();
            this.dataSet = new telbeZo.DataSets.FleetUsers();
            this.bindingSource = new quaviVia.DevExpressEx.BindingSourceExt(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_DriverKey)).BeginInit();
            this.groupControl_DriverKey.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_DriverKey)).BeginInit();
            this.layoutControl_DriverKey.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_bind_driver_key_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_DriverKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Health)).BeginInit();
            this.groupControl_Health.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Health)).BeginInit();
            this.layoutControl_Health.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_health_remainder_days.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_bind_health_end_date.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_bind_health_end_date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_bind_health_comments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_health_reference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Health)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_License)).BeginInit();
            this.groupControl_License.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_License)).BeginInit();
            this.layoutControl_License.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_license_remainder_days.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_bind_license_end_date.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_bind_license_end_date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_bind_license_start_date.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_bind_license_start_date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_bind_license_comments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_license_reference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_License)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_LicenseStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Account)).BeginInit();
            this.groupControl_Account.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Account)).BeginInit();
            this.layoutControl_Account.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_password_confirm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_password.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_email.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_bind_user_accout_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Account)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Email)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Password_Confirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Password)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ContactInfo)).BeginInit();
            this.groupControl_ContactInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_ContactInfo)).BeginInit();
            this.layoutControl_ContactInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_bind_emergency_info.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_phone2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_phone1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_zip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_country.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_state.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_city.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_bind_address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_ContactInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_GeneralInfo)).BeginInit();
            this.groupControl_GeneralInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_GeneralInfo)).BeginInit();
            this.layoutControl_GeneralInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_bind_user_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_bind_inactive_temporary_reasons.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_inactive_temporary.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_bind_comments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_bind_certifications.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_bind_hiredate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_bind_hiredate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_bind_birthdate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_bind_birthdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_bind_title.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_bind_department_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_bind_location_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_position.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_last_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_first_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_GeneralInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Location)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Group)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Birthdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GroupGeneralInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GroupAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GroupLicense)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ShowMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GroupDriverKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GroupImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GroupHealth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GroupContactInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GroupFaces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Location = new System.Drawing.Point(0, 620);
            this.panelBottom.Size = new System.Drawing.Size(1064, 50);
            // 
            // panelTop
            // 
            this.panelTop.Size = new System.Drawing.Size(1064, 30);
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.ucFaces);
            this.layoutControlMain.Controls.Add(this.ucImage);
            this.layoutControlMain.Controls.Add(this.groupControl_DriverKey);
            this.layoutControlMain.Controls.Add(this.groupControl_Health);
            this.layoutControlMain.Controls.Add(this.groupControl_License);
            this.layoutControlMain.Controls.Add(this.groupControl_Account);
            this.layoutControlMain.Controls.Add(this.groupControl_ContactInfo);
            this.layoutControlMain.Controls.Add(this.groupControl_GeneralInfo);
            this.layoutControlMain.Controls.Add(this.labelControl2);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 30);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(1064, 590);
            this.layoutControlMain.TabIndex = 2;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // ucFaces
            // 
            this.ucFaces.Location = new System.Drawing.Point(607, 24);
            this.ucFaces.Name = "ucFaces";
            this.ucFaces.Size = new System.Drawing.Size(6, 266);
            this.ucFaces.TabIndex = 40;
            // 
            // ucImage
            // 
            this.ucImage.Location = new System.Drawing.Point(307, 24);
            this.ucImage.Name = "ucImage";
            this.ucImage.Size = new System.Drawing.Size(296, 266);
            this.ucImage.TabIndex = 39;
            // 
            // groupControl_DriverKey
            // 
            this.groupControl_DriverKey.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_DriverKey.AppearanceCaption.Options.UseFont = true;
            this.groupControl_DriverKey.Controls.Add(this.layoutControl_DriverKey);
            this.groupControl_DriverKey.Location = new System.Drawing.Point(307, 294);
            this.groupControl_DriverKey.Name = "groupControl_DriverKey";
            this.groupControl_DriverKey.Size = new System.Drawing.Size(296, 66);
            this.groupControl_DriverKey.TabIndex = 38;
            this.groupControl_DriverKey.Text = "Driver Key";
            // 
            // layoutControl_DriverKey
            // 
            this.layoutControl_DriverKey.Controls.Add(this.btnDriverKey);
            this.layoutControl_DriverKey.Controls.Add(this.lookUpEdit_bind_driver_key_id);
            this.layoutControl_DriverKey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_DriverKey.Location = new System.Drawing.Point(2, 20);
            this.layoutControl_DriverKey.Name = "layoutControl_DriverKey";
            this.layoutControl_DriverKey.Root = this.layoutControlGroup_DriverKey;
            this.layoutControl_DriverKey.Size = new System.Drawing.Size(292, 44);
            this.layoutControl_DriverKey.TabIndex = 0;
            this.layoutControl_DriverKey.Text = "layoutControl1";
            // 
            // btnDriverKey
            // 
            this.btnDriverKey.Location = new System.Drawing.Point(249, 7);
            this.btnDriverKey.Name = "btnDriverKey";
            this.btnDriverKey.Size = new System.Drawing.Size(36, 22);
            this.btnDriverKey.StyleController = this.layoutControl_DriverKey;
            this.btnDriverKey.TabIndex = 22;
            this.btnDriverKey.Text = "...";
            // 
            // lookUpEdit_bind_driver_key_id
            // 
            this.lookUpEdit_bind_driver_key_id.Location = new System.Drawing.Point(59, 7);
            this.lookUpEdit_bind_driver_key_id.Name = "lookUpEdit_bind_driver_key_id";
            this.lookUpEdit_bind_driver_key_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_bind_driver_key_id.Properties.NullText = "";
            this.lookUpEdit_bind_driver_key_id.Properties.ReadOnly = true;
            this.lookUpEdit_bind_driver_key_id.Size = new System.Drawing.Size(186, 20);
            this.lookUpEdit_bind_driver_key_id.StyleController = this.layoutControl_DriverKey;
            this.lookUpEdit_bind_driver_key_id.TabIndex = 8;
            // 
            // layoutControlGroup_DriverKey
            // 
            this.layoutControlGroup_DriverKey.CustomizationFormText = "layoutControlGroup_DriverKey";
            this.layoutControlGroup_DriverKey.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_DriverKey.GroupBordersVisible = false;
            this.layoutControlGroup_DriverKey.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem8});
            this.layoutControlGroup_DriverKey.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_DriverKey.Name = "layoutControlGroup_DriverKey";
            this.layoutControlGroup_DriverKey.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_DriverKey.Size = new System.Drawing.Size(292, 44);
            this.layoutControlGroup_DriverKey.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.lookUpEdit_bind_driver_key_id;
            this.layoutControlItem7.CustomizationFormText = "Driver key";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(242, 34);
            this.layoutControlItem7.Text = "Driver key";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(49, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btnDriverKey;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(242, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(40, 26);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(40, 26);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(40, 34);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // groupControl_Health
            // 
            this.groupControl_Health.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Health.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Health.Controls.Add(this.layoutControl_Health);
            this.groupControl_Health.Location = new System.Drawing.Point(617, 454);
            this.groupControl_Health.Name = "groupControl_Health";
            this.groupControl_Health.Size = new System.Drawing.Size(296, 156);
            this.groupControl_Health.TabIndex = 9;
            this.groupControl_Health.Text = "Health exam";
            // 
            // layoutControl_Health
            // 
            this.layoutControl_Health.Controls.Add(this.textEdit_bind_health_remainder_days);
            this.layoutControl_Health.Controls.Add(this.dateEdit_bind_health_end_date);
            this.layoutControl_Health.Controls.Add(this.memoEdit_bind_health_comments);
            this.layoutControl_Health.Controls.Add(this.textEdit_bind_health_reference);
            this.layoutControl_Health.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_Health.Location = new System.Drawing.Point(2, 20);
            this.layoutControl_Health.Name = "layoutControl_Health";
            this.layoutControl_Health.Root = this.layoutControlGroup_Health;
            this.layoutControl_Health.Size = new System.Drawing.Size(292, 134);
            this.layoutControl_Health.TabIndex = 0;
            this.layoutControl_Health.Text = "layoutControl1";
            // 
            // textEdit_bind_health_remainder_days
            // 
            this.textEdit_bind_health_remainder_days.Location = new System.Drawing.Point(81, 107);
            this.textEdit_bind_health_remainder_days.Name = "textEdit_bind_health_remainder_days";
            this.textEdit_bind_health_remainder_days.Size = new System.Drawing.Size(63, 20);
            this.textEdit_bind_health_remainder_days.StyleController = this.layoutControl_Health;
            this.textEdit_bind_health_remainder_days.TabIndex = 7;
            // 
            // dateEdit_bind_health_end_date
            // 
            this.dateEdit_bind_health_end_date.EditValue = null;
            this.dateEdit_bind_health_end_date.Location = new System.Drawing.Point(81, 83);
            this.dateEdit_bind_health_end_date.Name = "dateEdit_bind_health_end_date";
            this.dateEdit_bind_health_end_date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_bind_health_end_date.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_bind_health_end_date.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.dateEdit_bind_health_end_date.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_bind_health_end_date.Size = new System.Drawing.Size(204, 20);
            this.dateEdit_bind_health_end_date.StyleController = this.layoutControl_Health;
            this.dateEdit_bind_health_end_date.TabIndex = 6;
            // 
            // memoEdit_bind_health_comments
            // 
            this.memoEdit_bind_health_comments.Location = new System.Drawing.Point(81, 31);
            this.memoEdit_bind_health_comments.Name = "memoEdit_bind_health_comments";
            this.memoEdit_bind_health_comments.Size = new System.Drawing.Size(204, 48);
            this.memoEdit_bind_health_comments.StyleController = this.layoutControl_Health;
            this.memoEdit_bind_health_comments.TabIndex = 5;
            // 
            // textEdit_bind_health_reference
            // 
            this.textEdit_bind_health_reference.Location = new System.Drawing.Point(81, 7);
            this.textEdit_bind_health_reference.Name = "textEdit_bind_health_reference";
            this.textEdit_bind_health_reference.Size = new System.Drawing.Size(204, 20);
            this.textEdit_bind_health_reference.StyleController = this.layoutControl_Health;
            this.textEdit_bind_health_reference.TabIndex = 4;
            // 
            // layoutControlGroup_Health
            // 
            this.layoutControlGroup_Health.CustomizationFormText = "layoutControlGroup_Health";
            this.layoutControlGroup_Health.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_Health.GroupBordersVisible = false;
            this.layoutControlGroup_Health.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem29,
            this.layoutControlItem30,
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.emptySpaceItem2});
            this.layoutControlGroup_Health.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_Health.Name = "layoutControlGroup_Health";
            this.layoutControlGroup_Health.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_Health.Size = new System.Drawing.Size(292, 134);
            this.layoutControlGroup_Health.TextVisible = false;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.textEdit_bind_health_reference;
            this.layoutControlItem29.CustomizationFormText = "Reference";
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem29.Text = "Reference";
            this.layoutControlItem29.TextSize = new System.Drawing.Size(71, 13);
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.memoEdit_bind_health_comments;
            this.layoutControlItem30.CustomizationFormText = "Notes";
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(282, 52);
            this.layoutControlItem30.Text = "Notes";
            this.layoutControlItem30.TextSize = new System.Drawing.Size(71, 13);
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.dateEdit_bind_health_end_date;
            this.layoutControlItem31.CustomizationFormText = "Date exam";
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 76);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem31.Text = "Date exam";
            this.layoutControlItem31.TextSize = new System.Drawing.Size(71, 13);
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.textEdit_bind_health_remainder_days;
            this.layoutControlItem32.CustomizationFormText = "Show reminder";
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 100);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(141, 24);
            this.layoutControlItem32.Text = "Show reminder";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(71, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "days before due";
            this.emptySpaceItem2.Location = new System.Drawing.Point(141, 100);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(141, 24);
            this.emptySpaceItem2.Text = "days before due";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(71, 0);
            this.emptySpaceItem2.TextVisible = true;
            // 
            // groupControl_License
            // 
            this.groupControl_License.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_License.AppearanceCaption.Options.UseFont = true;
            this.groupControl_License.Controls.Add(this.layoutControl_License);
            this.groupControl_License.Location = new System.Drawing.Point(617, 264);
            this.groupControl_License.Name = "groupControl_License";
            this.groupControl_License.Size = new System.Drawing.Size(296, 186);
            this.groupControl_License.TabIndex = 8;
            this.groupControl_License.Text = "License";
            // 
            // layoutControl_License
            // 
            this.layoutControl_License.Controls.Add(this.textEdit_bind_license_remainder_days);
            this.layoutControl_License.Controls.Add(this.dateEdit_bind_license_end_date);
            this.layoutControl_License.Controls.Add(this.dateEdit_bind_license_start_date);
            this.layoutControl_License.Controls.Add(this.memoEdit_bind_license_comments);
            this.layoutControl_License.Controls.Add(this.textEdit_bind_license_reference);
            this.layoutControl_License.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_License.Location = new System.Drawing.Point(2, 20);
            this.layoutControl_License.Name = "layoutControl_License";
            this.layoutControl_License.Root = this.layoutControlGroup_License;
            this.layoutControl_License.Size = new System.Drawing.Size(292, 164);
            this.layoutControl_License.TabIndex = 0;
            this.layoutControl_License.Text = "layoutControl1";
            // 
            // textEdit_bind_license_remainder_days
            // 
            this.textEdit_bind_license_remainder_days.Location = new System.Drawing.Point(81, 137);
            this.textEdit_bind_license_remainder_days.Name = "textEdit_bind_license_remainder_days";
            this.textEdit_bind_license_remainder_days.Size = new System.Drawing.Size(63, 20);
            this.textEdit_bind_license_remainder_days.StyleController = this.layoutControl_License;
            this.textEdit_bind_license_remainder_days.TabIndex = 8;
            // 
            // dateEdit_bind_license_end_date
            // 
            this.dateEdit_bind_license_end_date.EditValue = null;
            this.dateEdit_bind_license_end_date.Location = new System.Drawing.Point(81, 113);
            this.dateEdit_bind_license_end_date.Name = "dateEdit_bind_license_end_date";
            this.dateEdit_bind_license_end_date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_bind_license_end_date.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_bind_license_end_date.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.dateEdit_bind_license_end_date.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_bind_license_end_date.Size = new System.Drawing.Size(204, 20);
            this.dateEdit_bind_license_end_date.StyleController = this.layoutControl_License;
            this.dateEdit_bind_license_end_date.TabIndex = 7;
            // 
            // dateEdit_bind_license_start_date
            // 
            this.dateEdit_bind_license_start_date.EditValue = null;
            this.dateEdit_bind_license_start_date.Location = new System.Drawing.Point(81, 89);
            this.dateEdit_bind_license_start_date.Name = "dateEdit_bind_license_start_date";
            this.dateEdit_bind_license_start_date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_bind_license_start_date.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_bind_license_start_date.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.dateEdit_bind_license_start_date.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_bind_license_start_date.Size = new System.Drawing.Size(204, 20);
            this.dateEdit_bind_license_start_date.StyleController = this.layoutControl_License;
            this.dateEdit_bind_license_start_date.TabIndex = 6;
            // 
            // memoEdit_bind_license_comments
            // 
            this.memoEdit_bind_license_comments.Location = new System.Drawing.Point(81, 31);
            this.memoEdit_bind_license_comments.Name = "memoEdit_bind_license_comments";
            this.memoEdit_bind_license_comments.Size = new System.Drawing.Size(204, 54);
            this.memoEdit_bind_license_comments.StyleController = this.layoutControl_License;
            this.memoEdit_bind_license_comments.TabIndex = 5;
            // 
            // textEdit_bind_license_reference
            // 
            this.textEdit_bind_license_reference.Location = new System.Drawing.Point(81, 7);
            this.textEdit_bind_license_reference.Name = "textEdit_bind_license_reference";
            this.textEdit_bind_license_reference.Size = new System.Drawing.Size(204, 20);
            this.textEdit_bind_license_reference.StyleController = this.layoutControl_License;
            this.textEdit_bind_license_reference.TabIndex = 4;
            // 
            // layoutControlGroup_License
            // 
            this.layoutControlGroup_License.CustomizationFormText = "layoutControlGroup_License";
            this.layoutControlGroup_License.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_License.GroupBordersVisible = false;
            this.layoutControlGroup_License.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.layoutControlItem_LicenseStartDate,
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.emptySpaceItem1});
            this.layoutControlGroup_License.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_License.Name = "layoutControlGroup_License";
            this.layoutControlGroup_License.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_License.Size = new System.Drawing.Size(292, 164);
            this.layoutControlGroup_License.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.textEdit_bind_license_reference;
            this.layoutControlItem24.CustomizationFormText = "Reference";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem24.Text = "Reference";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(71, 13);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.memoEdit_bind_license_comments;
            this.layoutControlItem25.CustomizationFormText = "Notes";
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(282, 58);
            this.layoutControlItem25.Text = "Notes";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(71, 13);
            // 
            // layoutControlItem_LicenseStartDate
            // 
            this.layoutControlItem_LicenseStartDate.Control = this.dateEdit_bind_license_start_date;
            this.layoutControlItem_LicenseStartDate.CustomizationFormText = "Start date";
            this.layoutControlItem_LicenseStartDate.Location = new System.Drawing.Point(0, 82);
            this.layoutControlItem_LicenseStartDate.Name = "layoutControlItem_LicenseStartDate";
            this.layoutControlItem_LicenseStartDate.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem_LicenseStartDate.Text = "Start date";
            this.layoutControlItem_LicenseStartDate.TextSize = new System.Drawing.Size(71, 13);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.dateEdit_bind_license_end_date;
            this.layoutControlItem27.CustomizationFormText = "Expires on";
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 106);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem27.Text = "Expires on";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(71, 13);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.textEdit_bind_license_remainder_days;
            this.layoutControlItem28.CustomizationFormText = "Show reminder";
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(141, 24);
            this.layoutControlItem28.Text = "Show reminder";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(71, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "days before due";
            this.emptySpaceItem1.Location = new System.Drawing.Point(141, 130);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(141, 24);
            this.emptySpaceItem1.Text = "days before due";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(71, 0);
            this.emptySpaceItem1.TextVisible = true;
            // 
            // groupControl_Account
            // 
            this.groupControl_Account.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Account.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Account.Controls.Add(this.layoutControl_Account);
            this.groupControl_Account.Location = new System.Drawing.Point(617, 24);
            this.groupControl_Account.Name = "groupControl_Account";
            this.groupControl_Account.Size = new System.Drawing.Size(296, 236);
            this.groupControl_Account.TabIndex = 7;
            this.groupControl_Account.Text = "User account";
            // 
            // layoutControl_Account
            // 
            this.layoutControl_Account.Controls.Add(this.textEdit_password_confirm);
            this.layoutControl_Account.Controls.Add(this.textEdit_bind_password);
            this.layoutControl_Account.Controls.Add(this.textEdit_bind_email);
            this.layoutControl_Account.Controls.Add(this.radioGroup_bind_user_accout_type);
            this.layoutControl_Account.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_Account.Location = new System.Drawing.Point(2, 20);
            this.layoutControl_Account.Name = "layoutControl_Account";
            this.layoutControl_Account.Root = this.layoutControlGroup_Account;
            this.layoutControl_Account.Size = new System.Drawing.Size(292, 214);
            this.layoutControl_Account.TabIndex = 0;
            this.layoutControl_Account.Text = "layoutControl1";
            // 
            // textEdit_password_confirm
            // 
            this.textEdit_password_confirm.Location = new System.Drawing.Point(94, 185);
            this.textEdit_password_confirm.Name = "textEdit_password_confirm";
            this.textEdit_password_confirm.Properties.PasswordChar = '*';
            this.textEdit_password_confirm.Size = new System.Drawing.Size(191, 20);
            this.textEdit_password_confirm.StyleController = this.layoutControl_Account;
            this.textEdit_password_confirm.TabIndex = 7;
            // 
            // textEdit_bind_password
            // 
            this.textEdit_bind_password.Location = new System.Drawing.Point(94, 161);
            this.textEdit_bind_password.Name = "textEdit_bind_password";
            this.textEdit_bind_password.Properties.PasswordChar = '*';
            this.textEdit_bind_password.Size = new System.Drawing.Size(191, 20);
            this.textEdit_bind_password.StyleController = this.layoutControl_Account;
            this.textEdit_bind_password.TabIndex = 6;
            // 
            // textEdit_bind_email
            // 
            this.textEdit_bind_email.Location = new System.Drawing.Point(94, 137);
            this.textEdit_bind_email.Name = "textEdit_bind_email";
            this.textEdit_bind_email.Size = new System.Drawing.Size(191, 20);
            this.textEdit_bind_email.StyleController = this.layoutControl_Account;
            this.textEdit_bind_email.TabIndex = 5;
            // 
            // radioGroup_bind_user_accout_type
            // 
            this.radioGroup_bind_user_accout_type.Location = new System.Drawing.Point(7, 7);
            this.radioGroup_bind_user_accout_type.Name = "radioGroup_bind_user_accout_type";
            this.radioGroup_bind_user_accout_type.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(7, "None"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Admin"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Location"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Group/department"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5, "Driver"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(6, "Custom", false)});
            this.radioGroup_bind_user_accout_type.Size = new System.Drawing.Size(278, 126);
            this.radioGroup_bind_user_accout_type.StyleController = this.layoutControl_Account;
            this.radioGroup_bind_user_accout_type.TabIndex = 4;
            // 
            // layoutControlGroup_Account
            // 
            this.layoutControlGroup_Account.CustomizationFormText = "layoutControlGroup_Account";
            this.layoutControlGroup_Account.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_Account.GroupBordersVisible = false;
            this.layoutControlGroup_Account.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem33,
            this.layoutControlItem_Email,
            this.layoutControlItem_Password_Confirm,
            this.layoutControlItem_Password});
            this.layoutControlGroup_Account.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_Account.Name = "layoutControlGroup_Account";
            this.layoutControlGroup_Account.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_Account.Size = new System.Drawing.Size(292, 214);
            this.layoutControlGroup_Account.TextVisible = false;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.radioGroup_bind_user_accout_type;
            this.layoutControlItem33.CustomizationFormText = "layoutControlItem33";
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem33.MaxSize = new System.Drawing.Size(0, 130);
            this.layoutControlItem33.MinSize = new System.Drawing.Size(54, 130);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(282, 130);
            this.layoutControlItem33.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextVisible = false;
            // 
            // layoutControlItem_Email
            // 
            this.layoutControlItem_Email.Control = this.textEdit_bind_email;
            this.layoutControlItem_Email.CustomizationFormText = "Email";
            this.layoutControlItem_Email.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItem_Email.Name = "layoutControlItem_Email";
            this.layoutControlItem_Email.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem_Email.Text = "Email / Username";
            this.layoutControlItem_Email.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutControlItem_Password_Confirm
            // 
            this.layoutControlItem_Password_Confirm.Control = this.textEdit_password_confirm;
            this.layoutControlItem_Password_Confirm.CustomizationFormText = "Password confirm";
            this.layoutControlItem_Password_Confirm.Location = new System.Drawing.Point(0, 178);
            this.layoutControlItem_Password_Confirm.Name = "layoutControlItem_Password_Confirm";
            this.layoutControlItem_Password_Confirm.Size = new System.Drawing.Size(282, 26);
            this.layoutControlItem_Password_Confirm.Text = "Password confirm";
            this.layoutControlItem_Password_Confirm.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutControlItem_Password
            // 
            this.layoutControlItem_Password.Control = this.textEdit_bind_password;
            this.layoutControlItem_Password.CustomizationFormText = "Password";
            this.layoutControlItem_Password.Location = new System.Drawing.Point(0, 154);
            this.layoutControlItem_Password.Name = "layoutControlItem_Password";
            this.layoutControlItem_Password.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem_Password.Text = "Password";
            this.layoutControlItem_Password.TextSize = new System.Drawing.Size(84, 13);
            // 
            // groupControl_ContactInfo
            // 
            this.groupControl_ContactInfo.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_ContactInfo.AppearanceCaption.Options.UseFont = true;
            this.groupControl_ContactInfo.Controls.Add(this.layoutControl_ContactInfo);
            this.groupControl_ContactInfo.Location = new System.Drawing.Point(307, 364);
            this.groupControl_ContactInfo.Name = "groupControl_ContactInfo";
            this.groupControl_ContactInfo.Size = new System.Drawing.Size(296, 246);
            this.groupControl_ContactInfo.TabIndex = 3;
            this.groupControl_ContactInfo.Text = "Contact information";
            // 
            // layoutControl_ContactInfo
            // 
            this.layoutControl_ContactInfo.Controls.Add(this.memoEdit_bind_emergency_info);
            this.layoutControl_ContactInfo.Controls.Add(this.textEdit_bind_phone2);
            this.layoutControl_ContactInfo.Controls.Add(this.textEdit_bind_phone1);
            this.layoutControl_ContactInfo.Controls.Add(this.textEdit_bind_zip);
            this.layoutControl_ContactInfo.Controls.Add(this.textEdit_bind_country);
            this.layoutControl_ContactInfo.Controls.Add(this.textEdit_bind_state);
            this.layoutControl_ContactInfo.Controls.Add(this.textEdit_bind_city);
            this.layoutControl_ContactInfo.Controls.Add(this.memoEdit_bind_address);
            this.layoutControl_ContactInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_ContactInfo.Location = new System.Drawing.Point(2, 20);
            this.layoutControl_ContactInfo.Name = "layoutControl_ContactInfo";
            this.layoutControl_ContactInfo.Root = this.layoutControlGroup_ContactInfo;
            this.layoutControl_ContactInfo.Size = new System.Drawing.Size(292, 224);
            this.layoutControl_ContactInfo.TabIndex = 0;
            this.layoutControl_ContactInfo.Text = "layoutControl1";
            // 
            // memoEdit_bind_emergency_info
            // 
            this.memoEdit_bind_emergency_info.Location = new System.Drawing.Point(102, 7);
            this.memoEdit_bind_emergency_info.Name = "memoEdit_bind_emergency_info";
            this.memoEdit_bind_emergency_info.Size = new System.Drawing.Size(183, 19);
            this.memoEdit_bind_emergency_info.StyleController = this.layoutControl_ContactInfo;
            this.memoEdit_bind_emergency_info.TabIndex = 11;
            // 
            // textEdit_bind_phone2
            // 
            this.textEdit_bind_phone2.Location = new System.Drawing.Point(102, 197);
            this.textEdit_bind_phone2.Name = "textEdit_bind_phone2";
            this.textEdit_bind_phone2.Size = new System.Drawing.Size(183, 20);
            this.textEdit_bind_phone2.StyleController = this.layoutControl_ContactInfo;
            this.textEdit_bind_phone2.TabIndex = 10;
            // 
            // textEdit_bind_phone1
            // 
            this.textEdit_bind_phone1.Location = new System.Drawing.Point(102, 173);
            this.textEdit_bind_phone1.Name = "textEdit_bind_phone1";
            this.textEdit_bind_phone1.Size = new System.Drawing.Size(183, 20);
            this.textEdit_bind_phone1.StyleController = this.layoutControl_ContactInfo;
            this.textEdit_bind_phone1.TabIndex = 9;
            // 
            // textEdit_bind_zip
            // 
            this.textEdit_bind_zip.Location = new System.Drawing.Point(102, 149);
            this.textEdit_bind_zip.Name = "textEdit_bind_zip";
            this.textEdit_bind_zip.Size = new System.Drawing.Size(183, 20);
            this.textEdit_bind_zip.StyleController = this.layoutControl_ContactInfo;
            this.textEdit_bind_zip.TabIndex = 8;
            // 
            // textEdit_bind_country
            // 
            this.textEdit_bind_country.Location = new System.Drawing.Point(102, 125);
            this.textEdit_bind_country.Name = "textEdit_bind_country";
            this.textEdit_bind_country.Size = new System.Drawing.Size(183, 20);
            this.textEdit_bind_country.StyleController = this.layoutControl_ContactInfo;
            this.textEdit_bind_country.TabIndex = 7;
            // 
            // textEdit_bind_state
            // 
            this.textEdit_bind_state.Location = new System.Drawing.Point(102, 101);
            this.textEdit_bind_state.Name = "textEdit_bind_state";
            this.textEdit_bind_state.Size = new System.Drawing.Size(183, 20);
            this.textEdit_bind_state.StyleController = this.layoutControl_ContactInfo;
            this.textEdit_bind_state.TabIndex = 6;
            // 
            // textEdit_bind_city
            // 
            this.textEdit_bind_city.Location = new System.Drawing.Point(102, 77);
            this.textEdit_bind_city.Name = "textEdit_bind_city";
            this.textEdit_bind_city.Size = new System.Drawing.Size(183, 20);
            this.textEdit_bind_city.StyleController = this.layoutControl_ContactInfo;
            this.textEdit_bind_city.TabIndex = 5;
            // 
            // memoEdit_bind_address
            // 
            this.memoEdit_bind_address.Location = new System.Drawing.Point(102, 30);
            this.memoEdit_bind_address.Name = "memoEdit_bind_address";
            this.memoEdit_bind_address.Size = new System.Drawing.Size(183, 43);
            this.memoEdit_bind_address.StyleController = this.layoutControl_ContactInfo;
            this.memoEdit_bind_address.TabIndex = 4;
            // 
            // layoutControlGroup_ContactInfo
            // 
            this.layoutControlGroup_ContactInfo.CustomizationFormText = "layoutControlGroup_ContactInfo";
            this.layoutControlGroup_ContactInfo.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_ContactInfo.GroupBordersVisible = false;
            this.layoutControlGroup_ContactInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem38});
            this.layoutControlGroup_ContactInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_ContactInfo.Name = "layoutControlGroup_ContactInfo";
            this.layoutControlGroup_ContactInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_ContactInfo.Size = new System.Drawing.Size(292, 224);
            this.layoutControlGroup_ContactInfo.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.memoEdit_bind_address;
            this.layoutControlItem17.CustomizationFormText = "Address";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(282, 47);
            this.layoutControlItem17.Text = "Address";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(92, 13);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.textEdit_bind_city;
            this.layoutControlItem18.CustomizationFormText = "City";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 70);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem18.Text = "City";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(92, 13);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.textEdit_bind_state;
            this.layoutControlItem19.CustomizationFormText = "State";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 94);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem19.Text = "State";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(92, 13);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.textEdit_bind_country;
            this.layoutControlItem20.CustomizationFormText = "Country";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 118);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem20.Text = "Country";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(92, 13);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.textEdit_bind_zip;
            this.layoutControlItem21.CustomizationFormText = "Zip";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 142);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem21.Text = "Zip";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(92, 13);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.textEdit_bind_phone1;
            this.layoutControlItem22.CustomizationFormText = "Phone #1";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 166);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem22.Text = "Phone #1";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(92, 13);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.textEdit_bind_phone2;
            this.layoutControlItem23.CustomizationFormText = "Phone #2";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 190);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem23.Text = "Phone #2";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(92, 13);
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.memoEdit_bind_emergency_info;
            this.layoutControlItem38.CustomizationFormText = "Emergency info";
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(282, 23);
            this.layoutControlItem38.Text = "Emergency contact";
            this.layoutControlItem38.TextSize = new System.Drawing.Size(92, 13);
            // 
            // groupControl_GeneralInfo
            // 
            this.groupControl_GeneralInfo.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_GeneralInfo.AppearanceCaption.Options.UseFont = true;
            this.groupControl_GeneralInfo.Controls.Add(this.layoutControl_GeneralInfo);
            this.groupControl_GeneralInfo.Location = new System.Drawing.Point(7, 24);
            this.groupControl_GeneralInfo.Name = "groupControl_GeneralInfo";
            this.groupControl_GeneralInfo.Size = new System.Drawing.Size(296, 586);
            this.groupControl_GeneralInfo.TabIndex = 5;
            this.groupControl_GeneralInfo.Text = "General information";
            // 
            // layoutControl_GeneralInfo
            // 
            this.layoutControl_GeneralInfo.Controls.Add(this.btnGroup);
            this.layoutControl_GeneralInfo.Controls.Add(this.radioGroup_bind_user_type);
            this.layoutControl_GeneralInfo.Controls.Add(this.memoEdit_bind_inactive_temporary_reasons);
            this.layoutControl_GeneralInfo.Controls.Add(this.checkEdit_bind_inactive_temporary);
            this.layoutControl_GeneralInfo.Controls.Add(this.memoEdit_bind_comments);
            this.layoutControl_GeneralInfo.Controls.Add(this.memoEdit_bind_certifications);
            this.layoutControl_GeneralInfo.Controls.Add(this.dateEdit_bind_hiredate);
            this.layoutControl_GeneralInfo.Controls.Add(this.dateEdit_bind_birthdate);
            this.layoutControl_GeneralInfo.Controls.Add(this.comboBoxEdit_bind_title);
            this.layoutControl_GeneralInfo.Controls.Add(this.lookUpEdit_bind_department_id);
            this.layoutControl_GeneralInfo.Controls.Add(this.lookUpEdit_bind_location_id);
            this.layoutControl_GeneralInfo.Controls.Add(this.textEdit_bind_position);
            this.layoutControl_GeneralInfo.Controls.Add(this.textEdit_bind_last_name);
            this.layoutControl_GeneralInfo.Controls.Add(this.textEdit_bind_first_name);
            this.layoutControl_GeneralInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_GeneralInfo.Location = new System.Drawing.Point(2, 20);
            this.layoutControl_GeneralInfo.Name = "layoutControl_GeneralInfo";
            this.layoutControl_GeneralInfo.Root = this.layoutControlGroup_GeneralInfo;
            this.layoutControl_GeneralInfo.Size = new System.Drawing.Size(292, 564);
            this.layoutControl_GeneralInfo.TabIndex = 0;
            this.layoutControl_GeneralInfo.Text = "layoutControl1";
            // 
            // btnGroup
            // 
            this.btnGroup.Location = new System.Drawing.Point(249, 173);
            this.btnGroup.Name = "btnGroup";
            this.btnGroup.Size = new System.Drawing.Size(36, 22);
            this.btnGroup.StyleController = this.layoutControl_GeneralInfo;
            this.btnGroup.TabIndex = 21;
            this.btnGroup.Text = "...";
            // 
            // radioGroup_bind_user_type
            // 
            this.radioGroup_bind_user_type.Location = new System.Drawing.Point(109, 79);
            this.radioGroup_bind_user_type.Name = "radioGroup_bind_user_type";
            this.radioGroup_bind_user_type.Properties.Columns = 1;
            this.radioGroup_bind_user_type.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Driver (in reports)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Driver (out reports)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Non Driver (other personnel)")});
            this.radioGroup_bind_user_type.Size = new System.Drawing.Size(176, 66);
            this.radioGroup_bind_user_type.StyleController = this.layoutControl_GeneralInfo;
            this.radioGroup_bind_user_type.TabIndex = 20;
            // 
            // memoEdit_bind_inactive_temporary_reasons
            // 
            this.memoEdit_bind_inactive_temporary_reasons.Location = new System.Drawing.Point(109, 478);
            this.memoEdit_bind_inactive_temporary_reasons.Name = "memoEdit_bind_inactive_temporary_reasons";
            this.memoEdit_bind_inactive_temporary_reasons.Size = new System.Drawing.Size(176, 79);
            this.memoEdit_bind_inactive_temporary_reasons.StyleController = this.layoutControl_GeneralInfo;
            this.memoEdit_bind_inactive_temporary_reasons.TabIndex = 19;
            // 
            // checkEdit_bind_inactive_temporary
            // 
            this.checkEdit_bind_inactive_temporary.Location = new System.Drawing.Point(7, 455);
            this.checkEdit_bind_inactive_temporary.Name = "checkEdit_bind_inactive_temporary";
            this.checkEdit_bind_inactive_temporary.Properties.Caption = "Temporarily inactive";
            this.checkEdit_bind_inactive_temporary.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEdit_bind_inactive_temporary.Size = new System.Drawing.Size(278, 19);
            this.checkEdit_bind_inactive_temporary.StyleController = this.layoutControl_GeneralInfo;
            this.checkEdit_bind_inactive_temporary.TabIndex = 18;
            // 
            // memoEdit_bind_comments
            // 
            this.memoEdit_bind_comments.Location = new System.Drawing.Point(109, 357);
            this.memoEdit_bind_comments.Name = "memoEdit_bind_comments";
            this.memoEdit_bind_comments.Size = new System.Drawing.Size(176, 94);
            this.memoEdit_bind_comments.StyleController = this.layoutControl_GeneralInfo;
            this.memoEdit_bind_comments.TabIndex = 17;
            // 
            // memoEdit_bind_certifications
            // 
            this.memoEdit_bind_certifications.Location = new System.Drawing.Point(109, 271);
            this.memoEdit_bind_certifications.Name = "memoEdit_bind_certifications";
            this.memoEdit_bind_certifications.Size = new System.Drawing.Size(176, 82);
            this.memoEdit_bind_certifications.StyleController = this.layoutControl_GeneralInfo;
            this.memoEdit_bind_certifications.TabIndex = 16;
            // 
            // dateEdit_bind_hiredate
            // 
            this.dateEdit_bind_hiredate.EditValue = null;
            this.dateEdit_bind_hiredate.Location = new System.Drawing.Point(109, 247);
            this.dateEdit_bind_hiredate.Name = "dateEdit_bind_hiredate";
            this.dateEdit_bind_hiredate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_bind_hiredate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_bind_hiredate.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.dateEdit_bind_hiredate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_bind_hiredate.Size = new System.Drawing.Size(176, 20);
            this.dateEdit_bind_hiredate.StyleController = this.layoutControl_GeneralInfo;
            this.dateEdit_bind_hiredate.TabIndex = 15;
            // 
            // dateEdit_bind_birthdate
            // 
            this.dateEdit_bind_birthdate.EditValue = null;
            this.dateEdit_bind_birthdate.Location = new System.Drawing.Point(109, 199);
            this.dateEdit_bind_birthdate.Name = "dateEdit_bind_birthdate";
            this.dateEdit_bind_birthdate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_bind_birthdate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_bind_birthdate.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.dateEdit_bind_birthdate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_bind_birthdate.Size = new System.Drawing.Size(176, 20);
            this.dateEdit_bind_birthdate.StyleController = this.layoutControl_GeneralInfo;
            this.dateEdit_bind_birthdate.TabIndex = 14;
            // 
            // comboBoxEdit_bind_title
            // 
            this.comboBoxEdit_bind_title.Location = new System.Drawing.Point(109, 7);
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
            this.comboBoxEdit_bind_title.Size = new System.Drawing.Size(176, 20);
            this.comboBoxEdit_bind_title.StyleController = this.layoutControl_GeneralInfo;
            this.comboBoxEdit_bind_title.TabIndex = 13;
            // 
            // lookUpEdit_bind_department_id
            // 
            this.lookUpEdit_bind_department_id.Location = new System.Drawing.Point(109, 173);
            this.lookUpEdit_bind_department_id.Name = "lookUpEdit_bind_department_id";
            this.lookUpEdit_bind_department_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_bind_department_id.Properties.NullText = "";
            this.lookUpEdit_bind_department_id.Size = new System.Drawing.Size(136, 20);
            this.lookUpEdit_bind_department_id.StyleController = this.layoutControl_GeneralInfo;
            this.lookUpEdit_bind_department_id.TabIndex = 8;
            // 
            // lookUpEdit_bind_location_id
            // 
            this.lookUpEdit_bind_location_id.Location = new System.Drawing.Point(109, 149);
            this.lookUpEdit_bind_location_id.Name = "lookUpEdit_bind_location_id";
            this.lookUpEdit_bind_location_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_bind_location_id.Properties.NullText = "";
            this.lookUpEdit_bind_location_id.Size = new System.Drawing.Size(176, 20);
            this.lookUpEdit_bind_location_id.StyleController = this.layoutControl_GeneralInfo;
            this.lookUpEdit_bind_location_id.TabIndex = 7;
            // 
            // textEdit_bind_position
            // 
            this.textEdit_bind_position.Location = new System.Drawing.Point(109, 223);
            this.textEdit_bind_position.Name = "textEdit_bind_position";
            this.textEdit_bind_position.Size = new System.Drawing.Size(176, 20);
            this.textEdit_bind_position.StyleController = this.layoutControl_GeneralInfo;
            this.textEdit_bind_position.TabIndex = 6;
            // 
            // textEdit_bind_last_name
            // 
            this.textEdit_bind_last_name.Location = new System.Drawing.Point(109, 55);
            this.textEdit_bind_last_name.Name = "textEdit_bind_last_name";
            this.textEdit_bind_last_name.Size = new System.Drawing.Size(176, 20);
            this.textEdit_bind_last_name.StyleController = this.layoutControl_GeneralInfo;
            this.textEdit_bind_last_name.TabIndex = 5;
            // 
            // textEdit_bind_first_name
            // 
            this.textEdit_bind_first_name.Location = new System.Drawing.Point(109, 31);
            this.textEdit_bind_first_name.Name = "textEdit_bind_first_name";
            this.textEdit_bind_first_name.Size = new System.Drawing.Size(176, 20);
            this.textEdit_bind_first_name.StyleController = this.layoutControl_GeneralInfo;
            this.textEdit_bind_first_name.TabIndex = 4;
            // 
            // layoutControlGroup_GeneralInfo
            // 
            this.layoutControlGroup_GeneralInfo.CustomizationFormText = "layoutControlGroup_GeneralInfo";
            this.layoutControlGroup_GeneralInfo.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_GeneralInfo.GroupBordersVisible = false;
            this.layoutControlGroup_GeneralInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem_Location,
            this.layoutControlItem_Group,
            this.layoutControlItem_Title,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem3,
            this.layoutControlItem_Birthdate});
            this.layoutControlGroup_GeneralInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_GeneralInfo.Name = "layoutControlGroup_GeneralInfo";
            this.layoutControlGroup_GeneralInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_GeneralInfo.Size = new System.Drawing.Size(292, 564);
            this.layoutControlGroup_GeneralInfo.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.textEdit_bind_first_name;
            this.layoutControlItem4.CustomizationFormText = "First name *";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem4.Text = "First name *";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(99, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.textEdit_bind_last_name;
            this.layoutControlItem5.CustomizationFormText = "Last name *";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem5.Text = "Last name *";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(99, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.textEdit_bind_position;
            this.layoutControlItem6.CustomizationFormText = "Function/position";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 216);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem6.Text = "Position";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(99, 13);
            // 
            // layoutControlItem_Location
            // 
            this.layoutControlItem_Location.Control = this.lookUpEdit_bind_location_id;
            this.layoutControlItem_Location.CustomizationFormText = "Location *";
            this.layoutControlItem_Location.Location = new System.Drawing.Point(0, 142);
            this.layoutControlItem_Location.Name = "layoutControlItem_Location";
            this.layoutControlItem_Location.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem_Location.Text = "Location *";
            this.layoutControlItem_Location.TextSize = new System.Drawing.Size(99, 13);
            // 
            // layoutControlItem_Group
            // 
            this.layoutControlItem_Group.Control = this.lookUpEdit_bind_department_id;
            this.layoutControlItem_Group.CustomizationFormText = "Group/department";
            this.layoutControlItem_Group.Location = new System.Drawing.Point(0, 166);
            this.layoutControlItem_Group.Name = "layoutControlItem_Group";
            this.layoutControlItem_Group.Size = new System.Drawing.Size(242, 26);
            this.layoutControlItem_Group.Text = "Group/department *";
            this.layoutControlItem_Group.TextSize = new System.Drawing.Size(99, 13);
            // 
            // layoutControlItem_Title
            // 
            this.layoutControlItem_Title.Control = this.comboBoxEdit_bind_title;
            this.layoutControlItem_Title.CustomizationFormText = "Title";
            this.layoutControlItem_Title.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_Title.Name = "layoutControlItem_Title";
            this.layoutControlItem_Title.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem_Title.Text = "Title";
            this.layoutControlItem_Title.TextSize = new System.Drawing.Size(99, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.dateEdit_bind_hiredate;
            this.layoutControlItem11.CustomizationFormText = "Hired on";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 240);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem11.Text = "Hired on";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(99, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.memoEdit_bind_certifications;
            this.layoutControlItem12.CustomizationFormText = "Certifications";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 264);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(282, 86);
            this.layoutControlItem12.Text = "Certifications";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(99, 13);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.memoEdit_bind_comments;
            this.layoutControlItem13.CustomizationFormText = "Notes";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 350);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(282, 98);
            this.layoutControlItem13.Text = "Notes";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(99, 13);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.checkEdit_bind_inactive_temporary;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 448);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(282, 23);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.memoEdit_bind_inactive_temporary_reasons;
            this.layoutControlItem15.CustomizationFormText = "Inactive reasons";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 471);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(282, 83);
            this.layoutControlItem15.Text = "Reason for inactivity";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(99, 13);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.radioGroup_bind_user_type;
            this.layoutControlItem16.CustomizationFormText = "Person type *";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(0, 70);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(147, 70);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(282, 70);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "Type *";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(99, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnGroup;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(242, 166);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(40, 26);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(40, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(40, 26);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem_Birthdate
            // 
            this.layoutControlItem_Birthdate.Control = this.dateEdit_bind_birthdate;
            this.layoutControlItem_Birthdate.CustomizationFormText = "Birth date";
            this.layoutControlItem_Birthdate.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem_Birthdate.Name = "layoutControlItem_Birthdate";
            this.layoutControlItem_Birthdate.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem_Birthdate.Text = "Birth date";
            this.layoutControlItem_Birthdate.TextSize = new System.Drawing.Size(99, 13);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Location = new System.Drawing.Point(7, 7);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(320, 13);
            this.labelControl2.StyleController = this.layoutControlMain;
            this.labelControl2.TabIndex = 37;
            this.labelControl2.Text = "Plase click on 'Save' button in order to save the changes.";
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_GroupGeneralInfo,
            this.layoutControlItem_GroupAccount,
            this.layoutControlItem_GroupLicense,
            this.layoutControlItem_ShowMessage,
            this.layoutControlItem_GroupDriverKey,
            this.layoutControlItem_GroupImage,
            this.layoutControlItem_GroupHealth,
            this.layoutControlItem_GroupContactInfo,
            this.layoutControlItem_GroupFaces});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(1047, 617);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem_GroupGeneralInfo
            // 
            this.layoutControlItem_GroupGeneralInfo.Control = this.groupControl_GeneralInfo;
            this.layoutControlItem_GroupGeneralInfo.CustomizationFormText = "layoutControlItem_GroupGeneralInfo";
            this.layoutControlItem_GroupGeneralInfo.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItem_GroupGeneralInfo.MaxSize = new System.Drawing.Size(300, 590);
            this.layoutControlItem_GroupGeneralInfo.MinSize = new System.Drawing.Size(300, 590);
            this.layoutControlItem_GroupGeneralInfo.Name = "layoutControlItem_GroupGeneralInfo";
            this.layoutControlItem_GroupGeneralInfo.Size = new System.Drawing.Size(300, 590);
            this.layoutControlItem_GroupGeneralInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_GroupGeneralInfo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_GroupGeneralInfo.TextVisible = false;
            // 
            // layoutControlItem_GroupAccount
            // 
            this.layoutControlItem_GroupAccount.Control = this.groupControl_Account;
            this.layoutControlItem_GroupAccount.CustomizationFormText = "layoutControlItem_GroupAccount";
            this.layoutControlItem_GroupAccount.Location = new System.Drawing.Point(610, 17);
            this.layoutControlItem_GroupAccount.MaxSize = new System.Drawing.Size(300, 240);
            this.layoutControlItem_GroupAccount.MinSize = new System.Drawing.Size(300, 240);
            this.layoutControlItem_GroupAccount.Name = "layoutControlItem_GroupAccount";
            this.layoutControlItem_GroupAccount.Size = new System.Drawing.Size(427, 240);
            this.layoutControlItem_GroupAccount.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_GroupAccount.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_GroupAccount.TextVisible = false;
            // 
            // layoutControlItem_GroupLicense
            // 
            this.layoutControlItem_GroupLicense.Control = this.groupControl_License;
            this.layoutControlItem_GroupLicense.CustomizationFormText = "layoutControlItem_GroupLicense";
            this.layoutControlItem_GroupLicense.Location = new System.Drawing.Point(610, 257);
            this.layoutControlItem_GroupLicense.MaxSize = new System.Drawing.Size(300, 190);
            this.layoutControlItem_GroupLicense.MinSize = new System.Drawing.Size(300, 190);
            this.layoutControlItem_GroupLicense.Name = "layoutControlItem_GroupLicense";
            this.layoutControlItem_GroupLicense.Size = new System.Drawing.Size(427, 190);
            this.layoutControlItem_GroupLicense.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_GroupLicense.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_GroupLicense.TextVisible = false;
            // 
            // layoutControlItem_ShowMessage
            // 
            this.layoutControlItem_ShowMessage.Control = this.labelControl2;
            this.layoutControlItem_ShowMessage.CustomizationFormText = "layoutControlItem_ShowMessage";
            this.layoutControlItem_ShowMessage.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_ShowMessage.Name = "layoutControlItem_ShowMessage";
            this.layoutControlItem_ShowMessage.Size = new System.Drawing.Size(1037, 17);
            this.layoutControlItem_ShowMessage.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_ShowMessage.TextVisible = false;
            this.layoutControlItem_ShowMessage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem_GroupDriverKey
            // 
            this.layoutControlItem_GroupDriverKey.Control = this.groupControl_DriverKey;
            this.layoutControlItem_GroupDriverKey.CustomizationFormText = "layoutControlItem_GroupDriverKey";
            this.layoutControlItem_GroupDriverKey.Location = new System.Drawing.Point(300, 287);
            this.layoutControlItem_GroupDriverKey.MaxSize = new System.Drawing.Size(300, 70);
            this.layoutControlItem_GroupDriverKey.MinSize = new System.Drawing.Size(300, 70);
            this.layoutControlItem_GroupDriverKey.Name = "layoutControlItem_GroupDriverKey";
            this.layoutControlItem_GroupDriverKey.Size = new System.Drawing.Size(310, 70);
            this.layoutControlItem_GroupDriverKey.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_GroupDriverKey.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_GroupDriverKey.TextVisible = false;
            // 
            // layoutControlItem_GroupImage
            // 
            this.layoutControlItem_GroupImage.Control = this.ucImage;
            this.layoutControlItem_GroupImage.Location = new System.Drawing.Point(300, 17);
            this.layoutControlItem_GroupImage.MaxSize = new System.Drawing.Size(300, 270);
            this.layoutControlItem_GroupImage.MinSize = new System.Drawing.Size(300, 270);
            this.layoutControlItem_GroupImage.Name = "layoutControlItem_GroupImage";
            this.layoutControlItem_GroupImage.Size = new System.Drawing.Size(300, 270);
            this.layoutControlItem_GroupImage.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_GroupImage.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_GroupImage.TextVisible = false;
            // 
            // layoutControlItem_GroupHealth
            // 
            this.layoutControlItem_GroupHealth.Control = this.groupControl_Health;
            this.layoutControlItem_GroupHealth.CustomizationFormText = "layoutControlItem_GroupHealth";
            this.layoutControlItem_GroupHealth.Location = new System.Drawing.Point(610, 447);
            this.layoutControlItem_GroupHealth.MaxSize = new System.Drawing.Size(300, 160);
            this.layoutControlItem_GroupHealth.MinSize = new System.Drawing.Size(300, 160);
            this.layoutControlItem_GroupHealth.Name = "layoutControlItem_GroupHealth";
            this.layoutControlItem_GroupHealth.Size = new System.Drawing.Size(427, 160);
            this.layoutControlItem_GroupHealth.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_GroupHealth.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_GroupHealth.TextVisible = false;
            // 
            // layoutControlItem_GroupContactInfo
            // 
            this.layoutControlItem_GroupContactInfo.Control = this.groupControl_ContactInfo;
            this.layoutControlItem_GroupContactInfo.CustomizationFormText = "layoutControlItem_GroupContactInfo";
            this.layoutControlItem_GroupContactInfo.Location = new System.Drawing.Point(300, 357);
            this.layoutControlItem_GroupContactInfo.MaxSize = new System.Drawing.Size(300, 250);
            this.layoutControlItem_GroupContactInfo.MinSize = new System.Drawing.Size(300, 250);
            this.layoutControlItem_GroupContactInfo.Name = "layoutControlItem_GroupContactInfo";
            this.layoutControlItem_GroupContactInfo.Size = new System.Drawing.Size(310, 250);
            this.layoutControlItem_GroupContactInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_GroupContactInfo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_GroupContactInfo.TextVisible = false;
            // 
            // layoutControlItem_GroupFaces
            // 
            this.layoutControlItem_GroupFaces.Control = this.ucFaces;
            this.layoutControlItem_GroupFaces.Location = new System.Drawing.Point(600, 17);
            this.layoutControlItem_GroupFaces.MaxSize = new System.Drawing.Size(10, 270);
            this.layoutControlItem_GroupFaces.MinSize = new System.Drawing.Size(10, 270);
            this.layoutControlItem_GroupFaces.Name = "layoutControlItem_GroupFaces";
            this.layoutControlItem_GroupFaces.Size = new System.Drawing.Size(10, 270);
            this.layoutControlItem_GroupFaces.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_GroupFaces.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_GroupFaces.TextVisible = false;
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "FleetUsers";
            this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "User_Edit";
            this.bindingSource.DataSource = this.dataSet;
            // 
            // UCMainUserEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCMainUserEdit";
            this.Size = new System.Drawing.Size(1064, 670);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.layoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_DriverKey)).EndInit();
            this.groupControl_DriverKey.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_DriverKey)).EndInit();
            this.layoutControl_DriverKey.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_bind_driver_key_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_DriverKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Health)).EndInit();
            this.groupControl_Health.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Health)).EndInit();
            this.layoutControl_Health.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_health_remainder_days.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_bind_health_end_date.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_bind_health_end_date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_bind_health_comments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_health_reference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Health)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_License)).EndInit();
            this.groupControl_License.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_License)).EndInit();
            this.layoutControl_License.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_license_remainder_days.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_bind_license_end_date.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_bind_license_end_date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_bind_license_start_date.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_bind_license_start_date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_bind_license_comments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_license_reference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_License)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_LicenseStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Account)).EndInit();
            this.groupControl_Account.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Account)).EndInit();
            this.layoutControl_Account.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_password_confirm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_password.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_email.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_bind_user_accout_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Account)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Email)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Password_Confirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Password)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ContactInfo)).EndInit();
            this.groupControl_ContactInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_ContactInfo)).EndInit();
            this.layoutControl_ContactInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_bind_emergency_info.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_phone2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_phone1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_zip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_country.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_state.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_city.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_bind_address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_ContactInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_GeneralInfo)).EndInit();
            this.groupControl_GeneralInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_GeneralInfo)).EndInit();
            this.layoutControl_GeneralInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_bind_user_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_bind_inactive_temporary_reasons.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_inactive_temporary.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_bind_comments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_bind_certifications.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_bind_hiredate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_bind_hiredate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_bind_birthdate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_bind_birthdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_bind_title.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_bind_department_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_bind_location_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_position.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_last_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_first_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_GeneralInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Location)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Group)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Birthdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GroupGeneralInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GroupAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GroupLicense)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ShowMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GroupDriverKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GroupImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GroupHealth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GroupContactInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GroupFaces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_ShowMessage;
        private telbeZo.DataSets.FleetUsers dataSet;
        private quaviVia.DevExpressEx.BindingSourceExt bindingSource;
        private DevExpress.XtraEditors.GroupControl groupControl_GeneralInfo;
        private DevExpress.XtraLayout.LayoutControl layoutControl_GeneralInfo;
        private DevExpress.XtraEditors.SimpleButton btnGroup;
        private DevExpress.XtraEditors.RadioGroup radioGroup_bind_user_type;
        private DevExpress.XtraEditors.MemoEdit memoEdit_bind_inactive_temporary_reasons;
        private DevExpress.XtraEditors.CheckEdit checkEdit_bind_inactive_temporary;
        private DevExpress.XtraEditors.MemoEdit memoEdit_bind_comments;
        private DevExpress.XtraEditors.MemoEdit memoEdit_bind_certifications;
        private DevExpress.XtraEditors.DateEdit dateEdit_bind_hiredate;
        private DevExpress.XtraEditors.DateEdit dateEdit_bind_birthdate;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_bind_title;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_bind_department_id;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_bind_location_id;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_position;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_last_name;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_first_name;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_GeneralInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Location;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Group;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Title;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Birthdate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_GroupGeneralInfo;
        private DevExpress.XtraEditors.GroupControl groupControl_Health;
        private DevExpress.XtraLayout.LayoutControl layoutControl_Health;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_health_remainder_days;
        private DevExpress.XtraEditors.DateEdit dateEdit_bind_health_end_date;
        private DevExpress.XtraEditors.MemoEdit memoEdit_bind_health_comments;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_health_reference;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_Health;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.GroupControl groupControl_License;
        private DevExpress.XtraLayout.LayoutControl layoutControl_License;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_license_remainder_days;
        private DevExpress.XtraEditors.DateEdit dateEdit_bind_license_end_date;
        private DevExpress.XtraEditors.DateEdit dateEdit_bind_license_start_date;
        private DevExpress.XtraEditors.MemoEdit memoEdit_bind_license_comments;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_license_reference;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_License;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_LicenseStartDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.GroupControl groupControl_Account;
        private DevExpress.XtraLayout.LayoutControl layoutControl_Account;
        private DevExpress.XtraEditors.TextEdit textEdit_password_confirm;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_password;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_email;
        private DevExpress.XtraEditors.RadioGroup radioGroup_bind_user_accout_type;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_Account;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Email;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Password_Confirm;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Password;
        private DevExpress.XtraEditors.GroupControl groupControl_ContactInfo;
        private DevExpress.XtraLayout.LayoutControl layoutControl_ContactInfo;
        private DevExpress.XtraEditors.MemoEdit memoEdit_bind_emergency_info;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_phone2;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_phone1;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_zip;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_country;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_state;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_city;
        private DevExpress.XtraEditors.MemoEdit memoEdit_bind_address;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_ContactInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_GroupContactInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_GroupAccount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_GroupLicense;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_GroupHealth;
        private DevExpress.XtraEditors.GroupControl groupControl_DriverKey;
        private DevExpress.XtraLayout.LayoutControl layoutControl_DriverKey;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_DriverKey;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_GroupDriverKey;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_bind_driver_key_id;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SimpleButton btnDriverKey;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private UCUserEditImage ucImage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_GroupImage;
        private UCUserEditFaces ucFaces;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_GroupFaces;
    }
}
