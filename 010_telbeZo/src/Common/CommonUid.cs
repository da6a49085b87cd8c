using System;
using System.Collections.Generic;
using telbeZo.Models;
using quaviVia.Settings;

namespace telbeZo.Common
{
    /// <summary>
    /// Class to Get UIDs
    /// </summary>
    class CommonUid
    {
        /// <summary>
        /// Get UID by device ID
        /// </summary>
        /// <param name="entityID">entity ID</param>
        /// <param name="entityType">entity type</param>
        /// <returns>device UId</returns>
        public static string GetUid(int entityID, EntityType entityType)
        {
            return _GetUid(entityID, entityType);
        }

        /// <summary>
        /// Get UID by device ID
        /// </summary>
        /// <param name="entityType">entity type</param>
        /// <returns>device UId</returns>
        public static string GetUid(EntityType entityType)
        {
            return _GetUid(null, entityType);
        }

        /// <summary>
        /// Get UID by device ID
        /// </summary>
        /// <param name="entityID">entity ID</param>
        /// <param name="entityType">entity type</param>
        /// <returns>device UID</returns>
        private static string _GetUid(int? entityID, EntityType entityType)
        {
            // The list order is the order passed to the procedure: the ID first, or DBNull when
            // none is given, then the type name.
            List<object> _param = new List<object>();
            if (entityID != null)
            {
                _param.Add(entityID.Value);
            }
            else
            {
                _param.Add(DBNull.Value);
            }
            // This sends the enum member name, so renaming a member changes the value the
            // procedure receives.
            _param.Add(entityType.ToString());

            object obj = BaseDb.ExecuteScalar("Common_GetEntity_UID_By_EntityID", _param);
            // A null result means no row, and is returned as an empty string.
            if (obj == null)
            {
                return string.Empty;
            }

            string _UID = string.Empty;
            try
            {
                _UID = Conversion.ToString(obj);
                // Hyphens are removed, so a 36-character GUID-style value becomes 32 characters.
                _UID = _UID.Replace("-", "");
            }
            catch
            {
                _UID = string.Empty;
            }

            return _UID;
        }
    }
}
