using DevExpress.Mvvm;
using System.Collections.Generic;

namespace telbeZo.Services
{
    /// <summary>
    /// Keeps at most one instance of each module type and hands out that same instance until it is
    /// released.
    /// </summary>
    class ModuleLocator : IModuleLocator
    {
        private IServiceContainer serviceContainer;
        private IDictionary<MainModule, object> modulesCache;

        public ModuleLocator(IServiceContainer serviceContainer)
        {
            this.serviceContainer = serviceContainer;
            modulesCache = new Dictionary<MainModule, object>();
        }

        /// <summary>
        /// Unknown returns null without touching the cache.
        /// </summary>
        public object GetModule(MainModule moduleType, object model)
        {
            if (moduleType == MainModule.Unknown)
            {
                return null;
            }
            return GetModuleCore(moduleType, model);
        }

        public object GetModule(MainModule moduleType)
        {
            if (moduleType == MainModule.Unknown)
            {
                return null;
            }
            return GetModuleCore(moduleType, null);
        }

        /// <summary>
        /// Removes the module from the cache only and does not dispose it.
        /// </summary>
        public void ReleaseModule(object module)
        {
            ClearCore(module);
        }

        #region Core
        /// <summary>
        /// The model is used only when the module is created; a cached module is returned as is,
        /// even if a different model is passed.
        /// </summary>
        object GetModuleCore(MainModule moduleType, object model)
        {
            object module;
            if (modulesCache.TryGetValue(moduleType, out module) == false)
            {
                var moduleActivator = serviceContainer.GetService<IModuleActivator>();
                // The activator is looked up on every cache miss, so it must already be registered
                // in the container.
                module = moduleActivator.CreateModule(moduleType, model);
                // A null result is never cached, so the next request tries creating the module
                // again.
                if (module != null)
                {
                    modulesCache.Add(moduleType, module);
                }
            }
            return module;
        }

        /// <summary>
        /// Finds the cache key by scanning values, because the cache is keyed by module type.
        /// </summary>
        void ClearCore(object module)
        {
            var moduleType = MainModule.Unknown;
            foreach (var pair in modulesCache)
            {
                if (Equals(pair.Value, module))
                {
                    moduleType = pair.Key;
                    break;
                }
            }
            // If no entry matches, this removes the Unknown key, which is never added, so nothing
            // changes.
            modulesCache.Remove(moduleType);
        }
        #endregion
    }
}
