namespace telbeZo.DataSets {
    /// <summary>
    /// The access points and the one being edited. The list's columns come from the procedure's
    /// result when it is filled; the edited router's are the ones the editor writes.
    /// </summary>
    public class Routers : global::System.Data.DataSet {
        public Routers() {
            this.DataSetName = "Routers";
            this.Tables.Add("routers");
            global::System.Data.DataTable selected = this.Tables.Add("router_selected");
            selected.Columns.Add("router_id", typeof(int));
            selected.Columns.Add("router_name", typeof(string));
            selected.Columns.Add("mac_address", typeof(string));
            selected.Columns.Add("router_ip", typeof(string));
            selected.Columns.Add("comments", typeof(string));
        }
    }
}
