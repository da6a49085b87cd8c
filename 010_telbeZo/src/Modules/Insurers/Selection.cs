namespace telbeZo.Modules.Insurers
{
    /// <summary>
    /// Insurer is zero and is the default.
    /// </summary>
    enum Selection
    {
        Insurer = 0,
        Agent
    }
}
