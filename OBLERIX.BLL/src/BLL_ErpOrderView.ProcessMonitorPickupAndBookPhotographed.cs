/*
 * Builds SQL text for order process-monitoring and camera-scheduling grids, runs it through
 * orbll.GetView_Custom and returns the first table of the result. Four methods take a dictColumns
 * map whose keys pick optional column fragments; each key adds a column aliased with that same
 * Chinese name. The assembled query then gets fixed joins and a base WHERE filter, and
 * caller-supplied condition and ordering text is appended verbatim. The three process-monitor
 * methods put the text from GetData_ProcessMonitorCommunicationRecord("") in front and wrap their
 * query in a CTE named t, so a second condition can filter on the aliases. Other methods choose
 * one of four fixed overdue-reservation queries by a type string, or post-format camera rows into
 * an all-string table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using OBLERIX.DAL;
using OBLERIX.Model;

namespace OBLERIX.BLL
{
    public partial class BLL_ErpOrderView
    {
        /// <summary>
        /// Returns product-list rows that pass the fixed status filter in the base WHERE, with one
        /// optional column per recognised dictColumns key. StrQueryCondition is appended directly
        /// after that WHERE, so it must be empty or start with " And". StrQueryCondition2 is
        /// applied to the wrapping CTE and can use aliases such as 超出天数. StrOrderBy is always
        /// placed after "Order by", so it must not be empty.
        /// </summary>
        public static DataTable GetData_ProcessMonitorNotBack(Dictionary<string, string> dictColumns, string StrQueryCondition, string StrQueryCondition2, string StrOrderBy)
        {
            // These columns are always selected. The raw OPlist_SendTime appended later is also
            // always present, so callers can sort or filter on it even when 发片日期 is not requested.
            string strSQL = "SELECT tb_ErpOrderProductList.ID AS PID,Ord_Number,Ordv_ViceNumber,Ordv_DigitalNumber,Ord_SinceOrderNumber AS 订单号,Cus_Name AS 客户姓名,";
            // Only the presence of a key matters here. Each alias must match the key text exactly,
            // because callers and later filters refer to columns by these names.
            if(dictColumns.ContainsKey("客户性别"))
            {
                strSQL = strSQL + "Cus_Sex_cs AS 客户性别,";
            }
            if (dictColumns.ContainsKey("客户电话"))
            {
                strSQL = strSQL + "Cus_Telephone AS 客户电话,";
            }
            if (dictColumns.ContainsKey("订单类型"))
            {
                strSQL = strSQL + "Ord_Type AS 订单类型,";
            }
            if (dictColumns.ContainsKey("接单人"))
            {
                strSQL = strSQL + "Ord_OrderPersonName AS 接单人,";
            }
            if (dictColumns.ContainsKey("套系名称"))
            {
                strSQL = strSQL + "Ord_SeriesName AS 套系名称,";
            }
            if (dictColumns.ContainsKey("套系价格"))
            {
                strSQL = strSQL + "Ord_SeriesPrice AS 套系价格,";
            }
            if (dictColumns.ContainsKey("结婚日期"))
            {
                strSQL = strSQL + "GregorianCalendar_DayForMarriage AS 结婚日期,";
            }
            if (dictColumns.ContainsKey("欠款"))
            {
                // Outstanding amount is package amount plus add-on amount minus received amount,
                // with NULL add-on and received amounts counted as 0. For example, 3000 + NULL -
                // 1000 gives 2000. A NULL 套系金额 still yields NULL.
                strSQL = strSQL + "(套系金额 + isnull(加挑金额,0) - isnull(收款金额,0)) AS 欠款,";
            }
            if (dictColumns.ContainsKey("拍摄名称"))
            {
                strSQL = strSQL + "Ords_SightsName AS 拍摄名称,";
            }
            if (dictColumns.ContainsKey("商品名称"))
            {
                strSQL = strSQL + "OPlist_ProdName AS 商品名称,";
            }
            if (dictColumns.ContainsKey("发片日期"))
            {
                strSQL = strSQL + "OPlist_SendTime AS 发片日期,";
            }
            if (dictColumns.ContainsKey("发片状态"))
            {
                strSQL = strSQL + "OPlist_SendStatus AS 发片状态,";
            }
            if (dictColumns.ContainsKey("发片师"))
            {
                strSQL = strSQL + "OPlist_SendName AS 发片师,";
            }
            if (dictColumns.ContainsKey("完成状态"))
            {
                strSQL = strSQL + "OPlist_CompletedStatus AS 完成状态,";
            }
            if (dictColumns.ContainsKey("取件状态"))
            {
                strSQL = strSQL + "OPlist_PickupStatus As 取件状态,";
            }
            if (dictColumns.ContainsKey("取件日期"))
            {
                strSQL = strSQL + "OPlist_ReservationTakeTime AS 取件日期,";
            }
            if (dictColumns.ContainsKey("客服人员"))
            {
                // The communication columns are selected unqualified. Each must resolve to exactly
                // one of the joined sources, or the query fails as ambiguous or unknown.
                strSQL = strSQL + "客服人员,";
            }
            if (dictColumns.ContainsKey("沟通时间"))
            {
                strSQL = strSQL + "沟通时间,";
            }
            if (dictColumns.ContainsKey("沟通状态"))
            {
                strSQL = strSQL + "沟通状态,";
            }
            if (dictColumns.ContainsKey("沟通备注"))
            {
                strSQL = strSQL + "沟通备注,";
            }
            if (dictColumns.ContainsKey("商品备注"))
            {
                strSQL = strSQL + "OPlist_PickupRemark AS 商品备注,";
            }

            // 超出天数 counts calendar-day boundaries from the send time to now; a send time ten days
            // ago gives 10. Every fragment ends in a comma, and the next step trims the final
            // comma so the column list is valid no matter which keys were present.
            strSQL = strSQL + "(datediff(day, OPlist_SendTime, getdate())) AS 超出天数,OPlist_SendTime,";

            //去掉最后的逗号
            strSQL = strSQL.TrimEnd(new char[] { ',' }) + " from dbo.tb_ErpOrderProductList Left Join tb_ErpOrder on Ord_Number = OPlist_OrderNumber Left Join tb_ErpOrderDigital on Ordv_ViceNumber = OPlist_ViceNumber Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber Left Join tbB on TR_OrdNumber = Ordv_Number and 注意事项 = '已发未回件' Left Join BView_OrderAmount on Order_Number = Ord_Number WHERE Ord_Class = '1' And OPlist_Type = '2' And OPlist_SendStatus = '1' And OPlist_CompletedStatus = '0' And OPlist_PickupStatus = '0' " + StrQueryCondition;
            // The prefix comes first and is followed by ", t AS (", so the text it returns has to
            // open a WITH list that this CTE extends. "where 1=1" lets StrQueryCondition2 be empty
            // or begin with " And".
            strSQL = GetData_ProcessMonitorCommunicationRecord("") + ", t AS (" + strSQL + ") select * from t where 1=1" + StrQueryCondition2 + " Order by " + StrOrderBy +" ";

            // The result is the first table of whatever GetView_Custom returns for the composed
            // text.
            return orbll.GetView_Custom(strSQL).Tables[0];
        }
        /// <summary>
        /// Same construction as GetData_ProcessMonitorNotBack, but with a different status filter
        /// in the WHERE and a different 注意事项 value on the tbB join. Day counts here are measured
        /// from OPlist_CompletedTime instead of the send time.
        /// </summary>
        public static DataTable GetData_ProcessMonitorNotPickup(Dictionary<string, string> dictColumns, string StrQueryCondition, string StrQueryCondition2, string StrOrderBy)
        {
            string strSQL = "SELECT tb_ErpOrderProductList.ID AS PID,Ord_Number,Ordv_ViceNumber,Ordv_DigitalNumber,Ord_SinceOrderNumber AS 订单号,Cus_Name AS 客户姓名,";
            if (dictColumns.ContainsKey("客户性别"))
            {
                strSQL = strSQL + "Cus_Sex_cs AS 客户性别,";
            }
            if (dictColumns.ContainsKey("客户电话"))
            {
                strSQL = strSQL + "Cus_Telephone AS 客户电话,";
            }
            if (dictColumns.ContainsKey("订单类型"))
            {
                strSQL = strSQL + "Ord_Type AS 订单类型,";
            }
            if (dictColumns.ContainsKey("接单人"))
            {
                strSQL = strSQL + "Ord_OrderPersonName AS 接单人,";
            }
            if (dictColumns.ContainsKey("套系名称"))
            {
                strSQL = strSQL + "Ord_SeriesName AS 套系名称,";
            }
            if (dictColumns.ContainsKey("套系价格"))
            {
                strSQL = strSQL + "Ord_SeriesPrice AS 套系价格,";
            }
            if (dictColumns.ContainsKey("结婚日期"))
            {
                strSQL = strSQL + "GregorianCalendar_DayForMarriage AS 结婚日期,";
            }
            if (dictColumns.ContainsKey("欠款"))
            {
                strSQL = strSQL + "(套系金额 + isnull(加挑金额,0) - isnull(收款金额,0)) AS 欠款,";
            }
            if (dictColumns.ContainsKey("拍摄名称"))
            {
                strSQL = strSQL + "Ords_SightsName AS 拍摄名称,";
            }

            if (dictColumns.ContainsKey("商品名称"))
            {
                strSQL = strSQL + "OPlist_ProdName AS 商品名称,";
            }
            if (dictColumns.ContainsKey("完成日期"))
            {
                strSQL = strSQL + "OPlist_CompletedTime AS 完成日期,";
            }
            if (dictColumns.ContainsKey("完成状态"))
            {
                strSQL = strSQL + "OPlist_CompletedStatus AS 完成状态,";
            }
            if (dictColumns.ContainsKey("完成师"))
            {
                strSQL = strSQL + "OPlist_CompletedName AS 完成师,";
            }
            if (dictColumns.ContainsKey("预定时间"))
            {
                strSQL = strSQL + "OPlist_ReservationTakeTime AS 预定时间,";
            }
            if (dictColumns.ContainsKey("客服人员"))
            {
                strSQL = strSQL + "客服人员,";
            }
            if (dictColumns.ContainsKey("沟通时间"))
            {
                strSQL = strSQL + "沟通时间,";
            }
            if (dictColumns.ContainsKey("沟通状态"))
            {
                strSQL = strSQL + "沟通状态,";
            }
            if (dictColumns.ContainsKey("沟通备注"))
            {
                strSQL = strSQL + "沟通备注,";
            }
            if (dictColumns.ContainsKey("商品备注"))
            {
                strSQL = strSQL + "OPlist_PickupRemark AS 商品备注,";
            }

            // The reservation time, 下次提醒时间 and completion time are always selected, even when
            // their aliased forms are not requested, so StrQueryCondition2 and StrOrderBy can rely
            // on them.
            strSQL = strSQL + "(datediff(day, OPlist_CompletedTime, getdate())) AS 超出天数,OPlist_ReservationTakeTime,下次提醒时间,OPlist_CompletedTime,";

            //去掉最后的逗号
            strSQL = strSQL.TrimEnd(new char[] { ',' }) + " from dbo.tb_ErpOrderProductList Left Join tb_ErpOrder on Ord_Number = OPlist_OrderNumber Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = OPlist_ViceNumber Left Join tb_ErpOrderDigital on Ordv_ViceNumber = OPlist_ViceNumber Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber Left Join tbB on TR_OrdNumber = Ordv_Number and 注意事项 = '部分回件未取' Left Join BView_OrderAmount on Order_Number = Ord_Number WHERE Ord_Class = '1' And OPlist_Type = '2' And OPlist_CompletedStatus = '1' And OPlist_PickupStatus = '0' " + StrQueryCondition;
            // This wrapping has the same structure and the same requirements on the prefix and the
            // appended texts as in GetData_ProcessMonitorNotBack.
            strSQL = GetData_ProcessMonitorCommunicationRecord("") + ", t AS (" + strSQL + ") select * from t where 1=1" + StrQueryCondition2 + " Order by " + StrOrderBy + " ";

            return orbll.GetView_Custom(strSQL).Tables[0];
        }
        ///部分回件没取全部回件未取
        public static DataTable GetData_ProcessMonitorNotPickup2(Dictionary<string, string> dictColumns, string StrQueryCondition, string StrQueryCondition2, string StrOrderBy)
        {
            // This version starts from tb_ErpOrder and joins digital-order rows, so it yields one
            // row per order and vice-number pairing rather than per product. Even 订单号 and 客户姓名 are
            // optional here.
            string strSQL = "SELECT Ord_Number,Ordv_ViceNumber,Ordv_DigitalNumber,";
            if (dictColumns.ContainsKey("订单号"))
            {
                strSQL = strSQL + "Ord_SinceOrderNumber AS 订单号,";
            }
            if (dictColumns.ContainsKey("客户姓名"))
            {
                strSQL = strSQL + "Cus_Name AS 客户姓名,";
            }
            if (dictColumns.ContainsKey("客户电话"))
            {
                strSQL = strSQL + "Cus_Telephone AS 客户电话,";
            }
            if (dictColumns.ContainsKey("订单类型"))
            {
                strSQL = strSQL + "Ord_Type AS 订单类型,";
            }
            if (dictColumns.ContainsKey("拍摄名称"))
            {
                strSQL = strSQL + "Ords_SightsName AS 拍摄名称,";
            }

            if (dictColumns.ContainsKey("完成日期"))
            {
                strSQL = strSQL + "Ords_ProductCompletedTime AS 完成日期,";
            }
            if (dictColumns.ContainsKey("完成状态"))
            {
                strSQL = strSQL + "Ords_ProductCompletedStatus AS 完成状态,";
            }
            if (dictColumns.ContainsKey("预定时间"))
            {
                // This correlated subquery picks the earliest reservation time among product rows
                // of the same vice number that pass the same status test. If none qualify, it
                // yields NULL.
                strSQL = strSQL + "(select Min(OPlist_ReservationTakeTime) from tb_ErpOrderProductList where OPlist_ViceNumber = Ordv_ViceNumber And OPlist_CompletedStatus = '1' And OPlist_PickupStatus = '0') AS 预定时间,";
            }
            if (dictColumns.ContainsKey("客服人员"))
            {
                strSQL = strSQL + "客服人员,";
            }
            if (dictColumns.ContainsKey("沟通时间"))
            {
                strSQL = strSQL + "沟通时间,";
            }
            if (dictColumns.ContainsKey("沟通状态"))
            {
                strSQL = strSQL + "沟通状态,";
            }
            if (dictColumns.ContainsKey("沟通备注"))
            {
                strSQL = strSQL + "沟通备注,";
            }


            // The last fragment has no trailing comma, which is why this method, unlike the
            // others, needs no TrimEnd.
            strSQL = strSQL + "(datediff(day, Ords_ProductCompletedTime, getdate())) AS 超出天数,Ords_ProductCompletedTime";

            // The 注意事项 test sits in the tbB join condition rather than the WHERE, so orders
            // without a matching tbB row are still returned with NULL columns instead of being
            // dropped.
            strSQL = strSQL + " from dbo.tb_ErpOrder Left Join tb_ErpOrderDigital on Ordv_Number = Ord_Number Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber Left Join tbB on TR_OrdNumber = Ordv_Number and 注意事项 = '全部回件未取' Left Join BView_OrderAmount on Order_Number = Ord_Number WHERE Ord_Class = '1' And Ords_ProductPickupIntStatus in (0,1) " + StrQueryCondition;
            strSQL = GetData_ProcessMonitorCommunicationRecord("") + ", t AS (" + strSQL + ") select * from t where 1=1" + StrQueryCondition2 + " Order by " + StrOrderBy + " ";

            return orbll.GetView_Custom(strSQL).Tables[0];
        }

        /// <summary>
        /// Runs the query text built for the given type and keyword and returns its first table.
        /// </summary>
        public static DataTable GetProcessMonitoringHavePass(string type, string keyword)
        {
            return orbll.GetView_Custom(GetProcessMonitoringHavePassByTable(type, keyword)).Tables[0];
        }
        /// <summary>
        /// Maps the type string to one of four fixed queries and adds an optional keyword filter
        /// over order number, name, pinyin and phone. The filter is applied to the inner CTE where
        /// 客户拼音 exists, even though that column is not in the final select list.
        /// </summary>
        private static string GetProcessMonitoringHavePassByTable(string type, string keyword)
        {
            string StrQueryCondition = "";
            string strSQL = "";
            ///已过预约拍照未拍照
            ///已过预约看样未看样
            ///已过预约取件未取件
            //客户姓名	客户性别	客户电话	订单类型	分店	订单号 预约拍照日期	拍摄状态
            if (!String.IsNullOrEmpty(keyword))
            {
                // Doubling single quotes keeps the keyword inside the quoted LIKE pattern; for
                // example, O'Neil becomes O''Neil. Leading and trailing spaces are trimmed first.
                string safeKeyword = keyword.Trim().Replace("'", "''");
                // The condition begins with "Where" because each query appends it directly after
                // "from t1" or "from t", which have no WHERE of their own.
                StrQueryCondition = "Where (订单号 like '%" + safeKeyword + "%' or 客户姓名 like '%" + safeKeyword + "%' or 客户拼音 like '%" + safeKeyword + "%' or 客户电话 like '%" + safeKeyword + "%')";
            }

            //预约拍照 => 拍摄状态（待拍摄）
            //预约看版 => 看版状态（待看版）
            //预约取件 => 取件状态（待取件）
            switch (type)
            {
                case "已过预约拍照未拍照":
                    // CTE t groups photography rows by order, vice number, normalised reservation
                    // date and status, keeping Max(ID) as PID. For a vice number with reservations
                    // on two different dates, t holds two rows and each gets Ord_ViceOrderCount 2.
                    // The outer filter keeps only rows whose reservation date converts to a
                    // datetime earlier than GETDATE(). When Ord_SinceOrderNumber is empty, 订单号
                    // falls back to Ord_Number.
                    strSQL = "with t AS ( select Max(ID) AS PID,Ordpg_Number,Ordpg_ViceNumber,dbo.fn_CheckDateTimeReturn_Date(dbo.fn_CheckDateTime(Ordpg_ReservationPhotographyTime)) AS Ordpg_ReservationPhotographyTime,Ordpg_PhotographyStatus from tb_ErpOrdersPhotography where Ordpg_PhotographyStatus != '1' And Ordpg_ReservationPhotographyTime is not null And Ordpg_ViceNumber != '' Group By Ordpg_Number,Ordpg_ViceNumber,dbo.fn_CheckDateTimeReturn_Date(dbo.fn_CheckDateTime(Ordpg_ReservationPhotographyTime)),Ordpg_PhotographyStatus ) , t1 AS( select PID,Ord_Number,Ordpg_ViceNumber,Ord_DividedShop, CASE Ord_SinceOrderNumber WHEN '' THEN Ord_Number ELSE Ord_SinceOrderNumber END AS 订单号, dbo.fn_CheckOrderType(Ord_Type) AS 订单类型, Company_Name AS 分店, Cus_Name AS 客户姓名, Cus_Name_py AS 客户拼音, Cus_Sex_cs AS 客户性别, Cus_Telephone AS 客户电话, Ordpg_ReservationPhotographyTime AS 预约拍照日期, dbo.fn_CheckOrderPhotographyStatus(t.Ordpg_PhotographyStatus) AS 拍摄状态, (SELECT Count(Ordpg_ViceNumber) AS CountID FROM t AS tt WHERE tt.Ordpg_ViceNumber = t.Ordpg_ViceNumber) AS Ord_ViceOrderCount from t Left Join tb_ErpOrder on Ord_Number = t.Ordpg_Number Left Join tempTB_AggregationCustomer on tb_ErpOrder.Ord_Number = GP_OrderNumber Left Join tb_ErpCompanyInfo on Company_DividedShop = Ord_DividedShop where Ord_Number is not null And convert(datetime,Ordpg_ReservationPhotographyTime,120) < GETDATE() ) select PID,Ord_Number,订单号,订单类型,分店,客户姓名,客户性别,客户电话,预约拍照日期,拍摄状态,Ord_ViceOrderCount from t1 " + StrQueryCondition + " order by Ordpg_ViceNumber,预约拍照日期";
                    break;
                case "已过预约看样未看样":
                    // This query reads digital-order rows directly without grouping.
                    // Ord_ViceOrderCount therefore counts tb_ErpOrderDigital rows that share the
                    // vice number, and rows whose look-design status is '1' are excluded.
                    strSQL = "with t AS( select tb_ErpOrderDigital.ID AS PID, Ord_Number, Ordv_ViceNumber, Ord_DividedShop, CASE Ord_SinceOrderNumber WHEN '' THEN Ord_Number ELSE Ord_SinceOrderNumber END AS 订单号, dbo.fn_CheckOrderType(Ord_Type) AS 订单类型, Company_Name AS 分店, Cus_Name AS 客户姓名, Cus_Name_py AS 客户拼音, Cus_Sex_cs AS 客户性别, Cus_Telephone AS 客户电话, dbo.fn_CheckDateTimeReturn_Date(dbo.fn_CheckDateTime(Ordv_ReservationLookDesignTime)) AS 预约看版日期, dbo.fn_CheckOrderLookDesignStatus(Ordv_LookDesignStatus) AS 看版状态, (SELECT Count(Ordv_ViceNumber) AS CountID FROM tb_ErpOrderDigital AS tt WHERE tt.Ordv_ViceNumber = tb_ErpOrderDigital.Ordv_ViceNumber) AS Ord_ViceOrderCount from  tb_ErpOrderDigital Left Join tb_ErpOrder on Ord_Number = Ordv_Number Left Join tempTB_AggregationCustomer on tb_ErpOrder.Ord_Number = GP_OrderNumber Left Join tb_ErpCompanyInfo on Company_DividedShop = Ord_DividedShop where Ord_Number is not null And Ordv_LookDesignStatus != '1' And convert(datetime,Ordv_ReservationLookDesignTime,120) < GETDATE() ) select PID,Ord_Number,订单号,订单类型,分店,客户姓名,客户性别,客户电话,预约看版日期,看版状态,Ord_ViceOrderCount from t " + StrQueryCondition + " order by Ordv_ViceNumber,预约看版日期";
                    break;
                case "已过预约取件未完成":
                    // This grouping works like the photography case, but on product-list rows of
                    // type '2'. The only difference from the next case is the extra
                    // OPlist_CompletedStatus = '0' test.
                    strSQL = "with t AS (select Max(ID) AS PID,OPlist_ViceNumber,dbo.fn_CheckDateTimeReturn_Date(dbo.fn_CheckDateTime(OPlist_ReservationTakeTime)) AS OPlist_ReservationTakeTime,OPlist_CompletedStatus,OPlist_PickupStatus from tb_ErpOrderProductList where OPlist_Type = '2' And OPlist_ReservationTakeTime is not null And OPlist_PickupStatus = '0' And OPlist_CompletedStatus = '0' And OPlist_ViceNumber != '' Group By OPlist_ViceNumber,OPlist_CompletedStatus,OPlist_PickupStatus,dbo.fn_CheckDateTimeReturn_Date(dbo.fn_CheckDateTime(OPlist_ReservationTakeTime))), t1 AS (select PID,Ord_Number,Ordv_ViceNumber,Ord_DividedShop,CASE Ord_SinceOrderNumber WHEN '' THEN Ord_Number ELSE Ord_SinceOrderNumber END AS 订单号,dbo.fn_CheckOrderType(Ord_Type) AS 订单类型,Company_Name AS 分店,Cus_Name AS 客户姓名,Cus_Name_py AS 客户拼音,Cus_Sex_cs AS 客户性别,Cus_Telephone AS 客户电话,OPlist_ReservationTakeTime AS 预约取件日期,dbo.fn_CheckProductCompletedStatus(t.OPlist_CompletedStatus) AS 完成状态,dbo.fn_CheckProductTakePiecesStatus(t.OPlist_PickupStatus) AS 取件状态,(SELECT Count(OPlist_ViceNumber) AS CountID FROM t AS tt WHERE tt.OPlist_ViceNumber = Ordv_ViceNumber) AS Ord_ViceOrderCount from t Left Join tb_ErpOrderDigital on Ordv_ViceNumber = OPlist_ViceNumber Left Join tb_ErpOrder on Ord_Number = Ordv_Number Left Join tempTB_AggregationCustomer on tb_ErpOrder.Ord_Number = GP_OrderNumber Left Join tb_ErpCompanyInfo on Company_DividedShop = Ord_DividedShop where Ord_Number is not null And convert(datetime,OPlist_ReservationTakeTime,120) < GETDATE() )select PID,Ord_Number,订单号,订单类型,分店,客户姓名,客户性别,客户电话,预约取件日期,完成状态,取件状态,Ord_ViceOrderCount from t1 " + StrQueryCondition + " order by Ordv_ViceNumber,预约取件日期";
                    break;
                case "已过预约取件未取件":
                    // Identical to the previous query except that completion status is not
                    // filtered, so both completed and uncompleted product rows with an overdue
                    // reservation appear.
                    strSQL = "with t AS (select Max(ID) AS PID,OPlist_ViceNumber,dbo.fn_CheckDateTimeReturn_Date(dbo.fn_CheckDateTime(OPlist_ReservationTakeTime)) AS OPlist_ReservationTakeTime,OPlist_CompletedStatus,OPlist_PickupStatus from tb_ErpOrderProductList where OPlist_Type = '2' And OPlist_ReservationTakeTime is not null And OPlist_PickupStatus = '0' And OPlist_ViceNumber != '' Group By OPlist_ViceNumber,OPlist_CompletedStatus,OPlist_PickupStatus,dbo.fn_CheckDateTimeReturn_Date(dbo.fn_CheckDateTime(OPlist_ReservationTakeTime))), t1 AS(select PID,Ord_Number,Ordv_ViceNumber,Ord_DividedShop,CASE Ord_SinceOrderNumber WHEN '' THEN Ord_Number ELSE Ord_SinceOrderNumber END AS 订单号,dbo.fn_CheckOrderType(Ord_Type) AS 订单类型,Company_Name AS 分店,Cus_Name AS 客户姓名,Cus_Name_py AS 客户拼音,Cus_Sex_cs AS 客户性别,Cus_Telephone AS 客户电话,OPlist_ReservationTakeTime AS 预约取件日期,dbo.fn_CheckProductCompletedStatus(t.OPlist_CompletedStatus) AS 完成状态,dbo.fn_CheckProductTakePiecesStatus(t.OPlist_PickupStatus) AS 取件状态,(SELECT Count(OPlist_ViceNumber) AS CountID FROM t AS tt WHERE tt.OPlist_ViceNumber = Ordv_ViceNumber) AS Ord_ViceOrderCount from t Left Join tb_ErpOrderDigital on Ordv_ViceNumber = OPlist_ViceNumber Left Join tb_ErpOrder on Ord_Number = Ordv_Number Left Join tempTB_AggregationCustomer on tb_ErpOrder.Ord_Number = GP_OrderNumber Left Join tb_ErpCompanyInfo on Company_DividedShop = Ord_DividedShop where Ord_Number is not null And convert(datetime,OPlist_ReservationTakeTime,120) < GETDATE() )select PID,Ord_Number,订单号,订单类型,分店,客户姓名,客户性别,客户电话,预约取件日期,完成状态,取件状态,Ord_ViceOrderCount from t1 " + StrQueryCondition + " order by Ordv_ViceNumber,预约取件日期";
                    break;
                // An unmatched type leaves strSQL as the empty string it was initialised with.
                default:break;
            }
            return strSQL;
        }
        /// <summary>
        /// Queries photography reservations, then rebuilds the result as a table that has only the
        /// requested columns, in dictionary order, all typed as string. Every dictColumns key must
        /// name a column in the query result. The DataRow indexer throws when a name is missing, so
        /// a key with no matching select fragment fails at copy time.
        /// </summary>
        public static DataTable GetData_CameraControlBookPhotographed(Dictionary<string, string> dictColumns, string StrQueryCondition, string StrOrderBy)
        {
            // The communication prefix is placed directly before SELECT without a wrapping CTE.
            // StrQueryCondition therefore goes straight after the base WHERE and must start with "
            // And", and StrOrderBy is required.
            string strSQL = GetData_ProcessMonitorCommunicationRecord("") + "SELECT Ord_Class,Ord_Type,tb_ErpOrdersPhotography.ID AS VID,Ord_Number,Ordv_ViceNumber,Ord_SinceOrderNumber AS 订单号,Cus_Name AS 客户姓名,";
            if (dictColumns.ContainsKey("客户性别"))
            {
                strSQL = strSQL + "Cus_Sex_cs AS 客户性别,";
            }
            if (dictColumns.ContainsKey("客户电话"))
            {
                strSQL = strSQL + "Cus_Telephone AS 客户电话,";
            }
            if (dictColumns.ContainsKey("年龄"))
            {
                strSQL = strSQL + "Age_String AS 年龄,";
            }
            if (dictColumns.ContainsKey("订单类型"))
            {
                strSQL = strSQL + "Ord_Type AS 订单类型,";
            }
            if (dictColumns.ContainsKey("接单人"))
            {
                strSQL = strSQL + "Ord_OrderPersonName AS 接单人,";
            }
            if (dictColumns.ContainsKey("套系名称"))
            {
                strSQL = strSQL + "Ord_SeriesName AS 套系名称,";
            }
            if (dictColumns.ContainsKey("套系价格"))
            {
                strSQL = strSQL + "Ord_SeriesPrice AS 套系价格,";
            }
            if (dictColumns.ContainsKey("婚期"))
            {
                strSQL = strSQL + "GregorianCalendar_DayForMarriage AS 婚期,";
            }
            if (dictColumns.ContainsKey("欠款"))
            {
                strSQL = strSQL + "(套系金额 + isnull(加挑金额,0) - isnull(收款金额,0)) AS 欠款,";
            }
            if (dictColumns.ContainsKey("拍摄名称"))
            {
                strSQL = strSQL + "Ordpg_Sights AS 拍摄名称,";
            }
            if (dictColumns.ContainsKey("服装套数"))
            {
                strSQL = strSQL + "Ordpg_ApparelQuantity AS 服装套数,";
            }
            if (dictColumns.ContainsKey("拍摄状态"))
            {
                // 拍摄状态 holds the number of retake records for the photography item, while the raw
                // status is selected alongside it. The formatting loop combines the two.
                strSQL = strSQL + "Ordpg_PhotographyStatus,(select Count(ID) from tb_ErpOrderRetakeRecord where Ordrr_SightsIDNumber = Ordpg_IDNumber) AS 拍摄状态,";
            }
            if (dictColumns.ContainsKey("摄影时间"))
            {
                strSQL = strSQL + "Ordpg_ReservationPhotographyTime AS 摄影时间,";
            }
            if (dictColumns.ContainsKey("摄影师"))
            {
                strSQL = strSQL + "Ordpg_ReservationPhotographyName AS 摄影师,";
            }
            if (dictColumns.ContainsKey("摄影助理"))
            {
                strSQL = strSQL + "Ordpg_ReservationPhotographyAssistant AS 摄影助理,";
            }
            if (dictColumns.ContainsKey("化妆师"))
            {
                strSQL = strSQL + "Ordpg_ReservationMakeupArtist AS 化妆师,";
            }
            if (dictColumns.ContainsKey("化妆助理"))
            {
                strSQL = strSQL + "Ordpg_ReservationMakeupAssistant AS 化妆助理,";
            }
            if (dictColumns.ContainsKey("引导师"))
            {
                strSQL = strSQL + "Ordpg_ReservationBootDivision AS 引导师,";
            }
            if (dictColumns.ContainsKey("引导助理"))
            {
                strSQL = strSQL + "Ordpg_ReservationBootDivisionAssistant AS 引导助理,";
            }
            if (dictColumns.ContainsKey("录入备注"))
            {
                strSQL = strSQL + "Ordpg_Remark AS 录入备注,";
            }
            if (dictColumns.ContainsKey("安排人"))
            {
                strSQL = strSQL + "Ordpg_Dispatcher AS 安排人,";
            }
            if (dictColumns.ContainsKey("安排时间"))
            {
                strSQL = strSQL + "Ordpg_DispatchTime AS 安排时间,";
            }
            if (dictColumns.ContainsKey("客服人员"))
            {
                strSQL = strSQL + "客服人员,";
            }
            if (dictColumns.ContainsKey("沟通时间"))
            {
                strSQL = strSQL + "沟通时间,";
            }
            if (dictColumns.ContainsKey("沟通状态"))
            {
                strSQL = strSQL + "沟通状态,";
            }
            if (dictColumns.ContainsKey("沟通备注"))
            {
                strSQL = strSQL + "沟通备注,";
            }

            //去掉最后的逗号
            strSQL = strSQL.TrimEnd(new char[] { ',' }) + " from dbo.tb_ErpOrdersPhotography Left Join tb_ErpOrderDigital on Ordv_ViceNumber = Ordpg_ViceNumber Left Join tb_ErpOrder on Ord_Number = Ordv_Number Left Join tempTB_AggregationCustomer on GP_OrderNumber = Ord_Number Left Join BView_OrderAmount on Order_Number = Ord_Number Left Join tbB on TR_OrdNumber = Ordv_Number and 注意事项 = '拍照客人' WHERE Ordpg_ReservationPhotographyTime is not null And Ord_Type IN ('0', '1', '2') " + StrQueryCondition + " Order by " + StrOrderBy + " ";
            // tempDataTable is the raw query result; the values below are read from it by column
            // name.
            DataTable tempDataTable = orbll.GetView_Custom(strSQL).Tables[0];
            // The output table is built from the dictionary keys, trimmed, so its column order
            // follows the dictionary's enumeration order.
            DataTable Data = new DataTable();
            foreach (KeyValuePair<string, string> item in dictColumns)
            {
                Data.Columns.Add(item.Key.Trim(), typeof(System.String));
            }
            for (int i = 0; i < tempDataTable.Rows.Count; i++)
            {
                DataRow newDataRow = Data.NewRow();

                // Each output column is filled by looking up the same-named column in the raw row,
                // with the formatting chosen by the column name.
                for (int fieldNumber = 0; fieldNumber < Data.Columns.Count; fieldNumber++)
                {
                    string getValue = "";
                    switch (Data.Columns[fieldNumber].ColumnName.Trim())
                    {
                        case "婚期":
                        case "摄影时间":
                        case "安排时间":
                        case "沟通时间":
                            // Date columns are converted to text through
                            // OtherCommonModel.DateTimeToString with an empty second argument.
                            getValue = OtherCommonModel.DateTimeToString(tempDataTable.Rows[i][Data.Columns[fieldNumber].ColumnName.Trim()], "");
                            break;
                        case "摄影师":
                        case "摄影助理":
                        case "化妆师":
                        case "化妆助理":
                        case "引导师":
                        case "引导助理":
                        case "安排人":
                        case "客服人员":
                            // Person columns are passed through GetUserName before being stored.
                            getValue = GetUserName(tempDataTable.Rows[i][Data.Columns[fieldNumber].ColumnName.Trim()]);
                            break;
                        case "拍摄状态":
                            // The displayed status comes from the raw Ordpg_PhotographyStatus,
                            // while the value under 拍摄状态 is the retake count. An empty status
                            // yields an empty cell, and the count is then not checked.
                            getValue = tempDataTable.Rows[i]["Ordpg_PhotographyStatus"].ToString().Trim();
                            if (!String.IsNullOrEmpty(getValue))
                            {
                                getValue = Enum.ToObject(typeof(EnumPublic.PhotographyStatusEnum), Convert.ToInt32(getValue)).ToString();
                                // A retake count above zero appends "(重拍)" to the enum name. For
                                // example, status 2 with one retake record gives the name of value
                                // 2 followed by "(重拍)".
                                if (Convert.ToInt32(tempDataTable.Rows[i][Data.Columns[fieldNumber].ColumnName.Trim()]) > 0)
                                {
                                    getValue = getValue + "(重拍)";
                                }
                            }
                            else
                            {
                                getValue = "";
                            }
                            break;
                        case "订单类型":
                            // Ord_Type is selected raw in this method and converted to its
                            // EnumPublic.OrderType name here, whereas other methods convert it in
                            // SQL with dbo.fn_CheckOrderType.
                            getValue = tempDataTable.Rows[i][Data.Columns[fieldNumber].ColumnName.Trim()].ToString().Trim();
                            if (!String.IsNullOrEmpty(getValue))
                            {
                                getValue = Enum.ToObject(typeof(EnumPublic.OrderType), Convert.ToInt32(getValue)).ToString();
                            }
                            else
                            {
                                getValue = "";
                            }
                            break;
                        default:
                            // Every other column is stored as trimmed ToString text; DBNull
                            // becomes an empty string.
                            getValue = tempDataTable.Rows[i][Data.Columns[fieldNumber].ColumnName.Trim()].ToString().Trim();
                            break;
                    }
                    newDataRow[Data.Columns[fieldNumber].ColumnName.Trim()] = getValue;
                }

                Data.Rows.Add(newDataRow);
            }

            return Data;
        }

        /// <summary>
        /// Returns customer, main-customer and staff details for printing. StrQueryCondition
        /// follows the joins directly with no WHERE before it, so it must supply its own WHERE
        /// keyword when it filters.
        /// </summary>
        public static DataTable GetData_CameraControlBookPhotographed_DetailPrint(string StrQueryCondition)
        {
            string strSQL = "SELECT Ordv_ViceNumber,Ord_SinceOrderNumber AS 订单号,Ord_Type AS 订单类型,Cus_Name AS 客户姓名,Cus_Telephone AS 客户电话,M_Cus_Name AS 主客户姓名,M_Cus_Telephone AS 主客户电话,Ordv_ReservationClothingName AS 服装师,Ord_OrderPersonName AS 接单人 from tb_ErpOrder Left Join tb_ErpOrderDigital ON Ordv_Number = Ord_Number Left Join tempTB_AggregationCustomer on GP_OrderNumber = Ord_Number Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber " + StrQueryCondition + "";

            return orbll.GetView_Custom(strSQL).Tables[0];
        }

        /// <summary>
        /// 相机控制主界面：已预约已拍照/重拍的订单提醒(包含套系名称)
        /// </summary>
        public static DataTable GetData_CameraControlBookPhotographedRemind(string StrQueryCondition, int inTopCount)
        {
            string strSelectTop = "";
            // A negative count omits TOP and returns all rows. For example, 5 gives "SELECT  top 5
            // …", while 0 gives TOP 0 and therefore an empty table.
            if (inTopCount >= 0)
            {
                strSelectTop = " top " + inTopCount;
            }

            // The WHERE test on Ordpg_ReservationPhotographyTime discards orders that have no
            // joined photography row, so the left joins behave like inner joins for that table.
            // StrQueryCondition is appended after the fixed filter and should start with " And".
            string strSQL = "SELECT " + strSelectTop + " Ordpg_ViceNumber,Ord_SinceOrderNumber AS 订单号,dbo.fn_CheckOrderType(Ord_Type) AS 订单类型,Cus_Name AS 客户姓名,Cus_Sex_cs AS 客户性别,Ord_OrderPersonName AS 接单人,Ord_SeriesName AS 套系名称,Ordpg_Sights AS 拍摄名称,Ordpg_ReservationPhotographyTime AS 拍摄时间 FROM dbo.tb_ErpOrder Left Join dbo.tb_ErpOrderDigital on Ord_Number = Ordv_Number Left Join dbo.tb_ErpOrdersPhotography on Ordv_ViceNumber = Ordpg_ViceNumber Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber WHERE Ordpg_ReservationPhotographyTime is not null And Ord_Type IN ('0', '1', '2') " + StrQueryCondition;

            return orbll.GetView_Custom(strSQL).Tables[0];
        }
    }
}
