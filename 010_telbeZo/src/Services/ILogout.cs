namespace telbeZo.Services
{
    /// <summary>
    /// This is the service-side counterpart of ISupportLogout.
    /// </summary>
    public interface ILogout
    {
        void DoLogout();
    }
}
