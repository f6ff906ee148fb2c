/*
 * Lists rental orders with their amount due, amount paid, amount owed and deposit, filtered by a
 * keyword, and runs the order actions on the selected row. bind rebuilds the grid from the order
 * view and a grouped payment sum. Each action gets the order number through SelectedNumber and
 * calls bind again when its dialog returns OK or a delete succeeds. Refunding takes the deposit
 * from the grid, subtracts what the refund table already holds for the order, records the rest and
 * prints a receipt from the refreshed refund rows.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.ComponentLibrary;
using OBLERIX.Software.MainBusiness.CommonLogical;

namespace OBLERIX.Software.MainBusiness.Dresses.DressManagement.Rental
{
    /// <summary>
    /// 出租管理：礼服出租单（Dsro_Type 为 "0"）的列表，修改、删除、打印、收款、退押金，还回时在 FrmAlsoBack 登记每件礼服
    /// </summary>
    public class FrmRentalManagement : OBLERIX.Software.UI.Dresses.DressManagement.Rental.FrmRentalManagement
    {
        public FrmRentalManagement()
        {
        }

        protected override void FrmRentalManagement_Shown(object sender, EventArgs e)
        {
            // Reuses the search handler so the first load gets the same error handling as a
            // search.
            btnSlect_Click(sender, e);
        }

        /// <summary>
        /// 数据绑定：关键字对单号、客户姓名、电话
        /// </summary>
        public void bind()
        {
            dgv.Rows.Clear();
            // The " and Dsro_Type='0'" fragment limits the view to rental orders.
            DataTable orders = new BLL_ErpDressSaleRentalOrder().View_DressSaleRentalOrder(" and Dsro_Type='0'").Tables[0];
            // 押金另算，不算已付（同 FrmPayment）
            DataTable paid = SQLHelper.Query("select Pay_OrdNumber, sum(Pay_AmountOf) as Pay_AmountOf from tb_ErpPayment"
                + " where isnull(Pay_Category, '') <> '礼服出租押金' group by Pay_OrdNumber").Tables[0];
            string keyword = txtkeyword.Text.Trim();
            BLL_ErpUser user = new BLL_ErpUser();
            foreach (DataRow row in orders.Rows)
            {
                string number = row["Dsro_Number"].ToString().Trim();
                // An order is kept if it matches the number exactly, or if the keyword appears in
                // the customer name or the telephone; an empty keyword keeps every order.
                if (keyword != "" && number != keyword && !row["Cus_Name"].ToString().Contains(keyword) && !row["Cus_Telephone"].ToString().Contains(keyword))
                {
                    continue;
                }
                // Single quotes are doubled so that a number containing one does not break the
                // DataTable filter expression.
                DataRow[] pay = paid.Select("Pay_OrdNumber = '" + number.Replace("'", "''") + "'");
                // An order with no payments, or a null sum, counts as paid 0; the amount owed is
                // amount minus paid, so an amount of 800 with 300 paid shows 500.
                decimal yf = pay.Length == 0 || pay[0]["Pay_AmountOf"] == DBNull.Value ? 0.00M : Convert.ToDecimal(pay[0]["Pay_AmountOf"]);
                // Values are added by position, so their order must follow the grid's column
                // order.
                dgv.Rows.Add(number, row["Dsro_Amount"], yf, Convert.ToDecimal(row["Dsro_Amount"]) - yf, row["Dsro_MortgageAmount"],
                    row["Cus_Name"].ToString().Trim(), row["Cus_Telephone"].ToString().Trim(),
                    Convert.ToDateTime(row["Dsro_TakeDressTime"]).ToString("yyyy-MM-dd"), Convert.ToDateTime(row["Dsro_ReservationBackTime"]).ToString("yyyy-MM-dd"),
                    row["Dsro_Remark"].ToString().Trim(), user.GetUserName(row["Dsro_CreateName"].ToString().Trim()),
                    Convert.ToDateTime(row["Dsro_CreateDateTime"]).ToString("yyyy-MM-dd"));
            }
            // With no row selected after a rebind, the actions warn until the user picks a row.
            dgv.ClearSelection();
            // Counts only the orders left after keyword filtering.
            lblCount.Text = dgv.Rows.Count.ToString();
        }

        protected override void btnSlect_Click(object sender, EventArgs e)
        {
            try
            {
                bind();
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>选中的出租单号；没选时提示并返回空</summary>
        private string SelectedNumber(string warning)
        {
            if (dgv.SelectedRows.Count == 0)
            {
                MessageBoxCustom.Show(warning, "提示消息!", MessageBoxButtons.OK);
                // Callers treat the empty result as "stop", since the warning has already been
                // shown.
                return "";
            }
            return dgv.CurrentRow.Cells["Dsro_Number"].Value.ToString();
        }

        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            string number = SelectedNumber("请选中你要删除的数据！");
            // The short-circuit skips the confirmation when nothing is selected.
            if (number == "" || MessageBoxCustom.Show("你确定要删除吗？", "删除提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // Only a return value of exactly 1 counts as success, and only then is the log entry
            // written.
            if (new BLL_ErpDressSaleRentalOrder().DeleteLf(number) == 1)
            {
                Model_ErpSystemLogs log = new Model_ErpSystemLogs();
                log.Slogs_Type = "user";
                log.Slogs_Topic = "删除出租礼服";
                log.Slogs_Content = "删除出租礼服编号：" + number;
                log.Slogs_UserName = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                log.Slogs_IP = "";
                log.Slogs_CreateDatetime = DateTime.Now;
                log.Slogs_CreateName = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                new BLL_ErpSystemLogs().Add(log);
                MessageBoxCustom.Show("删除成功！", "提示消息!", MessageBoxButtons.OK);
                bind();
            }
            else
            {
                MessageBoxCustom.Show("删除失败！", "提示消息!", MessageBoxButtons.OK);
            }
        }

        protected override void btnUpdate_Click(object sender, EventArgs e)
        {
            string number = SelectedNumber("请选择你要修改的礼服订单");
            if (number != "")
            {
                // 不是 "0"（出售）即为出租：要押金和还衣时间
                FrmPreselectedUpdate update = new FrmPreselectedUpdate();
                update.Dsro_Number = number;
                update.type = "1";
                if (update.ShowDialog() == DialogResult.OK)
                {
                    bind();
                }
            }
        }

        /// <summary>还回：在 FrmAlsoBack 中登记每件礼服已还或报损</summary>
        protected override void btnAlsoback_Click(object sender, EventArgs e)
        {
            string number = SelectedNumber("选择你要还回的礼服订单");
            if (number != "")
            {
                FrmAlsoBack frm = new FrmAlsoBack();
                frm.Dsrd_Number = number;
                // 不是 "0"（送洗）即按租售单的明细
                frm.type = "1";
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    bind();
                }
            }
        }

        protected override void btnReceivables_Click(object sender, EventArgs e)
        {
            string number = SelectedNumber("请选择你要收款的数据！");
            if (number != "")
            {
                FrmReceivablesPrint frm = new FrmReceivablesPrint();
                frm.Dsro_Number = number;
                // The payment dialog returns OK only after a saved payment, so the paid and owed
                // columns are refreshed.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    bind();
                }
            }
        }

        /// <summary>退押金：把此单未退的押金退还（tb_ErpDressRefundRecord），并打印礼服出租退押金凭据</summary>
        protected override void btnRefund_Click(object sender, EventArgs e)
        {
            try
            {
                string number = SelectedNumber("请选择你要退押金的数据！");
                if (number == "")
                {
                    return;
                }
                // The deposit is read from the grid, which holds the order's value from the last
                // bind.
                decimal deposit = Convert.ToDecimal(dgv.CurrentRow.Cells["Dsro_MortgageAmount"].Value);
                // For example, a deposit of 500 with earlier refunds of 200 gives a refund of 300;
                // once refunds reach the deposit, the result is 0 or less and nothing is recorded.
                decimal refund = deposit - Refunds(number).Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["DRR_Money"]));
                if (refund <= 0)
                {
                    MessageBoxCustom.Show("押金已退！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                if (MessageBoxCustom.Show("确定退押金 " + refund.ToString("0.00") + " 元吗？", "退押金", MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
                Model_ErpDressRefundRecord model = new Model_ErpDressRefundRecord();
                model.DRR_Number = number;
                model.DRR_Money = refund;
                model.DRR_Type = "退押金";
                model.DRR_Remark = "";
                model.DRR_CreateDatetime = DateTime.Now;
                if (!new BLL_ErpDressRefundRecord().Add(model))
                {
                    MessageBoxCustom.Show("退押金失败！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                MessageBoxCustom.Show("退押金成功！", "提示消息!", MessageBoxButtons.OK);
                // Reading the refunds again after the add puts the new row into the printed grid
                // and makes sure Rows[0] exists for the customer number.
                DataTable refunds = Refunds(number);
                Hashtable ht = new Hashtable();
                ht["dgvData"] = FrmReceivablesPrint.PrintGrid(refunds);
                ht["CustomerNumber"] = refunds.Rows[0]["Dsro_CustomerNumber"];
                ht["UserName"] = SuccessfulLogin.LoginUserModel.User_Name;
                // The receipt shows the order's full deposit, not only this refund.
                ht["DepositAmount"] = deposit;
                new OBLERIX.Software.MainBusiness.ReportPrint.ReportFixedFormat().PrintFixedFormat(EnumPublic.PrintTypeEnum.礼服出租退押金, ht);
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>此单退过的押金</summary>
        private static DataTable Refunds(string number)
        {
            // The inner join returns refund rows only while their order row still exists.
            return SQLHelper.Query("select o.Dsro_Number, o.Dsro_CustomerNumber, r.DRR_Money, r.DRR_Type, r.DRR_CreateDatetime, r.DRR_Remark"
                + " from tb_ErpDressRefundRecord r inner join tb_ErpDressSaleRentalOrder o on o.Dsro_Number = r.DRR_Number where r.DRR_Number = @Number order by r.ID",
                new SqlParameter("@Number", number)).Tables[0];
        }

        protected override void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                string number = SelectedNumber("请选择你要打印的数据！");
                if (number != "")
                {
                    // This report takes the order number itself instead of a Hashtable of values.
                    new OBLERIX.Software.MainBusiness.ReportPrint.ReportFixedFormat().PrintFixedFormat(EnumPublic.PrintTypeEnum.礼服出租清单, number);
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
    }
}
