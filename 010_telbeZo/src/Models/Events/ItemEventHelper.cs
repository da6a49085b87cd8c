/*
 * Declares two delegate types, each taking an integer row handle.
 */
namespace telbeZo.Models.Events
{
    public delegate void OnStreamImageCompletedHandler(int RowHandle);
    /// <summary>
    /// Unlike the first delegate, this one returns a bool.
    /// </summary>
    public delegate bool OnStreamVisibleLineHandler(int RowHandle);
}
