using System.Data;

namespace cyneLio.DataSets
{
    /// <summary>
    /// Typed data set: each table carries an auto-increment ID, used to split the rows among tasks;
    /// the other columns come from the procedure that fills it.
    /// </summary>
    class FaceExtract : DataSet
    {
        public FaceExtract()
        {
            AddTable("Scheduler");
            AddTable("EventsScheduler");
        }

        private void AddTable(string name)
        {
            DataTable table = Tables.Add(name);
            DataColumn id = table.Columns.Add("ID", typeof(int));
            id.AutoIncrement = true;
            id.AutoIncrementSeed = 1;
        }
    }
}
