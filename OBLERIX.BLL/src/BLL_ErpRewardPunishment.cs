/*
 * Business layer for staff reward and punishment records, adding a view query for salespeople's
 * reward and punishment data.
 */
using System.Data;
using OBLERIX.DAL;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 员工考核
    /// tb_ErpRewardPunishment
    /// </summary>
    public class BLL_ErpRewardPunishment : BaseBLL.BaseBLL_ErpRewardPunishment
    {
        public BLL_ErpRewardPunishment()
        { }


        #region 自定义方法
        /// <summary>
        /// 获取销售员奖罚信息
        /// </summary>
        /// <param name="StrWhere"></param>
        /// <returns></returns>
        public DataSet View_ErpRewardPunishment(string StrWhere)
        {
            // A new DAL_ErpRewardPunishment is created on each call instead of using the inherited
            // dal. The filter string is passed to it unchanged.
            DAL_ErpRewardPunishment dalWard = new DAL_ErpRewardPunishment();
            return dalWard.View_ErpRewardPunishment(StrWhere);
        }
        #endregion
    }
}
