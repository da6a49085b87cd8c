namespace cyneLio.DataSets
{
    /// <summary>
    /// The custom files to send (see TasksDataSet).
    /// </summary>
    class CustomFiles : TasksDataSet
    {
        public CustomFiles()
            : base("Files")
        {
        }
    }
}
