namespace telbeZo.Services
{
    /// <summary>
    /// Forwards both transition calls unchanged to the one view given at construction.
    /// </summary>
    class TransitionService : ITransitionService
    {
        private ISupportTransitions supportTransitions;

        /// <summary>
        /// The view must not be null, because each call uses it without a check.
        /// </summary>
        public TransitionService(ISupportTransitions supportTransitions)
        {
            this.supportTransitions = supportTransitions;
        }

        public void StartTransition(bool effective)
        {
            supportTransitions.StartTransition(effective);
        }

        public void EndTransition(bool effective)
        {
            supportTransitions.EndTransition(effective);
        }
    }
}
