using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Devart.Data.MySql;
using quaviVia;
using quaviVia.Biometrics.Faces;
using quaviVia.ExternalComponents;
using quaviVia.Settings;
using telbeZo.DataSets;
using telbeZo.Models.DrivePad.Base;
using telbeZo.Models.DrivePad.Settings;
using telbeZo.Models.Fleet.Users;
using telbeZo.Models.Fleet.Users.Dashboard;
using telbeZo.Models.Fleet.Users.Edit;

namespace telbeZo.Models.DrivePad.DriverEdit
{
    /// <summary>
    /// Edit model for one driver record and its enrolled faces; a null driverID in LoadParams means
    /// a new driver is being created.
    /// </summary>
    public class DriverEditModel : DrivePadBaseModel
    {
        private EventHandler dataEventHandler;
        private OnFaceDeletedHandler faceEventHandler;
        private Thumbnail facesThumbnailModel;

        #region Events
        /// <summary>
        /// Raised after a face is deleted and the faces table has been reloaded, so views can
        /// refresh their lists.
        /// </summary>
        internal event EventHandler OnFacesModified

        {
            add { dataEventHandler = (EventHandler)Delegate.Combine(dataEventHandler, value); }
            remove { dataEventHandler = (EventHandler)Delegate.Remove(dataEventHandler, value); }
        }

        /// <summary>
        /// Raised with the deleted face's image file name before the faces table is reloaded.
        /// </summary>
        internal event OnFaceDeletedHandler OnFaceDeleted

        {
            add { faceEventHandler = (OnFaceDeletedHandler)Delegate.Combine(faceEventHandler, value); }
            remove { faceEventHandler = (OnFaceDeletedHandler)Delegate.Remove(faceEventHandler, value); }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Throws when Parameter is missing or is not a LoadParams, so every member that reads it
        /// needs a valid Parameter first.
        /// </summary>
        internal LoadParams loadParams => Parameter as LoadParams ?? throw new Exception("Invalid input params");

        internal DataTable DriverEditSource => DataSource.Tables["DriverEdit"];

        internal DataTable FacesSource => DataSource.Tables["DriversFaces"];

        /// <summary>
        /// Null when the table is empty; permission checks and saving treat that as no driver.
        /// </summary>
        internal DataRow DriverLine => DriverEditSource.Rows.Count == 0 ? null : DriverEditSource.Rows[0];
        #endregion

        #region Constructor & Load
        public DriverEditModel()
        {
            DataSource = new DrivePadDriversFaces();

            facesThumbnailModel = new Thumbnail();
            // Thumbnails are looked up through these two columns of each face row, the owner guid
            // and the image file name.
            facesThumbnailModel.ThumbnailColumns.driverUid = "user_guid";
            facesThumbnailModel.ThumbnailColumns.thumbnailName = "image_file_name";
        }

        protected override bool LoadingData(object param = null)
        {
            bool res = true;

            if (loadParams.driverID != null)
            {
                List<object> dbParams = new List<object>();
                dbParams.Add(loadParams.driverID.Value);

                res = DbUserEdit.LoadUser(DriverEditSource, dbParams);
            }
            else
            {
                // A new driver gets a single blank row that already has the driver type and the
                // Exclud account type set.
                DriverEditSource.Clear();

                DriverEditSource.Rows.Add(DriverEditSource.NewRow());
                DriverLine["user_type"] = (int)UserType.Driver;
                DriverLine["user_accout_type"] = (int)UserAccountType.NoUser;
            }

            // Faces are always reloaded here; for a new driver the faces table is just cleared.
            LoadFaces();

            return res;
        }
        #endregion

        #region Public Methods
        internal Image GetFaceThumbnail(DataRow FaceLine)
        {
            return facesThumbnailModel.GetImage(FaceLine);
        }

        internal async Task<bool> DeleteFaceThumbnail(DataRow FaceLine)
        {
            // Original versions are read so that edits made to the row in the grid cannot redirect
            // the delete to a different face.
            int faceID = FaceLine.GetValueWithVersion<int>("face_id", DataRowVersion.Original).Value;
            string faceUid = FaceLine.GetTextWithVersion("face_guid", DataRowVersion.Original);
            string userUid = FaceLine.GetTextWithVersion("user_guid", DataRowVersion.Original);
            string templateFileName = FaceLine.GetTextWithVersion("template_file_name", DataRowVersion.Original);
            string imageFileName = FaceLine.GetTextWithVersion("image_file_name", DataRowVersion.Original);

            // Remote copies go first; local rows and files are only touched when the remote
            // removal reports success.
            bool result = await DeleteFaceServer(faceUid, userUid, imageFileName);

            if (result)
            {
                // The cached thumbnail is dropped before the database row is deleted, so the
                // reload below cannot show the stale image.
                facesThumbnailModel.UnsetImage(imageFileName);
                result = DeleteFaceLocal(faceID);

                if (result)
                {
                    faceEventHandler?.Invoke(imageFileName);

                    LoadFaces();
                    dataEventHandler?.Invoke(this, EventArgs.Empty);

                    // Blocks the calling thread for a second before the files are deleted from
                    // disk. Files that cannot be deleted are ignored, so the result has already
                    // been decided.
                    Thread.Sleep(1000);
                    DeleteFace(userUid, templateFileName, imageFileName);
                }
            }

            return result;
        }

        /// <summary>
        /// A null locationID falls back to the driver's own location_id. Reading it throws if that
        /// column holds no value.
        /// </summary>
        internal UserPermisionType PermsUserEdit(int? locationID)
        {
            if (DriverLine == null)
            {
                return UserPermisionType.NoAccess;
            }
            else
            {
                int lID;

                // Any lookup of location_id that yields no value fails with an exception at
                // .Value.
                if (locationID == null)
                {
                    lID = DriverLine.GetValue<int>("location_id").Value;
                }
                else
                {
                    lID = locationID.Value;
                }

                return MainSettings.GetUserPermission(SoftwareModules.FleetManager, lID);
            }
        }

        internal bool SaveDriver()
        {
            if (DriverLine == null)
            {
                return false;
            }
            else
            {
                // The order of parameters must match the insert or update routine. The driver ID
                // appears only when updating, so the insert list is one item shorter.
                List<object> dbParams = new List<object>();

                //UserGuid
                dbParams.Add(MainSettings.UserID);

                //UserID
                if (loadParams.driverID != null)
                {
                    dbParams.Add(loadParams.driverID.Value);
                }

                //UserType
                dbParams.Add(DriverLine.GetValue<int>("user_type", defaultValue: (int)UserType.Driver).Value);

                //LocationID
                if (DriverLine.GetValue<int>("location_id").Value != 0)
                {
                    dbParams.Add(DriverLine.GetValue<int>("location_id").Value);
                }
                else
                {
                    dbParams.Add(DBNull.Value);
                }

                //DepartmentID
                if (DriverLine.GetValue<int>("department_id").Value != 0)
                {
                    dbParams.Add(DriverLine.GetValue<int>("department_id").Value);
                }
                else
                {
                    dbParams.Add(DBNull.Value);
                }

                //Title
                dbParams.Add(DriverLine.GetText("title"));

                //FirstName
                dbParams.Add(DriverLine.GetText("first_name"));

                //LastName
                dbParams.Add(DriverLine.GetText("last_name"));

                //Birthdate
                if (DriverLine.GetValue<DateTime>("birthdate").Value != DateTime.MinValue)
                {
                    dbParams.Add(DriverLine.GetValue<DateTime>("birthdate").Value);
                }
                else
                {
                    dbParams.Add(DBNull.Value);
                }

                //LicenseStartDate
                if (DriverLine.GetValue<DateTime>("license_start_date").Value != DateTime.MinValue)
                {
                    dbParams.Add(DriverLine.GetValue<DateTime>("license_start_date").Value);
                }
                else
                {
                    dbParams.Add(DBNull.Value);
                }

                if (loadParams.driverID == null)
                {
                    int driverID = 0;

                    // On success Parameter is replaced with the new ID and name, so later loads
                    // and saves work on the existing driver instead of inserting again.
                    bool result = DbDriverEdit.InsertDriver(dbParams, ref driverID);

                    if (result)
                    {
                        string driverName = DriverLine.GetText("first_name") + " " + DriverLine.GetText("last_name");
                        this.Parameter = new LoadParams(driverID, driverName);
                    }

                    return result;
                }
                else
                {
                    return DbDriverEdit.UpdateDriver(dbParams);
                }
            }
        }

        protected override void OnDisposing()
        {
            facesThumbnailModel.Dispose();
            base.OnDisposing();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// The source is chosen by driverID: the database for an existing driver, otherwise an
        /// empty table.
        /// </summary>
        private void LoadFaces()
        {
            if (loadParams.driverID != null)
            {
                List<object> dbParams = new List<object>();
                dbParams.Add(loadParams.driverID.Value);

                DbUserEdit.LoadUserFacesDrivePad(FacesSource, dbParams);
            }
            else
            {
                FacesSource.Clear();
            }
        }

        private static async Task<bool> DeleteFaceServer(string faceUid, string userUid, string imageFileName)
        {
            bool result;

            #region Face Server
            // The license is fetched before the face server is initialised. Both are disposed
            // after the background work ends.
            License license = new License();
            await license.GetLicenseAsync();

            FaceServer faceServer = new FaceServer(new FaceParams(),
                                                    DrivePadSettings.FaceRecognitionServerHost,
                                                    DrivePadSettings.FaceRecognitionServerPort,
                                                    DrivePadSettings.FaceRecognitionServerAdminPort);
            await faceServer.InitializeAsync();
            #endregion

            #region MySql + Face Server + S3
            // Blocking calls run on a worker task. It returns false at the first step that fails,
            // which stops the local cleanup in the caller.
            result = await Task.Factory.StartNew(() =>
            {
                string errMsg;

                #region MySQL
                MySqlConnectionEx cnn = new MySqlConnectionEx(MainSettings.MySqlHost,
                                                              MainSettings.MySqlPort,
                                                              MainSettings.MySqlUser,
                                                              MainSettings.MySqlPassword,
                                                              MainSettings.MySqlDatabase);

                if (!cnn.TryOpen(out errMsg))
                {
                    cnn.Close();
                    return false;
                }

                StringBuilder parameters = new StringBuilder();
                // Guids are sent without hyphens and in upper case, e.g. "ab-12" becomes "AB12";
                // the face server call below uses the same form.
                parameters.Append("'" + faceUid.Replace("-", "").ToUpper() + "', ");
                parameters.Append("'" + MainSettings.LocationGuid.Replace("-", "") + "', ");

                string extraData = "modified by " + " on location " + MainSettings.LocationName;
                parameters.Append("'" + Conversion.ToMySqlString(extraData) + "', ");
                parameters.Append("'" + Conversion.ToMySqlDate(DateTime.Now) + "'");

                MySqlCommand cmd = new MySqlCommand();
                cmd.CommandType = CommandType.Text;
                cmd.Connection = cnn;
                cmd.CommandText = "CALL FaceRecognition_DeleteTemplate_From_CC (" + parameters.ToString() + ")";

                bool mySqlresult = true;
                cnn.Close();

                if (!mySqlresult)
                {
                    return false;
                }
                #endregion

                #region Face Server
                if (!faceServer.DeleteTemplate(faceUid.Replace("-", "").ToUpper(), out errMsg))
                {
                    return false;
                }
                #endregion

                #region Amazon S3
                // The S3 delete result does not change the outcome: true is returned even when the
                // connection or the delete fails.
                using (Ftp s3 = new Ftp(DrivePadSettings.S3FaceRecognitionBucket, DrivePadSettings.S3FaceRecognitionRegion, false))
                {
                    if (s3.Connect())
                    {
                        // The object key is "/" + user guid + "/" + image file name.
                        string fileName = "/" + userUid + "/" + imageFileName;
                        s3.DeleteFile(fileName);
                    }
                }
                #endregion

                return true;
            });
            #endregion

            faceServer.Dispose();
            license.Dispose();

            return result;
        }

        private static bool DeleteFaceLocal(int faceID)
        {
            // Sends the current user's ID together with the face ID.
            return DbUserEdit.DeleteUserFace(new List<object> { MainSettings.UserID, faceID});
        }

        /// <summary>
        /// Both files live under the face-recognition folder in a subfolder named after the user
        /// guid. Missing files are skipped and delete errors are swallowed.
        /// </summary>
        private static void DeleteFace(string userUid, string templateFileName, string imageFileName)
        {
            //templates
            string dirTemplates = PathSettings.BiometricFolder.GetSettings() + userUid + "\\" + templateFileName;

            if (File.Exists(dirTemplates))
            {
                try
                {
                    File.Delete(dirTemplates);
                }
                catch { }
            }

            //images
            string dirImage = PathSettings.BiometricFolder.GetSettings() + userUid + "\\" + imageFileName;

            if (File.Exists(dirImage))
            {
                try
                {
                    File.Delete(dirImage);
                }
                catch { }
            }
        }
        #endregion

        #region Delegates
        internal delegate void OnFaceDeletedHandler(string faceImage);

        #endregion
    }
}
