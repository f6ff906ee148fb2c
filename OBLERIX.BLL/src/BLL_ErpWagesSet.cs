/*
 * Turns one period's orders, payments, dress rentals, other income, member-card records and
 * piece-work records into per-employee pay lines. WageCollectQuary must run first: it fills the
 * caller's cached WageSetDataModel with configuration, reward and penalty totals and the
 * statistics tables. GetErpUserList then reads that cache back, picks the matching employees and
 * calls GetPerformanceCommissionInfo once for each scheme ID in the employee's wage setting. That
 * method dispatches on the scheme's statistical item to a Compute method, which filters the cached
 * tables with DataTable.Select strings, applies checks such as payment method, period and extra
 * conditions, and splits each payment between main and deputy people or by scenic-spot weight. The
 * summed shares then go through a tiered commission table, and the remaining public methods hand a
 * filter string straight to the data-access object.
 */
using OBLERIX.Command;
using OBLERIX.DAL;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.Model.API;
using OBLERIX.WinAPI;
using OBLERIX.BLL.BaseBLL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace OBLERIX.BLL
{
    /// <summary>
    /// Business logic for monthly staff pay: base wage, rewards and penalties, and commission for
    /// each configured statistics scheme. A query is first loaded into a WageSetDataModel with
    /// WageCollectQuary, then read back per employee with GetErpUserList.
    /// </summary>
    public class BLL_ErpWagesSet : BaseBLL_ErpWagesSet
    {
        /// <summary>
        /// Holds one WageSetDataModel per logged-in user. The key is the user's shop code joined
        /// with the employee ID. The dictionary is static and lives for the whole process. A second
        /// query by the same user reuses and overwrites the same entry. Different users keep
        /// separate entries.
        /// </summary>
        public static Dictionary<String, WageSetDataModel> dicList = new Dictionary<string, WageSetDataModel>();
        public BLL_ErpWagesSet() { }

        /// <summary>
        /// The default "1=1" is an always-true condition, so calling this with no argument hands
        /// the data-access object a filter that does not narrow the rows at all.
        /// </summary>
        public DataTable GetWagesDataTable(string where = "1=1") { return dal.GetWagesDataTable(where); }

        /// <summary>
        /// This and the following view methods pass the caller's condition text to the data-access
        /// object unchanged, so any quoting or escaping of values inside it is up to the caller.
        /// </summary>
        public DataSet GetView_WagesSet(string StrWhere) { return dal.GetView_WagesSet(StrWhere); }

        public DataSet View_WageOne(string StrWhere) { return dal.View_WageOne(StrWhere); }

        public DataSet View_WageTwo(string StrWhere) { return dal.View_WageTwo(StrWhere); }

        public DataSet View_WageThree(string StrWhere) { return dal.View_WageThree(StrWhere); }

        /// <summary>
        /// 得到工资记录、获取相关订单记录
        /// </summary>
        public DataSet Vw_OrdersWagePaymentRecords(string StrWhere) { return dal.Vw_OrdersWagePaymentRecords(StrWhere); }

        /// <summary>
        /// 得到工资记录、获取相关订单记录(条件不带where、不以and开头)
        /// </summary>
        public DataSet View_OrdersWagePaymentRecords(string StrWhere) { return new DAL_ErpOrder().GetView_Custom("Vw_OrdersWagePaymentRecords", StrWhere, "id desc, Pay_OrdNumber desc"); }

        /// <summary>
        ///  得到工资记录、获取下单信息
        /// </summary>
        public DataSet View_OrdersWage(string StrWhere) { return dal.View_OrdersWage(StrWhere); }

        /// <summary>
        ///  得到工资记录、获取拍照信息
        /// </summary>
        public DataSet Vw_OrdersWagePhotography(string StrWhere) { return dal.Vw_OrdersWagePhotography(StrWhere); }

        /// <summary>
        /// 得到工资记录、获取客户人数
        /// </summary>
        public DataSet GetPersonCount(string StrWhere) { return dal.GetPersonCount(StrWhere); }

        /// <summary>
        /// 得到工资记录、获取景点
        /// </summary>
        public DataSet GetAttractionsRatingCount(string StrWhere) { return dal.GetAttractionsRatingCount(StrWhere); }

        /// <summary>
        ///  得到工资记录、拍照拆分
        /// </summary>
        public DataSet GetPhotographyCount(string StrWhere) { return dal.GetPhotographyCount(StrWhere); }

        /// <summary>
        ///  得到工资记录、统计拍照总值
        /// </summary>
        public DataSet GetPhotographySum(string StrWhere) { return dal.GetPhotographySum(StrWhere); }

        /// <summary>
        /// 得到工资记录、统计二销总值
        /// </summary>
        public DataSet GetTwoPieSum(string StrWhere) { return dal.GetTwoPieSum(StrWhere); }

        /// <summary>
        /// 得到工资记录、通过时间获取精修数量
        /// </summary>
        public DataSet GetRetouchingCount(string StrWhere) { return dal.GetRetouchingCount(StrWhere); }

        /// <summary>
        /// 得到工资记录、通过时间计数码统计分成
        /// </summary>
        public DataSet View_OrdersWagePaymentDigital(string StrWhere) { return dal.View_OrdersWagePaymentDigital(StrWhere); }

        /// <summary>
        /// 得到工资记录，所有个人婚照的订单分成(不含会员卡订单)
        /// </summary>
        public DataSet View_OrdersWagePaymentRecords_Wedding(string StrWhere) { return dal.View_OrdersWagePaymentRecords_Wedding(StrWhere); }

        /// <summary>
        /// 得到工资记录，所有个人儿童的订单分成
        /// </summary>
        public DataSet View_OrdersWagePaymentRecords_Child(string StrWhere) { return dal.View_OrdersWagePaymentRecords_Child(StrWhere); }

        /// <summary>
        /// 得到工资记录、统计其它业绩总值
        /// </summary>
        public DataSet GetOtherIncomeSum(string StrWhere) { return dal.GetOtherIncomeSum(StrWhere); }

        /// <summary>
        /// 得到工资记录、统计会员充值总值
        /// </summary>        
        public DataSet GetMembersRechargeSum(string StrWhere) { return dal.GetMembersRechargeSum(StrWhere); }

        /// <summary>
        /// 得到工资记录、统计客户数量
        /// </summary>
        public DataSet GetDigitalSum(string StrWhere) { return dal.GetDigitalSum(StrWhere); }

        /// <summary>
        /// 得到工资记录、统计订单统计数量
        /// </summary>        
        public DataSet GetOrderCount(string StrWhere) { return dal.GetOrderCount(StrWhere); }

        /// <summary>
        /// 得到租借归还数据2013-09-08租借归还修改
        /// </summary>
        public decimal GetDressDepositSum() { return dal.GetDressDepositSum(); }

        /// <summary>
        /// 数据统计
        /// </summary>
        /// <param name="model">登陆用户对象</param>
        /// <param name="startTime">开始日期</param>
        /// <param name="endTime">结束日期</param>
        /// <param name="diviCode">门市编码</param>
        /// <param name="chkSatisfaction">是否进行满意度统计</param>
        public void WageCollectQuary(Model.Model_ErpUser model, DateTime startTime, DateTime endTime, String diviCode,Boolean chkSatisfaction)
        {
            // Gets this user's cached model or creates it. Every table on it is reloaded below, so
            // nothing from an earlier query is kept except the object itself.
            WageSetDataModel wageModel = null;
            // The same shop-code-plus-employee-ID expression is rebuilt in GetErpUserList, so both
            // places must build the key identically or the later read will not find the entry
            // stored here.
            if (dicList.ContainsKey(model.User_DividedShop + model.User_EmployeeID))
            {
                wageModel = dicList[model.User_DividedShop + model.User_EmployeeID];
            }
            else
            {
                wageModel = new WageSetDataModel();
                // Add is reached only when the key is missing, so it cannot throw on a duplicate
                // key here.
                dicList.Add(model.User_DividedShop + model.User_EmployeeID, wageModel);
            }
            // These two dates are what VerifyTimeRange, VerifyQueryCondition and
            // GetOrderSelectionFilmsAmount compare against later, so they must be set before any
            // Compute method runs. The period is treated as running from StartDateTime up to, but
            // not including, the day after EndDateTime.
            wageModel.StartDateTime = startTime;
            wageModel.EndDateTime = endTime;
            // Only ID, statistical item and project content are loaded. GetErpUserList looks up
            // rows here by the scheme IDs found in an employee's wage setting, and takes only the
            // first row it finds for each ID.
            wageModel.wQCTable = new BLL_WageQueryConfig().GetAllList("ID,WQC_StatisticalItems,WQC_ProjectContent").Tables[0];
            // Company rows are read later by GetStoreSPIDToSPName to turn an employee's shop code
            // into a display name. They are ordered by ID descending, so the newest company row
            // for a shop code is the one used.
            wageModel.CompanyDt = new BLL_ErpCompanyInfo().GetAllList("ID desc").Tables[0];
            BLL_ErpRewardPunishment bllRp = new BLL_ErpRewardPunishment();
            BLL_ErpSystemCategory bllCategory = new BLL_ErpSystemCategory();
            // The category rows are what GetClassCodeToCalssName searches when an extra condition
            // lists order-category or customer-source codes that must be compared with the names
            // stored on orders.
            wageModel.CategoryDt = bllCategory.GetAllList("ID asc").Tables[0];   //系统类别

            // Wage settings are ordered by ID descending. GetBasicWage and GetCommissionScheme
            // take the first matching staff row, so the newest setting wins.
            wageModel.WageSetDt = this.GetAllList("ID desc").Tables[0];
            // The end bound is the day after endTime and exclusive, so rewards and penalties dated
            // anywhere on the last day are included. Only records whose status is pay-execution
            // are read. They are sorted by type, then by amount descending.
            wageModel.PunishmentDt = bllRp.GetList(" Rp_Status='薪资执行' and (Rp_RPDatetime>='" + startTime.ToString("yyyy-MM-dd") + "' and Rp_RPDatetime<'" + endTime.AddDays(1).ToString("yyyy-MM-dd") + "')", " Rp_Type,rp_money desc").Tables[0];   //奖惩
            // Both totals are rebuilt for each query, so sums from an earlier query are never
            // added to.
            wageModel.SumRewardTable = new System.Collections.Hashtable();
            wageModel.SumPunishTable = new System.Collections.Hashtable();
            // This call must come after PunishmentDt is loaded and after the two hashtables are
            // created, because SumRewardPunish only adds entries to the tables it is given.
            SumRewardPunish(wageModel.PunishmentDt, ref wageModel.SumRewardTable, ref wageModel.SumPunishTable);

            // Left empty when no shop code is given. The statistics loaders receive it unchanged
            // in that case.
            QueryStoreList queryStoreDt = new QueryStoreList(); //查询门市清单
            if (!String.IsNullOrEmpty(diviCode))
            {
                // Setting QueryType to 1 with a single entry holding the given shop code is what
                // the statistics loaders receive when a shop is chosen.
                queryStoreDt.QueryType = 1;
                queryStoreDt.QueryStoreInfoList = new List<QueryStoreInfo>();
                queryStoreDt.QueryStoreInfoList.Add(new QueryStoreInfo() { DividedShop = diviCode });
            }
            //基础统计
            this.LoadBasisWageStatisticsDataTable(wageModel, wageModel.CategoryDt, wageModel.WageSetDt, wageModel.SumRewardTable, wageModel.SumPunishTable, wageModel.PunishmentDt, startTime, endTime, queryStoreDt,chkSatisfaction);
        }

        /// <summary>
        /// Adds up reward and penalty amounts per related person. The key is the raw
        /// Rp_RelevantPeople text. Rows whose type is neither reward nor penalty are ignored. A row
        /// whose amount does not parse as a decimal throws.
        /// </summary>
        private void SumRewardPunish(DataTable PunishmentDt, ref System.Collections.Hashtable SumRewardTable, ref System.Collections.Hashtable SumPunishTable)
        {
            string uid;
            decimal money;
            // Example: two reward rows of 100 and 50 for the same person leave 150 under that
            // person in SumRewardTable, and one penalty row of 30 leaves 30 in SumPunishTable.
            foreach (DataRow dr in PunishmentDt.Rows)
            {
                uid = dr["Rp_RelevantPeople"].ToString();//相关人

                // The amount is read as stored. A penalty total is turned negative later, in
                // GetErpUserList.
                money = Convert.ToDecimal(dr["Rp_Money"].ToString());
                // The type text is compared exactly, with no trimming, so a type with extra spaces
                // counts as neither reward nor penalty and is skipped.
                switch (dr["Rp_Type"].ToString())
                {
                    case "奖励":
                        if (SumRewardTable.ContainsKey(uid))
                        {
                            // The Hashtable holds boxed values, so the running total is converted
                            // back to decimal before adding.
                            SumRewardTable[uid] = Convert.ToDecimal(SumRewardTable[uid]) + money;
                        }
                        else
                        {
                            SumRewardTable.Add(uid, money);
                        }
                        break;
                    case "惩罚":
                        if (SumPunishTable.ContainsKey(uid))
                        {
                            SumPunishTable[uid] = Convert.ToDecimal(SumPunishTable[uid]) + money;
                        }
                        else
                        {
                            SumPunishTable.Add(uid, money);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// 载入基础统计数据表
        /// </summary>
        /// <param name="categoryDt">系统大类数据</param>
        /// <param name="WageSetDt">工资方案数据</param>
        /// <param name="SumRewardTable">奖励统计表</param>
        /// <param name="SumPunishTable">惩罚统计表</param>
        /// <param name="StartDateTime">开始时间</param>
        /// <param name="EndDateTime">结束时间</param>
        /// <param name="CurrentQueryStoreList">查询门市清单</param>
        private void LoadBasisWageStatisticsDataTable(WageSetDataModel wageModel, DataTable categoryDt, DataTable WageSetDt, System.Collections.Hashtable SumRewardTable, System.Collections.Hashtable SumPunishTable, DataTable PunishmentDt, DateTime StartDateTime, DateTime EndDateTime, QueryStoreList CurrentQueryStoreList, Boolean chkSatisfaction)
        {
            // The tier ("提成点") rows are sorted by type code, then by the performance value each
            // tier starts at. SumComputeResults depends on that order.
            BLL_ErpWageCommissionSet blCommissionSet = new BLL_ErpWageCommissionSet();  //提成点设置
            wageModel.CommissionSetDataTable = blCommissionSet.GetList("wcs_type='提成点'", " Wcs_TypeCode,Wcs_PerformanceBeginValue asc").Tables[0];//提成点设置列表数据 
            // These ratio rows are where LoadCommissionPercentageSetInfo reads the scenic-spot
            // weights from, once the primary key below is set.
            wageModel.CommissionPercentageTable = new BLL_ErpCommissionPercentage().GetAllList("Cp_ProportionType asc").Tables[0];//提成点百分比查询
            // Rows.Find needs a primary key. Without this line the Find calls in
            // LoadCommissionPercentageSetInfo would throw.
            wageModel.CommissionPercentageTable.PrimaryKey = new DataColumn[] { wageModel.CommissionPercentageTable.Columns["Cp_ProportionCode"] };//定义大类表主键（为了快速搜寻）
            //订单记录表
            wageModel.WageStatisticsOrderTable = WageStatisticsProcess.GetPROCE_WageStatisticsOrder(StartDateTime, EndDateTime, CurrentQueryStoreList);
            // Both related-order counts cover the same date range and shop list as the order
            // table.
            wageModel.RelatedOrderCount = WageStatisticsProcess.GetRelatedOrderCount(StartDateTime, EndDateTime, CurrentQueryStoreList);
            wageModel.CurrentRelatedOrderCount = WageStatisticsProcess.GetCurrentRelatedOrderCount(StartDateTime, EndDateTime, CurrentQueryStoreList);
            //订单收款记录表
            wageModel.WageStatisticsOrderReceiptRecordTable = WageStatisticsProcess.GetPROCE_WageStatisticsOrderReceiptRecord(StartDateTime, EndDateTime, CurrentQueryStoreList);
            //满意度调查
            if (chkSatisfaction)
            {
                // When chkSatisfaction is false this table is not assigned in this call.
                // GetOrderSatisfactionScore returns null when the table is null or has no rows, so
                // scores then play no part unless a table is already on the model. This loader
                // takes only the dates, not the shop list.
                wageModel.WageStatisticsSatisfactionScoreTable = WageStatisticsProcess.GetPROCE_WageStatisticsSatisfactionScore(StartDateTime, EndDateTime);
            }
            //客户租借记录
            wageModel.DressRentalRecordsTable = WageStatisticsProcess.GetDressRentalRecords(StartDateTime, EndDateTime, CurrentQueryStoreList);
            //其他消费记录
            wageModel.OtherConsumptionRecordTable = WageStatisticsProcess.GetOtherConsumptionRecords(StartDateTime, EndDateTime, CurrentQueryStoreList);            
            //计件提成记录
             wageModel.PieceCommissionRecordTable = WageStatisticsProcess.GetPieceCommissionRecords(StartDateTime, EndDateTime, CurrentQueryStoreList);
            //会员卡充值记录
            wageModel.MemberCardRechargeRecordTable = WageStatisticsProcess.GetMemberCardRechargeRecord(StartDateTime, EndDateTime, CurrentQueryStoreList);
            //会员卡扣款记录
            wageModel.MemberCardPaymentRecordTable = WageStatisticsProcess.GetMemberCardPaymentRecord(StartDateTime, EndDateTime, CurrentQueryStoreList);
            //景点统计
            wageModel.AttractionsLevelStatisticsTable = WageStatisticsProcess.GetAttractionsLevelStatistics(StartDateTime, EndDateTime);
            //景点主助理统计
            wageModel.AttractionsPersonnelStatisticsTable = WageStatisticsProcess.GetAttractionsPersonnelStatistics(StartDateTime, EndDateTime);
            //提成点比例配置
            LoadCommissionPercentageSetInfo(wageModel, wageModel.CommissionPercentageTable);
        }

        /// <summary>
        /// 提成点比例设置初始化
        /// </summary>
        /// <param name="commissionPercentageTable"></param>
        public void LoadCommissionPercentageSetInfo(WageSetDataModel wageModel,DataTable commissionPercentageTable)
        {
            // New ratio sets are built for each query. Any set whose config rows are missing keeps
            // the defaults of CommissionPercentageSetInfo.
            wageModel.AttractionsRatingCPSet = new CommissionPercentageSetInfo();
            wageModel.StoreProportionCPSet = new CommissionPercentageSetInfo();
            wageModel.PhotographyCPSet = new CommissionPercentageSetInfo();
            wageModel.MakeCPSet = new CommissionPercentageSetInfo();
            wageModel.BootDivisionCPSet = new CommissionPercentageSetInfo();
            wageModel.LaterOtherTwoSalesCPSet = new CommissionPercentageSetInfo();
            wageModel.MemberToSingleCPSet = new CommissionPercentageSetInfo();


            // Keys are upper-cased because the table is searched by upper-case proportion code. If
            // any of the three scenic-spot level rows is missing, reading its fields below throws.
            DataRow FirstDR = commissionPercentageTable.Rows.Find(BLL_ErpSystemCategory.GetSysTemCategoryCode(SysTemCategoryCodeType.一级景点).ToUpper());
            DataRow SecondDR = commissionPercentageTable.Rows.Find(BLL_ErpSystemCategory.GetSysTemCategoryCode(SysTemCategoryCodeType.二级景点).ToUpper());
            DataRow ThreeDR = commissionPercentageTable.Rows.Find(BLL_ErpSystemCategory.GetSysTemCategoryCode(SysTemCategoryCodeType.三级景点).ToUpper());
            // The enabled flag comes only from the first-level row. The second- and third-level
            // rows supply weights only.
            wageModel.AttractionsRatingCPSet.IsEnabled = FirstDR["Cp_Enabled"].ToString() == "1" ? true : false;
            // Cp_Proportion must parse as an integer. These three weights are what
            // GetCommissionPercentage returns and AttractionsRatingSplit divides by when a payment
            // is shared across scenic spots of different levels.
            wageModel.AttractionsRatingCPSet.MainOneLevel = Convert.ToInt32(FirstDR["Cp_Proportion"].ToString());
            wageModel.AttractionsRatingCPSet.SubTwoLevel = Convert.ToInt32(SecondDR["Cp_Proportion"].ToString());
            wageModel.AttractionsRatingCPSet.LaterThreeLevel = Convert.ToInt32(ThreeDR["Cp_Proportion"].ToString());


            // Each set pairs a main-share config code with a deputy-share code. The member-card
            // set uses a "Sub" code instead of "Deputy".
            SetCommissionPercentage(wageModel.StoreProportionCPSet, "MainStoreProportion", "DeputyStoreProportion", commissionPercentageTable);
            SetCommissionPercentage(wageModel.PhotographyCPSet, "MainPhotography", "DeputyPhotography", commissionPercentageTable);
            SetCommissionPercentage(wageModel.MakeCPSet, "MainMake", "DeputyMake", commissionPercentageTable);
            SetCommissionPercentage(wageModel.BootDivisionCPSet, "MainBootDivision", "DeputyBootDivision", commissionPercentageTable);
            SetCommissionPercentage(wageModel.LaterOtherTwoSalesCPSet, "MainLaterOtherTwoSales", "DeputyLaterOtherTwoSales", commissionPercentageTable);
            // MemberToSingleCPSet is read by the member-card recharge split, and
            // LaterOtherTwoSalesCPSet by the post-shoot flow and other-income splits, both through
            // MainAndDeputyPerformanceSplit.
            SetCommissionPercentage(wageModel.MemberToSingleCPSet, "MainMemberToSingle", "SubMemberToSingle", commissionPercentageTable);
        }

        /// <summary>
        /// Fills a ratio set from two config rows. A missing main row leaves IsEnabled and
        /// MainOneLevel unchanged. A missing sub row leaves SubTwoLevel unchanged.
        /// </summary>
        private static void SetCommissionPercentage(CommissionPercentageSetInfo setValue, String main, String sub, DataTable commissionPercentageTable)
        {
            // The lookup uses the static CommissionPercentageTable on BLL_ErpCommissionPercentage,
            // not the table passed in. That static table must have its primary key set, or Find
            // throws.
            DataRow DR = BLL_ErpCommissionPercentage.CommissionPercentageTable.Rows.Find(main);
            DataRow DR2 = BLL_ErpCommissionPercentage.CommissionPercentageTable.Rows.Find(sub);
            // Only the exact text "1" counts as enabled. Any other value, including a blank one,
            // disables the ratio set, and a disabled set makes MainAndDeputyPerformanceSplit give
            // each person the full amount.
            if (DR != null) setValue.IsEnabled =(DR["Cp_Enabled"].ToString() == "1" ? true : false);
            if (DR != null) setValue.MainOneLevel =(Convert.ToInt32(DR["Cp_Proportion"].ToString()));
            if (DR2 != null) setValue.SubTwoLevel =(Convert.ToInt32(DR2["Cp_Proportion"].ToString()));
        }

        /// <summary>
        /// 得到员工工资统计数据
        /// </summary>
        /// <param name="sID">门市编码</param>
        /// <param name="dID">部门编码</param>
        /// <param name="uID">人员ID</param>
        public Result GetErpUserList(Model_ErpUser model, String sID, String dID, String uID)
        {
            WageSetDataModel wageModel = null;            
            List<UserWageStatisticsPerformanceCommission> userModelList = new List<UserWageStatisticsPerformanceCommission>();
            // Nothing is reloaded here. The results reflect the last WageCollectQuary run by this
            // same user, including its dates and shop filter.
            if (dicList.ContainsKey(model.User_DividedShop + model.User_EmployeeID))
            {
                wageModel = dicList[model.User_DividedShop + model.User_EmployeeID];
            }
            else
            {
                // Status false with StatusCode -1 tells the caller that no statistics query has
                // been run for this user yet, so there is no cached data to read.
                return new Result() { Status = false, StatusCode = -1, StatusMsg = "失败，请先进行数据查询统计！" };
            }
            // DAL_ErpUser.SimpleUserDataTable is read through the type name, so it is a static
            // member shared by every caller. Every row in it is tested against the three filters
            // below.
            foreach (DataRow dr in DAL_ErpUser.SimpleUserDataTable.Rows)
            {
                // An employee is included if their shop, department or employee ID matches. This
                // is an OR, so passing only a department code lists the whole department across
                // every shop.
                if (dr["User_DividedShop"].ToString().Equals(sID) || dr["User_Department"].ToString().Equals(dID) || dr["User_EmployeeID"].ToString().Equals(uID))
                {
                    // Staff marked as having left are skipped even when they match.
                    if (dr["User_Status"].ToString() == "离职") continue;
                    UserWageStatisticsPerformanceCommission newModel = new UserWageStatisticsPerformanceCommission();
                    newModel.User_DividedShop = dr["User_DividedShop"].ToString();
                    // The shop name comes from the company table loaded in WageCollectQuary. A
                    // shop code with no company row gives an empty name rather than an error.
                    newModel.User_DividedShopName = GetStoreSPIDToSPName(wageModel, newModel.User_DividedShop);
                    // The department code must parse as an integer or this line throws.
                    newModel.User_Department = Convert.ToInt32(dr["User_Department"].ToString());
                    newModel.Dt_Name = dr["Dt_Name"].ToString();
                    newModel.User_EmployeeID = dr["User_EmployeeID"].ToString();
                    newModel.User_Name = dr["User_Name"].ToString();

                    //处理员工的提成方案，明确要统计的方案
                    String[] CommissionSchemeArr = GetCommissionScheme(wageModel.WageSetDt, newModel.User_EmployeeID).Split(',');
                    // The scheme text is a comma list of config IDs taken from the employee's
                    // newest wage-setting row. Empty pieces are skipped. Example: "3,,7," splits
                    // into "3", "", "7" and "", so only IDs 3 and 7 are used.
                    for (int u = 0; u < CommissionSchemeArr.Length; u++)
                    {
                        if (!String.IsNullOrEmpty(CommissionSchemeArr[u]))
                        {
                            // Only the first config row with that ID is used.
                            DataRow[] tempRows = wageModel.wQCTable.Select(" ID =  '" + CommissionSchemeArr[u] + "' ");
                            Model_WageQueryConfig tempModel = null;
                            if (tempRows.Length > 0)
                            {
                                tempModel = (Model_WageQueryConfig)dal.DataRowToModel<Model_WageQueryConfig>(tempRows[0]);
                            }
                            if (tempModel != null)
                            {
                                // Each scheme ID found in the config table gives one
                                // PerformanceCommissionInfo, so an employee with three valid
                                // scheme IDs gets three commission lines, in the order the IDs are
                                // listed. An ID missing from the config table adds no line.
                                PerformanceCommissionInfo tempPCInfo = this.GetPerformanceCommissionInfo(wageModel, tempModel, newModel.User_EmployeeID);
                                newModel.PerformanceCommissionList.Add(tempPCInfo);
                            }
                        }
                    }
                    // Employees are kept in the order their rows appear in SimpleUserDataTable,
                    // which is the order of the resulting grid rows.
                    userModelList.Add(newModel);
                }
            }

            // Each result row is an ExpandoObject whose member names are created by the
            // assignments below. Anything that reads these rows by member name depends on these
            // exact names, so renaming one changes what a reader finds.
            List<object> DataGridViewDataSource = new List<object>();
            foreach (UserWageStatisticsPerformanceCommission emMode in userModelList)
            {
                dynamic DataGridViewRowObj = new System.Dynamic.ExpandoObject();
                DataGridViewRowObj.User_DividedShopName = emMode.User_DividedShopName;
                DataGridViewRowObj.Dt_Name = emMode.Dt_Name;
                DataGridViewRowObj.User_Name = emMode.User_Name;
                // Base wage, bonus and fine are filled in here, not when the model is built, so
                // SumComputePerformanceCommission sees the full set.
                emMode.BasicWage = GetBasicWage(wageModel, emMode.User_EmployeeID);
                DataGridViewRowObj.BasicWage = emMode.BasicWage;
                DataGridViewRowObj.User_EmployeeID = emMode.User_EmployeeID;
                emMode.Bonus = GetRewardPunish(wageModel, emMode.User_EmployeeID, true);
                DataGridViewRowObj.Bonus = emMode.Bonus;
                // Penalties are stored positive and negated here, so the total below can just add.
                // Example: base 3000, bonus 200, penalty 50, commission 800 gives a total of 3950.
                emMode.FineMoney = -GetRewardPunish(wageModel, emMode.User_EmployeeID, false);
                DataGridViewRowObj.FineMoney = emMode.FineMoney;
                emMode.SumComputePerformanceCommission();
                DataGridViewRowObj.SumPerformance = emMode.SumPerformance;
                DataGridViewRowObj.SumCommission = emMode.SumCommission;
                // Values go through Convert.ToDecimal because the dynamic ExpandoObject members
                // are read back as object.
                DataGridViewRowObj.TotalWage = Convert.ToDecimal(DataGridViewRowObj.BasicWage) + Convert.ToDecimal(DataGridViewRowObj.Bonus) + Convert.ToDecimal(DataGridViewRowObj.FineMoney) + Convert.ToDecimal(DataGridViewRowObj.SumCommission);
                DataGridViewDataSource.Add(DataGridViewRowObj);

                // The sub-row list is attached to the row through the List member after the row is
                // already in DataGridViewDataSource. This works because the row is a reference, so
                // the entry in the result sees the later assignment.
                List<object> PerformanceCommissionDataSource = new List<object>();
                for (int sIndex = 0; sIndex < emMode.PerformanceCommissionList.Count; sIndex++)
                {
                    // Only the last commission line of each employee gets isEndRow = true. An
                    // employee with no schemes gets an empty list.
                    if (sIndex == emMode.PerformanceCommissionList.Count - 1)
                    {
                        PerformanceCommissionDataSource.Add(GetSubDataGridViewRow(emMode.PerformanceCommissionList[sIndex], true));
                    }
                    else
                    {
                        PerformanceCommissionDataSource.Add(GetSubDataGridViewRow(emMode.PerformanceCommissionList[sIndex], false));
                    }
                }
                DataGridViewRowObj.List = PerformanceCommissionDataSource;
            }
            // Status true and StatusCode 1 are returned even when no employee matched and the list
            // is empty.
            return new Result<List<object>>() { Data = DataGridViewDataSource, Status = true, StatusCode = 1, StatusMsg = "成功" };
        }

        /// <summary>
        /// Turns one commission result into a grid sub-row. The original PerformanceCommissionInfo
        /// is kept in Tag. WQC_StatisticalItems must parse as an integer.
        /// </summary>
        private object GetSubDataGridViewRow(PerformanceCommissionInfo pcInfo,bool isEndRow=false)
        {
            // The enum's member name becomes the item text. A number with no matching member shows
            // as the digits.
            WageStatisticsQueryItem queryItem = (WageStatisticsQueryItem)Convert.ToInt32(pcInfo.WageQueryProgram.WQC_StatisticalItems);
            dynamic DataGridViewRowObj = new System.Dynamic.ExpandoObject();
            DataGridViewRowObj.Tag = pcInfo;            
            DataGridViewRowObj.wItem = queryItem.ToString();
            DataGridViewRowObj.WQC_QueryName = pcInfo.WageQueryProgram.WQC_QueryName;
            DataGridViewRowObj.Performance = pcInfo.Performance;
            DataGridViewRowObj.Commission = pcInfo.Commission;
            DataGridViewRowObj.CommissionMsg = pcInfo.CommissionMsg;
            return DataGridViewRowObj;
        }

        private string GetUserIDToUserName(string userIDs) { return DAL_ErpUser.GetUserIDToUserName(userIDs); }

        /// <summary>
        /// With isRewardPunish true it returns the reward total, otherwise the penalty total. An
        /// employee with no records gets 0.
        /// </summary>
        private decimal GetRewardPunish(WageSetDataModel wageModel, string uid, bool isRewardPunish)
        {
            if (isRewardPunish)
            {
                // The key is the employee ID as given, so a total is found only when a record's
                // Rp_RelevantPeople text equals that ID exactly. A record naming several people in
                // one field is stored under the whole text and does not reach any of them here.
                if (wageModel.SumRewardTable.ContainsKey(uid))
                {
                    return Convert.ToDecimal(wageModel.SumRewardTable[uid]);
                }
            }
            else
            {
                if (wageModel.SumPunishTable.ContainsKey(uid))
                {
                    return Convert.ToDecimal(wageModel.SumPunishTable[uid]);
                }
            }
            return 0M;
        }

        /// <summary>
        /// 获取员工基本工资
        /// </summary>
        public static decimal GetBasicWage(WageSetDataModel wageModel, String uid)
        {
            // Staff codes are compared trimmed and case-insensitively. The first match wins, and
            // the table is newest-first.
            foreach (DataRow dr in wageModel.WageSetDt.Rows)
            {
                // A DBNull wage is not null, so it passes this check, and Convert.ToDecimal on it
                // throws.
                if (dr["Ws_StaffCode"].ToString().Trim().ToLower() == uid.ToLower().Trim() && dr["Ws_BasicWage"] != null)
                {
                    return Convert.ToDecimal(dr["Ws_BasicWage"]);
                }
            }
            // An employee with no wage-setting row gets a base wage of 0, so their total is made
            // up of bonus, fine and commission only.
            return 0M;
        }

        /// <summary>
        /// 计算提成统计信息
        /// </summary>
        /// <param name="wageModel">工资方案数据</param>
        /// <param name="wqcModel">对应的工资配置方案对象</param>
        /// <param name="uEmployeeID">员工ID</param>
        public PerformanceCommissionInfo GetPerformanceCommissionInfo(WageSetDataModel wageModel, Model_WageQueryConfig wqcModel, String uEmployeeID)
        {
            // WQC_StatisticalItems must parse as an integer. The number is cast to
            // WageStatisticsQueryItem to choose the calculator below.
            WageStatisticsQueryItem queryItem = (WageStatisticsQueryItem)Convert.ToInt32(wqcModel.WQC_StatisticalItems);
            // Each Compute method adds to pcInof.Performance and WageDataRowObjList, then sets
            // Commission, so the returned object carries both the total and the payment rows
            // behind it.
            PerformanceCommissionInfo pcInof = new PerformanceCommissionInfo(wqcModel, uEmployeeID);
            // A statistical item number with no case below returns pcInof without running any
            // calculation.
            switch (queryItem)
            {
                case WageStatisticsQueryItem.预约流程绩效:
                    this.ComputePreOrderPerformanceCommission(wageModel, pcInof, uEmployeeID);
                    break;
                case WageStatisticsQueryItem.后期流程绩效:
                    this.ComputeLateOrderPerformanceCommission(wageModel, pcInof, uEmployeeID);
                    break;
                case WageStatisticsQueryItem.预约服务人员绩效:
                    this.ComputePreServicePerformanceCommission(wageModel, pcInof, uEmployeeID);
                    break;
                case WageStatisticsQueryItem.后期服务人员绩效:
                    this.ComputeLateServicePerformanceCommission(wageModel, pcInof, uEmployeeID);
                    break;
                case WageStatisticsQueryItem.其它绩效:
                    this.ComputeOtherPerformanceCommission(wageModel, pcInof, uEmployeeID);
                    break;
                case WageStatisticsQueryItem.计件绩效:
                    this.ComputePiecePerformanceCommission(wageModel, pcInof, uEmployeeID);
                    break;
                case WageStatisticsQueryItem.礼服租借绩效:
                    this.ComputeDressRentalPerformanceCommission(wageModel, pcInof, uEmployeeID);
                    break;
                case WageStatisticsQueryItem.会员卡充值绩效:
                    this.ComputeMemberRechargePerformanceCommission(wageModel, pcInof, uEmployeeID);
                    break;
                case WageStatisticsQueryItem.会员卡扣款绩效:
                    this.ComputeMemberCarRechargePerformanceCommission(wageModel, pcInof, uEmployeeID);
                    break;
            }
            return pcInof;
        }

        /// <summary>
        /// Member-card deduction performance: the full deducted amount is credited to the single
        /// order taker, with no main/deputy split.
        /// </summary>
        private void ComputeMemberCarRechargePerformanceCommission(WageSetDataModel wageModel, PerformanceCommissionInfo pcInof, string uEmployeeID)
        {
            // When the record table is null, nothing here runs and neither Performance nor
            // Commission is changed by this method.
            if (wageModel.MemberCardPaymentRecordTable != null)
            {
                // Exact match on the order taker, unlike the LIKE matching used for recharges.
                DataRow[] currentOrder = wageModel.MemberCardPaymentRecordTable.Select(String.Format(" Mcpt_OrderPerson='{0}' ", uEmployeeID));
                if (currentOrder != null && currentOrder.Length > 0)
                {
                    // The condition text of the scheme becomes an AdditionalConditions object. In
                    // this method only its payment-method part is used, through
                    // VerifyPaymentMethodIsValid.
                    AdditionalConditions acdit = new AdditionalConditions(pcInof.WageQueryProgram.WQC_QueryCondition);
                    foreach (DataRow row in currentOrder)
                    {
                        // A row counts only if its amount has non-blank text and its payment
                        // method is accepted. The amount text must parse as a decimal, or the
                        // conversion below throws.
                        if (CheckFieldValueIsNull(row["Mcpt_PaymentAmount"]) && VerifyPaymentMethodIsValid(row["Mcpt_PaymentMethod"].ToString(), acdit))
                        {
                            decimal performance = Convert.ToDecimal(row["Mcpt_PaymentAmount"]);
                            // A blank creation time becomes the null date from
                            // CustomPublicMethod.GetNullDateTime, which VerifyTimeRange then tests
                            // against the period like any other date.
                            DateTime collectionTime = ConvertToDateTime(row["Mcpt_CreateDatetime"]);
                            // Rows outside the query period are dropped after the payment checks.
                            if (!this.VerifyTimeRange(wageModel, collectionTime))
                            {
                                continue;
                            }
                            WageDataRowObj WageDataRow = new WageDataRowObj();
                            WageDataRow.ReceiptRow = row;
                            WageDataRow.ResponsiblePosition = "接单人";
                            WageDataRow.ReceiptRow = row;
                            WageDataRow.CurrentPerformance = performance;
                            pcInof.Performance += WageDataRow.CurrentPerformance;
                            pcInof.WageDataRowObjList.Add(WageDataRow);
                        }
                    }
                }
                // Commission is worked out once, on the period total, so tiers apply to the sum
                // and not to each row.
                pcInof.Commission = BLL_ErpWageCommissionSet.SumComputeResults(pcInof.WageQueryProgram.WQC_CommissionProgram, pcInof.Performance);
            }
        }

        /// <summary>
        /// Member-card recharge performance, split between the main and the deputy order takers.
        /// </summary>
        private void ComputeMemberRechargePerformanceCommission(WageSetDataModel wageModel, PerformanceCommissionInfo pcInof, string uEmployeeID)
        {
            if (wageModel.MemberCardRechargeRecordTable != null)
            {
                //个人会员卡购买数据                
                DataRow[] currentOrder = wageModel.MemberCardRechargeRecordTable.Select(String.Format(" Mcrr_OrderPerson like '%{0}%' ", uEmployeeID));
                // Rows are picked when the ID occurs anywhere in the Mcrr_OrderPerson list text,
                // so the main and the deputy takers both find the same recharge row and each take
                // their own share of it.
                if (currentOrder != null && currentOrder.Length > 0)
                {
                    AdditionalConditions acdit = new AdditionalConditions(pcInof.WageQueryProgram.WQC_QueryCondition);
                    foreach (DataRow row in currentOrder)
                    {
                        if (CheckFieldValueIsNull(row["Mcrr_RechargeAmount"]) && VerifyPaymentMethodIsValid(row["Mcrr_PaymentMethod"].ToString(), acdit))
                        {
                            decimal performance = Convert.ToDecimal(row["Mcrr_RechargeAmount"]);
                            DateTime collectionTime = ConvertToDateTime(row["Mcrr_CreateDatetime"]);
                            if (!this.VerifyTimeRange(wageModel, collectionTime))
                            {
                                continue;
                            }
                            WageDataRowObj WageDataRow = new WageDataRowObj();
                            bool isMain = true;
                            // The first ID in the comma list is the main taker. Leading and
                            // trailing commas are trimmed first, so ",A,B," has main A.
                            if (row["Mcrr_OrderPerson"].ToString().ToLower().Trim(',').StartsWith(uEmployeeID.Trim().ToLower()))
                            {
                                isMain = true;
                                WageDataRow.ResponsiblePosition = "主接单人";
                            }
                            else
                            {
                                isMain = false;
                                WageDataRow.ResponsiblePosition = "副接单人";
                            }
                            // The person count is the number of IDs in the trimmed list. Example:
                            // "A,B,C" gives 3.
                            WageDataRow.CurrentPerformance = MainAndDeputyPerformanceSplit(wageModel, performance, row["Mcrr_OrderPerson"].ToString().Trim(',').Split(',').Length, isMain, CommissionPercentageType.MemberToSingle);
                            WageDataRow.ReceiptRow = row;
                            // Example: 1000 recharged with "A,B" as takers and member-card ratios
                            // 6 and 4 gives A a share of 600 and B a share of 400. Each share is
                            // added to that person's own Performance.
                            pcInof.Performance += WageDataRow.CurrentPerformance;
                            pcInof.WageDataRowObjList.Add(WageDataRow);
                        }
                    }
                }
                pcInof.Commission = BLL_ErpWageCommissionSet.SumComputeResults(pcInof.WageQueryProgram.WQC_CommissionProgram, pcInof.Performance);
            }
        }

        /// <summary>
        /// Dress rental performance: post-shoot payments for the rental type named in the scheme,
        /// credited in full to the order taker.
        /// </summary>
        private void ComputeDressRentalPerformanceCommission(WageSetDataModel wageModel, PerformanceCommissionInfo pcInof, string uEmployeeID)
        {
            if (wageModel.DressRentalRecordsTable != null)
            {
                // The project content must be a DressRentalType member name, or Enum.Parse throws.
                DressRentalType renType = (DressRentalType)Enum.Parse(typeof(DressRentalType), pcInof.WageQueryProgram.WQC_ProjectContent);
                //个人礼服租借数据                
                DataRow[] currentOrder = wageModel.DressRentalRecordsTable.Select(String.Format(" Pay_Category in('后期收款') and Dsro_Type='{1}'  and Pay_OpenSingle like '%{0}%' ", uEmployeeID, ((int)renType).ToString()));
                // Only post-shoot payments whose Dsro_Type equals the enum member's integer value
                // are kept, so the scheme names the member and the filter compares its number. The
                // opener list must also contain the ID somewhere in its text.
                if (currentOrder != null && currentOrder.Length > 0)
                {
                    AdditionalConditions acdit = new AdditionalConditions(pcInof.WageQueryProgram.WQC_QueryCondition);
                    foreach (DataRow row in currentOrder)
                    {
                        // The payment-method test works as in the other calculators. A voucher
                        // method is refused, and when the scheme lists methods the row's method
                        // must be one of them.
                        if (CheckFieldValueIsNull(row["PaidAmount"]) && VerifyPaymentMethodIsValid(row["Pay_PaymentMethod"].ToString(), acdit))
                        {
                            decimal performance = Convert.ToDecimal(row["PaidAmount"]);
                            DateTime collectionTime = ConvertToDateTime(row["Pay_CreateDatetime"]);
                            if (!this.VerifyTimeRange(wageModel, collectionTime))
                            {
                                continue;
                            }
                            WageDataRowObj WageDataRow = new WageDataRowObj();
                            WageDataRow.ReceiptRow = row;
                            // The full paid amount of each row is credited, even when several
                            // openers are listed on the payment.
                            WageDataRow.ResponsiblePosition = "接单人";
                            WageDataRow.ReceiptRow = row;
                            WageDataRow.CurrentPerformance = performance;
                            pcInof.Performance += WageDataRow.CurrentPerformance;
                            pcInof.WageDataRowObjList.Add(WageDataRow);
                        }
                    }
                }
                pcInof.Commission = BLL_ErpWageCommissionSet.SumComputeResults(pcInof.WageQueryProgram.WQC_CommissionProgram, pcInof.Performance);
            }
        }

        /// <summary>
        /// Piece-work commission. The stored percentage amount is already money, so commission
        /// equals performance with no tier table.
        /// </summary>
        private void ComputePiecePerformanceCommission(WageSetDataModel wageModel, PerformanceCommissionInfo pcInof, string uEmployeeID)
        {
            if (wageModel.PieceCommissionRecordTable != null)
            {
                //个人计件提成数据                
                DataRow[] currentOrder = wageModel.PieceCommissionRecordTable.Select(String.Format(" Pcr_DigitalDivision='{0}' ", uEmployeeID));

                // Piece rows are matched by exact equality on the digital-division field, not by
                // the LIKE match used for payment openers, so the field must hold exactly this one
                // ID.
                if (currentOrder != null && currentOrder.Length > 0)
                {
                    foreach (DataRow row in currentOrder)
                    {
                        // No payment-method test applies to piece records. Only a blank amount
                        // causes a row to be skipped.
                        if (CheckFieldValueIsNull(row["sum_Percentage"]))
                        {
                            decimal performance = Convert.ToDecimal(row["sum_Percentage"]);
                            // Pcr_Date is the date that decides whether a piece record falls in
                            // the period.
                            DateTime collectionTime = ConvertToDateTime(row["Pcr_Date"]);
                            if (!this.VerifyTimeRange(wageModel, collectionTime))
                            {
                                continue;
                            }
                            WageDataRowObj WageDataRow = new WageDataRowObj();
                            WageDataRow.ReceiptRow = row;
                            WageDataRow.ResponsiblePosition = "数码师(提成人)";
                            WageDataRow.ReceiptRow = row;
                            WageDataRow.CurrentPerformance = performance;
                            pcInof.Performance += WageDataRow.CurrentPerformance;
                            pcInof.WageDataRowObjList.Add(WageDataRow);
                        }
                    }
                }
                // No tiers apply here. Commission is exactly the summed piece amounts.
                pcInof.Commission = pcInof.Performance;
            }
        }

        /// <summary>
        /// Other-income performance for the income category in the scheme, split main/deputy with
        /// the later/other/upsell ratio set.
        /// </summary>
        private void ComputeOtherPerformanceCommission(WageSetDataModel wageModel, PerformanceCommissionInfo pcInof, string uEmployeeID)
        {
            if (wageModel.OtherConsumptionRecordTable != null)
            {
                // The project content is compared directly with Tsorder_Category, so it must be
                // the same category text that is stored on the records.
                String WQC_ProjectContent = pcInof.WageQueryProgram.WQC_ProjectContent;
                AdditionalConditions acdit = new AdditionalConditions(pcInof.WageQueryProgram.WQC_QueryCondition);
                //个人其它收入数据
                DataRow[] currentOrder = wageModel.OtherConsumptionRecordTable.Select(String.Format(" Pay_Category in('后期收款') and Tsorder_Category='{1}'  and Pay_OpenSingle like '%{0}%' ", uEmployeeID, WQC_ProjectContent));
                if (currentOrder != null && currentOrder.Length > 0)
                {
                    foreach (DataRow row in currentOrder)
                    {
                        if (CheckFieldValueIsNull(row["PaidAmount"]) && VerifyPaymentMethodIsValid(row["Pay_PaymentMethod"].ToString(), acdit))
                        {
                            decimal performance = Convert.ToDecimal(row["PaidAmount"]);
                            DateTime collectionTime = ConvertToDateTime(row["Pay_CreateDatetime"]);
                            if (!this.VerifyTimeRange(wageModel, collectionTime))
                            {
                                continue;
                            }
                            WageDataRowObj WageDataRow = new WageDataRowObj();
                            WageDataRow.ReceiptRow = row;
                            bool isMain = true;
                            // The opener list is lower-cased and trimmed of commas before the
                            // StartsWith test, so the case of IDs and leading commas make no
                            // difference to who is main.
                            if (row["Pay_OpenSingle"].ToString().ToLower().Trim(',').StartsWith(uEmployeeID.Trim().ToLower()))
                            {
                                isMain = true;
                                WageDataRow.ResponsiblePosition = "主接单人";
                            }
                            else
                            {
                                isMain = false;
                                WageDataRow.ResponsiblePosition = "副接单人";
                            }
                            WageDataRow.ReceiptRow = row;
                            // Uses the later/other/upsell ratio set, as other income is one of those.
                            WageDataRow.CurrentPerformance = MainAndDeputyPerformanceSplit(wageModel, performance, row["Pay_OpenSingle"].ToString().Trim(',').Split(',').Length, isMain, CommissionPercentageType.LaterOtherTwoSales);
                            pcInof.Performance += WageDataRow.CurrentPerformance;
                            pcInof.WageDataRowObjList.Add(WageDataRow);
                        }
                    }
                }
                pcInof.Commission = BLL_ErpWageCommissionSet.SumComputeResults(pcInof.WageQueryProgram.WQC_CommissionProgram, pcInof.Performance);
            }
        }

        /// <summary>
        /// 服务人员后期相关订单统计（新增加了精修人员）
        /// </summary>
        private String GetServicePersonnelLateRelatedOrderNumber(WageSetDataModel wageModel, LateServicesType ProjectContent, string uEmployeeID)
        {
            StringBuilder sbNumber = new StringBuilder();
            DataRow[] orderList = null;
            if (wageModel.WageStatisticsOrderTable != null)
            {
                // Only orders with film selection done are counted.
                String condition = String.Format("Ordv_FilmSelectionStatus='1' ");
                // The store, photographer, makeup and guide roles find the ID anywhere in the
                // person fields, whether main or assistant. The first-retouch, refinement and
                // designer roles need the name field to equal the ID exactly.
                switch (ProjectContent)
                {
                    case LateServicesType.门市:
                        condition = String.Format(condition + " and  OrdPe_OrdersPerson like '%{0}%'", uEmployeeID);
                        break;
                    case LateServicesType.摄影师:
                        condition = String.Format(condition + " and  (Ordpg_Photographer like '%{0}%' or Ordpg_PhotographyAssistant like '%{0}%')", uEmployeeID);
                        break;
                    case LateServicesType.化妆师:
                        condition = String.Format(condition + " and  (Ordpg_MakeupArtist like '%{0}%' or Ordpg_MakeupAssistant like '%{0}%')", uEmployeeID);
                        break;
                    case LateServicesType.引导师:
                        condition = String.Format(condition + " and (Ordpg_BootDivision like '%{0}%' or Ordpg_BootDivisionAssistant like '%{0}%')", uEmployeeID);
                        break;
                    case LateServicesType.初修师:
                        condition = String.Format(condition + " and  Ordv_EarlyRepairName='{0}'", uEmployeeID);
                        break;
                    case LateServicesType.精修师:
                        condition = String.Format(condition + " and  Ordv_RefinementName='{0}'", uEmployeeID);
                        break;
                    case LateServicesType.设计师:
                        condition = String.Format(condition + " and  Ordv_DesignerName='{0}'", uEmployeeID);
                        break;
                }
                // A role outside the switch leaves only the film-selection filter, so every
                // selected order would be listed.
                orderList = wageModel.WageStatisticsOrderTable.Select(condition);
            }
            // If the order table is null, orderList stays null and this loop throws.
            foreach (DataRow dr in orderList)
            {
                // A database null has empty text, so it is dropped here. An order number that
                // appears on several rows is appended once per row. The caller puts the list in an
                // in(...) filter, where repeats select the same payments.
                if (dr["Ord_Number"] != null && dr["Ord_Number"].ToString().Trim().Length > 0)
                {
                    sbNumber.Append(dr["Ord_Number"].ToString() + ",");
                }
            }
            // Example: rows A1, A1 and A2 give "A1,A1,A2,". The trim then removes the trailing
            // comma.
            return sbNumber.ToString().Trim(',').Trim();
        }

        /// <summary>
        /// 后期服务人员（门市、摄影师、化妆师、引导师、初修师）绩效计算
        /// </summary>
        private void ComputeLateServicePerformanceCommission(WageSetDataModel wageModel, PerformanceCommissionInfo pcInof, string uEmployeeID)
        {
            if (wageModel.WageStatisticsOrderReceiptRecordTable != null)
            {
                AdditionalConditions acdit = new AdditionalConditions(pcInof.WageQueryProgram.WQC_QueryCondition);
                // WQC_ProjectContent must name a LateServicesType member, or Enum.Parse throws.
                LateServicesType projectType = (LateServicesType)Enum.Parse(typeof(LateServicesType), pcInof.WageQueryProgram.WQC_ProjectContent);
                //一.根据相关人员查出相关订单
                String orderNumbers = this.GetServicePersonnelLateRelatedOrderNumber(wageModel, projectType, uEmployeeID).Trim();
                // With no related orders no payment is credited, and Commission is still set below
                // from the tier table using the Performance this method has left unchanged.
                if (!String.IsNullOrEmpty(orderNumbers.Trim()))
                {
                    // Example: "A1,A2" becomes in('A1','A2').
                    String sqlpipe = String.Format(" and Pay_OrdNumber in('{0}')", orderNumbers.Replace(",", "','"));
                    // Only post-shoot payments in the selection-upsell category are counted,
                    // whatever the scheme's project content.
                    DataRow[] dr = wageModel.WageStatisticsOrderReceiptRecordTable.Select(String.Format(" Pay_Category in('后期收款') and Pay_TwoPinsCategory='{0}' {1}", BLL_ErpSystemCategory.GetSysTemCategoryCode(SysTemCategoryCodeType.选片二销), sqlpipe));
                    // The satisfaction type depends on the role. For example the photographer role
                    // reads the photo-OK mark, and the store role reads the store mark by main
                    // order number.
                    SatisfactionScoreType personnelStype = GetPersonnelSatisfactionScoreType(wageModel, projectType);
                    foreach (DataRow row in dr)
                    {
                        //二.根据收款记录，明确订单上额与提成人
                        String _OrdNumber = row["Pay_OrdNumber"].ToString();
                        String ViceNumber = "";
                        // A DataRow field never returns null. A database null comes back as
                        // DBNull, whose text is empty, so a missing deputy number leaves
                        // ViceNumber as an empty string.
                        if (row["Pay_ViceNumber"] != null)
                        {
                            ViceNumber = row["Pay_ViceNumber"].ToString();
                        }
                        if (CheckFieldValueIsNull(row["PaidAmount"]) && VerifyPaymentMethodIsValid(row["Pay_PaymentMethod"].ToString(), acdit))
                        {
                            decimal Performance = Convert.ToDecimal(row["PaidAmount"]);
                            DateTime CollectionTime = ConvertToDateTime(row["Pay_CreateDatetime"]);
                            // With a deputy number the row is found by it. Without one, an
                            // individual order prefers its first digital sub-order.
                            DataRow CurrentOrderModel = this.GetServiceLateOrderCollection(wageModel, _OrdNumber, ViceNumber, uEmployeeID, projectType);
                            // A payment whose order row fails the role filter, or whose film
                            // selection is not done, returns null here and is not credited.
                            if (CurrentOrderModel != null)
                            {
                                String _Ord_Type = CurrentOrderModel["Ord_Type"].ToString();

                                // The chosen row's deputy number keys both the satisfaction score
                                // lookup and the shooting-row lookup below.
                                string _Ordv_ViceNumber = CurrentOrderModel["Ordv_ViceNumber"].ToString();

                                //三.根据订单编号查出客户的评价分数                                
                                WageDataRowObj WageDataRow = new WageDataRowObj();
                                WageDataRow.OrderCustomer = CurrentOrderModel;
                                WageDataRow.SatisfactionScore = GetOrderSatisfactionScore(wageModel, _Ordv_ViceNumber, personnelStype);
                                WageDataRow.ReceiptRow = row;
                                //五.根据服务类型汇总提成人员所拍摄的景点系数
                                if (!(acdit.ISAdditionalCondition && !this.VerifyQueryCondition(wageModel, OrderRelatedStatus.选定状态, new DataRow[] { CurrentOrderModel }, acdit, CollectionTime, WageDataRow.GetSatisfactionScore())) &&
                                    !(!acdit.ISAdditionalCondition && !this.VerifyTimeRange(wageModel, CollectionTime)))//条件一：订单完成
                                {
                                    // Reached only when, with extra conditions set,
                                    // VerifyQueryCondition accepts the order at selection status,
                                    // or when, with no extra conditions, the payment time falls in
                                    // the period.
                                    Boolean qcIsValid = true;//为了小计满足附加条件，验证该订单附加条件情况下的收款额
                                    // The amount check uses the person's total post-shoot upsell
                                    // payments on the order up to the period end, not this single
                                    // payment.
                                    if (acdit.IsSelectionFilmsAmount)
                                    {
                                        //以后期的所有收款额来小计，看是否满足附加条件
                                        decimal sPrice = GetOrderSelectionFilmsAmount(wageModel, uEmployeeID, _OrdNumber, ViceNumber);                                        
                                        if (!IsSelectionFilmsAmount(wageModel, acdit,sPrice))
                                        {
                                            qcIsValid = false;//小计满足附加条件，验证该订单附加条件情况下的收款额
                                        }
                                    }
                                    if (qcIsValid)
                                    {
                                        // The role decides both the position label shown on the
                                        // detail row and the ratio set used for the split.
                                        String responsiblePosition = "";
                                        decimal currentPerformance = 0;
                                        CommissionPercentageType itype = CommissionPercentageType.MainStoreProportion;
                                        switch (projectType)
                                        {
                                            case LateServicesType.门市:
                                                responsiblePosition = "门市";
                                                itype = CommissionPercentageType.MainStoreProportion;
                                                break;
                                            case LateServicesType.摄影师:
                                                responsiblePosition = "摄影师";
                                                itype = CommissionPercentageType.MainPhotography;
                                                break;
                                            case LateServicesType.化妆师:
                                                responsiblePosition = "化妆师";
                                                itype = CommissionPercentageType.MainMake;
                                                break;
                                            case LateServicesType.引导师:
                                                responsiblePosition = "引导师";
                                                itype = CommissionPercentageType.MainBootDivision;
                                                break;
                                            case LateServicesType.初修师:
                                                // Retouchers and designers fall back to the store
                                                // ratio set, but they are credited in full below and
                                                // never split.
                                                responsiblePosition = "初修师";
                                                break;
                                            case LateServicesType.精修师:
                                                responsiblePosition = "精修师";
                                                break;
                                            case LateServicesType.设计师:
                                                responsiblePosition = "设计师";
                                                break;
                                        }

                                        // The store share is split among everyone on the
                                        // order-person list. The first listed is the main person.
                                        if (projectType == LateServicesType.门市)
                                        {
                                            Boolean isMain = true;
                                            // Case and surrounding commas and spaces are ignored
                                            // when deciding who is listed first in
                                            // OrdPe_OrdersPerson.
                                            if (CurrentOrderModel["OrdPe_OrdersPerson"].ToString().Trim(',').Trim().ToLower().StartsWith(uEmployeeID.ToLower().Trim()))
                                            {
                                                isMain = true;
                                            }
                                            else
                                            {
                                                isMain = false;
                                            }
                                            // Example: three people on the order with store ratios
                                            // 6 and 4 give a count of 2 deputies. Of 1000, the
                                            // main person gets 1000/(6+8)*6, about 428.57, and
                                            // each deputy about 285.71.
                                            currentPerformance = MainAndDeputyPerformanceSplit(wageModel, Performance, CurrentOrderModel["OrdPe_OrdersPerson"].ToString().Trim(',').Split(',').Length, isMain, itype);
                                        }
                                        else if (projectType == LateServicesType.摄影师 || projectType == LateServicesType.化妆师 || projectType == LateServicesType.引导师)
                                        {
                                            // Shooting rows are looked up by the deputy number
                                            // with exact ID matches. If none are found the share
                                            // stays 0, and the payment is still listed below with
                                            // 0 performance.
                                            DataRow[] pShootingAttractions = this.GetPhotographerShootingAttractions(wageModel, _Ordv_ViceNumber, uEmployeeID, projectType);
                                            if (pShootingAttractions != null && pShootingAttractions.Length > 0)
                                            {
                                                // Order type "1" is an individual order. Only the
                                                // first shooting row is used for the share.
                                                if (_Ord_Type == "1")//个人订单
                                                {
                                                    DivisionCreditType diviType = this.GetPersonnelDivisionCreditType(wageModel, pShootingAttractions[0], uEmployeeID, projectType);//1.主力;2.副力;3.助理
                                                    switch (diviType)
                                                    {
                                                        case DivisionCreditType.主力:
                                                            // A person who is the sole main on the first
                                                            // shooting row takes the whole payment.
                                                            currentPerformance = Performance;
                                                            break;
                                                        case DivisionCreditType.副力:
                                                            // A count of 2 gives one main and one deputy.
                                                            // Example: ratios 6/4 and 1000 paid gives the deputy
                                                            // share, 600, to a main person whose assistant field
                                                            // holds someone else.
                                                            currentPerformance = MainAndDeputyPerformanceSplit(wageModel, Performance, 2, isMain: true, cpType: itype);//2人为主副分成
                                                            break;
                                                        case DivisionCreditType.助理:
                                                            // The assistant gets the deputy share of a
                                                            // two-person split. Example: ratios 6 and 4 with
                                                            // 1000 paid give 400.
                                                            currentPerformance = MainAndDeputyPerformanceSplit(wageModel, Performance, 2, isMain: false, cpType: itype);//2人助理分成
                                                            responsiblePosition += "助理";
                                                            break;
                                                    }
                                                }
                                                else//团体订单
                                                {
                                                    // A group order is split first by scenic-spot level,
                                                    // then by main/assistant role on each spot the
                                                    // person shot.
                                                    OrderAttractionsRatingInfo sightsRatingItem = GetOrderAttractionsRatingInfo(wageModel, _OrdNumber);
                                                    // When the order has no scenic-spot level row, the
                                                    // share stays 0 and the payment is listed with 0
                                                    // performance.
                                                    if (sightsRatingItem != null)
                                                    {
                                                        Boolean isAssistantValid = true;//判断是否存在助理
                                                        foreach (DataRow pDataRow in pShootingAttractions)
                                                        {
                                                            String level = pDataRow["Ordpg_SightsLevel"].ToString();//3个景点中当前所拍景点的级别
                                                            // Each spot the person shot is weighted against the
                                                            // levels of all the order's spots. Example: first-,
                                                            // second- and third-level spots weighted 5, 3 and 2
                                                            // with 1000 paid give 500 for a first-level spot.
                                                            decimal sightsRatingSplit = AttractionsRatingSplit(wageModel, Convert.ToDecimal(Performance), level, sightsRatingItem.Ordpg_SightsLevel.Split(','));
                                                            DivisionCreditType diviType = this.GetPersonnelDivisionCreditType(wageModel, pDataRow, uEmployeeID, projectType);//1.主力;2.副力;3.助理
                                                            switch (diviType)
                                                            {
                                                                case DivisionCreditType.主力:
                                                                    currentPerformance += sightsRatingSplit;
                                                                    isAssistantValid = false;
                                                                    break;
                                                                case DivisionCreditType.副力:
                                                                    currentPerformance += MainAndDeputyPerformanceSplit(wageModel, sightsRatingSplit, 2, isMain: true, cpType: itype);//2人为主副分成
                                                                    isAssistantValid = false;
                                                                    break;
                                                                case DivisionCreditType.助理:
                                                                    currentPerformance += MainAndDeputyPerformanceSplit(wageModel, sightsRatingSplit, 2, isMain: false, cpType: itype);//2人助理分成
                                                                    break;
                                                            }
                                                        }
                                                        // "Assistant" is added to the title only if the
                                                        // person was never main or deputy on any spot.
                                                        if (isAssistantValid)
                                                        {
                                                            responsiblePosition += "助理";
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            currentPerformance = Performance;
                                        }
                                        WageDataRow.ResponsiblePosition = responsiblePosition;
                                        WageDataRow.CurrentPerformance = currentPerformance;
                                        // Every payment that gets this far is listed, even with a
                                        // share of 0, so the detail rows can include lines that
                                        // add nothing to Performance.
                                        pcInof.Performance += WageDataRow.CurrentPerformance;
                                        pcInof.WageDataRowObjList.Add(WageDataRow);
                                    }
                                }
                            }
                        }
                    }
                }
                // The tier table is looked up through BLL_ErpWageCommissionSet, not through this
                // class's own SumComputeResults.
                pcInof.Commission = BLL_ErpWageCommissionSet.SumComputeResults(pcInof.WageQueryProgram.WQC_CommissionProgram, pcInof.Performance);
            }
        }

        /// <summary>
        /// 得到某一个服务的一条订单记录
        /// </summary>
        /// <param name="orderNumber">订单编码</param>
        /// <param name="_ViceNumber">副单编码</param>
        /// <param name="uEmployeeID">人员编码</param>
        /// <param name="ProjectContent">服务类型</param> 
        /// <returns>一条订单数据</returns>
        private DataRow GetServiceLateOrderCollection(WageSetDataModel wageModel, string orderNumber, string _ViceNumber, string uEmployeeID, LateServicesType ProjectContent)
        {
            DataRow[] currentOrderRows = null;
            if (wageModel.WageStatisticsOrderTable != null)
            {
                String condition = "";
                // With no deputy number the order is found by its main number, which can match
                // several sub-order rows.
                if (String.IsNullOrEmpty(_ViceNumber))
                {
                    condition = String.Format("Ord_Number='{0}' and Ordv_FilmSelectionStatus='1' ", orderNumber);
                }
                else
                {
                    condition = String.Format("Ordv_ViceNumber='{0}' and Ordv_FilmSelectionStatus='1'  ", _ViceNumber);
                }
                // These role filters are the same as in GetServicePersonnelLateRelatedOrderNumber,
                // so a payment is matched only to an order row on which the person is listed for
                // that role.
                switch (ProjectContent)
                {
                    case LateServicesType.门市:
                        condition = String.Format(condition + " and  OrdPe_OrdersPerson like '%{0}%'", uEmployeeID);
                        break;
                    case LateServicesType.摄影师:
                        condition = String.Format(condition + " and  (Ordpg_Photographer like '%{0}%' or Ordpg_PhotographyAssistant like '%{0}%')", uEmployeeID);
                        break;
                    case LateServicesType.化妆师:
                        condition = String.Format(condition + " and  (Ordpg_MakeupArtist like '%{0}%' or Ordpg_MakeupAssistant like '%{0}%')", uEmployeeID);
                        break;
                    case LateServicesType.引导师:
                        condition = String.Format(condition + " and (Ordpg_BootDivision like '%{0}%' or Ordpg_BootDivisionAssistant like '%{0}%')", uEmployeeID);
                        break;
                    case LateServicesType.初修师:
                        condition = String.Format(condition + " and  Ordv_EarlyRepairName='{0}'", uEmployeeID);
                        break;
                    case LateServicesType.精修师:
                        condition = String.Format(condition + " and  Ordv_RefinementName='{0}'", uEmployeeID);
                        break;
                    case LateServicesType.设计师:
                        condition = String.Format(condition + " and  Ordv_DesignerName='{0}'", uEmployeeID);
                        break;
                }
                currentOrderRows = wageModel.WageStatisticsOrderTable.Select(condition);
                if (currentOrderRows != null && currentOrderRows.Length > 0)
                {
                    String _Ord_Type = currentOrderRows[0]["Ord_Type"].ToString();
                    DataRow CurrentOrderModel = currentOrderRows[0];
                    // An individual order looked up by number alone prefers the sub-order whose
                    // digital number is "1". If none has it, the first row is used.
                    if (_Ord_Type == "1" && String.IsNullOrEmpty(_ViceNumber))
                    {
                        foreach (DataRow dr in currentOrderRows)
                        {
                            if (dr["Ordv_DigitalNumber"].ToString() == "1")
                            {
                                CurrentOrderModel = dr;
                                // Changing the local deputy number has no effect on the caller.
                                _ViceNumber = dr["Ordv_ViceNumber"].ToString();
                                break;
                            }
                        }
                    }
                    // Any group order, and any order looked up by deputy number, returns the first
                    // matching row.
                    return CurrentOrderModel;
                }
            }
            return null;
        }
        #region 私有
        /// <summary>
        /// 算法一前期服务人员（摄影师、化妆、引导师）
        /// </summary>        
        private void ComputePreServicePerformanceCommission(WageSetDataModel wageModel, PerformanceCommissionInfo pcInof, string uEmployeeID)
        {
            if (wageModel.WageStatisticsOrderReceiptRecordTable != null)
            {
                AdditionalConditions acdit = new AdditionalConditions(pcInof.WageQueryProgram.WQC_QueryCondition);
                // WQC_ProjectContent must name an EarlyServiceType member, or Enum.Parse throws.
                EarlyServiceType projectType = (EarlyServiceType)Enum.Parse(typeof(EarlyServiceType), pcInof.WageQueryProgram.WQC_ProjectContent);
                // Starts at -1 so a type outside the switch matches no status.
                OrderRelatedStatus orderStatus = (OrderRelatedStatus)(-1);
                switch (projectType)
                {
                    case EarlyServiceType.摄影师:
                    case EarlyServiceType.化妆师:
                    case EarlyServiceType.引导师:
                        // The three shooting roles all wait on the photography status. The
                        // first-retouch, refinement and design roles each wait on the status of
                        // their own task.
                        orderStatus = OrderRelatedStatus.拍摄状态;
                        break;
                    case EarlyServiceType.初修师:
                        orderStatus = OrderRelatedStatus.初修状态;
                        break;
                    case EarlyServiceType.精修师:
                        orderStatus = OrderRelatedStatus.精修状态;
                        break;
                    case EarlyServiceType.设计师:
                        orderStatus = OrderRelatedStatus.设计状态;
                        break;
                }
                //一.根据相关人员查出相关订单
                String orderNumbers = this.GetServicePersonnelRelatedOrderNumber(wageModel, projectType, uEmployeeID).Trim();
                if (!String.IsNullOrEmpty(orderNumbers.Trim()))
                {
                    String sqlpipe = String.Format(" and Pay_OrdNumber in('{0}')", orderNumbers.Replace(",", "','"));
                    // Counts appointment payments, top-up payments and full payments on the
                    // related orders.
                    DataRow[] dr = wageModel.WageStatisticsOrderReceiptRecordTable.Select(String.Format(" Pay_Category in('预约收款','预约补款','全款') {0}", (sqlpipe)));
                    SatisfactionScoreType personnelStype = GetPersonnelSatisfactionScoreType(wageModel, projectType);
                    foreach (DataRow row in dr)
                    {
                        //二.根据收款记录，明确订单上额与提成人
                        String _OrdNumber = row["Pay_OrdNumber"].ToString(); ;
                        if (CheckFieldValueIsNull(row["PaidAmount"]) && this.VerifyPaymentMethodIsValid(row["Pay_PaymentMethod"].ToString(), acdit))
                        {
                            decimal Performance = Convert.ToDecimal(row["PaidAmount"]);
                            DateTime CollectionTime = ConvertToDateTime(row["Pay_CreateDatetime"]);
                            // Unlike the post-shoot path, every matching sub-order row is
                            // returned, and each row is judged and can be credited on its own with
                            // the same payment.
                            DataRow[] rows = this.GetServicePreOrderCollection(wageModel, _OrdNumber, uEmployeeID, projectType);
                            if (rows != null && rows.Length > 0)
                            {
                                // The order type is read from the first matched row and is then
                                // used for every row in the loop.
                                String ordType = rows[0]["Ord_Type"].ToString();
                                foreach (DataRow CurrentOrderModel in rows)
                                {
                                    String _Ordv_ViceNumber = CurrentOrderModel["Ordv_ViceNumber"].ToString();

                                    //三.根据订单编号查出客户的评价分数不需要满足条件
                                    WageDataRowObj WageDataRow = new WageDataRowObj();
                                    WageDataRow.OrderCustomer = CurrentOrderModel;
                                    // The score is looked up by sub-order number with the
                                    // satisfaction type of the role.
                                    WageDataRow.SatisfactionScore = this.GetOrderSatisfactionScore(wageModel, _Ordv_ViceNumber, personnelStype);
                                    WageDataRow.ReceiptRow = row;
                                    // This is a time 100 years ahead, so it fails the period check
                                    // unless the real completion time replaces it.
                                    DateTime datetime = System.DateTime.Now.AddYears(100);
                                    // With extra conditions the completion time is not needed
                                    // here, because VerifyQueryCondition is called with
                                    // isServiceEarly true and reads the task status and time
                                    // itself.
                                    if (!acdit.ISAdditionalCondition)
                                    {
                                        datetime = GetOrderRelatedDateTime(orderStatus, new DataRow[] { CurrentOrderModel });
                                    }
                                    // Without extra conditions, the work must be complete. Then
                                    // either it finished in the period and was paid before the
                                    // period ended, or it was paid in the period after it
                                    // finished. Example: shot on the 28th of the previous month
                                    // and paid on the 3rd of this month counts, because the
                                    // payment falls in the period and is later than the shoot.
                                    if ((acdit.ISAdditionalCondition && VerifyQueryCondition(wageModel, orderStatus, new DataRow[] { CurrentOrderModel }, acdit, CollectionTime, WageDataRow.GetSatisfactionScore(), true)) || (!acdit.ISAdditionalCondition && GetOrderRelatedStatus(orderStatus, new DataRow[] { CurrentOrderModel }) && ((VerifyTimeRange(wageModel, datetime) && CollectionTime < wageModel.EndDateTime.AddDays(1)) || (VerifyTimeRange(wageModel, CollectionTime) && CollectionTime > datetime))))//附加条件一：日期、//附加条件二：所有满足   
                                    {
                                        //五.根据服务类型汇总提成人员所拍摄的景点系数
                                        switch (projectType)
                                        {
                                            case EarlyServiceType.摄影师:
                                            case EarlyServiceType.化妆师:
                                            case EarlyServiceType.引导师:
                                                OrderAttractionsRatingInfo sightsRatingItem = GetOrderAttractionsRatingInfo(wageModel, _OrdNumber);
                                                if (sightsRatingItem != null)
                                                {
                                                    DataRow[] pShootingAttractions = GetPhotographerShootingAttractions(wageModel, _Ordv_ViceNumber, uEmployeeID, projectType);
                                                    if (pShootingAttractions != null && pShootingAttractions.Length > 0)
                                                    {
                                                        String responsiblePosition = "";
                                                        decimal currentPerformance = 0;
                                                        Boolean isAssistantValid = true;//判断是否存在助理
                                                        foreach (DataRow pDataRow in pShootingAttractions)
                                                        {
                                                            String level = pDataRow["Ordpg_SightsLevel"].ToString();//3个景点中当前所拍景点的级别
                                                            // Each spot's share comes from the whole payment, so
                                                            // a person on two of three spots gets both shares
                                                            // added.
                                                            decimal sightsRatingSplit = this.AttractionsRatingSplit(wageModel, Convert.ToDecimal(Performance), level, sightsRatingItem.Ordpg_SightsLevel.Split(','));
                                                            DivisionCreditType diviType = this.GetPersonnelDivisionCreditType(wageModel, pDataRow, uEmployeeID, projectType);//1.主力;2.副力;3.助理
                                                            // The ratio set and the label depend only on the
                                                            // role, so they come out the same on every pass of
                                                            // this loop.
                                                            CommissionPercentageType itype = CommissionPercentageType.MainPhotography;
                                                            switch (projectType)
                                                            {
                                                                case EarlyServiceType.摄影师:
                                                                    itype = CommissionPercentageType.MainPhotography;
                                                                    responsiblePosition = "摄影师";
                                                                    break;
                                                                case EarlyServiceType.化妆师:
                                                                    itype = CommissionPercentageType.MainMake;
                                                                    responsiblePosition = "化妆师";
                                                                    break;
                                                                case EarlyServiceType.引导师:
                                                                    itype = CommissionPercentageType.MainBootDivision;
                                                                    responsiblePosition = "引导师";
                                                                    break;
                                                            }
                                                            switch (diviType)
                                                            {
                                                                case DivisionCreditType.主力:
                                                                    currentPerformance += sightsRatingSplit;
                                                                    isAssistantValid = false;
                                                                    break;
                                                                case DivisionCreditType.副力:
                                                                    currentPerformance += MainAndDeputyPerformanceSplit(wageModel, sightsRatingSplit, 2, isMain: true, cpType: itype);//2人为主副分成
                                                                    isAssistantValid = false;
                                                                    break;
                                                                case DivisionCreditType.助理:
                                                                    currentPerformance += MainAndDeputyPerformanceSplit(wageModel, sightsRatingSplit, 2, isMain: false, cpType: itype);//2人助理分成
                                                                    break;
                                                            }
                                                            // Assigned inside the loop, so after the loop it
                                                            // holds the running total over all the person's
                                                            // spots.
                                                            WageDataRow.CurrentPerformance = currentPerformance;
                                                        }
                                                        WageDataRow.ResponsiblePosition = responsiblePosition;
                                                        if (isAssistantValid)
                                                        {
                                                            WageDataRow.ResponsiblePosition = responsiblePosition + "助理";
                                                        }
                                                        pcInof.Performance += WageDataRow.CurrentPerformance;
                                                        // A shooting role is listed only when both the spot
                                                        // levels and the shooting rows exist. In the
                                                        // post-shoot path, by contrast, the payment is
                                                        // listed with 0.
                                                        pcInof.WageDataRowObjList.Add(WageDataRow);
                                                    }
                                                }
                                                break;
                                            default:
                                                {
                                                    decimal CurrentPerformance = 0;
                                                    String responsiblePosition = "";
                                                    switch (projectType)
                                                    {
                                                        case EarlyServiceType.初修师:
                                                            responsiblePosition = "初修师";
                                                            break;
                                                        case EarlyServiceType.精修师:
                                                            responsiblePosition = "精修师";
                                                            break;
                                                        case EarlyServiceType.设计师:
                                                            responsiblePosition = "设计师";
                                                            break;
                                                    }
                                                    // Retouchers and designers are credited only when
                                                    // spot levels and matching shooting rows exist. For
                                                    // a non-shooting role those rows are selected by
                                                    // deputy number alone.
                                                    sightsRatingItem = GetOrderAttractionsRatingInfo(wageModel, _OrdNumber);
                                                    if (sightsRatingItem != null)
                                                    {
                                                        DataRow[] pShootingAttractions = GetPhotographerShootingAttractions(wageModel, _Ordv_ViceNumber, uEmployeeID, projectType);
                                                        if (pShootingAttractions != null && pShootingAttractions.Length > 0)
                                                        {
                                                            // An individual order is weighted by its first
                                                            // spot's level. A group order is credited in full.
                                                            if (ordType == "1")//个人订单
                                                            {
                                                                String level = pShootingAttractions[0]["Ordpg_SightsLevel"].ToString();//3个景点中当前所拍景点的级别
                                                                CurrentPerformance = this.AttractionsRatingSplit(wageModel, Convert.ToDecimal(Performance), level, sightsRatingItem.Ordpg_SightsLevel.Split(','));

                                                            }
                                                            else
                                                            {
                                                                CurrentPerformance = Performance;
                                                            }
                                                            WageDataRow.ResponsiblePosition = responsiblePosition;
                                                            WageDataRow.CurrentPerformance = CurrentPerformance;
                                                            pcInof.Performance += WageDataRow.CurrentPerformance;
                                                            pcInof.WageDataRowObjList.Add(WageDataRow);
                                                        }
                                                    }
                                                }
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Commission is computed even when no payment matched, using the Performance this
                // method has left unchanged.
                pcInof.Commission = BLL_ErpWageCommissionSet.SumComputeResults(pcInof.WageQueryProgram.WQC_CommissionProgram, pcInof.Performance);
            }
        }

        /// <summary>
        /// Works out whether the person was main, deputy or assistant on a shooting row for a
        /// pre-shoot role. Non-shooting roles are always main.
        /// </summary>
        private DivisionCreditType GetPersonnelDivisionCreditType(WageSetDataModel wageModel, DataRow row, string uEmployeeID, EarlyServiceType ProjectContent)
        {
            DivisionCreditType diviType = DivisionCreditType.主力;
            switch (ProjectContent)
            {
                case EarlyServiceType.摄影师:
                    diviType = this.GetPersonnelDivisionCreditType2(wageModel, row, uEmployeeID, "Ordpg_Photographer", "Ordpg_PhotographyAssistant");
                    break;
                case EarlyServiceType.化妆师:
                    diviType = this.GetPersonnelDivisionCreditType2(wageModel, row, uEmployeeID, "Ordpg_MakeupArtist", "Ordpg_MakeupAssistant");
                    break;
                case EarlyServiceType.引导师:
                    diviType = this.GetPersonnelDivisionCreditType2(wageModel, row, uEmployeeID, "Ordpg_BootDivision", "Ordpg_BootDivisionAssistant");
                    break;
            }
            return diviType;
        }
   
        /// <summary>
        /// Same rule as the pre-shoot overload, but keyed by the post-shoot role. The photographer,
        /// makeup and guide roles read their main and assistant fields, and every other role stays
        /// main.
        /// </summary>
        private DivisionCreditType GetPersonnelDivisionCreditType(WageSetDataModel wageModel, DataRow row, string uEmployeeID, LateServicesType ProjectContent)
        {
            DivisionCreditType diviType = DivisionCreditType.主力;
            switch (ProjectContent)
            {
                case LateServicesType.摄影师:
                    diviType = this.GetPersonnelDivisionCreditType2(wageModel, row, uEmployeeID, "Ordpg_Photographer", "Ordpg_PhotographyAssistant");
                    break;
                case LateServicesType.化妆师:
                    diviType = this.GetPersonnelDivisionCreditType2(wageModel, row, uEmployeeID, "Ordpg_MakeupArtist", "Ordpg_MakeupAssistant");
                    break;
                case LateServicesType.引导师:
                    diviType = this.GetPersonnelDivisionCreditType2(wageModel, row, uEmployeeID, "Ordpg_BootDivision", "Ordpg_BootDivisionAssistant");
                    break;
            }
            return diviType;
        }

        /// <summary>
        /// The person is main if they are in the main field and the assistant field is either them
        /// or empty. They are deputy if they are in the main field and someone else is the
        /// assistant. Otherwise they are the assistant.
        /// </summary>
        private DivisionCreditType GetPersonnelDivisionCreditType2(WageSetDataModel wageModel, DataRow row, string uEmployeeID, string fieldName, string fieldName2)
        {
            DivisionCreditType diviType = DivisionCreditType.主力;
            // Example: with main field A and assistant field A or blank, A is main. With main A
            // and assistant B, A is deputy. With main B and assistant A, A is assistant. Both
            // fields are trimmed and compared without case.
            if ((CheckFieldValueIsNull(row[fieldName]) && row[fieldName].ToString().Trim().ToLower() == uEmployeeID.Trim().ToLower() && CheckFieldValueIsNull(row[fieldName2]) && row[fieldName2].ToString().Trim().ToLower() == uEmployeeID.Trim().ToLower()) ||//1.主力
                (CheckFieldValueIsNull(row[fieldName]) && row[fieldName].ToString().Trim().ToLower() == uEmployeeID.Trim().ToLower() && !CheckFieldValueIsNull(row[fieldName2])))//1.主力              
            {
                diviType = DivisionCreditType.主力;
            }
            else if (CheckFieldValueIsNull(row[fieldName]) && row[fieldName].ToString().Trim().ToLower() == uEmployeeID.Trim().ToLower())//2.副力
            {
                diviType = DivisionCreditType.副力;
            }
            else//3.助理
            {
                diviType = DivisionCreditType.助理;
            }
            return diviType;
        }

        /// <summary>
        /// 景点分成
        /// </summary>
        /// <param name="performance">绩效</param>
        /// <param name="currentLevel">当前景点级别</param>
        /// <param name="args">所有景点级别集合</param>
        private decimal AttractionsRatingSplit(WageSetDataModel wageModel, decimal performance, string currentLevel, string[] args)
        {
            // When the spot-rating set is disabled, every spot returns the whole amount instead of
            // a weighted share.
            if (wageModel.AttractionsRatingCPSet.IsEnabled)
            {
                // A single level, or none, keeps the whole amount.
                if (args.Length <= 1)//防止只有一个景点而不用再分成
                {
                    return performance;
                }
                if (performance == 0)
                {
                    return 0;
                }
                int totalValue = 0;//总值
                                   //当前景点值
                int currentlevelValue = GetCommissionPercentage(wageModel, currentLevel);
                if (args != null)
                {
                    foreach (string str in args)
                    {
                        // A level that appears twice in args adds its weight twice. Example:
                        // levels first, first and second with weights 5, 5 and 3 give a total of
                        // 13, so each first-level spot takes 5/13.
                        totalValue += GetCommissionPercentage(wageModel, str);
                    }
                }
                // If every weight is 0, the result is 0, which avoids dividing by zero.
                if (totalValue == 0) return 0;
                // Dividing first keeps decimal precision. The shares of all spots add back to the
                // performance.
                return (performance / totalValue) * currentlevelValue;
            }
            else
            {
                return performance;
            }
        }

        /// <summary>
        /// Returns the configured weight for a scenic-spot level code. The comparison ignores case
        /// and surrounding spaces.
        /// </summary>
        private int GetCommissionPercentage(WageSetDataModel wageModel, string Cp_ProportionCode)
        {
            if (Cp_ProportionCode.ToUpper().Trim() == BLL_ErpSystemCategory.GetSysTemCategoryCode(SysTemCategoryCodeType.一级景点).Trim().ToUpper())
            {
                return wageModel.AttractionsRatingCPSet.MainOneLevel;
            }
            else if (Cp_ProportionCode.ToUpper().Trim() == BLL_ErpSystemCategory.GetSysTemCategoryCode(SysTemCategoryCodeType.二级景点).Trim().ToUpper())
            {
                return wageModel.AttractionsRatingCPSet.SubTwoLevel;
            }
            else if (Cp_ProportionCode.ToUpper().Trim() == BLL_ErpSystemCategory.GetSysTemCategoryCode(SysTemCategoryCodeType.三级景点).Trim().ToUpper())
            {
                return wageModel.AttractionsRatingCPSet.LaterThreeLevel;
            }
            // An unknown level code weighs 0, so that spot gets nothing and adds nothing to the
            // total.
            return 0;
        }

        /// <summary>
        /// Shooting rows on a deputy order where the person is the main or the assistant for the
        /// role, matched exactly. Returns null when there are none.
        /// </summary>
        private DataRow[] GetPhotographerShootingAttractions(WageSetDataModel wageModel, String _ViceNumber, string uEmployeeID, LateServicesType ProjectContent)
        {
            if (wageModel.AttractionsPersonnelStatisticsTable != null)
            {
                DataRow[] rows = null;
                string condition = String.Format("Ordpg_ViceNumber='{0}'", _ViceNumber);
                // Rows are always limited to the deputy number. For a role outside the three
                // shooting roles, the deputy number is the only filter.
                switch (ProjectContent)
                {
                    case LateServicesType.摄影师:
                        // The ID fills two placeholders. Matching here is exact, unlike the LIKE
                        // match used when the order itself was found.
                        condition = String.Format("{0} and (Ordpg_Photographer='{1}' or Ordpg_PhotographyAssistant='{2}')", condition, uEmployeeID, uEmployeeID);
                        break;
                    case LateServicesType.化妆师:
                        condition = String.Format("{0} and (Ordpg_MakeupArtist='{1}' or Ordpg_MakeupAssistant='{2}')", condition, uEmployeeID, uEmployeeID);
                        break;
                    case LateServicesType.引导师:
                        condition = String.Format("{0} and (Ordpg_BootDivision='{1}' or Ordpg_BootDivisionAssistant='{2}')", condition, uEmployeeID, uEmployeeID);
                        break;
                }
                rows = wageModel.AttractionsPersonnelStatisticsTable.Select(condition);
                if (rows != null && rows.Length > 0)
                {
                    return rows;
                }
            }
            return null;
        }

        /// <summary>
        /// Same lookup as the post-shoot overload, keyed by EarlyServiceType. It returns null
        /// rather than an empty array when nothing matches, so callers test for both null and
        /// length.
        /// </summary>
        private DataRow[] GetPhotographerShootingAttractions(WageSetDataModel wageModel, String Ordv_ViceNumber, string uEmployeeID, EarlyServiceType ProjectContent)
        {
            if (wageModel.AttractionsPersonnelStatisticsTable != null)
            {
                DataRow[] rows = null;
                string condition = String.Format("Ordpg_ViceNumber='{0}'", Ordv_ViceNumber);
                switch (ProjectContent)
                {
                    case EarlyServiceType.摄影师:
                        condition = String.Format("{0} and (Ordpg_Photographer='{1}' or Ordpg_PhotographyAssistant='{2}')", condition, uEmployeeID, uEmployeeID);
                        break;
                    case EarlyServiceType.化妆师:
                        condition = String.Format("{0} and (Ordpg_MakeupArtist='{1}' or Ordpg_MakeupAssistant='{2}')", condition, uEmployeeID, uEmployeeID);
                        break;
                    case EarlyServiceType.引导师:
                        condition = String.Format("{0} and (Ordpg_BootDivision='{1}' or Ordpg_BootDivisionAssistant='{2}')", condition, uEmployeeID, uEmployeeID);
                        break;
                }
                rows = wageModel.AttractionsPersonnelStatisticsTable.Select(condition);
                if (rows != null && rows.Length > 0)
                {
                    return rows;
                }
            }
            return null;
        }
        /// <summary>
        ///服务人员作业前订单集合
        /// </summary>
        /// <param name="orderNumber">订单编码</param>
        /// <param name="uEmployeeID">人员编码</param>
        /// <param name="ProjectContent">服务类型</param>        
        /// <returns>订单数据集合</returns>
        private DataRow[] GetServicePreOrderCollection(WageSetDataModel wageModel, String orderNumber, string uEmployeeID, EarlyServiceType ProjectContent)
        {
            DataRow[] orderRows = null;
            if (wageModel.WageStatisticsOrderTable != null)
            {
                // The shooting roles need PhotographyStatus 1. The first-retouch, refinement and
                // design roles need their own status 2 and an exact match on the name.
                String condition = String.Format("Ord_Number='{0}' ", orderNumber);
                switch (ProjectContent)
                {
                    case EarlyServiceType.摄影师:
                        condition = String.Format(condition + " and PhotographyStatus=1 and (Ordpg_Photographer like '%{0}%' or Ordpg_PhotographyAssistant like '%{0}%')", uEmployeeID);
                        break;
                    case EarlyServiceType.化妆师:
                        condition = String.Format(condition + " and PhotographyStatus=1 and (Ordpg_MakeupArtist like '%{0}%' or Ordpg_MakeupAssistant like '%{0}%')", uEmployeeID);
                        break;
                    case EarlyServiceType.引导师:
                        condition = String.Format(condition + " and PhotographyStatus=1 and (Ordpg_BootDivision like '%{0}%' or Ordpg_BootDivisionAssistant like '%{0}%')", uEmployeeID);
                        break;
                    case EarlyServiceType.初修师:
                        condition = String.Format(condition + " and ordv_EarlyRepairStatus=2 and Ordv_EarlyRepairName='{0}'", uEmployeeID);
                        break;
                    case EarlyServiceType.精修师:
                        condition = String.Format(condition + " and Ordv_RefinementStatus=2 and Ordv_RefinementName='{0}'", uEmployeeID);
                        break;
                    case EarlyServiceType.设计师:
                        condition = String.Format(condition + " and Ordv_DesignerStatus=2 and Ordv_DesignerName='{0}'", uEmployeeID);
                        break;
                }

                orderRows = wageModel.WageStatisticsOrderTable.Select(condition);
            }
            // This is null when the order table is null, and otherwise an array that may be empty.
            return orderRows;
        }

        /// <summary>
        /// 得到服务人员和后期人员相关的满意度类型
        /// </summary>
        /// <param name="ProjectContent">服务类型</param>
        /// <returns>满意度类型</returns>
        private SatisfactionScoreType GetPersonnelSatisfactionScoreType(WageSetDataModel wageModel, EarlyServiceType ProjectContent)
        {
            // -1 has no named member. When it is formatted into the MarkID filter it becomes "-1",
            // so a role outside the switch finds no score rows that use named marks.
            SatisfactionScoreType picType = (SatisfactionScoreType)(-1);
            switch (ProjectContent)
            {
                case EarlyServiceType.摄影师:
                    picType = SatisfactionScoreType.拍照OK;
                    break;
                case EarlyServiceType.化妆师:
                    picType = SatisfactionScoreType.化妆OK;
                    break;
                case EarlyServiceType.引导师:
                    picType = SatisfactionScoreType.引导OK;
                    break;
                case EarlyServiceType.初修师:
                    picType = SatisfactionScoreType.初修OK;
                    break;
                case EarlyServiceType.精修师:
                    picType = SatisfactionScoreType.精修OK;
                    break;
                case EarlyServiceType.设计师:
                    picType = SatisfactionScoreType.设计OK;
                    break;
            }
            return picType;
        }

        /// <summary>
        /// Comma list of order numbers where the person's pre-shoot role is finished. This follows
        /// the same rules as GetServicePreOrderCollection, without the order number.
        /// </summary>
        private String GetServicePersonnelRelatedOrderNumber(WageSetDataModel wageModel, EarlyServiceType ProjectContent, string uEmployeeID)
        {
            StringBuilder sbNumber = new StringBuilder();
            DataRow[] orderList = null;
            if (wageModel.WageStatisticsOrderTable != null)
            {
                // A role outside the switch leaves the condition empty, and Select with an empty
                // filter returns every row of the table.
                String condition = "";
                switch (ProjectContent)
                {
                    case EarlyServiceType.摄影师:
                          condition =String.Format(" PhotographyStatus=1 and (Ordpg_Photographer like '%{0}%' or Ordpg_PhotographyAssistant like '%{0}%')", uEmployeeID);
                        break;
                    case EarlyServiceType.化妆师:
                          condition = String.Format(" PhotographyStatus=1 and (Ordpg_MakeupArtist like '%{0}%' or Ordpg_MakeupAssistant like '%{0}%')", uEmployeeID);
                        break;
                    case EarlyServiceType.引导师:
                          condition = String.Format(" PhotographyStatus=1 and (Ordpg_BootDivision like '%{0}%' or Ordpg_BootDivisionAssistant like '%{0}%')", uEmployeeID);
                        break;
                    case EarlyServiceType.初修师:
                          condition =String.Format(" ordv_EarlyRepairStatus=2 and Ordv_EarlyRepairName='{0}'", uEmployeeID);
                        break;
                    case EarlyServiceType.精修师:
                          condition = String.Format(" Ordv_RefinementStatus=2 and Ordv_RefinementName='{0}'", uEmployeeID);
                        break;
                    case EarlyServiceType.设计师:
                        condition = String.Format(" Ordv_DesignerStatus=2 and Ordv_DesignerName='{0}'", uEmployeeID);
                        break;
                }
                orderList = wageModel.WageStatisticsOrderTable.Select(condition);
            }
            // If the order table is null, orderList stays null and this loop throws.
            foreach (DataRow dr in orderList)
            {
                if (dr["Ord_Number"] != null && dr["Ord_Number"].ToString().Trim().Length > 0)
                {
                    sbNumber.Append(dr["Ord_Number"].ToString() + ",");
                }
            }
            return sbNumber.ToString().Trim(',').Trim();
        }
        
        /// <summary>
        /// 得到后期服务人员相关的满意度类型
        /// </summary>
        /// <param name="ProjectContent">服务类型</param>
        /// <returns>满意度类型</returns>
        private SatisfactionScoreType GetPersonnelSatisfactionScoreType(WageSetDataModel wageModel, LateServicesType ProjectContent)
        {
            // The store role maps to the store mark, which GetOrderSatisfactionScore looks up by
            // main order number. Every other mark is looked up by deputy number.
            SatisfactionScoreType picType = (SatisfactionScoreType)(-1);
            switch (ProjectContent)
            {
                case LateServicesType.门市:
                    picType = SatisfactionScoreType.门市OK;
                    break;
                case LateServicesType.摄影师:
                    picType = SatisfactionScoreType.拍照OK;
                    break;
                case LateServicesType.化妆师:
                    picType = SatisfactionScoreType.化妆OK;
                    break;
                case LateServicesType.引导师:
                    picType = SatisfactionScoreType.引导OK;
                    break;
                case LateServicesType.初修师:
                    picType = SatisfactionScoreType.初修OK;
                    break;
                case LateServicesType.精修师:
                    picType = SatisfactionScoreType.精修OK;
                    break;
                case LateServicesType.设计师:
                    picType = SatisfactionScoreType.设计OK;
                    break;
            }
            return picType;
        }
        /// <summary>
        /// 得到某一个订单景点级别集合
        /// </summary>
        /// <param name="orderNumber">订单编码</param>
        /// <returns>订单景点集合</returns>
        private OrderAttractionsRatingInfo GetOrderAttractionsRatingInfo(WageSetDataModel wageModel, String orderNumber)
        {
            OrderAttractionsRatingInfo ordRating = null;
            if (wageModel.AttractionsLevelStatisticsTable != null)
            {
                DataRow[] rows = wageModel.AttractionsLevelStatisticsTable.Select(String.Format("Ordpg_Number='{0}'", orderNumber));
                if (rows != null && rows.Length > 0)
                {
                    // Only the order's first level row is used. Its Ordpg_SightsLevel is later
                    // split on commas to list the level of every spot.
                    ordRating = new OrderAttractionsRatingInfo(rows[0]);
                }
            }
            return ordRating;
        }

        /// <summary>
        /// 算法二后期流程绩效
        /// </summary>
        private void ComputeLateOrderPerformanceCommission(WageSetDataModel wageModel, PerformanceCommissionInfo pcInof, string uEmployeeID)
        {
            if (wageModel.WageStatisticsOrderReceiptRecordTable != null)
            {
                AdditionalConditions acdit = new AdditionalConditions(pcInof.WageQueryProgram.WQC_QueryCondition);
                // Here the project content is the upsell category code that is compared with
                // Pay_TwoPinsCategory in the filter below.
                String WQC_ProjectContent = pcInof.WageQueryProgram.WQC_ProjectContent;

                //获取所有收款记录,包括二销
                DataRow[] receiptRecordRows = wageModel.WageStatisticsOrderReceiptRecordTable.Select(String.Format(" Pay_Category in('后期收款') and Pay_TwoPinsCategory='{1}'  and Pay_OpenSingle like '%{0}%' ", uEmployeeID, WQC_ProjectContent));
                // Only the selection-upsell category gets a satisfaction type. Every other
                // category uses -1.
                SatisfactionScoreType personnelStype = (SatisfactionScoreType)(-1);
                if (WQC_ProjectContent.ToUpper() == BLL_ErpSystemCategory.GetSysTemCategoryCode(SysTemCategoryCodeType.选片二销).ToUpper())
                {
                    personnelStype = SatisfactionScoreType.选片OK;
                }
                else
                {
                    personnelStype = (SatisfactionScoreType)(-1);
                }
                foreach (DataRow row in receiptRecordRows)
                {
                    //二.根据收款记录，明确订单上额与提成人
                    String _OrdNumber = row["Pay_OrdNumber"].ToString();
                    String ViceNumber = "";
                    if (row["Pay_ViceNumber"] != null)
                    {
                        ViceNumber = row["Pay_ViceNumber"].ToString();
                    }
                    if (CheckFieldValueIsNull(row["PaidAmount"]) && VerifyPaymentMethodIsValid(row["Pay_PaymentMethod"].ToString(), acdit))
                    {
                        DateTime collectionTime = ConvertToDateTime(row["Pay_CreateDatetime"]);
                        // This returns null when the order is absent or the checks fail, and then
                        // the payment is skipped.
                        WageDataRowObj WageDataRow = this.GetPreOrderProcessPerformanceCommission(wageModel, _OrdNumber, ViceNumber, collectionTime, acdit, personnelStype);
                        if (WageDataRow != null)
                        {
                            Boolean qcIsValid = true;
                            // The amount range is applied only for the selection-upsell category.
                            // Other categories ignore it.
                            if (personnelStype == SatisfactionScoreType.选片OK)
                            {

                                if (acdit.IsSelectionFilmsAmount)
                                {
                                    //计算大于等于匹配时间的，客户交纳的所有后期款
                                    decimal sPrice = GetOrderSelectionFilmsAmount(wageModel, uEmployeeID, _OrdNumber, ViceNumber);
                                    if (!IsSelectionFilmsAmount(wageModel,acdit,sPrice))
                                    {
                                        qcIsValid = false;//该订单交纳的后期所有款
                                    }
                                }
                            }
                            if (qcIsValid)
                            {
                                WageDataRow.ReceiptRow = row;
                                // The first ID in the opener list gets the main share, the others
                                // the deputy share. Example: 2 openers with ratios 6/4 and 1000
                                // paid gives 600 and 400.
                                Boolean isMain = row["Pay_OpenSingle"].ToString().ToLower().Trim(',').StartsWith(uEmployeeID.Trim().ToLower());
                                WageDataRow.CurrentPerformance = MainAndDeputyPerformanceSplit(wageModel, Convert.ToDecimal(row["PaidAmount"]), row["Pay_OpenSingle"].ToString().Trim(',').Split(',').Length, isMain: isMain, cpType: CommissionPercentageType.LaterOtherTwoSales);
                                pcInof.Performance = pcInof.Performance + WageDataRow.CurrentPerformance;
                                pcInof.WageDataRowObjList.Add(WageDataRow);
                            }
                        }
                    }
                }
                pcInof.Commission = BLL_ErpWageCommissionSet.SumComputeResults(pcInof.WageQueryProgram.WQC_CommissionProgram, pcInof.Performance);
            }
        }

        /// <summary>
        /// True when no amount condition is set. Otherwise the amount must fall within the
        /// inclusive start–end range.
        /// </summary>
        private Boolean IsSelectionFilmsAmount(WageSetDataModel wageModel, AdditionalConditions acdit, decimal sPrice)
        {
            if (acdit.IsSelectionFilmsAmount)
            {
                // Example: a range of 3000 to 8000 accepts 3000 and 8000 and refuses 8000.01.
                if (sPrice >= acdit.SelectionFilmsAmountStar && sPrice <= acdit.SelectionFilmsAmountEnd)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Total of the person's selection-upsell payments on one order, or one deputy order, up to
        /// the end of the period. There is no start bound.
        /// </summary>
        private decimal GetOrderSelectionFilmsAmount(WageSetDataModel wageModel, String uEmployeeID, String orderNumber, String _ViceNumbe)
        {
            string sqlpipe = "";
            if (!String.IsNullOrEmpty(_ViceNumbe))
            {
                // With a deputy number the total is limited to that sub-order's payments. Without
                // one, all payments on the main order number count.
                sqlpipe = " and Pay_ViceNumber='" + _ViceNumbe.Trim() + "'";
            }
            //计算匹配时间内的，客户交纳的所有后期款
            DataRow[] dr = wageModel.WageStatisticsOrderReceiptRecordTable.Select(String.Format(" Pay_OrdNumber='" + orderNumber + "'" + sqlpipe + " and Pay_CreateDatetime<'" + wageModel.EndDateTime.AddDays(1).ToString("yyyy-MM-dd") + "' and  Pay_Category in('后期收款') and Pay_TwoPinsCategory='{1}'  and Pay_OpenSingle like '%{0}%' ", uEmployeeID, BLL_ErpSystemCategory.GetSysTemCategoryCode(SysTemCategoryCodeType.选片二销).ToUpper()));//该订单交纳的后期所有款
            decimal totalPrice = 0;
            foreach (DataRow row in dr)
            {
                if (CheckFieldValueIsNull(row["PaidAmount"]))
                {
                    totalPrice = totalPrice + Convert.ToDecimal(row["PaidAmount"]);
                }
            }
            return totalPrice;
        }

        /// <summary>
        /// Returns the order's wage row if the payment passes the scheme's checks, or null.
        /// Selection upsell is checked against film-selection status.
        /// </summary>
        private WageDataRowObj GetPreOrderProcessPerformanceCommission(WageSetDataModel wageModel, String orderNumber, String _ViceNumber, DateTime collectionTime, AdditionalConditions acdit, SatisfactionScoreType stype)
        {
            if (wageModel.WageStatisticsOrderTable != null)
            {
                DataRow[] currentOrderRows = null;
                if (String.IsNullOrEmpty(_ViceNumber))
                {
                    currentOrderRows = wageModel.WageStatisticsOrderTable.Select(String.Format("Ord_Number='{0}'", orderNumber));
                }
                    else
	            {
                    currentOrderRows = wageModel.WageStatisticsOrderTable.Select(String.Format("Ordv_ViceNumber='{0}'", _ViceNumber));
	            }
                if (currentOrderRows != null && currentOrderRows.Length > 0)
                {
                    DataRow CurrentOrderModel = currentOrderRows[0];
                    String _Ord_Type = currentOrderRows[0]["Ord_Type"].ToString();
                    // The same sub-order preference as in GetServiceLateOrderCollection. Here the
                    // chosen deputy number is then used for the satisfaction lookup.
                    if (_Ord_Type == "1" && String.IsNullOrEmpty(_ViceNumber))
                    {
                        foreach (DataRow dr in currentOrderRows)
                        {
                            if (dr["Ordv_DigitalNumber"].ToString() == "1")
                            {
                                CurrentOrderModel = dr;
                                _ViceNumber = dr["Ordv_ViceNumber"].ToString();
                                break;
                            }
                        }
                    }
                    WageDataRowObj WageDataRow = new WageDataRowObj();
                    WageDataRow.OrderCustomer = CurrentOrderModel;
                    //1.根据订单编号查出客户的评价分数
                    WageDataRow.SatisfactionScore = this.GetOrderSatisfactionScore(wageModel, _ViceNumber, stype);
                    // The whole set of matched rows, not only the chosen row, goes to
                    // VerifyQueryCondition. Its status check needs every row done and takes the
                    // latest time across them.
                    if (acdit.ISAdditionalCondition)//条件一：日期、//条件一：满足事情                 
                    {
                        if (stype == SatisfactionScoreType.选片OK)
                        {
                            if (VerifyQueryCondition(wageModel, OrderRelatedStatus.选定状态, currentOrderRows, acdit, collectionTime, WageDataRow.GetSatisfactionScore()))
                            {
                                return WageDataRow;
                            }
                        }
                        else
                        {
                            // Status -1 is only used when the process-status branch of
                            // VerifyQueryCondition is off.
                            if (VerifyQueryCondition(wageModel, (OrderRelatedStatus)(-1), currentOrderRows, acdit, collectionTime, WageDataRow.GetSatisfactionScore()))
                            {
                                return WageDataRow;
                            }
                        }
                    }
                    else
                    {
                        if (this.VerifyTimeRange(wageModel, collectionTime))
                        {
                            return WageDataRow;
                        }
                    } 
                }
            }
            return null;
        }

        /// <summary>
        /// Returns true when the value has text. It returns false for null and for blank text.
        /// </summary>
        private Boolean CheckFieldValueIsNull(object paidAmount)
        {
            // DBNull.Value has empty text, so a database null counts as blank here and returns
            // false.
            if (paidAmount == null || String.IsNullOrEmpty(paidAmount.ToString().Trim()))
            {
                return false;
            }
            return true;
        }      

        /// <summary>
        /// 预约流程绩效
        /// </summary>
        private void ComputePreOrderPerformanceCommission(WageSetDataModel wageModel, PerformanceCommissionInfo pcInof, string uEmployeeID)
        {
            if (wageModel.WageStatisticsOrderReceiptRecordTable != null)
            {
                AdditionalConditions acdit = new AdditionalConditions(pcInof.WageQueryProgram.WQC_QueryCondition);

                // WQC_ProjectContent must name a ReceiptsType member, or Enum.Parse throws.
                ReceiptsType projectType = (ReceiptsType)Enum.Parse(typeof(ReceiptsType), pcInof.WageQueryProgram.WQC_ProjectContent);

                DataRow[] rows = wageModel.WageStatisticsOrderReceiptRecordTable.Select(String.Format(" Pay_Category in('预约收款','预约补款','全款')  and Pay_OpenSingle like '%{0}%' ", uEmployeeID));
                // Any other receipt type adds nothing, and Commission is still computed below.
                switch (projectType)
                {
                    case ReceiptsType.全款单约:
                        foreach (DataRow row in rows)
                        {
                            String _OrdNumber = row["Pay_OrdNumber"].ToString();
                            // Payments with no amount are skipped, as are payments whose method is
                            // not valid, for example vouchers.
                            if (!(row["PaidAmount"] == null || String.IsNullOrEmpty(row["PaidAmount"].ToString()) || !this.VerifyPaymentMethodIsValid(row["Pay_PaymentMethod"].ToString(), acdit)))//过虑调会员卡收款记录 
                            {
                                // The payment time goes through Convert.ToDateTime directly, so a
                                // blank time throws here instead of becoming the null date.
                                WageDataRowObj WageDataRow = GetPreOrderPerformanceCommission(wageModel, _OrdNumber, Convert.ToDateTime(row["Pay_CreateDatetime"]), acdit);

                                //5满足店员的：门市人员、摄影师、化妆师、二销师
                                if (WageDataRow != null)
                                {
                                    Boolean isMain = true; ;
                                    if (row["Pay_OpenSingle"].ToString().ToLower().Trim(',').StartsWith(uEmployeeID.Trim().ToLower()))
                                    {
                                        isMain = true;
                                        WageDataRow.ResponsiblePosition = "主门市";
                                    }
                                    else
                                    {
                                        isMain = false;
                                        WageDataRow.ResponsiblePosition = "副门市";
                                    }
                                    WageDataRow.ReceiptRow = row;
                                    // Example: openers "A,B" with store ratios 6 and 4 and 500
                                    // paid give A 300 and B 200.
                                    WageDataRow.CurrentPerformance = MainAndDeputyPerformanceSplit(wageModel, Convert.ToDecimal(row["PaidAmount"]), row["Pay_OpenSingle"].ToString().Trim(',').Split(',').Length, isMain, CommissionPercentageType.MainStoreProportion);
                                    pcInof.Performance += WageDataRow.CurrentPerformance;
                                    pcInof.WageDataRowObjList.Add(WageDataRow);
                                }

                            }
                        }
                        break;
                    case ReceiptsType.系列单约:
                        // For a series order, payments are grouped by order number so each order
                        // is judged once.
                        Dictionary<String, FullAmountTempData> fullDT = new Dictionary<string, FullAmountTempData>();
                        foreach (DataRow row in rows)
                        {
                            String _OrdNumber = row["Pay_OrdNumber"].ToString();
                            // Unlike the full-payment path, this path does not check the payment
                            // method.
                            if (!(row["PaidAmount"] == null || String.IsNullOrEmpty(row["PaidAmount"].ToString())))
                            {
                                // Each order number collects all its payment rows and their times
                                // in one FullAmountTempData, so the order is judged once below.
                                if (fullDT.ContainsKey(_OrdNumber))
                                {
                                    FullAmountTempData tempFull = fullDT[_OrdNumber];
                                    tempFull.AddCollectionTime(Convert.ToDateTime(row["Pay_CreateDatetime"]));
                                    tempFull.TempDataList.Add(row);
                                }
                                else
                                {
                                    FullAmountTempData tempFull = new FullAmountTempData();
                                    tempFull.AddCollectionTime(Convert.ToDateTime(row["Pay_CreateDatetime"]));
                                    tempFull.TempDataList.Add(row);
                                    fullDT.Add(_OrdNumber, tempFull);
                                }
                            }
                        }
                        foreach (String key in fullDT.Keys)
                        {
                            FullAmountTempData itemFull = fullDT[key];
                            // An order missing from the order table has a series price of 0, so
                            // its check passes whenever its receipts total is not negative.
                            decimal totalSCPrice = GetOrderSeriesPrice(wageModel, key);
                            // Credits only orders whose appointment-stage receipts reach the
                            // series price. Example: a 5000 series paid 2000 plus 3000 qualifies,
                            // and both payments are credited.
                            if (this.GetOrderReceivedAmount(wageModel, key, 0) >= totalSCPrice)//根据订单编号查出实收款
                            {
                                // FullCollectionTime comes from FullAmountTempData, built from
                                // every payment time added to it.
                                WageDataRowObj WageDataRow = GetPreOrderPerformanceCommission(wageModel, key, itemFull.FullCollectionTime, acdit);
                                //满足条件，绩效奖金提成
                                if (WageDataRow != null)
                                {
                                    // Each grouped payment is split and credited on its own.
                                    // Individual payment times are not tested here, only the
                                    // collection time passed above.
                                    foreach (DataRow row in itemFull.TempDataList)
                                    {
                                        //六.根据收款记录，明确订单上额与提成人
                                        WageDataRowObj newWageDataRow = new WageDataRowObj();
                                        Boolean isMain = true;
                                        if (row["Pay_OpenSingle"].ToString().ToLower().Trim(',').StartsWith(uEmployeeID.Trim().ToLower()))
                                        {
                                            isMain = true;
                                            newWageDataRow.ResponsiblePosition = "主门市";
                                        }
                                        else
                                        {
                                            isMain = false;
                                            newWageDataRow.ResponsiblePosition = "副门市";
                                        }
                                        // The order row and the score come from the single check
                                        // above and are shared by every payment of the order.
                                        newWageDataRow.OrderCustomer = WageDataRow.OrderCustomer;
                                        newWageDataRow.SatisfactionScore = WageDataRow.SatisfactionScore;
                                        newWageDataRow.ReceiptRow = row;
                                        newWageDataRow.CurrentPerformance = MainAndDeputyPerformanceSplit(wageModel, Convert.ToDecimal(row["PaidAmount"]), row["Pay_OpenSingle"].ToString().Trim(',').Split(',').Length, isMain, CommissionPercentageType.MainStoreProportion);
                                        pcInof.Performance += newWageDataRow.CurrentPerformance;
                                        pcInof.WageDataRowObjList.Add(newWageDataRow);
                                    }
                                }
                            }
                        }
                        break;
                }//switch (projectType)
                // This path uses this class's own tier calculation on the cached commission table.
                pcInof.Commission = SumComputeResults(wageModel, pcInof.WageQueryProgram.WQC_CommissionProgram, pcInof.Performance);
            }
        }
      

        /// <summary>
        /// 得到预约收款额
        /// </summary>
        /// <param name="orderNumber">订单号</param>
        /// <returns>实收值</returns>
        private decimal GetOrderReceivedAmount(WageSetDataModel wageModel, string orderNumber, int type = 0)
        {
            string condition = String.Format("Pay_OrdNumber='{0}'", orderNumber);
            // Type 0 sums appointment-stage receipts and type 1 sums every other category. -1, or
            // any other value, sums every receipt of the order.
            switch (type)
            {
                case -1:
                    condition = String.Format("Pay_OrdNumber='{0}'", orderNumber);
                    break;
                case 0:
                    condition = String.Format("Pay_OrdNumber='{0}' and Pay_Category in('预约收款','预约补款','全款')", orderNumber);
                    break;
                case 1:
                    condition = String.Format("Pay_OrdNumber='{0}' and Pay_Category not in('预约收款','预约补款','全款')", orderNumber);
                    break;
            }
            DataRow[] rows = wageModel.WageStatisticsOrderReceiptRecordTable.Select(condition);
            decimal totalMain = 0;
            foreach (DataRow row in rows)
            {
                // Pay_AmountOf is summed here, not PaidAmount as in the calculators. A database
                // null in it throws on conversion.
                totalMain += Convert.ToDecimal(row["Pay_AmountOf"]);
            }
            return totalMain;
        }

        /// <summary>
        /// Series price of the order's first row, or 0 when the order is absent.
        /// </summary>
        private decimal GetOrderSeriesPrice(WageSetDataModel wageModel, String orderNumber)
        {
            // The price goes through ToString before conversion, so a blank price text throws.
            DataRow[] rows = wageModel.WageStatisticsOrderTable.Select(String.Format("Ord_Number='{0}'", orderNumber));
            if (rows.Length > 0)
            {
                return Convert.ToDecimal(rows[0]["Ord_SeriesPrice"].ToString());
            }
            return 0;
        }

        /// <summary>
        /// 相关人的绩效值
        /// </summary>
        /// <param name="performance">绩效</param>
        /// <param name="isMain">是否是主</param>
        /// <returns>当前绩效值</returns>
        public decimal MainAndDeputyPerformanceSplit(WageSetDataModel wageModel, decimal performance, int personnelCount, Boolean isMain, CommissionPercentageType cpType)
        {
            // One person, or a non-positive count, keeps the whole amount.
            if (personnelCount <= 1) { return performance; }
            // After this line the count is the number of deputies.
            personnelCount--;
            if (performance == 0)
            {
                return 0;
            }
            // The weights are whole numbers from the ratio sets. The amount is divided by the main
            // weight plus the deputy weight for each deputy.
            int _main = 0;
            int _deputy = 0;
            // A type outside the switch leaves both weights at 0, and the check below then returns
            // 0.
            switch (cpType)
            {
                case CommissionPercentageType.MainStoreProportion://门市占比"        
                    if (wageModel.StoreProportionCPSet.IsEnabled)
                    {
                        _main = wageModel.StoreProportionCPSet.MainOneLevel;
                        _deputy = wageModel.StoreProportionCPSet.SubTwoLevel;
                    }
                    else
                    {
                        // When a ratio set is disabled, every person gets the full amount, not a
                        // share.
                        return performance;
                    }
                    break;
                case CommissionPercentageType.MainPhotography://摄影占比"
                    if (wageModel.PhotographyCPSet.IsEnabled)
                    {
                        _main = wageModel.PhotographyCPSet.MainOneLevel;
                        _deputy = wageModel.PhotographyCPSet.SubTwoLevel;
                    }
                    else
                    {
                        return performance;
                    }
                    break;
                case CommissionPercentageType.MainMake://化妆占比"       
                    if (wageModel.MakeCPSet.IsEnabled)
                    {
                        _main = wageModel.MakeCPSet.MainOneLevel;
                        _deputy = wageModel.MakeCPSet.SubTwoLevel;
                    }
                    else
                    {
                        return performance;
                    }
                    break;
                case CommissionPercentageType.MainBootDivision://引导占比"   
                    if (wageModel.BootDivisionCPSet.IsEnabled)
                    {
                        _main = wageModel.BootDivisionCPSet.MainOneLevel;
                        _deputy = wageModel.BootDivisionCPSet.SubTwoLevel;
                    }
                    else
                    {
                        return performance;
                    }
                    break;
                case CommissionPercentageType.LaterOtherTwoSales://后期、其它、二销占比"
                    if (wageModel.LaterOtherTwoSalesCPSet.IsEnabled)
                    {
                        _main = wageModel.LaterOtherTwoSalesCPSet.MainOneLevel;
                        _deputy = wageModel.LaterOtherTwoSalesCPSet.SubTwoLevel;
                    }
                    else
                    {
                        return performance;
                    }
                    break;
                case CommissionPercentageType.MemberToSingle://会员卡转单占比"
                    if (wageModel.MemberToSingleCPSet.IsEnabled)
                    {
                        _main = wageModel.MemberToSingleCPSet.MainOneLevel;
                        _deputy = wageModel.MemberToSingleCPSet.SubTwoLevel;
                    }
                    else
                    {
                        return performance;
                    }
                    break;
            }
            // Weights that sum to 0 give 0 and avoid dividing by zero.
            if (_main + _deputy * personnelCount == 0) return 0;
            if (isMain)
            {
                // Example: 4 people with ratios 6 and 4 give a divisor of 6+4*3 = 18. Of 900 the
                // main person gets 300 and each deputy 200, which adds back to 900.
                return (performance / (_main + _deputy * personnelCount)) * _main;
            }
            else
            {
                return (performance / (_main + _deputy * personnelCount)) * _deputy;
            }
        }

        /// <summary>
        /// 验证预约收款的附加条件
        /// </summary>
        /// <param name="orderNumber">订单编号</param>
        /// <param name="acdit">附加条件对象</param>
        /// <param name="collectionTime">收款时间</param>
        /// <returns>是,否</returns>    
        private WageDataRowObj GetPreOrderPerformanceCommission(WageSetDataModel wageModel, String orderNumber, DateTime collectionTime, AdditionalConditions acdit)
        {
            // All rows with the main number are passed on, and VerifyQueryCondition reads price,
            // category and source from the first of them.
            DataRow[] rows = wageModel.WageStatisticsOrderTable.Select(String.Format("Ord_Number='{0}'", orderNumber));
            if (rows != null && rows.Length > 0)
            {
                //一.根据订单编号查出客户的评价分数
                WageDataRowObj WageDataRow = new WageDataRowObj();
                WageDataRow.OrderCustomer = rows[0]; ;
                // The store score is looked up by main order number with the store satisfaction
                // type.
                WageDataRow.SatisfactionScore = this.GetOrderSatisfactionScore(wageModel, orderNumber, SatisfactionScoreType.门市OK);
                //三.验证必要的附加条件是否都符合
                if (acdit.ISAdditionalCondition)//条件一：日期、//条件一：满足事情
                {
                    // Status -1 matters only when isServiceEarly is true, and here it keeps its
                    // default of false.
                    if (VerifyQueryCondition(wageModel, (OrderRelatedStatus)(-1), rows, acdit, collectionTime, WageDataRow.GetSatisfactionScore()))
                    {
                        return WageDataRow;
                    }
                    return null;
                }
                else
                {
                    if (this.VerifyTimeRange(wageModel, collectionTime))
                    {
                        return WageDataRow;
                    }
                }
            }
            // Reached when the order is absent or, with no extra conditions, the payment time
            // falls outside the period.
            return null;
        }

        /// <summary>
        /// 验证预约收款的附加条件
        /// </summary>
        /// <param name="orderNumber">订单编号</param>
        /// <param name="acdit">附加条件对象</param>
        /// <param name="collectionTime">收款时间</param>
        /// <param name="SatisfactionScore">满意度评分</param>
        /// <returns>是,否</returns>
        private bool VerifyQueryCondition(WageSetDataModel wageModel, OrderRelatedStatus orderStatus, DataRow[] orderList, AdditionalConditions acdit, DateTime collectionTime, int SatisfactionScore = 0, Boolean isServiceEarly = false)
        {
            //二.开始验证  
            Boolean IsValid = true;
            // The checks run in this order: series price, satisfaction score, order category,
            // customer source, then process status. The first one that fails returns false.
            if (acdit.IsSetsAmount)//方式一：套装价
            {
                // Only the first row's series price is read. A database null here throws on
                // conversion.
                decimal sePrice = Convert.ToDecimal(orderList[0]["Ord_SeriesPrice"]);// 
                // Both bounds are inclusive.
                if (sePrice >= acdit.SetsAmountStar && sePrice <= acdit.SetsAmountEnd)
                {
                    IsValid = true;
                }
                else
                {
                    IsValid = false;
                }
            }
            if (!IsValid)
            {
                return false;
            }
            if (acdit.IsSatisfactionScore)//方式二：满意度评分
            {
                // Both bounds are inclusive. Example: a range of 8 to 10 accepts 8, 9 and 10.
                if (SatisfactionScore >= acdit.SatisfactionScoreStar && SatisfactionScore <= acdit.SatisfactionScoreEnd)
                {
                    IsValid = true;
                }
                else
                {
                    IsValid = false;
                }
            }
            if (!IsValid)
            {
                return false;
            }            
            if (acdit.IsOrderCategory)//方式三：订单类型：大类
            {
                // Starting from false means that an empty category list fails this check.
                IsValid = false;
                foreach (String origin in acdit.OrderCategoryList)
                {
                    String sc_ClassCode = origin;
                    if (orderList[0]["Ord_OrderClass"] != null)
                    {
                        String ordOrderClassCode = orderList[0]["Ord_OrderClass"].ToString();
                        // Conditions hold category codes while the order holds names, so the code
                        // is turned into a name first.
                        if (GetClassCodeToCalssName(wageModel, sc_ClassCode).ToUpper() == ordOrderClassCode.ToUpper())
                        {
                            IsValid = true;
                            break;
                        }
                    }
                }
            }

            if (!IsValid)
            {
                return false;
            }
            if (acdit.IsCustomerSource)//方式四：客源分类:大类
            {
                IsValid = false;
                foreach (String origin in acdit.CustomerSourceList)
                {
                    String sc_ClassCode = origin;
                    if (orderList[0]["GP_CustomerSource"] != null)
                    {
                        String order_CustomerSourceCode = orderList[0]["GP_CustomerSource"].ToString();
                        if (GetClassCodeToCalssName(wageModel, sc_ClassCode).ToUpper() == order_CustomerSourceCode.ToUpper())
                        {
                            IsValid = true;
                            break;
                        }
                    }
                }
            }
            if (!IsValid)
            {
                return false;
            }
           
            // This is 100 years ahead, so it never falls in the period unless a process status
            // sets a real time.
            DateTime selectOKTime = System.DateTime.Now.AddYears(100);
            // Only the six status texts in the switch can pass. Any other value leaves the result
            // false.
            if (acdit.IsProcessStatus)
            {
                IsValid = false;
                switch (acdit.ProcessStatusValue)
                {
                    case "拍照OK":
                        selectOKTime = this.GetOrderRelatedDateTime(OrderRelatedStatus.拍摄状态, orderList);
                        // The same rule applies for every status. The status must be complete.
                        // Then either it finished in the period and was paid by the period end, or
                        // it was paid in the period after finishing.
                        if (this.GetOrderRelatedStatus(OrderRelatedStatus.拍摄状态, orderList) && ((this.VerifyTimeRange(wageModel, selectOKTime) && collectionTime < wageModel.EndDateTime.AddDays(1)) || (this.VerifyTimeRange(wageModel, collectionTime) && collectionTime > selectOKTime)))
                        {
                            // Example: a shoot on the 10th and a payment on the 2nd of the same
                            // period pass the first branch, since the shoot is in the period and
                            // the payment is before the period end.
                            IsValid = true;
                        }
                        break;
                    case "初修OK":
                        selectOKTime = this.GetOrderRelatedDateTime(OrderRelatedStatus.初修状态, orderList);
                        if (this.GetOrderRelatedStatus(OrderRelatedStatus.初修状态, orderList) && ((this.VerifyTimeRange(wageModel, selectOKTime) && collectionTime < wageModel.EndDateTime.AddDays(1)) || (this.VerifyTimeRange(wageModel, collectionTime) && collectionTime > selectOKTime)))
                        {
                            IsValid = true;
                        }
                        break;
                    case "选片OK":
                        selectOKTime = this.GetOrderRelatedDateTime(OrderRelatedStatus.选定状态, orderList);
                        if (this.GetOrderRelatedStatus(OrderRelatedStatus.选定状态, orderList) && ((this.VerifyTimeRange(wageModel, selectOKTime) && collectionTime < wageModel.EndDateTime.AddDays(1)) || (this.VerifyTimeRange(wageModel, collectionTime) && collectionTime > selectOKTime)))
                        {
                            IsValid = true;
                        }
                        break;
                    case "精修OK":
                        selectOKTime = this.GetOrderRelatedDateTime(OrderRelatedStatus.精修状态, orderList);
                        if (this.GetOrderRelatedStatus(OrderRelatedStatus.精修状态, orderList) && ((this.VerifyTimeRange(wageModel, selectOKTime) && collectionTime < wageModel.EndDateTime.AddDays(1)) || (this.VerifyTimeRange(wageModel, collectionTime) && collectionTime > selectOKTime)))
                        {
                            IsValid = true;
                        }
                        break;
                    case "设计OK":
                        selectOKTime = this.GetOrderRelatedDateTime(OrderRelatedStatus.设计状态, orderList);
                        if (this.GetOrderRelatedStatus(OrderRelatedStatus.设计状态, orderList) && ((this.VerifyTimeRange(wageModel, selectOKTime) && collectionTime < wageModel.EndDateTime.AddDays(1)) || (this.VerifyTimeRange(wageModel, collectionTime) && collectionTime > selectOKTime)))
                        {
                            IsValid = true;
                        }
                        break;
                    case "取件OK":
                        selectOKTime = this.GetOrderRelatedDateTime(OrderRelatedStatus.取件状态, orderList);
                        if (this.GetOrderRelatedStatus(OrderRelatedStatus.取件状态, orderList) && ((this.VerifyTimeRange(wageModel, selectOKTime) && collectionTime < wageModel.EndDateTime.AddDays(1)) || (this.VerifyTimeRange(wageModel, collectionTime) && collectionTime > selectOKTime)))
                        {
                            IsValid = true;
                        }
                        break;
                }

                // For pre-shoot service, the person's own task must also be complete. It is also
                // accepted if the required status finished in the period, after the task and no
                // earlier than the payment.
                if (isServiceEarly && IsValid)//当为预约类数据时，针对这个人的服务应是所有状态完毕。
                {
                    DateTime serviceEarlyTime = this.GetOrderRelatedDateTime(orderStatus, orderList);
                    if (this.GetOrderRelatedStatus(orderStatus, orderList) && ((this.VerifyTimeRange(wageModel, serviceEarlyTime) && collectionTime < wageModel.EndDateTime.AddDays(1)) || (this.VerifyTimeRange(wageModel, collectionTime) && collectionTime > serviceEarlyTime) || (this.VerifyTimeRange(wageModel, selectOKTime) && selectOKTime > serviceEarlyTime && selectOKTime >= collectionTime)))
                    {
                        IsValid = true;
                    }
                    else
                    {
                        IsValid = false;
                    }
                }
            }
            else
            {
                // With no process status, pre-shoot service still needs its own task complete,
                // judged by the same in-period rule on the task time and the payment time.
                if (isServiceEarly && IsValid)//当为预约类数据时，针对这个人的服务应是所有状态完毕。
                {
                    DateTime serviceEarlyTime = this.GetOrderRelatedDateTime(orderStatus, orderList);
                    if (this.GetOrderRelatedStatus(orderStatus, orderList) && ((this.VerifyTimeRange(wageModel, serviceEarlyTime) && collectionTime < wageModel.EndDateTime.AddDays(1)) || (this.VerifyTimeRange(wageModel, collectionTime) && collectionTime > serviceEarlyTime)))
                    {
                        IsValid = true;
                    }
                    else
                    {
                        IsValid = false;
                    }
                }
                else
                {
                    // With no process status and no service check, only the payment time decides.
                    if (this.VerifyTimeRange(wageModel, collectionTime))
                    {
                        IsValid = true;
                    }
                    else
                    {
                        IsValid = false;
                    }
                }
            }
            return IsValid;
        }



        /// <summary>
        /// 判断是否属于当前日期
        /// </summary>
        private Boolean VerifyTimeRange(WageSetDataModel wageModel, DateTime time)
        {
            // Example: for a period from the 1st to the 31st, any time on the 31st is accepted and
            // midnight at the start of the next month is refused.
            if (time >= wageModel.StartDateTime && time < wageModel.EndDateTime.AddDays(1))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 是否业绩相关人都满足了
        /// </summary>
        /// <param name="itemType">验证条件类型</param>
        /// <param name="orderList">订单集合</param>
        /// <returns></returns>
        private Boolean GetOrderRelatedStatus(OrderRelatedStatus itemType, DataRow[] orderList)
        {
            // Every row must reach the status. An empty array counts as done.
            Boolean isSuccess = true;
            foreach (DataRow row in orderList)
            {
                Boolean isSuccess2 = false;
                // A status outside the switch leaves isSuccess2 false, so the first row fails the
                // whole check.
                switch (itemType)
                {
                    case OrderRelatedStatus.拍摄状态:
                        if (row["PhotographyStatus"] != null && row["PhotographyStatus"].ToString() == "1")
                        {
                            isSuccess2 = true;
                        }
                        break;
                    case OrderRelatedStatus.初修状态:
                        if (row["ordv_EarlyRepairStatus"] != null && row["ordv_EarlyRepairStatus"].ToString().ToUpper() == "2")
                        {
                            isSuccess2 = true;
                        }
                        break;
                    case OrderRelatedStatus.选定状态:
                        if (row["Ordv_FilmSelectionStatus"] != null && row["Ordv_FilmSelectionStatus"].ToString().ToUpper() == "1")
                        {
                            isSuccess2 = true;
                        }
                        break;
                    case OrderRelatedStatus.精修状态:
                        if (row["Ordv_RefinementStatus"] != null && row["Ordv_RefinementStatus"].ToString().ToUpper() == "2")
                        {
                            isSuccess2 = true;
                        }
                        break;
                    case OrderRelatedStatus.设计状态:
                        if (row["Ordv_DesignerStatus"] != null && row["Ordv_DesignerStatus"].ToString().ToUpper() == "2")
                        {
                            isSuccess2 = true;
                        }
                        break;
                    case OrderRelatedStatus.取件状态:
                        // Pickup counts as complete only when PickupStatus reads "OK", ignoring
                        // case.
                        if (row["PickupStatus"] != null && row["PickupStatus"].ToString().ToUpper() == "OK")
                        {
                            isSuccess2 = true;
                        }
                        break;
                }
                if (!isSuccess2)
                {
                    isSuccess = false;
                    break;
                }
            }
            return isSuccess;
        }

        /// <summary>
        /// 获取业绩相关个人的最后截止时间
        /// </summary>
        /// <param name="itemType">验证条件类型</param>
        /// <param name="orderList">订单集合</param>
        /// <returns></returns>
        private DateTime GetOrderRelatedDateTime(OrderRelatedStatus itemType, DataRow[] orderList)
        {
            // The latest time across the rows is returned. Blank times give the null date, and if
            // every time is blank the null date is returned.
            DateTime mainDateTime = CustomPublicMethod.GetNullDateTime();
            foreach (DataRow row in orderList)
            {
                DateTime tempDateTime = CustomPublicMethod.GetNullDateTime();
                switch (itemType)
                {
                    case OrderRelatedStatus.拍摄状态:
                        if (row["Ordpg_PhotographyTime"] != null)
                        {
                            tempDateTime = ConvertToDateTime(row["Ordpg_PhotographyTime"]);
                        }
                        break;
                    case OrderRelatedStatus.初修状态:
                        if (row["Ordv_EarlyRepairTime"] != null)
                        {
                            tempDateTime = ConvertToDateTime(row["Ordv_EarlyRepairTime"]);
                        }
                        break;
                    case OrderRelatedStatus.选定状态:
                        if (row["Ordv_FilmSelectionTime"] != null)
                        {
                            tempDateTime = ConvertToDateTime(row["Ordv_FilmSelectionTime"]);
                        }
                        break;
                    case OrderRelatedStatus.精修状态:
                        if (row["Ordv_RefinementTime"] != null)
                        {
                            tempDateTime = ConvertToDateTime(row["Ordv_RefinementTime"]);
                        }
                        break;
                    case OrderRelatedStatus.设计状态:
                        if (row["Ordv_DesignerTime"] != null)
                        {
                            tempDateTime = ConvertToDateTime(row["Ordv_DesignerTime"]);
                        }
                        break;
                    case OrderRelatedStatus.取件状态:
                        if (row["OPlist_PickupTime"] != null)
                        {
                            tempDateTime = ConvertToDateTime(row["OPlist_PickupTime"]);
                        }
                        break;
                }
                if (tempDateTime > mainDateTime)
                {
                    mainDateTime = tempDateTime;
                }
            }
            return mainDateTime;
        }

        /// <summary>
        /// Blank or null gives the null date. Any other text must parse as a date or Convert
        /// throws.
        /// </summary>
        private DateTime ConvertToDateTime(object time)
        {
            DateTime dt = CustomPublicMethod.GetNullDateTime();
            if (time != null && !String.IsNullOrEmpty(time.ToString().Trim()))
            {
                dt = Convert.ToDateTime(time);
            }
            return dt;
        }

        /// <summary>
        /// 按代码获取类名
        /// </summary>
        /// <param name="classCode">代码</param>
        /// <returns>类名</returns>
        private string GetClassCodeToCalssName(WageSetDataModel wageModel, string classCode)
        {
            // classCode must not be null, since Trim is called on it. A blank code gives an empty
            // name.
            if(String.IsNullOrEmpty(classCode.Trim())){
                return "";
            }
            foreach (DataRow dr in wageModel.CategoryDt.Rows)
            {
                // The stored code is compared without case but not trimmed, while the argument is
                // trimmed.
                if (dr["Sc_ClassCode"].ToString().ToLower() == classCode.ToLower().Trim())
                {
                    return dr["Sc_ClassName"].ToString();
                }
            }
            // An unknown code that starts with B, C or D becomes "-". Any other unknown code is
            // returned as it is.
            if (classCode.ToUpper().StartsWith("B") || classCode.ToUpper().StartsWith("C") || classCode.ToUpper().StartsWith("D"))
            {
                return "-";
            }
            return classCode;
        }

        /// <summary>
        /// 通过订单编号查询订单满意度调查
        /// </summary>
        /// <param name="number">订单编码</param>
        /// <param name="stype">满意度类型</param>
        /// <returns>该订单满意度记录</returns>
        private DataRow GetOrderSatisfactionScore(WageSetDataModel wageModel, string number, SatisfactionScoreType stype)
        {
            // An empty number, a null table or an empty table gives null.
            DataRow[] rows = null;
            if (!String.IsNullOrEmpty(number))
            {
                if (wageModel.WageStatisticsSatisfactionScoreTable != null && wageModel.WageStatisticsSatisfactionScoreTable.Rows.Count > 0)
                {
                    // The store mark is keyed by main order number. Every other mark is keyed by
                    // deputy order number.
                    if (stype == SatisfactionScoreType.门市OK)
                    {
                        // String.Format writes the enum by member name, so MarkID must hold that
                        // name as text for a row to match.
                        rows = wageModel.WageStatisticsSatisfactionScoreTable.Select(String.Format("Sfs_OrderNumber='{0}' and MarkID='{1}'", number, stype));
                    }
                    else
                    {
                        rows = wageModel.WageStatisticsSatisfactionScoreTable.Select(String.Format("Sfs_OrderNumberDeputy='{0}' and MarkID='{1}'", number, stype));
                    }
                    if (rows != null && rows.Length > 0)
                    {
                        // Only the first matching survey row is used.
                        return rows[0];
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 验证是否属有效收款方式
        /// </summary>
        /// <param name="code">收款方式</param>
        /// <param name="acdit">附加条件对象</param>
        /// <returns>true:是;false:否</returns>
        private Boolean VerifyPaymentMethodIsValid(string code, AdditionalConditions acdit)
        {
            if (String.IsNullOrEmpty(code))
            {
                return false;
            }
            //过虑掉礼金券
            if (code.Trim().ToUpper() == BLL_ErpSystemCategory.GetSysTemCategoryCode(SysTemCategoryCodeType.代金券).Trim().ToUpper())
            {
                return false;
            }

            // When the scheme lists methods, the trimmed, upper-cased code must appear in
            // PaymentMethodList as it is. The list's own entries are not normalized here.
            if (acdit.IsPaymentMethod)
            {
                if (acdit.PaymentMethodList.Contains(code.Trim().ToUpper()))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            // With no method list, any non-blank method other than a voucher is accepted.
            return true;
        }

        /// <summary>
        /// 通过提成点设置计算提成结果
        /// </summary>
        /// <param name="typeCode">类型代码</param>
        /// <param name="value">计算值</param>
        /// <returns>提成值</returns>
        public decimal SumComputeResults(WageSetDataModel wageModel, string typeCode, decimal value)
        {
            decimal SumValue = 0M;
            // Rows are sorted by begin value, so the tiers run from lowest to highest.
            DataRow[] rows = wageModel.CommissionSetDataTable.Select("Wcs_TypeCode='" + typeCode + "'", "Wcs_TypeCode,Wcs_PerformanceBeginValue asc");
            // A scheme code with no tier rows returns 0 commission.
            if (rows.Length > 0)
            {
                // The last tier's rate is the rate used in the single-tier case and when no tier
                // range holds the value.
                decimal percentage = Convert.ToDecimal(rows[rows.Length - 1]["Wcs_Percentage"]);

                // The accumulate flag is read from the first tier only.
                Boolean performanceHight = Convert.ToBoolean(rows[0]["Wcs_PerformanceHight"]);
                if (rows.Length == 1)
                {
                    // A single tier applies its rate to the whole value.
                    SumValue = value * (percentage / 100);
                }
                else if (rows.Length > 1 && performanceHight == false)//为不累积计算
                {
                    for (int i = 0; i < rows.Length; i++)
                    {
                        percentage = Convert.ToDecimal(rows[i]["Wcs_Percentage"]);
                        // The tier bounds must parse as integers.
                        int beginValue = Convert.ToInt32(rows[i]["Wcs_PerformanceBeginValue"]);
                        int endValue = Convert.ToInt32(rows[i]["Wcs_PerformanceEndValue"]);
                        // The first tier whose inclusive range holds the value sets the rate. If
                        // none does, the last tier's rate applies.
                        if ((value >= beginValue && value <= endValue) || (i == rows.Length - 1))
                        {
                            break;
                        }
                    }
                    // Example: tiers 0–10000 at 3% and 10001–20000 at 5%, not cumulative, with a
                    // value of 12000 give 12000 × 5% = 600.
                    SumValue = value * (percentage / 100);
                }
                else//
                {
                    int BeginValue1 = 0;
                    for (int i = 0; i < rows.Length; i++)
                    {
                        percentage = Convert.ToDecimal(rows[i]["Wcs_Percentage"]);
                        int beginValue = Convert.ToInt32(rows[i]["Wcs_PerformanceBeginValue"]);
                        int endValue = Convert.ToInt32(rows[i]["Wcs_PerformanceEndValue"]);
                        // Each full tier below the value adds its rate on its own width. The tier
                        // the value falls in adds the remainder. Bounds are whole numbers.
                        if ((value > endValue) && (i < rows.Length - 1))
                        {

                            // Example: the same tiers cumulative with 12000 give 10000 × 3% = 300
                            // plus (12000 − 10000) × 5% = 100, 400 in all. The running start
                            // begins at 0, and any value above the last tier is charged at the
                            // last rate.
                            SumValue += (endValue - BeginValue1) * (percentage / 100);
                            BeginValue1 = endValue;
                        }
                        else
                        {
                            SumValue += (value - BeginValue1) * (percentage / 100);
                            break;
                        }
                    }
                }
            }
            return SumValue;
        }

        /// <summary>
        /// 得到方案列表
        /// </summary>
        /// <param name="WagesSetDataTable"></param>
        /// <param name="uid"></param>
        /// <returns></returns>
        public String GetCommissionScheme(DataTable WagesSetDataTable, String uid)
        {
            // Any exception while the table is read, such as a missing column, is caught, and the
            // method then returns an empty scheme list.
            try
            {
                foreach (DataRow dr in WagesSetDataTable.Rows)
                {
                    if (dr["Ws_StaffCode"].ToString().Trim().ToLower() == uid.ToLower().Trim())
                    {
                        // The first matching row wins. When WageSetDt is passed, the table is
                        // newest-first.
                        return dr["Ws_EarlyCommissionScheme"].ToString();
                    }
                }
            }
            catch { }
            // Empty text splits into one empty entry, which GetErpUserList skips, so the employee
            // gets no commission lines.
            return "";
        }

        /// <summary>
        /// 处理门市信息
        /// </summary>
        /// <param name="dividedShop"></param>
        private String GetStoreSPIDToSPName(WageSetDataModel wageModel, String dividedShop)
        {
            // The first matching company row gives the name. No match gives an empty name.
            DataRow[] rows = wageModel.CompanyDt.Select("Company_DividedShop = '" + dividedShop + "'");
            if (rows.Length > 0)
            {
                return rows[0]["Company_Name"].ToString();
            }
            return "";
        }
        #endregion
        class LiRunSet
        {
            public LiRunSet() { }
            public String Name = "";
            public Boolean isEnabled = false;
            public List<int> ValueList = new List<int>();
        }
    }
}
