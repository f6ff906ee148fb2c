/*
 * Shows a member card's recharge history in a grid and prints the selected entry as a fixed-format
 * recharge receipt. When the form is shown, it loads every user and all recharge records for the
 * card number in StrNumber, newest first. It then adds one grid row per record, with the creator's
 * employee ID replaced by that user's name. The print handler reads the current row back out of
 * the grid, together with StrNumber. The Shown handler must therefore have filled the grid before
 * printing can do anything.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using OBLERIX.Software.UI.MembershipManage.SuperSmallForm;
using OBLERIX.Helper;
using OBLERIX.BLL;
using System.Data;
using OBLERIX.Software.MainBusiness.ReportPrint;
using OBLERIX.Model;
using OBLERIX.Command;

using System.Collections;

namespace OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm
{
    public class MemberRechargeRecordSuperSmallForm : UI.MembershipManage.SuperSmallForm.MemberRechargeRecordSuperSmallForm
    {
        /// <summary>
        /// 会员卡号
        /// </summary>
        public string StrNumber = "";
        /// <summary>
        /// 充值记录超小窗体构造函数
        /// </summary>
        public MemberRechargeRecordSuperSmallForm()
        {
        }
        protected override void MemberRechargeRecordSuperSmallForm_Shown(object sender, EventArgs e)
        {
            // The whole user table is loaded once, so each record's creator name is looked up in
            // memory instead of with a query per row.
            DataTable dtUser = new BLL_ErpUser().GetList("", "ID desc").Tables[0];
            // Single quotes in the card number are doubled so that it stays one SQL string
            // literal; a null StrNumber becomes an empty string.
            DataTable dtRechargeRecord = new BLL_ErpMemberCardRechargeRecord().GetList("Mcrr_Number = '" + (StrNumber ?? "").Replace("'", "''") + "'", "ID desc").Tables[0];
            for (int i = 0; i < dtRechargeRecord.Rows.Count; i++)
            {
                // Cells are added by position, so the order of the seven cells below must match
                // the column order of the grid.
                DataGridViewRow dr = new DataGridViewRow();
                DataGridViewCell dc = null;
                dc = new DataGridViewTextBoxCell();
                dc.Value = dtRechargeRecord.Rows[i]["Mcrr_RechargeName"].ToString().Trim();
                dr.Cells.Add(dc);

                dc = new DataGridViewTextBoxCell();
                dc.Value = dtRechargeRecord.Rows[i]["Mcrr_RechargeAmount"].ToString().Trim();
                dr.Cells.Add(dc);

                dc = new DataGridViewTextBoxCell();
                dc.Value = dtRechargeRecord.Rows[i]["Mcrr_DonateAmount"].ToString().Trim();
                dr.Cells.Add(dc);
                dc = new DataGridViewTextBoxCell();
                dc.Value = dtRechargeRecord.Rows[i]["Mcrr_DonateDiscount"].ToString().Trim();
                dr.Cells.Add(dc);
                dc = new DataGridViewTextBoxCell();
                dc.Value = dtRechargeRecord.Rows[i]["Mcrr_PaymentMethod"].ToString().Trim();
                dr.Cells.Add(dc);
                dc = new DataGridViewTextBoxCell();
                // The creation time is shown to the minute, and its seconds are dropped.
                dc.Value = Convert.ToDateTime(dtRechargeRecord.Rows[i]["Mcrr_CreateDatetime"]).ToString("yyyy-MM-dd HH:mm").Trim();
                dr.Cells.Add(dc);
                dc = new DataGridViewTextBoxCell();
                // Finds the user whose employee ID equals the record's creator. If there is no
                // match, the operator cell stays blank rather than showing the raw ID.
                DataRow[] drs = dtUser.Select("User_EmployeeID = '" + dtRechargeRecord.Rows[i]["Mcrr_CreateName"].ToString().Trim() + "'");
                if (drs.Length > 0)
                {
                    dc.Value = drs[0]["User_Name"].ToString().Trim();
                }
                else
                {
                    dc.Value = "";
                }
                dr.Cells.Add(dc);
                dgvData.Rows.Add(dr);
            }
        }

        /// <summary>
        /// 打印操作
        /// </summary>
        protected override void btnPrint_Click(object sender, EventArgs e)
        {
            // Printing needs at least one row and a current row with a valid index; otherwise the
            // click does nothing.
            if (this.dgvData.Rows.Count > 0)
            {
                if (this.dgvData.CurrentRow != null)
                {
                    if (this.dgvData.CurrentRow.Index >= 0)
                    {
                        Hashtable hstbl = new Hashtable();
                        hstbl["McNumber"] = StrNumber;
                        // These values are read by designer column name, while the Shown handler
                        // fills cells by position. Column1, Column5, Column2 and Column7 must
                        // therefore sit at the positions of the name, method, amount and operator
                        // cells.
                        hstbl["PaymentItem"] = dgvData.CurrentRow.Cells["Column1"].Value.ToString().Trim();
                        hstbl["PaymentMethod"] = dgvData.CurrentRow.Cells["Column5"].Value.ToString().Trim();
                        hstbl["PaymentAmount"] = dgvData.CurrentRow.Cells["Column2"].Value.ToString().Trim();
                        hstbl["PaymentPeople"] = dgvData.CurrentRow.Cells["Column7"].Value.ToString().Trim();
                        ReportFixedFormat rff = new ReportFixedFormat();
                        rff.PrintFixedFormat(EnumPublic.PrintTypeEnum.会员卡充值打印, hstbl);
                    }
                }
            }
        }
    }
}
