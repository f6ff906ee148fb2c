/*
 * Builds report tables for satisfaction-survey tabs, financial statistics, staff lists and
 * customer follow-up lists by composing SQL text and running it through orbll.GetView_Custom. For
 * survey tabs, GetData_TabInfo picks a query by tab title, and GetWhereStr picks that tab's date
 * column and gets a date-range fragment from BLL_Com_Data.GetDateTime, which is appended to the
 * query's fixed where clause. The financial and user methods splice the caller's condition and
 * ordering text in as given, and default the ordering to ID descending when none is passed. The
 * communication-assistant methods prepend the SQL text from GetData_ClientTrackRecord, run the
 * query, then copy each row into a string-only table whose columns are the keys of dictColumns,
 * formatting dates, staff names, order types and lunar flags on the way.
 */
using OBLERIX.BLL.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace OBLERIX.BLL
{
    public partial class BLL_ErpOrderView
    {
        /// <summary>
        /// Returns a list holding at most one DataTable: the first result set of the survey query
        /// that matches title. Any other title falls to the default branch and yields an empty
        /// list, so callers must check Count before indexing. Each branch passes the same title to
        /// GetWhereStr, so the date column filtered on always belongs to the same tab as the query.
        /// Only Tables[0] is kept, so the rating-set rows that each survey query also returns are
        /// not part of this result.
        /// </summary>
        public static List<object> GetData_TabInfo(string title, string startTime, string endTime)
        {
            // A list is used instead of returning the table directly, so an unknown title gives an
            // empty list instead of null.
            List<object> listTableValue = new List<object>();
            DataTable dt_TabInfo = null;
            switch (title)
            {
                case "RecentOrder":
                    // Example: title "RecentOrder" filters on Ord_SaveOrderDateTime and returns
                    // one row per order with Ord_Class '1'.
                    dt_TabInfo = GetData_SatisfactionSurveyOrderPerson(GetWhereStr(title, startTime, endTime)).Tables[0];//订单人
                    listTableValue.Add(dt_TabInfo);
                    break;
                case "SelectedClothing":
                    // Only rows with Ordv_ClothingStatus = '1' are returned, so the date range
                    // narrows an already status-filtered set.
                    dt_TabInfo = GetData_SatisfactionSurveySelectDress(GetWhereStr(title, startTime, endTime)).Tables[0];//选衣
                    listTableValue.Add(dt_TabInfo);
                    break;
                case "Photograph":      //拍照
                    // The query also returns a third result set, which is dropped here along with
                    // the rating set because only Tables[0] is taken.
                    dt_TabInfo = GetData_SatisfactionSurveyPhotograph(GetWhereStr(title, startTime, endTime)).Tables[0];
                    listTableValue.Add(dt_TabInfo);
                    break;
                case "SelectionFilm":   //选片
                    dt_TabInfo = GetData_SatisfactionSurveyFilmSelection(GetWhereStr(title, startTime, endTime)).Tables[0];
                    listTableValue.Add(dt_TabInfo);
                    break;
                case "LookDesign":  //看设计
                    dt_TabInfo = GetData_SatisfactionSurveyLookDesign(GetWhereStr(title, startTime, endTime)).Tables[0];
                    listTableValue.Add(dt_TabInfo);
                    break;
                case "Pickup":      //取件
                    dt_TabInfo = GetData_SatisfactionSurveyTotakePiece(GetWhereStr(title, startTime, endTime)).Tables[0];
                    listTableValue.Add(dt_TabInfo);
                    break;
                case "Service":     //服务
                    // The service-staff columns in this table are comma-joined lists built inside
                    // the SQL, not single values.
                    dt_TabInfo = GetData_SatisfactionSurveyService(GetWhereStr(title, startTime, endTime)).Tables[0];
                    listTableValue.Add(dt_TabInfo);
                    break;
                case "Other":
                    // "Other" filters on the same order date column as "RecentOrder" and returns a
                    // similar order list with fewer columns.
                    dt_TabInfo = GetData_SatisfactionSurveyOther(GetWhereStr(title, startTime, endTime)).Tables[0];
                    listTableValue.Add(dt_TabInfo);
                    break;
                default:
                    break;
            }
            return listTableValue;
        }

        /// <summary>
        /// 获取条件表达式
        /// </summary>
        /// <param name="title"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        static string GetWhereStr(string title, string startTime, string endTime)
        {
            // Stays empty when title is unrecognised, so the caller's query then runs with only
            // its fixed conditions and no date range.
            string StrWhere = "";
            // The chosen name must match a column reachable in that tab's query. For example,
            // Ords_* columns come from tb_ErpOrderDigitalStatus, which only the joined
            // digital-order queries include.
            string columnsName = "";
            switch (title)
            {
                case "RecentOrder":
                    columnsName = "Ord_SaveOrderDateTime";
                    break;
                case "SelectedClothing":
                    columnsName = "Ordv_ClothingTime";
                    break;
                case "Photograph":      //拍照
                    columnsName = "Ords_PhotographMaxTime";
                    break;
                case "SelectionFilm":   //选片
                    columnsName = "Ordv_FilmSelectionTime";
                    break;
                case "LookDesign":  //看设计
                    columnsName = "Ordv_LookDesignTime";
                    break;
                case "Pickup":      //取件
                    columnsName = "Ords_ProductPickupTime";
                    break;
                case "Service":     //服务
                    columnsName = "Ords_ServiceMaxTime";
                    break;
                case "Other":
                    columnsName = "Ord_SaveOrderDateTime";
                    break;
                default:
                    break;
            }
            // GetDateTime is called only when a column was chosen, so an unknown title never
            // produces a range fragment.
            if (!string.IsNullOrEmpty(columnsName))
            {
                // The fragment is placed directly after the fixed "where Ord_Class = '1' ..." text
                // in every survey query, so it must continue that where clause. The "And" argument
                // is passed for that join.
                StrWhere += BLL_Com_Data.GetDateTime(columnsName, startTime, endTime, 1, "And");
            }
            return StrWhere;
        }

        /// <summary>
        /// StrQueryCondition follows the join with no where keyword before it, so the caller must
        /// supply the full "where ..." text, or nothing. Returns only the first result set.
        /// </summary>
        public static DataTable GetData_SatisfactionSurvey(string StrQueryCondition)
        {
            string sql = "select Sfs_SurveySetID,Sfs_Type,Sfs_OrderNumber,Sfs_OrderNumberDeputy,Sfrs_Scores,Sfs_CreateName,Sfs_CreateTime,Sfs_Remark from tb_ErpSatisfactionSurvey Left Join tb_ErpSatisfactionRatingSet on tb_ErpSatisfactionRatingSet.ID = Sfs_RatingSetID " + StrQueryCondition;
            return orbll.GetView_Custom(sql).Tables[0];
        }

        /// <summary>
        /// Sends two statements in one batch: Tables[0] is the order list and Tables[1] is every
        /// rating name with its score. Callers that need the rating scale must use the DataSet
        /// instead of GetData_TabInfo.
        /// </summary>
        public static DataSet GetData_SatisfactionSurveyOrderPerson(string StrQueryCondition)
        {
            // The left join to tempTB_AggregationCustomer keeps orders that have no matching
            // customer row; their name and phone columns then come back as DBNull.
            string sql = "select Ord_Number,Ord_SinceOrderNumber AS 订单号,Cus_Name AS 客户姓名,Cus_Telephone AS 客户电话,Ord_Type AS 订单类型,Ord_SaveOrderDateTime AS 订单日期,Ord_OrderPersonName AS 接单人 from tb_ErpOrder Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber where Ord_Class = '1' " + StrQueryCondition + ";";
            sql += "select Sfrs_Name,Sfrs_Scores from tb_ErpSatisfactionRatingSet;";
            return orbll.GetView_Custom(sql);
        }

        public static DataSet GetData_SatisfactionSurveySelectDress(string StrQueryCondition)
        {
            // The query starts from tb_ErpOrderDigital, so there is one row per Ordv_ViceNumber.
            // An order with several vice numbers therefore appears several times.
            string sql = "select Ord_Number,Ordv_ViceNumber,Ord_SinceOrderNumber AS 订单号,Cus_Name AS 客户姓名,Cus_Telephone AS 客户电话,Ord_Type AS 订单类型,Ords_SightsName AS 拍摄名称,Ordv_ClothingTime AS 选衣日期,Ordv_ClothingStatus AS 选衣状态,Ordv_ClothingName AS 礼服师 from tb_ErpOrderDigital Left Join tb_ErpOrder on Ord_Number = Ordv_Number Left Join tempTB_AggregationCustomer on GP_OrderNumber = Ord_Number Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber where Ord_Class = '1' And Ordv_ClothingStatus = '1' " + StrQueryCondition + ";";
            sql += "select Sfrs_Name,Sfrs_Scores from tb_ErpSatisfactionRatingSet;";
            return orbll.GetView_Custom(sql);
        }

        public static DataSet GetData_SatisfactionSurveyPhotograph(string StrQueryCondition)
        {
            // Only rows whose photograph status is exactly 'OK' are included.
            string sql = "select Ord_Number,Ordv_ViceNumber,Ord_SinceOrderNumber AS 订单号,Ord_Type AS 订单类型,Cus_Name AS 客户姓名,Cus_Telephone AS 客户电话,Ords_SightsName AS 拍摄名称,Ords_PhotographMaxTime AS 拍摄时间,Ords_PhotographStatus AS 拍照状态,Ords_Photographer AS 摄影师,Ords_PhotographyAssistant AS 摄影助理,Ords_MakeupArtist AS 化妆师,Ords_MakeupAssistant AS 化妆助理,Ords_BootDivision AS 引导师,Ords_BootDivisionAssistant AS 引导助理 from tb_ErpOrderDigital Left Join tb_ErpOrder on Ord_Number = Ordv_Number Left Join tempTB_AggregationCustomer on GP_OrderNumber = Ord_Number Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber where Ord_Class = '1' And Ords_PhotographStatus = 'OK' " + StrQueryCondition + ";";
            // A third statement returns at most one ID from the survey set whose name is '引导助理'.
            // The set is empty when no such row exists, so callers reading Tables[2].Rows[0] must
            // check the row count first.
            sql += "select Sfrs_Name,Sfrs_Scores from tb_ErpSatisfactionRatingSet;"
             + "select top 1 ID from tb_ErpSatisfactionSurveySet where Sfss_Name = '引导助理';";
            return orbll.GetView_Custom(sql);
        }

        public static DataSet GetData_SatisfactionSurveyFilmSelection(string StrQueryCondition)
        {
            // Unlike the other digital-order queries, this one has no status filter, so every vice
            // number of a class '1' order in the date range is returned, whatever its
            // film-selection state.
            string sql = "select Ord_Number,Ordv_ViceNumber,Ord_SinceOrderNumber AS 订单号,Cus_Name AS 客户姓名,Cus_Telephone AS 客户电话,Ord_Type AS 订单类型,Ords_SightsName AS 拍摄名称,Ordv_FilmSelectionTime AS 选片日期,Ordv_FilmSelectionStatus AS 选片状态,Ordv_FilmSelectionName AS 选片师,Ordv_EarlyRepairTime AS 初修日期,Ordv_EarlyRepairStatus AS 初修状态,Ordv_EarlyRepairName AS 初修师,Ordv_RefinementTime AS 精修日期,Ordv_RefinementStatus AS 精修状态,Ordv_RefinementName AS 精修师 from tb_ErpOrderDigital Left Join tb_ErpOrder on Ord_Number = Ordv_Number Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber where Ord_Class = '1' " + StrQueryCondition + ";";
            sql += "select Sfrs_Name,Sfrs_Scores from tb_ErpSatisfactionRatingSet;";
            return orbll.GetView_Custom(sql);
        }

        public static DataSet GetData_SatisfactionSurveyLookDesign(string StrQueryCondition)
        {
            // Only rows whose designer status is '2' are returned. The date range filters on the
            // look-design time, not the designer time.
            string sql = "select Ord_Number,Ordv_ViceNumber,Ord_SinceOrderNumber AS 订单号,Cus_Name AS 客户姓名,Cus_Telephone AS 客户电话,Ord_Type AS 订单类型,Ords_SightsName AS 拍摄名称,Ordv_DesignerTime AS 设计时间,Ordv_DesignerStatus AS 设计状态,Ordv_DesignerName AS 设计师,Ordv_LookDesignTime AS 看版时间,Ordv_LookDesignStatus AS 看版状态,Ordv_LookDesignName AS 看版师 from tb_ErpOrderDigital Left Join tb_ErpOrder on Ord_Number = Ordv_Number Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber where Ord_Class = '1' And Ordv_DesignerStatus = '2' " + StrQueryCondition + ";";
            sql += "select Sfrs_Name,Sfrs_Scores from tb_ErpSatisfactionRatingSet;";
            return orbll.GetView_Custom(sql);
        }

        public static DataSet GetData_SatisfactionSurveyTotakePiece(string StrQueryCondition)
        {
            // Only pickups with status 'OK' are returned. The set name comes from the order, not
            // from the digital record.
            string sql = "select Ord_Number,Ordv_ViceNumber,Ord_SinceOrderNumber AS 订单号,Ord_Type AS 订单类型,Cus_Name AS 客户姓名,Cus_Telephone AS 客户电话,Ord_SeriesName AS 套系名称,Ords_ProductPickupTime AS 取件日期,Ords_ProductPickupStatus AS 取件状态 from tb_ErpOrderDigital Left Join tb_ErpOrder on Ord_Number = Ordv_Number Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber where Ord_Class = '1' And Ords_ProductPickupStatus = 'OK' " + StrQueryCondition + ";";
            sql += "select Sfrs_Name,Sfrs_Scores from tb_ErpSatisfactionRatingSet;";
            return orbll.GetView_Custom(sql);
        }

        public static DataSet GetData_SatisfactionSurveyService(string StrQueryCondition)
        {
            // Each stuff(... for xml path('')) subquery joins the active (Ws_Status '1'),
            // non-empty wedding-service values for the vice number into one text. For example,
            // rows A and B become ",A,B", and stuff removes the leading comma to give "A,B". The
            // staff columns pass each id through dbo.fn_CheckUserIDGetUserName before joining. The
            // outer filter uses the photograph status, not a service status.
            string sql = "select Ord_Number,Ordv_ViceNumber,Ord_SinceOrderNumber AS 订单号,Cus_Name AS 客户姓名,Cus_Telephone AS 客户电话,Ord_Type AS 订单类型,Ord_SeriesName AS 套系名称,(select stuff((select ',' + Ws_ProdName from tb_ErpWeddingService where Ws_ViceNumber = Ordv_ViceNumber And Ws_ProdName != '' And Ws_Status = '1' for xml path('')),1,1,'')) as 服务内容,Ords_ServiceMaxTime AS 服务日期,Ords_PhotographStatus AS 拍照状态,(select stuff((select ',' + dbo.fn_CheckUserIDGetUserName(Ws_Serviceman1) from tb_ErpWeddingService where Ws_ViceNumber = Ordv_ViceNumber And Ws_Serviceman1 != '' And Ws_Status = '1' for xml path('')),1,1,'')) as 服务人员1,(select stuff((select ',' + dbo.fn_CheckUserIDGetUserName(Ws_Serviceman2) from tb_ErpWeddingService where Ws_ViceNumber = Ordv_ViceNumber And Ws_Serviceman2 != '' And Ws_Status = '1' for xml path('')),1,1,'')) as 服务人员2 from tb_ErpOrderDigital Left Join tb_ErpOrder on Ord_Number = Ordv_Number Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber Left Join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber where Ord_Class = '1' And Ords_PhotographStatus = 'OK' " + StrQueryCondition + ";";
            sql += "select Sfrs_Name,Sfrs_Scores from tb_ErpSatisfactionRatingSet;";
            return orbll.GetView_Custom(sql);
        }

        public static DataSet GetData_SatisfactionSurveyOther(string StrQueryCondition)
        {
            // Filters the same way as the order-person query but returns fewer columns, and
            // returns the same rating set as its second table.
            string sql = "select Ord_Number,Ord_SinceOrderNumber AS 订单号,Ord_Type AS 订单类型,Cus_Name AS 客户姓名,Cus_Telephone AS 客户电话,Ord_SaveOrderDateTime AS 订单日期 from tb_ErpOrder Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber where Ord_Class = '1' " + StrQueryCondition + ";";
            sql += "select Sfrs_Name,Sfrs_Scores from tb_ErpSatisfactionRatingSet;";
            return orbll.GetView_Custom(sql);
        }

        //财务管理
        /// <summary>
        /// 收支款统计
        /// </summary>
        /// <param name="StrQueryCondition"></param>
        /// <param name="StrOrderBy"></param>
        /// <returns></returns>
        public static DataTable GetData_FinancialManagementIncomeExpenditureStatistics(string StrQueryCondition, string StrOrderBy)
        {
            // StrOrderBy is treated as empty when it is blank or only spaces, and then orders by
            // ID descending. A null value throws at Trim, so callers must pass at least an empty
            // string.
            if (!(StrOrderBy.Trim().Length > 0))
            {
                StrOrderBy = " Order By ID DESC";
            }

            // No where keyword is written here, so StrQueryCondition must begin with "WHERE" when
            // it carries conditions. The payment method column is shown through
            // dbo.fn_GetClassCodeToName, using the same column for both arguments.
            string StrSql = @"SELECT ID,Oiae_ProjectName AS 费用项目,Oiae_Money AS 费用金额,Oiae_IEDatetime AS 支出日期,Oiae_ThePayer AS 取款人,dbo.fn_GetClassCodeToName(Oiae_PaymentMethod,Oiae_PaymentMethod) AS 支出方式,Oiae_PersonHandling AS 录单人,Oiae_Remark AS 支出说明,Oiae_FinancialAuditState,Oiae_FinancialAuditPeople,Oiae_ManagerAuditState,Oiae_ManagerAuditPeople,Oiae_CEOAuditState,Oiae_CEOAuditPeople FROM dbo.tb_ErpOtherIncomeAndExpenses " + StrQueryCondition + " " + StrOrderBy;
            return orbll.GetView_Custom(StrSql).Tables[0];
        }

        /// <summary>
        /// 提成统计
        /// </summary>
        /// <param name="StrQueryCondition"></param>
        /// <param name="StrOrderBy"></param>
        /// <returns></returns>
        public static DataTable GetData_FinancialManagementPieceStatistics(string StrQueryCondition, string StrOrderBy)
        {
            if (!(StrOrderBy.Trim().Length > 0))
            {
                StrOrderBy = " Order By ID DESC";
            }

            // isnull(Ord_SinceOrderNumber, Pcr_OrderNumber) falls back to the record's own order
            // number when the left join finds no order. A commission entry with no matching order
            // still shows an order number, while the order and customer columns are DBNull.
            string StrSql = @"SELECT tb_ErpPieceCommissionRecords.ID,dbo.fn_GetClassCodeToName(Pcr_CompletionContents,Pcr_CompletionContents) AS 工作内容,Pcr_Quantity AS 工作数量,Pcr_DigitalDivision AS 提成人,Pcr_Date AS 提成日期,isnull(Ord_SinceOrderNumber,Pcr_OrderNumber) AS 订单号,Ord_Type AS 订单类型,Cus_Name AS 客户姓名,Cus_Telephone AS 客户电话,Ord_SeriesName AS 套系名称,Ord_SeriesPrice AS 套系价格,Pcr_EntryPeople AS 录单人,Pcr_CreateTime AS 录入日期 FROM tb_ErpPieceCommissionRecords Left Join tb_ErpOrder on Pcr_OrderNumber = Ord_Number Left Join tempTB_AggregationCustomer on Pcr_OrderNumber = GP_OrderNumber " + StrQueryCondition + " " + StrOrderBy;
            return orbll.GetView_Custom(StrSql).Tables[0];
        }

        public static DataTable GetData_FinancialManagementUserRewardPunishment(string StrQueryCondition, string StrOrderBy)
        {
            if (!(StrOrderBy.Trim().Length > 0))
            {
                StrOrderBy = " Order By ID DESC";
            }

            // Reads reward and punishment records. It uses the same empty-order default and
            // expects the caller to supply the full where clause.
            string StrSql = @"SELECT ID,Rp_RelevantPeople AS 相关人员,Rp_Type AS 奖罚类型,Rp_Money AS 奖罚金额,Rp_Status AS 是否执行,Rp_RPDatetime AS 执行日期,Rp_PersonHandling AS 录单人,Rp_Remark AS 备注 FROM dbo.tb_ErpRewardPunishment " + StrQueryCondition + " " + StrOrderBy;
            return orbll.GetView_Custom(StrSql).Tables[0];
        }

        public static DataTable GetData_StatisticsQueryUserInfo(string StrQueryCondition, string StrOrderBy)
        {
            if (!(StrOrderBy.Trim().Length > 0))
            {
                StrOrderBy = " Order By ID DESC";
            }

            // The left join to tb_ErpDepartment by User_Department keeps users whose department id
            // has no match; their department name is then DBNull. User_BirthdayLunar is returned
            // under its raw name.
            string StrSql = @"SELECT tb_ErpUser.ID,User_JobNumber AS 工号,User_Name AS 姓名,Dt_Name AS 部门,User_Sex AS 性别,User_Telephone AS 电话,User_NowAddress AS 地址,User_HometownAddress AS 籍贯地址,User_IdentityCardID AS 身份证号,User_IsMarried AS 婚否,User_Status AS 在职,User_BirthdayLunar,User_DateOfBirth AS 生日,User_Remark AS 备注 FROM dbo.tb_ErpUser LEFT JOIN dbo.tb_ErpDepartment ON User_Department = tb_ErpDepartment.ID " + StrQueryCondition + " " + StrOrderBy;
            return orbll.GetView_Custom(StrSql).Tables[0];
        }

        //沟通助手
        public static DataTable GetData_CommunicationAssistantClientMarriage(Dictionary<string, string> dictColumns, string StrQueryCondition, string StrOrderBy)
        {
            // Same rule as the financial queries: a blank order falls back to " Order By ID DESC",
            // and null is not accepted.
            if (!(StrOrderBy.Trim().Length > 0))
            {
                StrOrderBy = " Order By ID DESC";
            }

            // The text from GetData_ClientTrackRecord("") is placed in front of ",t AS (...)" and
            // the query joins tbB, so that text must open a WITH clause that ends with a table
            // expression named tbB. CTE t sums Plu_Amount per order. The total is isnull(plus,0) +
            // isnull(series price,0): plus items of 300 on a 2000 package give 2300, and an order
            // with no plus items gives 0 + 2000. Only rows whose converted marriage date is not
            // null are returned.
            string sql = GetData_ClientTrackRecord("") + @",t AS (SELECT Plu_OrdNumber,sum(Plu_Amount)as Plu_Amount FROM dbo.tb_ErpPlusPickItems group by Plu_OrdNumber )select M_Cus_CustomerNumber AS 客户编号,GP_CustomerGroupID AS 客户组编号,Ord_Number as 订单号,Cus_Name AS 客户姓名,Ord_Type as 客户类型,M_Cus_Telephone AS 手机号码,M_Cus_Sex_cs AS 性别,dbo.fn_ConvertDate(GregorianCalendar_DayForMarriage) AS 结婚日期,M_Cus_Region AS 地区,Ord_PhotographyCategory as 套系类别,Ord_SeriesName as 套系名称,Ord_SeriesPrice as 套系价格,(isnull(Plu_Amount,	0) + isnull(Ord_SeriesPrice,	0))as 消费总额,Ord_OrderClass as 订单类别,Ord_CustomerSource as 客户来源,TR_Communicationstatus AS 沟通状态,TR_TracePersonID AS 客服人员,TR_TraceDateTime AS 沟通日期,TR_TraceTimeLength AS 沟通时长,TR_Remark AS 沟通备注 from tempTB_AggregationCustomer Left Join tb_ErpOrder on Ord_Number = GP_OrderNumber Left Join t on Plu_OrdNumber = Ord_Number Left Join tbB on M_Cus_CustomerNumber = TR_CustomerID Where dbo.fn_ConvertDate(GregorianCalendar_DayForMarriage) is not null " + StrQueryCondition + " " + StrOrderBy;
            DataTable dtSource = orbll.GetView_Custom(sql).Tables[0];
            // The output table is built only from dictColumns keys, so its columns and their order
            // follow the dictionary's enumeration, not the query.
            DataTable showDataTable = new DataTable();
            foreach (KeyValuePair<string, string> kp in dictColumns)
            {
                // Every column is typed as string, because every value below is written as
                // formatted text. Two keys that differ only by surrounding spaces trim to the same
                // name and make Add throw.
                showDataTable.Columns.Add(kp.Key.Trim(), typeof(string));
            }
            // Rows are copied one for one. A source row is never dropped here, so the output row
            // count equals the query's row count.
            for (int i = 0; i < dtSource.Rows.Count; i++)
            {
                DataRow dr = showDataTable.NewRow();
                for (int xx = 0; xx < showDataTable.Columns.Count; xx++)
                {
                    string DrNum = "";
                    // Each trimmed column name is also used to index the source row, so every key
                    // must be one of the query's aliases. Otherwise the DataRow indexer throws.
                    switch (showDataTable.Columns[xx].ColumnName.Trim())
                    {
                        case "结婚日期":
                            // Dates go through OtherCommonModel.DateTimeToString with an empty
                            // second argument, not through ToString, so their text form is set
                            // there.
                            DrNum = OtherCommonModel.DateTimeToString(dtSource.Rows[i][showDataTable.Columns[xx].ColumnName.Trim()], "");
                            break;
                        case "沟通日期":
                            DrNum = OtherCommonModel.DateTimeToString(dtSource.Rows[i][showDataTable.Columns[xx].ColumnName.Trim()], "");
                            break;
                        case "客服人员":
                            // TR_TracePersonID holds a stored staff value, and GetUserName turns
                            // it into the displayed name.
                            DrNum = GetUserName(dtSource.Rows[i][showDataTable.Columns[xx].ColumnName.Trim()]);
                            break;
                        case "客户类型":
                            // DBNull.ToString() is "", so an order with no type takes the empty
                            // branch instead of failing in Convert.ToInt32.
                            DrNum = dtSource.Rows[i][showDataTable.Columns[xx].ColumnName.Trim()].ToString().Trim();
                            if (!string.IsNullOrEmpty(DrNum))
                            {
                                // The numeric Ord_Type is cast to EnumPublic.OrderType and shown
                                // by member name. A number with no defined member prints as its
                                // digits, and non-numeric text throws a FormatException.
                                DrNum = ((EnumPublic.OrderType)Convert.ToInt32(DrNum)).ToString();
                            }
                            else
                            {
                                DrNum = "";
                            }
                            break;
                        default:
                            // Every other column is copied as trimmed text, so DBNull becomes an
                            // empty string.
                            DrNum = dtSource.Rows[i][showDataTable.Columns[xx].ColumnName.Trim()].ToString().Trim();
                            break;
                    }
                    dr[showDataTable.Columns[xx].ColumnName.Trim()] = DrNum;
                }
                showDataTable.Rows.Add(dr);
            }

            return showDataTable;
        }

        /// <summary>
        /// 客户结婚纪念日资料
        /// </summary>
        /// <param name="dictColumns"></param>
        /// <param name="StrQueryCondition"></param>
        /// <param name="StrOrderBy"></param>
        /// <returns></returns>
        public static DataTable GetData_CommunicationAssistantClientMarriageMemorial(Dictionary<string, string> dictColumns, string StrQueryCondition, string StrOrderBy)
        {
            // A blank order again defaults to ID descending.
            if (!(StrOrderBy.Trim().Length > 0))
            {
                StrOrderBy = " Order By ID DESC";
            }

            // Same CTE layout as the marriage list, but the filter and the 结婚纪念日 column use
            // GregorianCalendar_NowYearDayForMarriage. Cus_DayForMarriageLunar is selected under
            // its raw name so the formatting loop can read the lunar flag even when that column is
            // not displayed.
            string sql = GetData_ClientTrackRecord("") + @",t AS (SELECT Plu_OrdNumber,sum(Plu_Amount)as Plu_Amount FROM dbo.tb_ErpPlusPickItems group by Plu_OrdNumber )select M_Cus_CustomerNumber AS 客户编号,GP_CustomerGroupID AS 客户组编号,Ord_Number as 订单号,Cus_Name AS 客户姓名,Ord_Type as 客户类型,M_Cus_Telephone AS 手机号码,M_Cus_Sex_cs AS 性别,Cus_DayForMarriage AS 结婚日期,Cus_DayForMarriageLunar,dbo.fn_ConvertDate(GregorianCalendar_NowYearDayForMarriage) AS 结婚纪念日,M_Cus_Region AS 地区,Ord_PhotographyCategory as 套系类别,Ord_SeriesName as 套系名称,Ord_SeriesPrice as 套系价格,(isnull(Plu_Amount,	0) + isnull(Ord_SeriesPrice,	0))as 消费总额,Ord_OrderClass as 订单类别,Ord_CustomerSource as 客户来源,TR_Communicationstatus AS 沟通状态,TR_TracePersonID AS 客服人员,TR_TraceDateTime AS 沟通日期,TR_TraceTimeLength AS 沟通时长,TR_Remark AS 沟通备注 from tempTB_AggregationCustomer Left Join tb_ErpOrder on Ord_Number = GP_OrderNumber Left Join t on Plu_OrdNumber = Ord_Number Left Join tbB on M_Cus_CustomerNumber = TR_CustomerID Where dbo.fn_ConvertDate(GregorianCalendar_NowYearDayForMarriage) is not null " + StrQueryCondition + " " + StrOrderBy;
            DataTable dtSource = orbll.GetView_Custom(sql).Tables[0];
            DataTable showDataTable = new DataTable();
            foreach (KeyValuePair<string, string> kp in dictColumns)
            {
                // Column rules match the marriage list: trimmed keys, string-typed, and each key
                // must be a query alias.
                showDataTable.Columns.Add(kp.Key.Trim(), typeof(string));
            }
            for (int i = 0; i < dtSource.Rows.Count; i++)
            {
                DataRow dr = showDataTable.NewRow();
                for (int xx = 0; xx < showDataTable.Columns.Count; xx++)
                {
                    string DrNum = "";
                    switch (showDataTable.Columns[xx].ColumnName.Trim())
                    {
                        case "结婚日期":
                            // The marriage date is shown as stored, not reformatted. When the
                            // lunar flag is "1" the suffix " 农历" is appended, so X becomes "X 农历".
                            // Any other flag value, including empty, leaves it unchanged.
                            DrNum = dtSource.Rows[i][showDataTable.Columns[xx].ColumnName.Trim()].ToString().Trim();
                            // The flag is read by its raw column name, which the query selects
                            // without an alias, so this works whether or not dictColumns includes
                            // it.
                            if (dtSource.Rows[i]["Cus_DayForMarriageLunar"].ToString().Trim() == "1")
                            {
                                DrNum += " 农历";
                            }
                            break;
                        case "结婚纪念日":
                            // The anniversary column is the converted date and is formatted like
                            // the follow-up date.
                            DrNum = OtherCommonModel.DateTimeToString(dtSource.Rows[i][showDataTable.Columns[xx].ColumnName.Trim()], "");
                            break;
                        case "沟通日期":
                            DrNum = OtherCommonModel.DateTimeToString(dtSource.Rows[i][showDataTable.Columns[xx].ColumnName.Trim()], "");
                            break;
                        case "客服人员":
                            DrNum = GetUserName(dtSource.Rows[i][showDataTable.Columns[xx].ColumnName.Trim()]);
                            break;
                        case "客户类型":
                            // Order type conversion matches the other lists: empty stays empty,
                            // and a number prints its enum member name.
                            DrNum = dtSource.Rows[i][showDataTable.Columns[xx].ColumnName.Trim()].ToString().Trim();
                            if (!string.IsNullOrEmpty(DrNum))
                            {
                                DrNum = ((EnumPublic.OrderType)Convert.ToInt32(DrNum)).ToString();
                            }
                            else
                            {
                                DrNum = "";
                            }
                            break;
                        default:
                            // Columns without special handling become trimmed text, so a null
                            // becomes "".
                            DrNum = dtSource.Rows[i][showDataTable.Columns[xx].ColumnName.Trim()].ToString().Trim();
                            break;
                    }
                    dr[showDataTable.Columns[xx].ColumnName.Trim()] = DrNum;
                }
                showDataTable.Rows.Add(dr);
            }

            return showDataTable;
        }

        /// <summary>
        /// 客户生日资料
        /// </summary>
        /// <param name="dictColumns"></param>
        /// <param name="StrQueryCondition"></param>
        /// <param name="StrOrderBy"></param>
        /// <returns></returns>
        public static DataTable GetData_CommunicationAssistantClientBirthday(Dictionary<string, string> dictColumns, string StrQueryCondition, string StrOrderBy)
        {
            // A blank order becomes " Order By ID DESC". StrOrderBy must not be null.
            if (!(StrOrderBy.Trim().Length > 0))
            {
                StrOrderBy = " Order By ID DESC";
            }
            // Unlike the marriage lists, this query starts from tb_ErpCustomerGroupMembers, so
            // there is one row per group member, not per aggregated customer. It excludes
            // customers whose birthday is empty or null and those whose Cus_Type is '儿童'. The
            // 客户今年生日 column comes from dbo.Fun_GetGregorianCalendarNowYearBirthday, which receives
            // both the birthday and the lunar flag. The customer source comes from the group row
            // here, not from the order.
            string sql = GetData_ClientTrackRecord("") + ",t AS (SELECT Plu_OrdNumber,sum(Plu_Amount)as Plu_Amount FROM dbo.tb_ErpPlusPickItems group by Plu_OrdNumber)" +
                "select Cus_CustomerNumber AS 客户编号,GP_CustomerGroupID AS 客户组编号,Ord_Number AS 订单号,Ord_Type AS 客户类型,Cus_Name AS 客户姓名,Cus_Telephone AS 手机号码,dbo.fn_CheckSex(Cus_Sex) AS 性别," +
                "Cus_Birthday AS 客户出生日期,Cus_BirthdayLunar,dbo.Fun_GetGregorianCalendarNowYearBirthday(Cus_Birthday,Cus_BirthdayLunar) AS 客户今年生日,Cus_Region AS 地区,Ord_PhotographyCategory AS 套系类别," +
                "Ord_OrderClass AS 订单类别,Ord_SeriesName AS 套系名称,Ord_SeriesPrice AS 套系价格,(isnull(Plu_Amount,0) + isnull(Ord_SeriesPrice,0)) AS 消费总额,GP_CustomerSource AS 客户来源,TR_Communicationstatus AS 沟通状态,TR_TracePersonID AS 客服人员,TR_TraceDateTime AS 沟通日期,TR_TraceTimeLength AS 沟通时长,TR_Remark AS 沟通备注 from tb_ErpCustomerGroupMembers" +
                " Left Join tb_ErpCustomer on  Cus_CustomerNumber=GM_CustomerID Left Join tb_ErpCustomerGroup on GP_CustomerGroupID = GM_CustomerGroupID " +
                "Left Join tb_ErpOrder on Ord_Number = GP_OrderNumber Left Join t on Plu_OrdNumber = Ord_Number Left Join tbB on TR_CustomerID = Cus_CustomerNumber Where Cus_Birthday <> '' and Cus_Birthday is not null And Cus_Type != '儿童' " + StrQueryCondition + " " + StrOrderBy;
            DataTable dtSource = orbll.GetView_Custom(sql).Tables[0];
            DataTable showDataTable = new DataTable();
            foreach (KeyValuePair<string, string> kp in dictColumns)
            {
                // Same column rules as the other assistant lists: trimmed keys, string type, names
                // matching the query aliases.
                showDataTable.Columns.Add(kp.Key.Trim(), typeof(string));
            }
            for (int i = 0; i < dtSource.Rows.Count; i++)
            {
                DataRow dr = showDataTable.NewRow();
                for (int xx = 0; xx < showDataTable.Columns.Count; xx++)
                {
                    string DrNum = "";
                    switch (showDataTable.Columns[xx].ColumnName.Trim())
                    {
                        case "客户出生日期":
                            // The stored birth date is shown unchanged, with " 农历" appended when
                            // Cus_BirthdayLunar is "1".
                            DrNum = dtSource.Rows[i][showDataTable.Columns[xx].ColumnName.Trim()].ToString().Trim();
                            if (dtSource.Rows[i]["Cus_BirthdayLunar"].ToString().Trim() == "1")
                            {
                                DrNum += " 农历";
                            }
                            break;
                        case "客户今年生日":
                            // This year's birthday is a converted value and is formatted with
                            // DateTimeToString, not with raw ToString.
                            DrNum = OtherCommonModel.DateTimeToString(dtSource.Rows[i][showDataTable.Columns[xx].ColumnName.Trim()], "");
                            break;
                        case "沟通日期":
                            DrNum = OtherCommonModel.DateTimeToString(dtSource.Rows[i][showDataTable.Columns[xx].ColumnName.Trim()], "");
                            break;
                        case "客服人员":
                            // The follow-up staff value is shown as the name returned by
                            // GetUserName.
                            DrNum = GetUserName(dtSource.Rows[i][showDataTable.Columns[xx].ColumnName.Trim()]);
                            break;
                        case "客户类型":
                            // An empty order type stays empty. A numeric one is shown as its
                            // OrderType member name, or as digits when no member matches.
                            DrNum = dtSource.Rows[i][showDataTable.Columns[xx].ColumnName.Trim()].ToString().Trim();
                            if (!string.IsNullOrEmpty(DrNum))
                            {
                                DrNum = ((EnumPublic.OrderType)Convert.ToInt32(DrNum)).ToString();
                            }
                            else
                            {
                                DrNum = "";
                            }
                            break;
                        default:
                            // Remaining columns, such as the consumption total, are copied as
                            // trimmed text.
                            DrNum = dtSource.Rows[i][showDataTable.Columns[xx].ColumnName.Trim()].ToString().Trim();
                            break;
                    }
                    dr[showDataTable.Columns[xx].ColumnName.Trim()] = DrNum;
                }
                showDataTable.Rows.Add(dr);
            }

            return showDataTable;
        }
    }
}
