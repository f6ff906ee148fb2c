/*
 * Deletes rows of tb_ErpShopEvententry by ID, resolves a user name through a database function,
 * and pages through rows under a caller filter.
 */
using System;
using System.Linq;
using OBLERIX.DAL.BaseDAL;
using OBLERIX.Model;
using System.Data;
using OBLERIX.DAL.Common;
using OBLERIX.Helper;

namespace OBLERIX.DAL
{
    public class DAL_ErpShopEvententry : BaseDAL_ErpShopEvententry
    {
        public DAL_ErpShopEvententry()
        {
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public string detele(string ID)
        {
            int id;
            // A non-integer ID returns the failure message without running a query, and a null ID
            // throws on Trim. Success means at least one row was deleted.
            if (!int.TryParse(ID.Trim(), out id))
            {
                return "删除失败";
            }
            string SQLSTring = "DELETE FROM tb_ErpShopEvententry WHERE ID = " + id;
            int c = SQLHelper.ExecuteSql(SQLSTring);
            if (c >= 1)
            {
                return "删除成功";
            }
            else
            {
                return "删除失败";
            }

        }

        public string Name(string ID)
        {
            // The ID is quoted with single quotes doubled. A NULL function result becomes an empty
            // string, because DBNull.ToString returns one.
            string strSql = "select  dbo.fn_CheckUserIDGetUserName('" + (ID ?? "").Replace("'", "''") + "')";
     
            DataTable dt = SQLHelper.Query(strSql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                return dt.Rows[0][0].ToString();
            }
            return "";
        }

        /// <summary>
        /// 获取店面介绍
        /// </summary>
        /// <param name="strWhere"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageCount"></param>
        /// <returns></returns>
        public DataTable GetShopEvententry(string strWhere, int pageIndex, int pageCount)
        {
            // strWhere follows "Where" directly, so it must be a non-empty condition such as
            // "1=1". Rows are numbered by ID descending into AutoID, and GetPageWhere picks the
            // page.
            string strSql = @"with t AS (select row_number() over(order by ID DESC) AS AutoID,* from tb_ErpShopEvententry Where " + strWhere + ")select * from t Where " + DAL_Com_Data.GetPageWhere(pageIndex, pageCount, "AutoID") + @" order by ID DESC";
            return GetViewDataSetByCustomer(strSql).Tables[0];
        }
    }
}
