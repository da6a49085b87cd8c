using System;
using DevExpress.Mvvm;
using DevExpress.XtraEditors;
using telbeZo.Models;

namespace telbeZo.Modules
{
    /// <summary>
    /// Base of every screen: holds the screen's model, reaches the main model through the model's
    /// parent, and receives the transition, closing and disposing callbacks.
    /// </summary>
    public class UCBase : XtraUserControl, ISupportModel
    {
        private object model;

        public object Model
        {
            get { return model; }
        }

        public UCBase()
        {
        }

        /// <summary>
        /// The injector runs once, here, so the model exists before the derived constructor.
        /// </summary>
        public UCBase(Func<object> modelInjector)
        {
            model = modelInjector();
        }

        public static T CreateModel<T>() where T : class, new()
        {
            return new T();
        }

        protected T GetModel<T>() where T : class
        {
            return model as T;
        }

        protected T GetParentModel<T>() where T : class
        {
            var supportParent = model as ISupportParentViewModel;
            if (supportParent == null)
            {
                return null;
            }
            return supportParent.ParentViewModel as T;
        }

        /// <summary>
        /// Services are held by the main model, the parent of every screen's model.
        /// </summary>
        protected T GetService<T>() where T : class
        {
            var mainModel = GetParentModel<MainModel>();
            if (mainModel == null)
            {
                return null;
            }
            return mainModel.GetService<T>();
        }

        void ISupportModel.ParentViewModelAttached()
        {
            OnParentViewModelAttached();
        }

        protected virtual void OnParentViewModelAttached()
        {
        }

        /// <summary>
        /// The selected screen of the main window tells the main model, which then has
        /// RunAfterTransition called.
        /// </summary>
        protected internal virtual void OnTransitionCompleted()
        {
            var mainModel = GetParentModel<MainModel>();
            if (mainModel != null && mainModel.SelectedModule == this)
            {
                mainModel.RaiseModuleTransitionCompleted(this);
            }
        }

        protected internal virtual void RunAfterTransition()
        {
        }

        protected internal virtual void OnClosing()
        {
        }

        protected virtual void OnDisposing()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                OnDisposing();
            }
            base.Dispose(disposing);
        }
    }
}
