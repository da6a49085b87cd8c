namespace telbeZo
{
    /// <summary>
    /// Marks the main window of the program.
    /// </summary>
    public interface IMainInterface
    {
    }
}
