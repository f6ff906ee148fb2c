/*
 * Handles dress send-wash orders. It reads the order table's current identity value, deletes an
 * order together with its detail lines and records a dress's return on one detail line. The update
 * keeps the Dsrd_ parameter names used for rental details but writes the Dswd_ columns of
 * tb_ErpDressSendWashDetail.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using OBLERIX.Helper;
namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据访问:礼服送洗订单
    /// </summary>
    public class DAL_ErpDressSendWashOrder : OBLERIX.DAL.BaseDAL.BaseDAL_ErpDressSendWashOrder
    {
        public DAL_ErpDressSendWashOrder()
        { }
        #region  BasicMethod





        /// <summary>
        /// 获得最大的编号
        /// </summary>
        /// <returns></returns>
        public int Get_Max_Dsro_Number()
        {
            // MaxDsro_Number is only a column label; the value is tb_ErpDressSendWashOrder's last
            // issued identity.
            string SqlRef = "SELECT   IDENT_CURRENT('tb_ErpDressSendWashOrder') as MaxDsro_Number";
            DataTable dt = SQLHelper.Query(SqlRef).Tables[0];
            return Convert.ToInt32(dt.Rows[0]["MaxDsro_Number"]);
        }



        public int DeleteLf(string number)
        {
            // Deletes the order row first, then its detail lines, each in its own ExecuteSql call.
            // Returns 1 whatever was deleted.
            string sql = " delete from tb_ErpDressSendWashOrder where Dswo_Number='" + SqlText.Escape(number) + "'";
            SQLHelper.ExecuteSql(sql);

            string detailSql = " delete from tb_ErpDressSendWashDetail where Dswd_Number='" + SqlText.Escape(number) + "'";
            SQLHelper.ExecuteSql(detailSql);

            return 1;
        }

        public int UpdateflStatic(string Dsrd_BackStatus, string Dsrd_UpdateName, string Dsrd_BackTime, string Dsrd_Number, string Dsrd_DressNumber)
        {
            // Matches on both Dswd_Number and Dswd_DressNumber, so only that dress's line within
            // the order is marked. Returns 1 regardless of the update's result.
            string sql = " update tb_ErpDressSendWashDetail set Dswd_BackStatus='" + SqlText.Escape(Dsrd_BackStatus) + "',Dswd_UpdateName='" + SqlText.Escape(Dsrd_UpdateName) + "',Dswd_BackTime='" + SqlText.Escape(Dsrd_BackTime) + "' where Dswd_Number='" + SqlText.Escape(Dsrd_Number) + "' and Dswd_DressNumber='" + SqlText.Escape(Dsrd_DressNumber) + "'";
            SQLHelper.ExecuteSql(sql);
            return 1;
        }
        #endregion  BasicMethod
    }
}
