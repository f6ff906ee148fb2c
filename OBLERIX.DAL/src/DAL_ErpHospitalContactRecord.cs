/*
 * Extends BaseDAL_ErpHospitalContactRecord with a delete by Hcr_Number that is built but not run
 * here.
 */
using System.Data.SqlClient;
using OBLERIX.Helper;

namespace OBLERIX.DAL
{
    public class DAL_ErpHospitalContactRecord : BaseDAL.BaseDAL_ErpHospitalContactRecord
    {
        public DAL_ErpHospitalContactRecord()
            : base()
        { }


        /// <summary>
        /// 根据产品编号或者订单编号删除
        /// </summary>
        /// <param name="strOrderNumber"></param>
        /// <returns></returns>
        public CommandInfo DeleteHospitalProduct_OrderNumber(string strOrderNumber)
        {
            // The statement is wrapped in a CommandInfo with a bound @Hcr_Number parameter for the
            // caller to execute, for example together with other commands.
            string sqlstr = "delete tb_ErpHospitalContactRecord where Hcr_Number = @Hcr_Number";

            return new CommandInfo(sqlstr,
                        new SqlParameter[] { new SqlParameter("@Hcr_Number", strOrderNumber) }, OBLERIX.Helper.EffentNextType.None);
        }
    }
}
