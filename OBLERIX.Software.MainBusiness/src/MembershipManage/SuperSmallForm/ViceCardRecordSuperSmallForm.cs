/*
 * Shows one of three logs for a card in the grid, chosen by the form's caption. Top-ups and
 * withdrawals come from the amount change log, filtered by type '0' or '1'. Usage comes from the
 * operate log. The caller sets StrViceNumber and the caption before the form loads.
 */
using System;
using System.Windows.Forms;
using System.Data;
using OBLERIX.BLL;

/// <summary>
/// 会员模块窗体类  副卡的身份操作记录
/// </summary>
namespace OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm
{
    /// <summary>
    /// 副卡的身份操作记录
    /// </summary>
    public class ViceCardRecordSuperSmallForm : UI.MembershipManage.SuperSmallForm.ViceCardRecordSuperSmallForm
    {
        //定义变量
        public string StrViceNumber = "";
        private BLL_ErpMemberCardAmountChangeLOG mcaclog = new BLL_ErpMemberCardAmountChangeLOG();
        private BLL_ErpMemberCard mcbll = new BLL_ErpMemberCard();

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        protected override void ViceCardRecordSuperSmallForm_Load(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            // Quotes are doubled before the number goes inside each quoted filter, and null
            // becomes empty.
            string safeNumber = (this.StrViceNumber ?? "").Replace("'", "''");
            // The caption is compared after trimming. Any caption other than the three leaves dt
            // as a new empty table, so the grid binds to no rows.
            if (this.Text.Trim() == "充值记录")
            {
                dt = mcbll.GetView_Custom("tb_ErpMemberCardAmountChangeLOG", "Mcacl_Number = '" + safeNumber + "' and Mcacl_Type = '0'", "", "Mcacl_UseAmount AS 充值金额,Mcacl_GiveAmount AS 赠送金额,Mcacl_PaymentMethod AS 付款方式,Mcacl_PaymentBank AS 付款银行,dbo.fn_CheckDateTime(Mcacl_CreateDatetime) AS 充值时间,dbo.fn_CheckUserIDGetUserName(Mcacl_CreateName) AS 经手人").Tables[0];
            }
            else if (this.Text.Trim() == "提现记录")
            {
                dt = mcbll.GetView_Custom("tb_ErpMemberCardAmountChangeLOG", "Mcacl_Number = '" + safeNumber + "' and Mcacl_Type = '1'", "", "Mcacl_UseAmount AS 提现金额,Mcacl_Remark AS 提现说明,dbo.fn_CheckDateTime(Mcacl_CreateDatetime) AS 提现时间,dbo.fn_CheckUserIDGetUserName(Mcacl_CreateName) AS 经手人").Tables[0];
            }
            else if (this.Text.Trim() == "使用记录")
            {
                dt = mcbll.GetView_Custom("tb_ErpMemberCardOperateLOG", "mcol_Number = '" + safeNumber + "'", "", "dbo.fn_CheckMemberOperateType(mcol_Type) AS 类型,mcol_Remark AS 使用备注,dbo.fn_CheckDateTime(mcol_CreateDatetime) AS 使用时间,dbo.fn_CheckUserIDGetUserName(mcol_CreateName) AS 经手人").Tables[0];
            }
            // Each query's column aliases become the column names of the bound table.
            dgvData.DataSource = dt;
        }

    }
}
