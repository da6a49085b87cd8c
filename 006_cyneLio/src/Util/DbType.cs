namespace cyneLio.Util
{
    /// <summary>
    /// Target of a formatted value: the local database (XML attribute text) or the central MySQL
    /// server (SQL literal).
    /// </summary>
    enum DbType
    {
        Sql,
        MySql
    }
}
