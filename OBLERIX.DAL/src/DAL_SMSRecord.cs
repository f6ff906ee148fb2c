/*
 * Turns outgoing SMS and WeChat template messages into pending rows of the send-record table. It
 * returns them as CommandInfo lists that the Add… wrappers run through SQLHelper.ExecuteSqlTran.
 * Both paths look up the shop through DAL_ErpCompanyInfo and put shop name, phone, manager and
 * address into the text's placeholders. Each record gets an MD5 identity built from the recipient,
 * the content or order, and a time window. A record is added only when no stored row already has
 * that identity, so repeated triggers inside the same window write nothing. The public Get…
 * builders return their commands without running them.
 */
using OBLERIX.DAL.BaseDAL;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.WinAPI;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
namespace OBLERIX.DAL
{
    public class DAL_SMSRecord : BaseDAL_SMSRecord
    {
        /// <summary>
        /// 店铺信息数据访问实体
        /// </summary>
        private DAL_ErpCompanyInfo dalCompInfo = new DAL_ErpCompanyInfo();
        /// <summary>
        /// 构造
        /// </summary>
        public DAL_SMSRecord() { }

        /// <summary>
        /// 写入短信发送记录
        /// </summary>
        /// <param name="phoneNumber">收短信手机号</param>
        /// <param name="smsContent">短信息内容</param>
        /// <param name="sendDateTime">发送时间</param>
        /// <param name="tModel">短信模板实体</param>
        /// <param name="shopID">店铺编号</param>
        /// <param name="sendSMSSendSender">发送人</param>
        public bool AddSmsRecord(string phoneNumber, string smsContent, DateTime sendDateTime, Model_SMSTemplates tModel, string shopID, string sendSMSSendSender = "系统自动发送")
        {
            bool isSuccess = false;
            List<CommandInfo> sqlList = GetAddSmsRecordCommandInfo(phoneNumber, smsContent, sendDateTime, tModel, shopID, sendSMSSendSender);
            if (sqlList.Count > 0)
            {
                // All commands run in one ExecuteSqlTran call. The result is true only for a
                // non-empty list and a positive result, so a call where every number was filtered
                // out or already recorded returns false.
                int affectedRows = SQLHelper.ExecuteSqlTran(sqlList);

                if (affectedRows > 0)
                {
                    isSuccess = true;
                }
                else
                    isSuccess = false;
            }
            else
                isSuccess = false;
            return isSuccess;
        }

        /// <summary>
        /// 写入短信发送记录
        /// </summary>
        /// <param name="phoneNumber">收短信手机号</param>
        /// <param name="smsContent">短信息内容</param>
        /// <param name="sendDateTime">发送时间</param>
        /// <param name="tModel">短信模板实体</param>
        /// <param name="shopID">店铺编号</param>
        /// <param name="sendSMSSendSender">发送人</param>
        /// <returns>执行写入短信记录的SQL语句</returns>
        public List<CommandInfo> GetAddSmsRecordCommandInfo(string phoneNumber, string smsContent, DateTime sendDateTime, Model_SMSTemplates tModel, string shopID, string sendSMSSendSender = "系统自动发送")
        {
            List<CommandInfo> sqlList = new List<CommandInfo>();
            if (tModel != null)
            {
                // A template tied to one shop is used only for that shop. A blank shopID counts as
                // SSN001 and case is ignored, so a template for "ssn002" with shopID "SSN002"
                // passes; any mismatch returns an empty list.
                if ((string.IsNullOrWhiteSpace(shopID) ? "SSN001" : shopID).ToLower() != tModel.ST_DividedShop.ToLower())
                {
                    return sqlList;
                }                
            }
            string tel = "";
            // ValidationPhones writes its result into tel; the pieces in tels are then used
            // directly as recipient numbers.
            CustomPublicMethod.ValidationPhones(phoneNumber, ref tel);            
            string[] tels = CustomPublicMethod.GetPhoneSplitCount(tel, 5000);
            int sendEvent = 0;
            int templatesID = 0;
            // Event and template ID come from the template when there is one; without one both
            // stay 0, which also gives SR_Type 0 below.
            if (tModel != null)
            { 
                sendEvent = tModel.ST_SendEvent;
                templatesID = tModel.ID;
            }
            if (shopID == null || shopID.Trim().Length <= 0)
            {
                // Same default shop as the template check, now written back so the lookup and
                // SR_DividedShop both use it.
                shopID = "SSN001";
            }
            // Finds the shop row by its Company_DividedShop value.
            Model_ErpCompanyInfo spModel = (Model_ErpCompanyInfo)dalCompInfo.GetModelObject("Company_DividedShop", shopID);
            if (spModel == null)
            {
                spModel = new Model_ErpCompanyInfo();
            }
            // A missing shop (null, or ID not above 0) gets empty strings for its text fields, so
            // the placeholders below are replaced with empty text.
            if (spModel.ID <= 0)
            {
                if (spModel.Company_Name == null)
                    spModel.Company_Name = "";
                if (spModel.Company_Telephone == null)
                    spModel.Company_Telephone = "";
                if (spModel.Company_Address == null)
                    spModel.Company_Address = "";
                if (spModel.Company_URL == null)
                    spModel.Company_URL = "";
                if (spModel.Company_Manager == null)
                    spModel.Company_Manager = "";
            }
            // XXSPDZM is replaced before XXSPDZ, so the manager name is inserted rather than the
            // address followed by "M"; keep this order in mind when adding
            // placeholders.
            smsContent = smsContent.Replace("XXSPDM", spModel.Company_Name).Replace("XXSPDM".ToLower(), spModel.Company_Name).Replace("XXSPTEL", spModel.Company_Telephone).Replace("XXSPTEL".ToLower(), spModel.Company_Telephone).Replace("XXSPDZM", spModel.Company_Manager).Replace("XXSPDZM".ToLower(), spModel.Company_Manager).Replace("XXSPDZ", spModel.Company_Address).Replace("XXSPDZ".ToLower(), spModel.Company_Address);
            foreach (string tbln in tels)
            {
                // Entries shorter than 11 characters are skipped, so e.g. a 7-digit number gets no
                // record.
                if (tbln.Length < 11)
                {
                    continue;
                }
                Model_SMSRecord model = new Model_SMSRecord();
                model.SR_Content = smsContent;
                model.SR_CreateDatetime = SDateTime.Now;
                model.SR_RecipientNumber = tbln;
                model.SR_SendChannel = 0;
                model.SR_SendEvent = sendEvent;
                model.SR_Status = 0;
                if ((model.SR_SendEvent == 0))
                {
                    model.SR_Type = 0;
                }
                else
                {
                    model.SR_Type = 1;
                }
                model.SR_SMSSendSender = sendSMSSendSender;

                #region 获取短信唯一标识
                string identity = "";
                // The identity is a deduplication key whose time part sets how often the same
                // message may be recorded again. This branch is (start time at least 1900-01-01
                // and 客人生日前X天) or the 客人婚礼前X天 to 女宾生日前X天发短信给男宾 range or the 宝宝生日前X天 to 家长生日前X天
                // range. It keys on number, text and year, so a birthday text to one number is
                // recorded once per calendar year.
                if ((((((model.SR_StartSendDatetime >= new DateTime(1900, 1, 1))
                    && (sendEvent == (int)EnumPublic.SmsSendEvent.客人生日前X天))
                    || ((sendEvent >= (int)EnumPublic.SmsSendEvent.客人婚礼前X天)
                    && (sendEvent <= (int)EnumPublic.SmsSendEvent.女宾生日前X天发短信给男宾)))
                    || ((sendEvent >= (int)EnumPublic.SmsSendEvent.宝宝生日前X天)
                    && (sendEvent <= (int)EnumPublic.SmsSendEvent.家长生日前X天)))))
                {
                    identity = SDKSecurity.MD5Encrypt(tbln + smsContent + sendDateTime.Year.ToString());
                }
                else if (((sendEvent == (int)EnumPublic.SmsSendEvent.员工生日前X天) || sendEvent == (int)EnumPublic.SmsSendEvent.员工生日前X天发送短信给X手机号))
                {
                    // Staff birthday events key on the date, so the same text can recur once per
                    // day.
                    identity = SDKSecurity.MD5Encrypt(tbln + smsContent + sendDateTime.ToString("yyyy-MM-dd"));
                }
                else if ((sendEvent == (int)EnumPublic.SmsSendEvent.每天X时X分发送财务短信到X手机))
                {
                    // The daily finance message keys on template ID rather than content, so there
                    // is one record per number, template and day even when the figures in the text
                    // change.
                    identity = SDKSecurity.MD5Encrypt(tbln + templatesID.ToString() + sendDateTime.ToString("yyyy-MM-dd"));
                }
                else if (((((sendEvent == (int)EnumPublic.SmsSendEvent.客户来电挂机后X分钟))
                    || (sendEvent == (int)EnumPublic.SmsSendEvent.未知来电挂机后X分钟))
                    || (sendEvent == (int)EnumPublic.SmsSendEvent.员工来电挂机后X分钟)))
                {
                    //年 s : 月 m : 日 d : 小时 hm: 分钟 mi
                    //922:4:s
                    string specialValue = "s";
                    // The window unit comes from ST_SendEventValue. Only a value with exactly two
                    // ':' parts whose second part is one character, such as "5:d", overrides the
                    // default "s"; a three-part value like "922:4:s" keeps "s".
                    string[] sArr = tModel.ST_SendEventValue.Split(':');
                    if (sArr.Length == 2 && sArr[1].Trim().Length == 1)
                    {
                        specialValue = sArr[1].Trim();
                    }
                    string timeStr = sendDateTime.ToString("yyyy");
                    // "s" keys on the year, "m" on the month and "d" on the day. "a" keeps the
                    // year string set above, and any other letter keys on the full date and time,
                    // so a resend only collides within the same second.
                    switch (specialValue)
                    {
                        case "s":
                            timeStr = sendDateTime.ToString("yyyy");
                            break;
                        case "m":
                            timeStr = sendDateTime.ToString("yyyy-MM");
                            break;
                        case "d":
                            timeStr = sendDateTime.ToString("yyyy-MM-dd");
                            break;
                        case "a":
                            break;
                        default:
                            timeStr = sendDateTime.ToString("yyyy-MM-dd hh:mm:ss");
                            break;
                    }
                    identity = SDKSecurity.MD5Encrypt(tbln + smsContent + timeStr);
                }
                else
                {
                    // Every other event keys on the year followed by the month with no separator,
                    // e.g. 2024 and 3 give "20243", so each text is recorded once per number per
                    // month.
                    identity = SDKSecurity.MD5Encrypt(tbln + smsContent + sendDateTime.Year.ToString() + sendDateTime.Month.ToString());
                }
                model.SR_SMSGenerateIdentity = identity;
                model.SR_DividedShop = shopID;
                #endregion
                #region 组sql语句
                // Exists checks stored rows only; when the identity is already there, no command
                // is made for this number.
                if (!Exists("SR_SMSGenerateIdentity", identity))
                {
                    // The start time is set only on records that will be added, just before the
                    // add command is built.
                    model.SR_StartSendDatetime = sendDateTime;
                    // Base-class builder; a null result is left out of the batch.
                    CommandInfo cmdInfo = GetAddCommandInfo(model, "ID", EffentNextType.None);
                    if (cmdInfo != null)
                    {
                        sqlList.Add(cmdInfo);
                    }
                }
                #endregion
            }
            return sqlList;
        }
        /// <summary>
        /// 写入微信消息发送记录
        /// </summary>
        /// <param name="orderNumberOrViceNumber">订单编号或分单编号</param>
        /// <param name="customerName">客户名</param>
        /// <param name="openID">OpenID地址</param>
        /// <param name="smsContent">短信内容</param>
        /// <param name="mTemplate">微信模板类型(值为直接发送
        ///    Text=1,
        ///    News = 2,
        ///    OnlyImage=3,
        ///    Audio=4,//语音
        ///    Video=5,
        ///    File=6,
        ///    Average=10,
        ///    Max=100)</param>
        /// <param name="sendDateTime">发送时间</param>
        /// <param name="sendEvent">发送事件值</param>
        /// <param name="shopID">店铺编号</param>
        /// <param name="sendSMSSendSender">发送人</param>
        public List<CommandInfo> GetAddTemplateMessageRecordCommandInfo(string orderNumberOrViceNumber, string customerName, string openID, string smsContent, EnumPublic.MicroTemplate mTemplate, DateTime sendDateTime, int sendEvent, string shopID, string sendSMSSendSender = "系统自动发送")
        {
            List<CommandInfo> sqlList = new List<CommandInfo>();
            // Nothing is built without an OpenID longer than one character and a non-empty shopID.
            // Unlike the SMS path there is no SSN001 default and no template shop check.
            if (openID.Length > 1 && shopID != null && shopID.Length > 0)
            {
                Model_ErpCompanyInfo spModel = (Model_ErpCompanyInfo)dalCompInfo.GetModelObject("Company_DividedShop", shopID);
                if (spModel == null)
                {
                    spModel = new Model_ErpCompanyInfo();
                }
                if (spModel.ID <= 0)
                {
                    if (spModel.Company_Name == null)
                        spModel.Company_Name = "";
                    if (spModel.Company_Telephone == null)
                        spModel.Company_Telephone = "";
                    if (spModel.Company_Address == null)
                        spModel.Company_Address = "";
                    if (spModel.Company_URL == null)
                        spModel.Company_URL = "";
                    if (spModel.Company_Manager == null)
                        spModel.Company_Manager = "";
                }
                smsContent = smsContent.Replace("XXSPDM", spModel.Company_Name).Replace("XXSPDM".ToLower(), spModel.Company_Name).Replace("XXSPTEL", spModel.Company_Telephone).Replace("XXSPTEL".ToLower(), spModel.Company_Telephone).Replace("XXSPDZM", spModel.Company_Manager).Replace("XXSPDZM".ToLower(), spModel.Company_Manager).Replace("XXSPDZ", spModel.Company_Address).Replace("XXSPDZ".ToLower(), spModel.Company_Address);

                Model_SMSRecord model = new Model_SMSRecord();
                model.SR_Content = smsContent;
                model.SR_CreateDatetime = SDateTime.Now;
                // For WeChat the customer name goes into the recipient field and the OpenID into
                // SR_OpenID, with channel 1 where SMS uses 0.
                model.SR_RecipientNumber = customerName;
                model.SR_SendChannel = 1;
                model.SR_SendEvent = sendEvent;
                model.SR_OpenID = openID.Trim();
                model.SR_Status = 0;
                // The template type is stored in SR_SendSumCount as its enum number, e.g. News as
                // 2.
                model.SR_SendSumCount = (int)mTemplate;
                if ((model.SR_SendEvent == 0))
                {
                    model.SR_Type = 0;
                }
                else
                {
                    model.SR_Type = 1;
                }
                model.SR_SMSSendSender = sendSMSSendSender;
                #region 获取短信唯一标识
                // The default key is OpenID, text and event, so identical text for the same event
                // to one OpenID is recorded once, with no time window.
                string identity = SDKSecurity.MD5Encrypt(openID.Trim() + smsContent.Trim() + sendEvent);
                // Events from 1 to 999979, other than 999902, key on the order or sub-order number
                // instead of the text. Changed wording for the same order and event still counts
                // as a repeat. Event 0, negatives, 999902 and 999980 upward keep the text-based
                // key.
                if (sendEvent > 0 && sendEvent < 999980 && sendEvent != 999902)
                {
                    //SMSGenerateIdentity:openID+[订单编号或分单编号]+事件值
                    identity = SDKSecurity.MD5Encrypt(openID.Trim() + orderNumberOrViceNumber.Trim() + sendEvent);
                }
                model.SR_DividedShop = shopID;
                model.SR_SMSGenerateIdentity = identity;
                #endregion
                #region 组sql语句
                if (!Exists("SR_SMSGenerateIdentity", identity))
                {
                    model.SR_StartSendDatetime = sendDateTime;
                    CommandInfo cmdInfo = GetAddCommandInfo(model, "ID", EffentNextType.None);
                    if (cmdInfo != null)
                    {
                        sqlList.Add(cmdInfo);
                    }
                }
                #endregion
            }
            return sqlList;
        }
        /// <summary>
        /// 写入微信消息发送记录
        /// </summary>
        /// <param name="orderNumberOrViceNumber">订单编号或分单编号</param>
        /// <param name="customerName">客户名</param>
        /// <param name="openID">OpenID地址</param>
        /// <param name="smsContent">短信内容</param>
        /// <param name="mTemplate">微信模板类型(值为直接发送
        ///    Text=1,
        ///    News = 2,
        ///    OnlyImage=3,
        ///    Audio=4,//语音
        ///    Video=5,
        ///    File=6,
        ///    Average=10,
        ///    Max=100)</param>
        /// <param name="sendDateTime">发送时间</param>
        /// <param name="sendEvent">发送事件值</param>
        /// <param name="shopID">店铺编号</param>
        /// <param name="sendSMSSendSender">发送人</param>
        public bool AddTemplateMessageRecord(string orderNumberOrViceNumber, string customerName, string openID, string smsContent, EnumPublic.MicroTemplate mTemplate, DateTime sendDateTime, int sendEvent, string shopID, string sendSMSSendSender = "系统自动发送")
        {
            bool isSuccess = false;
            try
            {
                List<CommandInfo> sqlList = GetAddTemplateMessageRecordCommandInfo(orderNumberOrViceNumber, customerName, openID, smsContent, mTemplate, sendDateTime, sendEvent, shopID, sendSMSSendSender);
                if (sqlList.Count > 0)
                {
                    // Same rule as AddSmsRecord: true only for a non-empty batch and a positive
                    // result.
                    int affectedRows = SQLHelper.ExecuteSqlTran(sqlList);

                    if (affectedRows > 0)
                    {
                        isSuccess = true;
                    }
                    else
                        isSuccess = false;
                }
                else
                    isSuccess = false;
            }
            catch (Exception errorMsg)
            {
                // Any exception from building or running the commands is written to the main log,
                // and the method returns false instead of throwing.
                DAL_FileLogs.WriteMainLogs("添加微信模板消息时失败：" + errorMsg.Message);
            }
            return isSuccess;
        }
    }
}
