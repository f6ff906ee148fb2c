/*
 * Reads and bulk-inserts rows in the table named by the inherited TableName. Two query methods
 * assemble a select from a caller-supplied column list, filter and ordering, and one of them is
 * limited to the first row. The insert method turns each model into an INSERT statement by
 * reflection and runs the whole batch through SQLHelper.ExecuteSqlTran as one list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBLERIX.DAL.BaseDAL;
using System.Data;
using OBLERIX.Helper;
using OBLERIX.Model;
using System.Reflection;

namespace OBLERIX.DAL
{
    public class DAL_ErpMemberCardViceCard : BaseDAL_ErpMemberCardViceCard
    {
        public DAL_ErpMemberCardViceCard()
        {
        }

        /// <summary>
        /// 获取副卡信息
        /// </summary>
        /// <param name="ShowColumnName"></param>
        /// <param name="StrWhere"></param>
        /// <param name="filedOrder"></param>
        /// <returns></returns>
        public DataSet GetMemberViceCard(string ShowColumnName, string StrWhere, string filedOrder = " ID asc")
        {
            // StrWhere must not be null, since Trim is called on it; blank means no filter,
            // otherwise " and " is prefixed. ShowColumnName and filedOrder go into the SQL
            // unchanged, so they must be valid column and ORDER BY text.
            if (StrWhere.Trim() != "")
            {
                StrWhere = " and " + StrWhere;
            }
            string strSql = "select " + ShowColumnName + " from " + TableName + " where 1=1 " + StrWhere + " order by " + filedOrder;
            return SQLHelper.Query(strSql);
        }

        /// <summary>
        /// 获取副卡信息 获取其中1条
        /// </summary>
        /// <param name="ShowColumnName"></param>
        /// <param name="StrWhere"></param>
        /// <param name="filedOrder"></param>
        /// <returns></returns>
        public DataSet GetMemberViceCard_TopOne(string ShowColumnName, string StrWhere, string filedOrder = " ID asc")
        {
            if (StrWhere.Trim() != "")
            {
                StrWhere = " and " + StrWhere;
            }
            // Built the same way as GetMemberViceCard, but "top 1" returns only the first row
            // under filedOrder, which by default is the lowest ID.
            string strSql = "select top 1 " + ShowColumnName + " from " + TableName + " where 1=1 " + StrWhere + " order by " + filedOrder;
            return SQLHelper.Query(strSql);
        }

        /// <summary>
        /// 副卡批量开卡
        /// </summary>
        /// <param name="listModel">开卡数据集合</param>
        /// <returns>返回1开卡成功 返回-1发了异常信息</returns>
        public int OpenMemberViceCard_Tran(List<Model_ErpMemberCardViceCard> listModel)
        {
            // An empty list returns 0 without touching the database, and a null list throws on
            // Count.
            if (listModel.Count > 0)
            {
                List<string> listSql = new List<string>();
                for (int i = 0; i < listModel.Count; i++)
                {
                    string strFieldName = "";
                    string strValues = "";
                    string sql = " insert into " + this.TableName;
                    Model_ErpMemberCardViceCard model = listModel[i];
                    Type type = model.GetType();
                    // Properties come from the model's runtime type, in the order reflection
                    // returns them, and that order fixes the column order of the insert.
                    PropertyInfo[] fields = type.GetProperties();
                    for (int j = 0; j < fields.Length; j++)
                    {
                        if (fields[j].CanWrite)
                        {
                            //获取属性值 
                            object proValue = fields[j].GetValue(model, null);
                            //获取属性类型
                            PropertyInfo propertyInfo = type.GetProperty(fields[j].Name);
                            object typevalue = propertyInfo.GetValue(model, null);
                            //处理Null值
                            try
                            {
                                // A null property value makes GetType throw, and the empty catch
                                // swallows it. The column is still inserted, because
                                // Convert.ToString(null) yields an empty string, giving ''.
                                if (typevalue.GetType() == typeof(DateTime))
                                {
                                    DateTime datevalue = Convert.ToDateTime(typevalue);
                                    // Only the year is compared, so any DateTime in year 1 or year
                                    // 1753 is treated as unset. The continue then leaves that
                                    // column out of the insert entirely.
                                    if (datevalue.Year == Convert.ToDateTime("0001-01-01").Year || datevalue.Year == Convert.ToDateTime("1753-01-01").Year)
                                    {
                                        typevalue = null;
                                        continue;
                                    }
                                }
                            }
                            catch { }
                            // ID is never written, whatever its value. Every other value is sent
                            // as a quoted string with single quotes doubled, so a'b becomes
                            // 'a''b'.
                            if (fields[j].Name != "ID")
                            {
                                strFieldName += fields[j].Name + ",";
                                strValues += "'" + Convert.ToString(typevalue).Replace("'", "''") + "'" + ",";
                            }
                        }
                    }
                    // Removes the trailing comma left by the loop. With no writable properties
                    // besides ID, both lists stay empty and the statement gets empty parentheses.
                    if (strFieldName.Length > 0) if (strFieldName.LastIndexOf(',') == strFieldName.Length - 1) strFieldName = strFieldName.Remove(strFieldName.Length - 1);
                    if (strValues.Length > 0) if (strValues.LastIndexOf(',') == strValues.Length - 1) strValues = strValues.Remove(strValues.Length - 1);
                    sql += " (" + strFieldName + ") Values (" + strValues + ")";
                    listSql.Add(sql);
                }
                // All statements go to ExecuteSqlTran together, and its return value is passed
                // back unchanged.
                return SQLHelper.ExecuteSqlTran(listSql);
            }
            else
                return 0;
        }
    }
}
