/*
 * Runs one parameterized UPDATE built from a form's hashtable. HsKeyAddPrefix receives the form
 * data and the field prefix. If its result already holds ReturnFlag, it is passed back unchanged.
 * Otherwise each htData entry becomes a "column = @pN" pair, strWhere is appended as raw text, and
 * ReturnFlag reports whether any row changed.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using OBLERIX.Helper;

namespace OBLERIX.BLL.Common
{
    /// <summary>
    /// 按窗体传来的 Hashtable(htdata:要修改的字段与值,htwhere:条件字段与值,键都不带表字段前缀)修改表数据
    /// </summary>
    public class BLL_HashtableEdit
    {
        /// <summary>
        /// 修改表数据,返回的 Hashtable 中 ReturnFlag 为是否有记录被修改
        /// </summary>
        /// <param name="StrTableName">表名</param>
        /// <param name="htForm">htdata、htwhere</param>
        /// <param name="StrPrefix">字段前缀(不带下划线)</param>
        public static Hashtable Edit(string StrTableName, Hashtable htForm, string StrPrefix)
        {
            Hashtable ht = BaseBllOperate.HsKeyAddPrefix(htForm, StrPrefix);
            // A result that already carries ReturnFlag goes back to the caller without touching
            // the database.
            if (ht.ContainsKey("ReturnFlag"))
            {
                return ht;
            }
            string strSet = "";
            List<SqlParameter> parameters = new List<SqlParameter>();
            foreach (DictionaryEntry de in (Hashtable)ht["htData"])
            {
                // Names come from the running count, so they run @p0, @p1, …, one per field, and
                // never repeat.
                string name = "@p" + parameters.Count;
                strSet += "," + de.Key.ToString() + " = " + name;
                parameters.Add(new SqlParameter(name, de.Value));
            }
            // With no fields there is nothing to set, so no statement runs and the failure is
            // reported in ReturnFlag and ReturnMessage.
            if (strSet == "")
            {
                ht["ReturnFlag"] = false;
                ht["ReturnMessage"] = "数据无参数";
                return ht;
            }
            // The leading "1=1" lets strWhere be appended as it stands. An empty strWhere leaves
            // only "where 1=1", which matches every row.
            int rows = SQLHelper.ExecuteSql("update " + StrTableName + " set " + strSet.TrimStart(',') + " where 1=1" + ht["strWhere"], parameters.ToArray());
            ht["ReturnFlag"] = rows > 0;
            return ht;
        }
    }
}
