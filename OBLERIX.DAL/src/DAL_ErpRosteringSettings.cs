/*
 * Declares only an empty constructor, so all data access comes from BaseDAL_ErpRosteringSettings.
 */
using OBLERIX.DAL.BaseDAL;
using OBLERIX.Helper;

namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据访问类:DAL_ErpRosteringSettings
    /// </summary>
    public class DAL_ErpRosteringSettings : BaseDAL_ErpRosteringSettings
    {
        #region 构造函数
        public DAL_ErpRosteringSettings()
        { }
        #endregion
    }
}
