/*
 * Lists rows of View_ErpRewardPunishment, including User_Name and Rp_PersonHandlingName, in
 * descending ID order through SQLHelper.
 */
using OBLERIX.DAL.BaseDAL;
using OBLERIX.Helper;
using System.Data;
using System.Linq;

namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据访问类:DAL_ErpRewardPunishment
    /// </summary>
    public class DAL_ErpRewardPunishment : BaseDAL_ErpRewardPunishment
    {
        #region 构造函数
        public DAL_ErpRewardPunishment()
        { }
        #endregion
        /// <summary>
      /// 奖惩登记表联表查询
      /// </summary>
      /// <param name="StrWhere"></param>
      /// <returns></returns>
        public DataSet View_ErpRewardPunishment(string StrWhere)
        {
            string strSql = " SELECT     ID,Rp_Type,Rp_RelevantPeople,Rp_Money,Rp_Status,Rp_RPDatetime,Rp_PersonHandling,Rp_Reason,Rp_Remark,Rp_CreateDatetime,Rp_UpdateDatetime,User_Name,Rp_PersonHandlingName " +
                              " from View_ErpRewardPunishment where 1=1 ";
            // The and keyword is added here after where 1=1, so a non-empty filter is written
            // without it.
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql += "and " + StrWhere;
            }
            strSql += "order by Id desc";
            return SQLHelper.Query(strSql);
        }
    }
}
