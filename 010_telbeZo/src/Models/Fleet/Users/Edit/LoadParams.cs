/*
 * Holds a user id and full name that only the constructors can set: the parameterless one leaves
 * userID null and fullName empty, while isFaceTrainingParent can be set by any caller.
 */
using System.Data.Common;

namespace telbeZo.Models.Fleet.Users.Edit
{
    using System;

    class LoadParams
    {
        public Nullable<int> userID
        {
            get;
            private set;
        }

        public string fullName
        {
            get;
            private set;
        }

        public bool isFaceTrainingParent { get; set; }

        #region CONTRUCTORS

        public LoadParams()
        {
            this.userID = null;
            this.fullName = string.Empty;
        }
       
        public LoadParams(int userID, string fullName)
        {
            this.userID = userID;
            this.fullName = fullName;
        }

        #endregion
    }
}
