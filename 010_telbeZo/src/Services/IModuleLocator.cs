namespace telbeZo.Services
{
    /// <summary>
    /// The two-argument overload passes the model only when it creates a module.
    /// </summary>
    public interface IModuleLocator
    {
        object GetModule(MainModule moduleType, object viewModel);
        object GetModule(MainModule moduleType);
        void ReleaseModule(object module);
    }
}
