/*
 * Builds T-SQL batches for order list screens and statistics and runs each through
 * orbll.GetView_Custom. Each method joins the order tables and appends caller-supplied condition
 * and sort text verbatim. The three view methods return a DataSet: the first result set is the
 * display rows and the second is a single CountID row for paging. The photo-prints view runs in
 * three steps: it first groups rows per vice number, then collects the first N vice numbers into a
 * T-SQL variable, then runs the display query as dynamic SQL filtered to that list. The two
 * statistic methods return only the first table, with a fixed column set.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Data;

namespace OBLERIX.BLL
{
	/// <summary>
	/// 订单视图
	/// </summary>
	public partial class BLL_ErpOrderView
    {
        #region 设计类型
        /// <summary>
        /// 获取设计总视图数据
        /// </summary>
        public static DataSet GetData_OrderDesign(Dictionary<string, string> dictColumns, string StrQueryCondition, int inTopCount, string StrOrderBy)
        {
            // Only the keys of dictColumns are read and the values are ignored. Ord_Number,
            // Ord_Type, Ordv_ViceNumber, 订单号 and 客户姓名 are always selected, and each optional
            // column is appended in the fixed order of the checks below, not in dictionary order.
            // inTopCount is written into TOP as it is, so it has to be a non-negative number.
            var strSql = "SELECT top " + inTopCount + " Ord_Number,Ord_Type,Ordv_ViceNumber,Ord_SinceOrderNumber AS 订单号,Cus_Name AS 客户姓名,";
            // Every optional fragment ends with a comma, so any subset can be chained; the TrimEnd
            // further down removes the last comma.
            if (dictColumns.ContainsKey("客户性别"))
            {
                strSql += "Cus_Sex_cs AS 客户性别,";
            }
            if (dictColumns.ContainsKey("客户电话"))
            {
                strSql += "Cus_Telephone AS 客户电话,";
            }
            if (dictColumns.ContainsKey("订单类型"))
            {
                strSql += "Ord_Type AS 订单类型,";
            }
            if (dictColumns.ContainsKey("接单人"))
            {
                strSql += "Ord_OrderPersonName AS 接单人,";
            }
            if (dictColumns.ContainsKey("套系名称"))
            {
                strSql += "Ord_SeriesName AS 套系名称,";
            }
            if (dictColumns.ContainsKey("套系价格"))
            {
                strSql += "Ord_SeriesPrice AS 套系价格,";
            }
            if (dictColumns.ContainsKey("加急"))
            {
                strSql += "Ords_ProductIsExpedited AS 加急,";
            }
            if (dictColumns.ContainsKey("加急日期"))
            {
                strSql += "Ords_ProductExpeditedTime AS 加急日期,";
            }
            if (dictColumns.ContainsKey("欠款"))
            {
                // The debt is derived per row: 套系金额 3000, 加挑金额 NULL and 收款金额 1000 give 3000 + 0 -
                // 1000 = 2000. A NULL 套系金额 makes the whole value NULL, because only the other two
                // are wrapped in isnull.
                strSql += "(套系金额 + isnull(加挑金额,0) - isnull(收款金额,0)) AS 欠款,";
            }
            if (dictColumns.ContainsKey("拍摄名称"))
            {
                strSql += "Ords_SightsName AS 拍摄名称,";
            }
            if (dictColumns.ContainsKey("初修状态"))
            {
                strSql += "Ordv_EarlyRepairStatus AS 初修状态,";
            }
            if (dictColumns.ContainsKey("选片状态"))
            {
                strSql += "Ordv_FilmSelectionStatus AS 选片状态,";
            }
            if (dictColumns.ContainsKey("精修状态"))
            {
                strSql += "Ordv_RefinementStatus AS 精修状态,";
            }
            if (dictColumns.ContainsKey("精修日期"))
            {
                strSql += "Ordv_RefinementTime AS 精修日期,";
            }
            if (dictColumns.ContainsKey("设计是否外发"))
            {
                strSql += "Ordv_DesignOutSendStatus AS 设计是否外发,";
            }
            if (dictColumns.ContainsKey("设计状态"))
            {
                strSql += "Ordv_DesignerStatus AS 设计状态,";
            }
            if (dictColumns.ContainsKey("设计师"))
            {
                strSql += "Ordv_DesignerName AS 设计师,";
            }
            if (dictColumns.ContainsKey("设计日期"))
            {
                strSql += "Ordv_DesignerTime AS 设计日期,";
            }
            if (dictColumns.ContainsKey("看版师"))
            {
                strSql += "Ordv_LookDesignName AS 看版师,";
            }
            if (dictColumns.ContainsKey("看版日期"))
            {
                strSql += "Ordv_LookDesignTime AS 看版日期,";
            }
            if (dictColumns.ContainsKey("看版状态"))
            {
                strSql += "Ordv_LookDesignStatus AS 看版状态,";
            }
            if (dictColumns.ContainsKey("看版要求"))
            {
                strSql += "Ordv_LookDesignClaim AS 看版要求,";
            }
            if (dictColumns.ContainsKey("取件状态"))
            {
                strSql += "Ords_ProductPickupStatus AS 取件状态,";
            }
            if (dictColumns.ContainsKey("会员卡号"))
            {
                strSql += "Mc_CradNumber AS 会员卡号,";
            }
            // StrQueryCondition follows the last join directly, so it must carry its own WHERE
            // keyword or be empty. StrOrderBy has to be non-empty, or the statement ends in "Order
            // By ;". The trailing semicolon matters, because the WITH statement appended next
            // needs the previous statement to be terminated.
            strSql = strSql.TrimEnd(',') + " from dbo.tb_ErpOrder Left Join dbo.tb_ErpOrderDigital  ON Ord_Number = Ordv_Number Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber Left Join dbo.BView_OrderAmount on Order_Number = Ord_Number Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber " + StrQueryCondition + " Order By " + StrOrderBy + ";";
            // The count uses the same joins and condition but no TOP, and it groups by Ord_Number,
            // so it counts distinct orders. For example, two orders with three and one vice rows
            // give up to four display rows but CountID 2.
            strSql += "with t AS (select Ord_Number from dbo.tb_ErpOrder Left Join dbo.tb_ErpOrderDigital  ON Ord_Number = Ordv_Number Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber Left Join dbo.BView_OrderAmount on Order_Number = Ord_Number Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber " + StrQueryCondition + " Group By Ord_Number)select Count(Ord_Number) AS CountID from t;";
            // The batch holds two SELECTs, so the DataSet holds the display rows first and the
            // single CountID row second.
            return orbll.GetView_Custom(strSql);
        }
        /// <summary>
        /// 获取外发产品统计数据
        /// </summary>
        public static DataTable GetData_OrderDesignOutSendStatistic(string StrQueryCondition, string StrOrderBy)
        {
            // Ord_Number, Ords_DigitalNumber and the list row ID are always appended after the
            // caller's keys. Rows of one order therefore stay together and ties sort the same way
            // on every call. A null or empty StrOrderBy leaves only these three keys.
            if (!string.IsNullOrEmpty(StrOrderBy))
            {
                StrOrderBy = "Order By " + StrOrderBy + ",Ord_Number,Ords_DigitalNumber,tb_ErpOrderOutSendDesignList.ID";
            }
            else
            {
                StrOrderBy = "Order By Ord_Number,Ords_DigitalNumber,tb_ErpOrderOutSendDesignList.ID";
            }
            // The condition comes after "WHERE Ord_Class = '1' ", so a non-empty StrQueryCondition
            // must begin with AND or OR. The category subquery gives NULL when no code matches and
            // fails if more than one tb_ErpSystemCategory row shares the code. ID in the sort is
            // qualified with the table name so it resolves to the send list's ID.
            var strSql = "SELECT Ord_Number,Ord_SinceOrderNumber AS 订单号,Cus_Name AS 客户姓名,Cus_Sex_cs AS 客户性别,Cus_Telephone AS 客户电话,dbo.fn_CheckOrderType(Ord_Type) AS 订单类型,Ords_SightsName AS 拍摄名称,Odlst_ProdName AS 产品名称,(select Sc_ClassName from tb_ErpSystemCategory where Sc_ClassCode = Odlst_Class) AS 商品类别,Odlst_ProdQuantity AS 数量,Odlst_CostPrice AS 制作费用,Odlst_SendVendor AS 是否发出,dbo.fn_CheckDateTime(Odlst_SendTime) AS 发出日期,dbo.fn_CheckOutDesignCompletedStatus(Odlst_CompletedStatus) AS 是否完成,dbo.fn_CheckDateTime(Odlst_CompletedTime) AS 完成日期 FROM dbo.tb_ErpOrderOutSendDesignList Left Join dbo.tb_ErpOrder on Odlst_OrdNumber = Ord_Number Left Join tempTB_AggregationCustomer on GP_OrderNumber = Odlst_OrdNumber Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Odlst_ViceNumber WHERE Ord_Class = '1' " + StrQueryCondition + " " + StrOrderBy;
            // The query has one SELECT, so only its first table is returned.
            return orbll.GetView_Custom(strSql).Tables[0];
        }
        #endregion

        #region 刻盘类型
        /// <summary>
        /// 获取刻盘总视图数据
        /// </summary>
        public static DataSet GetData_OrderKepan(Dictionary<string, string> dictColumns, string StrQueryCondition, int inTopCount, string StrOrderBy)
        {
            // Same two-statement shape as GetData_OrderDesign, with the same preconditions on the
            // condition, sort text and TOP value. The optional column set differs: it adds 拍照状态
            // and 刻盘次数 and has no designer-name or look-design-name columns.
            var strSql = "SELECT top " + inTopCount + " Ord_Number,Ord_Type,Ordv_ViceNumber,Ord_SinceOrderNumber AS 订单号,Cus_Name AS 客户姓名,";
            if (dictColumns.ContainsKey("客户性别"))
            {
                strSql += "Cus_Sex_cs AS 客户性别,";
            }
            if (dictColumns.ContainsKey("客户电话"))
            {
                strSql += "Cus_Telephone AS 客户电话,";
            }
            if (dictColumns.ContainsKey("订单类型"))
            {
                strSql += "Ord_Type AS 订单类型,";
            }
            if (dictColumns.ContainsKey("接单人"))
            {
                strSql += "Ord_OrderPersonName AS 接单人,";
            }
            if (dictColumns.ContainsKey("套系名称"))
            {
                strSql += "Ord_SeriesName AS 套系名称,";
            }
            if (dictColumns.ContainsKey("套系价格"))
            {
                strSql += "Ord_SeriesPrice AS 套系价格,";
            }
            // Same debt formula as in the design view, placed before 加急 here, so the column order
            // differs between the two views.
            if (dictColumns.ContainsKey("欠款"))
            {
                strSql += "(套系金额 + isnull(加挑金额,0) - isnull(收款金额,0)) AS 欠款,";
            }
            if (dictColumns.ContainsKey("加急"))
            {
                strSql += "Ords_ProductIsExpedited AS 加急,";
            }
            if (dictColumns.ContainsKey("加急日期"))
            {
                strSql += "Ords_ProductExpeditedTime AS 加急日期,";
            }
            if (dictColumns.ContainsKey("拍摄名称"))
            {
                strSql += "Ords_SightsName AS 拍摄名称,";
            }
            if (dictColumns.ContainsKey("拍照状态"))
            {
                strSql += "Ords_PhotographStatus AS 拍照状态,";
            }
            if (dictColumns.ContainsKey("刻盘次数"))
            {
                // A correlated count of tb_ErpKepanLogo rows whose kp_OrderNumber equals the row's
                // vice number. It is evaluated per vice row, and it is 0 rather than NULL when
                // there are none.
                strSql += "(select count(ID) from dbo.tb_ErpKepanLogo where kp_OrderNumber = Ordv_ViceNumber) AS 刻盘次数,";
            }
            if (dictColumns.ContainsKey("初修状态"))
            {
                strSql += "Ordv_EarlyRepairStatus AS 初修状态,";
            }
            if (dictColumns.ContainsKey("选片状态"))
            {
                strSql += "Ordv_FilmSelectionStatus AS 选片状态,";
            }
            if (dictColumns.ContainsKey("精修状态"))
            {
                strSql += "Ordv_RefinementStatus AS 精修状态,";
            }
            if (dictColumns.ContainsKey("设计状态"))
            {
                strSql += "Ordv_DesignerStatus AS 设计状态,";
            }
            if (dictColumns.ContainsKey("设计日期"))
            {
                strSql += "Ordv_DesignerTime AS 设计日期,";
            }
            if (dictColumns.ContainsKey("看版状态"))
            {
                strSql += "Ordv_LookDesignStatus AS 看版状态,";
            }
            if (dictColumns.ContainsKey("看版日期"))
            {
                strSql += "Ordv_LookDesignTime AS 看版日期,";
            }

            if (dictColumns.ContainsKey("取件状态"))
            {
                strSql += "Ords_ProductPickupStatus AS 取件状态,";
            }
            if (dictColumns.ContainsKey("会员卡号"))
            {
                strSql += "Mc_CradNumber AS 会员卡号,";
            }
            // The FROM, joins and tail are the same as in GetData_OrderDesign. The condition must
            // bring its own WHERE, and the semicolon ends the statement before the WITH below.
            strSql = strSql.TrimEnd(',') + " from dbo.tb_ErpOrder Left Join dbo.tb_ErpOrderDigital  ON Ord_Number = Ordv_Number Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber Left Join dbo.BView_OrderAmount on Order_Number = Ord_Number Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber " + StrQueryCondition + " Order By " + StrOrderBy + ";";
            // Counts distinct Ord_Number values over the same joins without TOP, as the paging
            // total.
            strSql += "with t AS (select Ord_Number from dbo.tb_ErpOrder Left Join dbo.tb_ErpOrderDigital  ON Ord_Number = Ordv_Number Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber Left Join dbo.BView_OrderAmount on Order_Number = Ord_Number Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber " + StrQueryCondition + " Group By Ord_Number)select Count(Ord_Number) AS CountID from t;";
            return orbll.GetView_Custom(strSql);
        }
        #endregion

        #region 初修精修类型
        /// <summary>
        /// 获取初修精修总视图数据
        /// </summary>
        public static DataSet GetData_OrderPhotosPrints(Dictionary<string, string> dictColumns, List<string> listColumns, string StrQueryCondition, int inTopCount, string StrOrderBy)
        {
            // This removes the entry from the caller's own list, so the caller sees the change
            // after the call. The ID is not allowed into the grouping query, where it would split
            // every print row into its own group.
            listColumns.Remove("tb_ErpOrderPhotoPrints.ID");
            // strRows starts as the caller's entries joined by commas. The checks below rewrite
            // each display name in it to its raw column, so it can serve as the GROUP BY list
            // after Ordv_ViceNumber.
            string strRows = string.Join(",", listColumns.ToArray());
            var strTop = "";
            // A negative inTopCount means no limit; strTop stays empty and later becomes "top 100
            // percent".
            if (inTopCount >= 0)
            {
                strTop = "top " + inTopCount;
            }
            // This select list has no aliases, because it feeds the grouping CTE t and the later
            // ORDER BY refers to raw column names. Entries such as Ord_Number are already column
            // names, so they are kept as they are in strRows.
            var strSql = "SELECT Ordv_ViceNumber,";
            if (listColumns.Contains("Ord_Number"))
            {
                strSql += "Ord_Number,";
            }
            if (listColumns.Contains("Ordv_DigitalNumber"))
            {
                strSql += "Ordv_DigitalNumber,";
            }
            if (listColumns.Contains("Ord_CreateDateTime"))
            {
                strSql += "Ord_CreateDateTime,";
            }
            if (listColumns.Contains("订单号"))
            {
                strSql += "Ord_SinceOrderNumber,";
                strRows = strRows.Replace("订单号", "Ord_SinceOrderNumber");
            }
            if (listColumns.Contains("客户姓名"))
            {
                strSql += "Cus_Name,";
                strRows = strRows.Replace("客户姓名", "Cus_Name");
            }
            if (listColumns.Contains("客户性别"))
            {
                strSql += "Cus_Sex_cs,";
                strRows = strRows.Replace("客户性别", "Cus_Sex_cs");
            }
            if (listColumns.Contains("客户电话"))
            {
                strSql += "Cus_Telephone,";
                strRows = strRows.Replace("客户电话", "Cus_Telephone");
            }
            if (listColumns.Contains("订单类型"))
            {
                strSql += "Ord_Type,";
                strRows = strRows.Replace("订单类型", "Ord_Type");
            }
            if (listColumns.Contains("接单人"))
            {
                strSql += "Ord_OrderPersonName,";
                strRows = strRows.Replace("接单人", "Ord_OrderPersonName");
            }
            if (listColumns.Contains("套系名称"))
            {
                strSql += "Ord_SeriesName,";
                strRows = strRows.Replace("套系名称", "Ord_SeriesName");
            }
            if (listColumns.Contains("套系价格"))
            {
                strSql += "Ord_SeriesPrice,";
                strRows = strRows.Replace("套系价格", "Ord_SeriesPrice");
            }
            if (listColumns.Contains("加急"))
            {
                strSql += "Ords_ProductIsExpedited,";
                // The lookahead leaves "加急日期" untouched, so the next block can map it. For
                // example, "加急,加急日期" becomes "Ords_ProductIsExpedited,加急日期" here and then
                // "Ords_ProductIsExpedited,Ords_ProductExpeditedTime". A plain Replace would have
                // produced "Ords_ProductIsExpedited日期".
                strRows = Regex.Replace(strRows, "加急(?!日期)", "Ords_ProductIsExpedited");
            }
            if (listColumns.Contains("加急日期"))
            {
                strSql += "Ords_ProductExpeditedTime,";
                strRows = strRows.Replace("加急日期", "Ords_ProductExpeditedTime");
            }
            if (listColumns.Contains("拍摄名称"))
            {
                strSql += "Ords_SightsName,";
                strRows = strRows.Replace("拍摄名称", "Ords_SightsName");
            }
            if (listColumns.Contains("拍照状态"))
            {
                strSql += "Ords_PhotographStatus,";
                strRows = strRows.Replace("拍照状态", "Ords_PhotographStatus");
            }
            if (listColumns.Contains("设计状态"))
            {
                strSql += "Ordv_DesignerStatus,";
                strRows = strRows.Replace("设计状态", "Ordv_DesignerStatus");
            }
            if (listColumns.Contains("设计师"))
            {
                strSql += "Ordv_DesignerName,";
                strRows = strRows.Replace("设计师", "Ordv_DesignerName");
            }
            if (listColumns.Contains("设计日期"))
            {
                strSql += "Ordv_DesignerTime,";
                strRows = strRows.Replace("设计日期", "Ordv_DesignerTime");
            }
            if (listColumns.Contains("看版状态"))
            {
                strSql += "Ordv_LookDesignStatus,";
                strRows = strRows.Replace("看版状态", "Ordv_LookDesignStatus");
            }
            if (listColumns.Contains("看版师"))
            {
                strSql += "Ordv_LookDesignName,";
                strRows = strRows.Replace("看版师", "Ordv_LookDesignName");
            }
            if (listColumns.Contains("看版日期"))
            {
                strSql += "Ordv_LookDesignTime,";
                strRows = strRows.Replace("看版日期", "Ordv_LookDesignTime");
            }
            if (listColumns.Contains("相片名称"))
            {
                strSql += "Opps_PhotoName,";
                strRows = strRows.Replace("相片名称", "Opps_PhotoName");
            }
            if (listColumns.Contains("数量"))
            {
                strSql += "Opps_PhotoQuantity,";
                strRows = strRows.Replace("数量", "Opps_PhotoQuantity");
            }
            if (listColumns.Contains("面积"))
            {
                strSql += "Opps_PhotoArea,";
                strRows = strRows.Replace("面积", "Opps_PhotoArea");
            }
            if (listColumns.Contains("发出状态"))
            {
                strSql += "Opps_SendVendor,";
                strRows = strRows.Replace("发出状态", "Opps_SendVendor");
            }
            if (listColumns.Contains("发出日期"))
            {
                strSql += "Opps_SendTime,";
                strRows = strRows.Replace("发出日期", "Opps_SendTime");
            }
            if (listColumns.Contains("返工状态"))
            {
                strSql += "Opps_ReworkStatus,";
                strRows = strRows.Replace("返工状态", "Opps_ReworkStatus");
            }
            if (listColumns.Contains("返工日期"))
            {
                strSql += "Opps_ReworkTime,";
                strRows = strRows.Replace("返工日期", "Opps_ReworkTime");
            }
            if (listColumns.Contains("完成状态"))
            {
                strSql += "Opps_CompletedStatus,";
                strRows = strRows.Replace("完成状态", "Opps_CompletedStatus");
            }
            if (listColumns.Contains("完成日期"))
            {
                strSql += "Opps_CompletedTime,";
                strRows = strRows.Replace("完成日期", "Opps_CompletedTime");
            }
            if (listColumns.Contains("取件状态"))
            {
                strSql += "Ords_ProductPickupStatus,";
                strRows = strRows.Replace("取件状态", "Ords_ProductPickupStatus");
            }
            if (listColumns.Contains("会员卡号"))
            {
                strSql += "Mc_CradNumber,";
                strRows = strRows.Replace("会员卡号", "Mc_CradNumber");
            }

            #region 排序值
            // The sort text gets the same display-name-to-column mapping. Both the t1 selection
            // and the dynamic display query sort on the unaliased columns of t and the joined
            // tables.
            if (StrOrderBy.IndexOf("订单号") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("订单号", "Ord_SinceOrderNumber");
            }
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
            // IndexOf also matches when only "加急日期" is present. The regex then changes nothing,
            // and the next check maps "加急日期 desc" to "Ords_ProductExpeditedTime desc".
            if (StrOrderBy.IndexOf("加急") != -1)
            {
                StrOrderBy = Regex.Replace(StrOrderBy, "加急(?!日期)", "Ords_ProductIsExpedited");
            }
            if (StrOrderBy.IndexOf("加急日期") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("加急日期", "Ords_ProductExpeditedTime");
            }
            if (StrOrderBy.IndexOf("拍摄名称") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("拍摄名称", "Ords_SightsName");
            }
            if (StrOrderBy.IndexOf("拍照状态") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("拍照状态", "Ords_PhotographStatus");
            }
            if (StrOrderBy.IndexOf("设计状态") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("设计状态", "Ordv_DesignerStatus");
            }
            if (StrOrderBy.IndexOf("设计师") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("设计师", "Ordv_DesignerName");
            }
            if (StrOrderBy.IndexOf("设计日期") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("设计日期", "Ordv_DesignerTime");
            }
            if (StrOrderBy.IndexOf("看版状态") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("看版状态", "Ordv_LookDesignStatus");
            }
            if (StrOrderBy.IndexOf("看版师") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("看版师", "Ordv_LookDesignName");
            }
            if (StrOrderBy.IndexOf("看版日期") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("看版日期", "Ordv_LookDesignTime");
            }
            if (StrOrderBy.IndexOf("相片名称") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("相片名称", "Opps_PhotoName");
            }
            if (StrOrderBy.IndexOf("数量") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("数量", "Opps_PhotoQuantity");
            }
            if (StrOrderBy.IndexOf("面积") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("面积", "Opps_PhotoArea");
            }
            if (StrOrderBy.IndexOf("发出状态") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("发出状态", "Opps_SendVendor");
            }
            if (StrOrderBy.IndexOf("发出日期") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("发出日期", "Opps_SendTime");
            }
            if (StrOrderBy.IndexOf("返工状态") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("返工状态", "Opps_ReworkStatus");
            }
            if (StrOrderBy.IndexOf("返工日期") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("返工日期", "Opps_ReworkTime");
            }
            if (StrOrderBy.IndexOf("完成状态") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("完成状态", "Opps_CompletedStatus");
            }
            if (StrOrderBy.IndexOf("完成日期") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("完成日期", "Opps_CompletedTime");
            }
            if (StrOrderBy.IndexOf("取件状态") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("取件状态", "Ords_ProductPickupStatus");
            }
            if (StrOrderBy.IndexOf("会员卡号") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("会员卡号", "Mc_CradNumber");
            }
            #endregion

            // The paging total: it counts distinct orders over the photo-prints join, with the
            // unmapped condition and no TOP. It is appended as the batch's last statement.
            var strSqlTwo = "with t AS (select Ord_Number from dbo.tb_ErpOrder Left Join dbo.tb_ErpOrderDigital  ON Ord_Number = Ordv_Number Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber Left Join tb_ErpOrderPhotoPrints on Opps_OrderNumber = Ordv_ViceNumber Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber " + StrQueryCondition + " Group By Ord_Number)select Count(Ord_Number) AS CountID from t;";
            // This display query is not run directly. It becomes the text of a T-SQL string
            // literal that is later executed with exec, so it keeps the display aliases the grid
            // expects.
            var strSql2 = "SELECT Ord_Number,Ord_Type,Ordv_ViceNumber,Ord_SinceOrderNumber AS 订单号,Cus_Name AS 客户姓名,";
            if (dictColumns.ContainsKey("客户性别"))
            {
                strSql2 += "Cus_Sex_cs AS 客户性别,";
            }
            if (dictColumns.ContainsKey("客户电话"))
            {
                strSql2 += "Cus_Telephone AS 客户电话,";
            }
            if (dictColumns.ContainsKey("订单类型"))
            {
                strSql2 += "Ord_Type AS 订单类型,";
            }
            if (dictColumns.ContainsKey("接单人"))
            {
                strSql2 += "Ord_OrderPersonName AS 接单人,";
            }
            if (dictColumns.ContainsKey("套系名称"))
            {
                strSql2 += "Ord_SeriesName AS 套系名称,";
            }
            if (dictColumns.ContainsKey("套系价格"))
            {
                strSql2 += "Ord_SeriesPrice AS 套系价格,";
            }
            if (dictColumns.ContainsKey("加急"))
            {
                strSql2 += "Ords_ProductIsExpedited AS 加急,";
            }
            if (dictColumns.ContainsKey("加急日期"))
            {
                strSql2 += "Ords_ProductExpeditedTime AS 加急日期,";
            }
            if (dictColumns.ContainsKey("拍摄名称"))
            {
                strSql2 += "Ords_SightsName AS 拍摄名称,";
            }
            if (dictColumns.ContainsKey("拍照状态"))
            {
                strSql2 += "Ords_PhotographStatus AS 拍照状态,";
            }
            if (dictColumns.ContainsKey("设计状态"))
            {
                strSql2 += "Ordv_DesignerStatus AS 设计状态,";
            }
            if (dictColumns.ContainsKey("设计师"))
            {
                strSql2 += "Ordv_DesignerName AS 设计师,";
            }
            if (dictColumns.ContainsKey("设计日期"))
            {
                strSql2 += "Ordv_DesignerTime AS 设计日期,";
            }
            if (dictColumns.ContainsKey("看版状态"))
            {
                strSql2 += "Ordv_LookDesignStatus AS 看版状态,";
            }
            if (dictColumns.ContainsKey("看版师"))
            {
                strSql2 += "Ordv_LookDesignName AS 看版师,";
            }
            if (dictColumns.ContainsKey("看版日期"))
            {
                strSql2 += "Ordv_LookDesignTime AS 看版日期,";
            }
            if (dictColumns.ContainsKey("相片名称"))
            {
                strSql2 += "Opps_PhotoName AS 相片名称,";
            }
            if (dictColumns.ContainsKey("数量"))
            {
                strSql2 += "Opps_PhotoQuantity AS 数量,";
            }
            if (dictColumns.ContainsKey("面积"))
            {
                strSql2 += "Opps_PhotoArea AS 面积,";
            }
            if (dictColumns.ContainsKey("发出状态"))
            {
                strSql2 += "Opps_SendVendor AS 发出状态,";
            }
            if (dictColumns.ContainsKey("发出日期"))
            {
                strSql2 += "Opps_SendTime AS 发出日期,";
            }
            if (dictColumns.ContainsKey("返工状态"))
            {
                strSql2 += "Opps_ReworkStatus AS 返工状态,";
            }
            if (dictColumns.ContainsKey("返工日期"))
            {
                strSql2 += "Opps_ReworkTime AS 返工日期,";
            }
            if (dictColumns.ContainsKey("完成状态"))
            {
                strSql2 += "Opps_CompletedStatus AS 完成状态,";
            }
            if (dictColumns.ContainsKey("完成日期"))
            {
                strSql2 += "Opps_CompletedTime AS 完成日期,";
            }
            if (dictColumns.ContainsKey("取件状态"))
            {
                strSql2 += "Ords_ProductPickupStatus AS 取件状态,";
            }
            if (dictColumns.ContainsKey("会员卡号"))
            {
                strSql2 += "Mc_CradNumber AS 会员卡号,";
            }
            // Single quotes in the condition are doubled so they survive inside the literal. The
            // "'+isnull(@OrdersPerson,...)+'" part closes the literal, splices in the collected
            // vice-number list and reopens it, which gives, for example, "Ordv_ViceNumber in
            // ('0','A1','B2')". StrOrderBy is not escaped here, so it must contain no single
            // quotes. The final "';" closes the literal.
            strSql2 = strSql2.TrimEnd(',') + " from dbo.tb_ErpOrder Left Join dbo.tb_ErpOrderDigital  ON Ord_Number = Ordv_Number Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber Left Join tb_ErpOrderPhotoPrints on Opps_OrderNumber = Ordv_ViceNumber Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber " + StrQueryCondition.Replace("'", "''") + " And Ordv_ViceNumber in ('+isnull(@OrdersPerson,'''0''')+') Order By " + StrOrderBy + "'; ";
            // The first select list becomes the grouping query, with one row per distinct
            // combination of vice number and chosen columns. listColumns must still hold an entry
            // after the ID is removed, or the GROUP BY ends in a comma.
            strSql = strSql.TrimEnd(',') + " from dbo.tb_ErpOrder Left Join dbo.tb_ErpOrderDigital  ON Ord_Number = Ordv_Number Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber Left Join tb_ErpOrderPhotoPrints on Opps_OrderNumber = Ordv_ViceNumber Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber " + StrQueryCondition + " Group By Ordv_ViceNumber," + strRows;
            // t1 picks the first N non-null vice numbers in the mapped order; SQL Server allows
            // ORDER BY inside a CTE only together with TOP, hence "top 100 percent". The ID key is
            // stripped because t does not expose it. The variable assignment concatenates the
            // list: it starts from '0', and for rows A1 and B2 it becomes '0','A1','B2'. The seed
            // keeps the IN list non-empty when t1 has no rows.
            strSql = "Declare @OrdersPerson varchar(max);With t AS (" + strSql + "),t1 AS(select " + (strTop == "" ? "top 100 percent" : strTop) + " Ordv_ViceNumber from t where Ordv_ViceNumber is not null Order By " + StrOrderBy.Replace("tb_ErpOrderPhotoPrints.ID", "").TrimEnd(',') + ") select @OrdersPerson=isnull(@OrdersPerson,'''0''')+','''+ cast(Ordv_ViceNumber as nvarchar(20))+'''' from t1; ";//查询订单号sql
            // The same variable is then overwritten with the query text. The right-hand side reads
            // the list before the assignment replaces it, so this statement must come after the
            // collecting SELECT. exec then runs the display query.
            strSql += "set @OrdersPerson = '" + strSql2 + "exec(@OrdersPerson);";
            // Variable-assigning SELECTs return no result set, so the exec output is the first
            // table and this count is the second.
            strSql += strSqlTwo;
            // The DataSet has the same shape as the other view methods: display rows first, then
            // CountID.
            return orbll.GetView_Custom(strSql);
        }
        /// <summary>
        /// 获取相片套色打印统计数据
        /// </summary>
        public static DataTable GetData_OrderPhotosPrintsMonthPrint(string StrQueryCondition, string StrOrderBy)
        {
            // Every photo-print row is one output row. The WHERE on Ord_Class drops print rows
            // with no matching order, despite the left join. The condition must start with AND or
            // OR, and StrOrderBy must be non-empty before the fixed keys Opps_OrderNumber and ID,
            // which keep each vice order's prints in insertion order.
            var strSql = "SELECT Ord_Number,Ordv_ViceNumber,Ord_SinceOrderNumber AS 订单号,Cus_Name AS 客户姓名,Cus_Sex_cs AS 客户性别,Cus_Telephone AS 客户电话,dbo.fn_CheckOrderType(Ord_Type) AS 订单类型,Ords_SightsName AS 拍摄名称,Opps_PhotoName AS 相片名称,Opps_PhotoQuantity AS 数量,Opps_PhotoArea AS 面积m2,Opps_SendVendor AS 是否发出,dbo.fn_CheckDateTimeReturn_Date(dbo.fn_CheckDateTime(Opps_SendTime)) AS 发出日期,dbo.fn_CheckProductCompletedStatus(Opps_CompletedStatus) AS 是否完成,dbo.fn_CheckDateTimeReturn_Date(dbo.fn_CheckDateTime(Opps_CompletedTime)) AS 完成日期 FROM dbo.tb_ErpOrderPhotoPrints Left Join dbo.tb_ErpOrderDigital ON Ordv_ViceNumber = Opps_OrderNumber Left Join dbo.tb_ErpOrder ON Ord_Number = Ordv_Number Left Join tempTB_AggregationCustomer on GP_OrderNumber = Ordv_Number Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber WHERE Ord_Class = '1' " + StrQueryCondition + " Order by " + StrOrderBy + ", Opps_OrderNumber, tb_ErpOrderPhotoPrints.ID";
            // The single SELECT yields one table, which is the only one returned.
            return orbll.GetView_Custom(strSql).Tables[0];
        }
        #endregion
    }
}
