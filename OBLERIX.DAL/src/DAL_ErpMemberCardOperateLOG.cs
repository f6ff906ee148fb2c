/*
 * Extends BaseDAL_ErpMemberCardOperateLOG with a delete for one number's type-'4' operation log
 * rows.
 */
using System.Data.SqlClient;
using OBLERIX.Helper;
namespace OBLERIX.DAL
{
    public class DAL_ErpMemberCardOperateLOG : BaseDAL.BaseDAL_ErpMemberCardOperateLOG
    {
        public DAL_ErpMemberCardOperateLOG()
            : base()
        { }


        /// <summary>
        /// 根据子会员号删除操作记录
        /// </summary>
        /// <param name="mcol_Number"></param>
        /// <returns></returns>
        public CommandInfo DeleteViceCardOperateLOG(string mcol_Number)
        {
            // Only rows whose mcol_Type is '4' are removed, so other log types for the same number
            // survive; the command is returned for the caller to run.
            string sqlstr = "delete tb_ErpMemberCardOperateLOG where mcol_Number = @mcol_Number And mcol_Type ='4'";

            return new CommandInfo(sqlstr,
                        new SqlParameter[] { new SqlParameter("@mcol_Number", mcol_Number) }, OBLERIX.Helper.EffentNextType.None);
        }
    }
}
