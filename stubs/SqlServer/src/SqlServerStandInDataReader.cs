// Stands in for Microsoft SQL Server (SqlDataReader): result sets read in full from SQLite, with each
// column typed as SQL Server types it (int as Int32, bigint as Int64, decimal as Decimal, datetime as
// DateTime, bit as Boolean, nvarchar as String).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;

namespace SqlServerStandIn
{
    internal sealed class ResultSet
    {
        public string[] Names;
        public string[] TypeNames;
        public Type[] Types;
        public List<object[]> Rows = new List<object[]>();

        /// <summary>Types each column from its declared type, the statement's hint, the catalog or its values, and converts the values.</summary>
        public void Settle(string[] declared, IDictionary<string, string> hints, ICollection<string> unnamed, Catalog catalog)
        {
            int n = Names.Length;
            TypeNames = new string[n];
            Types = new Type[n];
            for (int c = 0; c < n; c++)
            {
                string sqlType = Catalog.SqlTypeOfDeclared(declared[c]);
                string hint;
                if (sqlType == null && hints != null && hints.TryGetValue(Names[c], out hint)) sqlType = hint;
                if (sqlType == null && catalog != null) sqlType = catalog.TypeOfColumn(null, Names[c]);
                Type type = SqlTypes.ClrType(sqlType);
                // A column with no type from its declaration, hint or catalog is typed from its
                // values: any text, or only nulls, gives nvarchar, else any blob varbinary, else
                // any real value decimal, else int, or bigint past the Int32 range; SqlClient
                // takes every column type from server metadata instead.
                if (type == null) { type = FromValues(c); sqlType = SqlName(type); }
                // If any value fails to convert, the whole column falls back to strings rather
                // than raising an error.
                if (!TryConvert(c, type))
                {
                    type = typeof(string);
                    sqlType = "nvarchar";
                    TryConvert(c, type);
                }
                if (type == typeof(decimal)) Scale(c, sqlType);
                Types[c] = type;
                TypeNames[c] = SqlTypes.BaseName(sqlType);
                if (unnamed != null && unnamed.Contains(Names[c])) Names[c] = "";
            }
        }

        /// <summary>A decimal(p,s) column gives its values with s places, as SQL Server does (0.00, not 0).</summary>
        private void Scale(int c, string sqlType)
        {
            string[] parts = sqlType.TrimEnd(')').Split(',');
            int scale;
            if (parts.Length < 2 || !int.TryParse(parts[1].Trim(), out scale)) return;
            foreach (object[] row in Rows)
                if (row[c] is decimal) row[c] = decimal.Parse(((decimal)row[c]).ToString("F" + scale, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
        }

        private Type FromValues(int c)
        {
            bool any = false, real = false, text = false, blob = false;
            long min = 0, max = 0;
            foreach (object[] row in Rows)
            {
                object v = row[c];
                if (v == null || v is DBNull) continue;
                if (v is long) { long l = (long)v; if (!any) { min = max = l; } min = Math.Min(min, l); max = Math.Max(max, l); }
                else if (v is double) real = true;
                else if (v is byte[]) blob = true;
                else text = true;
                any = true;
            }
            if (!any || text) return typeof(string);
            if (blob) return typeof(byte[]);
            if (real) return typeof(decimal);
            return min >= int.MinValue && max <= int.MaxValue ? typeof(int) : typeof(long);
        }

        private static string SqlName(Type t)
        {
            if (t == typeof(int)) return "int";
            if (t == typeof(long)) return "bigint";
            if (t == typeof(decimal)) return "decimal";
            if (t == typeof(byte[])) return "varbinary";
            return "nvarchar";
        }

        private bool TryConvert(int c, Type type)
        {
            var converted = new object[Rows.Count];
            for (int r = 0; r < Rows.Count; r++)
            {
                object raw = Rows[r][c];
                try { converted[r] = SqlTypes.ToClr(type, raw); }
                catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException) { return false; }
            }
            for (int r = 0; r < Rows.Count; r++) Rows[r][c] = converted[r];
            return true;
        }
    }

    public sealed class SqlServerStandInDataReader : DbDataReader
    {
        private readonly List<ResultSet> sets;
        private readonly int recordsAffected;
        private readonly SqlServerStandInConnection closeOnDispose;
        private int setIndex;
        private int rowIndex = -1;
        private bool closed;

        internal SqlServerStandInDataReader(List<ResultSet> sets, int recordsAffected, SqlServerStandInConnection closeOnDispose)
        {
            this.sets = sets;
            this.recordsAffected = recordsAffected;
            this.closeOnDispose = closeOnDispose;
        }

        private ResultSet Set { get { return setIndex < sets.Count ? sets[setIndex] : null; } }
        private object[] Row
        {
            get
            {
                if (Set == null || rowIndex < 0 || rowIndex >= Set.Rows.Count) throw new InvalidOperationException("Invalid attempt to read when no data is present.");
                return Set.Rows[rowIndex];
            }
        }

        public override int Depth { get { return 0; } }
        public override int FieldCount { get { return Set == null ? 0 : Set.Names.Length; } }
        public override bool HasRows { get { return Set != null && Set.Rows.Count > 0; } }
        public override bool IsClosed { get { return closed; } }
        public override int RecordsAffected { get { return recordsAffected; } }
        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }

        public override bool Read()
        {
            if (Set == null) return false;
            if (rowIndex < Set.Rows.Count) rowIndex++;
            return rowIndex < Set.Rows.Count;
        }

        public override bool NextResult()
        {
            if (setIndex >= sets.Count) return false;
            setIndex++;
            rowIndex = -1;
            return setIndex < sets.Count;
        }

        public override void Close()
        {
            closed = true;
            if (closeOnDispose != null) closeOnDispose.Close();
        }

        public override string GetName(int ordinal) { return Set.Names[ordinal]; }
        public override string GetDataTypeName(int ordinal) { return Set.TypeNames[ordinal]; }
        public override Type GetFieldType(int ordinal) { return Set.Types[ordinal]; }

        public override int GetOrdinal(string name)
        {
            for (int i = 0; i < FieldCount; i++) if (string.Equals(Set.Names[i], name, StringComparison.Ordinal)) return i;
            for (int i = 0; i < FieldCount; i++) if (string.Equals(Set.Names[i], name, StringComparison.OrdinalIgnoreCase)) return i;
            throw new IndexOutOfRangeException(name);
        }

        public override object GetValue(int ordinal) { return Row[ordinal]; }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            Array.Copy(Row, values, n);
            return n;
        }

        public override bool IsDBNull(int ordinal) { return Row[ordinal] is DBNull; }
        /// <summary>
        /// These getters convert with Convert instead of checking the column type: GetInt32 on a
        /// bigint or text column succeeds here where SqlDataReader throws InvalidCastException, and
        /// GetString on NULL gives an empty string where SqlDataReader throws
        /// SqlNullValueException.
        /// </summary>
        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(Row[ordinal], CultureInfo.InvariantCulture); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(Row[ordinal], CultureInfo.InvariantCulture); }
        public override char GetChar(int ordinal) { return Convert.ToChar(Row[ordinal], CultureInfo.InvariantCulture); }
        public override DateTime GetDateTime(int ordinal) { return Convert.ToDateTime(Row[ordinal], CultureInfo.InvariantCulture); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(Row[ordinal], CultureInfo.InvariantCulture); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(Row[ordinal], CultureInfo.InvariantCulture); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(Row[ordinal], CultureInfo.InvariantCulture); }
        /// <summary>
        /// Text is parsed into a Guid here; SqlDataReader.GetGuid throws InvalidCastException on a
        /// column that is not uniqueidentifier.
        /// </summary>
        public override Guid GetGuid(int ordinal) { object v = Row[ordinal]; return v is Guid ? (Guid)v : new Guid(v.ToString()); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(Row[ordinal], CultureInfo.InvariantCulture); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(Row[ordinal], CultureInfo.InvariantCulture); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(Row[ordinal], CultureInfo.InvariantCulture); }
        public override string GetString(int ordinal) { return Convert.ToString(Row[ordinal], CultureInfo.InvariantCulture); }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            byte[] data = (byte[])Row[ordinal];
            if (buffer == null) return data.Length;
            int n = (int)Math.Max(0, Math.Min(length, data.Length - dataOffset));
            Array.Copy(data, dataOffset, buffer, bufferOffset, n);
            return n;
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            string data = GetString(ordinal);
            if (buffer == null) return data.Length;
            int n = (int)Math.Max(0, Math.Min(length, data.Length - dataOffset));
            data.CopyTo((int)dataOffset, buffer, bufferOffset, n);
            return n;
        }

        public override IEnumerator GetEnumerator() { return new DbEnumerator(this, closeOnDispose != null); }

        public override DataTable GetSchemaTable()
        {
            if (Set == null) return null;
            var table = new DataTable("SchemaTable");
            table.Columns.Add("ColumnName", typeof(string));
            table.Columns.Add("ColumnOrdinal", typeof(int));
            table.Columns.Add("ColumnSize", typeof(int));
            table.Columns.Add("NumericPrecision", typeof(short));
            table.Columns.Add("NumericScale", typeof(short));
            table.Columns.Add("IsUnique", typeof(bool));
            table.Columns.Add("IsKey", typeof(bool));
            table.Columns.Add("BaseCatalogName", typeof(string));
            table.Columns.Add("BaseColumnName", typeof(string));
            table.Columns.Add("BaseSchemaName", typeof(string));
            table.Columns.Add("BaseTableName", typeof(string));
            table.Columns.Add("DataType", typeof(Type));
            table.Columns.Add("AllowDBNull", typeof(bool));
            table.Columns.Add("ProviderType", typeof(int));
            table.Columns.Add("IsAliased", typeof(bool));
            table.Columns.Add("IsExpression", typeof(bool));
            table.Columns.Add("IsIdentity", typeof(bool));
            table.Columns.Add("IsAutoIncrement", typeof(bool));
            table.Columns.Add("IsRowVersion", typeof(bool));
            table.Columns.Add("IsHidden", typeof(bool));
            table.Columns.Add("IsLong", typeof(bool));
            table.Columns.Add("IsReadOnly", typeof(bool));
            table.Columns.Add("DataTypeName", typeof(string));
            // Every column gets fixed metadata: size -1, nullable, not a key, not identity,
            // provider type 0, no base table; SqlDataReader fills these from the server.
            for (int i = 0; i < FieldCount; i++)
            {
                DataRow row = table.NewRow();
                row["ColumnName"] = Set.Names[i];
                row["ColumnOrdinal"] = i;
                row["ColumnSize"] = -1;
                row["NumericPrecision"] = DBNull.Value;
                row["NumericScale"] = DBNull.Value;
                row["IsUnique"] = false;
                row["IsKey"] = false;
                row["BaseColumnName"] = Set.Names[i];
                row["DataType"] = Set.Types[i];
                row["AllowDBNull"] = true;
                row["ProviderType"] = 0;
                row["IsAliased"] = false;
                row["IsExpression"] = false;
                row["IsIdentity"] = false;
                row["IsAutoIncrement"] = false;
                row["IsRowVersion"] = false;
                row["IsHidden"] = false;
                row["IsLong"] = false;
                row["IsReadOnly"] = false;
                row["DataTypeName"] = Set.TypeNames[i];
                table.Rows.Add(row);
            }
            return table;
        }
    }
}
