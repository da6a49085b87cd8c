/*
 * Backs the user edit screen by loading one user row into the "User_Edit" table and that user's
 * face records into "UsersFaces" of a FleetUsers dataset, then writing edits back through
 * DbUserEdit as an insert or an update. Every step reads Parameter as a LoadParams, and a null
 * userID there means a new user. An email is checked in the local database first, then against a
 * remote MySQL server whose connection details come back from that local query. Face deletion
 * either removes files from the local biometric folder or asks the base station over a
 * ClientSocket. The view follows image loading, the server email check, permission saves and face
 * changes through the events.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading;
using quaviVia;
using quaviVia.Settings;
using telbeZo.DataSets;
using telbeZo.Models.Attachments;
using telbeZo.Models.Email;
using telbeZo.Models.Fleet.Users.AssignationKey;
using telbeZo.Models.Fleet.Users.Dashboard;
using telbeZo.Models.Fleet.Users.Permissions;
using telbeZo.Models.Terminal.BaseStation;
using telbeZo.Modules.Email;
using telbeZo.Modules.Fleet.Users.Permissions;
using Devart.Data.MySql;
using quaviVia.ExternalComponents;

namespace telbeZo.Models.Fleet.Users.Edit
{
    public class UserEditModel : BaseModel
    {
        #region Events

        /// <summary>
        /// Raised with null to clear the picture before a load starts or when the user has no
        /// image, then raised again with the decoded image once the attachment arrives.
        /// </summary>
        internal event OnLoadImageHandler OnLoadImage;
        internal delegate void OnLoadImageHandler(Image img);

        /// <summary>
        /// This and OnValidateServerEmailEnd bracket the remote MySQL check in IsEmailUnique, which
        /// is skipped for the admin address.
        /// </summary>
        internal event EventHandler OnValidateServerEmailStart;
        internal event EventHandler OnValidateServerEmailEnd;

        /// <summary>
        /// Forwards the user id reported by the permissions sub-module after it saves, once this
        /// model has reloaded.
        /// </summary>
        internal event OnPermissionsSavedHandler OnPermissionsSaved;
        internal delegate void OnPermissionsSavedHandler(int? userID);

        /// <summary>
        /// Raised after a face row is removed from the database and the face table has been
        /// reloaded.
        /// </summary>
        internal event EventHandler OnFacesModified;
        /// <summary>
        /// Carries the image file name of the deleted face so the view can drop its copy;
        /// DeleteAllFaces raises it once per face in base-station mode.
        /// </summary>
        internal event OnFaceDeletedHandler OnFaceDeleted;
        internal delegate void OnFaceDeletedHandler(string faceImage);

        #endregion

        #region Properties and Members

        /// <summary>
        /// Set up in the constructor to read the user uid and thumbnail file name from face rows;
        /// released in OnDisposing.
        /// </summary>
        private Thumbnail facesThumbnailModel;

        /// <summary>
        /// Throws when Parameter is not a LoadParams, so nearly every method here fails until the
        /// caller has set it.
        /// </summary>
        internal LoadParams loadParams
        {
            get
            {
                LoadParams value = Parameter as LoadParams;

                if (value == null)
                {
                    throw new Exception("Invalid input params");
                }

                return value;
            }
        }

        internal DataTable UserEditSource
        {
            get { return DataSource.Tables["User_Edit"]; }
        }

        internal DataTable FacesSource
        {
            get { return DataSource.Tables["UsersFaces"]; }
        }

        /// <summary>
        /// Null when the table has no rows, for example when the user load returned nothing; most
        /// public methods return early in that case.
        /// </summary>
        internal DataRow UserLine
        {
            get
            {
                if (UserEditSource.Rows.Count == 0)
                {
                    return null;
                }

                return UserEditSource.Rows[0];
            }
        }

        internal bool showFaces
        {
            get
            {
                if (faceRecognitionEnabled)
                {
                    return true;
                }

                return false;
            }
        }

        internal bool faceRecognitionEnabled
        {
            get { return MainSettings.ActivateFaceRecognition; }
        }

        internal ThumbnailColumns ThumbnailColumns
        {
            get { return this.facesThumbnailModel.ThumbnailColumns; }
        }

        #endregion

        public UserEditModel()
        {
            DataSource = new FleetUsers();

            this.facesThumbnailModel = new Thumbnail();
            this.facesThumbnailModel.ThumbnailColumns.driverUid = "user_guid";
            this.facesThumbnailModel.ThumbnailColumns.thumbnailName = "image_file_name";
        }

        /// <summary>
        /// An existing user is loaded by id; a new user gets the table cleared and one blank row.
        /// The email is copied to original_email so IsEmailUnique can skip unchanged addresses, and
        /// driver_key_id_changed starts false until a key is reassigned. Only the user load result
        /// is returned; the face load result is not checked.
        /// </summary>
        protected override bool LoadingData(object param = null)
        {
            bool success = true;

            if (loadParams.userID != null)
            {
                List<object> dbParams = new List<object>();
                dbParams.Add(loadParams.userID.Value);

                success = DbUserEdit.LoadUser(UserEditSource, dbParams);
            }
            else
            {
                UserEditSource.Clear();
                UserEditSource.Rows.Add(UserEditSource.NewRow());
            }

            if (UserLine != null)
            {
                if (loadParams.userID == null)
                {
                    // Defaults for a new user: admin account type, country "USA", driver user
                    // type.
                    UserLine["user_accout_type"] = (int)UserAccountType.AdminUser;
                    UserLine["country"] = "USA";
                    UserLine["user_type"] = (int)UserType.Driver;
                }

                UserLine["original_email"] = UserLine["email"];
                UserLine["driver_key_id_changed"] = false;
                // The picture arrives through OnLoadImage, not through the return value.
                LoadUserImage(UserLine.GetValue<int>("image_id").Value, true);
            }

            LoadFaceThumbnail();

            return success;
        }

        #region Public

        /// <summary>
        /// Only records the path; the file is read and stored as an attachment by SaveUser after a
        /// successful save. Clearing image_delete lets a new upload override an earlier delete.
        /// </summary>
        internal void ImageUpload(string path)
        {
            if (UserLine == null)
            {
                return;
            }

            UserLine["image_upload_path"] = path;
            UserLine["image_delete"] = false;
        }

        /// <summary>
        /// SaveUser tests the upload path before image_delete, so the path must be emptied here for
        /// the delete branch to run.
        /// </summary>
        internal void ImageDelete()
        {
            if (UserLine == null)
            {
                return;
            }

            UserLine["image_upload_path"] = string.Empty;
            UserLine["image_delete"] = true;
        }

        /// <summary>
        /// A new user has no id to query, so the face table is simply emptied.
        /// </summary>
        internal void LoadFaceThumbnail()
        {
            if (loadParams.userID != null)
            {
                List<object> dbParams = new List<object>();
                dbParams.Add(loadParams.userID.Value);

                DbUserEdit.LoadUserFaces(FacesSource, dbParams);
            }
            else
            {
                FacesSource.Clear();
            }
        }

        internal Image GetFaceThumbnail(DataRow FaceLine)
        {
            return this.facesThumbnailModel.GetImage(FaceLine);
        }

        internal void StreamFaceThumbnail(ThumbnailStreamCollection input)
        {
            this.facesThumbnailModel.StreamImages(input);
        }

        /// <summary>
        /// Fetches the thumbnail for the row and ignores the returned image.
        /// </summary>
        internal void LaunchFaceThumbnailDetails(DataRow FaceLine)
        {
            GetFaceThumbnail(FaceLine);
        }

        /// <summary>
        /// Reads the Original row version so ids and file names are those loaded from the database,
        /// and drops the cached thumbnail first. On a base station the database row goes first,
        /// then listeners are told and the table reloads, and the local files are deleted last.
        /// Otherwise a socket to the base station is opened; if it fails, its LastError is
        /// returned. The remote files are deleted before the database row.
        /// </summary>
        internal bool FaceThumbnailDelete(DataRow FaceLine, out string error)
        {
            error = string.Empty;

            int faceID = FaceLine.GetValueWithVersion<int>("face_id", DataRowVersion.Original).Value;
            string userUid = FaceLine.GetTextWithVersion("user_guid", DataRowVersion.Original);
            string templateFileName = FaceLine.GetTextWithVersion("template_file_name", DataRowVersion.Original);
            string imageFileName = FaceLine.GetTextWithVersion("image_file_name", DataRowVersion.Original);

            this.facesThumbnailModel.UnsetImage(imageFileName);

            bool success;

            if (GlobalSettings.C_IS_BASE_STATION)
            {
                success = DeleteUserFaceDatabase(faceID);

                if (success)
                {
                    if (OnFaceDeleted != null)
                    {
                        OnFaceDeleted(imageFileName);
                    }

                    LoadFaceThumbnail();

                    if (OnFacesModified != null)
                    {
                        OnFacesModified(this, EventArgs.Empty);
                    }

                    // Pauses one second after listeners have been notified and the table reloaded,
                    // before the local files are removed.
                    Thread.Sleep(1000);

                    DeleteUserFaceLocal(userUid, templateFileName, imageFileName);
                }
            }
            else
            {
                ClientSocket cs = new ClientSocket();
                cs.IpAddress = MainSettings.BaseStationHost;
                cs.Port = MainSettings.BaseStationPortTerminals;

                if (!cs.Connect())
                {
                    error = cs.LastError;
                    return false;
                }

                DeleteFaceRemote(cs, userUid, templateFileName, imageFileName);
                cs.Disconnect();

                success = DeleteUserFaceDatabase(faceID);

                if (success)
                {
                    LoadFaceThumbnail();

                    if (OnFacesModified != null)
                    {
                        OnFacesModified(this, EventArgs.Empty);
                    }
                }
            }

            return success;
        }

        internal bool IsEmailUnique(out string error)
        {
            error = string.Empty;

            if (UserLine == null)
            {
                return true;
            }

            string email = UserLine.GetText("email");

            if (loadParams.userID != null)
            {
                string originalEmail = UserLine.GetText("original_email");

                if (email.ToLower() == originalEmail.ToLower())
                {
                    return true;
                }
            }

            // The local query takes the user id, or DBNull for a new user, then the email. It also
            // hands back the server connection settings and the user uid used by
            // ValidateUserOnServer.
            List<object> dbParams = new List<object>();

            if (loadParams.userID != null)
            {
                dbParams.Add(loadParams.userID.Value);
            }
            else
            {
                dbParams.Add(DBNull.Value);
            }

            dbParams.Add(email);
            bool isEmailUnique;
            string mySqlHost;
            int mySqlPort;
            string mySqlUser;
            string mySqlPassword;
            string mySqlDatabase;
            string userUid;
            
            isEmailUnique = DbUserEdit.IsEmailUnique(dbParams, out mySqlHost, out mySqlPort, out mySqlUser, out mySqlPassword, out mySqlDatabase, out userUid);

            if (!isEmailUnique)
            {
                error = "The email was found in the local database !";
                return false;
            }

            // For the admin address only the local result counts and no server connection is made.
            if (email.ToLower() != "admin@admin.com")
            {
                if (OnValidateServerEmailStart != null)
                {
                    OnValidateServerEmailStart(this, EventArgs.Empty);
                }

                bool success;
                // Overwrites both error and isEmailUnique; error is then prefixed when the check
                // itself failed.
                success = ValidateUserOnServer(email, mySqlHost, mySqlPort, mySqlUser, mySqlPassword, mySqlDatabase, userUid, out isEmailUnique, out error);

                if (OnValidateServerEmailEnd != null)
                {
                    OnValidateServerEmailEnd(this, EventArgs.Empty);
                }

                if (!success)
                {
                    error = "Unable to validate the email on server ! Error: " + error;
                    return false;
                }
                else if (!isEmailUnique)
                {
                    error = "The email was found in the Global Center database !";
                    return false;
                }
            }
            // Reached only when isEmailUnique is true, from either the local or the server check.
            return isEmailUnique;
        }        

        /// <summary>
        /// A null keyID clears the assignment with DBNull. AcceptChanges then marks the row as
        /// unchanged, and the changed flag tells SaveUser to send the key on update.
        /// </summary>
        internal void ChangeUserDriverKeyAssignation(DriverKeyAssignationResult result)
        {
            if (UserLine == null)
            {
                return;
            }

            UserLine["driver_key_id_changed"] = true;

            if (result.keyID != null)
            {
                UserLine["driver_key_id"] = result.keyID.Value;
            }
            else
            {
                UserLine["driver_key_id"] = DBNull.Value;
            }

            UserLine.AcceptChanges();
        }

        /// <summary>
        /// Builds a positional parameter list, so the order must match what DbUserEdit.InsertUser
        /// and UpdateUser expect. The update list alone carries the user id after the acting user
        /// id, the driver_key_id_changed flag before the key, and last_update at the end. Zero ids
        /// and DateTime.MinValue dates are sent as DBNull. Returns true with nothing saved when
        /// there is no row.
        /// </summary>
        internal bool SaveUser(out UpdateStatus updateStatus)
        {
            updateStatus = UpdateStatus.UpdateOk;

            if (UserLine == null)
            {
                return true;
            }

            List<object> dbParams = new List<object>();
            dbParams.Add(MainSettings.UserID);

            if (loadParams.userID != null)
            {
                dbParams.Add(loadParams.userID.Value);
            }

            // These defaults apply only when the column is empty; LoadingData already sets the
            // account type for new rows.
            dbParams.Add(UserLine.GetValue<int>("user_type", (int)UserType.Driver).Value);
            dbParams.Add(UserLine.GetValue<int>("user_accout_type", (int)UserAccountType.DriverUser).Value);
            dbParams.Add(UserLine.GetText("email"));
            dbParams.Add(UserLine.GetText("password"));

            if (UserLine.GetValue<int>("location_id").Value != 0)
            {
                dbParams.Add(UserLine.GetValue<int>("location_id").Value);
            }
            else
            {
                dbParams.Add(DBNull.Value);
            }

            if (UserLine.GetValue<int>("department_id").Value != 0)
            {
                dbParams.Add(UserLine.GetValue<int>("department_id").Value);
            }
            else
            {
                dbParams.Add(DBNull.Value);
            }

            dbParams.Add(UserLine.GetText("title"));
            dbParams.Add(UserLine.GetText("first_name"));
            dbParams.Add(UserLine.GetText("last_name"));
            dbParams.Add(UserLine.GetText("position"));

            if (UserLine.GetValue<System.DateTime>("birthdate").Value != DateTime.MinValue)
            {
                dbParams.Add(UserLine.GetValue<System.DateTime>("birthdate").Value);
            }
            else
            {
                dbParams.Add(DBNull.Value);
            }

            if (UserLine.GetValue<System.DateTime>("hiredate").Value != DateTime.MinValue)
            {
                dbParams.Add(UserLine.GetValue<System.DateTime>("hiredate").Value);
            }
            else
            {
                dbParams.Add(DBNull.Value);
            }

            dbParams.Add(UserLine.GetValue<bool>("inactive_temporary").Value);
            dbParams.Add(UserLine.GetText("inactive_temporary_reasons"));
            dbParams.Add(UserLine.GetText("certifications"));
            dbParams.Add(UserLine.GetText("comments"));
            dbParams.Add(UserLine.GetText("emergency_info"));
            dbParams.Add(UserLine.GetText("address"));
            dbParams.Add(UserLine.GetText("city"));
            dbParams.Add(UserLine.GetText("state"));
            dbParams.Add(UserLine.GetText("country"));
            dbParams.Add(UserLine.GetText("zip"));
            dbParams.Add(UserLine.GetText("phone1"));
            dbParams.Add(UserLine.GetText("phone2"));
            dbParams.Add(UserLine.GetText("license_reference"));
            dbParams.Add(UserLine.GetText("license_comments"));

            if (UserLine.GetValue<System.DateTime>("license_start_date").Value != DateTime.MinValue)
            {
                dbParams.Add(UserLine.GetValue<System.DateTime>("license_start_date").Value);
            }
            else
            {
                dbParams.Add(DBNull.Value);
            }

            if (UserLine.GetValue<System.DateTime>("license_end_date").Value != DateTime.MinValue)
            {
                dbParams.Add(UserLine.GetValue<System.DateTime>("license_end_date").Value);
            }
            else
            {
                dbParams.Add(DBNull.Value);
            }

            // Reminder day counts are sent only when positive; zero or a negative value becomes
            // DBNull.
            if (UserLine.GetValue<int>("license_remainder_days").Value > 0)
            {
                dbParams.Add(UserLine.GetValue<int>("license_remainder_days").Value);
            }
            else
            {
                dbParams.Add(DBNull.Value);
            }

            dbParams.Add(UserLine.GetText("health_reference"));
            dbParams.Add(UserLine.GetText("health_comments"));

            if (UserLine.GetValue<System.DateTime>("health_start_date").Value != DateTime.MinValue)
            {
                dbParams.Add(UserLine.GetValue<System.DateTime>("health_start_date").Value);
            }
            else
            {
                dbParams.Add(DBNull.Value);
            }

            if (UserLine.GetValue<System.DateTime>("health_end_date").Value != DateTime.MinValue)
            {
                dbParams.Add(UserLine.GetValue<System.DateTime>("health_end_date").Value);
            }
            else
            {
                dbParams.Add(DBNull.Value);
            }

            if (UserLine.GetValue<int>("health_remainder_days").Value > 0)
            {
                dbParams.Add(UserLine.GetValue<int>("health_remainder_days").Value);
            }
            else
            {
                dbParams.Add(DBNull.Value);
            }

            if (loadParams.userID == null)
            {
                if (UserLine.GetValue<int>("driver_key_id").Value != 0)
                {
                    dbParams.Add(UserLine.GetValue<int>("driver_key_id").Value);
                }
                else
                {
                    dbParams.Add(DBNull.Value);
                }
            }
            else
            {
                dbParams.Add(UserLine.GetValue<bool>("driver_key_id_changed").Value);

                if (UserLine.GetValue<int>("driver_key_id").Value != 0)
                {
                    dbParams.Add(UserLine.GetValue<int>("driver_key_id").Value);
                }
                else
                {
                    dbParams.Add(DBNull.Value);
                }
            }

            if (loadParams.userID != null)
            {
                // The stored last_update bytes go with the update; the procedure reports back
                // through foundStatus.
                dbParams.Add((byte[])UserLine["last_update"]);
            }

            bool success;

            if (loadParams.userID == null)
            {
                int outputUserID = 0;
                // On success the new id replaces Parameter. For example, an insert returning 42
                // for "Ann Lee" gives LoadParams(42, "Ann Lee"), so the image code below and later
                // calls such as LaunchPermissions treat the user as existing.
                success = DbUserEdit.InsertUser(dbParams, ref outputUserID);

                if (success)
                {
                    UserLine["full_name"] = UserLine.GetText("first_name") + " " + UserLine.GetText("last_name");
                    Parameter = new LoadParams(outputUserID, UserLine.GetText("full_name"));
                }
            }
            else
            {
                // Starts at 1; the procedure's -1 maps to Modified and -2 to Deleted, and any
                // other value leaves UpdateOk.
                int foundStatus = 1;
                success = DbUserEdit.UpdateUser(dbParams, ref foundStatus);

                if (success)
                {
                    if (foundStatus == -1)
                    {
                        updateStatus = UpdateStatus.Modified;
                    }
                    else if (foundStatus == -2)
                    {
                        updateStatus = UpdateStatus.Deleted;
                    }
                }
            }

            // Image work runs only after a save that succeeded without a reported conflict.
            if (success && updateStatus == UpdateStatus.UpdateOk)
            {
                #region Image

                if (UserLine.GetText("image_upload_path") != string.Empty)
                {
                    string filePath = UserLine.GetText("image_upload_path");

                    if (File.Exists(filePath))
                    {
                        bool isImageFormatOk = true;

                        try
                        {
                            // Loading the file only tests that it decodes as an image; the image
                            // object is not used further.
                            Image img = Image.FromFile(filePath);
                            isImageFormatOk = true;
                        }
                        catch
                        {
                            isImageFormatOk = false;
                        }

                        if (isImageFormatOk)
                        {
                            // Bound to the user id, which for a new user is the one just inserted;
                            // the old image attachment is removed before the new file is stored.
                            AttachmentModel currAttachment = new AttachmentModel(loadParams.userID.Value, EntityAttachmentType.Users);

                            if (UserLine.GetValue<int>("image_id") != 0 || UserLine.GetValue<int>("image_id") == null)
                            {
                                currAttachment.DeleteAttachment(UserLine.GetValue<int>("image_id").Value);
                            }

                            currAttachment.InsertAttachment(true, filePath);
                        }
                    }
                }
                else if (UserLine.GetValue<bool>("image_delete").Value)
                {
                    if (UserLine.GetValue<int>("image_id") != 0 || UserLine.GetValue<int>("image_id") == null)
                    {
                        AttachmentModel currAttachment = new AttachmentModel(loadParams.userID.Value, EntityAttachmentType.Users);
                        currAttachment.DeleteAttachment(UserLine.GetValue<int>("image_id").Value);
                    }
                }

                #endregion
            }

            return success;
        }

        /// <summary>
        /// New users have no row to delete and return false. After a database delete succeeds, the
        /// user's attachments and face files are removed. DeleteAllFaces works from FacesSource, so
        /// the faces must already have been loaded by LoadFaceThumbnail.
        /// </summary>
        internal bool DeleteUser()
        {
            if (loadParams.userID == null)
            {
                return false;
            }

            bool success = DbUserEdit.DeleteUser(new List<object>() { MainSettings.UserID, loadParams.userID.Value });

            if (success)
            {
                AttachmentModel currAttachment = new AttachmentModel(loadParams.userID.Value, EntityAttachmentType.Users);
                currAttachment.DeleteAllAtachments();

                DeleteAllFaces();
            }

            return success;
        }

        /// <summary>
        /// Opens the permissions sub-module for a saved user, then gets its view from the parent
        /// MainModel and subscribes to its save notice. A non-null id reloads this user before
        /// OnPermissionsSaved is forwarded.
        /// </summary>
        internal void LaunchPermissions()
        {
            if (UserLine == null)
            {
                return;
            }

            if (loadParams.userID == null)
            {
                return;
            }

            Permissions.LoadParams permissionsParams = new Permissions.LoadParams(loadParams.userID.Value, loadParams.fullName);

            OpenSubModule(MainModule.FleetUserPermissions, permissionsParams);

            MainModel mainVM = ParentViewModel as MainModel;

            UCMainUserPermissions view = mainVM.GetModule(MainModule.FleetUserPermissions) as UCMainUserPermissions;

            view.PermissionsSaved += new UCMainUserPermissions.OnPermissionsSaved((userID) => { 
            
                if (userID != null)
                {
                    LoadData();
                }

                if (this.OnPermissionsSaved != null)
                {
                    this.OnPermissionsSaved(userID);
                }
            });
        }

        /// <summary>
        /// Loads the email settings model for the saved user, then shows the configuration dialog
        /// modally.
        /// </summary>
        internal async void LaunchConfigEmail()
        {
            if (UserLine == null)
            {
                return;
            }

            if (loadParams.userID == null)
            {
                return;
            }

            EmailModel currentModel = new EmailModel();
            currentModel.userID = loadParams.userID.Value;

            await currentModel.LoadDataAsync(null);

            UCConfigEmail currentView = new UCConfigEmail();
            currentView.Model = currentModel;
            currentView.OnTransitionCompleted();
            currentView.ShowDialog();
        }

        #endregion

        /// <summary>
        /// An explicit location id takes precedence over the row's location. With no row the result
        /// is NoAccess without asking MainSettings.
        /// </summary>
        internal UserPermisionType PermsUserEdit(int? locationID)
        {
            if (UserLine == null)
            {
                return UserPermisionType.NoAccess;
            }

            int rowLocationID;

            if (locationID != null)
            {
                rowLocationID = locationID.Value;
            }
            else
            {
                rowLocationID = UserLine.GetValue<int>("location_id").Value;
            }

            return MainSettings.GetUserPermission(SoftwareModules.FleetManager, rowLocationID);
        }

        #region OnDisposing

        /// <summary>
        /// Releases the thumbnail helper before the base model disposes.
        /// </summary>
        protected override void OnDisposing()
        {
            this.facesThumbnailModel.Dispose();

            base.OnDisposing();
        }

        #endregion

        #region Private

        #region User Image

        /// <summary>
        /// Image id 0 means no image, and listeners get null. Otherwise they get null first, so the
        /// previous picture is cleared while the attachment loads, then the image from
        /// OnLoadAttachedImage.
        /// </summary>
        private void LoadUserImage(int imageID, bool runAsync)
        {
            if (imageID != 0)
            {
                if (OnLoadImage != null)
                {
                    OnLoadImage(null);
                }

                AttachmentModel currAttachment = new AttachmentModel();
                currAttachment.OnLoadAttachedImage += delegate(Image img)
                {
                    if (OnLoadImage != null)
                    {
                        OnLoadImage(img);
                    }
                };

                currAttachment.OpenAttachmentImage(imageID, runAsync);
            }
            else
            {
                if (OnLoadImage != null)
                {
                    OnLoadImage(null);
                }
            }
        }

        #endregion

        #region Validate User

        /// <summary>
        /// Opens a connection with the details returned by the local query and calls
        /// CC_Person_Check with the user uid and email. An empty uid is sent as DBNull. Returns
        /// false with error set when the connection will not open or the call throws, and the
        /// connection is closed on every path.
        /// </summary>
        private static bool ValidateUserOnServer(string email, string mySqlHost, int mySqlPort, string mySqlUser, string mySqlPassword, string mySqlDatabase, string userUid, out bool isEmailUnique, out string error)
        {
            isEmailUnique = false;

            MySqlConnectionEx mySqlConnection = new MySqlConnectionEx(mySqlHost, mySqlPort, mySqlUser, mySqlPassword, mySqlDatabase);

            if (!mySqlConnection.TryOpen(out error))
            {
                mySqlConnection.Close();
                return false;
            }

            MySqlCommand mySqlCommand = new MySqlCommand();
            mySqlCommand.CommandType = System.Data.CommandType.Text;
            mySqlCommand.Connection = mySqlConnection;
            mySqlCommand.CommandText = "CALL CC_Person_Check (:userUid, :email)";

            if (userUid != string.Empty)
            {
                mySqlCommand.Parameters.AddWithValue("userUid", userUid);
            }
            else
            {
                mySqlCommand.Parameters.AddWithValue("userUid", DBNull.Value);
            }

            mySqlCommand.Parameters.AddWithValue("email", email);

            bool success = true;

            try
            {
                // Only a result of 0 sets isEmailUnique; the defValue of 1 counts as taken, as
                // does any other non-zero result.
                int result = mySqlCommand.ExecuteScalar().ToInteger(defValue: 1);
                isEmailUnique = result == 0;
            }
            catch (Exception e)
            {
                error = e.Message;
                success = false;
            }
            finally
            {
                mySqlConnection.Close();
            }

            return success;
        }

        #endregion

        #region Faces

        /// <summary>
        /// Removes face files only; the face rows are not deleted here. On a base station, each
        /// face's thumbnail is dropped, OnFaceDeleted is raised and the local files are deleted.
        /// Otherwise one socket serves all faces, and the method returns silently when it cannot
        /// connect.
        /// </summary>
        private void DeleteAllFaces()
        {
            if (this.FacesSource.Rows.Count == 0)
            {
                return;
            }

            if (GlobalSettings.C_IS_BASE_STATION)
            {
                foreach (DataRow currFace in this.FacesSource.Rows)
                {
                    string userUid = currFace.GetTextWithVersion("user_guid", DataRowVersion.Original);
                    string templateFileName = currFace.GetTextWithVersion("template_file_name", DataRowVersion.Original);
                    string imageFileName = currFace.GetTextWithVersion("image_file_name", DataRowVersion.Original);

                    this.facesThumbnailModel.UnsetImage(imageFileName);

                    if (this.OnFaceDeleted != null)
                    {
                        this.OnFaceDeleted(imageFileName);
                    }

                    DeleteUserFaceLocal(userUid, templateFileName, imageFileName);
                }
            }
            else
            {
                ClientSocket cs = new ClientSocket();
                cs.IpAddress = MainSettings.BaseStationHost;
                cs.Port = MainSettings.BaseStationPortTerminals;

                if (!cs.Connect())
                {
                    return;
                }

                foreach (DataRow currFace in this.FacesSource.Rows)
                {
                    string userUid = currFace.GetTextWithVersion("user_guid", DataRowVersion.Original);
                    string templateFileName = currFace.GetTextWithVersion("template_file_name", DataRowVersion.Original);
                    string imageFileName = currFace.GetTextWithVersion("image_file_name", DataRowVersion.Original);

                    DeleteFaceRemote(cs, userUid, templateFileName, imageFileName);
                }

                cs.Disconnect();
            }
        }

        /// <summary>
        /// Sends the acting user id with the face id.
        /// </summary>
        private static bool DeleteUserFaceDatabase(int faceID)
        {
            return DbUserEdit.DeleteUserFace(new List<object>() { MainSettings.UserID, faceID });
        }

        /// <summary>
        /// Paths are built by plain concatenation. A folder "C:\Bio\", uid "abc" and template
        /// "t.dat" give "C:\Bio\abc\t.dat", so the folder setting has to end with a separator.
        /// Errors deleting one file are swallowed and do not stop the other.
        /// </summary>
        private static void DeleteUserFaceLocal(string userUid, string templateFileName, string imageFileName)
        {
            string file1 = PathSettings.BiometricFolder.GetSettings() + userUid + "\\" + templateFileName;
            string file2 = PathSettings.BiometricFolder.GetSettings() + userUid + "\\" + imageFileName;

            if (File.Exists(file1))
            {
                try
                {
                    File.Delete(file1);
                }
                catch
                {
                }
            }

            if (File.Exists(file2))
            {
                try
                {
                    File.Delete(file2);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Sends paths relative to the biometric folder as uid\file, template first, then
        /// thumbnail; neither call's result is checked.
        /// </summary>
        private static void DeleteFaceRemote(ClientSocket clientSocket, string userUid, string templateFileName, string imageFileName)
        {
            string templatePath = userUid + "\\" + templateFileName;
            string imagePath = userUid + "\\" + imageFileName;

            clientSocket.DeleteFaceTemplateFile(templatePath);
            clientSocket.DeleteFaceThumbnailFile(imagePath);
        }

        #endregion

        #endregion
    }
}
