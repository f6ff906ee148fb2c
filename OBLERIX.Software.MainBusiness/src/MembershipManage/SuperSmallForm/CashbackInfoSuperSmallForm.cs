/*
 * Shows a member's cashback card: the cashback number, the return percentages, the withdrawn,
 * returned and package amounts, and a grid that switches between the cashback schedule and the
 * withdrawal history. Load reads the cashback record by number and the schedule rows ordered by
 * sequence, keeps the schedule in tbl and fills the grid from it. The cashback button rebuilds the
 * grid columns and refills them from that same tbl without querying again, so it relies on Load
 * having run first. The withdrawal button rebuilds the columns for the history and queries the
 * withdrawal rows on each click.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Model;
using System.Data.SqlClient;

namespace OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm
{
    public class CashbackInfoSuperSmallForm : OBLERIX.Software.UI.MembershipManage.SuperSmallForm.CashbackInfoSuperSmallForm//F_会员返现信息
    {
        BLL_ErpMemberCardBackCash mcbcbll = new BLL_ErpMemberCardBackCash();//会员返现卡返现表BLL
        BLL_ErpMemberCardBackCashSet mcbcsbll = new BLL_ErpMemberCardBackCashSet();//会员返现卡返现规则BLL
        BLL_ErpMemberCard mcbll = new BLL_ErpMemberCard();//会员总表

        /// <summary>
        /// Cashback document number set by the caller before the form loads; every query filters on
        /// it.
        /// </summary>
        public string StrNumber;
        /// <summary>
        /// Schedule rows loaded once in Load and reused by the cashback button.
        /// </summary>
        DataTable tbl = new DataTable();//会员返现卡返现规则DataTable





        public CashbackInfoSuperSmallForm()
        {
        }


        #region 重写事件

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        protected override void CashbackInfoSuperSmallForm_Load(object sender, EventArgs e)
        {
            Model_ErpMemberCardBackCash mcbcbllmodel = mcbcbll.GetModel("Mcbc_Number", StrNumber);
            // The text boxes are filled only when a record is found, meaning an ID above zero;
            // otherwise they stay unchanged.
            if (mcbcbllmodel.ID > 0)
            {
                this.txtCashBackNumber.Text = mcbcbllmodel.Mcbc_CashBackNumber.ToString().Trim();
                // The stored proportion is a comma-separated list; each part is numbered and given
                // a percent sign, e.g. "10,20" becomes "(1).10%   (2).20%   ".
                string[] getPro = mcbcbllmodel.Mcbc_CashBackProportion.Trim().Split(',');
                string cashPro = "";
                for (int j = 0; j < getPro.Length; j++)
                {
                    cashPro = cashPro + "(" + (j + 1) + ")." + getPro[j].Trim() + "%   ";
                }
                this.txtCashBackProportion.Text = cashPro;
                // Amounts use thousands separators and two decimals, e.g. 12345.6 shows as
                // 12,345.60.
                this.txtHaveBeenTakenOutAmount.Text = mcbcbllmodel.Mcbc_AlreadyWithdrawCash.ToString("#,##0.00");
                this.txtHaveReturnedAmount.Text = mcbcbllmodel.Mcbc_AlreadyCashBack.ToString("#,##0.00");
                this.txtPackagesAmount.Text = mcbcbllmodel.Mcbc_PackagesMoney.ToString("#,##0.00");
            }

            // Quotes in the number are doubled before it goes into the SQL filter, a null number
            // is treated as empty, and rows come back in ascending Mcb_No order.
            tbl = mcbcsbll.GetList("Mcb_Number = '" + (StrNumber ?? "").Replace("'", "''") + "'", "Mcb_No ASC").Tables[0];
            for (int i = 0; i < tbl.Rows.Count; i++)
            {
                // Load adds rows without adding columns, so the grid must already have five
                // columns in the order sequence, proportion, status, order number, date.
                DataGridViewRow dgr = new DataGridViewRow();
                DataGridViewCell dgc = null;

                dgc = new DataGridViewTextBoxCell();
                dgc.Value = tbl.Rows[i]["Mcb_No"].ToString().Trim();
                dgr.Cells.Add(dgc);

                dgc = new DataGridViewTextBoxCell();
                dgc.Value = tbl.Rows[i]["Mcb_Proportion"].ToString().Trim();
                dgr.Cells.Add(dgc);

                dgc = new DataGridViewTextBoxCell();
                // Status 0 shows as unused, 1 as used, and any other value, empty included, as
                // expired.
                dgc.Value = (tbl.Rows[i]["Mcb_IsSpending"].ToString().Trim() == "0" ? "未使用" :
                      (tbl.Rows[i]["Mcb_IsSpending"].ToString().Trim() == "1" ? "已使用" : "已失效"));//是否消费
                dgr.Cells.Add(dgc);

                dgc = new DataGridViewTextBoxCell();
                dgc.Value = tbl.Rows[i]["Mcb_OrderNumber"].ToString().Trim();
                dgr.Cells.Add(dgc);

                dgc = new DataGridViewTextBoxCell();
                // An empty spending time leaves the date cell blank; otherwise the value is
                // converted to a date and shown as yyyy-MM-dd.
                if (tbl.Rows[i]["Mcb_SpendingTime"].ToString().Trim() == "")
                {
                    dgc.Value = "";
                }
                else
                {
                    dgc.Value = Convert.ToDateTime(tbl.Rows[i]["Mcb_SpendingTime"]).ToString("yyyy-MM-dd");
                }
                dgr.Cells.Add(dgc);
                this.dgvData.Rows.Add(dgr);
            }
        }

        #endregion


        /// <summary>
        /// 现金返现事件
        /// </summary>
        protected override void btnBackCashInfo_Click(object sender, EventArgs e)
        {

            // Columns and rows are cleared and rebuilt because the withdrawal view replaces the
            // columns with a different set.
            this.dgvData.Columns.Clear();
            this.dgvData.Rows.Clear();
            this.dgvData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // Fixes the header height at 24 pixels; turning off automatic header sizing lets the
            // set height apply.
            this.dgvData.ColumnHeadersHeight = 24;

            // Five read-only text columns, each 120 pixels wide, in the same order as the cells
            // built in Load.
            DataGridViewColumn dgc = new DataGridViewTextBoxColumn();
            dgc.HeaderText = "序号";
            dgc.Name = "序号";
            dgc.ReadOnly = true;
            dgc.Width = 120;
            dgvData.Columns.Add(dgc);

            dgc = new DataGridViewTextBoxColumn();
            dgc.HeaderText = "比例";
            dgc.Name = "比例";
            dgc.ReadOnly = true;
            dgc.Width = 120;
            dgvData.Columns.Add(dgc);

            dgc = new DataGridViewTextBoxColumn();
            dgc.HeaderText = "是否已消费";
            dgc.Name = "是否已消费";
            dgc.ReadOnly = true;
            dgc.Width = 120;
            dgvData.Columns.Add(dgc);

            dgc = new DataGridViewTextBoxColumn();
            dgc.HeaderText = "消费订单";
            dgc.Name = "消费订单";
            dgc.ReadOnly = true;
            dgc.Width = 120;
            dgvData.Columns.Add(dgc);

            dgc = new DataGridViewTextBoxColumn();
            dgc.HeaderText = "消费日期";
            dgc.Name = "消费日期";
            dgc.ReadOnly = true;
            dgc.Width = 120;
            dgvData.Columns.Add(dgc);

            // Fills the grid from the tbl cached in Load, so the schedule is not read from the
            // database again.
            for (int i = 0; i < tbl.Rows.Count; i++)
            {
                DataGridViewRow dgr = new DataGridViewRow();
                DataGridViewCell dgwlc = null;

                dgwlc = new DataGridViewTextBoxCell();
                dgwlc.Value = tbl.Rows[i]["Mcb_No"].ToString().Trim();
                dgr.Cells.Add(dgwlc);

                dgwlc = new DataGridViewTextBoxCell();
                dgwlc.Value = tbl.Rows[i]["Mcb_Proportion"].ToString().Trim();
                dgr.Cells.Add(dgwlc);

                dgwlc = new DataGridViewTextBoxCell();
                dgwlc.Value = (tbl.Rows[i]["Mcb_IsSpending"].ToString().Trim() == "0" ? "未使用" :
                      (tbl.Rows[i]["Mcb_IsSpending"].ToString().Trim() == "1" ? "已使用" : "已失效"));//是否消费
                dgr.Cells.Add(dgwlc);

                dgwlc = new DataGridViewTextBoxCell();
                dgwlc.Value = tbl.Rows[i]["Mcb_OrderNumber"].ToString().Trim();
                dgr.Cells.Add(dgwlc);

                dgwlc = new DataGridViewTextBoxCell();
                if (tbl.Rows[i]["Mcb_SpendingTime"].ToString().Trim() == "")
                {
                    dgwlc.Value = "";
                }
                else
                {
                    dgwlc.Value = Convert.ToDateTime(tbl.Rows[i]["Mcb_SpendingTime"]).ToString("yyyy-MM-dd");
                }
                dgr.Cells.Add(dgwlc);
                this.dgvData.Rows.Add(dgr);
            }

        }

        /// <summary>
        /// 提现记录事件
        /// </summary>
        protected override void btnTakeCashInfo_Click(object sender, EventArgs e)
        {
            // The grid is cleared and rebuilt with the withdrawal history columns in place of the
            // schedule columns.
            this.dgvData.Columns.Clear();
            this.dgvData.Rows.Clear();
            this.dgvData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvData.ColumnHeadersHeight = 24;

            DataGridViewColumn dgc = new DataGridViewTextBoxColumn();
            dgc.HeaderText = "序号";
            dgc.Name = "序号";
            dgc.ReadOnly = true;
            dgc.Width = 120;
            dgvData.Columns.Add(dgc);

            dgc = new DataGridViewTextBoxColumn();
            dgc.HeaderText = "套系金额";
            dgc.Name = "套系金额";
            dgc.ReadOnly = true;
            dgc.Width = 120;
            dgvData.Columns.Add(dgc);

            dgc = new DataGridViewTextBoxColumn();
            dgc.HeaderText = "提现金额";
            dgc.Name = "提现金额";
            dgc.ReadOnly = true;
            dgc.Width = 120;
            dgvData.Columns.Add(dgc);

            dgc = new DataGridViewTextBoxColumn();
            dgc.HeaderText = "提现日期";
            dgc.Name = "提现日期";
            dgc.ReadOnly = true;
            dgc.Width = 120;
            dgvData.Columns.Add(dgc);

            dgc = new DataGridViewTextBoxColumn();
            dgc.HeaderText = "经手人";
            dgc.Name = "经手人";
            dgc.ReadOnly = true;
            dgc.Width = 120;
            dgvData.Columns.Add(dgc);

            // Reads the withdrawal rows for this number; the stored handler value is passed
            // through the database function dbo.fn_CheckUserIDGetUserName, and the result keeps
            // the column name Mctc_UpdateName.
            DataTable mcbc_BackCache = mcbll.GetView_Custom("tb_ErpMemberCardBackCashTakeCash", "Mctc_Number = '" + (StrNumber ?? "").Replace("'", "''") + "'", string.Empty, "Mctc_Number,Mctc_PackagesMoney,Mctc_CashAmount,Mctc_UpdateDateTime,dbo.fn_CheckUserIDGetUserName(Mctc_UpdateName) AS Mctc_UpdateName").Tables[0];
            for (int i = 0; i < mcbc_BackCache.Rows.Count; i++)
            {


                DataGridViewRow dgr = new DataGridViewRow();
                DataGridViewCell cell = null;

                cell = new DataGridViewTextBoxCell();
                // The sequence is the row position starting at 1, not a stored value.
                cell.Value = i + 1;
                dgr.Cells.Add(cell);

                cell = new DataGridViewTextBoxCell();
                cell.Value = mcbc_BackCache.Rows[i]["Mctc_PackagesMoney"].ToString().Trim();
                dgr.Cells.Add(cell);

                cell = new DataGridViewTextBoxCell();
                cell.Value = mcbc_BackCache.Rows[i]["Mctc_CashAmount"].ToString().Trim();
                dgr.Cells.Add(cell);

                cell = new DataGridViewTextBoxCell();
                // The withdrawal date is shown without its time, as yyyy-MM-dd.
                cell.Value = Convert.ToDateTime(mcbc_BackCache.Rows[i]["Mctc_UpdateDateTime"]).ToString("yyyy-MM-dd");
                dgr.Cells.Add(cell);

                cell = new DataGridViewTextBoxCell();
                cell.Value = mcbc_BackCache.Rows[i]["Mctc_UpdateName"].ToString().Trim();//经手人
                dgr.Cells.Add(cell);

                this.dgvData.Rows.Add(dgr);
            }

        }







    }
}
