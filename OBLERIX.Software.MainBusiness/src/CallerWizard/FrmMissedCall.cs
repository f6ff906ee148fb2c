/*
 * Shows missed-call records from the call-wizard table in a grid, lets the user search them by a
 * fragment of the phone number, and lets the user delete one. The shown event, the search button
 * and the pager event each call GvDataBind. GvDataBind clears the grid and loads the records that
 * have the missed-call status, newest ID first. It then looks up each number in a customer view
 * and a staff view to fill in the caller name and type. bindCustomerCalls does the same load, and
 * the delete handler calls it to refresh the grid after a removal.
 */
using OBLERIX.BLL;
using OBLERIX.BLL.BaseBLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.Software.MainBusiness.CommonLogical;
using System;
using System.Data;
using System.Windows.Forms;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.WinAPI;
using OBLERIX.Software.UI.CallerWizard;
namespace OBLERIX.Software.MainBusiness.CallerWizard
{
    public partial class FrmMissedCall : OBLERIX.Software.UI.CallerWizard.FrmMissedCall
    {
        public FrmMissedCall()
        {
            
        }

        /// <summary>
        /// 窗体显示后，绑定数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void FrmMissedCall_Shown(object sender, EventArgs e)
        {
            // The wait form is closed on both paths, so a failed load still closes it, and the
            // error is shown to the user.
            WaitForm waitForm = new WaitForm();
            waitForm.ShowForm(this);
            try
            {
                GvDataBind();
                waitForm.CloseForm();
                waitForm = null;
            }
            catch (System.Exception err)
            {
                waitForm.CloseForm();
                waitForm = null;
                MessageBoxCustom.Show(err.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// Gives the same result as GvDataBind, with the same filter, order and caller lookup. The
        /// delete handler uses it to show the remaining missed calls after a removal, with the
        /// current keyword still applied.
        /// </summary>
        public void bindCustomerCalls()
        {
            //清除gvMissedCalls里的所有行
            dgv.Rows.Clear();
            //实例它的相关业务类
            BLL_ErpCallWizard blldbc = new BLL_ErpCallWizard();
            BLL_ErpCustomer bllec = new BLL_ErpCustomer();
            DataTable tbel = new DataTable();

            string keywords = txtkeyword.Text;
            if (!string.IsNullOrEmpty(keywords))
            {
                // Single quotes in the keyword are doubled before it goes inside the LIKE literal,
                // so the keyword 0'5 becomes '%0''5%'. The outer parentheses keep the status test
                // and the number test together as one expression.
                tbel = blldbc.GetList("(Callw_Status='未接电话' and Callw_Telephone like '%" + keywords.Replace("'", "''") + "%')", "ID desc").Tables[0];
            }
            else
            {
                tbel = blldbc.GetList("Callw_Status='未接电话'", "ID desc").Tables[0];
            }
            // Each row gets five cells, added by position: ID, an empty name, telephone, date and
            // an empty type. The second pass reads them back by the column names ID, Cus_Name,
            // Callw_Telephone and Type, so the base form's columns must be in this same order.
            for (int i = 0; i < tbel.Rows.Count; i++)
            {
                //为行添加cell
                DataGridViewRow dgvr = new DataGridViewRow();
                DataGridViewCell dgvc = null;

                //来电ID
                dgvc = new DataGridViewTextBoxCell();
                dgvc.Value = tbel.Rows[i]["ID"].ToString().Trim();
                dgvr.Cells.Add(dgvc);
                //来电姓名
                dgvc = new DataGridViewTextBoxCell();
                dgvc.Value = "";
                dgvr.Cells.Add(dgvc);
                //来电号码
                dgvc = new DataGridViewTextBoxCell();
                dgvc.Value = tbel.Rows[i]["Callw_Telephone"].ToString();
                dgvr.Cells.Add(dgvc);
                //来电日期
                dgvc = new DataGridViewTextBoxCell();
                dgvc.Value = tbel.Rows[i]["Callw_DateTime"].ToString();
                dgvr.Cells.Add(dgvc);
                //客户类型
                dgvc = new DataGridViewTextBoxCell();
                dgvc.Value = "";
                dgvr.Cells.Add(dgvc);

                dgv.Rows.Add(dgvr);
                // Clearing the selection after each add leaves no row preselected, so the delete
                // handler's selection check passes only after the user picks a row.
                dgv.ClearSelection();
            }

            // The second pass works out who called. It tries a matching customer record first,
            // then a staff record, then falls back to the unknown-caller label.
            if (dgv.Rows.Count > 0)
            {
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    string telephone = "";
                    // The number is read back from the grid cell and its quotes are doubled,
                    // because it is joined into a string-literal condition.
                    telephone = dgv.Rows[i].Cells["Callw_Telephone"].Value.ToString().Replace("'", "''");
                    // The condition text carries its own order clause, so row 0 is the record with
                    // the highest Id for this number.
                    DataTable customerCalls = blldbc.GetView_tb_ErpCallWizard("tb_ErpCallWizard.Callw_Telephone='" + telephone + "'  order by tb_ErpCallWizard.Id desc").Tables[0];
                    if (customerCalls.Rows.Count > 0)
                    {
                        dgv.Rows[i].Cells["Cus_Name"].Value = customerCalls.Rows[0]["Cus_Name"].ToString();
                        dgv.Rows[i].Cells["Type"].Value = customerCalls.Rows[0]["Cus_Type"].ToString() + "来电";
                    }

                    // The staff lookup runs after the customer lookup and overwrites its values. A
                    // number found in both views therefore shows the staff name and the staff-call
                    // type.
                    DataTable userCalls = blldbc.GetView_tb_ErpCallWizard_tb_ErpUser("tb_ErpCallWizard.Callw_Telephone='" + telephone + "'  order by tb_ErpCallWizard.Id desc").Tables[0];
                    if (userCalls.Rows.Count > 0)
                    {
                        dgv.Rows[i].Cells["Cus_Name"].Value = userCalls.Rows[0]["User_Name"].ToString();
                        dgv.Rows[i].Cells["Type"].Value = "员工来电";
                    }
                    // Neither cell can be null here, because both were set to empty strings when
                    // the row was built. The fallback applies only when both are still empty. A
                    // customer match always makes Type non-empty, because the suffix is appended
                    // even when Cus_Type is blank: a customer with an empty name and type leaves
                    // Cus_Name empty and Type holding just the suffix, so the unknown label is not
                    // used.
                    if (string.IsNullOrEmpty(dgv.Rows[i].Cells["Cus_Name"].Value.ToString()) && string.IsNullOrEmpty(dgv.Rows[i].Cells["Type"].Value.ToString()))
                    {
                        dgv.Rows[i].Cells["Cus_Name"].Value = "";
                        dgv.Rows[i].Cells["Type"].Value = "未知电话来电";
                    }
                }
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSelect_Click(object sender, EventArgs e)
        {
            WaitForm waitForm = new WaitForm();
            waitForm.ShowForm(this);
            try
            {
                // Uses the same wait-form pattern as the shown handler. A search re-runs the full
                // bind with whatever is in the keyword box at that moment.
                GvDataBind();
                waitForm.CloseForm();
                waitForm = null;
            }
            catch (System.Exception err)
            {
                waitForm.CloseForm();
                waitForm = null;
                MessageBoxCustom.Show(err.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                // The check counts selected rows, while the ID and number used below are read from
                // CurrentRow, the row that holds the current cell.
                if (dgv.SelectedRows.Count == 0)
                {
                    MessageBoxCustom.Show("请选中你要删除的数据！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                if (MessageBoxCustom.Show("你确定要删除吗？", "删除提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    BLL_ErpCallWizard blle = new BLL_ErpCallWizard();
                    // Parses the ID string that was stored in the text cell when the grid was
                    // bound. A value that is not a number throws, and the catch below reports it.
                    int ID = Convert.ToInt32(dgv.CurrentRow.Cells["ID"].Value);
                    if (blle.Delete(ID))
                    {
                        // The log entry is written only after the delete succeeds. The grid still
                        // holds the deleted row at this point, because only the database record
                        // was removed, so the telephone for the log text can still be read from
                        // CurrentRow before the rebind.
                        BLL_ErpSystemLogs bllSystem = new BLL_ErpSystemLogs();
                        Model_ErpSystemLogs logs = new Model_ErpSystemLogs();
                        logs.Slogs_Type = "user";
                        logs.Slogs_Topic = "删除未接来电";
                        logs.Slogs_Content = "删除未接电话号码：" + dgv.CurrentRow.Cells["Callw_Telephone"].Value.ToString();
                        logs.Slogs_UserName = SuccessfulLogin.LoginUserModel.User_EmployeeID;//当前操作用户
                        logs.Slogs_IP = "";//客户端IP或局域网IP
                        logs.Slogs_CreateDatetime = System.DateTime.Now;//创建时间
                        logs.Slogs_CreateName = SuccessfulLogin.LoginUserModel.User_EmployeeID;//创建人
                        bllSystem.Add(logs);

                        MessageBoxCustom.Show("删除成功！", "提示消息!", MessageBoxButtons.OK);
                        // Rebinding re-applies the keyword filter, so the deleted row disappears
                        // while the current search stays in place.
                        bindCustomerCalls();//绑定gv
                    }
                    else
                    {
                        MessageBoxCustom.Show("删除失败！", "提示消息!", MessageBoxButtons.OK);
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception from the parse, the delete, the log write or the rebind ends up
                // here and is shown to the user as a message.
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 翻页
        /// </summary>
        /// <param name="e"></param>
        protected override void pagerEx1_EventPaging(EventArgs e)  
        {
            // The paging event rebinds through GvDataBind, which reloads every matching row using
            // the current keyword.
            GvDataBind();
        }
        /// <summary>
        /// GridView查询方法
        /// </summary>
        public void GvDataBind()
        {
            //清除gvMissedCalls里的所有行  
            dgv.Rows.Clear();
            //实例它的相关业务类
            BLL_ErpCallWizard blldbc = new BLL_ErpCallWizard();
            BLL_ErpCustomer bllec = new BLL_ErpCustomer();
            DataTable tbel = new DataTable();

            string strWhere = "";
            // Null or empty text gives the status-only filter, which selects every missed-call
            // record. The text is not trimmed, so a keyword of a single space keeps only numbers
            // that contain a space.
            if (!string.IsNullOrEmpty(txtkeyword.Text))
            {
                strWhere = "(Callw_Status='未接电话' and Callw_Telephone like '%" + txtkeyword.Text.Replace("'", "''") + "%')";
            }
            else
            {
                strWhere = "Callw_Status='未接电话'";
            }
            // Both branches feed the same GetList call with newest-first ordering, so a search and
            // a plain load list their rows in the same order.
            tbel = blldbc.GetList(strWhere, "ID desc").Tables[0];
            for (int i = 0; i < tbel.Rows.Count; i++)
            {
                //为行添加cell
                DataGridViewRow dgvr = new DataGridViewRow();
                DataGridViewCell dgvc = null;

                //来电ID
                dgvc = new DataGridViewTextBoxCell();
                dgvc.Value = tbel.Rows[i]["ID"].ToString().Trim();
                dgvr.Cells.Add(dgvc);
                //来电姓名
                dgvc = new DataGridViewTextBoxCell();
                dgvc.Value = "";
                dgvr.Cells.Add(dgvc);
                //来电号码
                dgvc = new DataGridViewTextBoxCell();
                dgvc.Value = tbel.Rows[i]["Callw_Telephone"].ToString();
                dgvr.Cells.Add(dgvc);
                //来电日期
                dgvc = new DataGridViewTextBoxCell();
                dgvc.Value = tbel.Rows[i]["Callw_DateTime"].ToString();
                dgvr.Cells.Add(dgvc);
                //客户类型
                dgvc = new DataGridViewTextBoxCell();
                dgvc.Value = "";
                dgvr.Cells.Add(dgvc);

                dgv.Rows.Add(dgvr);
                dgv.ClearSelection();
            }

            if (dgv.Rows.Count > 0)
            {
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    string telephone = "";
                    telephone = dgv.Rows[i].Cells["Callw_Telephone"].Value.ToString().Replace("'", "''");
                    // Customer lookup for this number; the newest matching record supplies
                    // Cus_Name, and its Cus_Type plus the suffix becomes the Type text.
                    DataTable customerCalls = blldbc.GetView_tb_ErpCallWizard("tb_ErpCallWizard.Callw_Telephone='" + telephone + "'  order by tb_ErpCallWizard.Id desc").Tables[0];
                    if (customerCalls.Rows.Count > 0)
                    {
                        dgv.Rows[i].Cells["Cus_Name"].Value = customerCalls.Rows[0]["Cus_Name"].ToString();
                        dgv.Rows[i].Cells["Type"].Value = customerCalls.Rows[0]["Cus_Type"].ToString() + "来电";
                    }

                    // The staff lookup is checked second, so a match here replaces any customer
                    // name and type set just above.
                    DataTable userCalls = blldbc.GetView_tb_ErpCallWizard_tb_ErpUser("tb_ErpCallWizard.Callw_Telephone='" + telephone + "'  order by tb_ErpCallWizard.Id desc").Tables[0];
                    if (userCalls.Rows.Count > 0)
                    {
                        dgv.Rows[i].Cells["Cus_Name"].Value = userCalls.Rows[0]["User_Name"].ToString();
                        dgv.Rows[i].Cells["Type"].Value = "员工来电";
                    }
                    // The fallback applies only when both cells still hold the empty strings set
                    // at row creation. A customer match with blank fields still leaves Type
                    // non-empty because of the suffix.
                    if (string.IsNullOrEmpty(dgv.Rows[i].Cells["Cus_Name"].Value.ToString()) && string.IsNullOrEmpty(dgv.Rows[i].Cells["Type"].Value.ToString()))
                    {
                        dgv.Rows[i].Cells["Cus_Name"].Value = "";
                        dgv.Rows[i].Cells["Type"].Value = "未知电话来电";
                    }
                }
            }
        }
    }
}
