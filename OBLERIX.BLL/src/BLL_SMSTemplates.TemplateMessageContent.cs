/*
 * Builds the list of per-recipient template message payloads for one message template, choosing
 * recipients by the template's send event. The template title is parsed into a template kind, the
 * shop's own template of that kind supplies a guide text that must be longer than one character,
 * and the send time is now plus the template's delay in minutes. Order events look up the order,
 * its customer group and each group member who has an OpenID, while member events look up one
 * customer named in the parameters. For each recipient the body and remark texts get title and
 * name substitution and are placed into template-specific keyword fields. These fields are wrapped
 * with the OpenID and serialized to JSON, and a failure for one recipient is swallowed so the
 * others still reach the returned list.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Web;
using OBLERIX.BLL.BaseBLL;
using OBLERIX.Model;
using OBLERIX.DAL;
using OBLERIX.Command;
using Newtonsoft.Json;
using System.Dynamic;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 消息模版 (全局业务逻辑处理类)
    /// </summary>
    public partial class BLL_SMSTemplates : BaseBLL_SMSTemplates
    {
        #region 根据传入的原始文本构建文本内容
        /// <summary>
        /// 根据传入的原始文本构建文本内容
        /// </summary>
        /// <param name="tModel"></param>
        /// <param name="tMParameters"></param>
        /// <param name="shopID"></param>
        /// <returns></returns>
        private List<SendTemplateMessageContentObj> GetTemplateMessageContentList(Model_SMSTemplates tModel, dynamic tMParameters, string shopID)
        {
            // Collects one entry per recipient; it comes back empty when the shop guide is too
            // short, the order is not found, the event has no case below or every recipient fails.
            List<SendTemplateMessageContentObj> tListResult = new List<SendTemplateMessageContentObj>();
            // Body and remark are read here but recomputed for each recipient from the raw
            // template fields, so these starting values are replaced before being placed in any
            // message.
            string tRemark = tModel.ST_SMSContent.Trim();
            string tGuide = tModel.ST_Remark.Trim();
            // Passed unchanged to GetTemplateMessageJson for every recipient built in this call.
            string tReceiveObjects = tModel.ST_ReceiveObjects.Trim();
            // Enum.Parse accepts either a member name or its numeric text, so a title of "1001"
            // gives template 1001; a title matching neither throws, and because this line is
            // outside any try the exception reaches the caller.
            EnumPublic.MicroTemplate mTemplate = (EnumPublic.MicroTemplate)Enum.Parse(typeof(EnumPublic.MicroTemplate), tModel.ST_Title.Trim());
            // Loads the shop-level template of the same kind: the category is the numeric template
            // value, and the shop ID has single quotes doubled before it goes into the filter
            // text, e.g. O'K becomes 'O''K'.
            Model_SMSTemplates templateModel = (Model_SMSTemplates)templateDal.GetModelObject(string.Format("ST_Category={0} and ST_DividedShop='{1}'", (int)mTemplate, shopID.Trim().Replace("'", "''")));
            string tGlobalGuide = templateModel.ST_Remark.Trim();
            // A shop guide that is empty or one character after trimming (for example " a ", which
            // trims to "a") means nothing is built and the empty list is returned.
            if (tGlobalGuide.Trim().Length <= 1)
            {
                return tListResult;
            }
            // The stored send event is cast straight to the enum; values with no matching case
            // below fall to default and yield an empty list.
            EnumPublic.MicroSendEvent mSendEvent = (EnumPublic.MicroSendEvent)tModel.ST_SendEvent;
            int mSendEventValue = ConvertSendEventValueToInt32(tModel.ST_SendEventValue);
            // Every message built in this call shares this one send time, e.g. a delay value of 30
            // gives now plus thirty minutes.
            DateTime dtSend = SDateTime.Now.AddMinutes(mSendEventValue);//发送消息时间
            string tOrderNumber = "";
            string tPhotographyOrder = "";
            string tViceNumber = "";
            // The parameters are serialized once so that key presence can be tested on the text
            // before the dynamic members are read.
            string tParametersJson = GetDynamicJsonSerialize(tMParameters);
            // The key is looked up as text in the serialized parameters, and the empty catch
            // absorbs a failed member read so the order number simply stays empty.
            try
            {
                if (tParametersJson.Contains("OrderNO"))
                {
                    tOrderNumber = tMParameters.OrderNO;
                }
            }
            catch
            { }
            // Each read has its own try, so a failure on one key leaves the other values
            // untouched; each variable keeps its empty default.
            try
            {
                if (tParametersJson.Contains("ViceNumber"))
                {
                    tViceNumber = tMParameters.ViceNumber;
                }
            }
            catch
            { }
            try
            {
                if (tParametersJson.Contains("ShowOrderNO"))
                {
                    tPhotographyOrder = tMParameters.ShowOrderNO;
                }
            }
            catch
            { }
            // Order events go out to every member of the order's customer group; member events go
            // to the single customer named in the parameters.
            switch (mSendEvent)
            {
                // These event codes share one path: the message goes to the customer group tied to
                // the order, not to one customer.
                case (EnumPublic.MicroSendEvent)999901://工作单打印
                case (EnumPublic.MicroSendEvent)999902://结算单打印
                case (EnumPublic.MicroSendEvent)999907://合同单打印
                case (EnumPublic.MicroSendEvent)999903://接单已完成的工作单打印
                case (EnumPublic.MicroSendEvent)999904://摄影成片合格
                case (EnumPublic.MicroSendEvent)999905://后期调色已完成
                case (EnumPublic.MicroSendEvent)999906://外片用户确认已审
                case (EnumPublic.MicroSendEvent)999950://喜糖拍摄
                case (EnumPublic.MicroSendEvent)999951://摄影跟单
                    // The outer try means a failure in the order, photography or group lookup
                    // stops this branch; members already added stay in the list that is returned.
                    try
                    {
                        // The order is looked up by the number taken from OrderNO, which is empty
                        // if that key was absent.
                        Model_ErpOrder orderModel = orbll.GetModel(tOrderNumber);
                        // A non-positive ID is treated as order not found and ends the method with
                        // the still-empty list.
                        if (orderModel.ID <= 0)
                        {
                            return tListResult;
                        }
                        #region 版本发送模板

                        // The scene line is set only for photography orders and is prefixed to the
                        // remark of templates 1002, 1003, 1004, 1007, 1008 and 1009; 1001 and 3003
                        // do not include it.
                        string tScene = "";
                        if (orderModel.Ord_Type == "1")//摄影订单
                        {
                            // The photography record is found by the vice number from the
                            // parameters, not by the order number.
                            Model_ErpOrdersPhotography tModelPhotography = ophyBll.GetModel("Ordpg_ViceNumber", tViceNumber);
                            tScene = "拍摄名称：" + tModelPhotography.Ordpg_Sights + "\n";
                        }
                        Model_ErpCustomerGroup grouoModel = bllCGroup.GetModel("GP_OrderNumber", orderModel.Ord_Number);//获取订单相关附带的客户分组
                        // A group ID of zero or less skips the member loop, so no messages are
                        // produced for this order.
                        if (grouoModel.ID > 0)
                        {
                            List<Model_ErpCustomerGroupMembers> modelGroupMembers = bllGmember.GetModelList("GM_CustomerGroupID='" + grouoModel.GP_CustomerGroupID + "'");
                            foreach (Model_ErpCustomerGroupMembers item in modelGroupMembers)
                            {
                                // A member's GM_CustomerID is matched against the customer number
                                // field, not the customer row ID.
                                Model_ErpCustomer customerModel = (Model_ErpCustomer)cuBll.GetModelObject("Cus_CustomerNumber", item.GM_CustomerID);
                                // Customers that are missing, or whose trimmed OpenID has fewer
                                // than two characters, are skipped without a message.
                                if (customerModel != null && customerModel.ID > 0 && customerModel.Cus_OpenID.Trim().Length > 1)
                                {
                                    // The inner try confines a failure, for instance a parameter
                                    // the chosen template reads but the caller did not supply, to
                                    // this one member; the loop moves on to the next.
                                    try
                                    {
                                        // Each recipient gets its own content object carrying the
                                        // shared order numbers, template kind and send time.
                                        SendTemplateMessageContentObj cmodel = new SendTemplateMessageContentObj();
                                        cmodel.OrderNumber = tOrderNumber;
                                        cmodel.ViceNumber = tViceNumber;
                                        cmodel.OpenID = customerModel.Cus_OpenID.Trim();
                                        cmodel.CustomerName = customerModel.Cus_Name;
                                        cmodel.MTemplate = mTemplate;
                                        cmodel.SendDateTime = dtSend;
                                        // The title default comes from the customer's sex and is
                                        // handed to ApplySexAppellation together with the
                                        // placeholder, before the name is put in.
                                        string tCustomerAppellationDefault = BLL_ErpCustomer.GetSexString(customerModel.Cus_Sex);
                                        // Carriage returns are removed so line breaks stay single
                                        // newlines; after the appellation step both "XXX" and
                                        // "xxx" become the customer name, e.g. "Dear XXX" turns
                                        // into "Dear " plus Cus_Name, while mixed case such as
                                        // "Xxx" is left as is.
                                        tRemark = ApplySexAppellation(tModel.ST_SMSContent.Replace("\r", "").Trim(), tCustomerAppellationDefault, "XXX")
                                            .Replace("XXX", customerModel.Cus_Name)
                                            .Replace("XXX".ToLower(), customerModel.Cus_Name);//替代消息正文中的XXX
                                        // The remark text goes through the same steps and ends up
                                        // in each template's remark field.
                                        tGuide = ApplySexAppellation(tModel.ST_Remark.Trim().Replace("\r", ""), tCustomerAppellationDefault, "XXX")
                                            .Replace("XXX", customerModel.Cus_Name)
                                            .Replace("XXX".ToLower(), customerModel.Cus_Name);//替代温馨提示中的XXX
                                        dynamic tDynamic = null;
                                        // The template kind picks which keyword fields are filled
                                        // and in what order; every value is paired with the color
                                        // #000000 through GetColorAndValue.
                                        switch (mTemplate)
                                        {
                                            case (EnumPublic.MicroTemplate)1001://订单支付成功通知
                                                // Payment notice: the time is parsed with
                                                // Convert.ToDateTime and shown to the minute, and a
                                                // missing or unparsable Time throws and drops this
                                                // recipient; the remark is led by the order's series
                                                // name.
                                                tDynamic = new
                                                {
                                                    keyword1 = GetColorAndValue(tRemark, "#000000"),
                                                    keyword2 = GetColorAndValue(customerModel.Cus_Name, "#000000"),
                                                    keyword3 = GetColorAndValue(tMParameters.OrderAmount, "#000000"),
                                                    keyword4 = GetColorAndValue(tMParameters.ShowOrderNO, "#000000"),
                                                    keyword5 = GetColorAndValue(Convert.ToDateTime(tMParameters.Time).ToString("yyyy-MM-dd HH:mm"), "#000000"),
                                                    remark = GetColorAndValue("套系名称：" + orderModel.Ord_SeriesName + "\n" + tGuide + getCustomerRatingGuided(), "#000000"),
                                                };
                                                break;
                                            case (EnumPublic.MicroTemplate)3003://服务单通知
                                                // Service notice: its remark is the guide alone,
                                                // without the scene line or the rating text that
                                                // most other templates append.
                                                tDynamic = new
                                                {
                                                    keyword1 = GetColorAndValue(tRemark, "#000000"),
                                                    keyword2 = GetColorAndValue(customerModel.Cus_Name, "#000000"),
                                                    keyword3 = GetColorAndValue(tMParameters.ServicePersonnel, "#000000"),
                                                    keyword4 = GetColorAndValue(tMParameters.ServiceStatus, "#000000"),
                                                    keyword5 = GetColorAndValue(Convert.ToDateTime(tMParameters.Time).ToString("yyyy-MM-dd HH:mm"), "#000000"),
                                                    remark = GetColorAndValue(tGuide, "#000000"),
                                                };
                                                break;
                                            case (EnumPublic.MicroTemplate)1002://工作单通知
                                                // Work order notice: keyword4 is the time to the
                                                // minute and keyword5 is ServicePersonnel.
                                                tDynamic = new
                                                {
                                                    keyword1 = GetColorAndValue(tRemark, "#000000"),
                                                    keyword2 = GetColorAndValue(tMParameters.ShowOrderNO, "#000000"),
                                                    keyword3 = GetColorAndValue(customerModel.Cus_Name, "#000000"),
                                                    keyword4 = GetColorAndValue(Convert.ToDateTime(tMParameters.Time).ToString("yyyy-MM-dd HH:mm"), "#000000"),
                                                    keyword5 = GetColorAndValue(tMParameters.ServicePersonnel, "#000000"),
                                                    remark = GetColorAndValue(tScene + tGuide + getCustomerRatingGuided(), "#000000"),
                                                };
                                                break;
                                            case (EnumPublic.MicroTemplate)1003://摄影选片通知
                                                // Photo selection notice has six keywords, and the
                                                // time is shown as a date only in the yyyy-MM-dd
                                                // form.
                                                tDynamic = new
                                                {
                                                    keyword1 = GetColorAndValue(tRemark, "#000000"),
                                                    keyword2 = GetColorAndValue(tMParameters.ShowOrderNO, "#000000"),
                                                    keyword3 = GetColorAndValue(customerModel.Cus_Name, "#000000"),
                                                    keyword4 = GetColorAndValue(tMParameters.ShootingStatus, "#000000"),
                                                    keyword5 = GetColorAndValue(Convert.ToDateTime(tMParameters.Time).ToString("yyyy-MM-dd"), "#000000"),
                                                    keyword6 = GetColorAndValue(tMParameters.ServicePersonnel, "#000000"),
                                                    remark = GetColorAndValue(tScene + tGuide + getCustomerRatingGuided(), "#000000"),
                                                };
                                                break;
                                            case (EnumPublic.MicroTemplate)1004://后期调色通知
                                                // Same shape as 1003, with FilmSelectionStatus in
                                                // keyword4.
                                                tDynamic = new
                                                {
                                                    keyword1 = GetColorAndValue(tRemark, "#000000"),
                                                    keyword2 = GetColorAndValue(tMParameters.ShowOrderNO, "#000000"),
                                                    keyword3 = GetColorAndValue(customerModel.Cus_Name, "#000000"),
                                                    keyword4 = GetColorAndValue(tMParameters.FilmSelectionStatus, "#000000"),
                                                    keyword5 = GetColorAndValue(Convert.ToDateTime(tMParameters.Time).ToString("yyyy-MM-dd"), "#000000"),
                                                    keyword6 = GetColorAndValue(tMParameters.ServicePersonnel, "#000000"),
                                                    remark = GetColorAndValue(tScene + tGuide + getCustomerRatingGuided(), "#000000"),
                                                };
                                                break;
                                            case (EnumPublic.MicroTemplate)1007://外片选择通知
                                                // Same shape again, with LookEditionStatus in
                                                // keyword4.
                                                tDynamic = new
                                                {
                                                    keyword1 = GetColorAndValue(tRemark, "#000000"),
                                                    keyword2 = GetColorAndValue(tMParameters.ShowOrderNO, "#000000"),
                                                    keyword3 = GetColorAndValue(customerModel.Cus_Name, "#000000"),
                                                    keyword4 = GetColorAndValue(tMParameters.LookEditionStatus, "#000000"),
                                                    keyword5 = GetColorAndValue(Convert.ToDateTime(tMParameters.Time).ToString("yyyy-MM-dd"), "#000000"),
                                                    keyword6 = GetColorAndValue(tMParameters.ServicePersonnel, "#000000"),
                                                    remark = GetColorAndValue(tScene + tGuide + getCustomerRatingGuided(), "#000000"),
                                                };
                                                break;
                                            case (EnumPublic.MicroTemplate)1008://取件通知
                                                // Pickup notice has only four keywords; the
                                                // completion status and its date are moved into the
                                                // remark ahead of the scene line and guide.
                                                tDynamic = new
                                                {
                                                    keyword1 = GetColorAndValue(tRemark, "#000000"),
                                                    keyword2 = GetColorAndValue(tMParameters.ShowOrderNO, "#000000"),
                                                    keyword3 = GetColorAndValue(customerModel.Cus_Name, "#000000"),
                                                    keyword4 = GetColorAndValue(tMParameters.PickupStatus, "#000000"),
                                                    remark = GetColorAndValue("齐件状态：" + tMParameters.QiPiecesStatus + "\n" + "齐件时间：" + Convert.ToDateTime(tMParameters.Time).ToString("yyyy-MM-dd") + "\n" + tScene + tGuide + getCustomerRatingGuided(), "#000000"),
                                                };
                                                break;
                                            case (EnumPublic.MicroTemplate)1009://外送通知
                                                // Delivery notice reuses PickupStatus for keyword4
                                                // and shows the time to the minute.
                                                tDynamic = new
                                                {
                                                    keyword1 = GetColorAndValue(tRemark, "#000000"),
                                                    keyword2 = GetColorAndValue(tMParameters.ShowOrderNO, "#000000"),
                                                    keyword3 = GetColorAndValue(customerModel.Cus_Name, "#000000"),
                                                    keyword4 = GetColorAndValue(tMParameters.PickupStatus, "#000000"),
                                                    keyword5 = GetColorAndValue(Convert.ToDateTime(tMParameters.Time).ToString("yyyy-MM-dd HH:mm"), "#000000"),
                                                    keyword6 = GetColorAndValue(tMParameters.ServicePersonnel, "#000000"),
                                                    remark = GetColorAndValue(tScene + tGuide + getCustomerRatingGuided(), "#000000"),
                                                };
                                                break;
                                            // Templates 1005, 1006 and any other kind leave the
                                            // payload null, so no message is added for this
                                            // recipient.
                                            case (EnumPublic.MicroTemplate)1005://楔色
                                            case (EnumPublic.MicroTemplate)1006://楔色
                                            default:
                                                break;
                                        }
                                        if (tDynamic != null)
                                        {
                                            // The wrapper combines the recipient's OpenID, the
                                            // shop guide read at the start and this template's
                                            // receive objects with the keyword payload.
                                            dynamic tJson = GetTemplateMessageJson(customerModel.Cus_OpenID.Trim(), tGlobalGuide, tReceiveObjects, tDynamic);
                                            cmodel.JsonContent = GetDynamicJsonSerialize(tJson);
                                            // Only a non-empty serialized result is kept;
                                            // otherwise the recipient is left out without an
                                            // error.
                                            if (cmodel.JsonContent.Trim().Length > 0)
                                            {
                                                tListResult.Add(cmodel);
                                            }
                                        }
                                    }
                                    catch
                                    { }
                                }
                            }
                        }
                        #endregion
                    }
                    catch
                    { }
                    break;
                // Member events: registration, recharge and spending each send one message to the
                // customer identified by the XXXNO parameter.
                case (EnumPublic.MicroSendEvent)999980://注册消息
                case (EnumPublic.MicroSendEvent)999981://会员充值成功
                case (EnumPublic.MicroSendEvent)999982://会员消费
                    #region 会员充值成功、会员消费通知
                    try
                    {
                        // The customer number comes from the dynamic XXXNO member; if the caller
                        // did not supply it, the read throws and the outer catch leaves the list
                        // empty.
                        Model_ErpCustomer tModelCus = (Model_ErpCustomer)cuBll.GetModelObject("Cus_CustomerNumber", tMParameters.XXXNO);
                        // Same recipient rule as the group path: an existing customer whose OpenID
                        // is longer than one character.
                        if (tModelCus != null && tModelCus.ID > 0 && tModelCus.Cus_OpenID.Trim().Length > 1)
                        {
                            try
                            {
                                SendTemplateMessageContentObj cmodel = new SendTemplateMessageContentObj();
                                // Order and vice numbers are carried over from the parameters and
                                // stay empty when the caller did not send them.
                                cmodel.OrderNumber = tOrderNumber;
                                cmodel.ViceNumber = tViceNumber;
                                cmodel.OpenID = tModelCus.Cus_OpenID.Trim();
                                cmodel.CustomerName = tModelCus.Cus_Name;
                                cmodel.MTemplate = mTemplate;
                                cmodel.SendDateTime = dtSend;
                                //处理带称谓的文本替代
                                string tCustomerAppellationDefault = BLL_ErpCustomer.GetSexString(tModelCus.Cus_Sex);
                                // Unlike the order path, carriage returns are not stripped here,
                                // so any in the template stay in the body and remark text.
                                tRemark = ApplySexAppellation(tModel.ST_SMSContent.Trim(), tCustomerAppellationDefault, "XXX")
                                    .Replace("XXX", tModelCus.Cus_Name)
                                    .Replace("XXX".ToLower(), tModelCus.Cus_Name);//替代消息正文中的XXX
                                tGuide = ApplySexAppellation(tModel.ST_Remark.Trim(), tCustomerAppellationDefault, "XXX")
                                .Replace("XXX", tModelCus.Cus_Name)
                                .Replace("XXX".ToLower(), tModelCus.Cus_Name);//替代温馨提示中的XXX
                                dynamic tDynamic = null;
                                // The kind comes from the template title, not the event, so a
                                // member event paired with an order template such as 1001 reaches
                                // default and produces nothing.
                                switch (mTemplate)
                                {
                                    case (EnumPublic.MicroTemplate)1010://会员注册成功通知——新增20141223
                                        // Registration notice has seven keywords, two of them
                                        // fixed text, and takes the telephone from the customer
                                        // record rather than from the parameters.
                                        tDynamic = new
                                        {
                                            keyword1 = GetColorAndValue(tRemark, "#000000"),
                                            keyword2 = GetColorAndValue(tMParameters.MemberNo, "#000000"),
                                            keyword3 = GetColorAndValue("影楼", "#000000"),
                                            keyword4 = GetColorAndValue(tMParameters.BusinessAddress, "#000000"),
                                            keyword5 = GetColorAndValue(tModelCus.Cus_Name, "#000000"),
                                            keyword6 = GetColorAndValue(tModelCus.Cus_Telephone, "#000000"),
                                            keyword7 = GetColorAndValue("终身有效", "#000000"),
                                            remark = GetColorAndValue(tGuide + getCustomerRatingGuided(), "#000000")
                                        };
                                        break;
                                    case (EnumPublic.MicroTemplate)1011://会员消费成功通知
                                        // Spending notice puts the body in first instead of
                                        // keyword1, and calls ToString on the type, amount and
                                        // points parameters before coloring them.
                                        tDynamic = new
                                        {
                                            first = GetColorAndValue(tRemark, "#000000"),
                                            keyword1 = GetColorAndValue(Convert.ToDateTime(tMParameters.Time).ToString("yyyy-MM-dd HH:mm"), "#000000"),
                                            keyword2 = GetColorAndValue(tMParameters.ConsumptionStore, "#000000"),
                                            keyword3 = GetColorAndValue(tMParameters.ConsumptionType.ToString(), "#000000"),
                                            keyword4 = GetColorAndValue(tMParameters.ConsumptionAmount.ToString(), "#000000"),
                                            keyword5 = GetColorAndValue(tMParameters.PointsIncrease.ToString(), "#000000"),
                                            remark = GetColorAndValue(tGuide + getCustomerRatingGuided(), "#000000"),
                                        };
                                        break;
                                    case (EnumPublic.MicroTemplate)1012://会员充值成功通知，带remark
                                        // Recharge notice fills keyword1 with a fixed label and
                                        // moves the recharge time, to the minute, into the remark.
                                        tDynamic = new
                                        {
                                            first = GetColorAndValue(tRemark, "#000000"),
                                            keyword1 = GetColorAndValue("会员卡号", "#000000"),
                                            keyword2 = GetColorAndValue(tMParameters.MemberNo, "#000000"),
                                            keyword3 = GetColorAndValue(tMParameters.ConsumptionAmount.ToString(), "#000000"),
                                            keyword4 = GetColorAndValue(tMParameters.ConsumptionStatus.ToString(), "#000000"),
                                            remark = GetColorAndValue("充值时间：" + Convert.ToDateTime(tMParameters.Time).ToString("yyyy-MM-dd HH:mm") + "\n" + tGuide + getCustomerRatingGuided(), "#000000"),
                                        };
                                        break;
                                    default:
                                        break;

                                }
                                // As in the group path, a null payload or empty JSON leaves the
                                // list unchanged.
                                if (tDynamic != null)
                                {
                                    dynamic tJson = GetTemplateMessageJson(tModelCus.Cus_OpenID.Trim(), tGlobalGuide, tReceiveObjects, tDynamic);
                                    cmodel.JsonContent = GetDynamicJsonSerialize(tJson);
                                    if (cmodel.JsonContent.Trim().Length > 0)
                                    {
                                        tListResult.Add(cmodel);
                                    }
                                }
                            }
                            catch
                            { }
                        }
                    }
                    catch
                    { }
                    #endregion
                    break;
                default:
                    break;
            }
            // Returns whatever entries were added: in group member order for order events, or at
            // most one for member events.
            return tListResult;
        }
        #endregion
    }
}
