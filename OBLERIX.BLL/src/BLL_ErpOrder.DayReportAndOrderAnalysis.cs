/*
 * Builds the financial day report and several order analysis tables by composing SQL text and
 * running it through the data access object. The day report first assembles a filter from the
 * item, second-option, payment-method, order-type, date and store inputs. It sends up to four
 * statements in one batch, then walks the detail rows to build revenue, expense and voucher
 * totals, adds the performance, arrears and deposit totals from the other statements, and returns
 * a one-row summary table with the detail list. The four analysis methods each build one SQL
 * statement from the date range and, in three of them, a store condition from the BLL_Com_Data
 * helpers, and return the first result table unchanged.
 */
using OBLERIX.BLL.BaseBLL;
using OBLERIX.DAL;
using OBLERIX.Helper;
using OBLERIX.Model;
using System;
using System.Collections.Generic;
using System.Data;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 类名：tb_ErpOrder
    /// 属性描述：订单信息表业务逻辑类
    /// </summary>
    public partial class BLL_ErpOrder : BaseBLL_ErpOrder
    {
        #region 获取数据访问层数据对象、属性和实例化以及释放部分方法(必备)
        /// <summary>
        /// 获取或设置 数据访问层数据对象
        /// </summary>
        public DAL_ErpOrder DAL
        {
            // The as cast yields null instead of throwing when the inherited dal is not a
            // DAL_ErpOrder, so DAL returns null in that case.
            get { return dal as DAL_ErpOrder; }
        }
        /// <summary>
        /// 将从数据库查找出的DataTable对象,解析到财务报表分析实体集中
        /// </summary>
        /// <param name="StrItemQueryText"></param>
        /// <param name="StrPaymentMethod"></param>
        /// <param name="StrOrderType"></param>
        /// <param name="StrDateTimeStart"></param>
        /// <param name="StrDateTimeEnd"></param>
        public GetFinancialReportModel Func_GetFinanceDayReport(string StrItemQueryText, string StrSecondOption, string StrPaymentMethod, string StrOrderType, string StrDateTimeStart, string StrDateTimeEnd, bool IsFinancialOutlay, bool IsGetArrearsOrDeposits, string StrStoreWhere)
        {
            // day collects the WHERE condition for the detail query and ExecView names the view it
            // runs against; both stay empty when StrItemQueryText matches none of the cases below.
            string day = "";
            string ExecView = "";
            // Columns fetched for the detail list. 付款方式查询 is read by the totals loop and removed
            // from the returned table afterwards, so it has to stay in this list.
            string List = "ID,Pay_Type,项目名称,接单人,客户姓名,金额,优惠金额,项目类别,收支,日期,付款方式,付款方式查询,收银,审核,备注";
            // A non-empty StrOrderType takes precedence: the item, second-option and
            // payment-method filters are then all ignored, and only the order-type condition is
            // used against the order payment view.
            if (String.IsNullOrEmpty(StrOrderType))
            {
                // Each item type picks a view and seeds the condition, and the second option
                // narrows it unless it is empty or 全部. StrSecondOption must be non-null because
                // Trim is called before the emptiness test.
                switch (StrItemQueryText)
                {
                    case "":
                    case "全部":
                        if (StrSecondOption.Trim() != "全部" && !String.IsNullOrEmpty(StrSecondOption))
                            day = day + " 收支 = '" + StrSecondOption.Trim().Replace("'", "''") + "'";
                        ExecView = "BView_FinanceReportDay_AllItems";
                        break;
                    case "订单前期收入":
                        // Up-front order income is Pay_Type 0 limited to the three booking
                        // categories, or to the one category chosen as second option.
                        day = day + "Pay_Type = '0'";
                        if (StrSecondOption.Trim() != "全部" && !String.IsNullOrEmpty(StrSecondOption))
                            day = day + " and 项目类别 = '" + StrSecondOption.Trim().Replace("'", "''") + "'";
                        else
                            day = day + " and 项目类别 in ('全款', '预约收款', '预约补款')";
                        ExecView = "BView_FinanceReportDay_OrderPayment";
                        break;
                    case "订单后期收入":
                    case "散客消费收入":
                        // Later order income is Pay_Type 0 outside that category set, and walk-in
                        // income is Pay_Type 1; both read the same order payment view.
                        if (StrItemQueryText.Trim() == "订单后期收入")
                            day = day + "Pay_Type = '0' and 项目类别 not in ('全款', '预约收款', '预约补款')";
                        else if (StrItemQueryText.Trim() == "散客消费收入")
                            day = day + "Pay_Type = '1'";
                        if (StrSecondOption.Trim() != "全部" && !String.IsNullOrEmpty(StrSecondOption))
                            day = day + " and 项目类别 = '" + StrSecondOption.Trim().Replace("'", "''") + "'";
                        ExecView = "BView_FinanceReportDay_OrderPayment";
                        break;
                    // 其它收入 and 会员返现 use a fixed 项目类别 and ignore StrSecondOption.
                    case "其它收入":
                        day = day + "项目类别 = '其它收入'";
                        ExecView = "BView_FinanceReportDay_OtherOayment";
                        break;
                    // 会员充值 and 服务卡消费 add no condition of their own, so their rows are limited only
                    // by the later payment-method, date, finance-expense and store conditions.
                    case "会员充值":
                        ExecView = "BView_FinanceReportDay_MemberRecharge";
                        break;
                    case "服务卡消费":
                        ExecView = "BView_FinanceReportDay_MemberServiceRecharge";
                        break;
                    case "摄友会收款":
                        if (StrSecondOption.Trim() != "全部" && !String.IsNullOrEmpty(StrSecondOption))
                            day = day + "项目类别 = '" + StrSecondOption.Trim().Replace("'", "''") + "'";
                        ExecView = "BView_FinanceReportDay_MemberPhotographer";
                        break;
                    case "会员返现":
                        day = day + "项目类别 = '会员返现'";
                        ExecView = "BView_FinanceReportDay_MemberBackCash";
                        break;
                    case "礼服租售收入":
                        if (StrSecondOption.Trim() != "全部" && !String.IsNullOrEmpty(StrSecondOption))
                        {
                            // For dress income, the second options 退押金 and 报损 match the 收支 column
                            // and every other option matches 项目类别. With no option, all five dress
                            // categories are included.
                            if (StrSecondOption.Trim() == "退押金" || StrSecondOption.Trim() == "报损")
                                day = day + " 收支 = '" + StrSecondOption.Trim().Replace("'", "''") + "'";
                            else
                                day = day + " 项目类别 = '" + StrSecondOption.Trim().Replace("'", "''") + "'";
                        }
                        else
                            day = day + "项目类别 in ('礼服出售', '礼服出租', '礼服出租押金', '礼服退押金', '礼服押金')";
                        ExecView = "BView_FinanceReportDay_AllItems";
                        break;
                    case "店面支出":
                        day = day + "项目类别 = '店面支出'";
                        // For store and finance expenses, the second option selects a single 项目名称
                        // within the category.
                        if (StrSecondOption.Trim() != "全部" && !String.IsNullOrEmpty(StrSecondOption))
                            day = day + " and 项目名称 = '" + StrSecondOption.Trim().Replace("'", "''") + "'";
                        ExecView = "BView_FinanceReportDay_OtherOayment";
                        break;
                    case "财务支出":
                        day = day + "项目类别 = '财务支出'";
                        if (StrSecondOption.Trim() != "全部" && !String.IsNullOrEmpty(StrSecondOption))
                            day = day + " and 项目名称 = '" + StrSecondOption.Trim().Replace("'", "''") + "'";
                        ExecView = "BView_FinanceReportDay_OtherOayment";
                        break;
                }
                // StrPaymentMethod must be non-null. The joiner is added only when day already
                // holds a condition, so a payment filter on its own does not start with And.
                if (!String.IsNullOrEmpty(StrPaymentMethod.Trim()) && StrPaymentMethod.Trim() != "全部")
                {
                    day += day == "" ? "" : " And ";
                    day = day + " 付款方式查询 = '" + StrPaymentMethod.Trim().Replace("'", "''") + "'";
                }
            }
            else
            {
                // The order type is quoted the same way. day is never empty on this path, so the
                // joiner below always adds And.
                day = day + "订单类型 = '" + StrOrderType.Trim().Replace("'", "''") + "'";
                ExecView = "BView_FinanceReportDay_OrderPayment";
            }
            // The date condition is built over 日期 converted to datetime. The finance-expense
            // clause and the store condition both begin with And, so they follow directly after
            // this text.
            string time = Func_GetDateTime("convert(datetime,日期)", StrDateTimeStart, StrDateTimeEnd, 1, "");
            // Joins day to the date text only when day is non-empty. For example, 会员充值 with no
            // payment filter gives a WHERE that begins directly with the date condition.
            day += day == "" ? "" : " And ";
            string IsFinancwhere = "";
            // Without IsFinancialOutlay the detail query drops 财务支出 rows, and the totals loop
            // skips that category as well, so finance expenses never reach 支出 or 净收入 in that mode.
            if (!IsFinancialOutlay)
                IsFinancwhere = " And 项目类别 != '财务支出'";
            // First statement: the detail list from the chosen view. The statements are joined
            // with semicolons and run as one batch.
            string Execsql = GetView_CustomReturnExecuteSql(ExecView, day + time + IsFinancwhere + Func_GetStoreWhere(StrStoreWhere, "And"), " 日期", List, -1, "");
            // Second statement: the total performance from its own view, filtered only by date and
            // store, so it ignores the item, payment and order-type choices.
            Execsql += ";" + GetView_CustomReturnExecuteSql("BView_FinanceReportDay_TotalPerformance", time + Func_GetStoreWhere(StrStoreWhere, "And"), "", "sum(金额) as 金额", -1, "");
            // The arrears and deposit totals have no date filter. Their store condition gets no
            // And prefix because it is the whole condition.
            if (IsGetArrearsOrDeposits)
            {
                Execsql += ";" + GetView_CustomReturnExecuteSql("BView_FinanceReportDay_TotalArrears", Func_GetStoreWhere(StrStoreWhere, ""), "", "金额", -1, "");
                Execsql += ";" + GetView_CustomReturnExecuteSql("BView_FinanceReportDay_DressTotalDeposit", Func_GetStoreWhere(StrStoreWhere, ""), "", "金额", -1, "金额");
            }
            // The code expects the batch results as tables named ds, ds1, ds2 and ds3 in statement
            // order; ds2 and ds3 are read only when IsGetArrearsOrDeposits is set.
            DataSet dsGetView_Custom = GetView_Custom(Execsql);
            // ds holds the detail rows. The income, expense and voucher totals below come only
            // from these rows, so they follow the same filters as the returned list.
            DataTable dt = dsGetView_Custom.Tables["ds"];

            decimal DecimalAllRevenue = 0; //总业绩
            decimal DecimalBusinessIncom = 0; //营业收入
            decimal DecimalSalesRevenue = 0; //总收入
            decimal DecimalExpenseAmount = 0; //支出
            decimal DecimalNetIncome = 0; //净收入
            decimal DecimalSalesRevenue1 = 0; //订单前期收入
            decimal DecimalSalesRevenue2 = 0; //订单后期收入
            decimal DecimalSalesRevenue3 = 0; //总押金
            decimal DecimalSalesRevenue4 = 0; //总欠款
            decimal DecimalSalesRevenue5 = 0; //代金券
            // Each detail row is routed by 项目类别. 金额 must hold a value in every row, since
            // Convert.ToDecimal throws on DBNull.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                switch (dt.Rows[i]["项目类别"].ToString().Trim())
                {
                    // 财务支出 rows add to the expense total only when finance expenses were
                    // requested.
                    case "财务支出":
                        if (IsFinancialOutlay)
                            DecimalExpenseAmount += Convert.ToDecimal(dt.Rows[i]["金额"]);
                        break;
                    case "店面支出":
                        // Store expenses, 摄友会返还款 and 会员返现 always add to the expense total,
                        // whatever the payment method.
                        DecimalExpenseAmount += Convert.ToDecimal(dt.Rows[i]["金额"]);
                        break;
                    case "其它收入":
                        // 其它收入 and 会员充值 count in full toward 总收入 for any payment method and never
                        // touch 营业收入.
                        DecimalSalesRevenue += Convert.ToDecimal(dt.Rows[i]["金额"]);
                        break;
                    case "服务消费":
                        // Service consumption adds to 总收入 only when paid by neither 储值卡扣款 nor 代金券,
                        // and goes to the voucher total when paid by 代金券; it never adds to 营业收入.
                        if (dt.Rows[i]["付款方式查询"].ToString().Trim() != "储值卡扣款" && dt.Rows[i]["付款方式查询"].ToString().Trim() != "代金券")
                            DecimalSalesRevenue += Convert.ToDecimal(dt.Rows[i]["金额"]);
                        if (dt.Rows[i]["付款方式查询"].ToString().Trim() == "代金券")
                            DecimalSalesRevenue5 += Convert.ToDecimal(dt.Rows[i]["金额"]);
                        break;
                    case "会员充值":
                        DecimalSalesRevenue += Convert.ToDecimal(dt.Rows[i]["金额"]);
                        break;
                    case "摄友会返还款":
                        DecimalExpenseAmount += Convert.ToDecimal(dt.Rows[i]["金额"]);
                        break;
                    case "摄友会升级":
                        // Photographer-club upgrades always add to 总收入, even when paid by 代金券.
                        // They add to 营业收入 unless paid by voucher, and voucher-paid upgrades do
                        // not reach the voucher total.
                        DecimalSalesRevenue += Convert.ToDecimal(dt.Rows[i]["金额"]);
                        if (dt.Rows[i]["付款方式查询"].ToString().Trim() != "代金券")
                            DecimalBusinessIncom += Convert.ToDecimal(dt.Rows[i]["金额"]);
                        break;
                    case "礼服出售":
                    case "礼服出租":
                        // Dress sale and rental: 储值卡扣款 rows count in 营业收入 but not in 总收入, while
                        // 代金券 rows count only in the voucher total.
                        if (dt.Rows[i]["付款方式查询"].ToString().Trim() != "储值卡扣款" && dt.Rows[i]["付款方式查询"].ToString().Trim() != "代金券")
                            DecimalSalesRevenue += Convert.ToDecimal(dt.Rows[i]["金额"]);
                        if (dt.Rows[i]["付款方式查询"].ToString().Trim() == "代金券")
                            DecimalSalesRevenue5 += Convert.ToDecimal(dt.Rows[i]["金额"]);
                        else
                            DecimalBusinessIncom += Convert.ToDecimal(dt.Rows[i]["金额"]);
                        break;
                    case "礼服退押金":
                        // A 礼服退押金 row adds to 总收入 only when its 收支 is 报损; other refunds and all
                        // 礼服押金 rows add to no total.
                        if (dt.Rows[i]["收支"].ToString().Trim() == "报损")
                            DecimalSalesRevenue += Convert.ToDecimal(dt.Rows[i]["金额"]);
                        break;
                    case "礼服押金":
                        break;
                    case "全款":
                    case "预约收款":
                    case "预约补款":
                        // For a 全款 row of 500: cash gives 总收入 +500, 营业收入 +500 and 订单前期 +500; 储值卡扣款
                        // gives only 营业收入 +500 and 订单前期 +500; 代金券 gives only 代金券 +500 and 订单前期
                        // +500.
                        if (dt.Rows[i]["付款方式查询"].ToString().Trim() != "储值卡扣款" && dt.Rows[i]["付款方式查询"].ToString().Trim() != "代金券")
                            DecimalSalesRevenue += Convert.ToDecimal(dt.Rows[i]["金额"]);
                        if (dt.Rows[i]["付款方式查询"].ToString().Trim() == "代金券")
                            DecimalSalesRevenue5 += Convert.ToDecimal(dt.Rows[i]["金额"]);
                        else
                            DecimalBusinessIncom += Convert.ToDecimal(dt.Rows[i]["金额"]);
                        // 订单前期 takes the full amount for every payment method, so it can exceed
                        // the part of these rows counted in 总收入.
                        DecimalSalesRevenue1 += Convert.ToDecimal(dt.Rows[i]["金额"]);
                        break;
                    case "会员返现":
                        DecimalExpenseAmount += Convert.ToDecimal(dt.Rows[i]["金额"]);
                        break;
                    default:
                        // Any other category counts as income. Voucher payments go to the voucher
                        // total and the rest to 营业收入, and 总收入 excludes 储值卡扣款 and 代金券 as above.
                        if (dt.Rows[i]["付款方式查询"].ToString().Trim() == "代金券")
                            DecimalSalesRevenue5 += Convert.ToDecimal(dt.Rows[i]["金额"]);
                        else
                            DecimalBusinessIncom += Convert.ToDecimal(dt.Rows[i]["金额"]);
                        if (dt.Rows[i]["付款方式查询"].ToString().Trim() != "储值卡扣款" && dt.Rows[i]["付款方式查询"].ToString().Trim() != "代金券")
                            DecimalSalesRevenue += Convert.ToDecimal(dt.Rows[i]["金额"]);
                        // Only Pay_Type 0 rows add to 订单后期, so rows of other payment types in the
                        // default branch do not.
                        if (dt.Rows[i]["Pay_Type"].ToString().Trim() == "0")
                            DecimalSalesRevenue2 += Convert.ToDecimal(dt.Rows[i]["金额"]);
                        break;
                }
            }
            // Removed only after the loop, because the loop reads this column; the returned detail
            // table lacks it.
            dt.Columns.Remove("付款方式查询");

            // Net income is 总收入 minus 支出, e.g. 1200 and 300 give 900. It does not include the
            // performance, deposit or arrears figures computed next.
            DecimalNetIncome = DecimalSalesRevenue - DecimalExpenseAmount;

            if (IsGetArrearsOrDeposits)
            {
                DataTable dt2 = dsGetView_Custom.Tables["ds2"];
                // Only the first arrears row is used, and only when one exists; otherwise 总欠款
                // stays 0.
                if (dt2.Rows.Count > 0)
                    DecimalSalesRevenue4 += Convert.ToDecimal(dt2.Rows[0]["金额"]);

                DataTable dt3 = dsGetView_Custom.Tables["ds3"];
                // Every deposit row is added into 总押金.
                for (int i = 0; i < dt3.Rows.Count; i++)
                {
                    DecimalSalesRevenue3 += Convert.ToDecimal(dt3.Rows[i]["金额"]);
                }
            }

            DataTable dt1 = dsGetView_Custom.Tables["ds1"];
            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                // A sum over no rows comes back as DBNull, whose ToString is empty. This check
                // keeps 总业绩 at 0 instead of letting Convert.ToDecimal fail.
                if (!String.IsNullOrEmpty(dt1.Rows[i]["金额"].ToString().Trim()))
                    DecimalAllRevenue += Convert.ToDecimal(dt1.Rows[i]["金额"]);
            }

            // The summary is one row of string columns, each holding a total's ToString text, so
            // consumers receive text and not decimals.
            var dtFinance = new DataTable();
            dtFinance.Columns.Add("总业绩", typeof(string));
            dtFinance.Columns.Add("总收入", typeof(string));
            dtFinance.Columns.Add("营业收入", typeof(string));
            dtFinance.Columns.Add("支出", typeof(string));
            dtFinance.Columns.Add("净收入", typeof(string));
            dtFinance.Columns.Add("订单前期", typeof(string));
            dtFinance.Columns.Add("订单后期", typeof(string));
            dtFinance.Columns.Add("总押金", typeof(string));
            dtFinance.Columns.Add("总欠款", typeof(string));
            dtFinance.Columns.Add("代金券", typeof(string));

            var dr = dtFinance.NewRow();
            dr["总业绩"] = DecimalAllRevenue.ToString().Trim();
            dr["总收入"] = DecimalSalesRevenue.ToString().Trim();
            dr["营业收入"] = DecimalBusinessIncom.ToString().Trim();
            dr["支出"] = DecimalExpenseAmount.ToString().Trim();
            dr["净收入"] = DecimalNetIncome.ToString().Trim();
            dr["订单前期"] = DecimalSalesRevenue1.ToString().Trim();
            dr["订单后期"] = DecimalSalesRevenue2.ToString().Trim();
            dr["总押金"] = DecimalSalesRevenue3.ToString().Trim();
            dr["总欠款"] = DecimalSalesRevenue4.ToString().Trim();
            dr["代金券"] = DecimalSalesRevenue5.ToString().Trim();
            dtFinance.Rows.Add(dr);

            // Besides the totals from the detail rows, 总业绩, 总押金 and 总欠款 come from their own
            // statements and are not tied to the detail filters.
            return new GetFinancialReportModel()
            {
                dtFinance_Statistic = dtFinance,//财务统计(总业绩、总收入、营业收入、支出、净收入、订单前期、订单后期、总押金、总欠款、代金券)
                dtFinance_DataList = dt//数据集合
            };
        }

        /// <summary>
        /// 拍照收入分析报表
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="shopCode"></param>
        /// <param name="ShopName"></param>
        /// <returns></returns>
        public DataTable Func_RevenueAnalysis(string startTime, string endTime, string shopCode, string ShopName)
        {
            // Four SELECTs joined by UNION ALL give one row each, tagged Ord_Type 0 to 3. Each
            // counts the records in the date range for its own store column and sums value (业绩)
            // and payments (实收), with isnull turning empty sums into 0. CTE t first sums
            // booking-category payments per order, so the left join adds at most one row per
            // order. The selection part computes, per digital record, plus-pick amounts and
            // payments for the fixed category code, then counts and sums them. The walk-in and
            // dress parts join payment rows with Pay_Type 1 and 2.
            string sqlexc = @" with t AS (select Pay_OrdNumber,sum(Pay_AmountOf) AS Pay_AmountOf from tb_ErpPayment 
	where Pay_Type = 0 And Pay_Category in ('全款','预约收款','预约补款') Group By Pay_OrdNumber )select 0 AS Ord_Type,'订        单' AS Ord_TypeText,Count(tb_ErpOrder.ID) AS 消费次数,isnull(Sum(Ord_SeriesPrice),0) AS 业绩,isnull(Sum(Pay_AmountOf),0) AS 实收 from tb_ErpOrder 
	Left Join t on Pay_OrdNumber = Ord_Number where " + BLL.Common.BLL_Com_Data.GetDateTime("Ord_SaveOrderDateTime", startTime, endTime, 1, "") + BLL.Common.BLL_Com_Data.GetGroupQueryWhere(ShopName, shopCode, "Ord_DividedShop", "And") + @" UNION ALL 
	select 1 AS Ord_Type,'选        片' AS Ord_TypeText,Count(ID) AS 消费次数,isnull(Sum(Ord_SeriesPrice), 0) 业绩,isnull(Sum(Pay_AmountOf), 0) AS 实收 from (select tb_ErpOrderDigital.ID,
	isnull((select sum(Plu_Amount) from tb_ErpPlusPickItems where Plu_OrdViceNumber = Ordv_ViceNumber And Plu_TwoPinsCategory = 'BEBCABBAAHFCJBJGJ'),0) AS Ord_SeriesPrice,
	isnull((select Sum(Pay_AmountOf) AS Pay_AmountOf from tb_ErpPlusPickItems Left Join tb_ErpPayment on Plu_Number = Pay_PlusPickNumber Where Plu_OrdViceNumber = Ordv_ViceNumber And Plu_TwoPinsCategory = 'BEBCABBAAHFCJBJGJ'),0) AS Pay_AmountOf
	from tb_ErpOrderDigital Left Join tb_ErpUser on User_EmployeeID = Ordv_FilmSelectionName Where " + BLL.Common.BLL_Com_Data.GetDateTime("Ordv_FilmSelectionTime", startTime, endTime, 1, "") + BLL.Common.BLL_Com_Data.GetGroupQueryWhere(ShopName, shopCode, "User_DividedShop", "And") + @") AS tb  UNION ALL
	select 2 AS Ord_Type,'散客消费' AS Ord_TypeText,Count(tb_ErpTwoSalesOrder.ID) AS 消费次数,isnull(Sum(Tsorder_Money),0) AS 业绩,isnull(Sum(Pay_AmountOf),0) AS 实收 from tb_ErpTwoSalesOrder 
	Left Join tb_ErpPayment on Pay_OrdNumber = Tsorder_Number And Pay_Type = 1 Where " + BLL.Common.BLL_Com_Data.GetDateTime("Tsorder_CreateDatetime", startTime, endTime, 1, "") + BLL.Common.BLL_Com_Data.GetGroupQueryWhere(ShopName, shopCode, "Tsorder_DividedShop", "And") + @" UNION ALL 
	select 3 AS Ord_Type,'礼服租售' AS Ord_TypeText,Count(tb_ErpDressSaleRentalOrder.ID) AS 消费次数,isnull(Sum(Dsro_Amount),0) AS 业绩,isnull(Sum(Pay_AmountOf),0) AS 实收 from tb_ErpDressSaleRentalOrder
	Left Join tb_ErpPayment on Pay_OrdNumber = Dsro_Number And Pay_Type = 2 Where " + BLL.Common.BLL_Com_Data.GetDateTime("Dsro_CreateDateTime", startTime, endTime, 1, "") + BLL.Common.BLL_Com_Data.GetGroupQueryWhere(ShopName, shopCode, "Dsro_DividedShop", "And") + @" ";
            // Returns the first result table, holding the rows built above.
            return ((BaseDataOperate)dal).GetViewDataSetByCustomer(sqlexc).Tables[0];
        }

        /// <summary>
        /// 预约订单分析报表
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="shopCode"></param>
        /// <param name="ShopName"></param>
        /// <returns></returns>
        public DataTable Func_PreOrderAnalysis(string startTime, string endTime, string shopCode, string ShopName)
        {
            // PaidAmount sums each order's payments in the three booking categories through a
            // correlated subquery, or 0 when there are none. Orders are then grouped by Ord_Type,
            // labelled by dbo.fn_CheckOrderType and sorted by type. Here the store condition comes
            // first with no prefix and the date condition follows with And. 业绩 and 实收 are plain
            // sums without isnull.
            string sqlexc = @" with t AS (select Ord_Type,Ord_SeriesPrice,isnull((select Sum(Pay_AmountOf) from tb_ErpPayment where Pay_OrdNumber = Ord_Number And Pay_Category in ('全款','预约收款','预约补款')),0) AS PaidAmount from tb_ErpOrder
	where " + BLL.Common.BLL_Com_Data.GetGroupQueryWhere(ShopName, shopCode, "Ord_DividedShop", "") + BLL.Common.BLL_Com_Data.GetDateTime("Ord_SaveOrderDateTime", startTime, endTime, 1, "And") + @" )select Ord_Type,dbo.fn_CheckOrderType(Ord_Type) AS Ord_TypeText,Count(Ord_Type) AS 消费次数,Sum(Ord_SeriesPrice) AS 业绩,Sum(PaidAmount) AS 实收 from t Group By Ord_Type Order by Ord_Type;";
            return ((BaseDataOperate)dal).GetViewDataSetByCustomer(sqlexc).Tables[0];
        }

        /// <summary>
        /// 出街单统计
        /// </summary>
        /// <param name="StartTime"></param>
        /// <param name="EndTime"></param>
        /// <param name="shopCode"></param>
        /// <param name="ShopName"></param>
        /// <returns></returns>
        public DataTable Func_LastOrderAnalysis(string startTime, string endTime, string shopCode, string ShopName)
        {
            // The query returns one row per plus-pick category from each of two parts. CountID is
            // the number of distinct orders in the part's A set plus distinct vice numbers in its
            // B set, the same for every row of that part. Amounts are summed per category code and
            // text, and rows without a category are dropped.
            string where = "";
            // tA1/tB1 cover digital records whose photography status is OK within the
            // Ordpg_PhotographyTimeMax range, with plus-picks outside the fixed category code.
            // tA2/tB2 cover records with Ordv_FilmSelectionStatus '1' within the selection-time
            // range, with plus-picks of that code. A sets hold Ord_Type other than '1', matched by
            // order number; B sets hold Ord_Type '1', matched by vice number too. Each plus-pick's
            // paid amount sums the payments that match both its order and plus-pick number.
            string sqlexc = @" with tA1 AS (select Ord_Number,Sc_ClassCode AS Ord_TypeCode,Sc_ClassName AS Ord_TypeText,isnull(Plu_Amount,0) AS PlusPickAmount,isnull((select Sum(Pay_AmountOf) from tb_ErpPayment where Pay_OrdNumber = Plu_OrdNumber And Pay_PlusPickNumber = Plu_Number),0) AS PaymentAmount from tb_ErpOrderDigital 
			Left Join tb_ErpOrder on Ord_Number = Ordv_Number
			Left Join tb_ErpPlusPickItems on Plu_OrdNumber = Ordv_Number And Plu_TwoPinsCategory <> 'BEBCABBAAHFCJBJGJ'
			Left Join tb_ErpSystemCategory on Sc_ClassCode = Plu_TwoPinsCategory
			Left Join CView_OrderPhotographStatusVice on Ordpg_ViceNumber = Ordv_ViceNumber 
			Where Ord_Type <> '1' And 拍照状态 = 'OK' " + BLL.Common.BLL_Com_Data.GetDateTime("Ordpg_PhotographyTimeMax", startTime, endTime, 1, "And") + where + @" 
		),tB1 AS (select Ordv_ViceNumber,Sc_ClassCode AS Ord_TypeCode,Sc_ClassName AS Ord_TypeText,isnull(Plu_Amount,0) AS PlusPickAmount,isnull((select Sum(Pay_AmountOf) from tb_ErpPayment where Pay_OrdNumber = Plu_OrdNumber And Pay_PlusPickNumber = Plu_Number),0) AS PaymentAmount from tb_ErpOrderDigital 
			Left Join tb_ErpOrder on Ord_Number = Ordv_Number
			Left Join tb_ErpPlusPickItems on Plu_OrdNumber = Ordv_Number And Plu_OrdViceNumber = Ordv_ViceNumber And Plu_TwoPinsCategory <> 'BEBCABBAAHFCJBJGJ'
			Left Join tb_ErpSystemCategory on Sc_ClassCode = Plu_TwoPinsCategory
			Left Join CView_OrderPhotographStatusVice on Ordpg_ViceNumber = Ordv_ViceNumber 
			Where Ord_Type = '1' And 拍照状态 = 'OK' " + BLL.Common.BLL_Com_Data.GetDateTime("Ordpg_PhotographyTimeMax", startTime, endTime, 1, "And") + where + @" 
		),tC1 AS (
			select Ord_TypeCode,Ord_TypeText,isnull(Sum(PlusPickAmount),0) AS PlusPickAmount,isnull(Sum(PaymentAmount),0) AS PaymentAmount from tA1 Group by Ord_TypeText,Ord_TypeCode
				UNION ALL
			select Ord_TypeCode,Ord_TypeText,isnull(Sum(PlusPickAmount),0) AS PlusPickAmount,isnull(Sum(PaymentAmount),0) AS PaymentAmount from tB1 Group by Ord_TypeText,Ord_TypeCode
		),tA2 AS (select Ord_Number,Sc_ClassCode AS Ord_TypeCode,Sc_ClassName AS Ord_TypeText,isnull(Plu_Amount,0) AS PlusPickAmount,isnull((select Sum(Pay_AmountOf) from tb_ErpPayment where Pay_OrdNumber = Plu_OrdNumber And Pay_PlusPickNumber = Plu_Number),0) AS PaymentAmount from tb_ErpOrderDigital 
			Left Join tb_ErpOrder on Ord_Number = Ordv_Number
			Left Join tb_ErpPlusPickItems on Plu_OrdNumber = Ordv_Number And Plu_TwoPinsCategory = 'BEBCABBAAHFCJBJGJ'
			Left Join tb_ErpSystemCategory on Sc_ClassCode = Plu_TwoPinsCategory
			Where Ord_Type <> '1' And Ordv_FilmSelectionStatus = '1' " + BLL.Common.BLL_Com_Data.GetDateTime("Ordv_FilmSelectionTime", startTime, endTime, 1, "And") + where + @" 
		),tB2 AS (select Ordv_ViceNumber,Sc_ClassCode AS Ord_TypeCode,Sc_ClassName AS Ord_TypeText,isnull(Plu_Amount,0) AS PlusPickAmount,isnull((select Sum(Pay_AmountOf) from tb_ErpPayment where Pay_OrdNumber = Plu_OrdNumber And Pay_PlusPickNumber = Plu_Number),0) AS PaymentAmount from tb_ErpOrderDigital 
			Left Join tb_ErpOrder on Ord_Number = Ordv_Number
			Left Join tb_ErpPlusPickItems on Plu_OrdNumber = Ordv_Number And Plu_OrdViceNumber = Ordv_ViceNumber And Plu_TwoPinsCategory = 'BEBCABBAAHFCJBJGJ'
			Left Join tb_ErpSystemCategory on Sc_ClassCode = Plu_TwoPinsCategory
			Where Ord_Type = '1' And Ordv_FilmSelectionStatus = '1' " + BLL.Common.BLL_Com_Data.GetDateTime("Ordv_FilmSelectionTime", startTime, endTime, 1, "And") + where + @" 
		),tC2 AS (
			select Ord_TypeCode,Ord_TypeText,isnull(Sum(PlusPickAmount),0) AS PlusPickAmount,isnull(Sum(PaymentAmount),0) AS PaymentAmount from tA2 Group by Ord_TypeText,Ord_TypeCode
				UNION ALL
			select Ord_TypeCode,Ord_TypeText,isnull(Sum(PlusPickAmount),0) AS PlusPickAmount,isnull(Sum(PaymentAmount),0) AS PaymentAmount from tB2 Group by Ord_TypeText,Ord_TypeCode
		)select ((select Count(CountID) AS CountID from (select Ord_Number AS CountID from tA1 Group By Ord_Number) AS tb) +(select Count(CountID) AS CountID from (select Ordv_ViceNumber AS CountID from tB1 Group By Ordv_ViceNumber) AS tb)) AS CountID,
		((select Count(CountID) AS CountID from (select Ord_Number AS CountID from tA1 Where Ord_TypeText is not null And tA1.Ord_TypeText = tC1.Ord_TypeText Group By Ord_Number) AS tb)+(select Count(CountID) AS CountID from (select Ordv_ViceNumber AS CountID from tB1 where Ord_TypeText is not null And tB1.Ord_TypeText = tC1.Ord_TypeText Group By Ordv_ViceNumber) AS tb)) AS PlusPickCount,Ord_TypeCode,Ord_TypeText,sum(PlusPickAmount) AS PlusPickAmount,Sum(PaymentAmount) AS PaymentAmount from tC1 where Ord_TypeText is not null Group By Ord_TypeText,Ord_TypeCode UNION ALL
		select ((select Count(CountID) AS CountID from (select Ord_Number AS CountID from tA2 Group By Ord_Number) AS tb) +(select Count(CountID) AS CountID from (select Ordv_ViceNumber AS CountID from tB2 Group By Ordv_ViceNumber) AS tb)) AS CountID,
		((select Count(CountID) AS CountID from (select Ord_Number AS CountID from tA2 Where Ord_TypeText is not null Group By Ord_Number) AS tb)+(select Count(CountID) AS CountID from (select Ordv_ViceNumber AS CountID from tB2 where Ord_TypeText is not null Group By Ordv_ViceNumber) AS tb)) AS PlusPickCount,Ord_TypeCode,Ord_TypeText,sum(PlusPickAmount) AS PlusPickAmount,Sum(PaymentAmount) AS PaymentAmount from tC2 where Ord_TypeText is not null Group By Ord_TypeText,Ord_TypeCode";
            // Photography and film-selection rows are joined by UNION ALL with no column marking
            // the part, so they differ only by category.
            return ((BaseDataOperate)dal).GetViewDataSetByCustomer(sqlexc).Tables[0];
        }

        /// <summary>
        /// 出街片统计
        /// </summary>
        /// <param name="StartTime"></param>
        /// <param name="EndTime"></param>
        /// <param name="shopCode"></param>
        /// <param name="ShopName"></param>
        /// <param name="cbOrderType"></param>
        /// <returns></returns>
		public DataTable Func_GetSelectionFilmsAnalysis(string startTime, string endTime, string shopCode, string ShopName, string cbOrderType)
		{
			// cb goes into both tA and tB so their column lists match for the select * UNION ALL
			// in tC. It ends with a comma because the ID column follows it.
			string cb = "";
			// cbOrderType must be non-null. "1" groups by order type with text from
			// dbo.fn_CheckOrderType; any other value groups by Ord_OrderClass, used as both key
			// and label.
			if (cbOrderType.Equals("1"))
			{
				cb = "Ord_Type,dbo.fn_CheckOrderType(Ord_Type) AS Ord_TypeText,";
			}
			else
			{
				cb = "Ord_OrderClass AS Ord_Type,Ord_OrderClass AS Ord_TypeText,";
			}
			// t sums 后期收款 payments of the fixed category code with Pay_Type 0 per order. tA takes
			// Ord_Type '1' records and sums plus-picks per vice number; tB takes other types and
			// sums per order number. Both filter on film-selection time and the order's store.
			// CountPID counts a group's records whose plus-pick sum is above 0; e.g. sums of 0,
			// 200 and 300 give CountID 3, Plu_Amount 500, CountPID 2.
			string sqlexc = @"with t AS (select Pay_OrdNumber,Sum(Pay_AmountOf) AS Pay_AmountOf from tb_ErpPayment where Pay_Category = '后期收款' And Pay_TwoPinsCategory = 'BEBCABBAAHFCJBJGJ' And Pay_Type = 0 Group By Pay_OrdNumber),tA AS (select " + cb +
	@"tb_ErpOrderDigital.ID,isnull((select Sum(Plu_Amount) from tb_ErpPlusPickItems Where Plu_OrdViceNumber = Ordv_ViceNumber And Plu_TwoPinsCategory = 'BEBCABBAAHFCJBJGJ'),0) AS Plu_Amount,isnull(Pay_AmountOf,0) AS Plu_Paid from tb_ErpOrderDigital
	Left Join tb_ErpOrder on Ord_Number = Ordv_Number Left Join t on Pay_OrdNumber = Ord_Number where Ord_Type = '1' " + BLL.Common.BLL_Com_Data.GetDateTime("Ordv_FilmSelectionTime", startTime, endTime, 1, "And") + BLL.Common.BLL_Com_Data.GetGroupQueryWhere(ShopName, shopCode, "Ord_DividedShop", "And") + @" ),
	tB AS (select " + cb + @"tb_ErpOrderDigital.ID,isnull((select Sum(Plu_Amount) from tb_ErpPlusPickItems Where Plu_OrdNumber = Ordv_Number And Plu_TwoPinsCategory = 'BEBCABBAAHFCJBJGJ'),0) AS Plu_Amount,isnull(Pay_AmountOf,0) AS Plu_Paid from tb_ErpOrderDigital
	Left Join tb_ErpOrder on Ord_Number = Ordv_Number Left Join t on Pay_OrdNumber = Ord_Number where Ord_Type <> '1' "
	+ BLL.Common.BLL_Com_Data.GetDateTime("Ordv_FilmSelectionTime", startTime, endTime, 1, "And")
	+ BLL.Common.BLL_Com_Data.GetGroupQueryWhere(ShopName, shopCode, "Ord_DividedShop", "And") +
	@" ),tC AS (select * from tA UNION ALL select * from tB )select Ord_Type,Ord_TypeText,Count(Ord_TypeText) AS CountID,Sum(Plu_Amount) AS Plu_Amount,Sum(Plu_Paid) AS Plu_Paid,
	(select Count(Ord_TypeText) from tC AS tt where tt.Ord_TypeText = tC.Ord_TypeText And Plu_Amount is not null And Plu_Amount > 0) AS CountPID from tC Group by Ord_Type,Ord_TypeText";
			// Returns the first result table, one row per order type or order class.
			return ((BaseDataOperate)dal).GetViewDataSetByCustomer(sqlexc).Tables[0];
		}
        #endregion

    }
}
