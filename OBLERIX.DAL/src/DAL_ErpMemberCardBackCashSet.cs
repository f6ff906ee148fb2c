/*
 * Extends BaseDAL_ErpMemberCardBackCashSet with a lookup of one member's cash-back settings,
 * returned as a DataTable.
 */
using System.Data;
using System.Data.SqlClient;
using OBLERIX.Helper;
namespace OBLERIX.DAL
{
    public class DAL_ErpMemberCardBackCashSet : BaseDAL.BaseDAL_ErpMemberCardBackCashSet
    {
        public DAL_ErpMemberCardBackCashSet()
            : base()
        { }

        /// <summary>
        /// 获取返现设置集合
        /// </summary>
        /// <returns></returns>
        public DataTable GetBackCashSet(string memberNumber)
        {
            // A null memberNumber becomes '' and single quotes are doubled so the value stays
            // inside its literal. The output column Mcb_OrderNumber holds the order's
            // Ord_SinceOrderNumber, not the stored value, and that subquery must yield at most one
            // row. Rows without a vice card keep a null Mvc_ViceCardNumber, and results run by
            // Mcb_CashBackGroup descending, then Mcb_No ascending.
            string StrCmdType = @"select tb_ErpMemberCardBackCashSet.ID,
            Mcb_Number,
            Mcb_No,
            Mcb_Proportion,
            Mcb_IsSpending,
            (select Ord_SinceOrderNumber from tb_ErpOrder Where Ord_Number = Mcb_OrderNumber) as Mcb_OrderNumber,
            (select top 1 Cus_Name from tempTB_AggregationCustomer Where GP_OrderNumber = Mcb_OrderNumber) AS Cus_Name,
            Mcb_SpendingTime,
            Mcb_CreateDatetime,
            Mcb_CreateName,
            Mcb_UpdateDateTime,
            Mcb_UpdateName,
            Mcb_ViceNumber,
            Mcb_CashBackGroup,
            Mvc_ViceCardNumber,
            Mcb_CashBackAmount 
            from tb_ErpMemberCardBackCashSet 
            Left Join tb_ErpMemberCardViceCard on Mcb_ViceNumber = Mvc_ViceNumber Where Mcb_Number = '" + (memberNumber ?? string.Empty).Replace("'", "''") + "' order by Mcb_CashBackGroup DESC,Mcb_No ASC";
            return SQLHelper.Query(StrCmdType).Tables[0];
        }
    }
}
