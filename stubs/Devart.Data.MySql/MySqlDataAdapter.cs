// Stand-in for Devart.Data.MySql.MySqlDataAdapter (Devart dotConnect is not served): fills a DataSet from
// its SelectCommand, one table per result set ("Table", "Table1", ... as mapped).
using System.Data.Common;

namespace Devart.Data.MySql
{
    public class MySqlDataAdapter : DbDataAdapter
    {
        public new MySqlCommand SelectCommand
        {
            get { return (MySqlCommand)base.SelectCommand; }
            set { base.SelectCommand = value; }
        }
    }
}
