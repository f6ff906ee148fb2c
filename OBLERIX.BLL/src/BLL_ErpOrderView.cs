/*
 * Builds SQL text for order, member-card, customer-tracking and after-sales reports, and returns
 * either the first table or the whole DataSet from orbll.GetView_Custom; two methods return only a
 * WITH-clause prefix that the caller must finish with its own statement. Callers supply condition
 * fragments, and where the method takes them, a TOP count and ORDER BY text, all spliced in as raw
 * SQL, so each fragment must fit where it lands. The two order-report methods add one select item
 * per requested dictionary key and send a row query followed by a count query in one batch.
 * GetUserName resolves employee IDs through Rows.Find on DAL_ErpUser.SimpleUserDataTable.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

using OBLERIX.DAL;
using OBLERIX.Helper;
using OBLERIX.Model;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 订单视图
    /// </summary>
    public partial class BLL_ErpOrderView
    {
        /// <summary>
        ///  通过员工编号获取名称(看版师,设计师)
        /// </summary>
        /// <param name="User_EmployeeID"></param>
        /// <returns></returns>
        public static string GetUserName(object User_EmployeeID)
        {
            // Any exception is swallowed and ends in the empty-string return below. This includes
            // a null argument failing on ToString and a table without a primary key failing in
            // Find.
            try
            {
                // Input that is blank after trimming skips every lookup and yields "".
                if (!string.IsNullOrEmpty(User_EmployeeID.ToString().Trim()))
                {
                    DataRow drDD = null;
                    // Input with no comma is treated as a single key. The argument object itself
                    // is handed to Find, so its value must match the key column.
                    if (User_EmployeeID.ToString().Trim().IndexOf(",") == -1)
                    {
                        drDD = DAL_ErpUser.SimpleUserDataTable.Rows.Find(User_EmployeeID);
                        // An ID that is not found falls out of the if and reaches the final return
                        // of "".
                        if (drDD != null) { return drDD["User_Name"].ToString().Trim(); }
                    }
                    else
                    {
                        string StrResult = "";
                        string strValue = User_EmployeeID.ToString().Trim();
                        // Each comma-separated part is trimmed before lookup. For "3, 7,9", where
                        // 3 and 9 resolve to A and C and 7 is unknown, the loop builds "A,C," and
                        // unknown IDs leave no placeholder.
                        string[] strTempK = strValue.Split(new char[] { ',' });
                        for (int i = 0; i < strTempK.Length; i++)
                        {
                            drDD = DAL_ErpUser.SimpleUserDataTable.Rows.Find(strTempK[i].Trim());
                            if (drDD != null) { StrResult = StrResult + drDD["User_Name"].ToString().Trim() + ","; }
                        }
                        // Only the trailing separator is removed, so "A,C," becomes "A,C". If no
                        // ID resolves, the result is "".
                        return StrResult.TrimEnd(new char[] { ',' });
                    }
                }
            }
            catch
            {

            }
            return "";
        }

        /// <summary>
        /// tbA keeps the highest record ID for each pair of input type and customer group. tbB
        /// joins those records to their group's order number. The condition is inserted after the
        /// join's ON clause and before WHERE, so it can only extend the join or add joins. The
        /// caller must append a statement that reads tbB.
        /// </summary>
        public static string GetData_ProcessMonitorCommunicationRecord(string StrQueryCondition = "")
        {
            return "with tbA AS (Select Max(ID) AS ID From tb_ErpCustomersTrackRecord Group By TR_TraceInputTypes,TR_CustomerGroupID ),tbB AS (select GP_OrderNumber AS TR_OrdNumber,TR_SpecificMatters AS 注意事项,TR_TracePersonID AS 客服人员,TR_CreateDateTime AS 沟通时间,TR_Communicationstatus AS 沟通状态,TR_Remark AS 沟通备注,dbo.fn_ConvertDate(TR_NextRemindTime) AS 下次提醒时间 from tb_ErpCustomersTrackRecord Left Join tb_ErpCustomerGroup on GP_CustomerGroupID = TR_CustomerGroupID "+ StrQueryCondition + " where tb_ErpCustomersTrackRecord.ID in (select * from tbA) )";
        }

        /// <summary>
        /// tbA here groups by input type and customer rather than by group. As above, the text
        /// stops after tbB and needs a final statement from the caller.
        /// </summary>
        public static string GetData_ClientTrackRecord(string StrQueryCondition = "")
        {
            return "with tbA AS (Select Max(ID) AS ID From tb_ErpCustomersTrackRecord Group By TR_TraceInputTypes,TR_CustomerID),tbB AS (select TR_CustomerID,TR_CustomerGroupID,TR_Communicationstatus,TR_TracePersonID,TR_TraceDateTime,TR_TraceTimeLength,TR_SpecificMatters,TR_Remark from tb_ErpCustomersTrackRecord where ID in (select * from tbA))";
        }

        public static DataTable GetData_ClientIntentClientGroup(string StrQueryCondition)
        {
            // Rows are already limited to group type '2', so the appended condition should start
            // with AND.
            string strSQL = "SELECT GP_CustomerGroupID,GP_OrderNumber,isnull(Ord_SinceOrderNumber,'') AS 订单号,Cus_Name AS 客户姓名,Cus_Sex_cs AS 客户性别,Cus_Telephone AS 客户电话,dbo.fn_CheckClientIntentType(GP_CustomerType) AS 客户意向类型,dbo.fn_CheckDateTime(GP_CreateDatetime) AS 下单时间 from tempTB_AggregationCustomer Left Join tb_ErpOrder on Ord_Number = GP_OrderNumber Where GP_GroupType = '2' " + StrQueryCondition;
            // Only the first result table is returned.
            return orbll.GetView_Custom(strSQL).Tables[0];
        }

        public static DataTable GetData_MemberMainGoldMember(string StrQueryCondition, int inTopCount)
        {
            string StrTopCondition = "";
            // A negative count means no TOP clause. 50 becomes "top 50", and 0 becomes "top 0",
            // which returns no rows.
            if (inTopCount >= 0) { StrTopCondition = "top " + inTopCount; }

            // t1 sums service counts per card, and t2 and t3 count active vice cards of each kind.
            // tA totals payment plus discount per card, and tA2 totals order amounts. t4 and t5
            // derive debt as ordered minus paid, so orders of 1000 against a 600 payment with 100
            // discount give 300. The condition follows a WHERE clause, so it starts with AND.
            // ISNULL turns missing joined rows into 0.
            string strSQL = "with t1 AS (select Mcse_Number,Sum(Mcse_ServiceCount) AS Mcse_ServiceCount from tb_ErpMemberCardServiceContent Group By Mcse_Number),t2 AS (select Mvc_Number,Count(ID) AS Mvc_ViceBCount from tb_ErpMemberCardViceCard Where Mvc_Status = '1' AND Mvc_ViceCardType = '返现副卡' Group By Mvc_Number),t3 AS (select Mvc_Number,Count(ID) AS Mvc_VicePCount from tb_ErpMemberCardViceCard Where Mvc_Status = '1' AND Mvc_ViceCardType = '积分副卡' Group By Mvc_Number),tA AS (select Mcpt_Number,Sum(Mcpt_PaymentAmount) AS Mcpt_PaymentAmount from (select Mcpt_Number,(Mcpt_PaymentAmount + Mcpt_DiscountAmount) AS Mcpt_PaymentAmount from tb_ErpMemberCardPayment) as tb Group By Mcpt_Number),tA2 AS (select Mcpo_Number,sum(Mcpo_OrderAmount) AS Mcpo_OrderAmount from tb_ErpMemberCardPaymentOrder Group By Mcpo_Number ),t4 AS (select Mcpo_Number,Mcpo_OrderAmount - isnull(Mcpt_PaymentAmount,0) AS 欠款 from tA2 Left Join tA on Mcpt_Number = Mcpo_Number),t5 AS (select Mcpo_Number,sum(欠款) AS 欠款 from t4 Group By Mcpo_Number)select " + StrTopCondition + " Mc_Number,Mc_CustomerNumber,Mc_CradNumber AS 会员卡号,(Cus_Name + case when isnull(Mc_SecondQueryName,'') = '' then '' else '/' + Mc_SecondQueryName end) AS 持卡人,Cus_Sex AS 性别,Cus_Telephone AS 电话,'积分卡' AS 类型,Mc_CardType AS 等级,isnull(Mcps_TotalPoints,0) AS 总积分,isnull(Mcps_AvailablePoints,0) AS 积分,isnull(欠款,0) AS 欠款,Mc_TotalMoney AS 总充值金额,Mc_Money AS 金额,isnull(Mcdt_Discount,0) AS 折扣,isnull(Mcbc_PackagesMoney,0) AS 套系金额,isnull(Mcbc_AlreadyCashBack,0) AS 已返金额,isnull(Mcbc_AlreadyWithdrawCash,0) AS 已取出金额,isnull(Mvc_ViceBCount,0) AS 返现副卡,isnull(Mvc_VicePCount,0) AS 积分副卡,isnull(Mcse_ServiceCount,0) AS 服务次数,Mc_Remark AS 备注,Cus_BirthdayLunar,Cus_Birthday AS 客户生日,Mc_CreateDatetime AS 办卡日期 FROM dbo.tb_ErpMemberCard Left Join dbo.tb_ErpCustomer on Cus_CustomerNumber = Mc_CustomerNumber Left Join tb_ErpMemberCardPoints on Mcps_Number = Mc_Number Left Join tb_ErpMemberCardDiscount on Mcdt_Number = Mc_Number Left Join tb_ErpMemberCardBackCash on Mcbc_Number = Mc_Number Left Join t1 on Mcse_Number = Mc_Number Left Join t2 on t2.Mvc_Number = Mc_Number Left Join t3 on t3.Mvc_Number = Mc_Number Left Join t5 on Mcpo_Number = Mc_Number where Mc_CradNumber != '' " + StrQueryCondition + " Order by Mc_CreateDatetime DESC;";

            return orbll.GetView_Custom(strSQL).Tables[0];
        }

        public static DataSet GetData_MemberViceCardAndServiceContent()
        {
            // The batch returns two tables: card numbers that have any cashback vice card, with no
            // status filter, and card numbers that have service content.
            string strSQL = "select Mvc_Number from tb_ErpMemberCardViceCard Where Mvc_ViceCardType = '返现副卡' Group By Mvc_Number;select Mcse_Number from dbo.tb_ErpMemberCardServiceContent Group By Mcse_Number;";
            return orbll.GetView_Custom(strSQL);
        }

        public static DataTable GetData_MemberMainServiceArrears(string StrColumns, string StrQueryCondition, string StrQueryCondition2)
        {
            // StrColumns is the outer select list, for example "*". StrQueryCondition goes inside
            // t after the joins, so it filters base columns. StrQueryCondition2 follows "from t"
            // and can filter or sort on the alias columns. Debt is the order amount minus matching
            // payments and discounts, and an order with no payments owes its full amount.
            string strSQL = "With t AS (select Mcpo_Number,Mcpo_OrderNumber,Cus_CustomerNumber,Mc_CradNumber AS 会员卡号,Cus_Name AS 姓名,dbo.fn_CheckSex(Cus_Sex) AS 性别,Cus_Telephone AS 电话,Mc_CardType AS 等级,Mcpo_OrderAmount AS 应付,(select sum(Mcpt_PaymentAmount + Mcpt_DiscountAmount) from tb_ErpMemberCardPayment where Mcpt_PaymentNumber = Mcpo_OrderNumber) AS 已付,Mcpo_OrderAmount - isnull((select sum(Mcpt_PaymentAmount + Mcpt_DiscountAmount) from tb_ErpMemberCardPayment where Mcpt_PaymentNumber = Mcpo_OrderNumber),0) AS 欠款,Mcpo_OrderDiscount AS 折扣 from tb_ErpMemberCardPaymentOrder Left Join tb_ErpMemberCard on Mc_Number = Mcpo_Number Left Join tb_ErpCustomer on Cus_CustomerNumber = Mc_CustomerNumber " + StrQueryCondition + ")select " + StrColumns + " from t " + StrQueryCondition2;
            return orbll.GetView_Custom(strSQL).Tables[0];
        }

        public static DataSet GetData_OrderOtherConsume(string StrQueryCondition, int inTopCount)
        {
            string StrTopCondition = "";
            // Same TOP rule as above: a negative count disables it.
            if (inTopCount >= 0) { StrTopCondition = "top " + inTopCount; }

            // Name and phone come from the order's own fields unless its name is blank, in which
            // case both come from the customer record. Debt is the package amount minus received
            // amount, with a missing receipt counted as 0. The condition sits before ORDER BY and
            // may carry the WHERE clause.
            string strSQL = "SELECT " + StrTopCondition + " Tsorder_Category,Tsorder_Number AS 订单号,Tsorder_Name AS 消费名称,(case when Tsorder_CustomerName = '' then Cus_Name else Tsorder_CustomerName end) AS 客户姓名,(case when Tsorder_CustomerName = '' then Cus_Telephone else Tsorder_Telephone end) AS 客户电话,套系金额 AS 应付金额,isnull(收款金额,0) AS 已付金额,(套系金额 - isnull(收款金额,0)) AS 欠款,Tsorder_Quantity AS 消费数量,Sc_ClassName AS 消费类别,dbo.fn_CheckUserIDGetUserName(Tsorder_OpenSingle) AS 接单人,Tsorder_CreateDatetime AS 订单时间,Tsorder_PersonHandling AS 录单人,Tsorder_Remark AS 消费备注,Tsorder_PhotoNames AS 相片名称,Tsorder_PhotoNames AS 证件照,Tsorder_Photography AS 摄影师,Tsorder_PhotoDateTime AS 拍摄时间,Tsorder_PhotoPickup AS 取件状态,Tsorder_PhotoPickupName AS 取件师,Tsorder_PhotoPickupDateTime AS 取件时间 FROM dbo.tb_ErpTwoSalesOrder Left Join tb_ErpCustomer on Tsorder_CustomerNumber = Cus_CustomerNumber Left Join tb_ErpSystemCategory on Sc_ClassCode = Tsorder_Category Left Join BView_OrderAmount on Order_Number = Tsorder_Number " + StrQueryCondition + " Order By Tsorder_CreateDatetime DESC;";

            // The count uses the same joins and condition but no TOP, so it gives the full match
            // count even when the first query is capped.
            strSQL += "select Count(Tsorder_Number) AS CountID from dbo.tb_ErpTwoSalesOrder Left Join tb_ErpCustomer on Tsorder_CustomerNumber = Cus_CustomerNumber Left Join tb_ErpSystemCategory on Sc_ClassCode = Tsorder_Category Left Join BView_OrderAmount on Order_Number = Tsorder_Number " + StrQueryCondition + ";";
            return orbll.GetView_Custom(strSQL);
        }

        public static DataTable GetData_OrderOpenOrderFriendIntroduced(string StrQueryCondition, int inTopCount)
        {
            string StrTopCondition = "";
            if (inTopCount >= 0) { StrTopCondition = "top " + inTopCount; }
            // Customer type comes from the order type when an order is joined and from the group
            // intent type otherwise. The subquery counts group members whose customer type is not
            // '儿童'. A member with no matching customer row compares as NULL there and is not
            // counted.
            string strSQL = "select " + StrTopCondition + " GP_CustomerGroupID,Cus_Name_py,Cus_Telephone,M_Cus_CustomerNumber,GP_OrderNumber AS 订单号,case when Ord_Type is not null then dbo.fn_CheckOrderType(Ord_Type) else dbo.fn_CheckClientIntentType(GP_CustomerType) end AS 客户类型,tempTB_AggregationCustomer.Cus_Name AS 客户姓名组,M_Cus_Name AS 客户姓名,M_Cus_Sex_cs AS 客户性别,M_Cus_Telephone AS 客户电话,Mc_CradNumber AS 会员卡号,(SELECT COUNT(t.ID) AS CountID FROM tb_ErpCustomerGroupMembers AS t Left Join tb_ErpCustomer AS t2 on t.GM_CustomerID = t2.Cus_CustomerNumber WHERE t.GM_CustomerGroupID = tempTB_AggregationCustomer.GP_CustomerGroupID And t2.Cus_Type != '儿童') AS Ord_ViceOrderCount from tempTB_AggregationCustomer Left Join tb_ErpOrder on Ord_Number = GP_OrderNumber " + StrQueryCondition + " Order By GP_CustomerGroupID DESC";

            return orbll.GetView_Custom(strSQL).Tables[0];
        }

        public static DataTable GetData_OrderOpenOrderFriendIntroducedVice(string StrQueryCondition)
        {
            // Only customers with a non-empty card number and card status '1' appear. Because the
            // vice-card type filter is in the ON clause, a card without such vice cards still
            // gives one row with null vice columns, and a card with two gives two rows. Sex 0 maps
            // to the first label, and every other value to the second.
            string strSQL = "SELECT Mc_Number,Mvc_ViceCardType,Cus_CustomerNumber AS 客户编号,Cus_Name AS 客户姓名,Cus_Telephone AS 客户电话,case when Cus_Sex = 0 then '男' else ' 女' end AS 客户性别,Mc_CradNumber AS 会员卡号,Mvc_ViceCardNumber AS 副卡号,tb_ErpMemberCardViceCard.ID AS VID FROM dbo.tb_ErpCustomer Left Join dbo.tb_ErpMemberCard on Cus_CustomerNumber = Mc_CustomerNumber Left Join dbo.tb_ErpMemberCardViceCard on Mvc_Number = Mc_Number and (Mvc_ViceCardType = '返现副卡' or Mvc_ViceCardType = '积分副卡') where len(Mc_CradNumber) > 0 and Mc_Status = '1' " + StrQueryCondition + " ";
            return orbll.GetView_Custom(strSQL).Tables[0];
        }

        public static DataSet GetData_OrderReport(Dictionary<string, string> dictColumns, string StrQueryCondition, int inTopCount, string StrOrderBy, bool IschkWeddingCelebration)
        {
            string StrTopCondition = "";
            // A negative count omits TOP.
            if (inTopCount >= 0) { StrTopCondition = "top " + inTopCount; }

            // These leading columns are always selected so rows can be keyed and typed. For the
            // optional columns only the presence of a key in dictColumns matters, and its value is
            // ignored.
            string strSQL = "SELECT " + StrTopCondition + " Ord_Number,Ord_Type,Ordv_ViceNumber,Ord_SinceOrderNumber AS 订单号,Cus_Name AS 客户姓名,";
            if (dictColumns.ContainsKey("客户性别")) { strSQL += "Cus_Sex_cs AS 客户性别,"; }
            if (dictColumns.ContainsKey("客户电话")) { strSQL += "Cus_Telephone AS 客户电话,"; }
            if (dictColumns.ContainsKey("年龄")) { strSQL += "Age_String AS 年龄,"; }
            // This key adds two raw columns under their own names rather than a single aliased
            // column.
            if (dictColumns.ContainsKey("婚期")) { strSQL += "Cus_DayForMarriage,Cus_DayForMarriageLunar,"; }
            if (dictColumns.ContainsKey("订单类型")) { strSQL += "Ord_Type AS 订单类型,"; }
            if (dictColumns.ContainsKey("订单类别")) { strSQL += "Ord_OrderClass AS 订单类别,"; }
            if (dictColumns.ContainsKey("客户来源")) { strSQL += "Ord_CustomerSource AS 客户来源,"; }
            if (dictColumns.ContainsKey("套系类别")) { strSQL += "Ord_PhotographyCategory AS 套系类别,"; }
            if (dictColumns.ContainsKey("套系名称")) { strSQL += "Ord_SeriesName AS 套系名称,"; }
            if (dictColumns.ContainsKey("接单人")) { strSQL += "Ord_OrderPersonName AS 接单人,"; }

            // When IschkWeddingCelebration is true, the shooting and digital-workflow columns are
            // left out even if their keys are requested.
            if (IschkWeddingCelebration == false)
            {
                if (dictColumns.ContainsKey("拍摄名称")) { strSQL += "Ords_SightsName AS 拍摄名称,"; }
                if (dictColumns.ContainsKey("摄影师")) { strSQL += "Ords_Photographer AS 摄影师,"; }
                if (dictColumns.ContainsKey("化妆师")) { strSQL += "Ords_MakeupArtist AS 化妆师,"; }
                if (dictColumns.ContainsKey("引导师")) { strSQL += "Ords_BootDivision AS 引导师,"; }
                if (dictColumns.ContainsKey("拍摄时间")) { strSQL += "Ords_PhotographMaxTime AS 拍摄时间,"; }
                if (dictColumns.ContainsKey("拍照状态")) { strSQL += "Ords_PhotographStatus AS 拍照状态,"; }
                if (dictColumns.ContainsKey("初修师")) { strSQL += "Ordv_EarlyRepairName AS 初修师,"; }
                if (dictColumns.ContainsKey("初修时间")) { strSQL += "Ordv_EarlyRepairTime AS 初修时间,"; }
                if (dictColumns.ContainsKey("初修状态")) { strSQL += "Ordv_EarlyRepairStatus AS 初修状态,"; }
                if (dictColumns.ContainsKey("选片师")) { strSQL += "Ordv_FilmSelectionName AS 选片师,"; }
                if (dictColumns.ContainsKey("选片时间")) { strSQL += "Ordv_FilmSelectionTime AS 选片时间,"; }
                if (dictColumns.ContainsKey("选片状态")) { strSQL += "Ordv_FilmSelectionStatus AS 选片状态,"; }
                if (dictColumns.ContainsKey("设计师")) { strSQL += "Ordv_DesignerName AS 设计师,"; }
                if (dictColumns.ContainsKey("设计时间")) { strSQL += "Ordv_DesignerTime AS 设计时间,"; }
                if (dictColumns.ContainsKey("设计状态")) { strSQL += "Ordv_DesignerStatus AS 设计状态,"; }
                if (dictColumns.ContainsKey("精修师")) { strSQL += "Ordv_RefinementName AS 精修师,"; }
                if (dictColumns.ContainsKey("精修时间")) { strSQL += "Ordv_RefinementTime AS 精修时间,"; }
                if (dictColumns.ContainsKey("精修状态")) { strSQL += "Ordv_RefinementStatus AS 精修状态,"; }
                if (dictColumns.ContainsKey("看版师")) { strSQL += "Ordv_LookDesignName AS 看版师,"; }
                if (dictColumns.ContainsKey("看版时间")) { strSQL += "Ordv_LookDesignTime AS 看版时间,"; }
                if (dictColumns.ContainsKey("看版状态")) { strSQL += "Ordv_LookDesignStatus AS 看版状态,"; }
                if (dictColumns.ContainsKey("看版要求")) { strSQL += "Ordv_LookDesignClaim AS 看版要求,"; }
            }

            if (dictColumns.ContainsKey("备注")) { strSQL += "Ord_Remark AS 备注,"; }
            if (dictColumns.ContainsKey("录入员")) { strSQL += "Ord_CreateName AS 录入员,"; }
            if (dictColumns.ContainsKey("套系价格")) { strSQL += "Ord_SeriesPrice AS 套系价格,"; }
            if (dictColumns.ContainsKey("下单日期")) { strSQL += "Ord_CreateDateTime AS 下单日期,"; }
            if (dictColumns.ContainsKey("会员卡号")) { strSQL += "Mc_CradNumber AS 会员卡号,"; }
            if (dictColumns.ContainsKey("客户QQ")) { strSQL += "Cus_QQ AS 客户QQ,"; }
            if (dictColumns.ContainsKey("取件状态")) { strSQL += "Ords_ProductPickupStatus AS 取件状态,"; }
            if (dictColumns.ContainsKey("取件日期")) { strSQL += "Ords_ProductPickupTime AS 取件日期,"; }
            if (dictColumns.ContainsKey("服务状态")) { strSQL += "Ords_ServiceStatus AS 服务状态,"; }

            // The fixed prefix ends with a comma, so TrimEnd always has a trailing comma to strip,
            // whether or not optional columns were added. StrOrderBy must be a non-empty sort
            // list, because "Order By ;" is not valid SQL.
            strSQL = strSQL.TrimEnd(new char[] { ',' }) + " from dbo.tb_ErpOrder Left Join dbo.tb_ErpOrderDigital  ON Ord_Number = Ordv_Number Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber Left Join tempTB_AggregationCustomer on GP_OrderNumber = Ord_Number " + StrQueryCondition + " Order By " + StrOrderBy + ";";

            // The count groups by order number, so one order with two digital records gives two
            // rows in the first query but a count of 1.
            strSQL += "with t AS (select Ord_Number from dbo.tb_ErpOrder Left Join dbo.tb_ErpOrderDigital  ON Ord_Number = Ordv_Number Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber Left Join tempTB_AggregationCustomer on GP_OrderNumber = Ord_Number " + StrQueryCondition + " Group By Ord_Number)select Count(Ord_Number) AS CountID from t ;";
            return orbll.GetView_Custom(strSQL);
        }

        public static DataSet GetData_OrderReportService(Dictionary<string, string> dictColumns, string StrQueryCondition, int inTopCount, string StrOrderBy)
        {
            string StrTopCondition = "";
            if (inTopCount >= 0) { StrTopCondition = "top " + inTopCount; }

            // The service number is aliased as Ordv_ViceNumber, so code reading either order
            // report finds the same key column.
            string strSQL = "SELECT " + StrTopCondition + " Ord_Number,Ord_Type,Ws_ViceNumber AS Ordv_ViceNumber,Ord_SinceOrderNumber AS 订单号,Cus_Name AS 客户姓名,";
            if (dictColumns.ContainsKey("客户性别")) { strSQL += "Cus_Sex_cs AS 客户性别,"; }
            if (dictColumns.ContainsKey("客户电话")) { strSQL += "Cus_Telephone AS 客户电话,"; }
            // A convertible marriage date is shown as a date, with a lunar suffix when the lunar
            // flag is not '0'. When conversion yields NULL, the value is an empty string.
            if (dictColumns.ContainsKey("婚期")) { strSQL += "(case when dbo.fn_ConvertDate(Cus_DayForMarriage) is not null then (dbo.fn_CheckDateTimeReturn_Date(dbo.fn_CheckDateTime(Cus_DayForMarriage)) + (case when Cus_DayForMarriageLunar = '0' then '' else '_农历' end)) else '' end) AS 婚期,"; }
            if (dictColumns.ContainsKey("订单类型")) { strSQL += "Ord_Type AS 订单类型,"; }
            if (dictColumns.ContainsKey("订单类别")) { strSQL += "Ord_OrderClass AS 订单类别,"; }
            if (dictColumns.ContainsKey("客户来源")) { strSQL += "Ord_CustomerSource AS 客户来源,"; }
            if (dictColumns.ContainsKey("套系类别")) { strSQL += "Ord_PhotographyCategory AS 套系类别,"; }
            if (dictColumns.ContainsKey("套系价格")) { strSQL += "Ord_SeriesPrice AS 套系价格,"; }
            if (dictColumns.ContainsKey("接单人")) { strSQL += "Ord_OrderPersonName AS 接单人,"; }
            if (dictColumns.ContainsKey("服务名称")) { strSQL += "Ws_ProdName AS 服务名称,"; }
            if (dictColumns.ContainsKey("数量")) { strSQL += "Ws_ProdQuantity AS 数量,"; }
            if (dictColumns.ContainsKey("服务状态")) { strSQL += "dbo.fn_CheckWeddingServiceStatus(Ws_Status) AS 服务状态,"; }
            if (dictColumns.ContainsKey("服务时间")) { strSQL += "dbo.fn_CheckDateTime(Ws_WeddingDate) AS 服务时间,"; }
            if (dictColumns.ContainsKey("服务人员1")) { strSQL += "dbo.fn_CheckUserIDGetUserName(Ws_Serviceman1) AS 服务人员1,"; }
            if (dictColumns.ContainsKey("服务人员2")) { strSQL += "dbo.fn_CheckUserIDGetUserName(Ws_Serviceman2) AS 服务人员2,"; }
            if (dictColumns.ContainsKey("备注")) { strSQL += "Ord_Remark AS 备注,"; }
            if (dictColumns.ContainsKey("录入员")) { strSQL += "dbo.fn_CheckUserIDGetUserName(Ord_CreateName) AS 录入员,"; }
            if (dictColumns.ContainsKey("下单日期")) { strSQL += "dbo.fn_CheckDateTimeReturn_Date(dbo.fn_CheckDateTime(Ord_CreateDateTime)) AS 下单日期,"; }
            if (dictColumns.ContainsKey("会员卡号")) { strSQL += "Mc_CradNumber AS 会员卡号,"; }
            if (dictColumns.ContainsKey("客户QQ")) { strSQL += "Cus_QQ AS 客户QQ,"; }

            // The join to wedding services gives one row per service line, and the same prefix and
            // trailing-comma rule apply as in GetData_OrderReport.
            strSQL = strSQL.TrimEnd(new char[] { ',' }) + " from dbo.tb_ErpOrder Left Join dbo.tb_ErpWeddingService ON Ord_Number = Ws_Number Left Join tempTB_AggregationCustomer on GP_OrderNumber = Ord_Number " + StrQueryCondition + " Order By " + StrOrderBy + ";";

            // Grouping by order number before counting means an order with several service lines
            // counts once.
            strSQL += "with t AS (select Ord_Number from dbo.tb_ErpOrder Left Join dbo.tb_ErpWeddingService ON Ord_Number = Ws_Number Left Join tempTB_AggregationCustomer on GP_OrderNumber = Ord_Number " + StrQueryCondition + " Group By Ord_Number)select Count(Ord_Number) AS CountID from t;";
            return orbll.GetView_Custom(strSQL);
        }
    }
}
