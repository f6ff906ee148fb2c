/*
 * Fills a grid inherited from the base form with answered calls, split into views by a fixed
 * Cus_Type value, plus a view joined to users and a view of numbers that belong to no customer or
 * user. Each button handler opens a WaitForm, runs one bind method that clears dgv and rebuilds it
 * row by row from a DataTable, and closes the WaitForm on both the success and the error path
 * before any message appears. Every bind method reads the shared txtkeyword box, doubles its
 * apostrophes and builds a SQL filter string for the business layer. Delete, playback and dialling
 * act on the grid's current row or on txtPhoneNumBox.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.Model;
using static OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin;
using System.IO;
using OBLERIX.Software.UI.CallerWizard;
using System.Data;

namespace OBLERIX.Software.MainBusiness.CallerWizard
{
    /// <summary>
    /// Supplies the data and actions for the controls declared in the base form by overriding its
    /// protected handlers; dgv, txtkeyword, txtPhoneNumBox and btndelete all come from that base
    /// class.
    /// </summary>
    public class FrmCustomerCalls : OBLERIX.Software.UI.CallerWizard.FrmCustomerCalls
    {
        public FrmCustomerCalls():base()
        {
            
        }

        /// <summary>
        /// When the form is first shown, it applies the delete right and then loads the
        /// order-customer view, so that view is the default.
        /// </summary>
        protected override void FrmCustomerCalls_Shown(System.Object sender, System.EventArgs e)
        {
            // The wait form is closed in both branches of the try, so a failed load never leaves
            // it open behind the error message.
            WaitForm wt=new WaitForm();
            wt.ShowForm(this);
            try
            {
                // The delete button is enabled only when the current user's call rights include
                // DeleteView. It is set each time the form is shown, before the list loads.
                if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.CustomerCallsCompetence, CustomAttributes.OperatingAuthority.DeleteView))
                {
                    btndelete.Enabled = true;
                }
                else
                {
                    btndelete.Enabled = false;
                }
                // Any exception from the load, such as a bad Cus_Sex value, falls to the catch
                // below and appears as a message box.
                bindCustomerCalls();
                wt.CloseForm();
                wt = null;
            }
            catch (System.Exception err)
            {
                wt.CloseForm();
                wt = null;
                MessageBoxCustom.Show(err.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Reloads the order-customer view with the current keyword. The same wrapper pattern is
        /// used by every view button.
        /// </summary>
        protected override void btnCustomerCalls_Click(object sender, EventArgs e)
        {
            WaitForm wt = new WaitForm();
            wt.ShowForm(this);
            try
            {
                bindCustomerCalls();
                wt.CloseForm();
                wt = null;
            }
            catch (System.Exception err)
            {
                wt.CloseForm();
                wt = null;
                MessageBoxCustom.Show(err.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Rebuilds the grid with answered calls from order customers, newest call first, and then
        /// fills in each row's latest order number. Only this view shows the Ord_Number column.
        /// </summary>
        public void bindCustomerCalls()
        {
            // Columns are shown or hidden on every bind because the views share one grid, and
            // bindOtherPhone hides Ord_Number, Cus_Name and Sex.
            this.dgv.Rows.Clear();
            dgv.Columns["Ord_Number"].Visible = true;
            dgv.Columns["Cus_Name"].Visible = true;
            dgv.Columns["Sex"].Visible = true;
            BLL_ErpCallWizard bllcallWizard = new BLL_ErpCallWizard();
            BLL_ErpCustomer bllCus = new BLL_ErpCustomer();

            DataTable dt = new DataTable();
            // Doubling each apostrophe keeps the keyword inside the quoted SQL literal; for
            // example, O'Neil becomes O''Neil.
            string txt = txtkeyword.Text.Replace("'", "''");
            if (!string.IsNullOrEmpty(txt))
            {
                // A non-empty keyword matches as a substring of Cus_Name, dbo.tb_Product(Cus_Name)
                // or Cus_Telephone, while the status and type filters still apply. Because of the
                // parentheses, the OR only widens the keyword part.
                dt = bllcallWizard.GetView_tb_ErpCallWizard("(Callw_Status='已接电话' and Cus_Type='订单客户') and (Cus_Name like '%" + txt + "%' or dbo.tb_Product(Cus_Name) like '%" + txt + "%' or Cus_Telephone like '%" + txt + "%') order by tb_ErpCallWizard.Id desc").Tables[0];
            }
            else
            {
                dt = bllcallWizard.GetView_tb_ErpCallWizard("Callw_Status='已接电话' and Cus_Type='订单客户' order by tb_ErpCallWizard.Id desc").Tables[0];
            }
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Cells are added by position, so their order has to match the grid's column
                // order, and the later lookups by column name depend on that. The blank second
                // cell is a placeholder.
                DataGridViewRow row = new DataGridViewRow();
                DataGridViewCell cell = null;
                cell = new DataGridViewTextBoxCell();
                cell.Value = dt.Rows[i]["ID"].ToString().Trim();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = "";
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dt.Rows[i]["Cus_Name"].ToString().Trim();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                // Cus_Sex is parsed from its text, so "False" gives 男 and "True" gives 女. An empty
                // value, such as a database null, or any other text throws FormatException and
                // stops the load.
                if (!Convert.ToBoolean(dt.Rows[i]["Cus_Sex"].ToString().Trim()))
                {
                    cell.Value = "男";
                }
                else
                {
                    cell.Value = "女";
                }
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dt. Rows[i]["Callw_Telephone"].ToString();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dt. Rows[i]["Callw_DateTime"].ToString();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dt.Rows[i]["Cus_CustomerNumber"].ToString();
                row.Cells.Add(cell);
                this.dgv.Rows.Add(row);
                // Selection is cleared after each row is added, so no row is left selected when
                // loading ends.
                dgv.ClearSelection();

            }
            if (dgv.Rows.Count > 0)
            {
                // This runs one order query per grid row after all rows exist. It reads the
                // customer number back from the Cus_CustomerNumber cell.
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    BLL_ErpOrder bllOrder=new BLL_ErpOrder();
                    string customer = dgv.Rows[i].Cells["Cus_CustomerNumber"].Value.ToString().Replace("'", "''");
                      // dt is reused here, which is harmless because the call rows have already
                      // been copied into the grid. The match is a substring LIKE, so customer
                      // number C12 also matches a list holding C123, and an empty number matches
                      // every non-null list.
                      dt = bllOrder.GetList("Ord_CustomerListID like '%"+customer+"%'","ID desc").Tables[0];                    
                    // With ID descending, the first row is the order with the highest ID. For
                    // example, if orders 5 and 9 both contain the customer number, the grid shows
                    // order 9's Ord_Number. If no order matches, the cell stays blank.
                    if (dt.Rows.Count > 0)
                    {
                        dgv.Rows[i].Cells["Ord_Number"].Value = dt.Rows[0]["Ord_Number"];
                    }
                }
            }
        }

        protected override void btnOldCustomers_Click(object sender, EventArgs e)
        {
            WaitForm wt = new WaitForm();
            wt.ShowForm(this);
            try
            {
                bindOldCustomers();
                wt.CloseForm();
                wt = null;
            }
            catch (System.Exception err)
            {
                wt.CloseForm();
                wt = null;
                MessageBoxCustom.Show(err.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// This is the same filtering and row building as bindCustomerCalls, with a different
        /// Cus_Type value. It does no order lookup, so Ord_Number is hidden and the placeholder
        /// cell stays empty.
        /// </summary>
        public void bindOldCustomers()
        {
            this.dgv.Rows.Clear();
            dgv.Columns["Ord_Number"].Visible = false;
            dgv.Columns["Cus_Name"].Visible = true;
            dgv.Columns["Sex"].Visible = true;
            BLL_ErpCallWizard bllcallWizard = new BLL_ErpCallWizard();
            BLL_ErpCustomer bllCus = new BLL_ErpCustomer();

            DataTable dt = new DataTable();
            string txt = txtkeyword.Text.Replace("'", "''");
            if (!string.IsNullOrEmpty(txt))
            {
                // The keyword filter is the same as in the order-customer view: a substring of
                // name, dbo.tb_Product(name) or telephone.
                dt = bllcallWizard.GetView_tb_ErpCallWizard("(Callw_Status='已接电话' and Cus_Type='老客户') and (Cus_Name like '%" + txt + "%' or dbo.tb_Product(Cus_Name) like '%" + txt + "%' or Cus_Telephone like '%" + txt + "%') order by tb_ErpCallWizard.Id desc").Tables[0];
            }
            else
            {
                dt = bllcallWizard.GetView_tb_ErpCallWizard("Callw_Status='已接电话' and Cus_Type='老客户' order by tb_ErpCallWizard.Id desc").Tables[0];
            }
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataGridViewRow row = new DataGridViewRow();
                DataGridViewCell cell = null;
                cell = new DataGridViewTextBoxCell();
                cell.Value = dt.Rows[i]["ID"].ToString().Trim();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = "";
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dt.Rows[i]["Cus_Name"].ToString().Trim();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                // The sex conversion follows the same rule as above, so a non-boolean Cus_Sex text
                // throws and aborts the whole load.
                if (!Convert.ToBoolean(dt.Rows[i]["Cus_Sex"].ToString().Trim()))
                {
                    cell.Value = "男";
                }
                else
                {
                    cell.Value = "女";
                }
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dt.Rows[i]["Callw_Telephone"].ToString();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dt.Rows[i]["Callw_DateTime"].ToString();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dt.Rows[i]["Cus_CustomerNumber"].ToString();
                row.Cells.Add(cell);
                this.dgv.Rows.Add(row);
            }
        }

        protected override void btnIntentionOfCustomers_Click(object sender, EventArgs e)
        {
            WaitForm wt = new WaitForm();
            wt.ShowForm(this);
            try
            {
                bindIntentionOfCustomers();
                wt.CloseForm();
                wt = null;
            }
            catch (System.Exception err)
            {
                wt.CloseForm();
                wt = null;
                MessageBoxCustom.Show(err.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Another Cus_Type view, built the same way as bindOldCustomers, also with Ord_Number
        /// hidden.
        /// </summary>
        public void bindIntentionOfCustomers()
        {
            this.dgv.Rows.Clear();
            dgv.Columns["Ord_Number"].Visible = false;
            dgv.Columns["Cus_Name"].Visible = true;
            dgv.Columns["Sex"].Visible = true;
            BLL_ErpCallWizard bllcallWizard = new BLL_ErpCallWizard();
            BLL_ErpCustomer bllCus = new BLL_ErpCustomer();

            DataTable dt = new DataTable();
            string txt = txtkeyword.Text.Replace("'", "''");
            if (!string.IsNullOrEmpty(txt))
            {
                // Only the Cus_Type literal differs from the other customer views. The keyword
                // matching and the newest-first order are unchanged.
                dt = bllcallWizard.GetView_tb_ErpCallWizard("(Callw_Status='已接电话' and Cus_Type='意向客户') and (Cus_Name like '%" + txt + "%' or dbo.tb_Product(Cus_Name) like '%" + txt + "%' or Cus_Telephone like '%" + txt + "%') order by tb_ErpCallWizard.Id desc").Tables[0];
            }
            else
            {
                dt = bllcallWizard.GetView_tb_ErpCallWizard("Callw_Status='已接电话' and Cus_Type='意向客户' order by tb_ErpCallWizard.Id desc").Tables[0];
            }
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataGridViewRow row = new DataGridViewRow();
                DataGridViewCell cell = null;
                cell = new DataGridViewTextBoxCell();
                cell.Value = dt.Rows[i]["ID"].ToString().Trim();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = "";
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dt.Rows[i]["Cus_Name"].ToString().Trim();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                if (!Convert.ToBoolean(dt.Rows[i]["Cus_Sex"].ToString().Trim()))
                {
                    cell.Value = "男";
                }
                else
                {
                    cell.Value = "女";
                }
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dt.Rows[i]["Callw_Telephone"].ToString();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dt.Rows[i]["Callw_DateTime"].ToString();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dt.Rows[i]["Cus_CustomerNumber"].ToString();
                row.Cells.Add(cell);
                this.dgv.Rows.Add(row);
            }
        }

        protected override void btnStaffPhone_Click(object sender, EventArgs e)
        {
            WaitForm wt = new WaitForm();
            wt.ShowForm(this);
            try
            {
                bindStaffPhone();
                wt.CloseForm();
                wt = null;
            }
            catch (System.Exception err)
            {
                wt.CloseForm();
                wt = null;
                MessageBoxCustom.Show(err.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Lists answered calls joined to users rather than customers. It uses a different
        /// business-layer view, so the keyword matches User_Name, dbo.tb_Product(User_Name) or
        /// User_Telephone, with no Cus_Type filter.
        /// </summary>
        public void bindStaffPhone()
        {
            this.dgv.Rows.Clear();
            dgv.Columns["Ord_Number"].Visible = false;
            dgv.Columns["Cus_Name"].Visible = true;
            dgv.Columns["Sex"].Visible = true;
            BLL_ErpCallWizard bllcallWizard = new BLL_ErpCallWizard();
            BLL_ErpCustomer bllCus = new BLL_ErpCustomer();

            DataTable dt = new DataTable();
            string txt = txtkeyword.Text.Replace("'", "''");
            if (!string.IsNullOrEmpty(txt))
            {
                // Unlike the customer views, only the status filter applies here, and the keyword
                // is ANDed with it.
                dt = bllcallWizard.GetView_tb_ErpCallWizard_tb_ErpUser("(Callw_Status='已接电话') and (User_Name like '%" + txt + "%' or dbo.tb_Product(User_Name) like '%" + txt + "%' or User_Telephone like '%" + txt + "%') order by tb_ErpCallWizard.Id desc").Tables[0];
            }
            else
            {
                dt = bllcallWizard.GetView_tb_ErpCallWizard_tb_ErpUser("Callw_Status='已接电话'  order by tb_ErpCallWizard.Id desc").Tables[0];
            }
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataGridViewRow row = new DataGridViewRow();
                DataGridViewCell cell = null;
                cell = new DataGridViewTextBoxCell();
                cell.Value = dt.Rows[i]["ID"].ToString().Trim();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = "";
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dt.Rows[i]["User_Name"].ToString().Trim();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                // User_Sex is copied as raw text rather than converted from a boolean, so no parse
                // error can occur in this view.
                cell.Value = dt.Rows[i]["User_Sex"].ToString().Trim();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dt.Rows[i]["Callw_Telephone"].ToString();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dt.Rows[i]["Callw_DateTime"].ToString();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                // The last cell is blank because user rows have no customer number.
                cell.Value ="";
                row.Cells.Add(cell);
                this.dgv.Rows.Add(row);
            }
        }

        protected override void btnOtherPhone_Click(object sender, EventArgs e)
        {
            WaitForm wt = new WaitForm();
            wt.ShowForm(this);
            try
            {
                bindOtherPhone();
                wt.CloseForm();
                wt = null;
            }
            catch (System.Exception err)
            {
                wt.CloseForm();
                wt = null;
                MessageBoxCustom.Show(err.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Lists answered calls from numbers that belong to no customer and no user. Customers are
        /// excluded in SQL and users are excluded row by row in the loop below. The name, sex and
        /// order columns are hidden because those cells are always blank here.
        /// </summary>
        public void bindOtherPhone()
        {
            this.dgv.Rows.Clear();
            dgv.Columns["Ord_Number"].Visible = false;
            dgv.Columns["Cus_Name"].Visible = false;
            dgv.Columns["Sex"].Visible = false;
            BLL_ErpCallWizard bllcallWizard = new BLL_ErpCallWizard();
            BLL_ErpCustomer bllCus = new BLL_ErpCustomer();
            BLL_ErpUser bllUser = new BLL_ErpUser();

            DataTable dt = new DataTable();
            string Callw_Telephone = "";
            string txt = txtkeyword.Text.Replace("'", "''");
            if (!string.IsNullOrEmpty(txt))
            {
                // Here a keyword must equal Callw_Telephone exactly rather than match a substring.
                // The subquery leaves out empty customer telephones from the NOT IN list, so calls
                // are not excluded by an empty number.
                dt = bllcallWizard.GetView_tb_ErpCallWizard_Qt (" Callw_Telephone not in   (select Cus_Telephone from tb_ErpCustomer where Cus_Telephone not in ('')) and  Callw_Status='已接电话 ' and  Callw_Telephone='" + txt + "' order by tb_ErpCallWizard.Id desc").Tables[0];
            }
            else
            {
                dt = bllcallWizard.GetView_tb_ErpCallWizard_Qt(" Callw_Telephone not in   (select Cus_Telephone from tb_ErpCustomer where Cus_Telephone not in ('')) and  Callw_Status='已接电话 '   order by tb_ErpCallWizard.Id desc").Tables[0];
            }
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // This issues one user query per call row. Any user whose User_Telephone
                    // equals the call's number causes the row to be skipped, so grid rows can be
                    // fewer than dt rows.
                    DataTable dtUser = bllUser.GetList(" User_Telephone='" + dt.Rows[i]["Callw_Telephone"].ToString().Replace("'", "''") + "'", "ID desc").Tables[0];
                    if(dtUser.Rows.Count>0)
                    {
                         continue;
                    }
                    Callw_Telephone = dt.Rows[i]["Callw_Telephone"].ToString();
                    DataGridViewRow row = new DataGridViewRow();
                    DataGridViewCell cell = null;
                    cell = new DataGridViewTextBoxCell();
                    // Unlike the other views, the ID is not trimmed here. The delete and playback
                    // handlers convert it with Convert.ToInt32.
                    cell.Value = dt.Rows[i]["ID"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = "";
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = "";
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = "";
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = Callw_Telephone;
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Callw_DateTime"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = "";
                    row.Cells.Add(cell);
                    this.dgv.Rows.Add(row);
                }
            }
                                               
        }

        /// <summary>
        /// Deletes the call in the current row after a yes/no confirmation. It writes a system log
        /// entry only when the delete succeeds.
        /// </summary>
        protected override void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv.SelectedRows.Count == 0)
                {
                    MessageBoxCustom.Show("请选中你要删除的数据！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                if (MessageBoxCustom.Show("你确定要删除吗？", "删除提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    BLL_ErpCallWizard bll = new BLL_ErpCallWizard();
                    // The ID is read from CurrentRow, while the guard above checks SelectedRows.
                    int id = Convert.ToInt32(dgv.CurrentRow.Cells["ID"].Value);
                    if (bll.Delete(id))
                    {
                        // The log is built from the current row's telephone before the grid is
                        // reloaded, because the reload clears every row.
                        BLL_ErpSystemLogs bllSLogs = new BLL_ErpSystemLogs();
                        Model_ErpSystemLogs ModelSLogs = new Model_ErpSystemLogs();

                        ModelSLogs.Slogs_Type ="user";
                        ModelSLogs.Slogs_Topic = "删除客户来电";
                        ModelSLogs.Slogs_Content = "删除客户来电电话号码：" + dgv.CurrentRow.Cells["Callw_Telephone"].Value.ToString();
                        // The user and creator fields both take the logged-in employee ID from the
                        // statically imported SuccessfulLogin.LoginUserModel.
                        ModelSLogs.Slogs_UserName = LoginUserModel.User_EmployeeID;
                        ModelSLogs.Slogs_IP = "";
                        ModelSLogs.Slogs_CreateDatetime = DateTime.Now;
                        ModelSLogs.Slogs_CreateName = LoginUserModel.User_EmployeeID;
                        bllSLogs.Add(ModelSLogs);
                        MessageBoxCustom.Show("删除成功！", "提示消息!", MessageBoxButtons.OK);
                        // After a delete, the grid reloads the order-customer view whichever view
                        // was showing, and it uses the current keyword.
                        bindCustomerCalls();
                    }
                    else
                    {
                        MessageBoxCustom.Show("删除失败！", "提示消息!", MessageBoxButtons.OK);
                    }
                }
            }
            catch (System.Exception err)
            {
                MessageBoxCustom.Show(err.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Looks the call up again by ID to read its recording path, then plays it in a modal
        /// FrmPlayer. If no call row is found, nothing happens.
        /// </summary>
        protected override void btnRecordingPlayback_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv.SelectedRows.Count == 0)
                {
                    MessageBoxCustom.Show("请选中你要录音回放的数据！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                BLL_ErpCallWizard bllCallW = new BLL_ErpCallWizard();

                int id = Convert.ToInt32(dgv.CurrentRow.Cells["ID"].Value);
               // The ID has already been converted to an int, so only digits are put into this
               // filter.
               DataTable  dt = bllCallW.GetList("ID=" + id, "ID desc").Tables[0];
               if (dt.Rows.Count > 0)
               {
                   String ConnectionValue = dt.Rows[0]["Callw_SoundRecording"].ToString();
                   // An empty recording value shows a not-found message. A non-empty path is
                   // passed to the player without any check here that the file exists.
                   if (!string.IsNullOrEmpty(ConnectionValue))
                   {                       
                       FrmPlayer fp = new FrmPlayer();
                       fp.Path = ConnectionValue;
                       fp.ShowDialog();
                   }
                   else
                   {
                       MessageBoxCustom.Show("文件未找到！", "提示消息!", MessageBoxButtons.OK);
                   }
               }
            }
            catch (System.Exception err)
            {
                MessageBoxCustom.Show(err.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        protected override void pagerEx1_EventPaging(EventArgs e)
        {
        }

        /// <summary>
        /// Dials the number in txtPhoneNumBox. Both checks must pass first: the box must not be
        /// empty and ProgramStarts must return true; otherwise a message is shown and nothing is
        /// dialled.
        /// </summary>
        protected override void btnCall_Click(object sender, EventArgs e)
        {
            try
            {
                BLL_ErpCallWizard bll = new BLL_ErpCallWizard();
                if (string.IsNullOrEmpty(txtPhoneNumBox.Text))
                {
                    MessageBoxCustom.Show("请输入呼叫号码！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                if (!bll.ProgramStarts())
                {
                    MessageBoxCustom.Show("来电精灵未启动，请启动", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                // The raw text from the box is passed to GetCPhone without trimming. Any exception
                // it throws is shown in the message box below.
                bll.GetCPhone(txtPhoneNumBox.Text);
            }
            catch (System.Exception err)
            {
                MessageBoxCustom.Show(err.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
    }
}
