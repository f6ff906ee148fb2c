/*
 * Returns one member's cash withdrawal records from the table named by the inherited TableName.
 */
using System;
using System.Linq;
using OBLERIX.DAL.BaseDAL;
using System.Data;
using OBLERIX.Helper;

namespace OBLERIX.DAL
{
    public class DAL_ErpMemberCardTakeCash : BaseDAL_ErpMemberCardTakeCash
    {
        public DAL_ErpMemberCardTakeCash()
        {
        }

        /// <summary>
        /// 根据会员编号，获取储值提现记录
        /// </summary>
        /// <param name="strMemberNumber">会员编号</param>
        /// <returns></returns>
        public DataTable GetStoredValueWithdrawCasheRecord(string strMemberNumber)
        {
            // Only rows whose type equals the literal '提现' and whose amount is above zero are
            // returned, so zero or negative amounts are left out. The member number is quoted with
            // single quotes doubled, and null becomes empty.
            string strWhere = @"select ID,
            Mctkc_TakeCashAmount,
            Mctkc_CreateDatetime,
            Mctkc_AuditStatus,
            Mctkc_AuditDateTime 
            from " + this.TableName + " where Mctkc_Number = '" + (strMemberNumber ?? "").Replace("'", "''") + "' And Mctkc_TakeCashType = '提现' And Mctkc_TakeCashAmount > 0";
            return SQLHelper.Query(strWhere).Tables[0];
        }
    }
}
