using System;
using DevExpress.Mvvm;
using telbeZo.Services;

namespace telbeZo.Models
{
    /// <summary>
    /// Model of the main window: selects the screen shown in it and holds the services the screens
    /// ask for (module locator and activator, transitions, logout).
    /// </summary>
    public class MainModel : ISupportServices
    {
        public event EventHandler ModuleAdded;
        public event EventHandler ModuleRemoved;
        public event EventHandler ModuleTransitionCompleted;

        private object previousModule;

        public IServiceContainer ServiceContainer { get; private set; }

        public object SelectedModule { get; private set; }

        public MainModel(MainForm mainForm)
        {
            ServiceContainer = new ServiceContainer(this);
            ServiceContainer.RegisterService(new ModuleActivator());
            ServiceContainer.RegisterService(new ModuleLocator(ServiceContainer));
            ServiceContainer.RegisterService(new TransitionService(mainForm));
            ServiceContainer.RegisterService(new LogoutService(mainForm));
        }

        public T GetService<T>() where T : class
        {
            return ServiceContainer.GetService<T>();
        }

        public void SelectModule(MainModule module)
        {
            SelectModule(module, null);
        }

        /// <summary>
        /// The new screen is added and the previous one removed inside one transition; the previous
        /// one is disposed when the transition ends (DisposePreviousModule).
        /// </summary>
        public void SelectModule(MainModule module, object parameter)
        {
            var moduleLocator = GetService<IModuleLocator>();
            object newModule = moduleLocator.GetModule(module, this);
            if (newModule == null)
            {
                return;
            }
            if (newModule == SelectedModule)
            {
                ModelHelper.EnsureModule(newModule, this, parameter);
                return;
            }

            var transitionService = GetService<ITransitionService>();
            using (transitionService.EnterTransition(SelectedModule != null))
            {
                ModelHelper.EnsureModule(newModule, this, parameter);
                DisposePreviousModule();
                previousModule = SelectedModule;
                SelectedModule = newModule;
                if (previousModule != null && ModuleRemoved != null)
                {
                    ModuleRemoved(previousModule, EventArgs.Empty);
                }
                if (ModuleAdded != null)
                {
                    ModuleAdded(newModule, EventArgs.Empty);
                }
            }
        }

        public object GetModule(MainModule module)
        {
            return GetService<IModuleLocator>().GetModule(module);
        }

        public void DisposePreviousModule()
        {
            if (previousModule == null)
            {
                return;
            }
            GetService<IModuleLocator>().ReleaseModule(previousModule);
            var disposable = previousModule as IDisposable;
            previousModule = null;
            if (disposable != null)
            {
                disposable.Dispose();
            }
        }

        internal void RaiseModuleTransitionCompleted(object module)
        {
            if (ModuleTransitionCompleted != null)
            {
                ModuleTransitionCompleted(module, EventArgs.Empty);
            }
        }
    }
}
