/*
 * Implements IAdditionalModule by keeping the Child and Parameter values in two private fields and
 * returning them unchanged, with no checks. Both properties are explicit interface
 * implementations, so they are reachable only through an IAdditionalModule reference.
 */
using DevExpress.XtraEditors;

namespace telbeZo.Modules
{
    public class UCAdditional : XtraUserControl, IAdditionalModule
    {
        #region Constructor
        public UCAdditional() { }
        #endregion
        #region Methods
        object IAdditionalModule.Child
        {
            get
            {
                return this.child;
            }
            set
            {
                this.child = value;
            }
        }

        object IAdditionalModule.Parameter
        {
            get
            {
                return this.parameter;
            }
            set
            {
                this.parameter = value;
            }
        }
        #endregion
        #region Fields
        private object child;
        private object parameter;
        #endregion
    }
}
