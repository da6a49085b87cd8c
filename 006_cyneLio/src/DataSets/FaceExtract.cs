namespace cyneLio.DataSets
{
    /// <summary>
    /// The face extraction schedules and their events (see TasksDataSet).
    /// </summary>
    class FaceExtract : TasksDataSet
    {
        public FaceExtract()
            : base("Scheduler", "EventsScheduler")
        {
        }
    }
}
