/*
 * Turns an order payment, or the deletion of a payment record, into member-account changes: points
 * earned or taken back, stored-value balance moved, referral points for an introducer, expiry
 * extensions and grade upgrades. The Before and Later entry points and their DeleteRefund
 * counterparts pick a branch and gather CommandInfo objects from the private builders into one
 * list for the caller. The builders read current rows through the shared static BLL instances and
 * change the models in memory; GetMemberUpgradeData and PointsChangeAutoValidity run inside them.
 * Messages go out on threads started during building, whatever the caller later does with the
 * list.
 */
using OBLERIX.Command;
using OBLERIX.Helper;
using OBLERIX.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Dynamic;
using System.Linq;
using System.Threading;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 订单付款融入会员...之前和之后.....
    /// </summary>
    public  class OrderPayment_Member
    {
        #region 数据源处理...

        /// <summary>
        /// 当前门店...
        /// </summary>
        public static string StrInfoID { get; set; }

        /// <summary>
        /// 订单付款......................................
        /// </summary>
        private static BLL_ErpOrder orbll = new BLL_ErpOrder();

        /// <summary>
        /// 客户表.........
        /// </summary>
        private static BLL_ErpCustomer ctbll = new BLL_ErpCustomer();

        /// <summary>
        /// 会员信息表.....
        /// </summary>
        private static BLL_ErpMemberCard mcbll = new BLL_ErpMemberCard();

        /// <summary>
        /// 短信模板
        /// </summary>
        private static BLL_SMSTemplates smsTemplates = new BLL_SMSTemplates();

        /// <summary>
        /// 客户分组表.......
        /// </summary>
        private static BLL_ErpCustomerGroup ctgpbll = new BLL_ErpCustomerGroup();

        /// <summary>
        /// 系统配置表.......
        /// </summary>
        private static BLL_ErpSystemConfigure sgbll = new BLL_ErpSystemConfigure();

        /// <summary>
        /// 会员卡积分帐户.......
        /// </summary>
        private static BLL_ErpMemberCardPoints mcpsbll = new BLL_ErpMemberCardPoints();

        /// <summary>
        /// 会员卡副卡信息表.....
        /// </summary>
        private static BLL_ErpMemberCardViceCard mcvbll = new BLL_ErpMemberCardViceCard();

        /// <summary>
        /// 会员卡有效时间表...
        /// </summary>
        private static BLL_ErpMemberCardValidity mcvybll = new BLL_ErpMemberCardValidity();

        /// <summary>
        /// 客户分组会员.....
        /// </summary>
        private static BLL_ErpCustomerGroupMembers ctgmbll = new BLL_ErpCustomerGroupMembers();

        /// <summary>
        /// 会员卡积分变动日志表....
        /// </summary>
        private static BLL_ErpMemberCardPointsLOG mcpslogbll = new BLL_ErpMemberCardPointsLOG();

        /// <summary>
        /// 会员帐户操作日志表....
        /// </summary>
        private static BLL_ErpMemberCardOperateLOG mcopLogbll = new BLL_ErpMemberCardOperateLOG();

        /// <summary>
        /// 会员卡余额变动日志表...
        /// </summary>
        private static BLL_ErpMemberCardAmountChangeLOG mcaclogbll = new BLL_ErpMemberCardAmountChangeLOG();

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlEscape(string value)
        {
            // Doubles each single quote so a value can sit inside the quoted literals of the
            // filter strings built below, and returns null unchanged. Example: O'Neil becomes
            // O''Neil. Caller-supplied strings placed in this class's filters pass through it;
            // numeric values are concatenated directly.
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// 获取新的会员编码
        /// </summary>
        /// <returns></returns>
        public static Model_ErpSystemConfigure GetNewMenberNumber(int strNumber = 0)
        {
            // Derives the next free member number from the stored OpenMemberNumberLog value. The
            // first character is dropped, the rest is parsed as a number, strNumber + 1 is added,
            // and the result is zero-padded to ten digits and prefixed with M. Each candidate is
            // checked against tb_ErpMemberCard. On a hit it is saved to the configuration at once
            // and the loop tries again. The free number itself is returned unsaved, so callers
            // queue sgbll.GetUpdateCommandInfo(modelCode, ...) with their own commands.
            BLL_ErpSystemConfigure bllSystemConfig = new BLL_ErpSystemConfigure();
            bool blngood = true;
            Model_ErpSystemConfigure modelCode = bllSystemConfig.GetModel("Sconfig_Code", "OpenMemberNumberLog");

            //查找该会员编码是否在会员表中已存在
            while (blngood)
            {
                string strReturnData = "";
                //把最大编码转成字符串.
                if (modelCode.Sconfig_Value.Trim() == "")
                {
                    // An empty stored value starts the sequence at M0000000001; strNumber is not
                    // added on this path.
                    strReturnData = "0000000001";
                }
                else
                {
                    strReturnData = modelCode.Sconfig_Value.Trim();

                    // Substring(1) removes the one-character M prefix written below. A stored
                    // value of one character, or one with non-digits after the prefix, makes the
                    // Convert.ToInt64 below throw.
                    strReturnData = strReturnData.Substring(1, strReturnData.Length - 1);
                    // Worked example: stored M0000000041 with strNumber 0 gives 42, so
                    // M0000000042. If that number is taken, it is written back and strNumber
                    // becomes 1. The next pass then reads M0000000042 and adds 2, giving
                    // M0000000044.
                    strReturnData = (Convert.ToInt64(strReturnData) + (strNumber + 1)).ToString().Trim();
                    // Pads only up to ten digits; a number that already has more digits is kept as
                    // it is.
                    for (; strReturnData.Length < 10; strReturnData = "0" + strReturnData) { }
                }

                modelCode.Sconfig_Value = "M" + strReturnData;

                DataTable dtMemberNumber = orbll.GetView_Custom("tb_ErpMemberCard", "Mc_Number = '" + SqlEscape(modelCode.Sconfig_Value.Trim()) + "'", "", "ID", -1, "").Tables[0];//获取会员卡
                if (dtMemberNumber.Rows.Count > 0)
                {
                    // Persists the taken candidate right away, outside any command list, so the
                    // stored value moves forward even if the caller's commands never run.
                    bllSystemConfig.Update(modelCode, "ID", "=", "ID");
                    strNumber++;
                }
                else
                {
                    blngood = false;
                }
            }
            // The returned configuration row has Sconfig_Value set to the free number, which
            // callers copy into Mc_Number.
            return modelCode;
        }

        #endregion

        #region 订单付款处理

        /// <summary>
        /// 以前的支付方式(适合以前使用的积分计算公式)......
        /// </summary>
        /// <param name="MainClientNumber">客户编号</param>
        /// <param name="model">会员卡付款模型......StrOrdNumber是订单编号;StrPaymentMethod是付款方式;StrCardNumber是会员卡编号;PaymentAmount是付款金额;StrClientNumber是客户编号;</param>
        /// <param name="StrSource">消费来源</param>
        /// <param name="StrUserEmployeeID">操作人ID</param>
        /// <param name="StrStoreNumber">门店编号</param>
        /// <param name="strGuid">GUID</param>
        /// <returns></returns>
        public static List<CommandInfo> BeforePeriodPayment(string MainClientNumber, MemberCardPaymentModel model, string StrSource, string StrUserEmployeeID = "", string StrStoreNumber = "", string strGuid = "")
        {
            //验证是否取到......
            if (string.IsNullOrEmpty(StrUserEmployeeID))
            {
                // An empty operator or store falls back to the logged-in user's employee ID and to
                // the static StrInfoID. Both defaults are process-wide shared state.
                StrUserEmployeeID = BLL_ErpUser.UsersModel.User_EmployeeID;//操作人员编号...
            }

            if (string.IsNullOrEmpty(StrStoreNumber))
            {
                StrStoreNumber = OrderPayment_Member.StrInfoID;//门店编号...
            }

            // This one timestamp is passed to the payment builders, so their rows share a create
            // or update time; PointsChangeAutoValidity reads its own clock.
            DateTime dateTime = SDateTime.Now;
            List<CommandInfo> SqlCmdOrder = new List<CommandInfo>();//销售语句集

            //付款方式
           
            if (model.StrPaymentMethod == "BEBACCAFEGECFBJFD")//会员卡支付  
            {
                //会员卡付款方式......
                SqlCmdOrder.AddRange(MemberCardPaymentMethod(MainClientNumber, EnumPublic.MemberPointsType.OldPointsCalculation,
                    model, dateTime, StrSource, StrUserEmployeeID, StrStoreNumber, strGuid));

                #region 朋友介绍.....

                //朋友介绍.....
                if (BLL_SystemGlobalSetting.SysTemGlobalSetMoel.ReferralAmountPaidPoints)
                {
                    // Referral points need the global ReferralAmountPaidPoints switch, a
                    // tb_ErpCustomerGroup row whose GP_OrderNumber is this order, and a non-empty
                    // GP_IntroducerCustomerID on the first such row. On this stored-value branch,
                    // the payer in model.StrClientNumber must also differ from the introducer.
                    DataTable dtOP = orbll.GetView_Custom("tb_ErpCustomerGroup", "GP_OrderNumber = '" + SqlEscape(model.StrOrdNumber) + "'",
                        "", "GP_IntroducerCustomerID", -1, "").Tables[0];
                    if (dtOP.Rows.Count > 0)
                    {
                        string strFriendIntr = dtOP.Rows[0]["GP_IntroducerCustomerID"].ToString().Trim();
                        if (strFriendIntr != "")
                        {
                            // IsFriendIntroducedPoints queries the same table with the same order
                            // filter as dtOP, so it is true whenever dtOP has rows.
                            if (IsFriendIntroducedPoints(model.StrOrdNumber))
                            {
                                if ((model.StrClientNumber.Trim() !=
                                strFriendIntr.Trim()))//介绍人自已付款不能获返这个积分......
                                {
                                    // MainClientNumber goes in as the order's customer. The
                                    // introducer's card, points account, log and messages are all
                                    // built inside FriendIntroducedGetPoints.
                                    SqlCmdOrder.AddRange(FriendIntroducedGetPoints(MainClientNumber, strFriendIntr,
                                        model, dateTime, StrUserEmployeeID, StrStoreNumber));
                                }
                            }
                        }
                    }
                }
                #endregion
            }
            else
            {
                //如果现金付款，就要达到开卡效果...

                //其它付款方式............
                DataTable dtCt = orbll.GetView_Custom("tb_ErpCustomer", "Cus_CustomerNumber = '" + SqlEscape(MainClientNumber) + "'",
        "", "Cus_CustomerNumber", -1, "").Tables[0];
                // A non-card payment touches membership only when the order customer exists in
                // tb_ErpCustomer. Otherwise no points or card are created, though the referral
                // block below still runs.
                if (dtCt.Rows.Count > 0)
                {
                    SqlCmdOrder.AddRange(
                    OtherPaymentMethod(MainClientNumber, EnumPublic.MemberPointsType.OldPointsCalculation,
                    model, dateTime, StrUserEmployeeID, StrStoreNumber));
                }

                #region 朋友介绍.....

                // Unlike the stored-value branch, there is no payer-versus-introducer check here.
                // An introducer who pays for the order by another method still earns referral
                // points.
                if (BLL_SystemGlobalSetting.SysTemGlobalSetMoel.ReferralAmountPaidPoints)
                {
                    DataTable dtOP = orbll.GetView_Custom("tb_ErpCustomerGroup", "GP_OrderNumber = '" + SqlEscape(model.StrOrdNumber) + "'",
                        "", "GP_IntroducerCustomerID", -1, "").Tables[0];
                    if (dtOP.Rows.Count > 0)
                    {
                        string strFriendIntr = dtOP.Rows[0]["GP_IntroducerCustomerID"].ToString().Trim();
                        if (strFriendIntr != "")
                        {
                            //朋友介绍.............
                         
                            if (IsFriendIntroducedPoints(model.StrOrdNumber))
                            {
                                SqlCmdOrder.AddRange(FriendIntroducedGetPoints(MainClientNumber, strFriendIntr,
                                    model, dateTime, StrUserEmployeeID, StrStoreNumber));
                            }
                        }
                    }
                }
                #endregion

            }

            // The list can be empty, for example when a non-card payment earns zero points and
            // there is no referral.
            return SqlCmdOrder;
        }

        /// <summary>
        /// 以后的支付方式(适合以后使用的积分计算公式)......
        /// </summary>
        /// <param name="MainClientNumber"> 客户编号</param>
        /// <param name="model">会员卡付款模型......StrOrdNumber是订单编号;StrPaymentMethod是付款方式;StrCardNumber是会员卡编号;PaymentAmount是付款金额;StrClientNumber是客户编号;</param>
        /// <param name="StrSource">来源</param>
        /// <param name="StrUserEmployeeID">操作人ID</param>
        /// <param name="StrStoreNumber">门店编号</param>
        /// <param name="strGuid">GUID</param>
        /// <returns></returns>
        public static List<CommandInfo> LaterPeriodPayment(string MainClientNumber, MemberCardPaymentModel model, string StrSource, string StrUserEmployeeID = "", string StrStoreNumber = "", string strGuid = "")
        {
            //验证是否取到......
            if (string.IsNullOrEmpty(StrUserEmployeeID))
            {
                // Same fallbacks as BeforePeriodPayment. This variant passes
                // IncreaseByAmountFromMemberCardConsumption to the builders and grants no referral
                // points on either branch.
                StrUserEmployeeID = BLL_ErpUser.UsersModel.User_EmployeeID;//操作人员编号...
            }

            if (string.IsNullOrEmpty(StrStoreNumber))
            {
                StrStoreNumber = OrderPayment_Member.StrInfoID;//门店编号...
            }

            List<CommandInfo> SqlCmdOrder = new List<CommandInfo>();//消费语句集
            DateTime dateTime = SDateTime.Now;

            //付款方式
            if (model.StrPaymentMethod == "BEBACCAFEGECFBJFD")//会员卡支付         
            {
                //会员卡付款方式......
                SqlCmdOrder.AddRange(MemberCardPaymentMethod(MainClientNumber, EnumPublic.MemberPointsType.IncreaseByAmountFromMemberCardConsumption,
                    model, dateTime, StrSource, StrUserEmployeeID, StrStoreNumber, strGuid));
            }
            else
            {//如果现金付款，就要达到开卡效果......

                // As in BeforePeriodPayment, the customer-existence check guards the points and
                // card opening in OtherPaymentMethod.
                DataTable dtCt = orbll.GetView_Custom("tb_ErpCustomer", "Cus_CustomerNumber = '" + SqlEscape(MainClientNumber) + "'",
        "", "Cus_CustomerNumber", -1, "").Tables[0];
                if (dtCt.Rows.Count > 0)
                {
                    SqlCmdOrder.AddRange(
                    OtherPaymentMethod(MainClientNumber, EnumPublic.MemberPointsType.IncreaseByAmountFromMemberCardConsumption,
                    model, dateTime, StrUserEmployeeID, StrStoreNumber));
                }
            }

            return SqlCmdOrder;
        }

        /// <summary>
        /// 会员卡付款............
        /// </summary>
        /// <param name="MainClientNumber"></param>
        /// <param name="PointsType"></param>
        /// <param name="model"></param>
        /// <param name="Stime"></param>
        /// <param name="StrSource"></param>
        /// <param name="StrUserEmployeeID"></param>
        /// <param name="StrStoreNumber"></param>
        /// <param name="strGuid">GUID</param>
        /// <returns></returns>
        private static List<CommandInfo> MemberCardPaymentMethod(string MainClientNumber,
            EnumPublic.MemberPointsType PointsType, MemberCardPaymentModel model, DateTime Stime,
            string StrSource, string StrUserEmployeeID, string StrStoreNumber, string strGuid)
        {
            // Builds, in this order: the points account update or insert, the points log, the
            // expiry extension commands, the card update with the reduced balance and any new
            // grade, and the balance-change log. Points, points messages and expiry changes are
            // skipped when the computed points are zero or less. The balance deduction and its log
            // are built whatever the points.
            List<CommandInfo> lst = new List<CommandInfo>();//消费语句集

            // The card's Mc_CustomerNumber, not the payer, is the customer given to the point
            // rules, the upgrade check and the messages.
            Model_ErpMemberCard modelMc = mcbll.GetModel("Mc_Number", model.StrCardNumber);//会员卡信息.....

            int IntPointsMc = 0;//会员卡积分.........     

            Model_ErpMemberCardPoints modelpoints = mcpsbll.GetModel("Mcps_Number", model.StrCardNumber);//

            if (!string.IsNullOrEmpty(strGuid))
            {
                // When a GUID is given, an existing balance-change log with the same card number
                // and GUID aborts the whole build with an exception, so the same GUID cannot
                // deduct twice. An empty GUID skips the check.
                DataTable dt = mcaclogbll.GetList(" Mcacl_Number = '" + SqlEscape(modelMc.Mc_Number) + "' and Mcacl_Guid = '" + SqlEscape(strGuid) + "' ", "ID desc").Tables[0];

                if (dt.Rows.Count > 0)
                {
                    throw new Exception("储值卡数据标识重复，保存失败！");
                }
            }

            //写入帐户变动日志...
            Model_ErpMemberCardPointsLOG modelpointslog = new Model_ErpMemberCardPointsLOG();

            #region 会员卡余额付款后，会员卡获取积分

            // A payer who differs from the main order customer counts as a friend paying: points
            // use the IReferrals rule and the log type is 3. Otherwise the caller's PointsType
            // applies and the log type is 1. Only MainClientNumber is trimmed for this comparison.
            if (model.StrClientNumber != MainClientNumber.Trim())//是朋友付款.................
            {
                IntPointsMc = BLL_ErpMemberCard.GetPoints_AgoPeriod(EnumPublic.MemberPointsType.IReferrals,
                model.PaymentAmount, StrStoreNumber, modelMc.Mc_CustomerNumber, false);//获取所获得积分
                modelpointslog.MPlg_Type = "3";//朋友付积分兑换类型为3 ...                              
            }
            else
            {
                IntPointsMc = BLL_ErpMemberCard.GetPoints_AgoPeriod(PointsType,
                model.PaymentAmount, StrStoreNumber, modelMc.Mc_CustomerNumber, false);//获取所获得积分
                modelpointslog.MPlg_Type = "1";//积分兑换类型为1 …
            }

            #endregion

            if (IntPointsMc > 0)
            {
                // ID > 0 means an account row exists and is updated in place; otherwise a new
                // account starts from zero. The original points are captured before the addition.
                // Example: 200 available and 50 earned logs original 200 and existing 250, and
                // Mcps_TotalPoints rises by the same 50.
                if (modelpoints.ID > 0)
                {
                    modelpointslog.MPlg_OriginalPoints = modelpoints.Mcps_AvailablePoints;
                    modelpoints.Mcps_TotalPoints += IntPointsMc;
                    modelpoints.Mcps_AvailablePoints += IntPointsMc;
                    modelpoints.Mcps_UpdateDateTime = Stime;
                    modelpoints.Mcps_UpdateName = StrUserEmployeeID;
                    lst.Add(mcpsbll.GetUpdateCommandInfo(modelpoints, "ID", "=", "ID"));
                }
                else
                {
                    modelpoints = new Model_ErpMemberCardPoints();
                    modelpointslog.MPlg_OriginalPoints = 0;
                    modelpoints.Mcps_Number = modelMc.Mc_Number;
                    modelpoints.Mcps_TotalPoints += IntPointsMc;
                    modelpoints.Mcps_AvailablePoints += IntPointsMc;
                    // The source text appends the current stack trace, recording which call path
                    // created the account.
                    modelpoints.Mcps_OpenCardSource = "储值卡扣款办理积分，" + new StackTrace(new StackFrame(true)).ToString();
                    modelpoints.Mcps_UpdateDateTime = Stime;
                    modelpoints.Mcps_UpdateName = StrUserEmployeeID;
                    lst.Add(mcpsbll.GetAddCommandInfo(modelpoints, "ID"));
                }

                modelpointslog.MPlg_DividedShop = StrStoreNumber;
                // Mcps_Number equals the card's Mc_Number on both paths: the lookup used
                // model.StrCardNumber, and the new account copies modelMc.Mc_Number.
                modelpointslog.MPlg_Number = modelpoints.Mcps_Number;
                modelpointslog.MPlg_ExistingPoints = modelpoints.Mcps_AvailablePoints;
                modelpointslog.MPlg_UsePoints = IntPointsMc;
                modelpointslog.MPlg_RedeemArticle = "";
                modelpointslog.MPlg_RedeemAmount = 0;
                modelpointslog.MPlg_OrderNumber = model.StrOrdNumber;
                modelpointslog.MPlg_ViceCardNumber = "";
                modelpointslog.MPlg_Remark = "订单号：" + model.StrOrdNumber + "付款获取积分：" + IntPointsMc;
                modelpointslog.MPlg_CreateDatetime = Stime;
                modelpointslog.MPlg_CreateName = StrUserEmployeeID;
                // The points log is queued before the card update, in the same list.
                lst.Add(mcpslogbll.GetAddCommandInfo(modelpointslog, "ID"));

                //发送短信
                if (!string.IsNullOrEmpty(modelMc.Mc_CradNumber))
                {
                    //发短信                            
                    string strContentText = "储值卡支付订单" + model.StrOrdNumber + "(" + model.PaymentAmount + "元)，获得积分(" + IntPointsMc + ")分,当前可用积分(" + modelpoints.Mcps_AvailablePoints + ")分。";//短信内容
                    // Sent only when the card has an Mc_CradNumber. MainClientNumber goes in as
                    // the order customer and the card owner as the referral customer, so
                    // MemberPointsSendSMS also sends its referral event when the two differ.
                    MemberPointsSendSMS(MainClientNumber, modelMc.Mc_CradNumber, modelMc.Mc_CustomerNumber,
                        modelpoints.Mcps_AvailablePoints, IntPointsMc, strContentText, StrStoreNumber);

                }

                //积分变动...........     
                lst.AddRange(PointsChangeAutoValidity(modelMc.Mc_Number, modelMc.Mc_CradNumber, StrUserEmployeeID));
            }

            //写入帐户变动日志...
            Model_ErpMemberCardAmountChangeLOG modelmcacl = new Model_ErpMemberCardAmountChangeLOG();

            // The old balance is captured before the deduction below. Example: a balance of 500
            // and a payment of 120 give original 500, existing 380 and use 120.
            modelmcacl.Mcacl_OriginalAmount = modelMc.Mc_Money;//变动前会员卡余额)
            // The upgrade check reads the card and points as stored, before any of these commands
            // run. It adds IntPointsMc to the stored available points, so it judges the
            // post-payment total. An empty result leaves Mc_CardType as it is.
            string strCardType = GetMemberUpgradeData(modelMc.Mc_Number, IntPointsMc, 0);
            if (strCardType != "")
            {
                modelMc.Mc_CardType = strCardType;
            }

            modelMc.Mc_Money -= model.PaymentAmount;//(结余金额)
            modelMc.Mc_UpdateDateTime = Stime;
            modelMc.Mc_UpdateName = StrUserEmployeeID;
            // One card update carries the new balance, the audit fields and any new grade.
            lst.Add(mcbll.GetUpdateCommandInfo(modelMc, "ID", "=", "ID"));

            #region 会员记录...

            modelmcacl.Mcacl_Number = modelMc.Mc_Number;
            modelmcacl.Mcacl_Type = "4";//类型4会员消费
            modelmcacl.Mcacl_ExistingAmount = modelMc.Mc_Money;//变动后余额
            modelmcacl.Mcacl_UseAmount = model.PaymentAmount;//变动金额
            modelmcacl.Mcacl_GiveAmount = 0;//赠送额
            modelmcacl.Mcacl_PaymentMethod = "BEBACCAFEGECFBJFD";//付款方式
            modelmcacl.Mcacl_PaymentBank = "";//
            modelmcacl.Mcacl_OrderNumber = model.StrOrdNumber;//订单编号
            modelmcacl.Mcacl_Remark = "订单号：" + model.StrOrdNumber + "付款，您的会员卡帐户成功扣款：" + model.PaymentAmount + "元";
            modelmcacl.Mcacl_CreateDatetime = Stime;
            modelmcacl.Mcacl_CreateName = StrUserEmployeeID;
            // Storing the caller's GUID is what lets the duplicate check above catch a repeated
            // call.
            modelmcacl.Mcacl_Guid = strGuid;
            lst.Add(mcaclogbll.GetAddCommandInfo(modelmcacl, "ID"));//加会员流水
            #endregion

            //发送短信
            if (model.PaymentAmount > 0)
            {
                // The consumption message is sent only for a positive amount. IntPointsMc and
                // StrSource fill the points and source fields of the template message.
                MemberConsumeSendSMS(modelMc.Mc_CustomerNumber, modelMc.Mc_CradNumber, model.PaymentAmount, modelMc.Mc_Money, EnumPublic.SmsSendEvent.MemberConsumptio, StrStoreNumber, IntPointsMc, StrSource);
            }

            return lst;
        }

        /// <summary>
        /// Handles payments that do not draw on the card balance. Points are computed for
        /// MainClientNumber from the amount, and nothing is built unless they are positive. An
        /// existing card gets its points account updated or created. A customer with no card gets a
        /// new card with a fresh member number, an account holding just these points, and a grade
        /// from GetMemberUpgradeData, or 无 when none qualifies. No balance changes.
        /// </summary>
        private static List<CommandInfo> OtherPaymentMethod(string MainClientNumber, EnumPublic.MemberPointsType PointsType, MemberCardPaymentModel model, DateTime Stime,
            string StrUserEmployeeID, string StrStoreNumber)
        {
            List<CommandInfo> list = new List<CommandInfo>();//消费语句集

            // Ordering by Mc_Status descending makes modelList[0] the card with the highest status
            // value when a customer holds several.
            List<Model_ErpMemberCard> modelList = mcbll.GetModelList(
    "Mc_CustomerNumber='" + SqlEscape(MainClientNumber) + "'", "Mc_Status DESC");//会员卡信息
            Model_ErpMemberCard modelMc = null;

            int IntPointsMc = BLL_ErpMemberCard.GetPoints_AgoPeriod(PointsType,
                model.PaymentAmount, StrStoreNumber, MainClientNumber, false);//获取所获得积分
            // Zero or negative points mean an empty list: no card is opened, even for a customer
            // without one.
            if (IntPointsMc > 0)
            {
                Model_ErpMemberCardPoints modelpoints = null;
                //写入帐户变动日志...
                Model_ErpMemberCardPointsLOG modelpointslog = new Model_ErpMemberCardPointsLOG();
                if (modelList.Count > 0)//有会员卡
                {
                    // Only the first card is credited; any other cards of the customer are left
                    // alone.
                    modelMc = modelList[0];
                    // An existing card without a points account gets a new one here.
                    modelpoints = mcpsbll.GetModel("Mcps_Number", modelMc.Mc_Number);
                    if (modelpoints.ID <= 0)
                    {
                        modelpoints = new Model_ErpMemberCardPoints();
                        modelpoints.Mcps_Number = modelMc.Mc_Number;
                        modelpoints.Mcps_OpenCardSource = "储值卡以处的支付办理积分，" + new StackTrace(new StackFrame(true)).ToString();
                    }

                    // For an account created just above, the original points read 0, because the
                    // new model's fields were never set.
                    modelpointslog.MPlg_OriginalPoints = modelpoints.Mcps_AvailablePoints;
                    modelpoints.Mcps_TotalPoints += IntPointsMc;
                    modelpoints.Mcps_AvailablePoints += IntPointsMc;
                    modelpoints.Mcps_UpdateDateTime = Stime;
                    modelpoints.Mcps_UpdateName = StrUserEmployeeID;
                    // An ID still at 0 marks an account created just above, so an insert is built
                    // instead of an update.
                    list.Add(modelpoints.ID > 0 ? mcpsbll.GetUpdateCommandInfo(modelpoints, "ID", "=", "ID") : mcpsbll.GetAddCommandInfo(modelpoints, "ID"));

                    // A grade change gets its own card update. Without one, the card row is not
                    // touched on this path, since no balance moves.
                    string strCardType = GetMemberUpgradeData(modelMc.Mc_Number, IntPointsMc, 0);
                    if (strCardType != "")
                    {
                        modelMc.Mc_CardType = strCardType;
                        modelMc.Mc_UpdateDateTime = Stime;
                        modelMc.Mc_UpdateName = StrUserEmployeeID;
                        list.Add(mcbll.GetUpdateCommandInfo(modelMc, "ID", "=", "ID"));
                    }
                }
                else
                {//无会员卡.......
                    // This call may already have written skipped numbers to the configuration; the
                    // final number is queued next.
                    Model_ErpSystemConfigure modelCode = GetNewMenberNumber();
                    // The new number's configuration update is queued in the same list as the card
                    // insert.
                    list.Add(sgbll.GetUpdateCommandInfo(modelCode, "ID", "=", "ID"));

                    modelMc = new Model_ErpMemberCard();
                    modelMc.Mc_DividedShop = StrStoreNumber;
                    modelMc.Mc_Number = modelCode.Sconfig_Value;
                    modelMc.Mc_CradNumber = "";
                    modelMc.Mc_CustomerNumber = MainClientNumber;//默认开通客户ID.....
                    // No card row exists yet for the new number, so GetMemberUpgradeData has no
                    // current grade to compare. Any threshold the points meet qualifies.
                    string strCardType = GetMemberUpgradeData(modelMc.Mc_Number, IntPointsMc, 0);
                    if (strCardType != "")
                    {
                        modelMc.Mc_CardType = strCardType;
                    }
                    else
                    {
                        // The literal 无 is the card type stored when no grade threshold is
                        // reached.
                        modelMc.Mc_CardType = "无";
                    }
                    modelMc.Mc_TotalMoney = 0;//消费总金额
                    modelMc.Mc_Money = 0;//余额
                    modelMc.Mc_TraderPassword = "";//交易密码
                    modelMc.Mc_UsedNumber = "";//介绍人
                    modelMc.Mc_Status = "1";//状态为可用
                    modelMc.Mc_Remark = "";//备注
                    // The source text combines the points rule's enum name with the stack trace of
                    // this call.
                    modelMc.Mc_OpenCardSource = "订单收款_" + ((EnumPublic.MemberPointsType)PointsType).ToString().Trim() + "，" + new StackTrace(new StackFrame(true)).ToString();
                    modelMc.Mc_CreateDatetime = Stime;
                    modelMc.Mc_CreateName = StrUserEmployeeID;
                    modelMc.Mc_TouchAccount = 0;//触摸屏登入密码
                    modelMc.Mc_TotalTouchAccount = 0;//总充值金额.....
                    list.Add(mcbll.GetAddCommandInfo(modelMc, "ID"));
                    //--------------------------------------------

                    modelpoints = new Model_ErpMemberCardPoints();
                    // The new account holds exactly the points from this payment, so original 0
                    // and existing equal IntPointsMc in the log.
                    modelpointslog.MPlg_OriginalPoints = 0;
                    modelpoints.Mcps_Number = modelMc.Mc_Number;
                    modelpoints.Mcps_TotalPoints = IntPointsMc;
                    modelpoints.Mcps_AvailablePoints = IntPointsMc;
                    modelpoints.Mcps_OpenCardSource = "储值卡以处的支付办理积分，" + new StackTrace(new StackFrame(true)).ToString();
                    modelpoints.Mcps_UpdateDateTime = Stime;
                    modelpoints.Mcps_UpdateName = StrUserEmployeeID;
                    list.Add(mcpsbll.GetAddCommandInfo(modelpoints, "ID"));
                }

                modelpointslog.MPlg_DividedShop = StrStoreNumber;
                modelpointslog.MPlg_Number = modelpoints.Mcps_Number;
                // Log type 1 is used on this path whoever paid, while the stored-value path uses 3
                // for a friend's payment.
                modelpointslog.MPlg_Type = "1";
                modelpointslog.MPlg_ExistingPoints = modelpoints.Mcps_AvailablePoints;
                modelpointslog.MPlg_UsePoints = IntPointsMc;
                modelpointslog.MPlg_RedeemArticle = "";
                modelpointslog.MPlg_RedeemAmount = 0;
                modelpointslog.MPlg_OrderNumber = model.StrOrdNumber;
                modelpointslog.MPlg_ViceCardNumber = "";
                modelpointslog.MPlg_Remark = "订单号：" + model.StrOrdNumber + "收款，获得积分：" + IntPointsMc;
                modelpointslog.MPlg_CreateDatetime = Stime;
                modelpointslog.MPlg_CreateName = StrUserEmployeeID;
                // The points log is queued before the expiry commands added next.
                list.Add(mcpslogbll.GetAddCommandInfo(modelpointslog, "ID"));

                //积分变动........
                list.AddRange(PointsChangeAutoValidity(modelMc.Mc_Number, modelMc.Mc_CradNumber, StrUserEmployeeID));

                //发送短信
                if (!string.IsNullOrEmpty(modelMc.Mc_CradNumber))
                {
                    //发短信
                    string strContentText = "现金支付订单" + model.StrOrdNumber + "(" + model.PaymentAmount + "元)，获得积分(" + IntPointsMc + ")分,当前可用积分(" + modelpoints.Mcps_AvailablePoints + ")分。";//短信内容
                    // New cards get an empty Mc_CradNumber, so no message goes out for a card
                    // opened in this method.
                    MemberPointsSendSMS(MainClientNumber, modelMc.Mc_CradNumber, modelMc.Mc_CustomerNumber,
                       modelpoints.Mcps_AvailablePoints, IntPointsMc, strContentText, StrStoreNumber);
                }
            }

            return list;
        }


        /// <summary>
        /// 朋友付款和支付宝付款....
        /// </summary>
        /// <param name="StrOrderClientNumber">订单客户编号</param>
        /// <param name="strFriendIntr">朋友客户编号</param>
        /// <param name="model"></param>
        /// <param name="Stime"></param>
        /// <param name="StrUserEmployeeID"></param>
        /// <param name="StrStoreNumber"></param>
        /// <returns></returns>
        private static List<CommandInfo> FriendIntroducedGetPoints(string StrOrderClientNumber
            , string strFriendIntr, MemberCardPaymentModel model, DateTime Stime, string StrUserEmployeeID, string StrStoreNumber)
        {
            // Mirrors OtherPaymentMethod for the introducer. Points use the IReferrals rule on the
            // paid amount with the introducer's customer number, and an introducer without a card
            // gets one opened. The log type is 3, and messages go out only when the introducer's
            // card has a card number.
            List<CommandInfo> lst = new List<CommandInfo>();//消费语句集

            Model_ErpMemberCard modelMcIntr = null;
            Model_ErpMemberCardPoints modelpointsIntr = null;

            //写入帐户变动日志...
            Model_ErpMemberCardPointsLOG modelpointslog = new Model_ErpMemberCardPointsLOG();

            int IntPointsIntr = BLL_ErpMemberCard.GetPoints_AgoPeriod(EnumPublic.MemberPointsType.IReferrals,
                            model.PaymentAmount, StrStoreNumber, strFriendIntr, false);//获取所获得积分

            if (IntPointsIntr > 0)
            {
                List<Model_ErpMemberCard> mcIntrList = mcbll.GetModelList(
                "Mc_CustomerNumber = '" + SqlEscape(strFriendIntr) + "'", "Mc_Status DESC");//会员卡信息
                if (mcIntrList.Count > 0)
                {
                    // The introducer's first card, by Mc_Status descending, receives the points.
                    modelMcIntr = mcIntrList[0];
                    // An existing introducer card without a points account gets a new one here.
                    modelpointsIntr = mcpsbll.GetModel("Mcps_Number", modelMcIntr.Mc_Number);
                    // An ID of 0 or less means the card has no points account yet, so a new one
                    // starts from zero.
                    if (modelpointsIntr.ID <= 0)
                    {
                        modelpointsIntr = new Model_ErpMemberCardPoints();
                        modelpointsIntr.Mcps_Number = modelMcIntr.Mc_Number;
                        modelpointsIntr.Mcps_OpenCardSource = "朋友介绍办理积分，" + new StackTrace(new StackFrame(true)).ToString();
                    }

                    modelpointslog.MPlg_OriginalPoints = modelpointsIntr.Mcps_AvailablePoints;
                    modelpointsIntr.Mcps_TotalPoints += IntPointsIntr;
                    modelpointsIntr.Mcps_AvailablePoints += IntPointsIntr;
                    modelpointsIntr.Mcps_UpdateDateTime = Stime;
                    modelpointsIntr.Mcps_UpdateName = StrUserEmployeeID;
                    // As in OtherPaymentMethod, an account still at ID 0 gets an insert rather
                    // than an update.
                    lst.Add(modelpointsIntr.ID > 0 ? mcpsbll.GetUpdateCommandInfo(modelpointsIntr, "ID", "=", "ID") : mcpsbll.GetAddCommandInfo(modelpointsIntr, "ID"));

                    string strCardType = GetMemberUpgradeData(modelMcIntr.Mc_Number, IntPointsIntr, 0);
                    if (strCardType != "")
                    {
                        modelMcIntr.Mc_CardType = strCardType;
                        modelMcIntr.Mc_UpdateDateTime = Stime;
                        modelMcIntr.Mc_UpdateName = StrUserEmployeeID;
                        lst.Add(mcbll.GetUpdateCommandInfo(modelMcIntr, "ID", "=", "ID"));
                    }
                }
                else
                {
                    // Opening a card for the introducer consumes a new member number, like the
                    // customer path in OtherPaymentMethod.
                    Model_ErpSystemConfigure modelCode = GetNewMenberNumber();//获取会员卡编码
                    lst.Add(sgbll.GetUpdateCommandInfo(modelCode, "ID", "=", "ID"));

                    modelMcIntr = new Model_ErpMemberCard();
                    modelMcIntr.Mc_DividedShop = StrStoreNumber;
                    modelMcIntr.Mc_Number = modelCode.Sconfig_Value;
                    modelMcIntr.Mc_CradNumber = "";
                    modelMcIntr.Mc_CustomerNumber = strFriendIntr; //默认开通客户ID.....
                    string strCardType = GetMemberUpgradeData(modelMcIntr.Mc_Number, IntPointsIntr, 0);
                    if (strCardType != "")
                    {
                        modelMcIntr.Mc_CardType = strCardType;
                    }
                    else
                    {
                        modelMcIntr.Mc_CardType = "无";
                    }

                    modelMcIntr.Mc_TotalMoney = 0;//消费总金额
                    modelMcIntr.Mc_Money = 0;//余额
                    modelMcIntr.Mc_TraderPassword = "";//交易密码
                    modelMcIntr.Mc_UsedNumber = "";//介绍人
                    modelMcIntr.Mc_Status = "1";//状态为可用
                    modelMcIntr.Mc_Remark = "";//备注
                    modelMcIntr.Mc_OpenCardSource = "订单收款_朋友介绍，" + new StackTrace(new StackFrame(true)).ToString();
                    modelMcIntr.Mc_CreateDatetime = Stime;
                    modelMcIntr.Mc_CreateName = StrUserEmployeeID;
                    modelMcIntr.Mc_TouchAccount = 0;//触摸屏登入密码
                    modelMcIntr.Mc_TotalTouchAccount = 0;//总充值金额.....
                    lst.Add(mcbll.GetAddCommandInfo(modelMcIntr, "ID"));
                    //--------------------------------------------

                    modelpointsIntr = new Model_ErpMemberCardPoints();
                    // The new account starts at IntPointsIntr, so the log shows original 0.
                    modelpointslog.MPlg_OriginalPoints = 0;
                    modelpointsIntr.Mcps_Number = modelMcIntr.Mc_Number;
                    modelpointsIntr.Mcps_TotalPoints = IntPointsIntr;
                    modelpointsIntr.Mcps_AvailablePoints = IntPointsIntr;
                    modelpointsIntr.Mcps_OpenCardSource = "朋友介绍办理积分，" + new StackTrace(new StackFrame(true)).ToString();
                    modelpointsIntr.Mcps_UpdateDateTime = Stime;
                    modelpointsIntr.Mcps_UpdateName = StrUserEmployeeID;
                    lst.Add(mcpsbll.GetAddCommandInfo(modelpointsIntr, "ID"));
                }

                modelpointslog.MPlg_DividedShop = StrStoreNumber;
                modelpointslog.MPlg_Number = modelpointsIntr.Mcps_Number;
                // Type 3 marks referral points on this path whether or not the introducer already
                // had a card.
                modelpointslog.MPlg_Type = "3";
                modelpointslog.MPlg_ExistingPoints = modelpointsIntr.Mcps_AvailablePoints;
                modelpointslog.MPlg_UsePoints = IntPointsIntr;
                modelpointslog.MPlg_RedeemArticle = "";
                modelpointslog.MPlg_RedeemAmount = 0;
                modelpointslog.MPlg_OrderNumber = model.StrOrdNumber;
                modelpointslog.MPlg_ViceCardNumber = "";
                modelpointslog.MPlg_Remark = "订单号：" + model.StrOrdNumber + "付款，获得积分：" + IntPointsIntr;
                modelpointslog.MPlg_CreateDatetime = Stime;
                modelpointslog.MPlg_CreateName = StrUserEmployeeID;
                lst.Add(mcpslogbll.GetAddCommandInfo(modelpointslog, "ID"));

                //积分变动        
                lst.AddRange(PointsChangeAutoValidity(modelMcIntr.Mc_Number, modelMcIntr.Mc_CradNumber, StrUserEmployeeID));

                //发送短信
                if (!string.IsNullOrEmpty(modelMcIntr.Mc_CradNumber))
                {
                    // The same text goes into both messages below.
                    string strContentText = "您朋友支付订单" + model.StrOrdNumber + "(" + model.PaymentAmount + "元)，您获得介绍积分(" + IntPointsIntr + ")分,当前可用积分(" + modelpointsIntr.Mcps_AvailablePoints + ")分。";//短信内容
                    // Two texts go out from one background thread: one to the introducer that
                    // points were gained, one for the paying customer that a referral applied.
                    // Each call is wrapped in its own try/catch.
                    Thread thr = new Thread(delegate ()
                    {
                        // Both messages carry the introducer's points and card number; only the
                        // current member and referral fields swap between the two.
                        SMSParameters message = new SMSParameters();
                        message.CurrentSpendingMemberID = strFriendIntr;
                        message.AvailablePoints = modelpointsIntr.Mcps_AvailablePoints;
                        message.ReferralsBonusPoints = IntPointsIntr;
                        message.TEXT = strContentText;
                        message.Referrals = StrOrderClientNumber;
                        message.CardNumber = modelMcIntr.Mc_CradNumber;
                        try
                        {
                            // A failure here is swallowed and does not stop the second message.
                            smsTemplates.GenerateEventSMS(EnumPublic.SmsSendEvent.MemberGainsCredits, message, string.IsNullOrEmpty(StrStoreNumber) ? "" : StrStoreNumber);//发送短信
                        }
                        catch { }

                        message = new SMSParameters();
                        message.CurrentSpendingMemberID = StrOrderClientNumber;
                        message.AvailablePoints = modelpointsIntr.Mcps_AvailablePoints;
                        message.ReferralsBonusPoints = IntPointsIntr;
                        message.TEXT = strContentText;
                        message.Referrals = strFriendIntr;
                        message.CardNumber = modelMcIntr.Mc_CradNumber;
                        try
                        {
                            smsTemplates.GenerateEventSMS(EnumPublic.SmsSendEvent.IReferrals, message, string.IsNullOrEmpty(StrStoreNumber) ? "" : StrStoreNumber);//发送短信
                        }
                        catch { }
                    });
                    // The thread is started and not joined, so the method returns while the
                    // messages may still be pending.
                    thr.Start();
                }
            }

            return lst;
        }

        /// <summary>
        /// 是否有朋友介绍积分.......
        /// </summary>
        /// <param name="StrOrdNumber"></param>
        /// <returns></returns>
        public static bool IsFriendIntroducedPoints(string StrOrdNumber)
        {
            // GetView_CustomReturnExecuteSql yields SQL text, and GetView_Custom(string) runs it.
            // The first result table is read under the name ds, as in the two-statement batches
            // further down.
            string strSql = orbll.GetView_CustomReturnExecuteSql("tb_ErpCustomerGroup", "GP_OrderNumber = '" + SqlEscape(StrOrdNumber) + "'", "", "GP_IntroducerCustomerID", -1, "");//语句集
            DataSet dsDS = orbll.GetView_Custom(strSql);

            // Any matching row returns true, even one whose introducer column is empty.
            if (dsDS.Tables["ds"].Rows.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 积分变 自动延迟有效于期........
        /// </summary>
        /// <param name="StrNumber"></param>
        /// <param name="StrCardNumber"></param>
        /// <param name="StrUserEmployeeID"></param>
        /// <returns></returns>
        public static List<CommandInfo> PointsChangeAutoValidity(string StrNumber, string StrCardNumber, string StrUserEmployeeID = "")
        {
            //验证是否取到......
            if (string.IsNullOrEmpty(StrUserEmployeeID))
            {
                StrUserEmployeeID = BLL_ErpUser.UsersModel.User_EmployeeID;//操作人员编号...
            }

            // Handles two validity types of the card in turn, points and
            // NewPhotographMemberValidity, each with its own months setting in
            // tb_ErpSystemConfigure. For each type the first row is kept and possibly extended,
            // and any further rows of that type are deleted.
            Model_ErpMemberCardValidity modelmcvy = null;//会员卡有效时间...
            DateTime Stime = SDateTime.Now;//操作当...
            List<CommandInfo> SqlCmdV = new List<CommandInfo>();//语句集..

            // One query fetches the rows of both types; the DataTable.Select calls below split
            // them by Mcvy_Type.
            DataTable dtV = orbll.GetView_Custom("tb_ErpMemberCardValidity", "Mcvy_Number = '" + SqlEscape(StrNumber) + "' And (Mcvy_Type = " + (int)EnumPublic.MemberFunctionAttribute.Points + " Or Mcvy_Type = " + (int)EnumPublic.MemberFunctionAttribute.NewPhotographMemberValidity + ")", "", "ID,Mcvy_Type,Mcvy_ValidityTime", -1, "").Tables[0];

            #region 积分有效期处理

            DataRow[] validityRows = dtV.Select("Mcvy_Type = '" + (int)EnumPublic.MemberFunctionAttribute.Points + "'");
            if (validityRows.Length != 0)
            {
                // The MemberPointsValidity setting gives the number of months to extend by;
                // without this row no extension happens.
                DataTable dtPV = orbll.GetView_Custom("tb_ErpSystemConfigure", "Sconfig_Code = 'MemberPointsValidity'", "", "Sconfig_Value", -1, "").Tables[0];

                // The full row is reloaded by ID, and the update command below is built from this
                // model.
                modelmcvy = mcvybll.GetModel(Convert.ToInt32(validityRows[0]["ID"]));
                DateTime OldTime = modelmcvy.Mcvy_ValidityTime;//原........

                string strNewT = "";
                // An empty formatted date is written as permanent in the log text. Such a row is
                // not extended either, since the check below needs a non-empty date.
                if (string.IsNullOrEmpty(modelmcvy.Mcvy_ValidityTime.DateTimeToString("yyyy-MM-dd")))
                {
                    strNewT += "‘永久有效’";
                }
                else
                {
                    strNewT += "’" + modelmcvy.Mcvy_ValidityTime.DateTimeToString("yyyy-MM-dd HH:mm:ss") + "’";
                }

                if (!string.IsNullOrEmpty(validityRows[0]["Mcvy_ValidityTime"].DateTimeToString("yyyy-MM-dd")) && dtPV.Rows.Count > 0)
                {
                    if (!string.IsNullOrEmpty(dtPV.Rows[0]["Sconfig_Value"].ToString().Trim()))
                    {
                        // Extension sets the expiry to now plus the configured months, minus one
                        // second. Example: a setting of 12 moves the expiry to one second before
                        // this same time twelve months from now. This replaces the old value even
                        // when the old expiry was later.
                        modelmcvy.Mcvy_ValidityTime = Stime.AddMonths(Convert.ToInt32(dtPV.Rows[0]["Sconfig_Value"])).AddSeconds(-1);//自动延期  
                    }
                }

                // Only a change of calendar date counts; a new time on the same date builds no
                // update and no log.
                if (OldTime.DateTimeToString("yyyy-MM-dd") != modelmcvy.Mcvy_ValidityTime.DateTimeToString("yyyy-MM-dd"))//时间更新...
                {
                    modelmcvy.Mcvy_UpdateDatetime = Stime;
                    modelmcvy.Mcvy_UpdateName = StrUserEmployeeID;
                    SqlCmdV.Add(mcvybll.GetUpdateCommandInfo(modelmcvy, "ID", "=", "ID"));

                    if (string.IsNullOrEmpty(modelmcvy.Mcvy_ValidityTime.DateTimeToString("yyyy-MM-dd")))
                    {
                        strNewT += "修改为‘永久有效’";
                    }
                    else
                    {
                        strNewT += "修改为‘" + modelmcvy.Mcvy_ValidityTime.DateTimeToString("yyyy-MM-dd HH:mm:ss") + "’";
                    }
                    // dtPV.Rows[0] exists here, because the date can change only through the
                    // extension branch, which required it.
                    string validityLogText = strNewT + ",当前日期：" + Stime.ToString("yyyy-MM-dd HH:mm:ss") + ",自动延期月数：" + Convert.ToInt32(dtPV.Rows[0]["Sconfig_Value"]) + "个月";
                    SqlCmdV.Add(GetValidityLogs("[积分变动修改]", StrCardNumber, (int)EnumPublic.MemberFunctionAttribute.积分, validityLogText, StrUserEmployeeID));
                }
            }

            // validityRows still holds the points rows here; this runs whether or not the first
            // row changed.
            if (validityRows.Length > 1)
            {
                for (int i = 1; i < validityRows.Length; i++)
                {
                    SqlCmdV.Add(mcvybll.GetDeleteCommandInfo("ID", "=", validityRows[i]["ID"]));//删除为重复数据......
                }
            }
            #endregion

            #region 新办会员有效期处理

            // The same steps repeat for the new-member validity type, using the
            // MemberNewPhotographMemberValidity months setting.
            validityRows = dtV.Select("Mcvy_Type = '" + (int)EnumPublic.MemberFunctionAttribute.NewPhotographMemberValidity + "'");
            if (validityRows.Length != 0)
            {
                DataTable dtPV = orbll.GetView_Custom("tb_ErpSystemConfigure", "Sconfig_Code = 'MemberNewPhotographMemberValidity'", "", "Sconfig_Value", -1, "").Tables[0];

                modelmcvy = mcvybll.GetModel(Convert.ToInt32(validityRows[0]["ID"]));
                DateTime OldTime = modelmcvy.Mcvy_ValidityTime;//原........

                string strNewT = "";
                if (string.IsNullOrEmpty(modelmcvy.Mcvy_ValidityTime.DateTimeToString("yyyy-MM-dd")))
                {
                    strNewT += "‘永久有效’";
                }
                else
                {
                    strNewT += "’" + modelmcvy.Mcvy_ValidityTime.DateTimeToString("yyyy-MM-dd HH:mm:ss") + "’";
                }

                if (!string.IsNullOrEmpty(validityRows[0]["Mcvy_ValidityTime"].DateTimeToString("yyyy-MM-dd")) && dtPV.Rows.Count > 0)
                {
                    if (!string.IsNullOrEmpty(dtPV.Rows[0]["Sconfig_Value"].ToString().Trim()))
                    {
                        modelmcvy.Mcvy_ValidityTime = Stime.AddMonths(Convert.ToInt32(dtPV.Rows[0]["Sconfig_Value"])).AddSeconds(-1);//自动延期  
                    }
                }

                if (OldTime.DateTimeToString("yyyy-MM-dd") != modelmcvy.Mcvy_ValidityTime.DateTimeToString("yyyy-MM-dd"))//时间更新...
                {
                    modelmcvy.Mcvy_UpdateDatetime = Stime;
                    modelmcvy.Mcvy_UpdateName = StrUserEmployeeID;
                    SqlCmdV.Add(mcvybll.GetUpdateCommandInfo(modelmcvy, "ID", "=", "ID"));

                    if (string.IsNullOrEmpty(modelmcvy.Mcvy_ValidityTime.DateTimeToString("yyyy-MM-dd")))
                    {
                        strNewT += "修改为‘永久有效’";
                    }
                    else
                    {
                        strNewT += "修改为‘" + modelmcvy.Mcvy_ValidityTime.DateTimeToString("yyyy-MM-dd HH:mm:ss") + "’";
                    }
                    string validityLogText = strNewT + ",当前日期：" + Stime.ToString("yyyy-MM-dd HH:mm:ss") + ",自动延期月数：" + Convert.ToInt32(dtPV.Rows[0]["Sconfig_Value"]) + "个月";
                    // This log uses the 新摄会 attribute, while the query above used
                    // NewPhotographMemberValidity.
                    SqlCmdV.Add(GetValidityLogs("[积分变动修改]", StrCardNumber, (int)EnumPublic.MemberFunctionAttribute.新摄会, validityLogText, StrUserEmployeeID));
                }
            }

            // Here validityRows holds the new-member rows, so only those duplicates are deleted.
            if (validityRows.Length > 1)
            {
                for (int i = 1; i < validityRows.Length; i++)
                {
                    SqlCmdV.Add(mcvybll.GetDeleteCommandInfo("ID", "=", validityRows[i]["ID"]));//删除为重复数据......
                }
            }
            #endregion

            // Empty when the card has no rows of either type or nothing needed changing.
            return SqlCmdV;
        }

        /// <summary>
        /// 生成有效时间处处理日志
        /// </summary>
        /// <param name="StrContentTitle"></param>
        /// <param name="strCardNumber"></param>
        /// <param name="StrMcvyType"></param>
        /// <param name="StrTime"></param>
        /// <param name="StrUserEmployeeID"></param>
        /// <returns></returns>
        public static CommandInfo GetValidityLogs(string StrContentTitle, string strCardNumber,
            int StrMcvyType, string StrTime, string StrUserEmployeeID = "")
        {
            //验证是否取到......
            if (string.IsNullOrEmpty(StrUserEmployeeID))
            {
                StrUserEmployeeID = BLL_ErpUser.UsersModel.User_EmployeeID;//操作人员编号...
            }

            // The computer name passed to the log model is always empty.
            string strComputerName = "";
            // The type number is turned back into its MemberFunctionAttribute name. StrTime holds
            // the already formatted before-and-after text, so the entry reads title, card number,
            // type, then that text.
            string strContent = StrContentTitle + "会员卡号：" + strCardNumber + ",类型：" +
               ((EnumPublic.MemberFunctionAttribute)Enum.ToObject(
               typeof(EnumPublic.MemberFunctionAttribute), StrMcvyType)).ToString() + ",有效期由：" + StrTime;//描述

            BLL_ErpSystemLogs bllLOG = new BLL_ErpSystemLogs();
            JoinTableSqlModel jtm = BLL_ErpSystemLogs.GetWriteLogModel(EnumPublic.SystemLogsType.MemberCardChange,
                strContent, StrUserEmployeeID, "", strComputerName, "-");
            // Returns an insert command for the system log, built from the log model with type
            // MemberCardChange.
            return bllLOG.GetAddCommandInfo(jtm, "ID");
        }

        /// <summary>
        /// 验证有效期
        /// </summary>
        /// <param name="StrMemberNumber"></param>
        /// <param name="EnumMcvyType"></param>
        /// <returns></returns>
        public static bool VerifiedValidity(string StrMemberNumber, EnumPublic.MemberFunctionAttribute EnumMcvyType)
        {
            // Returns false only when a row of the type exists, its first row has a non-empty
            // expiry, and the current time is past it. No row, or an empty expiry, counts as
            // valid.
            DataTable dt = mcbll.GetView_Custom("tb_ErpMemberCardValidity", "Mcvy_Number = '" + SqlEscape(StrMemberNumber) +
                "' And Mcvy_Type = " + (int)EnumMcvyType, "", "Mcvy_ValidityTime").Tables[0];
            if (dt.Rows.Count > 0)
            {
                if (!string.IsNullOrEmpty(dt.Rows[0]["Mcvy_ValidityTime"].DateTimeToString("yyyy-MM-dd HH:mm:ss")))
                {
                    if (SDateTime.Now > Convert.ToDateTime(dt.Rows[0]["Mcvy_ValidityTime"]))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        #region 执行删除带退款语句集

        /// <summary>
        /// 以前的支付方式(适合以前使用的积分计算公式)......
        /// </summary>
        /// <param name="StrOrderNumber">订单编号</param>
        /// <param name="StrMemberNumber">会员卡编号</param>
        /// <param name="MainClientNumber">客户编号</param>
        /// <param name="RefundAomunt">应退款金额</param>
        /// <param name="StrUserEmployeeID">操作人ID</param>
        /// <param name="StrStoreNumber">门店编号</param>
        /// <returns></returns>
        public static List<CommandInfo> BeforePeriodPayment_DeleteRefund(string StrOrderNumber, string StrMemberNumber,
            string MainClientNumber, decimal RefundAomunt, string StrUserEmployeeID = "", string StrStoreNumber = "")
        {
            // Any exception during building is swallowed and null is returned. Callers have to
            // tell null, a failure, from an empty list, which means nothing needed reversing.
            try
            {
                //验证是否取到......
                if (string.IsNullOrEmpty(StrUserEmployeeID))
                {
                    StrUserEmployeeID = BLL_ErpUser.UsersModel.User_EmployeeID;//操作人员编号...
                }

                if (string.IsNullOrEmpty(StrStoreNumber))
                {
                    StrStoreNumber = OrderPayment_Member.StrInfoID;//门店编号...
                }

                // The branch is chosen by whether a card number was passed, not by a
                // payment-method code as in BeforePeriodPayment. A null StrMemberNumber throws at
                // Trim, and the method then returns null.
                DateTime dateTime = SDateTime.Now;
                List<CommandInfo> SqlCmdOrder = new List<CommandInfo>();//销售语句集

                //付款方式
                if (!string.IsNullOrEmpty(StrMemberNumber.Trim()))//会员卡支付  
                {
                    //会员卡付款方式......
                    SqlCmdOrder.AddRange(MemberCardPaymentMethod_DeleteRefund(MainClientNumber, StrMemberNumber,
                        StrOrderNumber, RefundAomunt, EnumPublic.MemberPointsType.OldPointsCalculation,
                        dateTime, StrUserEmployeeID, StrStoreNumber));

                    #region 朋友介绍.....
                    // Referral points are taken back under the same conditions that granted them
                    // in BeforePeriodPayment, with the card owner looked up from StrMemberNumber.
                    if (BLL_SystemGlobalSetting.SysTemGlobalSetMoel.ReferralAmountPaidPoints)
                    {
                        DataTable dtOP = orbll.GetView_Custom("tb_ErpCustomerGroup", "GP_OrderNumber = '" + SqlEscape(StrOrderNumber) + "'",
                            "", "GP_IntroducerCustomerID", -1, "").Tables[0];
                        if (dtOP.Rows.Count > 0)
                        {
                            string strFriendIntr = dtOP.Rows[0]["GP_IntroducerCustomerID"].ToString().Trim();
                            if (strFriendIntr != "")
                            {
                                // Compares the card owner, who paid, with the introducer, as the
                                // payment path does.
                                if (((mcbll.GetModel("Mc_Number", StrMemberNumber).Mc_CustomerNumber ?? "").Trim() != strFriendIntr.Trim()))//付款朋友自已付款不能获返这个积分......
                                {
                                    if (IsFriendIntroducedPoints(StrOrderNumber))//如果是有介绍付款，才..
                                    {
                                        SqlCmdOrder.AddRange(FriendIntroducedDeductPoints_DeleteRefund(strFriendIntr,
                                            StrOrderNumber, RefundAomunt, dateTime, StrUserEmployeeID, StrStoreNumber));
                                    }
                                }
                            }
                        }
                    }
                    #endregion
                }
                else
                {
                    //其它付款方式............
                    SqlCmdOrder.AddRange(OtherPaymentMethod_DeleteRefund(MainClientNumber, StrOrderNumber,
                    RefundAomunt, EnumPublic.MemberPointsType.OldPointsCalculation, dateTime,
                    StrUserEmployeeID, StrStoreNumber));

                    #region 朋友介绍.....
                    if (BLL_SystemGlobalSetting.SysTemGlobalSetMoel.ReferralAmountPaidPoints)
                    {
                        DataTable dtOP = orbll.GetView_Custom("tb_ErpCustomerGroup", "GP_OrderNumber = '" + SqlEscape(StrOrderNumber) + "'",
                            "", "GP_IntroducerCustomerID", -1, "").Tables[0];
                        if (dtOP.Rows.Count > 0)
                        {
                            string strFriendIntr = dtOP.Rows[0]["GP_IntroducerCustomerID"].ToString().Trim();
                            if (strFriendIntr != "")
                            {
                                if (IsFriendIntroducedPoints(StrOrderNumber))//如果是有介绍付款，才..
                                {
                                    SqlCmdOrder.AddRange(FriendIntroducedDeductPoints_DeleteRefund(strFriendIntr,
                                        StrOrderNumber, RefundAomunt, dateTime,
                                        StrUserEmployeeID, StrStoreNumber));
                                }
                            }
                        }
                    }
                    #endregion
                }

                return SqlCmdOrder;
            }
            catch
            {
                // This null covers every failure, including a database error from any reversal
                // builder.
                return null;
            }
        }

        /// <summary>
        ///  以后的支付方式(适合以后使用的积分计算公式)......
        /// </summary>
        /// <param name="StrOrderNumber">订单编号</param>
        /// <param name="StrMemberNumber">会员卡编号</param>
        /// <param name="MainClientNumber">客户编号</param>
        /// <param name="RefundAomunt">应退款金额</param>
        /// <param name="StrUserEmployeeID">操作人ID</param>
        /// <param name="StrStoreNumber">门店编号</param>
        /// <returns></returns>
        public static List<CommandInfo> LaterPeriodPayment_DeleteRefund(string StrOrderNumber, string StrMemberNumber,
            string MainClientNumber, decimal RefundAomunt, string StrStoreNumber, string StrUserEmployeeID = "")
        {
            // The parameter order differs from BeforePeriodPayment_DeleteRefund: StrStoreNumber
            // comes before StrUserEmployeeID, is required, and has no fallback to StrInfoID. No
            // referral points are reversed, matching LaterPeriodPayment, which grants none.
            try
            {
                //验证是否取到......
                if (string.IsNullOrEmpty(StrUserEmployeeID))
                {
                    StrUserEmployeeID = BLL_ErpUser.UsersModel.User_EmployeeID;//操作人员编号...
                }

                DateTime dateTime = SDateTime.Now;
                List<CommandInfo> SqlCmdOrder = new List<CommandInfo>();//消费语句集

                //付款方式
                if (!string.IsNullOrEmpty(StrMemberNumber))//会员卡支付         
                {
                    //会员卡付款方式......
                    SqlCmdOrder.AddRange(MemberCardPaymentMethod_DeleteRefund(MainClientNumber, StrMemberNumber,
                    StrOrderNumber, RefundAomunt, EnumPublic.MemberPointsType.IncreaseByAmountFromMemberCardConsumption,
                    dateTime, StrUserEmployeeID, StrStoreNumber));
                }
                else
                {
                    //其它付款方式............
                    SqlCmdOrder.AddRange(OtherPaymentMethod_DeleteRefund(MainClientNumber, StrOrderNumber,
                    RefundAomunt, EnumPublic.MemberPointsType.IncreaseByAmountFromMemberCardConsumption, dateTime,
                    StrUserEmployeeID, StrStoreNumber));
                }

                return SqlCmdOrder;
            }
            catch
            {
                // Same null-on-failure contract as BeforePeriodPayment_DeleteRefund.
                return null;
            }
        }

        /// <summary>
        /// Reverses a stored-value payment. Points are recomputed from RefundAomunt with the
        /// current rules, not read from the earlier log, and then deducted. The refund is added
        /// back to the balance and logged as type 3 with a fresh GUID. No grade, expiry or message
        /// changes are made here.
        /// </summary>
        private static List<CommandInfo> MemberCardPaymentMethod_DeleteRefund(string MainClientNumber,
            string StrMemberNumber, string StrOrderNumber, decimal RefundAomunt,
             EnumPublic.MemberPointsType PointsType, DateTime Stime,
             string StrUserEmployeeID, string StrStoreNumber)
        {
            List<CommandInfo> SqlCmdOrder = new List<CommandInfo>();//消费语句集

            Model_ErpMemberCard modelMc = mcbll.GetModel("Mc_Number", StrMemberNumber);//会员卡信息.....
            Model_ErpMemberCardPoints modelpoints = mcpsbll.GetModel("Mcps_Number", StrMemberNumber);
            // All reversal steps sit inside this check, so an unknown card number returns an empty
            // list without error.
            if (modelMc.ID > 0)
            {
                int IntPointsMc = 0;//会员卡积分.........

                // The rule follows the payment path: the card owner matching the main customer
                // uses PointsType, and any other owner uses IReferrals.
                if (MainClientNumber.Trim() == modelMc.Mc_CustomerNumber)
                {
                    IntPointsMc = BLL_ErpMemberCard.GetPoints_AgoPeriod(PointsType,
                    RefundAomunt, StrStoreNumber, modelMc.Mc_CustomerNumber, false);//获取所获得积分
                }
                else
                {
                    IntPointsMc = BLL_ErpMemberCard.GetPoints_AgoPeriod(EnumPublic.MemberPointsType.IReferrals,
                        RefundAomunt, StrStoreNumber, modelMc.Mc_CustomerNumber, false);//获取所获得积分  
                }

                #region "扣会员卡积分"           

                //写入帐户变动日志...
                Model_ErpMemberCardPointsLOG modelpointslog = new Model_ErpMemberCardPointsLOG();
                if (IntPointsMc > 0)
                {
                    // Example: 250 available with 50 reversed logs original 250 and existing 200,
                    // with type 4. Total and available points drop by the same amount.
                    modelpointslog.MPlg_OriginalPoints = modelpoints.Mcps_AvailablePoints;
                    modelpoints.Mcps_TotalPoints -= IntPointsMc;
                    modelpoints.Mcps_AvailablePoints -= IntPointsMc;
                    modelpoints.Mcps_UpdateDateTime = Stime;
                    modelpoints.Mcps_UpdateName = StrUserEmployeeID;
                    SqlCmdOrder.Add(mcpsbll.GetUpdateCommandInfo(modelpoints, "ID", "=", "ID"));

                    modelpointslog.MPlg_DividedShop = StrStoreNumber;
                    modelpointslog.MPlg_Number = modelpoints.Mcps_Number;
                    modelpointslog.MPlg_Type = "4";
                    modelpointslog.MPlg_ExistingPoints = modelpoints.Mcps_AvailablePoints;
                    modelpointslog.MPlg_UsePoints = IntPointsMc;
                    modelpointslog.MPlg_RedeemArticle = "";
                    modelpointslog.MPlg_RedeemAmount = 0;
                    modelpointslog.MPlg_OrderNumber = StrOrderNumber;
                    modelpointslog.MPlg_ViceCardNumber = "";
                    modelpointslog.MPlg_Remark = "订单号：" + StrOrderNumber + "付款删除收款记录，扣除积分：" + IntPointsMc;
                    modelpointslog.MPlg_CreateDatetime = Stime;
                    modelpointslog.MPlg_CreateName = StrUserEmployeeID;
                    SqlCmdOrder.Add(mcpslogbll.GetAddCommandInfo(modelpointslog, "ID"));
                }
                #endregion

                //写入帐户变动日志...
                Model_ErpMemberCardAmountChangeLOG modelmcacl = new Model_ErpMemberCardAmountChangeLOG();

                modelmcacl.Mcacl_OriginalAmount = modelMc.Mc_Money;//变动前会员卡余额)
                // Example: a balance of 380 plus a refund of 120 gives 500, with 380 captured
                // first as the original amount.
                modelMc.Mc_Money += RefundAomunt;//(结余金额)
                modelMc.Mc_UpdateDateTime = Stime;
                modelMc.Mc_UpdateName = StrUserEmployeeID;
                SqlCmdOrder.Add(mcbll.GetUpdateCommandInfo(modelMc, "ID", "=", "ID"));

                #region 会员记录...
                modelmcacl.Mcacl_Number = modelMc.Mc_Number;
                // Type 3 marks the return of money for a deleted payment, as against type 4 for
                // the payment itself.
                modelmcacl.Mcacl_Type = "3";//类型3付款删除实收款
                modelmcacl.Mcacl_ExistingAmount = modelMc.Mc_Money;//变动后余额
                modelmcacl.Mcacl_UseAmount = RefundAomunt;//变动金额
                modelmcacl.Mcacl_GiveAmount = 0;//赠送额
                modelmcacl.Mcacl_PaymentMethod = "BEBACCAFEGECFBJFD";//付款方式
                modelmcacl.Mcacl_PaymentBank = "";//
                modelmcacl.Mcacl_OrderNumber = StrOrderNumber;//订单编号
                modelmcacl.Mcacl_Remark = "订单号：" + StrOrderNumber + "付款删除收款记录，回款金额：" + RefundAomunt + "元";
                modelmcacl.Mcacl_CreateDatetime = Stime;
                modelmcacl.Mcacl_CreateName = StrUserEmployeeID;
                // The GUID is 32 upper-case hex digits without dashes and is new on every call.
                modelmcacl.Mcacl_Guid = Guid.NewGuid().ToString().Replace("-", "").ToUpper();
                SqlCmdOrder.Add(mcaclogbll.GetAddCommandInfo(modelmcacl, "ID"));
                #endregion

            }
            return SqlCmdOrder;
        }

        /// <summary>
        /// Reverses points for a non-card payment on the customer's first card, by Mc_Status
        /// descending. A customer without a card gets an empty list. The balance is not touched,
        /// and a card opened by the payment stays in place.
        /// </summary>
        private static List<CommandInfo> OtherPaymentMethod_DeleteRefund(string MainClientNumber,
            string StrOrderNumber, decimal RefundAomunt, EnumPublic.MemberPointsType PointsType,
            DateTime Stime, string StrUserEmployeeID, string StrStoreNumber)
        {
            List<CommandInfo> SqlCmdOrder = new List<CommandInfo>();//消费语句集

            List<Model_ErpMemberCard> mcList = mcbll.GetModelList(
"Mc_CustomerNumber = '" + SqlEscape(MainClientNumber) + "'", "Mc_Status DESC");//会员卡信息
            if (mcList.Count > 0)//有会员卡
            {
                Model_ErpMemberCard modelMc = mcList[0];
                Model_ErpMemberCardPoints modelpoints = mcpsbll.GetModel("Mcps_Number", modelMc.Mc_Number);

                // Points are recomputed on the refund amount for the card owner with the caller's
                // rule, so the amount deducted can differ from the amount granted if the rules or
                // amounts differ.
                int IntPointsMc = BLL_ErpMemberCard.GetPoints_AgoPeriod(PointsType,
                    RefundAomunt, StrStoreNumber, modelMc.Mc_CustomerNumber, false);//获取所获得积分
                if (IntPointsMc > 0)
                {
                    //写入帐户变动日志...
                    Model_ErpMemberCardPointsLOG modelpointslog = new Model_ErpMemberCardPointsLOG();
                    modelpointslog.MPlg_OriginalPoints = modelpoints.Mcps_AvailablePoints;
                    modelpoints.Mcps_TotalPoints -= IntPointsMc;
                    modelpoints.Mcps_AvailablePoints -= IntPointsMc;
                    modelpoints.Mcps_UpdateDateTime = Stime;
                    modelpoints.Mcps_UpdateName = StrUserEmployeeID;
                    SqlCmdOrder.Add(mcpsbll.GetUpdateCommandInfo(modelpoints, "ID", "=", "ID"));

                    modelpointslog.MPlg_DividedShop = StrStoreNumber;
                    modelpointslog.MPlg_Number = modelpoints.Mcps_Number;
                    modelpointslog.MPlg_Type = "4";
                    modelpointslog.MPlg_ExistingPoints = modelpoints.Mcps_AvailablePoints;
                    modelpointslog.MPlg_UsePoints = IntPointsMc;
                    modelpointslog.MPlg_RedeemArticle = "";
                    modelpointslog.MPlg_RedeemAmount = 0;
                    modelpointslog.MPlg_OrderNumber = StrOrderNumber;
                    modelpointslog.MPlg_ViceCardNumber = "";
                    modelpointslog.MPlg_Remark = "订单号：" + StrOrderNumber + "付款删除收款记录，扣除积分：" + IntPointsMc;
                    modelpointslog.MPlg_CreateDatetime = Stime;
                    modelpointslog.MPlg_CreateName = StrUserEmployeeID;
                    SqlCmdOrder.Add(mcpslogbll.GetAddCommandInfo(modelpointslog, "ID"));
                }
            }

            return SqlCmdOrder;
        }

        /// <summary>
        /// Deducts referral points from the introducer's first card, computed with IReferrals on
        /// the refund amount. An introducer with no card, or zero computed points, gives an empty
        /// list.
        /// </summary>
        private static List<CommandInfo> FriendIntroducedDeductPoints_DeleteRefund(string strFriendIntr, string StrOrderNumber,
            decimal RefundAomunt, DateTime Stime, string StrUserEmployeeID, string StrStoreNumber)
        {
            List<CommandInfo> SqlCmdOrder = new List<CommandInfo>();//消费语句集

            Model_ErpMemberCard modelMcIntr = null;
            Model_ErpMemberCardPoints modelpointsIntr = null;

            //写入帐户变动日志...
            Model_ErpMemberCardPointsLOG modelpointslog = new Model_ErpMemberCardPointsLOG();

            int IntPointsIntr = BLL_ErpMemberCard.GetPoints_AgoPeriod(EnumPublic.MemberPointsType.IReferrals,
                RefundAomunt, StrStoreNumber, strFriendIntr, false);//获取所获得积分
            if (IntPointsIntr > 0)
            {
                List<Model_ErpMemberCard> mcIntrList = mcbll.GetModelList("Mc_CustomerNumber = '" + SqlEscape(strFriendIntr) +
                        "'", "Mc_Status DESC");
                if (mcIntrList.Count > 0)
                {
                    modelMcIntr = mcIntrList[0];
                    // The account is used as loaded, and the deduction is applied to its current
                    // totals.
                    modelpointsIntr = mcpsbll.GetModel("Mcps_Number", modelMcIntr.Mc_Number);
                    modelpointslog.MPlg_OriginalPoints = modelpointsIntr.Mcps_AvailablePoints;
                    modelpointsIntr.Mcps_TotalPoints -= IntPointsIntr;
                    modelpointsIntr.Mcps_AvailablePoints -= IntPointsIntr;
                    modelpointsIntr.Mcps_UpdateDateTime = Stime;
                    modelpointsIntr.Mcps_UpdateName = StrUserEmployeeID;
                    SqlCmdOrder.Add(mcpsbll.GetUpdateCommandInfo(modelpointsIntr, "ID", "=", "ID"));

                    modelpointslog.MPlg_DividedShop = StrStoreNumber;
                    modelpointslog.MPlg_Number = modelpointsIntr.Mcps_Number;
                    modelpointslog.MPlg_Type = "4";
                    modelpointslog.MPlg_ExistingPoints = modelpointsIntr.Mcps_AvailablePoints;
                    modelpointslog.MPlg_UsePoints = IntPointsIntr;
                    modelpointslog.MPlg_RedeemArticle = "";
                    modelpointslog.MPlg_RedeemAmount = 0;
                    modelpointslog.MPlg_OrderNumber = StrOrderNumber;
                    modelpointslog.MPlg_ViceCardNumber = "";
                    modelpointslog.MPlg_Remark = "订单号：" + StrOrderNumber + "付款删除记录，扣除积分：" +
                        IntPointsIntr;
                    modelpointslog.MPlg_CreateDatetime = Stime;
                    modelpointslog.MPlg_CreateName = StrUserEmployeeID;
                    SqlCmdOrder.Add(mcpslogbll.GetAddCommandInfo(modelpointslog, "ID"));
                }
            }

            return SqlCmdOrder;
        }
        #endregion

        #endregion

        #region 发送短信

        /// <summary>
        /// 办理会员卡时发送短信
        /// </summary>
        /// <param name="StrClientNumber"></param>
        /// <param name="StrCardNumber"></param>
        /// <param name="StrStoreNumber"></param>
        public static void OpenMemberSendSMS(string StrClientNumber, string StrCardNumber, string StrStoreNumber)
        {
            // Runs on a new thread that is started and not joined. Each send has its own empty
            // catch, so failures are silent and one failed send does not stop the next.
            Thread thr = new Thread(delegate ()
            {
                SMSParameters message = new SMSParameters();
                message.CurrentSpendingMemberID = StrClientNumber;
                message.CardNumber = StrCardNumber;

                //会员卡成功开通
                try
                {
                    smsTemplates.GenerateEventSMS(EnumPublic.SmsSendEvent.MemberAccountOpening,
                    message, string.IsNullOrEmpty(StrStoreNumber) ? "" : StrStoreNumber);//发送短信
                }
                catch { }

                #region 同步微信端消息模板

                try
                {
                    // Two SELECT statements joined by a semicolon run as one batch, and come back
                    // as tables ds for the customer and ds1 for the store.
                    string sqlDS = orbll.GetView_CustomReturnExecuteSql("tb_ErpCustomer",
"Cus_CustomerNumber = '" + SqlEscape(StrClientNumber) + "'", "", "Cus_Name,Cus_Telephone", -1, "");//语句集

                    sqlDS += ";" + orbll.GetView_CustomReturnExecuteSql("tb_ErpCompanyInfo",
        "Company_DividedShop = '" + SqlEscape(StrStoreNumber) + "'", "", "Company_Address", -1, "");//语句集

                    DataSet dsDS = orbll.GetView_Custom(sqlDS);//语句集
                    DataTable dtDS = dsDS.Tables["ds"];//第一个..
                    DataTable dtDS1 = dsDS.Tables["ds1"];//第二个..

                    dynamic dyData = new ExpandoObject();
                    // A missing customer or store row throws at Rows[0]. The catch below then
                    // skips the template message, while the text message above has already been
                    // attempted.
                    dyData.XXX = dtDS.Rows[0]["Cus_Name"].ToString().Trim();
                    dyData.XXXNO = StrClientNumber;
                    dyData.MemberNo = StrCardNumber;
                    dyData.BusinessAddress = dtDS1.Rows[0]["Company_Address"].ToString().Trim();
                    dyData.MobileNumber = dtDS.Rows[0]["Cus_Telephone"].ToString().Trim();
                    dyData.Time = SDateTime.Now;

                    smsTemplates.GenerateEventTemplateMessage(EnumPublic.MicroSendEvent.MemberOpenCardNotice, dyData);//发送微信............
                }
                catch { }

                #endregion
            });
            thr.Start();
        }

        /// <summary>
        /// 会员积分动态变动
        /// </summary>
        /// <param name="StrOrderClientNumber">订单客户编号</param>
        /// <param name="StrCardNumber">会员卡号</param>
        /// <param name="StrReferralsClientNumber">推荐会员客户编号</param>
        /// <param name="AvailablePoints">可用积分</param>
        /// <param name="GetReferralPoints">推荐会员获积分</param>
        /// <param name="StrContentText">兑换物品</param>
        /// <param name="StrStoreNumber">门店编号</param>
        public static void MemberPointsSendSMS(string StrOrderClientNumber, string StrCardNumber,
            string StrReferralsClientNumber, int AvailablePoints = 0, int GetReferralPoints = 0, string StrContentText = "", string StrStoreNumber = "")
        {
            // Up to five events are sent in order, each guarded on its own. Points change and card
            // consumption are always sent. Gains credits follows when StrContentText is non-empty,
            // the exchange event when the text contains 兑换物品, and the referral event when
            // GetReferralPoints is positive and the two customer numbers differ. All five share
            // one SMSParameters object.
            Thread thr = new Thread(delegate ()
            {
                SMSParameters message = new SMSParameters();
                message.CurrentSpendingMemberID = StrOrderClientNumber;
                message.AvailablePoints = AvailablePoints;
                message.ReferralsBonusPoints = GetReferralPoints;
                message.TEXT = StrContentText;
                message.Referrals = StrReferralsClientNumber;
                message.CardNumber = StrCardNumber;

                #region 会员积分变化
                try
                {
                    smsTemplates.GenerateEventSMS(EnumPublic.SmsSendEvent.MemberPointsChange,
                    message, string.IsNullOrEmpty(StrStoreNumber) ? "" : StrStoreNumber);//发送短信
                }
                catch { }
                #endregion

                #region 会员卡消费
                try
                {
                    smsTemplates.GenerateEventSMS(EnumPublic.SmsSendEvent.MemberCardConsumption,
                    message, string.IsNullOrEmpty(StrStoreNumber) ? "" : StrStoreNumber);//发送短信                      
                }
                catch { }
                #endregion

                #region 会员获得积分
                try
                {
                    if (!string.IsNullOrEmpty(StrContentText))
                    {
                        smsTemplates.GenerateEventSMS(EnumPublic.SmsSendEvent.MemberGainsCredits,
                            message, string.IsNullOrEmpty(StrStoreNumber) ? "" : StrStoreNumber);//发送短信
                    }
                }
                catch { }
                #endregion

                #region 兑换物品
                try
                {
                    if (!string.IsNullOrEmpty(StrContentText) && StrContentText.IndexOf("兑换物品") != -1)
                    {
                        smsTemplates.GenerateEventSMS(EnumPublic.SmsSendEvent.ExchangeArticlesAndSMS,
                        message, string.IsNullOrEmpty(StrStoreNumber) ? "" : StrStoreNumber);//发送短信
                    }
                }
                catch { }
                #endregion

                #region 朋友推荐
                try
                {
                    // From the stored-value payment path, the main order customer and the card
                    // owner arrive here, so this event fires when those two differ.
                    if (GetReferralPoints > 0 && StrOrderClientNumber != StrReferralsClientNumber)
                    {
                        smsTemplates.GenerateEventSMS(EnumPublic.SmsSendEvent.IReferrals,
                        message, string.IsNullOrEmpty(StrStoreNumber) ? "" : StrStoreNumber);//发送短信
                    }
                }
                catch { }
                #endregion
            });
            thr.Start();
        }

        /// <summary>
        /// 会员注销
        /// </summary>
        /// <param name="StrClientNumber"></param>
        /// <param name="StrCardNumber"></param>        
        /// <param name="StrStoreNumber"></param>
        public static void MemberLogout(string StrClientNumber, string StrCardNumber, string StrStoreNumber = "")
        {
            // Sends only the cancellation event, with empty text, on its own thread.
            Thread thr = new Thread(delegate ()
            {
                SMSParameters message = new SMSParameters();
                message.CurrentSpendingMemberID = StrClientNumber;
                message.CardNumber = StrCardNumber;
                message.TEXT = "";

                #region 会员卡取消成功
                try
                {
                    smsTemplates.GenerateEventSMS(EnumPublic.SmsSendEvent.MemberCardCanceledSucceeded,
                    message, string.IsNullOrEmpty(StrStoreNumber) ? "" : StrStoreNumber);//发送短信
                }
                catch { }
                #endregion
            });
            thr.Start();
        }

        /// <summary>
        /// 更改付款密码..............
        /// </summary>
        /// <param name="StrClientNumber"></param>
        /// <param name="StrCardNumber"></param>
        /// <param name="StrNewPassword"></param>
        /// <param name="StrStoreNumber"></param>
        public static void MemberUpdatePaymentPassword(string StrClientNumber, string StrCardNumber, string StrNewPassword,
            string StrStoreNumber = "")
        {
            Thread thr = new Thread(delegate ()
            {
                SMSParameters message = new SMSParameters();
                message.CurrentSpendingMemberID = StrClientNumber;
                message.CardNumber = StrCardNumber;
                // The new password travels in the NPWD field of the message parameters.
                message.NPWD = StrNewPassword;
                message.TEXT = "";

                #region 更改支付密码
                try
                {
                    smsTemplates.GenerateEventSMS(EnumPublic.SmsSendEvent.ChangePaymentPassword,
                    message, string.IsNullOrEmpty(StrStoreNumber) ? "" : StrStoreNumber);//发送短信
                }
                catch { }
                #endregion
            });
            thr.Start();
        }

        /// <summary>
        /// 服务卡使用
        /// </summary>
        /// <param name="StrClientNumber"></param>
        /// <param name="StrCardNumber"></param>
        /// <param name="StrContentText"></param>
        /// <param name="StrStoreNumber"></param>
        public static void MemberServiceCardUse(string StrClientNumber, string StrCardNumber,
            string StrContentText, string StrStoreNumber = "")
        {
            Thread thr = new Thread(delegate ()
            {
                SMSParameters message = new SMSParameters();
                message.CurrentSpendingMemberID = StrClientNumber;
                message.CardNumber = StrCardNumber;
                // StrContentText becomes the message text unchanged.
                message.TEXT = StrContentText;

                #region 服务卡使用
                try
                {
                    smsTemplates.GenerateEventSMS(EnumPublic.SmsSendEvent.ServiceCardUse,
                    message, string.IsNullOrEmpty(StrStoreNumber) ? "" : StrStoreNumber);//发送短信
                }
                catch { }
                #endregion
            });
            thr.Start();
        }

        /// <summary>
        /// 会员储值消费发送短信.......
        /// </summary>
        /// <param name="StrClientNumber">客户编号</param>
        /// <param name="StrCardNumber">会卡编号</param>
        /// <param name="decUseAmount">动用金额</param>
        /// <param name="decSurplusAmount">当前余额</param>
        /// <param name="EnumSend">发送类型</param>
        /// <param name="StrStoreNumber">门店编号</param>
        /// <param name="IntPoints">消费积分数</param>
        /// <param name="StrSource">消费来源</param>
        public static void MemberConsumeSendSMS(string StrClientNumber, string StrCardNumber,
            decimal decUseAmount, decimal decSurplusAmount, EnumPublic.SmsSendEvent EnumSend,
            string StrStoreNumber, int IntPoints = 0, string StrSource = "")
        {
            // The customer and store lookup and each send are guarded separately.
            Thread thr = new Thread(delegate ()
            {
                #region 数据源处理...

                // Both tables stay null if the lookup fails. The template blocks then throw on
                // Rows[0] inside their own try and are skipped, while the text message still goes
                // out.
                DataTable dtDS = null;
                DataTable dtDS1 = null;
                try
                {
                string sqlDS = orbll.GetView_CustomReturnExecuteSql("tb_ErpCustomer",
"Cus_CustomerNumber = '" + SqlEscape(StrClientNumber) + "'", "", "Cus_Name,Cus_Telephone", -1, "");//语句集

                sqlDS += ";" + orbll.GetView_CustomReturnExecuteSql("tb_ErpCompanyInfo",
    "Company_DividedShop = '" + SqlEscape(StrStoreNumber) + "'", "", "Company_Address", -1, "");//语句集

                DataSet dsDS = orbll.GetView_Custom(sqlDS);//语句集
                dtDS = dsDS.Tables["ds"];//第一个..
                dtDS1 = dsDS.Tables["ds1"];//第二个..
                }
                catch { }

                #endregion

                SMSParameters message = new SMSParameters();
                message.CurrentSpendingMemberID = StrClientNumber;
                message.CardNumber = StrCardNumber;
                message.AvailableBalance = decSurplusAmount;

                // Only MemberConsumptio and MemberRecharge are handled; any other event value
                // sends nothing at all.
                if (EnumSend == EnumPublic.SmsSendEvent.MemberConsumptio)
                {
                    message.CurrentSpendingAmount = decUseAmount;
                    #region 会员消费
                    try
                    {
                        smsTemplates.GenerateEventSMS(EnumPublic.SmsSendEvent.MemberConsumptio,
                            message, string.IsNullOrEmpty(StrStoreNumber) ? "" : StrStoreNumber);//发送短信
                    }
                    catch { }
                    #endregion

                    #region 同步微信端消息模板

                    try
                    {
                        dynamic dyData = new ExpandoObject();
                        dyData.XXX = dtDS.Rows[0]["Cus_Name"].ToString().Trim();
                        dyData.XXXNO = StrClientNumber;
                        dyData.MemberNo = StrCardNumber;
                        // n2 gives two decimals with the current culture's separators, for example
                        // 1234.5 becomes 1,234.50 under an English culture, and then 元 is
                        // appended.
                        dyData.ConsumptionAmount = decUseAmount.ToString("n2") + "元";
                        dyData.Time = SDateTime.Now;
                        dyData.PointsIncrease = IntPoints;
                        dyData.ConsumptionType = StrSource;
                        dyData.ConsumptionStore = dtDS1.Rows[0]["Company_Address"].ToString().Trim();

                        smsTemplates.GenerateEventTemplateMessage(EnumPublic.MicroSendEvent.MemberConsumption, dyData, string.IsNullOrEmpty(StrStoreNumber) ? "" : StrStoreNumber);//发送微信............
                    }
                    catch { }

                    #endregion
                }
                else if (EnumSend == EnumPublic.SmsSendEvent.MemberRecharge)
                {
                    // For a recharge, the amount goes into CurrentRecharge instead of
                    // CurrentSpendingAmount; AvailableBalance carries the balance in both cases.
                    message.CurrentRecharge = decUseAmount;
                    #region 会员储值
                    try
                    {
                        smsTemplates.GenerateEventSMS(EnumPublic.SmsSendEvent.MemberRecharge,
                                message, string.IsNullOrEmpty(StrStoreNumber) ? "" : StrStoreNumber);//发送短信
                    }
                    catch { }
                    #endregion

                    #region  同步微信端消息模板

                    try
                    {
                        dynamic dyData = new ExpandoObject();
                        dyData.XXX = dtDS.Rows[0]["Cus_Name"].ToString().Trim();
                        dyData.XXXNO = StrClientNumber;
                        dyData.MemberNo = StrCardNumber;
                        dyData.ConsumptionAmount = decUseAmount.ToString("n2") + "元";
                        dyData.ConsumptionStatus = "成功";
                        dyData.Time = SDateTime.Now;

                        smsTemplates.GenerateEventTemplateMessage(EnumPublic.MicroSendEvent.MemberStoreMoneyNotice, dyData, string.IsNullOrEmpty(StrStoreNumber) ? "" : StrStoreNumber);//发送微信............
                    }
                    catch { }
                    #endregion
                }
            });
            thr.Start();
        }

        #endregion

        #region 会员升级条件及公式................

        /// <summary>
        ///  获取会员卡取升级的卡级 
        /// </summary>
        /// <param name="MemberNumber">会员卡编号</param>
        /// <param name="ConsumePoints">消费所需积分</param>
        /// <param name="RechargeAmount">储值所需金额</param>
        /// <param name="PhotographerUpgradeAmount">摄影师升级金额是否达到</param>
        /// <returns></returns>
        public static string GetMemberUpgradeData(string MemberNumber,
           int ConsumePoints = 0, decimal RechargeAmount = 0, decimal PhotographerUpgradeAmount = 0)
        {
            // Loads every grade row and keys the table by Mcgs_GradeName, so the card's current
            // grade can be found from Mc_CardType. Duplicate grade names would make setting this
            // key throw.
            DataTable dt = mcbll.GetView_Custom("tb_ErpMemberCardGradeSet", "", "", "*").Tables[0];
            dt.PrimaryKey = new DataColumn[] { dt.Columns["Mcgs_GradeName"] };

            // MemberUpgradeScheme lists the enabled upgrade options separated by |, for example
            // CumulativePoints|MaximumAmount. Unknown entries are ignored, and an empty value
            // yields no upgrade.
            Model_ErpSystemConfigure modelUS = sgbll.GetModel("Sconfig_Code", "MemberUpgradeScheme");//升级方案.......
            Model_ErpMemberCard modelMc = mcbll.GetModel("Mc_Number", MemberNumber);//会员卡信息.....

            DataRow dtMC = null;
            DataRow[] dtRow = null;
            DataRow[] dtAdvanceRow = null;
            bool blnAdvanceCand = false;

            decimal decRechargeAmount = RechargeAmount;

            // For an existing card, dtMC is its current grade row, null when Mc_CardType such as 无
            // is not a grade name. RechargeAmount gains the current balance Mc_Money, and
            // decRechargeAmount gains Mc_TotalMoney. Without a card both stay as passed and dtMC
            // stays null.
            if (modelMc.ID > 0)
            {
                dtMC = dt.Rows.Find(modelMc.Mc_CardType);//会员卡卡级..

                //循环判断用的.......
                RechargeAmount += modelMc.Mc_Money;
                decRechargeAmount += modelMc.Mc_TotalMoney;//年累积充值
            }

            string[] strTypeUS = modelUS.Sconfig_Value.Trim().Split('|');//升级选项...
            // Each option picks the highest grade whose threshold in its own column is at or below
            // the measured value and above zero. It qualifies if that threshold beats the current
            // grade's value in the same column, or if there is no current grade. dtAdvanceRow
            // keeps the rows of the latest qualifying option.
            for (int i = 0; i < strTypeUS.Length; i++)
            {
                bool blnPrevAdvance = blnAdvanceCand;
                blnAdvanceCand = false;
                switch (strTypeUS[i].Trim())//升级选项
                {
                    case "MaximumAmount"://最高充值额度
                        if (decRechargeAmount > 0)
                        {
                            // MaximumAmount measures the passed RechargeAmount plus Mc_TotalMoney
                            // against Mcgs_AmountStart.
                            dtRow = dt.Select("Mcgs_AmountStart <= " + decRechargeAmount + " and Mcgs_AmountStart > 0", "Mcgs_AmountStart DESC");
                            if (dtRow.Length > 0)
                            {
                                if (dtMC != null)
                                {
                                    if (Convert.ToDecimal(dtRow[0]["Mcgs_AmountStart"]) > Convert.ToDecimal(dtMC["Mcgs_AmountStart"]))
                                    {
                                        blnAdvanceCand = true;
                                    }
                                }
                                else
                                {
                                    blnAdvanceCand = true;
                                }
                            }
                        }
                        break;
                    case "CumulativeAmount"://累计充值额度
                        if (RechargeAmount > 0)
                        {
                            // CumulativeAmount measures the passed amount plus the current balance
                            // against the same Mcgs_AmountStart column.
                            dtRow = dt.Select("Mcgs_AmountStart <= " + RechargeAmount + " and Mcgs_AmountStart > 0", "Mcgs_AmountStart DESC");
                            if (dtRow.Length > 0)
                            {
                                if (dtMC != null)
                                {
                                    if (Convert.ToDecimal(dtRow[0]["Mcgs_AmountStart"]) > Convert.ToDecimal(dtMC["Mcgs_AmountStart"]))
                                    {
                                        blnAdvanceCand = true;
                                    }
                                }
                                else
                                {
                                    blnAdvanceCand = true;
                                }
                            }
                        }
                        break;
                    case "CumulativePoints"://累计积分额度
                        // Example: 300 stored available points plus 50 from this order gives 350.
                        // With grades at 200 and 300 points and a current grade at 200, the 300
                        // grade qualifies.
                        int ConsumeP = ConsumePoints;//这次针对订单所获取的积分
                        Model_ErpMemberCardPoints modelpoints = mcpsbll.GetModel("Mcps_Number", MemberNumber);//查询积分额
                        if (modelpoints.ID > 0)
                        {
                            ConsumeP += modelpoints.Mcps_AvailablePoints;
                        }
                        if (ConsumeP > 0)
                        {
                            dtRow = dt.Select("Mcgs_PointsStart <= " + ConsumeP + " and Mcgs_PointsStart > 0", "Mcgs_PointsStart DESC");
                            if (dtRow.Length > 0)
                            {
                                if (dtMC != null)
                                {
                                    if (Convert.ToInt32(dtRow[0]["Mcgs_PointsStart"]) > Convert.ToInt32(dtMC["Mcgs_PointsStart"]))
                                    {
                                        blnAdvanceCand = true;
                                    }
                                }
                                else
                                {
                                    blnAdvanceCand = true;
                                }
                            }
                        }
                        break;
                    case "PhotographerUpgrade"://摄影师升级额度
                        if (PhotographerUpgradeAmount > 0)
                        {
                            // PhotographerUpgradeAmount is only compared as passed; the card's own
                            // amounts play no part in this option.
                            dtRow = dt.Select("Mcgs_OpenCardAoumnt <= " + PhotographerUpgradeAmount + " and Mcgs_OpenCardAoumnt > 0 ", "Mcgs_OpenCardAoumnt DESC");
                            if (dtRow.Length > 0)
                            {
                                if (dtMC != null)
                                {
                                    // A current grade with an empty Mcgs_OpenCardAoumnt counts as
                                    // lower than any candidate.
                                    if (string.IsNullOrEmpty(dtMC["Mcgs_OpenCardAoumnt"].ToString()) || Convert.ToDecimal(dtRow[0]["Mcgs_OpenCardAoumnt"]) > Convert.ToDecimal(dtMC["Mcgs_OpenCardAoumnt"]))
                                    {
                                        blnAdvanceCand = true;
                                    }
                                }
                                else
                                {
                                    blnAdvanceCand = true;
                                }
                            }
                        }
                        break;
                    default:
                        break;
                }
                if (blnAdvanceCand)
                {
                    dtAdvanceRow = dtRow;
                }
                // Carrying the earlier result forward keeps blnAdvanceCand true once any option
                // has qualified, while the reset at the loop top judges each option alone.
                // Example: if CumulativePoints qualifies for a 300-point grade and a later
                // MaximumAmount also qualifies, the later option's grade is returned even if it
                // ranks lower.
                blnAdvanceCand = blnAdvanceCand || blnPrevAdvance;
            }

            string strReturnMC = "";
            if (blnAdvanceCand)
            {
                // The name comes from the most recent option that qualified, taken from its
                // highest threshold row.
                if (dtAdvanceRow != null && dtAdvanceRow.Length > 0)
                {
                    strReturnMC = dtAdvanceRow[0]["Mcgs_GradeName"].ToString().Trim();
                }
            }

            // An empty string means no upgrade; callers then keep the existing grade, or use 无 for
            // a new card.
            return strReturnMC;
        }
        #endregion
    }
}
