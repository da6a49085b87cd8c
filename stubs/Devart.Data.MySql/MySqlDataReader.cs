// Stand-in for Devart.Data.MySql.MySqlDataReader (Devart dotConnect is not served): the rows of a
// MySqlCommand, read through MySqlConnector's reader.
using System;
using System.Data.Common;

namespace Devart.Data.MySql
{
    public class MySqlDataReader : IDisposable
    {
        private readonly DbDataReader reader;

        internal MySqlDataReader(DbDataReader reader)
        {
            this.reader = reader;
        }

        public object this[int index] => reader[index];
        public object this[string name] => reader[name];

        public bool Read() => reader.Read();
        public void Close() => reader.Close();
        public void Dispose() => reader.Dispose();
    }
}
