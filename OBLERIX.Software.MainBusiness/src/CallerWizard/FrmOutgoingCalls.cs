/*
 * Lists outbound call records in one grid, filtered by which of five bind methods runs: three
 * customer groups picked by their Cus_Type value, staff numbers, and numbers that belong to
 * neither a customer nor a user. Each group button shows a wait form, runs its bind method and
 * closes the wait form on both success and failure. Each bind method clears the grid, builds a
 * where-clause from the keyword text box, queries through BLL_ErpCallWizard and adds one row per
 * record. All five write cells in the same order (ID, name, sex, telephone, call time). The delete
 * and playback handlers depend on that order because they read the ID and Callw_Telephone cells by
 * column name. A delete writes a system log entry and rebuilds the bindCustomerCalls list;
 * playback opens FrmPlayer with the recording path stored on the record.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using OBLERIX.Model;
using OBLERIX.BLL;
using System.IO;

using System.Net.Sockets;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Helper;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.CallerWizard
{
   public partial class FrmOutgoingCalls : OBLERIX.Software.UI.CallerWizard.FrmOutgoingCalls
    {
       public FrmOutgoingCalls()
            : base()
        {
      
        }

       /// <summary>
       /// Runs when the form is first displayed: it sets the delete permission and fills the grid
       /// with the bindCustomerCalls list, so that group is the starting view.
       /// </summary>
       protected override void FrmOutgoingCalls_Shown(object sender, EventArgs e)
        {
            // The wait form is closed on both paths; a failed query is shown to the user.
            WaitForm foo = new WaitForm();
            foo.ShowForm(this);
            try
            {
                // The delete button is enabled only when the current user's outgoing-calls rights
                // include DeleteLog; this handler is where the button state is set.
                if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.OutgoingCallsCompetence, OBLERIX.CustomAttributes.OperatingAuthority.DeleteLog))
                {
                    btndelete.Enabled = true;
                }
                else
                {
                    btndelete.Enabled = false;
                }
                //绑定客户的拨出电话号码
                bindCustomerCalls();
                // The wait form is closed before the catch shows its message box, so it does not
                // stay open behind an error.
                foo.CloseForm();
                foo = null;
            }
            catch (System.Exception err)
            {
                foo.CloseForm();
                foo = null;
                MessageBoxCustom.Show(err.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// 客户呼出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnCustomerCalls_Click(object sender, EventArgs e)
        {
            WaitForm foo = new WaitForm();
            foo.ShowForm(this);
            try
            {
                // The keyword text box is read again on every call, so this button also serves as
                // the search action for this group.
                bindCustomerCalls();
                foo.CloseForm();
                foo = null;
            }
            catch (System.Exception err)
            {
                foo.CloseForm();
                foo = null;
                MessageBoxCustom.Show(err.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// 绑定客户的拨出电话
        /// </summary>
        public void bindCustomerCalls()
        {
            //清除dgv的值
            dgv.Rows.Clear();
            // The name and sex columns are made visible again because bindOtherPhone hides them.
            dgv.Columns["Cus_Name"].Visible = true;
            dgv.Columns["Sex"].Visible = true;
            BLL_ErpCallWizard BuErpCallWizard = new BLL_ErpCallWizard();
            BLL_ErpCustomer BuErpCustomer = new BLL_ErpCustomer();
            DataTable dt = new DataTable();
            string keyword = txtkeyword.Text;
            // An empty keyword lists every record in the group. A non-empty one is matched as a
            // substring of the customer name, of dbo.tb_Product applied to the name, or of the
            // customer telephone.
            if (!string.IsNullOrEmpty(keyword))
            {
                // The keyword is concatenated into the where-clause text, so each single quote is
                // doubled to keep it inside the SQL string literal; for example, O'Neil becomes
                // O''Neil.
                string safeKeyword = keyword.Replace("'", "''");
                // The argument is a where-clause with an order by appended, giving the newest
                // record (highest Id) first. Only the first table of the returned DataSet is used.
                dt = BuErpCallWizard.GetView_tb_ErpCallWizard("(Callw_Status='拨出电话' and Cus_Type='订单客户') and (Cus_Name like '%" + safeKeyword + "%' or dbo.tb_Product(Cus_Name) like '%" + safeKeyword + "%' or Cus_Telephone like '%" + safeKeyword + "%') order by tb_ErpCallWizard.Id desc").Tables[0];
            }
            else
            {
                dt = BuErpCallWizard.GetView_tb_ErpCallWizard("Callw_Status='拨出电话' and Cus_Type='订单客户' order by tb_ErpCallWizard.Id desc").Tables[0];
            }
            // Cells must be added in grid column order. ID and name are trimmed; telephone and
            // time are converted with ToString only.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataGridViewRow dr = new DataGridViewRow();
                DataGridViewCell dc = null;
                dc = new DataGridViewTextBoxCell();
                dc.Value = dt.Rows[i]["ID"].ToString().Trim();
                dr.Cells.Add(dc);
                dc = new DataGridViewTextBoxCell();
                dc.Value = dt.Rows[i]["Cus_Name"].ToString().Trim();
                dr.Cells.Add(dc);
                dc = new DataGridViewTextBoxCell();
                // A false flag is shown as male and true as female; a value that does not parse as
                // a boolean throws and is shown by the caller's catch.
                if (!Convert.ToBoolean(dt.Rows[i]["Cus_Sex"].ToString().Trim()))
                {
                    dc.Value = "男";
                }
                else
                {
                    dc.Value = "女";
                }
                dr.Cells.Add(dc);

                dc = new DataGridViewTextBoxCell();
                dc.Value = dt.Rows[i]["Callw_Telephone"].ToString();
                dr.Cells.Add(dc);


                dc = new DataGridViewTextBoxCell();
                dc.Value = dt.Rows[i]["Callw_DateTime"].ToString();
                dr.Cells.Add(dc);
                dgv.Rows.Add(dr);
                // Selection is cleared after each added row, so the list starts with nothing
                // selected and the delete and playback buttons ask for a selection first.
                dgv.ClearSelection();

            }
        }
        /// <summary>
        /// 老客户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnOldCustomers_Click(object sender, EventArgs e)
        {
            WaitForm foo = new WaitForm();
            foo.ShowForm(this);
            try
            {
                // Uses the same wait-form pattern as the other group buttons, with the current
                // keyword.
                bindOldCustomers();
                foo.CloseForm();
                foo = null;
            }
            catch (System.Exception err)
            {
                foo.CloseForm();
                foo = null;
                MessageBoxCustom.Show(err.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// 绑定客户的拨出电话
        /// </summary>
        public void bindOldCustomers()
        {
            //清除dgv的值
            dgv.Rows.Clear();
            // Follows the same steps as bindCustomerCalls, with a different Cus_Type value in both
            // where-clauses. This method does not call ClearSelection after adding rows.
            dgv.Columns["Cus_Name"].Visible = true;
            dgv.Columns["Sex"].Visible = true;
            BLL_ErpCallWizard BuErpCallWizard = new BLL_ErpCallWizard();
            BLL_ErpCustomer BuErpCustomer = new BLL_ErpCustomer();
            DataTable dt = new DataTable();
            string keyword = txtkeyword.Text;
            if (!string.IsNullOrEmpty(keyword))
            {
                string safeKeyword = keyword.Replace("'", "''");
                // Uses the same three substring matches and the same quote doubling as the
                // customer list above.
                dt = BuErpCallWizard.GetView_tb_ErpCallWizard("(Callw_Status='拨出电话' and Cus_Type='老客户') and (Cus_Name like '%" + safeKeyword + "%' or dbo.tb_Product(Cus_Name) like '%" + safeKeyword + "%' or Cus_Telephone like '%" + safeKeyword + "%') order by tb_ErpCallWizard.Id desc").Tables[0];
            }
            else
            {
                dt = BuErpCallWizard.GetView_tb_ErpCallWizard("Callw_Status='拨出电话' and Cus_Type='老客户' order by tb_ErpCallWizard.Id desc").Tables[0];
            }
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataGridViewRow dr = new DataGridViewRow();
                DataGridViewCell dc = null;
                dc = new DataGridViewTextBoxCell();
                dc.Value = dt.Rows[i]["ID"].ToString().Trim();
                dr.Cells.Add(dc);
                dc = new DataGridViewTextBoxCell();
                dc.Value = dt.Rows[i]["Cus_Name"].ToString().Trim();
                dr.Cells.Add(dc);
                dc = new DataGridViewTextBoxCell();
                if (!Convert.ToBoolean(dt.Rows[i]["Cus_Sex"].ToString().Trim()))
                {
                    dc.Value = "男";
                }
                else
                {
                    dc.Value = "女";
                }
                dr.Cells.Add(dc);

                dc = new DataGridViewTextBoxCell();
                dc.Value = dt.Rows[i]["Callw_Telephone"].ToString();
                dr.Cells.Add(dc);

                dc = new DataGridViewTextBoxCell();
                dc.Value = dt.Rows[i]["Callw_DateTime"].ToString();
                dr.Cells.Add(dc);
                dgv.Rows.Add(dr);
            }
        }
        /// <summary>
        /// 潜在（未成交）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnIntentionOfCustomers_Click(object sender, EventArgs e)
        {
            WaitForm foo = new WaitForm();
            foo.ShowForm(this);
            try
            {
                // Runs the third customer group with the current keyword; errors reach the same
                // catch-and-message path.
                bindIntentionOfCustomers();
                foo.CloseForm();
                foo = null;
            }
            catch (System.Exception err)
            {
                foo.CloseForm();
                foo = null;
                MessageBoxCustom.Show(err.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// 绑定客户的拨出电话
        /// </summary>
        public void bindIntentionOfCustomers()
        {
            //清除dgv的值
            dgv.Rows.Clear();
            // Follows the same steps as bindCustomerCalls, with a third Cus_Type value and no
            // ClearSelection call.
            dgv.Columns["Cus_Name"].Visible = true;
            dgv.Columns["Sex"].Visible = true;
            BLL_ErpCallWizard BuErpCallWizard = new BLL_ErpCallWizard();
            BLL_ErpCustomer BuErpCustomer = new BLL_ErpCustomer();
            DataTable dt = new DataTable();
            string keyword = txtkeyword.Text;
            if (!string.IsNullOrEmpty(keyword))
            {
                string safeKeyword = keyword.Replace("'", "''");
                dt = BuErpCallWizard.GetView_tb_ErpCallWizard("(Callw_Status='拨出电话' and Cus_Type='意向客户') and (Cus_Name like '%" + safeKeyword + "%' or dbo.tb_Product(Cus_Name) like '%" + safeKeyword + "%' or Cus_Telephone like '%" + safeKeyword + "%') order by tb_ErpCallWizard.Id desc").Tables[0];
            }
            else
            {
                dt = BuErpCallWizard.GetView_tb_ErpCallWizard("Callw_Status='拨出电话' and Cus_Type='意向客户' order by tb_ErpCallWizard.Id desc").Tables[0];
            }
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataGridViewRow dr = new DataGridViewRow();
                DataGridViewCell dc = null;
                dc = new DataGridViewTextBoxCell();
                dc.Value = dt.Rows[i]["ID"].ToString().Trim();
                dr.Cells.Add(dc);
                dc = new DataGridViewTextBoxCell();
                dc.Value = dt.Rows[i]["Cus_Name"].ToString().Trim();
                dr.Cells.Add(dc);
                dc = new DataGridViewTextBoxCell();
                if (!Convert.ToBoolean(dt.Rows[i]["Cus_Sex"].ToString().Trim()))
                {
                    dc.Value = "男";
                }
                else
                {
                    dc.Value = "女";
                }
                dr.Cells.Add(dc);

                dc = new DataGridViewTextBoxCell();
                dc.Value = dt.Rows[i]["Callw_Telephone"].ToString();
                dr.Cells.Add(dc);

                dc = new DataGridViewTextBoxCell();
                dc.Value = dt.Rows[i]["Callw_DateTime"].ToString();
                dr.Cells.Add(dc);
                dgv.Rows.Add(dr);
            }
        }
        /// <summary>
        /// 员工呼出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnStaffPhone_Click(object sender, EventArgs e)
        {
            WaitForm foo = new WaitForm();
            foo.ShowForm(this);
            try
            {
                // Lists calls matched to staff users rather than customers, with the same keyword
                // text box.
                bindStaffPhone();
                foo.CloseForm();
                foo = null;
            }
            catch (System.Exception err)
            {
                foo.CloseForm();
                foo = null;
                MessageBoxCustom.Show(err.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// 绑定员工的拨出电话
        /// </summary>
        public void bindStaffPhone()
        {
            //清除dgv的值
            dgv.Rows.Clear();
            // The name and sex columns are turned back on here as well, because bindOtherPhone
            // hides them.
            dgv.Columns["Cus_Name"].Visible = true;
            dgv.Columns["Sex"].Visible = true;
            BLL_ErpCallWizard BuErpCallWizard = new BLL_ErpCallWizard();
            BLL_ErpCustomer BuErpCustomer = new BLL_ErpCustomer();
            DataTable dt = new DataTable();
            string keyword = txtkeyword.Text;
            if (!string.IsNullOrEmpty(keyword))
            {
                string safeKeyword = keyword.Replace("'", "''");
                // Staff rows come from GetView_tb_ErpCallWizard_tb_ErpUser. The keyword is matched
                // against the user name, dbo.tb_Product of that name, or the user telephone, with
                // no customer-type condition.
                dt = BuErpCallWizard.GetView_tb_ErpCallWizard_tb_ErpUser("(Callw_Status='拨出电话') and (User_Name like '%" + safeKeyword + "%' or dbo.tb_Product(User_Name) like '%" + safeKeyword + "%' or User_Telephone like '%" + safeKeyword + "%') order by tb_ErpCallWizard.Id desc").Tables[0];
            }
            else
            {
                dt = BuErpCallWizard.GetView_tb_ErpCallWizard_tb_ErpUser("Callw_Status='拨出电话'  order by tb_ErpCallWizard.Id desc").Tables[0];
            }
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataGridViewRow dr = new DataGridViewRow();
                DataGridViewCell dc = null;
                dc = new DataGridViewTextBoxCell();
                dc.Value = dt.Rows[i]["ID"].ToString().Trim();
                dr.Cells.Add(dc);
                dc = new DataGridViewTextBoxCell();
                // The user name goes into the grid column named Cus_Name, so this list reuses the
                // customer layout.
                dc.Value = dt.Rows[i]["User_Name"].ToString().Trim();
                dr.Cells.Add(dc);
                dc = new DataGridViewTextBoxCell();
                // User_Sex is shown as its raw trimmed text; it is not mapped through
                // Convert.ToBoolean as Cus_Sex is in the customer lists.
                dc.Value = dt.Rows[i]["User_Sex"].ToString().Trim();
                dr.Cells.Add(dc);

                dc = new DataGridViewTextBoxCell();
                dc.Value = dt.Rows[i]["Callw_Telephone"].ToString();
                dr.Cells.Add(dc);

                dc = new DataGridViewTextBoxCell();
                dc.Value = dt.Rows[i]["Callw_DateTime"].ToString();
                dr.Cells.Add(dc);
                dgv.Rows.Add(dr);
            }
        }

        /// <summary>
        /// 其他号码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnOtherPhone_Click(object sender, EventArgs e)
        {
            WaitForm foo = new WaitForm();
            foo.ShowForm(this);
            try
            {
                // Lists calls to numbers tied to no customer and no user; errors from the per-row
                // lookups are also caught here.
                bindOtherPhone();
                foo.CloseForm();
                foo = null;
            }
            catch (System.Exception err)
            {
                foo.CloseForm();
                foo = null;
                MessageBoxCustom.Show(err.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// 绑定其他号码的拨出电话
        /// </summary>
        public void bindOtherPhone()
        {
            //清除dgv的值
            dgv.Rows.Clear();
            // The name and sex columns are hidden because these rows have no person; the other
            // bind methods turn the columns back on.
            dgv.Columns["Cus_Name"].Visible = false;
            dgv.Columns["Sex"].Visible = false;
            BLL_ErpCallWizard BuErpCallWizard = new BLL_ErpCallWizard();
            BLL_ErpCustomer BuErpCustomer = new BLL_ErpCustomer();
            BLL_ErpUser BuErpUser = new BLL_ErpUser();
            DataTable dt = new DataTable();
            string lblZTelephone = "";
            string keyword = txtkeyword.Text;
            // Here the keyword must equal the whole called number; there is no substring match as
            // in the other lists.
            if (!string.IsNullOrEmpty(keyword))
            {
                // The subquery drops calls to any non-empty customer telephone, so only numbers
                // that no customer uses remain. Quotes in the keyword are doubled as in the other
                // lists.
                dt = BuErpCallWizard.GetView_tb_ErpCallWizard_Qt(" Callw_Telephone not in   (select Cus_Telephone from tb_ErpCustomer where Cus_Telephone not in ('')) and  Callw_Status='拨出电话' and  Callw_Telephone='" + keyword.Replace("'", "''") + "' order by tb_ErpCallWizard.Id desc").Tables[0];
            }
            else
            {
                dt = BuErpCallWizard.GetView_tb_ErpCallWizard_Qt(" Callw_Telephone not in   (select Cus_Telephone from tb_ErpCustomer where Cus_Telephone not in ('')) and  Callw_Status='拨出电话'   order by tb_ErpCallWizard.Id desc").Tables[0];
            }
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Each remaining record costs one more query: its number is looked up among
                    // users with quotes doubled. A record whose number matches any user is
                    // skipped, which leaves calls to numbers that belong to neither a customer nor
                    // a user.
                    DataTable dtUser = BuErpUser.GetList(" User_Telephone='" + dt.Rows[i]["Callw_Telephone"].ToString().Replace("'", "''") + "'", "ID desc").Tables[0];
                    if (dtUser.Rows.Count > 0)
                    {
                    }
                    else
                    {
                        lblZTelephone = dt.Rows[i]["Callw_Telephone"].ToString();
                        DataGridViewRow dr = new DataGridViewRow();
                        DataGridViewCell dc = null;
                        dc = new DataGridViewTextBoxCell();
                        // The ID is not trimmed here. The name and sex cells are empty strings, so
                        // the row keeps the same five-cell layout as the other lists.
                        dc.Value = dt.Rows[i]["ID"].ToString();
                        dr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = "";
                        dr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = "";
                        dr.Cells.Add(dc);

                        dc = new DataGridViewTextBoxCell();
                        dc.Value = lblZTelephone;
                        dr.Cells.Add(dc);


                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dt.Rows[i]["Callw_DateTime"].ToString();
                        dr.Cells.Add(dc);
                        dgv.Rows.Add(dr);

                    }
                }
            }
        }
        
        protected override void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                // A selected row is required, but the id and telephone below are read from
                // CurrentRow, the row holding the focus cell.
                if (dgv.SelectedRows.Count == 0)
                {
                    MessageBoxCustom.Show("请选中你要删除的数据！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                if (MessageBoxCustom.Show("你确定要删除吗？", "删除提示", MessageBoxButtons.YesNo) ==
                    System.Windows.Forms.DialogResult.Yes)
                {
                    BLL_ErpCallWizard BuErpCallWizard = new BLL_ErpCallWizard();
                    // The ID cell text is converted to int; an empty or non-numeric value throws,
                    // and the catch below shows the message.
                    int id = Convert.ToInt32(dgv.CurrentRow.Cells["ID"].Value);
                    if (BuErpCallWizard.Delete(id))
                    {
                        BLL_ErpSystemLogs BuErpSystemLogs = new BLL_ErpSystemLogs();
                        Model_ErpSystemLogs ModErpSystemLogs = new Model_ErpSystemLogs();
                        ModErpSystemLogs.Slogs_Type = "user";
                        ModErpSystemLogs.Slogs_Topic = "删除拨出电话";
                        // The telephone is read from the grid before the refresh below clears its
                        // rows, so it still holds the deleted record's number.
                        ModErpSystemLogs.Slogs_Content = "删除拨出电话号码：" + dgv.CurrentRow.Cells["Callw_Telephone"].Value.ToString();
                        // The logged-in user's employee id is recorded as both the log user and
                        // the creator.
                        ModErpSystemLogs.Slogs_UserName = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                        ModErpSystemLogs.Slogs_IP = "";
                        ModErpSystemLogs.Slogs_CreateDatetime = DateTime.Now;
                        ModErpSystemLogs.Slogs_CreateName = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                        BuErpSystemLogs.Add(ModErpSystemLogs);
                        MessageBoxCustom.Show("删除成功！", "提示消息!", MessageBoxButtons.OK);
                        // After a successful delete the grid is rebuilt with the bindCustomerCalls
                        // list, whichever group was shown before.
                        bindCustomerCalls();
                    }
                    else
                    {
                        // When Delete returns false, only a message is shown and the grid is left
                        // as it was.
                        MessageBoxCustom.Show("删除失败！", "提示消息!", MessageBoxButtons.OK);
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        protected override void btnRecordingPlayback_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv.SelectedRows.Count == 0)
                {
                    MessageBoxCustom.Show("请选中你要录音回放的数据！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                else
                {

                    BLL_ErpCallWizard BuErpCallWizard = new BLL_ErpCallWizard();

                    // The record is reloaded by id because the grid rows do not carry the
                    // recording path. The id is an int, so the where-clause holds digits only.
                    int Soft_id = Convert.ToInt32(dgv.CurrentRow.Cells["ID"].Value);
                    DataTable dtSoft = BuErpCallWizard.GetList("ID=" + Soft_id, "ID desc").Tables[0];
                    // If no record matches the id, the handler does nothing and shows no message.
                    if (dtSoft.Rows.Count > 0)
                    {
                        string _path = dtSoft.Rows[0]["Callw_SoundRecording"].ToString();
                        // Only an empty path gives the not-found message. A non-empty path goes to
                        // FrmPlayer without a file check, and FrmPlayer reports any load error
                        // itself.
                        if (!string.IsNullOrEmpty(_path))
                        {

                            FrmPlayer foo = new FrmPlayer();
                            // Path must be set before ShowDialog because FrmPlayer reads it in its
                            // Load handler.
                            foo.Path = _path;
                            foo.ShowDialog();
                        }
                        else
                        {
                            MessageBoxCustom.Show("文件未找到！", "提示消息!", MessageBoxButtons.OK);
                        }

                    }

                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }



    }
}
