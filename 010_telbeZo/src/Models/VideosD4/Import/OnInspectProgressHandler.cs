namespace telbeZo.Models.VideosD4.Import
{
    /// <summary>
    /// Reports inspection progress as a whole percent.
    /// </summary>
    delegate void OnInspectProgressHandler(int percent);
}
