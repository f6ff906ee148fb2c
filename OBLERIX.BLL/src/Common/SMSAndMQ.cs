using System;
using OBLERIX.DAL;

namespace OBLERIX.BLL.Common
{
    /// <summary>
    /// 短信与消息队列:消息先写入短信发送记录(tb_ErpSMSRecord),由短信发送程序按记录发送
    /// </summary>
    public class SMSAndMQ
    {
        /// <summary>
        /// 加入一条待发送的消息
        /// </summary>
        /// <param name="shopID">分店编号</param>
        /// <param name="title">消息标题,记为发送人</param>
        /// <param name="content">消息内容</param>
        /// <param name="messageType">消息类型(3:短信;本程序只有短信通道)</param>
        /// <param name="mobile">接收手机号</param>
        /// <returns>是否写入成功</returns>
        public static bool AddMessageInfomation(string shopID, string title, string content, int messageType, string mobile)
        {
            return new DAL_SMSRecord().AddSmsRecord(mobile, content, DateTime.Now, null, shopID, title);
        }
    }
}
