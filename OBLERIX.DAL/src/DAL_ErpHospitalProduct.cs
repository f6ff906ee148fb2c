/*
 * Extends the base DAL for tb_ErpHospitalProduct with a helper that builds, but does not run, a
 * parameterized delete of all product rows for one order number.
 */
using OBLERIX.DAL.BaseDAL;
using OBLERIX.Helper;
using OBLERIX.Model;
using System.Data.SqlClient;
using OBLERIX.WinAPI;

namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据层:tb_ErpHospitalProduct(客户套系选择记录产品表)
    /// </summary>
    public class DAL_ErpHospitalProduct : BaseDAL_ErpHospitalProduct
    {
        /// <summary>
        /// 根据订单号删除相应的订单记录
        /// </summary>
        /// <param name="strOrderNumber">订单号</param>
        /// <returns>SQL</returns>
        public CommandInfo DeleteHospitalProduct_OrderNumber(string strOrderNumber)
        {
            // The order number is bound as @Hpt_OrderNumber rather than spliced into the text;
            // every row with that number is removed when the command is executed.
            string safeSql= "delete tb_ErpHospitalProduct where Hpt_OrderNumber = @Hpt_OrderNumber";
            SqlParameter[] parameters = { new SqlParameter("@Hpt_OrderNumber", strOrderNumber) };
            return new  CommandInfo(safeSql,parameters, EffentNextType.None);
        }
    }
}
