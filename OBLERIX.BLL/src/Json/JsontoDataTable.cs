using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Data;

namespace Json
{
    /// <summary>
    /// Converts between a DataTable and a lightweight JSON-like text. Values are escaped with
    /// ToSpecial on write and unescaped on read; toJsonAjax writes standard JSON escapes instead.
    /// </summary>
    public class JsontoDataTable : IJson<DataTable>
    {
        public JsontoDataTable() : base() { }
        public JsontoDataTable(char rSplit, char cSplit, string rInfo)
            : base(rSplit, cSplit, rInfo) { }

        #region Json to DataTable
        public override string toJson<T>(T t)
        {
            DataTable dt = t as DataTable;
            if (dt == null)
                return "";
            // RowInfo must be exactly two characters because it is read as RowInfo[0] and
            // RowInfo[1].
            if (this.RowInfo.Length != 2)
                throw new NotImplementedException("行信息区域块表示方式格式不正确");
            StringBuilder sb = new StringBuilder();
            sb.Append(dt.TableName + ":[");
            string col = "";
            int index = 0;
            foreach (DataColumn d in dt.Columns)
            {
                // Builds one composite format string per table: int and decimal columns get a bare
                // placeholder and all other columns a quoted one. For example, an int id column
                // and a string name column give id:{0},name:"{1}" once the trailing separator is
                // trimmed.
                col += d.ColumnName + ":" + ((d.DataType == typeof(int) || d.DataType == typeof(decimal)) ? "{" + (index++) + "}" : "\"{" + (index++) + "}\"") + ColumnSplit;
            }
            col = col.TrimEnd(ColumnSplit);
            foreach (DataRow d in dt.Rows)
            {
                sb.Append(RowInfo[0]);
                // Values go in as format arguments after ToSpecial, so a quote or colon inside a
                // value becomes \" or \:, and a DBNull value becomes empty text.
                sb.AppendFormat(col, (d.ItemArray).ToArraybySpecial());

                sb.Append(RowInfo[1].ToString() + RowSplit);
            }
            // Trim removes the trailing row separator, so a table with no rows yields Name:[].
            return sb.ToString().Trim(RowSplit) + "]";
        }

        public override string toJsonAjax<T>(T t)
        {
            DataTable dt = t as DataTable;
            if (dt == null)
                return "";
            if (this.RowInfo.Length != 2)
                throw new NotImplementedException("行信息区域块表示方式格式不正确");
            StringBuilder sb = new StringBuilder();
            sb.Append("{\"" + dt.TableName + "\":[");
            string col = "";
            int index = 0;
            foreach (DataColumn d in dt.Columns)
            {
                col += "\"" + d.ColumnName + "\":" + ((d.DataType == typeof(int) || d.DataType == typeof(decimal)) ? "{" + (index++) + "}" : "\"{" + (index++) + "}\"") + ColumnSplit;
            }
            col = col.TrimEnd(ColumnSplit);
            foreach (DataRow d in dt.Rows)
            {
                sb.Append(RowInfo[0]);
                object[] items = d.ItemArray;
                // ItemArray returns a copy, so writing into it changes only the text being built.
                // DBNull becomes the bare word null in int or decimal columns and empty quotes in
                // other columns.
                for (int i = 0; i < items.Length; i++)
                    if (items[i] == DBNull.Value && (dt.Columns[i].DataType == typeof(int) || dt.Columns[i].DataType == typeof(decimal)))
                        items[i] = "null";
                sb.AppendFormat(col, Array.ConvertAll(items, o => Regex.Replace(o.ToString(), "[\\\\\"\\x00-\\x1f]", m => m.Value == "\\" || m.Value == "\"" ? "\\" + m.Value : "\\u" + ((int)m.Value[0]).ToString("x4"))));

                sb.Append(RowInfo[1].ToString() + RowSplit);
            }
            // The rows are wrapped in an outer object keyed by the table name, so an empty table
            // yields {"Name":[]}.
            return sb.ToString().Trim(RowSplit) + "]}";
        }

        public override DataTable toObject(string json)
        {
            // Each match is one row, running lazily from the opening character to the first
            // closing character that is followed by the row separator or by ]. With the default
            // delimiters, {id:1,name:"a"}, is one row.
            string regex = "(" + RowInfo[0] + "(.|\n)*?(" + RowInfo[1] + RowSplit + ")|" + RowInfo[0] + "(.|\n)*?(" + RowInfo[1] + "\\]))";
            MatchCollection mc = Regex.Matches(json, regex);
            if (mc.Count == 0)
                return null;
            // Returns null when no row is found. Column names are taken from the first row only:
            // each run of non-colon text after the opening character or after a column separator
            // that is not escaped as \,.
            MatchCollection coll = Regex.Matches(mc[0].Value, "(?<=[" + RowInfo[0] + ColumnSplit + "])(?<!\\\\" + ColumnSplit + ")[^\\:]+");
            DataTable dt = new DataTable();
            foreach (Match matL in coll)
            {
                // Columns are added without a type, so every column is a string even where the
                // writer had int or decimal.
                dt.Columns.Add(matL.Value);
            }
            foreach (Match m in mc)
            {
                DataRow dr = dt.NewRow();
                foreach (Match matL in coll)
                {
                    // A number directly after name: is tried first. If there is none, the quoted
                    // value runs lazily to the first quote followed by a column separator or the
                    // closing character, and a missing key yields an empty string.
                    string value = Regex.Match(m.Value, "(?<=[" + RowInfo[0] + ColumnSplit + "]+" + matL.Value + "\\:)-?[\\d\\.]+").Value;
                    if (value == "")
                        value = Regex.Match(m.Value, "(?<=[" + RowInfo[0] + ColumnSplit + "]+" + matL.Value + "\\:\\\")(.|\\n)*?\\\"[" + ColumnSplit + RowInfo[1] + "]").Value;
                    // Strips the closing quote and delimiter, then unescapes. For example,
                    // name:"a\,b"} matches a\,b"}, which becomes a\,b and then a,b.
                    dr[matL.Value] = Regex.Replace(value, "\"[" + ColumnSplit + RowInfo[1] + "]", "").toDesSpecial();
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }

        public DataTable toObjectNew(string json)
        {
            string regex = "(" + RowInfo[0] + "(.|\n)*?(" + RowInfo[1] + RowSplit + ")|" + RowInfo[0] + "(.|\n)*?(" + RowInfo[1] + "\\]))";
            MatchCollection mc = Regex.Matches(json, regex);
            if (mc.Count == 0)
                return null;

            /*先匹配出所有行数据放入MatchCollection，然后从第一行中获取列名生成datatable的列，
             * 再将每行的数据依次添加到datatable
            */

            //获取列名
            MatchCollection mcA = Regex.Matches(mc[0].Value, "(?<=[" + RowInfo[0] + ColumnSplit + "])(?<!\\\\" + ColumnSplit + ")[\\w\\s]+(?=[\\:])(?!\\\\\\:)");
            DataTable dt = new DataTable();
            //添加列
            foreach (Match matL in mcA)
            {
                dt.Columns.Add(matL.Value);
            }
            //添加行数据
            foreach (Match m in mc)
            {
                DataRow dr = dt.NewRow();
                foreach (Match matL in mcA)
                {
                    // Row values are read exactly as in toObject, against the narrower set of
                    // column names.
                    string value = Regex.Match(m.Value, "(?<=[" + RowInfo[0] + ColumnSplit + "]+" + matL.Value + "\\:)-?[\\d\\.]+").Value;
                    if (value == "")
                        value = Regex.Match(m.Value, "(?<=[" + RowInfo[0] + ColumnSplit + "]+" + matL.Value + "\\:\\\")(.|\\n)*?\\\"[" + ColumnSplit + RowInfo[1] + "]").Value;
                    dr[matL.Value] = Regex.Replace(value, "\"[" + ColumnSplit + RowInfo[1] + "]", "").toDesSpecial();
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }
        #endregion
    }
}
