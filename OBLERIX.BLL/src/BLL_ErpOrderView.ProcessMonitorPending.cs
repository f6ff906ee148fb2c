/*
 * Builds and runs the SQL behind seven progress-monitoring lists of orders, and returns each
 * result as a DataTable. Every method takes the same path. It starts a SELECT with fixed key
 * columns and adds one aliased column for each recognised key in dictColumns. It then appends a
 * computed 超出天数 and some hidden columns, left-joins the order tables, and filters to one
 * production stage plus the caller's StrQueryCondition. Finally it wraps the statement as a CTE
 * named t behind the text from GetData_ProcessMonitorCommunicationRecord, so StrQueryCondition2
 * and StrOrderBy can refer to display aliases. Nothing is carried between calls except the shared
 * orbll object, which runs every query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

using OBLERIX.BLL;
using OBLERIX.DAL;
using OBLERIX.Command;
using OBLERIX.Model;

namespace OBLERIX.BLL
{
    public partial class BLL_ErpOrderView
    {
        #region

        /// <summary>
        /// 获得符合条件的显示订单信息 - 进度监控 - 已拍未修
        /// </summary>
        /// <returns></returns>
        public static DataTable GetData_ProcessMonitorNotRepair(Dictionary<string, string> dictColumns, string StrQueryCondition, string StrQueryCondition2, string StrOrderBy)
        {
            // Ord_Number, Ordv_ViceNumber and Ordv_DigitalNumber are selected without aliases no
            // matter which columns the caller asks for, so every row can be traced back to its
            // order and digital record.
            string strsql = "SELECT Ord_Number,Ordv_ViceNumber,Ordv_DigitalNumber,Ord_SinceOrderNumber AS 订单号,Cus_Name AS 客户姓名,";
            // An optional column is added only when its alias is a key of dictColumns, and the
            // dictionary's values are never read. A key that matches no branch is ignored, so a
            // misspelt alias just leaves its column out instead of raising an error. Each fragment
            // ends with a comma, and the TrimEnd before FROM removes the last one.
            if (dictColumns.ContainsKey("客户性别"))
            {
                strsql += "Cus_Sex_cs AS 客户性别,";
            }
            if (dictColumns.ContainsKey("客户电话"))
            {
                strsql += "Cus_Telephone AS 客户电话,";
            }
            if (dictColumns.ContainsKey("订单类型"))
            {
                strsql += "Ord_Type AS 订单类型,";
            }
            if (dictColumns.ContainsKey("接单人"))
            {
                strsql += "Ord_OrderPersonName AS 接单人,";
            }
            if (dictColumns.ContainsKey("套系名称"))
            {
                strsql += "Ord_SeriesName AS 套系名称,";
            }
            if (dictColumns.ContainsKey("套系价格"))
            {
                strsql += "Ord_SeriesPrice AS 套系价格,";
            }
            if (dictColumns.ContainsKey("结婚日期"))
            {
                strsql += "GregorianCalendar_DayForMarriage AS 结婚日期,";
            }
            if (dictColumns.ContainsKey("欠款"))
            {
                // 欠款 is computed per row, and isnull treats a missing 加挑金额 or 收款金额 as 0. For
                // example, 套系金额 5000, 加挑金额 NULL and 收款金额 3000 give 5000 + 0 - 3000 = 2000. A NULL
                // 套系金额 still makes the whole result NULL.
                strsql += "(套系金额 + isnull(加挑金额,0) - isnull(收款金额,0)) AS 欠款,";
            }
            if (dictColumns.ContainsKey("拍摄时间"))
            {
                // Ords_PhotographMaxTime is also selected under its raw name by the fixed tail
                // below, so requesting 拍摄时间 puts the same value in t twice, once aliased for
                // display.
                strsql += "Ords_PhotographMaxTime AS 拍摄时间,";
            }
            if (dictColumns.ContainsKey("拍摄名称"))
            {
                strsql += "Ords_SightsName AS 拍摄名称,";
            }
            if (dictColumns.ContainsKey("拍照状态"))
            {
                strsql += "Ords_PhotographStatus AS 拍照状态,";
            }
            if (dictColumns.ContainsKey("摄影师"))
            {
                strsql += "Ords_Photographer AS 摄影师,";
            }
            if (dictColumns.ContainsKey("初修状态"))
            {
                strsql += "Ordv_EarlyRepairStatus AS 初修状态,";
            }
            if (dictColumns.ContainsKey("初修师"))
            {
                strsql += "Ordv_ReservationEarlyRepairName AS 初修师,";
            }
            if (dictColumns.ContainsKey("预定时间"))
            {
                // 预定时间 maps to Ordv_ReservationEarlyRepairTime in this method, and the tail
                // exposes that column again under its raw name.
                strsql += "Ordv_ReservationEarlyRepairTime AS 预定时间,";
            }
            if (dictColumns.ContainsKey("客服人员"))
            {
                // 客服人员 and the three 沟通 columns need no alias because their source names already
                // equal the display keys. They have no table prefix, so each name must be unique
                // among the joined sources, or SQL Server rejects it as ambiguous.
                strsql += "客服人员,";
            }
            if (dictColumns.ContainsKey("沟通时间"))
            {
                strsql += "沟通时间,";
            }
            if (dictColumns.ContainsKey("沟通状态"))
            {
                strsql += "沟通状态,";
            }
            if (dictColumns.ContainsKey("沟通备注"))
            {
                strsql += "沟通备注,";
            }
            // The fixed tail is added whatever dictColumns holds, so t always exposes 超出天数, the
            // stage's reservation time, 下次提醒时间 and the stage start time for StrQueryCondition2 and
            // StrOrderBy. datediff(day, ...) counts the midnight boundaries crossed up to now. A
            // time of 23:50 yesterday already gives 1, five days ago gives 5, and a NULL start
            // time gives NULL.
            strsql += "(datediff(day, Ords_PhotographMaxTime, getdate())) AS 超出天数,Ordv_ReservationEarlyRepairTime,下次提醒时间,Ords_PhotographMaxTime,";
            // TrimEnd removes the final comma before FROM, and since the tail always adds columns
            // the list is never empty. All joins are LEFT JOINs, but the WHERE tests on Ordv_ and
            // Ords_ columns drop rows whose digital or status record is missing, because NULL
            // fails those comparisons. The 注意事项 test is in the tbB join's ON clause, so orders
            // without a matching tbB row are kept with NULLs. StrQueryCondition follows a trailing
            // space inside this WHERE, so it must be empty or start with And/Or, and it must use
            // source column names, since SELECT aliases are not visible in WHERE.
            strsql = strsql.TrimEnd(',') + " from dbo.tb_ErpOrder Left Join tb_ErpOrderDigital ON Ord_Number = Ordv_Number Left Join tbB on TR_OrdNumber = Ordv_Number And 注意事项 = '已拍未修' Left Join BView_OrderAmount on Order_Number = Ord_Number Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber WHERE Ord_Class = '1' And Ordv_EarlyRepairStatus in ('0','1') And Ords_ProductPickupIntStatus in (0,1) And Ords_PhotographIntStatus = 2 " + StrQueryCondition;
            // The text from GetData_ProcessMonitorCommunicationRecord goes directly before ", t AS
            // (", so it must read as the start of a WITH list that ends in a complete CTE.
            // Filtering and sorting on t let callers name aliases such as 超出天数. StrQueryCondition2
            // is appended right after "1=1" with no space, so it must be empty or begin with a
            // space and And/Or. StrOrderBy must name at least one column of t, because an empty
            // value leaves a bare "Order by".
            strsql = GetData_ProcessMonitorCommunicationRecord("") + ", t AS (" + strsql + ") select * from t where 1=1" + StrQueryCondition2 + " Order by " + StrOrderBy + " ";
            // Only the first table of the DataSet returned by orbll.GetView_Custom is passed back
            // to the caller.
            return orbll.GetView_Custom(strsql).Tables[0];
        }

        /// <summary>
        /// 获得符合条件的显示订单信息 - 进度监控 - 已拍未选
        /// </summary>
        /// <returns></returns>
        public static DataTable GetData_ProcessMonitorNotSelected(Dictionary<string, string> dictColumns, string StrQueryCondition, string StrQueryCondition2, string StrOrderBy)
        {
            // Base columns and the customer, package and photo options are the same as in
            // GetData_ProcessMonitorNotRepair. Only the stage block differs: 选片状态, 选片师 and 预定时间
            // take the place of the 初修 columns.
            string strsql = "SELECT Ord_Number,Ordv_ViceNumber,Ordv_DigitalNumber,Ord_SinceOrderNumber AS 订单号,Cus_Name AS 客户姓名,";
            if (dictColumns.ContainsKey("客户性别"))
            {
                strsql += "Cus_Sex_cs AS 客户性别,";
            }
            if (dictColumns.ContainsKey("客户电话"))
            {
                strsql += "Cus_Telephone AS 客户电话,";
            }
            if (dictColumns.ContainsKey("订单类型"))
            {
                strsql += "Ord_Type AS 订单类型,";
            }
            if (dictColumns.ContainsKey("接单人"))
            {
                strsql += "Ord_OrderPersonName AS 接单人,";
            }
            if (dictColumns.ContainsKey("套系名称"))
            {
                strsql += "Ord_SeriesName AS 套系名称,";
            }
            if (dictColumns.ContainsKey("套系价格"))
            {
                strsql += "Ord_SeriesPrice AS 套系价格,";
            }
            if (dictColumns.ContainsKey("结婚日期"))
            {
                strsql += "GregorianCalendar_DayForMarriage AS 结婚日期,";
            }
            if (dictColumns.ContainsKey("欠款"))
            {
                strsql += "(套系金额 + isnull(加挑金额,0) - isnull(收款金额,0)) AS 欠款,";
            }
            if (dictColumns.ContainsKey("拍摄时间"))
            {
                strsql += "Ords_PhotographMaxTime AS 拍摄时间,";
            }
            if (dictColumns.ContainsKey("拍摄名称"))
            {
                strsql += "Ords_SightsName AS 拍摄名称,";
            }
            if (dictColumns.ContainsKey("拍照状态"))
            {
                strsql += "Ords_PhotographStatus AS 拍照状态,";
            }
            if (dictColumns.ContainsKey("摄影师"))
            {
                strsql += "Ords_Photographer AS 摄影师,";
            }
            if (dictColumns.ContainsKey("选片状态"))
            {
                strsql += "Ordv_FilmSelectionStatus AS 选片状态,";
            }
            if (dictColumns.ContainsKey("选片师"))
            {
                strsql += "Ordv_ReservationFilmSelectionName AS 选片师,";
            }
            // In this method 预定时间 is bound to Ordv_ReservationFilmSelectionTime, so the same key
            // points to a different column in each stage method. Filtering or sorting on 预定时间
            // therefore uses that stage's own reservation.
            if (dictColumns.ContainsKey("预定时间"))
            {
                strsql += "Ordv_ReservationFilmSelectionTime AS 预定时间,";
            }
            if (dictColumns.ContainsKey("客服人员"))
            {
                strsql += "客服人员,";
            }
            if (dictColumns.ContainsKey("沟通时间"))
            {
                strsql += "沟通时间,";
            }
            if (dictColumns.ContainsKey("沟通状态"))
            {
                strsql += "沟通状态,";
            }
            if (dictColumns.ContainsKey("沟通备注"))
            {
                strsql += "沟通备注,";
            }
            // 超出天数 is still measured from Ords_PhotographMaxTime.
            // Ordv_ReservationFilmSelectionTime is exposed under its raw name, so t can be
            // filtered on it even when 预定时间 was not requested.
            strsql += "(datediff(day, Ords_PhotographMaxTime, getdate())) AS 超出天数,Ordv_ReservationFilmSelectionTime,下次提醒时间,Ords_PhotographMaxTime,";
            // This filter differs from the NotRepair one only in the 注意事项 value and in testing
            // Ordv_FilmSelectionStatus = '0' instead of the 初修 status. The
            // Ords_PhotographIntStatus = 2 and Ords_ProductPickupIntStatus in (0,1) tests are kept
            // unchanged.
            strsql = strsql.TrimEnd(',') + " from dbo.tb_ErpOrder Left Join tb_ErpOrderDigital ON Ord_Number = Ordv_Number Left Join tbB on TR_OrdNumber = Ordv_Number And 注意事项 = '已拍未选' Left Join BView_OrderAmount on Order_Number = Ord_Number Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber WHERE Ord_Class = '1' And Ordv_FilmSelectionStatus = '0' And Ords_ProductPickupIntStatus in (0,1) And Ords_PhotographIntStatus = 2 " + StrQueryCondition;
            strsql = GetData_ProcessMonitorCommunicationRecord("") + ", t AS (" + strsql + ") select * from t where 1=1" + StrQueryCondition2 + " Order by " + StrOrderBy + " ";
            return orbll.GetView_Custom(strsql).Tables[0];
        }

        /// <summary>
        /// 获得符合条件的显示订单信息 - 进度监控 - 已修未选
        /// </summary>
        /// <returns></returns>
        public static DataTable GetData_ProcessMonitorNotSelected2(Dictionary<string, string> dictColumns, string StrQueryCondition, string StrQueryCondition2, string StrOrderBy)
        {
            // Unlike the two methods above, this list offers no 拍摄时间, 拍照状态 or 摄影师 columns. Its
            // stage block starts with 初修日期, 初修状态 and 初修师, followed by the selection columns.
            string strsql = "SELECT Ord_Number,Ordv_ViceNumber,Ordv_DigitalNumber,Ord_SinceOrderNumber AS 订单号,Cus_Name AS 客户姓名,";
            if (dictColumns.ContainsKey("客户性别"))
            {
                strsql += "Cus_Sex_cs AS 客户性别,";
            }
            if (dictColumns.ContainsKey("客户电话"))
            {
                strsql += "Cus_Telephone AS 客户电话,";
            }
            if (dictColumns.ContainsKey("订单类型"))
            {
                strsql += "Ord_Type AS 订单类型,";
            }
            if (dictColumns.ContainsKey("接单人"))
            {
                strsql += "Ord_OrderPersonName AS 接单人,";
            }
            if (dictColumns.ContainsKey("套系名称"))
            {
                strsql += "Ord_SeriesName AS 套系名称,";
            }
            if (dictColumns.ContainsKey("套系价格"))
            {
                strsql += "Ord_SeriesPrice AS 套系价格,";
            }
            if (dictColumns.ContainsKey("结婚日期"))
            {
                strsql += "GregorianCalendar_DayForMarriage AS 结婚日期,";
            }
            if (dictColumns.ContainsKey("欠款"))
            {
                strsql += "(套系金额 + isnull(加挑金额,0) - isnull(收款金额,0)) AS 欠款,";
            }
            if (dictColumns.ContainsKey("拍摄名称"))
            {
                strsql += "Ords_SightsName AS 拍摄名称,";
            }
            if (dictColumns.ContainsKey("初修日期"))
            {
                strsql += "Ordv_EarlyRepairTime AS 初修日期,";
            }
            if (dictColumns.ContainsKey("初修状态"))
            {
                strsql += "Ordv_EarlyRepairStatus AS 初修状态,";
            }
            if (dictColumns.ContainsKey("初修师"))
            {
                // Here 初修师 reads Ordv_EarlyRepairName, while GetData_ProcessMonitorNotRepair maps
                // the same key to Ordv_ReservationEarlyRepairName, so a key alone does not fix
                // which column is used.
                strsql += "Ordv_EarlyRepairName AS 初修师,";
            }
            if (dictColumns.ContainsKey("选片状态"))
            {
                strsql += "Ordv_FilmSelectionStatus AS 选片状态,";
            }
            if (dictColumns.ContainsKey("选片师"))
            {
                strsql += "Ordv_ReservationFilmSelectionName AS 选片师,";
            }
            if (dictColumns.ContainsKey("预定时间"))
            {
                strsql += "Ordv_ReservationFilmSelectionTime AS 预定时间,";
            }
            if (dictColumns.ContainsKey("客服人员"))
            {
                strsql += "客服人员,";
            }
            if (dictColumns.ContainsKey("沟通时间"))
            {
                strsql += "沟通时间,";
            }
            if (dictColumns.ContainsKey("沟通状态"))
            {
                strsql += "沟通状态,";
            }
            if (dictColumns.ContainsKey("沟通备注"))
            {
                strsql += "沟通备注,";
            }
            // 超出天数 counts from Ordv_EarlyRepairTime, so a repair time three days back gives 3. A
            // NULL repair time gives NULL, and such rows fail any StrQueryCondition2 comparison on
            // 超出天数.
            strsql += "(datediff(day, Ordv_EarlyRepairTime, getdate())) AS 超出天数,Ordv_ReservationFilmSelectionTime,下次提醒时间,Ordv_EarlyRepairTime,";
            // There is no photograph-status test in this filter. A row qualifies through
            // Ordv_EarlyRepairStatus = '2' together with Ordv_FilmSelectionStatus = '0' and the
            // pickup status range.
            strsql = strsql.TrimEnd(',') + " from dbo.tb_ErpOrder Left Join tb_ErpOrderDigital ON Ord_Number = Ordv_Number Left Join tbB on TR_OrdNumber = Ordv_Number And 注意事项 = '已修未选' Left Join BView_OrderAmount on Order_Number = Ord_Number Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber WHERE Ord_Class = '1' And Ordv_EarlyRepairStatus = '2' And Ords_ProductPickupIntStatus in (0,1) And Ordv_FilmSelectionStatus = '0' " + StrQueryCondition;
            strsql = GetData_ProcessMonitorCommunicationRecord("") + ", t AS (" + strsql + ") select * from t where 1=1" + StrQueryCondition2 + " Order by " + StrOrderBy + " ";
            return orbll.GetView_Custom(strsql).Tables[0];
        }

        /// <summary>
        /// 获得符合条件的显示订单信息 - 进度监控 - 已选未设计
        /// </summary>
        /// <returns></returns>
        public static DataTable GetData_ProcessMonitorNotDesign(Dictionary<string, string> dictColumns, string StrQueryCondition, string StrQueryCondition2, string StrOrderBy)
        {
            // The structure is the same. The stage block shows the selection result (选片日期, 选片状态,
            // 选片师) and then the design columns (设计状态, 设计师, 预定时间).
            string strsql = "SELECT Ord_Number,Ordv_ViceNumber,Ordv_DigitalNumber,Ord_SinceOrderNumber AS 订单号,Cus_Name AS 客户姓名,";
            if (dictColumns.ContainsKey("客户性别"))
            {
                strsql += "Cus_Sex_cs AS 客户性别,";
            }
            if (dictColumns.ContainsKey("客户电话"))
            {
                strsql += "Cus_Telephone AS 客户电话,";
            }
            if (dictColumns.ContainsKey("订单类型"))
            {
                strsql += "Ord_Type AS 订单类型,";
            }
            if (dictColumns.ContainsKey("接单人"))
            {
                strsql += "Ord_OrderPersonName AS 接单人,";
            }
            if (dictColumns.ContainsKey("套系名称"))
            {
                strsql += "Ord_SeriesName AS 套系名称,";
            }
            if (dictColumns.ContainsKey("套系价格"))
            {
                strsql += "Ord_SeriesPrice AS 套系价格,";
            }
            if (dictColumns.ContainsKey("结婚日期"))
            {
                strsql += "GregorianCalendar_DayForMarriage AS 结婚日期,";
            }
            if (dictColumns.ContainsKey("欠款"))
            {
                strsql += "(套系金额 + isnull(加挑金额,0) - isnull(收款金额,0)) AS 欠款,";
            }
            if (dictColumns.ContainsKey("拍摄名称"))
            {
                strsql += "Ords_SightsName AS 拍摄名称,";
            }
            if (dictColumns.ContainsKey("选片日期"))
            {
                strsql += "Ordv_FilmSelectionTime AS 选片日期,";
            }
            if (dictColumns.ContainsKey("选片状态"))
            {
                strsql += "Ordv_FilmSelectionStatus AS 选片状态,";
            }
            if (dictColumns.ContainsKey("选片师"))
            {
                // In this method 选片师 maps to Ordv_FilmSelectionName, while the two methods that
                // filter on Ordv_FilmSelectionStatus = '0' map it to
                // Ordv_ReservationFilmSelectionName.
                strsql += "Ordv_FilmSelectionName AS 选片师,";
            }
            if (dictColumns.ContainsKey("设计状态"))
            {
                strsql += "Ordv_DesignerStatus AS 设计状态,";
            }
            if (dictColumns.ContainsKey("设计师"))
            {
                strsql += "Ordv_ReservationDesignerName AS 设计师,";
            }
            if (dictColumns.ContainsKey("预定时间"))
            {
                strsql += "Ordv_ReservationDesignerTime AS 预定时间,";
            }
            if (dictColumns.ContainsKey("客服人员"))
            {
                strsql += "客服人员,";
            }
            if (dictColumns.ContainsKey("沟通时间"))
            {
                strsql += "沟通时间,";
            }
            if (dictColumns.ContainsKey("沟通状态"))
            {
                strsql += "沟通状态,";
            }
            if (dictColumns.ContainsKey("沟通备注"))
            {
                strsql += "沟通备注,";
            }
            // Elapsed days start at Ordv_FilmSelectionTime, and the hidden reservation column for
            // this stage is Ordv_ReservationDesignerTime.
            strsql += "(datediff(day, Ordv_FilmSelectionTime, getdate())) AS 超出天数,Ordv_ReservationDesignerTime,下次提醒时间,Ordv_FilmSelectionTime,";
            // Rows need Ordv_FilmSelectionStatus = '1' together with Ordv_DesignerStatus in
            // ('0','1'). A NULL in either column excludes the row, because it matches neither
            // test.
            strsql = strsql.TrimEnd(',') + " from dbo.tb_ErpOrder Left Join tb_ErpOrderDigital ON Ord_Number = Ordv_Number Left Join tbB on TR_OrdNumber = Ordv_Number And 注意事项 = '已选未设计' Left Join BView_OrderAmount on Order_Number = Ord_Number Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber WHERE Ord_Class = '1' And Ordv_DesignerStatus in ('0','1') And Ords_ProductPickupIntStatus in (0,1) And Ordv_FilmSelectionStatus = '1' " + StrQueryCondition;
            strsql = GetData_ProcessMonitorCommunicationRecord("") + ", t AS (" + strsql + ") select * from t where 1=1" + StrQueryCondition2 + " Order by " + StrOrderBy + " ";
            return orbll.GetView_Custom(strsql).Tables[0];
        }

        /// <summary>
        /// 获得符合条件的显示订单信息 - 进度监控 - 已选未发片
        /// </summary>
        /// <returns></returns>
        public static DataTable GetData_ProcessMonitorNotSend2(Dictionary<string, string> dictColumns, string StrQueryCondition, string StrQueryCondition2, string StrOrderBy)
        {
            // tb_ErpOrderProductList.ID is selected as PID because this query joins product-list
            // rows. One digital record can produce several rows, one per product, and PID tells
            // them apart. ID is qualified with its table name, unlike the other base columns.
            string strsql = "SELECT tb_ErpOrderProductList.ID AS PID,Ord_Number,Ordv_ViceNumber,Ordv_DigitalNumber,Ord_SinceOrderNumber AS 订单号,Cus_Name AS 客户姓名,";
            if (dictColumns.ContainsKey("客户性别"))
            {
                strsql += "Cus_Sex_cs AS 客户性别,";
            }
            if (dictColumns.ContainsKey("客户电话"))
            {
                strsql += "Cus_Telephone AS 客户电话,";
            }
            if (dictColumns.ContainsKey("订单类型"))
            {
                strsql += "Ord_Type AS 订单类型,";
            }
            if (dictColumns.ContainsKey("接单人"))
            {
                strsql += "Ord_OrderPersonName AS 接单人,";
            }
            if (dictColumns.ContainsKey("套系名称"))
            {
                strsql += "Ord_SeriesName AS 套系名称,";
            }
            if (dictColumns.ContainsKey("套系价格"))
            {
                strsql += "Ord_SeriesPrice AS 套系价格,";
            }
            if (dictColumns.ContainsKey("结婚日期"))
            {
                strsql += "GregorianCalendar_DayForMarriage AS 结婚日期,";
            }
            if (dictColumns.ContainsKey("欠款"))
            {
                strsql += "(套系金额 + isnull(加挑金额,0) - isnull(收款金额,0)) AS 欠款,";
            }
            if (dictColumns.ContainsKey("拍摄名称"))
            {
                strsql += "Ords_SightsName AS 拍摄名称,";
            }
            if (dictColumns.ContainsKey("选片日期"))
            {
                strsql += "Ordv_FilmSelectionTime AS 选片日期,";
            }
            if (dictColumns.ContainsKey("选片状态"))
            {
                strsql += "Ordv_FilmSelectionStatus AS 选片状态,";
            }
            if (dictColumns.ContainsKey("选片师"))
            {
                strsql += "Ordv_FilmSelectionName AS 选片师,";
            }
            // 商品名称, and later 发片状态 and 商品备注, read OPlist_ columns, so their values differ from row
            // to row for the same order.
            if (dictColumns.ContainsKey("商品名称"))
            {
                strsql += "OPlist_ProdName AS 商品名称,";
            }
            // Here 预定时间 is Ordv_ReservationSendPhotoTime, but unlike the other stages that column
            // is not repeated in the hidden tail.
            if (dictColumns.ContainsKey("预定时间"))
            {
                strsql += "Ordv_ReservationSendPhotoTime AS 预定时间,";
            }
            if (dictColumns.ContainsKey("发片状态"))
            {
                strsql += "OPlist_SendStatus AS 发片状态,";
            }
            if (dictColumns.ContainsKey("客服人员"))
            {
                strsql += "客服人员,";
            }
            if (dictColumns.ContainsKey("沟通时间"))
            {
                strsql += "沟通时间,";
            }
            if (dictColumns.ContainsKey("沟通状态"))
            {
                strsql += "沟通状态,";
            }
            if (dictColumns.ContainsKey("沟通备注"))
            {
                strsql += "沟通备注,";
            }
            if (dictColumns.ContainsKey("商品备注"))
            {
                strsql += "OPlist_PickupRemark AS 商品备注,";
            }
            // Unlike the other methods, this tail has no 下次提醒时间, so StrQueryCondition2 and
            // StrOrderBy cannot refer to it here. It exposes OPlist_IsSendOuntRemind and
            // OPlist_FilmSelectionTime instead, and 超出天数 counts from Ordv_FilmSelectionTime.
            strsql += "(datediff(day, Ordv_FilmSelectionTime, getdate())) AS 超出天数,OPlist_IsSendOuntRemind,OPlist_FilmSelectionTime,Ordv_FilmSelectionTime,";
            // Only OPlist_Type = '2' is in the product-list ON clause. The OPlist_SendStatus,
            // OPlist_PickupStatus and OPlist_IsSendOuntRemind tests are in WHERE, so a digital
            // record with no qualifying product row is dropped entirely. The test
            // Ords_ProductSendStatus <> 'OK' also drops rows where that value is NULL.
            strsql = strsql.TrimEnd(',') + " from dbo.tb_ErpOrder Left Join tb_ErpOrderDigital ON Ord_Number = Ordv_Number Left Join tb_ErpOrderProductList on OPlist_ViceNumber = Ordv_ViceNumber And OPlist_Type = '2' Left Join tbB on TR_OrdNumber = Ordv_Number And 注意事项 = '已选未发片' Left Join BView_OrderAmount on Order_Number = Ord_Number Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber WHERE Ord_Class = '1' And Ordv_FilmSelectionStatus = '1' And Ords_ProductSendStatus <> 'OK' And Ords_ProductPickupIntStatus in (0,1) and OPlist_SendStatus = '0' And OPlist_PickupStatus = '0' And OPlist_IsSendOuntRemind in (1,2) " + StrQueryCondition;
            strsql = GetData_ProcessMonitorCommunicationRecord("") + ", t AS (" + strsql + ") select * from t where 1=1" + StrQueryCondition2 + " Order by " + StrOrderBy + " ";
            return orbll.GetView_Custom(strsql).Tables[0];
        }

        /// <summary>
        /// 获得符合条件的显示订单信息 - 进度监控 - 已设计未看
        /// </summary>
        /// <returns></returns>
        public static DataTable GetData_ProcessMonitorNotLook(Dictionary<string, string> dictColumns, string StrQueryCondition, string StrQueryCondition2, string StrOrderBy)
        {
            // Same construction. The stage block lists the design result (设计日期, 设计状态, 设计师) and
            // then the 看样 columns with their reservation time.
            string strsql = "SELECT Ord_Number,Ordv_ViceNumber,Ordv_DigitalNumber,Ord_SinceOrderNumber AS 订单号,Cus_Name AS 客户姓名,";
            if (dictColumns.ContainsKey("客户性别"))
            {
                strsql += "Cus_Sex_cs AS 客户性别,";
            }
            if (dictColumns.ContainsKey("客户电话"))
            {
                strsql += "Cus_Telephone AS 客户电话,";
            }
            if (dictColumns.ContainsKey("订单类型"))
            {
                strsql += "Ord_Type AS 订单类型,";
            }
            if (dictColumns.ContainsKey("接单人"))
            {
                strsql += "Ord_OrderPersonName AS 接单人,";
            }
            if (dictColumns.ContainsKey("套系名称"))
            {
                strsql += "Ord_SeriesName AS 套系名称,";
            }
            if (dictColumns.ContainsKey("套系价格"))
            {
                strsql += "Ord_SeriesPrice AS 套系价格,";
            }
            if (dictColumns.ContainsKey("结婚日期"))
            {
                strsql += "GregorianCalendar_DayForMarriage AS 结婚日期,";
            }
            if (dictColumns.ContainsKey("欠款"))
            {
                strsql += "(套系金额 + isnull(加挑金额,0) - isnull(收款金额,0)) AS 欠款,";
            }
            if (dictColumns.ContainsKey("拍摄名称"))
            {
                strsql += "Ords_SightsName AS 拍摄名称,";
            }
            if (dictColumns.ContainsKey("设计日期"))
            {
                strsql += "Ordv_DesignerTime AS 设计日期,";
            }
            if (dictColumns.ContainsKey("设计状态"))
            {
                strsql += "Ordv_DesignerStatus AS 设计状态,";
            }
            if (dictColumns.ContainsKey("设计师"))
            {
                strsql += "Ordv_DesignerName AS 设计师,";
            }
            if (dictColumns.ContainsKey("看样状态"))
            {
                strsql += "Ordv_LookDesignStatus AS 看样状态,";
            }
            if (dictColumns.ContainsKey("看样师"))
            {
                strsql += "Ordv_ReservationLookDesignName AS 看样师,";
            }
            if (dictColumns.ContainsKey("预定时间"))
            {
                strsql += "Ordv_ReservationLookDesignTime AS 预定时间,";
            }
            if (dictColumns.ContainsKey("客服人员"))
            {
                strsql += "客服人员,";
            }
            if (dictColumns.ContainsKey("沟通时间"))
            {
                strsql += "沟通时间,";
            }
            if (dictColumns.ContainsKey("沟通状态"))
            {
                strsql += "沟通状态,";
            }
            if (dictColumns.ContainsKey("沟通备注"))
            {
                strsql += "沟通备注,";
            }
            // 超出天数 counts from Ordv_DesignerTime, and Ordv_ReservationLookDesignTime is the hidden
            // reservation column for this stage.
            strsql += "(datediff(day, Ordv_DesignerTime, getdate())) AS 超出天数,Ordv_ReservationLookDesignTime,下次提醒时间,Ordv_DesignerTime,";
            // This filter tests Ords_ProductPickupStatus = '未取' instead of the
            // Ords_ProductPickupIntStatus in (0,1) range used by the earlier stages.
            // Ordv_LookDesignStatus <> '1' also excludes rows where that status is NULL. The joins
            // appear in a different order here, but the rows are the same, since each ON condition
            // only refers to tables already joined.
            strsql = strsql.TrimEnd(',') + " from dbo.tb_ErpOrder Left Join tb_ErpOrderDigital on Ord_Number = Ordv_Number Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber Left Join tbB on TR_OrdNumber = Ordv_Number And 注意事项 = '已设计未看' Left Join BView_OrderAmount on Order_Number = Ord_Number WHERE Ord_Class = '1' And Ordv_DesignerStatus = '2' And Ords_ProductPickupStatus = '未取' And Ordv_LookDesignStatus <> '1' " + StrQueryCondition;
            strsql = GetData_ProcessMonitorCommunicationRecord("") + ", t AS (" + strsql + ") select * from t where 1=1" + StrQueryCondition2 + " Order by " + StrOrderBy + " ";
            return orbll.GetView_Custom(strsql).Tables[0];
        }

        /// <summary>
        /// 获得符合条件的显示订单信息 - 进度监控 - 已看未发片
        /// </summary>
        /// <returns></returns>
        public static DataTable GetData_ProcessMonitorNotSend(Dictionary<string, string> dictColumns, string StrQueryCondition, string StrQueryCondition2, string StrOrderBy)
        {
            // As in GetData_ProcessMonitorNotSend2, PID identifies the product-list row, and one
            // digital record can produce one row for each matching product.
            string strsql = "SELECT tb_ErpOrderProductList.ID AS PID,Ord_Number,Ordv_ViceNumber,Ordv_DigitalNumber,Ord_SinceOrderNumber AS 订单号,Cus_Name AS 客户姓名,";
            if (dictColumns.ContainsKey("客户性别"))
            {
                strsql += "Cus_Sex_cs AS 客户性别,";
            }
            if (dictColumns.ContainsKey("客户电话"))
            {
                strsql += "Cus_Telephone AS 客户电话,";
            }
            if (dictColumns.ContainsKey("订单类型"))
            {
                strsql += "Ord_Type AS 订单类型,";
            }
            if (dictColumns.ContainsKey("接单人"))
            {
                strsql += "Ord_OrderPersonName AS 接单人,";
            }
            if (dictColumns.ContainsKey("套系名称"))
            {
                strsql += "Ord_SeriesName AS 套系名称,";
            }
            if (dictColumns.ContainsKey("套系价格"))
            {
                strsql += "Ord_SeriesPrice AS 套系价格,";
            }
            if (dictColumns.ContainsKey("结婚日期"))
            {
                strsql += "GregorianCalendar_DayForMarriage AS 结婚日期,";
            }
            if (dictColumns.ContainsKey("欠款"))
            {
                strsql += "(套系金额 + isnull(加挑金额,0) - isnull(收款金额,0)) AS 欠款,";
            }
            if (dictColumns.ContainsKey("拍摄名称"))
            {
                strsql += "Ords_SightsName AS 拍摄名称,";
            }
            // The 看版 keys differ from the 看样 keys in GetData_ProcessMonitorNotLook even where both
            // select Ordv_LookDesignStatus, so callers must use the spelling this method checks.
            if (dictColumns.ContainsKey("看版日期"))
            {
                strsql += "Ordv_LookDesignTime AS 看版日期,";
            }
            if (dictColumns.ContainsKey("看版师"))
            {
                strsql += "Ordv_LookDesignName AS 看版师,";
            }
            if (dictColumns.ContainsKey("看版状态"))
            {
                strsql += "Ordv_LookDesignStatus AS 看版状态,";
            }
            if (dictColumns.ContainsKey("商品名称"))
            {
                strsql += "OPlist_ProdName AS 商品名称,";
            }
            if (dictColumns.ContainsKey("发片状态"))
            {
                strsql += "OPlist_SendStatus AS 发片状态,";
            }
            // Here 预定时间 is Ordv_ReservationSendPhotoTime, and the hidden tail also exposes that
            // column under its raw name.
            if (dictColumns.ContainsKey("预定时间"))
            {
                strsql += "Ordv_ReservationSendPhotoTime AS 预定时间,";
            }
            if (dictColumns.ContainsKey("客服人员"))
            {
                strsql += "客服人员,";
            }
            if (dictColumns.ContainsKey("沟通时间"))
            {
                strsql += "沟通时间,";
            }
            if (dictColumns.ContainsKey("沟通状态"))
            {
                strsql += "沟通状态,";
            }
            if (dictColumns.ContainsKey("沟通备注"))
            {
                strsql += "沟通备注,";
            }
            if (dictColumns.ContainsKey("商品备注"))
            {
                strsql += "OPlist_PickupRemark AS 商品备注,";
            }
            // Elapsed days run from Ordv_LookDesignTime, and 下次提醒时间 is included in the tail again,
            // unlike GetData_ProcessMonitorNotSend2.
            strsql += "(datediff(day, Ordv_LookDesignTime, getdate())) AS 超出天数,Ordv_ReservationSendPhotoTime,下次提醒时间,Ordv_LookDesignTime,";
            // Here the send and pickup tests are in the product-list ON clause, and
            // OPlist_SendStatus = '0' is repeated in WHERE. That repetition makes the product join
            // act like an inner join, so only digital records with at least one product row
            // meeting the ON conditions are returned.
            strsql = strsql.TrimEnd(',') + " from dbo.tb_ErpOrder Left Join tb_ErpOrderDigital on Ord_Number = Ordv_Number Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber Left Join tb_ErpOrderProductList on OPlist_ViceNumber = Ordv_ViceNumber And OPlist_Type = '2' And OPlist_SendStatus = '0' And OPlist_PickupStatus = '0' Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber Left Join tbB on TR_OrdNumber = Ordv_Number And 注意事项 = '已看未发片' Left Join BView_OrderAmount on Order_Number = Ord_Number WHERE Ord_Class = '1' And Ordv_LookDesignStatus = '1' And OPlist_SendStatus = '0' And Ords_ProductPickupStatus = '未取' " + StrQueryCondition;
            // The statement is wrapped behind the same CTE prefix as in every other method, so
            // StrQueryCondition2 can filter on 超出天数 or 下次提醒时间 by name.
            strsql = GetData_ProcessMonitorCommunicationRecord("") + ", t AS (" + strsql + ") select * from t where 1=1" + StrQueryCondition2 + " Order by " + StrOrderBy + " ";
            return orbll.GetView_Custom(strsql).Tables[0];
        }
        #endregion
    }
}
