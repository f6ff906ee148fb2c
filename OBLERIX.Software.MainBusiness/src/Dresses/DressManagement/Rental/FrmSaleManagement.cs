/*
 * Lists dress sale orders (type '1') in a grid with paid and outstanding amounts, and runs delete,
 * edit, payment and print actions on the selected order. bind() builds a filter from the keyword
 * box, fetches the orders, then runs one payment-sum query and one user lookup per order to fill
 * each row. The constructor calls bind(), so the grid starts with every sale order. Each action
 * reads the order number from the current row's Dsro_Number cell, and the actions that change data
 * call bind() again after success so the grid and count label match the stored data.
 */
using System;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;
using OBLERIX.BLL;
using System.Data;
using OBLERIX.Model;


namespace OBLERIX.Software.MainBusiness.Dresses.DressManagement.Rental
{
    public class FrmSaleManagement : OBLERIX.Software.UI.Dresses.DressManagement.Rental.FrmSaleManagement
    {
        public FrmSaleManagement()
        {
            this.bind();
        }
        protected override void FrmSaleManagement_Shown(object sender, EventArgs e)
        {
            WaitForm wf = new WaitForm();
            wf.ShowForm(this);

            try
            {
                wf.CloseForm();
                wf = null;
            }
            catch (Exception ex)
            {
                wf.CloseForm();
                wf = null;
            }
        }

        /// <summary>
        /// 数据绑定
        /// </summary>
        public void bind()
        {
            // Clearing first makes repeated calls replace the grid contents rather than append to
            // them.
            dgv.Rows.Clear();
            BLL_ErpDressSaleRentalOrder bll_dsro = new BLL_ErpDressSaleRentalOrder();
            DataTable v_dt_dsro = new DataTable();
            string v_sql = "";

            //搜索栏中写了条件
            if (!string.IsNullOrEmpty(txtkeyword.Text))
            {
                // Single quotes are doubled so the keyword stays inside the SQL string literals,
                // e.g. O'Neil becomes O''Neil.
                string v_keyword = txtkeyword.Text.Trim().Replace("'", "''");
                // The order number must match exactly, while name and telephone match as
                // substrings; both branches add the same Dsro_Type='1' condition.
                v_sql += " and (Dsro_Number='" + v_keyword + "' or Cus_Name like '%" + v_keyword + "%' or Cus_Telephone like '%" + v_keyword + "%') and Dsro_Type='1'";
            }
            else v_sql = " and Dsro_Type='1'"; 

            // Only the first table of the returned DataSet is used.
            v_dt_dsro = bll_dsro.View_DressSaleRentalOrder(v_sql).Tables[0];
       
            if (v_dt_dsro.Rows.Count > 0)
            {
                for (int i = 0; i < v_dt_dsro.Rows.Count; i++)
                {
                    // Cells are added by position, so the order below (number, amount, paid,
                    // outstanding, name, phone, take time, remark, creator, create date) must
                    // match the grid's column order.
                    DataGridViewRow row = new DataGridViewRow();
                    DataGridViewCell cell = null;

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = v_dt_dsro.Rows[i]["Dsro_Number"].ToString().Trim();
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = v_dt_dsro.Rows[i]["Dsro_Amount"].ToString().Trim();
                    row.Cells.Add(cell);

                    //绑定已付
                    cell = new DataGridViewTextBoxCell();
                    BLL_ErpPayment v_bp = new BLL_ErpPayment();
                    DataTable v_dt = new DataTable();
                    // This is one extra query per order, summing the payments recorded against
                    // that order number.
                    v_dt = v_bp.GetSum(" Pay_OrdNumber='" + v_dt_dsro.Rows[i]["Dsro_Number"].ToString().Trim().Replace("'", "''") + "'").Tables[0];

                    decimal pay = 0.00M;
                    // A sum over no rows comes back as DBNull, whose ToString is empty, so it is
                    // treated as 0. Rows[0] is read without a count check.
                    if (string.IsNullOrEmpty(v_dt.Rows[0]["Pay_AmountOf"].ToString()))
                    {
                        pay = 0.00M;
                    }
                    else {
                        pay = Convert.ToDecimal(v_dt.Rows[0]["Pay_AmountOf"]);
                    }
                    cell.Value = pay;
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    // The outstanding amount is the order amount minus the paid amount, e.g. 1000
                    // - 300 = 700. This throws if Dsro_Amount is not numeric.
                    cell.Value = (Convert.ToDecimal(v_dt_dsro.Rows[i]["Dsro_Amount"]) - Convert.ToDecimal(pay));
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = v_dt_dsro.Rows[i]["Cus_Name"].ToString().Trim();
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = v_dt_dsro.Rows[i]["Cus_Telephone"].ToString().Trim();
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    // The stored value goes through a string and is reparsed before being
                    // formatted as yyyy-MM-dd, so an empty value throws here.
                    cell.Value = (Convert.ToDateTime(v_dt_dsro.Rows[i]["Dsro_TakeDressTime"].ToString().Trim())).ToString("yyyy-MM-dd");
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = v_dt_dsro.Rows[i]["Dsro_Remark"].ToString().Trim();
                    row.Cells.Add(cell);
                    BLL_ErpUser v_bu = new BLL_ErpUser();
                    cell = new DataGridViewTextBoxCell();
                    // The raw Dsro_CreateName is replaced by whatever GetUserName returns for it.
                    cell.Value = v_bu.GetUserName(v_dt_dsro.Rows[i]["Dsro_CreateName"].ToString().Trim());
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = Convert.ToDateTime(v_dt_dsro.Rows[i]["Dsro_CreateDateTime"].ToString().Trim()).ToString("yyyy-MM-dd");
                    row.Cells.Add(cell);

                    this.dgv.Rows.Add(row);
                    // Selection is cleared so no row starts out selected, and the action buttons
                    // then require the user to pick one.
                    this.dgv.ClearSelection();
                }
            }
            lblCount.Text = dgv.Rows.Count.ToString();
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSlect_Click(object sender, EventArgs e)
        {
            WaitForm wf = new WaitForm();
            wf.ShowForm(this);

            try
            {
                // The wait form stays up while bind runs. If bind throws, the catch still closes
                // it and the exception goes no further.
                this.bind();
                wf.CloseForm();
                wf = null;


            }
            catch (Exception ex)
            {
                wf.CloseForm();
                wf = null;
            }
        }

        #region 删除
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            // Returns early with a prompt when nothing is selected, and again below if the user
            // does not answer Yes.
            if (dgv.SelectedRows.Count == 0)
            {
                MessageBoxCustom.Show("请选中你要删除的数据！", "提示消息!", MessageBoxButtons.OK);
                return;
            }

            if (MessageBoxCustom.Show("你确定要删除吗？", "删除提示", MessageBoxButtons.YesNo) != DialogResult.Yes) return;

            BLL_ErpDressSaleRentalOrder bll_dressSaleRentalOrder = new BLL_ErpDressSaleRentalOrder();
            // The number comes from CurrentRow, not from SelectedRows.
            string v_number = dgv.CurrentRow.Cells["Dsro_Number"].Value.ToString();

            // Only a return of exactly 1 counts as success, and only then is a log entry written
            // and the grid refreshed.
            if (bll_dressSaleRentalOrder.DeleteLf(v_number) == 1)
            {
                //保存日志
                BLL_ErpSystemLogs bll_systemlog = new BLL_ErpSystemLogs();
                Model_ErpSystemLogs model_systemlog = new Model_ErpSystemLogs();
                model_systemlog.Slogs_Type = "user";
                model_systemlog.Slogs_Topic = "删除出售礼服";
                model_systemlog.Slogs_Content = "删除出售礼服编号：" + v_number;
                // The logged-in employee ID is recorded as both the acting user and the creator,
                // with an empty IP.
                model_systemlog.Slogs_UserName = OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                model_systemlog.Slogs_IP = "";
                model_systemlog.Slogs_CreateDatetime = DateTime.Now;
                model_systemlog.Slogs_CreateName = OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                bll_systemlog.Add(model_systemlog);


                MessageBoxCustom.Show("删除成功！", "提示消息!", MessageBoxButtons.OK);
                bind();
            }
            else
            {
                MessageBoxCustom.Show("删除失败！", "提示消息!", MessageBoxButtons.OK);
            }
        }
        #endregion

        #region 修改
        /// <summary>
        /// 修改按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnUpdate_Click(object sender, EventArgs e)
        {
            if (this.dgv.SelectedRows.Count == 0)
            {
                MessageBoxCustom.Show("请选择你要修改的礼服订单", "提示消息!", MessageBoxButtons.OK);
            }
            else
            {
                FrmPreselectedUpdate update = new FrmPreselectedUpdate();
                update.Dsro_Number = this.dgv.CurrentRow.Cells["Dsro_Number"].Value.ToString();
                // The edit dialog receives type "0", and the grid is rebound only if the dialog
                // returns OK.
                update.type = "0";

                if (update.ShowDialog() == DialogResult.OK)
                {
                    bind();
                }
            }
        }
        #endregion

        #region 收款
        /// <summary>   
        /// 收款
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnReceivables_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv.SelectedRows.Count == 0)
                {
                    MessageBoxCustom.Show("请选择你要收款的数据！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                FrmPayment v_fpay = new FrmPayment();
                // YF and QK must name the third and fourth columns for these reads to get the paid
                // and outstanding values that bind wrote there. Conversion failures land in the
                // catch and are shown as a message.
                v_fpay.Cope = Convert.ToDecimal(dgv.CurrentRow.Cells["Dsro_Amount"].Value);
                v_fpay.Paid = Convert.ToDecimal(dgv.CurrentRow.Cells["YF"].Value);
                v_fpay.Arrears = Convert.ToDecimal(dgv.CurrentRow.Cells["QK"].Value);
                v_fpay.Dsro_Number = dgv.CurrentRow.Cells["Dsro_Number"].Value.ToString();
                // The payment dialog receives the marker "售" together with the amounts and order
                // number.
                v_fpay.type = "售";
                if (v_fpay.ShowDialog() == DialogResult.OK)
                {
                    bind();
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        #endregion

        #region 打印

        /// <summary>
        /// 打印按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv.SelectedRows.Count == 0)
                {
                    MessageBoxCustom.Show("请选择你要打印的数据！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                OBLERIX.Software.MainBusiness.ReportPrint.ReportFixedFormat reportprint = new OBLERIX.Software.MainBusiness.ReportPrint.ReportFixedFormat();
                // The raw cell value (an object) is passed through as the order key for the
                // fixed-format print.
                reportprint.PrintFixedFormat(EnumPublic.PrintTypeEnum.礼服出售, dgv.CurrentRow.Cells["Dsro_Number"].Value);

            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        #endregion
    }
}
