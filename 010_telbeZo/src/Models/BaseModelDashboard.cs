/*
 * Gives dashboard models one entry point, LoadDashboard, which delegates to the overridable
 * LoadingDashboard, whose default result is false.
 */
using System;
using System.Threading.Tasks;

namespace telbeZo.Models
{
    public class BaseModelDashboard : BaseModel
    {
        #region "Constructor"
        public BaseModelDashboard()
        {

        }
        #endregion

        #region "Method"

        internal Task<bool> LoadDashboard()
        {
            // Only exceptions thrown synchronously while the override builds its task are caught
            // and turned into false. A fault inside the returned task reaches the awaiting caller
            // instead.
            try
            {
                return LoadingDashboard();
            } catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return Task.FromResult(false);
            }
        }

        protected virtual Task<bool> LoadingDashboard()
        {
            return Task.FromResult(false);
        }

        #endregion
    }
}
