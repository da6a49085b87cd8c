/*
 * Base user control for module panels: it keeps a model set once, a maximized flag that triggers a
 * resize hook, a restore request event and a small wait form, and routes disposal to an
 * OnDisposing hook that subclasses override.
 */
using DevExpress.XtraEditors;
using telbeZo.Common;
using telbeZo.Models;
using System;
using System.Windows.Forms;

namespace telbeZo.Modules
{
    public class UCInternal : XtraUserControl
    {
        protected BaseModel baseModel = null;
        public BaseModel BaseModel
        {
            // Once a non-null model is stored, further assignments are ignored; each accepted
            // assignment calls ModelAdded.
            set
            {
                if (this.baseModel == null)
                {
                    this.baseModel = value;
                    this.ModelAdded();
                }
            }
        }

        private WaitManager waitManager;

        protected bool isMaximized;
        public bool IsMaximized
        {
            // Every assignment calls DoResize, even when the value is unchanged.
            set
            {
                this.isMaximized = value;
                DoResize();
            }
        }

        public EventHandler OnRequestRestore;


        public UCInternal()
        {
            this.waitManager = new WaitManager(this);
        }

        protected virtual void ModelAdded()
        {
        }

        protected internal virtual void LoadData()
        {

        }

        protected internal virtual void BeforeLoadData()
        {

        }


        protected virtual void DoResize()
        {

        }

        protected internal void ShowWait()
        {
            waitManager.ShowSmallForm();
        }

        protected internal void CloseWait()
        {
            waitManager.CloseSmallForm();
        }

        protected void RequestRestore()
        {
            // Raised only while maximized and with a handler attached; otherwise the request is
            // dropped.
            if(isMaximized && OnRequestRestore != null)
            {
                OnRequestRestore(this, new EventArgs());
            }
        }

        protected override void Dispose(bool disposing)
        {
            // OnDisposing runs only on an explicit Dispose, not on the finalizer path, and before
            // the base class releases its resources.
            if (disposing)
            {
                OnDisposing();
            }
            base.Dispose(disposing);
        }

        protected virtual void OnDisposing()
        {
        }
    }
}
