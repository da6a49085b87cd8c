namespace telbeZo.Modules
{
    /// <summary>
    /// Child and Parameter are untyped, so callers must cast them to the expected types.
    /// </summary>
    public interface IAdditionalModule
    {
        object Child
        {
            get;
            set;
        }

        object Parameter
        {
            get;
            set;
        }
    }
}
