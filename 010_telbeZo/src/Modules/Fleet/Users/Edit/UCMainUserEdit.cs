/*
 * A user control that adds or edits one person record. The designer-built editors are bound
 * through bindingSource to the model's UserEditSource. LoadData refreshes the model, the image and
 * faces child controls, the button permissions and the mandatory-field captions. The bottom-panel
 * buttons call SaveUser and DeleteUser, which validate, call the model, raise UserSaved and may
 * navigate back. The model and the loadingData flag are shared by every handler: while LoadData
 * runs, the flag makes the change handlers return early, so values set by binding do not trigger
 * permission or caption updates halfway through a load.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using telbeZo.Common;
using telbeZo.Models.Fleet.Users.Edit;
using quaviVia;
using quaviVia.Settings;
using System.Drawing;
using telbeZo.Modules.Nomenclator;
using telbeZo.Models.Fleet.Users.AssignationKey;
using telbeZo.Modules.Fleet.AssignationKey;

namespace telbeZo.Modules.Fleet.Users.Edit
{
    public partial class UCMainUserEdit : UCStandard
    {
        /// <summary>
        /// Raised with the person's id after a save, a faces change or a permissions save, and with
        /// null after a delete. A subscriber can use it to refresh whatever list opened this
        /// editor.
        /// </summary>
        internal delegate void OnUserSaved(int? userID);
        internal event OnUserSaved UserSaved;

        /// <summary>
        /// Passes the image string from the model's OnFaceDeleted event to subscribers unchanged.
        /// </summary>
        internal delegate void OnFaceDeletedHandler(string faceImage);
        internal event OnFaceDeletedHandler DeleteParentFace;

        /// <summary>
        /// Taken from the base class in the constructor and handed to ucImage and ucFaces as their
        /// BaseModel, so all three controls act on the same record.
        /// </summary>
        private UserEditModel model;
        /// <summary>
        /// The location, department and driver-key lookups are filled only on the first LoadData;
        /// later reloads skip that work.
        /// </summary>
        private bool commonDataLoaded = false;
        /// <summary>
        /// Set to true for the whole of LoadData. The EditValueChanged handlers check it and return
        /// early, so values pushed in by data binding do not recompute permissions or captions
        /// mid-load.
        /// </summary>
        private bool loadingData;

        private bool _showFaces;
        /// <summary>
        /// Shows either the faces control or the single image control in the same layout slot, and
        /// resizes the contact block so the middle column keeps its total height.
        /// </summary>
        private bool showFaces
        {
            get
            {
                return _showFaces;
            }
            set
            {
                // The previous state is kept so the contact-info height changes only on a real
                // transition, not on every assignment.
                bool wasShown = _showFaces;
                _showFaces = value;

                if (value)
                {

                    layoutControlItem_GroupFaces.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem_GroupImage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                    // The faces item gets the image item's minimum size plus 10 px in height, for
                    // example 300x270 becomes 300x280. Setting MaxSize equal to it pins the size.
                    layoutControlItem_GroupFaces.MinSize = new Size(layoutControlItem_GroupImage.MinSize.Width,
                                                                    layoutControlItem_GroupImage.MinSize.Height+10);
                    layoutControlItem_GroupFaces.MaxSize = layoutControlItem_GroupFaces.MinSize;

                    if (!wasShown)
                    {
                        // Takes the extra 10 px back from contact info (250 becomes 240). It runs
                        // only on a false-to-true change, so setting true twice does not shrink it
                        // twice.
                        layoutControlItem_GroupContactInfo.MinSize = new Size(layoutControlItem_GroupContactInfo.MinSize.Width,
                                                                              layoutControlItem_GroupContactInfo.MinSize.Height-10);
                        layoutControlItem_GroupContactInfo.MaxSize = layoutControlItem_GroupContactInfo.MinSize;
                    }
                }
                else
                {
                    layoutControlItem_GroupFaces.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItem_GroupImage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                    if (wasShown)
                    {
                        // Gives contact info back its 10 px, but only when faces were shown
                        // before. This undoes the shrink on a true-to-false change.
                        layoutControlItem_GroupContactInfo.MinSize = new Size(layoutControlItem_GroupContactInfo.MinSize.Width,
                                                                              layoutControlItem_GroupContactInfo.MinSize.Height+10);
                        layoutControlItem_GroupContactInfo.MaxSize = layoutControlItem_GroupContactInfo.MinSize;
                    }
                }
            }
        }

        /// <summary>
        /// The base constructor receives the model factory as a method group. GetModel below then
        /// returns the instance the base created.
        /// </summary>
        public UCMainUserEdit()
           : base(UCMainUserEdit.CreateModel<UserEditModel>)
        {
            this.InitializeComponent();

            // The placeholder caption until LoadData sets the add or edit caption.
            this.Caption = "Add new person";

            // _showFaces already defaults to false, so wasShown is false here. Only the visibility
            // is set and contact info keeps its designer size.
            this.showFaces = false;

            // Binding is wired before the model exists. The data source is pointed at the model's
            // UserEditSource a few lines below, replacing the designer's dataSet/User_Edit source.
            CommonBinding.Bind(this, this.bindingSource);

            this.model = this.GetModel<UserEditModel>();

            // The wait form for the server email check opens and closes through these handlers.
            // Both run their UI work through ControlExt.SafeInvoke.
            this.model.OnValidateServerEmailStart += ValidateServerEmailStart;
            this.model.OnValidateServerEmailEnd += ValidateServerEmailEnd;

            model.OnPermissionsSaved += PermissionsSaved;
            model.OnFacesModified += FacesModified;

            model.OnFaceDeleted += FaceDeleted;

            this.bindingSource.Parent = this;
            this.bindingSource.DataSource = model.UserEditSource;

            // The image control is given the shared model. Its ShowMessage event reuses the "click
            // Save" banner logic of this control.
            ucImage.BaseModel = this.model;
            ucImage.ShowMessage += ShowMessage;

            ucFaces.BaseModel = this.model;

            // All three handlers return early while loadingData is true. They fire again for user
            // edits only.
            radioGroup_bind_user_type.EditValueChanged += UserTypeValueChanged;
            radioGroup_bind_user_accout_type.EditValueChanged += UserAccountTypeValueChanged;
            lookUpEdit_bind_location_id.EditValueChanged += LocationValueChanged;

            btnGroup.Click += OpenNomenclator;
            btnDriverKey.Click += AssignDriverKey;

            #region user_account_type

            // radio items: None | Admin | Location | Group/Department | Driver | Custom

            if (MainSettings.UserAccountType != UserAccountType.BrivedorUser &&
                MainSettings.UserAccountType != UserAccountType.AdminUser)
            {
                // Indexes 1, 2 and 3 are the Admin, Location and Group/department items in the
                // designer's item order. Reordering the radio items would disable the wrong
                // choices. These options stay available only when the signed-in account type is
                // one of the two listed above.
                this.radioGroup_bind_user_accout_type.Properties.Items[1].Enabled = false;

                this.radioGroup_bind_user_accout_type.Properties.Items[2].Enabled = false;

                this.radioGroup_bind_user_accout_type.Properties.Items[3].Enabled = false;
            }

            #endregion
        }

        /// <summary>
        /// The steps run in order: caption, lookups, model data, faces layout, permissions, child
        /// controls, password confirm, banner, then captions. Captions come last because they read
        /// the freshly bound radio values.
        /// </summary>
        protected override void LoadData()
        {
            this.loadingData = true;

            // A non-null userID in the load parameters means an existing person is being edited.
            // Null means a new one.
            if (model.loadParams.userID != null)
            {
                this.Caption = "Edit person " + this.model.loadParams.fullName;
            }
            else
            {
                this.Caption = "Add new person";
            }

            // The field is passed before it is set to true, so the first call fills the lookups
            // and later calls skip them.
            this.InitEditors(this.commonDataLoaded);

            if (commonDataLoaded == false)
                commonDataLoaded = true;

            // showFaces is read from the model only after its LoadData, because the model decides
            // it during the load.
            this.model.LoadData(null);

            this.showFaces = model.showFaces;

            // Permissions are first computed with a null location. LocationValueChanged later
            // passes the picked location.
            this.CheckPermissions(null);

            this.ucImage.LoadData();
            this.ucFaces.LoadData();

            // The confirm box is not bound, so it gets a copy of the loaded password. Without
            // this, ValidateForm's match check would fail on any save of an existing account where
            // the password was not retyped.
            this.textEdit_password_confirm.Text = this.textEdit_bind_password.Text;

            // Each load clears the "click Save" banner that ShowMessage may have shown after a key
            // change.
            this.HideMessage();

            this.ChangeCaptionMandatoryDriverFields();
            this.ChangeCaptionMandatoryUserAccountFields();

            this.loadingData = false;
        }

        /// <summary>
        /// The parameter shadows the field of the same name. LoadData passes the field's value from
        /// before it sets it to true.
        /// </summary>
        private void InitEditors(bool commonDataLoaded)
        {
            if (!commonDataLoaded)
            {
                CommonEditors.Set_Locations(SoftwareModules.FleetManager, new LookUpEdit[] { lookUpEdit_bind_location_id }, true);

                CommonEditors.Set_Departments(SoftwareModules.FleetManager, new LookUpEdit[] { lookUpEdit_bind_department_id }, true);

                this.InitEditorsDriversKey();
            }
        }

        /// <summary>
        /// Kept separate so AssignDriverKey can reload the key list after a new key is assigned,
        /// without refilling locations and departments.
        /// </summary>
        private void InitEditorsDriversKey()
        {
            CommonEditors.Set_Drivers_Keys(new LookUpEdit[] { lookUpEdit_bind_driver_key_id }, false);
        }

        #region behavior

        /// <summary>
        /// Detaches the model and ucImage handlers attached in the constructor before the base
        /// disposal runs.
        /// </summary>
        protected override void OnDisposing()
        {
            this.model.OnValidateServerEmailStart -= ValidateServerEmailStart;
            this.model.OnValidateServerEmailEnd -= ValidateServerEmailEnd;

            model.OnPermissionsSaved -= PermissionsSaved;
            model.OnFacesModified -= FacesModified;

            model.OnFaceDeleted -= FaceDeleted;

            ucImage.ShowMessage -= ShowMessage;

            base.OnDisposing();
        }

        private void ValidateServerEmailStart(object sender, EventArgs e)
        {
            ControlExt.SafeInvoke(this, () =>
            {
                WaitManager.ShowForm("Validating email...", -1);
            }, true);
        }

        private void ValidateServerEmailEnd(object sender, EventArgs e)
        {
            ControlExt.SafeInvoke(this, () =>
            {
                WaitManager.CloseForm();
            }, true);
        }

        /// <summary>
        /// Forwards the model's permissions-saved id to UserSaved. A null id also navigates back.
        /// </summary>
        private void PermissionsSaved(int? userID)
        {
            if (UserSaved != null)
                UserSaved(userID);

            if (userID == null)
            {
                this.GoBack();
            }
        }

        /// <summary>
        /// Face changes are reported upward only for a person that already exists, since a new
        /// person has no id to report.
        /// </summary>
        private void FacesModified(object sender, EventArgs e)
        {
            if (model.loadParams.userID != null)
            {
                if (UserSaved != null)
                    UserSaved(model.loadParams.userID);
            }
        }

        private void FaceDeleted(string faceImage)
        {
            if (DeleteParentFace != null)
                DeleteParentFace(faceImage);
        }

        /// <summary>
        /// Ignored during loads. An empty lookup converts to 0 rather than null, so the model sees
        /// 0 for "no location" here, while LoadData passes null.
        /// </summary>
        private void LocationValueChanged(object sender, EventArgs e)
        {
            if (this.loadingData)
                return;

            var lue = sender as LookUpEdit;

            var locationID = Conversion.ToInteger(lue.EditValue, 0);

            this.CheckPermissions(locationID);
        }

        private void UserTypeValueChanged(object sender, EventArgs e)
        {
            if (this.loadingData)
                return;

            this.ChangeCaptionMandatoryDriverFields();
            this.ChangeCaptionMandatoryUserAccountFields();
        }

        private void UserAccountTypeValueChanged(object sender, EventArgs e)
        {
            if (this.loadingData)
                return;

            this.ChangeCaptionMandatoryUserAccountFields();
        }

        /// <summary>
        /// Opens the department editor as a modal dialog (id 0, type Department). When it reports a
        /// department refresh, the department lookup is reloaded so new or renamed entries appear
        /// without reopening this screen.
        /// </summary>
        private void OpenNomenclator(object sender, EventArgs e)
        {
            UCNomenclator nomenclator = new UCNomenclator();

            nomenclator.OnRefreshParentSource += (NomenclatorType nomenclatorType) =>
            {
                if (nomenclatorType == NomenclatorType.Department)
                    CommonEditors.Set_Departments(SoftwareModules.FleetManager, new LookUpEdit[] { lookUpEdit_bind_department_id }, true);
            };

            nomenclator.nomenclatorID = 0;
            nomenclator.nomenclatorType = NomenclatorType.Department;
            nomenclator.OnTransitionCompleted();
            nomenclator.ShowDialog();
        }

        /// <summary>
        /// The key's serial number is read from the lookup's serial_number column and passed, with
        /// the person's id and name, to the key-assignment dialog.
        /// </summary>
        private void AssignDriverKey(object sender, EventArgs e)
        {
            var keySerialNumber = Conversion.ToString(this.lookUpEdit_bind_driver_key_id.GetColumnValue("serial_number"));

            UCDriverKeys key = new UCDriverKeys();

            key.loadParams = new Models.Fleet.Users.AssignationKey.LoadParams(this.model.loadParams.userID, this.model.loadParams.fullName, keySerialNumber);

            key.OnAssignationResult += (object s, DriverKeyAssignationResult result) =>
            {
                // The key list is reloaded only when the result carries a key id. The model always
                // applies the result, and ShowMessage asks the user to save, because the change is
                // not persisted yet.
                if (result.keyID != null)
                {
                    this.InitEditorsDriversKey();
                }

                model.ChangeUserDriverKeyAssignation(result);
                this.ShowMessage();
            };
            key.OnTransitionCompleted();
            key.ShowDialog();
        }

        /// <summary>
        /// Maps the model's permission to button states. With FullPermission all buttons apply,
        /// with Delete, Permissions and Config Email only for an existing person. With ReadWrite
        /// Delete is always disabled with Permission scope. Any other value disables everything
        /// with Permission scope. Face deletion follows FullPermission only.
        /// </summary>
        private void CheckPermissions(int? locationID)
        {
            var permission = model.PermsUserEdit(locationID);

            if (permission == UserPermisionType.FullPermission)
            {
                this.panelBottom.EnableButton("BtnSave");
                this.panelBottom.EnableButton("BtnSaveReturn");

                if (model.loadParams.userID != null)
                {
                    this.EnablePermissionsButton();
                    this.panelBottom.EnableButton("BtnDelete");
                    this.panelBottom.EnableButton("BtnConfigEmail");
                }
                else
                {
                    this.panelBottom.DisableButton("BtnDelete", DisableScope.None);
                    this.panelBottom.DisableButton("BtnPermissions", DisableScope.None);
                    this.panelBottom.DisableButton("BtnConfigEmail", DisableScope.None);
                }
            }
            else if (permission == UserPermisionType.ReadWrite)
            {
                this.panelBottom.EnableButton("BtnSave");
                this.panelBottom.EnableButton("BtnSaveReturn");

                this.panelBottom.DisableButton("BtnDelete", DisableScope.Permission);

                if (model.loadParams.userID != null)
                {
                    this.EnablePermissionsButton();
                    this.panelBottom.EnableButton("BtnConfigEmail");
                }
                else
                {
                    this.panelBottom.DisableButton("BtnPermissions", DisableScope.None);
                    this.panelBottom.DisableButton("BtnConfigEmail", DisableScope.None);
                }
            }
            else
            {
                this.panelBottom.DisableButton("BtnSave", DisableScope.Permission);
                this.panelBottom.DisableButton("BtnSaveReturn", DisableScope.Permission);
                this.panelBottom.DisableButton("BtnDelete", DisableScope.Permission);
                this.panelBottom.DisableButton("BtnPermissions", DisableScope.Permission);
                this.panelBottom.DisableButton("BtnConfigEmail", DisableScope.Permission);
            }

            ucFaces.AllowDelete = (permission == UserPermisionType.FullPermission);
        }

        /// <summary>
        /// The Permissions button is enabled only for an existing person whose loaded row exists
        /// and whose stored account type is not NoUser. Any exception while reading that value
        /// leaves it disabled.
        /// </summary>
        private void EnablePermissionsButton()
        {
            if (model.loadParams.userID == null)
            {
                this.panelBottom.DisableButton("BtnPermissions", DisableScope.None);
                return;
            }

            if (model.UserLine == null)
            {
                this.panelBottom.DisableButton("BtnPermissions", DisableScope.None);
                return;
            }

            try
            {
                UserAccountType accountType =
                    (UserAccountType) model.UserLine.GetValue<Int32>("user_accout_type");

                if (accountType == UserAccountType.NoUser)
                {
                    this.panelBottom.DisableButton("BtnPermissions", DisableScope.None);
                }
                else
                {
                    this.panelBottom.EnableButton("BtnPermissions");
                }
            }
            catch
            {
                this.panelBottom.DisableButton("BtnPermissions", DisableScope.None);
            }
        }

        /// <summary>
        /// The banner appears only for existing people. A new person is saved by the normal Save
        /// flow anyway.
        /// </summary>
        private void ShowMessage()
        {
            if (model.loadParams.userID != null)
            {
                this.layoutControlItem_ShowMessage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        private void HideMessage()
        {
            this.layoutControlItem_ShowMessage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// The checks run in a fixed order and stop at the first failure, after showing a message
        /// and, for most checks, focusing the field. For example, a Driver with mandatory fields on
        /// and no title fails on the title before the names are checked.
        /// </summary>
        private bool ValidateForm()
        {
            string message;

            if (MainSettings.ActivateFleetMandatoryFields &&
                Conversion.ToInteger(radioGroup_bind_user_type.EditValue, 0) == (Int32)UserType.Driver &&
                Conversion.ToString(comboBoxEdit_bind_title.EditValue) == string.Empty)
            {
                message = "Please select the title !";
                MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.comboBoxEdit_bind_title.Focus();
                return false;
            }

            if (!Validation.ValidateTextEdit(this.textEdit_bind_first_name, "Please enter the first name !"))
                return false;

            if (!Validation.ValidateTextEdit(this.textEdit_bind_last_name, "Please enter the last name !"))
                return false;

            // A radio group with nothing selected converts to 0, which is the "no type" case
            // caught here.
            if (Conversion.ToInteger(this.radioGroup_bind_user_type.EditValue, 0) == 0)
            {
                message = "Please select the person type !";
                MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.radioGroup_bind_user_type.Focus();
                return false;
            }

            //location
            if (!(
                  (MainSettings.UserAccountType == UserAccountType.AdminUser ||
                   MainSettings.UserAccountType == UserAccountType.BrivedorUser) &&
                  (Conversion.ToInteger(this.radioGroup_bind_user_type.EditValue, 0) !=
                   (Int32) UserType.Driver)
                ))
            {
                // A location is required unless the signed-in account is Admin or Brivedor and the
                // person is not a driver. An admin saving a non-driver may leave it empty. An
                // admin saving a driver, or a location-level account saving anyone, must pick one.
                if (
                    !Validation.ValidateLookupEditWithKey(this.lookUpEdit_bind_location_id, "location_id",
                        "Please select a location for this person !"))
                    return false;
            }

            //department
            if (
                Conversion.ToInteger(this.radioGroup_bind_user_type.EditValue, 0) == (Int32) UserType.Driver &&
                !MainSettings.IsVisibleOutsideGroup(SoftwareModules.FleetManager))
            {
                // Drivers must have a department when the setting for visibility outside the group
                // is off for the fleet module.
                if (
                    !Validation.ValidateLookupEditWithKey(this.lookUpEdit_bind_department_id, "department_id",
                        "Please select a department / group for this person !"))
                    return false;
            }

            //location user account
            if (Conversion.ToInteger(this.radioGroup_bind_user_accout_type.EditValue, 0) == (int) UserAccountType.LocationUser)
            {
                // A location-type login account needs a location even where the earlier location
                // rule let an admin skip it.
                var msg = "You have setup a location user account. " + Environment.NewLine;
                msg += "Please select the location for this person !";
                if (!Validation.ValidateLookupEditWithKey(this.lookUpEdit_bind_location_id, "location_id", msg))
                    return false;
            }

            //group/department user account
            if (
                Conversion.ToInteger(this.radioGroup_bind_user_accout_type.EditValue, 0) ==
                (int) UserAccountType.DepartmentUser)
            {
                var msg = "You have setup a group/department user account. " + Environment.NewLine;
                msg += "Please select the group/department for this person !";
                if (!Validation.ValidateLookupEditWithKey(this.lookUpEdit_bind_department_id, "department_id", msg))
                    return false;
            }

            //mandatory - driver
            if (MainSettings.ActivateFleetMandatoryFields &&
                Conversion.ToInteger(radioGroup_bind_user_type.EditValue, 0) == (Int32) UserType.Driver)
            {
                // The license start date editor is in the License group, but it is validated here
                // with the driver's other mandatory fields.
                if (!Validation.ValidateTextEdit(this.dateEdit_bind_birthdate, "Please enter the birth date !"))
                    return false;

                if (!Validation.ValidateTextEdit(this.dateEdit_bind_license_start_date, "Please enter the license start date !"))
                    return false;
            }

            //email
            EmailValidator emailValidator;

            // Any account type other than NoUser needs an email, a valid email format, a password
            // and a matching confirmation, in that order.
            if (Conversion.ToInteger(this.radioGroup_bind_user_accout_type.EditValue, 0) != (int)UserAccountType.NoUser)
            {

                if (!Validation.ValidateTextEdit(this.textEdit_bind_email, "Please enter the email address for this person !")) return false;

                emailValidator = new EmailValidator();

                if (!emailValidator.IsValidEmail(this.textEdit_bind_email.Text))
                {
                    message = "The email address in invalid !";
                    MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.textEdit_bind_email.Focus();
                    return false;
                }

                //password
                if (!Validation.ValidateTextEdit(this.textEdit_bind_password, "Please enter the password account for this person !")) return false;

                //password confirm
                if (this.textEdit_bind_password.Text != this.textEdit_password_confirm.Text)
                {
                    message = "Password and password confirm are not the same !";
                    MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            //email can be blank
            string errorMessage;
            // Uniqueness is checked whenever the email is non-blank, even for a person with no
            // login account. The model supplies the message text.
            if (Conversion.ToString(this.textEdit_bind_email.Text).Trim() != string.Empty)
            {
                if (!model.IsEmailUnique(out errorMessage))
                {
                    MessageBox.Show(errorMessage, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// These captions show with a trailing "*" which fields ValidateForm treats as required for
        /// drivers. Change both together.
        /// </summary>
        private void ChangeCaptionMandatoryDriverFields()
        {
            if (!MainSettings.ActivateFleetMandatoryFields)
                return;

            var userType = Conversion.ToInteger(radioGroup_bind_user_type.EditValue, 0);

            if (userType == (Int32)UserType.Driver)
            {
                this.layoutControlItem_Title.Text = "Title *";
                this.layoutControlItem_Birthdate.Text = "Birth date *";
                this.layoutControlItem_LicenseStartDate.Text = "Start date *";
            }
            else
            {
                this.layoutControlItem_Title.Text = "Title";
                this.layoutControlItem_Birthdate.Text = "Birth date";
                this.layoutControlItem_LicenseStartDate.Text = "Start date";
            }
        }

        /// <summary>
        /// The location caption follows the same three-way rule as the location check in
        /// ValidateForm. The department and credential captions depend on the visibility setting
        /// and the selected account type.
        /// </summary>
        private void ChangeCaptionMandatoryUserAccountFields()
        {
            var userAccountType = Conversion.ToInteger(this.radioGroup_bind_user_accout_type.EditValue, 0);

            //location
            if (!
                (MainSettings.UserAccountType == UserAccountType.AdminUser || MainSettings.UserAccountType == UserAccountType.BrivedorUser)
               )
            {
                this.layoutControlItem_Location.Text = "Location *";
            }
            else if (userAccountType == (Int32)UserAccountType.LocationUser)
            {
                this.layoutControlItem_Location.Text = "Location *";
            }
            else
            {
                if (Conversion.ToInteger(this.radioGroup_bind_user_type.EditValue, 0) == (Int32)UserType.Driver)
                {
                    this.layoutControlItem_Location.Text = "Location *";
                }
                else
                {
                    this.layoutControlItem_Location.Text = "Location";
                }
            }

            //department
            if (!
                MainSettings.IsVisibleOutsideGroup(SoftwareModules.FleetManager))
            {
                this.layoutControlItem_Group.Text = "Group/department *";
            }
            else if (userAccountType == (Int32)UserAccountType.DepartmentUser)
            {
                this.layoutControlItem_Group.Text = "Group/department *";
            }
            else
            {
                this.layoutControlItem_Group.Text = "Group/department";
            }

            if (userAccountType != (Int32)UserAccountType.NoUser)
            {
                this.layoutControlItem_Email.Text = "Email / Username *";
                this.layoutControlItem_Password.Text = "Password *";
                this.layoutControlItem_Password_Confirm.Text = "Password confirm *";
            }
            else
            {
                this.layoutControlItem_Email.Text = "Email / Username";
                this.layoutControlItem_Password.Text = "Password";
                this.layoutControlItem_Password_Confirm.Text = "Password confirm";
            }
        }

        /// <summary>
        /// A save reports the id through UserSaved, even when the status shows a concurrency
        /// conflict. Modified reloads the current data. Any other non-OK status leaves the screen.
        /// </summary>
        private void SaveUser(bool goBack)
        {
            if (!this.ValidateForm())
                return;

            WaitManager.ShowForm();

            UpdateStatus saveStatus;

            if (this.model.SaveUser(out saveStatus))
            {
                if (UserSaved != null)
                    UserSaved(model.loadParams.userID);

                if (saveStatus != UpdateStatus.UpdateOk)
                {
                    WaitManager.CloseForm();

                    // The second argument is true only for Modified, so the helper can word the
                    // message differently for the other conflict outcome.
                    var message = Common.CommonStrings.GetOptimisticUpdateMessage("person",
                        (saveStatus == UpdateStatus.Modified) ? true : false);
                    MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    if (saveStatus == UpdateStatus.Modified)
                        this.LoadData();
                    else
                        this.GoBack();

                    return;
                }

                // Save without return reloads so the editor shows the stored row, then briefly
                // shows the success form.
                if (!goBack)
                    this.LoadData();

                WaitManager.CloseForm();
                WaitManager.ShowForm("The person has been saved !");

                if (goBack)
                {
                    // Waits one second on the UI thread so the success form stays visible before
                    // the view closes.
                    System.Threading.Thread.Sleep(1000);
                    this.GoBack();
                }
            }
            else
            {
                WaitManager.CloseForm();
            }
        }

        /// <summary>
        /// Asks for confirmation, then raises UserSaved with null on success so listeners can drop
        /// the person. The one-second pause keeps the message visible before navigating back.
        /// </summary>
        private void DeleteUser()
        {
            var message = "Are you sure you want to delete this person ?";
            var msgResult = MessageBox.Show(message, "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (msgResult == DialogResult.No)
            {
                return;
            }

            WaitManager.ShowForm();

            if (model.DeleteUser())
            {
                if (UserSaved != null)
                    UserSaved(null);

                WaitManager.CloseForm();
                WaitManager.ShowForm("The person has been deleted !");

                Thread.Sleep(1000);
                this.GoBack();
            }
            else
            {
                WaitManager.CloseForm();
            }
        }

        #endregion

        /// <summary>
        /// The Name strings here must match those used in CheckPermissions and
        /// EnablePermissionsButton, which enable and disable buttons by name.
        /// </summary>
        protected override void InitializeBottomPanel()
        {
            List<ButtonInfo> buttons = new List<ButtonInfo>();

            buttons.Add(new ButtonInfo { Text = "Save Person", Name = "BtnSave", MouseEventHandler = (object s, TileItemEventArgs e) => { SaveUser(false); } });
            buttons.Add(new ButtonInfo { Text = "Save Person and Return", Name = "BtnSaveReturn", MouseEventHandler = (object s, TileItemEventArgs e) => { SaveUser(true); } });
            buttons.Add(new ButtonInfo { Text = "Delete Person", Name = "BtnDelete", MouseEventHandler = (object s, TileItemEventArgs e) => { DeleteUser(); } });
            buttons.Add(new ButtonInfo { Text = "Custom Permissions", Name = "BtnPermissions", MouseEventHandler = (object s, TileItemEventArgs e) => { model.LaunchPermissions(); } });
            buttons.Add(new ButtonInfo { Text = "Configure Email Account", Name = "BtnConfigEmail", MouseEventHandler = (object s, TileItemEventArgs e) => { model.LaunchConfigEmail(); } });
            
            panelBottom.InitializePanel(buttons);
        }
    }
}
