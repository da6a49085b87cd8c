using System;

namespace telbeZo.Services
{
    /// <summary>
    /// Lets callers wrap a module change in a using block so the end of the transition always runs.
    /// </summary>
    public static class TransitionServiceExt
    {
        public static IDisposable EnterTransition(this ITransitionService service, bool effective)
        {
            return new TransitionServiceExt.TransitionBatch(service, effective);
        }

        class TransitionBatch : IDisposable
        {
            private ITransitionService service;
            private bool effective;

            /// <summary>
            /// The transition starts here, when the object is constructed, not when Dispose is
            /// called.
            /// </summary>
            public TransitionBatch(ITransitionService service, bool effective)
            {
                this.effective = effective;
                this.service = service;
                service.StartTransition(effective);
            }
            /// <summary>
            /// Disposing twice calls EndTransition twice, so dispose each batch only once.
            /// </summary>
            public void Dispose()
            {
                service.EndTransition(effective);
            }
        }
    }
}
