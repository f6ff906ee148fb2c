/*
 * Builds the parts of a template push message and serializes it to JSON. GetColorAndValue wraps
 * each field as a value/color pair. GetTemplateMessageJson puts the recipient, template id, link
 * and those fields into one object with the touser/template_id/url/data shape.
 * GetDynamicJsonSerialize turns that object into a string. GetMicroTemplateExample returns a
 * fixed, filled-in sample text for each template kind. Every method is static and no state is
 * shared, so the only order needed is to build the object before serializing it.
 */
using System.Web;
using Newtonsoft.Json;
using OBLERIX.StandardInterface;
using OBLERIX.Model;
using OBLERIX.DAL;
using System.Web.Script.Serialization;
namespace OBLERIX.BLL
{
    /// <summary>
    /// 短信发送模板
    /// </summary>
    public partial class BLL_SMSTemplates : BaseBLL.BaseBLL_SMSTemplates
    {
        /// <summary>
        /// 获取客户满意度评价引导语
        /// </summary>
        /// <returns></returns>
        private static string getCustomerRatingGuided()
        {
            // The leading newline puts the rating prompt on its own line when the text is appended
            // to the end of a message body.
            return "\n回复【WYPJ】即可对我们的服务是否满意进行评价";
        }
        /// <summary>
        /// 获取动态json字符串
        /// </summary>
        /// <param name="templatedata">对象</param>
        /// <returns></returns>
        public static string GetDynamicJsonSerialize(dynamic templatedata)
        {
            // Any exception thrown while serializing is swallowed here, so callers get an empty
            // string instead of an error and must check for "" themselves.
            try
            {
                // JavaScriptSerializer writes an anonymous object's property names as JSON keys,
                // e.g.
                // {"touser":"u","template_id":"t","url":"l","data":{"first":{"value":"-","color":"#000000"}}}.
                return new JavaScriptSerializer().Serialize(templatedata);
            }
            catch { }
            return "";
        }
        /// <summary>
        /// 获取微信推送消息对象
        /// </summary>
        /// <param name="touser"></param>
        /// <param name="template_id"></param>
        /// <param name="url"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static dynamic GetTemplateMessageJson(string touser, string template_id, string url, dynamic data)
        {
            // The property names become the JSON keys after serialization, so renaming any of them
            // changes the payload. data is passed through unchanged, typically an object whose
            // properties are GetColorAndValue results.
            return new
            {
                touser = touser,
                template_id = template_id,
                url = url,
                data = data
            };
        }
        /// <summary>
        /// 获取对象:带值和颜色
        /// </summary>
        /// <param name="_value">值</param>
        /// <param name="_color">颜色</param>
        /// <returns></returns>
        public static dynamic GetColorAndValue(string _value, string _color = "#000000")
        {
            // Both null and "" take this branch. A whitespace-only string is not empty and is
            // passed through as it is.
            if (string.IsNullOrEmpty(_value))
            {
                // A blank field is sent as "-" rather than left empty, e.g. GetColorAndValue(null)
                // gives value "-" with the default color "#000000".
                return new
                {
                    value = "-",
                    color = _color
                };
            }
            else
            {
                // Both branches use the same property names in the same order, so the result
                // serializes to the same JSON shape either way.
                return new
                {
                    value = _value,
                    color = _color
                };
            }
        }

        /// <summary>
        /// 获取微信推送消息格式
        /// </summary>
        public static string GetMicroTemplateExample(EnumPublic.MicroTemplate mTemplate)
        {
            // Starting from "" means an enum value with no matching case returns an empty string
            // rather than throwing.
            string microtemplate = "";
            // Each case assigns one complete, hard-coded example message whose lines are separated
            // by \r\n. No caller data is substituted into these texts.
            switch (mTemplate)
            {
                case EnumPublic.MicroTemplate.UniteOrderNotice:
                    microtemplate = "尊敬的李明先生您好，您在本店已成功预订以下拍摄订单:\r\n客户：张三\r\n订单金额：4899元\r\n订单号：ZH15120600001\r\n时间：2016-01-08 18:36\r\n套系名称：4899拉菲\r\n如有疑问，请致电13912345XXX 联系我们。";
                    break;
                case EnumPublic.MicroTemplate.OrderPayNotice:
                    microtemplate = "尊敬的曾小婷女士您好，您预约拍照的时间已确定，请准时到店，恭候您的光临：\r\n订单号：ZH15120600001\r\n顾客姓名：曾小婷\r\n到店时间：2016-01-08 09:00\r\n服务人员：大卫(摄影师)，汀娜(化妆师)\r\n拍摄名称：洪湖公园,维多利亚港,意大利那不勒斯\r\n如有疑问，请致电4000000000咨询。";
                    break;
                case EnumPublic.MicroTemplate.Secondsale:
                    microtemplate = "尊敬的曾小婷女士您好，您的全部拍摄已完毕，感谢您的全程配合:\r\n订单号：ZH15120600001\r\n顾客姓名：曾小婷\r\n拍摄状态：OK\r\n拍摄时间：2016-01-08 18:36\r\n服务人员：大卫(摄影师)，汀娜(化妆师)\r\n拍摄名称：第一次\r\n在您拍照期间，我们若有服务不周或待慢之处，在此恳请您原谅！如有疑问可致电4000000000咨询";
                    break;
                case EnumPublic.MicroTemplate.Secondsale2:
                    microtemplate = "尊敬的曾小婷女士您好，您的选片已全部完成，感谢您的参与:\r\n订单号：ZH15120600001\r\n顾客姓名：曾小婷\r\n选片状态：OK\r\n选片时间：2016-01-08 18:36\r\n服务人员：燕子(选片师)\r\n拍摄名称：第一次\r\n您选的照片已进入数码部进行设计，我们会将您最靓丽的演出，最美丽的神韵，创作出您最满意的作品。如有疑问可致电4000000000咨询。";
                    break;
                case EnumPublic.MicroTemplate.ViewProofNotice:
                    microtemplate = "尊敬的曾小婷女士您好，您的设计版面已确定，感谢您的参与:\r\n订单号：ZH15120600001\r\n顾客姓名：曾小婷\r\n看版状态：OK\r\n看版时间：2016-01-08 18:36\r\n服务人员：汀娜(看版师)\r\n拍摄名称：第一次\r\n您确定的作品已进入制作部进行制作，感谢您对某某影楼的支持！后续工作我们会全程把关，让您的照片更出色，也希望您能满意！";
                    break;
                case EnumPublic.MicroTemplate.ProducecheckNotice:
                    microtemplate = "尊敬的曾小婷女士您好，您的产品已全部制作完毕，特此通知:\r\n订单号：ZH15120600001\r\n顾客姓名：曾小婷\r\n取件状态：未取\r\n齐件状态：已完件\r\n齐件时间：2016-01-08 18:36\r\n拍摄名称：第一次\r\n您的所有产品已经全部制作完成，请拨打客服热线：4000000000预约取件日期。";
                    break;
                case EnumPublic.MicroTemplate.PickupNotice:
                    microtemplate = "尊敬的曾小婷女士您好，您的产品已全部取走，感谢您对本公司的支持:\r\n订单号：ZH15120600001\r\n顾客姓名：曾小婷\r\n取件状态：OK\r\n取件时间：2016-01-08 18:36\r\n服务人员：燕子(整件师)\r\n拍摄名称：第一次\r\n您在我们影楼拍摄的所有作品已经取完，亲友们问起您的幸福照片时，记得要给我们推荐哦！谢谢您对本公司的厚爱与支持！如有疑问可致电4000000000";
                    break;
                case EnumPublic.MicroTemplate.MemberRegistNotice:
                    microtemplate = "尊敬的曾小婷女士您好，您已成为某某影楼会员:\r\n会员号：87457\r\n商户地址：某某影楼店XXX地址\r\n登记姓名：曾小婷\r\n登记手机号:13912345XXX\r\n有效期：2016-01-08\r\n如有疑问，请致电13912345XXX 联系我们。";
                    break;
                case EnumPublic.MicroTemplate.MemberVisitNotice:
                    microtemplate = "尊敬的曾小婷女士您好，您在本店最新交易提醒:\r\n消费时间：2016-01-08 18:36\r\n消费门店：某某影楼店\r\n消费类型：订单扣款\r\n消费金额：4899元\r\n积分增加：4899积分\r\n会员卡号：11912345678\r\n如有疑问，可致电4000000000咨询。";
                    break;
                case EnumPublic.MicroTemplate.CardBookRecharge:
                    microtemplate = "尊敬的李明先生您好，您已成功进行会员卡充值，以下详细内容:\r\n会员卡号：11912345678\r\n充值金额：500元\r\n充值状态：充值成功\r\n充值时间：2016-01-08 18:36\r\n如有疑问，请致电13912345XXX 联系我们。";
                    break;
                case EnumPublic.MicroTemplate.FinanceAuditingNotice:
                    microtemplate = "尊敬的李明先生您好，您有新的待办事项，以下详细内容:\r\n事项名称：曾小婷申请年假3天\r\n时间：2016-01-08 18:36\r\n事项内容:曾小婷申请年假3天\r\n请抽空处理,如有疑问，请致电13912345XXX 联系我们。";
                    break;
                case EnumPublic.MicroTemplate.ReminderNotice:
                    microtemplate = "尊敬的李明先生您好，您明天的拍摄服务信息如下:\r\n拍摄事项：试衣\r\n服务时间：2016-01-08 18:36\r\n服务地点：上海市人民南路9号2楼\r\n服务内容：祝您在拍摄期间心情愉快，准备的详情信息请点击‘详情’\r\n如有疑问，请致电13912345XXX 联系我们。";
                    break;
                case EnumPublic.MicroTemplate.FinishNotice:
                    microtemplate = "尊敬的李明先生您好，您的相片设计完成，以下详细内容:\r\n顾客姓名：李明\r\n服务员工：小丽\r\n服务流程：待看样定版\r\n时间：2016-01-08 18:36\r\n备注：请抽空到店看样定版,如有疑问，请致电13912345XXX 联系我们。\r\n感谢您的使用。";
                    break;
            }

            // The result is display text only; it is not the JSON payload produced by
            // GetTemplateMessageJson.
            return microtemplate;
        }

    }
}
