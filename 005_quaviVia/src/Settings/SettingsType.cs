/*
 * Names the setting keys: SettingsTypeServer holds one, UseMilesPerHour, and SettingsType holds
 * the rest, grouped by area. Both take implicit values in declaration order, so inserting a member
 * shifts every later value, while appending keeps them.
 */
namespace quaviVia.Settings
{
    public enum SettingsTypeServer
    {
        UseMilesPerHour
    }

    /// <summary>
    /// SettingsType.UseMilesPerHour is 29, after UseLocalTime (0) and two groups of fourteen.
    /// SettingsTypeServer.UseMilesPerHour is 0, so casting it to SettingsType gives UseLocalTime.
    /// </summary>
    public enum SettingsType
    {
        UseLocalTime,

        /// <summary>
        /// Fourteen event kinds in X1EventType order, but without PowerOff, WirePanic and
        /// SuperSpeed.
        /// </summary>
        ShowInsideMovieDoor,
        ShowInsideMovieShock,
        ShowInsideMoviePanic,
        ShowInsideMovieAlarm,
        ShowInsideMoviePeriodic,
        ShowInsideMovieSpeed,
        ShowInsideMovieContRecording,
        ShowInsideMovieTelematics,
        ShowInsideMovieSdw,
        ShowInsideMovieFaceUnrecognized,
        ShowInsideMovieFaceRecognized,
        ShowInsideMovieDistractions,
        ShowInsideMovieCoveredCamera,
        ShowInsideMovieSeatbelt,

        /// <summary>
        /// The same fourteen kinds in the same order, so EnablePlayerSoundDoor (15) sits fourteen
        /// values after ShowInsideMovieDoor (1).
        /// </summary>
        EnablePlayerSoundDoor,
        EnablePlayerSoundShock,
        EnablePlayerSoundPanic,
        EnablePlayerSoundAlarm,
        EnablePlayerSoundPeriodic,
        EnablePlayerSoundSpeed,
        EnablePlayerSoundContRecording,
        EnablePlayerSoundTelematics,
        EnablePlayerSoundSdw,
        EnablePlayerSoundFaceUnrecognized,
        EnablePlayerSoundFaceRecognized,
        EnablePlayerSoundDistractions,
        EnablePlayerSoundCoveredCamera,
        EnablePlayerSoundSeatbelt,

        UseMilesPerHour,

        AllowTransitionEffect,

        SnapshotMap,
        SnapshotGraphic,
        AutoPlayEvents,
        EnableSnapToRoad,
        MapProvider,
        Skin,
        SkipDoorTransfer,

        EnableSpeedEvents,        
        /// <summary>
        /// The minimum trigger speed is kept per unit, with one key for miles and one for
        /// kilometres.
        /// </summary>
        MinTriggerSpeedEventsMiles,
        MinTriggerSpeedEventsKm,

        /// <summary>
        /// Upload flags cover all seventeen event kinds of X1EventType before PowerOn, in the same
        /// order, followed by two GPS keys.
        /// </summary>
        UploadDoorEvents,
        UploadShockEvents,
        UploadPowerOffEvents,
        UploadPanicEvents, 
        UploadWirePanicEvents,
        UploadAlarmEvents,
        UploadPeriodicEvents,
        UploadSpeedEvents,
        UploadSuperSpeedEvents,
        UploadContRecordingEvents,
        UploadTelematicsEvents,
        UploadSdwEvents,
        UploadFaceUnrecognizedEvents,
        UploadFaceRecognizedEvents,
        UploadDistractionsEvents,
        UploadCoveredCameraEvents,
        UploadSeatbeltEvents,
        UploadGpsFiles,
        UploadGpsListModuloN,

        AttachmentMaxSizeTotal,
        AttachmentMaxSizeFile,
        DvrEventMaxDuration,

        BaseStationPortTerminals,
        BaseStationIPTransfer, 
        BaseStationPortTransfer,
        BaseStationPortTransferTerminals,
        MaxConnectionsPerRouter, 
	    ReconnectDelaySeconds,
        MaxPendingExceeded,

        TransferLogEnabled,
        KeepDeviceLog,

        DataPathCustom,

        MySqlHost,
        MySqlPort,
        MySqlUser,
        MySqlPassword,
        MySqlDatabase,
        MySqlPooling,
        MySqlConnectWithoutSsl,
        MySqlPreventDeadlock,
        MySqlEnableMonitor,

        /// <summary>
        /// Six bucket keys, Events through FaceRecognition, each followed directly by its Region
        /// key.
        /// </summary>
        AmazonS3BucketEvents,
        AmazonS3BucketEventsRegion,
        AmazonS3BucketDownload, 
        AmazonS3BucketDownloadRegion,
        AmazonS3BucketUploadDatabase, 
        AmazonS3BucketUploadDatabaseRegion,
        AmazonS3BucketAttachments, 
        AmazonS3BucketAttachmentsRegion,
        AmazonS3BucketDownloadPoint,
        AmazonS3BucketDownloadPointRegion,
        AmazonS3BucketFaceRecognition,
        AmazonS3BucketFaceRecognitionRegion,

        /// <summary>
        /// Host, user and password triples for five areas; FtpHostDowload and FtpHostDowloadPoint
        /// are spelled as shown, unlike their user and password partners.
        /// </summary>
        FtpHostEvents,
        FtpUserEvents,
        FtpPasswordEvents,
        FtpHostDowload,
        FtpUserDownload,
        FtpPasswordDownload,
        FtpHostUploadDatabase,
        FtpUserUploadDatabase,
        FtpPasswordUploadDatabase,
        FtpHostAttachments,
        FtpUserAttachments,
        FtpPasswordAttachments,
        FtpHostDowloadPoint,
        FtpUserDownloadPoint,
        FtpPasswordDownloadPoint,

        /// <summary>
        /// Five UseAmazonS3 switches match the first five bucket areas, with none for
        /// FaceRecognition; UseAmazonS3Http stands alone.
        /// </summary>
        UseAmazonS3Events, 
        UseAmazonS3Download,
        UseAmazonS3UploadDatabase, 
        UseAmazonS3Attachments, 
        UseAmazonS3DownloadPoint,
        UseAmazonS3Http,

        UploadDatabase,
        UploadAttachments,
        FtpLocationID, 

        SyncEventsConnections,
	    SyncDownloadPointConnections,
        SyncDownloadPointDeleteData,
        SyncTimerDataInterval,
        SyncTimerEventsInterval,
        SyncTimerBackupInterval,
        SyncFlvImageWidth,
        SyncFlvImageHeight,
        SyncFlvQuality,

        SyncErrorLog,
        SyncErrorLogPath,
        SyncDeadlock,
        TerminalDeadlock,

        /// <summary>
        /// Version keys pair with a ForceInstall key for the terminal and for each firmware, kernel
        /// and AOSP entry below; the CC versions and both login image versions have none.
        /// </summary>
        SoftwareVersionCC,
        SoftwareVersionCCNew,
        SoftwareVersionTerminal,
        ForceInstallTerminal,
        LoginImageVersionCC,
        LoginImageVersionTerminal,

        FirmwareVersion,
        ForceInstallFirmwareVersion,
        FirmwareVersionX2,
        ForceInstallFirmwareVersionX2,

        KernelVersionX2,
        ForceInstallKernelVersionX2,

        FirmwareVersionX3,
        ForceInstallFirmwareVersionX3,

        AospVersionX3,
        ForceInstallAospVersionX3,

        FirstSyncDevicesAfterImport,
        FirstSyncEventsAfterImport,

        TransferIssueTransferFailedConnections,
        TransferIssueMaxPendingExceeded,
        TransferIssueTotalEventsPerMinute,        
        TransferIssuePercentEventsWithoutGps,
        TransferIssuePercentGpsInvalidCoordinates,
        ActivateTransferInternalLog,
        ActivateTransferRouterReport, 

        ActivateSettingsGforceAxis,
        ActivateSettingsInsideCamera,
        ActivateSettingsContRecording,

        ActivateGlobalCenterSourceReport,

        ActivateRandomDataSourceReport,

        DeleteIncidents, 
        DeleteLockedEvents, 
        DeleteScoredEvents,

        ReadEula,

        ShowLastWeekEventsByDefault,

        KeepAdditionalEvents,
        AllowTransferDevicesNonLocal,
        
        ActivateFleetMandatoryFields,
        ActivateExcludeReviewsFromDeletion,

        /// <summary>
        /// DrivePad keys come in two parts: the switch, network and display keys here, and the
        /// camera session keys at the end of the list.
        /// </summary>
        RunAsDrivePad,
        DrivePadServerIP,
        DrivePadMask,
        DrivePadListenPort,
        DrivePadApName,
        DrivePadBaseStationIP,
        DrivePadBaseStationMask,
        DrivePadApConnectionIP,
        DrivePadApConnectionPort,
        DrivePadShowFileExplorer,
        DrivePadShowFaceRecognition,

        FaceRecognitionServerHost,
        FaceRecognitionServerPort,
        FaceRecognitionServerAdminPort,

        ActivateFaceExtractEvents,

        ActivateFaceRecognition,
        ActivateFaceRecognitionDemo,
        MinimumFacesTraining,

        /// <summary>
        /// The DrivePad's session on the camera: user, password and SSH port.
        /// </summary>
        DrivePadCameraUser,
        /// <summary>
        /// With DrivePadCameraUser, these close the list, so keys appended after DrivePadCameraPort
        /// keep every existing value.
        /// </summary>
        DrivePadCameraPassword,
        DrivePadCameraPort
    }
}
