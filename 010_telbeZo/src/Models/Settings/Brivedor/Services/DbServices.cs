/*
 * Wraps the stored procedures behind the service settings screen. They read and delete the last
 * error recorded for a service type, and fill tables with the sync upload scheduler and the backup
 * report. Each method builds its parameter list and hands it to BaseDb.
 */
using System;
using System.Collections.Generic;
using System.Data;
using quaviVia.Settings;

namespace telbeZo.Models.Settings.Brivedor.Services
{
    internal class DbServices
    {
        /// <summary>
        /// Only the first row is read. errorDate stays DateTime.MinValue and error stays empty when
        /// the reader is null, has no row or throws while reading, and ServicesModel treats that as
        /// no error.
        /// </summary>
        public static void GetServiceError( int serviceType, out DateTime errorDate,out string error )
        {
            errorDate = DateTime.MinValue;
            error = String.Empty;

            List<object> DbList = new List<object>();
            DbList.Add( serviceType );

            IDataReader DataReader = BaseDb.LoadReader( "CC_Service_Error_View",DbList );
            if( DataReader == null ) return;

            try
            {
                if ( DataReader.Read() )
                {
                    errorDate = Conversion.ToDateTime( DataReader["error_date"] );
                    error = Conversion.ToString( DataReader["error"] );
                };
            }
            catch
            {
            }

            DataReader.Close();
            DataReader.Dispose();
        }

        public static bool DeleteServiceError( int serviceType )
        {
            List<object> DbList = new List<object>();
            DbList.Add( serviceType );

            return BaseDb.ExecuteNonQuery( "CC_Service_Error_Delete",DbList );
        }

        public static bool LoadSyncScheduler( DataTable Table )
        {
            return BaseDb.Load( "CC_Brivedor_Upload_Scheduler_View",Table,null,true );
        }

        public static bool LoadBackupReport( DataTable Table )
        {
            return BaseDb.Load( "CC_Brivedor_Backup_Report",Table,null,true );
        }
    }
}
