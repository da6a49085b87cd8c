/*
 * Sets a model's parent view model and parameter through the DevExpress.Mvvm interfaces it
 * implements. For a module that exposes a model, it also calls ParentViewModelAttached, but only
 * when that step changed the model's parent.
 */
using DevExpress.Mvvm;

namespace telbeZo.Models
{
    public static class ModelHelper
    {
        public static void EnsureModule(object module, object parentModel, object parameter = null)
        {
            var supportModelModule = module as ISupportModel;
            if (supportModelModule != null)
            {
                // Read the previous parent before EnsureModel overwrites it so the comparison
                // below can detect a change. A model without ISupportParentViewModel leaves this
                // null.
                object oldParentModel = null;
                var supportParentViewModel = supportModelModule.Model as ISupportParentViewModel;
                if (supportParentViewModel != null)
                {
                    oldParentModel = supportParentViewModel.ParentViewModel;
                }

                EnsureModel(supportModelModule.Model, parentModel, parameter);
                // This is a reference comparison. Passing the same parent again, or null when none
                // was set, skips the notification.
                if (oldParentModel != parentModel)
                {
                    supportModelModule.ParentViewModelAttached();
                }
            }
        }
        public static void EnsureModel(object model, object parentModel, object parameter = null)
        {
            // Each interface is checked on its own, and a model implementing neither is left
            // untouched. A null parameter still overwrites any earlier Parameter value.
            var parentSupport = model as ISupportParentViewModel;
            if (parentSupport != null)
            {
                parentSupport.ParentViewModel = parentModel;
            }
            var parameterSupport = model as ISupportParameter;
            if (parameterSupport != null)
            {
                parameterSupport.Parameter = parameter;
            }
        }
    }
}
