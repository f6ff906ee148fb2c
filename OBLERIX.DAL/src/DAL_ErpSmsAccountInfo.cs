/*
 * Adds UpdateMoneyBalances, which in a single update statement overwrites one tb_ErpSmsAccountInfo
 * row's balance and raises its send counter.
 */
using OBLERIX.DAL.BaseDAL;
using OBLERIX.Helper;
using System.Linq;
using System.Text;

namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据访问类:DAL_ErpSmsAccountInfo
    /// </summary>
    public class DAL_ErpSmsAccountInfo : BaseDAL_ErpSmsAccountInfo
    {
        #region 构造函数
        public DAL_ErpSmsAccountInfo()
        { }
        #endregion

        #region  扩展方法

        /// <summary>
        /// 更新余额
        /// </summary>
        public bool UpdateMoneyBalances(int id, int balances,int sendCount)
        {
            try
            {
                StringBuilder strSql = new StringBuilder();
                // Smsa_MoneyBalances is replaced while Smsa_SumSendCount is increased. For
                // example, balances 80 with sendCount 20 stores 80 and adds 20 to the stored
                // count.
                strSql.Append("UPDATE [tb_ErpSmsAccountInfo] SET [Smsa_MoneyBalances]=" + balances + " ,Smsa_SumSendCount=Smsa_SumSendCount+" + sendCount);
                strSql.Append(" where id=" + id);
                int result = SQLHelper.ExecuteSql(strSql.ToString());

                // The result is true only when a row with that id was updated. Zero rows and any
                // exception both give false, so a caller cannot tell them apart.
                if (result > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;

            }
        }
        #endregion
    }
}
