/*
 * Moves backup and automatic-deletion settings between the application settings, a settings
 * database table and a DataSet that the settings screen binds to. Loading fills four single-row
 * tables (events, video, GPS, temporary files) from MainSettings and DbSettings. SaveData writes
 * the edited rows back, turning groups of boolean columns into numeric option codes. The DataSet
 * must be supplied through Parameter before any table or row accessor is used. The model can also
 * test a network backup location under impersonation, and it opens the dialogs for deleting
 * backups and for excluding reviews.
 */
using DevExpress.Mvvm;
using quaviVia;
using quaviVia.Installer;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Modules.Settings.Admin.Backup;
using System;
using System.Data;
using System.IO;
using System.Threading;


namespace telbeZo.Models.Settings.Admin.Backup
{
    public class BackupModel : BaseModel
    {
        /// <summary>
        /// Raised after the exclude-reviews dialog saves and total_reviews has been re-read, so
        /// listeners see the new count.
        /// </summary>
        internal event EventHandler OnRefreshExcludedReviews;

        /// <summary>
        /// Each table accessor casts Parameter with as, so a Parameter that is not a DataSet gives
        /// null and the table lookup throws NullReferenceException; an unknown table name returns
        /// null.
        /// </summary>
        internal DataTable EventSource
        {
            get 
            {
                var _Ds = Parameter as DataSet;
                return _Ds.Tables["BackupEvents"];
            }
        }

        internal DataTable VideoSource
        {
            get
            {
                var _Ds = Parameter as DataSet;
                return _Ds.Tables["BackupVideos"];
            }
        }

        internal DataTable GpsSource
        {
            get
            {
                var _Ds = Parameter as DataSet;
                return _Ds.Tables["BackupGps"];
            }
        }
        
        internal DataTable TempSource
        {
            get
            {
                var _Ds = Parameter as DataSet;
                return _Ds.Tables["BackupTemporary"];
            }
        }

        /// <summary>
        /// Reads the count that LoadDataEvent and the exclude-reviews callback store in the event
        /// row.
        /// </summary>
        internal int totalReviews
        {
            get
            {
                return Conversion.ToInteger(EventLine["total_reviews"], 0);
            }
        }

        /// <summary>
        /// The row accessors read Rows[0], so they throw until LoadingData has added a row to each
        /// table.
        /// </summary>
        private DataRow EventLine
        {
            get { return EventSource.Rows[0]; }
        }

        private DataRow VideoLine
        {
            get { return VideoSource.Rows[0]; }
        }

        private DataRow GpsLine
        {
            get { return GpsSource.Rows[0]; }
        }

        private DataRow TempLine
        {
            get { return TempSource.Rows[0]; }
        }

        public BackupModel() { }

        /// <summary>
        /// Clearing each table and adding one new row makes every row accessor find exactly one
        /// row. The Load helpers then fill those rows and call AcceptChanges, so the rows start
        /// Unchanged and later edits from the screen show as modifications. Always returns true;
        /// failures surface as exceptions.
        /// </summary>
        protected override bool LoadingData(object param = null)
        {
            EventSource.Clear();
            EventSource.Rows.Add(EventSource.NewRow());

            VideoSource.Clear();
            VideoSource.Rows.Add(VideoSource.NewRow());

            GpsSource.Clear();
            GpsSource.Rows.Add(GpsSource.NewRow());

            TempSource.Clear();
            TempSource.Rows.Add(TempSource.NewRow());

            //
            //Event
            //
            LoadDataEvent();
            //
            //Video
            //
            LoadDataVideo();
            //
            //Gps
            //
            LoadDataGps();
            //
            //Temporary
            //
            LoadDataTemp();

            return true;
        }

        /// <summary>
        /// Order matters: the Set helpers copy the rows into MainSettings before SaveXmlSettings is
        /// called, and the keep rules go to the database through SaveDataEvent only after that.
        /// </summary>
        internal void SaveData()
        {
            SetDataEvent();
            SetDataVideo();
            SetDataGps();
            SetDataTemp();

            MainSettings.SaveXmlSettings();

            SaveDataEvent();
        }

        /// <summary>
        /// Checks that the location is writable while impersonating the stored user. It creates a
        /// folder named after the current time, copies a local test file into it, then deletes the
        /// copy and the folder. The first failing step skips the rest, puts the exception message
        /// in error and makes the result false. With five 1500 ms pauses, the success path takes at
        /// least 7.5 seconds.
        /// </summary>
        internal bool TestNetworkSettings(out string error)
        {
            error = string.Empty;

            string _User = EventLine.GetText("network_user_name");
            string _Pass = EventLine.GetText("network_password");
            string _Location = EventLine.GetText("backup_location");

            // Time parts are joined without zero padding, and the result names both the test
            // folder and the test file.
            string _Id = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() +
                    DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString();
            string _SourceFile = InstallUtils.GetInstallPath() + _Id;
            int _Sleep = 1500;
            bool _NetworkOk = true;

            quaviVia.Win32.Impersonate impersonate = new quaviVia.Win32.Impersonate();

            //
            //Se copia un fichero dummy a la ruta de pruebas para testear la ruta
            //
            try
            {
                WaitManager.ShowForm("Impersonating user...", -1);
                Thread.Sleep(_Sleep);

                // Impersonation happens inside the try, so its failure is reported like any other
                // step; undo is still attempted below.
                impersonate.ImpersonateUser(_User, _Location, _Pass);

                WaitManager.CloseForm();
                WaitManager.ShowForm("Creating test folder...", -1);
                Thread.Sleep(_Sleep);

                string _DestPath = _Location;
                // An empty location throws here, and the catch turns that into a false result. A
                // backslash is added only when absent, so a location with or without a trailing
                // backslash gives the same folder path.
                if (_DestPath[_DestPath.Length - 1] != '\\')
                    _DestPath = _DestPath + "\\";

                _DestPath = _DestPath + _Id + "\\";

                // Directory.Delete without the recursive flag throws if a leftover folder with
                // this name is not empty, and that fails the test.
                if (Directory.Exists(_DestPath))
                    Directory.Delete(_DestPath);

                Directory.CreateDirectory(_DestPath);

                StreamWriter sw;
                // The local file sits under the install path; appending covers a leftover file
                // with the same name.
                if (!File.Exists(_SourceFile))
                    sw = File.CreateText(_SourceFile);
                else
                    sw = File.AppendText(_SourceFile);

                sw.WriteLine("Testing network settings...");
                sw.Flush();
                sw.Close();

                WaitManager.CloseForm();
                WaitManager.ShowForm("Copying test file...", -1);
                Thread.Sleep(_Sleep);

                File.Copy(_SourceFile, _DestPath + _Id, true);
                
                WaitManager.CloseForm();
                WaitManager.ShowForm("Deleting test file...", -1);
                Thread.Sleep(_Sleep);

                File.Delete(_DestPath + _Id);

                WaitManager.CloseForm();
                WaitManager.ShowForm("Deleting test folder...", -1);
                Thread.Sleep(_Sleep);

                Directory.Delete(_DestPath);
            }
            catch (Exception ex)
            {
                error = ex.Message;
                _NetworkOk = false;
            }

            // Undo runs whether or not the test succeeded. Its error is appended on a new line so
            // the first failure message is kept.
            try
            {
                impersonate.UndoImpersonate();
            }
            catch (Exception ex)
            {
                if (error == string.Empty)
                    error = ex.Message;
                else
                    error += Environment.NewLine + ex.Message;
            }

            // The local test file is removed on every path; a failure to delete it is ignored and
            // does not change the result.
            if (File.Exists(_SourceFile))
            {
                try { File.Delete(_SourceFile); }
                catch { }
            }

            WaitManager.CloseForm();

            // Only success shows a confirmation; a failure reaches the caller through error.
            if (_NetworkOk)
                WaitManager.ShowForm("Network connection OK !", 3000);

            return _NetworkOk;
        }

        /// <summary>
        /// Copies the backup location and credentials from the event row into the dialog
        /// parameters. The bool cast throws if is_network_path is null.
        /// </summary>
        internal void LaunchBackupDelete()
        {
            BackupDeleteLoadParams _Parms = new BackupDeleteLoadParams();
            _Parms.backupLocation = EventLine.GetText("backup_location");
            _Parms.isNetworkPath = (bool)EventLine.GetValue<bool>("is_network_path");
            _Parms.networkUserName = EventLine.GetText("network_user_name");
            _Parms.networkPassword = EventLine.GetText("network_password");
            
            var ucSettingsAdminBackupDelete = new UCSettingsAdminBackupDelete();
            ucSettingsAdminBackupDelete.InputParams = _Parms;

            ucSettingsAdminBackupDelete.ShowDialog();
        }

        internal void LaunchExcludeReviews()
        {
            var uc = new UCSettingsAdminBackupExcludeReviews();

            // After the dialog saves, the total is re-read from the database into the row, and
            // listeners are then notified if any are attached.
            uc.DataSaved += () =>
            {
                EventLine["total_reviews"] = DbBackupDelete.GetTotalReviewsBackupDelete();

                if (OnRefreshExcludedReviews != null)
                    OnRefreshExcludedReviews(this, EventArgs.Empty);
            };

            uc.ShowDialog();
        }        

        /// <summary>
        /// Option 1 maps to no_delete, 2 to delete_only_days and any other value to
        /// delete_days_space, so exactly one of the three is true. SetDataEvent writes 3 for the
        /// last case, so an option of 0 loads as delete_days_space and saves back as 3.
        /// </summary>
        private void LoadDataEvent()
        {
            if (MainSettings.AutomaticallyDeleteEventsOption == 1)
            {
                EventLine["no_delete"] = true;
                EventLine["delete_only_days"] = false;
                EventLine["delete_days_space"] = false;
            }
            else if (MainSettings.AutomaticallyDeleteEventsOption == 2)
            {
                EventLine["no_delete"] = false;
                EventLine["delete_only_days"] = true;
                EventLine["delete_days_space"] = false;
            }
            else
            {
                EventLine["no_delete"] = false;
                EventLine["delete_only_days"] = false;
                EventLine["delete_days_space"] = true;
            }

            EventLine["only_days"] = MainSettings.AutomaticallyDeleteEventsDays2;
            EventLine["days"] = MainSettings.AutomaticallyDeleteEventsDays3;
            EventLine["space"] = MainSettings.AutomaticallyDeleteEventsSpace3;

            // A stored 0 means keep, so each keep column is the inverse of its delete setting: 0
            // gives keep_incidents true, and any other number gives false.
            int _KeepIncidents = Conversion.ToInteger(DbSettings.GetSettings(SettingsType.DeleteIncidents, false), 0);
            int _KeepLockedEvents = Conversion.ToInteger(DbSettings.GetSettings(SettingsType.DeleteLockedEvents, false), 0);
            int _KeepScoredEvents = Conversion.ToInteger(DbSettings.GetSettings(SettingsType.DeleteScoredEvents, false), 0);

            EventLine["keep_incidents"] = _KeepIncidents == 0;
            EventLine["keep_locked_events"] = _KeepLockedEvents == 0;

            // For scored events, 0 keeps all, 1 keeps only high-scored events and anything else
            // deletes; SaveDataEvent writes 2 for the delete case.
            if (_KeepScoredEvents == 0)
            {
                EventLine["keep_scored"] = true;
                EventLine["keep_high_scored"] = false;
                EventLine["delete_scored"] = false;
            }
            else if (_KeepScoredEvents == 1)
            {
                EventLine["keep_scored"] = false;
                EventLine["keep_high_scored"] = true;
                EventLine["delete_scored"] = false;
            }
            else
            {
                EventLine["keep_scored"] = false;
                EventLine["keep_high_scored"] = false;
                EventLine["delete_scored"] = true;
            }

            // backup_type 2 means automatic backup and 1 means none; backup_format 1 means
            // original format and 2 means not. SetDataEvent reverses both mappings.
            EventLine["backup_type"] = MainSettings.UseBackupEventsAutomatically ? 2 : 1;
            EventLine["backup_format"] = MainSettings.UseBackupOriginalFormatAutomatically ? 1 : 2;
            EventLine["backup_location"] = MainSettings.BackupEventsLocationAutomatically;
            EventLine["is_network_path"] = MainSettings.BackupEventsIsNetworkPath;
            EventLine["network_user_name"] = MainSettings.BackupEventsNetworkUser;
            // The row holds the decrypted password, so the screen and TestNetworkSettings work
            // with plain text; SetDataEvent encrypts it again.
            EventLine["network_password"] = CommonStrings.Decrypt(MainSettings.BackupEventsNetworkPassword);
            
            EventLine["total_reviews"] = DbBackupDelete.GetTotalReviewsBackupDelete();

            EventLine.AcceptChanges();
        }

        /// <summary>
        /// Video, GPS and temporary-file options share one shape. Option 1 sets no_delete and any
        /// other value sets delete_days. The matching Set method saves 1 or 2, so an option of 3
        /// comes back as 2.
        /// </summary>
        private void LoadDataVideo()
        {            
            if (MainSettings.AutomaticallyDeleteEventsDvrOption == 1)
            {
                VideoLine["no_delete"] = true;
                VideoLine["delete_days"] = false;
            }
            else
            {
                VideoLine["no_delete"] = false;
                VideoLine["delete_days"] = true;
            }

            VideoLine["days"] = MainSettings.AutomaticallyDeleteEventsDvrDays2;
            
            VideoLine.AcceptChanges();
        }

        private void LoadDataGps()
        {
            if (MainSettings.AutomaticallyDeleteGpsOption == 1)
            {
                GpsLine["no_delete"] = true;
                GpsLine["delete_days"] = false;
            }
            else
            {
                GpsLine["no_delete"] = false;
                GpsLine["delete_days"] = true;
            }

            GpsLine["days"] = MainSettings.AutomaticallyDeleteGpsDays2;

            GpsLine.AcceptChanges();
        }

        private void LoadDataTemp()
        {
            if (MainSettings.AutomaticallyDeleteTemporaryFilesOption == 1)
            {
                TempLine["no_delete"] = true;
                TempLine["delete_days"] = false;
            }
            else
            {
                TempLine["no_delete"] = false;
                TempLine["delete_days"] = true;
            }

            TempLine["days"] = MainSettings.AutomaticallyDeleteTemporaryFilesDays2;

            TempLine.AcceptChanges();
        }

        /// <summary>
        /// no_delete is checked before delete_only_days, so if both were true, option 1 wins. The
        /// .Value calls throw if a checked column is null.
        /// </summary>
        private void SetDataEvent()
        {
            if (EventLine.GetValue<bool>("no_delete").Value)
            {
                MainSettings.AutomaticallyDeleteEventsOption = 1;
            }
            else if (EventLine.GetValue<bool>("delete_only_days").Value)
            {
                MainSettings.AutomaticallyDeleteEventsOption = 2;
            }
            else
            {
                MainSettings.AutomaticallyDeleteEventsOption = 3;
            }

            MainSettings.AutomaticallyDeleteEventsDays2 = (int)EventLine.GetValue<int>("only_days");
            MainSettings.AutomaticallyDeleteEventsDays3 = (int)EventLine.GetValue<int>("days");
            MainSettings.AutomaticallyDeleteEventsSpace3 = (int)EventLine.GetValue<int>("space");

            // Any backup_type other than 1 turns automatic backup on. Only a backup_format of
            // exactly 1 selects original format, so a null int? compares false.
            int _BackupType = (int)EventLine.GetValue<int>("backup_type", 1);
            int? _BackupFormat = EventLine.GetValue<int>("backup_format", 1);

            MainSettings.UseBackupEventsAutomatically = _BackupType != 1;
            MainSettings.UseBackupOriginalFormatAutomatically = _BackupFormat == 1;

            MainSettings.BackupEventsLocationAutomatically = EventLine.GetText("backup_location");
            MainSettings.BackupEventsIsNetworkPath = (bool)EventLine.GetValue<bool>("is_network_path");
            MainSettings.BackupEventsNetworkUser = EventLine.GetText("network_user_name");
            MainSettings.BackupEventsNetworkPassword = CommonStrings.Encrypt(EventLine.GetText("network_password"));
        }

        /// <summary>
        /// Keep rules reach the database only when deletion is enabled; with no_delete set, the
        /// stored values stay as they were.
        /// </summary>
        private void SaveDataEvent()
        {
            if (!EventLine.GetValue<bool>("no_delete").Value)
            {
                // A checked keep box stores 0 and an unchecked one stores 1, mirroring the inverse
                // mapping in LoadDataEvent.
                int _KeepIncidents = EventLine.GetValue<bool>("keep_incidents", true).Value ? 0 : 1;
                int _KeepLocked = EventLine.GetValue<bool>("keep_locked_events", true).Value ? 0 : 1;

                // If none of the three scored columns is true, 0 (keep scored) is written.
                int _KeepScored = 0;
                if (EventLine.GetValue<bool>("keep_scored", true).Value)
                {
                    _KeepScored = 0;
                }
                else if (EventLine.GetValue<bool>("keep_high_scored", true).Value)
                {
                    _KeepScored = 1;
                }
                else if (EventLine.GetValue<bool>("delete_scored", true).Value)
                {
                    _KeepScored = 2;
                }

                DbSettings.UpdateSettings(quaviVia.Settings.SettingsType.DeleteIncidents, _KeepIncidents.ToString(), false);
                DbSettings.UpdateSettings(quaviVia.Settings.SettingsType.DeleteLockedEvents, _KeepLocked.ToString(), false);
                DbSettings.UpdateSettings(quaviVia.Settings.SettingsType.DeleteScoredEvents, _KeepScored.ToString(), false);
            }
        }

        /// <summary>
        /// A true no_delete saves option 1 and false saves 2; the cast throws if the column is
        /// null.
        /// </summary>
        private void SetDataVideo()
        {
            MainSettings.AutomaticallyDeleteEventsDvrOption = (bool)VideoLine.GetValue<bool>("no_delete") ? 1 : 2;
            MainSettings.AutomaticallyDeleteEventsDvrDays2 = (int)VideoLine.GetValue<int>("days");
        }

        private void SetDataGps()
        {
            MainSettings.AutomaticallyDeleteGpsOption = (bool)GpsLine.GetValue<bool>("no_delete") ? 1 : 2;
            MainSettings.AutomaticallyDeleteGpsDays2 = (int)GpsLine.GetValue<int>("days");
        }

        private void SetDataTemp()
        {
            MainSettings.AutomaticallyDeleteTemporaryFilesOption = (bool)TempLine.GetValue<bool>("no_delete") ? 1 : 2;
            MainSettings.AutomaticallyDeleteTemporaryFilesDays2 = (int)TempLine.GetValue<int>("days");
        }
    }
}
