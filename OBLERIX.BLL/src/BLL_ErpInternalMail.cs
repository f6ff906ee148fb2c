/*
 * Adds internal-mail view queries and resolves the announcement archive folder on the configured
 * server, creating that folder when it is absent.
 */
namespace OBLERIX.BLL
{
	public class BLL_ErpInternalMail : BaseBLL.BaseBLL_ErpInternalMail
	{
		 #region  自定义函数
        /// <summary>
        /// 获取站内信附件附件
        /// </summary>
        /// <returns></returns>
        public System.Data.DataSet View_ErpInternalMail(string StrWhere)
        {
            OBLERIX.DAL.DAL_ErpInternalMail dal = new OBLERIX.DAL.DAL_ErpInternalMail();
            return dal.View_ErpInternalMail(StrWhere);
        }
        /// <summary>
        /// 取公告存档路径
        /// </summary>
        /// <returns></returns>
        public static string GetAnnouncementPath()
        {
            OBLERIX.Model.Model_Config m_Config = new BLL_Config().GetModel_SysConfig();
            // With a ServerHostOrIP of fileserver the path is \\fileserver\ShareDirectory$\公告; the
            // verbatim literal keeps its backslashes single.
            string t_AnnouncementPath = "\\\\" + m_Config.ServerHostOrIP + @"\ShareDirectory$\公告";
            // Callers get the path only after the folder exists; if CreateDirectory fails it
            // throws instead of returning.
            if (!System.IO.Directory.Exists(t_AnnouncementPath))
            {
                System.IO.Directory.CreateDirectory(t_AnnouncementPath);
            }
            return t_AnnouncementPath;
        }
        #endregion
	}
}
