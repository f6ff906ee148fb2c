/*
 * Builds SQL text for photo-studio order lists and runs it through orbll.GetView_Custom, which
 * returns a DataSet. The lists cover digital post-processing assignments, a delivery/payment list
 * with a total row count, per-employee counts of unfinished digital tasks, and stage-by-stage
 * process monitoring. GetProcessMonitoring is the entry point for monitoring. It builds a shop
 * filter and a keyword filter (GetQueryTextQueryCondition), a column set (GetDictionaryList) and a
 * day threshold, then calls a stage-specific GetData_ProcessMonitor* builder and pages the
 * resulting DataTable into ExpandoObjects with string values. Most condition fragments from
 * callers are appended after a fixed WHERE clause, so they are expected to begin with "And".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Dynamic;
using OBLERIX.DAL;
using OBLERIX.Command;
using Newtonsoft.Json;
using OBLERIX.Model;

namespace OBLERIX.BLL
{
    public partial class BLL_ErpOrderView
    {
        /// <summary>
        /// 获取数据_订单数字点拍页_已组织成工作任务
        /// </summary>
        /// <param name="StrQueryCondition"></param>
        /// <returns></returns>
        public static DataTable GetData_OrderDigitalArrangeAnPaiWork(string StrQueryCondition)
        {

            // Rows come from tb_ErpOrderDigital, with the order and the aggregated customer
            // matched by order number. The WHERE test on Ord_Class is applied after the left
            // joins, so a digital row with no matching order has a null Ord_Class and is dropped.
            // StrQueryCondition follows "Ord_Class = '1' ", so it must be empty or start with
            // And/Or.
            string StrSql = "SELECT tb_ErpOrderDigital.ID," +
"Ord_SinceOrderNumber AS 订单号," +
"Cus_Name AS 客户姓名," +
"Cus_Sex_cs AS 客户性别," +
"Cus_Telephone AS 客户电话," +
"Ord_Type AS 订单类型," +
"Ordv_ReservationEarlyRepairName AS 初修师," +
"Ordv_ReservationEarlyRepairTime AS 初修期限," +
"Ordv_ReservationRefinementName AS 精修师," +
"Ordv_ReservationRefinementTime AS 精修期限," +
"Ordv_ReservationDesignerName AS 设计师," +
"Ordv_ReservationDesignerTime AS 设计期限," +
"Ordv_ReservationSendPhotoName AS 发片师," +
"Ordv_ReservationSendPhotoTime AS 发片期限 " +
"FROM dbo.tb_ErpOrderDigital " +
"Left Join dbo.tb_ErpOrder ON Ord_Number = Ordv_Number " +
"Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber " +
"WHERE Ord_Class = '1' " + StrQueryCondition;

            // Only the first result table is returned, because the statement contains a single
            // SELECT.
            return orbll.GetView_Custom(StrSql).Tables[0];
        }

               /// <summary>
        /// 获取数据_订单_交付专区
        /// </summary>
        /// <param name="StrQueryCondition"></param>
        /// <returns></returns>
        public static DataSet GetData_OrderPayment(Dictionary<string, string> dictColumns, string StrQueryCondition, int inTopCount, string StrOrderBy)
        {
            //小于0代表显示全部
            string sqlTopCount = "";
            // A negative inTopCount leaves out TOP and returns every matching row. For example, 20
            // gives "SELECT top 20 Ord_Number,...". A value of 0 gives "top 0", which yields an
            // empty row table while the count query below still reports the full total.
            if (inTopCount >= 0)
            {
                sqlTopCount = "top " + inTopCount;
            }

            // Ord_Number, 订单号 and 客户姓名 are always selected. Every optional column below is
            // appended with a trailing comma, and the TrimEnd further down removes the last one.
            string StrSql = "SELECT " + sqlTopCount + " Ord_Number," +
"Ord_SinceOrderNumber AS 订单号," +
"Cus_Name AS 客户姓名,";
            // Only the keys of dictColumns are tested here, so the dictionary's values have no
            // effect on the SQL.
            if (dictColumns.ContainsKey("客户电话"))
            {
                StrSql += "Cus_Telephone AS 客户电话,";
            }

            if (dictColumns.ContainsKey("应付"))
            {
                // Amount due is the add-on amount, with null treated as 0, plus the order's series
                // price. For example, 加挑金额 null and Ord_SeriesPrice 3000 give 3000, while 加挑金额 500
                // gives 3500.
                StrSql += "(isnull(加挑金额,0) + Ord_SeriesPrice) AS 应付,";
            }

            if (dictColumns.ContainsKey("前期"))
            {
                StrSql += "Ord_SeriesPrice AS 前期,";
            }

            if (dictColumns.ContainsKey("后期"))
            {
                StrSql += "isnull(加挑金额,0) AS 后期,";
            }

            if (dictColumns.ContainsKey("已付"))
            {
                StrSql += "isnull(收款金额,0) AS 已付,";
            }

            if (dictColumns.ContainsKey("欠款"))
            {
                // The balance uses 套系金额 from BView_OrderAmount rather than Ord_SeriesPrice. For
                // example, 5000 + 800 − 3000 = 2800. Because only the add-on and received amounts
                // are wrapped in isnull, a null 套系金额 makes the whole balance null.
                StrSql += "(套系金额 + isnull(加挑金额,0) - isnull(收款金额,0)) AS 欠款,";
            }

            if (dictColumns.ContainsKey("订单类型"))
            {
                StrSql += "Ord_Type AS 订单类型,";
            }

            if (dictColumns.ContainsKey("套系类别"))
            {
                StrSql += "Ord_PhotographyCategory AS 套系类别,";
            }

            if (dictColumns.ContainsKey("接单人"))
            {
                StrSql += "Ord_OrderPersonName AS 接单人,";
            }

            if (dictColumns.ContainsKey("套系名称"))
            {
                StrSql += "Ord_SeriesName AS 套系名称,";
            }

            if (dictColumns.ContainsKey("套系价格"))
            {
                StrSql += "Ord_SeriesPrice AS 套系价格,";
            }

            if (dictColumns.ContainsKey("订单时间"))
            {
                StrSql += "Ord_CreateDatetime AS 订单时间,";
            }

            if (dictColumns.ContainsKey("取件状态"))
            {
                // The result is 'OK' only when the sum of Ords_ProductPickupIntStatus over the
                // order's status rows equals twice the number of those rows. For example, three
                // rows summing to 6 give 'OK', and three rows summing to 5 give '未取'. An order
                // with no status rows compares 0 with a null sum, which is not true, so it shows
                // '未取'.
                StrSql += "(case when ((select Count(ID) from tb_ErpOrderDigitalStatus where Ords_OrdNumber = Ord_Number) * 2) = (select Sum(Ords_ProductPickupIntStatus) from tb_ErpOrderDigitalStatus where Ords_OrdNumber = Ord_Number) then 'OK' else '未取' End) AS 取件状态,";
            }

            if (dictColumns.ContainsKey("会员卡号"))
            {
                StrSql += "Mc_CradNumber AS 会员卡号,";
            }

            // A non-empty StrOrderBy is required, because " Order By " is always appended. The
            // trailing semicolon ends this statement so that the WITH clause that follows begins a
            // new one.
            StrSql = StrSql.TrimEnd(',') + " from tb_ErpOrder " +
"Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber " +
"Left Join dbo.BView_OrderAmount on Order_Number = Ord_Number where Ord_Class = '1' " + StrQueryCondition + " Order By " + StrOrderBy + ";";

            // A second result set counts the orders that match the same joins and filters, without
            // TOP. Group By Ord_Number collapses duplicates produced by the joins, so CountID is
            // the number of distinct orders and can be used for paging.
            StrSql += "with t AS (select Ord_Number from tb_ErpOrder Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber " +
"Left Join dbo.BView_OrderAmount on Order_Number = Ord_Number where Ord_Class = '1' " + StrQueryCondition + " Group By Ord_Number)" +
"select Count(Ord_Number) AS CountID from t;";

            // The whole DataSet is returned. Tables[0] holds the rows and Tables[1] holds a single
            // CountID row.
            return orbll.GetView_Custom(StrSql);
        }

        /// <summary>
        /// 获取数据_订单数字点拍页_未完成
        /// </summary>
        /// <param name="StrQueryCondition"></param>
        /// <returns></returns>
        public static DataTable GetData_OrderDigitalArrangeNotCompleted(string StrQueryCondition)
        {
            // Each of t1–t4 counts digital rows per assigned person for one role: early repair,
            // refinement, design and photo sending. Only rows whose status is '0' or '1' and whose
            // name is neither empty nor null are counted. The stored names are matched against
            // User_EmployeeID, isnull turns a role with no rows into 0, and the WHERE keeps only
            // users with at least one count. For example, a user with two open early-repair rows
            // and nothing else returns 2, 0, 0, 0.
            string StrSql = "with t1 AS (select Ordv_ReservationEarlyRepairName,Count(ID) AS Ord_EarlyRepairCout from tb_ErpOrderDigital Where Ordv_EarlyRepairStatus in ('0','1') And Ordv_ReservationEarlyRepairName != '' And Ordv_ReservationEarlyRepairName is not null Group By Ordv_ReservationEarlyRepairName ),t2 AS (select Ordv_ReservationRefinementName,Count(ID) AS Ord_RefinementCount from tb_ErpOrderDigital Where Ordv_RefinementStatus in ('0','1') And Ordv_ReservationRefinementName != '' And Ordv_ReservationRefinementName is not null Group By Ordv_ReservationRefinementName ),t3 AS (select Ordv_ReservationDesignerName,Count(ID) AS Ord_DesignerCount from tb_ErpOrderDigital Where Ordv_DesignerStatus in ('0','1') And Ordv_ReservationDesignerName != '' And Ordv_ReservationDesignerName is not null Group By Ordv_ReservationDesignerName ),t4 AS (select Ordv_ReservationSendPhotoName,Count(ID) AS Ord_SendPhotoCount from tb_ErpOrderDigital Where Ordv_ReservationSendPhotoStatus in ('0','1') And Ordv_ReservationSendPhotoName != '' And Ordv_ReservationSendPhotoName is not null Group By Ordv_ReservationSendPhotoName )select User_Name,isnull(Ord_EarlyRepairCout,0) AS Ord_EarlyRepairCout,isnull(Ord_RefinementCount,0) AS Ord_RefinementCount,isnull(Ord_DesignerCount,0) AS Ord_DesignerCount,isnull(Ord_SendPhotoCount,0) AS Ord_SendPhotoCount from tb_ErpUser Left Join t1 on Ordv_ReservationEarlyRepairName = User_EmployeeID Left Join t2 on Ordv_ReservationRefinementName = User_EmployeeID Left Join t3 on Ordv_ReservationDesignerName = User_EmployeeID Left Join t4 on Ordv_ReservationSendPhotoName = User_EmployeeID where (Ord_EarlyRepairCout is not null) OR (Ord_RefinementCount is not null) OR (Ord_DesignerCount is not null) OR (Ord_SendPhotoCount is not null) " + StrQueryCondition;

            // Only the first result table is returned, because the statement ends in a single
            // SELECT.
            return orbll.GetView_Custom(StrSql).Tables[0];
        }

        /// <summary>
        /// 获取数据_订单数字点拍页_已组织成工作任务
        /// </summary>
        /// <param name="StrQueryCondition"></param>
        /// <returns></returns>
        public static DataTable GetData_OrderDigitalArrangeWorkDigital(string StrQueryCondition)
        {
            // Each role column joins two function results with '/', a user name from
            // fn_CheckUserIDGetUserName and a status text, and each deadline passes through
            // fn_CheckDateTime and then fn_CheckDateTimeReturn_Date. The status table is joined on
            // Ordv_ViceNumber, so there is one row per digital sub-order. Unlike the other
            // builders, StrQueryCondition follows "WHERE " directly. It must therefore be a
            // complete, non-empty condition that does not start with And.
            string StrSql = "select Ord_Number,Ordv_ViceNumber," +
"Ord_SinceOrderNumber AS 订单号," +
"Cus_Name AS 客户姓名," +
"Cus_Sex_cs AS 客户性别," +
"Cus_Telephone AS 客户电话," +
"dbo.fn_CheckOrderType(Ord_Type) AS 订单类型," +
"Ords_SightsName AS 拍摄名称," +
"dbo.fn_CheckUserIDGetUserName(Ordv_ReservationEarlyRepairName) + '/' + dbo.fn_CheckOrderEarlyRepairStatus(Ordv_EarlyRepairStatus) AS 初修," +
"dbo.fn_CheckDateTimeReturn_Date(dbo.fn_CheckDateTime(Ordv_ReservationEarlyRepairTime)) AS 初修完成期限," +
"dbo.fn_CheckUserIDGetUserName(Ordv_ReservationDesignerName) + '/' + dbo.fn_CheckOrderDesignerStatus(Ordv_DesignerStatus) AS 设计," +
"dbo.fn_CheckDateTimeReturn_Date(dbo.fn_CheckDateTime(Ordv_ReservationDesignerTime)) AS 设计完成期限," +
"dbo.fn_CheckUserIDGetUserName(Ordv_ReservationRefinementName) + '/' + dbo.fn_CheckOrderRefinementStatus(Ordv_RefinementStatus) AS 精修," +
"dbo.fn_CheckDateTimeReturn_Date(dbo.fn_CheckDateTime(Ordv_ReservationRefinementTime)) AS 精修完成期限 " +
"FROM tb_ErpOrderDigital " +
"Left Join dbo.tb_ErpOrder ON Ord_Number = Ordv_Number " +
"Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber " +
"Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber " +
"WHERE " + StrQueryCondition;

            // Only the first result table is returned, because the statement contains a single
            // SELECT.
            return orbll.GetView_Custom(StrSql).Tables[0];
        }
        /// <summary>
        /// Returns one page of rows for the monitoring stage named by strType, filtered by shop and
        /// keyword. pageIndex is 1-based and must be at least 1. An unrecognised strType returns an
        /// empty list.
        /// </summary>
        public static List<dynamic> GetProcessMonitoring(string strType, string shopSysNo, string keyWord, int day, int pageIndex, int pageSize)
        {
            string strQueryCondition = "";
            string strQueryCondition2 = "";

            // The shop filter is always applied. A null shopSysNo becomes '' and single quotes are
            // doubled, so the value stays inside one SQL string literal.
            strQueryCondition += $" and  Ord_DividedShop = '{(shopSysNo ?? "").Replace("'", "''")}' ";
            
            // When a keyword is given, every stage below skips its day threshold, so matches of
            // any age are listed.
            if (!string.IsNullOrEmpty(keyWord))
            {
                strQueryCondition += GetQueryTextQueryCondition(keyWord);
            }

            Dictionary<string, string> dict;
            // dt starts as an empty table, so the default branch falls through to the paging code
            // and produces an empty list.
            DataTable dt = new DataTable();
            switch (strType)
            {
                case "已定未拍":
                    // Each name becomes a dictionary key. Only keys that the builder tests change
                    // the SQL, so names such as Ord_Number, which the builder always selects, have
                    // no effect.
                    dict = GetDictionaryList("Ord_Number,Ordv_ViceNumber,订单号,客户姓名,客户性别,客户电话,订单类型,接单人,套系名称,套系价格,结婚日期,欠款,超出天数,下单日期,拍摄名称,拍照状态,摄影师,化妆师,引导师,预定时间,宝宝生日,客服人员,沟通时间,沟通状态,沟通备注");
                    if (string.IsNullOrEmpty(keyWord))
                    {
                        // This fragment is applied in the outer query over the CTE t, which is why
                        // it can use the alias 超出天数. For example, day = 7 gives " And 超出天数 >= 7",
                        // which keeps rows at least seven days old.
                        strQueryCondition2 = " And 超出天数 >= " + day;
                    }
                    // The ORDER BY columns must exist in t. GetData_ProcessMonitorNotShot always
                    // selects Ord_CreateDateTime and Ordv_DigitalNumber for this purpose.
                    dt = GetData_ProcessMonitorNotShot(dict, strQueryCondition, strQueryCondition2, "Ord_CreateDateTime ASC,Ordv_DigitalNumber");

                    break;
                case "已拍未拍完":
                    dict = GetDictionaryList("Ord_Number,Ordv_ViceNumber,订单号,客户姓名,客户性别,客户电话,订单类型,接单人,套系名称,套系价格,结婚日期,欠款,超出天数,开拍日期,拍摄名称,拍照状态,摄影师,化妆师,引导师,预定时间,客服人员,沟通时间,沟通状态,沟通备注");
                    if (string.IsNullOrEmpty(keyWord))
                    {
                        strQueryCondition2 = " And 超出天数 >= " + day;
                    }
                    // GetData_ProcessMonitorNotShotIn always selects Ords_PhotographMinTime,
                    // Ord_Number and Ordv_DigitalNumber, which this ordering relies on.
                    dt = GetData_ProcessMonitorNotShotIn(dict, strQueryCondition, strQueryCondition2, "Ords_PhotographMinTime ASC,Ord_Number,Ordv_DigitalNumber");

                    break;
                case "已拍未修":
                    dict = GetDictionaryList("Ord_Number,Ordv_ViceNumber,订单号,客户姓名,客户性别,客户电话,订单类型,接单人,套系名称,套系价格,结婚日期,欠款,超出天数,拍摄时间,拍摄名称,拍照状态,摄影师,选片状态,选片师,预定时间,客服人员,沟通时间,沟通状态,沟通备注");
                    if (string.IsNullOrEmpty(keyWord))
                    {
                        strQueryCondition2 = " And 超出天数 >= " + day;
                    }
                    dt = GetData_ProcessMonitorNotRepair(dict, strQueryCondition, strQueryCondition2, "Ords_PhotographMaxTime ASC,Ord_Number,Ordv_DigitalNumber");

                    break;
                case "已拍未选":
                    dict = GetDictionaryList("Ord_Number,Ordv_ViceNumber,订单号,客户姓名,客户性别,客户电话,订单类型,接单人,套系名称,套系价格,结婚日期,欠款,超出天数,拍摄时间,拍摄名称,拍照状态,摄影师,选片状态,选片师,预定时间,客服人员,沟通时间,沟通状态,沟通备注");
                    if (string.IsNullOrEmpty(keyWord))
                    {
                        strQueryCondition2 = " And 超出天数 >= " + day;
                    }
                    dt = GetData_ProcessMonitorNotSelected(dict, strQueryCondition, strQueryCondition2, "Ords_PhotographMaxTime ASC,Ord_Number,Ordv_DigitalNumber");
                    break;
                case "已修未选":
                    dict = GetDictionaryList("Ord_Number,Ordv_ViceNumber,订单号,客户姓名,客户性别,客户电话,订单类型,接单人,套系名称,套系价格,结婚日期,欠款,拍摄名称,超出天数,初修日期,初修状态,初修师,选片状态,选片师,预定时间,客服人员,沟通时间,沟通状态,沟通备注");
                    if (string.IsNullOrEmpty(keyWord))
                    {
                        strQueryCondition2 = " And 超出天数 >= " + day;
                    }
                    dt = GetData_ProcessMonitorNotSelected2(dict, strQueryCondition, strQueryCondition2, "Ordv_EarlyRepairTime ASC,Ord_Number,Ordv_DigitalNumber");
                    break;
                case "已选未设计":
                    dict = GetDictionaryList("Ord_Number,Ordv_ViceNumber,订单号,客户姓名,客户性别,客户电话,订单类型,接单人,套系名称,套系价格,结婚日期,欠款,拍摄名称,超出天数,选片日期,选片状态,选片师,设计状态,设计师,预定时间,客服人员,沟通时间,沟通状态,沟通备注");
                    if (string.IsNullOrEmpty(keyWord))
                    {
                        strQueryCondition2 = " And 超出天数 >= " + day;
                    }
                    dt = GetData_ProcessMonitorNotDesign(dict, strQueryCondition, strQueryCondition2, "Ordv_FilmSelectionTime ASC,Ord_Number,Ordv_DigitalNumber");
                    break;
                case "已选未发片":
                    dict = GetDictionaryList("PID,Ord_Number,Ordv_ViceNumber,订单号,客户姓名,客户性别,客户电话,订单类型,接单人,套系名称,套系价格,结婚日期,欠款,拍摄名称,超出天数,选片日期,选片状态,选片师,商品名称,预定时间,发片状态,客服人员,沟通时间,沟通状态,沟通备注,商品备注");
                    if (string.IsNullOrEmpty(keyWord))
                    {
                        strQueryCondition2 = " And 超出天数 >= " + day;
                    }
                    dt = GetData_ProcessMonitorNotDesign(dict, strQueryCondition, strQueryCondition2, "Ordv_FilmSelectionTime ASC,Ord_Number,Ordv_DigitalNumber");
                    break;
                case "已设计未看":
                    dict = GetDictionaryList("Ord_Number,Ordv_ViceNumber,订单号,客户姓名,客户性别,客户电话,订单类型,接单人,套系名称,套系价格,结婚日期,欠款,拍摄名称,超出天数,设计日期,设计师,设计状态,看样状态,看样师,预定时间,客服人员,沟通时间,沟通状态,沟通备注");
                    if (string.IsNullOrEmpty(keyWord))
                    {
                        strQueryCondition2 = " And 超出天数 >= " + day;
                    }
                    dt = GetData_ProcessMonitorNotDesign(dict, strQueryCondition, strQueryCondition2, "Ordv_DesignerTime ASC,Ord_Number,Ordv_DigitalNumber");
                    break;
                case "已看未发片":
                    dict = GetDictionaryList("PID,Ord_Number,Ordv_ViceNumber,订单号,客户姓名,客户性别,客户电话,订单类型,接单人,套系名称,套系价格,结婚日期,欠款,拍摄名称,超出天数,看版日期,看版师,看版状态,商品名称,发片状态,预定时间,客服人员,沟通时间,沟通状态,沟通备注,商品备注");
                    if (string.IsNullOrEmpty(keyWord))
                    {
                        strQueryCondition2 = " And 超出天数 >= " + day;
                    }
                    dt = GetData_ProcessMonitorNotDesign(dict, strQueryCondition, strQueryCondition2, "Ordv_LookDesignTime ASC,Ord_Number,Ordv_DigitalNumber");
                    break;
                case "已发未回件":
                    dict = GetDictionaryList("PID,Ord_Number,Ordv_ViceNumber,订单号,客户姓名,客户性别,客户电话,订单类型,接单人,套系名称,套系价格,结婚日期,欠款,拍摄名称,商品名称,超出天数,发片日期,发片状态,发片师,完成状态,取件状态,取件日期,客服人员,沟通时间,沟通状态,沟通备注,商品备注");
                    if (string.IsNullOrEmpty(keyWord))
                    {
                        strQueryCondition2 = " And 超出天数 >= " + day;
                    }
                    dt = GetData_ProcessMonitorNotDesign(dict, strQueryCondition, strQueryCondition2, "OPlist_SendTime ASC,Ord_Number,Ordv_DigitalNumber");

                    break;
                case "部分回件未取":
                    dict = GetDictionaryList("PID,Ord_Number,Ordv_ViceNumber,订单号,客户姓名,客户性别,客户电话,订单类型,接单人,套系名称,套系价格,结婚日期,欠款,拍摄名称,商品名称,超出天数,完成日期,完成状态,完成师,预定时间,客服人员,沟通时间,沟通状态,沟通备注,商品备注");
                    if (string.IsNullOrEmpty(keyWord))
                    {
                        strQueryCondition2 = " And 超出天数 >= " + day;
                    }
                    // This stage filter is added to the inner query's conditions, not to
                    // strQueryCondition2, because Ords_ProductCompletedStatus is not among the
                    // columns exposed by t.
                    strQueryCondition += " And Ords_ProductCompletedStatus in ('部分完成','OK')";
                    dt = GetData_ProcessMonitorNotDesign(dict, strQueryCondition, strQueryCondition2, "OPlist_CompletedTime ASC,Ord_Number,Ordv_DigitalNumber");
                    break;
                case "全部回件未取":
                    dict = GetDictionaryList("Ord_Number,Ordv_ViceNumber,订单号,客户姓名,客户电话,订单类型,拍摄名称,超出天数,完成日期,完成状态,预定时间,客服人员,沟通时间,沟通状态,沟通备注");
                    if (string.IsNullOrEmpty(keyWord))
                    {
                        strQueryCondition2 = " And 超出天数 >= " + day;
                    }
                    // This narrows to sub-orders whose completed status is 'OK', in contrast to
                    // the previous stage, which also accepts '部分完成'.
                    strQueryCondition += " And Ords_ProductCompletedStatus = 'OK'";
                    dt = GetData_ProcessMonitorNotDesign(dict, strQueryCondition, strQueryCondition2, "Ords_ProductCompletedTime,Ord_Number,Ordv_DigitalNumber");
                    break;
                default:
                    break;
            }

            // showCount is the smaller of the row count and pageIndex * pageSize, which marks the
            // exclusive end of the page. For example, with 45 rows and pageSize 20, pageIndex 2
            // covers rows 20–39 and pageIndex 3 covers rows 40–44. pageIndex 4 starts at 60, so
            // the loop does not run and the result is empty.
            int showCount = 0;
            if (dt.Rows.Count > pageIndex * pageSize)
            {
                showCount = pageIndex * pageSize;
            }
            else
            {
                showCount = dt.Rows.Count;
            }
            var list = new List<dynamic>();
            // The page start is (pageIndex − 1) * pageSize. pageIndex 0 would give a negative
            // start, which is why pageIndex must be at least 1.
            for (int i = (pageIndex - 1) * pageSize; i < showCount; i++)
            {
                // The ExpandoObject is filled through its IDictionary view, so every DataTable
                // column becomes a property named after the column.
                dynamic dm = new ExpandoObject();
                IDictionary<string, Object> ido = dm;

                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    // Every value is stored as a string via ToString, so DBNull becomes an empty
                    // string and dates and numbers are formatted with the current culture.
                    ido.Add(dt.Columns[j].ColumnName, dt.Rows[i][dt.Columns[j].ColumnName].ToString());
                }

                list.Add(dm);
            }

            return list;
        }
        /// <summary>
        /// Splits a comma-separated list into a dictionary whose keys and values are the same text.
        /// Names are not trimmed, so a space after a comma becomes part of the key. A repeated name
        /// makes Dictionary.Add throw.
        /// </summary>
        private static Dictionary<string, string> GetDictionaryList(string colum)
        {
            var dict = new Dictionary<string, string>();
            var columArry = colum.Split(',');
            foreach (var item in columArry)
            {
                dict.Add(item,item);
            }
            return dict;
        }
        /// <summary>
        /// Turns free search text into one " And ..." condition. Only the first matching kind of
        /// text is used, checked in this order: Chinese, number, English, order number. Text that
        /// fits none of these, or is only whitespace, returns an empty string. A null StrText would
        /// fail at Trim, so callers check it first.
        /// </summary>
        private static string GetQueryTextQueryCondition(string StrText)
        {
            string result = "";
            if (!string.IsNullOrEmpty(StrText.Trim()))
            {
                // Lowercasing affects the pinyin search. Single quotes are doubled so the text
                // stays inside the LIKE literals built below.
                StrText = StrText.Trim().ToLower().Replace("'", "''");
                // Slashes are removed only for this check and the English check. The LIKE pattern
                // still contains them.
                if (Command_Validate.IsChinese(StrText.Replace("/", "")))
                {
                    result = " And Cus_Name like '%" + StrText.Trim() + "%'";
                }
                else if (Command_Validate.IsNumber(StrText))
                {
                    // The Ordernumbersearch local setting decides whether a numeric keyword also
                    // matches order numbers or only phone numbers. For example, "138" with the
                    // setting on matches either field containing 138.
                    if (MY_LocalSettings.MyLocalSettings.Ordernumbersearch)
                    {
                        result = " And (Ord_SinceOrderNumber like '%" + StrText.Trim() + "%' or Cus_Telephone like '%" + StrText.Trim() + "%')";
                    }
                    else
                    {
                        result = result + " And Cus_Telephone like '%" + StrText.Trim() + "%'";
                    }
                }
                else if (Command_Validate.IsEnglish(StrText.Replace("/", "")))
                {
                    result = " And Cus_Name_py like '%" + StrText.Trim() + "%'";
                }
                else if (Command_Validate.IsOrderNumber(StrText))
                {
                    // Order numbers use a prefix match with no leading %, unlike the contains
                    // matches above.
                    result = " And Ord_SinceOrderNumber like '" + StrText.Trim() + "%'";
                }
            }
            return result;
        }
        /// <summary>
        /// Lists photography rows with status '0' or '2' whose pickup status is 0 or 1. 超出天数 is
        /// counted from order creation. The SELECT is wrapped in a CTE so the day threshold and
        /// ordering can use the computed alias.
        /// </summary>
        public static DataTable GetData_ProcessMonitorNotShot(Dictionary<string, string> dictColumns, string StrQueryCondition, string StrQueryCondition2, string StrOrderBy)
        {
            string StrSql = "SELECT Ord_Number,Ordv_ViceNumber,Ordv_DigitalNumber,Ord_SinceOrderNumber AS 订单号," +
"Cus_Name AS 客户姓名,";

            if (dictColumns.ContainsKey("客户性别"))
            {
                StrSql += "Cus_Sex_cs AS 客户性别,";
            }

            if (dictColumns.ContainsKey("客户电话"))
            {
                StrSql += "Cus_Telephone AS 客户电话,";
            }

            if (dictColumns.ContainsKey("订单类型"))
            {
                StrSql += "Ord_Type AS 订单类型,";
            }

            if (dictColumns.ContainsKey("接单人"))
            {
                StrSql += "Ord_OrderPersonName AS 接单人,";
            }

            if (dictColumns.ContainsKey("套系名称"))
            {
                StrSql += "Ord_SeriesName AS 套系名称,";
            }

            if (dictColumns.ContainsKey("套系价格"))
            {
                StrSql += "Ord_SeriesPrice AS 套系价格,";
            }

            if (dictColumns.ContainsKey("结婚日期"))
            {
                StrSql += "GregorianCalendar_DayForMarriage AS 结婚日期,";
            }

            if (dictColumns.ContainsKey("欠款"))
            {
                StrSql += "(套系金额 + isnull(加挑金额,0) - isnull(收款金额,0)) AS 欠款,";
            }

            if (dictColumns.ContainsKey("下单日期"))
            {
                StrSql += "Ord_CreateDateTime AS 下单日期,";
            }

            if (dictColumns.ContainsKey("拍摄名称"))
            {
                StrSql += "Ordpg_Sights as 拍摄名称,";
            }

            if (dictColumns.ContainsKey("拍照状态"))
            {
                StrSql += "Ordpg_PhotographyStatus AS 拍照状态,";
            }

            if (dictColumns.ContainsKey("摄影师"))
            {
                StrSql += "Ordpg_ReservationPhotographyName AS 摄影师,";
            }

            if (dictColumns.ContainsKey("化妆师"))
            {
                StrSql += "Ordpg_ReservationMakeupArtist AS 化妆师,";
            }

            if (dictColumns.ContainsKey("引导师"))
            {
                StrSql += "Ordpg_ReservationBootDivision AS 引导师,";
            }

            if (dictColumns.ContainsKey("预定时间"))
            {
                StrSql += "Ordpg_ReservationPhotographyTime AS 预定时间,";
            }

            if (dictColumns.ContainsKey("宝宝生日"))
            {
                // A null birthday becomes an empty string, and '_农历' is appended when
                // Cus_BirthdayLunar is '1'. For example, a lunar birthday gives "<date>_农历".
                StrSql += "isnull(Cus_Birthday,'') + (case when Cus_BirthdayLunar = '1' then '_农历' else '' end) AS 宝宝生日,";
            }

            if (dictColumns.ContainsKey("客服人员"))
            {
                StrSql += "客服人员,";
            }

            if (dictColumns.ContainsKey("沟通时间"))
            {
                StrSql += "沟通时间,";
            }

            if (dictColumns.ContainsKey("沟通状态"))
            {
                StrSql += "沟通状态,";
            }

            if (dictColumns.ContainsKey("沟通备注"))
            {
                StrSql += "沟通备注,";
            }
            // These columns are always selected. 超出天数 is the number of days from creation to
            // today: an order created ten days ago gives 10. The unaliased Ord_CreateDateTime is
            // there because the caller's ORDER BY runs on t and can only see t's columns.
            StrSql += "(datediff(day, Ord_CreateDateTime, getdate())) AS 超出天数,Ordpg_ReservationPhotographyTime,下次提醒时间,Ord_CreateDateTime,";

            // The tbB join keeps only rows whose 注意事项 is '已定未拍', so other stages' records do not
            // attach to these rows. StrQueryCondition must be empty or start with And.
            StrSql = StrSql.TrimEnd(',') + " from tb_ErpOrdersPhotography " +
            "Left Join tb_ErpOrderDigital on Ordv_ViceNumber = Ordpg_ViceNumber " +
            "Left Join tb_ErpOrder on Ord_Number = Ordv_Number " +
            " Left Join tbB on TR_OrdNumber = Ordv_Number and 注意事项 = '已定未拍' " +
            "Left Join BView_OrderAmount on Order_Number = Ord_Number " +
            "Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber " +
            "Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber " +
            "WHERE Ord_Class = '1' and Ordpg_PhotographyStatus in ('0','2') And Ords_ProductPickupIntStatus in (0,1) " + StrQueryCondition;

            // The text from GetData_ProcessMonitorCommunicationRecord must form the start of a
            // WITH list, so that ", t AS (...)" continues it. "where 1=1" lets StrQueryCondition2
            // be empty or begin with And.
            StrSql = GetData_ProcessMonitorCommunicationRecord("") + ", t AS (" + StrSql + ") select * from t where 1=1" + StrQueryCondition2 + " Order by " + StrOrderBy + " ";

            // Only the first result table is returned, because the statement ends in a single
            // SELECT.
            return orbll.GetView_Custom(StrSql).Tables[0];
        }
        /// <summary>
        /// Lists photography rows where Ords_PhotographIntStatus is 1 and the pickup status is 0 or
        /// 1. 超出天数 is counted from Ords_PhotographMinTime rather than order creation.
        /// </summary>
        public static DataTable GetData_ProcessMonitorNotShotIn(Dictionary<string, string> dictColumns, string StrQueryCondition, string StrQueryCondition2, string StrOrderBy)
        {
            string StrSql = "SELECT Ord_Number,Ordv_ViceNumber,Ordv_DigitalNumber,Ord_SinceOrderNumber AS 订单号," +
            "Cus_Name AS 客户姓名,";

            if (dictColumns.ContainsKey("客户性别"))
            {
                StrSql += "Cus_Sex_cs AS 客户性别,";
            }

            if (dictColumns.ContainsKey("客户电话"))
            {
                StrSql += "Cus_Telephone AS 客户电话,";
            }

            if (dictColumns.ContainsKey("订单类型"))
            {
                StrSql += "Ord_Type AS 订单类型,";
            }

            if (dictColumns.ContainsKey("接单人"))
            {
                StrSql += "Ord_OrderPersonName AS 接单人,";
            }

            if (dictColumns.ContainsKey("套系名称"))
            {
                StrSql += "Ord_SeriesName AS 套系名称,";
            }

            if (dictColumns.ContainsKey("套系价格"))
            {
                StrSql += "Ord_SeriesPrice AS 套系价格,";
            }

            if (dictColumns.ContainsKey("结婚日期"))
            {
                StrSql += "GregorianCalendar_DayForMarriage AS 结婚日期,";
            }

            if (dictColumns.ContainsKey("欠款"))
            {
                StrSql += "(套系金额 + isnull(加挑金额,0) - isnull(收款金额,0)) AS 欠款,";
            }

            if (dictColumns.ContainsKey("开拍日期"))
            {
                StrSql += "Ords_PhotographMinTime AS 开拍日期,";
            }

            if (dictColumns.ContainsKey("拍摄名称"))
            {
                StrSql += "Ordpg_Sights as 拍摄名称,";
            }

            if (dictColumns.ContainsKey("拍照状态"))
            {
                StrSql += "Ordpg_PhotographyStatus AS 拍照状态,";
            }

            if (dictColumns.ContainsKey("摄影师"))
            {
                // The staff and time keys add pairs of raw columns without aliases. In this stage
                // the returned table therefore carries the actual and reserved columns under their
                // database names, not under the Chinese key.
                StrSql += "Ordpg_Photographer,Ordpg_ReservationPhotographyName,";
            }

            if (dictColumns.ContainsKey("化妆师"))
            {
                StrSql += "Ordpg_MakeupArtist,Ordpg_ReservationMakeupArtist,";
            }

            if (dictColumns.ContainsKey("引导师"))
            {
                StrSql += "Ordpg_BootDivision,Ordpg_ReservationBootDivision,";
            }

            if (dictColumns.ContainsKey("预定时间"))
            {
                StrSql += "Ordpg_PhotographyTime,Ordpg_ReservationPhotographyTime,";
            }


            if (dictColumns.ContainsKey("客服人员"))
            {
                StrSql += "客服人员,";
            }

            if (dictColumns.ContainsKey("沟通时间"))
            {
                StrSql += "沟通时间,";
            }

            if (dictColumns.ContainsKey("沟通状态"))
            {
                StrSql += "沟通状态,";
            }

            if (dictColumns.ContainsKey("沟通备注"))
            {
                StrSql += "沟通备注,";
            }

            // There is no trailing comma here, so the TrimEnd below has no effect.
            // Ords_PhotographMinTime is selected because the caller's ORDER BY on t uses it. 超出天数
            // is the number of days since the earliest photograph time: a first shot eight days
            // ago gives 8.
            StrSql += "(datediff(day, Ords_PhotographMinTime, getdate())) AS 超出天数,Ords_PhotographMinTime,下次提醒时间,Ordpg_PhotographyStatus";

            // The tbB join is limited to '已拍未拍完' records. StrQueryCondition must be empty or start
            // with And.
            StrSql = StrSql.TrimEnd(',') + " from tb_ErpOrdersPhotography " +
"Left Join tb_ErpOrderDigital on Ordv_ViceNumber = Ordpg_ViceNumber " +
"Left Join tb_ErpOrder on Ord_Number = Ordv_Number " +
"Left Join tbB on TR_OrdNumber = Ordv_Number And 注意事项 = '已拍未拍完' " +
"Left Join BView_OrderAmount on Order_Number = Ord_Number " +
"Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber " +
"Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber " +
"WHERE Ord_Class = '1' And Ords_PhotographIntStatus = 1 And Ords_ProductPickupIntStatus in (0,1) " + StrQueryCondition;

            // This uses the same wrapping as GetData_ProcessMonitorNotShot, so the threshold on
            // the 超出天数 alias is applied in the outer query over t.
            StrSql = GetData_ProcessMonitorCommunicationRecord("") + ", t AS (" + StrSql + ") select * from t where 1=1" + StrQueryCondition2 + " Order by " + StrOrderBy + " ";

            // Only the first result table is returned, because the statement ends in a single
            // SELECT.
            return orbll.GetView_Custom(StrSql).Tables[0];
        }
    }
}
