namespace telbeZo.Models
{
    /// <summary>
    /// Model exposes the data object; ParentViewModelAttached runs after the parent view model is
    /// set.
    /// </summary>
    public interface ISupportModel
    {
        object Model { get; }
        void ParentViewModelAttached();
    }
}
