namespace telbeZo.Models.Events.Delete
{
    /// <summary>
    /// Reports deletion progress as a whole percent, presumably from 0 to 100.
    /// </summary>
    delegate void OnProgressHandler(int percent);
}
