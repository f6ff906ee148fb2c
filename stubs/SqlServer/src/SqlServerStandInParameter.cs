// Stands in for Microsoft SQL Server (SqlParameter / SqlParameterCollection): T-SQL @parameters of a command.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace SqlServerStandIn
{
    public sealed class SqlServerStandInParameter : DbParameter
    {
        private string name = "";
        private string sourceColumn = "";

        public SqlServerStandInParameter() { Direction = ParameterDirection.Input; }

        public SqlServerStandInParameter(string parameterName, object value) : this()
        {
            ParameterName = parameterName;
            Value = value;
        }

        /// <summary>
        /// DbType is only stored and starts at AnsiString; SqlParameter infers it from Value.
        /// </summary>
        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; }
        public override bool IsNullable { get; set; }
        public override string ParameterName { get { return name; } set { name = value ?? ""; } }
        public override string SourceColumn { get { return sourceColumn; } set { sourceColumn = value ?? ""; } }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; }
        public override object Value { get; set; }
        public override int Size { get; set; }

        /// <summary>
        /// This resets to String, where SqlParameter.ResetDbType goes back to inferring the type
        /// from Value.
        /// </summary>
        public override void ResetDbType() { DbType = DbType.String; }

        /// <summary>Name without the leading @.</summary>
        internal string BareName { get { return name.TrimStart('@', ':', '$'); } }
    }

    public sealed class SqlServerStandInParameterCollection : DbParameterCollection
    {
        private readonly List<SqlServerStandInParameter> items = new List<SqlServerStandInParameter>();

        internal List<SqlServerStandInParameter> Items { get { return items; } }

        public override int Count { get { return items.Count; } }
        public override object SyncRoot { get { return ((ICollection)items).SyncRoot; } }

        public override int Add(object value)
        {
            items.Add((SqlServerStandInParameter)value);
            return items.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (object v in values) Add(v);
        }

        public override void Clear() { items.Clear(); }
        public override bool Contains(object value) { return items.Contains((SqlServerStandInParameter)value); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)items).CopyTo(array, index); }
        public override IEnumerator GetEnumerator() { return items.GetEnumerator(); }
        public override int IndexOf(object value) { return items.IndexOf((SqlServerStandInParameter)value); }

        public override int IndexOf(string parameterName)
        {
            string bare = (parameterName ?? "").TrimStart('@', ':', '$');
            for (int i = 0; i < items.Count; i++)
                if (string.Equals(items[i].BareName, bare, StringComparison.OrdinalIgnoreCase)) return i;
            return -1;
        }

        public override void Insert(int index, object value) { items.Insert(index, (SqlServerStandInParameter)value); }
        public override void Remove(object value) { items.Remove((SqlServerStandInParameter)value); }
        public override void RemoveAt(int index) { items.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { RemoveAt(IndexOf(parameterName)); }

        protected override DbParameter GetParameter(int index) { return items[index]; }
        /// <summary>
        /// A missing name gives index -1 and so ArgumentOutOfRangeException from the list;
        /// SqlParameterCollection throws IndexOutOfRangeException.
        /// </summary>
        protected override DbParameter GetParameter(string parameterName) { return items[IndexOf(parameterName)]; }
        protected override void SetParameter(int index, DbParameter value) { items[index] = (SqlServerStandInParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { items[IndexOf(parameterName)] = (SqlServerStandInParameter)value; }
    }
}
