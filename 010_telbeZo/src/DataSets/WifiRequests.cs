namespace telbeZo.DataSets {
    /// <summary>
    /// The Wi-Fi video requests, the one being added and its events. The columns of the lists come
    /// from the procedures' results when the tables are filled; the columns the code writes are
    /// declared here.
    /// </summary>
    public class WifiRequests : global::System.Data.DataSet {
        public WifiRequests() {
            this.DataSetName = "WifiRequests";
            global::System.Data.DataTable requests = this.Tables.Add("WifiRequests");
            requests.Columns.Add("computed_request_info", typeof(string));
            requests.Columns.Add("computed_download_info", typeof(string));
            requests.Columns.Add("computed_insert_info", typeof(string));
            global::System.Data.DataTable add = this.Tables.Add("WifiRequestAdd");
            add.Columns.Add("show_event_selection", typeof(bool));
            add.Columns.Add("use_event_selection", typeof(bool));
            add.Columns.Add("use_request_selection", typeof(bool));
            add.Columns.Add("event_id", typeof(int));
            add.Columns.Add("event_vehicle_id", typeof(int));
            add.Columns.Add("event_vehicle_name", typeof(string));
            add.Columns.Add("event_device_id", typeof(int));
            add.Columns.Add("event_serial_number", typeof(string));
            add.Columns.Add("event_record_date", typeof(global::System.DateTime));
            add.Columns.Add("event_record_date_local", typeof(global::System.DateTime));
            add.Columns.Add("event_brivedor_id", typeof(string));
            add.Columns.Add("request_vehicle_id", typeof(int));
            add.Columns.Add("request_device_id", typeof(int));
            add.Columns.Add("request_date", typeof(global::System.DateTime));
            add.Columns.Add("request_time", typeof(global::System.DateTime));
            add.Columns.Add("request_subsequent", typeof(int));
            this.Tables.Add("SelectedEvent");
            global::System.Data.DataTable videos = this.Tables.Add("AdditionalEvents");
            videos.Columns.Add("event_id", typeof(int));
            videos.Columns.Add("video_type", typeof(string));
            videos.Columns.Add("description", typeof(string));
            videos.Columns.Add("start_date", typeof(global::System.DateTime));
            videos.Columns.Add("start_date_local", typeof(global::System.DateTime));
            videos.Columns.Add("end_date", typeof(global::System.DateTime));
            videos.Columns.Add("end_date_local", typeof(global::System.DateTime));
            videos.Columns.Add("can_select", typeof(bool));
            videos.Columns.Add("selected", typeof(bool));
            global::System.Data.DataTable devices = this.Tables.Add("AssignDevicesVehicles");
            devices.Columns.Add("selected", typeof(bool));
            devices.Columns.Add("can_select", typeof(bool));
        }
    }
}
