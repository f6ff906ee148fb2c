/*
 * Computes each employee's performance total and commission for a date range from tables of
 * orders, receipts, ratings, rentals, piece work and member-card records loaded beforehand. The
 * static query methods at the end fetch those rows through stored procedures or built SQL, all
 * using the same inclusive end day. The instance properties hold the rows, and StartDateTime and
 * EndDateTime set the window that the checks test against. The category cache and the percentage
 * sets are static and shared by every instance, and the split methods see configured percentages
 * only after LoadCommissionPercentageSetInfo has copied them in. GetPerformanceCommissionInfo
 * picks one Compute method by the configured statistical item. That method selects the employee's
 * rows, applies the time window and optional conditions, divides each amount between main and
 * deputy people or by scene level, adds one wage line per credit and sums them into Performance
 * before Commission is set.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using OBLERIX.Model;
using OBLERIX.Model.API;
using OBLERIX.Helper;
using OBLERIX.DAL;
using OBLERIX.WinAPI;
namespace OBLERIX.BLL
{
    /// <summary>
    /// 统计工资的主体对象
    /// </summary>
    public class WageStatisticsProcess
    {
        /// <summary>
        /// Shared data-access object, used in this class only to read the full category list into
        /// the cached table below. Category codes themselves are fetched through the static
        /// GetSysTemCategoryCode call, not through this instance.
        /// </summary>
        public static BLL_ErpSystemCategory SCBll = new BLL_ErpSystemCategory();
        private static DataTable _AllSystemCategory = null;//存放全部系统分类的表
        /// <summary>
        /// Scene-level weights. MainOneLevel, SubTwoLevel and LaterThreeLevel hold the percentages
        /// of the three scene levels rather than main and deputy shares.
        /// LoadCommissionPercentageSetInfo fills all three, and AttractionsRatingSplit reads them.
        /// </summary>
        private static CommissionPercentageSetInfo AttractionsRatingCPSet = new CommissionPercentageSetInfo();
        /// <summary>
        /// Each of these sets holds a main and deputy pair. MainOneLevel is the main person's
        /// percentage, SubTwoLevel each deputy's, and IsEnabled switches the split on.
        /// SetCommissionPercentage fills them and MainAndDeputyPerformanceSplit reads them. Being
        /// static fields, they are shared by every instance and thread in the process.
        /// </summary>
        private static CommissionPercentageSetInfo StoreProportionCPSet = new CommissionPercentageSetInfo();
        private static CommissionPercentageSetInfo PhotographyCPSet = new CommissionPercentageSetInfo();
        private static CommissionPercentageSetInfo MakeCPSet = new CommissionPercentageSetInfo();
        private static CommissionPercentageSetInfo BootDivisionCPSet = new CommissionPercentageSetInfo();
        private static CommissionPercentageSetInfo LaterOtherTwoSalesCPSet = new CommissionPercentageSetInfo();
        /// <summary>
        /// Used when member recharges are split between the listed order persons. Its deputy row is
        /// looked up under a key that begins with Sub rather than Deputy.
        /// </summary>
        private static CommissionPercentageSetInfo MemberToSingleCPSet = new CommissionPercentageSetInfo();
        /// <summary>
        /// 读取系统全部系统分类
        /// </summary>
        /// <returns></returns>
        public static DataTable AllSystemCategory
        {
            get
            {
                if (_AllSystemCategory == null)
                {
                    // Loaded on first use and then cached in a static field shared by all
                    // instances.
                    _AllSystemCategory = SCBll.GetAllList("ID asc").Tables[0];
                }
                // Callers receive the cached table object itself, not a copy. Rows read from it
                // stay tied to whatever LoadAllSystemCategory later clears and disposes.
                return _AllSystemCategory;
            }
        }
        /// <summary>
        /// 计算工资的时候就需要先加载数据
        /// </summary>
        public static void LoadAllSystemCategory()
        {
            // Forces a fresh read so that category changes made since the last run are picked up
            // before wages are computed.
            if (_AllSystemCategory != null)
            {
                // The previous table is emptied before it is disposed and replaced. Any reference
                // obtained earlier through AllSystemCategory then sees no rows, not the old data.
                _AllSystemCategory.Rows.Clear();
                _AllSystemCategory.Dispose();
                _AllSystemCategory = null;
            }
            // Categories are read in ascending ID order, and GetClassCodeToCalssName scans them in
            // that order and stops at the first matching code. A duplicated code therefore
            // resolves to the name of its lowest ID.
            _AllSystemCategory = SCBll.GetAllList("ID asc").Tables[0];
        }
        #region 数据来源存储器
        /// <summary>
        /// These tables are plain holders that the Compute methods query with DataTable.Select.
        /// Each Compute method first checks the table it selects from and returns before Commission
        /// is set when that table is null.
        /// </summary>
        DataTable _RelatedOrderCount = null;//1.在指定时间内关联的项目数量
        /// <summary>
        /// 1.在指定时间内关联的项目数量
        /// </summary>
        public DataTable RelatedOrderCount
        {
            // GetRelatedOrderCount produces a table of this shape, with one row per Ord_Type and
            // its sumCount of orders that had any activity in the range.
            get { return _RelatedOrderCount; }
            set { _RelatedOrderCount = value; }
        }
        DataTable _AttractionsLevelStatisticsTable = null;//2.项目关联的景点等级统计
        /// <summary>
        /// 2.项目关联的景点等级统计
        /// </summary>
        public DataTable AttractionsLevelStatisticsTable
        {
            // Read by GetOrderAttractionsRatingInfo. It holds one row per Ordpg_Number, and its
            // aggregated Ordpg_SightsLevel text is split on commas into the level list that
            // AttractionsRatingSplit weighs against.
            get { return _AttractionsLevelStatisticsTable; }
            set { _AttractionsLevelStatisticsTable = value; }
        }
        DataTable _AttractionsPersonnelStatisticsTable = null;//3.项目每组景点所对应的摄影师等人员统计 
        /// <summary>
        /// 3.项目每组景点所对应的摄影师等人员统计 
        /// </summary>
        public DataTable AttractionsPersonnelStatisticsTable
        {
            // Read through its backing field by both GetPhotographerShootingAttractions overloads.
            // It holds one row per scene, with the sub-order number, scene level and the lead and
            // assistant ids for photography, makeup and guidance.
            get { return _AttractionsPersonnelStatisticsTable; }
            set { _AttractionsPersonnelStatisticsTable = value; }
        }
        DataTable _CurrentRelatedOrderCount = null;//4.当前时间范围内关联的项目计数表 
        /// <summary>
        /// 4.当前时间范围内关联的项目计数表 
        /// </summary>
        public DataTable CurrentRelatedOrderCount
        {
            // GetCurrentRelatedOrderCount produces a table of this shape. It counts only orders
            // created in the range, grouped by Ord_Type.
            get { return _CurrentRelatedOrderCount; }
            set { _CurrentRelatedOrderCount = value; }
        }
        DataTable _WageStatisticsOrderTable = null;//5.所有原始项目数据
        /// <summary>
        /// 5.所有原始项目数据
        /// </summary>
        public DataTable WageStatisticsOrderTable
        {
            // The central order table. An order number can span several rows (sub-orders and
            // scenes), and the code selects from it by Ord_Number, Ordv_ViceNumber or staff
            // columns. It must carry the stage status and time columns, Ord_Type, Ord_SeriesPrice,
            // Ordv_DigitalNumber and the category and source columns that the filters read.
            get { return _WageStatisticsOrderTable; }
            set { _WageStatisticsOrderTable = value; }
        }
        DataTable _WageStatisticsOrderReceiptRecordTable = null;//7.收款记录原始数据表
        /// <summary>
        /// 7.收款记录原始数据表
        /// </summary>
        public DataTable WageStatisticsOrderReceiptRecordTable
        {
            // Receipt rows for bookings and after-sales. Crediting reads the PaidAmount column.
            // The full-payment test in GetOrderReceivedAmount sums Pay_AmountOf, so both columns
            // must be present alongside Pay_Category, Pay_OpenSingle, Pay_PaymentMethod,
            // Pay_ViceNumber, Pay_TwoPinsCategory and Pay_CreateDatetime.
            get { return _WageStatisticsOrderReceiptRecordTable; }
            set { _WageStatisticsOrderReceiptRecordTable = value; }
        }

        DataTable _WageStatisticsSatisfactionScoreTable = null;//8.所有项目的满意度数据
        /// <summary>
        /// 8.所有项目的满意度数据
        /// </summary>
        public DataTable WageStatisticsSatisfactionScoreTable
        {
            // Ratings are looked up by Sfs_OrderNumber or Sfs_OrderNumberDeputy together with
            // MarkID. MarkID must hold the SatisfactionScoreType member name for a row to be
            // found.
            get { return _WageStatisticsSatisfactionScoreTable; }
            set { _WageStatisticsSatisfactionScoreTable = value; }
        }

        DataTable _DressRentalRecordsTable = null;//9.婚纱出租原始数据
        /// <summary>
        /// 9.婚纱出租/销售原始数据
        /// </summary>
        public DataTable DressRentalRecordsTable
        {
            // Filled in the shape GetDressRentalRecords returns. There PaidAmount is Pay_AmountOf
            // less Pay_DiscountAmount, and only rental types below 2 with Pay_Type 2 payments are
            // loaded.
            get { return _DressRentalRecordsTable; }
            set { _DressRentalRecordsTable = value; }
        }
        DataTable _OtherConsumptionRecordTable = null;//10.其他消费记录原始数据
        /// <summary>
        /// 10.其他消费记录原始数据
        /// </summary>
        public DataTable OtherConsumptionRecordTable
        {
            // Filled in the shape GetOtherConsumptionRecords returns.
            // ComputeOtherPerformanceCommission filters it by Tsorder_Category and by the
            // employee's presence in Pay_OpenSingle.
            get { return _OtherConsumptionRecordTable; }
            set { _OtherConsumptionRecordTable = value; }
        }

        DataTable _PieceCommissionRecordTable = null;//11.计件提成记录原始数据
        /// <summary>
        ///11.计件提成记录原始数据
        /// </summary>
        public DataTable PieceCommissionRecordTable
        {
            // Each row carries sum_Percentage, the configured piece rate multiplied by the
            // recorded quantity, together with the digital worker id and Pcr_Date.
            get { return _PieceCommissionRecordTable; }
            set { _PieceCommissionRecordTable = value; }
        }

        DataTable _MemberCardRechargeRecordTable = null;//12.会员充值记录原始数据
        /// <summary>
        /// 12.会员充值记录原始数据
        /// </summary>
        public DataTable MemberCardRechargeRecordTable
        {
            // Recharge rows with Mcrr_ columns. Mcrr_OrderPerson is a comma list whose first id is
            // treated as the main order taker.
            get { return _MemberCardRechargeRecordTable; }
            set { _MemberCardRechargeRecordTable = value; }
        }

        DataTable _MemberCardPaymentRecordTable = null;//13.会员卡项支付记录原始数据
        /// <summary>
        /// 13.会员卡项支付记录原始数据
        /// </summary>
        public DataTable MemberCardPaymentRecordTable
        {
            // Card payment rows with Mcpt_ columns. Mcpt_OrderPerson is compared as a single whole
            // id, not a list.
            get { return _MemberCardPaymentRecordTable; }
            set { _MemberCardPaymentRecordTable = value; }
        }
        #endregion
        /// <summary>
        /// Compared against full timestamps. A start value that carries a time of day would exclude
        /// payments made earlier on that same day.
        /// </summary>
        private DateTime _StartDateTime;
        /// <summary>
        /// 当前分析的时间范围起始时间
        /// </summary>
        public DateTime StartDateTime
        {
            get { return _StartDateTime; }
            set { _StartDateTime = value; }
        }
        /// <summary>
        /// The whole end day counts. Several filters compare directly against
        /// EndDateTime.AddDays(1) instead of calling VerifyTimeRange, so both forms must keep the
        /// same half-open upper bound.
        /// </summary>
        private DateTime _EndDateTime;
        /// <summary>
        /// 当前分析的时间范围结束时间
        /// </summary>
        public DateTime EndDateTime
        {
            get { return _EndDateTime; }
            set { _EndDateTime = value; }
        }
        /// <summary>
        /// 验证指定的时间是否在指定的时间段之内
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        private bool VerifyTimeRange(DateTime time)
        {
            // The end date is inclusive for the whole day. The upper bound is midnight at the
            // start of the following day, and the start bound is inclusive.
            if (time >= StartDateTime && time < EndDateTime.AddDays(1))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #region 计算提成方式所对应的工资
        /// <summary>
        /// 按人员配置计算相关提成比
        /// </summary>
        /// <param name="wqcModel"></param>
        /// <param name="uEmployeeID"></param>
        /// <returns></returns>
        public PerformanceCommissionInfo GetPerformanceCommissionInfo(Model_WageQueryConfig wqcModel, string uEmployeeID)
        {
            // The stored statistical item is converted to an integer and then to the enum. A value
            // with no case produces an empty result object.
            WageStatisticsQueryItem statisticalItems = (WageStatisticsQueryItem)Convert.ToInt32(wqcModel.WQC_StatisticalItems);
            PerformanceCommissionInfo pcIodel = new PerformanceCommissionInfo(wqcModel, uEmployeeID);
            // Each Compute method fills pcIodel in place, adding wage lines and Performance before
            // setting Commission. They all read the instance tables and the time window, so those
            // must be assigned before this call.
            switch (statisticalItems)
            {
                // The booking and after-sale receipt items credit the people named on the receipt.
                // 前期服务 and 后期服务 credit staff through the order rows they worked on. The remaining
                // items read their own record tables.
                case WageStatisticsQueryItem.预约收款:
                    ComputePreOrderPerformanceCommission(pcIodel, uEmployeeID);
                    break;
                case WageStatisticsQueryItem.后期收款:
                    ComputeLateOrderPerformanceCommission(pcIodel, uEmployeeID);
                    break;
                case WageStatisticsQueryItem.前期服务:
                    ComputePreServicePerformanceCommission(pcIodel, uEmployeeID);
                    break;
                case WageStatisticsQueryItem.后期服务:
                    ComputeLateServicePerformanceCommission(pcIodel, uEmployeeID);
                    break;
                case WageStatisticsQueryItem.其他消费:
                    ComputeOtherPerformanceCommission(pcIodel, uEmployeeID);
                    break;
                case WageStatisticsQueryItem.计件提成:
                    ComputePiecePerformanceCommission(pcIodel, uEmployeeID);
                    break;
                case WageStatisticsQueryItem.婚纱出租:
                    ComputeDressRentalPerformanceCommission(pcIodel, uEmployeeID);
                    break;
                case WageStatisticsQueryItem.会员充值:
                    ComputeMemberRechargePerformanceCommission(pcIodel, uEmployeeID);
                    break;
                case WageStatisticsQueryItem.会员卡消费:
                    ComputeMemberCarRechargePerformanceCommission(pcIodel, uEmployeeID);
                    break;
            }
            return pcIodel;
        }
        #endregion

        #region 项目提成比计算
        /// <summary>
        /// 景点提成比部分的计算
        /// </summary>
        /// <returns></returns>
        public static decimal AttractionsRatingSplit(decimal performance, string currentLevel, params string[] args)
        {
            // When scene-level splitting is switched off in the percentage settings, every scene
            // row is credited the full amount.
            if (AttractionsRatingCPSet.IsEnabled == false)///决定了是否要计算景点等级对应的提成比率
            {
                return performance;
            }
            // With zero or one scene level on the order there is nothing to split, so the whole
            // amount goes to the single scene.
            if (args.Length <= 1)
            {
                return performance;
            }
            // A zero amount returns here before the level percentages are looked up, because every
            // later path would also give 0.
            if (performance == 0)
            {
                return 0;
            }
            // A level code that matches none of the three scene levels weighs 0, so its scene gets
            // nothing.
            int v = GetCommissionPercentage(currentLevel);
            int sumPer = 0;
            if (args != null)
            {
                foreach (var item in args)
                {
                    // Duplicated levels count each time. With level one at 50 and level two at 30,
                    // the levels "one, one, two" give a sum of 130. Each level-one scene of a 900
                    // payment then gets 900 / 130 * 50 ≈ 346.15, and the level-two scene ≈ 207.69,
                    // which adds back to 900.
                    sumPer += GetCommissionPercentage(item);
                }
            }
            // If no listed level has a configured percentage, the share is 0 rather than a divide
            // by zero.
            if (sumPer == 0)
            {
                return 0;
            }
            // Each scene takes a share in proportion to its level percentage. For example, payment
            // 900 and order levels one, two and three set to 50, 30 and 20 give a sum of 100, so a
            // level-two scene gets 900 / 100 * 30 = 270. The division is done in decimal before
            // the multiply.
            return (performance / (decimal)sumPer) * v;
        }
        /// <summary>
        /// Both sides are trimmed and upper-cased, so spaces and letter case in either code do not
        /// matter. The three scene-level codes are tried in level order and the first match
        /// supplies the percentage.
        /// </summary>
        static int GetCommissionPercentage(string Cp_ProportionCode)
        {
            if (Cp_ProportionCode.ToUpper().Trim() == BLL_ErpSystemCategory.GetSysTemCategoryCode(SysTemCategoryCodeType.一级景点).Trim().ToUpper())
            {
                return AttractionsRatingCPSet.MainOneLevel;
            }
            else if (Cp_ProportionCode.ToUpper().Trim() == BLL_ErpSystemCategory.GetSysTemCategoryCode(SysTemCategoryCodeType.二级景点).Trim().ToUpper())
            {
                return AttractionsRatingCPSet.SubTwoLevel;
            }
            else if (Cp_ProportionCode.ToUpper().Trim() == BLL_ErpSystemCategory.GetSysTemCategoryCode(SysTemCategoryCodeType.三级景点).Trim().ToUpper())
            {
                return AttractionsRatingCPSet.LaterThreeLevel;
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// 读取提成比里设置提成比里设置的数据
        /// </summary>
        public static void LoadCommissionPercentageSetInfo()
        {
            // Rows.Find needs a primary key on the percentage table. The scene-level codes are
            // looked up in upper case.
            var atModel = BLL_ErpCommissionPercentage.CommissionPercentageTable.Rows.Find(BLL_ErpSystemCategory.GetSysTemCategoryCode(SysTemCategoryCodeType.一级景点).ToUpper());
            // Unlike SetCommissionPercentage below, these three lookups are not null-tested. The
            // three scene-level rows therefore have to exist in the percentage table before this
            // runs.
            var bModel = BLL_ErpCommissionPercentage.CommissionPercentageTable.Rows.Find(BLL_ErpSystemCategory.GetSysTemCategoryCode(SysTemCategoryCodeType.二级景点).ToUpper());
            var cModel = BLL_ErpCommissionPercentage.CommissionPercentageTable.Rows.Find(BLL_ErpSystemCategory.GetSysTemCategoryCode(SysTemCategoryCodeType.三级景点).ToUpper());
            // Only the level-one row's enabled flag controls scene-level splitting.
            AttractionsRatingCPSet.IsEnabled = (atModel["Cp_Enabled"].ToString() == "1" ? true : false);
            // Cp_Proportion must hold whole-number text. Convert.ToInt32 throws FormatException on
            // empty or non-numeric text, and a fraction such as "33.5" also fails.
            AttractionsRatingCPSet.MainOneLevel = Convert.ToInt32(atModel["Cp_Proportion"].ToString());
            AttractionsRatingCPSet.SubTwoLevel = Convert.ToInt32(bModel["Cp_Proportion"].ToString());
            AttractionsRatingCPSet.LaterThreeLevel = Convert.ToInt32(cModel["Cp_Proportion"].ToString());

            // Each call names a main row key and a deputy row key. Only the main row's Cp_Enabled
            // is read, so the enabled flag on a deputy row has no effect on splitting.
            SetCommissionPercentage(StoreProportionCPSet, "MainStoreProportion", "DeputyStoreProportion");
            SetCommissionPercentage(PhotographyCPSet, "MainPhotography", "DeputyPhotography");
            SetCommissionPercentage(MakeCPSet, "MainMake", "DeputyMake");
            SetCommissionPercentage(BootDivisionCPSet, "MainBootDivision", "DeputyBootDivision");
            SetCommissionPercentage(LaterOtherTwoSalesCPSet, "MainLaterOtherTwoSales", "DeputyLaterOtherTwoSales");
            // The deputy key here starts with Sub instead of Deputy. The key strings have to match
            // the primary key values stored in the percentage table for Rows.Find to return them.
            SetCommissionPercentage(MemberToSingleCPSet, "MainMemberToSingle", "SubMemberToSingle");
        }
        /// <summary>
        /// Copies one main and deputy pair from the percentage table into a shared set. The enabled
        /// flag and the main percentage come from the main row, and the deputy percentage from the
        /// deputy row.
        /// </summary>
        private static void SetCommissionPercentage(CommissionPercentageSetInfo setValue, string main, string sub)
        {
            var mainRow = BLL_ErpCommissionPercentage.CommissionPercentageTable.Rows.Find(main);
            var subRow = BLL_ErpCommissionPercentage.CommissionPercentageTable.Rows.Find(sub);
            // A missing row leaves the previous values in place, since these settings are static.
            if (mainRow != null)
                setValue.IsEnabled = (mainRow["Cp_Enabled"].ToString() == "1" ? true : false);
            if (mainRow != null)
                setValue.MainOneLevel = Convert.ToInt32(mainRow["Cp_Proportion"].ToString());
            if (subRow != null)
                setValue.SubTwoLevel = Convert.ToInt32(subRow["Cp_Proportion"].ToString());
        }
        /// <summary>
        /// 主副门市提成比部分的计算
        /// </summary>
        /// <returns></returns>
        public static decimal MainAndDeputyPerformanceSplit(decimal performance, int personnelCount, bool isMain, CommissionPercentageType cpType)
        {
            // A single person, or a count of 0, keeps the whole amount with no percentage applied.
            if (personnelCount <= 1)//门市默认值为1所以只会减一
            {
                return performance;
            }
            // After this line personnelCount holds the number of deputies, since exactly one
            // person is the main one.
            personnelCount -= 1;
            // A zero amount returns before any percentage set is consulted, so a zero payment
            // yields a zero line even when splitting is enabled.
            if (performance == 0)
            {
                return 0;
            }
            int main = 0;
            int sub = 0;
            // A cpType value with no case below leaves both percentages at 0. That makes the
            // denominator check below return 0, not the full amount.
            switch (cpType)
            {
                case CommissionPercentageType.店面提成比例:
                    if (StoreProportionCPSet.IsEnabled)
                    {
                        main = StoreProportionCPSet.MainOneLevel;
                        sub = StoreProportionCPSet.SubTwoLevel;
                    }
                    else
                    {
                        // A disabled percentage set means no split at all, so every person on the
                        // receipt is credited the full amount.
                        return performance;
                    }
                    break;
                case CommissionPercentageType.摄影提成比例:
                    if (PhotographyCPSet.IsEnabled)
                    {
                        main = PhotographyCPSet.MainOneLevel;
                        sub = PhotographyCPSet.SubTwoLevel;
                    }
                    else
                    {
                        return performance;
                    }
                    break;
                case CommissionPercentageType.化妆提成比例:
                    if (MakeCPSet.IsEnabled)
                    {
                        main = MakeCPSet.MainOneLevel;
                        sub = MakeCPSet.SubTwoLevel;
                    }
                    else
                    {
                        return performance;
                    }
                    break;
                case CommissionPercentageType.引导提成比例:
                    if (BootDivisionCPSet.IsEnabled)
                    {
                        main = BootDivisionCPSet.MainOneLevel;
                        sub = BootDivisionCPSet.SubTwoLevel;
                    }
                    else
                    {
                        return performance;
                    }
                    break;
                case CommissionPercentageType.后期二次销售提成比例:
                    if (LaterOtherTwoSalesCPSet.IsEnabled)
                    {
                        main = LaterOtherTwoSalesCPSet.MainOneLevel;
                        sub = LaterOtherTwoSalesCPSet.SubTwoLevel;
                    }
                    else
                    {
                        return performance;
                    }
                    break;
                case CommissionPercentageType.会员转单提成比例:
                    if (MemberToSingleCPSet.IsEnabled)
                    {
                        main = MemberToSingleCPSet.MainOneLevel;
                        sub = MemberToSingleCPSet.SubTwoLevel;
                    }
                    else
                    {
                        return performance;
                    }
                    break;
            }
            // If both configured percentages are 0 the share is 0, which avoids dividing by zero.
            if ((main + (sub * personnelCount)) == 0)
            {
                return 0;
            }
            else if (isMain)//如果是主分配人员
            {
                // Shares use main + sub * deputies as the denominator. For example, 1000 split
                // among 3 people with main 60 and sub 40 gives a denominator of 60 + 80 = 140. The
                // main person gets 1000 / 140 * 60 ≈ 428.57 and each deputy ≈ 285.71, so the three
                // parts add back to 1000.
                return (performance / (main + (sub * personnelCount))) * main;
            }
            else
            {
                // When the main percentage is 0, deputies share everything. With main 0 and sub
                // 40, a 1000 payment and two deputies give 1000 / 80 * 40 = 500 each and the main
                // person 0. The integer denominator is promoted to decimal for the division.
                return (performance / (main + (sub * personnelCount))) * sub;
            }
        }
        #endregion
        /// <summary>
        /// Decides per receipt whether its payment method may be credited. Callers test it together
        /// with a non-empty amount, and a false result drops the receipt before any order lookup or
        /// split.
        /// </summary>
        private bool VerifyPaymentMethodIsValid(string code, AdditionalConditions acdit)
        {
            // A payment with no method code is never counted.
            if (string.IsNullOrEmpty(code)) { return false; }
            //判断是否为代金券
            if (code.Trim().ToUpper() == BLL_ErpSystemCategory.GetSysTemCategoryCode(SysTemCategoryCodeType.代金券).Trim().ToUpper()) { return false; }
            // With no method filter configured, every non-empty method other than the 代金券 category
            // is accepted.
            if (acdit.IsPaymentMethod)
            {
                // The configured list is compared with the trimmed, upper-cased code, so list
                // entries must be stored in that form.
                if (acdit.PaymentMethodList.Contains(code.Trim().ToUpper()))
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
        /// 验证是否满足查询条件
        /// </summary>
        /// <returns></returns>
        private bool VerifyQueryCondition(OrderRelatedStatus orderStatus, DataRow[] orderList, AdditionalConditions acdit, DateTime collectionTime, int SatisfactionScore = 0, bool isServiceEarly = false)
        {
            // The checks run in a fixed order: contract amount, satisfaction score, order
            // category, customer source, then process stage and timing. The first failing check
            // returns false without evaluating the rest.
            bool isPass = true;
            // Both ends of the contract-amount range are inclusive.
            if (acdit.IsSetsAmount)//是是否要验证项目合同金额
            {
                // Only the first order row's price is tested, so orderList must contain at least
                // one row.
                decimal sercicePrice = Convert.ToDecimal(orderList[0]["Ord_SeriesPrice"]);
                if (sercicePrice >= acdit.SetsAmountStar && sercicePrice <= acdit.SetsAmountEnd)
                {
                    isPass = true;
                }
                else
                {
                    isPass = false;
                }
            }
            if (isPass == false)
            {
                return false;
            }
            if (acdit.IsSatisfactionScore)//是否要验证项目的满意度范围
            {
                // Both ends of the satisfaction range are inclusive. The score comes from the
                // caller and defaults to 0.
                if (SatisfactionScore >= acdit.SatisfactionScoreStar && SatisfactionScore <= acdit.SatisfactionScoreEnd)
                {
                    isPass = true;
                }
                else
                {
                    isPass = false;
                }
            }
            if (isPass == false)
            {
                return false;
            }
            if (acdit.IsOrderCategory)//是否要验证项目类别
            {
                // The category filter starts as failing and passes as soon as any configured
                // code's name matches the order class, compared without case.
                isPass = false;
                // An empty OrderCategoryList leaves isPass false. Enabling the category filter
                // with no categories chosen therefore rejects every order.
                foreach (var item in acdit.OrderCategoryList)
                {
                    string code = item;
                    // DataRow values for missing data are DBNull, not null, so this test does not
                    // skip them. A DBNull class becomes an empty string and matches only an empty
                    // configured name.
                    if (orderList[0]["Ord_OrderClass"] != null)
                    {
                        string categoryName = orderList[0]["Ord_OrderClass"].ToString();
                        // Configured entries are category codes, turned into display names through
                        // the cached category table, because the order row stores the class name
                        // and not the code.
                        if (GetClassCodeToCalssName(code).ToUpper() == categoryName.ToUpper())
                        {
                            isPass = true;
                            break;
                        }
                    }

                }
            }
            if (isPass == false)
            {
                return false;
            }
            if (acdit.IsCustomerSource)//是否要验证项目客户来源
            {
                // The customer source works like the category filter: any one matching code name
                // passes.
                isPass = false;
                // Works the same way as the category list, so an empty CustomerSourceList also
                // rejects every order.
                foreach (var item in acdit.CustomerSourceList)
                {
                    string code = item;
                    if (orderList[0]["GP_CustomerSource"] != null)
                    {
                        string categoryName = orderList[0]["GP_CustomerSource"].ToString();
                        if (GetClassCodeToCalssName(code).ToUpper() == categoryName.ToUpper())
                        {
                            isPass = true;
                            break;
                        }
                    }

                }
            }
            if (isPass == false)
            {
                return false;
            }
            #region 验证工艺环节
            // The far-future default keeps maxTime from satisfying the third clause of the
            // early-service check unless a stage case has replaced it.
            DateTime maxTime = DateTime.Now.AddYears(100);//项目流转至工艺环节的最大时间值
            // With a stage filter, completion is required on every row of orderList and the stage
            // time is the latest across them. A ProcessStatusValue that matches no case leaves
            // isPass false.
            if (acdit.IsProcessStatus)
            {
                isPass = false;
                switch (acdit.ProcessStatusValue)
                {
                    // Timing example with a range of days 10 to 20. Stage reached on day 15 and
                    // paid on day 3 passes through the first clause. Stage on day 5 and paid on
                    // day 12 passes through the second. Stage on day 25 fails both, and the
                    // payment counts in the period containing day 25.
                    case "拍照OK":
                        maxTime = GetOrderRelatedDateTime(OrderRelatedStatus.摄影状态, orderList);
                        // This passes when the stage is finished for every row and either of two
                        // things holds. Either the stage was reached inside the range and the
                        // payment came before the range ended, or the payment itself falls in the
                        // range after the stage time. Payments made before the stage are therefore
                        // credited in the period when the stage completes.
                        if (GetOrderRelatedStatus(OrderRelatedStatus.摄影状态, orderList) == true
                            && ((VerifyTimeRange(maxTime) == true
                            && collectionTime < EndDateTime.AddDays(1))
                            || (VerifyTimeRange(collectionTime) == true
                            && collectionTime > maxTime)))
                        {
                            isPass = true;
                        }
                        break;
                    // The remaining stage cases repeat the same test, each with its own status and
                    // time columns.
                    case "初修OK":
                        maxTime = GetOrderRelatedDateTime(OrderRelatedStatus.初修状态, orderList);
                        if (GetOrderRelatedStatus(OrderRelatedStatus.初修状态, orderList) == true
                            && ((VerifyTimeRange(maxTime) == true
                            && collectionTime < EndDateTime.AddDays(1))
                            || (VerifyTimeRange(collectionTime) == true
                            && collectionTime > maxTime)))
                        {
                            isPass = true;
                        }
                        break;
                    case "选片OK":
                        maxTime = GetOrderRelatedDateTime(OrderRelatedStatus.选片状态, orderList);
                        if (GetOrderRelatedStatus(OrderRelatedStatus.选片状态, orderList) == true
                            && ((VerifyTimeRange(maxTime) == true
                            && collectionTime < EndDateTime.AddDays(1))
                            || (VerifyTimeRange(collectionTime) == true
                            && collectionTime > maxTime)))
                        {
                            isPass = true;
                        }
                        break;
                    case "精修OK":
                        maxTime = GetOrderRelatedDateTime(OrderRelatedStatus.精修状态, orderList);
                        if (GetOrderRelatedStatus(OrderRelatedStatus.精修状态, orderList) == true
                            && ((VerifyTimeRange(maxTime) == true
                            && collectionTime < EndDateTime.AddDays(1))
                            || (VerifyTimeRange(collectionTime) == true
                            && collectionTime > maxTime)))
                        {
                            isPass = true;
                        }
                        break;
                    case "设计OK":
                        maxTime = GetOrderRelatedDateTime(OrderRelatedStatus.设计状态, orderList);
                        if (GetOrderRelatedStatus(OrderRelatedStatus.设计状态, orderList) == true
                            && ((VerifyTimeRange(maxTime) == true
                            && collectionTime < EndDateTime.AddDays(1))
                            || (VerifyTimeRange(collectionTime) == true
                            && collectionTime > maxTime)))
                        {
                            isPass = true;
                        }
                        break;
                    case "取件OK":
                        maxTime = GetOrderRelatedDateTime(OrderRelatedStatus.取件状态, orderList);
                        if (GetOrderRelatedStatus(OrderRelatedStatus.取件状态, orderList) == true
                            && ((VerifyTimeRange(maxTime) == true
                            && collectionTime < EndDateTime.AddDays(1))
                            || (VerifyTimeRange(collectionTime) == true
                            && collectionTime > maxTime)))
                        {
                            isPass = true;
                        }
                        break;
                }

                // For early service the employee's own stage must also be finished. The extra
                // third clause lets a later process stage inside the range carry a payment made
                // before it.
                if (isServiceEarly == true && isPass == true)///对于前期服务，如果流转至设计师也要确定前期服务的时间需要在当前项目环节的时间之前。
                {
                    // endTime is the latest time of the employee's own stage passed in by the
                    // caller. maxTime is the time of the filter stage chosen above, so the two can
                    // differ.
                    DateTime endTime = GetOrderRelatedDateTime(orderStatus, orderList);
                    // Example of the third clause with a range of days 10 to 20. The own stage
                    // ended on day 5, the payment was made on day 3 and the filter stage was
                    // reached on day 12. The first two clauses fail, but day 12 lies in range, is
                    // after day 5 and is not before day 3, so the line passes.
                    if (GetOrderRelatedStatus(orderStatus, orderList) == true
                        && ((VerifyTimeRange(endTime) == true
                        && collectionTime < EndDateTime.AddDays(1))
                        || (VerifyTimeRange(collectionTime) == true
                        && collectionTime > endTime)
                        || (VerifyTimeRange(maxTime) == true
                        && maxTime > endTime
                        && maxTime >= collectionTime)))
                    {
                        isPass = true;
                    }
                    else
                    {
                        isPass = false;
                    }
                }
            }
            else
            {
                // This branch runs without a process-stage filter. Early service still needs its
                // own stage finished, using the same two timing rules as above.
                if (isServiceEarly == true && isPass == true)///对于前期服务，如果流转至设计师也要确定前期服务的时间需要在当前项目环节的时间之前。
                {
                    DateTime endTime = GetOrderRelatedDateTime(orderStatus, orderList);
                    if (GetOrderRelatedStatus(orderStatus, orderList) == true
                        && ((VerifyTimeRange(endTime) == true
                        && collectionTime < EndDateTime.AddDays(1))
                        || (VerifyTimeRange(collectionTime) == true
                        && collectionTime > endTime)))
                    {
                        isPass = true;
                    }
                    else
                    {
                        isPass = false;
                    }
                }
                else
                {
                    // For non-service items with no stage filter, only the payment time has to
                    // fall in the range.
                    if (VerifyTimeRange(collectionTime))
                    {
                        isPass = true;
                    }
                    else
                    {
                        isPass = false;
                    }
                }
            }
            #endregion
            return isPass;
        }
        /// <summary>
        /// 统计预约收款
        /// </summary>
        /// <param name="uEmployeeID"></param>
        private void ComputePreOrderPerformanceCommission(PerformanceCommissionInfo pcInof, string uEmployeeID)
        {
            if (WageStatisticsOrderReceiptRecordTable == null)
                return;

            // The stored condition text is parsed anew on each call. Its flags drive
            // VerifyPaymentMethodIsValid and VerifyQueryCondition for every receipt below.
            AdditionalConditions acdit = new AdditionalConditions(pcInof.WageQueryProgram.WQC_QueryCondition);
            // WQC_ProjectContent has to be a ReceiptsType member name or a number, since
            // Enum.Parse throws ArgumentException on other text. A number outside the enum matches
            // neither case, so no receipt is credited.
            ReceiptsType receiptsType = (ReceiptsType)Enum.Parse(typeof(ReceiptsType), pcInof.WageQueryProgram.WQC_ProjectContent);
            // Pay_OpenSingle holds comma-separated ids and is matched here by substring. The main
            // or deputy decision below then depends on where the id appears in that list.
            DataRow[] receiptList = WageStatisticsOrderReceiptRecordTable.Select(string.Format(" Pay_Category in('预约收款','预约补款','全款')  and Pay_OpenSingle like '%{0}%' ", uEmployeeID));
            switch (receiptsType)
            {
                // Per-receipt mode credits each receipt separately, as soon as that receipt's own
                // time passes. The split uses the number of ids listed on that receipt.
                case ReceiptsType.分次核算:
                    foreach (DataRow row in receiptList)
                    {
                        string orderNumber = row["Pay_OrdNumber"].ToString();
                        if (row["PaidAmount"] != null && !string.IsNullOrEmpty(row["PaidAmount"].ToString()) && VerifyPaymentMethodIsValid(row["Pay_PaymentMethod"].ToString(), acdit))
                        {
                            // The receipt time is converted with Convert.ToDateTime directly.
                            // Unlike the later methods that go through ConvertToDateTime, a blank
                            // time here is not replaced by the null date.
                            WageDataRowObj wModel = GetPreOrderPerformanceCommission(orderNumber, Convert.ToDateTime(row["Pay_CreateDatetime"]), acdit);
                            if (wModel != null)
                            {
                                bool isMain = true;
                                // The first id in the comma-separated Pay_OpenSingle list is taken
                                // as the main salesperson and any later id as a deputy.
                                if (row["Pay_OpenSingle"].ToString().ToLower().Trim(',').StartsWith(uEmployeeID.Trim().ToLower()))
                                {
                                    isMain = true;
                                    wModel.ResponsiblePosition = "主门市";
                                }
                                else
                                {
                                    isMain = false;
                                    wModel.ResponsiblePosition = "副门市";
                                }
                                wModel.ReceiptRow = row;
                                // The number of people is the count of comma-separated ids after
                                // trimming outer commas. For example, "a,b," counts as 2.
                                wModel.CurrentPerformance = MainAndDeputyPerformanceSplit(Convert.ToDecimal(row["PaidAmount"]), row["Pay_OpenSingle"].ToString().Trim(',').Split(',').Length, isMain, CommissionPercentageType.店面提成比例);
                                // Performance accumulates split shares, so a deputy's total
                                // reflects only the deputy percentage of each receipt, not the
                                // full payment.
                                pcInof.Performance += wModel.CurrentPerformance;
                                pcInof.WageDataRowObjList.Add(wModel);
                            }
                        }
                    }
                    break;
                case ReceiptsType.全额核算:
                    // In full-amount mode, receipts are grouped per order and credited only once
                    // the order's deposit-type receipts reach the contract price.
                    Dictionary<string, FullAmountTempData> dict = new Dictionary<string, FullAmountTempData>();
                    foreach (DataRow row in receiptList)
                    {
                        string orderNumber = row["Pay_OrdNumber"].ToString();
                        // Receipts with an empty PaidAmount are not grouped, so they neither add
                        // credit nor supply a collection time.
                        if (row["PaidAmount"] != null && !string.IsNullOrEmpty(row["PaidAmount"].ToString()))///收款金额为空则不计算收款金额本身
                        {
                            if (dict.ContainsKey(orderNumber))
                            {
                                FullAmountTempData aTemp = dict[orderNumber];
                                aTemp.AddCollectionTime(Convert.ToDateTime(row["Pay_CreateDatetime"]));
                                aTemp.TempDataList.Add(row);
                            }
                            else
                            {
                                FullAmountTempData aTemp = new FullAmountTempData();
                                aTemp.AddCollectionTime(Convert.ToDateTime(row["Pay_CreateDatetime"]));
                                aTemp.TempDataList.Add(row);
                                dict.Add(orderNumber, aTemp);
                            }
                        }
                    }
                    foreach (var item in dict.Keys)
                    {
                        FullAmountTempData fTemp = (FullAmountTempData)dict[item];
                        // Example: with a contract price of 5000 and deposit-type receipts of 2000
                        // and 3000 from anyone, the sum 5000 reaches the price and this employee's
                        // grouped receipts are credited. At 4000 received, nothing from that order
                        // is credited in this run.
                        decimal sum = this.GetOrderSeriesPrice(item);
                        // Type 0 sums Pay_AmountOf over deposit, top-up and full-payment receipts
                        // across the whole loaded table, not just this employee's receipts.
                        if (GetOrderReceivedAmount(item, 0) >= sum)
                        {
                            // The time checked is the one accumulated by FullAmountTempData from
                            // the order's grouped receipts.
                            WageDataRowObj wModel = GetPreOrderPerformanceCommission(item, fTemp.FullCollectionTime, acdit);
                            if (wModel != null)
                            {
                                // Each of the employee's grouped receipts becomes its own wage
                                // line. The line carries the order row and rating copied from
                                // wModel and is split by the ids on that receipt.
                                foreach (DataRow row in fTemp.TempDataList)
                                {
                                    WageDataRowObj wq = new WageDataRowObj();
                                    bool isMain = true;
                                    if (row["Pay_OpenSingle"].ToString().ToLower().Trim(',').StartsWith(uEmployeeID.Trim().ToLower()))
                                    {
                                        isMain = true;
                                        wq.ResponsiblePosition = "主门市";
                                    }
                                    else
                                    {
                                        isMain = false;
                                        wq.ResponsiblePosition = "副门市";
                                    }
                                    wq.OrderCustomer = wModel.OrderCustomer;
                                    wq.SatisfactionScore = wModel.SatisfactionScore;
                                    wq.ReceiptRow = row;
                                    wq.CurrentPerformance = MainAndDeputyPerformanceSplit(Convert.ToDecimal(row["PaidAmount"]), row["Pay_OpenSingle"].ToString().Trim(',').Split(',').Length, isMain, CommissionPercentageType.店面提成比例);
                                    pcInof.Performance += wq.CurrentPerformance;
                                    pcInof.WageDataRowObjList.Add(wq);
                                }
                            }
                        }
                    }
                    break;
            }
            // Commission is worked out once from the accumulated performance total, not per
            // receipt.
            pcInof.Commission = BLL_ErpWageCommissionSet.SumComputeResults(pcInof.WageQueryProgram.WQC_CommissionProgram, pcInof.Performance);
        }
        /// <summary>
        /// 获取项目合同金额
        /// </summary>
        /// <param name="orderNumber"></param>
        /// <returns></returns>
        private decimal GetOrderSeriesPrice(string orderNumber)
        {
            DataRow[] collection = WageStatisticsOrderTable.Select(string.Format("Ord_Number='{0}'", orderNumber));
            if (collection.Length > 0)
            {
                // If there are several rows for the order, the first row's contract price is used.
                // An unknown order returns 0, and any received amount then satisfies the
                // full-amount check.
                return Convert.ToDecimal(collection[0]["Ord_SeriesPrice"].ToString());
            }
            return 0.0m;
        }
        /// <summary>
        /// 获取项目收款金额总和
        /// </summary>
        /// <param name="orderNumber"></param>
        /// <param name="type">0表示需要获取满足条件的金额，非0表示需要获取分次金额</param>
        /// <returns></returns>
        private decimal GetOrderReceivedAmount(string orderNumber, int type = 0)
        {
            string where = string.Format("Pay_OrdNumber='{0}'", orderNumber);
            // Type -1 sums every receipt of the order, 0 only the deposit-type categories and 1
            // all other categories. Any other number falls back to the all-receipts filter set
            // above.
            switch (type)
            {
                case -1:
                    where = string.Format("Pay_OrdNumber='{0}'", orderNumber);
                    break;
                case 0:
                    where = string.Format("Pay_OrdNumber='{0}' and Pay_Category in('预约收款','预约补款','全款')", orderNumber);
                    break;
                case 1:
                    where = string.Format("Pay_OrdNumber='{0}' and Pay_Category not in('预约收款','预约补款','全款')", orderNumber);
                    break;
            }
            DataRow[] receivedCollection = WageStatisticsOrderReceiptRecordTable.Select(where);
            decimal returnValue = 0.0m;
            foreach (DataRow item in receivedCollection)
            {
                // Sums Pay_AmountOf, whereas the crediting code reads PaidAmount. The full-payment
                // test therefore compares receipt amounts as stored in Pay_AmountOf with the
                // contract price.
                returnValue += Convert.ToDecimal(item["Pay_AmountOf"]);
            }
            return returnValue;
        }
        /// <summary>
        /// 计算预约人员的提成
        /// </summary>
        /// <param name="orderNumber"></param>
        /// <returns></returns>
        private WageDataRowObj GetPreOrderPerformanceCommission(string orderNumber, DateTime collectionTime, AdditionalConditions acdit)
        {
            // The order table holds several rows per order number, such as sub-orders and scenes,
            // so later checks see them all.
            DataRow[] orderList = WageStatisticsOrderTable.Select(string.Format("Ord_Number='{0}'", orderNumber));///获取原始订单集合
            if (orderList != null && orderList.Length > 0)
            {
                WageDataRowObj rModel = new WageDataRowObj();
                rModel.OrderCustomer = orderList[0];///项目信息
                // The rating row is null when no overall rating exists. It is kept on the line,
                // and GetSatisfactionScore supplies the number that the satisfaction filter tests.
                rModel.SatisfactionScore = GetOrderSatisfactionScore(orderNumber, SatisfactionScoreType.总体满意度评价);///满意度
                // Without extra conditions, only the payment time is checked against the range.
                if (acdit.ISAdditionalCondition)
                {
                    // Passed as 已检索 with isServiceEarly left false, so the employee-stage test is
                    // skipped and only the condition filters and the stage-filter timing apply.
                    if (VerifyQueryCondition(OrderRelatedStatus.已检索, orderList, acdit, collectionTime, rModel.GetSatisfactionScore()))///确定是否满足查询条件
                    {
                        return rModel;
                    }
                }
                else
                {
                    if (VerifyTimeRange(collectionTime))///确定收款时间满足查询
                    {
                        return rModel;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 获取值
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        private DateTime ConvertToDateTime(object time)
        {
            // Null, DBNull (whose text is empty) and blank values give the library's null date
            // instead of throwing. Non-blank text that is not a date still makes
            // Convert.ToDateTime throw.
            DateTime t = CustomPublicMethod.GetNullDateTime();
            if (time != null && !string.IsNullOrEmpty(time.ToString().Trim()))
            {
                t = Convert.ToDateTime(time);
            }
            return t;
        }
        /// <summary>
        /// 获取订单集合在指定环节的最大时间
        /// </summary>
        /// <param name="itemType"></param>
        /// <param name="orderList"></param>
        /// <returns></returns>
        private DateTime GetOrderRelatedDateTime(OrderRelatedStatus itemType, DataRow[] orderList)
        {
            // Starts from the null date so that rows with no stage time never win the maximum.
            DateTime returnTime = CustomPublicMethod.GetNullDateTime();
            foreach (var row in orderList)
            {
                DateTime t = CustomPublicMethod.GetNullDateTime();
                switch (itemType)
                {
                    case OrderRelatedStatus.摄影状态:
                        // This null test never matches DBNull values. ConvertToDateTime turns
                        // those into the null date, so such rows cannot raise the maximum.
                        if (row["Ordpg_PhotographyTime"] != null)
                        {
                            t = ConvertToDateTime(row["Ordpg_PhotographyTime"]);
                        }
                        break;
                    case OrderRelatedStatus.初修状态:
                        if (row["Ordv_EarlyRepairTime"] != null)
                        {
                            t = ConvertToDateTime(row["Ordv_EarlyRepairTime"]);
                        }
                        break;
                    case OrderRelatedStatus.选片状态:
                        if (row["Ordv_FilmSelectionTime"] != null)
                        {
                            t = ConvertToDateTime(row["Ordv_FilmSelectionTime"]);
                        }
                        break;
                    case OrderRelatedStatus.精修状态:
                        if (row["Ordv_RefinementTime"] != null)
                        {
                            t = ConvertToDateTime(row["Ordv_RefinementTime"]);
                        }
                        break;
                    case OrderRelatedStatus.设计状态:
                        if (row["Ordv_DesignerTime"] != null)
                        {
                            t = ConvertToDateTime(row["Ordv_DesignerTime"]);
                        }
                        break;
                    case OrderRelatedStatus.取件状态:
                        if (row["OPlist_PickupTime"] != null)
                        {
                            t = ConvertToDateTime(row["OPlist_PickupTime"]);
                        }
                        break;
                }
                // The latest stage time across all rows is kept, so a multi-row order counts as
                // reached only when its last row reached the stage.
                if (t > returnTime)
                {
                    returnTime = t;
                }
            }
            return returnTime;
        }
        /// <summary>
        /// 判断订单集合是否都已完成指定环节
        /// </summary>
        /// <param name="itemType"></param>
        /// <param name="orderList"></param>
        /// <returns></returns>
        private bool GetOrderRelatedStatus(OrderRelatedStatus itemType, DataRow[] orderList)
        {
            // Every row must have finished the stage. An empty array passes.
            bool isPass = true;
            foreach (var orderItem in orderList)
            {
                // A stage value with no case leaves pass false, so such a stage fails for any
                // non-empty list. 已检索 is one such value.
                bool pass = false;
                // A null entry in the array also fails the whole list.
                if (orderItem != null)
                {
                    switch (itemType)
                    {
                        case OrderRelatedStatus.摄影状态:
                            // Each stage uses its own completion value: photography "1", early
                            // repair "2", film selection "1", refinement "2", design "2", pickup
                            // "OK".
                            if (orderItem["PhotographyStatus"] != null && orderItem["PhotographyStatus"].ToString() == "1")
                            {
                                pass = true;
                            }
                            break;
                        case OrderRelatedStatus.初修状态:
                            if (orderItem["ordv_EarlyRepairStatus"] != null && orderItem["ordv_EarlyRepairStatus"].ToString().ToUpper() == "2")
                            {
                                pass = true;
                            }
                            break;
                        case OrderRelatedStatus.选片状态:
                            if (orderItem["Ordv_FilmSelectionStatus"] != null && orderItem["Ordv_FilmSelectionStatus"].ToString().ToUpper() == "1")
                            {
                                pass = true;
                            }
                            break;
                        case OrderRelatedStatus.精修状态:
                            if (orderItem["Ordv_RefinementStatus"] != null && orderItem["Ordv_RefinementStatus"].ToString().ToUpper() == "2")
                            {
                                pass = true;
                            }
                            break;
                        case OrderRelatedStatus.设计状态:
                            if (orderItem["Ordv_DesignerStatus"] != null && orderItem["Ordv_DesignerStatus"].ToString().ToUpper() == "2")
                            {
                                pass = true;
                            }
                            break;
                        case OrderRelatedStatus.取件状态:
                            if (orderItem["PickupStatus"] != null && orderItem["PickupStatus"].ToString().ToUpper() == "OK")
                            {
                                pass = true;
                            }
                            break;
                    }
                }
                if (pass == false)
                {
                    isPass = false;
                    break;
                }
            }
            return isPass;
        }
        /// <summary>
        /// 获取满意度评价
        /// </summary>
        /// <param name="number"></param>
        /// <param name="stype"></param>
        /// <returns></returns>
        private DataRow GetOrderSatisfactionScore(string number, SatisfactionScoreType stype)
        {
            DataRow[] dataRows = null;
            // An empty number, a missing or empty rating table, or no matching row all return
            // null, and callers store that null on the wage line.
            if (!string.IsNullOrEmpty(number))
            {
                if (WageStatisticsSatisfactionScoreTable != null && WageStatisticsSatisfactionScoreTable.Rows.Count > 0)
                {
                    // MarkID is matched against stype.ToString(), the enum member's name, so the
                    // stored marks must use exactly those names.
                    if (stype == SatisfactionScoreType.总体满意度评价)
                    {
                        // The overall rating is looked up by main order number. Per-role ratings
                        // are looked up by the deputy (sub-order) number.
                        dataRows = WageStatisticsSatisfactionScoreTable.Select(string.Format("Sfs_OrderNumber='{0}' and MarkID='{1}'", number, stype.ToString()));
                    }
                    else
                    {
                        dataRows = WageStatisticsSatisfactionScoreTable.Select(string.Format("Sfs_OrderNumberDeputy='{0}' and MarkID='{1}'", number, stype.ToString()));
                    }
                    if (dataRows != null && dataRows.Length > 0)
                    {
                        // If several ratings match, the first row returned by Select is used.
                        return dataRows[0];
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 通过分类编码获取分类名称
        /// </summary>
        public static string GetClassCodeToCalssName(string classCode)
        {
            // An empty or blank code maps to an empty name, which only matches an empty order
            // class or source.
            if (string.IsNullOrEmpty(classCode.Trim()))
            {
                return "";
            }
            // Scans the cached category table on every call. The code is trimmed and both sides
            // are lower-cased, but the stored code is not trimmed.
            foreach (DataRow row in AllSystemCategory.Rows)
            {
                if (row["Sc_ClassCode"].ToString().ToLower() == classCode.ToLower().Trim())
                {
                    return row["Sc_ClassName"].ToString();
                }
            }
            // Unknown codes beginning with B, C or D show as "-". Any other unknown code is shown
            // as it is.
            if (classCode.ToUpper().StartsWith("B") || classCode.ToUpper().StartsWith("C") || classCode.ToUpper().StartsWith("D"))
            {
                return "-";
            }
            return classCode;
        }
        #region 工艺环节使用
        /// <summary>
        /// 计算工艺环节人员的提成
        /// </summary>
        /// <param name="orderNumber"></param>
        /// <returns></returns>
        private WageDataRowObj GetPreOrderProcessPerformanceCommission(string orderNumber, string _ViceNumber, DateTime collectionTime, AdditionalConditions acdit, SatisfactionScoreType stype)
        {
            // Returns null when the order table is not loaded, when no row matches, or when the
            // time or condition checks reject the receipt.
            if (WageStatisticsOrderTable != null)
            {
                DataRow[] orderList = null;
                // A sub-order number narrows the rows to that sub-order. Without one, every row of
                // the main order takes part in the stage checks.
                if (string.IsNullOrEmpty(_ViceNumber))
                {
                    orderList = WageStatisticsOrderTable.Select(string.Format("Ord_Number='{0}'", orderNumber));
                }
                else
                {
                    orderList = WageStatisticsOrderTable.Select(string.Format("Ordv_ViceNumber='{0}'", _ViceNumber));
                }
                if (orderList != null && orderList.Length > 0)
                {
                    string orderType = orderList[0]["Ord_Type"].ToString();
                    //如果为套系主订单，订单类别为分段式计价则需要在数码订单里找出数码师
                    DataRow vieItem = orderList[0];
                    // For a type "1" main order with no sub-order number given, the row flagged
                    // Ordv_DigitalNumber = 1 is used instead of the first row, and its sub-order
                    // number is used for the rating.
                    if (orderType == "1" && string.IsNullOrEmpty(_ViceNumber))
                    {
                        foreach (var item in orderList)
                        {
                            if (item["Ordv_DigitalNumber"].ToString() == "1")
                            {
                                vieItem = item;
                                _ViceNumber = item["Ordv_ViceNumber"].ToString();
                                break;
                            }
                        }
                    }
                    WageDataRowObj rModel = new WageDataRowObj();
                    rModel.OrderCustomer = vieItem;///项目信息
                    rModel.SatisfactionScore = GetOrderSatisfactionScore(_ViceNumber, stype);///满意度
                    // Without extra conditions only the payment time is tested, whatever stage the
                    // order has reached.
                    if (acdit.ISAdditionalCondition)
                    {
                        // Second sales after film selection are checked against the film-selection
                        // stage, and other after-sale items against none.
                        if (stype == SatisfactionScoreType.选片二次销售)
                        {
                            if (VerifyQueryCondition(OrderRelatedStatus.选片状态, orderList, acdit, collectionTime, rModel.GetSatisfactionScore()))///确定是否满足查询条件
                            {
                                return rModel;
                            }
                        }
                        else
                        {
                            if (VerifyQueryCondition(OrderRelatedStatus.已检索, orderList, acdit, collectionTime, rModel.GetSatisfactionScore()))///确定是否满足查询条件
                            {
                                return rModel;
                            }
                        }
                    }
                    else
                    {
                        if (VerifyTimeRange(collectionTime))///确定收款时间满足查询
                        {
                            return rModel;
                        }
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// 判断值是否是为空并返回相关布尔值
        /// </summary>
        /// <param name="paidAmount"></param>
        /// <returns></returns>
        private bool CheckFieldValueIsNull(object paidAmount)
        {
            // Returns true when the value is present, even though the name suggests the opposite.
            if (paidAmount != null && !string.IsNullOrEmpty(paidAmount.ToString().Trim()))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 当选片师为门市时，需要获取订单编号对应子订单的二销收款
        /// </summary>
        /// <param name="orderNumber"></param>
        /// <returns></returns>
        private decimal GetOrderSelectionFilmsAmount(string uEmployeeID,string orderNumber, string _ViceNumbe)
        {
            string strViceNumbe = "";
            if (!string.IsNullOrEmpty(_ViceNumbe))
            {
                // The sub-order number narrows the total to that sub-order when there is one,
                // otherwise it covers the whole order.
                strViceNumbe = " and Pay_ViceNumber='" + _ViceNumbe.Trim() + "'";
            }
            DataRow[] vresult = null;
            // An empty employee id sums every salesperson's 选片二销 receipts for the order or
            // sub-order. A non-empty id keeps only receipts whose Pay_OpenSingle contains that id.
            if (string.IsNullOrEmpty(uEmployeeID.Trim()))
            {
                // This has no lower date bound, so the amount tested is everything sold up to the
                // end of the range and not just within it.
                vresult = WageStatisticsOrderReceiptRecordTable.Select(string.Format(" Pay_OrdNumber='" + orderNumber + "'" + strViceNumbe + " and Pay_CreateDatetime<'" + EndDateTime.AddDays(1).ToString("yyyy-MM-dd") + "' and  Pay_Category in('后期收款') and Pay_TwoPinsCategory='{0}' ", BLL_ErpSystemCategory.GetSysTemCategoryCode(SysTemCategoryCodeType.选片二销).ToUpper()));
            }
            else
            {
                vresult = WageStatisticsOrderReceiptRecordTable.Select(string.Format(" Pay_OrdNumber='" + orderNumber + "'" + strViceNumbe + " and Pay_CreateDatetime<'" + EndDateTime.AddDays(1).ToString("yyyy-MM-dd") + "' and  Pay_Category in('后期收款') and Pay_TwoPinsCategory='{1}'  and Pay_OpenSingle like '%{0}%' ", uEmployeeID, BLL_ErpSystemCategory.GetSysTemCategoryCode(SysTemCategoryCodeType.选片二销).ToUpper()));
            }
            // Blank amounts are skipped. An order with no matching receipts totals 0, which then
            // has to lie inside the configured amount range for the line to pass.
            decimal result = 0m;
            foreach (DataRow row in vresult)
            {
                if (CheckFieldValueIsNull(row["PaidAmount"]))
                {
                    result += Convert.ToDecimal(row["PaidAmount"]);
                }
            }
            return result;
        }
        /// <summary>
        /// 判断条件是否满足验证方式
        /// </summary>
        /// <param name="acdit"></param>
        /// <param name="sPrice"></param>
        /// <returns></returns>
        private bool IsSelectionFilmsAmount(AdditionalConditions acdit, decimal sPrice)
        {
            // When the selling-amount filter is off every amount passes, and when it is on both
            // bounds are inclusive.
            if (acdit.IsSelectionFilmsAmount)
            {
                // With bounds of 1000 and 5000, receipts of 800 and 600 total 1400 and pass, while
                // a single 800 receipt fails.
                if (sPrice >= acdit.SelectionFilmsAmountStar && sPrice <= acdit.SelectionFilmsAmountEnd)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// 统计后期收款
        /// </summary>
        /// <param name="uEmployeeID"></param>
        private void ComputeLateOrderPerformanceCommission(PerformanceCommissionInfo pcInof, string uEmployeeID)
        {
            if (WageStatisticsOrderReceiptRecordTable == null)
                return;
            AdditionalConditions acdit = new AdditionalConditions(pcInof.WageQueryProgram.WQC_QueryCondition);
            // Here the content is a second-sale category code compared directly with
            // Pay_TwoPinsCategory, not an enum member name.
            string ProjectContent = pcInof.WageQueryProgram.WQC_ProjectContent;
            DataRow[] receiptList = WageStatisticsOrderReceiptRecordTable.Select(string.Format(" Pay_Category in('后期收款') and Pay_TwoPinsCategory='{1}'  and Pay_OpenSingle like '%{0}%' ", uEmployeeID,ProjectContent));
            SatisfactionScoreType stype = SatisfactionScoreType.None;
            // Only the film-selection second-sale content uses the second-sale rating. Other
            // contents carry no rating type.
            if (ProjectContent.ToUpper() == BLL_ErpSystemCategory.GetSysTemCategoryCode(SysTemCategoryCodeType.选片二销).ToUpper())
            {
                stype = SatisfactionScoreType.选片二次销售;
            }
            else
            {
                stype = SatisfactionScoreType.None;
            }
            foreach (DataRow row in receiptList)
            {
                string orderNumber = row["Pay_OrdNumber"].ToString();
                string _ViceNumber = "";
                // A DBNull sub-order number becomes an empty string.
                // GetPreOrderProcessPerformanceCommission then selects by main order number and
                // may resolve a type "1" order to its digital row.
                if (row["Pay_ViceNumber"] != null)
                {
                    _ViceNumber = row["Pay_ViceNumber"].ToString();
                }
                if (CheckFieldValueIsNull(row["PaidAmount"]) && VerifyPaymentMethodIsValid(row["Pay_PaymentMethod"].ToString(), acdit))
                {
                    DateTime collectionTime = ConvertToDateTime(row["Pay_CreateDatetime"]);
                    WageDataRowObj wModel = GetPreOrderProcessPerformanceCommission(orderNumber, _ViceNumber, collectionTime, acdit, stype);
                    if (wModel != null)
                    {
                        bool pass = true;
                        if (stype == SatisfactionScoreType.选片二次销售)
                        {
                            // The selling-amount threshold applies only to film-selection second
                            // sales and uses this employee's own receipts.
                            if (acdit.IsSelectionFilmsAmount)
                            {
                                decimal sPrice = GetOrderSelectionFilmsAmount(uEmployeeID,orderNumber, _ViceNumber);
                                if (!IsSelectionFilmsAmount(acdit, sPrice))
                                {
                                    pass = false;
                                }
                            }
                        }
                        if (pass)
                        {
                            wModel.ReceiptRow = row;
                            // The first id in Pay_OpenSingle takes the main share and any later id a deputy share.
                            bool isMain = row["Pay_OpenSingle"].ToString().ToLower().Trim(',').StartsWith(uEmployeeID.Trim().ToLower());
                            wModel.CurrentPerformance = MainAndDeputyPerformanceSplit(Convert.ToDecimal(row["PaidAmount"]), row["Pay_OpenSingle"].ToString().Trim(',').Split(',').Length, isMain, CommissionPercentageType.后期二次销售提成比例);
                            pcInof.Performance += wModel.CurrentPerformance;
                            pcInof.WageDataRowObjList.Add(wModel);
                        }
                    }
                }
            }
            pcInof.Commission = BLL_ErpWageCommissionSet.SumComputeResults(pcInof.WageQueryProgram.WQC_CommissionProgram, pcInof.Performance);
        }
        /// <summary>
        /// Collects the main order numbers of rows where the employee finished the given role's
        /// stage. Photography, makeup and guidance need PhotographyStatus 1 and a substring match
        /// in the lead or assistant column. Retouch roles need status 2 and an exact name.
        /// </summary>
        private string GetServicePersonnelRelatedOrderNumber(EarlyServiceType ProjectContent, string uEmployeeID)
        {
            StringBuilder orderNumber = new StringBuilder();
            DataRow[] orderList = null;
            if (WageStatisticsOrderTable != null)
            {
                string where = "";
                switch (ProjectContent)
                {
                    case EarlyServiceType.摄影:
                        where = string.Format(" PhotographyStatus=1 and (Ordpg_Photographer like '%{0}%' or Ordpg_PhotographyAssistant like '%{0}%')", uEmployeeID);
                        break;
                    case EarlyServiceType.化妆:
                        where = string.Format(" PhotographyStatus=1 and (Ordpg_MakeupArtist like '%{0}%' or Ordpg_MakeupAssistant like '%{0}%')", uEmployeeID);
                        break;
                    case EarlyServiceType.引导:
                        where = string.Format(" PhotographyStatus=1 and (Ordpg_BootDivision like '%{0}%' or Ordpg_BootDivisionAssistant like '%{0}%')", uEmployeeID);
                        break;
                    case EarlyServiceType.初修:
                        where = string.Format(" ordv_EarlyRepairStatus=2 and Ordv_EarlyRepairName='{0}'", uEmployeeID);
                        break;
                    case EarlyServiceType.精修:
                        where = string.Format(" Ordv_RefinementStatus=2 and Ordv_RefinementName='{0}'", uEmployeeID);
                        break;
                    case EarlyServiceType.设计:
                        where = string.Format(" Ordv_DesignerStatus=2 and Ordv_DesignerName='{0}'", uEmployeeID);
                        break;
                }
                // A role with no case leaves the filter empty, and DataTable.Select with an empty
                // filter returns every row.
                orderList = WageStatisticsOrderTable.Select(where);
            }
            foreach (DataRow item in orderList)
            {
                if (item["Ord_Number"] != null && item["Ord_Number"].ToString().Trim().Length > 0)
                {
                    // An order number repeats when several of its rows match. The in(...) list
                    // built from it later tolerates the repeats.
                    orderNumber.Append(item["Ord_Number"].ToString() + ",");
                }
            }
            // Order numbers are joined with commas and the trailing comma is trimmed. The result
            // is empty when nothing matches, and callers skip work in that case.
            return orderNumber.ToString().Trim(',').Trim();
        }
        /// <summary>
        /// 统计前期服务
        /// </summary>
        /// <param name="uEmployeeID"></param>
        private void ComputePreServicePerformanceCommission(PerformanceCommissionInfo pcInof, string uEmployeeID)
        {
            if (WageStatisticsOrderReceiptRecordTable == null)
                return;
            AdditionalConditions acdit = new AdditionalConditions(pcInof.WageQueryProgram.WQC_QueryCondition);
            // WQC_ProjectContent must parse to an EarlyServiceType member name or number, or
            // Enum.Parse throws.
            EarlyServiceType ProjectContent = (EarlyServiceType)Enum.Parse(typeof(EarlyServiceType), pcInof.WageQueryProgram.WQC_ProjectContent);
            // statusType is the employee's own stage. A content with no case keeps 已检索, which
            // fails the completion test for any row.
            OrderRelatedStatus statusType = OrderRelatedStatus.已检索;
            switch (ProjectContent)
            {
                case EarlyServiceType.摄影:
                case EarlyServiceType.化妆:
                case EarlyServiceType.引导:
                    statusType = OrderRelatedStatus.摄影状态;
                    break;
                case EarlyServiceType.初修:
                    statusType = OrderRelatedStatus.初修状态;
                    break;
                case EarlyServiceType.精修:
                    statusType = OrderRelatedStatus.精修状态;
                    break;
                case EarlyServiceType.设计:
                    statusType = OrderRelatedStatus.设计状态;
                    break;
            }
            string strOrderIDs = GetServicePersonnelRelatedOrderNumber(ProjectContent, uEmployeeID).Trim();
            if (!string.IsNullOrEmpty(strOrderIDs.Trim()))
            {
                // Turns "A,B" into in('A','B') for the receipt filter.
                string strOd = string.Format(" and Pay_OrdNumber in('{0}')", strOrderIDs.Replace(",", "','"));
                // Every deposit-type receipt of those orders is taken, whoever collected it, since
                // service staff are credited from the customer's payments rather than from their
                // own sales.
                DataRow[] receiptList = WageStatisticsOrderReceiptRecordTable.Select(string.Format(" Pay_Category in('预约收款','预约补款','全款') {0}", strOd));
                SatisfactionScoreType stype = GetPersonnelSatisfactionScoreType(ProjectContent);
                foreach (DataRow row in receiptList)
                {
                    string orderNumber = row["Pay_OrdNumber"].ToString();
                    if (CheckFieldValueIsNull(row["PaidAmount"]) && VerifyPaymentMethodIsValid(row["Pay_PaymentMethod"].ToString(), acdit))
                    {
                        decimal m_Payment = Convert.ToDecimal(row["PaidAmount"]);
                        DateTime paidTime = ConvertToDateTime(row["Pay_CreateDatetime"]);
                        // Re-selects only this order's rows that name the employee, using the same
                        // role filter that built the order-number list.
                        DataRow[] computeOrderList = GetServicePreOrderCollection(orderNumber, uEmployeeID, ProjectContent);
                        if (computeOrderList != null && computeOrderList.Length > 0)
                        {
                            // The order type is read once from the first row and decides, in the
                            // retouch branch, whether the payment is weighed by scene level.
                            string orderType = computeOrderList[0]["Ord_Type"].ToString();
                            foreach (DataRow servicesOrderRow in computeOrderList)
                            {
                                string _ViceNumber = servicesOrderRow["Ordv_ViceNumber"].ToString();
                                WageDataRowObj wModel = new WageDataRowObj();
                                wModel.OrderCustomer = servicesOrderRow;///项目信息
                                wModel.SatisfactionScore = GetOrderSatisfactionScore(_ViceNumber, stype);///满意度
                                wModel.ReceiptRow = row;
                                // With extra conditions the timing is checked inside
                                // VerifyQueryCondition, so this value is only read when there are
                                // none.
                                DateTime relatedTime = DateTime.Now.AddYears(100);
                                if (acdit.ISAdditionalCondition == false)
                                {
                                    // The stage time comes from this single row, so another
                                    // sub-order's later or missing stage does not affect this
                                    // line.
                                    relatedTime = GetOrderRelatedDateTime(statusType, new DataRow[] { servicesOrderRow });
                                }
                                // Each qualifying scene or sub-order row becomes its own wage line
                                // against the same receipt.
                                if ((acdit.ISAdditionalCondition == true && VerifyQueryCondition(statusType, new DataRow[] { servicesOrderRow }, acdit, paidTime, wModel.GetSatisfactionScore(), true))
                                    || (acdit.ISAdditionalCondition == false && GetOrderRelatedStatus(statusType, new DataRow[] { servicesOrderRow }) == true && ((VerifyTimeRange(relatedTime) == true && paidTime < EndDateTime.AddDays(1)) || (VerifyTimeRange(paidTime) == true && paidTime > relatedTime))))///确定是否满足查询条件
                                {
                                    switch (ProjectContent)
                                    {
                                        case EarlyServiceType.摄影:
                                        case EarlyServiceType.化妆:
                                        case EarlyServiceType.引导:
                                            // Scene levels for the whole order come from the level
                                            // statistics table. Without a row there, the receipt
                                            // gives this employee no line at all.
                                            OrderAttractionsRatingInfo aModel = GetOrderAttractionsRatingInfo(orderNumber);
                                            if (aModel != null)
                                            {
                                                DataRow[] personnelOrderList = GetPhotographerShootingAttractions(_ViceNumber, uEmployeeID, ProjectContent);
                                                if (personnelOrderList != null && personnelOrderList.Length > 0)
                                                {
                                                    string responsiblePosition = "";
                                                    decimal currentPerformance = 0.0m;
                                                    bool isMain = true;
                                                    // Example: a 900 payment with order levels one, two
                                                    // and three weighted 50, 30 and 20. An employee who
                                                    // worked alone on a level-one and a level-two scene
                                                    // gets 450 + 270 = 720 on this line.
                                                    foreach (var temp in personnelOrderList)
                                                    {
                                                        // Each of the employee's scenes first takes its
                                                        // scene-level share of the payment, and that share
                                                        // is then divided between lead and assistant.
                                                        decimal m_Performance = AttractionsRatingSplit(Convert.ToDecimal(m_Payment), temp["Ordpg_SightsLevel"].ToString(), aModel.Ordpg_SightsLevel.Split(','));
                                                        // The credit type is decided per scene row, so the
                                                        // same employee can be lead on one scene and
                                                        // assistant on another within one line.
                                                        DivisionCreditType divisionCredit = GetPersonnelDivisionCreditType(temp, uEmployeeID, ProjectContent);
                                                        CommissionPercentageType ctype = CommissionPercentageType.摄影提成比例;
                                                        switch (ProjectContent)
                                                        {
                                                            case EarlyServiceType.摄影:
                                                                ctype = CommissionPercentageType.摄影提成比例;
                                                                responsiblePosition = "摄影师";
                                                                break;
                                                            case EarlyServiceType.化妆:
                                                                ctype = CommissionPercentageType.化妆提成比例;
                                                                responsiblePosition = "化妆师";
                                                                break;
                                                            case EarlyServiceType.引导:
                                                                ctype = CommissionPercentageType.引导提成比例;
                                                                responsiblePosition = "引导师";
                                                                break;
                                                        }
                                                        // A sole worker keeps the scene share. The lead and
                                                        // the assistant split it as one main and one deputy,
                                                        // hence the count of 2.
                                                        switch (divisionCredit)
                                                        {
                                                            case DivisionCreditType.双摄师:
                                                                currentPerformance += m_Performance;
                                                                // The flag ends up true only when every scene
                                                                // credits this employee as assistant, and then "助理"
                                                                // is appended to the position.
                                                                isMain = false;
                                                                break;
                                                            case DivisionCreditType.主摄师:
                                                                // With main 60 and sub 40, a scene share of 300
                                                                // gives the lead 300 / (60 + 40) * 60 = 180 and the
                                                                // assistant 120.
                                                                currentPerformance += MainAndDeputyPerformanceSplit(m_Performance, 2, true, ctype);
                                                                isMain = false;
                                                                break;
                                                            case DivisionCreditType.副摄师:
                                                                currentPerformance += MainAndDeputyPerformanceSplit(m_Performance, 2, false, ctype);
                                                                break;
                                                        }
                                                    }
                                                    wModel.ResponsiblePosition = responsiblePosition;
                                                    if (isMain)
                                                    {
                                                        wModel.ResponsiblePosition = responsiblePosition + "助理";
                                                    }
                                                    wModel.CurrentPerformance = currentPerformance;
                                                    pcInof.Performance += wModel.CurrentPerformance;
                                                    pcInof.WageDataRowObjList.Add(wModel);
                                                }
                                            }
                                            break;
                                        default:
                                            string responsiblePosition2 = "";
                                            switch (ProjectContent)
                                            {
                                                case EarlyServiceType.初修:
                                                    responsiblePosition2 = "初修师";
                                                    break;
                                                case EarlyServiceType.精修:
                                                    responsiblePosition2 = "精修师";
                                                    break;
                                                case EarlyServiceType.设计:
                                                    responsiblePosition2 = "设计师";
                                                    break;
                                            }
                                            // Retouchers also need a scene-level row and a scene
                                            // row for this sub-order. For retouch roles
                                            // GetPhotographerShootingAttractions adds no person
                                            // filter, so any scene row of the sub-order qualifies.
                                            aModel = GetOrderAttractionsRatingInfo(orderNumber);
                                            if (aModel != null)
                                            {
                                                DataRow[] personnelOrderList = GetPhotographerShootingAttractions(_ViceNumber, uEmployeeID, ProjectContent);//取摄影订单集合的第一条
                                                if (personnelOrderList != null && personnelOrderList.Length > 0)
                                                {
                                                    decimal currentPerformance = 0.0m;
                                                    // For type "1" orders retouchers are credited by the
                                                    // scene level of their first scene row. Other order
                                                    // types give them the full payment.
                                                    if (orderType == "1")
                                                    {
                                                        currentPerformance = AttractionsRatingSplit(Convert.ToDecimal(m_Payment), personnelOrderList[0]["Ordpg_SightsLevel"].ToString(), aModel.Ordpg_SightsLevel.Split(','));
                                                    }
                                                    else
                                                    {
                                                        currentPerformance = m_Payment;
                                                    }
                                                    wModel.ResponsiblePosition = responsiblePosition2;
                                                    wModel.CurrentPerformance = currentPerformance;
                                                    pcInof.Performance += wModel.CurrentPerformance;
                                                    pcInof.WageDataRowObjList.Add(wModel);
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
            pcInof.Commission = BLL_ErpWageCommissionSet.SumComputeResults(pcInof.WageQueryProgram.WQC_CommissionProgram, pcInof.Performance);
        }
        /// <summary>
        /// 得到满足条件的订单集合
        /// </summary>
        /// <param name="orderNumber"></param>
        /// <param name="uEmployeeID"></param>
        /// <returns></returns>
        private DataRow[] GetServicePreOrderCollection(string orderNumber, string uEmployeeID, EarlyServiceType ProjectContent)
        {
            DataRow[] collection = null;
            if (WageStatisticsOrderTable != null)
            {
                // Uses the same role filters as the order-number list, narrowed to one order
                // number. A role with no case keeps only the order-number filter and returns every
                // row of the order.
                string where = string.Format("Ord_Number='{0}' ", orderNumber);
                switch (ProjectContent)
                {
                    case EarlyServiceType.摄影:
                        where = string.Format(where + " and PhotographyStatus=1 and (Ordpg_Photographer like '%{0}%' or Ordpg_PhotographyAssistant like '%{0}%')", uEmployeeID);
                        break;
                    case EarlyServiceType.化妆:
                        where = string.Format(where + " and PhotographyStatus=1 and (Ordpg_MakeupArtist like '%{0}%' or Ordpg_MakeupAssistant like '%{0}%')", uEmployeeID);
                        break;
                    case EarlyServiceType.引导:
                        where = string.Format(where + " and PhotographyStatus=1 and (Ordpg_BootDivision like '%{0}%' or Ordpg_BootDivisionAssistant like '%{0}%')", uEmployeeID);
                        break;
                    case EarlyServiceType.初修:
                        where = string.Format(where + " and ordv_EarlyRepairStatus=2 and Ordv_EarlyRepairName='{0}'", uEmployeeID);
                        break;
                    case EarlyServiceType.精修:
                        where = string.Format(where + " and Ordv_RefinementStatus=2 and Ordv_RefinementName='{0}'", uEmployeeID);
                        break;
                    case EarlyServiceType.设计:
                        where = string.Format(where + " and Ordv_DesignerStatus=2 and Ordv_DesignerName='{0}'", uEmployeeID);
                        break;
                }
                collection = WageStatisticsOrderTable.Select(where);
            }
            // Null when the order table is not loaded. Callers test for both null and an empty
            // result.
            return collection;
        }
        /// <summary>
        /// 得到满足条件的订单集合
        /// </summary>
        /// <param name="orderNumber"></param>
        /// <param name="uEmployeeID"></param>
        /// <returns></returns>
        private DataRow GetServiceLateOrderCollection(string orderNumber, string _ViceNumber, string uEmployeeID, LateServicesType ProjectContent)
        {
            DataRow[] collection = null;
            if (WageStatisticsOrderTable != null)
            {
                string where = "";
                //只有选片确认过的订单才统计后期服务
                if (string.IsNullOrEmpty(_ViceNumber))
                {
                    where = string.Format("Ord_Number='{0}' and Ordv_FilmSelectionStatus='1' ", orderNumber);
                }
                else
                {
                    where = string.Format("Ordv_ViceNumber='{0}' and Ordv_FilmSelectionStatus='1'  ", _ViceNumber);
                }
                // Front-desk staff are matched through OrdPe_OrdersPerson, photography roles
                // through the lead or assistant columns, and retouch roles by exact name. Beyond
                // the film-selection status, no stage completion is required here.
                switch (ProjectContent)
                {
                    case LateServicesType.门市:
                        where = string.Format(where + " and  OrdPe_OrdersPerson like '%{0}%'", uEmployeeID);
                        break;
                    case LateServicesType.摄影师:
                        where = string.Format(where + " and  (Ordpg_Photographer like '%{0}%' or Ordpg_PhotographyAssistant like '%{0}%')", uEmployeeID);
                        break;
                    case LateServicesType.化妆师:
                        where = string.Format(where + " and  (Ordpg_MakeupArtist like '%{0}%' or Ordpg_MakeupAssistant like '%{0}%')", uEmployeeID);
                        break;
                    case LateServicesType.引导师:
                        where = string.Format(where + " and (Ordpg_BootDivision like '%{0}%' or Ordpg_BootDivisionAssistant like '%{0}%')", uEmployeeID);
                        break;
                    case LateServicesType.修片初修师:
                        where = string.Format(where + " and  Ordv_EarlyRepairName='{0}'", uEmployeeID);
                        break;
                    case LateServicesType.修片精修师:
                        where = string.Format(where + " and  Ordv_RefinementName='{0}'", uEmployeeID);
                        break;
                    case LateServicesType.修片设计师:
                        where = string.Format(where + " and  Ordv_DesignerName='{0}'", uEmployeeID);
                        break;
                }
                collection = WageStatisticsOrderTable.Select(where);
                if (collection != null && collection.Length > 0)
                {
                    string orderType = collection[0]["Ord_Type"].ToString();
                    //如果为套系主订单，订单类别为分段式计价则需要在数码订单里找出数码师
                    DataRow vieItem = collection[0];
                    // Reassigning _ViceNumber changes only this method's local copy of the string.
                    // The caller takes the sub-order number from the returned row instead.
                    if (orderType == "1" && string.IsNullOrEmpty(_ViceNumber))
                    {
                        foreach (var item in collection)
                        {
                            if (item["Ordv_DigitalNumber"].ToString() == "1")
                            {
                                vieItem = item;
                                _ViceNumber = item["Ordv_ViceNumber"].ToString();
                                break;
                            }
                        }
                    }
                    // Returns a single representative row: the digital row for a type "1" order
                    // looked up without a sub-order number, otherwise the first match.
                    return vieItem;
                }
            }
            return null;
        }
        /// <summary>
        /// Builds the comma list of orders that passed film selection and involve the employee in
        /// the given after-sale role, in the same form as the early-service list. A role with no
        /// case matches every film-selected order.
        /// </summary>
        private string GetServicePersonnelLateRelatedOrderNumber(LateServicesType ProjectContent, string uEmployeeID)
        {
            StringBuilder orderNumber = new StringBuilder();
            DataRow[] orderList = null;
            if (WageStatisticsOrderTable != null)
            {
                string where = String.Format("Ordv_FilmSelectionStatus='1' ");
                switch (ProjectContent)
                {
                    case LateServicesType.门市:
                        where = string.Format(where + " and  OrdPe_OrdersPerson like '%{0}%'", uEmployeeID);
                        break;
                    case LateServicesType.摄影师:
                        where = string.Format(where + " and  (Ordpg_Photographer like '%{0}%' or Ordpg_PhotographyAssistant like '%{0}%')", uEmployeeID);
                        break;
                    case LateServicesType.化妆师:
                        where = string.Format(where + " and  (Ordpg_MakeupArtist like '%{0}%' or Ordpg_MakeupAssistant like '%{0}%')", uEmployeeID);
                        break;
                    case LateServicesType.引导师:
                        where = string.Format(where + " and (Ordpg_BootDivision like '%{0}%' or Ordpg_BootDivisionAssistant like '%{0}%')", uEmployeeID);
                        break;
                    case LateServicesType.修片初修师:
                        where = string.Format(where + " and  Ordv_EarlyRepairName='{0}'", uEmployeeID);
                        break;
                    case LateServicesType.修片精修师:
                        where = string.Format(where + " and  Ordv_RefinementName='{0}'", uEmployeeID);
                        break;
                    case LateServicesType.修片设计师:
                        where = string.Format(where + " and  Ordv_DesignerName='{0}'", uEmployeeID);
                        break;
                }
                orderList = WageStatisticsOrderTable.Select(where);
            }
            foreach (DataRow item in orderList)
            {
                if (item["Ord_Number"] != null && item["Ord_Number"].ToString().Trim().Length > 0)
                {
                    orderNumber.Append(item["Ord_Number"].ToString() + ",");
                }
            }
            return orderNumber.ToString().Trim(',').Trim();
        }
        /// <summary>
        /// Picks the rating mark for an after-sale role. Front-desk staff read the overall rating,
        /// and every other role reads the mark of its own role.
        /// </summary>
        private SatisfactionScoreType GetPersonnelSatisfactionScoreType(LateServicesType ProjectContent)
        {
            SatisfactionScoreType stype = SatisfactionScoreType.None;
            switch (ProjectContent)
            {
                case LateServicesType.门市:
                    stype = SatisfactionScoreType.总体满意度评价;
                    break;
                case LateServicesType.摄影师:
                    stype = SatisfactionScoreType.前期服务_摄影师;
                    break;
                case LateServicesType.化妆师:
                    stype = SatisfactionScoreType.前期服务_化妆师;
                    break;
                case LateServicesType.引导师:
                    stype = SatisfactionScoreType.前期服务_引导师;
                    break;
                case LateServicesType.修片初修师:
                    stype = SatisfactionScoreType.后期服务_修片初修师;
                    break;
                case LateServicesType.修片精修师:
                    stype = SatisfactionScoreType.后期服务_修片精修师;
                    break;
                case LateServicesType.修片设计师:
                    stype = SatisfactionScoreType.后期服务_修片设计师;
                    break;
            }
            return stype;
        }
        /// <summary>
        /// 获取服务人员满意度的评价类型
        /// </summary>
        /// <param name="ProjectContent"></param>
        /// <returns></returns>
        private SatisfactionScoreType GetPersonnelSatisfactionScoreType(EarlyServiceType ProjectContent)
        {
            // Retouch contents map to the 后期服务_ marks even when credited as early service.
            SatisfactionScoreType stype = SatisfactionScoreType.None;
            switch (ProjectContent)
            {
                case EarlyServiceType.摄影:
                    stype = SatisfactionScoreType.前期服务_摄影师;
                    break;
                case EarlyServiceType.化妆:
                    stype = SatisfactionScoreType.前期服务_化妆师;
                    break;
                case EarlyServiceType.引导:
                    stype = SatisfactionScoreType.前期服务_引导师;
                    break;
                case EarlyServiceType.初修:
                    stype = SatisfactionScoreType.后期服务_修片初修师;
                    break;
                case EarlyServiceType.精修:
                    stype = SatisfactionScoreType.后期服务_修片精修师;
                    break;
                case EarlyServiceType.设计:
                    stype = SatisfactionScoreType.后期服务_修片设计师;
                    break;
            }
            return stype;
        }
        /// <summary>
        /// 获取人员当前订单里任务提成人类型
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private DivisionCreditType GetPersonnelDivisionCreditType(DataRow row, string uEmployeeID, EarlyServiceType ProjectContent)
        {
            // Roles other than photography, makeup and guidance default to sole worker.
            DivisionCreditType divisionCredit = DivisionCreditType.双摄师;
            switch (ProjectContent)
            {
                case EarlyServiceType.摄影:
                    divisionCredit = GetPersonnelDivisionCreditType2(row, uEmployeeID, "Ordpg_Photographer", "Ordpg_PhotographyAssistant");
                    break;
                case EarlyServiceType.化妆:
                    divisionCredit = GetPersonnelDivisionCreditType2(row, uEmployeeID, "Ordpg_MakeupArtist", "Ordpg_MakeupAssistant");
                    break;
                case EarlyServiceType.引导:
                    divisionCredit = GetPersonnelDivisionCreditType2(row, uEmployeeID, "Ordpg_BootDivision", "Ordpg_BootDivisionAssistant");
                    break;
            }
            return divisionCredit;
        }
        /// <summary>
        /// 获取人员当前订单里任务提成人类型
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private DivisionCreditType GetPersonnelDivisionCreditType(DataRow row, string uEmployeeID, LateServicesType ProjectContent)
        {
            // After-sale version. Front-desk and retouch roles have no case and keep the
            // sole-worker default.
            DivisionCreditType divisionCredit = DivisionCreditType.双摄师;
            switch (ProjectContent)
            {
                case LateServicesType.摄影师:
                    divisionCredit = GetPersonnelDivisionCreditType2(row, uEmployeeID, "Ordpg_Photographer", "Ordpg_PhotographyAssistant");
                    break;
                case LateServicesType.化妆师:
                    divisionCredit = GetPersonnelDivisionCreditType2(row, uEmployeeID, "Ordpg_MakeupArtist", "Ordpg_MakeupAssistant");
                    break;
                case LateServicesType.引导师:
                    divisionCredit = GetPersonnelDivisionCreditType2(row, uEmployeeID, "Ordpg_BootDivision", "Ordpg_BootDivisionAssistant");
                    break;
            }
            return divisionCredit;
        }
        /// <summary>
        /// The employee id is compared with the whole trimmed column value, ignoring case. An
        /// employee found in neither column falls to the last branch and is also treated as
        /// assistant.
        /// </summary>
        private DivisionCreditType GetPersonnelDivisionCreditType2(DataRow row, string uEmployeeID, string fieldName, string fieldName2)
        {
            DivisionCreditType divisionCredit = DivisionCreditType.双摄师;
            // Sole when the lead field holds the employee and the assistant field is either empty
            // or the same employee. Lead when only the lead field matches. Otherwise the employee
            // is taken as the assistant.
            if ((CheckFieldValueIsNull(row[fieldName]) && row[fieldName].ToString().Trim().ToLower() == uEmployeeID.Trim().ToLower() && CheckFieldValueIsNull(row[fieldName2]) && row[fieldName2].ToString().Trim().ToLower() == uEmployeeID.Trim().ToLower())
                || (CheckFieldValueIsNull(row[fieldName]) && row[fieldName].ToString().Trim().ToLower() == uEmployeeID.Trim().ToLower() && CheckFieldValueIsNull(row[fieldName2]) == false))
            {
                divisionCredit = DivisionCreditType.双摄师;
            }
            else if (CheckFieldValueIsNull(row[fieldName]) && row[fieldName].ToString().Trim().ToLower() == uEmployeeID.Trim().ToLower())
            {
                divisionCredit = DivisionCreditType.主摄师;
            }
            else
            {
                divisionCredit = DivisionCreditType.副摄师;
            }
            return divisionCredit;
        }
        /// <summary>
        /// 得到摄影人员对应的景点集合
        /// </summary>
        /// <param name="_ViceNumber"></param>
        /// <param name="uEmployeeID"></param>
        /// <returns></returns>
        private DataRow[] GetPhotographerShootingAttractions(string _ViceNumber, string uEmployeeID, EarlyServiceType ProjectContent)
        {
            // Tests the backing field of AttractionsPersonnelStatisticsTable. A table that is not
            // loaded gives null.
            if (_AttractionsPersonnelStatisticsTable != null)
            {
                DataRow[] collection = null;
                // Scene rows are matched by sub-order number and exact employee id in either the
                // lead or the assistant column.
                string where = string.Format("Ordpg_ViceNumber='{0}'", _ViceNumber);
                switch (ProjectContent)
                {
                    case EarlyServiceType.摄影:
                        where = string.Format("{0} and (Ordpg_Photographer='{1}' or Ordpg_PhotographyAssistant='{2}')", where, uEmployeeID, uEmployeeID);
                        break;
                    case EarlyServiceType.化妆:
                        where = string.Format("{0} and (Ordpg_MakeupArtist='{1}' or Ordpg_MakeupAssistant='{2}')", where, uEmployeeID, uEmployeeID);
                        break;
                    case EarlyServiceType.引导:
                        where = string.Format("{0} and (Ordpg_BootDivision='{1}' or Ordpg_BootDivisionAssistant='{2}')", where, uEmployeeID, uEmployeeID);
                        break;
                }
                collection = AttractionsPersonnelStatisticsTable.Select(where);
                if (collection != null && collection.Length > 0)
                {
                    return collection;
                }
            }
            // Returns null rather than an empty array when nothing matches, so callers test for
            // both.
            return null;
        }
        /// <summary>
        /// After-sale twin of the method above. Front-desk and retouch contents add no person
        /// filter and return every scene row of the sub-order.
        /// </summary>
        private DataRow[] GetPhotographerShootingAttractions(string _ViceNumber, string uEmployeeID, LateServicesType ProjectContent)
        {
            if (_AttractionsPersonnelStatisticsTable != null)
            {
                DataRow[] collection = null;
                string where = string.Format("Ordpg_ViceNumber='{0}'", _ViceNumber);
                switch (ProjectContent)
                {
                    case LateServicesType.摄影师:
                        where = string.Format("{0} and (Ordpg_Photographer='{1}' or Ordpg_PhotographyAssistant='{2}')", where, uEmployeeID, uEmployeeID);
                        break;
                    case LateServicesType.化妆师:
                        where = string.Format("{0} and (Ordpg_MakeupArtist='{1}' or Ordpg_MakeupAssistant='{2}')", where, uEmployeeID, uEmployeeID);
                        break;
                    case LateServicesType.引导师:
                        where = string.Format("{0} and (Ordpg_BootDivision='{1}' or Ordpg_BootDivisionAssistant='{2}')", where, uEmployeeID, uEmployeeID);
                        break;
                }
                collection = AttractionsPersonnelStatisticsTable.Select(where);
                if (collection != null && collection.Length > 0)
                {
                    return collection;
                }
            }
            return null;
        }
        /// <summary>
        /// 得到订单相关景点对象
        /// </summary>
        /// <param name="orderNumber"></param>
        /// <returns></returns>
        private OrderAttractionsRatingInfo GetOrderAttractionsRatingInfo(string orderNumber)
        {
            OrderAttractionsRatingInfo oiInfo = null;
            if (_AttractionsLevelStatisticsTable != null)
            {
                // The aggregated scene levels of an order are read from the first matching row.
                DataRow[] dr = _AttractionsLevelStatisticsTable.Select(string.Format("Ordpg_Number='{0}'", orderNumber));
                if (dr != null && dr.Length > 0)
                {
                    // Built from the first matching row. Callers split its Ordpg_SightsLevel on
                    // commas to get the level list that AttractionsRatingSplit weighs against.
                    oiInfo = new OrderAttractionsRatingInfo(dr[0]);
                }
            }
            return oiInfo;
        }
        /// <summary>
        /// 统计后期服务
        /// </summary>
        /// <param name="uEmployeeID"></param>
        private void ComputeLateServicePerformanceCommission(PerformanceCommissionInfo pcInof, string uEmployeeID)
        {
            if (WageStatisticsOrderReceiptRecordTable == null)
                return;
            AdditionalConditions acdit = new AdditionalConditions(pcInof.WageQueryProgram.WQC_QueryCondition);
            LateServicesType ProjectContent = (LateServicesType)Enum.Parse(typeof(LateServicesType), pcInof.WageQueryProgram.WQC_ProjectContent);
            // Only orders past film selection with the employee in the chosen role are considered.
            // An empty list skips straight to the commission step with zero performance.
            string strOrderIDs = GetServicePersonnelLateRelatedOrderNumber(ProjectContent, uEmployeeID).Trim();
            if (!string.IsNullOrEmpty(strOrderIDs.Trim()))
            {
                string strOd = string.Format(" and Pay_OrdNumber in('{0}')", strOrderIDs.Replace(",", "','"));
                // After-sale service is credited only from film-selection second-sale receipts.
                DataRow[] receiptList = WageStatisticsOrderReceiptRecordTable.Select(string.Format(" Pay_Category in('后期收款') and Pay_TwoPinsCategory='{0}' {1}", BLL_ErpSystemCategory.GetSysTemCategoryCode(SysTemCategoryCodeType.选片二销), strOd));
                SatisfactionScoreType stype = GetPersonnelSatisfactionScoreType(ProjectContent);
                foreach (DataRow row in receiptList)
                {
                    string orderNumber = row["Pay_OrdNumber"].ToString();
                    string _ViceNumber = "";
                    if (row["Pay_ViceNumber"] != null)
                    {
                        _ViceNumber = row["Pay_ViceNumber"].ToString();
                    }
                    if (CheckFieldValueIsNull(row["PaidAmount"]) && VerifyPaymentMethodIsValid(row["Pay_PaymentMethod"].ToString(), acdit))
                    {
                        decimal m_Payment = Convert.ToDecimal(row["PaidAmount"]);
                        DateTime paidTime = ConvertToDateTime(row["Pay_CreateDatetime"]);
                        // Passing the receipt's sub-order number narrows the match to that
                        // sub-order. With none, the whole order is used and a type "1" order
                        // resolves to its digital row.
                        DataRow orderCol = GetServiceLateOrderCollection(orderNumber, _ViceNumber, uEmployeeID, ProjectContent);
                        if (orderCol != null)
                        {
                            string orderType = orderCol["Ord_Type"].ToString();                              
                            // Ratings and scene lookups use the sub-order number of the resolved
                            // row, not the one on the receipt.
                            string _ViceNumber2 = orderCol["Ordv_ViceNumber"].ToString();                          
                            WageDataRowObj wModel = new WageDataRowObj();
                            wModel.OrderCustomer = orderCol;///项目信息
                            wModel.SatisfactionScore = GetOrderSatisfactionScore(_ViceNumber2, stype);///满意度
                            wModel.ReceiptRow = row;

                            // With extra conditions, the stage filter and timing are checked
                            // against this single row, with film selection as the employee stage.
                            // Without them only the payment time matters.
                            if ((acdit.ISAdditionalCondition == true && VerifyQueryCondition(OrderRelatedStatus.选片状态, new DataRow[] { orderCol }, acdit, paidTime, wModel.GetSatisfactionScore()))
                                || (acdit.ISAdditionalCondition == false && VerifyTimeRange(paidTime) == true))///确定是否满足查询条件
                            {
                                if (acdit.IsSelectionFilmsAmount)
                                {
                                    // For after-sale service the selling threshold counts receipts
                                    // from every salesperson on the order.
                                    decimal sPrice = GetOrderSelectionFilmsAmount("", orderNumber, _ViceNumber);
                                    if (!IsSelectionFilmsAmount(acdit, sPrice))
                                    {
                                        // Below the selling threshold this receipt is skipped for
                                        // the employee, with no wage line.
                                        continue;
                                    }
                                }
                                string responsiblePosition = "";
                                decimal currentPerformance = 0.0m;
                                // Retouch roles keep this default percentage type, but it is never
                                // applied because they take the whole payment below.
                                CommissionPercentageType percentageType = CommissionPercentageType.店面提成比例;
                                switch (ProjectContent)
                                {
                                    case LateServicesType.门市:
                                        responsiblePosition = "门市";
                                        percentageType = CommissionPercentageType.店面提成比例;
                                        break;
                                    case LateServicesType.摄影师:
                                        responsiblePosition = "摄影师";
                                        percentageType = CommissionPercentageType.摄影提成比例;
                                        break;
                                    case LateServicesType.化妆师:
                                        responsiblePosition = "化妆师";
                                        percentageType = CommissionPercentageType.化妆提成比例;
                                        break;
                                    case LateServicesType.引导师:
                                        responsiblePosition = "引导师";
                                        percentageType = CommissionPercentageType.引导提成比例;
                                        break;
                                    case LateServicesType.修片初修师:
                                        responsiblePosition = "初修师";
                                        break;
                                    case LateServicesType.修片精修师:
                                        responsiblePosition = "精修师";
                                        break;
                                    case LateServicesType.修片设计师:
                                        responsiblePosition = "设计师";
                                        break;
                                }
                                if (ProjectContent == LateServicesType.门市)
                                {
                                    bool isMain = true;
                                    // The first id in OrdPe_OrdersPerson is the main front-desk
                                    // person. The split uses that list rather than the receipt's.
                                    if (orderCol["OrdPe_OrdersPerson"].ToString().Trim(',').Trim().ToLower().StartsWith(uEmployeeID.ToLower().Trim()))
                                    {
                                        isMain = true;
                                    }
                                    else
                                    {
                                        isMain = false;
                                    }
                                    // Example: with two people listed and percentages of 60 and
                                    // 40, the first-listed person gets 600 of a 1000 payment and
                                    // the other 400.
                                    currentPerformance = MainAndDeputyPerformanceSplit(m_Payment, orderCol["OrdPe_OrdersPerson"].ToString().Trim(',').Split(',').Length, isMain, percentageType);
                                }
                                else
                                {
                                    if (ProjectContent == LateServicesType.摄影师 || ProjectContent == LateServicesType.化妆师 || ProjectContent == LateServicesType.引导师)
                                    {
                                        DataRow[] personnelOrderList = GetPhotographerShootingAttractions(_ViceNumber2, uEmployeeID, ProjectContent);
                                        // If no scene row names the employee in that sub-order, or
                                        // the order has no level row, the line is still added with
                                        // zero performance.
                                        if (personnelOrderList != null && personnelOrderList.Length > 0)
                                        {
                                            // Type "1" orders credit the full payment by the
                                            // credit type of the first scene row. Other types
                                            // split the payment by scene level per scene.
                                            if (orderType == "1")
                                            {
                                                switch (GetPersonnelDivisionCreditType(personnelOrderList[0], uEmployeeID, ProjectContent))
                                                {
                                                    case DivisionCreditType.双摄师:
                                                        currentPerformance = m_Payment;
                                                        break;
                                                    case DivisionCreditType.主摄师:
                                                        currentPerformance = MainAndDeputyPerformanceSplit(m_Payment, 2, true, percentageType);
                                                        break;
                                                    case DivisionCreditType.副摄师:
                                                        currentPerformance = MainAndDeputyPerformanceSplit(m_Payment, 2, false, percentageType);
                                                        responsiblePosition += "助理";
                                                        break;
                                                }
                                            }
                                            else
                                            {
                                                OrderAttractionsRatingInfo atModel = GetOrderAttractionsRatingInfo(orderNumber);
                                                if (atModel != null)
                                                {
                                                    bool isMain = true;
                                                    foreach (var temp in personnelOrderList)
                                                    {
                                                        decimal m_Performance = AttractionsRatingSplit(Convert.ToDecimal(m_Payment), temp["Ordpg_SightsLevel"].ToString(), atModel.Ordpg_SightsLevel.Split(','));
                                                        switch (GetPersonnelDivisionCreditType(temp, uEmployeeID, ProjectContent))
                                                        {
                                                            case DivisionCreditType.双摄师:
                                                                currentPerformance += m_Performance;
                                                                isMain = false;
                                                                break;
                                                            case DivisionCreditType.主摄师:
                                                                currentPerformance += MainAndDeputyPerformanceSplit(m_Performance, 2, true, percentageType);
                                                                isMain = false;
                                                                break;
                                                            case DivisionCreditType.副摄师:
                                                                currentPerformance += MainAndDeputyPerformanceSplit(m_Performance, 2, false, percentageType);
                                                                break;
                                                        }
                                                    }
                                                    if (isMain)
                                                    {
                                                        responsiblePosition += "助理";
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Retouch roles get the whole payment with no split.
                                        currentPerformance = m_Payment;
                                    }
                                }
                                wModel.ResponsiblePosition = responsiblePosition;
                                wModel.CurrentPerformance = currentPerformance;
                                pcInof.Performance += wModel.CurrentPerformance;
                                pcInof.WageDataRowObjList.Add(wModel);
                            }
                        }
                    }
                }
            }
            pcInof.Commission = BLL_ErpWageCommissionSet.SumComputeResults(pcInof.WageQueryProgram.WQC_CommissionProgram, pcInof.Performance);
        }
        #endregion
        /// <summary>
        /// 统计其他消费记录
        /// </summary>
        /// <param name="uEmployeeID"></param>
        private void ComputeOtherPerformanceCommission(PerformanceCommissionInfo pcInof, string uEmployeeID)
        {
            if (OtherConsumptionRecordTable == null)
                return;
            // A consumption category code, compared directly with Tsorder_Category.
            string ProjectContent = pcInof.WageQueryProgram.WQC_ProjectContent;
            AdditionalConditions acdit = new AdditionalConditions(pcInof.WageQueryProgram.WQC_QueryCondition);
            DataRow[] Collection = OtherConsumptionRecordTable.Select(string.Format(" Pay_Category in('后期收款') and Tsorder_Category='{1}'  and Pay_OpenSingle like '%{0}%' ", uEmployeeID, ProjectContent));

            // Other consumption counts only after-sale receipts of the configured category whose
            // payment time is in the range.
            if (Collection != null && Collection.Length > 0)
            {
                foreach (DataRow row in Collection)
                {
                    if (CheckFieldValueIsNull(row["PaidAmount"]) && VerifyPaymentMethodIsValid(row["Pay_PaymentMethod"].ToString(), acdit))
                    {
                        decimal m_Payment = Convert.ToDecimal(row["PaidAmount"]);
                        DateTime m_CollectionTime = ConvertToDateTime(row["Pay_CreateDatetime"]);
                        if (VerifyTimeRange(m_CollectionTime))
                        {
                            WageDataRowObj wModel = new WageDataRowObj();
                            wModel.ReceiptRow = row;

                            bool isMain = true;
                            // As with bookings, the first id in Pay_OpenSingle is the main order
                            // taker and any later id a deputy.
                            if (row["Pay_OpenSingle"].ToString().ToLower().Trim(',').StartsWith(uEmployeeID.Trim().ToLower()))
                            {
                                isMain = true;
                                wModel.ResponsiblePosition = "主接单人";
                            }
                            else
                            {
                                isMain = false;
                                wModel.ResponsiblePosition = "副接单人";
                            }
                            wModel.ReceiptRow = row;

                            // Split with the 后期二次销售 percentages, the same set used for after-sale
                            // receipts.
                            wModel.CurrentPerformance = MainAndDeputyPerformanceSplit(m_Payment, row["Pay_OpenSingle"].ToString().Trim(',').Split(',').Length, isMain, CommissionPercentageType.后期二次销售提成比例);
                            pcInof.Performance += wModel.CurrentPerformance;
                            pcInof.WageDataRowObjList.Add(wModel);
                        }
                    }
                }
            }
            pcInof.Commission = BLL_ErpWageCommissionSet.SumComputeResults(pcInof.WageQueryProgram.WQC_CommissionProgram, pcInof.Performance);
        }
        /// <summary>
        /// 统计计件提成
        /// </summary>
        /// <param name="uEmployeeID"></param>
        private void ComputePiecePerformanceCommission(PerformanceCommissionInfo pcInof, string uEmployeeID)
        {
            if (PieceCommissionRecordTable == null)
                return;
            // Records are matched by the exact digital-worker id. The rate-times-quantity amount
            // is credited whole, with no split.
            DataRow[] Collection = PieceCommissionRecordTable.Select(string.Format(" Pcr_DigitalDivision='{0}' ", uEmployeeID));
            if (Collection != null && Collection.Length > 0)
            {
                foreach (DataRow row in Collection)
                {
                    // A piece amount is empty when the completed content has no configured rate,
                    // and such rows are skipped.
                    if (CheckFieldValueIsNull(row["sum_Percentage"]))
                    {
                        decimal m_Payment = Convert.ToDecimal(row["sum_Percentage"]);
                        // Pcr_Date, not the record's creation time, decides which period a piece
                        // belongs to.
                        DateTime m_CreateDatetime = ConvertToDateTime(row["Pcr_Date"]);
                        if (VerifyTimeRange(m_CreateDatetime))
                        {
                            WageDataRowObj wModel = new WageDataRowObj();
                            wModel.ReceiptRow = row;
                            wModel.ResponsiblePosition = "数码师(提成人)";
                            wModel.ReceiptRow = row;
                            wModel.CurrentPerformance = m_Payment;
                            pcInof.Performance += wModel.CurrentPerformance;
                            pcInof.WageDataRowObjList.Add(wModel);
                        }
                    }
                }
            }
            // Piece work pays the summed rate × quantity directly, without a commission program.
            pcInof.Commission = pcInof.Performance;
        }
        /// <summary>
        /// 统计婚纱立体销售订单
        /// </summary>
        /// <param name="uEmployeeID"></param>
        private void ComputeDressRentalPerformanceCommission(PerformanceCommissionInfo pcInof, string uEmployeeID)
        {
            if (DressRentalRecordsTable == null)
                return;
            // ProjectContent parses to a DressRentalType. Its integer value is matched against
            // Dsro_Type, and the loading query keeps only types below 2.
            DressRentalType ProjectContent = (DressRentalType)Enum.Parse(typeof(DressRentalType), pcInof.WageQueryProgram.WQC_ProjectContent);
            // The rental type is compared by its enum's integer value.
            DataRow[] Collection = DressRentalRecordsTable.Select(string.Format(" Pay_Category in('后期收款') and Dsro_Type='{1}'  and Pay_OpenSingle like '%{0}%' ", uEmployeeID, ((int)ProjectContent)).ToString());

            if (Collection != null && Collection.Length > 0)
            {
                AdditionalConditions acdit = new AdditionalConditions(pcInof.WageQueryProgram.WQC_QueryCondition);
                foreach (DataRow row in Collection)
                {
                    if (CheckFieldValueIsNull(row["PaidAmount"]) && VerifyPaymentMethodIsValid(row["Pay_PaymentMethod"].ToString(), acdit))
                    {
                        decimal m_Payment = Convert.ToDecimal(row["PaidAmount"]);
                        DateTime m_CollectionTime = ConvertToDateTime(row["Pay_CreateDatetime"]);
                        if (VerifyTimeRange(m_CollectionTime))
                        {
                            WageDataRowObj wModel = new WageDataRowObj();
                            wModel.ReceiptRow = row;
                            // Every matching employee is credited the full net payment, with no
                            // main and deputy split.
                            wModel.ResponsiblePosition = "接单人";
                            wModel.ReceiptRow = row;
                            wModel.CurrentPerformance = m_Payment;
                            pcInof.Performance += wModel.CurrentPerformance;
                            pcInof.WageDataRowObjList.Add(wModel);
                        }
                    }
                }
            }
            pcInof.Commission = BLL_ErpWageCommissionSet.SumComputeResults(pcInof.WageQueryProgram.WQC_CommissionProgram, pcInof.Performance);
        }
        /// <summary>
        /// 统计会员充值记录
        /// </summary>
        /// <param name="uEmployeeID"></param>
        private void ComputeMemberRechargePerformanceCommission(PerformanceCommissionInfo pcInof, string uEmployeeID)
        {
            if (MemberCardRechargeRecordTable == null)
                return;
            // Order persons are matched by substring. The first id listed is taken as main for the
            // split below.
            DataRow[] Collection = MemberCardRechargeRecordTable.Select(string.Format(" Mcrr_OrderPerson like '%{0}%' ", uEmployeeID));

            if (Collection != null && Collection.Length > 0)
            {
                AdditionalConditions acdit = new AdditionalConditions(pcInof.WageQueryProgram.WQC_QueryCondition);
                foreach (DataRow row in Collection)
                {
                    if (CheckFieldValueIsNull(row["Mcrr_RechargeAmount"]) && VerifyPaymentMethodIsValid(row["Mcrr_PaymentMethod"].ToString(), acdit))
                    {
                        decimal m_Payment = Convert.ToDecimal(row["Mcrr_RechargeAmount"]);
                        // The recharge's creation time decides the period. A blank time becomes
                        // the null date, which falls outside any normal range.
                        DateTime m_CreateDatetime = ConvertToDateTime(row["Mcrr_CreateDatetime"]);
                        if (VerifyTimeRange(m_CreateDatetime))
                        {
                            WageDataRowObj wModel = new WageDataRowObj();

                            bool isMain = true;
                            if (row["Mcrr_OrderPerson"].ToString().ToLower().Trim(',').StartsWith(uEmployeeID.Trim().ToLower()))
                            {
                                isMain = true;
                                wModel.ResponsiblePosition = "主接单人";
                            }
                            else
                            {
                                isMain = false;
                                wModel.ResponsiblePosition = "副接单人";
                            }
                            // Recharges are split among the listed order persons using the
                            // member-transfer percentages.
                            wModel.CurrentPerformance = MainAndDeputyPerformanceSplit(m_Payment, row["Mcrr_OrderPerson"].ToString().Trim(',').Split(',').Length, isMain, CommissionPercentageType.会员转单提成比例);
                            wModel.ReceiptRow = row;
                            pcInof.Performance += wModel.CurrentPerformance;
                            pcInof.WageDataRowObjList.Add(wModel);
                        }
                    }
                }
            }
            pcInof.Commission = BLL_ErpWageCommissionSet.SumComputeResults(pcInof.WageQueryProgram.WQC_CommissionProgram, pcInof.Performance);
        }
        /// <summary>
        /// 统计会员卡项消费
        /// </summary>
        /// <param name="uEmployeeID"></param>
        private void ComputeMemberCarRechargePerformanceCommission(PerformanceCommissionInfo pcInof, string uEmployeeID)
        {
            if (MemberCardPaymentRecordTable == null)
                return;
            // Card payments match the order person exactly and are credited in full to that one
            // person.
            DataRow[] Collection = MemberCardPaymentRecordTable.Select(string.Format(" Mcpt_OrderPerson='{0}' ", uEmployeeID));
            if (Collection != null && Collection.Length > 0)
            {
                AdditionalConditions acdit = new AdditionalConditions(pcInof.WageQueryProgram.WQC_QueryCondition);
                foreach (DataRow row in Collection)
                {
                    if (CheckFieldValueIsNull(row["Mcpt_PaymentAmount"]) && VerifyPaymentMethodIsValid(row["Mcpt_PaymentMethod"].ToString(), acdit))
                    {
                        // Credited whole to the single order person, but the card payment method
                        // still goes through the 代金券 and whitelist check.
                        decimal m_Payment = Convert.ToDecimal(row["Mcpt_PaymentAmount"]);
                        DateTime m_CreateDatetime = ConvertToDateTime(row["Mcpt_CreateDatetime"]);
                        if (VerifyTimeRange(m_CreateDatetime))
                        {
                            WageDataRowObj wModel = new WageDataRowObj();
                            wModel.ReceiptRow = row;
                            wModel.ResponsiblePosition = "接单人";
                            wModel.ReceiptRow = row;
                            wModel.CurrentPerformance = m_Payment;
                            pcInof.Performance += wModel.CurrentPerformance;
                            pcInof.WageDataRowObjList.Add(wModel);
                        }
                    }
                }
            }
            pcInof.Commission = BLL_ErpWageCommissionSet.SumComputeResults(pcInof.WageQueryProgram.WQC_CommissionProgram, pcInof.Performance);
        }
        #region 存储过程获取数据库数据
        /// <summary>
        /// 通过存储过程获取服务端的原始数据
        /// </summary>
        /// <param name="datatimeStar"></param>
        /// <param name="datatimeEnd"></param>
        /// <param name="queryStore">0表示门市1-N多门市</param>
        /// <returns></returns>
        public static DataTable GetPROCE_WageStatisticsOrder(DateTime datatimeStar, DateTime datatimeEnd, QueryStoreList queryStore)
        {
            // Order rows from the stored procedure, filtered by the joined store list passed as
            // @storeID.
            return GetWageStatisticsOrderRelated(datatimeStar, datatimeEnd, queryStore, "PROCE_WageStatisticsOrder");
        }
        public static DataTable GetPROCE_WageStatisticsOrderReceiptRecord(DateTime datatimeStar, DateTime datatimeEnd, QueryStoreList queryStore)
        {
            return GetWageStatisticsOrderRelated(datatimeStar, datatimeEnd, queryStore, "PROCE_WageStatisticsOrderReceiptRecord");
        }
        public static DataTable GetPROCE_WageStatisticsSatisfactionScore(DateTime datatimeStar, DateTime datatimeEnd)
        {
            return GetWageStatisticsOrderRelated(datatimeStar, datatimeEnd, null, "PROCE_WageStatisticsSatisfactionScore");
        }
        /// <summary>
        /// 获取服务器端的原始数据
        /// </summary>
        /// <param name="datatimeStar"></param>
        /// <param name="datatimeEnd"></param>
        /// <param name="queryStore"></param>
        /// <returns></returns>
        public static DataTable GetWageStatisticsOrderRelated(DateTime datatimeStar, DateTime datatimeEnd, QueryStoreList queryStore, string storedProcedures)
        {
            List<SqlParameter> list = new List<SqlParameter>();
            list.Add(new SqlParameter("@datatimeStar", datatimeStar));
            // The procedures receive the day after the end date, which matches the inclusive end
            // used elsewhere.
            list.Add(new SqlParameter("@datatimeEnd", datatimeEnd.AddDays(1)));
            // The satisfaction procedure takes no store parameter, so ratings are loaded for all
            // stores.
            if (storedProcedures.ToLower() != "PROCE_WageStatisticsSatisfactionScore".ToLower())
            {
                list.Add(new SqlParameter("@storeID", GetQueryStoreList(queryStore)));
            }
            DataSet ds = SQLHelper.RunProcedure(storedProcedures, list.ToArray(), storedProcedures);
            // The first result table is returned, or null when the procedure yields no table.
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            return null;
        }
        /// <summary>
        /// 拼接商贸编号字符串
        /// </summary>
        /// <param name="queryStore"></param>
        /// <returns></returns>
        public static string GetQueryStoreList(QueryStoreList queryStore)
        {
            StringBuilder storeList = new StringBuilder();
            if (queryStore != null)
            {
                if (queryStore.QueryType == 1)
                {
                    // Example: stores A and O'B become 'A','O''B'. Blank store ids are skipped.
                    foreach (QueryStoreInfo storeItem in queryStore.QueryStoreInfoList)
                    {
                        if (!string.IsNullOrEmpty(storeItem.DividedShop))
                        {
                            // Each store id is quoted with embedded quotes doubled, so the list
                            // can be dropped straight into an SQL in(...).
                            storeList.Append("'" + storeItem.DividedShop.Trim().Replace("'", "''") + "',");
                        }
                    }
                }
            }
            // Query type 1 builds the store list and any other type yields an empty list. Callers
            // then add no store filter and so cover every store.
            return storeList.ToString().Trim(',');
        }
        /// <summary>
        /// 将日期拼接到sql中
        /// </summary>
        /// <param name="datatimeStar"></param>
        /// <param name="datatimeEnd"></param>
        /// <returns></returns>
        private static string GetDateTimeString(DateTime datatimeStar, DateTime datatimeEnd)
        {
            // Gathers each order's creation, stage and deposit times. An order counts as related
            // to the range if any of those times falls inside it.
            string sqlstr = "with ord as(" +
                "select Ord_Number as ordNumber,Ord_CreateDateTime as RDateTime "
                + "from dbo.tb_ErpOrder where Ord_Class=1 " +
                "UNION select  Ordpg_Number as ordNumber,max(Ordpg_PhotographyTime) as RDateTime" +
                " from dbo.tb_ErpOrdersPhotography where Ordpg_PhotographyTime>0 group by Ordpg_Number "
                + "  UNION select Ordv_Number as ordNumber,max(Ordv_EarlyRepairTime) as RDateTime "
                + "from dbo.tb_ErpOrderDigital where Ordv_EarlyRepairTime>0 group by Ordv_Number"
                + "  UNION select Ordv_Number as ordNumber,max(Ordv_FilmSelectionTime) as RDateTime"
                + " from dbo.tb_ErpOrderDigital where Ordv_FilmSelectionTime>0 group by Ordv_Number"
                + "  UNION select Ordv_Number as ordNumber,max(Ordv_DesignerTime) as RDateTime "
                + "from dbo.tb_ErpOrderDigital where Ordv_DesignerTime>0 group by Ordv_Number"
                + "  UNION select Ordv_Number as ordNumber,max(Ordv_RefinementTime) as RDateTime"
                + " from dbo.tb_ErpOrderDigital where Ordv_RefinementTime>0 group by Ordv_Number"
                + "  UNION select  OPlist_OrderNumber as ordNumber,  max(OPlist_PickupTime) as RDateTime "
                + " from [tb_ErpOrderProductList]  where OPlist_Type =2 and OPlist_PickupTime>0 " +
                " group by OPlist_OrderNumber" +
                "  UNION select Pay_OrdNumber as ordNumber,Pay_CreateDatetime as RDateTime "
                + "from [dbo].[tb_ErpPayment]"
                + "  where Pay_Type =0"
                + ")"
                + "  ,orderList as"
                + "(select ordNumber from ord where RDateTime>='" + datatimeStar.ToString("yyyy-MM-dd") + "' and RDateTime<'" + datatimeEnd.AddDays(1).ToString("yyyy-MM-dd") + "' group by ordNumber)";

            // Returns only the CTE prefix. The caller has to append a statement that reads from
            // orderList in the same batch. RDateTime uses the same half-open day range as
            // VerifyTimeRange.
            return sqlstr;
        }
        /// <summary>
        /// 获取在当前时间范围内关联的项目计数
        /// </summary>
        /// <param name="datatimeStar"></param>
        /// <param name="datatimeEnd"></param>
        /// <param name="queryStore">商贸编号</param>
        /// <returns></returns>
        public static DataTable GetRelatedOrderCount(DateTime datatimeStar, DateTime datatimeEnd, QueryStoreList queryStore)
        {
            // The store list is built twice. The first result only decides whether a store filter
            // is added.
            string storeID = GetQueryStoreList(queryStore).Trim();
            if (!string.IsNullOrEmpty(storeID))
            {
                storeID = " and Ord_DividedShop in (" + GetQueryStoreList(queryStore) + ") ";
            }
            string sqlstr = GetDateTimeString(datatimeStar, datatimeEnd)
                 + " select Ord_Type,count(1)  as sumCount " +
                 " from dbo.tb_ErpOrder where Ord_Class=1  " + storeID + " and Ord_Number in(select ordNumber from orderList) group by Ord_Type  ";
            return SQLHelper.Query(sqlstr).Tables[0];
        }
        /// <summary>
        /// 获取创建时间在当前时间范围内的项目计数
        /// </summary>
        /// <param name="datatimeStar"></param>
        /// <param name="datatimeEnd"></param>
        /// <param name="queryStore">商贸编号</param>
        /// <returns></returns>
        public static DataTable GetCurrentRelatedOrderCount(DateTime datatimeStar, DateTime datatimeEnd, QueryStoreList queryStore)
        {
            string storeID = GetQueryStoreList(queryStore).Trim();
            if (!string.IsNullOrEmpty(storeID))
            {
                storeID = " and Ord_DividedShop in (" + GetQueryStoreList(queryStore) + ") ";
            }
            // Counts only orders created in the range, unlike the related count, which counts any
            // activity in it.
            string sqlstr = "select Ord_Type,count(1) as sumCount  " +
                " from dbo.tb_ErpOrder where Ord_Class=1 " + storeID + "  and Ord_CreateDateTime>='" + datatimeStar.ToString("yyyy-MM-dd")
                + "' and Ord_CreateDateTime<'" + datatimeEnd.AddDays(1).ToString("yyyy-MM-dd") + "' group by Ord_Type";
            // Rows come back one per Ord_Type with its sumCount. A range with no new orders gives
            // an empty table.
            return SQLHelper.Query(sqlstr).Tables[0];
        }
        /// <summary>
        /// 获取在当前时间范围内所有项目订单的景点等级统计
        /// </summary>
        /// <param name="datatimeStar"></param>
        /// <param name="datatimeEnd"></param>
        /// <returns></returns>
        public static DataTable GetAttractionsLevelStatistics(DateTime datatimeStar, DateTime datatimeEnd)
        {
            // The scene levels are aggregated into one string per order, and the split code later
            // breaks it on commas.
            string sqlstr = GetDateTimeString(datatimeStar, datatimeEnd)
                + "  select  Ordpg_Number, dbo.AggregateString(Ordpg_SightsLevel+'{$$},{$$}s') as Ordpg_SightsLevel ,count(1) as sumCount " +
                " from dbo.tb_ErpOrdersPhotography " +
                " where Ordpg_Number in(select ordNumber from orderList) group by Ordpg_Number  ";
            // No store filter is applied here, so scene levels of every store's orders in
            // orderList are returned.
            return SQLHelper.Query(sqlstr).Tables[0];
        }
        /// <summary>
        /// 获取在当前时间范围内所有项目订单里各人员对应的景点等级 
        /// </summary>
        /// <param name="datatimeStar"></param>
        /// <param name="datatimeEnd"></param>
        /// <returns></returns>
        public static DataTable GetAttractionsPersonnelStatistics(DateTime datatimeStar, DateTime datatimeEnd)
        {
            // Returns one row per scene, with its level and the lead and assistant ids for each
            // role. GetPhotographerShootingAttractions filters it by Ordpg_ViceNumber.
            string sqlstr = GetDateTimeString(datatimeStar, datatimeEnd)
                + "  select  Ordpg_Number,Ordpg_ViceNumber,"
                + "   Ordpg_Sights,   "
                + " Ordpg_SightsLevel, "
                + " Ordpg_Photographer,"
                + " Ordpg_PhotographyTime, "
                + " Ordpg_PhotographyStatus, "
                + " Ordpg_PhotographyAssistant, "
                + " Ordpg_MakeupArtist, "
                + " Ordpg_MakeupAssistant, "
                + " Ordpg_BootDivision, "
                + " Ordpg_BootDivisionAssistant   "
                + " from dbo.tb_ErpOrdersPhotography  "
                + " where Ordpg_Number in(select ordNumber from orderList) ";
            return SQLHelper.Query(sqlstr).Tables[0];
        }
        /// <summary>
        /// 获取婚纱出租/销售订单表
        /// </summary>
        /// <param name="datatimeStar"></param>
        /// <param name="datatimeEnd"></param>
        /// <param name="queryStore"></param>
        /// <returns></returns>
        public static DataTable GetDressRentalRecords(DateTime datatimeStar, DateTime datatimeEnd, QueryStoreList queryStore)
        {            
            string storeID = GetQueryStoreList(queryStore).Trim();
            if (!string.IsNullOrEmpty(storeID))
            {
                storeID = " and Pay_DividedShop in (" + GetQueryStoreList(queryStore) + ") ";
            }
            // The left joins keep orders without a customer. The Pay_Type = 2 condition then drops
            // orders that have no payment row, because a missing payment leaves Pay_Type null.
            string sqlstr = "select "
                + " Dsro_Number, "
               + " Dsro_Type, "
               + " Dsro_Amount, "
               + " Dsro_CustomerNumber, "
               + " Cus_Name, "
               + " Dsro_CreateDateTime, "
               + " Dsro_CreateName, "
               + " Dsro_DividedShop, "
               + " Pay_Category, "
               + " (Pay_AmountOf "
               + " - Pay_DiscountAmount) as PaidAmount, "
               + " Pay_AmountOf, "
               + " Pay_PaymentDiscount, "
               + " Pay_DiscountAmount, "
               + "  Pay_OpenSingle, "
               + " Pay_ThePayee, "
               + " Pay_Type, "
               + " Pay_DividedShop, "
               + " Pay_PaymentMethod, "
               + " Pay_ReceivableProject, "
               + " Pay_CreateDatetime  "
               + "  from tb_ErpDressSaleRentalOrder  "
               + " left join dbo.tb_ErpCustomer on Dsro_CustomerNumber=Cus_CustomerNumber "
               + " left join [dbo].[tb_ErpPayment] on Dsro_Number=Pay_OrdNumber  "
               + "   where Dsro_Type<2 and  Pay_Type =2 " + storeID + " and  Pay_CreateDatetime>='" + datatimeStar.ToString("yyyy-MM-dd") + "' and Pay_CreateDatetime<'" + datatimeEnd.AddDays(1).ToString("yyyy-MM-dd") + "' ";
            return SQLHelper.Query(sqlstr).Tables[0];
        }
        /// <summary>
        /// 获取其他消费订单表
        /// </summary>
        /// <param name="datatimeStar"></param>
        /// <param name="datatimeEnd"></param>
        /// <param name="queryStore"></param>
        /// <returns></returns>
        public static DataTable GetOtherConsumptionRecords(DateTime datatimeStar, DateTime datatimeEnd, QueryStoreList queryStore)
        {            
            string storeID = GetQueryStoreList(queryStore).Trim();
            if (!string.IsNullOrEmpty(storeID))
            {
                storeID = " and Pay_DividedShop in (" + GetQueryStoreList(queryStore) + ") ";
            }
            // Only payments with Pay_Type 1 are joined in, and as in the dress query PaidAmount is
            // the gross amount less the discount. Payments are limited to the same half-open day
            // range.
            string sqlstr = "select Tsorder_Number,Tsorder_Name,Tsorder_Money,Tsorder_Quantity,Tsorder_Category,Tsorder_OpenSingle,Tsorder_CustomerNumber,Cus_Name,Tsorder_CreateDatetime,Tsorder_DividedShop," +
                "  Pay_Category,(Pay_AmountOf "
                + " - Pay_DiscountAmount) as PaidAmount,Pay_AmountOf,Pay_PaymentDiscount,Pay_DiscountAmount" +
                "  ,Pay_OpenSingle,Pay_ThePayee,Pay_Type,Pay_DividedShop,Pay_PaymentMethod,Pay_ReceivableProject,Pay_CreateDatetime " +
                "  from tb_ErpTwoSalesOrder" +
                " left join [dbo].[tb_ErpPayment] on Tsorder_Number=Pay_OrdNumber left join tb_ErpCustomer on Tsorder_CustomerNumber=Cus_CustomerNumber where Pay_Type =1 "
                + storeID + "  and  Pay_CreateDatetime>='" + datatimeStar.ToString("yyyy-MM-dd") + "' and Pay_CreateDatetime<'" + datatimeEnd.AddDays(1).ToString("yyyy-MM-dd") + "' ";
            return SQLHelper.Query(sqlstr).Tables[0];
        }
        /// <summary>
        /// 获取计件提成订单表
        /// </summary>
        /// <param name="datatimeStar"></param>
        /// <param name="datatimeEnd"></param>
        /// <param name="queryStore"></param>
        /// <returns></returns>
        public static DataTable GetPieceCommissionRecords(DateTime datatimeStar, DateTime datatimeEnd, QueryStoreList queryStore)
        {           
            string storeID = GetQueryStoreList(queryStore).Trim();
            if (!string.IsNullOrEmpty(storeID))
            {
                storeID = " and Pcr_DividedShop in (" + GetQueryStoreList(queryStore) + ") ";
            }
            // Each record's amount is its rate multiplied by Pcr_Quantity. For example, a rate of
            // 5 and a quantity of 12 give a sum_Percentage of 60.
            string sqlstr = "with WageCommissionSet as "
            +" ( "
            +"  SELECT "
            +"      [Wcs_TypeCode] "
            +"      ,[Wcs_Percentage] "
            +"  FROM [dbo].[tb_ErpWageCommissionSet] "
            +"  where [Wcs_Type]='计件式提成' "
            +" )"
            +" select Pcr_OrderNumber,"
            +" Pcr_DigitalDivision,"
            +" Pcr_Date, "
            +" Pcr_CompletionContents, "
            +" (Wcs_Percentage * Pcr_Quantity)  as sum_Percentage, "
            +" Pcr_Quantity, "
            +" Pcr_Type, "
            +" Pcr_CreateTime,"
            +" Pcr_EntryPeople, "
            +" Pcr_DividedShop "
            +"  from tb_ErpPieceCommissionRecords "
            +"  left join WageCommissionSet on Pcr_CompletionContents=[Wcs_TypeCode]"
            +" where  1=1 " + storeID + " "
            +"  and  Pcr_Date>='" + datatimeStar.ToString("yyyy-MM-dd") + "' and Pcr_Date<'" + datatimeEnd.AddDays(1).ToString("yyyy-MM-dd") + "' ";
            return SQLHelper.Query(sqlstr).Tables[0];
        }
        /// <summary>
        /// 获取会员充值记录（自定义会员卡充值统计）。
        /// </summary>
        /// <param name="datatimeStar"></param>
        /// <param name="datatimeEnd"></param>
        /// <param name="queryStore"></param>
        /// <returns></returns>
        public static DataTable GetMemberCardRechargeRecord(DateTime datatimeStar, DateTime datatimeEnd, QueryStoreList queryStore)
        {            
            string storeID = GetQueryStoreList(queryStore).Trim();
            if (!string.IsNullOrEmpty(storeID))
            {
                storeID = " and Mcrr_DividedShop in (" + GetQueryStoreList(queryStore) + ") ";
            }
            // The card CTE keeps only cards with a non-empty card number. Recharges of other cards
            // still appear, with null card columns, because of the left join.
            string sqlstr = " with cTb as "
            + "  ( "
            + "  select Mc_Number,Mc_CradNumber,Cus_Name,Mc_CustomerNumber,Mc_CardType from dbo.tb_ErpMemberCard "
            + " left join dbo.tb_ErpCustomer on Mc_CustomerNumber=Cus_CustomerNumber where len(Mc_CradNumber)>0 "
            + "  ) select "
            + " Mcrr_Number, "
            + " Mc_CradNumber,Cus_Name,Mc_CustomerNumber,Mc_CardType,"
            + " Mcrr_RechargeNumber,"
            + " Mcrr_RechargeName, "
            + " Mcrr_RechargeAmount,"
            + " Mcrr_DonateAmount,"
            + " Mcrr_DonateDiscount,"
            + " Mcrr_PaymentMethod,"
            + " Mcrr_OrderPerson,"
            + " Mcrr_CreateDatetime , "
            + " Mcrr_CreateName,"
            + " Mcrr_DividedShop "
            + " from tb_ErpMemberCardRechargeRecord "
            + " left join cTb on Mcrr_Number=Mc_Number "
            + " where 1=1 " + storeID + " "
            + "  and  Mcrr_CreateDatetime>='" + datatimeStar.ToString("yyyy-MM-dd") + "' and Mcrr_CreateDatetime<'" + datatimeEnd.AddDays(1).ToString("yyyy-MM-dd") + "' ";
            return SQLHelper.Query(sqlstr).Tables[0];
        }
        /// <summary>
        /// 获取会员卡项支付记录（自定义会员卡项消费统计）
        /// </summary>
        /// <param name="datatimeStar"></param>
        /// <param name="datatimeEnd"></param>
        /// <param name="queryStore"></param>
        /// <returns></returns>
        public static DataTable GetMemberCardPaymentRecord(DateTime datatimeStar, DateTime datatimeEnd, QueryStoreList queryStore)
        {            
            string storeID = GetQueryStoreList(queryStore).Trim();
            if (!string.IsNullOrEmpty(storeID))
            {
                storeID = " and Mcpt_DividedShop in (" + GetQueryStoreList(queryStore) + ") ";
            }
            // Same card join as the recharge query. Rows are limited by Mcpt_CreateDatetime and,
            // when stores are chosen, by Mcpt_DividedShop.
            string sqlstr = " with cTb as "
      + "  ( "
      + "  select Mc_Number,Mc_CradNumber,Cus_Name,Mc_CustomerNumber,Mc_CardType from dbo.tb_ErpMemberCard "
           + " left join dbo.tb_ErpCustomer on Mc_CustomerNumber=Cus_CustomerNumber where len(Mc_CradNumber)>0 "
      + "  ) select  "
     + "   Mc_CradNumber,Cus_Name,Mc_CustomerNumber,Mc_CardType,"
     + " Mcpt_PaymentNumber, "
     + " Mcpt_Number , "
     + " Mcpt_PaymentType, "
     + " Mcpt_PaymentAmount, "
     + " Mcpt_PaymentMethod,"
     + " Mcpt_PackageClass, "
     + " Mcpt_PackagePrice, "
     + " Mcpt_Discount, "
     + " Mcpt_DiscountAmount, "
     + " Mcpt_OrderPerson,"
     + " Mcpt_CreateDatetime,"
     + " Mcpt_CreateName, "
     + " Mcpt_DividedShop "
     + " from tb_ErpMemberCardPayment "
    + " left join cTb on Mcpt_Number=Mc_Number "
    + " where 1=1 " + storeID + " "
     + "  and  Mcpt_CreateDatetime>='" + datatimeStar.ToString("yyyy-MM-dd") + "' and Mcpt_CreateDatetime<'" + datatimeEnd.AddDays(1).ToString("yyyy-MM-dd") + "' ";
            return SQLHelper.Query(sqlstr).Tables[0];
        }

        #endregion
        /// <summary>
        /// Empties and disposes the given table, and ignores a null argument.
        /// </summary>
        public static void DisposeTable(DataTable tb)
        {
            if (tb != null)
            {
                tb.Rows.Clear();
                tb.Dispose();
                tb = null;
            }
        }
    }
}
