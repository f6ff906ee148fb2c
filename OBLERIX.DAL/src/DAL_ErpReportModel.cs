/*
 * Declares only an empty constructor, so all data access comes from BaseDAL_ErpReportModel.
 */
using OBLERIX.DAL.BaseDAL;
using OBLERIX.Helper;

namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据访问类:DAL_ErpReportModel
    /// </summary>
    public class DAL_ErpReportModel : BaseDAL_ErpReportModel
    {
        #region 构造函数
        public DAL_ErpReportModel()
        { }
        #endregion
    }
}
