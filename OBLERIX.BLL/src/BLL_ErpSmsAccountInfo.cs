/*
 * SMS account business class that takes its common operations from its base and adds one balance
 * update, which goes straight to the data layer.
 */
using System.Data.SqlClient;
using OBLERIX.DAL;
using OBLERIX.Model;
using OBLERIX.BLL.BaseBLL;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 短信账户信息
    /// </summary>
    public class BLL_ErpSmsAccountInfo : BaseBLL_ErpSmsAccountInfo
    {
        public BLL_ErpSmsAccountInfo()
        {
        }

        #region 修改余额
        /// <summary>
        /// 修改余额(单条)
        /// </summary>
        /// <returns>判断是否修改成功</returns>
        public bool UpdateMoneyBalances(int  id , int balances , int sendCount)
        {
            // Passes all three arguments unchanged and returns the data layer's result as-is.
            return dal.UpdateMoneyBalances(id, balances, sendCount);
        }
        #endregion
    }
}
