/*
 * Writes an edited event file back into the event store, optionally keeping a backup of the
 * original, then records the change in the database and raises EventSaved. When
 * GlobalSettings.C_IS_BASE_STATION is false, files go to the base station through a ClientSocket
 * and are also mirrored into the local events folder. Otherwise a null socket is passed down, and
 * each helper works on local files only. SaveEvent runs the steps in a fixed order: back up the
 * original or delete the old backup, copy the edited event, copy the thumbnail, disconnect, update
 * the database. The player setters and PlayEvent preview the edited file, and everything reads the
 * EventEditorSaveParams given as the module parameter.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using quaviVia.Player;
using quaviVia.Settings;
using telbeZo.Models.Terminal.BaseStation;


namespace telbeZo.Models.Events.EventEditor {
    public class EventEditorModelSave : BaseModel {
        internal event EventHandler<EventSavedArgs> EventSaved;

        /// <summary>
        /// Created in the constructor, so the setters below can forward the view's player controls
        /// to it at any time.
        /// </summary>
        private Player playerModel;
        internal PlayerControl Player_X1 {
            set { this.playerModel.Player_X1 = value; }
        }

        internal PlayerMap PlayerX1_Map {
            set { this.playerModel.PlayerX1_Map = value; }
        }

        internal PlayerSpeed PlayerX1_Speed {
            set { this.playerModel.PlayerX1_Speed = value; }
        }

        internal PlayerGforce PlayerX1_Gforce {
            set { this.playerModel.PlayerX1_Gforce = value; }
        }

        internal PlayerInfo PlayerX1_Info {
            set { this.playerModel.PlayerX1_Info = value; }
        }

        private EventEditorSaveParams loadParams {
            get { return this.Parameter as EventEditorSaveParams; }
        }

        public EventEditorModelSave() {
            this.playerModel = new Player();
        }

        /// <summary>
        /// Plays the edited file, not the stored event, and does nothing without save parameters.
        /// </summary>
        internal void PlayEvent() {
            if (this.loadParams == null) {
                return;
            }

            this.playerModel.LoadEvent_X1(this.loadParams.editedEventPath,
                                          this.loadParams.serialNumber,
                                          this.loadParams.vehicleName,
                                          this.loadParams.driverName,
                                          this.loadParams.eventType,
                                          this.loadParams.eventDate,
                                          this.loadParams.brivedorID);
        }

        /// <summary>
        /// Returns false on the first failing step, with a readable message, often two lines, in
        /// error. Every failure after connecting disconnects the socket first. Unlike PlayEvent, it
        /// does not check for missing parameters.
        /// </summary>
        internal bool SaveEvent(bool keepOriginal, out string error) {
            error = string.Empty;

            string originalFileName = string.Empty;
            ClientSocket clientSocket = null;
            if (!GlobalSettings.C_IS_BASE_STATION) {
                clientSocket = new ClientSocket();
                clientSocket.IpAddress = MainSettings.BaseStationHost;
                clientSocket.Port = MainSettings.BaseStationPortTerminals;
                // A failed connection stops the save before any file is touched.
                if (!clientSocket.Connect()) {
                    error = "The base station is not accessible !" + Environment.NewLine;
                    error = error + "Error: " + clientSocket.LastError;
                    return false;
                }
            }

            if (keepOriginal) {
                if (!this.CopyOriginalEvent(clientSocket, out originalFileName, out error)) {
                    if (clientSocket != null) {
                        clientSocket.Disconnect();
                    }
                    return false;
                }
            } else {
                // When the original is not kept, any earlier backup is removed and no backup name
                // goes to the database.
                this.DeleteOriginalEvent(clientSocket);
                keepOriginal = false;
                originalFileName = string.Empty;
            }
            // The edited event is copied only after the backup step, so a new backup is taken from
            // the file before it is overwritten.
            if (!this.CopyEvent(clientSocket, out error)) {
                if (clientSocket != null) {
                    clientSocket.Disconnect();
                }
                return false;
            }

            // A thumbnail problem never fails the save.
            this.CopyThumbnail(clientSocket);

            if (clientSocket != null) {
                clientSocket.Disconnect();
            }

            // update db
            if (!DbEventEditor.EventSaved(new List<object>() { MainSettings.UserID, this.loadParams.eventID, keepOriginal, originalFileName })) {
                error = "Unable to update the event in the database !" + Environment.NewLine;
                error = error + BaseDb.LastError;
                return false;
            }

            if (this.EventSaved != null) {
                // newThumbnailPath carries the edited thumbnail path even when CopyThumbnail
                // skipped sending it.
                this.EventSaved(this, new EventSavedArgs(keepOriginal, originalFileName, this.loadParams.editedThumbnailPath));
            }
            return true;
        }

        /// <summary>
        /// Reuses an existing backup when the parameters name one and it exists, leaving that
        /// backup untouched. Otherwise it makes a new backup named after eventPath. Returns false
        /// with error set on any failure.
        /// </summary>
        private bool CopyOriginalEvent(ClientSocket clientSocket, out string originalFileName, out string error) {
            originalFileName = string.Empty;
            error = string.Empty;

            bool foundOriginalEvent = false;
            if (this.loadParams.hasOriginalEvent && !string.IsNullOrEmpty(this.loadParams.originalFileName)) {
                // copy the name of the original event
                if (clientSocket == null) {
                    // The events folder setting is joined directly to the serial number with no
                    // separator added, as in every local path built in this class.
                    string originalEventPath = PathSettingsExt.GetSettings(PathSettings.EventsFolder) + this.loadParams.serialNumber
                                             + "\\" + this.loadParams.originalFileName;
                    foundOriginalEvent = File.Exists(originalEventPath);
                } else {
                    string originalPath = this.loadParams.serialNumber
                                        + "\\" + this.loadParams.originalFileName;
                    // A false return means the query itself failed and is reported; the out value
                    // only says whether the file exists.
                    if (!clientSocket.FoundEventFile(originalPath, out foundOriginalEvent)) {
                        error = "Communication error on FoundEventFile!" + Environment.NewLine;
                        error = error + clientSocket.LastError;
                        return false;
                    }
                }
            }

            if (foundOriginalEvent) {
                originalFileName = this.loadParams.originalFileName;
            } else {
                // create the name of the original event
                FileInfo fileInfo;
                string fileExtension;
                string fileName;
                try {
                    fileInfo = new FileInfo(this.loadParams.eventPath);
                    fileExtension = fileInfo.Extension;
                    // Example: an event path ending in clip.avi gives extension .avi, name clip
                    // and backup name clip.bak.avi.
                    fileName = fileInfo.Name.Replace(fileExtension, "");
                    originalFileName = fileName + ".bak" + fileExtension;
                } catch (Exception ex) {
                    error = "Unable to get the event name !" + Environment.NewLine;
                    error = error + "Error: " + ex.Message;
                    return false;
                }
                //  copy the original event
                string originalFullPath;
                if (clientSocket == null) {
                    originalFullPath = PathSettingsExt.GetSettings(PathSettings.EventsFolder)
                                     + this.loadParams.serialNumber + "\\" + originalFileName;
                    try {
                        File.Copy(this.loadParams.eventPath, originalFullPath, true);
                    } catch (Exception ex) {
                        error = "Unable to copy the original event !" + Environment.NewLine;
                        error = error + "Error: " + ex.Message;
                        return false;
                    }
                } else {
                    string originalPath = this.loadParams.serialNumber + "\\" + originalFileName;

                    // Sends the current stored event to the base station under the backup name,
                    // then copies it into the local events folder too. That local copy is best
                    // effort, and its errors are swallowed.
                    if (!clientSocket.SendEventFile(this.loadParams.eventPath, originalPath)) {
                        error = "Communication error on sending the orginal event !" + Environment.NewLine;
                        error = error + clientSocket.LastError;
                        return false;
                    }

                    originalFullPath = PathSettingsExt.GetSettings(PathSettings.EventsFolder) + originalPath;
                    try {
                        File.Copy(this.loadParams.eventPath, originalFullPath, true);
                    } catch { }
                }
            }
            return true;
        }

        /// <summary>
        /// Removes an earlier backup wherever it is kept, and ignores every failure so the save
        /// goes on. On the base station the file is deleted only when the existence query succeeds
        /// and finds it; the local mirror is then removed as well.
        /// </summary>
        private void DeleteOriginalEvent(ClientSocket clientSocket) {
            if (this.loadParams.hasOriginalEvent && !string.IsNullOrEmpty(this.loadParams.originalFileName)) {
                if (clientSocket == null) {
                    //  delete the original event on the local computer
                    string originalFullPath = PathSettingsExt.GetSettings(PathSettings.EventsFolder) + this.loadParams.serialNumber
                                            + "\\" + this.loadParams.originalFileName;
                    if (File.Exists(originalFullPath)) {
                        try {
                            File.Delete(originalFullPath);
                        } catch { }
                    }
                } else {
                    // delete the original event on the base station
                    string originalPath = this.loadParams.serialNumber
                                        + "\\" + this.loadParams.originalFileName;

                    bool foundOriginalEvent;
                    if (clientSocket.FoundEventFile(originalPath, out foundOriginalEvent)) {
                        if (foundOriginalEvent) {
                            clientSocket.DeleteEventFile(originalPath);
                        }
                    }

                    // delete the original event on the local computer
                    originalPath = PathSettingsExt.GetSettings(PathSettings.EventsFolder) + originalPath;
                    if (File.Exists(originalPath)) {
                        try {
                            File.Delete(originalPath);
                        } catch { }
                    }
                }
            }
        }

        /// <summary>
        /// Overwrites the stored event with the edited file. Locally it is copied in place at
        /// eventPath; remotely it is sent to the base station under the serial number and
        /// eventFileName, with a best-effort local mirror. Returns false with error set only when
        /// the main copy or send fails.
        /// </summary>
        private bool CopyEvent(ClientSocket clientSocket, out string error) {
            error = string.Empty;

            string eventFullPath;
            //  copy the edited event on the hard drive
            if (clientSocket == null) {
                try {
                    File.Copy(this.loadParams.editedEventPath, this.loadParams.eventPath, true);
                } catch (Exception ex) {
                    error = "Unable to copy the event !" + Environment.NewLine;
                    error = error + "Error: " + ex.Message;
                    return false;
                }
            } else {
                string eventPath = this.loadParams.serialNumber + "\\" + this.loadParams.eventFileName;

                if (!clientSocket.SendEventFile(this.loadParams.editedEventPath, eventPath)) {
                    error = "Communication error on sending the event !" + Environment.NewLine;
                    error = error + clientSocket.LastError;
                    return false;
                }

                eventFullPath = PathSettingsExt.GetSettings(PathSettings.EventsFolder) + eventPath;
                try {
                    File.Copy(this.loadParams.editedEventPath, eventFullPath, true);
                } catch { }
            }
            return true;
        }

        /// <summary>
        /// Sends the edited thumbnail only over a base-station connection, and only when the edited
        /// file exists and the event has an image name. The send result is ignored.
        /// </summary>
        private void CopyThumbnail(ClientSocket clientSocket) {
            if (clientSocket == null) {
                return;
            }
            if (!File.Exists(this.loadParams.editedThumbnailPath)) {
                return;
            }
            if (string.IsNullOrEmpty(this.loadParams.eventImageFileName)) {
                return;
            }

            string imagePath = this.loadParams.serialNumber + "\\" + this.loadParams.eventImageFileName;
            clientSocket.SendEventFile(this.loadParams.editedThumbnailPath, imagePath);
        }
    }
}
