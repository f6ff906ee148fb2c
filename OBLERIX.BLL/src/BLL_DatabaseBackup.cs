/*
 * Exposes database backup naming, backup and restore as static calls. Each forwards to a static
 * member of DAL_DatabaseBackup and returns that member's string unchanged.
 */
using OBLERIX.Helper;
using OBLERIX.DAL;
using OBLERIX.Model;

/*
 *功能说明:业务层类,处理对实体的逻辑功能,数据库备份表.
 *源代码文件采用.net4.0 及C#语言编写
 * */


namespace OBLERIX.BLL
{
    /// <summary>
    /// 数据库备份表
    /// </summary>
    public class BLL_DatabaseBackup
    {
        private readonly DAL_DatabaseBackup dal = new DAL_DatabaseBackup();
        public BLL_DatabaseBackup()
        { }


        /// <summary>
        /// 得到一个有效的备份名称
        /// </summary>
        /// <param name="prefixName">前缀名称</param>
        public static string GetDatabaseBackupName(string prefixName)
        {
            // The prefix goes to the DAL as given; the DAL decides how the name is made valid.
            return DAL_DatabaseBackup.GetDatabaseBackupName(prefixName);
        }
        /// <summary>
        /// 执行数据库备份
        /// </summary>
        /// <param name="saveFileFullName">保存文件名</param>
        public static string ExecutedDatabaseBackup(string saveFileFullName)
        {
            return DAL_DatabaseBackup.ExecutedDatabaseBackup(saveFileFullName);
        }
        /// <summary>
        /// 执行数据库还原
        /// </summary>
        public static string ExecutedDatabaseRestore(string restoreDataBaseName)
        {
            // Restore takes a database name and backup takes a full file name; neither is checked
            // here.
            return DAL_DatabaseBackup.ExecutedDatabaseRestore(restoreDataBaseName);
        }

    }
}
