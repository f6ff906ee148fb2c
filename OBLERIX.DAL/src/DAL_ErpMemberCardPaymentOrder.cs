using System.Data.SqlClient;
using OBLERIX.Helper;
using OBLERIX.Model;
namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据层:tb_ErpMemberCardPaymentOrder(会员卡续费记录表)
    /// </summary>
    public class DAL_ErpMemberCardPaymentOrder : OBLERIX.DAL.BaseDAL.BaseDAL_ErpMemberCardPaymentOrder
    {
     
    }
    
}
