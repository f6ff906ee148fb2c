/*
 * Queries recharge records in three ways: a filtered listing joined to member card and customer, a
 * summed recharge amount, and one member's records with the payment method's class name. Each
 * method builds SQL text and passes it to SQLHelper.Query.
 */
using System;
using System.Linq;
using OBLERIX.DAL.BaseDAL;
using System.Data;
using OBLERIX.Helper;

namespace OBLERIX.DAL
{
    public class DAL_ErpMemberCardRechargeRecord : BaseDAL_ErpMemberCardRechargeRecord
    {
        public DAL_ErpMemberCardRechargeRecord()
        {
        }

        /// <summary>
        /// StrWhere is appended right after "where 1=1" with nothing in between, so a non-empty
        /// filter must begin with its own " and ". Null or empty lists every record, highest ID
        /// first, and dbo.fn_GetClassCodeToName also turns the payment method code into a name.
        /// </summary>
        public DataSet GetView_MemberCardRechargeRecord(string StrWhere)
        {
            string strSql = "SELECT tb_ErpMemberCardRechargeRecord.ID,Mcrr_Number,Mcrr_RechargeNumber,Mcrr_RechargeName,Mcrr_OrderPerson,Mcrr_RechargeAmount,Mcrr_DonateAmount,Mcrr_DonateDiscount,Mcrr_PaymentMethod,Mcrr_CreateDatetime,Mcrr_CreateName,Mc_Number,Mc_CustomerNumber,Cus_Name ,[dbo].[fn_GetClassCodeToName](Mcrr_PaymentMethod,'') as Mcrr_PaymentMethodName  ,Mcrr_FinancialAudit ,Mcrr_FinancialAuditName FROM tb_ErpMemberCardRechargeRecord left join tb_ErpMemberCard on  Mcrr_Number=Mc_Number left join tb_ErpCustomer on Mc_CustomerNumber=Cus_CustomerNumber where 1=1";
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql += StrWhere;
            }
            strSql += " order by ID desc";
            return SQLHelper.Query(strSql);
        }

        /// <summary>
        /// Unlike the listing above, this method inserts " and " itself, so StrWhere is a bare
        /// condition. When no row matches, SQL SUM yields NULL, so the single returned row holds
        /// DBNull.
        /// </summary>
        public DataSet GetSum(string StrWhere)
        {
            string strSql = "  select sum(Mcrr_RechargeAmount) as Mcrr_RechargeAmount from tb_ErpMemberCardRechargeRecord where 1=1";
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql = strSql + " and " + StrWhere;

            }
            return SQLHelper.Query(strSql);
        }

        /// <summary>
        /// 根据会员编号，获取储值充值记录
        /// </summary>
        /// <returns></returns>
        public DataTable GetStoredValueRechargeRecord(string strMemberNumber)
        {
            // A null member number becomes empty and quotes are doubled. The query has no ORDER
            // BY, so row order is left to the database.
            string strWhere = @"select 
            tb_ErpMemberCardRechargeRecord.ID,
            Mcrr_RechargeName,
            Mcrr_RechargeAmount,
            Mcrr_DonateAmount,
            Mcrr_DonateDiscount,
            Sc_ClassName,
            Mcrr_CreateDatetime,
            Mcrr_CreateName,
            Mcrr_OrderPerson,
            Mcrr_FinancialAudit
            from tb_ErpMemberCardRechargeRecord
            Left Join tb_ErpSystemCategory on Sc_ClassCode = Mcrr_PaymentMethod 
            where Mcrr_Number = '" + (strMemberNumber ?? "").Replace("'", "''") + "'";
            return SQLHelper.Query(strWhere).Tables[0];
        }
    }
}
