/*
 * Queues one SMS record per listed staff member without blocking the caller. A thread-pool work
 * item looks up each name in the simple user table and skips names with no match or no telephone.
 * It fills the two placeholders in the content and writes the record through
 * SMSAndMQ.AddMessageInfomation, using the operator's employee ID as the title and message type 3.
 */
using System.Collections;
using System.Data;
using System.Threading;
using OBLERIX.DAL;

namespace OBLERIX.BLL.Common
{
    /// <summary>
    /// 给多个员工发送短信
    /// </summary>
    public class SendSMSHelper
    {
        /// <summary>
        /// 在后台线程给每个员工(htPersons:键为员工姓名,值为其工作类型,如 摄影师)加入一条短信,
        /// 内容中的【修改人姓名】换成员工姓名,【修改内容】换成其工作类型
        /// </summary>
        /// <param name="shopID">分店编号</param>
        /// <param name="employeeID">操作人员编号</param>
        /// <param name="htPersons">员工姓名-工作类型</param>
        /// <param name="workSetType">工作设置类型(EnumPublic.WorkSetType)</param>
        /// <param name="content">短信内容</param>
        public static void SendSMSMultiObjectAsync(string shopID, string employeeID, Hashtable htPersons, int workSetType, string content)
        {
            // The method returns before any record is written. The delegate holds references to
            // htPersons and content, so the loop sees whatever the hashtable contains when it
            // runs.
            ThreadPool.QueueUserWorkItem(delegate
            {
                DataTable users = DAL_ErpUser.SimpleUserDataTable;
                foreach (DictionaryEntry item in htPersons)
                {
                    string name = item.Key.ToString();
                    // Doubling single quotes keeps a name that contains an apostrophe as a literal
                    // inside the DataTable filter expression.
                    DataRow[] rows = users.Select("User_Name = '" + name.Replace("'", "''") + "'");
                    // Only the first user with a matching name is used, and anyone without a
                    // non-blank telephone gets no message.
                    if (rows.Length == 0 || string.IsNullOrEmpty(rows[0]["User_Telephone"].ToString().Trim()))
                    {
                        continue;
                    }
                    // Every occurrence of each placeholder is replaced: the name goes where
                    // 【修改人姓名】 appears and the hashtable value, such as 摄影师, where 【修改内容】 appears.
                    string smsContent = content.Replace("【修改人姓名】", name).Replace("【修改内容】", item.Value.ToString());
                    SMSAndMQ.AddMessageInfomation(shopID, employeeID, smsContent, 3, rows[0]["User_Telephone"].ToString().Trim());
                }
            });
        }
    }
}
