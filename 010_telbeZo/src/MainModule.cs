namespace telbeZo
{
    /// <summary>
    /// Each member's attribute gives a namespace suffix and a control type name for one screen;
    /// only Unknown has no attribute.
    /// </summary>
    public enum MainModule
    {
        /// <summary>
        /// Unknown is zero, so ModuleLocator returns null for it instead of creating a module.
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// Login is pinned to 1; members from Alerts on count upward from 2.
        /// </summary>
        [MainModuleAttribute("Modules.Login", "UCLogin")]
        Login = 1,

        [MainModuleAttribute("Modules.Alerts", "UCMainAlerts")]
        Alerts = 2,

        /// <summary>
        /// The print screens share the namespace of the screen they print, but each has its own
        /// control type.
        /// </summary>
        [MainModuleAttribute("Modules.Alerts", "UCMainAlertsPrint")]
        AlertsPrint,

        [MainModuleAttribute("Modules.Dashboard", "UCMainDashboard")]
        Dashboard,

        [MainModuleAttribute("Modules.Events.X1", "UCMainEvents")]
        EventsX1,

        [MainModuleAttribute("Modules.Events.PrintList", "UCMainEventsPrint")]
        EventsX1Print,

        [MainModuleAttribute("Modules.Events.PrintList", "UCMainEventsPrintReviews")]
        EventsX1PrintReviews,

        [MainModuleAttribute("Modules.Events.X1", "UCMainSingleEvent")]
        EventSingleX1,

        [MainModuleAttribute("Modules.Events.X1", "UCMainMultipleEvents")]
        EventsMultipleX1,

        /// <summary>
        /// EventsDrivePadX1, GpsTrackerDrivePad and DrivePadTransfer all share one namespace and
        /// differ only by control type.
        /// </summary>
        [MainModuleAttribute("Modules.DrivePad.EventsExplorer", "UCMainDrivePadPlayEvent")]
        EventsDrivePadX1,

        [MainModuleAttribute("Modules.WifiRequests", "UCMainWifiRequests")]
        EventsWifiRequestsX1,

        [MainModuleAttribute("Modules.Events.D4", "UCMainD4Events")]
        EventsD4,

        [MainModuleAttribute("Modules.Events.D4", "UCMainSingleEventD4")]
        EventSingleD4,

        [MainModuleAttribute("Modules.Events.Gps", "UCMainGpsEvents")]
        EventsGps,

        [MainModuleAttribute("Modules.Events.Gps", "UCMainSingleGpsEvent")]
        EventSingleGps,

        [MainModuleAttribute("Modules.Events.Reviews", "UCReviewsEvent")]
        EventsReviews,

        [MainModuleAttribute("Modules.Events.Reviews", "UCReviewsGps")]
        EventsReviewsGps,

        [MainModuleAttribute("Modules.Events.Reviews", "UCPrintReviewsEvent")]
        EventsReviewsPrint,

        [MainModuleAttribute("Modules.Events.Reviews", "UCPrintReviewsGps")]
        EventsReviewsGpsPrint,

        [MainModuleAttribute("Modules.Events.Base", "UCEventsSearch")]
        EventsSearch,

        [MainModuleAttribute("Modules.Events.EventEditor", "UCMainEventEditor")]
        EventEdit,

        [MainModuleAttribute("Modules.Events.EventEditor", "UCMainEventEditorSave")]
        EventEditSave,

        [MainModuleAttribute("Modules.VideosD4.Import", "UCMainD4Import")]
        VideosD4Import,

        [MainModuleAttribute("Modules.VideosD4.CreateEvents", "UCMainD4CreateEvents")]
        VideosD4CreateEvents,

        [MainModuleAttribute("Modules.Gps.Dashboard", "UCMainGpsDashboard")]
        GpsDashboard,

        [MainModuleAttribute("Modules.Gps.Tracker", "UCMainGpsTracker")]
        GpsTracker,

        /// <summary>
        /// This uses the same control type name as GpsTracker but a different namespace, so they
        /// resolve to different types.
        /// </summary>
        [MainModuleAttribute("Modules.ImportViewer", "UCMainGpsTracker")]
        GpsTrackerImportViewer,

        [MainModuleAttribute("Modules.DrivePad.EventsExplorer", "UCMainDrivePadGpsTracker")]
        GpsTrackerDrivePad,

        [MainModuleAttribute("Modules.Gps.Tracker", "UCPrintGpsTracker")]
        GpsRoutesPrint,

        [MainModuleAttribute("Modules.Gps.Tracker", "UCGpsTrackerCreateEvent")]
        GpsCreateEvent,

        [MainModuleAttribute("Modules.Fleet.Dashboard", "UCMainFleetDashboard")]
        FleetDashboard,

        [MainModuleAttribute("Modules.Fleet.Vehicles.Dashboard", "UCMainVehiclesDashboard")]
        FleetVehicles,

        [MainModuleAttribute("Modules.Fleet.Vehicles.Edit", "UCMainVehicleEdit")]
        FleetVehicleEdit,

        [MainModuleAttribute("Modules.Fleet.Vehicles.MassEdit", "UCMainVehiclesMassEdit")]
        FleetVehiclesMassEdit,

        [MainModuleAttribute("Modules.Fleet.Vehicles.Details", "UCMainVehicleDetails")]
        FleetVehicleDetails,

        [MainModuleAttribute("Modules.Fleet.Vehicles.Details", "UCMainVehiclePrint")]
        FleetVehicleDetailsPrint,

        [MainModuleAttribute("Modules.Fleet.Vehicles.PrintList", "UCMainVehiclesPrintList")]
        FleetVehiclesPrintList,

        [MainModuleAttribute("Modules.Fleet.Users.Dashboard", "UCMainUsersDashboard")]
        FleetUsers,

        [MainModuleAttribute("Modules.Fleet.Users.Edit", "UCMainUserEdit")]
        FleetUserEdit,

        [MainModuleAttribute("Modules.Fleet.Users.Permissions", "UCMainUserPermissions")]
        FleetUserPermissions,

        [MainModuleAttribute("Modules.Fleet.Users.Details", "UCMainUserPrint")]
        FleetUserDetailsPrint,

        [MainModuleAttribute("Modules.Fleet.Users.PrintList", "UCMainUsersPrintList")]
        FleetUsersPrintList,

        [MainModuleAttribute("Modules.Fleet.Users.Details", "UCMainUserDetails")]
        FleetUserDetails,

        [MainModuleAttribute("Modules.Fleet.Devices.Dashboard", "UCMainX1Dashboard")]
        FleetDevicesX1,

        [MainModuleAttribute("Modules.Fleet.Devices.Edit", "UCMainX1Edit")]
        FleetDeviceX1Edit,

        [MainModuleAttribute("Modules.Fleet.Devices.PrintList", "UCMainX1PrintList")]
        FleetDevicesX1PrintList,

        [MainModuleAttribute("Modules.Fleet.Devices.Details", "UCMainX1Details")]
        FleetDevicesX1Details,

        [MainModuleAttribute("Modules.Fleet.Devices.Details", "UCMainX1Print")]
        FleetDeviceX1DetailsPrint,

        [MainModuleAttribute("Modules.Fleet.DevicesD4.Dashboard", "UCMainD4Dashboard")]
        FleetDevicesD4,

        [MainModuleAttribute("Modules.Fleet.DevicesD4.Edit", "UCMainD4Edit")]
        FleetDeviceD4Edit,

        [MainModuleAttribute("Modules.Fleet.DevicesD4.PrintList", "UCMainD4PrintList")]
        FleetDevicesD4PrintList,

        [MainModuleAttribute("Modules.Fleet.DevicesD4.Details", "UCMainD4Details")]
        FleetDevicesD4Details,

        [MainModuleAttribute("Modules.Fleet.DevicesD4.Details", "UCMainD4Print")]
        FleetDeviceD4DetailsPrint,

        /// <summary>
        /// The three report members share one namespace and differ only by control type name.
        /// </summary>
        [MainModuleAttribute("Modules.Reports.Base", "UCMainReportsBase")]
        Reports,

        [MainModuleAttribute("Modules.Reports.Base", "UCMainReportsManagedService")]
        ReportManagedService,

        [MainModuleAttribute("Modules.Reports.Base", "UCMainReportsRawData")]
        ReportsRawData,

        [MainModuleAttribute("Modules.Settings.Dashboard", "UCMainSettingsDashboard")]
        SettingsDashboard,

        [MainModuleAttribute("Modules.Settings.Devices.Config", "UCMainDevicesConfig")]
        SettingsDevicesConfig,
        
        [MainModuleAttribute("Modules.Settings.Devices.Print", "UCMainDevicesConfigPrint")]
        SettingsDevicesConfigPrint,

        [MainModuleAttribute("Modules.Settings.RoutersSettings", "UCMainRoutersSettings")]
        SettingsRouters,

        [MainModuleAttribute("Modules.Settings.Admin", "UCMainSettingsAdmin")]
        SettingsAdmin,

        [MainModuleAttribute("Modules.Settings.Standard", "UCMainSettingsStandard")]
        SettingsStandard,

        [MainModuleAttribute("Modules.Settings.Brivedor", "UCMainBrivedor")]
        SettingsBrivedor,

        [MainModuleAttribute("Modules.Transfers", "UCMainTransfers")]
        TransferActivities,

        [MainModuleAttribute("Modules.Transfers.Print", "UCMainTransfersPrint")]
        TransferActivitiesPrint,

        [MainModuleAttribute("Modules.Transfers.RoutersReport", "UCMainRoutersReport")]
        RoutersReport,

        [MainModuleAttribute("Modules.Settings.LoginHistory", "UCMainLoginHistory")]
        LoginHistory,

        [MainModuleAttribute("Modules.Settings.LoginHistory", "UCMainLoginHistoryPrint")]
        LoginHistoryPrint,

        [MainModuleAttribute("Modules.Transfers.InternalLogs", "UCMainTransferInternalLogs")]
        InternalLog,

        [MainModuleAttribute("Modules.Import", "UCMainImport")]
        ImportX1,

        [MainModuleAttribute("Modules.ImportViewer", "UCMainImportViewer")]
        ImportViewer,

        [MainModuleAttribute("Modules.Email", "UCMainEmail")]
        SendEmail,

        [MainModuleAttribute("Modules.GlobalCenter", "UCMainGlobalCenter")]
        GlobalCenter,

        [MainModuleAttribute("Modules.Support", "UCMainSupport")]
        Support,

        [MainModuleAttribute("Modules.DrivePad.Dashboard", "UCMainDrivePadDashboard")]
        DrivePadDashboard,

        [MainModuleAttribute("Modules.DrivePad.DashboardEvents", "UCMainDrivePadDashboardEvents")]
        DrivePadDashboardEvents,

        [MainModuleAttribute("Modules.DrivePad.DashboardDiagnose", "UCMainDrivePadDashboardDiagnose")]
        DrivePadDashboardDiagnose,

        [MainModuleAttribute("Modules.DrivePad.DashboardFace", "UCMainDrivePadDashboardFace")]
        DrivePadDashboardFace,

        [MainModuleAttribute("Modules.DrivePad.DeviceSelection", "UCMainDrivePadDeviceSelection")]
        DrivePadDeviceSelection,

        [MainModuleAttribute("Modules.DrivePad.DriverSelection", "UCMainDrivePadDriverSelection")]
        DrivePadDriverSelection,

        [MainModuleAttribute("Modules.DrivePad.DriverSelectionGroup", "UCMainDrivePadDriverSelectionGroup")]
        DrivePadDriverSelectionGroup,

        [MainModuleAttribute("Modules.DrivePad.DriverEdit", "UCMainDrivePadDriverEdit")]
        DrivePadDriverEdit,

        [MainModuleAttribute("Modules.DrivePad.EventsExplorer", "UCMainDrivePadEventsExplorer")]
        DrivePadTransfer,

        [MainModuleAttribute("Modules.DrivePad.UploadBaseStation", "UCMainDrivePadUploadBaseStationCloud")]
        DrivePadUploadBaseStationCloud,

        [MainModuleAttribute("Modules.DrivePad.UploadBaseStation", "UCMainDrivePadUploadBaseStationAccessPoint")]
        DrivePadUploadBaseStationAp,

        [MainModuleAttribute("Modules.DrivePad.FileExplorer", "UCMainDrivePadFileExplorer")]
        DrivePadFileExplorer,

        [MainModuleAttribute("Modules.DrivePad.Streaming", "UCMainDrivePadStreaming")]
        DrivePadStreaming,

        [MainModuleAttribute("Modules.DrivePad.SelfDiagnostic", "UCMainDrivePadSelfDiagnostic")]
        DrivePadSelfDiagnostic,

        [MainModuleAttribute("Modules.DrivePad.Settings", "UCMainDrivePadSettings")]
        DrivePadSettings,

        [MainModuleAttribute("Modules.DrivePad.FaceLearning", "UCMainDrivePadFaceLearning")]
        DrivePadFaceLearning,

        [MainModuleAttribute("Modules.DrivePad.FaceUpload", "UCMainDrivePadFaceUploadCloud")]
        DrivePadFaceUpload,

        /// <summary>
        /// Appending new members at the end keeps the numbers of existing members unchanged.
        /// </summary>
        [MainModuleAttribute("Modules.DrivePad.FaceRecognition", "UCMainDrivePadFaceRecognition")]
        DrivePadFaceRecognition
    }
}
