/*
 * Builds T-SQL text for the daily work centre and home page lists, runs each through
 * orbll.GetView_Custom and returns the first table of the result. The two work lists gather one
 * row per order, task and assigned employee from several order tables into a common table
 * expression named t, then join order, user and customer details onto it. The festival, tracking
 * and hospital lists find rows whose stored dates match one given day compared at midnight. The
 * methods share no state apart from orbll, so they can be called in any order.
 */
using OBLERIX.DAL;
using OBLERIX.Helper;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 订单数码信息实体操作
    /// </summary>
    public partial class BLL_ErpOrderView 
    {
        #region 每日工作中心

        /// <summary>
        /// 获取每日工作具体项内容
        /// </summary>
        /// <param name="StrQueryCondition">筛选条件(为查询登陆员工自己之前需要加上工作对象字段)</param>
        /// <param name="QueryEmployeeId">查询当前登陆工号</param>
        /// <returns></returns>
        public static DataTable GetData_DailyWork_DayWorkNot(string StrQueryCondition,string QueryEmployeeId = "")
        {
            //未完成
            string StrSql = "with t "
                            + "AS (Select Ordv_Number AS 订单编号,Ordv_ViceNumber AS 数码编号,Ordv_ReservationClothingName AS 员工编号,Ordv_ReservationClothingTime AS 工作时间,'选衣' AS 工作内容 from tb_ErpOrderDigital Where Ordv_ClothingStatus = '0' And Ordv_ReservationClothingTime is not null "
                            + StrQueryCondition.Replace("工作时间","Ordv_ReservationClothingTime")
                            + " UNION Select Ordpg_Number AS 订单编号,Ordpg_ViceNumber AS 数码编号,Ordpg_ReservationPhotographyName AS 员工编号,Ordpg_ReservationPhotographyTime AS 工作时间,'拍摄' AS 工作内容 from tb_ErpOrdersPhotography Where Ordpg_PhotographyStatus = '0' And Ordpg_ReservationPhotographyTime is not null "
                            + StrQueryCondition.Replace("工作时间", "Ordpg_ReservationPhotographyTime")
                            + " UNION Select Ordpg_Number AS 订单编号,Ordpg_ViceNumber AS 数码编号,Ordpg_ReservationPhotographyAssistant AS 员工编号,Ordpg_ReservationPhotographyTime AS 工作时间,'拍摄助理' AS 工作内容 from tb_ErpOrdersPhotography Where Ordpg_PhotographyStatus = '0' And Ordpg_ReservationPhotographyTime is not null "
                            + StrQueryCondition.Replace("工作时间", "Ordpg_ReservationPhotographyTime")
                            + " UNION Select Ordpg_Number AS 订单编号,Ordpg_ViceNumber AS 数码编号,Ordpg_ReservationMakeupArtist AS 员工编号,Ordpg_ReservationPhotographyTime AS 工作时间,'化妆' AS 工作内容 from tb_ErpOrdersPhotography Where Ordpg_PhotographyStatus = '0' And Ordpg_ReservationPhotographyTime is not null "
                            + StrQueryCondition.Replace("工作时间", "Ordpg_ReservationPhotographyTime")
                            + " UNION Select Ordpg_Number AS 订单编号,Ordpg_ViceNumber AS 数码编号,Ordpg_ReservationMakeupAssistant AS 员工编号,Ordpg_ReservationPhotographyTime AS 工作时间,'化妆助理' AS 工作内容 from tb_ErpOrdersPhotography Where Ordpg_PhotographyStatus = '0' And Ordpg_ReservationPhotographyTime is not null "
                            + StrQueryCondition.Replace("工作时间", "Ordpg_ReservationPhotographyTime")
                            + " UNION Select Ordpg_Number AS 订单编号,Ordpg_ViceNumber AS 数码编号,Ordpg_ReservationBootDivision AS 员工编号,Ordpg_ReservationPhotographyTime AS 工作时间,'引导' AS 工作内容 from tb_ErpOrdersPhotography Where Ordpg_PhotographyStatus = '0' And Ordpg_ReservationPhotographyTime is not null "
                            + StrQueryCondition.Replace("工作时间", "Ordpg_ReservationPhotographyTime")
                            + " UNION Select Ordpg_Number AS 订单编号,Ordpg_ViceNumber AS 数码编号,Ordpg_ReservationBootDivisionAssistant AS 员工编号,Ordpg_ReservationPhotographyTime AS 工作时间,'引导助理' AS 工作内容 from tb_ErpOrdersPhotography Where Ordpg_PhotographyStatus = '0' And Ordpg_ReservationPhotographyTime is not null "
                            + StrQueryCondition.Replace("工作时间", "Ordpg_ReservationPhotographyTime")
                            + " UNION Select Ordv_Number AS 订单编号,Ordv_ViceNumber AS 数码编号,Ordv_ReservationEarlyRepairName AS 员工编号,Ordv_ReservationEarlyRepairTime AS 工作时间,'初修' AS 工作内容 from tb_ErpOrderDigital Where Ordv_EarlyRepairStatus in ('0','1') And Ordv_ReservationEarlyRepairTime is not null "
                            + " UNION Select Ordv_Number AS 订单编号,Ordv_ViceNumber AS 数码编号,Ordv_ReservationFilmSelectionName AS 员工编号,Ordv_ReservationFilmSelectionTime AS 工作时间,'选片' AS 工作内容 from tb_ErpOrderDigital Where Ordv_FilmSelectionStatus = '0' And Ordv_ReservationFilmSelectionTime is not null "
                            + StrQueryCondition.Replace("工作时间", "Ordv_ReservationFilmSelectionTime")
                            + " UNION Select Ordv_Number AS 订单编号,Ordv_ViceNumber AS 数码编号,Ordv_ReservationRefinementName AS 员工编号,Ordv_ReservationRefinementTime AS 工作时间,'精修' AS 工作内容 from tb_ErpOrderDigital Where Ordv_RefinementStatus in ('0','1') And Ordv_ReservationRefinementTime is not null "
                            + " UNION Select Ordv_Number AS 订单编号,Ordv_ViceNumber AS 数码编号,Ordv_ReservationDesignerName AS 员工编号,Ordv_ReservationDesignerTime AS 工作时间,'设计' AS 工作内容 from tb_ErpOrderDigital Where Ordv_DesignerStatus in ('0','1') And Ordv_ReservationDesignerTime is not null "
                            + " UNION Select Ordv_Number AS 订单编号,Ordv_ViceNumber AS 数码编号,Ordv_ReservationLookDesignName AS 员工编号,Ordv_ReservationLookDesignTime AS 工作时间,'看设计' AS 工作内容 from tb_ErpOrderDigital Where Ordv_LookDesignStatus in ('0','2','3','4') And Ordv_ReservationLookDesignTime is not null "
                            + StrQueryCondition.Replace("工作时间", "Ordv_ReservationLookDesignTime")
                            + " UNION Select Ordv_Number AS 订单编号,Ordv_ViceNumber AS 数码编号,Ordv_ReservationSendPhotoName AS 员工编号,Ordv_ReservationSendPhotoTime AS 工作时间,'发片' AS 工作内容 from tb_ErpOrderDigital Where Ordv_ReservationSendPhotoStatus IN ('0','1') And Ordv_ReservationSendPhotoTime is not null "
                            + " UNION Select OPlist_OrderNumber AS 订单编号,OPlist_ViceNumber AS 数码编号,OPlist_ReservationTakeName AS 员工编号,OPlist_ReservationTakeTime AS 工作时间,'取件' AS 工作内容 from tb_ErpOrderProductList Where OPlist_PickupStatus = '0' AND OPlist_Type = '2' And OPlist_ViceNumber != OPlist_OrderNumber And OPlist_ReservationTakeTime is not null "
                            + StrQueryCondition.Replace("工作时间", "OPlist_ReservationTakeTime")
                            + " UNION Select Ws_Number AS 订单编号,Ws_ViceNumber AS 数码编号,Ws_Serviceman1 AS 员工编号,Ws_WeddingDate AS 工作时间,'服务人员' AS 工作内容 from tb_ErpWeddingService Where Ws_Status in ('0','2') And Ws_WeddingDate is not null "
                            + StrQueryCondition.Replace("工作时间", "Ws_WeddingDate")
                            + " UNION Select Ws_Number AS 订单编号,Ws_ViceNumber AS 数码编号,Ws_Serviceman2 AS 员工编号,Ws_WeddingDate AS 工作时间,'服务人员' AS 工作内容 from tb_ErpWeddingService Where Ws_Status in ('0','2') And Ws_WeddingDate is not null "
                            + StrQueryCondition.Replace("工作时间", "Ws_WeddingDate")
                            + " )";
            // The CTE t above makes one row per pending task and role, and each branch gets
            // StrQueryCondition with every occurrence of 工作时间 rewritten to that branch's own time
            // column. That is why the condition must begin with " And" and may only use columns
            // every table can resolve after the rewrite. The 初修, 精修, 设计 and 发片 branches get no
            // condition appended. UNION drops identical rows, so when Ws_Serviceman1 and
            // Ws_Serviceman2 hold the same employee on one order, both carry the label '服务人员' and
            // only one row remains. The left joins keep task rows that have no matching order,
            // user or customer, with NULL in those columns.
            StrSql += "select Ord_SinceOrderNumber AS 订单号,dbo.fn_CheckOrderType(Ord_Type) AS 订单类型,Cus_Name AS 客户姓名,User_Name AS 员工姓名,Cus_Telephone as 客户电话,t.* from t "
                      + "Left Join tb_ErpOrder on Ord_Number = 订单编号 "
                      + "Left Join tb_ErpUser on User_EmployeeID = 员工编号 "
                      + "Left Join tempTB_AggregationCustomer on GP_OrderNumber = 订单编号 ";
            // Despite its name, QueryEmployeeId is used as a complete predicate and not as a bare
            // ID. It can refer to the CTE's aliased columns such as 员工编号. A null or empty value
            // adds no where clause, so every employee's tasks are returned.
            if (!string.IsNullOrEmpty(QueryEmployeeId))
            {
                // The text is appended raw after " where ", so the caller must supply valid SQL,
                // including any quotes around values.
                StrSql += " where " + QueryEmployeeId;
            }
            // Rows are sorted by time and then by task label, so tasks at the same moment are
            // listed alphabetically by label.
            StrSql += "  Order By 工作时间,工作内容";
            // Only the first table of the returned set is used, because the statement produces a
            // single result set.
            return orbll.GetView_Custom(StrSql).Tables[0];
        }

        /// <summary>
        /// 获取每日工作具体项内容
        /// </summary>
        /// <param name="StrQueryCondition">筛选条件(为查询登陆员工自己之前需要加上工作对象字段)</param>
        /// <param name="QueryEmployeeId">查询当前登陆工号</param>
        /// <returns></returns>
        public static DataTable GetData_DailyWork_DayWorkOK(string StrQueryCondition, string QueryEmployeeId = "")
        {
            //已完成
            string StrSql = "with t "
                            + "AS (Select Ordv_ViceNumber AS 数码编号,Ordv_Number AS 订单编号,Ordv_ClothingName AS 员工编号,'选衣' AS 工作内容,Ordv_ClothingTime AS 工作时间 from tb_ErpOrderDigital Where Ordv_ClothingStatus = '1' "
                            + StrQueryCondition.Replace("工作时间", "Ordv_ClothingTime")
                            + " UNION Select Ordpg_ViceNumber AS 数码编号,Ordpg_Number AS 订单编号,Ordpg_Photographer AS 员工编号,'拍摄' AS 工作内容,Ordpg_PhotographyTime AS 工作时间 from tb_ErpOrdersPhotography Where Ordpg_PhotographyStatus = '1' "
                            + StrQueryCondition.Replace("工作时间", "Ordpg_PhotographyTime")
                            + " UNION Select Ordpg_ViceNumber AS 数码编号,Ordpg_Number AS 订单编号,Ordpg_PhotographyAssistant AS 员工编号,'拍摄助理' AS 工作内容,Ordpg_PhotographyTime AS 工作时间 from tb_ErpOrdersPhotography Where Ordpg_PhotographyStatus = '1' "
                            + StrQueryCondition.Replace("工作时间", "Ordpg_PhotographyTime")
                            + " UNION Select Ordpg_ViceNumber AS 数码编号,Ordpg_Number AS 订单编号,Ordpg_MakeupArtist AS 员工编号,'化妆' AS 工作内容,Ordpg_PhotographyTime AS 工作时间 from tb_ErpOrdersPhotography Where Ordpg_PhotographyStatus = '1' "
                            + StrQueryCondition.Replace("工作时间", "Ordpg_PhotographyTime")
                            + " UNION Select Ordpg_ViceNumber AS 数码编号,Ordpg_Number AS 订单编号,Ordpg_MakeupAssistant AS 员工编号,'化妆助理' AS 工作内容,Ordpg_PhotographyTime AS 工作时间 from tb_ErpOrdersPhotography Where Ordpg_PhotographyStatus = '1' "
                            + StrQueryCondition.Replace("工作时间", "Ordpg_PhotographyTime")
                            + " UNION Select Ordpg_ViceNumber AS 数码编号,Ordpg_Number AS 订单编号,Ordpg_BootDivision AS 员工编号,'引导' AS 工作内容,Ordpg_PhotographyTime AS 工作时间 from tb_ErpOrdersPhotography Where Ordpg_PhotographyStatus = '1' "
                            + StrQueryCondition.Replace("工作时间", "Ordpg_PhotographyTime")
                            + " UNION Select Ordpg_ViceNumber AS 数码编号,Ordpg_Number AS 订单编号,Ordpg_BootDivisionAssistant AS 员工编号,'引导助理' AS 工作内容,Ordpg_PhotographyTime AS 工作时间 from tb_ErpOrdersPhotography Where Ordpg_PhotographyStatus = '1' "
                            + StrQueryCondition.Replace("工作时间", "Ordpg_PhotographyTime")
                            + " UNION Select Ordv_ViceNumber AS 数码编号,Ordv_Number AS 订单编号,Ordv_EarlyRepairName AS 员工编号,'初修' AS 工作内容,Ordv_EarlyRepairTime AS 工作时间 from tb_ErpOrderDigital Where Ordv_EarlyRepairStatus = '2' "
                            + StrQueryCondition.Replace("工作时间", "Ordv_EarlyRepairTime")
                            + " UNION Select Ordv_ViceNumber AS 数码编号,Ordv_Number AS 订单编号,Ordv_FilmSelectionName AS 员工编号,'选片' AS 工作内容,Ordv_FilmSelectionTime AS 工作时间 from tb_ErpOrderDigital Where Ordv_FilmSelectionStatus = '1' "
                            + StrQueryCondition.Replace("工作时间", "Ordv_FilmSelectionTime")
                            + " UNION Select Ordv_ViceNumber AS 数码编号,Ordv_Number AS 订单编号,Ordv_RefinementName AS 员工编号,'精修' AS 工作内容,Ordv_RefinementTime AS 工作时间 from tb_ErpOrderDigital Where Ordv_RefinementStatus = '2' "
                            + StrQueryCondition.Replace("工作时间", "Ordv_RefinementTime")
                            + " UNION Select Ordv_ViceNumber AS 数码编号,Ordv_Number AS 订单编号,Ordv_DesignerName AS 员工编号,'设计' AS 工作内容,Ordv_DesignerTime AS 工作时间 from tb_ErpOrderDigital Where Ordv_DesignerStatus = '2' "
                            + StrQueryCondition.Replace("工作时间", "Ordv_DesignerTime")
                            + " UNION Select Ordv_ViceNumber AS 数码编号,Ordv_Number AS 订单编号,Ordv_LookDesignName AS 员工编号,'看设计' AS 工作内容,Ordv_LookDesignTime AS 工作时间 from tb_ErpOrderDigital WHERE Ordv_LookDesignStatus = '1' "
                            + StrQueryCondition.Replace("工作时间", "Ordv_LookDesignTime")
                            + " UNION Select Ordv_ViceNumber AS 数码编号,Ordv_Number AS 订单编号,Ordv_SendPhotoName AS 员工编号,'发片' AS 工作内容,Ordv_SendPhotoTime AS 工作时间 from tb_ErpOrderDigital Where Ordv_ReservationSendPhotoStatus = '2' "
                            + StrQueryCondition.Replace("工作时间", "Ordv_SendPhotoTime")
                            + " UNION Select OPlist_ViceNumber AS 数码编号,OPlist_OrderNumber AS 订单编号,OPlist_PickupName AS 员工编号,'取件' AS 工作内容,OPlist_PickupTime AS 工作时间 from tb_ErpOrderProductList Where OPlist_PickupStatus = '1' AND OPlist_Type = '2' And OPlist_ViceNumber != OPlist_OrderNumber "
                            + StrQueryCondition.Replace("工作时间", "OPlist_PickupTime")
                            + " UNION Select Ws_ViceNumber AS 数码编号,Ws_Number AS 订单编号,Ws_Serviceman1 AS 员工编号,'服务人员1' AS 工作内容,Ws_WeddingDate AS 工作时间 from tb_ErpWeddingService Where Ws_Status = '1' "
                            + StrQueryCondition.Replace("工作时间", "Ws_WeddingDate")
                            + " UNION Select Ws_ViceNumber AS 数码编号,Ws_Number AS 订单编号,Ws_Serviceman2 AS 员工编号,'服务人员2' AS 工作内容,Ws_WeddingDate AS 工作时间 from tb_ErpWeddingService Where Ws_Status = '1' "
                            + StrQueryCondition.Replace("工作时间", "Ws_WeddingDate")
                            + " )";
            // Completed tasks mirror the pending list, but they read the actual name and time
            // columns instead of the reserved ones and use the finished status values ('1', or '2'
            // for early repair, refinement, design and sending). Here every branch gets the
            // rewritten condition. The CTE declares 数码编号 before 订单编号 and puts the time last, so
            // t.* yields a different column order than the pending list, and no 客户电话 column is
            // selected. The two service staff rows are labelled '服务人员1' and '服务人员2', so UNION
            // keeps both even when they hold the same person.
            StrSql += "select Ord_SinceOrderNumber AS 订单号,dbo.fn_CheckOrderType(Ord_Type) AS 订单类型,Cus_Name AS 客户姓名,User_Name AS 员工姓名,t.* from t "
                      + "Left Join tb_ErpOrder on Ord_Number = 订单编号 "
                      + "LEFT Join tb_ErpUser on User_EmployeeID = 员工编号 "
                      + "Left Join tempTB_AggregationCustomer on GP_OrderNumber = 订单编号 ";
            // This follows the same rule as the pending list: QueryEmployeeId is a whole predicate
            // over the outer select's columns, and an empty value returns all employees.
            if (!string.IsNullOrEmpty(QueryEmployeeId))
            {
                StrSql += " where " + QueryEmployeeId;
            }
            // Within one time, the labels order rows so that '服务人员1' comes before '服务人员2'.
            StrSql += "  Order By 工作时间,工作内容";
            return orbll.GetView_Custom(StrSql).Tables[0];
        }

        #endregion 

        #region 首页

        #region 待我处理

        /// <summary>
        /// 获取我处理的任务
        /// </summary>
        /// <param name="StrQueryCondition"></param>
        /// <returns></returns>

        public static DataTable GetData_MyTask(string StrQueryCondition)
        {
            // This selects assignments still open (Agt_CompleteStatus = 0). StrQueryCondition is
            // spliced in before Order By, so it must start with " And" and cannot carry its own
            // ordering. Rows are sorted by deadline, earliest first; NULL deadlines sort first
            // under SQL Server's rules.
            string StrSql = "select ID,Agt_Priority AS 级别,Agt_PublishName AS 发布人,Agt_PublishTime AS 发布时间,Agt_Content AS 任务内容,Agt_ManageName AS 办理人,Agt_Deadlines AS 完成期限 from tb_ErpShopAssignmente where Agt_CompleteStatus = 0 "+ StrQueryCondition + " Order By Agt_Deadlines";
            // The aliased Chinese headers become the DataTable column names that callers read.
            return orbll.GetView_Custom(StrSql).Tables[0];
        }

        #endregion

        #region 今日重要客户

        /// <summary>
        /// 获取每日工作具体项内容
        /// </summary>
        /// <param name="StrDateTime">查询时间</param>
        /// <returns></returns>
        public static DataTable GetData_DailyWork_ClientFestivals(string StrDateTime)
        {
            // Every festival comparison below is an equality against a midnight timestamp. A
            // date-only input such as yyyy-MM-dd becomes yyyy-MM-dd 00:00:00.000, and stored
            // values that carry a time of day will never match.
            StrDateTime += " 00:00:00.000";
            // Doubling single quotes keeps the value inside its SQL string literal. The suffix
            // added above contains no quotes, so the order of these two steps does not change the
            // result.
            StrDateTime = StrDateTime.Replace("'", "''");

            /////今日重要客户
            string StrSql = "with t "
                            + "AS (select GP_CustomerGroupID AS GPCustomerGroupID from tb_ErpCustomer Left Join tb_ErpCustomerGroupMembers on GM_CustomerID = Cus_CustomerNumber "
                            + "Left Join tb_ErpCustomerGroup on GP_CustomerGroupID = GM_CustomerGroupID Where Cus_DayForMarriage != '' or Cus_Birthday != '' Group by GP_CustomerGroupID ),"
                            + "t_Marriage AS (select GP_OrderNumber AS 数码编号,Ord_SinceOrderNumber AS 订单号,dbo.fn_CheckOrderType(Ord_Type) AS 订单类型,Cus_Name AS 客户姓名,Cus_Telephone as 客户电话,'婚期' AS 工作内容,'' AS 员工姓名,GregorianCalendar_DayForMarriage AS 工作时间 "
                                                + "from t Left Join tempTB_AggregationCustomer on GP_CustomerGroupID = GPCustomerGroupID Left Join tb_ErpOrder on Ord_Number = GP_OrderNumber "
                                                + "Where Cus_DayForMarriage != '' And GP_OrderNumber is not null And GP_OrderNumber != '' And GregorianCalendar_DayForMarriage = '" + StrDateTime + "' "
                                                + "UNION select GP_CustomerGroupID AS 数码编号,'' AS 订单号,'' AS 订单类型,Cus_Name AS 客户姓名,Cus_Telephone as 客户电话,'婚期' AS 工作内容,'' AS 员工姓名,GregorianCalendar_DayForMarriage AS 工作时间 from t "
                                                + "Left Join tempTB_AggregationCustomer on GP_CustomerGroupID = GPCustomerGroupID "
                                                + "Where Cus_DayForMarriage != '' And (GP_OrderNumber is null Or GP_OrderNumber = '') And GregorianCalendar_DayForMarriage = '" + StrDateTime + "' ),"
                            + "t_MarriageDay AS (select GP_OrderNumber AS 数码编号,Ord_SinceOrderNumber AS 订单号,dbo.fn_CheckOrderType(Ord_Type) AS 订单类型,Cus_Name AS 客户姓名,Cus_Telephone as 客户电话,'纪念日' AS 工作内容,'' AS 员工姓名,GregorianCalendar_NowYearDayForMarriage AS 工作时间 "
                                                + "from t Left Join tempTB_AggregationCustomer on GP_CustomerGroupID = GPCustomerGroupID Left Join tb_ErpOrder on Ord_Number = GP_OrderNumber "
                                                + "Where Cus_DayForMarriage != '' And GP_OrderNumber is not null And GP_OrderNumber != '' And GregorianCalendar_NowYearDayForMarriage = '" + StrDateTime + "' "
                                                + "UNION select GP_CustomerGroupID AS 数码编号,'' AS 订单号,'' AS 订单类型,Cus_Name AS 客户姓名,Cus_Telephone as 客户电话,'纪念日' AS 工作内容,'' AS 员工姓名,GregorianCalendar_Birthday AS 工作时间 from t "
                                                + "Left Join tempTB_AggregationCustomer on GP_CustomerGroupID = GPCustomerGroupID "
                                                + "Where Cus_DayForMarriage != '' And (GP_OrderNumber is null Or GP_OrderNumber = '') And GregorianCalendar_NowYearDayForMarriage = '" + StrDateTime + "' ),"
                            + "t_Birthday AS (select GP_OrderNumber AS 数码编号,Ord_SinceOrderNumber AS 订单号,dbo.fn_CheckOrderType(Ord_Type) AS 订单类型,Cus_Name AS 客户姓名,Cus_Telephone as 客户电话,'生日' AS 工作内容,'' AS 员工姓名,GregorianCalendar_NowYearBirthday AS 工作时间 "
                                                + "from t Left Join tempTB_AggregationCustomer on GP_CustomerGroupID = GPCustomerGroupID Left Join tb_ErpOrder on Ord_Number = GP_OrderNumber "
                                                + "Where Cus_Birthday != '' And GP_OrderNumber is not null And GP_OrderNumber != '' And GregorianCalendar_NowYearBirthday = '" + StrDateTime + "' "
                                                + "UNION select GP_CustomerGroupID AS 数码编号,'' AS 订单号,'' AS 订单类型,Cus_Name AS 客户姓名,Cus_Telephone as 客户电话,'生日' AS 工作内容,'' AS 员工姓名,GregorianCalendar_Birthday AS 工作时间 from t "
                                                + "Left Join tempTB_AggregationCustomer on GP_CustomerGroupID = GPCustomerGroupID "
                                                + "Where Cus_Birthday != '' And (GP_OrderNumber is null Or GP_OrderNumber = '') And GregorianCalendar_NowYearBirthday = '" + StrDateTime + "' ),"
                            + "t_HundredDays AS (select GP_OrderNumber AS 数码编号,Ord_SinceOrderNumber AS 订单号,dbo.fn_CheckOrderType(Ord_Type) AS 订单类型,Cus_Name AS 客户姓名,Cus_Telephone as 客户电话,'百天' AS 工作内容,'' AS 员工姓名,GregorianCalendar_Birthday AS 工作时间 "
                                                + "from t Left Join tempTB_AggregationCustomer on GP_CustomerGroupID = GPCustomerGroupID Left Join tb_ErpOrder on Ord_Number = GP_OrderNumber "
                                                + "Where Cus_Birthday != '' And GP_OrderNumber is not null And GP_OrderNumber != '' And datediff(day,GregorianCalendar_Birthday , '" + StrDateTime + "') = 99 "
                                                + "UNION select GP_CustomerGroupID AS 数码编号,'' AS 订单号,'' AS 订单类型,Cus_Name AS 客户姓名,Cus_Telephone as 客户电话,'百天' AS 工作内容,'' AS 员工姓名,GregorianCalendar_Birthday AS 工作时间 from t "
                                                + "Left Join tempTB_AggregationCustomer on GP_CustomerGroupID = GPCustomerGroupID "
                                                + "Where Cus_Birthday != '' And (GP_OrderNumber is null Or GP_OrderNumber = '') And datediff(day,GregorianCalendar_Birthday , '" + StrDateTime + "') = 99 ),"
                            + "t_FullMoon AS (select GP_OrderNumber AS 数码编号,Ord_SinceOrderNumber AS 订单号,dbo.fn_CheckOrderType(Ord_Type) AS 订单类型,Cus_Name AS 客户姓名,Cus_Telephone as 客户电话,'满月' AS 工作内容,'' AS 员工姓名,GregorianCalendar_Birthday AS 工作时间 "
                                               + "from t Left Join tempTB_AggregationCustomer on GP_CustomerGroupID = GPCustomerGroupID "
                                               + "Left Join tb_ErpOrder on Ord_Number = GP_OrderNumber "
                                               + "Where Cus_Birthday != '' And GP_OrderNumber is not null And GP_OrderNumber != '' And dateadd(dd,-1,DATEADD(mm, 1, GregorianCalendar_Birthday)) = '" + StrDateTime + "' "
                                                + "UNION select GP_CustomerGroupID AS 数码编号,'' AS 订单号,'' AS 订单类型,Cus_Name AS 客户姓名,Cus_Telephone as 客户电话 ,'满月' AS 工作内容,'' AS 员工姓名,GregorianCalendar_Birthday AS 工作时间 from t "
                                                + "Left Join tempTB_AggregationCustomer on GP_CustomerGroupID = GPCustomerGroupID "
                                                + "Where Cus_Birthday != '' And (GP_OrderNumber is null Or GP_OrderNumber = '') And dateadd(dd,-1,DATEADD(mm, 1, GregorianCalendar_Birthday)) = '" + StrDateTime + "' )";
            // CTE t groups customer group IDs whose customers have a marriage day or a birthday.
            // Each festival CTE has two halves: groups linked to an order show the order number as
            // 数码编号 together with the order details, and groups without an order show the group ID
            // with blank order columns. 百天 matches when datediff equals 99, counting the birth day
            // as day one, so a birth on day 1 matches on day 100. 满月 adds one month and subtracts
            // a day: a birth on the 10th matches the 9th of the next month, and a 31 January birth
            // clamps to the end of February and then steps back one day. The final UNION removes
            // duplicate rows across categories and sets no row order.
            StrSql += "select * from t_Marriage UNION select * from t_MarriageDay UNION select * from t_Birthday UNION select * from t_HundredDays UNION select * from t_FullMoon";

            // All five CTEs select eight columns in the same positions, which UNION requires.
            // Changing one branch's columns means changing every branch.
            return orbll.GetView_Custom(StrSql).Tables[0];
        }

        #endregion

        #region 今日联络客户

        /// <summary>
        /// 获取每日工作具体项内容
        /// </summary>
        /// <param name="StrDateTime">查询时间</param>
        /// <returns></returns>
        public static DataTable GetData_DailyWork_TodayTrack(string StrDateTime)
        {
            // A null date is treated as empty before quotes are doubled. An empty value produces
            // the literal ' 00:00:00.000', which SQL Server has to convert when comparing it.
            StrDateTime = (StrDateTime ?? "").Replace("'", "''");

            //今日联络客户
            string StrSql = "select isnull(Ord_Number,GP_CustomerGroupID) AS 数码编号,Ord_SinceOrderNumber AS 订单号,dbo.fn_CheckOrderType(Ord_Type) AS 订单类型,Cus_Name AS 客户姓名,Cus_Telephone AS 客户电话,TR_TraceType+'_'+TR_SpecificMatters AS 工作内容,TR_UpdateDateName AS 员工编号,User_Name AS 员工姓名,TR_NextRemindTime AS 工作时间 from tb_ErpCustomersTrackRecord "
                            + "Left Join tempTB_AggregationCustomer on GP_CustomerGroupID = TR_CustomerGroupID "
                            + "Left Join tb_ErpOrder on Ord_Number = GP_OrderNumber "
                            + "Left Join tb_ErpUser on User_EmployeeID = TR_UpdateDateName "
                            + "Where TR_NextRemindTime is not null And TR_NextRemindTime = '" + StrDateTime + " 00:00:00.000' ";

            // When a record has no linked order, 数码编号 falls back to the customer group ID through
            // isnull. Under SQL Server's default null handling, 工作内容 is NULL whenever either the
            // trace type or the specific matters is NULL. Only reminders stored exactly at
            // midnight of the given day match.
            return orbll.GetView_Custom(StrSql).Tables[0];
        }

        /// <summary>
        /// 获取每日工作具体项内容
        /// </summary>
        /// <param name="StrDateTime">查询时间</param>
        /// <returns></returns>
        public static DataTable GetData_DailyWork_TodayTrackHospital(string StrDateTime)
        {
            // This loads the enabled reminder settings whose condition is '0' or '1'. Only their
            // Hrs_RemindDays values are used below to add day-count matches.
            DataTable dtRemindContent = orbll.GetView_Custom("tb_ErpHospitalRemindSettings", "(Hrs_RemindConditions = '0' or Hrs_RemindConditions = '1') And Hrs_StartState = '0'", "", "Hrs_RemindName,Hrs_RemindDays,Hrs_RemindConditions,Hrs_StartState", -1, "").Tables[0];

            // The base predicate on Hcr_RemindTime comes from OtherCommonModel.GetDateTime, with
            // the same date passed as both range ends. Whatever it returns must stand alone as a
            // predicate, because it follows Where directly.
            string StrHospitalWhere = OtherCommonModel.GetDateTime("Hcr_RemindTime", StrDateTime, StrDateTime, 1, "");
            // This quote-escaped copy is used only where the date is embedded in SQL literals. The
            // raw StrDateTime goes to GetDateTime above.
            string StrSqlDateTime = (StrDateTime ?? "").Replace("'", "''");

            // With no matching settings rows, the query uses only the base reminder-time
            // predicate.
            if (dtRemindContent.Rows.Count > 0)
            {
                //生成年限条件
                string StrRemindDays = "";
                // The loop builds a comma list of day counts, for example rows "30", "" and "100"
                // give "30,100," before trimming.
                foreach (DataRow item in dtRemindContent.Rows)
                {
                    // Blank settings are skipped. An empty entry would leave ",," in the IN list
                    // and break the SQL.
                    if (item["Hrs_RemindDays"].ToString().Trim() == "") continue;
                    // Values go into the IN list unquoted, so each must be numeric text, or the
                    // query fails when it runs.
                    StrRemindDays += item["Hrs_RemindDays"] + ",";
                }

                // Since blank rows were skipped, the trimmed list is empty only when every row was
                // blank, and then no day-count clause is added.
                if (!string.IsNullOrEmpty(StrRemindDays.TrimEnd(',')))
                {
                    // DATEDIFF plus one counts the birth day as day 1. A baby born on day 1 gives
                    // 29 + 1 = 30 on day 30, so it matches a setting of 30. The clause is ORed
                    // onto the base predicate without outer parentheses, so under SQL precedence
                    // any AND inside the base predicate binds first. Because of the left join,
                    // clients with no contact record can still match through this birthday route.
                    StrHospitalWhere += " or (DATEDIFF(day, dbo.Fun_GetGregorianCalendar(Hct_BabyBirthday,Hct_AreLunar),convert(datetime,'" + StrSqlDateTime + "'))+1) in (" + StrRemindDays.TrimEnd(',') + ")";
                }
            }

            //今日联络医院客户
            string StrSql = "select distinct Hct_Oddnumber AS 数码编号,Hct_Oddnumber as 订单号,'医院跟踪' AS 订单类型,Hct_CustomerName as 客户姓名,hct_myselfMobile AS 客户电话,'医院今日提醒' AS 工作内容,'' AS 员工姓名,'" + StrSqlDateTime + "' AS 工作时间 from tb_ErpHospitalClient "
                            + "Left Join tb_ErpHospitalContactRecord on Hct_Oddnumber = Hcr_Number "
                            + "Where " + StrHospitalWhere;

            // DISTINCT collapses the repeated rows that the left join produces for clients with
            // several contact records, since every selected column comes from the client row or a
            // constant. 工作时间 is the queried date itself.
            return orbll.GetView_Custom(StrSql).Tables[0];
        }

        #endregion

        #endregion

    }
}
