namespace telbeZo.DataSets {
    /// <summary>
    /// The device being assigned ("Device") and the vehicles it can be assigned to ("Vehicles");
    /// their columns come from the procedure that fills them (the vehicles' selection is bool, as its
    /// check box takes it).
    /// </summary>
    public class DeviceAssignation : global::System.Data.DataSet {
        public DeviceAssignation() {
            this.DataSetName = "DeviceAssignation";
            this.Tables.Add("Device");
            TableColumns.Add(this.Tables.Add("Vehicles"), "selection:bool");
        }
    }
}
