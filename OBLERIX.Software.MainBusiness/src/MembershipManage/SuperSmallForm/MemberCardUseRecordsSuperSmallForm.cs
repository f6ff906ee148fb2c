/*
 * Shows the amount change log for one member card: on load it queries the change-log table for
 * rows whose Mcacl_Number equals StrNumber, newest first, and binds the result straight to the
 * grid. The caller must set StrNumber before the form loads; a null value is treated as empty.
 */
using System;
using System.Data;
using System.Windows.Forms;

using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.BLL;

using OBLERIX.Software.UI.MembershipManage.SuperSmallForm;

namespace OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm
{
    /// <summary>
    /// 会员管理——窗口；会员卡使用记录
    /// </summary>
    public class MemberCardUseRecordsSuperSmallForm : UI.MembershipManage.SuperSmallForm.MemberCardUseRecordsSuperSmallForm
    {
        /// <summary>
        /// 会员卡(实例)
        /// </summary>
        private BLL_ErpMemberCard mcbll = new BLL_ErpMemberCard();
        /// <summary>
        /// 会员卡金额变更记录(实例)
        /// </summary>
        private BLL_ErpMemberCardOperateLOG mcolgbll = new BLL_ErpMemberCardOperateLOG();

        /// <summary>
        /// 编码(属性)
        /// </summary>
        public string StrNumber = "";
        
        /// <summary>
        /// 窗口加载事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件参数</param>
        protected override void MemberCardUseRecordsSuperSmallForm_Load(object sender, EventArgs e)
        {
            // Single quotes in the number are doubled before it goes into the SQL literal, so a
            // quote cannot end the string early. Database functions turn the date, the type code
            // and the creator ID into display text, and each column is aliased to its grid
            // heading.
            DataTable dt = mcbll.GetView_Custom("tb_ErpMemberCardAmountChangeLOG",
                                                "Mcacl_Number = '" + (StrNumber ?? "").Replace("'", "''") + "'",
                                                "ID Desc",
                                                "dbo.fn_CheckDateTime(Mcacl_CreateDatetime) AS 日期," +
                                                "dbo.fn_CheckMemberUseType(Mcacl_Type) AS 类型," +
                                                "Mcacl_UseAmount AS 操作金额," +
                                                "Mcacl_GiveAmount AS 赠送金额," +
                                                "Mcacl_ExistingAmount AS 操作后金额," +
                                                "Mcacl_OrderNumber AS 订单号," +
                                                "dbo.fn_CheckUserIDGetUserName(Mcacl_CreateName) AS 经手人," +
                                                "Mcacl_Remark 变更说明").Tables[0];

            // Binding the table directly makes these aliases the grid's column headings.
            dgvData.DataSource = dt;
        }
    }
}
