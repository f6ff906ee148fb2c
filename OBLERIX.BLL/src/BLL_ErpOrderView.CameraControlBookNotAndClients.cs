/*
 * Builds T-SQL batches for report grids and runs each through orbll.GetView_Custom. The grids
 * cover orders, wedding services, dress selection, customers, call-center tracking and stock
 * movements. Callers pass display labels (the Chinese captions) and raw SQL fragments for
 * conditions and sorting. The first two methods turn labels into real column names, pick the top N
 * vice numbers in a grouped CTE, fold them into a quoted list in a variable, and run a dynamic
 * SELECT limited to that list. The three order-oriented methods also append a count of distinct
 * Ord_Number, so their batch yields detail rows and then a CountID row; the other methods return
 * only the first table of a single query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace OBLERIX.BLL
{
    public partial class BLL_ErpOrderView
    {
        /// <summary>
        /// Returns product-list rows whose vice number is among the first inTopCount vice numbers,
        /// plus a count of distinct orders. listColumns lists the grouping columns, as labels or
        /// raw names. Only the keys of dictColumns choose the labelled output columns; the
        /// dictionary values are never read. StrQueryCondition is pasted right after the joins and
        /// followed by " And ...", so it must carry the WHERE keyword and a complete predicate.
        /// </summary>
        public static DataSet GetData_CameraControlBookTotakePieceNot(Dictionary<string, string> dictColumns, List<string> listColumns, string StrQueryCondition, int inTopCount, string StrOrderBy)
        {
            // Removes the entry from the caller's own list, so the change is still there after the
            // call; it is taken out so it never reaches the GROUP BY text.
            listColumns.Remove("tb_ErpWeddingService.ID");
            string strlistColumns = string.Join(",", listColumns.ToArray());

            // A negative inTopCount leaves this empty, which later becomes "top 100 percent". Zero
            // gives "top 0", so the vice-number list holds only its seed value.
            string strTopSql = "";
            if (inTopCount >= 0)
            {
                strTopSql = "top " + inTopCount;
            }
            //1.创建查询列
            string strCSql = "SELECT Ordv_ViceNumber,";                              
            // Ordv_ViceNumber always leads the inner SELECT because the outer CTE groups and picks
            // by it. The check on Ordv_ViceNumber below sees it is already present and does not
            // add it a second time.
            if (listColumns.Contains("Ord_Number"))
            {
                strCSql += "Ord_Number,";
            }
            if (listColumns.Contains("Ordv_ViceNumber") && !strCSql.Contains("Ordv_ViceNumber,"))
            {
                strCSql += "Ordv_ViceNumber,";
            }
            if (listColumns.Contains("Ord_CreateDateTime"))
            {
                strCSql += "Ord_CreateDateTime,";
            }
            if (listColumns.Contains("Ordv_DigitalNumber"))
            {
                strCSql += "Ordv_DigitalNumber,";
            }
            // Each label block does two things: it adds the real column to the inner SELECT and
            // rewrites the label in the joined GROUP BY text, so every selected column is also
            // grouped. String.Replace matches substrings, so a label that is part of a longer
            // label would also be rewritten inside that longer one.
            if (listColumns.Contains("客户姓名"))
            {
                strCSql += "Cus_Name,";
                strlistColumns = strlistColumns.Replace("客户姓名", "Cus_Name");
            }
            if (listColumns.Contains("客户性别"))
            {
                strCSql += "Cus_Sex_cs,";
                strlistColumns = strlistColumns.Replace("客户性别", "Cus_Sex_cs");
            }
            if (listColumns.Contains("客户电话"))
            {
                strCSql += "Cus_Telephone,";
                strlistColumns = strlistColumns.Replace("客户电话", "Cus_Telephone");
            }
            if (listColumns.Contains("订单类型"))
            {
                strCSql += "Ord_Type,";
                strlistColumns = strlistColumns.Replace("订单类型", "Ord_Type");
            }
            if (listColumns.Contains("接单人"))
            {
                strCSql += "Ord_OrderPersonName,";
                strlistColumns = strlistColumns.Replace("接单人", "Ord_OrderPersonName");
            }
            if (listColumns.Contains("套系名称"))
            {
                strCSql += "Ord_SeriesName,";
                strlistColumns = strlistColumns.Replace("套系名称", "Ord_SeriesName");
            }
            if (listColumns.Contains("套系价格"))
            {
                strCSql += "Ord_SeriesPrice,";
                strlistColumns = strlistColumns.Replace("套系价格", "Ord_SeriesPrice");
            }
            if (listColumns.Contains("婚期"))
            {
                strCSql += "GregorianCalendar_DayForMarriage,";
                strlistColumns = strlistColumns.Replace("婚期", "GregorianCalendar_DayForMarriage");
            }
            if (listColumns.Contains("拍摄名称"))
            {
                strCSql += "Ords_SightsName,";
                strlistColumns = strlistColumns.Replace("拍摄名称", "Ords_SightsName");
            }
            if (listColumns.Contains("商品名称"))
            {
                strCSql += "OPlist_ProdName,";
                strlistColumns = strlistColumns.Replace("商品名称", "OPlist_ProdName");
            }
            if (listColumns.Contains("取件状态"))
            {
                strCSql += "OPlist_PickupStatus,";
                strlistColumns = strlistColumns.Replace("取件状态", "OPlist_PickupStatus");
            }
            if (listColumns.Contains("完成状态"))
            {
                strCSql += "OPlist_CompletedStatus,";
                strlistColumns = strlistColumns.Replace("完成状态", "OPlist_CompletedStatus");
            }
            if (listColumns.Contains("取件日期"))
            {
                strCSql += "OPlist_ReservationTakeTime,";
                strlistColumns = strlistColumns.Replace("取件日期", "OPlist_ReservationTakeTime");
            }
            if (listColumns.Contains("取件人"))
            {
                strCSql += "OPlist_ReservationTakeName,";
                strlistColumns = strlistColumns.Replace("取件人", "OPlist_ReservationTakeName");
            }
            if (listColumns.Contains("加急"))
            {
                strCSql += "OPlist_IsExpedited,";
                // 加急 is a prefix of 加急日期, so the longer label is replaced first. Example:
                // "加急,加急日期" becomes "加急,OPlist_ReservationTakeTime" and then
                // "OPlist_IsExpedited,OPlist_ReservationTakeTime". In the other order the text
                // would end up as "OPlist_IsExpedited日期".
                strlistColumns = strlistColumns.Replace("加急日期", "OPlist_ReservationTakeTime").Replace("加急", "OPlist_IsExpedited");
            }
            if (listColumns.Contains("加急日期"))
            {
                // 加急日期 reads the same column as 取件日期, so the column is selected only if it is not
                // already there. It needs no trailing comma because it is the last possible
                // column.
                if (!strCSql.Contains("OPlist_ReservationTakeTime"))
                {
                    strCSql += "OPlist_ReservationTakeTime";
                }
                strlistColumns = strlistColumns.Replace("加急日期", "OPlist_ReservationTakeTime");
            }

            // The ORDER BY text gets the same label-to-column mapping, because t1 sorts the inner
            // CTE, whose columns carry real names rather than labels.
            if (StrOrderBy.IndexOf("客户姓名") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("客户姓名", "Cus_Name");
            }
            if (StrOrderBy.IndexOf("客户性别") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("客户性别", "Cus_Sex_cs");
            }
            if (StrOrderBy.IndexOf("客户电话") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("客户电话", "Cus_Telephone");
            }
            if (StrOrderBy.IndexOf("订单类型") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("订单类型", "Ord_Type");
            }
            if (StrOrderBy.IndexOf("接单人") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("接单人", "Ord_OrderPersonName");
            }
            if (StrOrderBy.IndexOf("套系名称") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("套系名称", "Ord_SeriesName");
            }
            if (StrOrderBy.IndexOf("套系价格") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("套系价格", "Ord_SeriesPrice");
            }
            if (StrOrderBy.IndexOf("婚期") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("婚期", "GregorianCalendar_DayForMarriage");
            }
            if (StrOrderBy.IndexOf("拍摄名称") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("拍摄名称", "Ords_SightsName");
            }
            if (StrOrderBy.IndexOf("商品名称") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("商品名称", "OPlist_ProdName");
            }
            if (StrOrderBy.IndexOf("取件状态") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("取件状态", "OPlist_PickupStatus");
            }
            if (StrOrderBy.IndexOf("完成状态") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("完成状态", "OPlist_CompletedStatus");
            }
            if (StrOrderBy.IndexOf("取件日期") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("取件日期", "OPlist_ReservationTakeTime");
            }
            if (StrOrderBy.IndexOf("取件人") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("取件人", "OPlist_ReservationTakeName");
            }
            // Same prefix rule as for the GROUP BY text: 加急日期 is rewritten before 加急.
            if (StrOrderBy.IndexOf("加急") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("加急日期", "OPlist_ReservationTakeTime").Replace("加急", "OPlist_IsExpedited");
            }
            if (StrOrderBy.IndexOf("加急日期") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("加急日期", "OPlist_ReservationTakeTime");
            }

           

            // Counts distinct orders (grouped by Ord_Number) over the same joins and condition. It
            // ignores the TOP limit and the sights-name filter applied to the detail rows, so it
            // gives the full number of matching orders.
            string strSqla = "with t AS (select Ord_Number from dbo.tb_ErpOrderProductList Left Join dbo.tb_ErpOrder on Ord_Number = OPlist_OrderNumber Left Join tb_ErpOrderDigital on Ordv_ViceNumber = OPlist_ViceNumber Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber Left Join tempTB_AggregationCustomer on tb_ErpOrder.Ord_Number = GP_OrderNumber " + StrQueryCondition + " And Ordv_ViceNumber is not null Group By Ord_Number)select Count(Ord_Number) AS CountID from t";

            DataSet myds;
            

            //2.创建查询条件
            strCSql = strCSql.TrimEnd(',') + " from dbo.tb_ErpOrderProductList Left Join dbo.tb_ErpOrder on Ord_Number = OPlist_OrderNumber Left Join tb_ErpOrderDigital on Ordv_ViceNumber = OPlist_ViceNumber Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber Left Join tempTB_AggregationCustomer on tb_ErpOrder.Ord_Number = GP_OrderNumber " + StrQueryCondition + " And Ordv_ViceNumber is not null Group By Ordv_ViceNumber," + strlistColumns;
            
            // First step of the batch. CTE t holds one grouped row per vice number, t1 takes the
            // top N in the requested order, and the assignment SELECT folds them into
            // @OrdersPerson. Trace for V1 and V2: the seed gives "'0'", then "'0','V1'", then
            // "'0','V1','V2'"; the seed keeps the IN list non-empty when nothing matches. "top 100
            // percent" is used without a limit because SQL Server rejects ORDER BY in a CTE that
            // has no TOP. tb_ErpWeddingService.ID and a trailing comma are stripped from the sort
            // text because t has no such column.
            strCSql = "Declare @OrdersPerson varchar(max);With t AS (" + strCSql + "),t1 AS(select " + (strTopSql == "" ? "top 100 percent" : strTopSql) + " Ordv_ViceNumber from t Order By " + StrOrderBy.Replace("tb_ErpWeddingService.ID", "").TrimEnd(',') + ") select @OrdersPerson=isnull(@OrdersPerson,'''0''')+','''+ cast(Ordv_ViceNumber as nvarchar(20))+'''' from t1; ";
            // From here on the text is inside a single-quoted SQL literal being assigned to
            // @OrdersPerson. Every quote meant for the inner query must therefore be doubled.
            // PPID, Ord_Number, Ordv_ViceNumber and 订单号 are always output.
            strCSql += "set @OrdersPerson = 'SELECT tb_ErpOrderProductList.ID AS PPID,Ord_Number,Ordv_ViceNumber,Ord_SinceOrderNumber AS 订单号,";

            // Output columns follow the keys of dictColumns and are aliased back to the display
            // labels, separately from listColumns. This query is not grouped, so a key missing
            // from listColumns can still be shown.
            if (dictColumns.ContainsKey("客户姓名"))
            {
                strCSql += "Cus_Name AS 客户姓名,";
            }
            if (dictColumns.ContainsKey("客户性别"))
            {
                strCSql += "Cus_Sex_cs AS 客户性别,";
            }
            if (dictColumns.ContainsKey("客户电话"))
            {
                strCSql += "Cus_Telephone AS 客户电话,";
            }
            if (dictColumns.ContainsKey("订单类型"))
            {
                strCSql += "Ord_Type AS 订单类型,";
            }
            if (dictColumns.ContainsKey("接单人"))
            {
                strCSql += "Ord_OrderPersonName AS 接单人,";
            }
            if (dictColumns.ContainsKey("套系名称"))
            {
                strCSql += "Ord_SeriesName AS 套系名称,";
            }
            if (dictColumns.ContainsKey("套系价格"))
            {
                strCSql += "Ord_SeriesPrice AS 套系价格,";
            }
            if (dictColumns.ContainsKey("婚期"))
            {
                strCSql += "GregorianCalendar_DayForMarriage AS 婚期,";
            }
            if (dictColumns.ContainsKey("拍摄名称"))
            {
                strCSql += "Ords_SightsName AS 拍摄名称,";
            }
            if (dictColumns.ContainsKey("商品名称"))
            {
                strCSql += "OPlist_ProdName AS 商品名称,";
            }
            if (dictColumns.ContainsKey("取件状态"))
            {
                strCSql += "OPlist_PickupStatus AS 取件状态,";
            }
            if (dictColumns.ContainsKey("完成状态"))
            {
                strCSql += "OPlist_CompletedStatus AS 完成状态,";
            }
            if (dictColumns.ContainsKey("取件日期"))
            {
                strCSql += "OPlist_ReservationTakeTime AS 取件日期,";
            }
            if (dictColumns.ContainsKey("取件人"))
            {
                strCSql += "OPlist_ReservationTakeName AS 取件人,";
            }
            if (dictColumns.ContainsKey("加急"))
            {
                strCSql += "OPlist_IsExpedited AS 加急,";
            }
            // Last possible column, so it is written without a trailing comma. The TrimEnd below
            // removes the comma left by whichever earlier block ran last.
            if (dictColumns.ContainsKey("加急日期"))
            {
                strCSql += "OPlist_ReservationTakeTime AS 加急日期";
            }

            // Closes the dynamic query. Quotes in the caller's condition are doubled so they
            // survive inside the literal. The IN clause splices in the list built above, or '0' if
            // it is null. '''' becomes an empty-string comparison once the literal is unescaped.
            // The right side reads @OrdersPerson while it still holds the list, and only then is
            // the variable overwritten with the query text.
            strCSql = strCSql.TrimEnd(',') + " from dbo.tb_ErpOrderProductList Left Join dbo.tb_ErpOrder on Ord_Number = OPlist_OrderNumber Left Join tb_ErpOrderDigital on Ordv_ViceNumber = OPlist_ViceNumber Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber Left Join tempTB_AggregationCustomer on tb_ErpOrder.Ord_Number = GP_OrderNumber " + StrQueryCondition.Replace("'", "''") + " And Ordv_ViceNumber in ('+ isnull(@OrdersPerson,'''0''') +') And Ords_SightsName != '''' Order by " + StrOrderBy + "'; ";
            //3.执行查询
            strCSql += "exec(@OrdersPerson);";
            // The count query is appended after exec, so the batch yields the detail rows first
            // and the CountID row second.
            strCSql += strSqla;
            // The whole multi-statement batch is sent in one call, and the DataSet it returns is
            // handed back unchanged.
            myds = orbll.GetView_Custom(strCSql);
            return myds;
        }


        /// <summary>
        /// Same two-step pattern as the product-list method, but over wedding-service rows keyed by
        /// Ws_ViceNumber with service-specific labels. The final rows carry WID and always include
        /// the customer name. As before, StrQueryCondition must supply the WHERE keyword, since "
        /// And ..." follows it.
        /// </summary>
        public static DataSet GetData_CameraControlBookServiceNot(Dictionary<string, string> dictColumns, List<string> listColumns, string StrQueryCondition, int inTopCount, string StrOrderBy)
        {
            // Changes the caller's list, as in the product-list method.
            listColumns.Remove("tb_ErpWeddingService.ID");
            string strlistColumns = string.Join(",", listColumns.ToArray());

            string strTopSql = "";
            if (inTopCount >= 0)
            {
                strTopSql = "top " + inTopCount;
            }
            //1.创建查询列
            string strCSql = "SELECT Ws_ViceNumber,";
            // Ws_ViceNumber leads the inner SELECT because t1 groups and picks by it.
            if (listColumns.Contains("Ord_Number"))
            {
                strCSql += "Ord_Number,";
            }
            if (listColumns.Contains("Ords_DigitalNumber"))
            {
                strCSql += "Ords_DigitalNumber,";
            }
            if (listColumns.Contains("Ord_CreateDateTime"))
            {
                strCSql += "Ord_CreateDateTime,";
            }
            if (listColumns.Contains("客户姓名"))
            {
                strCSql += "Cus_Name,";
                strlistColumns = strlistColumns.Replace("客户姓名", "Cus_Name");
            }
            if (listColumns.Contains("客户性别"))
            {
                strCSql += "Cus_Sex_cs,";
                strlistColumns = strlistColumns.Replace("客户性别", "Cus_Sex_cs");
            }
            if (listColumns.Contains("客户电话"))
            {
                strCSql += "Cus_Telephone,";
                strlistColumns = strlistColumns.Replace("客户电话", "Cus_Telephone");
            }
            if (listColumns.Contains("订单类型"))
            {
                strCSql += "Ord_Type,";
                strlistColumns = strlistColumns.Replace("订单类型", "Ord_Type");
            }
            if (listColumns.Contains("接单人"))
            {
                strCSql += "Ord_OrderPersonName,";
                strlistColumns = strlistColumns.Replace("接单人", "Ord_OrderPersonName");
            }
            if (listColumns.Contains("套系名称"))
            {
                strCSql += "Ord_SeriesName,";
                strlistColumns = strlistColumns.Replace("套系名称", "Ord_SeriesName");
            }
            if (listColumns.Contains("套系价格"))
            {
                strCSql += "Ord_SeriesPrice,";
                strlistColumns = strlistColumns.Replace("套系价格", "Ord_SeriesPrice");
            }
            if (listColumns.Contains("婚期"))
            {
                strCSql += "GregorianCalendar_DayForMarriage,";
                strlistColumns = strlistColumns.Replace("婚期", "GregorianCalendar_DayForMarriage");
            }
            if (listColumns.Contains("拍摄名称"))
            {
                strCSql += "Ords_SightsName,";
                strlistColumns = strlistColumns.Replace("拍摄名称", "Ords_SightsName");
            }
            // The wedding-service labels are mapped the same way. None of the labels in this
            // method contains another, so the order of the replacements does not matter.
            if (listColumns.Contains("婚庆内容"))
            {
                strCSql += "Ws_ProdName,";
                strlistColumns = strlistColumns.Replace("婚庆内容", "Ws_ProdName");
            }
            if (listColumns.Contains("服务状态"))
            {
                strCSql += "Ws_Status,";
                strlistColumns = strlistColumns.Replace("服务状态", "Ws_Status");
            }
            if (listColumns.Contains("婚庆日期"))
            {
                strCSql += "Ws_WeddingDate,";
                strlistColumns = strlistColumns.Replace("婚庆日期", "Ws_WeddingDate");
            }
            if (listColumns.Contains("服务人员1"))
            {
                strCSql += "Ws_Serviceman1,";
                strlistColumns = strlistColumns.Replace("服务人员1", "Ws_Serviceman1");
            }
            if (listColumns.Contains("服务人员2"))
            {
                strCSql += "Ws_Serviceman2,";
                strlistColumns = strlistColumns.Replace("服务人员2", "Ws_Serviceman2");
            }
            // Last possible column, so it is written without a trailing comma.
            if (listColumns.Contains("服务备注"))
            {
                strCSql += "Ws_Remark";
                strlistColumns = strlistColumns.Replace("服务备注", "Ws_Remark");
            }

            // Maps labels in the sort text to real names so t1 can order the inner CTE.
            if (StrOrderBy.IndexOf("客户姓名") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("客户姓名", "Cus_Name");
            }
            if (StrOrderBy.IndexOf("客户性别") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("客户性别", "Cus_Sex_cs");
            }
            if (StrOrderBy.IndexOf("客户电话") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("客户电话", "Cus_Telephone");
            }
            if (StrOrderBy.IndexOf("订单类型") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("订单类型", "Ord_Type");
            }
            if (StrOrderBy.IndexOf("接单人") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("接单人", "Ord_OrderPersonName");
            }
            if (StrOrderBy.IndexOf("套系名称") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("套系名称", "Ord_SeriesName");
            }
            if (StrOrderBy.IndexOf("套系价格") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("套系价格", "Ord_SeriesPrice");
            }
            if (StrOrderBy.IndexOf("婚期") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("婚期", "GregorianCalendar_DayForMarriage");
            }
            if (StrOrderBy.IndexOf("拍摄名称") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("拍摄名称", "Ords_SightsName");
            }
            if (StrOrderBy.IndexOf("婚庆内容") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("婚庆内容", "Ws_ProdName");
            }
            if (StrOrderBy.IndexOf("服务状态") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("服务状态", "Ws_Status");
            }
            if (StrOrderBy.IndexOf("婚庆日期") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("婚庆日期", "Ws_WeddingDate");
            }
            if (StrOrderBy.IndexOf("服务人员1") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("服务人员1", "Ws_Serviceman1");
            }
            if (StrOrderBy.IndexOf("服务人员2") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("服务人员2", "Ws_Serviceman2");
            }
            if (StrOrderBy.IndexOf("服务备注") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("服务备注", "Ws_Remark");
            }

            // Counts distinct orders over the service joins and the caller's condition, without
            // the TOP limit.
            string strSqla = "with t AS (select Ord_Number from dbo.tb_ErpWeddingService Left Join tb_ErpOrder on Ord_Number = Ws_Number Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ws_ViceNumber " + StrQueryCondition + " And Ws_ViceNumber is not null Group By Ord_Number)select Count(Ord_Number) AS CountID from t";

            DataSet myds;
            

            //2.创建查询条件
            strCSql = strCSql.TrimEnd(',') + " from dbo.tb_ErpWeddingService Left Join tb_ErpOrder on Ord_Number = Ws_Number Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ws_ViceNumber " + StrQueryCondition + " And Ws_ViceNumber is not null Group By Ws_ViceNumber," + strlistColumns;
            // Folds the top N service vice numbers into a seeded quoted list, as in the
            // product-list method. "top 100 percent" is used when there is no limit so that the
            // CTE may keep its ORDER BY.
            strCSql = "Declare @OrdersPerson varchar(max);With t AS (" + strCSql + "),t1 AS(select " + (strTopSql == "" ? "top 100 percent" : strTopSql) + " Ws_ViceNumber from t Order By " + StrOrderBy.Replace("tb_ErpWeddingService.ID", "").TrimEnd(',') + ") select @OrdersPerson=isnull(@OrdersPerson,'''0''')+','''+ cast(Ws_ViceNumber as nvarchar(20))+'''' from t1; ";
            // Opens the dynamic query literal. Cus_Name is listed without any check, so the 客户姓名
            // key in dictColumns has no effect on this output.
            strCSql += "set @OrdersPerson = 'SELECT tb_ErpWeddingService.ID AS WID,Ord_Number,Ord_SinceOrderNumber AS 订单号,Cus_Name AS 客户姓名,";

            if (dictColumns.ContainsKey("客户性别"))
            {
                strCSql += "Cus_Sex_cs AS 客户性别,";
            }
            if (dictColumns.ContainsKey("客户电话"))
            {
                strCSql += "Cus_Telephone AS 客户电话,";
            }
            if (dictColumns.ContainsKey("订单类型"))
            {
                strCSql += "Ord_Type AS 订单类型,";
            }
            if (dictColumns.ContainsKey("接单人"))
            {
                strCSql += "Ord_OrderPersonName AS 接单人,";
            }
            if (dictColumns.ContainsKey("套系名称"))
            {
                strCSql += "Ord_SeriesName AS 套系名称,";
            }
            if (dictColumns.ContainsKey("套系价格"))
            {
                strCSql += "Ord_SeriesPrice AS 套系价格,";
            }
            if (dictColumns.ContainsKey("婚期"))
            {
                strCSql += "GregorianCalendar_DayForMarriage AS 婚期,";
            }
            if (dictColumns.ContainsKey("拍摄名称"))
            {
                strCSql += "Ords_SightsName AS 拍摄名称,";
            }
            if (dictColumns.ContainsKey("婚庆内容"))
            {
                strCSql += "Ws_ProdName AS 婚庆内容,";
            }
            if (dictColumns.ContainsKey("服务状态"))
            {
                strCSql += "Ws_Status AS 服务状态,";
            }
            if (dictColumns.ContainsKey("婚庆日期"))
            {
                strCSql += "Ws_WeddingDate AS 婚庆日期,";
            }
            if (dictColumns.ContainsKey("服务人员1"))
            {
                strCSql += "Ws_Serviceman1 AS 服务人员1,";
            }
            if (dictColumns.ContainsKey("服务人员2"))
            {
                strCSql += "Ws_Serviceman2 AS 服务人员2,";
            }
            // Last possible column, so it is written without a trailing comma.
            if (dictColumns.ContainsKey("服务备注"))
            {
                strCSql += "Ws_Remark AS 服务备注";
            }

            // Doubles the quotes in the caller's condition because it now sits inside the literal,
            // and splices the collected vice-number list (or '0') into the IN clause. exec then
            // runs the query before the count statement.
            strCSql = strCSql.TrimEnd(',') + " from dbo.tb_ErpWeddingService Left Join tb_ErpOrder on Ord_Number = Ws_Number Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ws_ViceNumber " + StrQueryCondition.Replace("'", "''") + " And Ws_ViceNumber in ('+isnull(@OrdersPerson,'''0''')+') Order By " + StrOrderBy + "'; ";
            //3.执行查询
            strCSql += "exec(@OrdersPerson);";
            strCSql += strSqla;
            myds = orbll.GetView_Custom(strCSql);
            return myds;
        }



        /// <summary>
        /// Returns digital-order rows for dress selection plus a distinct-order count in one batch.
        /// There is no vice-number pre-selection, so TOP applies directly to the detail rows. Only
        /// the keys of dictColumns are read. StrQueryCondition is used as-is in both statements.
        /// </summary>
        public static DataSet GetData_CameraControlBookSelectDressNot(Dictionary<string, string> dictColumns, string StrQueryCondition, int inTopCount, string StrOrderBy)
        {
            // A negative inTopCount leaves no TOP clause, so every matching row is returned.
            string strTopSql = "";
            if (inTopCount >= 0)
            {
                strTopSql = "top " + inTopCount;
            }
            //1.创建查询列
            string strCSql = "SELECT " + strTopSql + " Ord_Number,Ordv_ViceNumber,Ord_SinceOrderNumber AS 订单号,";
            // Each key present adds the real column aliased to its display label. The order of
            // these checks sets the column order of the result.
            if (dictColumns.ContainsKey("客户姓名"))
            {
                strCSql += "Cus_Name AS 客户姓名,";
            }
            if (dictColumns.ContainsKey("客户性别"))
            {
                strCSql += "Cus_Sex_cs AS 客户性别,";
            }
            if (dictColumns.ContainsKey("客户电话"))
            {
                strCSql += "Cus_Telephone AS 客户电话,";
            }
            if (dictColumns.ContainsKey("订单类型"))
            {
                strCSql += "Ord_Type AS 订单类型,";
            }
            if (dictColumns.ContainsKey("接单人"))
            {
                strCSql += "Ord_OrderPersonName AS 接单人,";
            }
            if (dictColumns.ContainsKey("套系名称"))
            {
                strCSql += "Ord_SeriesName AS 套系名称,";
            }
            if (dictColumns.ContainsKey("套系价格"))
            {
                strCSql += "Ord_SeriesPrice AS 套系价格,";
            }
            if (dictColumns.ContainsKey("婚期"))
            {
                strCSql += "GregorianCalendar_DayForMarriage AS 婚期,";
            }
            if (dictColumns.ContainsKey("拍摄名称"))
            {
                strCSql += "Ords_SightsName AS 拍摄名称,";
            }
            if (dictColumns.ContainsKey("选礼服状态"))
            {
                strCSql += "Ordv_ClothingStatus AS 选礼服状态,";
            }
            if (dictColumns.ContainsKey("选礼服师"))
            {
                strCSql += "Ordv_ReservationClothingName AS 选礼服师,";
            }
            if (dictColumns.ContainsKey("选礼服时间"))
            {
                strCSql += "Ordv_ReservationClothingTime AS 选礼服时间,";
            }
            if (dictColumns.ContainsKey("安排人员"))
            {
                strCSql += "Ordv_ClothingDispatcher AS 安排人员,";
            }
            // Last possible column, with no trailing comma; the TrimEnd below removes the comma
            // left by any other block.
            if (dictColumns.ContainsKey("安排时间"))
            {
                strCSql += "Ordv_ClothingDispatchTime AS 安排时间";
            }
            //2.创建查询条件
            strCSql = strCSql.TrimEnd(',') + " from dbo.tb_ErpOrderDigital Left Join tb_ErpOrder on Ord_Number = Ordv_Number Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber " + StrQueryCondition + " Order by " + StrOrderBy + ";";
            
            // Second statement of the batch: counts distinct Ord_Number over the same joins and
            // condition, ignoring TOP. The batch therefore gives detail rows and then CountID.
            strCSql += "with t AS (select Ord_Number from dbo.tb_ErpOrderDigital Left Join tb_ErpOrder on Ord_Number = Ordv_Number Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber " + StrQueryCondition + " Group By Ord_Number)select Count(Ord_Number) AS CountID from t";
            //3.执行查询
            return orbll.GetView_Custom(strCSql);
        }

        /// <summary>
        /// Lists customer groups whose order number is empty or null and whose name is not empty,
        /// together with their old-order history. StrQueryCondition is appended after the fixed
        /// WHERE, so it must start with a connective such as And.
        /// </summary>
        public static DataTable GetData_ClientManagementClientOld(string StrQueryCondition)
        {
            // The lunar flags add (农历) to the birthday and marriage-day text. A flag of 0 adds an
            // empty string; any other value, NULL included, adds the suffix.
            string strSql = @"select GP_CustomerGroupID,Cus_Name,Cus_Sex_cs,Cus_Telephone,Cus_Region,GP_CustomerType,Cus_Birthday + (case when Cus_BirthdayLunar = 0 then '' else '(农历)' end) AS Cus_BirthdayText,Cus_DayForMarriage + (case when Cus_DayForMarriageLunar = 0 then '' else '(农历)' end) AS Cus_DayForMarriageText,dbo.fn_CheckDateTime(GP_CreateDatetime) AS GP_CreateDatetime,History_Type,History_Money,dbo.fn_CheckDateTime(History_OrderTime) AS History_OrderTime from tempTB_AggregationCustomer Left Join tb_OldOrderHistory on History_ID = GP_CustomerGroupID where (GP_OrderNumber = '' or GP_OrderNumber is null) And Cus_Name != '' " + StrQueryCondition;

            return orbll.GetView_Custom(strSql).Tables[0];
        }


        /// <summary>
        /// Returns intent-customer groups through a CTE whose columns carry display labels.
        /// StrColumns and StrQueryCondition must therefore be written against those labels.
        /// StrQueryCondition comes straight after Where, so it must be a full predicate.
        /// </summary>
        public static DataTable GetData_ClientManagementClientIntent(string StrColumns, string StrQueryCondition)
        {
            // Keeps only master members of groups with GP_ISIntentionCustomer above 0. As a
            // result, 意向来源 shows only 录入意向客户 (value 1) or 订单意向客户 (any other value). Cus_Sex 0 maps
            // to 男, and every other value, NULL included, maps to 女. Rows are sorted descending by
            // 录入时间.
            string strSql = @"with t AS (select tb_ErpCustomerGroup.ID as ID,GP_CustomerGroupID as 客户组编号,Cus_CustomerNumber AS 客户编号,GP_OrderNumber as 订单号,GP_CustomerSource AS 客户来源,Cus_Name as 客户姓名,case Cus_Sex when 0 then '男' else '女' end as 性别,Cus_Birthday as 生日,Cus_BirthdayLunar as 生日历类,Cus_Telephone as 电话,GP_CustomerStatus AS 客户状态,GP_LossType AS 流失类型,GP_LossReason AS 流失原因,Cus_Region as 区域,GP_DegreeOfIntent as 意向程度,dbo.fn_CheckClientIntentType(GP_CustomerType) as 意向类型,GP_GroupType as 客户组类型,tb_ErpUser.User_Name AS 跟进人,GP_BelongsPersonID,case when GP_ISIntentionCustomer = 0 then '非意向客户' else (case when GP_ISIntentionCustomer = 1 then '录入意向客户' else '订单意向客户' end) end as 意向来源,dbo.fn_CheckDateTime(Cus_CreateDateTime) as 录入时间,Cus_CreateName,dbo.fn_CheckUserIDGetUserName(Cus_CreateName) as 录入者 from tb_ErpCustomerGroup Left Join tb_ErpCustomerGroupMembers on GP_CustomerGroupID = GM_CustomerGroupID Left Join tb_ErpCustomer on Cus_CustomerNumber = GM_CustomerID Left Join tb_ErpUser on User_EmployeeID = GP_BelongsPersonID where GP_ISIntentionCustomer > 0 and GM_Master = 1 )select " + StrColumns + " from t Where " + StrQueryCondition + " order by 录入时间 DESC";
            return orbll.GetView_Custom(strSql).Tables[0];
        }


        /// <summary>
        /// Returns customer call-tracking records. StrQueryCondition is appended after "Where
        /// Cus_Name != ''" and works on raw columns. StrQueryCondition2, when not empty, filters
        /// the labelled output through a wrapping CTE.
        /// </summary>
        public static DataTable GetData_StoreManagementCallCenter(string StrQueryCondition, string StrQueryCondition2 = "")
        {
            // AutoID numbers rows by getdate(), which is constant within the query, so the
            // numbering follows no defined column order.
            string strSql = @"select row_number() over(order by getdate()) AS AutoID,Cus_CustomerNumber AS 客户编号,Cus_Name AS 客户姓名,dbo.fn_CheckSex(Cus_Sex) AS 性别,Cus_Telephone AS 客户电话,dbo.fn_CheckDateTimeReturn_Date(dbo.fn_CheckDateTime(dbo.fn_ConvertDate(TR_TraceDateTime))) AS 沟通日期,TR_TraceType AS 沟通类型,TR_SpecificMatters AS 具体事项,TR_Communicationstatus AS 沟通状态,TR_TraceWay AS 沟通方式,User_Name AS 跟踪人员姓名,TR_Remark AS 沟通备注 from tb_ErpCustomersTrackRecord Left Join tb_ErpCustomer on TR_CustomerID = Cus_CustomerNumber Left Join tb_ErpUser on TR_TracePersonID = User_EmployeeID  Where Cus_Name != '' " + StrQueryCondition;
            // An empty second condition skips the wrapper. When present, it must be a full
            // predicate because it comes straight after where.
            if (StrQueryCondition2.Length > 0)
            {
                strSql = "with t as (" + strSql + ")select * from t where " + StrQueryCondition2;
            }
            return orbll.GetView_Custom(strSql).Tables[0];
        }

        

        /// <summary>
        /// Inbound stock records with product and creator names, sorted by Pis_CreateDatetime
        /// descending. StrQueryCondition is inserted before ORDER BY and must include its own
        /// WHERE.
        /// </summary>
        public static DataTable GetData_InventoryStorehouseIntoRecord(string StrQueryCondition)
        {
            string strSql = "Select Prod_Number,Prod_Class,Prod_Name,Pis_PurchaseQuantity,Pis_PurchaseVendor,Pis_PurchasePrice,User_Name,Pis_CreateDatetime,Pis_Remark FROM tb_ErpProductIntStorage Left Join tb_ErpProduct on Prod_Number = Pis_ProductNumber Left Join tb_ErpUser on User_EmployeeID = Pis_CreateName " + StrQueryCondition + " Order By Pis_CreateDatetime DESC";
            return orbll.GetView_Custom(strSql).Tables[0];
        }

        /// <summary>
        /// Outbound stock records, built the same way as the inbound method but sorted by
        /// Pos_OutTime descending. StrQueryCondition again needs its own WHERE.
        /// </summary>
        public static DataTable GetData_InventoryStorehouseOutRecord(string StrQueryCondition)
        {
            string strSql = "Select Prod_Number,Prod_Class,Prod_Name,Pos_OutQuantity,User_Name,Pos_OutTime,Pos_Remark FROM tb_ErpProductOutStorage Left Join tb_ErpProduct on Prod_Number = Pos_ProductNumber Left Join tb_ErpUser on User_EmployeeID = Pos_OutName " + StrQueryCondition + " Order By Pos_OutTime DESC";
            return orbll.GetView_Custom(strSql).Tables[0];
        }


    }
}
