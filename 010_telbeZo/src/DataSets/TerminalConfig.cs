namespace telbeZo.DataSets {
    /// <summary>
    /// The terminal's base stations (TT_BaseStations_View) and the one being edited.
    /// </summary>
    public class TerminalConfig : global::System.Data.DataSet {
        public TerminalConfig() {
            this.DataSetName = "TerminalConfig";
            var list = this.Tables.Add("base_stations");
            list.Columns.Add("base_station_id", typeof(int));
            list.Columns.Add("base_station_ip", typeof(string));
            list.Columns.Add("base_station_name", typeof(string));
            list.Columns.Add("base_station_default", typeof(bool));
            list.Columns.Add("base_station_default_yes_no", typeof(string));
            var selected = this.Tables.Add("base_station");
            selected.Columns.Add("base_station_id", typeof(int));
            selected.Columns.Add("base_station_ip", typeof(string));
            selected.Columns.Add("base_station_name", typeof(string));
            selected.Columns.Add("base_station_default", typeof(bool));
        }
    }
}
