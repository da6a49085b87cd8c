using System.Data;

namespace cyneLio.DataSets
{
    /// <summary>
    /// Typed data set: each table carries an auto-increment ID, used to split the rows among tasks;
    /// the other columns come from the procedure that fills it.
    /// </summary>
    abstract class TasksDataSet : DataSet
    {
        protected TasksDataSet(params string[] tables)
        {
            foreach (string name in tables)
            {
                DataTable table = Tables.Add(name);
                DataColumn id = table.Columns.Add("ID", typeof(int));
                id.AutoIncrement = true;
                id.AutoIncrementSeed = 1;
            }
        }
    }
}
