/*
 * Builds a staff summary from the service-person table, then, for each entry in the SMS table,
 * sends an order-scheduling SMS event and a "submitted successfully" template message. The summary
 * string is built once and reused for every message. Each SMS entry supplies its own appointment
 * time and WeChat OpenId, read from a pipe-separated value whose layout depends on its first
 * field. Each send has its own try block, so an exception in one does not stop the other send or
 * later entries.
 */
using static OBLERIX.EnumPublic;
using OBLERIX.BLL.BaseBLL;
using OBLERIX.DAL;
using OBLERIX.Helper;
using OBLERIX.Model;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Dynamic;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 订单预约摄影表
    /// </summary>
    public partial class BLL_ErpOrdersPhotography : BaseBLL_ErpOrdersPhotography
    {
        private void SendStaffSummaryMessages(Hashtable htDataServicePerson, Hashtable htDataSMS, ERPOrders order, string ShowNumber, SysPersonnel token)
        {
            string date = "";
            string Photographer = "";
            string hairdresser = "";
            string Leader = "";

            // Keys are person names and values are their roles. Entries with a blank key, or a
            // role other than the three matched below, are skipped.
            foreach (DictionaryEntry item in htDataServicePerson)
            {
                if (!string.IsNullOrEmpty(item.Key.ToString().Trim()))
                {
                    if (item.Value.ToString().Trim() == "摄影师")
                    {
                        Photographer += item.Key.ToString().Trim() + ",";
                    }
                    else if (item.Value.ToString().Trim() == "化妆师")
                    {
                        hairdresser += item.Key.ToString().Trim() + ",";
                    }
                    else if (item.Value.ToString().Trim() == "引导师")
                    {
                        Leader += item.Key.ToString().Trim() + ",";
                    }
                }
            }

            // Groups are always appended in the order 摄影师, 化妆师, 引导师, and each ends with a
            // full-width comma. For example, A and B as "摄影师" and C as "化妆师" give
            // "摄影师(A,B)，化妆师(C)，". Names inside a group follow Hashtable enumeration order.
            if (!string.IsNullOrEmpty(Photographer))
            {
                date += "摄影师(" + Photographer.TrimEnd(',') + ")，";
            }
            if (!string.IsNullOrEmpty(hairdresser))
            {
                date += "化妆师(" + hairdresser.TrimEnd(',') + ")，";
            }
            if (!string.IsNullOrEmpty(Leader))
            {
                date += "引导师(" + Leader.TrimEnd(',') + ")，";
            }

            string[] arrObj;
            string OpenId;
            DateTime sampleTime;
            SMSParameters smsParameters;
            BLL_SMSTemplates bllSMS;

            //循环发送短信
            foreach (DictionaryEntry item in htDataSMS)
            {
                arrObj = item.Value.ToString().Trim().Split('|');
                OpenId = "";


                // A "数码" value reads "数码|time", and its OpenId is the entry's key. Any other value
                // reads "type|OpenId|time", so it needs at least three fields.
                if (arrObj[0].Trim() == "数码")
                {
                    sampleTime = Convert.ToDateTime(arrObj[1].Trim());
                    OpenId = item.Key.ToString().Trim();
                }
                else
                {
                    sampleTime = Convert.ToDateTime(arrObj[2].Trim());
                    OpenId = arrObj[1].Trim();
                }

                smsParameters = new SMSParameters();
                bllSMS = new BLL_SMSTemplates();
                smsParameters.OrderNumber = order.Ord_Number;
                smsParameters.AppointmentPhotographingTime = sampleTime;

                try
                {
                    bllSMS.GenerateEventSMS(SmsSendEvent.OrderScheduling, smsParameters, token.diviShop);
                }
                catch { }


                #region 发送服务人员提交成功模板消息
                try
                {
                    dynamic ps = new ExpandoObject();
                    ps.OrderNO = order.Ord_Number;                              //订单编号
                    ps.ShowOrderNO = ShowNumber;                                //展示单号
                    ps.Time = sampleTime;                                       //预约时间 
                    // Removes the trailing full-width comma, so the example becomes
                    // "摄影师(A,B)，化妆师(C)". The value is empty if no staff matched.
                    ps.ServicePersonnel = date.TrimEnd('，');                   //服务人员
                    ps.ViceNumber = OpenId;                                     //微信openid

                    bllSMS.GenerateEventTemplateMessage(MicroSendEvent.SucceedSubmitPost, ps);
                }
                catch { }
                #endregion
            }
        }
    }
}
