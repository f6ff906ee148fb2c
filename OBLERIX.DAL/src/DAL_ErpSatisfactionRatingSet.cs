/*
 * Looks up a satisfaction rating set's ID from its name.
 */
using System;
using System.Linq;
using OBLERIX.DAL.BaseDAL;
using OBLERIX.Model;
using OBLERIX.DAL.Common;
using OBLERIX.Helper;
using System.Data;

namespace OBLERIX.DAL
{
    public class DAL_ErpSatisfactionRatingSet : BaseDAL_ErpSatisfactionRatingSet
    {
        public DAL_ErpSatisfactionRatingSet()
        {
        }

        /// <summary>
        /// 根据分类名称获取ID
        /// </summary>
        /// <returns></returns>
        public int GetID(string Sfrs_Name)
        {
            int ID = 0;
            // Returns the first row's ID when the name matches and 0 when none does. With
            // duplicate names, the row picked is up to the database, since the query has no ORDER
            // BY.
            string strSql = " select id from tb_ErpSatisfactionRatingSet where Sfrs_Name='" + (Sfrs_Name ?? "").Replace("'", "''") + "'";
            DataTable dt = SQLHelper.Query(strSql.ToString()).Tables[0];
            if (dt.Rows.Count > 0)
            {
                ID = Convert.ToInt32(dt.Rows[0]["ID"]);
            }
            return ID;
        }
    }
}
