/*
 * Builds SQL Server query text for order pickup, rework and digital-workflow reports, runs each
 * through orbll.GetView_Custom, and returns either its first table or the whole DataSet. Each
 * method splices caller-supplied filter and ordering text straight into the SQL. Four methods put
 * the filter after a fixed WHERE, so it has to start with AND; the two paged reports put it right
 * after the joins, so it has to bring its own WHERE. GetData_OrderTotakePiece runs two passes in
 * one batch: it picks an ordered, optionally limited set of Ordv_ViceNumber values, packs them
 * into a quoted list, and then executes a dynamic detail query restricted to that list. The paged
 * reports also append a statement that counts distinct Ord_Number values under the same filter,
 * and that count ignores the row limit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBLERIX.Helper;
using System.Data;
using OBLERIX.Model;
using OBLERIX.DAL;

namespace OBLERIX.BLL
{
    public partial class BLL_ErpOrderView
    {

        /// <summary>
        /// 获得订单返工情况统计
        /// </summary>
        /// <param name="StrQueryCondition">筛选条件</param>
        /// <returns></returns>
        public static DataTable GetData_OrderPhotosPrintsReworkStatistic(string StrQueryCondition)
        {

            // Photo-print rework rows for orders with Ord_Class '1'. StrQueryCondition follows the
            // fixed WHERE clause, so it must be empty or begin with AND. The 是否返工 text is the
            // status label, plus '/[remark]' when Opps_ReworkRemark is not ''. 返工次数 counts
            // tb_ErpOrderReworkRecord rows with Orr_ReworkType 0 that match this print row's ID
            // and its order and vice numbers.
            string StrSql = @"SELECT tb_ErpOrderPhotoPrints.ID AS PPID,Ord_Number,Ordv_ViceNumber,Ord_SinceOrderNumber AS 订单号,Cus_Name AS 客户姓名,Cus_Sex_cs AS 客户性别,Cus_Telephone AS 客户电话,dbo.fn_CheckOrderType(Ord_Type) AS 订单类型,Ords_SightsName AS 拍摄名称,Opps_PhotoName AS 产品名称,Opps_PhotoQuantity AS 数量,Opps_SendVendor AS 是否发出,(dbo.fn_CheckPhotoPrintsReworkStatus(Opps_ReworkStatus) + CASE Opps_ReworkRemark WHEN '' THEN '' ELSE '/[' + Opps_ReworkRemark + ']' END) AS 是否返工,Opps_ReworkRemark2 AS 返工原因,dbo.fn_CheckDateTimeReturn_Date(dbo.fn_CheckDateTime(Opps_ReworkTime)) AS 返工日期,dbo.fn_CheckProductCompletedStatus(Opps_CompletedStatus) AS 是否完成,dbo.fn_CheckDateTimeReturn_Date(dbo.fn_CheckDateTime(Opps_CompletedTime)) AS 完成日期,(select Count(ID) from dbo.tb_ErpOrderReworkRecord where Orr_OrderNumber = Ord_Number And Orr_OrderViceNumber = Opps_OrderNumber And Orr_ReworkID = tb_ErpOrderPhotoPrints.ID And Orr_ReworkType = 0) AS 返工次数 FROM dbo.tb_ErpOrderPhotoPrints LEFT JOIN tb_ErpOrderDigital ON Ordv_ViceNumber = Opps_OrderNumber LEFT JOIN tb_ErpOrder ON Ord_Number = Ordv_Number Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber WHERE Ord_Class = '1' " + StrQueryCondition + " Order by Opps_ReworkTime DESC, Opps_OrderNumber, tb_ErpOrderPhotoPrints.ID";

            // Only the first table of the returned DataSet is handed back to the caller.
            return orbll.GetView_Custom(StrSql).Tables[0];

        }



        /// <summary>
        /// 获得订单取件统计
        /// </summary>
        /// <param name="dictColumns">列数据字典集合</param>
        /// <param name="listColumns">列数据集合</param>
        /// <param name="StrQueryCondition">筛选条件</param>
        /// <param name="inTopCount">查询行数</param>
        /// <param name="StrOrderBy">排序条件</param>
        /// <returns></returns>
        public static DataSet GetData_OrderTotakePiece(Dictionary<string, string> dictColumns,List<string> listColumns, string StrQueryCondition,int inTopCount, string StrOrderBy)
        {

            // This drops the product-list ID from the caller's own list, so the caller sees the
            // change after the call. The ID column must not reach the Group By list built below.
            listColumns.Remove("tb_ErpOrderProductList.ID");

            // The display names joined here are rewritten into real column names by the checks
            // that follow, and the result becomes the Group By list of the grouped view.
            string StrShowColumns = string.Join(",", listColumns.ToArray());

            // An empty definition means no limit. Later it is replaced by "top 100 percent" so
            // that the ordered CTE stays valid.
            string StrTopDefinition = "";

            // Any non-negative count limits the rows; for example, 50 gives "top 50", and 0 gives
            // "top 0", which selects no vice numbers. A negative count means every row.
            if (inTopCount >= 0)
            {
                StrTopDefinition = "top " + inTopCount;
            }

            // This select list is for the grouped view only. It always starts with
            // Ordv_ViceNumber, because that is the key carried into the second pass.
            string StrSql = "SELECT Ordv_ViceNumber,";
            // These three keys are already column names, so they are added as they are and need no
            // rewrite in StrShowColumns.
            if (listColumns.Contains("Ord_Number"))
            {
                StrSql += "Ord_Number,";
            }
            if (listColumns.Contains("Ordv_DigitalNumber"))
            {
                StrSql += "Ordv_DigitalNumber,";
            }
            if (listColumns.Contains("Ord_CreateDateTime"))
            {
                StrSql += "Ord_CreateDateTime,";
            }
            // From here on, each display name that is present adds its source column to the select
            // list. The same name is replaced by that column in StrShowColumns, so the select list
            // and the Group By list stay in step.
            if (listColumns.Contains("订单号"))
            {
                StrSql += "Ord_SinceOrderNumber,";
                StrShowColumns = StrShowColumns.Replace("订单号", "Ord_SinceOrderNumber");
            }
            if (listColumns.Contains("客户姓名"))
            {
                StrSql += "Cus_Name,";
                StrShowColumns = StrShowColumns.Replace("客户姓名", "Cus_Name");
            }
            if (listColumns.Contains("客户性别"))
            {
                StrSql += "Cus_Sex_cs,";
                StrShowColumns = StrShowColumns.Replace("客户性别", "Cus_Sex_cs");
            }
            if (listColumns.Contains("客户电话"))
            {
                StrSql += "Cus_Telephone,";
                StrShowColumns = StrShowColumns.Replace("客户电话", "Cus_Telephone");
            }
            if (listColumns.Contains("订单类型"))
            {
                StrSql += "Ord_Type,";
                StrShowColumns = StrShowColumns.Replace("订单类型", "Ord_Type");
            }
            if (listColumns.Contains("接单人"))
            {
                StrSql += "Ord_OrderPersonName,";
                StrShowColumns = StrShowColumns.Replace("接单人", "Ord_OrderPersonName");
            }
            if (listColumns.Contains("套系名称"))
            {
                StrSql += "Ord_SeriesName,";
                StrShowColumns = StrShowColumns.Replace("套系名称", "Ord_SeriesName");
            }
            if (listColumns.Contains("套系价格"))
            {
                StrSql += "Ord_SeriesPrice,";
                StrShowColumns = StrShowColumns.Replace("套系价格", "Ord_SeriesPrice");
            }
            if (listColumns.Contains("欠款"))
            {
                // The debt is a computed expression, not a column. It is selected under the alias
                // 欠款, and the whole expression is put into the Group By list, because SQL Server
                // cannot group by a select alias.
                StrSql += "(套系金额 + isnull(加挑金额,0) - isnull(收款金额,0)) AS 欠款,";
                // Example: with 套系金额 1000, 加挑金额 NULL and 收款金额 600, the debt is 1000 + 0 - 600 =
                // 400, because isnull turns the missing amounts into 0.
                StrShowColumns = StrShowColumns.Replace("欠款", "(套系金额 + isnull(加挑金额,0) - isnull(收款金额,0))");
            }
            if (listColumns.Contains("拍摄名称"))
            {
                StrSql += "Ords_SightsName,";
                StrShowColumns = StrShowColumns.Replace("拍摄名称", "Ords_SightsName");
            }
            if (listColumns.Contains("取件状态"))
            {
                StrSql += "Ords_ProductPickupStatus,";
                StrShowColumns = StrShowColumns.Replace("取件状态", "Ords_ProductPickupStatus");
            }
            if (listColumns.Contains("拍照状态"))
            {
                StrSql += "Ords_PhotographStatus,";
                StrShowColumns = StrShowColumns.Replace("拍照状态", "Ords_PhotographStatus");
            }
            if (listColumns.Contains("设计状态"))
            {
                StrSql += "Ordv_DesignerStatus,";
                StrShowColumns = StrShowColumns.Replace("设计状态", "Ordv_DesignerStatus");
            }
            if (listColumns.Contains("设计师"))
            {
                StrSql += "Ordv_DesignerName,";
                StrShowColumns = StrShowColumns.Replace("设计师", "Ordv_DesignerName");
            }
            if (listColumns.Contains("设计日期"))
            {
                StrSql += "Ordv_DesignerTime,";
                StrShowColumns = StrShowColumns.Replace("设计日期", "Ordv_DesignerTime");
            }
            if (listColumns.Contains("看版状态"))
            {
                StrSql += "Ordv_LookDesignStatus,";
                StrShowColumns = StrShowColumns.Replace("看版状态", "Ordv_LookDesignStatus");
            }
            if (listColumns.Contains("看版师"))
            {
                StrSql += "Ordv_LookDesignName,";
                StrShowColumns = StrShowColumns.Replace("看版师", "Ordv_LookDesignName");
            }
            if (listColumns.Contains("看版日期"))
            {
                StrSql += "Ordv_LookDesignTime,";
                StrShowColumns = StrShowColumns.Replace("看版日期", "Ordv_LookDesignTime");
            }
            if (listColumns.Contains("是否完成"))
            {
                StrSql += "Ords_ProductCompletedStatus,";
                StrShowColumns = StrShowColumns.Replace("是否完成", "Ords_ProductCompletedStatus");
            }
            if (listColumns.Contains("商品名称"))
            {
                StrSql += "OPlist_ProdName,";
                StrShowColumns = StrShowColumns.Replace("商品名称", "OPlist_ProdName");
            }
            if (listColumns.Contains("加急"))
            {
                StrSql += "OPlist_IsExpedited,";
                StrShowColumns = StrShowColumns.Replace("加急", "OPlist_IsExpedited");
            }

            if (listColumns.Contains("预约取件日期"))
            {
                StrSql += "OPlist_ReservationTakeTime,";
                StrShowColumns = StrShowColumns.Replace("预约取件日期", "OPlist_ReservationTakeTime");
            }
            if (listColumns.Contains("商品取走日期"))
            {
                StrSql += "OPlist_PickupTime,";
                StrShowColumns = StrShowColumns.Replace("商品取走日期", "OPlist_PickupTime");
            }
            if (listColumns.Contains("是否发出"))
            {
                StrSql += "OPlist_SendVendor,";
                StrShowColumns = StrShowColumns.Replace("是否发出", "OPlist_SendVendor");
            }
            if (listColumns.Contains("是否返工"))
            {
                StrSql += "OPlist_ReworkStatus,";
                StrShowColumns = StrShowColumns.Replace("是否返工", "OPlist_ReworkStatus");
            }

            if (listColumns.Contains("商品完成状态"))
            {
                StrSql += "OPlist_CompletedStatus,";
                StrShowColumns = StrShowColumns.Replace("商品完成状态", "OPlist_CompletedStatus");
            }
            if (listColumns.Contains("是否取走"))
            {
                StrSql += "OPlist_PickupStatus,";
                StrShowColumns = StrShowColumns.Replace("是否取走", "OPlist_PickupStatus");
            }

            if (listColumns.Contains("会员卡号"))
            {
                StrSql += "Mc_CradNumber,";
                StrShowColumns = StrShowColumns.Replace("会员卡号", "Mc_CradNumber");
            }

            // The ORDER BY text gets the same display-name-to-column rewrite, so callers can sort
            // by the names shown in the grid. Each Replace changes every occurrence in the string.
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
            // The debt name becomes the full expression here. When the order for the first pass is
            // built, the expression is turned back into the alias 欠款, because there it sorts the
            // CTE that exposes that alias.
            if (StrOrderBy.IndexOf("欠款") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("欠款", "(套系金额 + isnull(加挑金额,0) - isnull(收款金额,0))");
            }
            if (StrOrderBy.IndexOf("拍摄名称") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("拍摄名称", "Ords_SightsName");
            }
            if (StrOrderBy.IndexOf("取件状态") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("取件状态", "Ords_ProductPickupStatus");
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
            if (StrOrderBy.IndexOf("是否完成") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("是否完成", "Ords_ProductCompletedStatus");
            }
            if (StrOrderBy.IndexOf("商品名称") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("商品名称", "OPlist_ProdName");
            }
            if (StrOrderBy.IndexOf("加急") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("加急", "OPlist_IsExpedited");
            }

            if (StrOrderBy.IndexOf("预约取件日期") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("预约取件日期", "OPlist_ReservationTakeTime");
            }
            if (StrOrderBy.IndexOf("商品取走日期") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("商品取走日期", "OPlist_PickupTime");
            }
            if (StrOrderBy.IndexOf("是否发出") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("是否发出", "OPlist_SendVendor");
            }
            if (StrOrderBy.IndexOf("是否返工") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("是否返工", "OPlist_ReworkStatus");
            }

            if (StrOrderBy.IndexOf("商品完成状态") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("商品完成状态", "OPlist_CompletedStatus");
            }
            if (StrOrderBy.IndexOf("是否取走") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("是否取走", "OPlist_PickupStatus");
            }

            if (StrOrderBy.IndexOf("会员卡号") != -1)
            {
                StrOrderBy = StrOrderBy.Replace("会员卡号", "Mc_CradNumber");
            }

            // This counts distinct orders, not rows. Grouping by Ord_Number collapses the extra
            // rows made by the vice-number and product-list joins. It uses the same joins and
            // filter as the grouped view but has no TOP, so it gives the total for paging. The
            // filter comes right after the joins, so StrQueryCondition must start with WHERE or be
            // empty.
            string StrSql_Count = "with t AS (select Ord_Number from dbo.tb_ErpOrder Left Join dbo.tb_ErpOrderDigital ON Ord_Number = Ordv_Number Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber Left Join tb_ErpOrderProductList ON OPlist_ViceNumber = Ordv_ViceNumber Left Join dbo.BView_OrderAmount on Order_Number = Ord_Number Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber " + StrQueryCondition + " Group By Ord_Number)select Count(Ord_Number) AS CountID from t ;";



            // This receives the result of a single batch. Its first table comes from the exec of
            // the detail query, and its second table holds CountID.
            DataSet ds;

            //获取订单编号集合

            #region

            string StrGetOrders = "";


            // This is the grouped view for the first pass. TrimEnd removes the last comma of the
            // select list. Grouping by Ordv_ViceNumber and the shown columns turns the
            // product-list rows into one row per vice number and set of shown values.
            string StrGetView = StrSql.TrimEnd(',') + " from dbo.tb_ErpOrder Left Join dbo.tb_ErpOrderDigital  ON Ord_Number = Ordv_Number Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber Left Join tb_ErpOrderProductList ON OPlist_ViceNumber = Ordv_ViceNumber Left Join dbo.BView_OrderAmount on Order_Number = Ord_Number Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber " + StrQueryCondition + " Group By Ordv_ViceNumber," + StrShowColumns;

            // First pass. Take the top N vice numbers from the grouped view in the requested
            // order. The product-list ID is removed from the ordering because the view has no such
            // column. Then concatenate them into @OrdersPerson as a quoted list seeded with '0'.
            // Example: the values A1 and B2 give '0','A1','B2'. When t1 is empty, the variable
            // stays NULL. Because this SELECT assigns a variable, it sends no result set to the
            // client.
            StrGetOrders = "Declare @OrdersPerson varchar(max);With t AS (" + StrGetView + "),t1 AS(select " + (StrTopDefinition == "" ? "top 100 percent" : StrTopDefinition) + " Ordv_ViceNumber from t Order By " + StrOrderBy.Replace("tb_ErpOrderProductList.ID", "").Replace("(套系金额 + isnull(加挑金额,0) - isnull(收款金额,0))","欠款").TrimEnd(',') + ") select @OrdersPerson=isnull(@OrdersPerson,'''0''')+','''+ cast(Ordv_ViceNumber as nvarchar(20))+'''' from t1; ";



            // Second pass. The same variable is overwritten with the text of the detail query. The
            // right-hand side is evaluated before the assignment, so the list built above is
            // embedded in the text through the '+isnull(@OrdersPerson,...)+' splice further down.
            // The order number and customer name columns are always selected.
            StrSql = StrGetOrders + "set @OrdersPerson = 'SELECT Ord_Number,Ordv_ViceNumber,Ord_SinceOrderNumber AS 订单号,Cus_Name AS 客户姓名,";

            // These columns come from dictColumns, not listColumns. The detail grid can therefore
            // show aliased columns that were not part of the grouping pass.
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
            if (dictColumns.ContainsKey("欠款"))
            {
                StrSql += "(套系金额 + isnull(加挑金额,0) - isnull(收款金额,0)) AS 欠款,";
            }
            if (dictColumns.ContainsKey("拍摄名称"))
            {
                StrSql += "Ords_SightsName AS 拍摄名称,";
            }
            if (dictColumns.ContainsKey("取件状态"))
            {
                StrSql += "Ords_ProductPickupStatus AS 取件状态,";
            }
            if (dictColumns.ContainsKey("拍照状态"))
            {
                StrSql += "Ords_PhotographStatus AS 拍照状态,";
            }
            if (dictColumns.ContainsKey("设计状态"))
            {
                StrSql += "Ordv_DesignerStatus AS 设计状态,";
            }
            if (dictColumns.ContainsKey("设计师"))
            {
                StrSql += "Ordv_DesignerName AS 设计师,";
            }
            if (dictColumns.ContainsKey("设计日期"))
            {
                StrSql += "Ordv_DesignerTime AS 设计日期,";
            }
            if (dictColumns.ContainsKey("看版状态"))
            {
                StrSql += "Ordv_LookDesignStatus AS 看版状态,";
            }
            if (dictColumns.ContainsKey("看版师"))
            {
                StrSql += "Ordv_LookDesignName AS 看版师,";
            }
            if (dictColumns.ContainsKey("看版日期"))
            {
                StrSql += "Ordv_LookDesignTime AS 看版日期,";
            }
            if (dictColumns.ContainsKey("是否完成"))
            {
                StrSql += "Ords_ProductCompletedStatus AS 是否完成,";
            }
            if (dictColumns.ContainsKey("商品名称"))
            {
                StrSql += "OPlist_ProdName AS 商品名称,";
            }
            if (dictColumns.ContainsKey("加急"))
            {
                // The expedited flag goes through dbo.fn_CheckIsExpedited here. In the grouping
                // pass the raw OPlist_IsExpedited column was used.
                StrSql += "dbo.fn_CheckIsExpedited(OPlist_IsExpedited) AS 加急,";
            }

            if (dictColumns.ContainsKey("预约取件日期"))
            {
                StrSql += "OPlist_ReservationTakeTime AS 预约取件日期,";
            }
            if (dictColumns.ContainsKey("商品取走日期"))
            {
                StrSql += "OPlist_PickupTime AS 商品取走日期,";
            }
            if (dictColumns.ContainsKey("是否发出"))
            {
                StrSql += "OPlist_SendVendor AS 是否发出,";
            }
            if (dictColumns.ContainsKey("是否返工"))
            {
                StrSql += "OPlist_ReworkStatus AS 是否返工,";
            }

            if (dictColumns.ContainsKey("商品完成状态"))
            {
                StrSql += "OPlist_CompletedStatus AS 商品完成状态,";
            }
            if (dictColumns.ContainsKey("是否取走"))
            {
                StrSql += "OPlist_PickupStatus AS 是否取走,";
            }
            if (dictColumns.ContainsKey("会员卡号"))
            {
                StrSql += "Mc_CradNumber AS 会员卡号,";
            }

            // The whole statement is a T-SQL string literal, so single quotes inside it are
            // doubled: the filter gets Replace("'", "''") and the type test is written ''2''. The
            // product-list join is limited to OPlist_Type '2' only here. The IN list falls back to
            // '0' when no vice numbers were picked, which keeps the list well-formed. StrOrderBy
            // is inserted without doubling its quotes.
            StrSql = StrSql.TrimEnd(',') + " from dbo.tb_ErpOrder Left Join dbo.tb_ErpOrderDigital  ON Ord_Number = Ordv_Number Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber Left Join tb_ErpOrderProductList ON OPlist_ViceNumber = Ordv_ViceNumber And OPlist_Type = ''2'' Left Join dbo.BView_OrderAmount on Order_Number = Ord_Number Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber " + StrQueryCondition.Replace("'", "''") + " And Ordv_ViceNumber in ('+isnull(@OrdersPerson,'''0''')+') Order By " + StrOrderBy + "'; ";
            // This runs the dynamic detail query, which produces the first result set of the
            // batch.
            StrSql += "exec(@OrdersPerson);";




            #endregion

            // The count statement goes last, so its CountID becomes the second table.
            StrSql += StrSql_Count;

            ds = orbll.GetView_Custom(StrSql);

            return ds;
        }

        /// <summary>
        /// 获得拍摄日取件月结统计
        /// </summary>
        /// <param name="StrQueryCondition">筛选条件</param>
        /// <param name="StrOrderBy">排序条件</param>
        /// <returns></returns>
        public static DataTable GetData_OrderTotakePieceMonthPieces(string StrQueryCondition,string StrOrderBy)
        {

            // Monthly pickup rows for product-list items of type '2' in orders with Ord_Class '1'.
            // StrQueryCondition must begin with AND. StrOrderBy must be a single column or
            // expression, because " DESC" is added directly after it and is followed by fixed
            // tie-breakers. The P数 and 制作费用 columns default to 0 when the batch or the product
            // purchase price is NULL.
            string StrSql = @"Select Ord_Number,Ordv_ViceNumber,Ord_SinceOrderNumber AS 订单号,Cus_Name AS 客户姓名,Cus_Sex_cs AS 客户性别,Cus_Telephone AS 客户电话,dbo.fn_CheckOrderType(Ord_Type) AS 订单类型,Ords_SightsName AS 拍摄名称,dbo.fn_CheckUserIDGetUserName(Ordv_DesignerName) AS 设计师,OPlist_ProdName AS 产品名称,Sc_ClassName AS 商品类别,OPlist_ProdQuantity AS 数量,isnull(OPlist_Batch,0) AS P数,isnull(Prod_PurchasePrice,0) AS 制作费用,OPlist_SendVendor AS 是否发出,dbo.fn_CheckDateTimeReturn_Date(dbo.fn_CheckDateTime(OPlist_SendTime)) AS 发出日期,dbo.fn_CheckProductCompletedStatus(OPlist_CompletedStatus) AS 是否完成,dbo.fn_CheckDateTimeReturn_Date(dbo.fn_CheckDateTime(OPlist_CompletedTime)) AS 完成日期 from dbo.tb_ErpOrderProductList Left Join tb_ErpOrderDigital on Ordv_ViceNumber = OPlist_ViceNumber Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber Left Join tb_ErpOrder on Ord_Number = OPlist_OrderNumber Left Join tempTB_AggregationCustomer on GP_OrderNumber = Ord_Number Left Join tb_ErpProduct on Prod_Number = OPlist_ProdNumber Left Join tb_ErpSystemCategory on Sc_ClassCode = OPlist_Class Where Ord_Class = '1' AND OPlist_Type = '2' " + StrQueryCondition + " Order by " + StrOrderBy + " DESC, Ord_Number, Ordv_DigitalNumber, tb_ErpOrderProductList.ID";

            // Only the first table of the returned DataSet is handed back to the caller.
            return orbll.GetView_Custom(StrSql).Tables[0];

        }



        /// <summary>
        /// 获得取件未返统计
        /// </summary>
        /// <param name="StrQueryCondition">筛选条件</param>
        /// <returns></returns>
        public static DataTable GetData_OrderTotakePieceSendNotBack(string StrQueryCondition)
        {

            // Type-'2' product items that have an OPlist_SendTime, oldest send first.
            // StrQueryCondition must begin with AND. Here 制作费用 is OPlist_CostPrice from the list
            // row itself, not the product table's purchase price.
            string StrSql = @"Select Ord_Number,Ordv_ViceNumber,Ord_SinceOrderNumber AS 订单号,Cus_Name AS 客户姓名,Cus_Sex_cs AS 客户性别,Cus_Telephone AS 客户电话,dbo.fn_CheckOrderType(Ord_Type) AS 订单类型,Ords_SightsName AS 拍摄名称,OPlist_ProdName AS 产品名称,Sc_ClassName AS 商品类别,OPlist_ProdQuantity AS 数量,OPlist_CostPrice AS 制作费用,OPlist_SendVendor AS 是否发出,dbo.fn_CheckDateTimeReturn_Date(dbo.fn_CheckDateTime(OPlist_SendTime)) AS 发出日期,dbo.fn_CheckProductCompletedStatus(OPlist_CompletedStatus) AS 是否完成,dbo.fn_CheckDateTimeReturn_Date(dbo.fn_CheckDateTime(OPlist_CompletedTime)) AS 完成日期 FROM  dbo.tb_ErpOrderProductList Left Join tb_ErpOrderDigital on Ordv_ViceNumber = OPlist_ViceNumber Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber Left Join tb_ErpOrder on Ord_Number = OPlist_OrderNumber Left Join tempTB_AggregationCustomer on GP_OrderNumber = Ord_Number Left Join tb_ErpSystemCategory on Sc_ClassCode = OPlist_Class WHERE  Ord_Class = '1' And OPlist_SendTime is not null AND OPlist_Type = '2' " + StrQueryCondition + " Order by OPlist_SendTime,Ord_Number,Ordv_DigitalNumber";

            return orbll.GetView_Custom(StrSql).Tables[0];

        }
        /// <summary>
        /// 获得订单返工情况统计
        /// </summary>
        /// <param name="StrQueryCondition">筛选条件</param>
        /// <returns></returns>
        public static DataTable GetData_OrderTotakePieceReworkStatistic(string StrQueryCondition)
        {

            // Reworked type-'2' product items, meaning OPlist_ReworkStatus '1'. StrQueryCondition
            // must begin with AND. 返工次数 counts rework records with Orr_ReworkType 1 for this list
            // row's ID and vice number, which separates them from the photo-print records counted
            // with type 0.
            string StrSql = @"SELECT tb_ErpOrderProductList.ID AS PPID,Ord_Number,Ordv_ViceNumber,Ord_SinceOrderNumber AS 订单号,Cus_Name AS 客户姓名,Cus_Sex_cs AS 客户性别,Cus_Telephone AS 客户电话,dbo.fn_CheckOrderType(Ord_Type) AS 订单类型,Ords_SightsName AS 拍摄名称,OPlist_ProdName AS 产品名称,Sc_ClassName AS 商品类别,OPlist_ProdQuantity AS 数量,OPlist_SendVendor AS 是否发出,dbo.fn_CheckProductReworkStatus(OPlist_ReworkStatus) + CASE OPlist_ReworkRemark WHEN '' THEN '' ELSE '/[' + OPlist_ReworkRemark + ']' END AS 是否返工,OPlist_ReworkRemark2 AS 返工原因,dbo.fn_CheckDateTimeReturn_Date(dbo.fn_CheckDateTime(OPlist_ReworkTime)) AS 返工日期,dbo.fn_CheckProductCompletedStatus(OPlist_CompletedStatus) AS 是否完成,dbo.fn_CheckDateTimeReturn_Date(dbo.fn_CheckDateTime(OPlist_CompletedTime)) AS 完成日期,(select Count(ID) from dbo.tb_ErpOrderReworkRecord where Orr_OrderViceNumber = OPlist_ViceNumber And Orr_ReworkID = tb_ErpOrderProductList.ID And Orr_ReworkType = 1) AS 返工次数 FROM dbo.tb_ErpOrderProductList Left Join tb_ErpOrderDigital on Ordv_ViceNumber = OPlist_ViceNumber Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber Left Join tb_ErpOrder on Ord_Number = OPlist_OrderNumber Left Join tempTB_AggregationCustomer on GP_OrderNumber = Ord_Number Left Join tb_ErpSystemCategory on Sc_ClassCode = OPlist_Class WHERE Ord_Class = '1' AND OPlist_Type = '2' And OPlist_ReworkStatus = '1' " + StrQueryCondition + " Order by OPlist_SendTime,Ord_Number,Ordv_DigitalNumber";

            // Only the first table of the returned DataSet is handed back to the caller.
            return orbll.GetView_Custom(StrSql).Tables[0];

        }


        /// <summary>
        /// 获得数码布局统计
        /// </summary>
        /// <param name="dictColumns">列数据字典集合</param>
        /// <param name="StrQueryCondition">筛选条件</param>
        /// <param name="inTopCount">查询行数</param>
        ///  <param name="StrOrderBy">排序条件</param>
        /// <returns></returns>
        public static DataSet GetData_OrderDigitalArrange(Dictionary<string, string> dictColumns, string StrQueryCondition, int inTopCount, string StrOrderBy)
        {

         
            // Here TOP goes straight into the outer select. A negative inTopCount leaves it out
            // and returns all rows; 0 returns none.
            string StrTopDefinition = "";

            if (inTopCount >= 0)
            {
                StrTopDefinition = "top " + inTopCount;
            }

            // One row per digital order record, because the query starts from tb_ErpOrderDigital.
            // The order number and customer name columns are always present, and the rest depend
            // on the keys in dictColumns.
            string StrSql = "SELECT " + StrTopDefinition + " Ord_Number,Ordv_ViceNumber,Ord_SinceOrderNumber AS 订单号,Cus_Name AS 客户姓名,";
            if (dictColumns.ContainsKey("客户性别"))
            {
                StrSql += "Cus_Sex_cs AS 客户性别,";
            }
            if (dictColumns.ContainsKey("客户电话"))
            {
                StrSql += "Cus_Telephone AS 客户电话,";
            }
            if (dictColumns.ContainsKey("婚期"))
            {
                // The marriage-day key adds two columns under their own names, not a single
                // aliased column.
                StrSql += "Cus_DayForMarriage,Cus_DayForMarriageLunar,";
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
            if (dictColumns.ContainsKey("加急"))
            {
                // Expedited data here comes from the digital status table, not from product-list
                // rows.
                StrSql += "Ords_ProductIsExpedited AS 加急,";
            }
            if (dictColumns.ContainsKey("加急日期"))
            {
                StrSql += "Ords_ProductExpeditedTime AS 加急日期,";
            }



            if (dictColumns.ContainsKey("拍摄名称"))
            {
                StrSql += "Ords_SightsName AS 拍摄名称,";
            }
            if (dictColumns.ContainsKey("拍照状态"))
            {
                StrSql += "Ords_PhotographStatus AS 拍照状态,";
            }
            if (dictColumns.ContainsKey("初修状态"))
            {
                // Each workflow status key adds two columns: the raw status, and a name column
                // titled with the status label. The name column falls back to the reserved
                // person's name when the actual name is not ''. Example: actual '' and reserved X
                // gives X. A NULL actual name also falls back, because NULL <> '' is not true.
                StrSql += "Ordv_EarlyRepairStatus,(case when Ordv_EarlyRepairName <> '' then Ordv_EarlyRepairName else Ordv_ReservationEarlyRepairName end) AS 初修状态,";
            }
            if (dictColumns.ContainsKey("初修日期"))
            {
                // The date is the actual time, or the reserved time when the actual time is NULL.
                StrSql += "isnull(Ordv_EarlyRepairTime,Ordv_ReservationEarlyRepairTime) AS 初修日期,";
            }


            if (dictColumns.ContainsKey("选片状态"))
            {
                StrSql += "Ordv_FilmSelectionStatus,(case when Ordv_FilmSelectionName <> '' then Ordv_FilmSelectionName else Ordv_ReservationFilmSelectionName end) AS 选片状态,";
            }
            if (dictColumns.ContainsKey("选片日期"))
            {
                StrSql += "isnull(Ordv_FilmSelectionTime,Ordv_ReservationFilmSelectionTime) AS 选片日期,";
            }


            if (dictColumns.ContainsKey("精修状态"))
            {
                StrSql += "Ordv_RefinementStatus,(case when Ordv_RefinementName <> '' then Ordv_RefinementName else Ordv_ReservationRefinementName end) AS 精修状态,";
            }
            if (dictColumns.ContainsKey("精修日期"))
            {
                StrSql += "isnull(Ordv_RefinementTime,Ordv_ReservationRefinementTime) AS 精修日期,";
            }


            if (dictColumns.ContainsKey("设计状态"))
            {
                StrSql += "Ordv_DesignerStatus,(case when Ordv_DesignerName <> '' then Ordv_DesignerName else Ordv_ReservationDesignerName end) AS 设计状态,";
            }
            if (dictColumns.ContainsKey("设计日期"))
            {
                StrSql += "isnull(Ordv_DesignerTime,Ordv_ReservationDesignerTime) AS 设计日期,";
            }


            if (dictColumns.ContainsKey("看版状态"))
            {
                StrSql += "Ordv_LookDesignStatus,(case when Ordv_LookDesignName <> '' then Ordv_LookDesignName else Ordv_ReservationLookDesignName end) AS 看版状态,";
            }

            if (dictColumns.ContainsKey("看版日期"))
            {
                StrSql += "isnull(Ordv_LookDesignTime,Ordv_ReservationLookDesignTime) AS 看版日期,";
            }


            if (dictColumns.ContainsKey("取件状态"))
            {
                StrSql += "Ords_ProductPickupStatus AS 取件状态,";
            }
            if (dictColumns.ContainsKey("会员卡号"))
            {
                StrSql += "Mc_CradNumber AS 会员卡号,";
            }

            // Ordering and filter are spliced in as they are. StrQueryCondition comes right after
            // the joins, so it must start with WHERE or be empty.
            StrSql = StrSql.TrimEnd(',') + " from dbo.tb_ErpOrderDigital Left Join dbo.tb_ErpOrder ON Ord_Number = Ordv_Number Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber Left Join dbo.BView_OrderAmount on Order_Number = Ord_Number Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber " + StrQueryCondition + " Order By " + StrOrderBy + ";";

            // The second statement counts distinct orders under the same joins and filter. It has
            // no TOP, so it gives the total for paging.
            StrSql += "with t AS (select Ord_Number from dbo.tb_ErpOrderDigital Left Join dbo.tb_ErpOrder ON Ord_Number = Ordv_Number Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber Left Join dbo.BView_OrderAmount on Order_Number = Ord_Number Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber " + StrQueryCondition + " Group By Ord_Number)select Count(Ord_Number) AS CountID from t;";

            // The whole DataSet is returned: table 0 holds the rows and table 1 holds CountID.
            return orbll.GetView_Custom(StrSql);

        }
    }
}
