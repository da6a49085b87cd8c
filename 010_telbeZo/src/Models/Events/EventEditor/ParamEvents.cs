/*
 * Holds the values passed between the event editor screens. EventEditorParams is built once with
 * the stored event's identity, paths, display details and backup state. EventEditorSaveParams
 * wraps one of these and adds the paths of the written edited event and thumbnail, while
 * EventSavedArgs reports the outcome of a save. Every property has a private setter or no setter,
 * so each instance is fixed once constructed.
 */
using System;

namespace telbeZo.Models.Events.EventEditor {
    /// <summary>
    /// eventPath is the full path of the stored event file. eventFileName and eventImageFileName
    /// are bare names, joined under the serial number folder when files go to the base station.
    /// hasOriginalEvent and originalFileName say whether a backup may already exist and what it is
    /// called; both must be set before that name is used.
    /// </summary>
    internal class EventEditorParams {
        public int eventID { get; private set; }
        public string eventPath { get; private set; }
        public string eventFileName { get; private set; }
        public string eventImageFileName { get; private set; }
        public string serialNumber { get; private set; }
        public string vehicleName { get; private set; }
        public string driverName { get; private set; }
        public string eventType { get; private set; }
        public DateTime eventDate { get; private set; }
        public string brivedorID { get; private set; }
        public bool hasOriginalEvent { get; private set; }
        public string originalFileName { get; private set; }

        public EventEditorParams(int eventID,
                                 string eventPath,
                                 string eventFileName,
                                 string eventImageFileName,
                                 string serialNumber,
                                 string vehicleName,
                                 string driverName,
                                 string eventType,
                                 DateTime eventDate,
                                 string brivedorID,
                                 bool hasOriginalEvent,
                                 string originalFileName) {
            this.eventID = eventID;
            this.eventPath = eventPath;
            this.eventFileName = eventFileName;
            this.eventImageFileName = eventImageFileName;
            this.serialNumber = serialNumber;
            this.vehicleName = vehicleName;
            this.driverName = driverName;
            this.eventType = eventType;
            this.eventDate = eventDate;
            this.brivedorID = brivedorID;
            this.hasOriginalEvent = hasOriginalEvent;
            this.originalFileName = originalFileName;
        }
    }

    /// <summary>
    /// Every getter except the two edited paths reads the wrapped EventEditorParams on each call,
    /// so a null wrapped object makes those getters throw NullReferenceException.
    /// </summary>
    internal class EventEditorSaveParams {
        private EventEditorParams eventEditorParams;

        public int eventID {
            get { return this.eventEditorParams.eventID; }
        }

        public string eventPath {
            get { return this.eventEditorParams.eventPath; }
        }

        public string eventFileName {
            get { return this.eventEditorParams.eventFileName; }
        }

        public string eventImageFileName {
            get { return this.eventEditorParams.eventImageFileName; }
        }

        /// <summary>
        /// This is the file written by the editor; saving copies it over the stored event.
        /// </summary>
        public string editedEventPath { get; private set; }

        /// <summary>
        /// This file is sent to the base station as the event image and is passed on in
        /// EventSavedArgs.
        /// </summary>
        public string editedThumbnailPath { get; private set; }

        public string serialNumber {
            get { return this.eventEditorParams.serialNumber; }
        }

        public string vehicleName {
            get { return this.eventEditorParams.vehicleName; }
        }

        public string driverName {
            get { return this.eventEditorParams.driverName; }
        }

        public string eventType {
            get { return this.eventEditorParams.eventType; }
        }

        public DateTime eventDate {
            get { return this.eventEditorParams.eventDate; }
        }

        public string brivedorID {
            get { return this.eventEditorParams.brivedorID; }
        }

        public bool hasOriginalEvent {
            get { return this.eventEditorParams.hasOriginalEvent; }
        }

        public string originalFileName {
            get { return this.eventEditorParams.originalFileName; }
        }

        public EventEditorSaveParams(EventEditorParams eventEditorParams, string editedEventPath, string editedThumbnailPath) {
            this.eventEditorParams = eventEditorParams;
            this.editedEventPath = editedEventPath;
            this.editedThumbnailPath = editedThumbnailPath;
        }
    }

    /// <summary>
    /// Raised only after the database update succeeds; originalEventName is empty when no backup
    /// was kept.
    /// </summary>
    internal class EventSavedArgs : EventArgs {
        public bool keepOriginalEvent { get; private set; }

        public string originalEventName { get; private set; }

        public string newThumbnailPath { get; private set; }

        public EventSavedArgs(bool keepOriginalEvent, string originalEventName, string newThumbnailPath) {
            this.keepOriginalEvent = keepOriginalEvent;
            this.originalEventName = originalEventName;
            this.newThumbnailPath = newThumbnailPath;
        }
    }
}
