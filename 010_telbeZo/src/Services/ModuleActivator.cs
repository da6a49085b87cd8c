using System;
using telbeZo.Models;

namespace telbeZo.Services
{
    /// <summary>
    /// Creates a screen from its type name, "telbeZo." + the MainModule attribute's namespace and
    /// name. Returns null when no such screen is in the program.
    /// </summary>
    class ModuleActivator : IModuleActivator
    {
        public object CreateModule(string moduleTypeName)
        {
            Type moduleType = typeof(ModuleActivator).Assembly.GetType(moduleTypeName);
            if (moduleType == null)
            {
                return null;
            }
            return Activator.CreateInstance(moduleType);
        }

        public object CreateModule(string moduleTypeName, object model)
        {
            var module = CreateModule(moduleTypeName);
            if (module != null && model != null)
            {
                ModelHelper.EnsureModule(module, model);
            }
            return module;
        }

        public object CreateModule(MainModule module)
        {
            return CreateModule(GetModuleTypeName(module));
        }

        public object CreateModule(MainModule module, object model)
        {
            return CreateModule(GetModuleTypeName(module), model);
        }

        static string GetModuleTypeName(MainModule module)
        {
            return "telbeZo." + module.Namespace() + "." + module.Name();
        }
    }
}
