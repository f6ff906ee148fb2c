/*
 * Extends BaseDAL_ErpHospitalDispatchDoor with a parameterised delete keyed on Hdr_Number.
 */
using System.Data.SqlClient;
using OBLERIX.Helper;

namespace OBLERIX.DAL
{
    public class DAL_ErpHospitalDispatchDoor : BaseDAL.BaseDAL_ErpHospitalDispatchDoor
    {
        public DAL_ErpHospitalDispatchDoor()
            : base()
        { }

        /// <summary>
        /// 根据产品编号或者订单编号删除
        /// </summary>
        /// <param name="strOrderNumber"></param>
        /// <returns></returns>
        public CommandInfo DeleteDispatchDoor_OrderNumber(string strOrderNumber)
        {
            // Nothing is executed here; the CommandInfo carries the SQL and its @Hdr_Number
            // parameter for the caller to run, possibly alongside other commands.
            string sqlstr = "delete tb_ErpHospitalDispatchDoor where Hdr_Number = @Hdr_Number";

            return new CommandInfo(sqlstr,
                        new SqlParameter[] { new SqlParameter("@Hdr_Number", strOrderNumber) }, OBLERIX.Helper.EffentNextType.None);
        }
    }
}
