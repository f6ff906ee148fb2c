/*
 * Data access for SMS templates and for the queries that supply SMS content. It handles batch
 * enabling of templates, list queries that take a caller-built where clause, a daily financial
 * summary text, per-day sums filtered by payment method, and a daily order-count text. Most
 * queries are built by string concatenation: caller-supplied where fragments are appended as they
 * are, while single values placed inside quoted literals go through SqlText first. TableName and
 * Exists come from BaseDAL_SMSTemplates, and raw SQL runs through SQLHelper.
 * GetGenerateFinancialSMS batches four queries through DAL_ErpOrder and combines their result
 * tables into one text.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections.Generic;
using OBLERIX.Model;
using OBLERIX.DAL.BaseDAL;
using System.Runtime.Serialization.Formatters.Binary;
using OBLERIX.DAL;
using OBLERIX.Helper;
namespace OBLERIX.DAL
{
    /// <summary>
    /// DAL_SMSTemplates 的摘要说明
    /// </summary>
    public class DAL_SMSTemplates : OBLERIX.DAL.BaseDAL.BaseDAL_SMSTemplates
    {
        public DAL_SMSTemplates()
        {
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted T-SQL literal, for
            // example a'b becomes a''b. Null passes through as null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 批量设置短信模版是否启用
        /// </summary>
        /// <param name="idList">IDList</param>
        /// <param name="isEnabled">true:是 false:否</param>
        /// <returns></returns>
        public Boolean UpdateIsEnabled(string idList, Boolean isEnabled)
        {
            bool result = false;
            int num = 0;
            // The bit column is set to 1 for enabled and 0 for disabled.
            if (isEnabled)
            {
                num = 1;
            }
            List<string> ids = new List<string>();
            // Splits on commas, trims each part and skips empty parts. For example, "3, 5,,7"
            // yields the ids 3, 5 and 7. A null idList throws at Split.
            foreach (string part in idList.Split(','))
            {
                string id = part.Trim();
                if (id.Length == 0)
                {
                    continue;
                }
                long value;
                if (!long.TryParse(id, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out value))
                {
                    // A single non-integer entry aborts the whole batch, returning false with
                    // nothing updated.
                    return result;
                }
                // Each id is re-emitted as an invariant-culture integer, so only digits and a
                // minus sign reach the IN list.
                ids.Add(value.ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
            // For the ids 3, 5 and 7 this produces "... WHERE id in (3,5,7)".
            string sqlString = "UPDATE [dbo].[tb_SMSTemplates] SET [ST_IsEnabled] =" + num + "  WHERE id in (" + string.Join(",", ids) + ")";
            // An empty list, for example from "" or ",,", skips execution and returns false.
            if (ids.Count > 0)
            {
                // Returns true only when at least one row was changed.
                if (SQLHelper.ExecuteSql(sqlString) > 0) result = true;
            }
            return result;
        }

        /// <summary>
        /// 获取医院客服通讯录客户列表
        /// </summary>
        /// <param name="whereString">查询条件</param>
        /// <returns>医院客服通讯录客户列表</returns>
        public DataTable GetHospitalTrackingSystemCustomerList(string whereString)
        {
            DataTable dt = new DataTable();
            // whereString is appended after "where" exactly as given, so it must be a complete,
            // non-empty condition.
            string strSql = "select ID,Hct_Oddnumber,Hct_CustomerName,Hct_CustomerName_PY,Hct_BabyName,Hct_BabyName_PY,Hct_BabySex,Hct_BabyBirthday,Hct_AreLunar,GregorianCalendar_Birthday,GregorianCalendar_NowYearBirthday,Hct_BirthdayType,Age_Year,Age_Day,Age_String,Hct_DividedShop,DaysOfPregnancy,WeeksOfPregnancy FROM [dbo].[View_HospitalCustomer] where  " + whereString;
            // Only the first result table is returned.
            dt = SQLHelper.Query(strSql).Tables[0];
            return dt;
        }

        /// <summary>
        /// 获取距离会员纪念日容差范围内的客户
        /// </summary>
        /// <param name="whereString">查询条件</param>
        /// <returns>距离会员纪念日容差范围内的客户</returns>
        public DataTable GetMemorialDayCustomerList(string whereString)
        {
            DataTable dt = new DataTable();
            // whereString is appended verbatim after "where"; the caller builds the whole
            // condition against the combined customer-group view.
            string strSql = "select [Cus_CustomerNumber],GM_RelatedPersonID,[Cus_Name],Cus_Sex_cs,Cus_Telephone,GregorianCalendar_NowYearBirthday ,[Age_Year],[Age_Day],[GregorianCalendar_NowYearDayForMarriage],[GregorianCalendar_DayForMarriage],[GP_DividedShop] FROM [dbo].[View_CustomerGroupAndCustomerGroupMembersAndErpCustomer] where  " + whereString;
            dt = SQLHelper.Query(strSql).Tables[0];
            return dt;
        }

        /// <summary>
        /// 获取距离会员纪念日容差范围内的员工
        /// </summary>
        /// <param name="whereString">查询条件</param>
        /// <returns></returns>
        public DataTable GetMemorialDayEmployeeList(string whereString)
        {
            DataTable dt = new DataTable();
            // Same pattern: the caller's condition runs against the employee memorial-day view.
            string strSql = "SELECT [ID] ,[User_Name] ,[User_Sex] ,[User_Telephone] ,User_DateOfBirth,[User_DividedShop] ,GregorianCalendar_NowYearBirthday FROM [dbo].[Vw_MemorialDayEmployeeList]   where  " + whereString;
            dt = SQLHelper.Query(strSql).Tables[0];
            return dt;
        }

        /// <summary>
        /// 获取会员卡有效期限将至列表
        /// </summary>
        ///<param name="whereString">查询条件</param>
        /// <returns>会员卡有效期限将至列表</returns>
        public DataTable GetMemberCardValidList(string whereString)
        {
            DataTable dt = new System.Data.DataTable();
            // Same pattern against the member-card validity table, with the caller's condition
            // appended as it is.
            string strSql = "select [ID],[Mcvy_Number],[Mcvy_Type],[Mcvy_ValidityTime],[Mcvy_CreateDatetime],[Mcvy_CreateName],[Mcvy_UpdateDatetime],[Mcvy_UpdateName]FROM [dbo].[tb_ErpMemberCardValidity]   where  " + whereString;
            dt = SQLHelper.Query(strSql).Tables[0];
            return dt;
        }

        public System.Data.DataTable GetParental(string BBID)
        {
              // Returns each GM_CustomerID only once for group members where
              // GM_ProtagonistCustomer is 0 and GM_RelatedPersonID equals BBID; BBID is escaped by
              // SqlText.
              System.Data.DataSet ds= SQLHelper.Query("SELECT distinct GM_CustomerID  FROM tb_ErpCustomerGroupMembers where  GM_ProtagonistCustomer=0 and GM_RelatedPersonID='" + SqlText(BBID) + "'");
              return ds.Tables[0];
        }

        /// <summary>
        /// 获取常用短信类别
        /// </summary>
        /// <returns>常用短信类别</returns>
        public System.Collections.Generic.List<string> GetCommonSMSClassList()
        {
            System.Collections.Generic.List<string> result = new System.Collections.Generic.List<string>();
            // Grouping by ST_Title lists each title of ST_Type 0 only once.
            DataSet ds = SQLHelper.Query("SELECT [ST_Title] FROM [dbo].[tb_SMSTemplates] where [ST_Type]=0 group by [ST_Title]");
            // Any exception while reading the rows is ignored, and the titles collected so far are
            // returned.
            try
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    result.Add(ds.Tables[0].Rows[i][0].ToString());
                }
            }
            catch { }
            return result;
        }

        /// <summary>
        /// 获取生成财务短信
        /// </summary>
        /// <param name="storeID">门市ID</param>
        /// <param name="date">日期</param>
        /// <returns></returns>
        public string GetGenerateFinancialSMS(string storeID, DateTime date)
        {
            // Stays empty when no company row matches the store.
            string result = "";
            DAL_ErpOrder ordDal = new DAL_ErpOrder();
            // Finds the company by Company_DividedShop; only the first matching row is used.
            DataTable dtcompanyInfo = ordDal.GetView_Custom("tb_ErpCompanyInfo", " Company_DividedShop='" + SqlText(storeID) + "'", "", "Company_Name").Tables[0];
            if (dtcompanyInfo.Rows.Count > 0)
            {
                string companyName = dtcompanyInfo.Rows[0]["Company_Name"].ToString();
                // The text starts with the company name and the month-day, for example "Name
                // MM-dd  ".
                result = companyName + "  " + date.ToString("MM-dd") + "  ";
                string sdate = date.ToString("yyyy-MM-dd");
                // Formatting and re-parsing the date drops its time part, so the range runs from
                // 00:00:00 to 23:59:59 of the given day, whatever time the date carried.
                string txtSql = ordDal.GetView_CustomReturnExecuteSql("tb_ErpOrder", "(Ord_CreateDatetime between '" + Convert.ToDateTime(sdate).ToString("yyyy-MM-dd HH:mm:ss") + "' and '" + Convert.ToDateTime(sdate).AddDays(1).AddSeconds(-1).ToString("yyyy-MM-dd HH:mm:ss") + "')", "", "Ord_Type,Ord_Class");
                txtSql += ";" + ordDal.GetView_CustomReturnExecuteSql("tb_ErpSystemCategory", "", "", "Sc_ClassCode,Sc_ClassName");
                txtSql += ";" + ordDal.GetView_CustomReturnExecuteSql("BView_FinanceReportDay_TotalPerformance", "(日期 between '" + Convert.ToDateTime(sdate).ToString("yyyy-MM-dd HH:mm:ss") + "' and '" + Convert.ToDateTime(sdate).AddDays(1).AddSeconds(-1).ToString("yyyy-MM-dd HH:mm:ss") + "')", "", "sum(金额) as 金额");
                txtSql += ";" + ordDal.GetView_CustomReturnExecuteSql("BView_FinanceReportDay_SMSStatistics", "(日期 between '" + Convert.ToDateTime(sdate).ToString("yyyy-MM-dd HH:mm:ss") + "' and '" + Convert.ToDateTime(sdate).AddDays(1).AddSeconds(-1).ToString("yyyy-MM-dd HH:mm:ss") + "')", "", "金额,类别,付款方式,日期,模块");
                // The four statements run as one batch. The result tables are read as ds, ds1, ds2
                // and ds3 in the order the statements were appended, so reordering them changes
                // which table each name finds.
                DataSet ds = ordDal.GetView_Custom(txtSql);
                DataTable orders = ds.Tables["ds"];
                // Ord_Type codes 0 to 4 are counted separately. The Ord_Class 0 count cuts across
                // the type counts, so one order can be counted in both.
                DataRow[] weddingOrders = orders.Select("Ord_Type = '0'");
                DataRow[] childOrders = orders.Select("Ord_Type = '1'");
                DataRow[] portraitOrders = orders.Select("Ord_Type = '2'");
                DataRow[] serviceOrders = orders.Select("Ord_Type = '3'");
                DataRow[] ceremonyOrders = orders.Select("Ord_Type = '4'");
                DataRow[] intentionOrders = orders.Select("Ord_Class = '0'");
                System.Data.DataTable paymentCategories = ds.Tables["ds1"];
                // The key on Sc_ClassCode lets Rows.Find below map a payment-method code to its
                // class name.
                paymentCategories.PrimaryKey = new System.Data.DataColumn[] { paymentCategories.Columns["Sc_ClassCode"] };
                // Sums per payment method, keyed by class name when the code is found and by the
                // raw method text otherwise.
                System.Collections.Hashtable amountsByMethod = new System.Collections.Hashtable();
                decimal totalPerformance = 0; decimal orderDeposits = 0; decimal orderTopUps = 0; decimal laterIncome = 0; decimal communityRevenue = 0; decimal otherIncome = 0; decimal memberRecharge = 0; decimal serviceCardRecharge = 0;
                decimal expenditure = 0;   decimal cashExpenditure = 0;  decimal paymentForTheDress = 0;   decimal refundOfTheDress = 0;
                decimal dressEssentialLoss = 0;
                System.Data.DataTable performance = ds.Tables["ds2"];
                for (int i = 0; i < performance.Rows.Count; i++)
                {
                    // Blank or null amounts are skipped. A DBNull value converts to an empty
                    // string here.
                    if (!string.IsNullOrEmpty(performance.Rows[i]["金额"].ToString().Trim()))
                    {
                        totalPerformance += Convert.ToDecimal(performance.Rows[i]["金额"]);
                    }
                }
                System.Data.DataTable statistics = ds.Tables["ds3"];
                DataRow[] orderPayments = statistics.Select("模块 = '订单收款'");

                for (int i = 0; i < orderPayments.Length; i++)
                {
                    // Rows in the 订单收款 module are sorted by 类别: 全款 and 预约收款 become deposits, 预约补款
                    // becomes top-ups, and 后期收款 becomes later income. Any other category is
                    // ignored.
                    if (orderPayments[i]["类别"].ToString().Trim() == "全款" || orderPayments[i]["类别"].ToString().Trim() == "预约收款")
                    {
                        orderDeposits += Convert.ToDecimal(orderPayments[i]["金额"]);
                    }
                    else if (orderPayments[i]["类别"].ToString().Trim() == "预约补款")
                    {
                        orderTopUps += Convert.ToDecimal(orderPayments[i]["金额"]);
                    }
                    else if (orderPayments[i]["类别"].ToString().Trim() == "后期收款")
                    {
                        // Later income leaves out four payment methods: 储值卡扣款, 代金券 and two coded
                        // values.
                        if (orderPayments[i]["付款方式"].ToString().Trim() != "储值卡扣款" && orderPayments[i]["付款方式"].ToString().Trim() != "代金券" && orderPayments[i]["付款方式"].ToString().Trim() != "BEBACCAFEGECFBJFD" && orderPayments[i]["付款方式"].ToString().Trim() != "BEBCABAJBDFBBJGID")
                        {//不是使用储值卡扣款、代金券
                            laterIncome += Convert.ToDecimal(orderPayments[i]["金额"]);
                        }
                    }
                }
                DataRow[] otherPayments = statistics.Select("模块 = '其它收款'");

                for (int i = 0; i < otherPayments.Length; i++)
                {
                    // 收入 adds to other income. 支出 adds to expenditure, and also to cash
                    // expenditure when paid by 现金 or the listed code. 财务支出 adds to expenditure
                    // only.
                    if (otherPayments[i]["类别"].ToString().Trim() == "收入")
                    {
                        otherIncome += Convert.ToDecimal(otherPayments[i]["金额"]);
                    }
                    else if (otherPayments[i]["类别"].ToString().Trim() == "支出")
                    {
                        expenditure += Convert.ToDecimal(otherPayments[i]["金额"]);
                        if (otherPayments[i]["付款方式"].ToString().Trim() == "BEBACCAFFHEAJICDF" || otherPayments[i]["付款方式"].ToString().Trim() == "现金")
                        {
                            cashExpenditure += Convert.ToDecimal(otherPayments[i]["金额"]);
                        }
                    }
                    else if (otherPayments[i]["类别"].ToString().Trim() == "财务支出")
                    {
                        expenditure += Convert.ToDecimal(otherPayments[i]["金额"]);
                    }
                }
                DataRow[] memberRecharges = statistics.Select("模块 = '会员充值'");

                for (int i = 0; i < memberRecharges.Length; i++)
                {
                    memberRecharge += Convert.ToDecimal(memberRecharges[i]["金额"]);
                }
                DataRow[] serviceConsumptions = statistics.Select("模块 = '服务消费'");

                for (int i = 0; i < serviceConsumptions.Length; i++)
                {
                    // Amounts from the 服务消费 module accumulate into serviceCardRecharge.
                    serviceCardRecharge += Convert.ToDecimal(serviceConsumptions[i]["金额"]);
                }
                DataRow[] communityPayments = statistics.Select("模块 = '摄友会收款'");

                for (int i = 0; i < communityPayments.Length; i++)
                {
                    communityRevenue += Convert.ToDecimal(communityPayments[i]["金额"]);
                }
                DataRow[] dressDeposits = statistics.Select("模块 = '礼服押金'");

                for (int i = 0; i < dressDeposits.Length; i++)
                {
                    paymentForTheDress += Convert.ToDecimal(dressDeposits[i]["金额"]);
                }
                DataRow[] dressRefunds = statistics.Select("模块 = '礼服退款'");

                for (int i = 0; i < dressRefunds.Length; i++)
                {
                    refundOfTheDress += Convert.ToDecimal(dressRefunds[i]["金额"]);
                }
                DataRow[] dressLosses = statistics.Select("模块 = '礼服报损'");

                for (int i = 0; i < dressLosses.Length; i++)
                {
                    dressEssentialLoss += Convert.ToDecimal(dressLosses[i]["金额"]);
                }


                //返现支出
                DataRow[] drCashback = statistics.Select("模块 = '会员返现'");
                for (int i = 0; i < drCashback.Length; i++)
                {
                    // Cashback counts both as expenditure and as cash expenditure, so it lowers
                    // the counter cash figure.
                    expenditure += Convert.ToDecimal(drCashback[i]["金额"]);
                    cashExpenditure += Convert.ToDecimal(drCashback[i]["金额"]);
                }
                //摄友会返还款
                DataRow[] drRefundSyh = statistics.Select("模块 = '摄友会返还款'");
                for (int i = 0; i < drRefundSyh.Length; i++)
                {
                    // Community refunds count as expenditure only, not as cash expenditure.
                    expenditure += Convert.ToDecimal(drRefundSyh[i]["金额"]);
                }

                #region 获取现金
                for (int i = 0; i < statistics.Rows.Count; i++)
                {
                    //添加除礼服退款以外的记录
                    if (statistics.Rows[i]["模块"].ToString().Trim() != "礼服退款" && statistics.Rows[i]["类别"].ToString().Trim() != "支出" && statistics.Rows[i]["类别"].ToString().Trim() != "财务支出")
                    {
                        // Example: two rows whose code maps to class name Y, with amounts 100 and
                        // 50, end up as Y = 150. An unmatched code is grouped under its own text.
                        System.Data.DataRow category = paymentCategories.Rows.Find(statistics.Rows[i]["付款方式"].ToString().Trim());
                        if (category != null)
                        {
                            if (amountsByMethod.ContainsKey(category["Sc_ClassName"].ToString().Trim()))
                            {
                                // The stored total is read back through ToString before the new
                                // amount is added.
                                amountsByMethod[category["Sc_ClassName"].ToString().Trim()] = Convert.ToDecimal(amountsByMethod[category["Sc_ClassName"].ToString().Trim()].ToString()) + Convert.ToDecimal(statistics.Rows[i]["金额"]);
                            }
                            else
                            {
                                amountsByMethod[category["Sc_ClassName"].ToString().Trim()] = Convert.ToDecimal(statistics.Rows[i]["金额"]);
                            }
                        }
                        else
                        {
                            if (amountsByMethod.ContainsKey(statistics.Rows[i]["付款方式"].ToString().Trim()))
                            {
                                amountsByMethod[statistics.Rows[i]["付款方式"].ToString().Trim()] = Convert.ToDecimal(amountsByMethod[statistics.Rows[i]["付款方式"].ToString().Trim()].ToString()) + Convert.ToDecimal(statistics.Rows[i]["金额"]);
                            }
                            else
                            {
                                amountsByMethod[statistics.Rows[i]["付款方式"].ToString().Trim()] = Convert.ToDecimal(statistics.Rows[i]["金额"]);
                            }
                        }
                    }
                }



                string incomeMethods = "；进帐方式：";
                decimal cashIncome = 0;
                // Hashtable enumeration order is not defined, so the order of the methods in the
                // text can vary.
                foreach (System.Collections.DictionaryEntry de in amountsByMethod)
                {
                    // Only the key 现金 counts toward the counter cash figure.
                    if (de.Key.ToString().Trim() == "现金")
                    {
                        cashIncome += Convert.ToDecimal(de.Value);
                    }
                    // Methods whose total is zero are left out of the list.
                    if (Convert.ToDecimal(de.Value) != 0)
                    {
                        incomeMethods += de.Key.ToString().Trim() + "：" + de.Value.ToString().Trim() + "；";
                    }
                }
                #endregion

                // Dress deposits and refunds and totalPerformance are not in the total, but dress
                // losses are. Example: deposits 1000, other income 200 and expenditure 300 give a
                // total of 1200 and a net of 900.
                decimal total = orderDeposits + orderTopUps + laterIncome + communityRevenue + otherIncome + memberRecharge+serviceCardRecharge + dressEssentialLoss;
                decimal net = total - expenditure;
                string orderCounts = "";
                if (weddingOrders.Length > 0)
                    orderCounts += "婚纱：" + weddingOrders.Length + "；";
                if (childOrders.Length > 0)
                    orderCounts += "儿童：" + childOrders.Length + "；";
                if (portraitOrders.Length > 0)
                    orderCounts += "写真：" + portraitOrders.Length + "；";
                if (serviceOrders.Length > 0)
                    orderCounts += "服务：" + serviceOrders.Length + "；";
                if (ceremonyOrders.Length > 0)
                    orderCounts += "婚庆：" + ceremonyOrders.Length + "；";
                // The intention count is appended directly to result, after the company and date
                // prefix, not into orderCounts.
                if (intentionOrders.Length > 0)
                    result += "其中意向：" + intentionOrders.Length + "；";
                if (!string.IsNullOrEmpty(orderCounts))
                    orderCounts = "订单数：" + orderCounts;

                // Since this string always starts with 总收入, it is never empty, and the 财务统计 prefix
                // below is always added.
                string financeStatistics = "总收入:" + total + "；支出:" + expenditure + "；";
                if (!totalPerformance.Equals(0))
                    financeStatistics += "总业绩：" + totalPerformance + "；";
                if (!net.Equals(0))
                    financeStatistics += "净收入：" + net + "；";
                if (!orderDeposits.Equals(0))
                    financeStatistics += "订单定金：" + orderDeposits + "；";
                if (!orderTopUps.Equals(0))
                    financeStatistics += "订单补款：" + orderTopUps + "；";
                if (!laterIncome.Equals(0))
                    financeStatistics += "后期收入：" + laterIncome + "；";
                if (!otherIncome.Equals(0))
                    financeStatistics += "其它收入：" + otherIncome + "；";
                if (!memberRecharge.Equals(0))
                    financeStatistics += "会员充值：" + memberRecharge + "；";
                if (!serviceCardRecharge.Equals(0))
                    financeStatistics += "服务卡充值：" + serviceCardRecharge + "；";
                if (!communityRevenue.Equals(0))
                    financeStatistics += "摄友会收款：" + communityRevenue + "；";
                if (!dressEssentialLoss.Equals(0))
                    financeStatistics += "当天礼服报损：" + dressEssentialLoss + "；";
                if (!expenditure.Equals(0))
                    financeStatistics += "支出：" + expenditure + "；";
                if (!paymentForTheDress.Equals(0))
                    financeStatistics += "当天押金：" + paymentForTheDress + "；";
                if (!refundOfTheDress.Equals(0))
                    financeStatistics += "当天退押金：" + refundOfTheDress + "；";
                if (!string.IsNullOrEmpty(financeStatistics))
                    financeStatistics = "财务统计：" + financeStatistics;

                if (!string.IsNullOrEmpty(orderCounts))
                    result += orderCounts;
                if (!string.IsNullOrEmpty(financeStatistics))
                    result += financeStatistics;
                // Trim removes the leading full-width semicolon from the method list. Counter cash
                // is cashIncome minus cashExpenditure minus refundOfTheDress, for example 800 -
                // 100 - 50 = 650.
                result += incomeMethods.Trim('；') + "柜台现金：" + (cashIncome - cashExpenditure - refundOfTheDress);
            }
            return result;
        }
        /// <summary>
        /// 当前订单可收取金额的总和
        /// </summary>
        ///<param name="time">时间</param>
        ///<param name="Pay_PaymentMethod">付款方式</param>
        /// <returns>当前订单可收取金额的总和</returns>
        public decimal PayTotalRevenueSun(string time, string Pay_PaymentMethod)
        {
            DAL_ErpWagesSet aveDal = new DAL_ErpWagesSet();
            decimal sumVal = 0;
            System.Text.StringBuilder whereString = new System.Text.StringBuilder();
            // time is used as a date string: rows from time up to time plus " 23:59:59.000" are
            // included.
            whereString.Append(" Pay_CreateDatetime>='" + SqlText(time) + "' and Pay_CreateDatetime<='" + SqlText(time) + " 23:59:59.000'");
            // An empty or null method leaves out the method filter, so all methods are summed.
            if (!string.IsNullOrEmpty(Pay_PaymentMethod))
            {
                whereString.Append(" and Pay_PaymentMethod='" + SqlText(Pay_PaymentMethod) + "'");
            }
            System.Data.DataTable dt = aveDal.GetTwoPieSum(whereString.ToString()).Tables[0];
            // A SUM over no rows comes back as an empty value and is reported as 0. The code reads
            // row 0, so the aggregate query must return a row.
            if (string.IsNullOrEmpty(dt.Rows[0]["Pay_AmountOf"].ToString()))
            {
                sumVal = 0;
            }
            else
            {
                sumVal = Convert.ToDecimal(dt.Rows[0]["Pay_AmountOf"]);
            }
            return sumVal;
        }
        /// <summary>
        /// 篸加的金额总和
        /// </summary>
        ///<param name="time">时间</param>
        ///<param name="Pay_PaymentMethod">付款方式</param>
        /// <returns>篸加的金额总和</returns>
        public decimal PayOtherIncomeSum(string time, string Pay_PaymentMethod)
        {
            DAL_ErpWagesSet aveDal = new DAL_ErpWagesSet();
            decimal sumVal; //总价

            System.Text.StringBuilder whereString = new System.Text.StringBuilder();
            // Same day window and optional method filter, limited to other-income rows of type 收入.
            whereString.Append("Oiae_Type='收入' and Oiae_IEDatetime>='" + SqlText(time) + "' and Oiae_IEDatetime<='" + SqlText(time) + " 23:59:59.000'");
            if (!string.IsNullOrEmpty(Pay_PaymentMethod))
            {
                whereString.Append(" and Oiae_PaymentMethod='" + SqlText(Pay_PaymentMethod) + "'");
            }

            System.Data.DataTable dt = aveDal.GetOtherIncomeSum(whereString.ToString()).Tables[0];
            // An empty aggregate means no matching rows and yields 0.
            if (string.IsNullOrEmpty(dt.Rows[0]["Oiae_Money"].ToString()))
            {
                sumVal = 0;
            }
            else
            {
                sumVal = Convert.ToDecimal(dt.Rows[0]["Oiae_Money"]);
            }
            return sumVal;
        }
        /// <summary>
        /// 会员充值金额总和
        /// </summary>
        ///<param name="time">时间</param>
        ///<param name="Pay_PaymentMethod">付款方式</param>
        /// <returns>会员充值金额总和</returns>
        public decimal PayMembersRechargeSum(string time, string Pay_PaymentMethod)
        {
            DAL_ErpWagesSet aveDal = new DAL_ErpWagesSet();
            decimal sumVal;
            System.Text.StringBuilder whereString = new System.Text.StringBuilder();
            // Same pattern over member recharge records, filtered on Mcrr_CreateDatetime and
            // Mcrr_PaymentMethod.
            whereString.Append("  Mcrr_CreateDatetime>='" + SqlText(time) + "' and Mcrr_CreateDatetime<='" + SqlText(time) + " 23:59:59.000'");
            if (!string.IsNullOrEmpty(Pay_PaymentMethod))
            {
                whereString.Append(" and Mcrr_PaymentMethod='" + SqlText(Pay_PaymentMethod) + "'");
            }

            System.Data.DataTable dt = aveDal.GetMembersRechargeSum(whereString.ToString()).Tables[0];
            if (string.IsNullOrEmpty(dt.Rows[0]["Mcrr_RechargeAmount"].ToString()))
            {
                sumVal = 0;
            }
            else
            {
                sumVal = Convert.ToDecimal(dt.Rows[0]["Mcrr_RechargeAmount"]);
            }
            return sumVal;
        }

        /// <summary>
        /// 会员卡收取金额总和
        /// </summary>
        ///<param name="time">时间</param>
        ///<param name="Pay_PaymentMethod">付款方式</param>
        /// <returns>会员卡收取金额总和</returns>
        public decimal PayMemberCardPayment(string time, string Pay_PaymentMethod)
        {
            decimal sumVal;
            System.Text.StringBuilder whereString = new System.Text.StringBuilder();
            // Unlike its sibling methods, this clause begins with " and " and is handed as it is
            // to GetMemberCardPaymentSum. It filters on the view's 创建日期 and 付款方式编号 columns.
            whereString.Append(" and 创建日期>='" + SqlText(time) + "' and 创建日期<='" + SqlText(time) + " 23:59:59.000'");
            if (!string.IsNullOrEmpty(Pay_PaymentMethod))
            {
                whereString.Append(" and 付款方式编号='" + SqlText(Pay_PaymentMethod) + "'");
            }


            DAL_AllViewSet aveDal = new DAL_AllViewSet();
            System.Data.DataTable dt = aveDal.GetMemberCardPaymentSum(whereString.ToString()).Tables[0];
            // The 收款金额 sum falls back to 0 when empty.
            if (string.IsNullOrEmpty(dt.Rows[0]["收款金额"].ToString()))
            {
                sumVal = 0;
            }
            else
            {
                sumVal = Convert.ToDecimal(dt.Rows[0]["收款金额"]);
            }
            return sumVal;
        }

        /// <summary>
        /// 支出
        /// </summary>
        ///<param name="time">时间</param>
        ///<param name="Pay_PaymentMethod">付款方式</param>
        /// <returns>支出</returns>
        public decimal CashCounter(string time, string Pay_PaymentMethod)
        {
            DAL_ErpWagesSet aveDal = new DAL_ErpWagesSet();
            decimal sumVal; //总价
            System.Text.StringBuilder whereString = new System.Text.StringBuilder();
            // Same query as PayOtherIncomeSum except that it takes rows of type 支出, so it returns
            // the day's expenditure.
            whereString.Append("Oiae_Type='支出' and Oiae_IEDatetime>='" + SqlText(time) + "' and Oiae_IEDatetime<='" + SqlText(time) + " 23:59:59.000'");
            if (!string.IsNullOrEmpty(Pay_PaymentMethod))
            {
                whereString.Append(" and Oiae_PaymentMethod='" + SqlText(Pay_PaymentMethod) + "'");
            }

            System.Data.DataTable dt = aveDal.GetOtherIncomeSum(whereString.ToString()).Tables[0];
            if (string.IsNullOrEmpty(dt.Rows[0]["Oiae_Money"].ToString()))
            {
                sumVal = 0;
            }
            else
            {
                sumVal = Convert.ToDecimal(dt.Rows[0]["Oiae_Money"]);
            }
            return sumVal;
        }

        /// <summary>
        /// 获取当前的订单短信
        /// </summary>
        /// <param name="timeS">日起</param>
        /// <returns></returns>
        public string GetTodayMumberOrders(string timeS)
        {
            string returnValue = "";

            DAL_ErpWagesSet aveDal = new DAL_ErpWagesSet();

            // Escaped once and reused in all four count queries.
            string time = SqlText(timeS);

            // Each count reads CountSum from the first row for Ord_Type 0, 1 and 2, plus Ord_Class
            // 0 for intentions, within the day window.
            int weddingCount = Convert.ToInt32(aveDal.GetOrderCount(" Ord_Type='0' and Ord_CreateDatetime>='" + time + "' and Ord_CreateDatetime<='" + time + " 23:59:59.000'").Tables[0].Rows[0]["CountSum"]);
            int childCount = Convert.ToInt32(aveDal.GetOrderCount(" Ord_Type='1' and Ord_CreateDatetime>='" + time + "' and Ord_CreateDatetime<='" + time + " 23:59:59.000'").Tables[0].Rows[0]["CountSum"]);
            int portraitCount = Convert.ToInt32(aveDal.GetOrderCount(" Ord_Type='2' and Ord_CreateDatetime>='" + time + "' and Ord_CreateDatetime<='" + time + " 23:59:59.000'").Tables[0].Rows[0]["CountSum"]);
            int intentionCount = Convert.ToInt32(aveDal.GetOrderCount(" Ord_Class='0' and Ord_CreateDatetime>='" + time + "' and Ord_CreateDatetime<='" + time + " 23:59:59.000'").Tables[0].Rows[0]["CountSum"]);

            // The prefix is added only when at least one count is non-zero. For example, 2 wedding
            // orders and 1 intention give "订单数: 婚纱：2 ； 意向：1 ；".
            if (weddingCount > 0 || childCount > 0 || portraitCount > 0 || intentionCount > 0)
            {
                returnValue += "订单数:";
            }
            if (weddingCount > 0)
            {
                returnValue += " 婚纱：" + weddingCount + " ；";
            }
            if (childCount > 0)
            {
                returnValue += " 儿童：" + childCount + " ；";
            }
            if (portraitCount > 0)
            {
                returnValue += " 写真：" + portraitCount + " ；";
            }
            if (intentionCount > 0)
            {
                returnValue += " 意向：" + intentionCount + " ；";
            }

            return returnValue;
        }

        /// <summary>
        /// 获取短信模版列表
        /// </summary>
        /// <param name="strWhere">where之后的语句(可带 order by)</param>
        public DataSet GetTemplateList(string strWhere)
        {
            // strWhere is appended after "where" as it is and may end with an order by. TableName
            // comes from the base class.
            return SQLHelper.Query("select * from " + TableName + " where " + strWhere);
        }

        /// <summary>
        /// 按KeyId删除短信模版
        /// </summary>
        /// <returns>删除的行数</returns>
        public int DeleteTemplate(string keyid)
        {
            // keyid is passed as a SQL parameter rather than concatenated. Returns the number of
            // rows deleted.
            return SQLHelper.ExecuteSql("delete from " + TableName + " where KeyId=@KeyId", new System.Data.SqlClient.SqlParameter("@KeyId", keyid));
        }

        /// <summary>
        /// 按条件判断记录是否存在
        /// </summary>
        public bool IsRecordExists(string strWhere)
        {
            // Passes the condition straight to the base-class Exists.
            return Exists(strWhere);
        }
    }
}
