/*
 * Builds order statistics from SQL queries. These cover customer-source counts by status, a
 * per-source breakdown limited to orders handled by chosen employees, referral totals with a paged
 * list of introducers, and a daily finance summary rendered as three text lines. Each public
 * method composes SQL from shop, date and search filters made by BLL_Com_Data or inherited
 * helpers, runs it through the data layer, then reshapes the returned DataTable or DataSet in
 * memory. Func_GetCapacityAnalysis depends on the private GetUserEmployeeByData for its employee
 * filter. None of these methods writes class fields, so calls need no particular order.
 */
using OBLERIX.BLL.BaseBLL;
using OBLERIX.BLL.Common;
using OBLERIX.DAL;
using OBLERIX.Model;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 订单统计
    /// </summary>
    public partial class BLL_ErpOrder : BaseBLL_ErpOrder
    {
        #region 属性
        #endregion

        /// <summary>
        /// 信息来源分析
        /// </summary>
        /// <returns></returns>
        public DataTable Func_GetSourceDataAnalysis(string startTime, string endTime, string shopCode, string shopName)
        {
            // The shop filter targets the order table's Ord_DividedShop column and is appended to
            // every WHERE clause below, so all four counts cover the same shops.
            string strWhere = BLL_Com_Data.GetGroupQueryWhere(shopName, shopCode, "Ord_DividedShop");

            // tA counts every order per non-empty source, and tB, tC and tD repeat it with one
            // status each ('正常', '意向', '追回'). The final select left-joins them onto tA, so a
            // source is listed only if tA has it, and a missing status count becomes 0 through
            // isnull. Example: a source with 10 orders, 4 '正常' and none '追回' gives CountID 10,
            // SucceedCountID 4, RecoverCountID 0.
            string sql = @"with tA AS (select GP_CustomerSource,Count(tb_ErpOrder.ID) AS CountID from tb_ErpOrder Left Join tb_ErpCustomerGroup on Ord_Number = GP_OrderNumber Where GP_CustomerSource != '' " + BLL_Com_Data.GetDateTime("Ord_CreateDateTime", startTime, endTime, 1, "And") + strWhere + @" Group By GP_CustomerSource )
                        ,tB AS (select GP_CustomerSource,Count(tb_ErpOrder.ID) AS SucceedCountID from tb_ErpOrder Left Join tb_ErpCustomerGroup on Ord_Number = GP_OrderNumber Where GP_CustomerStatus = '正常' And GP_CustomerSource != '' " + BLL_Com_Data.GetDateTime("Ord_CreateDateTime", startTime, endTime, 1, "And") + strWhere + @" Group By GP_CustomerSource )
                        ,tC AS (select GP_CustomerSource,Count(tb_ErpOrder.ID) AS IntentCountID from tb_ErpOrder Left Join tb_ErpCustomerGroup on Ord_Number = GP_OrderNumber Where GP_CustomerStatus = '意向' And GP_CustomerSource != '' " + BLL_Com_Data.GetDateTime("Ord_CreateDateTime", startTime, endTime, 1, "And") + strWhere + @" Group By GP_CustomerSource )
                        ,tD AS (select GP_CustomerSource,Count(tb_ErpOrder.ID) AS RecoverCountID from tb_ErpOrder Left Join tb_ErpCustomerGroup on Ord_Number = GP_OrderNumber Where GP_CustomerStatus = '追回' And GP_CustomerSource != '' " + BLL_Com_Data.GetDateTime("Ord_CreateDateTime", startTime, endTime, 1, "And") + strWhere + @" Group By GP_CustomerSource )
                        select tA.GP_CustomerSource AS Ord_TypeText,isnull(CountID,0) AS CountID,isnull(SucceedCountID,0) AS SucceedCountID,isnull(IntentCountID,0) AS IntentCountID,isnull(RecoverCountID,0) AS RecoverCountID from tA 
                        Left Join tB on tB.GP_CustomerSource = tA.GP_CustomerSource Left Join tC on tC.GP_CustomerSource = tA.GP_CustomerSource Left Join tD on tD.GP_CustomerSource = tA.GP_CustomerSource";
            // Only the first result table is returned because the batch is a single statement.
            return dal.GetViewDataSetByCustomer(sql).Tables[0];
        }

        /// <summary>
        /// 获取用户的员工编号（分店，部门的情况要返回多个是用in来做条件的）
        /// </summary>
        /// <param name="userDataType">分店，部门，用户</param>
        /// <param name="userDataValue">对应userDataType的值（分店编号，部门编号，用户名）</param>
        /// <returns></returns>
        private List<string> GetUserEmployeeByData(string userDataType, string userDataValue)
        {
            // Single quotes are doubled so the value stays inside its SQL string literal, and a
            // null value becomes an empty string.
            string safeValue = (userDataValue ?? "").Replace("'", "''");
            // With an unrecognised userDataType no WHERE clause is added, so every user row is
            // read.
            string sql = " select  * from tb_ErpUser ";
            switch (userDataType)
            {
                // A branch or department yields several employees, which is why the method returns
                // a list rather than one ID.
                case "StoreName": sql += " where User_DividedShop = '" + safeValue + "' "; break;
                case "Department": sql += " where User_Department = '" + safeValue + "' "; break;
                case "User": sql += " where User_EmployeeID = '" + safeValue + "' "; break;
                default: break;
            }
            DataTable dt = dal.GetViewDataSetByCustomer(sql).Tables[0];
            // Field<string> returns null for a DBNull employee ID, so the list can hold nulls; the
            // caller maps them to empty strings.
            return (from d in dt.AsEnumerable() select d.Field<string>("User_EmployeeID")).ToList();
        }

        /// <summary>
        /// 城市运力分析
        /// </summary>
        /// <returns></returns>
        public DataTable Func_GetCapacityAnalysis(string startTime, string endTime, string shopCode, string shopName, string userDataType, string userDataValue)
        {
            // The employee list becomes an OR chain of LIKE tests against the comma-joined
            // OrdersPerson column built in the query below.
            List<string> personList = GetUserEmployeeByData(userDataType, userDataValue);
            string personWhere = "";
            foreach (string s in personList)
            {
                if (personWhere != "")
                {
                    personWhere += " or ";
                }
                // Quotes in each ID are doubled for the same reason as in GetUserEmployeeByData,
                // and the pattern matches the ID anywhere in the joined person list.
                personWhere += " OrdersPerson like '%" + (s ?? "").Replace("'", "''") + "%' ";
            }
            if (personWhere != "")
            {
                // The OR chain is wrapped in parentheses so it applies as one condition on the
                // outer select.
                personWhere = " where (" + personWhere + ")";
            }
            else
            {
                // With no matching employees, 1=-1 is always false, so the query returns no rows
                // and the result table is empty.
                personWhere = " where (1=-1)";
            }


            string strWhere = BLL_Com_Data.GetGroupQueryWhere(shopName, shopCode, "Ord_DividedShop");

            // The inner query yields one row per order with its source, status and handlers. STUFF
            // over FOR XML PATH('') joins the handlers as ",A,B" and strips the first character to
            // give "A,B". The outer select applies the employee filter to that joined text.
            string sql = @"select * from (select tb_ErpOrder.ID,GP_CustomerSource AS Ord_TypeText,GP_CustomerStatus,(select stuff((select ',' + OrdPe_OrdersPerson from tb_ErpOrdersPerson where OrdPe_OrderNumber = Ord_Number for xml path('')),1,1,'')) as OrdersPerson from tb_ErpOrder Left Join tb_ErpCustomerGroup on Ord_Number = GP_OrderNumber Where GP_CustomerSource != '' " + BLL_Com_Data.GetDateTime("Ord_CreateDateTime", startTime, endTime, 1, "And") + strWhere + ") as tb " + personWhere + " ;";
            DataTable dt = dal.GetViewDataSetByCustomer(sql).Tables[0];

            // Rows are grouped by the (source, status) pair and counted, so one source produces
            // one entry per distinct status, including statuses outside the three reported ones.
            var tList = (from data in dt.AsEnumerable() group data by new { Ord_TypeText = data.Field<string>("Ord_TypeText"), GP_CustomerStatus = data.Field<string>("GP_CustomerStatus") } into S
                         select new { S.Key.Ord_TypeText, S.Key.GP_CustomerStatus, Quantity = S.Count() }).ToList();
            // DistinctBy keeps the first entry per source, and that entry is only used for its
            // Ord_TypeText key.
            var typeDistinctList = tList.DistinctBy(p => p.Ord_TypeText);//去重复

            // Columns are added without a type, so they are string columns and the numeric values
            // are stored as text.
            DataTable outPutDT = new DataTable();
            outPutDT.Columns.Add("Ord_TypeText");
            outPutDT.Columns.Add("Count");
            outPutDT.Columns.Add("SuccessCount");
            outPutDT.Columns.Add("IntentCount");
            outPutDT.Columns.Add("BackCount");
            outPutDT.Columns.Add("SuccessRate");
            outPutDT.Columns.Add("IntentRate");
            outPutDT.Columns.Add("BackRate");
            foreach (var y in typeDistinctList)
            {
                // Find returns null when a source has no entry for that status, which the
                // assignments below turn into 0.
                var successGroup = tList.Find(a => a.Ord_TypeText == y.Ord_TypeText && a.GP_CustomerStatus == "正常");
                var intentGroup = tList.Find(a => a.Ord_TypeText == y.Ord_TypeText && a.GP_CustomerStatus == "意向");
                var backGroup = tList.Find(a => a.Ord_TypeText == y.Ord_TypeText && a.GP_CustomerStatus == "追回");
                DataRow dataRow = outPutDT.NewRow();
                // Count sums every status for the source, not just the three named ones. Example:
                // 4 '正常', 3 '意向', 1 '追回' and 2 of another status give Count 10.
                dataRow["Ord_TypeText"] = y.Ord_TypeText; dataRow["Count"] = tList.Where(a => a.Ord_TypeText == y.Ord_TypeText).Sum(a => a.Quantity); dataRow["SuccessCount"] = successGroup == null ? 0 : successGroup.Quantity;
                dataRow["IntentCount"] = intentGroup == null ? 0 : intentGroup.Quantity; dataRow["BackCount"] = backGroup == null ? 0 : backGroup.Quantity;
                // Count is read back from the string column. Each source here comes from at least
                // one grouped row, but the guard still keeps rates at 0 for a zero count.
                if (Convert.ToInt32(dataRow["Count"]) == 0)
                {
                    dataRow["SuccessRate"] = 0; dataRow["IntentRate"] = 0; dataRow["BackRate"] = 0;
                }
                else
                {
                    // Rates are fractions, not percentages. With the example above, SuccessRate is
                    // 4/10 = 0.4, IntentRate 0.3 and BackRate 0.1.
                    dataRow["SuccessRate"] = Convert.ToSingle(dataRow["SuccessCount"]) / Convert.ToSingle(dataRow["Count"]);
                    dataRow["IntentRate"] = Convert.ToSingle(dataRow["IntentCount"]) / Convert.ToSingle(dataRow["Count"]);
                    dataRow["BackRate"] = Convert.ToSingle(dataRow["BackCount"]) / Convert.ToSingle(dataRow["Count"]);
                }
                outPutDT.Rows.Add(dataRow);
            }
            return outPutDT;
        }

        /// <summary>
        /// 转介绍分析
        /// </summary>
        /// <returns></returns>
        public DataTable Func_GetIntroductionAnalysis(string shopCode, string shopName)
        {
            // Unlike the other analyses, this one has no date filter, so the counts cover all time
            // for the selected shops.
            string strWhere = BLL_Com_Data.GetGroupQueryWhere(shopName, shopCode, "Ord_DividedShop");

            // The batch runs three statements. The first counts all orders; the second counts
            // customer-group rows with an order number and an introducer; the third does the same
            // limited to status '正常'. Because the shop filter uses Ord_DividedShop, which is null
            // when the left join finds no order, unmatched group rows drop out when a shop filter
            // is present.
            string strSql = @"select Count(ID) AS CountID from tb_ErpOrder where 1 = 1 " + strWhere + @";
                        select Count(tb_ErpCustomerGroup.ID) AS CountID from tb_ErpCustomerGroup Left Join tb_ErpOrder on Ord_Number = GP_OrderNumber Where GP_OrderNumber != '' And GP_IntroducerCustomerID != '' " + strWhere + @"; 
                        select Count(tb_ErpCustomerGroup.ID) AS CountID from tb_ErpCustomerGroup Left Join tb_ErpOrder on Ord_Number = GP_OrderNumber Where GP_OrderNumber != '' And GP_IntroducerCustomerID != '' And GP_CustomerStatus = '正常' " + strWhere;
            DataSet ds = dal.GetViewDataSetByCustomer(strSql);
            // The tables are fetched by the names ds, ds1 and ds2, so the returned DataSet must
            // name its result tables that way in statement order.
            DataTable dt = ds.Tables["ds"];
            DataTable dt1 = ds.Tables["ds1"];
            DataTable dt2 = ds.Tables["ds2"];
            DataTable outPutDT = new DataTable();
            outPutDT.Columns.Add("TotalCount");
            outPutDT.Columns.Add("ReferralCount");
            outPutDT.Columns.Add("SucceedCount");
            outPutDT.Columns.Add("ReferralRate");
            outPutDT.Columns.Add("SucceedRate");
            DataRow dataRow = outPutDT.NewRow();
            dataRow["TotalCount"] = dt.Rows[0]["CountID"]; dataRow["ReferralCount"] = dt1.Rows[0]["CountID"]; dataRow["SucceedCount"] = dt2.Rows[0]["CountID"];
            // Both rates divide by the total order count using float division. A zero total gives
            // Infinity or NaN instead of an exception. Example: 200 orders, 30 referrals and 12
            // successes give 0.15 and 0.06.
            dataRow["ReferralRate"] = Convert.ToSingle(dt1.Rows[0]["CountID"]) / Convert.ToSingle(dt.Rows[0]["CountID"]);
            dataRow["SucceedRate"] = Convert.ToSingle(dt2.Rows[0]["CountID"]) / Convert.ToSingle(dt.Rows[0]["CountID"]);
            outPutDT.Rows.Add(dataRow);
            return outPutDT;
        }

        /// <summary>
        /// 转介绍分析的列表
        /// </summary>
        /// <returns></returns>
        public DataTable Func_GetInteroductionDataList(string shopCode, string shopName, string searchText, int pageIndx, int sizeIndx)
        {
            string strWhere = BLL_Com_Data.GetGroupQueryWhere(shopName, shopCode, "Ord_DividedShop");

            string searchWhere = "";
            // The search matches name, pinyin name or telephone as substrings, and quotes are
            // doubled before the text is placed in the LIKE patterns.
            if (!string.IsNullOrEmpty(searchText))
            {
                string safeSearch = searchText.Replace("'", "''");
                searchWhere = "And (Cus_Name like '%" + safeSearch + "%' or Cus_NamePinyin like '%" + safeSearch + "%' or Cus_Telephone like '%" + safeSearch + "%')";
            }
            // For each non-child customer, three correlated subqueries count the group rows that
            // name the customer as introducer, the successful ones, and the sum of Ord_SeriesPrice
            // over successful ones. The outer CTE keeps only customers with at least one referral,
            // numbers them by name descending and selects one page. Example: pageIndx 3 and
            // sizeIndx 20 skip rows 1 to 40 and return rows 41 to 60.
            string strSql = @"with t AS (select Cus_CustomerNumber,Cus_Name,Cus_Telephone,(select Count(tb_ErpCustomerGroup.ID) AS CountID from tb_ErpCustomerGroup Left Join tb_ErpOrder on Ord_Number = GP_OrderNumber Where GP_IntroducerCustomerID != '' And GP_IntroducerCustomerID = Cus_CustomerNumber " + strWhere + ") AS CountID" +
                            @",(select Count(tb_ErpCustomerGroup.ID) AS CountID from tb_ErpCustomerGroup Left Join tb_ErpOrder on Ord_Number = GP_OrderNumber Where GP_IntroducerCustomerID != '' And GP_IntroducerCustomerID = Cus_CustomerNumber And GP_CustomerStatus = '正常' " + strWhere + ") AS SucceedCount" + 
                            @",(select isnull(Sum(Ord_SeriesPrice),0) AS SumAmount from tb_ErpCustomerGroup Left Join tb_ErpOrder on Ord_Number = GP_OrderNumber Where GP_IntroducerCustomerID != '' And GP_IntroducerCustomerID = Cus_CustomerNumber And GP_CustomerStatus = '正常' " + strWhere + ") AS SumAmount" +
                            @" from tb_ErpCustomer Where Cus_Type != '儿童' " + searchWhere + @" ),t2 as(select ROW_NUMBER() OVER (ORDER BY t.cus_Name desc) AS RowNumber, * from t where CountID > 0)select top " + sizeIndx + @" * from t2 where  RowNumber >  " + ((pageIndx - 1) * sizeIndx);
            DataSet ds = dal.GetViewDataSetByCustomer(strSql);
            // The success-rate column is added after the query and filled in memory.
            ds.Tables[0].Columns.Add("成交率");
            foreach (DataRow dataRow in ds.Tables[0].Rows)
            {
                // CountID is always above 0 here because of the CountID > 0 filter, so the
                // division is finite. Example: 3 successes out of 8 referrals gives "0.3750".
                dataRow["成交率"] = (Convert.ToSingle(dataRow["SucceedCount"]) / Convert.ToSingle(dataRow["CountID"])).ToString("0.0000");
            }
            return ds.Tables[0];
        }


        /// <summary>
        /// 获取财务报表数据（计数模式）优化SQL
        /// </summary>
        /// <param name="StrDateTimeStart"></param>
        /// <param name="StrDateTimeEnd"></param>
        /// <param name="IsFinancialOutlay"></param>
        /// <param name="IsShowZeroText"></param>
        /// <returns></returns>
        public GetFinancialReportModel Func_GetFinanceDayReport_SMSStatistics(
            string StrDateTimeStart, string StrDateTimeEnd, bool IsFinancialOutlay, bool IsShowZeroText, string StrStoreWhere)
        {
            // The store condition uses the placeholder 分店编号 as a column name. For the order table
            // it is rewritten to Ord_DividedShop, while the office-flow view keeps it as is.
            // Orders are filtered by Ord_CreateDatetime.
            string orderWhere = Func_GetStoreWhere(StrStoreWhere.Replace("分店编号", "Ord_DividedShop"), "") + Func_GetDateTime("Ord_CreateDatetime", StrDateTimeStart, StrDateTimeEnd, 1, "And");
            // The view's 日期 column is converted to datetime so the same start and end strings can
            // be compared against it.
            string officeWhere = Func_GetStoreWhere(StrStoreWhere, "") + Func_GetDateTime("convert(datetime,日期)", StrDateTimeStart, StrDateTimeEnd, 1, "And");

            // The three statements are joined with semicolons into one batch. Their results are
            // read back as ds, ds1 and ds2 in this order: orders, system categories and the day's
            // office money flow.
            string executeSql = GetView_CustomReturnExecuteSql("tb_ErpOrder", orderWhere, "", "Ord_Type,Ord_Class", -1, "");//订单表分组
            executeSql += ";" + GetView_CustomReturnExecuteSql("tb_ErpSystemCategory", "", "", "Sc_ClassCode,Sc_ClassName", -1, "");//分类表分组
            executeSql += ";" + GetView_CustomReturnExecuteSql("BView_FinanceReportDay_SMSStatistics", officeWhere, "", "金额,类别,付款方式,日期,模块", -1, "");//办公室流水表

            DataSet ds = GetView_Custom(executeSql);//查询
            DataTable dtOrderSet = ds.Tables["ds"];//订单分组
            // Each order count is the number of returned rows matching Ord_Type with Ord_Class
            // '1'. Ord_Class '0' rows count as intent orders whatever their type.
            DataRow[] drHTOrderSet = dtOrderSet.Select("Ord_Type = '0' And Ord_Class = '1'");//婚纱订单
            DataRow[] drETOrderSet = dtOrderSet.Select("Ord_Type = '1' And Ord_Class = '1'");//儿童订单
            DataRow[] drXZOrderSet = dtOrderSet.Select("Ord_Type = '2' And Ord_Class = '1'");//写真订单
            DataRow[] drFWOrderSet = dtOrderSet.Select("Ord_Type = '3' And Ord_Class = '1'");//服务订单
            DataRow[] drHQOrderSet = dtOrderSet.Select("Ord_Type = '4' And Ord_Class = '1'");//婚庆订单
            DataRow[] drYXOrderSet = dtOrderSet.Select("Ord_Class = '0'");//意向订单

            DataTable dtPayCategory = ds.Tables["ds1"];//支付方式
            // Making Sc_ClassCode the primary key enables Rows.Find by payment code below. Setting
            // it throws if the codes are not unique.
            dtPayCategory.PrimaryKey = new DataColumn[] { dtPayCategory.Columns["Sc_ClassCode"] };
            // The hashtable collects per-payment-method totals, keyed by category name when the
            // code is found and by the raw payment text otherwise.
            Hashtable ht = new Hashtable();//备用hash

            decimal FDecAmountDepositTotal = new decimal(0);//订单定金收款
            decimal FDecAmountReplenishTotal = new decimal(0);//订单补款收款
            decimal FDecAmountLastTotal = new decimal(0);//后期收款
            decimal FDecAmountOtherReceivableTotal = new decimal(0);//其它收入
            decimal FDecAmountMemberRecharge = new decimal(0);//会员卡充值
            decimal FDecAmountServiceRechargeTotal = new decimal(0);//服务卡充值（不一定要计数吧）
            decimal FDecAmountFriendsTotal = new decimal(0);//摄友会收款
            decimal FDecAmountDepositOutTotal = new decimal(0);//礼服押金
            decimal FDecAmountRefundTotal = new decimal(0);//礼服退款
            decimal FDecAmountDreseesDestoryTotal = new decimal(0);//礼服报损退款

            decimal FDecAmountTotalCounter = new decimal(0);//现金总额（柜台）

            decimal FDecAmountExpanseReturn = new decimal(0);//连锁会员卡退款
            #region 收款统计
            DataTable dtSkReceive = ds.Tables["ds2"];//办公室流水表中的收款数据
            DataRow[] sdrOrder;
            #region 收款统计
            sdrOrder = dtSkReceive.Select("模块 = '订单收款'");
            for (int i = 0; i < sdrOrder.Length; i++)
            {
                // Full payments and booking receipts both count as deposits, and booking top-ups
                // are kept separate.
                if (sdrOrder[i]["类别"].ToString().Trim() == "全款" || sdrOrder[i]["类别"].ToString().Trim() == "预约收款")
                {
                    FDecAmountDepositTotal += Convert.ToDecimal(sdrOrder[i]["金额"]);
                }
                else if (sdrOrder[i]["类别"].ToString().Trim() == "预约补款")
                {
                    FDecAmountReplenishTotal += Convert.ToDecimal(sdrOrder[i]["金额"]);
                }
                else if (sdrOrder[i]["类别"].ToString().Trim() == "后期收款")
                {
                    // Later-stage receipts paid by stored-value card, voucher or either of the two
                    // listed payment codes are left out of the later-stage total.
                    if (sdrOrder[i]["付款方式"].ToString().Trim() != "储值卡扣款" && sdrOrder[i]["付款方式"].ToString().Trim() != "代金券" 
                        && sdrOrder[i]["付款方式"].ToString().Trim() != "BEBACCAFEGECFBJFD" && sdrOrder[i]["付款方式"].ToString().Trim() != "BEBCABAJBDFBBJGID")
                    {
                        FDecAmountLastTotal += Convert.ToDecimal(sdrOrder[i]["金额"]);
                    }
                }
            }
            #endregion
            #region 其它收款
            DataRow[] sdrOH;
            sdrOH = dtSkReceive.Select("模块 = '其它收款'");
            for (int i = 0; i < sdrOH.Length; i++)
            {
                if (sdrOH[i]["类别"].ToString().Trim() == "收入")
                {
                    FDecAmountOtherReceivableTotal += Convert.ToDecimal(sdrOH[i]["金额"]);
                }
                else if (sdrOH[i]["类别"].ToString().Trim() == "支出")
                {
                    // Expense rows of other receipts are added to the counter total. Those paid
                    // with the listed code or cash also count toward the amount returned from the
                    // till.
                    FDecAmountTotalCounter += Convert.ToDecimal(sdrOH[i]["金额"]);
                    if (sdrOH[i]["付款方式"].ToString().Trim() == "BEBACCAFFHEAJICDF" || sdrOH[i]["付款方式"].ToString().Trim() == "现金")
                    {
                        FDecAmountExpanseReturn += Convert.ToDecimal(sdrOH[i]["金额"]);              
                    }
                }
                else if (sdrOH[i]["类别"].ToString().Trim() == "财务支出")
                {
                    // Financial expenses are included only when the caller passes
                    // IsFinancialOutlay.
                    if(IsFinancialOutlay)
                    {
                        FDecAmountTotalCounter += Convert.ToDecimal(sdrOH[i]["金额"]);
                    }
                }
            }
            #endregion
            #region 会员卡统计
            DataRow[] sdrVC;
            sdrVC = dtSkReceive.Select("模块 = '会员充值'");
            for (int i = 0; i < sdrVC.Length; i++)
            {
                FDecAmountMemberRecharge += Convert.ToDecimal(sdrVC[i]["金额"]);
            }
            #endregion
            #region 服务卡统计
            DataRow[] sdrSE;
            sdrSE = dtSkReceive.Select("模块 = '服务消费'");
            for (int i = 0; i < sdrSE.Length; i++)
            {
                FDecAmountServiceRechargeTotal += Convert.ToDecimal(sdrSE[i]["金额"]);
            }
            #endregion
            #region 摄友会统计
            DataRow[] sdrFR;
            sdrFR = dtSkReceive.Select("模块 = '摄友会收款'");
            for (int i = 0; i < sdrFR.Length; i++)
            {
                FDecAmountFriendsTotal += Convert.ToDecimal(sdrFR[i]["金额"]);
            }
            #endregion
            #region 礼服押金统计
            DataRow[] sdrDO;
            sdrDO = dtSkReceive.Select("模块 = '礼服押金'");
            for (int i = 0; i < sdrDO.Length; i++)
            {
                FDecAmountDepositOutTotal += Convert.ToDecimal(sdrDO[i]["金额"]);
            }
            #endregion
            #region 礼服退款统计和储值取现统计
            DataRow[] sdrRE;
            // Dress refunds and stored-value withdrawals are summed into the same refund total,
            // which is printed as the day's returned deposit.
            sdrRE = dtSkReceive.Select("模块 = '礼服退款' or 模块 = '储值取现'");
            for (int i = 0; i < sdrRE.Length; i++)
            {
                FDecAmountRefundTotal += Convert.ToDecimal(sdrRE[i]["金额"]);
            }
            #endregion 
            #region 礼服损坏统计
            DataRow[] sdrDD;
            sdrDD = dtSkReceive.Select("模块 = '礼服报损'");
            for (int i = 0; i < sdrDD.Length; i++)
            {
                FDecAmountDreseesDestoryTotal += Convert.ToDecimal(sdrDD[i]["金额"]);
            }
            #endregion
            #region 会员卡返现统计
            DataRow[] sdrER;
            sdrER = dtSkReceive.Select("模块 = '会员返现'");
            for (int i = 0; i < sdrER.Length; i++)
            {
                // Member cashback both adds to the counter total and counts as money returned.
                FDecAmountTotalCounter += Convert.ToDecimal(sdrER[i]["金额"]);
                FDecAmountExpanseReturn += Convert.ToDecimal(sdrER[i]["金额"]);
            }
            #endregion
            #region 摄友会返还款统计
            DataRow[] sdrFB;
            sdrFB = dtSkReceive.Select("模块 = '摄友会返还款'");
            for (int i = 0; i < sdrFB.Length; i++)
            {
                // Photography-club refunds count only as money returned and are not part of any
                // income total.
                FDecAmountExpanseReturn += Convert.ToDecimal(sdrFB[i]["金额"]);
            }
            #endregion
            #region 获取各种添加方式
            for (int i = 0; i < dtSkReceive.Rows.Count; i++)
            {
                // Only incoming money is tallied per payment method: refund and withdrawal modules
                // and both expense categories are skipped.
                if (dtSkReceive.Rows[i]["模块"].ToString().Trim() != "储值取现"
                    && dtSkReceive.Rows[i]["模块"].ToString().Trim() != "礼服退款" && dtSkReceive.Rows[i]["模块"].ToString().Trim() != "摄友会返还款"
                    && dtSkReceive.Rows[i]["类别"].ToString().Trim() != "支出" && dtSkReceive.Rows[i]["类别"].ToString().Trim() != "财务支出")
                {
                    // The trimmed payment text is looked up as a category code. On a match the
                    // category name becomes the key, so codes sharing a name are summed together.
                    DataRow sdrPayCategory = dtPayCategory.Rows.Find(dtSkReceive.Rows[i]["付款方式"].ToString().Trim());//找到付款编号
                    if (sdrPayCategory != null)
                    {
                        if (ht.ContainsKey(sdrPayCategory["Sc_ClassName"].ToString().Trim()))//是否已经添加过了
                        {
                            // The stored value is read back through ToString and Convert.ToDecimal
                            // before the row amount is added, keeping every hashtable value a
                            // decimal.
                            ht[sdrPayCategory["Sc_ClassName"].ToString().Trim()] = Convert.ToDecimal(ht[sdrPayCategory["Sc_ClassName"].ToString().Trim()].ToString())
                            + Convert.ToDecimal(dtSkReceive.Rows[i]["金额"]);
                        }
                        else
                        {
                            ht[sdrPayCategory["Sc_ClassName"].ToString().Trim()] = Convert.ToDecimal(dtSkReceive.Rows[i]["金额"]);
                        }
                    }
                    else
                    {
                        if (ht.ContainsKey(dtSkReceive.Rows[i]["付款方式"].ToString().Trim()))//是否已经添加过了
                        {
                            ht[dtSkReceive.Rows[i]["付款方式"].ToString().Trim()] = Convert.ToDecimal(ht[dtSkReceive.Rows[i]["付款方式"].ToString().Trim()].ToString())
                            + Convert.ToDecimal(dtSkReceive.Rows[i]["金额"]);
                        }
                        else
                        {
                            ht[dtSkReceive.Rows[i]["付款方式"].ToString().Trim()] = Convert.ToDecimal(dtSkReceive.Rows[i]["金额"]);
                        }
                    }
                }
            }
            #endregion
            #endregion

            #region 格式化
            string StrTemp = "";
            decimal FDecPay = new decimal(0);
            // Hashtable enumeration order is unspecified, so the payment methods can appear in any
            // order in the text.
            foreach (DictionaryEntry de in ht)//格式化支付方式
            {
                if (de.Key.ToString().Trim() == "现金")//支付方式为现金
                {
                    // Only the entry keyed exactly "现金" feeds the cash figure used for the counter
                    // total.
                    FDecPay += Convert.ToDecimal(de.Value);
                }

                if (IsShowZeroText)
                {
                    // In show-zero mode every method is listed, separated by spaces; otherwise
                    // zero amounts are dropped and entries end with "；".
                    StrTemp += de.Key.ToString().Trim() + "：" + de.Value.ToString().Trim() + "   ";
                }
                else if (Convert.ToDecimal(de.Value) != new decimal(0))
                {
                    StrTemp += de.Key.ToString().Trim() + "：" + de.Value.ToString().Trim() + "；";
                }
            }
            // The counter cash is recomputed from cash receipts minus money returned and refunds,
            // replacing the value accumulated earlier. Example: 1000 cash, 50 member cashback and
            // 200 dress refunds give 750.
            FDecAmountTotalCounter = FDecPay - FDecAmountExpanseReturn - FDecAmountRefundTotal;//倒计算现金总额（还有一个因为不确定其它的付款方式加进来对不对干脆就倒计算算了）
            GetFinancialReportModel info = new GetFinancialReportModel();//输出模型             
            // Show-zero mode prints every count and amount with fixed labels, and the other branch
            // prints only non-zero items.
            if (IsShowZeroText)
            {
                string OrderCountStatistic;//计数信息
                // The counts are the row counts of the filtered order sets, including zeros.
                OrderCountStatistic = "订单数：婚纱：" + drHTOrderSet.Length + "    儿童：" + drETOrderSet.Length + "    写真：" + drXZOrderSet.Length + "    服务：" + drFWOrderSet.Length + "    婚庆：" + drHQOrderSet.Length + "    意向订单：" + drYXOrderSet.Length;
                string SMSStatistics;//金额信息
                // Amounts are concatenated with their default decimal formatting, whereas the
                // other branch trims trailing zeros with RemoveLastExcessZero.
                SMSStatistics = "财务统计：订单定金：" + FDecAmountDepositTotal + "   订单补款：" + FDecAmountReplenishTotal + "   后期收入："
                + FDecAmountLastTotal + "   其它收入：" + FDecAmountOtherReceivableTotal + "   会员充值：" + FDecAmountMemberRecharge
                + "   服务卡充值：" + FDecAmountServiceRechargeTotal + "   摄友会收款：" + FDecAmountFriendsTotal + "   当天礼服报损：" + FDecAmountDreseesDestoryTotal
                 + "   当天押金：" + FDecAmountDepositOutTotal + "   当天退押金：" + FDecAmountRefundTotal;
                string PaymentStatistic;//进帐信息
                PaymentStatistic = "进帐方式：" + StrTemp + "   柜台现金：" + FDecAmountTotalCounter;
                info.StrFinance_OrderCountStatistic = OrderCountStatistic;//计数信息
                info.StrFinance_SMSStatistics = SMSStatistics;//金额信息
                info.StrFinance_PaymentStatistic = PaymentStatistic;//进帐信息
            }
            else
            {
                string OrderCountStatistic = "";//计数信息
                // Each order type is appended only when its count is positive, and the 订单数 prefix
                // is added only if something was appended.
                if (drHTOrderSet.Length > 0) { OrderCountStatistic += "婚纱：" + drHTOrderSet.Length + "；"; }
                if (drETOrderSet.Length > 0) { OrderCountStatistic += "儿童：" + drETOrderSet.Length + "；"; }
                if (drXZOrderSet.Length > 0) { OrderCountStatistic += "写真：" + drXZOrderSet.Length + "；"; }
                if (drFWOrderSet.Length > 0) { OrderCountStatistic += "服务：" + drFWOrderSet.Length + "；"; }
                if (drHQOrderSet.Length > 0) { OrderCountStatistic += "婚庆：" + drHQOrderSet.Length + "；"; }
                if (drYXOrderSet.Length > 0) { OrderCountStatistic += "意向订单：" + drYXOrderSet.Length + "；"; }
                if (!string.IsNullOrEmpty(OrderCountStatistic)) { OrderCountStatistic = "订单数：" + OrderCountStatistic; }

                string SMSStatistics = "";//金额信息
                if (FDecAmountDepositTotal != new decimal(0)) { SMSStatistics += "订单定金：" + OtherCommonModel.RemoveLastExcessZero(FDecAmountDepositTotal) + "；"; }
                if (FDecAmountReplenishTotal != new decimal(0)) { SMSStatistics += "订单补款：" + OtherCommonModel.RemoveLastExcessZero(FDecAmountReplenishTotal) + "；"; }
                if (FDecAmountLastTotal != new decimal(0)) { SMSStatistics += "后期收入：" + OtherCommonModel.RemoveLastExcessZero(FDecAmountLastTotal) + "；"; }
                if (FDecAmountOtherReceivableTotal != new decimal(0)) { SMSStatistics += "其它收入：" + OtherCommonModel.RemoveLastExcessZero(FDecAmountOtherReceivableTotal) + "；"; }
                if (FDecAmountMemberRecharge != new decimal(0)) { SMSStatistics += "会员充值：" + OtherCommonModel.RemoveLastExcessZero(FDecAmountMemberRecharge) + "；"; }
                if (FDecAmountServiceRechargeTotal != new decimal(0)) { SMSStatistics += "服务卡充值：" + OtherCommonModel.RemoveLastExcessZero(FDecAmountServiceRechargeTotal) + "；"; }
                if (FDecAmountFriendsTotal != new decimal(0)) { SMSStatistics += "摄友会收款：" + OtherCommonModel.RemoveLastExcessZero(FDecAmountFriendsTotal) + "；"; }
                if (FDecAmountDreseesDestoryTotal != new decimal(0)) { SMSStatistics += "当天礼服报损：" + OtherCommonModel.RemoveLastExcessZero(FDecAmountDreseesDestoryTotal) + "；"; }
                if (FDecAmountDepositOutTotal != new decimal(0)) { SMSStatistics += "当天押金：" + OtherCommonModel.RemoveLastExcessZero(FDecAmountDepositOutTotal) + "；"; }
                if (FDecAmountRefundTotal != new decimal(0)) { SMSStatistics += "当天退押金：" + OtherCommonModel.RemoveLastExcessZero(FDecAmountRefundTotal) + "；"; }
                // The counter cash is appended straight after the last payment entry, which
                // already ends in "；". When no payment entry has an amount and the counter is
                // zero, the payment line stays empty.
                if (FDecAmountTotalCounter != new decimal(0)) { StrTemp += "柜台现金：" + OtherCommonModel.RemoveLastExcessZero(FDecAmountTotalCounter); }
                if (!string.IsNullOrEmpty(SMSStatistics)) { SMSStatistics = "财务统计：" + SMSStatistics; }
                // Section prefixes are added only to non-empty sections, so a day with no activity
                // yields three empty strings.
                if (!string.IsNullOrEmpty(StrTemp)) { StrTemp = "进帐方式：" + StrTemp; }
                info.StrFinance_OrderCountStatistic = OrderCountStatistic;//计数信息
                info.StrFinance_SMSStatistics = SMSStatistics;//金额信息
                info.StrFinance_PaymentStatistic = StrTemp;//进帐信息
            }
            return info;
            #endregion
        }
    }
}
