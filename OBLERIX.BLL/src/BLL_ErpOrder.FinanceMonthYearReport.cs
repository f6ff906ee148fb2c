/*
 * Builds day-by-day and month-by-month finance report tables and assembles a summary text from
 * report models. Each report method builds WHERE clauses from the store filter and the date range,
 * then joins several SELECT statements into one batch. It runs that batch once through
 * GetView_Custom and reads the results back as tables named ds, ds1, ds2 and so on. It then walks
 * every day or month of the period, sums amounts by module and category into a new table whose
 * columns are all strings, and drops periods where every figure is zero. Func_GetDayFinanceSMS
 * then joins the statistic strings of one or two such models into a single message.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Linq;
using OBLERIX.BLL.BaseBLL;
using OBLERIX.Command;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.StandardInterface;
using OBLERIX.WinAPI;
using Newtonsoft.Json;


namespace OBLERIX.BLL
{
    public partial class BLL_ErpOrder : BaseBLL_ErpOrder
    {
        #region function ========================================财务统计

        /// <summary>
        /// Returns a model whose dtFinance_DataList has one row per day between StrDateTimeStart
        /// and StrDateTimeEnd. It also fills the payment and order-count strings when
        /// IsOrderStatistic is true. Both dates must parse with Convert.ToDateTime, or a
        /// FormatException is thrown. The date range reaches SQL only through Func_GetDateTime,
        /// while the store filter also drives the order and payment queries.
        /// </summary>
        public GetFinancialReportModel Func_GetFinanceMonthReport(string StrItemQueryText, string StrSecondOption, string StrPaymentMethod, string StrDateTimeStart, string StrDateTimeEnd, bool IsFinancialOutlay, bool IsOrderStatistic, string StrStoreWhere)
        {
            //根据菜单条件组合所有查询
            string reportWhere = Func_GetStoreWhere(StrStoreWhere, "") + Func_GetDateTime("convert(datetime,日期)", StrDateTimeStart, StrDateTimeEnd, 1, "And");
            // The store filter is written against the 分店编号 column of the report views, so the
            // column name is swapped before the clause is built for the order table and again for
            // the payment table.
            string ords = Func_GetStoreWhere(StrStoreWhere.Replace("分店编号", "Ord_DividedShop"), "") + Func_GetDateTime("Ord_CreateDatetime", StrDateTimeStart, StrDateTimeEnd, 1, "And");
            string pays = Func_GetStoreWhere(StrStoreWhere.Replace("分店编号", "Pay_DividedShop"), "") + Func_GetDateTime("Pay_CreateDatetime", StrDateTimeStart, StrDateTimeEnd, 1, "And");
            //先获取各项统计总数
            string executeSql = GetView_CustomReturnExecuteSql("BView_FinanceReportDay_AllItems", reportWhere, "convert(datetime,convert(varchar(10),日期,120))", "convert(datetime,convert(varchar(10),日期,120)) AS 日期", -1, "convert(datetime,convert(varchar(10),日期,120))");
            // ds1 holds one income total per calendar day. Only view rows that match
            // FinancialTotalIncomeSqlWhere count, and this figure alone becomes 总收入, not the sum
            // of the category columns below.
            executeSql += ";" + GetView_CustomReturnExecuteSql("BView_FinanceReportDay_AllItems", reportWhere + " And " + FinancialTotalIncomeSqlWhere, "", "sum(金额) AS 金额,convert(datetime,convert(varchar(10),日期,120)) AS 日期", -1, "convert(datetime,convert(varchar(10),日期,120))");
            // ds2 holds sums per day, 类别 and 模块. Nearly every category column in the loop is read
            // from this one table by filtering on 模块 and 类别.
            executeSql += ";" + GetView_CustomReturnExecuteSql("BView_FinanceReportDay_SMSStatistics", reportWhere, "", "sum(金额) AS 金额, convert(datetime,convert(varchar(10),日期,120)) AS 日期, 类别,模块", -1, "convert(datetime,convert(varchar(10),日期,120)), 类别,模块");
            executeSql += ";" + GetView_CustomReturnExecuteSql("BView_FinanceReportDay_TotalPerformance", reportWhere, "", "sum(金额) AS 金额, convert(datetime,convert(varchar(10),日期,120)) AS 日期", -1, "convert(datetime,convert(varchar(10),日期,120))");
            // ds4 keeps only the two 模块 values that feed 前期业绩 and 后期业绩.
            executeSql += ";" + GetView_CustomReturnExecuteSql("BView_FinanceReportDay_TotalPerformance", reportWhere + " And 模块 in ('订单套系', '二销加挑')", "", "sum(金额) AS 金额, convert(datetime,convert(varchar(10),日期,120)) AS 日期, 模块", -1, "convert(datetime,convert(varchar(10),日期,120)),模块");
            // ds5 holds the 优惠金额 sum per day, only for rows paid by 储值卡扣款.
            executeSql += ";" + GetView_CustomReturnExecuteSql("BView_FinanceReportDay_AllItems", reportWhere + " And 付款方式查询 = '储值卡扣款'", "", "sum(优惠金额) AS 优惠金额,convert(datetime,convert(varchar(10),日期,120)) AS 日期", -1, "convert(datetime,convert(varchar(10),日期,120))");
            if (IsOrderStatistic)
            {
                // ds6 returns one row per order with no aggregation, so order counts are taken
                // later by counting matching rows in memory.
                executeSql += ";" + GetView_CustomReturnExecuteSql("tb_ErpOrder", ords, "", "Ord_Type,Ord_Class", -1, "");
                // ds7 is grouped by the full Pay_CreateDatetime value, not by day, so it can hold
                // many rows per Ord_Type. The loop at the order statistics step adds them up per
                // type.
                executeSql += ";" + GetView_CustomReturnExecuteSql("tb_ErpPayment Left Join tb_ErpOrder on Ord_Number = Pay_OrdNumber", pays, "", "sum(Pay_AmountOf) AS 金额,Pay_CreateDatetime AS 日期,Ord_Type", -1, "Ord_Type,Pay_CreateDatetime");
            }
            // The result tables are read by name, ds for the first statement, ds1 for the second
            // and so on. Any statement added or moved above changes which table each name below
            // refers to.
            DataSet dds = GetView_Custom(executeSql);
            System.Data.DataTable dt = dds.Tables["ds"];
            System.Data.DataTable dt1 = dds.Tables["ds1"];//ds1：收入
            // A primary key on 日期 lets Rows.Find fetch a day's total directly. It relies on the
            // GROUP BY giving at most one row per day, because duplicate keys would make this
            // assignment throw.
            dt1.PrimaryKey = new DataColumn[] { dt1.Columns["日期"] };
            System.Data.DataTable dt2 = dds.Tables["ds2"];
            System.Data.DataTable dt3 = dds.Tables["ds3"];//ds3：业绩
            System.Data.DataTable dt4 = dds.Tables["ds4"];//ds4：前后期业绩
            System.Data.DataTable dt5 = dds.Tables["ds5"];//ds5：优惠金额
            // Keyed the same way as dt1, so each day's discount can be read with Rows.Find.
            dt5.PrimaryKey = new DataColumn[] { dt5.Columns["日期"] };
            GetFinancialReportModel model = new GetFinancialReportModel();
            if (IsOrderStatistic)
            {
                //获得订单数据统计
                System.Data.DataTable dt6 = dds.Tables["ds6"];
                // Each count takes orders of one Ord_Type (0 to 4) whose Ord_Class is '1'. Orders
                // of any other type with class '1' are not counted anywhere.
                System.Data.DataRow[] dr0 = dt6.Select("Ord_Type = '0' And Ord_Class = '1'");
                System.Data.DataRow[] dr1 = dt6.Select("Ord_Type = '1' And Ord_Class = '1'");
                System.Data.DataRow[] dr2 = dt6.Select("Ord_Type = '2' And Ord_Class = '1'");
                System.Data.DataRow[] dr3 = dt6.Select("Ord_Type = '3' And Ord_Class = '1'");
                System.Data.DataRow[] dr4 = dt6.Select("Ord_Type = '4' And Ord_Class = '1'");
                // Orders with Ord_Class '0' are counted as 意向订单 whatever their Ord_Type, so they
                // never fall into the five type counts.
                System.Data.DataRow[] dr5 = dt6.Select("Ord_Class = '0'");
                System.Data.DataTable dt7 = dds.Tables["ds7"];
                decimal hs = 0;
                decimal et = 0;
                decimal et2 = 0;
                decimal sx = 0;
                decimal hq = 0;
                for (int i = 0; i < dt7.Rows.Count; i++)
                {
                    // Amounts are routed by the trimmed Ord_Type. Payments whose order has any
                    // other type, or no joined order at all, are left out of every total.
                    switch (dt7.Rows[i]["Ord_Type"].ToString().Trim())
                    {
                        case "0":
                            hs += Convert.ToDecimal(dt7.Rows[i]["金额"]);
                            break;
                        case "1":
                            et += Convert.ToDecimal(dt7.Rows[i]["金额"]);
                            break;
                        case "2":
                            et2 += Convert.ToDecimal(dt7.Rows[i]["金额"]);
                            break;
                        case "3":
                            sx += Convert.ToDecimal(dt7.Rows[i]["金额"]);
                            break;
                        case "4":
                            hq += Convert.ToDecimal(dt7.Rows[i]["金额"]);
                            break;
                    }
                }
                // The decimals are joined with their default ToString. The text appears as a
                // single line in the model and is later joined into the SMS text by
                // Func_GetDayFinanceSMS.
                model.StrFinance_PaymentStatistic = "收款金额：婚纱：" + hs + "    儿童：" + et + "    写真：" + et2 + "    服务：" + sx + "    婚庆：" + hq;
                model.StrFinance_OrderCountStatistic = "订单数：婚纱：" + dr0.Length + "    儿童：" + dr1.Length + "    写真：" + dr2.Length + "    服务：" + dr3.Length + "    婚庆：" + dr4.Length + "    意向订单：" + dr5.Length;
            }
            // Every column is a string, so callers get preformatted values. The zero check further
            // down has to parse them back into decimals.
            System.Data.DataTable dt_Finance = new System.Data.DataTable();
            dt_Finance.Columns.Add("日期", typeof(string));
            dt_Finance.Columns.Add("总收入", typeof(string));
            dt_Finance.Columns.Add("总支出", typeof(string));
            dt_Finance.Columns.Add("总净收", typeof(string));
            dt_Finance.Columns.Add("优惠金额", typeof(string));
            dt_Finance.Columns.Add("订单定金", typeof(string));
            dt_Finance.Columns.Add("订单补款", typeof(string));
            dt_Finance.Columns.Add("后期收入", typeof(string));
            dt_Finance.Columns.Add("其它收入", typeof(string));
            dt_Finance.Columns.Add("会员充值", typeof(string));
            dt_Finance.Columns.Add("服务卡充值", typeof(string));
            dt_Finance.Columns.Add("摄友会收款", typeof(string));
            dt_Finance.Columns.Add("总业绩", typeof(string));
            dt_Finance.Columns.Add("前期业绩", typeof(string));
            dt_Finance.Columns.Add("后期业绩", typeof(string));
            // Counts whole calendar days, both ends included. For example, an end 30 days after
            // the start gives 31 iterations, and a time of day on the end date does not add a day
            // because .Days truncates. An end before the start gives zero or fewer iterations,
            // which leaves an empty table.
            int days = (Convert.ToDateTime(StrDateTimeEnd) - Convert.ToDateTime(StrDateTimeStart)).Days + 1;
            for (int i = 0; i < days; i++)
            {
                decimal sZongSR = 0;
                decimal sZCZC = 0;
                decimal sDJSK = 0;
                decimal sBK = 0;
                decimal sQQSR = 0;
                decimal sQTSR = 0;
                decimal sHHYCZ = 0;
                decimal sFWCZ = 0;
                decimal sSYHSK = 0;
                decimal sY_Order = 0;
                decimal sQQ_Tuxedo = 0;
                decimal sHH_Lace = 0;
                decimal sJZYH = 0;
                // Each iteration starts from midnight of day i. The accumulators above are reset
                // per day, so no amount carries over into the next row.
                string sDate = Convert.ToDateTime(StrDateTimeStart).AddDays(i).ToString("yyyy-MM-dd HH:mm:ss");
                // Looks up the day's income total by the 日期 key. A day with no income simply
                // leaves 总收入 at zero.
                DataRow dr0 = dt1.Rows.Find(sDate);
                if (dr0 != null)
                {
                    sZongSR += Convert.ToDecimal(dr0["金额"]);
                }
                // Builds a filter from 00:00:00 to 23:59:59 of the same day. Because ds2 to ds4
                // are grouped on the truncated date, it matches exactly that day's grouped rows.
                string dss1 = "日期 >= '" + sDate + "' And " + "日期 <= '" + Convert.ToDateTime(sDate).AddDays(1).AddSeconds(-1).ToString("yyyy-MM-dd HH:mm:ss") + "'";
                //订单定金，补款，后期收款
                DataRow[] dr = dt2.Select(dss1 + " And 模块 = '订单收款'");
                for (int j = 0; j < dr.Length; j++)
                {
                    // Within 订单收款, 全款 and 预约收款 both go to 订单定金, 预约补款 goes to 订单补款 and 后期收款 goes to
                    // 后期收入. Any other 类别 is left out.
                    if (dr[j]["类别"].ToString().Trim() == "全款" || dr[j]["类别"].ToString().Trim() == "预约收款")
                    {
                        sDJSK += Convert.ToDecimal(dr[j]["金额"]);
                    }
                    else if (dr[j]["类别"].ToString().Trim() == "预约补款")
                    {
                        sBK += Convert.ToDecimal(dr[j]["金额"]);
                    }
                    else if (dr[j]["类别"].ToString().Trim() == "后期收款")
                    {
                        sQQSR += Convert.ToDecimal(dr[j]["金额"]);
                    }
                }
                // 其它收款 rows are split by 类别. 收入 goes to 其它收入 and 支出 adds to the expense total, and
                // each continue keeps a row from matching a second branch.
                DataRow[] drstr3 = dt2.Select(dss1 + " And 模块 = '其它收款'");
                for (int j = 0; j < drstr3.Length; j++)
                {
                    if (drstr3[j]["类别"].ToString().Trim() == "收入")
                    {
                        sQTSR += Convert.ToDecimal(drstr3[j]["金额"]);
                        continue;
                    }
                    if (drstr3[j]["类别"].ToString().Trim() == "支出")
                    {
                        sZCZC += Convert.ToDecimal(drstr3[j]["金额"]);
                        continue;
                    }
                    // 财务支出 counts as an expense only when IsFinancialOutlay is true. Otherwise it
                    // is left out of every column.
                    if (drstr3[j]["类别"].ToString().Trim() == "财务支出")
                    {
                        if (IsFinancialOutlay)
                        {
                            sZCZC += Convert.ToDecimal(drstr3[j]["金额"]);
                        }
                        continue;
                    }
                }
                // Every 会员充值 row is summed whatever its 类别.
                DataRow[] drstr4 = dt2.Select(dss1 + " And 模块 = '会员充值'");
                for (int j = 0; j < drstr4.Length; j++)
                {
                    sHHYCZ += Convert.ToDecimal(drstr4[j]["金额"]);
                }
                // The 服务消费 module is what fills the 服务卡充值 column.
                DataRow[] drstr5 = dt2.Select(dss1 + " And 模块 = '服务消费'");
                for (int j = 0; j < drstr5.Length; j++)
                {
                    sFWCZ += Convert.ToDecimal(drstr5[j]["金额"]);
                }
                DataRow[] dr1 = dt2.Select(dss1 + " And 模块 = '摄友会收款'");
                for (int j = 0; j < dr1.Length; j++)
                {
                    sSYHSK += Convert.ToDecimal(dr1[j]["金额"]);
                }
                // 摄友会返还款, 会员返现 and, further down, 储值取现 are all added to 总支出 rather than shown as
                // columns of their own.
                DataRow[] dr2 = dt2.Select(dss1 + " And 模块 = '摄友会返还款'");
                for (int j = 0; j < dr2.Length; j++)
                {
                    sZCZC += Convert.ToDecimal(dr2[j]["金额"]);
                }
                DataRow[] dr5 = dt2.Select(dss1 + " And 模块 = '会员返现'");
                for (int j = 0; j < dr5.Length; j++)
                {
                    sZCZC += Convert.ToDecimal(dr5[j]["金额"]);
                }
                // Every ds3 row of the day is summed into 总业绩.
                DataRow[] dr3 = dt3.Select(dss1);
                for (int j = 0; j < dr3.Length; j++)
                {
                    sY_Order += Convert.ToDecimal(dr3[j]["金额"]);
                }
                // 订单套系 feeds 前期业绩 and 二销加挑 feeds 后期业绩.
                DataRow[] drs = dt4.Select(dss1);
                for (int j = 0; j < drs.Length; j++)
                {
                    if (drs[j]["模块"].ToString().Trim() == "订单套系")
                    {
                        sQQ_Tuxedo += Convert.ToDecimal(drs[j]["金额"]);
                    }
                    else if (drs[j]["模块"].ToString().Trim() == "二销加挑")
                    {
                        sHH_Lace += Convert.ToDecimal(drs[j]["金额"]);
                    }
                }
                DataRow[] dr6 = dt2.Select(dss1 + " And 模块 = '储值取现'");
                for (int j = 0; j < dr6.Length; j++)
                {
                    sZCZC += Convert.ToDecimal(dr6[j]["金额"]);
                }
                // The day's stored-value-card discount is read by key, the same way as the income
                // total.
                DataRow dr4 = dt5.Rows.Find(sDate);
                if (dr4 != null)
                {
                    sJZYH += Convert.ToDecimal(dr4["优惠金额"]);
                }
                DataRow dmm = dt_Finance.NewRow();
                dmm["日期"] = Convert.ToDateTime(sDate).ToString("yyyy-MM-dd");
                dmm["总收入"] = sZongSR.ToString().Trim();
                dmm["总支出"] = sZCZC.ToString().Trim();
                // Net is the income total minus the accumulated expenses. For example, 总收入 1000
                // with 总支出 250 gives 750.
                dmm["总净收"] = (sZongSR - sZCZC).ToString().Trim();
                // Writes a zero discount as "0", so a summed value such as 0.00 shows as a bare
                // zero.
                dmm["优惠金额"] = sJZYH == 0 ? "0" : sJZYH.ToString().Trim();
                dmm["订单定金"] = sDJSK.ToString().Trim();
                dmm["订单补款"] = sBK.ToString().Trim();
                dmm["后期收入"] = sQQSR.ToString().Trim();
                dmm["其它收入"] = sQTSR.ToString().Trim();
                dmm["会员充值"] = sHHYCZ.ToString().Trim();
                dmm["服务卡充值"] = sFWCZ.ToString().Trim();
                dmm["摄友会收款"] = sSYHSK.ToString().Trim();
                dmm["总业绩"] = sY_Order.ToString().Trim();
                dmm["前期业绩"] = sQQ_Tuxedo.ToString().Trim();
                dmm["后期业绩"] = sHH_Lace.ToString().Trim();
                // Keeps the day only if at least one figure other than the date is non-zero, so
                // days with no activity produce no row.
                bool isadd = false;
                for (int j = 0; j < dmm.Table.Columns.Count; j++)
                {
                    if (dmm.Table.Columns[j].ColumnName.Trim() != "日期")
                    {
                        // Each string cell is parsed back into a decimal. This works because every
                        // non-date cell was written from a decimal ToString just above.
                        if (Convert.ToDecimal(dmm[j]) != Convert.ToDecimal(0))
                        {
                            isadd = true;
                        }
                    }
                }
                if (isadd)
                {
                    dt_Finance.Rows.Add(dmm);
                }
            }
            model.dtFinance_DataList = dt_Finance;
            return model;
        }

        /// <summary>
        /// This is the monthly version of the day report for one calendar year, with one row per
        /// month labelled 月份. Its order statistics give counts only, with no payment totals.
        /// StrDateYear must form a parseable date once "-01-01" is appended.
        /// </summary>
        public GetFinancialReportModel Func_GetFinanceYearReport(string StrItemQueryText, string StrSecondOption, string StrPaymentMethod, string StrDateYear, bool IsFinancialOutlay, bool IsOrderStatistic, string StrStoreWhere)
        {
            //根据菜单条件组合所有查询
            string StrDateTimeStart = StrDateYear + "-01-01";
            string StrDateTimeEnd = Convert.ToDateTime(StrDateTimeStart).AddYears(1).AddDays(-1).AddSeconds(-1).ToString("yyyy-MM-dd HH:mm:ss.fff");
            string reportWhere = Func_GetStoreWhere(StrStoreWhere, "") + Func_GetDateTime("convert(datetime,日期)", StrDateTimeStart, StrDateTimeEnd, 1, "And");
            // Here the 分店编号 swap is applied to the finished clause when the ds6 query is built,
            // not to the store filter beforehand.
            string ords = Func_GetStoreWhere(StrStoreWhere, "") + Func_GetDateTime("Ord_CreateDatetime", StrDateTimeStart, StrDateTimeEnd, 1, "And");
            //先获取各项统计总数
            string executeSql = GetView_CustomReturnExecuteSql("BView_FinanceReportDay_AllItems", reportWhere, "日期", "convert(varchar(7),日期,120) AS 日期", -1, "convert(varchar(7),日期,120)");
            executeSql += ";" + GetView_CustomReturnExecuteSql("BView_FinanceReportDay_AllItems", reportWhere + " And " + FinancialTotalIncomeSqlWhere, "", "sum(金额) AS 金额,convert(varchar(7),日期,120) AS 日期", -1, "convert(varchar(7),日期,120)");
            executeSql += ";" + GetView_CustomReturnExecuteSql("BView_FinanceReportDay_SMSStatistics", reportWhere, "", "sum(金额) AS 金额, convert(varchar(7),日期,120) AS 日期, 类别,模块", -1, "convert(varchar(7),日期,120), 类别,模块");
            executeSql += ";" + GetView_CustomReturnExecuteSql("BView_FinanceReportDay_TotalPerformance", reportWhere, "", "sum(金额) AS 金额, convert(varchar(7),日期,120) AS 日期", -1, "convert(varchar(7),日期,120)");
            executeSql += ";" + GetView_CustomReturnExecuteSql("BView_FinanceReportDay_TotalPerformance", reportWhere + " And 模块 in ('订单套系', '二销加挑')", "", "sum(金额) AS 金额, convert(varchar(7),日期,120) AS 日期, 模块", -1, "convert(varchar(7),日期,120),模块");
            executeSql += ";" + GetView_CustomReturnExecuteSql("BView_FinanceReportDay_AllItems", reportWhere + " And 付款方式查询 = '储值卡扣款'", "", "sum(优惠金额) AS 优惠金额,convert(varchar(7),日期,120) AS 日期", -1, "convert(varchar(7),日期,120)");
            if (IsOrderStatistic)
            {
                executeSql += ";" + GetView_CustomReturnExecuteSql("tb_ErpOrder", ords.Replace("分店编号", "Ord_DividedShop"), "", "Ord_Type,Ord_Class", -1, "");
            }
            DataSet dds = GetView_Custom(executeSql);
            System.Data.DataTable dt = dds.Tables["ds"];
            System.Data.DataTable dt1 = dds.Tables["ds1"];
            // The key is the "yyyy-MM" string, which is unique per month because of the GROUP BY.
            dt1.PrimaryKey = new DataColumn[] { dt1.Columns["日期"] };
            System.Data.DataTable dt2 = dds.Tables["ds2"];
            System.Data.DataTable dt3 = dds.Tables["ds3"];
            System.Data.DataTable dt4 = dds.Tables["ds4"];
            System.Data.DataTable dt5 = dds.Tables["ds5"];
            dt5.PrimaryKey = new DataColumn[] { dt5.Columns["日期"] };
            GetFinancialReportModel model = new GetFinancialReportModel();
            if (IsOrderStatistic)
            {
                //获得订单数据统计
                System.Data.DataTable dt6 = dds.Tables["ds6"];
                System.Data.DataRow[] dr0 = dt6.Select("Ord_Type = '0' And Ord_Class = '1'");
                System.Data.DataRow[] dr1 = dt6.Select("Ord_Type = '1' And Ord_Class = '1'");
                System.Data.DataRow[] dr2 = dt6.Select("Ord_Type = '2' And Ord_Class = '1'");
                System.Data.DataRow[] dr3 = dt6.Select("Ord_Type = '3' And Ord_Class = '1'");
                System.Data.DataRow[] dr4 = dt6.Select("Ord_Type = '4' And Ord_Class = '1'");
                System.Data.DataRow[] dr5 = dt6.Select("Ord_Class = '0'");
                model.StrFinance_OrderCountStatistic = "订单数：婚纱：" + dr0.Length + "    儿童：" + dr1.Length + "    写真：" + dr2.Length + "    服务：" + dr3.Length + "    婚庆：" + dr4.Length + "    意向订单：" + dr5.Length;
            }
            System.Data.DataTable dt_Finance = new System.Data.DataTable();
            dt_Finance.Columns.Add("月份", typeof(string));
            dt_Finance.Columns.Add("总收入", typeof(string));
            dt_Finance.Columns.Add("总支出", typeof(string));
            dt_Finance.Columns.Add("总净收", typeof(string));
            dt_Finance.Columns.Add("优惠金额", typeof(string));
            dt_Finance.Columns.Add("订单定金", typeof(string));
            dt_Finance.Columns.Add("订单补款", typeof(string));
            dt_Finance.Columns.Add("后期收入", typeof(string));
            dt_Finance.Columns.Add("其它收入", typeof(string));
            dt_Finance.Columns.Add("会员充值", typeof(string));
            dt_Finance.Columns.Add("服务卡充值", typeof(string));
            dt_Finance.Columns.Add("摄友会收款", typeof(string));
            dt_Finance.Columns.Add("总业绩", typeof(string));
            dt_Finance.Columns.Add("前期业绩", typeof(string));
            dt_Finance.Columns.Add("后期业绩", typeof(string));
            // Walks months 1 to 12, so there are at most twelve rows, and months where every
            // figure is zero are dropped.
            for (int i = 1; i <= 12; i++)
            {
                decimal sZongSR = 0;
                decimal sZCZC = 0;
                decimal sDJSK = 0;
                decimal sBK = 0;
                decimal sQQSR = 0;
                decimal sQTSR = 0;
                decimal sHHYCZ = 0;
                decimal sFWCZ = 0;
                decimal sSYHSK = 0;
                decimal sY_Order = 0;
                decimal sQQ_Tuxedo = 0;
                decimal sHH_Lace = 0;
                // Formats the month as "yyyy-MM" (for example month 3 becomes "<year>-03") so that
                // it matches the string keys returned by SQL.
                string sDate = Convert.ToDateTime(StrDateYear + "-" + i).ToString("yyyy-MM");
                DataRow dr0 = dt1.Rows.Find(sDate);
                if (dr0 != null)
                {
                    sZongSR += Convert.ToDecimal(dr0["金额"]);
                }
                // Since 日期 is already a month string, a simple equality filter selects that
                // month's grouped rows.
                string dss1 = "日期 = '" + sDate + "'";
                //订单定金，补款，后期收款
                DataRow[] dr = dt2.Select(dss1 + " And 模块 = '订单收款'");
                for (int j = 0; j < dr.Length; j++)
                {
                    if (dr[j]["类别"].ToString().Trim() == "全款" || dr[j]["类别"].ToString().Trim() == "预约收款")
                    {
                        sDJSK += Convert.ToDecimal(dr[j]["金额"]);
                    }
                    else if (dr[j]["类别"].ToString().Trim() == "预约补款")
                    {
                        sBK += Convert.ToDecimal(dr[j]["金额"]);
                    }
                    else if (dr[j]["类别"].ToString().Trim() == "后期收款")
                    {
                        sQQSR += Convert.ToDecimal(dr[j]["金额"]);
                    }
                }
                DataRow[] drstr3 = dt2.Select(dss1 + " And 模块 = '其它收款'");
                for (int j = 0; j < drstr3.Length; j++)
                {
                    if (drstr3[j]["类别"].ToString().Trim() == "收入")
                    {
                        sQTSR += Convert.ToDecimal(drstr3[j]["金额"]);
                        continue;
                    }
                    if (drstr3[j]["类别"].ToString().Trim() == "支出")
                    {
                        sZCZC += Convert.ToDecimal(drstr3[j]["金额"]);
                        continue;
                    }
                    if (drstr3[j]["类别"].ToString().Trim() == "财务支出")
                    {
                        if (IsFinancialOutlay)
                        {
                            sZCZC += Convert.ToDecimal(drstr3[j]["金额"]);
                        }
                        continue;
                    }
                }
                DataRow[] drstr4 = dt2.Select(dss1 + " And 模块 = '会员充值'");
                for (int j = 0; j < drstr4.Length; j++)
                {
                    sHHYCZ += Convert.ToDecimal(drstr4[j]["金额"]);
                }
                DataRow[] drstr5 = dt2.Select(dss1 + " And 模块 = '服务消费'");
                for (int j = 0; j < drstr5.Length; j++)
                {
                    sFWCZ += Convert.ToDecimal(drstr5[j]["金额"]);
                }
                DataRow[] dr1 = dt2.Select(dss1 + " And 模块 = '摄友会收款'");
                for (int j = 0; j < dr1.Length; j++)
                {
                    sSYHSK += Convert.ToDecimal(dr1[j]["金额"]);
                }
                DataRow[] dr2 = dt2.Select(dss1 + " And 模块 = '摄友会返还款'");
                for (int j = 0; j < dr2.Length; j++)
                {
                    sZCZC += Convert.ToDecimal(dr2[j]["金额"]);
                }
                DataRow[] dr5 = dt2.Select(dss1 + " And 模块 = '会员返现'");
                for (int j = 0; j < dr5.Length; j++)
                {
                    sZCZC += Convert.ToDecimal(dr5[j]["金额"]);
                }
                //总业绩
                DataRow[] dr3 = dt3.Select(dss1);
                for (int j = 0; j < dr3.Length; j++)
                {
                    sY_Order += Convert.ToDecimal(dr3[j]["金额"]);
                }
                DataRow[] drs = dt4.Select(dss1);
                for (int j = 0; j < drs.Length; j++)
                {
                    if (drs[j]["模块"].ToString().Trim() == "订单套系")
                    {
                        sQQ_Tuxedo += Convert.ToDecimal(drs[j]["金额"]);
                    }
                    else if (drs[j]["模块"].ToString().Trim() == "二销加挑")
                    {
                        sHH_Lace += Convert.ToDecimal(drs[j]["金额"]);
                    }
                }
                DataRow[] dr6 = dt2.Select(dss1 + " And 模块 = '储值取现'");
                for (int j = 0; j < dr6.Length; j++)
                {
                    sZCZC += Convert.ToDecimal(dr6[j]["金额"]);
                }
                // The discount lookup uses the same month string as the income lookup.
                DataRow dr4 = dt5.Rows.Find(sDate);
                decimal sJZYH = 0;
                if (dr4 != null)
                {
                    sJZYH += Convert.ToDecimal(dr4["优惠金额"]);
                }
                // The rest follows the day report, including the "0" discount and the rule that
                // drops months where every figure is zero.
                DataRow dmm = dt_Finance.NewRow();
                dmm["月份"] = sDate;
                dmm["总收入"] = sZongSR.ToString().Trim();
                dmm["总支出"] = sZCZC.ToString().Trim();
                dmm["总净收"] = (sZongSR - sZCZC).ToString().Trim();
                dmm["优惠金额"] = sJZYH == 0 ? "0" : sJZYH.ToString().Trim();
                dmm["订单定金"] = sDJSK.ToString().Trim();
                dmm["订单补款"] = sBK.ToString().Trim();
                dmm["后期收入"] = sQQSR.ToString().Trim();
                dmm["其它收入"] = sQTSR.ToString().Trim();
                dmm["会员充值"] = sHHYCZ.ToString().Trim();
                dmm["服务卡充值"] = sFWCZ.ToString().Trim();
                dmm["摄友会收款"] = sSYHSK.ToString().Trim();
                dmm["总业绩"] = sY_Order.ToString().Trim();
                dmm["前期业绩"] = sQQ_Tuxedo.ToString().Trim();
                dmm["后期业绩"] = sHH_Lace.ToString().Trim();
                bool isadd = false;
                // Skips 月份, the only column that is not numeric, before parsing each cell.
                for (int j = 0; j < dmm.Table.Columns.Count; j++)
                {
                    if (dmm.Table.Columns[j].ColumnName.Trim() != "月份")
                    {
                        if (Convert.ToDecimal(dmm[j]) != Convert.ToDecimal(0))
                        {
                            isadd = true;
                        }
                    }
                }
                if (isadd)
                {
                    dt_Finance.Rows.Add(dmm);
                }
            }
            model.dtFinance_DataList = dt_Finance;
            return model;
        }
        /// <summary>
        /// Joins report statistics into one message string. frmodel must not be null, while
        /// frmodel2 is optional and, when given, adds its statistic table first and switches the
        /// separator to "；".
        /// </summary>
        public string Func_GetDayFinanceSMS(GetFinancialReportModel frmodel, GetFinancialReportModel frmodel2)
        {
            string smsText = "";
            string separator = "    ";
            // Without frmodel2 the pieces are separated by four spaces.
            if (frmodel2 != null)
            {
                separator = "；";
                string statisticText = "";
                // Emits "column：value；" for every cell of every row of dtFinance_Statistic, in
                // column order.
                for (int i = 0; i < frmodel2.dtFinance_Statistic.Rows.Count; i++)
                {
                    for (int j = 0; j < frmodel2.dtFinance_Statistic.Columns.Count; j++)
                    {
                        // A 代金券 column is left out when its value is zero. Every other column is
                        // written even when it is zero.
                        if (frmodel2.dtFinance_Statistic.Columns[j].ColumnName.Trim() == "代金券" && Convert.ToDecimal(frmodel2.dtFinance_Statistic.Rows[i][j]) == 0)
                        {
                            continue;
                        }
                        // The value is passed through OtherCommonModel.RemoveLastExcessZero before
                        // being added.
                        statisticText += frmodel2.dtFinance_Statistic.Columns[j].ColumnName.Trim() + "：" + OtherCommonModel.RemoveLastExcessZero(frmodel2.dtFinance_Statistic.Rows[i][j]) + "；";
                    }
                }
                if (!string.IsNullOrEmpty(statisticText))
                {
                    smsText += statisticText;
                }
            }
            if (!string.IsNullOrEmpty(frmodel.StrFinance_OrderCountStatistic))
            {
                // A trailing "；" is trimmed before the separator is added, so the two separators
                // never stack.
                smsText += frmodel.StrFinance_OrderCountStatistic.TrimEnd('；') + separator;
            }
            if (!string.IsNullOrEmpty(frmodel.StrFinance_SMSStatistics))
            {
                smsText += frmodel.StrFinance_SMSStatistics.TrimEnd('；') + separator;
            }
            if (!string.IsNullOrEmpty(frmodel.StrFinance_PaymentStatistic))
            {
                smsText += frmodel.StrFinance_PaymentStatistic.TrimEnd('；') + separator;
            }
            // The result ends with the last separator, or it is an empty string when frmodel2 is
            // null and all three model strings are empty.
            return smsText;
        }

        #endregion

    }
}
