/*
 * Extends the base data-access class for tb_ErpTwoPinsProjectCommissionProportion with one bulk
 * delete keyed on Tpc_CustomNumber.
 */
using System;
using System.Linq;
using OBLERIX.Model;
using OBLERIX.DAL.BaseDAL;
using OBLERIX.Helper;

namespace OBLERIX.DAL
{
    /// <summary>
    /// 两频项目提成比例数据库访问类
    /// </summary>
    public class DAL_ErpTwoPinsProjectCommissionProportion : BaseDAL_ErpTwoPinsProjectCommissionProportion
    {
        /// <summary>
        /// 构造（新）
        /// </summary>
        public DAL_ErpTwoPinsProjectCommissionProportion() { }

        /// <summary>
        /// 根据客户编号删除两频项目提成比例数据
        /// </summary>
        /// <param name="Tpc_CustomNumber">客户编号</param>
        /// <returns>返回1，说明删除成功；返回-1，说明删除失败。</returns>
        public int DeleteTwoPinsProjectCommissionProportion(string Tpc_CustomNumber)
        {
            // A null number becomes an empty literal, so the delete matches rows whose
            // Tpc_CustomNumber is empty; doubled quotes keep the value inside the literal.
            string strSql = "delete from  tb_ErpTwoPinsProjectCommissionProportion where Tpc_CustomNumber='" + (Tpc_CustomNumber == null ? "" : Tpc_CustomNumber.Replace("'", "''")) + "'";
            return SQLHelper.ExecuteSql(strSql);
        }
    }
}
