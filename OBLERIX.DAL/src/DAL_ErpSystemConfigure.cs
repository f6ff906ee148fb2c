/*
 * Reads and updates tb_ErpSystemConfigure rows, either by configuration code or by caller
 * conditions. Code values pass through SqlText and sit in quoted literals, while column lists, set
 * clauses and conditions are taken as raw SQL fragments. Reads use the inherited TableName, and
 * updates name tb_ErpSystemConfigure directly.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using OBLERIX.Helper;
namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据访问类:ErpSystemConfigure收集参数表
    /// </summary>
    public class DAL_ErpSystemConfigure : BaseDAL.BaseDAL_ErpSystemConfigure
    {
        public DAL_ErpSystemConfigure()
            : base()
        { }

        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 可传的字段
        /// </summary>
        /// <param name="StrWhere"></param>
        /// <param name="Sconfig_Code"></param>
        /// <returns></returns>
        public int UpdateErpSystemConfigure(string StrWhere, string Sconfig_Code)
        {
            // Despite its name, StrWhere is the set clause, e.g. Sconfig_Value='1'; the row is
            // chosen by Sconfig_Code alone.
            string strSql = " update tb_ErpSystemConfigure set " + StrWhere + " where Sconfig_Code='" + SqlText(Sconfig_Code) + "'";
            return SQLHelper.ExecuteSql(strSql);
        }


        /// <summary>
        /// 根据Code查询
        /// </summary>
        /// <param name="ShowColumnName"></param>
        /// <param name="Sconfig_Code"></param>
        /// <returns></returns>
        public DataSet GetSystemConfigure(string ShowColumnName, string Sconfig_Code)
        {
            // An empty column list falls back to the full default list, and
            // GetSystemConfigureCustom follows the same rule.
            if (ShowColumnName == "")
            {
                ShowColumnName = "ID,Sconfig_Code,Sconfig_Name,Sconfig_Value,Sconfig_IsEnabled,Sconfig_Remark,Sconfig_Type,Sconfig_Order,Sconfig_CreateDatetime";
            }
            string strSql = "select " + ShowColumnName + " from " + TableName + " where Sconfig_Code ='" + SqlText(Sconfig_Code) + "' ";
            return SQLHelper.Query(strSql);
        }

        /// <summary>
        /// 根据参数查询.
        /// </summary>
        /// <param name="ShowColumnName"></param>
        /// <param name="StrWhere"></param>
        /// <returns></returns>
        public DataSet GetSystemConfigureCustom(string ShowColumnName, string StrWhere)
        {
            if (ShowColumnName == "")
            {
                ShowColumnName = "ID,Sconfig_Code,Sconfig_Name,Sconfig_Value,Sconfig_IsEnabled,Sconfig_Remark,Sconfig_Type,Sconfig_Order,Sconfig_CreateDatetime";
            }
            if (StrWhere != "")
            {
                // A non-empty condition gets its own leading and, so callers pass a bare
                // condition.
                StrWhere = " and " + StrWhere;
            }
            string strSql = "select " + ShowColumnName + " from " + TableName + " where 1=1 " + StrWhere + " ";
            return SQLHelper.Query(strSql);
        }

        /// <summary>
        /// 根据主键修改
        /// </summary>
        /// <param name="htData">key:Where条件   Value:修改的字段和值</param>
        /// <returns></returns>
        public int UpdateToErpSystemConfigure(Hashtable htData)
        {
            string strSql = "";
            foreach (DictionaryEntry I in htData)
            {
                // Each entry becomes one update, with the value as the set clause and the key as
                // the condition, and all are joined into a single batch. Key Sconfig_Code='A' with
                // value Sconfig_Value='1' gives update tb_ErpSystemConfigure set Sconfig_Value='1'
                // where Sconfig_Code='A'. Hashtable enumeration does not follow insertion order,
                // and a null value throws at ToString.
                strSql += "  update tb_ErpSystemConfigure set " + I.Value.ToString().Trim() + " where " + I.Key.ToString().Trim();
                //修改
            }
            if (strSql != "")
            {
                return SQLHelper.ExecuteSql(strSql);
            }
            else
            {
                // An empty table returns 0 without touching the database.
                return 0;
            }
        }
    }
}
