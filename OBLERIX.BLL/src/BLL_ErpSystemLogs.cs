/*
 * Builds and saves system log records. WriteSystemLog builds the record with GetWriteLogModel,
 * passing "-" as the shop field, and adds it through a new instance. Any exception is discarded,
 * so a failed log write does not reach the caller. GetWriteLogModel is public, so callers can also
 * build a record with their own shop value.
 */
using OBLERIX.Model;
using OBLERIX.DAL;
using OBLERIX.BLL.BaseBLL;
namespace OBLERIX.BLL
{
    /// <summary>
    /// ErpSystemLogs
    /// </summary>
    public class BLL_ErpSystemLogs : BaseBLL_ErpSystemLogs
    {

        public BLL_ErpSystemLogs()
        { }
        /// <summary>
        ///  新增记录LOG
        /// </summary>
        /// <param name="type">类型</param>
        /// <param name="contents">内容</param>
        /// <param name="userID">用户编码</param>
        /// <param name="userName">用户名称</param>
        /// <param name="ip">IP地址</param> 
        public static void WriteSystemLog(EnumPublic.SystemLogsType type, string contents, string userID, string userName, string ip = "-")
        {
            try
            {
                var bll = new BLL_ErpSystemLogs();
                bll.Add(GetWriteLogModel(type, contents, userID, userName, "-", ip));
            }
            catch
            {
            }
        }

        public static Model_ErpSystemLogs GetWriteLogModel(EnumPublic.SystemLogsType type, string contents, string userID, string userName, string StrInfoID, string ip = "-")
        {
            Model_ErpSystemLogs Melogs = new Model_ErpSystemLogs
            {
                Slogs_DividedShop = (StrInfoID),
                Slogs_Content = contents + "[" + HPSocketCS.Extended.CommonLibrary.ClientMarkID + "：" + HPSocketCS.Extended.CommonLibrary.ClientMarkName + "]",
                Slogs_CreateDatetime = SDateTime.Now,
                Slogs_CreateName = userID,
                Slogs_UserName = userName,
                Slogs_Type = type.ToString(),
                Slogs_Topic = type.ToString(),
                Slogs_IP = ip
            };
            return Melogs;
        }
    }
}
