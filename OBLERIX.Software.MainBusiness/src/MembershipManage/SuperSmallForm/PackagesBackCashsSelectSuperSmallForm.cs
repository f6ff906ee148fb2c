/*
 * Lets the user pick a package by double-clicking it and hands its price back to the caller. When
 * shown, the grid lists the current company's enabled packages (Pak_IsDisable '0'), with name and
 * price columns.
 */
using System;
using OBLERIX.Model;
using OBLERIX.BLL;
using System.Windows.Forms;
using OBLERIX.Command;
using OBLERIX.Helper;
using OBLERIX.Software.MainBusiness.CommonLogical;
namespace OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm
{
    public class PackagesBackCashsSelectSuperSmallForm : OBLERIX.Software.UI.MembershipManage.SuperSmallForm.PackagesBackCashsSelectSuperSmallForm
    {
        /// <summary>
        /// Stays "0" unless a row is chosen; the caller reads it after closing.
        /// </summary>
        public string OutPackagesPrice = "0";

        public bool IsSaveed = false;
        /// <summary>
        /// 会员信息业务处理类
        /// </summary>
        BLL_ErpMemberCard orbll = new BLL_ErpMemberCard();

        public PackagesBackCashsSelectSuperSmallForm()
        {
        }

        protected override void PackagesBackCashsSelectSuperSmallForm_Shown(object sender, EventArgs e)
        {
            dgvData.DataSource = orbll.GetView_Custom("tb_ErpPackages", "Pak_IsDisable = '0' and Pak_DividedShop = '" + SuccessfulLogin.GetCompanyInfoID() + "'", "", "Pak_Name AS 套系名称,Pak_UnitPrice AS 套系价格").Tables[0];
        }

        protected override void dgvData_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Row index -1 is the column header and column index -1 the row header, so
            // double-clicks there are ignored.
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                this.OutPackagesPrice = dgvData.CurrentRow.Cells["套系价格"].Value.ToString().Trim();
                this.IsSaveed = true;
                this.Close();
            }
        }
    }
}
