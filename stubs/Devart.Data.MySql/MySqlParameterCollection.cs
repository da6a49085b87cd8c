// Stand-in for Devart.Data.MySql.MySqlParameterCollection (Devart dotConnect is not served): the
// parameters of one MySqlCommand, in the order they were added.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;

namespace Devart.Data.MySql
{
    public class MySqlParameterCollection : DbParameterCollection
    {
        private readonly List<MySqlParameter> items = new List<MySqlParameter>();

        public MySqlParameter Add(MySqlParameter parameter)
        {
            items.Add(parameter);
            return parameter;
        }

        public MySqlParameter AddWithValue(string parameterName, object value) => Add(new MySqlParameter(parameterName, value));

        public override int Add(object value)
        {
            Add((MySqlParameter)value);
            return items.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (object value in values)
                Add(value);
        }

        public override int Count => items.Count;
        public override object SyncRoot => ((ICollection)items).SyncRoot;

        public override void Clear() => items.Clear();
        public override bool Contains(object value) => items.Contains(value as MySqlParameter);
        public override bool Contains(string value) => IndexOf(value) >= 0;
        public override void CopyTo(Array array, int index) => ((ICollection)items).CopyTo(array, index);
        public override IEnumerator GetEnumerator() => items.GetEnumerator();
        public override int IndexOf(object value) => items.IndexOf(value as MySqlParameter);
        public override int IndexOf(string parameterName) => items.FindIndex(p => p.ParameterName == parameterName);
        public override void Insert(int index, object value) => items.Insert(index, (MySqlParameter)value);
        public override void Remove(object value) => items.Remove(value as MySqlParameter);
        public override void RemoveAt(int index) => items.RemoveAt(index);
        public override void RemoveAt(string parameterName) => items.RemoveAt(IndexOf(parameterName));

        protected override DbParameter GetParameter(int index) => items[index];
        protected override DbParameter GetParameter(string parameterName) => items[IndexOf(parameterName)];
        protected override void SetParameter(int index, DbParameter value) => items[index] = (MySqlParameter)value;
        protected override void SetParameter(string parameterName, DbParameter value) => items[IndexOf(parameterName)] = (MySqlParameter)value;
    }
}
