/*
 * Runs the router stored procedures: loading the list, inserting, updating and deleting routers,
 * and inserting router connections, each with a parameter list built by the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using quaviVia.Settings;

namespace telbeZo.Models.Settings.RoutersSettings
{
    internal class DbRoutersSettings
    {
        public static void LoadRouters(DataTable Source)
        {
            BaseDb.Load( "CC_Routers_View", Source, null, true );
        }

        /// <summary>
        /// Returns false when the scalar is null; otherwise result holds the scalar as an integer,
        /// falling back to 0. UpdateRouter follows the same pattern.
        /// </summary>
        public static bool InsertRouter(List<Object> DbList,out int result)
        {
            result = 0;

            Object Obj = BaseDb.ExecuteScalar( "CC_Routers_Insert",DbList );
            if ( Obj == null ) return false;

            result = Conversion.ToInteger( Obj,0 );

            return true;
        }

        public static bool UpdateRouter(List<Object> DbList,out int result)
        {
            result = 0;

            Object Obj = BaseDb.ExecuteScalar( "CC_Routers_Update",DbList );
            if ( Obj == null ) return false;

            result = Conversion.ToInteger( Obj,0 );

            return true;
        }

        public static bool DeleteRouter(List<Object> DbList)
        {
            return BaseDb.ExecuteNonQuery( "CC_Routers_Delete",DbList );
        }

        public static bool InsertRouterConnection(List<Object> DbList)
        {
            return BaseDb.ExecuteNonQuery( "Common_Routers_Connections_Insert",DbList );
        }
    }
}
