/*
 * Loads the service-use log rows for one member card when the form is shown and copies them into
 * the grid cell by cell. The caller sets StrNumber before showing the form, and a null number is
 * treated as empty.
 */
using System;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Model;
using System.Data;

/// <summary>
/// 会员模块窗体类    会员的服务内容使用次数记录    
/// </summary>
namespace OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm
{
    /// <summary>
    /// 会员的服务内容使用次数记录   
    /// </summary>
    public class ServiceUseRecordSuperSmallForm : UI.MembershipManage.SuperSmallForm.ServiceUseRecordSuperSmallForm
    {
        /// <summary>
        /// 会员卡号
        /// </summary>
        public string StrNumber;

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        protected override void ServiceUseRecordSuperSmallForm_Shown(object sender, EventArgs e)
        {
            BLL_ErpMemberCard bllmc = new BLL_ErpMemberCard();
            // Single quotes in the card number are doubled before it goes inside the quoted
            // filter, so ab'c becomes ab''c. The select list order (content, count, time, handler)
            // is the order in which cells are added below.
            DataTable dt = bllmc.GetView_Custom("tb_ErpMemberCardServiceContentUseLog", "Mcsl_Number = '" + (this.StrNumber ?? "").Replace("'", "''") + "'", "", "Mcsl_ServiceContent,Mcsl_ServiceUesNumber,dbo.fn_CheckDateTime(Mcsl_UpdateDateTime) AS Mcsl_UpdateDateTime,dbo.fn_CheckUserIDGetUserName(Mcsl_UpdateName) AS Mcsl_UpdateName").Tables[0]; ;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataGridViewRow dr = new DataGridViewRow();
                DataGridViewCell dce = null;

                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    dce = new DataGridViewTextBoxCell();
                    // Cells are filled by column position, each value as trimmed text, so a DBNull
                    // becomes an empty string.
                    dce.Value = dt.Rows[i][dt.Columns[j].ToString().Trim()].ToString().Trim();
                    dr.Cells.Add(dce);
                }
                dgvData.Rows.Add(dr);
            }
        }

    }
}
