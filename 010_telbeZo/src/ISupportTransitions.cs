namespace telbeZo
{
    /// <summary>
    /// Called by TransitionService around a change of module, with the same flag passed to both
    /// calls.
    /// </summary>
    public interface ISupportTransitions
    {
        void StartTransition(bool effective);
        void EndTransition(bool effective);
    }
}
