/*
 * Builds the data tables behind the communication assistant pages (baby birthdays, referrals,
 * member points and pregnancy cycle), a film-selection-to-product statistic, the client service
 * task list and per-person task statistics. Each method builds one SQL string, adds the caller's
 * condition and ordering, and runs it through orbll.GetView_Custom. The four communication
 * assistant queries start with the text returned by GetData_ClientTrackRecord, which is how they
 * can join the tracking rows in tbB. The raw result is copied row by row into a new DataTable of
 * string columns. During the copy, dates go through OtherCommonModel.DateTimeToString, staff
 * identifiers go through GetUserName, and numeric codes become EnumPublic member names. In the
 * first five methods the caller picks the output columns by name, so those names must match the
 * SQL aliases.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBLERIX.DAL;
using System.Data;

namespace OBLERIX.BLL
{
    public partial class BLL_ErpOrderView
    {
        /// <summary>
        /// 沟通助手 客户维系 客户宝宝生日
        /// </summary>
        /// <param name="dictColumns">列名：key表示物理列名，value表示逻辑列名</param>
        /// <param name="StrQueryCondition"></param>
        /// <param name="StrOrderBy"></param>
        /// <returns></returns>
        public static DataTable GetData_CommunicationAssistantClientBabyBirthday(Dictionary<string, string> dictColumns, string StrQueryCondition, string StrOrderBy)
        {
            // An empty or whitespace-only ordering falls back to newest ID first. StrOrderBy must
            // not be null, because Trim is called on it. Any other value is appended as given, so
            // it has to start with Order By.
            if (!(StrOrderBy.Trim().Length > 0)) StrOrderBy = " Order By ID DESC";
            // The GetData_ClientTrackRecord prefix supplies the opening WITH and tbB, and ',t as('
            // adds a CTE to that list. This CTE sums the add-on pick item amounts per order. 消费总额
            // is the series price plus those add-ons, with NULL counted as 0; for example 2999 +
            // 500 = 3499. Only rows whose this-year birthday converts to a date and whose Ord_Type
            // is '1' are kept. StrQueryCondition follows those predicates directly, so it must
            // begin with And.
            string StrSqlCmd = GetData_ClientTrackRecord("") + ",t as(SELECT Plu_OrdNumber,sum(Plu_Amount)as Plu_Amount FROM dbo.tb_ErpPlusPickItems group by Plu_OrdNumber)" + "select M_Cus_CustomerNumber AS 客户编号,GP_CustomerGroupID AS 客户组编号,Ord_Number as 订单号,Cus_Name AS 客户姓名,Ord_Type as 客户类型,M_Cus_Telephone AS 手机号码,M_Cus_Sex_cs AS 性别,Cus_Birthday AS 宝宝出生日期,Cus_BirthdayLunar,dbo.fn_ConvertDate(GregorianCalendar_NowYearBirthday) AS 宝宝今年生日,Age_String AS 年龄,M_Cus_Region AS 地区,Ord_OrderPersonName AS 接单人,Ord_PhotographyCategory as 套系类别,Ord_SeriesName as 套系名称,Ord_SeriesPrice as 套系价格,(isnull(Plu_Amount,0)+isnull(Ord_SeriesPrice,0)) as 消费总额,Ord_OrderClass as 订单类别,Ord_CustomerSource as 客户来源,TR_Communicationstatus AS 沟通状态,TR_TracePersonID AS 客服人员,TR_TraceDateTime AS 沟通日期,TR_TraceTimeLength AS 沟通时长,TR_Remark AS 沟通备注 " +
                                    "from tempTB_AggregationCustomer Left Join tb_ErpOrder on Ord_Number = GP_OrderNumber Left Join t on Plu_OrdNumber = Ord_Number Left Join tbB on M_Cus_CustomerNumber = TR_CustomerID " +
                                    "Where dbo.fn_ConvertDate(GregorianCalendar_NowYearBirthday) is not null And Ord_Type = '1' " + StrQueryCondition + " " + StrOrderBy;
            // GetView_Custom returns a DataSet, and only its first table is read.
            DataTable para_dt = orbll.GetView_Custom(StrSqlCmd).Tables[0];
            DataTable dt = new DataTable();
            // Only the dictionary keys are used, trimmed, as output column names in enumeration
            // order; the values are ignored. Every key must match an alias of the query, or the
            // row lookup below throws. Two keys that trim to the same name make Columns.Add throw.
            foreach (KeyValuePair<string, string> kvp in dictColumns)
            {
                dt.Columns.Add(kvp.Key.Trim(), typeof(string));
            }
            // Each source row becomes one output row. An empty result gives an empty table that
            // still has the requested columns.
            for (int i = 0; i < para_dt.Rows.Count; i++)
            {
                DataRow dr_new = dt.NewRow();
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    var value = "";
                    switch (dt.Columns[j].ColumnName.Trim())
                    {
                        // The birth date text gets ' 农历' appended when Cus_BirthdayLunar is '1'.
                        // Cus_BirthdayLunar is selected without an alias only for this check.
                        case "宝宝出生日期":
                            value = para_dt.Rows[i][dt.Columns[j].ColumnName.Trim()].ToString().Trim();
                            if (para_dt.Rows[i]["Cus_BirthdayLunar"].ToString().Trim() == "1")
                                value += " 农历";
                            break;
                        // Dates go through DateTimeToString with an empty second argument, and
                        // 沟通日期 uses the same call.
                        case "宝宝今年生日":
                            value = OtherCommonModel.DateTimeToString(para_dt.Rows[i][dt.Columns[j].ColumnName.Trim()], "");
                            break;
                        case "沟通日期":
                            value = OtherCommonModel.DateTimeToString(para_dt.Rows[i][dt.Columns[j].ColumnName.Trim()], "");
                            break;
                        // 客服人员 holds TR_TracePersonID, which GetUserName turns into the value
                        // shown.
                        case "客服人员":
                            value = GetUserName(para_dt.Rows[i][dt.Columns[j].ColumnName.Trim()]);
                            break;
                        // Ord_Type text is mapped to an OrderType member. Because the WHERE keeps
                        // only Ord_Type '1', every row shows the member with value 1.
                        // Enum.ToObject accepts numbers with no defined member, and ToString then
                        // gives the bare number. Empty text stays empty.
                        case "客户类型":
                            value = para_dt.Rows[i][dt.Columns[j].ColumnName.Trim()].ToString().Trim();
                            if (!string.IsNullOrEmpty(value))
                                value = Enum.ToObject(typeof(EnumPublic.OrderType), Convert.ToInt32(value)).ToString();
                            else
                                value = "";
                            break;
                        // Every other requested column is copied as trimmed text, and DBNull
                        // becomes an empty string.
                        default:
                            value = para_dt.Rows[i][dt.Columns[j].ColumnName.Trim()].ToString().Trim();
                            break;
                    }//switch (dt.Columns[j].ColumnName.Trim())

                    dr_new[dt.Columns[j].ColumnName.Trim()] = value;

                }//for (int j = 0; j < dt.Columns.Count; j++)

                dt.Rows.Add(dr_new);

            }//for (int i = 0; i < para_dt.Rows.Count; i++)

            return dt;

        }//public static DataTable GetData_CommunicationAssistantClientBabyBirthday(Dictionary<string, string> dictColumns, string StrQueryCondition, string StrOrderBy)
        
        /// <summary>
        /// 沟通助手  客户维系 客户介绍
        /// </summary>
        /// <param name="dictColumns">列名：key表示物理列名，value表示逻辑列名</param>
        /// <param name="StrQueryCondition"></param>
        /// <param name="StrOrderBy"></param>
        /// <returns></returns>
        public static DataTable GetData_CommunicationAssistantClientReferral(Dictionary<string, string> dictColumns, string StrQueryCondition, string StrOrderBy)
        {
            // Same ordering fallback and non-null rule as the birthday list.
            if (!(StrOrderBy.Trim().Length > 0)) StrOrderBy = " Order By ID DESC";
            // The referral list starts from orders, takes the introducer in
            // GP_IntroducerCustomerID and looks that person up in tb_ErpCustomer. The
            // Cus_CustomerNumber <> '' test drops orders with no matched introducer, since a NULL
            // fails the comparison too. Tracking rows in tbB are joined on the introducer, not on
            // the order customer. 成交状态 is decided in SQL: Ord_Class '1' is 成交, and anything else,
            // including NULL, is 未成交.
            string StrSqlCmd = GetData_ClientTrackRecord("") + "select Ord_Number,GP_IntroducerCustomerID as 客户编号,Ord_CreateDateTime AS 订单日期,Ord_Type AS 介绍类型,Ord_SinceOrderNumber AS 订单号,Ord_SeriesName as 套系名称,tempTB_AggregationCustomer.Cus_Name as 订单客户姓名,tb_ErpCustomer.Cus_Name as 介绍人姓名,dbo.fn_CheckSex(Cus_Sex) as 性别,tb_ErpCustomer.Cus_Telephone as 介绍人电话,(case When Ord_Class = '1' then '成交' else '未成交' end) AS 成交状态,TR_Communicationstatus AS 沟通状态,TR_TracePersonID AS 客服人员,TR_TraceDateTime AS 沟通日期,TR_TraceTimeLength AS 沟通时长,TR_Remark AS 沟通备注 " +
                                    "from tb_ErpOrder Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber Left Join tb_ErpCustomer on GP_IntroducerCustomerID = Cus_CustomerNumber Left Join tbB on TR_CustomerID = GP_IntroducerCustomerID " +
                                    "where tb_ErpCustomer.Cus_CustomerNumber <> '' " + StrQueryCondition + " " + StrOrderBy;
            DataTable para_dt = orbll.GetView_Custom(StrSqlCmd).Tables[0];
            DataTable dt = new DataTable();
            // As in the birthday list, the keys become string columns and must match the query's
            // aliases.
            foreach (KeyValuePair<string, string> kvp in dictColumns)
            {
                dt.Columns.Add(kvp.Key.Trim(), typeof(string));
            }

            for (int i = 0; i < para_dt.Rows.Count; i++)
            {
                DataRow dr_new = dt.NewRow();
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    var value = "";
                    switch (dt.Columns[j].ColumnName.Trim())
                    {
                        // 订单日期 and 沟通日期 are both formatted through DateTimeToString.
                        case "订单日期":
                            value = OtherCommonModel.DateTimeToString(para_dt.Rows[i][dt.Columns[j].ColumnName.Trim()], "");
                            break;
                        case "沟通日期":
                            value = OtherCommonModel.DateTimeToString(para_dt.Rows[i][dt.Columns[j].ColumnName.Trim()], "");
                            break;
                        case "客服人员":
                            value = GetUserName(para_dt.Rows[i][dt.Columns[j].ColumnName.Trim()]);
                            break;
                        // 介绍类型 carries Ord_Type and is mapped to an OrderType member the same way
                        // 客户类型 is in the birthday list; empty text stays empty.
                        case "介绍类型":
                            value = para_dt.Rows[i][dt.Columns[j].ColumnName.Trim()].ToString().Trim();
                            if (!string.IsNullOrEmpty(value))
                                value = Enum.ToObject(typeof(EnumPublic.OrderType), Convert.ToInt32(value)).ToString();
                            else
                                value = "";
                            break;
                        default:
                            value = para_dt.Rows[i][dt.Columns[j].ColumnName.Trim()].ToString().Trim();
                            break;
                    }//switch (dt.Columns[j].ColumnName.Trim())

                    dr_new[dt.Columns[j].ColumnName.Trim()] = value;

                }//for (int j = 0; j < dt.Columns.Count; j++)

                dt.Rows.Add(dr_new);

            }//for (int i = 0; i < para_dt.Rows.Count; i++)

            return dt;

        }//public static DataTable GetData_CommunicationAssistantClientReferral(Dictionary<string, string> dictColumns, string StrQueryCondition, string StrOrderBy)
        
        /// <summary>
        /// 沟通助手 客户管理 客户积分
        /// </summary>
        /// <param name="dictColumns">列名：key表示物理列名，value表示逻辑列名</param>
        /// <param name="StrQueryCondition"></param>
        /// <param name="StrOrderBy"></param>
        /// <returns></returns>
        public static DataTable GetData_CommunicationAssistantClientMemberPoints(Dictionary<string, string> dictColumns, string StrQueryCondition, string StrOrderBy)
        {
            if (!(StrOrderBy.Trim().Length > 0)) StrOrderBy = " Order By ID DESC";
            // The query starts from member cards and joins their points and their owner. Tracking
            // rows are matched by card number and limited to TR_SpecificMatters '会员积分'. Only cards
            // with Mc_Status '1', a non-empty card number and a non-empty owner name are listed,
            // and StrQueryCondition must begin with And.
            string StrSqlCmd = GetData_ClientTrackRecord("") + "select Mc_Number,Cus_CustomerNumber as 客户编号,Mc_CradNumber as 会员卡号,Mcps_TotalPoints AS 总积分,Mcps_AvailablePoints as 可用积分,Cus_Name as 客户姓名,Cus_Telephone as 客户电话,TR_Communicationstatus AS 沟通状态,TR_TracePersonID AS 客服人员,TR_TraceDateTime AS 沟通日期,TR_TraceTimeLength AS 沟通时长,TR_Remark AS 沟通备注 " +
                                    "from tb_ErpMemberCard left join tb_ErpMemberCardPoints on Mc_Number=Mcps_Number left join tb_ErpCustomer on Mc_CustomerNumber=Cus_CustomerNumber Left join tbB on TR_CustomerGroupID = Mc_Number and TR_SpecificMatters = '会员积分' " +
                                    "where Mc_Status = '1' And Mc_CradNumber<>'' And Cus_Name<>'' " + StrQueryCondition + " " + StrOrderBy;
            DataTable para_dt = orbll.GetView_Custom(StrSqlCmd).Tables[0];
            DataTable dt = new DataTable();
            foreach (KeyValuePair<string, string> kvp in dictColumns)
            {
                dt.Columns.Add(kvp.Key.Trim(), typeof(string));
            }

            for (int i = 0; i < para_dt.Rows.Count; i++)
            {
                DataRow dr_new = dt.NewRow();
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    var value = "";
                    switch (dt.Columns[j].ColumnName.Trim())
                    {
                        // Both point columns show '0' when the value is NULL or blank, otherwise
                        // the value converted to a whole number. A card with no points row
                        // therefore reads 0 rather than empty.
                        case "总积分":
                        case "可用积分":
                            if (para_dt.Rows[i][dt.Columns[j].ColumnName.Trim()].ToString().Trim().Length > 0)
                                value = Convert.ToInt32(para_dt.Rows[i][dt.Columns[j].ColumnName.Trim()]).ToString();
                            else
                                value = "0";
                            break;
                        case "沟通日期":
                            value = OtherCommonModel.DateTimeToString(para_dt.Rows[i][dt.Columns[j].ColumnName.Trim()], "");
                            break;
                        case "客服人员":
                            value = GetUserName(para_dt.Rows[i][dt.Columns[j].ColumnName.Trim()]);
                            break;
                        case "客户类型":
                            value = para_dt.Rows[i][dt.Columns[j].ColumnName.Trim()].ToString().Trim();
                            if (!string.IsNullOrEmpty(value))
                                value = Enum.ToObject(typeof(EnumPublic.OrderType), Convert.ToInt32(value)).ToString();
                            else
                                value = "";
                            break;
                        default:
                            value = para_dt.Rows[i][dt.Columns[j].ColumnName.Trim()].ToString().Trim();
                            break;
                    }//switch (dt.Columns[j].ColumnName.Trim())

                    dr_new[dt.Columns[j].ColumnName.Trim()] = value;

                }//for (int j = 0; j < dt.Columns.Count; j++)

                dt.Rows.Add(dr_new);

            }//for (int i = 0; i < para_dt.Rows.Count; i++)

            return dt;

        }//public static DataTable GetData_CommunicationAssistantClientMemberPoints(Dictionary<string, string> dictColumns, string StrQueryCondition, string StrOrderBy)
        
        /// <summary>
        /// 沟通助手  客户管理 孕期周期
        /// </summary>
        /// <param name="dictColumns">列名：key表示物理列名，value表示逻辑列名</param>
        /// <param name="StrQueryCondition"></param>
        /// <param name="StrOrderBy"></param>
        /// <returns></returns>
        public static DataTable GetData_CommunicationAssistantClientPregnancyCycle(Dictionary<string, string> dictColumns, string StrQueryCondition, string StrOrderBy)
        {
            if (!(StrOrderBy.Trim().Length > 0)) StrOrderBy = " Order By ID DESC";
            // The pregnancy start is estimated as the reference date minus Hct_PregnantDay days.
            // The reference date is Hct_SingleDatetime, or Hct_CreateDatetime when that is NULL.
            // 怀孕天数 counts days from that start to now, and 怀孕周期 counts week boundaries crossed.
            // For example, Hct_PregnantDay 70 recorded 30 days ago gives 100 days and 14 or 15
            // weeks, depending on the weekday. Only Hct_BirthdayType 1 rows whose due date is at
            // or after the current moment are listed. Tracking rows are matched on Hct_Oddnumber.
            string StrSqlCmd = GetData_ClientTrackRecord("") + "select Hct_Oddnumber AS 来单批号,Hct_CustomerName AS 客户姓名,Hct_BabyBirthday AS 预产期,DATEDIFF(day,dateadd(day,-Hct_PregnantDay,isnull(Hct_SingleDatetime,Hct_CreateDatetime)) , GETDATE()) AS 怀孕天数,DATEDIFF(week,dateadd(day,-Hct_PregnantDay,isnull(Hct_SingleDatetime,Hct_CreateDatetime)) , GETDATE()) AS 怀孕周期,TR_Communicationstatus AS 沟通状态,TR_TracePersonID AS 客服人员,TR_TraceDateTime AS 沟通日期,TR_TraceTimeLength AS 沟通时长,TR_Remark AS 沟通备注 " +
                                    "from tb_ErpHospitalClient Left Join tbB on TR_CustomerGroupID = Hct_Oddnumber " +
                                    "where Hct_BirthdayType = 1 and Hct_BabyBirthday >= GETDATE() " + StrQueryCondition + " " + StrOrderBy;
            DataTable para_dt = orbll.GetView_Custom(StrSqlCmd).Tables[0];
            DataTable dt = new DataTable();
            foreach (KeyValuePair<string, string> kvp in dictColumns)
            {
                dt.Columns.Add(kvp.Key.Trim(), typeof(string));
            }

            for (int i = 0; i < para_dt.Rows.Count; i++)
            {
                DataRow dr_new = dt.NewRow();
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    var value = "";
                    // Only dates and staff are reformatted here; the computed day and week counts
                    // are copied as text.
                    switch (dt.Columns[j].ColumnName.Trim())
                    {

                        case "沟通日期":
                            value = OtherCommonModel.DateTimeToString(para_dt.Rows[i][dt.Columns[j].ColumnName.Trim()], "");
                            break;
                        case "客服人员":
                            value = GetUserName(para_dt.Rows[i][dt.Columns[j].ColumnName.Trim()]);
                            break;
                        default:
                            value = para_dt.Rows[i][dt.Columns[j].ColumnName.Trim()].ToString().Trim();
                            break;
                    }//switch (dt.Columns[j].ColumnName.Trim())

                    dr_new[dt.Columns[j].ColumnName.Trim()] = value;

                }//for (int j = 0; j < dt.Columns.Count; j++)

                dt.Rows.Add(dr_new);

            }//for (int i = 0; i < para_dt.Rows.Count; i++)

            return dt;

        }//public static DataTable GetData_CommunicationAssistantClientPregnancyCycle(Dictionary<string, string> dictColumns, string StrQueryCondition, string StrOrderBy)
        
        /// <summary>
        /// 作业统计 选片到商品 统计表页面
        /// </summary>
        /// <param name="dictColumns">列名：key表示物理列名，value表示逻辑列名</param>
        /// <param name="StrQueryCondition"></param>
        /// <param name="StrOrderBy"></param>
        /// <returns></returns>
        public static DataTable GetData_WorkStatistical_FilmSelectionToProductComplete(Dictionary<string, string> dictColumns, string StrQueryCondition, string StrOrderBy)
        {
            // This statistic uses no tracking prefix, so its SQL stands on its own.
            if (!(StrOrderBy.Trim().Length > 0)) StrOrderBy = " Order By ID DESC";
            // The query returns one row per digital sub-order whose film selection status is '1',
            // whose product completion status is 'OK' and whose pickup status is 0 or 1. 用时(天)
            // counts day boundaries between selection and product completion; for example,
            // selected on the 3rd and completed on the 10th gives 7. StrQueryCondition must begin
            // with And.
            string StrSqlCmd = "select Ord_Number,Ordv_ViceNumber,Ord_SinceOrderNumber AS 订单号,dbo.fn_CheckOrderType(Ord_Type) AS 订单类型,Cus_Name AS 客户姓名,Cus_Sex_cs AS 客户性别,Cus_Telephone AS 客户电话,Ord_SeriesName AS 套系名称,Ord_SeriesPrice AS 套系价格,Ords_SightsName AS 拍摄名称,Ordv_FilmSelectionName AS 选片师,Ordv_FilmSelectionTime AS 选片时间,Ordv_FilmSelectionStatus AS 选片状态,Ords_ProductCompletedTime AS 商品完成时间,DATEDIFF(day, Ordv_FilmSelectionTime, Ords_ProductCompletedTime) AS [用时(天)] " +
                                 "from tb_ErpOrderDigital Left Join tb_ErpOrder on Ord_Number = Ordv_Number Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber Left Join dbo.tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber " +
                                 "Where Ordv_FilmSelectionStatus = '1' And Ords_ProductCompletedStatus = 'OK' And Ords_ProductPickupIntStatus in (0,1) " + StrQueryCondition + " " + StrOrderBy;
            DataTable para_dt = orbll.GetView_Custom(StrSqlCmd).Tables[0];
            DataTable dt = new DataTable();
            foreach (KeyValuePair<string, string> kvp in dictColumns)
            {
                dt.Columns.Add(kvp.Key.Trim(), typeof(string));
            }

            for (int i = 0; i < para_dt.Rows.Count; i++)
            {
                DataRow dr_new = dt.NewRow();
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    var value = "";
                    switch (dt.Columns[j].ColumnName.Trim())
                    {
                        // Because the WHERE keeps only status '1', this shows the
                        // FilmSelectionStatusEnum member with value 1; empty text stays empty.
                        case "选片状态":
                            value = para_dt.Rows[i][dt.Columns[j].ColumnName.Trim()].ToString().Trim();
                            if (!string.IsNullOrEmpty(value))
                                value = Enum.ToObject(typeof(EnumPublic.FilmSelectionStatusEnum), Convert.ToInt32(value)).ToString();
                            else
                                value = "";
                            break;
                        case "选片时间":
                        case "商品完成时间":
                            value = OtherCommonModel.DateTimeToString(para_dt.Rows[i][dt.Columns[j].ColumnName.Trim()], "");
                            break;
                        // The film selector value is resolved through GetUserName, like the 客服人员
                        // columns in the other lists.
                        case "选片师":
                            value = GetUserName(para_dt.Rows[i][dt.Columns[j].ColumnName.Trim()]);
                            break;
                        default:
                            value = para_dt.Rows[i][dt.Columns[j].ColumnName.Trim()].ToString().Trim();
                            break;
                    }//switch (dt.Columns[j].ColumnName.Trim())

                    dr_new[dt.Columns[j].ColumnName.Trim()] = value;

                }//for (int j = 0; j < dt.Columns.Count; j++)

                dt.Rows.Add(dr_new);

            }//for (int i = 0; i < para_dt.Rows.Count; i++)

            return dt;

        }//public static DataTable GetData_WorkStatistical_FilmSelectionToProductComplete(Dictionary<string, string> dictColumns, string StrQueryCondition, string StrOrderBy)
        
        /// <summary>
        /// 客服任务安排 客记记录页面
        /// </summary>
        /// <param name="StrQueryCondition"></param>
        /// <param name="IsShowCompletionRemark">是否显示完成说明，非客妈待领取页面显示</param>
        /// <param name="IsReturnNewTable">返回新表，还是原表</param>
        /// <returns></returns>
        public static DataTable GetData_ClientServiceTask(string StrQueryCondition, bool IsShowCompletionRemark, bool IsReturnNewTable = true)
        {
            // The CTE t unions five branches chosen by Cst_TaskItem. Each branch gives the same 23
            // columns in the same order, because UNION ALL matches columns by position. Order
            // tasks take customer data by order number. Hospital tasks build the name as
            // customer/baby and fix the sex, Ord_Type '医院跟踪' and price 0. 意向客户 matches the
            // aggregated customer by group and Cst_ViceNumber, and the birthday, anniversary,
            // referral and points tasks read tb_ErpCustomer directly. A task whose item is in no
            // list never appears. 'Where 1 = 1' lets StrQueryCondition start with And and filter
            // on t's column names. Results are sorted by term time, then module, then item.
            string StrSql = "with t AS (select tb_ErpClientServiceTask.ID,Cst_Number,Cst_ClientGroupNumber,Cst_OrderNumber,Cst_ViceNumber,Cst_ShowOrderNumber,Cst_SightsName,Cus_Name,Cus_Sex_cs,Cus_Telephone,Age_String,Ord_Type,Ord_SeriesName,Ord_SeriesPrice,Cst_TaskModule,Cst_TaskItem,Cst_ServicePerson,Cst_TaskTermTime,Cst_TaskRemark,Cst_CompletionStatus,Cst_CompletionIntStatus,Cst_CompletionTime,Cst_CompletionRemark from dbo.tb_ErpClientServiceTask Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Cst_ViceNumber Left Join tempTB_AggregationCustomer on GP_OrderNumber = Cst_OrderNumber Left Join tb_ErpOrder on Ord_Number = Cst_OrderNumber Where Cst_TaskItem in ('选衣服客人','拍照客人','选片客人','看版客人','取件客人','服务客人','已定未拍','已拍未拍完','已拍未选','已修未选','已设计未看','部分回件未取','全部回件未取','订单意向','接单回访','选衣回访','拍照回访','选片回访','看版回访','取件回访','服务回访','其它回访') " +
                "UNION ALL select tb_ErpClientServiceTask.ID,Cst_Number,Cst_ClientGroupNumber,Cst_OrderNumber,Cst_ViceNumber,Cst_ShowOrderNumber,Cst_SightsName,(Hct_CustomerName+'/'+Hct_BabyName) AS Cus_Name,'女' AS Cus_Sex_cs,Hct_MyselfMobile AS Cus_Telephone,'' AS Age_String,'医院跟踪' AS Ord_Type,(case when Cst_TaskItem = '摄控医院客人' then '派单上门' else Hcr_BusinessType end) AS Ord_SeriesName,0 AS Ord_SeriesPrice,Cst_TaskModule,Cst_TaskItem,Cst_ServicePerson,Cst_TaskTermTime,Cst_TaskRemark,Cst_CompletionStatus,Cst_CompletionIntStatus,Cst_CompletionTime,Cst_CompletionRemark from dbo.tb_ErpClientServiceTask Left Join tb_ErpHospitalClient on Hct_Oddnumber = Cst_OrderNumber Where Cst_TaskItem in ('摄控医院客人','医院意向','孕妇周期') " +
                "UNION ALL select tb_ErpClientServiceTask.ID,Cst_Number,Cst_ClientGroupNumber,Cst_OrderNumber,Cst_ViceNumber,Cst_ShowOrderNumber,Cst_SightsName,Cus_Name,Cus_Sex_cs,Cus_Telephone,Age_String,Ord_Type,Ord_SeriesName,Ord_SeriesPrice,Cst_TaskModule,Cst_TaskItem,Cst_ServicePerson,Cst_TaskTermTime,Cst_TaskRemark,Cst_CompletionStatus,Cst_CompletionIntStatus,Cst_CompletionTime,Cst_CompletionRemark from dbo.tb_ErpClientServiceTask Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Cst_ViceNumber Left Join tempTB_AggregationCustomer on GP_CustomerGroupID = Cst_ClientGroupNumber And M_Cus_CustomerNumber = Cst_ViceNumber Left Join tb_ErpOrder on Ord_Number = Cst_OrderNumber Where Cst_TaskItem in ('意向客户') " +
                "UNION ALL select tb_ErpClientServiceTask.ID,Cst_Number,Cst_ClientGroupNumber,Cst_OrderNumber,Cst_ViceNumber,Cst_ShowOrderNumber,Cst_SightsName,Cus_Name,case when Cus_Sex = 1 then '女' else '男' end AS Cus_Sex_cs,Cus_Telephone,'' AS Age_String,'' AS Ord_Type,'' AS Ord_SeriesName,null AS Ord_SeriesPrice,Cst_TaskModule,Cst_TaskItem,Cst_ServicePerson,Cst_TaskTermTime,Cst_TaskRemark,Cst_CompletionStatus,Cst_CompletionIntStatus,Cst_CompletionTime,Cst_CompletionRemark from dbo.tb_ErpClientServiceTask Left Join tb_ErpCustomer on Cus_CustomerNumber = Cst_ViceNumber Where Cst_TaskItem in ('结婚客人','结婚纪念日','客户生日','宝贝生日','转介绍客户') " +
                "UNION ALL select tb_ErpClientServiceTask.ID,Cst_Number,Cst_ClientGroupNumber,Cst_OrderNumber,Cst_ViceNumber,Cst_ShowOrderNumber,Cst_SightsName,Cus_Name,case when Cus_Sex = 1 then '女' else '男' end AS Cus_Sex_cs,Cus_Telephone,'' AS Age_String,'' AS Ord_Type,'' AS Ord_SeriesName,null AS Ord_SeriesPrice,Cst_TaskModule,Cst_TaskItem,Cst_ServicePerson,Cst_TaskTermTime,Cst_TaskRemark,Cst_CompletionStatus,Cst_CompletionIntStatus,Cst_CompletionTime,Cst_CompletionRemark from dbo.tb_ErpClientServiceTask Left Join tb_ErpCustomer on Cus_CustomerNumber = Cst_ViceNumber Left Join tb_ErpMemberCard on Mc_CustomerNumber = Cus_CustomerNumber Where Cst_TaskItem in ('会员积分') " +
                ") " +
                "select * from t Where 1 = 1 " + StrQueryCondition + " Order By Cst_TaskTermTime,Cst_TaskModule,Cst_TaskItem";
            // The task query runs once, and the IsReturnNewTable branch below decides how its
            // result is shaped.
            DataTable para_dt = orbll.GetView_Custom(StrSql).Tables[0];

            // With IsReturnNewTable false, the caller gets the raw query table with its SQL column
            // names. That table includes Cst_CompletionIntStatus and Cst_CompletionRemark whatever
            // IsShowCompletionRemark says.
            if (!IsReturnNewTable)
                return para_dt;//不需要返回新表，就返回原表

            DataTable dt = new DataTable();
            // These are fixed display columns. The ID and Cst_ columns stay so callers can address
            // the task record.
            string UserColumnName = "ID,Cst_Number,Cst_ClientGroupNumber,Cst_OrderNumber,Cst_ViceNumber,客户姓名,客户性别,客户电话,年龄,订单号,订单类型,套系名称,套系价格,拍摄名称,任务类型,具体事项,客服人员,任务时间,完成状态,完成时间,任务说明";
            List<string> UserColumnNameList = new List<string>(UserColumnName.Split(','));
            for (int i = 0; i < UserColumnNameList.Count; i++)
            {
                dt.Columns.Add(UserColumnNameList[i].Trim(), typeof(string));
            }//for (int i = 0; i < UserColumnNameList.Count; i++)

            if (IsShowCompletionRemark)
            {
                // 完成说明 becomes the last column, so the two page variants differ only by this
                // trailing entry.
                dt.Columns.Add("完成说明", typeof(string));
            }

            for (int i = 0; i < para_dt.Rows.Count; i++)
            {
                DataRow dr_new = dt.NewRow();//创建新行
                dr_new["ID"] = para_dt.Rows[i]["ID"].ToString().Trim();
                dr_new["Cst_Number"] = para_dt.Rows[i]["Cst_Number"].ToString().Trim();
                dr_new["Cst_ClientGroupNumber"] = para_dt.Rows[i]["Cst_ClientGroupNumber"].ToString().Trim();
                dr_new["Cst_OrderNumber"] = para_dt.Rows[i]["Cst_OrderNumber"].ToString().Trim();
                dr_new["Cst_ViceNumber"] = para_dt.Rows[i]["Cst_ViceNumber"].ToString().Trim();
                dr_new["客户姓名"] = para_dt.Rows[i]["Cus_Name"].ToString().Trim();
                dr_new["客户性别"] = para_dt.Rows[i]["Cus_Sex_cs"].ToString().Trim();
                dr_new["客户电话"] = para_dt.Rows[i]["Cus_Telephone"].ToString().Trim();
                dr_new["年龄"] = para_dt.Rows[i]["Age_String"].ToString().Trim();
                // 订单号 shows Cst_ShowOrderNumber, while Cst_OrderNumber is kept separately in its
                // own column.
                dr_new["订单号"] = para_dt.Rows[i]["Cst_ShowOrderNumber"].ToString().Trim();
                // Numeric Ord_Type values become OrderType member names. Text such as '医院跟踪' from
                // the hospital branch, or the empty string from the customer-only branches, is
                // shown unchanged.
                if (para_dt.Rows[i]["Ord_Type"].ToString().Trim().Length > 0 && Command.Command_Validate.IsNumber(para_dt.Rows[i]["Ord_Type"].ToString().Trim()))
                    dr_new["订单类型"] = Enum.ToObject(typeof(EnumPublic.OrderType), Convert.ToInt32(para_dt.Rows[i]["Ord_Type"])).ToString();
                else
                    dr_new["订单类型"] = para_dt.Rows[i]["Ord_Type"].ToString().Trim();
                dr_new["套系名称"] = para_dt.Rows[i]["Ord_SeriesName"].ToString().Trim();
                // The price goes through RemoveLastExcessZero. Hospital rows carry 0 here and
                // customer-only rows carry NULL.
                dr_new["套系价格"] = OtherCommonModel.RemoveLastExcessZero(para_dt.Rows[i]["Ord_SeriesPrice"]);
                dr_new["拍摄名称"] = para_dt.Rows[i]["Cst_SightsName"].ToString().Trim();
                dr_new["任务类型"] = para_dt.Rows[i]["Cst_TaskModule"].ToString().Trim();
                dr_new["具体事项"] = para_dt.Rows[i]["Cst_TaskItem"].ToString().Trim();
                dr_new["客服人员"] = GetUserName(para_dt.Rows[i]["Cst_ServicePerson"]);
                dr_new["任务时间"] = OtherCommonModel.DateTimeToString(para_dt.Rows[i]["Cst_TaskTermTime"], "");
                // Only the textual completion status is shown; Cst_CompletionIntStatus is not
                // copied into the new table.
                dr_new["完成状态"] = para_dt.Rows[i]["Cst_CompletionStatus"].ToString().Trim();
                dr_new["完成时间"] = OtherCommonModel.DateTimeToString(para_dt.Rows[i]["Cst_CompletionTime"], "");
                dr_new["任务说明"] = para_dt.Rows[i]["Cst_TaskRemark"].ToString().Trim();
                if (IsShowCompletionRemark)
                {
                    dr_new["完成说明"] = para_dt.Rows[i]["Cst_CompletionRemark"].ToString().Trim();
                }
                dt.Rows.Add(dr_new);//往表里添加新行
            }//for (int i = 0; i < para_dt.Rows.Count; i++)

            return dt;

        }//public static DataTable GetData_ClientServiceTask(string StrQueryCondition, bool IsShowCompletionRemark,bool IsReturnNewTable = true)
        
        /// <summary>
        /// 客服任务安排 任务统计页面
        /// </summary>
        /// <param name="StrQueryCondition"></param>
        /// <returns></returns>
        public static DataTable GetData_TaskStatistics(string StrQueryCondition)
        {
            // t counts open tasks (Cst_CompletionIntStatus 0) per service person. t1 counts open
            // tasks whose term time plus one day is already past, so a task due today is not yet
            // counted as overdue. t2 counts completed tasks finished after their term time, and t3
            // counts all completed tasks. The outer query starts from t, so a person with no open
            // task is not listed. StrQueryCondition is appended after the joins with no WHERE of
            // its own, so it must supply one.
            string StrSql = "with t AS (select Cst_ServicePerson,Count(ID) AS CountID from tb_ErpClientServiceTask Where Cst_CompletionIntStatus = 0 Group By Cst_ServicePerson )," +
                            "t1 AS (select Cst_ServicePerson AS Cst_ServicePerson1,Count(ID) AS CountID1 from tb_ErpClientServiceTask Where Cst_CompletionIntStatus = 0 And (Cst_TaskTermTime+1) < getdate() Group By Cst_ServicePerson )," +
                            "t2 AS (select Cst_ServicePerson AS Cst_ServicePerson2,Count(ID) AS CountID2 from tb_ErpClientServiceTask Where Cst_CompletionIntStatus = 1 And Cst_TaskTermTime < Cst_CompletionTime Group By Cst_ServicePerson )," +
                            "t3 AS (select Cst_ServicePerson AS Cst_ServicePerson3,Count(ID) AS CountID3 from tb_ErpClientServiceTask Where Cst_CompletionIntStatus = 1 Group By Cst_ServicePerson ) " +
                            "select Cst_ServicePerson,CountID,CountID1,CountID2,CountID3 From t Left Join t1 on Cst_ServicePerson1 = Cst_ServicePerson Left Join t2 on Cst_ServicePerson2 = Cst_ServicePerson Left Join t3 on Cst_ServicePerson3 = Cst_ServicePerson  " + StrQueryCondition;
            // No ordering is added here, so rows keep whatever order the query and
            // StrQueryCondition give.
            DataTable para_dt = orbll.GetView_Custom(StrSql).Tables[0];

            DataTable dt = new DataTable();
            // All output columns are strings, so the counts assigned below are stored as text.
            string UserColumnName = "员工编号,员工姓名,未完成,超时未完成,逾期完成,已完成";
            List<string> UserColumnNameList = new List<string>(UserColumnName.Split(','));
            for (int i = 0; i < UserColumnNameList.Count; i++)
            {
                dt.Columns.Add(UserColumnNameList[i].Trim(), typeof(string));
            }//for (int i = 0; i < UserColumnNameList.Count; i++)

            for (int i = 0; i < para_dt.Rows.Count; i++)
            {
                DataRow dr_new = dt.NewRow();//创建新行
                // 员工编号 keeps the raw identifier, and 员工姓名 resolves it through GetUserName.
                dr_new["员工编号"] = para_dt.Rows[i]["Cst_ServicePerson"].ToString().Trim();
                dr_new["员工姓名"] = GetUserName(para_dt.Rows[i]["Cst_ServicePerson"]);
                // A person missing from t1, t2 or t3 gets NULL from the left join, which is shown
                // as 0. For example, 5 open tasks, 2 overdue and nothing completed gives 5, 2, 0,
                // 0.
                dr_new["未完成"] = para_dt.Rows[i]["CountID"].ToString().Trim() == "" ? 0 : para_dt.Rows[i]["CountID"];
                dr_new["超时未完成"] = para_dt.Rows[i]["CountID1"].ToString().Trim() == "" ? 0 : para_dt.Rows[i]["CountID1"];
                dr_new["逾期完成"] = para_dt.Rows[i]["CountID2"].ToString().Trim() == "" ? 0 : para_dt.Rows[i]["CountID2"];
                dr_new["已完成"] = para_dt.Rows[i]["CountID3"].ToString().Trim() == "" ? 0 : para_dt.Rows[i]["CountID3"];
                dt.Rows.Add(dr_new);//往表里添加新行
            }//for (int i = 0; i < para_dt.Rows.Count; i++)

            return dt;

        }//public static DataTable GetData_TaskStatistics(string StrQueryCondition)
    }
}
