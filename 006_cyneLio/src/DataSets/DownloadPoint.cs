namespace cyneLio.DataSets
{
    /// <summary>
    /// The download point's uploads and downloads (see TasksDataSet).
    /// </summary>
    class DownloadPoint : TasksDataSet
    {
        public DownloadPoint()
            : base("UploadSource", "DownloadSource")
        {
        }
    }
}
