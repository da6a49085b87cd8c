/*
 * Runs a query string four ways: without results, or returning an adapter, a reader or a data set.
 */
using System;
using System.Data;

namespace quaviVia.Database
{
    public interface IDatabase
    {
        void ExecuteNonQuery(String query);
        IDbDataAdapter ExecuteDataAdapter(String query);
        IDataReader ExecuteDataReader(String query);
        DataSet ExecuteDataSet(String query);
        
    }
}
