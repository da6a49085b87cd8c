using System.Drawing;

namespace telbeZo.Properties
{
    /// <summary>
    /// Images of the program. The image files are not part of the sources: each image is a blank
    /// (transparent) bitmap of the size its screen shows it at, a new one on each use, as a resource
    /// manager gives (callers dispose the images they cached, e.g. the thumbnails' placeholder).
    /// </summary>
    internal static class Resources
    {
        static Bitmap Blank(string name, int width, int height)
        {
            return new Bitmap(width, height);
        }

        internal static Bitmap CC_login { get { return Blank("CC_login", 300, 300); } }
        internal static Bitmap CC_logo_report2 { get { return Blank("CC_logo_report2", 200, 60); } }
        internal static Bitmap arrow_down_left { get { return Blank("arrow_down_left", 16, 16); } }
        internal static Bitmap arrow_right { get { return Blank("arrow_right", 16, 16); } }
        internal static Bitmap arrow_up_right { get { return Blank("arrow_up_right", 16, 16); } }
        internal static Bitmap assign_now { get { return Blank("assign_now", 32, 32); } }
        internal static Bitmap bullet_green { get { return Blank("bullet_green", 16, 16); } }
        internal static Bitmap bullet_white { get { return Blank("bullet_white", 16, 16); } }
        internal static Bitmap bullet_yellow { get { return Blank("bullet_yellow", 16, 16); } }
        internal static Bitmap cog_gray { get { return Blank("cog_gray", 16, 16); } }
        internal static Bitmap cog_green { get { return Blank("cog_green", 16, 16); } }
        internal static Bitmap cog_red { get { return Blank("cog_red", 16, 16); } }
        internal static Bitmap cog_yellow { get { return Blank("cog_yellow", 16, 16); } }
        internal static Bitmap drive_pad_device_connected { get { return Blank("drive_pad_device_connected", 64, 64); } }
        internal static Bitmap drive_pad_device_waiting { get { return Blank("drive_pad_device_waiting", 64, 64); } }
        internal static Bitmap drive_pad_diagnose_device { get { return Blank("drive_pad_diagnose_device", 64, 64); } }
        internal static Bitmap drive_pad_events_and_data { get { return Blank("drive_pad_events_and_data", 64, 64); } }
        internal static Bitmap drive_pad_face_learning { get { return Blank("drive_pad_face_learning", 64, 64); } }
        internal static Bitmap drive_pad_face_recognition { get { return Blank("drive_pad_face_recognition", 64, 64); } }
        internal static Bitmap drive_pad_face_recognition_module { get { return Blank("drive_pad_face_recognition_module", 64, 64); } }
        internal static Bitmap drive_pad_file_explorer { get { return Blank("drive_pad_file_explorer", 64, 64); } }
        internal static Bitmap drive_pad_loading { get { return Blank("drive_pad_loading", 64, 64); } }
        internal static Bitmap drive_pad_select_device { get { return Blank("drive_pad_select_device", 64, 64); } }
        internal static Bitmap drive_pad_select_driver { get { return Blank("drive_pad_select_driver", 64, 64); } }
        internal static Bitmap drive_pad_self_diagnose { get { return Blank("drive_pad_self_diagnose", 64, 64); } }
        internal static Bitmap drive_pad_settings { get { return Blank("drive_pad_settings", 64, 64); } }
        internal static Bitmap drive_pad_stream { get { return Blank("drive_pad_stream", 64, 64); } }
        internal static Bitmap drive_pad_transfer { get { return Blank("drive_pad_transfer", 64, 64); } }
        internal static Bitmap drive_pad_upload_access_point { get { return Blank("drive_pad_upload_access_point", 64, 64); } }
        internal static Bitmap drive_pad_upload_cloud { get { return Blank("drive_pad_upload_cloud", 64, 64); } }
        internal static Bitmap drive_pad_view_events { get { return Blank("drive_pad_view_events", 64, 64); } }
        internal static Bitmap drive_pad_view_gps_data { get { return Blank("drive_pad_view_gps_data", 64, 64); } }
        internal static Bitmap event_edit { get { return Blank("event_edit", 32, 32); } }
        internal static Bitmap event_email { get { return Blank("event_email", 32, 32); } }
        internal static Bitmap event_export { get { return Blank("event_export", 32, 32); } }
        internal static Bitmap event_face_recognized { get { return Blank("event_face_recognized", 32, 32); } }
        internal static Bitmap event_info { get { return Blank("event_info", 32, 32); } }
        internal static Bitmap event_key_unassigned { get { return Blank("event_key_unassigned", 32, 32); } }
        internal static Bitmap event_locked_disabled { get { return Blank("event_locked_disabled", 32, 32); } }
        internal static Bitmap event_locked_large { get { return Blank("event_locked_large", 48, 48); } }
        internal static Bitmap event_locked_small { get { return Blank("event_locked_small", 16, 16); } }
        internal static Bitmap event_report_score_0 { get { return Blank("event_report_score_0", 32, 32); } }
        internal static Bitmap event_report_score_1 { get { return Blank("event_report_score_1", 32, 32); } }
        internal static Bitmap event_report_score_2 { get { return Blank("event_report_score_2", 32, 32); } }
        internal static Bitmap event_report_score_3 { get { return Blank("event_report_score_3", 32, 32); } }
        internal static Bitmap event_report_score_4 { get { return Blank("event_report_score_4", 32, 32); } }
        internal static Bitmap event_report_score_disabled { get { return Blank("event_report_score_disabled", 32, 32); } }
        internal static Bitmap event_request_status_available { get { return Blank("event_request_status_available", 32, 32); } }
        internal static Bitmap event_request_status_pending { get { return Blank("event_request_status_pending", 32, 32); } }
        internal static Bitmap event_request_status_videos { get { return Blank("event_request_status_videos", 32, 32); } }
        internal static Bitmap event_request_status_videos_transparent { get { return Blank("event_request_status_videos_transparent", 32, 32); } }
        internal static Bitmap event_score_0 { get { return Blank("event_score_0", 32, 32); } }
        internal static Bitmap event_score_1 { get { return Blank("event_score_1", 32, 32); } }
        internal static Bitmap event_score_2 { get { return Blank("event_score_2", 32, 32); } }
        internal static Bitmap event_score_3 { get { return Blank("event_score_3", 32, 32); } }
        internal static Bitmap event_score_4 { get { return Blank("event_score_4", 32, 32); } }
        internal static Bitmap event_score_large_1 { get { return Blank("event_score_large_1", 48, 48); } }
        internal static Bitmap event_score_large_2 { get { return Blank("event_score_large_2", 48, 48); } }
        internal static Bitmap event_score_large_3 { get { return Blank("event_score_large_3", 48, 48); } }
        internal static Bitmap event_score_large_4 { get { return Blank("event_score_large_4", 48, 48); } }
        internal static Bitmap event_score_large_total { get { return Blank("event_score_large_total", 48, 48); } }
        internal static Bitmap event_score_small_0 { get { return Blank("event_score_small_0", 16, 16); } }
        internal static Bitmap event_score_small_1 { get { return Blank("event_score_small_1", 16, 16); } }
        internal static Bitmap event_score_small_2 { get { return Blank("event_score_small_2", 16, 16); } }
        internal static Bitmap event_score_small_3 { get { return Blank("event_score_small_3", 16, 16); } }
        internal static Bitmap event_score_small_4 { get { return Blank("event_score_small_4", 16, 16); } }
        internal static Bitmap event_status_incident { get { return Blank("event_status_incident", 32, 32); } }
        internal static Bitmap event_status_not_viewed { get { return Blank("event_status_not_viewed", 32, 32); } }
        internal static Bitmap event_status_reviewed { get { return Blank("event_status_reviewed", 32, 32); } }
        internal static Bitmap event_status_viewed { get { return Blank("event_status_viewed", 32, 32); } }
        internal static Bitmap event_unlocked_small { get { return Blank("event_unlocked_small", 16, 16); } }
        internal static Bitmap film_play { get { return Blank("film_play", 32, 32); } }
        internal static Bitmap fleet_company { get { return Blank("fleet_company", 32, 32); } }
        internal static Bitmap fleet_department { get { return Blank("fleet_department", 32, 32); } }
        internal static Bitmap fleet_device { get { return Blank("fleet_device", 32, 32); } }
        internal static Bitmap fleet_driver { get { return Blank("fleet_driver", 32, 32); } }
        internal static Bitmap fleet_location { get { return Blank("fleet_location", 32, 32); } }
        internal static Bitmap fleet_vehicle { get { return Blank("fleet_vehicle", 32, 32); } }
        internal static Bitmap help_driver_key { get { return Blank("help_driver_key", 32, 32); } }
        internal static Bitmap help_driver_key_manual { get { return Blank("help_driver_key_manual", 32, 32); } }
        internal static Bitmap import_allow { get { return Blank("import_allow", 32, 32); } }
        internal static Bitmap import_deny { get { return Blank("import_deny", 32, 32); } }
        internal static Bitmap map_play { get { return Blank("map_play", 32, 32); } }
        internal static Bitmap no_image { get { return Blank("no_image", 128, 96); } }
        internal static Bitmap no_user { get { return Blank("no_user", 128, 96); } }
        internal static Bitmap report_progress_bar { get { return Blank("report_progress_bar", 100, 12); } }
        internal static Bitmap report_progress_bar_score_1 { get { return Blank("report_progress_bar_score_1", 100, 12); } }
        internal static Bitmap report_progress_bar_score_2 { get { return Blank("report_progress_bar_score_2", 100, 12); } }
        internal static Bitmap report_progress_bar_score_3 { get { return Blank("report_progress_bar_score_3", 100, 12); } }
        internal static Bitmap report_progress_bar_score_4 { get { return Blank("report_progress_bar_score_4", 100, 12); } }
        internal static Bitmap section_alerts { get { return Blank("section_alerts", 32, 32); } }
        internal static Bitmap section_dashboard { get { return Blank("section_dashboard", 32, 32); } }
        internal static Bitmap section_fleet { get { return Blank("section_fleet", 32, 32); } }
        internal static Bitmap section_gps { get { return Blank("section_gps", 32, 32); } }
        internal static Bitmap section_import { get { return Blank("section_import", 32, 32); } }
        internal static Bitmap section_logout { get { return Blank("section_logout", 32, 32); } }
        internal static Bitmap section_merge { get { return Blank("section_merge", 32, 32); } }
        internal static Bitmap section_play { get { return Blank("section_play", 32, 32); } }
        internal static Bitmap section_reports { get { return Blank("section_reports", 32, 32); } }
        internal static Bitmap section_settings { get { return Blank("section_settings", 32, 32); } }
        internal static Bitmap section_transfer { get { return Blank("section_transfer", 32, 32); } }
        internal static Bitmap sub_section_dashboard_devices { get { return Blank("sub_section_dashboard_devices", 64, 64); } }
        internal static Bitmap sub_section_dashboard_events { get { return Blank("sub_section_dashboard_events", 64, 64); } }
        internal static Bitmap sub_section_dashboard_fleet_drivers { get { return Blank("sub_section_dashboard_fleet_drivers", 64, 64); } }
        internal static Bitmap sub_section_dashboard_fleet_vehicles { get { return Blank("sub_section_dashboard_fleet_vehicles", 64, 64); } }
        internal static Bitmap sub_section_dashboard_settings { get { return Blank("sub_section_dashboard_settings", 64, 64); } }
        internal static Bitmap sub_section_fleet_d4 { get { return Blank("sub_section_fleet_d4", 64, 64); } }
        internal static Bitmap sub_section_fleet_personnel { get { return Blank("sub_section_fleet_personnel", 64, 64); } }
        internal static Bitmap sub_section_fleet_vehicles { get { return Blank("sub_section_fleet_vehicles", 64, 64); } }
        internal static Bitmap sub_section_fleet_x { get { return Blank("sub_section_fleet_x", 64, 64); } }
        internal static Bitmap sub_section_settings_admin { get { return Blank("sub_section_settings_admin", 64, 64); } }
        internal static Bitmap sub_section_settings_brivedor { get { return Blank("sub_section_settings_brivedor", 64, 64); } }
        internal static Bitmap sub_section_settings_device_config { get { return Blank("sub_section_settings_device_config", 64, 64); } }
        internal static Bitmap sub_section_settings_login { get { return Blank("sub_section_settings_login", 64, 64); } }
        internal static Bitmap sub_section_settings_my { get { return Blank("sub_section_settings_my", 64, 64); } }
        internal static Bitmap sub_section_settings_routers { get { return Blank("sub_section_settings_routers", 64, 64); } }
        internal static Bitmap sub_section_settings_transfer_devices { get { return Blank("sub_section_settings_transfer_devices", 64, 64); } }
        internal static Bitmap sub_section_settings_transfer_vehicles { get { return Blank("sub_section_settings_transfer_vehicles", 64, 64); } }
        internal static Bitmap transfer_usb { get { return Blank("transfer_usb", 32, 32); } }
        internal static Bitmap transfer_wifi { get { return Blank("transfer_wifi", 32, 32); } }
        internal static Bitmap usb_import_items { get { return Blank("usb_import_items", 32, 32); } }
        internal static Bitmap usb_view_items { get { return Blank("usb_view_items", 32, 32); } }
        internal static Bitmap validation_failed { get { return Blank("validation_failed", 32, 32); } }
        internal static Bitmap validation_ok { get { return Blank("validation_ok", 32, 32); } }
        internal static Bitmap wifi_request_status_failed { get { return Blank("wifi_request_status_failed", 32, 32); } }
        internal static Bitmap wifi_request_status_pending { get { return Blank("wifi_request_status_pending", 32, 32); } }
        internal static Bitmap wifi_request_status_transferred { get { return Blank("wifi_request_status_transferred", 32, 32); } }
    }
}
