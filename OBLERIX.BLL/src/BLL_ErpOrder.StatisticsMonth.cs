/*
 * Answers a monthly statistics request whose dynamic argument selects one of five report kinds by
 * StatisticsType and returns the figures in a Result. After checking the required fields and
 * trimming the optional ones, each branch calls either Func_GetFinanceMonthReport or
 * Func_GetFinanceDayReport_SMSStatistics with a store filter built from StoreNumber. Four branches
 * turn one text field of the returned model into a label-to-value dictionary, and the per-day
 * branch turns each row of the returned table into a column-to-value dictionary. Any other
 * StatisticsType value gets a failure Result with StatusCode -1.
 */
using OBLERIX.Command;
using System;
using System.Collections.Generic;

namespace OBLERIX.BLL
{
    public partial class BLL_ErpOrder : OBLERIX.BLL.BaseBLL.BaseBLL_ErpOrder
    {
        /// <summary>
        /// 按月统计
        /// </summary>
        /// <param name="statisticsDynamic"></param>
        /// <returns></returns>
        public Result GetStatisticsMonth(dynamic statisticsDynamic)
        {
            #region "参数获取和验证"
            // Collects the bracketed name of every missing required field, so that one response
            // can report both at once, e.g. "[StatisticsType][DateTimeStart]".
            string strVal = "";//错误参数名称
            if (string.IsNullOrEmpty(statisticsDynamic.StatisticsType))
            {
                strVal += "[StatisticsType]";
            }
            if (string.IsNullOrEmpty(statisticsDynamic.DateTimeStart))
            {
                strVal += "[DateTimeStart]";
            }
            // Stops before any report call when either required field is null or empty.
            if (!string.IsNullOrEmpty(strVal))
            {
                return new Result { Status = false, StatusCode = -1, StatusMsg = "参数" + strVal + "不能为空" };
            }

            string DateTimeStart = statisticsDynamic.DateTimeStart.Trim();
            // Optional inputs fall back to an empty string rather than null, so the report
            // functions always receive non-null trimmed text.
            string DateTimeEnd = "";
            //如果结束时间不为空
            if (!string.IsNullOrEmpty(statisticsDynamic.DateTimeEnd))
            {
                DateTimeEnd = statisticsDynamic.DateTimeEnd.Trim();
            }

            string strItemQuery = "";
            if (!string.IsNullOrEmpty(statisticsDynamic.ItemQuery))
            {
                strItemQuery = statisticsDynamic.ItemQuery.Trim();
            }

            string strSecondQuery = "";
            if (!string.IsNullOrEmpty(statisticsDynamic.SecondOption))
            {
                strSecondQuery = statisticsDynamic.SecondOption.Trim();
            }

            string strPaymentMethod = "";
            if (!string.IsNullOrEmpty(statisticsDynamic.PaymentMethod))
            {
                strPaymentMethod = statisticsDynamic.PaymentMethod.Trim();
            }

            string strOrderType = "";
            if (!string.IsNullOrEmpty(statisticsDynamic.OrderType))
            {
                strOrderType = statisticsDynamic.OrderType.Trim();
            }

            // The literal comparison is case- and whitespace-sensitive, and StatisticsType is not
            // trimmed, so a padded value matches no branch and falls through to the final else.
            bool bIsOrderCount = false;
            if ((string)statisticsDynamic.StatisticsType == "订单数")
            {
                bIsOrderCount = true;
            }
            #endregion

            #region "统计数据查询"
            //如果是统计订单数
            if (bIsOrderCount)
            {
                List<string> segments;
                List<string> labelAndValue;

                // The store filter is SQL condition text; single quotes in StoreNumber are doubled
                // so they stay inside the literal, and a null StoreNumber becomes an empty quoted
                // value.
                GetFinancialReportModel strFinanceReportModel = Func_GetFinanceMonthReport(
                    strItemQuery,
                    strSecondQuery,
                    strPaymentMethod,
                    DateTimeStart,
                    DateTimeEnd,
                    false,
                    true,
                    "分店编号 = '" + ((string)statisticsDynamic.StoreNumber ?? "").Replace("'", "''") + "'"
                );
                // Strips the leading label, leaving space-separated "label：value" pairs; for
                // example "订单数：A：3 B：5" becomes "A：3 B：5".
                string countText = strFinanceReportModel.StrFinance_OrderCountStatistic.Replace("订单数：", "");
                segments = new List<string>(countText.Split(' '));

                dynamic resultNumber = new System.Dynamic.ExpandoObject();

                // Tracing "A：3 B：5" through the loop gives {"A":"3","B":"5"}; empty pieces from
                // repeated spaces are skipped.
                Dictionary<string, string> countByLabel = new Dictionary<string, string>();
                foreach (string segment in segments)
                {
                    if (!string.IsNullOrEmpty(segment))
                    {
                        labelAndValue = new List<string>(segment.Split('：'));
                        // Each piece is split on the full-width colon, not the ASCII one, and
                        // Dictionary.Add throws if the same label appears twice in the text.
                        countByLabel.Add(labelAndValue[0], labelAndValue[1]);
                    }
                }
                resultNumber = countByLabel;
                return new Result<object>()
                {
                    Status = true,
                    StatusCode = 1,
                    StatusMsg = "成功",
                    Data = resultNumber,
                };
            }

            //如果是统计收款金额
            else if ((string)statisticsDynamic.StatisticsType == "收款金额")
            {
                List<string> strList_PaymentCount;
                List<string> strList;
                // Same month report and store filter as the order-count branch; only the parsed
                // field differs.
                GetFinancialReportModel strFinanceReportModel = Func_GetFinanceMonthReport(
                    strItemQuery,
                    strSecondQuery,
                    strPaymentMethod,
                    DateTimeStart,
                    DateTimeEnd,
                    false,
                    true,
                    "分店编号 = '" + ((string)statisticsDynamic.StoreNumber ?? "").Replace("'", "''") + "'"
                );
                // Parsed the same way as the order counts, but from the payment statistic text
                // with its own leading label removed.
                string strPaymentCount = strFinanceReportModel.StrFinance_PaymentStatistic.Replace("收款金额：", "");
                strList_PaymentCount = new List<string>(strPaymentCount.Split(' '));

                dynamic resultNumber = new System.Dynamic.ExpandoObject();

                Dictionary<string, string> PaymentCountList = new Dictionary<string, string>();
                foreach (string strString in strList_PaymentCount)
                {
                    if (!string.IsNullOrEmpty(strString))
                    {
                        strList = new List<string>(strString.Split('：'));
                        PaymentCountList.Add(strList[0], strList[1]);
                    }
                }
                resultNumber = PaymentCountList;
                return new Result<object>()
                {
                    Status = true,
                    StatusCode = 1,
                    StatusMsg = "成功",
                    Data = resultNumber,
                };
            }

            //如果是统计短信数
            else if ((string)statisticsDynamic.StatisticsType == "财务统计")
            {
                List<string> strList_Payment;
                List<string> strList;
                // This branch and the next use the day-report function, which takes only the date
                // range, the two flags and the store filter, not the item, second-option or
                // payment-method inputs.
                GetFinancialReportModel strFinanceReportModel = Func_GetFinanceDayReport_SMSStatistics(
                    DateTimeStart,
                    DateTimeEnd,
                    false,
                    true,
                    "分店编号 = '" + ((string)statisticsDynamic.StoreNumber ?? "").Replace("'", "''") + "'"
                );
                // The SMS statistics text is expected in the same "label：value" form separated by
                // spaces as the other text fields.
                string strPayment = strFinanceReportModel.StrFinance_SMSStatistics.Replace("财务统计：", "");
                strList_Payment = new List<string>(strPayment.Split(' '));

                dynamic resultNumber = new System.Dynamic.ExpandoObject();

                Dictionary<string, string> PaymentList = new Dictionary<string, string>();
                foreach (string strString in strList_Payment)
                {
                    if (!string.IsNullOrEmpty(strString))
                    {
                        strList = new List<string>(strString.Split('：'));
                        PaymentList.Add(strList[0], strList[1]);
                    }
                }
                resultNumber = PaymentList;

                return new Result<object>()
                {
                    Status = true,
                    StatusCode = 1,
                    StatusMsg = "成功",
                    Data = resultNumber,
                };
            }

            //如果是统计进帐
            else if ((string)statisticsDynamic.StatisticsType == "进账方式")
            {
                List<string> strList_Payment;
                List<string> strList;
                // Same call as the previous branch; here the payment statistic field of its result
                // is parsed instead.
                GetFinancialReportModel strFinanceReportModel = Func_GetFinanceDayReport_SMSStatistics(
                    DateTimeStart,
                    DateTimeEnd,
                    false,
                    true,
                    "分店编号 = '" + ((string)statisticsDynamic.StoreNumber ?? "").Replace("'", "''") + "'"
                );
                // Only the label text given here is removed before the split, so the remaining
                // pieces must each hold a full-width colon.
                string strPayment = strFinanceReportModel.StrFinance_PaymentStatistic.Replace("进帐方式：", "");
                strList_Payment = new List<string>(strPayment.Split(' '));

                dynamic resultNumber = new System.Dynamic.ExpandoObject();

                Dictionary<string, string> PaymentList = new Dictionary<string, string>();
                foreach (string strString in strList_Payment)
                {
                    if (!string.IsNullOrEmpty(strString))
                    {
                        strList = new List<string>(strString.Split('：'));
                        PaymentList.Add(strList[0], strList[1]);
                    }
                }
                resultNumber = PaymentList;

                return new Result<object>()
                {
                    Status = true,
                    StatusCode = 1,
                    StatusMsg = "成功",
                    Data = resultNumber,
                };
            }

            //如果是按日查询
            else if ((string)statisticsDynamic.StatisticsType == "按日查询")
            {
                // Unlike the other branches, the data here is a list with one dictionary per table
                // row, not a single dictionary.
                List<object> dynamicList = new List<object>();

                GetFinancialReportModel strFinanceReportModel = Func_GetFinanceMonthReport(
                    strItemQuery,
                    strSecondQuery,
                    strPaymentMethod,
                    DateTimeStart,
                    DateTimeEnd,
                    false,
                    true,
                    "分店编号 = '" + ((string)statisticsDynamic.StoreNumber ?? "").Replace("'", "''") + "'"
                );

                System.Data.DataTable strList = strFinanceReportModel.dtFinance_DataList;
                // A null table yields an empty list and still a success Result.
                if (strList != null)
                {
                    foreach (System.Data.DataRow row in strList.Rows)
                    {
                        dynamic resultNumber = new System.Dynamic.ExpandoObject();

                        Dictionary<string, string> arrayDatas = new Dictionary<string, string>();
                        foreach (System.Data.DataColumn column in strList.Columns)
                        {
                            // Keys are the table's column names and values are each cell's
                            // ToString(), so DBNull cells become empty strings; for example, a row
                            // with columns Date and Amount gives {"Date":"…","Amount":"…"}.
                            arrayDatas.Add(column.ColumnName, row[column.ColumnName].ToString());
                        }
                        resultNumber = arrayDatas;
                        dynamicList.Add(resultNumber);
                    }
                }
                return new Result<object>()
                {
                    Status = true,
                    StatusCode = 1,
                    StatusMsg = "成功",
                    Data = dynamicList,
                };
            }
            else
            {
                // Plain Result with no Data; reached for any StatisticsType outside the five
                // literals checked above.
                return new Result()
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = "参数[StatisticsType]值不在范围内",
                };
            }
            #endregion
        }
    }
}
