/*
 * Runs read-only report queries against database views and a few tables. Each method builds a
 * fixed SELECT ending in "where 1=1", appends the caller's filter text, usually adds an ORDER BY,
 * and passes the string to SQLHelper.Query, which returns a DataSet. The methods share no state
 * and can be called in any order. Most expect the filter to bring its own leading " and ", while
 * Vw_MonthlyReport and Vw_YearReport insert the " and " themselves. The first four Get...Sum
 * methods total a column over the same views as list methods here, so one filter string can drive
 * both a listing and its total.
 */
using System.Data;

using OBLERIX.Helper;
namespace OBLERIX.DAL
{
    //检索视图
    public class DAL_AllViewSet
    {
        /// <summary>
        /// 客户汇总订单和客户信息
        /// </summary>
        /// <param name="StrWhere">sql语句的Where过滤查询条件</param>
        /// <returns>返回数据集DataSet</returns>
        public DataSet Vw_Customer_PaymentOrders(string StrWhere)
        {
            // The constant "where 1=1" is always true, so with no filter every row of the view
            // comes back, and any filter can be added as " and ..." without checking whether it is
            // the first condition.
            string strSql = @" select ID,Ord_Number,Ord_DividedShop,Ord_Type,Ord_PhotographyCategory,Ord_SeriesName,Ord_SeriesPrice,Ord_Class,Ord_OrderClass
                ,GP_CustomerGroupID,Cus_Name,Cus_Name_py,Cus_Telephone,M_Cus_CustomerNumber
                ,Ord_OrdersPersonID,Ord_OrdersPerson,Ord_CreateDatetime,PickupStatusCount from Vw_Customer_PaymentOrders where 1=1";

            // StrWhere is appended with no separator, so it must start with a space and its own
            // "and". For example, " and Ord_Type='1'" makes the tail "where 1=1 and Ord_Type='1'
            // order by ID desc". Null or empty leaves every row in.
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql += StrWhere ;
            }
            // The ORDER BY goes after the filter, so StrWhere may hold only predicates; the
            // highest IDs come first.
            strSql += " order by ID desc";
            return SQLHelper.Query(strSql);
        }

        /// <summary>
        /// 后期摄影师工资计算
        /// </summary>
        /// <param name="StrWhere">sql语句的Where过滤查询条件</param>
        /// <returns>返回数据集DataSet</returns>
        public DataSet Vw_OrdersWageDigital(string StrWhere)
        {
            // The column list mixes view column names with Chinese aliases exposed by the view;
            // the returned DataTable carries these exact column names, so code that reads columns
            // by name depends on them.
            string strSql = @" select Id,Ordv_Number,Ordv_ViceNumber,Ordv_DigitalNumber,Ord_Number,Ord_Type,Ord_Class,Ord_PhotographyCategory,Ord_SeriesName,Ord_SeriesPrice,拍摄名称,客户名称,客户电话
                ,礼服师ID,礼服师,礼服师状态,选衣时间,选片师ID,选片师,选片状态,选片时间,初修师ID,初修师,初修状态,初修时间,精修师ID,精修师,精修状态,精修时间,看设计师ID,看设计师,看设计状态,看设计时间,设计师ID,设计师,设计状态,设计时间,取件状态,取件日期,未拍个数  from Vw_OrdersWageDigital where 1=1";

            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql += StrWhere;
            }
            strSql += " order by ID desc";
            return SQLHelper.Query(strSql);
        }

        /// <summary>
        /// 前期摄影师工资计算
        /// </summary>
        /// <param name="StrWhere">sql语句的Where过滤查询条件</param>
        /// <returns>返回数据集DataSet</returns>
        public DataSet Vw_OrdersWagePhotography(string StrWhere)
        {
            // Each role appears as an ID column beside a name column, for example 摄影师ID with
            // 摄影师名称, so a filter such as " and 摄影师ID=..." in StrWhere narrows the list to one
            // person's shoots.
            string strSql = @" select ID,Ordpg_Number,Ordpg_ViceNumber,Ord_Type,Ord_Class,Ord_PhotographyCategory,Ord_SeriesName,Ord_SeriesPrice,客户名称,客户电话,拍摄名称,景点类别,服装套数
                ,摄影师ID,摄影师名称,拍摄时间,拍摄状态,摄影助理ID,摄影助理名称,化妆师ID,化妆师名称,化妆助理ID,化妆助理名称,引导师ID,引导师名称 from Vw_OrdersWagePhotography where 1=1";

            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql += StrWhere;
            }
            strSql += " order by ID desc";
            return SQLHelper.Query(strSql);
        }

        /// <summary>
        /// 打印磁带/班报表
        /// </summary>
        /// <param name="StrWhere">sql语句的Where过滤查询条件</param>
        /// <returns>返回数据集DataSet</returns>
        public DataSet Vw_OrdersWagePaymentRecords(string StrWhere)
        {
            string strSql = @"
                select ID,Pay_OrdNumber,Pay_AmountOf,Pay_OpenSingle,Pay_ThePayee,Pay_PaymentMethod,Pay_OrdersLocation,Pay_ReceivableProject,Pay_Remark,Pay_CreateDatetime,
                Pay_Category,Pay_TwoPinsCategory,Pay_UserName,Pay_ThePayeeName,Pay_PaymentMethodName,Pay_TwoPinsCategoryName,
                Pay_FinancialAuditdPeople,Pay_FinancialAudit,Pay_FinancialAuditdPeopleName,
                Pay_ShootingName,Pay_Type,Ord_DividedShop,Ord_Type,Ord_CustomerName1,Tsorder_Name,Tsorder_CustomerName,Cus_Name,Ord_CreateDatetime,Ord_SeriesName,Ord_PhotographyCategory,Ord_SinceOrderNumber from Vw_OrdersWagePaymentRecords where 1=1 ";

            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql += StrWhere;
            }
            // Rows are sorted by id and then by Pay_OrdNumber; the second key only decides the
            // order among rows that share an id value.
            strSql += " order by id desc, Pay_OrdNumber desc";
            return SQLHelper.Query(strSql);
        }

        /// <summary>
        /// 行政主管统计收入
        /// </summary>
        /// <param name="StrWhere">sql语句的Where过滤查询条件</param>
        /// <returns>返回数据集DataSet</returns>
        public DataSet Vw_ErpMemberCardPayment(string StrWhere)
        {
            string strSql = @" select ID,收款编号,会员卡编号,收款类型,收款金额,付款方式编号,支付方式名称,服务套系类别编号,服务套系类别名称,服务套系价格,优惠折扣,接单人编号,接单人名称,收款备注,财务审核状态,账务审核人,财务审核时间,账务审核备注,创建日期,创建人编号,创建人名称,客户姓名  from Vw_ErpMemberCardPayment where 1=1 ";

            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql += StrWhere;
            }
            strSql += " order by id desc";
            return SQLHelper.Query(strSql);
        }
        /// <summary>
        /// 月统计报表
        /// </summary>
        /// <param name="StrWhere">sql语句的Where过滤查询条件</param>
        /// <returns>返回数据集DataSet</returns>
        public DataSet Vw_MonthlyReport(string StrWhere)
        {
            // This query also selects 摄友会收入, which the Vw_YearReport query does not, so the
            // monthly and yearly result tables differ by that column.
            string strSql = @" Select Pay_CreateDatetimes,DayOrdersIncome,DayReplenishmentIncome,DayLateStageIncome,DayOtherIncome,DayMemberIncome,DayEarlyPerformance,DayPluslatepickPerformance,DayOtherPerformance,DayExpenditure,DayMemberCardPaymentIncome,DayExpenditure2,摄友会收入 from Vw_MonthlyReport where 1=1 ";
            if (!string.IsNullOrEmpty(StrWhere))
            {
                // Here the method supplies " and " itself, so StrWhere must be a bare predicate
                // such as "Pay_CreateDatetimes >= '...'". Text that already starts with "and"
                // would produce "and and". No ORDER BY is added, so the row order is whatever the
                // server returns.
                strSql = strSql + " and " + StrWhere;
            }
            return SQLHelper.Query(strSql);
        }
        /// <summary>
        /// 年统计报表
        /// </summary>
        /// <param name="StrWhere">sql语句的Where过滤查询条件</param>
        /// <returns>返回数据集DataSet</returns>
        public DataSet Vw_YearReport(string StrWhere)
        {
            string strSql = @" Select Pay_CreateDatetimes,DayOrdersIncome,DayReplenishmentIncome,DayLateStageIncome,DayOtherIncome,DayMemberIncome,DayEarlyPerformance,DayPluslatepickPerformance,DayOtherPerformance,DayExpenditure,DayMemberCardPaymentIncome,DayExpenditure2 from Vw_YearReport where 1=1 ";
            if (!string.IsNullOrEmpty(StrWhere))
            {
                // Same bare-predicate rule as the monthly report: the " and " is added here, and
                // no ordering is applied.
                strSql = strSql + " and " + StrWhere;
            }
            return SQLHelper.Query(strSql);
        }
        /// <summary>
        /// 执行接单人业绩,工资统计(门市人员)
        /// </summary>
        /// <param name="StrWhere">sql语句的Where过滤查询条件</param>
        /// <returns>返回数据集DataSet</returns>
        public DataSet Vw_StaffPerformance_OrdersPerson(string StrWhere)
        {
            // This listing and GetStaffPerformance_OrdersPersonSum read the same view, so passing
            // both the same StrWhere gives a table whose 收款金额 column adds up to the returned
            // total.
            string strSql = @" Select ID,订单号,拍摄阶段,收款类别,二销类别编号,二销类别名称,收款金额,接单人编号,接单人名称,收款人编号,收款人名称,付款方式编号,付款方式名称,接单地点,收款项目,审核状态,审核人,备注,收款时间,收款类型,客户名称,套系类别,套系名称,应收金额,项目名称,主门市比重,副门市比重,主门市,副门市个数,主门市金额,副门市金额,副订单号,最后拍摄时间,未拍个数,选片状态,选片时间,取件状态,取件日期,订单类别,客户来源,前期实收金额,自定义订单号,门市满意总分 from Vw_StaffPerformance_OrdersPerson where 1=1 ";

            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql += StrWhere;
            }
            strSql += " order by id desc";
            return SQLHelper.Query(strSql);
        }
        /// <summary>
        /// 执行Vw_StaffPerformance_Photograph/生产人员业绩,工资统计(拍摄人员,后期人员)
        /// </summary>
        /// <param name="StrWhere">sql语句的Where过滤查询条件</param>
        /// <returns>返回数据集DataSet</returns>
        public DataSet Vw_StaffPerformance_Photograph(string StrWhere)
        {
            string strSql = "";
            // TOP 10000 is evaluated together with the ORDER BY, so after filtering only the 10000
            // rows with the highest id are listed. Older matches are left out here but are still
            // counted by GetStaffPerformance_PhotographSum.
            strSql = @" Select top 10000 主订单,副订单,订单类型,拍摄名称,最后拍摄时间,未拍个数,选片状态,选片时间,取件状态,取件日期,景点一级个数,景点二级个数,景点三级个数
            ,主摄影师ID,主摄影师名称,摄影助理ID,摄影助理名称,主化妆ID,主化妆名称,化妆助理ID,化妆助理名称,引导师ID,引导师名称,初修师ID,初修师,精修师ID,精修师,设计师ID,设计师,ID,订单号,拍摄阶段,收款类别,二销类别编号,二销类别名称,收款金额,接单人编号,接单人名称,收款人编号,收款人名称,付款方式编号,付款方式名称,接单地点,收款项目,审核状态,审核人,备注,收款时间,收款类型,客户名称,套系类别,套系名称,应收金额,项目名称,订单类别,客户来源,自定义订单号,主摄影满意总分,摄影助理满意总分,主化妆满意总分,化妆助理满意总分,引导满意总分,选片师满意总分,初修师满意总分,精修师满意总分,看设计师满意总分,设计师满意总分,服务前期查询时间,服务前期初修查询状态,服务前期初修查询时间,服务前期精修查询状态,服务前期精修查询时间,服务前期设计查询状态,服务前期设计查询时间 from Vw_StaffPerformance_Photograph where 1=1 ";

            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql += StrWhere;
            }
            strSql += " order by id desc";
            return SQLHelper.Query(strSql);
        }

        /// <summary>
        /// 执行门市人员会员卡充值业绩表
        /// </summary>
        /// <param name="StrWhere">sql语句的Where过滤查询条件</param>
        /// <returns>返回数据集DataSet</returns>
        public DataSet Vw_StaffPerformance_MemberCardRechargeRecord(string StrWhere)
        {
            // GetStaffPerformance_MemberCardRechargeRecordSum totals 充值金额 over this same view,
            // taking the same form of StrWhere.
            string strSql = @" Select ID,会员编号,充值编号,充值名称,充值金额,赠送金额,消费折扣,支付方式编号,支付方式名称,接单人编号,接单人名称,创建时间,创建人编号,创建人名称,客户姓名 from Vw_StaffPerformance_MemberCardRechargeRecord where 1=1 ";

            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql += StrWhere;
            }
            strSql += " order by id desc";
            return SQLHelper.Query(strSql);
        }

        #region 面板数据
        /// <summary>
        /// 客户聚合表(所有:营销员(销售)/门市人员(接单))
        /// </summary>
        /// <param name="StrWhere">sql语句的Where过滤查询条件</param>
        /// <returns>返回数据集DataSet</returns>
        public DataSet Vw_tempTB_AggregationCustomer(string StrWhere)
        {
            // GP_IntroducerCustomerIDName is a correlated scalar subquery evaluated for each row.
            // It yields NULL when no customer number matches, and SQL Server raises an error if
            // more than one tb_ErpCustomer row has that number, since a scalar subquery may return
            // only one value. The four calendar columns pass through dbo.fn_ConvertDate and keep
            // their own names as aliases.
            string strSql = @" Select 
 id, GP_OrderNumber, GP_CustomerGroupID, GP_GroupType, GP_CustomerType, GP_CustomerStatus, GP_LossReason, GP_DegreeOfIntent, GP_CustomerSource, GP_CreateDatetime, GP_UpdateDatetime,
 (select Cus_Name from tb_ErpCustomer where GP_IntroducerCustomerID=Cus_CustomerNumber) as GP_IntroducerCustomerIDName,
 GM_CustomerGroupID, Cus_Name, Cus_Name_py, Cus_Sex_cs, Cus_Telephone, Cus_Region,Age_String,Age_Day,Age_Year,
 dbo.fn_ConvertDate(GregorianCalendar_Birthday) as GregorianCalendar_Birthday,dbo.fn_ConvertDate(GregorianCalendar_NowYearBirthday) as GregorianCalendar_NowYearBirthday,dbo.fn_ConvertDate(GregorianCalendar_DayForMarriage) as GregorianCalendar_DayForMarriage,dbo.fn_ConvertDate(GregorianCalendar_NowYearDayForMarriage) as GregorianCalendar_NowYearDayForMarriage,    
 M_Cus_CustomerNumber, M_Cus_Name, M_Cus_Name_py, M_Cus_Sex_cs, M_Cus_Telephone, M_Cus_MicroSignal, M_Cus_QQ, M_Cus_Region,M_Cus_Address,Ord_ViceOrderCount,Mc_CradNumber,Mc_CardType
 from tempTB_AggregationCustomer where 1=1 ";

            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql += StrWhere;
            }
            strSql += " order by id desc";
            return SQLHelper.Query(strSql);
        }

        /// <summary>
        /// 获取会员卡报表文件
        /// </summary>
        /// <param name="StrWhere">sql语句的Where过滤查询条件</param>
        /// <returns>返回数据集DataSet</returns>
        public DataSet GetMemberCardPaymentSum(string StrWhere)
        {
            // The result is a single row. SUM over zero matching rows gives NULL, so a filter that
            // matches nothing returns DBNull rather than 0.
            string strSql = @"   select sum(收款金额) as 收款金额 from Vw_ErpMemberCardPayment where 1=1 ";

            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql += StrWhere;
            }
            return SQLHelper.Query(strSql);
        }
        /// <summary>
        /// 执行接单人业绩,工资统计总金额(门市人员)
        /// </summary>
        /// <param name="StrWhere">sql语句的Where过滤查询条件</param>
        /// <returns>返回数据集DataSet</returns>
        public DataSet GetStaffPerformance_OrdersPersonSum(string StrWhere)
        {
            // Same single-row total, taken over the view listed by
            // Vw_StaffPerformance_OrdersPerson.
            string strSql = @" select sum(收款金额)  as 收款金额 from Vw_StaffPerformance_OrdersPerson  where 1=1 ";

            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql += StrWhere;
            }
            return SQLHelper.Query(strSql);
        }
        /// <summary>
        /// 执行生产人员业绩,工资统计总金额(门市人员)
        /// </summary>
        /// <param name="StrWhere">sql语句的Where过滤查询条件</param>
        /// <returns>返回数据集DataSet</returns>
        public DataSet GetStaffPerformance_PhotographSum(string StrWhere)
        {
            // No TOP applies here, so this total covers every filtered row, not only the 10000
            // that the listing returns.
            string strSql = @" select sum(收款金额)  as 收款金额  from Vw_StaffPerformance_Photograph where 1=1 ";

            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql += StrWhere;
            }
            return SQLHelper.Query(strSql);
        }
        /// <summary>
        /// 执行门市人员会员卡充值业绩表总金额
        /// </summary>
        /// <param name="StrWhere">sql语句的Where过滤查询条件</param>
        /// <returns>返回数据集DataSet</returns>
        public DataSet GetStaffPerformance_MemberCardRechargeRecordSum(string StrWhere)
        {
            string strSql = @" Select sum(充值金额) as 充值金额 from Vw_StaffPerformance_MemberCardRechargeRecord where 1=1 ";

            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql += StrWhere;
            }
            return SQLHelper.Query(strSql);
        }
        /// <summary>
        /// 执行计件提成记录表总收款金额
        /// </summary>
        /// <param name="StrWhere">sql语句的Where过滤查询条件</param>
        /// <returns>返回数据集DataSet</returns>
        public DataSet GetErpPieceCommissionRecordsSum(string StrWhere)
        {
            // The sum of 总价格 is returned under the alias 收款金额, so callers read it by the same
            // column name as the other totals.
            string strSql = @" SELECT  sum(总价格) as 收款金额  from Vw_ErpPieceCommissionRecords where 1=1 ";

            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql += StrWhere;
            }
            return SQLHelper.Query(strSql);
        }
        /// <summary>
        /// 执行工资提成记录表SUM获取总数
        /// </summary>
        /// <param name="Performance">业绩</param>
        /// <param name="StrWhere">sql语句的Where过滤查询条件</param>
        /// <returns>返回数据集DataSet</returns>
        public DataSet GetErpWageCommissionRecords(string Performance, string StrWhere)
        {
            // Performance is spliced in as the SUM argument, so it must be a column or expression
            // valid in Vw_ErpWageCommissionRecords. A value x gives "sum(x) as 业绩", and the result
            // is always read from column 业绩, whichever column was summed.
            string strSql = @" SELECT  sum(" + Performance + @") as 业绩  from Vw_ErpWageCommissionRecords where 1=1 ";

            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql += StrWhere;
            }
            return SQLHelper.Query(strSql);
        }
        /// <summary>
        /// 平均登底
        /// </summary>
        /// <param name="StrWhere">sql语句的Where过滤查询条件</param>
        /// <returns>返回数据集DataSet</returns>
        public DataSet GetAverageBookBottom(string StrWhere)
        {
            // The derived table t lets StrWhere filter on the computed columns by name.
            // Ordv_FilmSelectionStatus is 0 when the order has at least one tb_ErpOrderDigital row
            // still at status 0, and NULL otherwise. Ordv_FilmSelectionTime is the latest
            // selection time cut to the first seven characters of style 120 text, which is the
            // year and month. No ORDER BY is applied.
            string strSql = @" Select * from (select  Ord_Number,Ord_IntoRegister,Ord_IntoBottom,(select top 1 Ordv_FilmSelectionStatus from tb_ErpOrderDigital where Ord_Number=Ordv_Number and Ordv_FilmSelectionStatus=0) as Ordv_FilmSelectionStatus,(select Max(convert(varchar(7),Ordv_FilmSelectionTime,120)) from tb_ErpOrderDigital where Ord_Number=Ordv_Number) as Ordv_FilmSelectionTime,Ord_Class  from tb_ErpOrder) as t  where 1=1 ";

            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql += StrWhere;
            }
            return SQLHelper.Query(strSql);
        }
        #endregion
    }
}
