/*
 * Lists second-sales orders in a grid, with the amount paid and the balance still owed for each,
 * and opens dialogs to add, edit, collect payment, delete, text or filter them. The constructor
 * and the plain search both fill the grid through bind, which reads orders for a keyword and
 * matches each to a payment total taken from one snapshot. The conditional search fills the same
 * grid itself, asking for each order's payment sum one query at a time. Each dialog that returns
 * OK triggers bind again, so the grid shows the stored state after a change. The Cope, Paid,
 * Arrears, ID and Tsorder_Number cells read by the handlers must match the order in which both
 * fill routines add cells.
 */
using System;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;
using System.Windows.Forms;
using System.Security.AccessControl;
using System.Runtime;
using OBLERIX.Model;
using OBLERIX.BLL;
using OBLERIX.WinAPI;
using OBLERIX.ImageFunction;
using OBLERIX.Command;
using OBLERIX.Helper;
using OBLERIX.ComponentLibrary;
using CommonLogical = OBLERIX.Software.MainBusiness.CommonLogical;
namespace OBLERIX.Software.MainBusiness.FinancialManagement
{
    public class FrmTwoSalesOrder : OBLERIX.Software.UI.FinancialManagement.FrmTwoSalesOrder
    {
        /// <summary>
        /// Shared payment business object used by bind to load the payment totals of all orders at
        /// once.
        /// </summary>
        BLL_ErpPayment Paymentbll = new BLL_ErpPayment();
        /// <summary>
        /// Snapshot of payment totals from the last bind that found orders; each row's paid amount
        /// is looked up here by order number. It stays as it was when a search finds no orders.
        /// </summary>
        DataTable DaPayment = null;
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmTwoSalesOrder()
        {
            // Fills the grid as the form is built; the keyword box is read here, so whatever text
            // it holds at this point becomes the filter.
            bind();
        }

        #region 重写
        protected override void FrmTwoSalesOrder_Shown(object sender, EventArgs e)
        {
            // The wait form is shown while the five permission checks run and is closed on both
            // the success and the failure path.
            WaitForm wait = new WaitForm();
            wait.ShowForm(this);
            try
            {
                // Each button is enabled only if the current user's TwoSalesOrder rights include
                // the matching operation; otherwise it is disabled, so the state never depends on
                // what the designer set.
                if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.TwoSalesOrderCompetence, CustomAttributes.OperatingAuthority.Add))//录入功能
                {
                    this.btnEntry.Enabled = true;
                }
                else
                {
                    this.btnEntry.Enabled = false;
                }
                if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.TwoSalesOrderCompetence, CustomAttributes.OperatingAuthority.Edit))//更新功能
                {
                    this.btnUpdate.Enabled = true;
                }
                else
                {
                    this.btnUpdate.Enabled = false;
                }
                if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.TwoSalesOrderCompetence, CustomAttributes.OperatingAuthority.Delete))//删除功能
                {
                    this.btnDelete.Enabled = true;
                }
                else
                {
                    this.btnDelete.Enabled = false;
                }
                if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.TwoSalesOrderCompetence, CustomAttributes.OperatingAuthority.Telephone))//短信功能
                {
                    this.btnSMS.Enabled = true;
                }
                else
                {
                    this.btnSMS.Enabled = false;
                }
                if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.TwoSalesOrderCompetence, CustomAttributes.OperatingAuthority.Collection))//收款功能
                {
                    this.btnPayment.Enabled = true;
                }
                else
                {
                    this.btnPayment.Enabled = false;
                }
                wait.CloseForm();
                wait = null;
            }
            catch
            {
                // Any exception is swallowed after closing the wait form; buttons not yet reached
                // by the checks keep their earlier state.
                wait.CloseForm();
                wait = null;
            }
        }
        /// <summary>
        /// 绑定
        /// </summary>
        public void bind()
        {
            // Old rows are cleared first so each call rebuilds the grid from scratch instead of
            // appending to it.
            dgv.Rows.Clear();
            BLL_ErpTwoSalesOrder bllclient = new BLL_ErpTwoSalesOrder();
            DataTable dt = new DataTable();
            StringBuilder SbSql = new StringBuilder();
            // With an empty keyword the filter string stays empty and the view is read without
            // restriction.
            if (!string.IsNullOrEmpty(txtkeyword.Text))
            {
                // Single quotes are doubled so a keyword such as a'b becomes a''b and stays inside
                // the SQL string literal.
                string keyword = txtkeyword.Text.Replace("'", "''");
                // The keyword is matched as a substring against seven columns joined by or, and
                // the parentheses keep those alternatives together as one condition.
                SbSql.Append(" (Tsorder_Number like '%" + keyword + "%' or Tsorder_Name like '%" + keyword + "%' or");
                SbSql.Append(" Tsorder_CustomerName like '%" + keyword + "%' or");
                SbSql.Append(" Tsorder_Telephone like '%" + keyword + "%' or");
                SbSql.Append(" name like '%" + keyword + "%' or");
                SbSql.Append(" Tsorder_OpenSingle like '%" + keyword + "%' or ");
                SbSql.Append(" Tsorder_PersonHandling like '%" + keyword + "%' ");
                SbSql.Append(" )");
            }
            else
            {
                SbSql.Append("");
            }
            // Only the first table of the returned set is used.
            dt = bllclient.GetView_TwoSalesOrder(SbSql.ToString()).Tables[0];
            // With no orders the payment snapshot is not reloaded, the grid stays empty and the
            // count label shows 0.
            if (dt.Rows.Count > 0)
            {
                // Payment totals for every order are fetched once with an empty filter, so the
                // loop below matches rows in memory instead of querying the database once per
                // order.
                DaPayment = Paymentbll.GetSum2("").Tables[0];
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    // Cells are added by position, so their order here must match the grid's
                    // column order; the handlers later read ID, Tsorder_Number, Tsorder_Telephone,
                    // Cope, Paid and Arrears by column name.
                    DataGridViewRow row = new DataGridViewRow();
                    DataGridViewCell cell = null;
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[j]["ID"].ToString().Trim();
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[j]["Tsorder_Number"].ToString().Trim();
                    row.Cells.Add(cell);
                    
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[j]["Tsorder_CustomerName"].ToString().Trim();
                    row.Cells.Add(cell);                    
                    
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[j]["Tsorder_Telephone"].ToString().Trim();
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[j]["Tsorder_Name"].ToString().Trim();
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    // The order amount is kept as a decimal, not text, because it is both
                    // displayed and subtracted from below; Convert.ToDecimal throws if the value
                    // is DBNull.
                    cell.Value = Convert.ToDecimal(dt.Rows[j]["Tsorder_Money"]);                    
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    // The order number is escaped with doubled quotes for the DataTable.Select
                    // expression; if several payment rows share the number, only the first one is
                    // used.
                    DataRow[] PaySum = DaPayment.Select(" Pay_OrdNumber='" + dt.Rows[j]["Tsorder_Number"].ToString().Trim().Replace("'", "''") + "'");
                    decimal AmountOf;
                    if (PaySum.Length>0)
                    {
                         AmountOf = Convert.ToDecimal(PaySum[0]["Pay_AmountOf"]);
                    }
                    else
                    {
                         // An order with no payment row counts as fully unpaid, with 0 paid.
                         AmountOf = 0.00M;
                    }
                    cell.Value = AmountOf;
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    // Balance is amount minus paid: an order of 500 with 320 paid shows 180, and
                    // one paid in full shows 0.
                    cell.Value = Convert.ToDecimal(dt.Rows[j]["Tsorder_Money"]) - AmountOf;
                    row.Cells.Add(cell);                   
                    
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[j]["Tsorder_PersonHandlingName"].ToString().Trim();
                    row.Cells.Add(cell);
                    
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[j]["Tsorder_UserProportionTwo"].ToString().Trim();
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    // The creation time is shown as a date only; Convert.ToDateTime throws on a
                    // DBNull value.
                    cell.Value = Convert.ToDateTime(dt.Rows[j]["Tsorder_CreateDatetime"]).ToString("yyyy-MM-dd");
                    row.Cells.Add(cell);                    

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[j]["Tsorder_CategoryName"].ToString().Trim();
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[j]["Tsorder_Quantity"].ToString().Trim();
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[j]["Tsorder_Remark"].ToString().Trim();
                    row.Cells.Add(cell);

                    // Rows are only added when the grid has columns, because a row whose cells
                    // have no matching columns cannot be placed in the grid.
                    if (this.dgv.Columns.Count != 0)
                    {
                        this.dgv.Rows.Add(row);
                    }
                }
                // Colouring runs after all rows are added: a balance of 180 or of -20 (overpaid)
                // is red, and exactly 0 is blue.
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    decimal arrears = Convert.ToDecimal(dgv.Rows[i].Cells["Arrears"].Value);
                    if (arrears < 0 || arrears > 0)
                    {
                        dgv.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                    }
                    else
                    {
                        dgv.Rows[i].DefaultCellStyle.ForeColor = Color.Blue;
                    }
                }
            }
            // The count label shows the number of rows added, so it is 0 when the grid has no
            // columns even if orders were found.
            this.lblCount.Text = dgv.Rows.Count.ToString();
            // No row is left selected, so the edit, payment, delete and SMS buttons ask for a
            // selection until the user picks a row.
            this.dgv.ClearSelection();
        }
        /// <summary>
        /// 录入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnEntry_Click(object sender, EventArgs e)
        {
            try
            {
                OBLERIX.Software.MainBusiness.FinancialManagement.TwoSalesOrder.FrmTwoSalesOrderEntry frm = new OBLERIX.Software.MainBusiness.FinancialManagement.TwoSalesOrder.FrmTwoSalesOrderEntry();
                // The grid is reloaded only when the entry dialog returns OK; a cancelled dialog
                // leaves it untouched.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    bind();
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // The guard tests SelectedRows, but the ID is read from CurrentRow, the row
                // holding the current cell.
                if (dgv.SelectedRows.Count==0)
                {
                    MessageBoxCustom.Show("请选择你要修改的数据！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                // The ID cell holds text, so Convert.ToInt32 parses it; a value that is not a
                // number throws and the message appears in the catch box.
                OBLERIX.Software.MainBusiness.FinancialManagement.TwoSalesOrder.FrmTwoSalesOrderUpdate frm = new TwoSalesOrder.FrmTwoSalesOrderUpdate() { ID = Convert.ToInt32(dgv.CurrentRow.Cells["ID"].Value) };
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    bind();
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// 修改双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgv_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Double-clicking an empty grid does nothing; otherwise it follows the same path
                // as the update button.
                if (dgv.Rows.Count>0)
                {
                    if (dgv.SelectedRows.Count == 0)
                    {
                        MessageBoxCustom.Show("请选择你要修改的数据！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                    TwoSalesOrder.FrmTwoSalesOrderUpdate frm = new TwoSalesOrder.FrmTwoSalesOrderUpdate() { ID = Convert.ToInt32(dgv.CurrentRow.Cells["ID"].Value) };
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        bind();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// 收款
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnPayment_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv.SelectedRows.Count == 0)
                {
                    MessageBoxCustom.Show("请选择你要收款的数据！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                // The payment dialog gets the amount, paid sum and balance shown in the grid, so
                // it starts from the totals of the last fill rather than reading them again.
                TwoSalesOrder.FrmTwoSalesOrderPayment Renewals = new TwoSalesOrder.FrmTwoSalesOrderPayment() { ID = Convert.ToInt32(dgv.CurrentRow.Cells["ID"].Value), Cope = Convert.ToDecimal(dgv.CurrentRow.Cells["Cope"].Value), Paid = Convert.ToDecimal(dgv.CurrentRow.Cells["Paid"].Value), Arrears = Convert.ToDecimal(dgv.CurrentRow.Cells["Arrears"].Value), Tsorder_Number = dgv.CurrentRow.Cells["Tsorder_Number"].Value.ToString() };
                if (Renewals.ShowDialog() == DialogResult.OK)
                {
                    bind();
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv.SelectedRows.Count == 0)
                {
                    MessageBoxCustom.Show("请选中你要删除的数据！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                // Nothing is deleted unless the user confirms with Yes.
                if (MessageBoxCustom.Show("你确定要删除吗？", "删除提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    BLL_ErpTwoSalesOrder bllmember = new BLL_ErpTwoSalesOrder();
                    string orderNumber = dgv.CurrentRow.Cells["Tsorder_Number"].Value.ToString();
                    // The order is deleted by its order number, not by ID; if DeleteTwo returns
                    // false, no log is written, no message appears and the grid is not reloaded.
                    if (bllmember.DeleteTwo(orderNumber))
                    {                        
                        BLL_ErpSystemLogs logsbll = new BLL_ErpSystemLogs();
                        Model_ErpSystemLogs model = new Model_ErpSystemLogs();
                        model.Slogs_Type = "user";
                        model.Slogs_Topic = "删除其他消费";
                        model.Slogs_Content = "删除其他消费订单号为：" + orderNumber;
                        // Both the user name and the creator of the log entry are the logged-in
                        // user's employee ID, and no IP address is recorded.
                        model.Slogs_UserName = CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                        model.Slogs_IP = "";
                        model.Slogs_CreateDatetime = DateTime.Now;
                        model.Slogs_CreateName = CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                        logsbll.Add(model);
                        MessageBoxCustom.Show("删除成功！", "提示消息!", MessageBoxButtons.OK);
                        // Reloading after the success message removes the deleted order from the
                        // grid.
                        bind();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// 发送短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSMS_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv.SelectedRows.Count == 0)
                {
                    MessageBoxCustom.Show("选择你要发送短信的客户！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }                
                SMSManagement.SmsSend.FrmSendSmsBaby send = new SMSManagement.SmsSend.FrmSendSmsBaby();
                string Phone = dgv.CurrentRow.Cells["Tsorder_Telephone"].Value.ToString();
                // The phone number is passed on only when the cell is not empty; the send dialog
                // opens in both cases.
                if (!string.IsNullOrEmpty(Phone))
                {
                    send.Phone = Phone;
                }
                send.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 关闭按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSlect_Click(object sender, EventArgs e)
        {            
            // Runs bind with the wait form shown; on failure the wait form is closed before the
            // error message so the message box is not hidden behind it.
            WaitForm wait = new WaitForm();
            wait.ShowForm(this);
            try
            {
                bind();
                wait.CloseForm();
                wait = null;
            }
            catch (Exception ex)
            {
                wait.CloseForm();
                wait = null;
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }

        }

        protected override void btnConditionsSelect_Click(object sender, EventArgs e)
        {
            WaitForm wait = new WaitForm();
            wait.ShowForm(this);
            try
            {
                OBLERIX.Software.MainBusiness.FinancialManagement.TwoSalesOrder.FrmTwoSalesOrderConditionsSelect frm = new TwoSalesOrder.FrmTwoSalesOrderConditionsSelect();
                // The dialog's result is not checked: the query below runs with whatever filter
                // values the dialog holds once it closes.
                frm.ShowDialog();
                string SqlData = "";
                // A date range is applied only when both ends are given; the end date is extended
                // to 23:59:59.000 so orders created at any time on that last day are included.
                if (!string.IsNullOrEmpty(frm.Time1) && !string.IsNullOrEmpty(frm.Time2))
                {
                    // Every clause starts with and, so this string is a set of extra conditions to
                    // follow others, unlike bind's filter, which is a whole condition in
                    // parentheses.
                    SqlData += " and Tsorder_CreateDatetime>='" + frm.Time1.Replace("'", "''") + "' and Tsorder_CreateDatetime<='" + frm.Time2.Replace("'", "''") + " 23:59:59.000' "; ;
                }
                if (!string.IsNullOrEmpty(frm.Tsorder_Name))
                {
                    // Name and category must match exactly, while the opener value is matched as a
                    // substring with like.
                    SqlData += " and  Tsorder_Name = '" + frm.Tsorder_Name.Replace("'", "''") + "'";
                }
                if (!string.IsNullOrEmpty(frm.Tsorder_OpenSingle))
                {
                    SqlData += "  and Tsorder_OpenSingle like '%" + frm.Tsorder_OpenSingle.Replace("'", "''") + "%'";
                }
                if (!string.IsNullOrEmpty(frm.Tsorder_Category))
                {
                    SqlData += "  and Tsorder_Category = '" + frm.Tsorder_Category.Replace("'", "''") + "'";
                }
                // The grid is cleared here, after the dialog closes, so the old rows stay visible
                // while the user picks conditions.
                dgv.Rows.Clear();
                BLL_ErpTwoSalesOrder bllclient = new BLL_ErpTwoSalesOrder();
                DataTable dt = bllclient.GetHigtSelect(SqlData).Tables[0];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataGridViewRow row = new DataGridViewRow();
                    DataGridViewCell cell = null;
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["ID"].ToString().Trim();
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Tsorder_Number"].ToString().Trim();
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Tsorder_CustomerName"].ToString().Trim();
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Tsorder_Telephone"].ToString().Trim();
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Tsorder_Name"].ToString().Trim();
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = Convert.ToDecimal(dt.Rows[i]["Tsorder_Money"]);
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    // Unlike bind, this loop runs one payment-sum query per order, so a result of
                    // n orders causes n more database calls.
                    BLL_ErpPayment Paymentbll=new BLL_ErpPayment();
                    DataTable paymentSum = Paymentbll.GetSum(" Pay_OrdNumber='" + dt.Rows[i]["Tsorder_Number"].ToString().Trim().Replace("'", "''") + "'").Tables[0];
                    decimal Pmoney;
                    // The sum query is expected to return a row; an order with no payments yields
                    // DBNull there, whose ToString is empty, so the paid amount becomes 0.
                    if (string.IsNullOrEmpty(paymentSum.Rows[0]["Pay_AmountOf"].ToString()))
                    {
                        Pmoney = 0.00M;
                    }
                    else
                    {
                        Pmoney = Convert.ToDecimal(paymentSum.Rows[0]["Pay_AmountOf"]);
                    }
                    cell.Value = Pmoney;
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = Convert.ToDecimal(dt.Rows[i]["Tsorder_Money"]) - Pmoney;
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Tsorder_PersonHandlingName"].ToString().Trim();
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    // This position holds User_Name, while bind puts Tsorder_UserProportionTwo in
                    // the same column.
                    cell.Value = dt.Rows[i]["User_Name"].ToString().Trim();
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = Convert.ToDateTime(dt.Rows[i]["Tsorder_CreateDatetime"]).ToString("yyyy-MM-dd");
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Tsorder_CategoryName"].ToString().Trim();
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Tsorder_Quantity"].ToString().Trim();
                    row.Cells.Add(cell);
                    // This loop adds thirteen cells, without the remark cell that bind adds as its
                    // last.
                    if (this.dgv.Columns.Count != 0)
                    {
                        this.dgv.Rows.Add(row);
                    }
                }
                // Same colouring rule as bind: any non-zero balance is red and a zero balance is
                // blue.
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    decimal arrears = Convert.ToDecimal(dgv.Rows[i].Cells["Arrears"].Value);
                    if (arrears < 0 || arrears > 0)
                    {
                        dgv.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                    }
                    else
                    {
                        dgv.Rows[i].DefaultCellStyle.ForeColor = Color.Blue;
                    }
                }
                this.lblCount.Text = dgv.Rows.Count.ToString();
                this.dgv.ClearSelection();
                wait.CloseForm();
                wait = null;
            }
            catch
            {
                // Exceptions are swallowed without a message, so a failed query leaves whatever
                // rows were already added and an unchanged count label.
                wait.CloseForm();
                wait = null;
            }
        }
        #endregion
    }
}
