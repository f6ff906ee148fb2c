/*
 * Reads one member's points change history. A CTE joins regular orders and second-sale orders,
 * each with its customer name, and the log is left-joined to it by order number. The first result
 * table is returned, highest ID first.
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
    public class DAL_ErpMemberCardPointsLOG : BaseDAL_ErpMemberCardPointsLOG
    {
        public DAL_ErpMemberCardPointsLOG()
        {
        }

        /// <summary>
        /// 获取会员积分变更记录
        /// </summary>
        /// <returns></returns>
        public DataTable GetPointsRecord(string strmemberNumber)
        {
            // The member number is embedded as a quoted literal with single quotes doubled, and a
            // null number is treated as an empty string. Because of the left join, log rows with
            // no matching order still appear, with null order and customer columns.
            string strWhere = @"with t as 
            (
            select Ord_Number,Ord_SinceOrderNumber,Cus_Name from tempTB_AggregationCustomer Left Join tb_ErpOrder on Ord_Number = GP_OrderNumber 
            union all
            select Tsorder_Number AS Ord_Number,Tsorder_Number AS Ord_SinceOrderNumber,Cus_Name from tb_ErpTwoSalesOrder Left Join tb_ErpCustomer on Tsorder_CustomerNumber = Cus_CustomerNumber
            )
            select
            ID,
            dbo.fn_CheckPointsType(MPlg_Type) AS MPlg_Type,
            MPlg_ExistingPoints,
            MPlg_UsePoints,
            MPlg_RedeemArticle,
            Ord_SinceOrderNumber,
            Cus_Name,
            MPlg_OrderNumber,
            MPlg_Remark,
            MPlg_CreateDatetime,
            MPlg_CreateName
            from tb_ErpMemberCardPointsLOG
            Left Join t on t.Ord_Number = MPlg_OrderNumber where MPlg_Number = '" + (strmemberNumber ?? "").Replace("'", "''") + "' order by ID DESC";
            return SQLHelper.Query(strWhere).Tables[0];
        }
    }
}
