/*
 * Turns message events into stored template-message send records. One overload takes a template
 * type, recipient OpenIDs and parameters, and reports whether every record was stored. The other
 * resolves the shop and reads an order number from the parameters. It derives a category from that
 * order's type, then loads the shop's enabled templates matching that category and event. Each
 * template is expanded into contents and recorded, and storage results are ignored.
 */
using System.Collections.Generic;
using System;
using OBLERIX.Model;
using OBLERIX.Helper;

namespace OBLERIX.BLL
{
    public partial class BLL_SMSTemplates : OBLERIX.BLL.BaseBLL.BaseBLL_SMSTemplates
    {
        #region 发送消息模板
        /// <summary>
        /// 发送消息模板（提醒类）
        /// </summary>
        /// <param name="mTemplate">消息类型</param>
        /// <param name="openIDs">消息接收者OpenId序列</param>
        /// <param name="tMParameters">需要修改的参数，如果是游戏，参数为（CustomerName，GiftName，GiftNumber，RemarkContent）</param>
        /// <param name="sendSMSSendSender">发送渠道</param>
        /// <param name="isEmployee">true 是员工 false是顾客</param>
        public bool GenerateEventTemplateMessage(EnumPublic.MicroTemplate mTemplate, string[] openIDs, dynamic tMParameters, string sendSMSSendSender, string shopID, string template_id, bool isEmployee = false)
        {
            // The content list is built from the template type, recipients, parameters and
            // template id; an empty list is treated as failure and nothing is recorded.
            List<Model.SendTemplateMessageContentObj> redult = GetTemplateMessageContentList(mTemplate, openIDs, tMParameters, isEmployee, template_id);
            if (redult.Count <= 0) return false;

            foreach (var sendItem in redult)
            {
                // The record key joins order number and vice number, and event code 0 is stored.
                // The first failed insert returns false at once, so later items are not attempted.
                if (!smsRecordDal.AddTemplateMessageRecord(sendItem.OrderNumber + sendItem.ViceNumber, sendItem.CustomerName, sendItem.OpenID, sendItem.JsonContent, sendItem.MTemplate, sendItem.SendDateTime, 0, shopID, sendSMSSendSender))
                {
                    return false;
                }
            }
            return true;
        }
        #endregion

        /// <summary>
        /// 通过微信微信公众号提醒（OpenID存在営业員表中）
        /// </summary>
        /// <param name="_tMParameters">{ OrderNO="ET12XXXXXXXXXXX_01",ReceiveShopCode="sys5f94444xxxxxx0-bcf1-49d2-8f65-00972cb9105a_BJ" }</param>
        public void GenerateEventTemplateMessage(EnumPublic.MicroSendEvent sEvent, dynamic _tMParameters, string shopID = "")
        {
            // A blank or whitespace shop id falls back to the current company info id, which also
            // becomes the stored shop on every record.
            if (shopID.Trim().Length <= 0) { shopID = BLL_ErpCompanyInfo.CurrentCompanyInfoID; }//使用当前企业信息
            //订单号
            string _ordernum = "";
            // OrderNO is read only for event codes below 999980. If the dynamic object lacks that
            // member, the binder exception is swallowed and the order number stays empty, which
            // later yields the Default category.
            try
            {
                if ((int)sEvent < 999980)
                {
                    _ordernum = _tMParameters.OrderNO;
                }
            }
            catch { }
            // Templates are filtered by the resolved shop, the derived category and the event
            // itself.
            var list = GetMicroTemplatesModelList(sEvent, GetTemplateMessageCategory(sEvent, _ordernum), shopID);
            foreach (var smsTemp in list)
            {
                List<Model.SendTemplateMessageContentObj> result2 = GetTemplateMessageContentList(smsTemp, _tMParameters, shopID);
                foreach (var sendItem in result2)
                {
                    // Insert results are discarded here, unlike the bool overload; the event code
                    // and a fixed automatic-sender label are stored.
                    smsRecordDal.AddTemplateMessageRecord(sendItem.OrderNumber + sendItem.ViceNumber, sendItem.CustomerName, sendItem.OpenID, sendItem.JsonContent, sendItem.MTemplate, sendItem.SendDateTime, (int)sEvent, shopID, "系统自动发送");
                }
            }
        }

        /// <summary>
        /// 获取具体事件营销模板
        /// </summary>
        /// <param name="sEvent">事件类型</param>
        /// <param name="scty">具体提醒功能分类</param>
        /// <param name="st_DividedShop">所属门店</param>
        List<Model.Model_SMSTemplates> GetMicroTemplatesModelList(EnumPublic.MicroSendEvent sEvent,EnumPublic.SmsCategory scty,string st_DividedShop)
        {
            // Single quotes in the shop id are doubled so the value stays inside its SQL literal,
            // e.g. A'B becomes 'A''B'.
            return GetModelList(" ST_DividedShop='" + st_DividedShop.Trim().Replace("'", "''") + "' and ST_Type=" + 3.ToString() + " and ST_IsEnabled=1 and ST_Category=" + ((int)scty).ToString() + " and ST_SendEvent="+((int)sEvent).ToString());
        }

        /// <summary>
        /// 获取当前事件消息模板的具体功能分类
        /// </summary>
        EnumPublic.SmsCategory GetTemplateMessageCategory(EnumPublic.MicroSendEvent sEvent,string orderNumber)
        {
            var _scty = EnumPublic.SmsCategory.Default;
            // Event codes of 999980 or more, or an empty order number, keep Default. Otherwise
            // four order types map to their own categories and any other type maps to Sales.
            if ((int)sEvent < 999980)
            {
                if (orderNumber.Trim().Length > 0)
                {
                    switch (orbll.GetOrderType(orderNumber.Trim()))
                    {
                        case EnumPublic.OrderType.DaiXiao60:
                            _scty = EnumPublic.SmsCategory.O2OOrder;
                            break;
                        case EnumPublic.OrderType.ZiYingERP:
                            _scty = EnumPublic.SmsCategory.FranchiseeOrder;
                            break;
                        case EnumPublic.OrderType.DaJinTaoBao:
                            _scty = EnumPublic.SmsCategory.TaobaoOrder;
                            break;
                        case EnumPublic.OrderType.Tejia:
                            _scty = EnumPublic.SmsCategory.BargainbuyOrder;
                            break;
                        default:
                            _scty = EnumPublic.SmsCategory.Sales;
                            break;
                    }
                }
            }
            return _scty;
        }
    }
}
