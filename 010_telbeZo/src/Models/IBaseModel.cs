namespace telbeZo.Models
{
    /// <summary>
    /// A screen model whose resources are released when its screen is disposed.
    /// </summary>
    public interface IBaseModel
    {
        void Dispose();
    }
}
