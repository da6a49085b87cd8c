// Stand-in for System.Data.DataSetExtensions' AsDataView(EnumerableRowCollection<T>), which Mono 6.8 leaves
// throwing PlatformNotSupportedException. Compiled into telbeZo.exe, in namespace telbeZo, so that the calls of
// telbeZo's models bind to it. The view is Mono's own DataView over the query's table, filtered and sorted live
// by the query's predicates and ordering (DataView.RowPredicate / SortComparison), so edits go to the same rows.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace telbeZo
{
    static class DataViewExtensions
    {
        const BindingFlags Instance = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static DataView AsDataView<T>(this EnumerableRowCollection<T> source) where T : DataRow
        {
            Type type = typeof(EnumerableRowCollection<T>);
            DataTable table = (DataTable)type.GetField("_table", Instance).GetValue(source);
            var predicates = (List<Func<T, bool>>)type.GetField("_listOfPredicates", Instance).GetValue(source);
            object sort = type.GetField("_sortExpression", Instance).GetValue(source);

            DataView view = new DataView(table);
            Predicate<DataRow> predicate = row => predicates.All(p => p((T)row));
            typeof(DataView).GetProperty("RowPredicate", Instance).SetValue(view, predicate);
            if (sort != null && (int)sort.GetType().GetProperty("Count", Instance).GetValue(sort) > 0)
            {
                MethodInfo select = sort.GetType().GetMethod("Select", Instance);
                MethodInfo compare = sort.GetType().GetMethod("Compare", Instance);
                Comparison<DataRow> comparison = (a, b) =>
                    (int)compare.Invoke(sort, new[] { select.Invoke(sort, new object[] { a }), select.Invoke(sort, new object[] { b }) });
                typeof(DataView).GetProperty("SortComparison", Instance).SetValue(view, comparison);
            }
            return view;
        }
    }
}
