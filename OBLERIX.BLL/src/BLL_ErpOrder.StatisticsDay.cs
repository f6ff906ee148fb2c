/*
 * Builds a day-level finance statistics result from a dynamic request object. It checks that
 * StatisticsType and DateTimeStart are present and trims the optional filters, defaulting each
 * absent one to an empty string. The "明细查询" type calls Func_GetFinanceDayReport and copies the
 * first summary row, plus the item table, into an ExpandoObject. Every other type calls
 * Func_GetFinanceDayReport_SMSStatistics and parses one of its summary strings into a
 * label-to-value dictionary. Both branches filter by store through a text condition with single
 * quotes doubled.
 */
using OBLERIX.BLL.BaseBLL;
using OBLERIX.Command;
using OBLERIX.Helper;
using OBLERIX.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Dynamic;
namespace OBLERIX.BLL
{
	public partial class BLL_ErpOrder : BaseBLL_ErpOrder
	{

        /// <summary>
        /// 财务统计
        /// </summary>
        public Result GetStatisticsDay(dynamic statisticsDynamic)
        {
            // Collects the names of all missing required fields so one message reports them
            // together, e.g. both missing gives "参数[StatisticsType][DateTimeStart]不能为空".
            string strErrorMessage = "";
            if (string.IsNullOrEmpty(statisticsDynamic.StatisticsType))
            {
                strErrorMessage += "[StatisticsType]";
            }
            if (string.IsNullOrEmpty(statisticsDynamic.DateTimeStart))
            {
                strErrorMessage += "[DateTimeStart]";
            }
            if (!string.IsNullOrEmpty(strErrorMessage))
            {
                // Validation failure returns StatusCode -1 before any report is built.
                return new Result { Status = false, StatusCode = -1, StatusMsg = "参数" + strErrorMessage + "不能为空" };
            }
            string strDateTimeStart = (string)statisticsDynamic.DateTimeStart.Trim();

            // Optional filters stay empty strings when absent or empty and are passed on as they
            // are.
            string strDateTimeEnd = "";
            if (!string.IsNullOrEmpty(statisticsDynamic.DateTimeEnd))
            {
                strDateTimeEnd = (string)statisticsDynamic.DateTimeEnd.Trim();
            }
            string strItemQuery = "";
            if (!string.IsNullOrEmpty(statisticsDynamic.ItemQuery))
            {
                strItemQuery = (string)statisticsDynamic.ItemQuery.Trim();
            }
            string strSecondOption = "";
            if (!string.IsNullOrEmpty(statisticsDynamic.SecondOption))
            {
                strSecondOption = (string)statisticsDynamic.SecondOption.Trim();
            }
            string strPaymentMethod = "";
            if (!string.IsNullOrEmpty(statisticsDynamic.PaymentMethod))
            {
                strPaymentMethod = (string)statisticsDynamic.PaymentMethod.Trim();
            }
            string strOrderType = "";
            if (!string.IsNullOrEmpty(statisticsDynamic.OrderType))
            {
                strOrderType = (string)statisticsDynamic.OrderType.Trim();
            }
            // isTherapist is never changed here, so both report calls receive false.
            bool isTherapist = false;

            // Exact, case-sensitive comparison; any other value, including an unknown type, goes
            // to the statistics branch.
            if ((string)statisticsDynamic.StatisticsType == "明细查询")
            {
                // Doubling single quotes keeps a value like O'Brien inside the literal as
                // O''Brien; a null StoreNumber yields the condition 分店编号 = ''.
                string mstrSelecteCondition = "分店编号 = '" + ((string)statisticsDynamic.StoreNumber ?? "").Replace("'", "''") + "'";

                GetFinancialReportModel finReport = Func_GetFinanceDayReport(strItemQuery, strSecondOption, strPaymentMethod, strOrderType, strDateTimeStart, strDateTimeEnd, isTherapist, true, mstrSelecteCondition);

                DataTable dt_financeStatistic = finReport.dtFinance_Statistic;       //财务统计

                DataTable dt_financeItem = finReport.dtFinance_DataList;             //财务统计数据

                dynamic fzBaseOutput = new ExpandoObject();

                // Only the first summary row is read; with no table or no rows every field is "0",
                // so callers always get the same property set.
                if (dt_financeStatistic != null && dt_financeStatistic.Rows.Count > 0)
                {

                    fzBaseOutput.TotalIncome = dt_financeStatistic.Rows[0]["总收入"].ToString();
                    fzBaseOutput.OperatingIncome = dt_financeStatistic.Rows[0]["营业收入"].ToString();
                    // NetIncome is the only summary value that is trimmed.
                    fzBaseOutput.NetIncome = dt_financeStatistic.Rows[0]["净收入"].ToString().Trim();
                    fzBaseOutput.OrderEarly = dt_financeStatistic.Rows[0]["订单前期"].ToString();
                    fzBaseOutput.OrderLate = dt_financeStatistic.Rows[0]["订单后期"].ToString();
                    fzBaseOutput.TotalArrears = dt_financeStatistic.Rows[0]["总欠款"].ToString();
                    fzBaseOutput.TotalDeposit = dt_financeStatistic.Rows[0]["总押金"].ToString();
                    fzBaseOutput.TotalOutlay = dt_financeStatistic.Rows[0]["支出"].ToString();
                    fzBaseOutput.Voucher = dt_financeStatistic.Rows[0]["代金券"].ToString();
                    fzBaseOutput.TotalPerformance = dt_financeStatistic.Rows[0]["总业绩"].ToString();
                }
                else
                {
                    fzBaseOutput.TotalIncome = "0";
                    fzBaseOutput.OperatingIncome = "0";
                    fzBaseOutput.NetIncome = "0";
                    fzBaseOutput.OrderEarly = "0";
                    fzBaseOutput.OrderLate = "0";
                    fzBaseOutput.TotalArrears = "0";
                    fzBaseOutput.TotalDeposit = "0";
                    fzBaseOutput.TotalOutlay = "0";
                    fzBaseOutput.Voucher = "0";
                    fzBaseOutput.TotalPerformance = "0";
                }

                List<dynamic> financeItemList = new List<dynamic>();
                // ItemList is the DataTable itself when present, otherwise an empty List<string>,
                // so the property always exists.
                if (dt_financeItem != null)
                {
                    fzBaseOutput.ItemList = dt_financeItem;
                }
                else
                {
                    fzBaseOutput.ItemList = new List<string>();//当数据为空时返回空List<string>()
                }

                // Success is reported with Status true and StatusCode 1.
                return new Result<object>() { Data = fzBaseOutput, Status = true, StatusCode = 1, StatusMsg = "成功" };

            }
            else//统计
            {
                // An unmatched StatisticsType leaves this empty ExpandoObject in place, and the
                // method still returns success.
                dynamic fzResult = new ExpandoObject();

                string mstrSelecteCondition = "分店编号 = '" + ((string)statisticsDynamic.StoreNumber ?? "").Replace("'", "''") + "'";

                // The report is built before the switch, whichever of the three types is
                // requested.
                GetFinancialReportModel finReport = Func_GetFinanceDayReport_SMSStatistics(strDateTimeStart, strDateTimeEnd, isTherapist, true, mstrSelecteCondition);


                switch ((string)statisticsDynamic.StatisticsType)
                {
                    // The summary string has its prefix removed and is split on spaces into
                    // "label：value" tokens that use the full-width colon, e.g. "订单数：X：3 Y：5" gives
                    // X→3 and Y→5.
                    case "订单数":

                        //订单数
                        List<string> orderCountStatisticList = new List<string>(finReport.StrFinance_OrderCountStatistic.Replace("订单数：", "").Split(' '));
                        dynamic fzOrderCount= new ExpandoObject();
                        Dictionary<string, string> orderCountDic = new Dictionary<string, string>();
                        foreach (string item in orderCountStatisticList)
                        {
                            string strItem = item;
                            // Empty tokens, as produced by consecutive or trailing spaces, are
                            // skipped.
                            if (!string.IsNullOrEmpty(strItem))
                            {
                                List<string> arrOrderCount = new List<string>(strItem.Split('：'));
                                // Add throws on a repeated label, and a token without a full-width
                                // colon has no element 1 and throws.
                                orderCountDic.Add(arrOrderCount[0], arrOrderCount[1]);
                            }
                        }
                         // The dynamic variable is reassigned, so the result is the dictionary,
                         // not the ExpandoObject created above.
                         fzOrderCount= orderCountDic;
                         fzResult = fzOrderCount;
                         break;
                    // Same parsing as the order-count case, applied to StrFinance_SMSStatistics
                    // after removing the "财务统计：" prefix.
                    case "财务统计":

                        //财务统计
                        List<string> SMSStatisticsList = new List<string>(finReport.StrFinance_SMSStatistics.Replace("财务统计：", "").Split(' '));
                           dynamic fzSMSStatistics = new ExpandoObject();
                        Dictionary<string, string> SMSStatisticsDic = new Dictionary<string, string>();
                        foreach (string item in SMSStatisticsList)
                        {
                            string strItem = item;
                            if (!string.IsNullOrEmpty(strItem))
                            {
                                List<string> arrOrderCount = new List<string>(strItem.Split('：'));
                                // As above, a repeated label or a token lacking the full-width
                                // colon throws here.
                                SMSStatisticsDic.Add(arrOrderCount[0], arrOrderCount[1]);
                            }
                        }
                        fzSMSStatistics = SMSStatisticsDic;
                        fzResult = fzSMSStatistics;
                        break;
                    // Parses StrFinance_PaymentStatistic; the text removed is exactly "进帐方式：", and
                    // any other leading text stays in the first token.
                    case "进账方式":
                        //进账方式
                        List<string> paymentStatisticList = new List<string>(finReport.StrFinance_PaymentStatistic.Replace("进帐方式：", "").Split(' '));
                        dynamic fzPaymentStatistic = new ExpandoObject();
                        Dictionary<string, string> paymentStatisticDic= new Dictionary<string, string>();
                        foreach (string item in paymentStatisticList)
                        {
                            string strItem = item;
                            if (!string.IsNullOrEmpty(strItem))
                            {
                                List<string> arrPayment = new List<string>(strItem.Split('：'));
                                // Each payment label maps to its value text; values are kept as
                                // strings without numeric conversion.
                                paymentStatisticDic.Add(arrPayment[0], arrPayment[1]);
                            }
                        }
                        fzPaymentStatistic = paymentStatisticDic;
                        fzResult = fzPaymentStatistic;
                        break;
                    default:
                        break;
                }
                // Data is one of the three dictionaries or the empty ExpandoObject, always with
                // StatusCode 1.
                return new Result<object>() { Data = fzResult, Status = true, StatusCode = 1, StatusMsg = "成功" };
            }

        }

    }
}
