/*
 * Authenticates a user against the database and turns the returned rows into process-wide
 * settings. CheckLogin hands six tables of the Login dataset, plus the email and password, to
 * DbLogin. It then copies the single Info row into MainSettings and the player settings, rebuilds
 * the permission, event-name, GPS and custom-file lists, and checks for newer software. Success is
 * reported through the LoginSuccessful event before CheckLogin returns, after which background
 * tasks record the login. DoLogout and the history writer share MainSettings.LoginID: zero means
 * no recorded login, and each save replaces it with the id the database returns.
 */
using quaviVia.Settings;
using quaviVia.Extract;
using telbeZo.DataSets;
using telbeZo.Models.Terminal.Main;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using quaviVia.Gps;

namespace telbeZo.Models.Login
{
    /// <summary>
    /// Model behind the login screen. The constructor sets DataSource to a Login dataset, and every
    /// table property below reads from it.
    /// </summary>
    public class LoginModel : BaseModel
    {
        #region "Att and Prop"
        /// <summary>
        /// Event que se lanza 1ves cuando se realiza el login a la plataformay se realiza la verificacion de la conexion al servidor remoto y se comprueba si la version es mas nueva
        /// </summary>
        internal event EventHandler<LoginResult> LoginSuccessful;

        /// <summary>
        /// Reads Parameter as LoadParams on every access. A null or differently typed Parameter
        /// makes the getter throw instead of returning null, so callers need no null check of their
        /// own.
        /// </summary>
        internal LoadParams loadParams
        {
            get
            {
                LoadParams prms = this.Parameter as LoadParams;
                if (prms == null)
                {
                    throw new Exception("Invalid input params");
                }
                return prms;
            }
        }

        /// <summary>
        /// Each property looks up its table by name in DataSource on every access. CheckLogin
        /// passes these tables to DbLogin and later reads the results back through the same
        /// properties.
        /// </summary>
        private DataTable InfoSource { get { return this.DataSource.Tables["Info"]; } }
        private DataTable PermsLocSource { get { return this.DataSource.Tables["PermsLoc"]; } }
        private DataTable PermsDepSource { get { return this.DataSource.Tables["PermsDep"]; } }
        private DataTable EventTypesSource { get { return this.DataSource.Tables["EventTypes"]; } }
        private DataTable GpsCoordinatesSource { get { return this.DataSource.Tables["GpsCoordinates"]; } }
        private DataTable CustomFilesTypesSource { get { return this.DataSource.Tables["CustomFilesTypes"]; } }
        #endregion

        #region ModelMain
        /// <summary>
        /// Incializa los settings sources
        /// El constructor del modelo 
        /// </summary>
        public LoginModel()
        {
            this.DataSource = new telbeZo.DataSets.Login();
            // One TerminalModel lives as long as this model. CheckLogin sets its port, asks it
            // about versions and cache size, and hands it to listeners inside LoginResult.
            this.terminalModel = new TerminalModel();
        }
        #endregion

        /// <summary>
        /// Read-only to callers; only the constructor assigns it.
        /// </summary>
        internal TerminalModel terminalModel { get; private set; }

        /// <summary>
        /// Check if login can be done
        /// </summary>
        /// <param name="email"></param>
        /// <param name="password"></param>
        internal Boolean CheckLogin(string email, string password, out String error)
        {
            // Returns false with error set when the query fails or any later step throws, and true
            // otherwise, including the early return when a terminal update is pending. The flags
            // and version below keep their initial values unless a branch changes them, so on
            // terminals terminalVersion and isAppToBeInstalled reach LoginResult as empty and
            // false.
            var InstallerModel = new InstallerModel();
            bool terminalUpdateNeeded = false;
            String terminalVersion = String.Empty;
            bool isAppToBeInstalled = false;
            bool isEulaAccepted = false;

            //Construir la lista de tablas que recibe desde DataBase
            List<DataTable> listTables = new List<DataTable>();
            // The six tables go to DbLogin together with the credentials; once it reports success,
            // everything below reads its results from these same tables.
            listTables.Add(this.InfoSource);
            listTables.Add(this.PermsLocSource);
            listTables.Add(this.PermsDepSource);
            listTables.Add(this.EventTypesSource);
            listTables.Add(this.GpsCoordinatesSource);
            listTables.Add(this.CustomFilesTypesSource);

            //Construir la lista de parametros de entrada
            List<Object> listParams = new List<Object>();
            listParams.Add(email);
            listParams.Add(password);

            //Ejecutar la consulta
            if (!DbLogin.CheckLoginAndGetDefaultData(listTables, listParams, out error)) { return false; }

            //Poner los valores en MainSettings

            try
            {
                //Reseteo los settings xml por si ha habido alguna alteracion
                MainSettings.LoadXmlSettings();

                // Only the first Info row is read. An empty Info table throws here, and the outer
                // catch turns the exception message into error and a false return.
                DataRow row = this.InfoSource.Rows[0];
                // -1 is passed as the fallback and the next line treats it as a failed login,
                // which the outer catch reports as error "Invalid login !"; UserID already holds
                // -1 by then.
                MainSettings.UserID = row.GetValue<int>("user_id", -1).Value;
                if (MainSettings.UserID == -1) { throw new Exception("Invalid login !"); }
                MainSettings.UserGuid = row.GetText("user_guid");
                MainSettings.UserAccountType = (UserAccountType)row.GetValue<int>("user_account_type", 1).Value;
                MainSettings.UserName = row.GetText("user_name");
                MainSettings.CompanyName = row.GetText("company_name");
                MainSettings.LocationID = row.GetValue<int>("location_id").Value;
                MainSettings.LocationGuid = row.GetText("location_guid");
                MainSettings.LocationName = row.GetText("location_name");
                MainSettings.CompanyHighlighted = row.GetValue<bool>("company_highlighted").Value;
                // In these reads the fallback argument is the setting's current value, which
                // LoadXmlSettings has just refreshed, rather than a fixed constant.
                MainSettings.IsDownloadPoint = row.GetValue<bool>("is_download_point", MainSettings.IsDownloadPoint).Value;
                MainSettings.UseLocalTime = row.GetValue<bool>("use_local_time", MainSettings.UseLocalTime).Value;
                MainSettings.UseMilesPerHour = row.GetValue<bool>("use_miles_per_hour", MainSettings.UseMilesPerHour).Value;
                // When RunAsDrivePad is set, transition effects are not taken from the row; the
                // same guard applies to ShowLastWeekEventsByDefault further down.
                if (!MainSettings.RunAsDrivePad) { MainSettings.AllowTransitionEffect = row.GetValue<bool>("allow_transition_effect", MainSettings.AllowTransitionEffect).Value; }
                MainSettings.SnapshotMap = row.GetValue<bool>("snapshot_map", MainSettings.SnapshotMap).Value;
                MainSettings.SnapshotGraphic = row.GetValue<bool>("snapshot_graphic", MainSettings.SnapshotGraphic).Value;
                MainSettings.AutoPlayEvents = row.GetValue<bool>("auto_play_events", MainSettings.AutoPlayEvents).Value;
                MainSettings.EnableSnapToRoad = row.GetValue<bool>("enable_snap_to_road", MainSettings.EnableSnapToRoad).Value;
                // Only the Google and OpenStreetMaps values match a case; any other integer leaves
                // MapProvider at its previous value.
                switch (row.GetValue<int>("map_provider", (int)MainSettings.MapProvider).Value)
                {
                    case (int)MapProviders.Google: MainSettings.MapProvider = MapProviders.Google; break;
                    case (int)MapProviders.OpenStreetMaps: MainSettings.MapProvider = MapProviders.OpenStreetMaps; break;
                }
                // Runs after the switch, so a false result from SetLastIEVersion overrides the
                // row's choice and forces Google.
                if (!WebBrowserManager.SetLastIEVersion()) { MainSettings.MapProvider = MapProviders.Google; }

                //Ajustes del reproductor por tipo de evento
                PlayerSettingsEvents playerSettings = MainSettings.PlayerSettings;
                // Each event type receives its raw column value. WirePanic reuses the panic column
                // and SuperSpeed the speed column, both here and in the sound settings below.
                playerSettings.SetInsideMovie(row["show_inside_movie_door"], X1EventType.Door);
                playerSettings.SetInsideMovie(row["show_inside_movie_shock"], X1EventType.Shock);
                playerSettings.SetInsideMovie(row["show_inside_movie_panic"], X1EventType.Panic);
                playerSettings.SetInsideMovie(row["show_inside_movie_panic"], X1EventType.WirePanic);
                playerSettings.SetInsideMovie(row["show_inside_movie_alarm"], X1EventType.Alarm);
                playerSettings.SetInsideMovie(row["show_inside_movie_periodic"], X1EventType.Periodic);
                playerSettings.SetInsideMovie(row["show_inside_movie_speed"], X1EventType.Speed);
                playerSettings.SetInsideMovie(row["show_inside_movie_speed"], X1EventType.SuperSpeed);
                playerSettings.SetInsideMovie(row["show_inside_movie_cont_recording"], X1EventType.ContinuousRecording);
                playerSettings.SetInsideMovie(row["show_inside_movie_telematics"], X1EventType.Telematics);
                playerSettings.SetInsideMovie(row["show_inside_movie_sdw"], X1EventType.Sdw);
                playerSettings.SetInsideMovie(row["show_inside_movie_face_unrecognized"], X1EventType.FaceUnrecognized);
                playerSettings.SetInsideMovie(row["show_inside_movie_face_recognized"], X1EventType.FaceRecognized);
                playerSettings.SetInsideMovie(row["show_inside_movie_distractions"], X1EventType.Distractions);
                playerSettings.SetInsideMovie(row["show_inside_movie_covered_camera"], X1EventType.CoveredCamera);
                playerSettings.SetInsideMovie(row["show_inside_movie_seatbelt"], X1EventType.Seatbelt);
                playerSettings.SetPlayerSound(row["enable_player_sound_door"], X1EventType.Door);
                playerSettings.SetPlayerSound(row["enable_player_sound_shock"], X1EventType.Shock);
                playerSettings.SetPlayerSound(row["enable_player_sound_panic"], X1EventType.Panic);
                playerSettings.SetPlayerSound(row["enable_player_sound_panic"], X1EventType.WirePanic);
                playerSettings.SetPlayerSound(row["enable_player_sound_alarm"], X1EventType.Alarm);
                playerSettings.SetPlayerSound(row["enable_player_sound_periodic"], X1EventType.Periodic);
                playerSettings.SetPlayerSound(row["enable_player_sound_speed"], X1EventType.Speed);
                playerSettings.SetPlayerSound(row["enable_player_sound_speed"], X1EventType.SuperSpeed);
                playerSettings.SetPlayerSound(row["enable_player_sound_cont_recording"], X1EventType.ContinuousRecording);
                playerSettings.SetPlayerSound(row["enable_player_sound_telematics"], X1EventType.Telematics);
                playerSettings.SetPlayerSound(row["enable_player_sound_sdw"], X1EventType.Sdw);
                playerSettings.SetPlayerSound(row["enable_player_sound_face_unrecognized"], X1EventType.FaceUnrecognized);
                playerSettings.SetPlayerSound(row["enable_player_sound_face_recognized"], X1EventType.FaceRecognized);
                playerSettings.SetPlayerSound(row["enable_player_sound_distractions"], X1EventType.Distractions);
                playerSettings.SetPlayerSound(row["enable_player_sound_covered_camera"], X1EventType.CoveredCamera);
                playerSettings.SetPlayerSound(row["enable_player_sound_seatbelt"], X1EventType.Seatbelt);

                // Speed thresholds are kept separately for miles and kilometres, and both are read
                // whatever UseMilesPerHour holds.
                MainSettings.ActivateSpeedEvents = row.GetValue<bool>("enable_speed_events", MainSettings.ActivateSpeedEvents).Value;
                MainSettings.MinTriggerSpeedEventsMiles = row.GetValue<int>("min_trigger_speed_events_miles", MainSettings.MinTriggerSpeedEventsMiles).Value;
                MainSettings.MinTriggerSpeedEventsKm = row.GetValue<int>("min_trigger_speed_events_km", MainSettings.MinTriggerSpeedEventsKm).Value;
                MainSettings.ActivateTransferInternalLog = row.GetValue<bool>("activate_transfer_internal_log", MainSettings.ActivateTransferInternalLog).Value;
                MainSettings.ActivateTransferRouterReport = row.GetValue<bool>("activate_transfer_router_report", MainSettings.ActivateTransferRouterReport).Value;
                MainSettings.ActivateSettingsGforceAxis = row.GetValue<bool>("activate_settings_gforce_axis", MainSettings.ActivateSettingsGforceAxis).Value;
                MainSettings.ActivateSettingsInsideCamera = row.GetValue<bool>("activate_settings_inside_camera", MainSettings.ActivateSettingsInsideCamera).Value;
                MainSettings.ActivateSettingsContRecording = row.GetValue<bool>("activate_settings_cont_recording", MainSettings.ActivateSettingsContRecording).Value;
                MainSettings.ActivateGlobalCenterSourceReport = row.GetValue<bool>("activate_global_center_source_report", MainSettings.ActivateGlobalCenterSourceReport).Value;
                MainSettings.ActivateRandomDataSourceReport = row.GetValue<bool>("activate_random_data_source_report", MainSettings.ActivateRandomDataSourceReport).Value;
                // ApplySkin is called only when the selected_skin text is non-empty.
                if (row.GetText("selected_skin") != string.Empty) { TemplateManager.ApplySkin(row.GetText("selected_skin"), true); }
                MainSettings.BaseStationPortTerminals = row.GetValue<int>("base_station_port_terminals", MainSettings.BaseStationPortTerminals).Value;
                MainSettings.BaseStationPortTransferTerminals = row.GetValue<int>("base_station_port_transfer_terminals", MainSettings.BaseStationPortTransferTerminals).Value;
                // Database host, user, password and name are replaced only by non-empty text, so
                // an empty column leaves the current value; the port is read through the fallback
                // like the settings above.
                if (row.GetText("mysql_host") != string.Empty) { MainSettings.MySqlHost = row.GetText("mysql_host"); }
                MainSettings.MySqlPort = row.GetValue<int>("mysql_port", MainSettings.MySqlPort).Value;
                if (row.GetText("mysql_user") != string.Empty) { MainSettings.MySqlUser = row.GetText("mysql_user"); }
                if (row.GetText("mysql_password") != string.Empty) { MainSettings.MySqlPassword = row.GetText("mysql_password"); }
                if (row.GetText("mysql_database") != string.Empty) { MainSettings.MySqlDatabase = row.GetText("mysql_database"); }
                MainSettings.AttachmentMaxSizeTotalMB = row.GetValue<decimal>("attachment_max_size_total", MainSettings.AttachmentMaxSizeTotalMB).Value;
                MainSettings.AttachmentMaxSizePerFileMB = row.GetValue<decimal>("attachment_max_size_file", MainSettings.AttachmentMaxSizePerFileMB).Value;
                MainSettings.DvrEventMaxDuration = row.GetValue<int>("dvr_event_max_duration", MainSettings.DvrEventMaxDuration).Value;
                if (!MainSettings.RunAsDrivePad) { MainSettings.ShowLastWeekEventsByDefault = row.GetValue<bool>("show_last_week_events_by_default", MainSettings.ShowLastWeekEventsByDefault).Value; }
                MainSettings.KeepAdditionalEvents = row.GetValue<bool>("keep_additional_events", MainSettings.KeepAdditionalEvents).Value;
                MainSettings.AllowTransferDevicesNonLocal = row.GetValue<bool>("allow_transfer_devices_non_local", MainSettings.AllowTransferDevicesNonLocal).Value;
                MainSettings.ActivateFleetMandatoryFields = row.GetValue<bool>("activate_fleet_mandatory_fields", MainSettings.ActivateFleetMandatoryFields).Value;
                MainSettings.ActivateExcludeReviewsFromDeletion = row.GetValue<bool>("activate_exclude_reviews_from_deletion", MainSettings.ActivateExcludeReviewsFromDeletion).Value;
                // Unlike the guarded text settings above, DataFolder is assigned even when the
                // column text is empty.
                PathSettingsExt.DataFolder = row.GetText("data_path_custom");
                // For BrivedorUser accounts, isEulaAccepted is always false. For other accounts, a
                // null read_eula counts as accepted, and any other value is read as a bool.
                if (MainSettings.UserAccountType == UserAccountType.BrivedorUser)
                {
                    isEulaAccepted = false;
                }
                else if (row.IsNullOrDbNull("read_eula"))
                {
                    isEulaAccepted = true;
                }
                else
                {
                    isEulaAccepted = row.GetValue<bool>("read_eula", isEulaAccepted).Value;
                }
                // Base stations check their version through InstallerModel, and terminals check
                // theirs through terminalModel. Only the terminal path can end the login early.
                if (GlobalSettings.C_IS_BASE_STATION)
                {
                    // se comprueba la version del base station
                    terminalVersion = row.GetText("software_version_cc");
                    // terminalVersion holds the software_version_cc text here, and LoginResult
                    // receives it.
                    isAppToBeInstalled = InstallerModel.CheckNewVersion(terminalVersion);
                }
                else
                {
                    // se comprueba la del terminal
                    this.terminalModel.BaseStationPort = MainSettings.BaseStationPortTerminals;
                    try
                    {
                        // false is the fallback for force_install_terminal.
                        terminalUpdateNeeded = this.terminalModel.CheckNewVersion(row.GetText("software_version_terminal"), row.GetValue<bool>("force_install_terminal", false).Value);
                    }
                    catch 
                    {
                        // Any failure of the version check is replaced by this exception, which
                        // the outer catch turns into error "Installation aborted !" and a false
                        // return; the original message is dropped.
                        throw new Exception("Installation aborted !");
                    }
                    
                    // With an update pending and a listener attached, the event is raised here and
                    // the method returns true at once. Permissions, event names, GPS points,
                    // custom file types and cache size are then not loaded, and RunAfterLogin is
                    // not started. Without a listener the login continues normally.
                    if (terminalUpdateNeeded && this.LoginSuccessful != null)
                    {
                        // Lanzo la pregunta para intentar zactualizar el software del terminal
                        this.LoginSuccessful(this, new LoginResult(isAppToBeInstalled, terminalVersion, terminalUpdateNeeded, isEulaAccepted, InstallerModel, this.terminalModel));
                        return true;
                    }
                }
                //Poner los valores de los permisos
                MainSettings.PermissionLocationList = new List<PermissionLocation>();
                // The lists are replaced with new instances before filling, so no entries from an
                // earlier login remain. Enum.Parse needs section_key to match a SoftwareModules
                // member name exactly, case included; any other text throws and fails the whole
                // login through the outer catch.
                foreach (DataRow r in this.PermsLocSource.Rows)
                {
                    SoftwareModules sectionkey = (SoftwareModules)Enum.Parse(typeof(SoftwareModules), r.GetText("section_key"));
                    int locationid = r.GetValue<int>("location_id").Value;
                    UserPermisionType permType = (UserPermisionType)r.GetValue<int>("permission_type").Value;
                    MainSettings.PermissionLocationList.Add(new PermissionLocation(sectionkey, locationid, permType));
                }

                // Built the same way as the location list; an unknown section_key here also aborts
                // the login.
                MainSettings.PermissionDepartmentList = new List<PermissionDepartment>();
                foreach (DataRow r in this.PermsDepSource.Rows)
                {
                    SoftwareModules sectionkey = (SoftwareModules)Enum.Parse(typeof(SoftwareModules), r.GetText("section_key"));
                    int departmentid = r.GetValue<int>("department_id").Value;
                    bool visible = r.GetValue<bool>("visible").Value;
                    MainSettings.PermissionDepartmentList.Add(new PermissionDepartment(sectionkey, departmentid, visible));
                }

                //Poner los valores de los eventos
                foreach (DataRow r in this.EventTypesSource.Rows)
                {
                    // Each branch reads type_id again. A type id that matches no branch is
                    // skipped, and if two rows share a type id the later row's name wins.
                    if (r.GetValue<int>("type_id").Value == (int)AllEventsType.Shock)
                    {
                        MainSettings.EventTypeShock = r.GetText("type_name");
                    }
                    else if (r.GetValue<int>("type_id").Value == (int)AllEventsType.Door)
                    {
                        MainSettings.EventTypeDoor = r.GetText("type_name");
                    }
                    else if (r.GetValue<int>("type_id").Value == (int)AllEventsType.PowerOff)
                    {
                        MainSettings.EventTypePowerOff = r.GetText("type_name");
                    }
                    else if (r.GetValue<int>("type_id").Value == (int)AllEventsType.Panic)
                    {
                        MainSettings.EventTypePanic = r.GetText("type_name");
                    }
                    else if (r.GetValue<int>("type_id").Value == (int)AllEventsType.WirePanic)
                    {
                        MainSettings.EventTypeWire = r.GetText("type_name");
                    }
                    else if (r.GetValue<int>("type_id").Value == (int)AllEventsType.Alarm)
                    {
                        MainSettings.EventTypeAlarm = r.GetText("type_name");
                    }
                    else if (r.GetValue<int>("type_id").Value == (int)AllEventsType.Speed)
                    {
                        MainSettings.EventTypeSpeed = r.GetText("type_name");
                    }
                    else if (r.GetValue<int>("type_id").Value == (int)AllEventsType.SuperSpeed)
                    {
                        MainSettings.EventTypeSuperSpeed = r.GetText("type_name");
                    }
                    else if (r.GetValue<int>("type_id").Value == (int)AllEventsType.Periodic)
                    {
                        MainSettings.EventTypePeriodic = r.GetText("type_name");
                    }
                    else if (r.GetValue<int>("type_id").Value == (int)AllEventsType.ContinuousRecording)
                    {
                        MainSettings.EventTypeContinuousRecording = r.GetText("type_name");
                    }
                    else if (r.GetValue<int>("type_id").Value == (int)AllEventsType.Telematics)
                    {
                        MainSettings.EventTypeTelematics = r.GetText("type_name");
                    }
                    else if (r.GetValue<int>("type_id").Value == (int)AllEventsType.Sdw)
                    {
                        MainSettings.EventTypeSdw = r.GetText("type_name");
                    }
                    else if (r.GetValue<int>("type_id").Value == (int)AllEventsType.FaceUnrecognized)
                    {
                        MainSettings.EventTypeFaceUnrecognized = r.GetText("type_name");
                    }
                    else if (r.GetValue<int>("type_id").Value == (int)AllEventsType.FaceRecognized)
                    {
                        MainSettings.EventTypeFaceRecognized = r.GetText("type_name");
                    }
                    else if (r.GetValue<int>("type_id").Value == (int)AllEventsType.Distractions)
                    {
                        MainSettings.EventTypeDistractions = r.GetText("type_name");
                    }
                    else if (r.GetValue<int>("type_id").Value == (int)AllEventsType.CoveredCamera)
                    {
                        MainSettings.EventTypeCoveredCamera = r.GetText("type_name");
                    }
                    else if (r.GetValue<int>("type_id").Value == (int)AllEventsType.Seatbelt)
                    {
                        MainSettings.EventTypeSeatbelt = r.GetText("type_name");
                    }
                    else if (r.GetValue<int>("type_id").Value == (int)AllEventsType.Dvr)
                    {
                        MainSettings.EventTypeDvrEvent = r.GetText("type_name");
                    }
                    else if (r.GetValue<int>("type_id").Value == (int)AllEventsType.DvrVideo)
                    {
                        MainSettings.EventTypeDvrVideo = r.GetText("type_name");
                    }
                    else if (r.GetValue<int>("type_id").Value == (int)AllEventsType.Vedr)
                    {
                        MainSettings.EventTypeVedr = r.GetText("type_name");
                    }
                    else if (r.GetValue<int>("type_id").Value == (int)AllEventsType.Gps)
                    {
                        MainSettings.EventTypeGps = r.GetText("type_name");
                    }
                    else if (r.GetValue<int>("type_id").Value == (int)AllEventsType.Incident)
                    {
                        MainSettings.EventTypeIncident = r.GetText("type_name");
                    }
                }

                //Cagar las coordenadas y radios de validacion GPS
                MainSettings.GpsValidationList = new List<GpsTrackerValidation>();
                // Every row goes into GpsValidationList, including rows with zero coordinates.
                foreach (DataRow r in this.GpsCoordinatesSource.Rows)
                {
                    int locationid = r.GetValue<int>("location_id").Value;
                    double latitude = r.GetValue<double>("latitude").Value;
                    double longitude = r.GetValue<double>("longitude").Value;
                    double radius = r.GetValue<double>("radius").Value;
                    // The location's own coordinates come only from a row for
                    // MainSettings.LocationID whose latitude and longitude are both non-zero. For
                    // example, latitude 40.4 with longitude 0 is added to the list but not used
                    // for the location. With several matching rows the last one wins, and with
                    // none the location coordinates stay unchanged.
                    if (latitude != 0 && longitude != 0 && MainSettings.LocationID == locationid)
                    {
                        MainSettings.LocationLatitude = latitude;
                        MainSettings.LocationLongitude = longitude;
                    }
                    MainSettings.GpsValidationList.Add(new GpsTrackerValidation(latitude, longitude, radius));
                }

                //Ccaragar los tipos de archivos personalizados para ser extraidos de la bd
                ExtractCustomFile.Reset();
                // Reset is called before the rows are added; each row registers one type id with
                // its file extension.
                foreach (DataRow r in this.CustomFilesTypesSource.Rows)
                {
                    int typeid = r.GetValue<int>("type_id").Value;
                    String extension = r.GetText("file_extension");
                    ExtractCustomFile.AddFileType(typeid, extension);
                }

                //Carga el tamaño de la cache del terminal
                if (!GlobalSettings.C_IS_BASE_STATION)
                {
                    // Only terminals copy the cache size; base stations leave TerminalCacheSize
                    // untouched here.
                    MainSettings.TerminalCacheSize = this.terminalModel.TerminalCacheSize;
                }
            }
            catch (Exception exc)
            {
                // Assignments made before the failing step stay in MainSettings; only error and
                // the return value report the failure.
                error = exc.Message;
                return false;
            }

            //Lanzo un evento que indica al viewmodel que se ha realizado el login correctamente y se le pasa el objeto con los parametros de respuesta
            if (this.LoginSuccessful != null)
            {
                // Raised synchronously before RunAfterLogin, so listeners finish before any
                // background saving starts.
                this.LoginSuccessful(this, new LoginResult(isAppToBeInstalled, terminalVersion, terminalUpdateNeeded, isEulaAccepted, InstallerModel, terminalModel));
            }

            //Ahora apenas me dice que todo ha ido bien lanzo hilos de fondo para guardar los datos de login y hacer comprobaciones necesarias.
            this.RunAfterLogin();

            // True is returned without waiting for the background tasks.
            return true;
        }

        /// <summary>
        /// Termina el login del usuario, se graba en bd la salida y reinicia los settings de esa sesion
        /// </summary>
        internal static void DoLogout()
        {
            // A LoginID of 0 means no login was recorded, so logout does nothing. Otherwise the
            // work runs on a background task and DoLogout returns immediately. SaveLoginHistory
            // runs before InitDefaultSettings because it reads UserID, LocationID and LoginID from
            // MainSettings.
            if (MainSettings.LoginID != 0)
            {
                Task.Factory.StartNew(() =>
                {
                    SaveLoginHistory();
                    MainSettings.InitDefaultSettings();
                }, TaskCreationOptions.LongRunning);
            }
        }

        /// <summary>
        /// Called only at the end of a full login, never on the early return for a terminal update.
        /// </summary>
        private void RunAfterLogin()
        {
            // Both branches save the login history on a long-running task, which hints at a
            // dedicated thread. Terminals then run terminalModel.RunAfterLogin in the same task,
            // only after the save has finished.
            if (GlobalSettings.C_IS_BASE_STATION)
            {
                Task.Factory.StartNew(() =>
                {
                    //Aqui solo guardo el login en la BD
                    SaveLoginHistory();
                }, TaskCreationOptions.LongRunning);
            }
            else
            {
                Task.Factory.StartNew(() =>
                {
                    //Aqui solo preparo la comprobacion del terminal
                    SaveLoginHistory();
                    this.terminalModel.RunAfterLogin();
                }, TaskCreationOptions.LongRunning);
            }
        }

        /// <summary>
        /// Static so DoLogout can call it without a model instance; it reads only MainSettings and
        /// GlobalSettings.
        /// </summary>
        private static void SaveLoginHistory()
        {
            List<Object> listParams = new List<Object>();
            // The record id goes first: DBNull when no login has been recorded, otherwise the
            // current LoginID. For example, the first login sends DBNull and stores the returned
            // id, and a later logout sends that id back.
            if (MainSettings.LoginID == 0)
            {
                listParams.Add(System.DBNull.Value);
            }
            else
            {
                listParams.Add(MainSettings.LoginID);
            }

            // Parameter order is login id, user, location, station kind (1 for base station, 2 for
            // terminal) and the local time; DbLogin receives them by position.
            listParams.Add(MainSettings.UserID);
            listParams.Add(MainSettings.LocationID);
            if (GlobalSettings.C_IS_BASE_STATION)
            {
                listParams.Add(1);// es el base station
            }
            else
            {
                listParams.Add(2);// es el terminal
            }
            listParams.Add(DateTime.Now);

            // The returned id replaces LoginID, which DoLogout checks and the next save sends.
            MainSettings.LoginID = DbLogin.SaveLoginHistory(listParams);
        }
    }
}
