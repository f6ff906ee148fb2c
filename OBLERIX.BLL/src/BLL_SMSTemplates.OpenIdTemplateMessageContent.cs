/*
 * Turns a list of OpenIDs into template push messages, one per recipient. For each OpenID it looks
 * up the person's name and sex, puts them into the title and remark text, and packs the template's
 * fields into an anonymous object. That object is then serialized to JSON together with the
 * template id and the URL. Recipients are returned only when their template type has a case below
 * and the JSON is not empty.
 */
using OBLERIX.DAL;
using OBLERIX.Model;
using OBLERIX.Helper;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Newtonsoft.Json;
using OBLERIX.Command;
using OBLERIX.BLL.BaseBLL;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 短信模板表的BLL实体
    /// </summary>
    public partial class BLL_SMSTemplates : BaseBLL_SMSTemplates
    {
      

        /// <summary>
        /// 转换推送消息体
        /// </summary>
        /// <param name="mTemplate"></param>
        /// <param name="OpenIDs"></param>
        /// <param name="tMParameters"></param>
        /// <param name="isEmployee"></param>
        /// <param name="template_id"></param>
        /// <returns></returns>
        private List<SendTemplateMessageContentObj> GetTemplateMessageContentList(EnumPublic.MicroTemplate mTemplate, string[] OpenIDs, dynamic tMParameters, bool isEmployee, string template_id)
        {
            List<SendTemplateMessageContentObj> tmsgContent = new List<SendTemplateMessageContentObj>();
            foreach (string openID in OpenIDs)
            {
                // Title and remark are read again from tMParameters on every pass, so each
                // recipient starts from the raw text and not from text already filled with the
                // previous person's name.
                string templateTitle = tMParameters.MessageTitle.ToString();
                string jsonContent = tMParameters.Remark.ToString().Replace("\r\n", "\n");

                string customerName = "";
                string sex = "";
                // isEmployee chooses the lookup. Employees are found through userBll by
                // User_OpenID; customers are found through cuBll by Cus_OpenID, and their sex code
                // goes through GetSexString first.
                if (isEmployee)
                {
                    var employeeModel = (Model_ErpUser)userBll.GetModelObject("User_OpenID", openID);
                    customerName = employeeModel.User_Name;
                    sex = employeeModel.User_Sex;
                }
                else
                {
                    var customerModel = (Model_ErpCustomer)cuBll.GetModelObject("Cus_OpenID", openID);
                    customerName = customerModel.Cus_Name;
                    sex = BLL_ErpCustomer.GetSexString(customerModel.Cus_Sex);
                }

                var model = new SendTemplateMessageContentObj();
                model.OrderNumber = "";
                model.ViceNumber = "";
                // The lookup above used the untrimmed OpenID; only the stored value is trimmed.
                model.OpenID = openID.Trim();
                model.CustomerName = customerName;
                model.MTemplate = mTemplate;
                model.SendDateTime = SDateTime.Now;

                // ApplySexAppellation runs first, while the "XXX" marker is still there. Then both
                // "XXX" and lowercase "xxx" are replaced by the recipient's name.
                templateTitle = ApplySexAppellation(templateTitle, sex, "XXX").Replace("XXX", customerName).Replace("XXX".ToLower(), customerName);
                jsonContent = ApplySexAppellation(jsonContent, sex, "XXX").Replace("XXX", customerName).Replace("XXX".ToLower(), customerName);

                // parameters stays null for any template type without a case here, and those
                // recipients are skipped at the null check below.
                dynamic parameters = null;
                switch (mTemplate)
                {
                    case EnumPublic.MicroTemplate.售后预约提醒短信:
                        parameters = new
                        {
                            SType = GetColorAndValue(templateTitle),
                            PType = GetColorAndValue(tMParameters.ItemName),
                            DTime = GetColorAndValue(tMParameters.Time),
                            Addr = GetColorAndValue(jsonContent, "#000000")
                        };
                        break;
                    case EnumPublic.MicroTemplate.客户关怀通知:
                        parameters = new
                        {
                            SType = GetColorAndValue(templateTitle),
                            ItemName = GetColorAndValue(tMParameters.ItemName),
                            Time = GetColorAndValue(tMParameters.Time),
                            Addr = GetColorAndValue(tMParameters.Address),
                            Remark = GetColorAndValue(jsonContent, "#000000")
                        };
                        break;
                    // Time is parsed with Convert.ToDateTime and written as "yyyy-MM-dd HH:mm", so
                    // seconds are dropped; a Time value that cannot be parsed throws.
                    case EnumPublic.MicroTemplate.服务完成通知:
                        parameters = new
                        {
                            SType = GetColorAndValue(templateTitle),
                            CL = GetColorAndValue(model.CustomerName, "#000000"),
                            FW = GetColorAndValue(tMParameters.ServicePersonnel),
                            SS = GetColorAndValue(tMParameters.ServiceStatus),
                            Time = GetColorAndValue(Convert.ToDateTime(tMParameters.Time).ToString("yyyy-MM-dd HH:mm")),
                            Remark = GetColorAndValue(jsonContent, "#000000")
                        };
                        break;
                    default:
                        break;
                }


                if (parameters != null)
                {
                    // The trimmed OpenID, template id and TMessageUrl are combined with the field
                    // object into one message object before serialization.
                    dynamic jsonObject = GetTemplateMessageJson(model.OpenID.Trim(), template_id, tMParameters.TMessageUrl.ToString(), parameters);
                    model.JsonContent = (string)GetDynamicJsonSerialize(jsonObject);
                    // A message whose serialized JSON is empty or only whitespace is left out of
                    // the result.
                    if (model.JsonContent.Trim().Length > 0)
                    {
                        tmsgContent.Add(model);
                    }
                }
            }
            // An empty OpenIDs array, or one where no recipient qualifies, returns an empty list.
            return tmsgContent;
        }
    }
}
