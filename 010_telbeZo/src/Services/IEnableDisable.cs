namespace telbeZo.Services
{
    /// <summary>
    /// Affects every control at once, unlike the per-view ISupportEnableDisable interface.
    /// </summary>
    public interface IEnableDisable
    {
        void DisableAll();
        void EnableAll();
    }
}
