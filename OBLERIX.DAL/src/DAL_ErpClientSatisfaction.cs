/*
 * Loads the order-progress view View_ProcessSMS together with any customer satisfaction survey
 * stored for each order. The two methods build the same column list and differ only in the join
 * key: the main order number or the vice order number. Both use a left join, so orders without a
 * survey still appear with null Csf_ columns. Both also append the caller's filter and sort text
 * directly into the SQL.
 */
using System;
using System.Data;
using System.Text;
using OBLERIX.Helper;
namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据访问类:DAL_ErpClientSatisfaction
    /// </summary>
    public class DAL_ErpClientSatisfaction : OBLERIX.DAL.BaseDAL.BaseDAL_ErpClientSatisfaction
    {
        public DAL_ErpClientSatisfaction()
        { }

        /// <summary>
        /// 获取查看满意度所需要的View_ProcessSMS视图数据
        /// <param name="strWhere">筛选条件</param>
        /// <param name="Order">排序规则</param>
        /// </summary>
        public DataSet GetView_ClientSatisfaction(string strWhere, string Order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select View_ProcessSMS.ID,Ord_Number,Ordv_ViceNumber,Ord_Type,Ord_Class," +
            "订单号,订单类型,男宾姓名,女宾姓名,男宾电话,女宾电话,套系类别,套系名称"+
            ",套系价格,拍摄名称,拍照状态,拍摄时间,初修状态,选片状态,选片时间,精修状态,设计状态,"+
            "看设计状态,看设计时间,取件状态,商品取件日期,预约取件时间,录入员,下单日期,接单人,Ord_ViceOrderCount "+
            ",Csf_OrdersNumber,Csf_OrdersViceNumber,Csf_EarlyRepairSatisfaction,Csf_EarlyRepairName"+
            ",Csf_EarlyRepairVisitPeople,Csf_EarlyRepairTime,Csf_RefinementSatisfaction,Csf_RefinementName"+
            ",Csf_RefinementVisitPeople,Csf_RefinementTime,Csf_DesignerSatisfaction,Csf_DesignerName"+
            ",Csf_DesignerVisitPeople,Csf_DesignerTime,Csf_FilmSelectionSatisfaction,Csf_FilmSelectionName,"+
            "Csf_FilmSelectionVisitPeople,Csf_FilmSelectionTime,Csf_LookDesignSatisfaction,Csf_LookDesignName,"+
            "Csf_LookDesignVisitPeople,Csf_LookDesignTime,Csf_ProgressSatisfaction,Csf_ProductSatisfaction,"+
            "Csf_OrderSatisfaction,Csf_Remark,Csf_CreateDatetime,Csf_CreateName,Csf_UpdateName,Csf_UpdateDatetime ");
            strSql.Append(" from View_ProcessSMS left join tb_ErpClientSatisfaction on View_ProcessSMS.Ord_Number=tb_ErpClientSatisfaction.Csf_OrdersNumber ");
            // A null strWhere throws at Trim, and an empty or blank one skips the WHERE clause
            // entirely. A non-blank filter follows "where 1=1", so it must start with a
            // connective, such as " and Ord_Type='x'".
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where 1=1 " + strWhere);
            }
            // Order is appended unconditionally, so it must be a non-empty sort list such as
            // "Ord_Number desc"; an empty value leaves ORDER BY with nothing after it.
            strSql.Append(" order by " + Order);
            return SQLHelper.Query(strSql.ToString()); 
        }

        /// <summary>
        /// 获取查看满意度所需要的View_ProcessSMS视图数据
        /// <param name="strWhere">筛选条件</param>
        /// <param name="Order">排序规则</param>
        /// </summary>
        public DataSet GetView_ClientSatisfaction2(string strWhere, string Order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select View_ProcessSMS.ID,Ord_Number,Ordv_ViceNumber,Ord_Type,Ord_Class," +
            "订单号,订单类型,男宾姓名,女宾姓名,男宾电话,女宾电话,套系类别,套系名称" +
            ",套系价格,拍摄名称,拍照状态,拍摄时间,初修状态,选片状态,选片时间,精修状态,设计状态," +
            "看设计状态,看设计时间,取件状态,商品取件日期,预约取件时间,录入员,下单日期,接单人,Ord_ViceOrderCount " +
            ",Csf_OrdersNumber,Csf_OrdersViceNumber,Csf_EarlyRepairSatisfaction,Csf_EarlyRepairName" +
            ",Csf_EarlyRepairVisitPeople,Csf_EarlyRepairTime,Csf_RefinementSatisfaction,Csf_RefinementName" +
            ",Csf_RefinementVisitPeople,Csf_RefinementTime,Csf_DesignerSatisfaction,Csf_DesignerName" +
            ",Csf_DesignerVisitPeople,Csf_DesignerTime,Csf_FilmSelectionSatisfaction,Csf_FilmSelectionName," +
            "Csf_FilmSelectionVisitPeople,Csf_FilmSelectionTime,Csf_LookDesignSatisfaction,Csf_LookDesignName," +
            "Csf_LookDesignVisitPeople,Csf_LookDesignTime,Csf_ProgressSatisfaction,Csf_ProductSatisfaction," +
            "Csf_OrderSatisfaction,Csf_Remark,Csf_CreateDatetime,Csf_CreateName,Csf_UpdateName,Csf_UpdateDatetime ");
            // Here surveys are matched on Csf_OrdersViceNumber instead of the main order number,
            // so each view row picks up the survey stored under its vice order number.
            strSql.Append(" from View_ProcessSMS left join tb_ErpClientSatisfaction on View_ProcessSMS.Ordv_ViceNumber=tb_ErpClientSatisfaction.Csf_OrdersViceNumber  ");
            if (strWhere.Trim() != "")
            {
                // Same filter rule as GetView_ClientSatisfaction: a blank filter is skipped,
                // otherwise the text must begin with its own "and".
                strSql.Append(" where 1=1 " + strWhere);
            }
            strSql.Append(" order by " + Order);
            return SQLHelper.Query(strSql.ToString());
        }
         

    }
}
