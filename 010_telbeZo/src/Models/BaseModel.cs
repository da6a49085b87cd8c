/*
 * Base for screen models. It owns a DataSet and exposes the parent view model and parameter that
 * DevExpress MVVM sets through ISupportParentViewModel and ISupportParameter. It wraps the
 * overridable loaders so callers get a bool instead of an exception. Subclasses override
 * LoadingDataAsync or LoadingData and OnDisposing; without an override, loading reports false.
 */
using DevExpress.Mvvm;
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using telbeZo.Modules;

namespace telbeZo.Models
{
    public class BaseModel : IBaseModel, ISupportParentViewModel, ISupportParameter
    {
        private object parentModel;
        public object ParentViewModel
        {
            get { return parentModel; }
            set { parentModel = value; }
        }

        private object parameter;
        public object Parameter
        {
            get { return parameter; }
            set { parameter = value; }
        }
        
        protected DataSet DataSource;

        /// <summary>
        /// Only a UCStandard here lets OpenSubModule do anything.
        /// </summary>
        internal Control ParentControl;
        
        public void Dispose()
        {
            // The subclass hook runs first, while DataSource has not yet been cleared or disposed.
            OnDisposing();

            if (DataSource != null)
            {
                DataSource.Clear();
                DataSource.Dispose();
            }
        }

        internal async Task<bool> LoadDataAsync(object param = null)
        {
            try
            {
                return await LoadingDataAsync(param);
            }
            catch
            {
                return false;
            }
        }
        
        internal bool LoadData(object param = null)
        {
            try
            {
                return LoadingData(param);
            }
            catch
            {
                return false;
            }
        }

        internal void OpenSubModule(MainModule moduleType, object param = null)
        {
            if (ParentControl == null)
            {
                return;
            }

            // Any other control type, like a null control, makes the call a silent no-op.
            UCStandard standardUC = ParentControl as UCStandard;

            if (standardUC == null)
            {
                return;
            }

            standardUC.OpenSubModule(moduleType, param);
        }

        protected virtual void OnDisposing()
        {
        }

        protected virtual async Task<bool> LoadingDataAsync(object param = null)
        {
            return await Task.FromResult(false);
        }

        protected virtual bool LoadingData(object param = null)
        {
            return false;
        }
    }
}
