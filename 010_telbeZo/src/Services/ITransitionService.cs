namespace telbeZo.Services
{
    /// <summary>
    /// Each StartTransition call should be paired with an EndTransition call that passes the same
    /// flag.
    /// </summary>
    public interface ITransitionService
    {
        void StartTransition(bool effective);
        void EndTransition(bool effective);
    }
}
