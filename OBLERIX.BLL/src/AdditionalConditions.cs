/*
 * Parses a wage-statistics condition string into typed filters. The constructor splits the string
 * into name=value items, and for each known name it sets an Is… flag plus either a range from
 * GetRangeValue or a list from GetListValue. Unset ranges keep bounds of 0 and unset lists stay
 * empty, so callers must check the flags first. ISAdditionalCondition sums up only the
 * order-related flags.
 */
using System;
using System.Collections.Generic;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 工资统计方案的附加条件(Model_WageQueryConfig.WQC_QueryCondition)。
    /// 条件文本为以分号分隔的"名称=值"项,范围写作"起~止",列表以逗号分隔,例如:
    /// SetsAmount=1000~5000;SatisfactionScore=80~100;OrderCategory=类别代码1,类别代码2;
    /// CustomerSource=类别代码;PaymentMethod=收款方式代码;ProcessStatus=选片OK;SelectionFilmsAmount=0~500
    /// 未写的项即不限制。
    /// </summary>
    public class AdditionalConditions
    {
        public AdditionalConditions(string StrQueryCondition)
        {
            // These are set before the empty check, so the lists and the status string are never
            // null, even for an empty condition.
            OrderCategoryList = new List<string>();
            CustomerSourceList = new List<string>();
            PaymentMethodList = new List<string>();
            ProcessStatusValue = "";
            if (string.IsNullOrEmpty(StrQueryCondition))
            {
                return;
            }
            // Empty items, such as the one after a trailing ';', are dropped by the split.
            foreach (string item in StrQueryCondition.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int index = item.IndexOf('=');
                // Items with no '=', or with '=' first and so an empty name, are skipped.
                if (index <= 0)
                {
                    continue;
                }
                string name = item.Substring(0, index).Trim();
                string value = item.Substring(index + 1).Trim();
                // A name with a blank value counts as not set, so its flag stays false.
                if (value == "")
                {
                    continue;
                }
                // Names are case-sensitive and unknown names are ignored. A repeated name
                // overwrites range bounds but appends to lists: OrderCategory=A;OrderCategory=B
                // gives [A, B].
                switch (name)
                {
                    case "SetsAmount":
                        IsSetsAmount = true;
                        // "1000~5000" gives 1000 and 5000, and "1000" gives 1000 for both ends.
                        // Non-numeric or empty text, as in "~5000", throws FormatException out of
                        // the constructor.
                        SetsAmountStar = Convert.ToDecimal(GetRangeValue(value, 0));
                        SetsAmountEnd = Convert.ToDecimal(GetRangeValue(value, 1));
                        break;
                    case "SatisfactionScore":
                        IsSatisfactionScore = true;
                        SatisfactionScoreStar = Convert.ToInt32(GetRangeValue(value, 0));
                        SatisfactionScoreEnd = Convert.ToInt32(GetRangeValue(value, 1));
                        break;
                    case "SelectionFilmsAmount":
                        IsSelectionFilmsAmount = true;
                        SelectionFilmsAmountStar = Convert.ToDecimal(GetRangeValue(value, 0));
                        SelectionFilmsAmountEnd = Convert.ToDecimal(GetRangeValue(value, 1));
                        break;
                    case "OrderCategory":
                        IsOrderCategory = true;
                        OrderCategoryList.AddRange(GetListValue(value));
                        break;
                    case "CustomerSource":
                        IsCustomerSource = true;
                        CustomerSourceList.AddRange(GetListValue(value));
                        break;
                    case "PaymentMethod":
                        IsPaymentMethod = true;
                        foreach (string code in GetListValue(value))
                        {
                            // Codes are upper-cased here, so comparisons against them must use
                            // upper-case codes.
                            PaymentMethodList.Add(code.ToUpper());
                        }
                        break;
                    case "ProcessStatus":
                        IsProcessStatus = true;
                        ProcessStatusValue = value;
                        break;
                }
            }
        }

        /// <summary>
        /// "起~止"中的一端;只写一个值时两端相同
        /// </summary>
        private static string GetRangeValue(string value, int index)
        {
            // A missing end falls back to the first part, so "80" gives 80 at both index 0 and
            // index 1. Parts after the second are ignored: "1~2~3" gives 1 and 2.
            string[] range = value.Split('~');
            return range[range.Length > index ? index : 0].Trim();
        }

        private static List<string> GetListValue(string value)
        {
            List<string> list = new List<string>();
            // Whitespace-only entries, as in "A, ,B", are dropped and the rest are trimmed.
            // Duplicates are kept.
            foreach (string s in value.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (s.Trim() != "")
                {
                    list.Add(s.Trim());
                }
            }
            return list;
        }

        /// <summary>
        /// 是否有订单附加条件(套系金额、满意度评分、订单类别、客源、流程状态中的任一项)
        /// </summary>
        public bool ISAdditionalCondition
        {
            // Payment method and selection amount are not checked here, so a condition with only
            // those returns false.
            get { return IsSetsAmount || IsSatisfactionScore || IsOrderCategory || IsCustomerSource || IsProcessStatus; }
        }

        /// <summary>
        /// 套系金额
        /// </summary>
        public bool IsSetsAmount { get; private set; }
        public decimal SetsAmountStar { get; private set; }
        public decimal SetsAmountEnd { get; private set; }

        /// <summary>
        /// 满意度评分
        /// </summary>
        public bool IsSatisfactionScore { get; private set; }
        public int SatisfactionScoreStar { get; private set; }
        public int SatisfactionScoreEnd { get; private set; }

        /// <summary>
        /// 选片金额
        /// </summary>
        public bool IsSelectionFilmsAmount { get; private set; }
        public decimal SelectionFilmsAmountStar { get; private set; }
        public decimal SelectionFilmsAmountEnd { get; private set; }

        /// <summary>
        /// 订单类别(类别代码)
        /// </summary>
        public bool IsOrderCategory { get; private set; }
        public List<string> OrderCategoryList { get; private set; }

        /// <summary>
        /// 客源(类别代码)
        /// </summary>
        public bool IsCustomerSource { get; private set; }
        public List<string> CustomerSourceList { get; private set; }

        /// <summary>
        /// 收款方式(代码,大写)
        /// </summary>
        public bool IsPaymentMethod { get; private set; }
        public List<string> PaymentMethodList { get; private set; }

        /// <summary>
        /// 流程状态(拍照OK、初修OK、选片OK、精修OK、设计OK ...)
        /// </summary>
        public bool IsProcessStatus { get; private set; }
        public string ProcessStatusValue { get; private set; }
    }
}
