/*
 * Handles three member-card jobs: numbering vice cards, turning a payment into loyalty points, and
 * preparing a member card for an introducing customer. Vice-card numbers are built from the newest
 * stored number. The stored number loses its first character, gets a running offset added, and is
 * zero-padded to ten digits behind a "V". Points rules are loaded once into a static DataTable
 * keyed by Mcprs_Code, which GetPoints_AgoPeriod and GetPointsMultiple share until
 * AgainGettblPointsRule drops it. CreateMemberCard returns the insert and update commands it
 * builds in the result's clist, for the caller to run.
 */
using OBLERIX.BLL.BaseBLL;
using OBLERIX.Command;
using OBLERIX.DAL;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.Model.API;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;

namespace OBLERIX.BLL
{
    public partial class BLL_ErpMemberCard : BaseBLL_ErpMemberCard
    {

        /// <summary>
        /// 增加副卡时，查询所有副卡中的最后一个卡号
        /// </summary>
        /// <returns></returns>
        public static string GetViceCardLastViceNumber()
        {
            string strSelect = "";
            // Only the newest row by ID is read, so "last" means the most recently inserted vice
            // card, not the largest number.
            DataTable dt = new BLL_ErpMemberCardViceCard().GetMemberViceCard_TopOne("Mvc_ViceNumber", "", "ID DESC").Tables[0];
            // With no vice cards yet, ten zeros are returned, so the first generated number is
            // base 0 plus the caller's offset.
            if (dt.Rows.Count == 0)
                strSelect = "0000000000";
            else
            {
                strSelect = dt.Rows[0]["Mvc_ViceNumber"].ToString().Trim();
                // Drops the first character, which matches the "V" that GetNewViceCardNumber puts
                // in front; for example "V0000000123" becomes "0000000123".
                strSelect = strSelect.Substring(1, strSelect.Length - 1);
            }
            return strSelect;
        }

        /// <summary>
        /// 生成新副卡卡号
        /// </summary>
        /// <param name="StrMcNumber"></param>
        /// <param name="NumberCount"></param>
        /// <returns></returns>
        public static string GetNewViceCardNumber(string StrMcNumber,ref int NumberCount)
        {
            // The caller passes the same base with a shared counter, so repeated calls in one
            // batch give consecutive numbers. For example, base "0000000123" with NumberCount 1
            // gives 124, the counter becomes 2, and the result is "V0000000124". A non-numeric
            // base makes Convert.ToInt64 throw.
            StrMcNumber = (Convert.ToInt64(StrMcNumber) + NumberCount).ToString().Trim();
            NumberCount = NumberCount + 1;
            // Pads on the left to ten digits; a longer number is kept whole, not cut.
            while (StrMcNumber.Length < 10)
                StrMcNumber = "0" + StrMcNumber;
            return "V" + StrMcNumber;
        }

        /// <summary>
        /// 积分规则全局表
        /// <para>列：ID,Mcprs_Type,Mcprs_Code,Mcprs_Name,Mcprs_Value,Mcprs_DateStart,Mcprs_DateEnd</para>
        /// </summary>
        public static DataTable tblPointsRule
        {
            get
            {
                // Loaded lazily on first access and then reused by every caller in the process.
                if (_tblPointsRule == null)
                {
                    _tblPointsRule = new BLL_ErpMemberCard().GetView_Custom("tb_ErpMemberCardPointsRuleSet", "", "", "ID,Mcprs_Type,Mcprs_Code,Mcprs_Name,Mcprs_Value,Mcprs_DateStart,Mcprs_DateEnd").Tables[0];
                    // The primary key on Mcprs_Code is what lets Rows.Find look rules up by code
                    // throughout this class; duplicate codes in the table would make setting it
                    // fail.
                    _tblPointsRule.PrimaryKey = new DataColumn[] { _tblPointsRule.Columns["Mcprs_Code"] };
                }
                return BLL_ErpMemberCard._tblPointsRule;
            }
            set
            {
                BLL_ErpMemberCard._tblPointsRule = value;
            }
        }
        /// <summary>
        /// 从新加载积分规则到全局表
        /// </summary>
        public static void AgainGettblPointsRule()
        {
            // Setting the field to null makes the next getter access query the rule table again,
            // so changed rules take effect.
            tblPointsRule.Rows.Clear();
            tblPointsRule.Dispose();
            tblPointsRule = null;
        }

        /// <summary>
        /// 计算会员支付指定金额后获取积分数
        /// </summary>
        /// <param name="EnumType">计算规则类型</param>
        /// <param name="ConsumeAmount">消费金额</param>
        /// <param name="CompanyInfoID">下单分店ID</param>
        /// <param name="ClientNumber">客户编号</param>
        /// <param name="IsHaveCardNumber">是否是有会员卡号的 true:有 false:无</param>
        public static int GetPoints_AgoPeriod(EnumPublic.MemberPointsType EnumType, decimal ConsumeAmount, string CompanyInfoID, string ClientNumber,bool IsHaveCardNumber = false)
        {
            int IntValue = 0;
            // A zero or negative amount returns 0 without reading any rule.
            if (ConsumeAmount > 0)
            {
                DataTable dt;
                DataRow dr;
                if (!IsHaveCardNumber)
                {
                    // When the caller does not say the customer has a card, the newest active card
                    // (Mc_Status '1') is looked up, and a non-blank card number counts as having
                    // one.
                    if (!string.IsNullOrEmpty(ClientNumber))
                    {
                        dt = new BLL_ErpOrder().GetView_Custom("tb_ErpMemberCard", "Mc_Status = '1' And Mc_CustomerNumber = '" + ClientNumber.Replace("'", "''") + "'", "ID desc", "Mc_CradNumber", -1, "").Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            if (!string.IsNullOrEmpty(dt.Rows[0]["Mc_CradNumber"].ToString().Trim()))
                            {
                                IsHaveCardNumber = true;
                            }
                        }
                    }
                }
                
                //是否是有会员卡号的 true:有 false:无
                if (IsHaveCardNumber)
                {
                    //有卡是否计算积分
                    dr = BLL_ErpMemberCard.tblPointsRule.Rows.Find("PointsSet_HaveCardPoints");
                    // The switch value is stored as an integer, and 0 turns points off for that
                    // case. A missing switch row leaves points on.
                    if (dr != null)
                        if (!Convert.ToBoolean(Convert.ToInt32(dr["Mcprs_Value"])))
                            return 0;
                }
                else
                {
                    //无卡是否计算积分
                    dr = BLL_ErpMemberCard.tblPointsRule.Rows.Find("PointsSet_NoCardPoints");
                    if (dr != null)
                        if (!Convert.ToBoolean(Convert.ToInt32(dr["Mcprs_Value"])))
                            return 0;
                }

                //获取会员消费满多少积分
                dr = BLL_ErpMemberCard.tblPointsRule.Rows.Find(EnumType.ToString());
                if (dr != null)
                {
                    decimal decAmount = Convert.ToDecimal(dr["Mcprs_Value"]);//规则设置的消费金额
                    decimal decPoints = 0;//计算后得到的积分数
                    // A rule amount of 0 or less leaves decPoints at 0, which avoids dividing by
                    // zero.
                    if (decAmount > 0)//计算消费1至指定金额的积分
                        decPoints = ConsumeAmount / decAmount;//计算支付金额积分
                    // For example, paying 250 with a rule amount of 100 gives 2.5 points, and a
                    // multiple of 2 makes 5.0 before Command_Validate.GetIsNotRounded turns it
                    // into the int result.
                    decimal decMultiple = BLL_ErpMemberCard.GetPointsMultiple(CompanyInfoID, ClientNumber);//积分倍数
                    // A multiple of 0 means no bonus rule matched, so the points are used unscaled
                    // rather than zeroed.
                    if (decMultiple > 0)//积分倍数有效
                        IntValue = Command_Validate.GetIsNotRounded(decPoints * decMultiple);
                    else
                        IntValue = Command_Validate.GetIsNotRounded(decPoints);
                }
            }
            return IntValue;
        }

        /// <summary>
        /// 获取当前用户的积分倍数
        /// <param name="CompanyInfoID">当前下单分店ID</param>
        /// <para>取，倍数最高的一个或几个满足日期的条件倍数。</para>
        /// </summary>
        private static decimal GetPointsMultiple(string CompanyInfoID, string ClientNumber = "")
        {
            // 0 means no bonus applies; the shop-anniversary check may set it, and each later
            // check only raises it to a higher rule value.
            decimal decMultiple = 0;//积分倍数
            // The time part is dropped so all comparisons below are by calendar date.
            DateTime dtYM = Convert.ToDateTime(SDateTime.Now.ToString("yyyy-MM-dd"));//当天日期
            DataRow dr;
            //获取当前分店是否设置了分店点庆日，并且设置动能有效。
            DataTable dtDianQing = new BLL_ErpMemberCard().GetView_Custom("tb_ErpCompanyInfo", "Company_DividedShop = '" + (CompanyInfoID == null ? null : CompanyInfoID.Replace("'", "''")) + "'", "", "Company_DividedShop,Company_DianQingDate").Tables[0];
            if (dtDianQing.Rows.Count > 0)
            {
                // Both checks must pass: the anniversary column is non-empty and can be formatted
                // as MM-dd.
                if (!string.IsNullOrEmpty(dtDianQing.Rows[0]["Company_DianQingDate"].ToString())
                        && !string.IsNullOrEmpty(Command_Validate.DateTimeToString(dtDianQing.Rows[0]["Company_DianQingDate"], "MM-dd", false)))
                {
                    int dqdDays = Convert.ToDateTime(dtDianQing.Rows[0]["Company_DianQingDate"]).Day;//店庆日的日
                    // The length of the anniversary's month in the current year, compared below
                    // with the anniversary's day.
                    int tDays = DateTime.DaysInMonth(SDateTime.Now.Year, Convert.ToDateTime(dtDianQing.Rows[0]["Company_DianQingDate"]).Month);//今年店庆月总天数


                    // The anniversary's day is compared with the length of the anniversary month in
                    // the current year. If that month is shorter, the day match is skipped so that
                    // building a date such as Feb-29 cannot fail, and only the month bonus is checked.
                    if (tDays >= dqdDays)//点庆日之日可能是29、30、31 
                    {
                        // Builds this year's anniversary date. For an anniversary on 31 March, the
                        // Dianqing_Day rule applies on 31 March and Dianqing_Month on any other
                        // March day.
                        if (dtYM == Convert.ToDateTime(SDateTime.Now.Year + "-" + Command_Validate.DateTimeToString(dtDianQing.Rows[0]["Company_DianQingDate"], "MM-dd", false)))//当天和店庆日相等
                        {
                            dr = BLL_ErpMemberCard.tblPointsRule.Rows.Find("Dianqing_Day");
                            if (dr != null)
                                decMultiple = Convert.ToDecimal(dr["Mcprs_Value"]);
                        }
                        else if (dtYM.ToString("yyyy-MM") == SDateTime.Now.Year + "-" + Command_Validate.DateTimeToString(dtDianQing.Rows[0]["Company_DianQingDate"], "MM", false))//年月相等
                        {
                            dr = BLL_ErpMemberCard.tblPointsRule.Rows.Find("Dianqing_Month");
                            if (dr != null)
                                decMultiple = Convert.ToDecimal(dr["Mcprs_Value"]);
                        }
                    }
                    else
                    {
                        // Dianqing_Month is the only shop bonus possible in this branch.
                        if (dtYM.ToString("yyyy-MM") == SDateTime.Now.Year + "-" + Command_Validate.DateTimeToString(dtDianQing.Rows[0]["Company_DianQingDate"], "MM", false))//年月相等
                        {
                            dr = BLL_ErpMemberCard.tblPointsRule.Rows.Find("Dianqing_Month");
                            if (dr != null)
                                decMultiple = Convert.ToDecimal(dr["Mcprs_Value"]);
                        }
                    }
                }
            }

            // Customer date bonuses are checked only when a customer number is given.
            if (ClientNumber != "")
            {
                //获取客户生日等积分倍数
                DataTable dtClient = new BLL_ErpMemberCard().GetView_Custom("tb_ErpCustomer", "Cus_CustomerNumber = '" + (ClientNumber == null ? null : ClientNumber.Replace("'", "''")) + "'", "", "dbo.Fun_GetGregorianCalendarNowYearBirthday([Cus_Birthday],[Cus_BirthdayLunar]) as Cus_Birthday,dbo.Fun_GetGregorianCalendarNowYearBirthday(Cus_DayForMarriage,Cus_DayForMarriageLunar) as Cus_DayForMarriage").Tables[0];
                if (dtClient.Rows.Count > 0)
                {
                    if (!string.IsNullOrEmpty(dtClient.Rows[0]["Cus_Birthday"].ToString())
                      && !string.IsNullOrEmpty(Command_Validate.DateTimeToString(dtClient.Rows[0]["Cus_Birthday"], "yyyy-MM-dd", false)))
                    {
                        // A same-day match uses the day rule and skips the month rule; otherwise
                        // the same year and month uses the month rule.
                        if (dtYM.ToString("yyyy-MM-dd").Trim() == Command_Validate.DateTimeToString(dtClient.Rows[0]["Cus_Birthday"], "yyyy-MM-dd", false).Trim())//相等
                        {
                            dr = BLL_ErpMemberCard.tblPointsRule.Rows.Find("Birthday_Day");
                            if (dr != null)
                            {
                                // Keeps the larger multiple, so a lower customer bonus never
                                // replaces a higher shop bonus.
                                if (decMultiple < Convert.ToDecimal(dr["Mcprs_Value"]))
                                    decMultiple = Convert.ToDecimal(dr["Mcprs_Value"]);
                            }
                        }
                        else if (dtYM.ToString("yyyy-MM").Trim() == Command_Validate.DateTimeToString(dtClient.Rows[0]["Cus_Birthday"], "yyyy-MM", false).Trim())//年月相等
                        {
                            dr = BLL_ErpMemberCard.tblPointsRule.Rows.Find("Birthday_Month");
                            if (dr != null)
                            {
                                if (decMultiple < Convert.ToDecimal(dr["Mcprs_Value"]))
                                    decMultiple = Convert.ToDecimal(dr["Mcprs_Value"]);
                            }
                        }
                    }

                    // The wedding date follows the same day-then-month rule as the birthday. Both
                    // are checked, and the highest value wins.
                    if (!string.IsNullOrEmpty(dtClient.Rows[0]["Cus_DayForMarriage"].ToString())
                        && !string.IsNullOrEmpty(Command_Validate.DateTimeToString(dtClient.Rows[0]["Cus_DayForMarriage"], "yyyy-MM-dd", false)))
                    {
                        if (dtYM.ToString("yyyy-MM-dd").Trim() == Command_Validate.DateTimeToString(dtClient.Rows[0]["Cus_DayForMarriage"], "yyyy-MM-dd", false).Trim())//相等
                        {
                            dr = BLL_ErpMemberCard.tblPointsRule.Rows.Find("WeddingAnniversary_Day");
                            if (dr != null)
                            {
                                if (decMultiple < Convert.ToDecimal(dr["Mcprs_Value"]))
                                    decMultiple = Convert.ToDecimal(dr["Mcprs_Value"]);
                            }
                        }
                        else if (dtYM.ToString("yyyy-MM") == Command_Validate.DateTimeToString(dtClient.Rows[0]["Cus_DayForMarriage"], "yyyy-MM", false))//年月相等
                        {
                            dr = BLL_ErpMemberCard.tblPointsRule.Rows.Find("WeddingAnniversary_Month");
                            if (dr != null)
                            {
                                if (decMultiple < Convert.ToDecimal(dr["Mcprs_Value"]))
                                    decMultiple = Convert.ToDecimal(dr["Mcprs_Value"]);
                            }
                        }
                    }
                }
            }

            //校验促销日
            DataRow[] drPointSet = BLL_ErpMemberCard.tblPointsRule.Select("Mcprs_Type = '2'");
            for (int i = 0; i < drPointSet.Length; i++)
            {
                if (dtYM >= Convert.ToDateTime(drPointSet[i]["Mcprs_DateStart"]) && dtYM <= Convert.ToDateTime(drPointSet[i]["Mcprs_DateEnd"]))
                {
                    if (decMultiple < Convert.ToDecimal(drPointSet[i]["Mcprs_Value"]))
                        decMultiple = Convert.ToDecimal(drPointSet[i]["Mcprs_Value"]);
                }
            }
            // Returns 0 when nothing matched, which GetPoints_AgoPeriod treats as no scaling.
            return decMultiple;
        }

        /// <summary>
        /// Builds a member card for the order's introducing customer only when the introducer has
        /// none. It returns the card model and the commands to save it in a Result whose Status is
        /// true in every path. An existing card is returned as found with an empty command list.
        /// </summary>
        public OBLERIX.Command.Result CreateMemberCard(Api_ErpOrderModel erpOrder, BLL_ErpSystemConfigure systemConfigbll, BLL_ErpMemberCardInterfaceManagement memberCardInfaceManagebll, Model_ErpOrder modelOrder, Model_ErpCustomerGroup modelClientGroup)
        {
            List<OBLERIX.Helper.CommandInfo> ctmlist = new List<OBLERIX.Helper.CommandInfo>();
            Model_ErpMemberCard modelMc = this.GetModel("Mc_CustomerNumber", erpOrder.GP_IntroducerCustomerID);

            if (!(modelMc.ID > 0))
            {

                // Takes a new member number from the system configuration; the update command
                // added next stores the advanced counter with the same batch as the card insert.
                Model_ErpSystemConfigure sciMemberNumber = OrderPayment_Member.GetNewMenberNumber(1);

                ctmlist.Add(systemConfigbll.GetUpdateCommandInfo(sciMemberNumber, "ID", "=", "ID", null));

                modelMc = new Model_ErpMemberCard();
                modelMc.Mc_DividedShop = erpOrder.dividedShop;
                modelMc.Mc_Number = sciMemberNumber.Sconfig_Value;
                // Only a card created with a referral card number gets an interface-management
                // record, and only if none exists yet for the new member number.
                if (!string.IsNullOrEmpty(erpOrder.StrReferralsMemberCardNumber))
                {
                    modelMc.Mc_CradNumber = erpOrder.StrReferralsMemberCardNumber;
                    Model_ErpMemberCardInterfaceManagement modelCardInface = memberCardInfaceManagebll.GetModel("Mcim_Number", modelMc.Mc_Number);
                    if (!(modelCardInface.ID > 0))
                    {
                        DataTable dtInface = new DataTable();
                        // The interface switches are kept as a one-row table serialized to JSON,
                        // with Points and StoredValue on and the other three off.
                        dtInface.Columns.Add("Points", typeof(bool));
                        dtInface.Columns.Add("StoredValue", typeof(bool));
                        dtInface.Columns.Add("BackCash", typeof(bool));
                        dtInface.Columns.Add("Service", typeof(bool));
                        dtInface.Columns.Add("NewTaken", typeof(bool));

                        DataRow dr = dtInface.NewRow();
                        dr["Points"] = "True";
                        dr["StoredValue"] = "True";
                        dr["BackCash"] = "False";
                        dr["Service"] = "False";
                        dr["NewTaken"] = "False";
                        dtInface.Rows.Add(dr);
                        modelCardInface = new Model_ErpMemberCardInterfaceManagement();
                        modelCardInface.Mcim_Number = modelMc.Mc_Number;
                        modelCardInface.Mcim_InterfaceName = new Json.JsontoDataTable().toJson(dtInface);
                        modelCardInface.Mcim_UpdateDatetime = erpOrder.strTime;
                        modelCardInface.Mcim_UpdateName = erpOrder.strUserID;

                        ctmlist.Add(memberCardInfaceManagebll.GetAddCommandInfoByEntity(modelCardInface, "ID"));
                    }

                }
                else
                {
                    modelMc.Mc_CradNumber = "";
                }
                modelMc.Mc_CustomerNumber = modelClientGroup.GP_IntroducerCustomerID;
                modelMc.Mc_CardType = "无";
                modelMc.Mc_TotalMoney = 0;
                modelMc.Mc_Money = 0;
                modelMc.Mc_TraderPassword = "";
                modelMc.Mc_UsedNumber = "";
                modelMc.Mc_Status = "1";
                // The tag chosen depends on whether the order already has an ID, that is, whether
                // it is being saved for the first time or edited.
                if (!(modelOrder.ID > 0))
                {
                    // The source text stores a tag plus the current stack trace so the creating
                    // call path can be traced later.
                    modelMc.Mc_OpenCardSource = "订单介绍保存，" + new StackTrace(new StackFrame(true)).ToString();

                }
                else
                {
                    modelMc.Mc_OpenCardSource = "订单介绍修改，" + new StackTrace(new StackFrame(true)).ToString();
                }


                // Replaces this long parameter-list text with "..." wherever it appears in the
                // trace, to save room before the length limit.
                modelMc.Mc_OpenCardSource = modelMc.Mc_OpenCardSource.Replace("BLL_ErpOrder orderBll, BLL_ErpSystemConfigure systemConfigbll, BLL_ErpMemberCardPoints memberCardPointbll, BLL_ErpMemberCardInterfaceManagement memberCardInfaceManagebll, BLL_ErpMemberCardPointsLOG memberCardPointsLogbll, Api_ErpOrderModel erpOrder, Model_ErpOrder modelOrder, Model_ErpCustomer modelCilentMain, Model_ErpCustomer modelChildCilent, List`1 ctmlist, Model_ErpCustomerGroup modelClientGroup, Boolean& IsOpenCardSendSMS, Model_ErpMemberCard& modelMc", "...");
                // Longer text is cut to its first 299 characters.
                if (modelMc.Mc_OpenCardSource.Length > 300)
                {
                    modelMc.Mc_OpenCardSource = modelMc.Mc_OpenCardSource.Substring(0, 299);
                }
                modelMc.Mc_Remark = "";
                modelMc.Mc_CreateDatetime = erpOrder.strTime;
                modelMc.Mc_CreateName = erpOrder.strUserID;
                modelMc.Mc_TouchAccount = 0;//经摸账户
                modelMc.Mc_TotalTouchAccount = 0;//总摸账户

                // The card insert is added after any configuration update and interface record, so
                // the commands run in that order if executed as listed.
                ctmlist.Add(this.GetAddCommandInfoByEntity(modelMc, "ID"));
            }

            return new OBLERIX.Command.Result<Model_ErpMemberCard>()
            {
                Status = true,
                StatusCode = 1,
                Data = modelMc,
                clist = ctmlist,
                StatusMsg = "成功"
            };
        }
    }
}
