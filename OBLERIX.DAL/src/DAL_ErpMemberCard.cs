/*
 * Builds SQL text for member card queries by joining the caller's column list, condition and
 * ordering strings, and runs it through SQLHelper.Query. The methods return a DataSet or its first
 * table. GetSearchTextWhere returns only a bracketed condition and runs no query; it can be passed
 * as the condition argument to the other methods. Those that read tb_ErpCustomer columns need the
 * joins that GetSearchMemberNumber and GetSearchMemberData add. GetMemberCard and
 * GetMemberCrad_TopOne read from TableName, which this class inherits from BaseDAL_ErpMemberCard.
 */
using OBLERIX.DAL.BaseDAL;
using OBLERIX.Helper;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace OBLERIX.DAL
{
    public class DAL_ErpMemberCard:BaseDAL_ErpMemberCard
    {
        public DAL_ErpMemberCard()
        { }

        #region 自定义方法
        /// <summary>
        /// CRM自定义视图查询方法
        /// </summary>
        public DataSet GetView_Custom(string StrViewName, string StrWhere = "", string filedOrder = "", string ShowColumnName = "")
        {
            // The fixed "where 1=1" lets any optional condition be added with a plain " and "
            // prefix, so an empty condition still leaves valid SQL.
            if (StrWhere != "")
            {
                StrWhere = " and " + StrWhere;
            }
            if (filedOrder != "")
            {
                filedOrder = " order by " + filedOrder;
            }
            // Example: ("v_X", "Mc_Money>0", "ID desc", "*") gives "select * from v_X where 1=1
            // and Mc_Money>0 order by ID desc". The default empty ShowColumnName leaves no column
            // list, so callers must pass one.
            string strSql = "select " + ShowColumnName + " from " + StrViewName + " where 1=1 " + StrWhere + filedOrder;
           return OBLERIX.Helper.SQLHelper.Query(strSql);
           
        }
        /// <summary>
        /// 查询会员信息
        /// </summary>
        public DataSet GetMemberCard(string ShowColumnName, string StrWhere, string filedOrder)
        {
            // Trim makes a whitespace-only condition count as empty. A null StrWhere throws a
            // NullReferenceException here.
            if (StrWhere.Trim() != "")
            {
                StrWhere = " and " + StrWhere;
            }
            // Unlike GetView_Custom, "order by" is always appended, so filedOrder must be a
            // non-empty ordering.
            string strSql = "select " + ShowColumnName + " from " + TableName
                + " where 1=1 " + StrWhere + " order by " + filedOrder;
            return OBLERIX.Helper.SQLHelper.Query(strSql);
        }


        /// <summary>
        /// 查询会员信息 TOP
        /// </summary>
        public DataSet GetMemberCrad_TopOne(string ShowColumnName, string StrWhere, string filedOrder = " ID asc")
        {
            if (StrWhere.Trim() != "")
            {
                StrWhere = " and " + StrWhere;
            }
            // "top 1" together with the ordering returns a single row. The default " ID asc" picks
            // the row with the lowest ID.
            string strSql = "select top 1 " + ShowColumnName + " from " + TableName
                + " where 1=1 " + StrWhere + " order by " + filedOrder;
            return OBLERIX.Helper.SQLHelper.Query(strSql);
        }

        /// <summary>
        /// 查询会员搜索输入框的查询条件
        /// </summary>
        /// <param name="strSearchText"></param>
        public string GetSearchTextWhere(string strSearchText)
        {
            // Each single quote is doubled so the text stays inside the '%...%' literals. For
            // example, O'Neil becomes O''Neil. A null input joins as an empty string, giving '%%'.
            string safeText = strSearchText == null ? null : strSearchText.Replace("'", "''");
            // The OR chain is wrapped in brackets so it can be ANDed with other conditions without
            // changing precedence. Cus_ columns belong to tb_ErpCustomer, so the query using it
            // must join that table.
            return "(Mc_CradNumber like '%" + safeText + "%' or Mc_SecondQueryName like '%" + safeText + "%' or Cus_Name like '%" + safeText +
                "%' or Cus_NamePinyin like '%" + safeText + "%' or Cus_Telephone like '%" + safeText + "%')"; 
        }

        /// <summary>
        /// 查询会员信息 
        /// </summary>
        public DataTable GetSearchMemberNumber(string strWhere)
        {
            // strWhere follows "where" with no check for empty, so the caller must supply a
            // condition. Rows come newest first by ID.
            string strSql = "select Mc_Number from tb_ErpMemberCard Left Join tb_ErpCustomer on Cus_CustomerNumber = Mc_CustomerNumber where " + strWhere + " order by tb_ErpMemberCard.ID DESC";
            return OBLERIX.Helper.SQLHelper.Query(strSql).Tables[0];
        }

        /// <summary>
        /// 查询会员信息 
        /// </summary>
        public DataTable GetSearchMemberData(string strWhere)
        {
            // An empty or null condition adds no where clause, so every member card row is
            // returned.
            if (!string.IsNullOrEmpty(strWhere))
            {
                strWhere = " where " + strWhere;
            }
            // t_Payment totals payment plus discount for each payment number. t_Arrear subtracts
            // that total from each order amount and sums the result per member number; for
            // example, an order of 500 paid with 300 plus a 50 discount leaves 150. The vice card
            // CTEs count only status '1' cards of each fixed type. Left joins with isnull return 0
            // for members that have no related rows.
            string strSql = @"with t_Payment as
            (
	            select Mcpt_PaymentNumber,sum(Mcpt_PaymentAmount + Mcpt_DiscountAmount) AS Paid from tb_ErpMemberCardPayment Group By Mcpt_PaymentNumber
            )
            ,t_Arrear as
            (
	            select 
	            Mcpo_Number,
	            sum(Mcpo_OrderAmount - isnull(t_Payment.Paid,0)) AS Arrear
	            from tb_ErpMemberCardPaymentOrder 
	            Left Join t_Payment on t_Payment.Mcpt_PaymentNumber = tb_ErpMemberCardPaymentOrder.Mcpo_OrderNumber
	            Group By Mcpo_Number
            )
            ,t_ViceCard_CashBack as 
            (
	            select Mvc_Number,Count(ID) as CountID from tb_ErpMemberCardViceCard where Mvc_Status = '1' AND Mvc_ViceCardType = '返现副卡' Group By Mvc_Number
            )
            ,t_ViceCard_Points as 
            (
	            select Mvc_Number,Count(ID) as CountID from tb_ErpMemberCardViceCard where Mvc_Status = '1' AND Mvc_ViceCardType = '积分副卡' Group By Mvc_Number
            )
            ,t_ServiceCount as
            (
	            select Mcse_Number,sum(Mcse_ServiceCount) as SumCount from tb_ErpMemberCardServiceContent Group By Mcse_Number
            )
            SELECT tb_ErpMemberCard.ID,
            Mc_CustomerNumber,
            Mc_Number,
            Mc_CradNumber,
            Cus_Name,
            Mc_SecondQueryName,
            dbo.fn_CheckSex(Cus_Sex) AS Cus_Sex,
            Cus_Telephone,
            dbo.fn_GetMembeRating(Mc_Number,Mc_Money) AS Mc_CardType,
            Mc_CardType AS MembeRating,
            Mc_TotalMoney,
            Mc_Money,
            isnull(Arrear,0) AS ServiceArrear,
            isnull(Mcps_TotalPoints,0) AS Mcps_TotalPoints,
            isnull(Mcps_AvailablePoints,0) AS Mcps_AvailablePoints,
            isnull(Mcdt_Discount,0) AS Mcdt_Discount,
            isnull(Mcbc_PackagesMoney,0) AS Mcbc_PackagesMoney, 
            isnull(Mcbc_AlreadyCashBack,0) AS Mcbc_AlreadyCashBack,
            isnull(Mcbc_AlreadyWithdrawCash,0) AS Mcbc_AlreadyWithdrawCash,
            isnull(t_ViceCard_CashBack.CountID,0) AS ViceCardCashBackCount,
            isnull(t_ViceCard_Points.CountID,0) AS ViceCardPointsCount,
            isnull(SumCount,0) AS ServiceCount,
            Mc_Remark,
            Cus_Birthday,
            dbo.fn_CheckLunar(Cus_BirthdayLunar) AS Cus_BirthdayLunar,
            Mc_CreateDatetime
            FROM tb_ErpMemberCard 
            Left Join tb_ErpCustomer ON Cus_CustomerNumber = Mc_CustomerNumber
            Left Join t_Arrear on Mcpo_Number = Mc_Number
            Left Join t_ViceCard_CashBack on t_ViceCard_CashBack.Mvc_Number = Mc_Number
            Left Join t_ViceCard_Points on t_ViceCard_Points.Mvc_Number = Mc_Number
            Left Join t_ServiceCount on t_ServiceCount.Mcse_Number = Mc_Number
            Left Join tb_ErpMemberCardPoints on Mcps_Number = Mc_Number
            Left Join tb_ErpMemberCardDiscount on Mcdt_Number = Mc_Number
            Left Join tb_ErpMemberCardBackCash on Mcbc_Number = Mc_Number " + strWhere + " order by tb_ErpMemberCard.ID DESC";
            // Only the first table of the result is returned.
            return OBLERIX.Helper.SQLHelper.Query(strSql).Tables[0];
        }
        #endregion
    }
}
