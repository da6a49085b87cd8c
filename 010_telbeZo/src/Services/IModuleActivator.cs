namespace telbeZo.Services
{
    /// <summary>
    /// Each overload takes either a type name or a MainModule, with or without a model.
    /// </summary>
    public interface IModuleActivator
    {
        object CreateModule(string moduleTypeName);
        object CreateModule(string moduleTypeName, object model);
        object CreateModule(MainModule module);
        object CreateModule(MainModule module, object model);
    }
}
