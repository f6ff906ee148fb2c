/*
 * Turns an SMS-sending event into database commands that record outgoing messages. The public
 * GetGenerateEventSMS picks templates by event, shop and a category derived from the order type,
 * and hands each template to GetSMSContentList. That method finds recipients by event kind: order
 * customer group, single member, referrer, hospital client, parents, caller or birthday contact.
 * It then fills placeholder tokens and chooses a send time. Each resulting content object is
 * turned into record commands through smsRecordDal, and the collected CommandInfo list goes back
 * to the caller. ApplySexAppellation, GetXMinuteSmsContent, GetCustomerMemorialDaySmsContent and
 * ConvertSendEventValueToInt32 hold the shared greeting, delay and time rules.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using OBLERIX.Model;
using OBLERIX.Helper;
using OBLERIX.DAL;
using OBLERIX.WinAPI;

namespace OBLERIX.BLL
{
    /// <summary>
    ///业务逻辑类BLL_SMSTemplates 的摘要说明。
    /// </summary>
    public partial class BLL_SMSTemplates : BaseBLL.BaseBLL_SMSTemplates
    {
        #region 方法

        #region 事件生成短信
        /// <summary>
        /// 根据事件关联的订单类型获取短信类别
        /// </summary>
        /// <param name="sEvent"></param>
        /// <param name="sMSParameters"></param>
        /// <returns></returns>
        private EnumPublic.SmsCategory GetSmsCategory(EnumPublic.SmsSendEvent sEvent, SMSParameters sMSParameters)
        {
            // Starts at the enum's zero value and is returned unchanged when the event value is
            // 800 or more, when the trimmed order number is empty, or when no branch below assigns
            // it.
            EnumPublic.SmsCategory sC = default(EnumPublic.SmsCategory);
            if ((int)sEvent < 800)
            {
                // A whitespace-only order number counts as empty, so orbll.GetOrderType is never
                // called with it.
                if (sMSParameters.OrderNumber.Trim().Length > 0)
                {
                    switch (orbll.GetOrderType(sMSParameters.OrderNumber.Trim()))
                    {
                        case EnumPublic.OrderType.摄影单:
                            sC = EnumPublic.SmsCategory.订单短信;
                            break;
                        case EnumPublic.OrderType.设计制作单:
                            sC = EnumPublic.SmsCategory.设计制作短信;
                            break;
                        case EnumPublic.OrderType.外卖单:
                            sC = EnumPublic.SmsCategory.外卖短信;
                            break;
                        case EnumPublic.OrderType.送货单:
                            sC = EnumPublic.SmsCategory.送货单短信;
                            break;

                        // Any order type not listed above falls back to the general category.
                        default:
                            sC = EnumPublic.SmsCategory.通用短信;
                            break;
                    }
                }
            }
            return sC;
        }
        /// <summary>
        /// 获取要自动生成的短信命令集合
        /// </summary>
        /// <param name="sEvent">当前触发短信发送的动作事件</param>
        /// <param name="sMSParameters">事件带过来的订单的相关参数</param>
        /// <returns></returns>
        public List<CommandInfo> GetGenerateEventSMS(EnumPublic.SmsSendEvent sEvent, SMSParameters sMSParameters, string shopID)
        {
            List<CommandInfo> lisCommandInfo = new List<CommandInfo>();
            // The 完成发短信 event produces no commands at all; every other event goes through template
            // lookup.
            switch (sEvent)
            {
                case EnumPublic.SmsSendEvent.完成发短信:
                    break;
                default:
                    {
                        //根据事件类型获取所有的短信模板
                        List<Model_SMSTemplates> lTem = GetTemplatesModelList(sEvent, GetSmsCategory(sEvent, sMSParameters), shopID);
                        // GetTemplatesModelList filters by event, the category from GetSmsCategory
                        // and shopID. Each template may yield several messages, for example one
                        // per customer group member, and their commands are appended in template
                        // order.
                        foreach (Model_SMSTemplates m in lTem)
                        {
                            //处理一个短信模板生成的短信
                            List<CommandInfo> lCom = GetGenerateEventSMS(m, sMSParameters, shopID);
                            if (lCom.Count > 0)
                            {
                                lisCommandInfo.AddRange(lCom);
                            }
                        }
                    }
                    break;
            }
            // An event with no templates, or with templates whose recipients all fail their
            // checks, returns an empty list.
            return lisCommandInfo;
        }
        /// <summary>
        /// Expands one template into commands. GetSMSContentList decides recipients, text and send
        /// times. Each content object is passed with the template, the shop and a fixed sender
        /// label to smsRecordDal.GetAddSmsRecordCommandInfo, and the commands are concatenated in
        /// recipient order.
        /// </summary>
        List<CommandInfo> GetGenerateEventSMS(Model_SMSTemplates tModel, SMSParameters sMSParameters, string shopID)
        {
            List<CommandInfo> lisCommandInfo = new List<CommandInfo>();
            List<SendSMSContentObj> lSMSContent = GetSMSContentList(tModel, sMSParameters);
            foreach (SendSMSContentObj o in lSMSContent)
            {
                List<CommandInfo> lCom = smsRecordDal.GetAddSmsRecordCommandInfo(o.PhoneNumbers, o.SmsContent, o.SendDateTime, tModel, shopID, "系统自动发送");
                if (lCom.Count > 0)
                {
                    lisCommandInfo.AddRange(lCom);
                }
            }
            return lisCommandInfo;
        }
        #region 获取发送内容
        /// <summary>
        /// Builds the messages for one template, dispatching on the template's own ST_SendEvent
        /// value. Returns an empty list when the event is not handled, when every recipient fails
        /// its checks, or when an exception is caught before anything is added.
        /// </summary>
        private List<SendSMSContentObj> GetSMSContentList(Model_SMSTemplates tModel, SMSParameters sMSParameters)
        {
            List<SendSMSContentObj> lSMSContent = new List<SendSMSContentObj>();
            // This default object holds the raw template text and the current time. Only the
            // call-reminder and birthday cases use it; the other cases replace m with an object
            // built by a helper.
            SendSMSContentObj m = new SendSMSContentObj();
            m.SmsContent = tModel.ST_SMSContent;
            EnumPublic.SmsSendEvent sEvent = (EnumPublic.SmsSendEvent)tModel.ST_SendEvent;
            m.SendDateTime = SDateTime.Now;
            switch (sEvent)
            {
                #region 定时发送
                // Order-timed message: every member of the customer group tied to the order gets
                // one message with the order number, series name, series price and current time
                // filled in.
                case EnumPublic.SmsSendEvent.订单X分钟发送:
                    // Any exception in this block is caught and ignored. Messages already added
                    // for earlier members stay in the list, and later members are not processed.
                    try
                    {
                        Model_ErpOrder moberp = orbll.GetModel(sMSParameters.OrderNumber);
                        // Returns at once when the order is not found (ID not positive), so no
                        // group lookup is attempted.
                        if (moberp.ID <= 0)
                        {
                            return lSMSContent;
                        }
                        Model_ErpCustomerGroup groupMember = bllCGroup.GetModel("GP_OrderNumber", moberp.Ord_Number);
                        if (groupMember.ID > 0)
                        {
                            // Group members are fetched with a filter string; single quotes in the
                            // group ID are doubled before it is placed inside the quoted literal.
                            List<Model_ErpCustomerGroupMembers> lists = bllGmember.GetModelList("GM_CustomerGroupID='" + (groupMember.GP_CustomerGroupID + "").Replace("'", "''") + "'");
                            foreach (Model_ErpCustomerGroupMembers item in lists)
                            {
                                Model_ErpCustomerGroupMembers items = item;
                                Model_ErpCustomer model = (Model_ErpCustomer)cuBll.GetModelObject("Cus_CustomerNumber", items.GM_CustomerID);
                                // Members with no customer record, or with a telephone shorter
                                // than 11 characters, are skipped, and the loop moves on to the
                                // next member.
                                if (model != null && model.ID > 0 && model.Cus_Telephone.Length >= 11)
                                {
                                    m = new SendSMSContentObj();
                                    m.SendDateTime = SDateTime.Now;
                                    // GetXMinuteSmsContent returns a fresh object with greeting,
                                    // name, delay and phone, which replaces the one just created.
                                    m = GetXMinuteSmsContent(model, tModel);
                                    // Each token is replaced in both upper and lower case because
                                    // ApplySexAppellation lowers the name token. XXM gets the
                                    // price in "n2" format, so 1234.5 becomes 1,234.50 under a
                                    // comma-grouping culture. XXT drops " 00:00", so a time of
                                    // exactly midnight shows only the date.
                                    m.SmsContent = m.SmsContent.Replace("XXZ", moberp.Ord_Number).Replace("XXZ".ToLower(), moberp.Ord_Number).Replace("XXN", moberp.Ord_SeriesName).Replace("XXN".ToLower(), moberp.Ord_SeriesName)
                                   .Replace("XXM", moberp.Ord_SeriesPrice.ToString("n2")).Replace("XXM".ToLower(), moberp.Ord_SeriesPrice.ToString("n2"))
                                   .Replace("XXT", SDateTime.Now.ToString("yyyy-MM-dd HH:mm").Replace(" 00:00", ""))
                                .Replace("XXT".ToLower(), SDateTime.Now.ToString("yyyy-MM-dd HH:mm").Replace(" 00:00", ""));
                                    lSMSContent.Add(m);
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                    break;
                // Appointment, selection, viewing and pickup timers share one path: the customer
                // group is found directly by the order number in the parameters, without loading
                // the order.
                case EnumPublic.SmsSendEvent.预约开始前X分钟发送:
                case EnumPublic.SmsSendEvent.预约完成X分钟发送:
                case EnumPublic.SmsSendEvent.预约开始独立发送:
                case EnumPublic.SmsSendEvent.订单完成后X分钟反送:
                case EnumPublic.SmsSendEvent.选片前X分钟发送:
                case EnumPublic.SmsSendEvent.选片完成X分钟发送:
                case EnumPublic.SmsSendEvent.看样前X分钟发送:
                case EnumPublic.SmsSendEvent.看样完成X分钟发送:
                case EnumPublic.SmsSendEvent.取件前X分钟发送:
                case EnumPublic.SmsSendEvent.取件完成X分钟发送:
                    try
                    {
                        Model_ErpCustomerGroup groupMember = bllCGroup.GetModel("GP_OrderNumber", sMSParameters.OrderNumber);
                        if (groupMember.ID > 0)
                        {
                            List<Model_ErpCustomerGroupMembers> lists = bllGmember.GetModelList("GM_CustomerGroupID='" + (groupMember.GP_CustomerGroupID + "").Replace("'", "''") + "'");
                            foreach (Model_ErpCustomerGroupMembers item in lists)
                            {
                                Model_ErpCustomerGroupMembers items = item;
                                // Same recipient filter as the order-timed case: a missing
                                // customer or a telephone under 11 characters skips that member.
                                Model_ErpCustomer model = (Model_ErpCustomer)cuBll.GetModelObject("Cus_CustomerNumber", items.GM_CustomerID);
                                if (model != null && model.ID > 0 && model.Cus_Telephone.Length >= 11)
                                {
                                    m = new SendSMSContentObj();
                                    m.SendDateTime = SDateTime.Now;
                                    m = GetXMinuteSmsContent(model, tModel);
                                    // XXZ takes the order number exactly as passed in, untrimmed.
                                    m.SmsContent = m.SmsContent.Replace("XXZ", sMSParameters.OrderNumber).Replace("XXZ".ToLower(), sMSParameters.OrderNumber);
                                    // XXT is filled only when the appointment time is later than
                                    // CustomPublicMethod.GetNullDateTime(); otherwise the token
                                    // stays in the text as written.
                                    if (sMSParameters.AppointmentPhotographingTime > CustomPublicMethod.GetNullDateTime())
                                    {
                                        m.SmsContent = m.SmsContent
                                        .Replace("XXT", sMSParameters.AppointmentPhotographingTime.ToString("yyyy-MM-dd HH:mm").Replace(" 00:00", ""))
                                        .Replace("XXT".ToLower(), sMSParameters.AppointmentPhotographingTime.ToString("yyyy-MM-dd HH:mm").Replace(" 00:00", ""));
                                    }
                                    lSMSContent.Add(m);
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                    break;
                // Memorial-day events look up one customer by CurrentMemorialDayPersonID and use
                // GetCustomerMemorialDaySmsContent. The send time is therefore clamped to 08:00
                // today, and the template's minute value is not applied.
                case EnumPublic.SmsSendEvent.下次回访X分钟后发送:
                case EnumPublic.SmsSendEvent.周年X分钟后发送:
                case EnumPublic.SmsSendEvent.生日X分钟后发送:
                case EnumPublic.SmsSendEvent.回访X分钟后发送_固定点:
                    try
                    {
                        Model_ErpCustomer model = (Model_ErpCustomer)cuBll.GetModelObject("Cus_CustomerNumber", sMSParameters.CurrentMemorialDayPersonID);
                        if (model != null && model.ID > 0 && model.Cus_Telephone.Length >= 11)
                        {
                            m = GetCustomerMemorialDaySmsContent(model, tModel);
                            lSMSContent.Add(m);
                        }
                    }
                    catch
                    {
                    }
                    break;
                // Same single-customer path as above, plus the named person's name for XXVN and
                // the birthday date string for XXSR.
                case EnumPublic.SmsSendEvent.宝贝生日X分钟后发送:
                case EnumPublic.SmsSendEvent.宝贝回访X分钟后发送:
                    try
                    {
                        Model_ErpCustomer model = (Model_ErpCustomer)cuBll.GetModelObject("Cus_CustomerNumber", sMSParameters.CurrentMemorialDayPersonID);
                        if (model != null && model.ID > 0 && model.Cus_Telephone.Length >= 11)
                        {
                            m = GetCustomerMemorialDaySmsContent(model, tModel);
                            m.SmsContent = m.SmsContent.Replace("XXVN", sMSParameters.BirthdayPeopleName).Replace("XXVN".ToLower(), sMSParameters.BirthdayPeopleName)
                                .Replace("XXSR", sMSParameters.BirthdayPeoplebirthdayDate).Replace("XXSR".ToLower(), sMSParameters.BirthdayPeoplebirthdayDate);
                            lSMSContent.Add(m);
                        }
                    }
                    catch
                    {
                    }
                    break;
                // Card opening: the recipient is CurrentSpendingMemberID, XXN becomes the card
                // number and XXT becomes today's date without a time.
                case EnumPublic.SmsSendEvent.会员开卡发送:
                    try
                    {
                        Model_ErpCustomer model = (Model_ErpCustomer)cuBll.GetModelObject("Cus_CustomerNumber", sMSParameters.CurrentSpendingMemberID);
                        if (model != null && model.ID > 0 && model.Cus_Telephone.Length >= 11)
                        {
                            m = GetXMinuteSmsContent(model, tModel);
                            m.SmsContent = m.SmsContent.Replace("XXN", sMSParameters.CardNumber).Replace("XXN".ToLower(), sMSParameters.CardNumber)
                                .Replace("XXT", SDateTime.Now.ToString("yyyy-MM-dd"))
                                .Replace("XXT".ToLower(), SDateTime.Now.ToString("yyyy-MM-dd"));
                            lSMSContent.Add(m);
                        }
                    }
                    catch
                    {
                    }
                    break;
                // These events also fill TEXT and NPWD from the parameters and stamp XXT with the
                // current date and minute. Replacements run in order on the growing text, so a
                // value inserted earlier that contains a later token is replaced as well.
                case EnumPublic.SmsSendEvent.订单完成后发送给宝贝父母:
                case EnumPublic.SmsSendEvent.宝贝回访:
                case EnumPublic.SmsSendEvent.延期又有人预约时发送:
                case EnumPublic.SmsSendEvent.会员密码重置发送:
                case EnumPublic.SmsSendEvent.会员卡挂失发送:
                case EnumPublic.SmsSendEvent.会员卡补办发送:
                    try
                    {
                        Model_ErpCustomer model = (Model_ErpCustomer)cuBll.GetModelObject("Cus_CustomerNumber", sMSParameters.CurrentSpendingMemberID);
                        if (model != null && model.ID > 0 && model.Cus_Telephone.Length >= 11)
                        {

                            m = GetXMinuteSmsContent(model, tModel);
                            m.SmsContent = m.SmsContent.Replace("XXN", sMSParameters.CardNumber).Replace("XXN".ToLower(), sMSParameters.CardNumber)
                                .Replace("TEXT", sMSParameters.TEXT).Replace("TEXT".ToLower(), sMSParameters.TEXT)
                                .Replace("NPWD", sMSParameters.NPWD).Replace("NPWD".ToLower(), sMSParameters.NPWD)
                                .Replace("XXT", SDateTime.Now.ToString("yyyy-MM-dd HH:mm"))
                                .Replace("XXT".ToLower(), SDateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                            lSMSContent.Add(m);
                        }
                    }
                    catch
                    {
                    }
                    break;
                // Overdue-delivery reminders use the caller-supplied XXT date instead of the
                // current time, formatted as date only.
                case EnumPublic.SmsSendEvent.订单逾期三日不安装送货后发送短信:
                case EnumPublic.SmsSendEvent.订单逾期五天送货员未送货_提醒媳妇时发送:
                case EnumPublic.SmsSendEvent.订单逾期十天送货员未送货_提醒媳妇时发送:
                case EnumPublic.SmsSendEvent.订单逾期十天送货员未送货_提醒送货员时发送:
                case EnumPublic.SmsSendEvent.订单逾期周一送货员未按预约时间送货_提醒媳妇时:
                case EnumPublic.SmsSendEvent.订单逾期周二送货员未按预约时间送货_提醒媳妇时:
                case EnumPublic.SmsSendEvent.订单逾期周三送货员未按预约时间送货_提醒媳妇时:
                    try
                    {
                        Model_ErpCustomer model = (Model_ErpCustomer)cuBll.GetModelObject("Cus_CustomerNumber", sMSParameters.CurrentSpendingMemberID);
                        if (model != null && model.ID > 0 && model.Cus_Telephone.Length >= 11)
                        {
                            m = GetXMinuteSmsContent(model, tModel);
                            m.SmsContent = m.SmsContent.Replace("XXN", sMSParameters.CardNumber).Replace("XXN".ToLower(), sMSParameters.CardNumber)
                                .Replace("TEXT", sMSParameters.TEXT).Replace("TEXT".ToLower(), sMSParameters.TEXT)
                                .Replace("XXT", sMSParameters.XXT.ToString("yyyy-MM-dd")).Replace("XXT".ToLower(), sMSParameters.XXT.ToString("yyyy-MM-dd"));
                            lSMSContent.Add(m);
                        }
                    }
                    catch
                    {
                    }
                    break;
                // XXQM, XXCM and XXM receive the spending, recharge and balance amounts as
                // two-decimal numbers; for example, a balance of 50 renders as 50.00.
                case EnumPublic.SmsSendEvent.订单完成后未当日取货发送短信:
                case EnumPublic.SmsSendEvent.结账通知发送:
                    try
                    {
                        Model_ErpCustomer model = (Model_ErpCustomer)cuBll.GetModelObject("Cus_CustomerNumber", sMSParameters.CurrentSpendingMemberID);
                        if (model != null && model.ID > 0 && model.Cus_Telephone.Length >= 11)
                        {
                            m = GetXMinuteSmsContent(model, tModel);
                            m.SmsContent = m.SmsContent.Replace("XXN", sMSParameters.CardNumber).Replace("XXN".ToLower(), sMSParameters.CardNumber)
                                .Replace("XXQM", sMSParameters.CurrentSpendingAmount.ToString("n2")).Replace("XXQM".ToLower(), sMSParameters.CurrentSpendingAmount.ToString("n2"))
                                .Replace("XXCM", sMSParameters.CurrentRecharge.ToString("n2")).Replace("XXCM".ToLower(), sMSParameters.CurrentRecharge.ToString("n2"))
                                .Replace("XXM", sMSParameters.AvailableBalance.ToString("n2")).Replace("XXM".ToLower(), sMSParameters.AvailableBalance.ToString("n2"))
                                .Replace("TEXT", sMSParameters.TEXT).Replace("TEXT".ToLower(), sMSParameters.TEXT)
                                .Replace("XXT", SDateTime.Now.ToString("yyyy-MM-dd"))
                                .Replace("XXT".ToLower(), SDateTime.Now.ToString("yyyy-MM-dd"));
                            lSMSContent.Add(m);
                        }
                    }
                    catch
                    {
                    }
                    break;
                case EnumPublic.SmsSendEvent.会员积分达到X时发送:
                case EnumPublic.SmsSendEvent.积分增减发送:
                    try
                    {
                        Model_ErpCustomer model = (Model_ErpCustomer)cuBll.GetModelObject("Cus_CustomerNumber", sMSParameters.CurrentSpendingMemberID);
                        if (model != null && model.ID > 0 && model.Cus_Telephone.Length >= 11)
                        {
                            // The threshold comes from the template's event value. Because &&
                            // binds tighter than ||, each comparison applies only to its own
                            // event. With a value of 1000, the points-reached event sends above
                            // 800 points and the points-change event sends above 1000.
                            int d = ConvertSendEventValueToInt32(tModel.ST_SendEventValue);
                            if (sMSParameters.AvailablePoints > d * 0.8 && sEvent == EnumPublic.SmsSendEvent.会员积分达到X时发送
                                || sMSParameters.AvailablePoints > d && sEvent == EnumPublic.SmsSendEvent.积分增减发送)
                            {
                                m = GetXMinuteSmsContent(model, tModel);
                                m.SmsContent = m.SmsContent.Replace("XXF", sMSParameters.AvailablePoints.ToString()).Replace("XXF".ToLower(), sMSParameters.AvailablePoints.ToString());
                                // Resets the send time to now, discarding the minute offset that
                                // GetXMinuteSmsContent added.
                                m.SendDateTime = SDateTime.Now;
                                lSMSContent.Add(m);
                            }
                        }
                    }
                    catch
                    {
                    }
                    break;
                // Referral bonus: the message goes to the referrer, while XXC names the newly
                // referred member and XXF carries the bonus points.
                case EnumPublic.SmsSendEvent.推荐会员给推荐人发送红包:
                    try
                    {
                        Model_ErpCustomer model = (Model_ErpCustomer)cuBll.GetModelObject("Cus_CustomerNumber", sMSParameters.CurrentSpendingMemberID);
                        // The referred member only needs to exist; the telephone-length check
                        // applies to the referrer, who receives the text.
                        if (model != null && model.ID > 0)
                        {
                            Model_ErpCustomer ReferralsModel = (Model_ErpCustomer)cuBll.GetModelObject("Cus_CustomerNumber", sMSParameters.Referrals);
                            if (ReferralsModel != null && ReferralsModel.ID > 0 && ReferralsModel.Cus_Telephone.Length >= 11)
                            {
                                // The referred member's sex is derived here: Cus_Sex true gives
                                // the female value and false the male value. It drives the
                                // honorific placed after XXC.
                                string sex = "男";
                                if (model.Cus_Sex)
                                {
                                    sex = "女";
                                }
                                m = GetXMinuteSmsContent(ReferralsModel, tModel);
                                // ApplySexAppellation runs on text already greeted for the
                                // referrer through XXX, adding the honorific after XXC before the
                                // name is substituted.
                                m.SmsContent = ApplySexAppellation(m.SmsContent, sex, "XXC").Replace("XXC", model.Cus_Name)
                                    .Replace("XXC".ToLower(), model.Cus_Name)
                                    .Replace("XXT", SDateTime.Now.ToString("yyyy-MM-dd"))
                                    .Replace("XXT".ToLower(), SDateTime.Now.ToString("yyyy-MM-dd"))
                                    .Replace("XXF", sMSParameters.ReferralsBonusPoints.ToString()).Replace("XXF".ToLower(), sMSParameters.ReferralsBonusPoints.ToString())
                                    ;
                                lSMSContent.Add(m);
                            }
                        }
                    }
                    catch
                    {
                    }
                    break;
                // Baby-group follow-up: the recipient is the hospital client found by order
                // number. That client is wrapped in a temporary customer object with sex set to
                // true, so GetXMinuteSmsContent has a name, sex and phone to use.
                case EnumPublic.SmsSendEvent.回访X分钟后发送_宝贝分组:
                    try
                    {
                        BLL_ErpHospitalClient btMo = new BLL_ErpHospitalClient();
                        Model_ErpHospitalClient hosMo = (Model_ErpHospitalClient)btMo.GetModelObject("Hct_Oddnumber", sMSParameters.OrderNumber);
                        m = new SendSMSContentObj();
                        m.SendDateTime = SDateTime.Now;
                        Model_ErpCustomer model = new Model_ErpCustomer();
                        model.Cus_Sex = true;
                        model.Cus_Name = hosMo.Hct_CustomerName;
                        model.Cus_Telephone = hosMo.Hct_MyselfMobile;
                        m = GetXMinuteSmsContent(model, tModel);
                        lSMSContent.Add(m);
                    }
                    catch
                    {
                    }
                    break;
                case EnumPublic.SmsSendEvent.陪产假手术结束X分钟后发送:
                case EnumPublic.SmsSendEvent.孕检结束X分钟后发送:
                case EnumPublic.SmsSendEvent.手术结束X分钟后发送:
                case EnumPublic.SmsSendEvent.临床订单X分钟后发送:
                    try
                    {
                        // With the hospital tracking flag set, the hospital client's own mobile
                        // gets the text with XXB as the baby name. Otherwise every parent returned
                        // by dal.GetParental for the memorial-day person gets it, with XXB as that
                        // person's name.
                        if (sMSParameters.IsHospitalTrackingSystem)
                        {
                            BLL_ErpHospitalClient btMo = new BLL_ErpHospitalClient();
                            Model_ErpHospitalClient hosMo = (Model_ErpHospitalClient)btMo.GetModelObject("Hct_Oddnumber", sMSParameters.OrderNumber);
                            m = new SendSMSContentObj();
                            m.SendDateTime = SDateTime.Now;
                            Model_ErpCustomer model = new Model_ErpCustomer();
                            model.Cus_Sex = true;
                            model.Cus_Name = hosMo.Hct_CustomerName;
                            model.Cus_Telephone = hosMo.Hct_MyselfMobile;
                            m = GetCustomerMemorialDaySmsContent(model, tModel);
                            m.SmsContent = m.SmsContent.Replace("XXB", hosMo.Hct_BabyName).Replace("XXB".ToLower(), hosMo.Hct_BabyName);
                            lSMSContent.Add(m);
                        }
                        else
                        {
                            Model_ErpCustomer model = (Model_ErpCustomer)cuBll.GetModelObject("Cus_CustomerNumber", sMSParameters.CurrentMemorialDayPersonID);
                            if (model != null && model.ID > 0)
                            {
                                // Only the first column of each row is read, as a customer number.
                                // A lookup that throws ends the loop, while messages added for
                                // earlier rows are kept.
                                DataTable dt = dal.GetParental(model.Cus_CustomerNumber);
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    m = new SendSMSContentObj();
                                    m.SendDateTime = SDateTime.Now;
                                    Model_ErpCustomer parentModel = (Model_ErpCustomer)cuBll.GetModelObject("Cus_CustomerNumber", dt.Rows[i][0].ToString());
                                    m = GetCustomerMemorialDaySmsContent(parentModel, tModel);
                                    m.SmsContent = m.SmsContent.Replace("XXB", model.Cus_Name).Replace("XXB".ToLower(), model.Cus_Name);
                                    lSMSContent.Add(m);
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                    break;
                #endregion
                #region 实时发送
                // Call reminders go to the calling number at the current time plus the template's
                // minute offset, greeting by the caller's name and sex from the parameters.
                case EnumPublic.SmsSendEvent.呼入提醒:
                case EnumPublic.SmsSendEvent.呼出提醒:
                case EnumPublic.SmsSendEvent.回访提醒:
                    // A number under 11 characters after trimming produces no message; break
                    // leaves the switch with an empty list.
                    if (sMSParameters.CallsPhoneNumber.Trim().Length < 11)
                    {
                        break;
                    }
                    m.SmsContent = ApplySexAppellation(tModel.ST_SMSContent, sMSParameters.CustomerCallsSex, "XXX").Replace("XXX", sMSParameters.CustomerCallsName).Replace("XXX".ToLower(), sMSParameters.CustomerCallsName);
                    int xm = ConvertSendEventValueToInt32(tModel.ST_SendEventValue);
                    m.SendDateTime = m.SendDateTime.AddMinutes(xm);
                    m.PhoneNumbers = sMSParameters.CallsPhoneNumber;
                    lSMSContent.Add(m);
                    break;
                #endregion
                #region 生日发送
                // Birthday thanks: sent to the birthday person's phone at the current time, but
                // never earlier than 08:00 today.
                case EnumPublic.SmsSendEvent.生日感谢客户:
                    try
                    {
                        if (sMSParameters.BirthdayPeopleTelephone.Length < 11)
                        {
                            break;
                        }
                        m.SmsContent = ApplySexAppellation(tModel.ST_SMSContent, sMSParameters.BirthdayPeopleSex, "XXX").Replace("XXX", sMSParameters.BirthdayPeopleName).Replace("XXX".ToLower(), sMSParameters.BirthdayPeopleName);
                        DateTime bc = Convert.ToDateTime(SDateTime.Now.ToString("yyyy-MM-dd") + " 08:00");
                        // For example, a message generated at 06:30 is moved to 08:00, while one
                        // generated at 09:15 keeps 09:15.
                        if (m.SendDateTime < bc)
                        {
                            m.SendDateTime = bc;
                        }
                        m.PhoneNumbers = sMSParameters.BirthdayPeopleTelephone;
                        lSMSContent.Add(m);
                    }
                    catch
                    {
                    }
                    break;
                // The birthday creation notice goes to the template's fixed ST_ReceiveObjects
                // recipients, not to the birthday person, and that field must be at least 11
                // characters after trimming.
                case EnumPublic.SmsSendEvent.生日创建短信:
                    try
                    {
                        if (tModel.ST_ReceiveObjects.Trim().Length < 11)
                        {
                            break;
                        }
                        m.SmsContent = ApplySexAppellation(tModel.ST_SMSContent, sMSParameters.BirthdayPeopleSex, "XXX").
                            Replace("XXX", sMSParameters.BirthdayPeopleName).
                            Replace("XXX".ToLower(), sMSParameters.BirthdayPeopleName).
                            Replace("XXSR", sMSParameters.BirthdayPeoplebirthdayDate).
                            Replace("XXSR".ToLower(), sMSParameters.BirthdayPeoplebirthdayDate);
                        DateTime bc = Convert.ToDateTime(SDateTime.Now.ToString("yyyy-MM-dd") + " 08:00");
                        if (m.SendDateTime < bc)
                        {
                            m.SendDateTime = bc;
                        }
                        m.PhoneNumbers = tModel.ST_ReceiveObjects;
                        lSMSContent.Add(m);
                    }
                    catch
                    {
                    }
                    break;
                #endregion
                // Any other event yields no message.
                default:
                    break;
            }
            return lSMSContent;
        }

        /// <summary>
        /// 获取首选的模板发送
        /// </summary>
        /// <param name="modelCustomer"></param>
        /// <param name="tModel"></param>
        /// <returns></returns>
        private SendSMSContentObj GetXMinuteSmsContent(Model_ErpCustomer modelCustomer, Model_SMSTemplates tModel)
        {
            // Builds a message for one customer: greeting and name through XXX, a send time of now
            // plus the minutes parsed from ST_SendEventValue, and the customer's telephone as
            // recipient. For example, a value of "30" sends 30 minutes from now, and "15:40" uses
            // only 15.
            SendSMSContentObj iSMS = new SendSMSContentObj();
            iSMS.SmsContent = tModel.ST_SMSContent;
            iSMS.SendDateTime = SDateTime.Now;
            // The string from BLL_ErpCustomer.GetSexString is what ApplySexAppellation compares
            // against the male and female values.
            string sex = BLL_ErpCustomer.GetSexString(modelCustomer.Cus_Sex);
            // Both case forms are replaced because ApplySexAppellation may have lowered the token.
            iSMS.SmsContent = ApplySexAppellation(tModel.ST_SMSContent, sex, "XXX").Replace("XXX", modelCustomer.Cus_Name).
                Replace("XXX".ToLower(), modelCustomer.Cus_Name);
            int xm = 0;
            xm = ConvertSendEventValueToInt32(tModel.ST_SendEventValue);
            iSMS.SendDateTime = iSMS.SendDateTime.AddMinutes(xm);
            iSMS.PhoneNumbers = modelCustomer.Cus_Telephone;
            return iSMS;
        }
        private SendSMSContentObj GetCustomerMemorialDaySmsContent(Model_ErpCustomer modelCustomer, Model_SMSTemplates tModel)
        {
            // Same as GetXMinuteSmsContent, except there is no minute offset: the send time is
            // now, raised to 08:00 today when earlier.
            SendSMSContentObj iSMS = new SendSMSContentObj();
            iSMS.SmsContent = tModel.ST_SMSContent;
            iSMS.SendDateTime = SDateTime.Now;
            string sex = BLL_ErpCustomer.GetSexString(modelCustomer.Cus_Sex);
            iSMS.SmsContent = ApplySexAppellation(tModel.ST_SMSContent, sex, "XXX").Replace("XXX", modelCustomer.Cus_Name).
                Replace("XXX".ToLower(), modelCustomer.Cus_Name);
            // Built from today's date text plus " 08:00" and parsed back with Convert.ToDateTime.
            DateTime earliestSendTime = Convert.ToDateTime(SDateTime.Now.ToString("yyyy-MM-dd") + " 08:00");
            if (iSMS.SendDateTime < earliestSendTime)
            {
                iSMS.SendDateTime = earliestSendTime;
            }
            iSMS.PhoneNumbers = modelCustomer.Cus_Telephone;
            return iSMS;
        }
        /// <summary>
        /// 转换发送事件值为int 32，有冒号时只提取冒号前的数字部分
        /// </summary>
        /// <param name="sendEventValue"></param>
        /// <returns></returns>
        private int ConvertSendEventValueToInt32(string sendEventValue)
        {
            // Blank input returns 0, and so does text that Convert.ToInt32 rejects, because the
            // exception is caught. For example, "45" gives 45, "45:10" gives 45 and "abc" gives 0.
            int xm = 0;
            if (sendEventValue.Trim().Length > 0)
            {
                try
                {
                    // Only the part before the first colon is read, so "120:30" yields 120 and the
                    // rest is ignored.
                    if (sendEventValue.Contains(":"))
                    {
                        xm = Convert.ToInt32(sendEventValue.Split(':')[0].Trim());
                    }
                    else
                    {
                        xm = Convert.ToInt32(sendEventValue.Trim());
                    }
                }
                catch
                {
                }
            }
            return xm;
        }
        #endregion

        /// <summary>
        /// 当短信中有确定的客户的称呼时自动检测是否正确
        /// </summary>
        /// <param name="smsContent"></param>
        /// <param name="sex"></param>
        /// <param name="nameCode"></param>
        /// <returns></returns>
        private string ApplySexAppellation(string smsContent, string sex, string nameCode = "XXX")
        {
            // Resolves the honorific after a name token. Step one turns the combined form, token
            // plus 先生/女士, into the lowercase token with a single honorific when sex is "男" or "女".
            // For example, "XXX先生/女士" with "男" becomes "xxx先生".
            string str = smsContent;
            if (smsContent.Contains(nameCode + "先生/女士") || smsContent.Contains(nameCode.ToLower() + "先生/女士"))
            {
                if (sex == "男")
                {
                    str = smsContent.Replace(nameCode + "先生/女士", nameCode.ToLower() + "先生").Replace(nameCode.ToLower() + "先生/女士", nameCode.ToLower() + "先生");
                }
                else if (sex == "女")
                {
                    str = smsContent.Replace(nameCode + "先生/女士", nameCode.ToLower() + "女士").Replace(nameCode.ToLower() + "先生/女士", nameCode.ToLower() + "女士");
                }
            }
            str = str.Replace(nameCode.ToLower() + "先生", nameCode.ToLower() + "先生");
            str = str.Replace(nameCode.ToLower() + "女士", nameCode.ToLower() + "女士");
            // Step two runs when no honorific follows the token, with or without a space and in
            // any letter case. Every token occurrence is lowered and given the honorific, so "Dear
            // XXX," with "女" becomes "Dear xxx女士,". Callers then replace the lowercase token with
            // the name.
            if (!str.ToLower().Contains(nameCode.ToLower() + "先生")
                && !str.ToLower().Contains(nameCode.ToLower() + "女士") &&
                !str.ToLower().Contains(nameCode.ToLower() + " 先生") &&
                !str.ToLower().Contains(nameCode.ToLower() + " 女士"))
            {
                if (sex == "男")
                {
                    // The second Replace also catches tokens that were already lowercase in the
                    // template, so each occurrence gets exactly one honorific.
                    str = str.Replace(nameCode, nameCode.ToLower()).Replace(nameCode.ToLower(), nameCode.ToLower() + "先生");
                }
                else if (sex == "女")
                {
                    str = str.Replace(nameCode, nameCode.ToLower()).Replace(nameCode.ToLower(), nameCode.ToLower() + "女士");
                }
            }
            // With any sex value other than "男" or "女", the text comes back unchanged.
            return str;
        }
        #endregion
        #endregion
    }
}
