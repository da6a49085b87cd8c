/*
 * Maps each named location to a relative path given by a PathSettingsAttribute, whose first
 * argument is true on every member. Paths ending in a backslash name folders and the others name
 * single files. Nesting shows only through shared prefixes, so Patches\Terminal\ lies inside
 * Patches\ while MainImages\ does not. Members take implicit values in declaration order, so
 * inserting one mid-list renumbers every member after it.
 */
using System.Windows.Forms.Design;

namespace quaviVia.Settings
{
    public enum PathSettings
    {
        /// <summary>
        /// A file at the root, shown by the missing trailing backslash; the other root files are
        /// the three .idr entries and the yaml model.
        /// </summary>
        [PathSettingsAttribute(true, "settings.xml")]
        LocalSettings,

        [PathSettingsAttribute(true, "VirtualEarth\\")]
        VeMapFolder,
        /// <summary>
        /// Data\, DataOther\ and DataDvr\ are sibling root folders: DataOther\ only starts with the
        /// letters of Data, not with Data\, so it is not inside it.
        /// </summary>
        [PathSettingsAttribute(true, "Data\\")]
        EventsFolder,
        [PathSettingsAttribute(true, "DataOther\\")]
        EventsOtherFolder,
        [PathSettingsAttribute(true, "DataDvr\\")]
        EventsDvrFolder,       
        [PathSettingsAttribute(true, "DataDocuments\\")]
        DocumentsFolder,
        [PathSettingsAttribute(true, "DataGps\\")]
        GpsFolder,
        [PathSettingsAttribute(true, "DataCustom\\")]
        CustomFilesFolder,
        /// <summary>
        /// Biometric data and licences are kept apart: the two licence entries are files two levels
        /// down under BiometricLicense\Licenses\, not inside DataBiometric\.
        /// </summary>
        [PathSettingsAttribute(true, "DataBiometric\\")]
        BiometricFolder,
        [PathSettingsAttribute(true, "BiometricLicense\\Licenses\\FaceExtractor_Windows.lic")]
        BiometricLicenseFaceExtractor,
        [PathSettingsAttribute(true, "BiometricLicense\\Licenses\\FaceMatcher_Windows.lic")]
        BiometricLicenseFaceMatcher,
        [PathSettingsAttribute(true, "Export\\")]
        ExportFolder,
        [PathSettingsAttribute(true, "ReportsSettings\\")]
        ReportsSettingsFolder,
        /// <summary>
        /// UploadFolder resolves to Config\, so look for that folder name on disk, not Upload.
        /// </summary>
        [PathSettingsAttribute(true, "Config\\")]
        UploadFolder,
        /// <summary>
        /// Each beta upload folder sits flat at the root; the per-family folders such as BetaX1All\
        /// are not inside Beta\.
        /// </summary>
        [PathSettingsAttribute(true, "Beta\\")]
        BetaUploadFolder,
        [PathSettingsAttribute(true, "BetaX1All\\")]
        BetaUploadAllX1Folder,
        [PathSettingsAttribute(true, "BetaX2All\\")]
        BetaUploadAllX2Folder,
        [PathSettingsAttribute(true, "BetaX3All\\")]
        BetaUploadAllX3Folder,
        [PathSettingsAttribute(true, "BetaKernelX2All\\")]
        BetaKernelUploadAllX2Folder,
        [PathSettingsAttribute(true, "BetaAospX3All\\")]
        BetaAospUploadAllX3Folder,
        [PathSettingsAttribute(true, "DevicesLogs\\")]
        DevicesLogs,

        /// <summary>
        /// A root-level .idr file; FactoryAccessPath and DbAccessPathTerminal below are two more
        /// .idr files beside it.
        /// </summary>
        [PathSettingsAttribute(true, "brivedor.idr")]
        DbAccessPath,

        /// <summary>
        /// This PATH depends on OS and not on System settings. Should not be used with GetPath method
        /// </summary>
        [PathSettingsAttribute(true, "FactoryTools\\oflash.exe")]
        FactoryOflashPath,
        /// <summary>
        /// Files for the unsuffixed and X2 tools share FactoryTools\, while every X3 entry lives
        /// under FactoryToolsAI\, split into Tools\, Firmware\ and Aosp\.
        /// </summary>
        [PathSettingsAttribute(true, "FactoryTools\\u-boot.bin")]
        FactoryUbootPath,
        [PathSettingsAttribute(true, "FactoryTools\\sb_loader.exe")]
        FactorySbLoaderPathX2,
        [PathSettingsAttribute(true, "FactoryTools\\u-boot.nitrogen6q")]
        FactoryUbootPathX2,
        [PathSettingsAttribute(true, "FactoryToolsAI\\Tools\\adb.exe")]
        FactoryAdbPathX3,
        [PathSettingsAttribute(true, "FactoryToolsAI\\Tools\\fastboot.exe")]
        FactoryFastBootPathX3,
        /// <summary>
        /// This path ends without a backslash, so appending a name to it needs a separator first.
        /// </summary>
        [PathSettingsAttribute(true, "FactoryToolsAI\\Firmware\\brivedor_root")]
        FactoryBrivedorRootFolderX3,
        [PathSettingsAttribute(true, "FactoryToolsAI\\Firmware\\firmware.apk")]
        FactoryFirmwarePathX3,
        [PathSettingsAttribute(true, "FactoryToolsAI\\Firmware\\updater.apk")]
        FactoryUpdaterPathX3,
        /// <summary>
        /// All image entries from here through FactoryDevCfgPathX3 are flat files in
        /// FactoryToolsAI\Aosp\, one member per file.
        /// </summary>
        [PathSettingsAttribute(true, "FactoryToolsAI\\Aosp\\emmc_appsboot.mbn")]
        FactoryEmmcAppsBootPathX3,
        [PathSettingsAttribute(true, "FactoryToolsAI\\Aosp\\boot.img")]
        FactoryBootPathX3,
        [PathSettingsAttribute(true, "FactoryToolsAI\\Aosp\\system.img")]
        FactorySystemPathX3,
        [PathSettingsAttribute(true, "FactoryToolsAI\\Aosp\\userdata.img")]
        FactoryUserDataPathX3,
        [PathSettingsAttribute(true, "FactoryToolsAI\\Aosp\\recovery.img")]
        FactoryRecoveryPathX3,
        [PathSettingsAttribute(true, "FactoryToolsAI\\Aosp\\cache.img")]
        FactoryCachePathX3,
        [PathSettingsAttribute(true, "FactoryToolsAI\\Aosp\\dtbo.img")]
        FactoryDtboPathX3,
        [PathSettingsAttribute(true, "FactoryToolsAI\\Aosp\\mdtp.img")]
        FactoryMdtpPathX3,
        [PathSettingsAttribute(true, "FactoryToolsAI\\Aosp\\persist.img")]
        FactoryPersistPathX3,
        [PathSettingsAttribute(true, "FactoryToolsAI\\Aosp\\vbmeta.img")]
        FactoryVbMetaPathX3,
        [PathSettingsAttribute(true, "FactoryToolsAI\\Aosp\\vendor.img")]
        FactoryVendorPathX3,
        [PathSettingsAttribute(true, "FactoryToolsAI\\Aosp\\NON-HLOS.bin")]
        FactoryNonHlosPathX3,
        [PathSettingsAttribute(true, "FactoryToolsAI\\Aosp\\devcfg.mbn")]
        FactoryDevCfgPathX3,

        [PathSettingsAttribute(true, "factory.idr")]
        FactoryAccessPath,

        [PathSettingsAttribute(true, "terminal.idr")]
        DbAccessPathTerminal,

        /// <summary>
        /// This PATH depends on OS and not on System settings. Should not be used with GetPath method
        /// </summary>
        [PathSettingsAttribute(true, "FFMpeg\\ffmpeg.exe")]
        FFMpegPath,
        
        /// <summary>
        /// This PATH depends on OS and not on System settings. Should not be used with GetPath method
        /// </summary>
        [PathSettingsAttribute(true, "FFMpeg\\mencoder.exe")]
        MEncoderPath,
        
        /// <summary>
        /// Each temporary area is its own root folder; TempX2\ and TempConvert\ are siblings of
        /// Temp\, not inside it, so clearing Temp\ leaves them intact.
        /// </summary>
        [PathSettingsAttribute(true, "Temp\\")]
        TempPlayerFolder,
        [PathSettingsAttribute(true, "TempX2\\")]
        TempPlayerFolderX2,
        [PathSettingsAttribute(true, "TempConvert\\")]
        TempConvertFolder,
        [PathSettingsAttribute(true, "TempEmail\\")]
        TempConvertEmailFolder,
        [PathSettingsAttribute(true, "TempDvrSplitFolder\\")]
        TempDvrSplitFolder,
        [PathSettingsAttribute(true, "TempDocuments\\")]
        TempDocumentsFolder,
        [PathSettingsAttribute(true, "TempGpsTransfer\\")]
        TempGpsTransferFolder,
        [PathSettingsAttribute(true, "TempGpsThumbnails\\")]
        TempGpsThumbnails,
        /// <summary>
        /// Folder and member names differ here: TempSyncEvents is TempSync\ and
        /// TempSyncEventsBackup is TempSyncBackup\.
        /// </summary>
        [PathSettingsAttribute(true, "TempSync\\")]
        TempSyncEvents,
        [PathSettingsAttribute(true, "TempSyncBackup\\")]
        TempSyncEventsBackup,
        [PathSettingsAttribute(true, "TempSyncDownloadPoint\\")]
        TempSyncDownloadPoint,
        [PathSettingsAttribute(true, "TempDrivePadFolder\\")]
        TempDrivePadFolder,
        [PathSettingsAttribute(true, "TempFramesFolder\\")]
        TempFramesFolder,
        [PathSettingsAttribute(true, "TempEventEditorFolder\\")]
        TempEventEditorFolder,

        /// <summary>
        /// The patch subfolders through PatchFolderMainImages nest under Patches\, whereas
        /// MainImagesFolder is a separate root folder, MainImages\.
        /// </summary>
        [PathSettingsAttribute(true, "Patches\\")]
        PatchFolder,
        [PathSettingsAttribute(true, "Patches\\Terminal\\")]
        PatchFolderTerminal,
        [PathSettingsAttribute(true, "Patches\\Firmware\\")]
        PatchFolderFirmware,
        [PathSettingsAttribute(true, "Patches\\FirmwareX2\\")]
        PatchFolderFirmwareX2,
        [PathSettingsAttribute(true, "Patches\\KernelX2\\")]
        PatchFolderKernelX2,
        [PathSettingsAttribute(true, "Patches\\FirmwareX3\\")]
        PatchFolderFirmwareX3,
        [PathSettingsAttribute(true, "Patches\\AospX3\\")]
        PatchFolderAospX3,
        [PathSettingsAttribute(true, "Patches\\MainImages\\")]
        PatchFolderMainImages,
        [PathSettingsAttribute(true, "MainImages\\")]
        MainImagesFolder,

        [PathSettingsAttribute(true, "Lang\\")]
        LanguageFolder,
        /// <summary>
        /// SqlDatabaseBackupFolder resolves to BackupDatabase\, with the words in the other order.
        /// </summary>
        [PathSettingsAttribute(true, "BackupDatabase\\")]
        SqlDatabaseBackupFolder,
        [PathSettingsAttribute(true, "WiFiTransferLogs\\")]
        WiFiTransferLogs,

        /// <summary>
        /// Both licence agreement formats share the Eula\ folder; the face recognition document
        /// sits in Docs\.
        /// </summary>
        [PathSettingsAttribute(true, "Eula\\eula.docx")]
        EulaDoc,
        [PathSettingsAttribute(true, "Eula\\eula.pdf")]
        EulaPdf,
        [PathSettingsAttribute(true, "Docs\\FaceRecognition.docx")]
        FaceRecognitionDoc,

        /// <summary>
        /// This PATH depends on OS and not on System settings. Should not be used with GetPath method
        /// </summary>
        [PathSettingsAttribute(true, "Ssh\\WinSCP.exe")]
        WinScpPath,

        /// <summary>
        /// This PATH depends on OS and not on System settings. Should not be used with GetPath method
        /// </summary>      
        [PathSettingsAttribute(true, "Ssh\\putty.exe")]
        PuttyPath,

        /// <summary>
        /// A file at the root, named by its .yaml extension.
        /// </summary>
        [PathSettingsAttribute(true, "hog_model_vehicles.yaml")]
        HogModelVehicles,

        /// <summary>
        /// The data folder itself.
        /// </summary>
        [PathSettingsAttribute(true, "")]
        DATA,
        /// <summary>
        /// TempFiles\ is another root folder, apart from Temp\ and the other Temp-prefixed folders.
        /// </summary>
        [PathSettingsAttribute(true, "TempFiles\\")]
        TempFiles,
        [PathSettingsAttribute(true, "UploadBackup\\")]
        UploadBackup,
        /// <summary>
        /// Infobuzz resolves to DataInfobuzz\, beside Data\ rather than inside it.
        /// </summary>
        [PathSettingsAttribute(true, "DataInfobuzz\\")]
        Infobuzz,
        /// <summary>
        /// Thumbnails\ is at the root and differs from TempGpsThumbnails\, which the
        /// TempGpsThumbnails member uses.
        /// </summary>
        [PathSettingsAttribute(true, "Thumbnails\\")]
        ThumbnailsPath
    }
}
