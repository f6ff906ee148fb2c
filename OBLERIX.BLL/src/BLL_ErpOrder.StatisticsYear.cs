/*
 * Year-level statistics for an order module: a dynamic request is checked, turned into a one-year
 * date range and a store filter, and handed to one of three finance report functions chosen by
 * StatisticsType. Those functions return a GetFinancialReportModel, which is reshaped into a
 * Result<object> whose Data is a plain dictionary or ExpandoObject. Every failed check returns a
 * non-generic Result with Status false and StatusCode -1 before any report call, so the report
 * functions only ever see a validated four-character year string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using OBLERIX.DAL;
using OBLERIX.Helper;
using OBLERIX.Model;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using OBLERIX.Command;
using System.Dynamic;
using OBLERIX.BLL.BaseBLL;

namespace OBLERIX.BLL
{
    public partial class BLL_ErpOrder : BaseBLL_ErpOrder
    {
        /// <summary>
        /// The parameter is read through dynamic dispatch, so members are resolved at run time;
        /// StatisticsType and DateYear must be present and non-empty, while ItemQuery,
        /// SecondOption, PaymentMethod, OrderType and StoreNumber may be missing or empty.
        /// </summary>
        public Result GetStatisticsYear(dynamic statisticsDynamic)
        {
            string filterSql = "";

            // Missing names are collected before returning, so a request lacking both fields gets
            // one message naming "[StatisticsType][DateYear]".
            if (string.IsNullOrEmpty(statisticsDynamic.StatisticsType))
            {
                filterSql += "[StatisticsType]";
            }
            if (string.IsNullOrEmpty(statisticsDynamic.DateYear))
            {
                filterSql += "[DateYear]";
            }
            if (!string.IsNullOrEmpty(filterSql))
            {
                return new Result()
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = "参数" + filterSql + "不能为空"
                };
            }

            string yearAll = statisticsDynamic.DateYear.Trim();
            // The length check runs on the trimmed value, so " 2023 " passes while "23" or "20231"
            // is rejected.
            if (yearAll.Length != 4)
            {
                return new Result()
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = "年份输入长度不正确"
                };
            }
            if (!Command.Command_Validate.IsNumber(yearAll))
                return new OBLERIX.Command.Result()
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = "年份只能输入4位数字"
                };

            // The IsNumber check above runs before this line, and the upper bound is read from the
            // server clock, so the accepted range is 2005 up to and including the current year.
            if(Convert.ToInt32(yearAll)>DateTime.Now.Year || Convert.ToInt32(yearAll) < 2005)
            {
                return new Result()
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = "查询年份有效期：2005年至今年"
                };
            }

            string DateStart = yearAll + "-01-01";
            DateTime dtYearEnd = Convert.ToDateTime(DateStart);
            dtYearEnd = dtYearEnd.AddYears(1);
            dtYearEnd = dtYearEnd.AddDays(-1);


            string DateEnd = dtYearEnd.ToString("yyyy-MM-dd HH:mm:ss.fff");
            string ItemQuery = "";

            if(!string.IsNullOrEmpty(statisticsDynamic.ItemQuery))
                ItemQuery = statisticsDynamic.ItemQuery.Trim();
            string SecondOption = "";
            if(!string.IsNullOrEmpty(statisticsDynamic.SecondOption))
                SecondOption = statisticsDynamic.SecondOption.Trim();
            string PaymentMethod = "";
            if(!string.IsNullOrEmpty(statisticsDynamic.PaymentMethod))
                PaymentMethod = statisticsDynamic.PaymentMethod.Trim();
            string OrderType = "";
            if(!string.IsNullOrEmpty(statisticsDynamic.OrderType))
                OrderType = statisticsDynamic.OrderType.Trim();
            // Every branch passes false here, so the report functions are always called in their
            // non-daily mode.
            bool isDay = false;//是否日查询 false不是day
            //财务日统计报表
            if ((string)statisticsDynamic.StatisticsType == "订单数")
            {
                // Single quotes in StoreNumber are doubled so the value stays inside the quoted
                // SQL literal; a null StoreNumber becomes an empty string, giving the filter 分店编号
                // = ''.
                GetFinancialReportModel returnResult = Func_GetFinanceDayReport_SMSStatistics(DateStart, DateEnd, isDay, true,
                    "分店编号 = '" + ((string)statisticsDynamic.StoreNumber ?? "").Replace("'", "''") + "'");
                List<object> listItem = new List<object>();

                // The order-count text has its label prefix removed and is split on spaces; each
                // non-empty piece is split on the full-width colon into a label and a value.
                string orderCountText = returnResult.StrFinance_OrderCountStatistic.Replace("订单数：", "");
                List<string> lists = new List<string>(orderCountText.Split(' '));
                object result = new ExpandoObject();
                Dictionary<string, string> itemdic = new Dictionary<string, string>();
                foreach (string item in lists)
                {
                    if (!string.IsNullOrEmpty(item))
                    {
                        List<string> listItem2 = new List<string>(item.Split('：'));
                        // The first colon-separated part becomes the key and the second the value,
                        // so "甲：3" adds key 甲 with value "3". A repeated label makes
                        // Dictionary.Add throw, and a piece with no full-width colon makes
                        // listItem2[1] throw.
                        itemdic.Add(listItem2[0], listItem2[1]);
                    }
                }
                result = itemdic;
                return new Result<object>()
                {
                    Data = result,
                    Status = true,
                    StatusCode = 1,
                    StatusMsg = "成功",
                };
            }
            //财务日统计报表
            else if ((string)statisticsDynamic.StatisticsType == "财务统计")
            {
                // This is the only branch that passes OrderType, and it calls the report with
                // false in the position where the other two branches pass true.
                GetFinancialReportModel returnResult = Func_GetFinanceDayReport(ItemQuery, SecondOption, PaymentMethod, OrderType,
              DateStart, DateEnd, isDay, false, "分店编号 = '" + ((string)statisticsDynamic.StoreNumber ?? "").Replace("'", "''") + "'");
                dynamic result = new ExpandoObject();

                // Only the first row of the statistic table is read. Its column values are copied
                // as strings under English property names, so callers receive the same ten fields
                // whether or not data exists.
                if (returnResult.dtFinance_Statistic != null && returnResult.dtFinance_Statistic.Rows.Count > 0)
                {

                    result.TotalIncome = returnResult.dtFinance_Statistic.Rows[0]["总收入"].ToString();
                    result.OperatingIncome = returnResult.dtFinance_Statistic.Rows[0]["营业收入"].ToString();
                    result.NetIncome = returnResult.dtFinance_Statistic.Rows[0]["净收入"].ToString().Trim();
                    result.OrderEarly = returnResult.dtFinance_Statistic.Rows[0]["订单前期"].ToString();
                    result.OrderLate = returnResult.dtFinance_Statistic.Rows[0]["订单后期"].ToString();
                    result.TotalArrears = returnResult.dtFinance_Statistic.Rows[0]["总欠款"].ToString();
                    result.TotalDeposit = returnResult.dtFinance_Statistic.Rows[0]["总押金"].ToString();
                    result.TotalOutlay = returnResult.dtFinance_Statistic.Rows[0]["支出"].ToString();
                    result.Voucher = returnResult.dtFinance_Statistic.Rows[0]["代金券"].ToString();
                    result.TotalPerformance = returnResult.dtFinance_Statistic.Rows[0]["总业绩"].ToString();
                }
                else //无数据
                {
                    // With no table or no rows, every field is the string "0" rather than being
                    // left absent, keeping the response shape fixed.
                    result.TotalIncome = "0";
                    result.OperatingIncome = "0";
                    result.NetIncome = "0";
                    result.OrderEarly = "0";
                    result.OrderLate = "0";
                    result.TotalArrears = "0";
                    result.TotalDeposit = "0";
                    result.TotalOutlay = "0";
                    result.Voucher = "0";
                    result.TotalPerformance = "0";
                }
                return new Result<object>()
                {
                    Data = result,
                    Status = true,
                    StatusCode = 1,
                    StatusMsg = "成功"
                };
            }
            //财务年统计
            else if ((string)statisticsDynamic.StatisticsType == "年度报表")
            {
                // The yearly report takes the year string itself instead of the computed start and
                // end dates.
                GetFinancialReportModel returnResult = Func_GetFinanceYearReport(ItemQuery, SecondOption, PaymentMethod,
               yearAll, isDay, true, "分店编号 = '" + ((string)statisticsDynamic.StoreNumber ?? "").Replace("'", "''") + "'");
                dynamic result = new ExpandoObject();

                List<dynamic> dt = new List<dynamic>();
                Dictionary<string, decimal> totalItem = new Dictionary<string, decimal>();
                if (returnResult.dtFinance_DataList != null)
                {
                    foreach (DataRow item in returnResult.dtFinance_DataList.Rows)
                    {
                        dynamic tempItem = new ExpandoObject();
                        Dictionary<string, string> tempItem2 = new Dictionary<string, string>();
                        foreach (DataColumn data in returnResult.dtFinance_DataList.Columns)
                        {
                            // Each cell is copied as a string for the per-month list, while every
                            // column other than 月份 is also summed as a decimal into a year total.
                            tempItem2.Add(data.ColumnName, item[data.ColumnName].ToString());
                            if (data.ColumnName.Trim() != "月份")
                            {
                                // Totals are keyed by 年 plus the column name; a column 收入 holding
                                // 100 and 200 in two rows yields 年收入 = 300. The decimal conversion
                                // of each cell must succeed, or the whole request throws.
                                if (!totalItem.ContainsKey("年" + data.ColumnName))
                                {
                                    totalItem.Add("年" + data.ColumnName, Convert.ToDecimal(item[data.ColumnName]));
                                }
                                else
                                {
                                    totalItem["年" + data.ColumnName] = totalItem["年" + data.ColumnName] + Convert.ToDecimal(item[data.ColumnName]);
                                }
                            }
                        }
                        tempItem = tempItem2;
                        dt.Add(tempItem);
                    }
                }
                // When dtFinance_DataList is null, both lists are returned empty rather than
                // omitted.
                result.TotalItemList = totalItem;
                result.ItemList = dt;
                return new Result<object>()
                {
                    Data = result,
                    Status = true,
                    StatusCode = 1,
                    StatusMsg = "成功",
                };
            }
            else
            {
                // Any StatisticsType other than the three exact literals above, including case or
                // spacing variants, ends here.
                return new Result()
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = "参数[StatisticsType]值不在范围内"
                };
            }
        }
    }
}
