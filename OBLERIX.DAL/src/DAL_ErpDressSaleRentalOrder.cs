/*
 * Handles dress sale and rental orders. It reads the order table's current identity value and
 * lists orders with customer fields from View_DressSaleRentalOrder. It deletes an order together
 * with its detail, refund, deposit and payment rows by order number, and blanks the back status of
 * an order's detail lines. Each statement is a separate SQLHelper call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using OBLERIX.Helper;
namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据访问:礼服销售租赁单
    /// </summary>
    public class DAL_ErpDressSaleRentalOrder : OBLERIX.DAL.BaseDAL.BaseDAL_ErpDressSaleRentalOrder
    {
        public DAL_ErpDressSaleRentalOrder()
        { }
        #region  BasicMethod


        /// <summary>
        /// 获得最大的编号
        /// </summary>
        /// <returns></returns>
        public int Get_Max_Dsro_Number()
        {
            // IDENT_CURRENT gives the last identity value issued for tb_ErpDressSaleRentalOrder,
            // even if that row was later deleted.
            string SqlRef = "SELECT   IDENT_CURRENT('tb_ErpDressSaleRentalOrder') as MaxDsro_Number";
            DataTable dt = SQLHelper.Query(SqlRef).Tables[0];
            return Convert.ToInt32(dt.Rows[0]["MaxDsro_Number"]);
        }

        /// <summary>
        /// 查询View_DressSaleRentalOrder
        /// </summary>
        /// <param name="StrWhere"></param>
        /// <returns></returns>
        public DataSet View_DressSaleRentalOrder(string StrWhere)
        {
            // The view also supplies Py_Cus_Name and the 经手人 column. StrWhere must start with "
            // and ".
            string strSql = @"  SELECT ID,Dsro_Number,Dsro_Type,Dsro_Amount,Dsro_MortgageAmount,Dsro_CustomerNumber,Dsro_TakeDressTime,Dsro_ReservationBackTime,Dsro_Remark,Dsro_CreateDateTime,Dsro_CreateName,Dsro_UpdateDateTime,Dsro_UpdateName,Cus_CustomerNumber,Cus_CustomizeNumber,Cus_Type,Cus_ServiceType,Cus_Grade,Cus_Name,Cus_Sex,Cus_Birthday,Cus_BirthdayLunar,Cus_DayForMarriage,Cus_DayForMarriageLunar,Cus_Relations,Cus_QQ,Cus_MicroSignal,Cus_Telephone,Cus_FixedPhone,Cus_Region,Cus_Address,Cus_WorkUnit,Cus_BabyWeight,Cus_BornHospital,Cus_Zodiac,Cus_CustomerSource,Cus_Status,Cus_LossReason,Cus_DegreeOfIntent,Cus_TrackName,Cus_Remark,Cus_CreateDateTime,Cus_CreateName,Cus_UpdateDateTime,Cus_UpdateName,Py_Cus_Name,经手人 from View_DressSaleRentalOrder where 1=1 ";
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql += StrWhere;
            }
            strSql += " order by ID desc";
            return SQLHelper.Query(strSql);
        }


        public int DeleteLf(string number)
        {
            // Runs five deletes as separate ExecuteSql calls, all keyed on the same number: order,
            // then details, refunds, deposits and payments. Payments are matched on Pay_OrdNumber,
            // so every payment carrying this number as its order number is removed.
            string sql = " delete from tb_ErpDressSaleRentalOrder where Dsro_Number='" + SqlText.Escape(number) + "'";
            SQLHelper.ExecuteSql(sql);

            string detailSql = " delete from tb_ErpDressSaleRentalDetail where Dsrd_Number='" + SqlText.Escape(number) + "'";
            SQLHelper.ExecuteSql(detailSql);

            string refundSql = " delete from tb_ErpDressRefundRecord where DRR_Number='" + SqlText.Escape(number) + "'";
            SQLHelper.ExecuteSql(refundSql);

            string depositSql = " delete from tb_ErpDressDepositReceivables where DDR_Number='" + SqlText.Escape(number) + "'";
            SQLHelper.ExecuteSql(depositSql);

            string paymentSql = " delete from tb_ErpPayment where Pay_OrdNumber='" + SqlText.Escape(number) + "'";
            SQLHelper.ExecuteSql(paymentSql);
            // Returns 1 regardless of how many rows were deleted, including none.
            return 1;
        }

        public int Updatefl(string number)
        {
            // Sets Dsrd_BackStatus to an empty string on every detail line with this order number.
            // The method returns 1 whether or not any line matched.
            string sql = " update tb_ErpDressSaleRentalDetail set Dsrd_BackStatus='' where Dsrd_Number='" + SqlText.Escape(number) + "'";
            SQLHelper.ExecuteSql(sql);
            return 1;
        }
        #endregion  BasicMethod
    }
}
