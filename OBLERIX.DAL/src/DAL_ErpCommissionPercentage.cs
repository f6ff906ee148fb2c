/*
 * Extends the inherited commission-percentage access with an update of all rows sharing one
 * proportion code.
 */
using System;
using System.Data.SqlClient;
using OBLERIX.Helper;
namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据访问类:DAL_ErpCommissionPercentage
    /// </summary>
    public class DAL_ErpCommissionPercentage:OBLERIX.DAL.BaseDAL.BaseDAL_ErpCommissionPercentage
    {
        public DAL_ErpCommissionPercentage()
        { }
        #region 返点点列表修改比率
        public bool updateCommissionPercentage(string strWhere, string Cp_Rating)
        {
            // strWhere is spliced in as the SET clause, for example "col=value", and Cp_Rating
            // supplies the code compared with Cp_ProportionCode. A null code becomes DBNull, which
            // matches no row.
            string strsql = "update tb_ErpCommissionPercentage set "+strWhere +"  where Cp_ProportionCode=@Cp_ProportionCode";
            SqlParameter[] param = new SqlParameter[]
            {
                new SqlParameter("@Cp_ProportionCode", (object)Cp_Rating ?? DBNull.Value)
            };
            SQLHelper.ExecuteSql(strsql, param);
            return true;
     
        }

        #endregion
    }
}
