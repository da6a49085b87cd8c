/*
 * Wraps a self-diagnostic manager built on the inherited connectionManager and re-raises its wait,
 * error and progress events to this model's subscribers. LoadingData creates the manager once and
 * hooks every handler. StartDiagnostic and ApplySkip do nothing until that has happened.
 * OnDisposing removes the same handlers, so LoadingData must run before the other calls have any
 * effect.
 */
using System;
using quaviVia.DrivePad.Modules;
using quaviVia.DrivePad.Modules.SelfDiagnostic;
using telbeZo.Models.DrivePad.Base;
using telbeZo.Models.DrivePad.Settings;
using telbeZo.Models.DrivePad.UploadBaseStation;

namespace telbeZo.Models.DrivePad.SelfDiagnostic
{
    public class SelfDiagnosticModel : DrivePadConnectionModel
    {
        private quaviVia.DrivePad.Modules.SelfDiagnostic.SelfDiagnosticManager selfDiagnosticManager;

        internal event EventHandler DiagnosticStarted;

        internal event EventHandler<DiagnosticEventArgs> ShowDiagnostic;

        internal event EventHandler<SkipEventArgs> ShowSkipDiagnostic;

        internal event EventHandler DiagnosticFinished;

        /// <summary>
        /// Reads false before LoadingData has created the manager, so callers can query it at any
        /// time without a null check.
        /// </summary>
        internal bool runningSelfDiagnostic => selfDiagnosticManager != null && selfDiagnosticManager.RunningSelfDiagnostic;

        public SelfDiagnosticModel()
        {
        }

        protected override bool LoadingData(object param = null)
        {
            // Repeated loads reuse the one manager; without this guard each load would build
            // another manager while the earlier one stays subscribed to this model's handlers.
            if (selfDiagnosticManager == null)
            {
                selfDiagnosticManager = new quaviVia.DrivePad.Modules.SelfDiagnostic.SelfDiagnosticManager(connectionManager);
                selfDiagnosticManager.WaitShow += WaitShow;
                selfDiagnosticManager.WaitClose += WaitClose;
                selfDiagnosticManager.Error += WriteError;
                selfDiagnosticManager.DiagnosticStarted += OnDiagnosticStarted;
                selfDiagnosticManager.ShowDiagnostic += OnShowDiagnostic;
                selfDiagnosticManager.ShowSkipDiagnostic += OnShowSkipDiagnostic;
                selfDiagnosticManager.DiagnosticFinished += OnDiagnosticFinished;
            }
            return true;
        }

        internal void StartDiagnostic()
        {
            // Before LoadingData has run, a start request is silently dropped rather than
            // throwing.
            if (selfDiagnosticManager == null)
            {
                return;
            }
            selfDiagnosticManager.StartDiagnostic();
        }

        internal void ApplySkip()
        {
            if (selfDiagnosticManager == null)
            {
                return;
            }
            selfDiagnosticManager.ApplySkip();
        }

        protected override void OnDisposing()
        {
            // Unhooks exactly the handlers added in LoadingData, so the manager no longer holds
            // references back to this model.
            if (selfDiagnosticManager != null)
            {
                selfDiagnosticManager.WaitShow -= WaitShow;
                selfDiagnosticManager.WaitClose -= WaitClose;
                selfDiagnosticManager.Error -= WriteError;
                selfDiagnosticManager.DiagnosticStarted -= OnDiagnosticStarted;
                selfDiagnosticManager.ShowDiagnostic -= OnShowDiagnostic;
                selfDiagnosticManager.ShowSkipDiagnostic -= OnShowSkipDiagnostic;
                selfDiagnosticManager.DiagnosticFinished -= OnDiagnosticFinished;
            }
        }

        /// <summary>
        /// Each forwarding handler replaces the manager as sender with this model and passes the
        /// event arguments on unchanged.
        /// </summary>
        private void OnDiagnosticStarted(object sender, EventArgs e)
        {
            if (this.DiagnosticStarted != null)
            {
                this.DiagnosticStarted(this, e);
            }
        }

        private void OnShowDiagnostic(object sender, DiagnosticEventArgs e)
        {
            if (this.ShowDiagnostic != null)
            {
                this.ShowDiagnostic(this, e);
            }
        }

        private void OnShowSkipDiagnostic(object sender, SkipEventArgs e)
        {
            if (ShowSkipDiagnostic != null)
            {
                ShowSkipDiagnostic(this, e);
            }
        }

        private void OnDiagnosticFinished(object sender, EventArgs e)
        {
            if (this.DiagnosticFinished != null)
            {
                this.DiagnosticFinished(this, e);
            }
        }
    }
}
