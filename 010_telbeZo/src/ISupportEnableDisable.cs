namespace telbeZo
{
    /// <summary>
    /// Implemented by views that can turn their own controls off and on.
    /// </summary>
    public interface ISupportEnableDisable
    {
        void Disable();
        void Enable();
    }
}
