/*
 * Shows a member's card details and the service items already on the card, and opens a separate
 * dialog to renew them. When shown, it reads one member row by number, the member's
 * service-content rows and the full service settings table. It then builds one grid row per
 * service-content row, looking up each sale price in the settings table by service number. A save
 * in the renewal dialog sets IsSaveed and closes this form. On closing, that flag is handed to the
 * owning GoldManagementSmallForm, so this form must be shown with such a form as its Owner.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.Helper;
using OBLERIX.Command;
using static OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin;
using OBLERIX.ImageFunction;



namespace OBLERIX.Software.MainBusiness.MembershipManage.SetSmallForm
{
    public class ServiceCardManagementSmallForm : OBLERIX.Software.UI.MembershipManage.SetSmallForm.ServiceCardManagementSmallForm//F_增服务卡管理小窗体
    {
        BLL_ErpMemberCard mcbll = new BLL_ErpMemberCard();//会员总表

        /// <summary>
        /// Member number set by the caller before the form is shown; every query in the Shown
        /// handler filters on it.
        /// </summary>
        public string StrNumber = "";
        /// <summary>
        /// Becomes true only after the renewal dialog reports a save; read on closing to tell the
        /// owner whether to refresh.
        /// </summary>
        public Boolean IsSaveed = false;

        /// <summary>
        /// The member's existing service rows, loaded in Shown and used to build the grid rows.
        /// </summary>
        DataTable OriginalService_tbl = new DataTable();//原来的服务项目表

        public ServiceCardManagementSmallForm()
        {
        }

        #region 重写事件

        /// <summary>
        /// 窗体加载完毕事件，填充窗体数据
        /// </summary>
        protected override void ServiceCardManagementSmallForm_Shown(object sender, EventArgs e)
        {
            // Doubles single quotes so the number can sit inside the quoted SQL filters below,
            // e.g. ab'c becomes ab''c; a null number is treated as empty.
            string safeNumber = (StrNumber ?? "").Replace("'", "''");
            //会员信息
            DataTable userTable = mcbll.GetView_Custom("NewView_MemberMain_GoldMember", "Mc_Number = '" + safeNumber + "'", "", "*").Tables[0];
            // Row 0 of the member view must exist; its name, card number, discount, type, points
            // and amount fill the header text boxes.
            this.txtHolder.Text = userTable.Rows[0]["姓名"].ToString().Trim();
            this.txtCardNumber.Text = userTable.Rows[0]["会员卡号"].ToString().Trim();
            this.txtDiscount.Text = userTable.Rows[0]["折扣"].ToString().Trim();
            this.txtCardType.Text = userTable.Rows[0]["类型"].ToString().Trim();
            this.txtPoints.Text = userTable.Rows[0]["积分"].ToString().Trim().Trim();
            this.txtAmount.Text = userTable.Rows[0]["金额"].ToString().Trim();

            //历史数据遍历
            OriginalService_tbl = mcbll.GetView_Custom("tb_ErpMemberCardServiceContent", "Mcse_Number = '" + safeNumber + "'", "", "ID,Mcse_MemberServiceNumber,Mcse_ServiceContent,Mcse_ServiceCount").Tables[0];

            //服务项目查找
            DataTable dt = mcbll.GetView_Custom("tb_ErpMemberCardServiceContentSet", "", "", "*").Tables[0];

            // One grid row per existing service row, with cells added in the order service number,
            // content, count, sale price, ID; this order must match the grid's columns.
            for (int j = 0; j < OriginalService_tbl.Rows.Count; j++)
            {
                // Matches the service setting with the same service number, so the sale price can
                // be taken from it.
                DataRow[] dr = dt.Select("Msc_MemberServiceNumber = '" + OriginalService_tbl.Rows[j]["Mcse_MemberServiceNumber"].ToString().Trim() + "'");

                DataGridViewRow gridRow = new DataGridViewRow();
                DataGridViewCell drc = null;

                drc = new DataGridViewTextBoxCell();
                drc.Value = OriginalService_tbl.Rows[j]["Mcse_MemberServiceNumber"].ToString().Trim();
                gridRow.Cells.Add(drc);

                drc = new DataGridViewTextBoxCell();
                drc.Value = OriginalService_tbl.Rows[j]["Mcse_ServiceContent"].ToString().Trim();
                gridRow.Cells.Add(drc);

                drc = new DataGridViewTextBoxCell();
                drc.Value = OriginalService_tbl.Rows[j]["Mcse_ServiceCount"].ToString().Trim();
                gridRow.Cells.Add(drc);

                drc = new DataGridViewTextBoxCell();
                // When no setting matches, the price cell is left empty rather than reading a
                // missing row.
                drc.Value = dr.Length > 0 ? dr[0]["Msc_SalePrice"].ToString().Trim() : "";
                gridRow.Cells.Add(drc);

                drc = new DataGridViewTextBoxCell();
                // The service-content record's ID is kept in the fifth cell of the row.
                drc.Value = OriginalService_tbl.Rows[j]["ID"].ToString().Trim();
                gridRow.Cells.Add(drc);

                this.dgvData.Rows.Add(gridRow);
            }
        }

        /// <summary>
        /// 窗体关闭时，执行刷新父窗体方法
        /// </summary>
        protected override void ServiceCardManagementSmallForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The owner is cast directly, so Owner must be a GoldManagementSmallForm for this
            // handler to work.
            GoldManagementSmallForm goldManagementSmallForm = (GoldManagementSmallForm)this.Owner;
            //保存后通知父窗体刷新
            goldManagementSmallForm.RefreshParentForm = IsSaveed;
        }

        /// <summary>
        /// 续费事件
        /// </summary>
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            // Opens the renewal dialog modally for the same member number; this form marks itself
            // saved and closes only when that dialog reports a save, otherwise it stays open.
            DataSetServiceBoxSetSmallForm dssform = new DataSetServiceBoxSetSmallForm();
            dssform.StrNumber = StrNumber;
            dssform.ShowDialog();

            if (dssform.IsSaveed)
            {
                IsSaveed = true;
                this.Close();
            }
            else
            {
                return;
            }
        }

        #endregion
    }
}
