/*
 * Shows staff reward and punishment records in a grid, filtered by an employee picker built as a
 * department-to-user tree and by a set of radio buttons. The constructor fills the tree and then
 * calls bind, which is the single refresh routine. The picker and radio handlers call bind, and so
 * do the entry, update and delete actions after they succeed. When the form is shown, the entry,
 * update and delete buttons are switched on or off from the current user's rights. A successful
 * delete also writes a row to the system log.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OBLERIX.BLL.BaseBLL;
using OBLERIX.BLL;
using OBLERIX.Model;
using static OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin;
using OBLERIX.ComponentLibrary;
using OBLERIX.Software.MainBusiness.FinancialManagement.StaffAwardPunish;


namespace OBLERIX.Software.MainBusiness.FinancialManagement
{
    /// <summary>
    /// 员工奖罚
    /// </summary>
    public class FrmStaffAwardPunish : OBLERIX.Software.UI.FinancialManagement.FrmStaffAwardPunish
    {
        /// <summary>
        /// Builds the picker tree before the first load, because bind reads the picker's Text and
        /// Tag to choose its query.
        /// </summary>
        public FrmStaffAwardPunish()
            : base()
        {
            BLL_ErpDepartment Cla = new BLL_ErpDepartment();
            // Departments come back sorted by ID descending, so the tree lists the highest
            // department ID first.
            DataTable dt = Cla.GetAllList("ID desc").Tables[0];
            if (dt.Rows.Count > 0)
            {
                TreeNode node = null;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // The "全部" node is added only on the first pass, just before the first
                    // department. If the department table is empty, neither it nor any department
                    // node appears, and the picker offers nothing to select.
                    if (i == 0)
                    {
                        // This node gets no Tag. bind checks for the text "全部" before it reads
                        // Tag, so the missing Tag is never converted to a string on this path.
                        node = new TreeNode("全部");
                        this.txtTsorder_OpenSingle.TreeView.Nodes.Add(node);
                    }
                    node = new TreeNode(dt.Rows[i]["Dt_Name"].ToString());
                    // Department nodes carry an empty Tag. User nodes carry the employee ID, and
                    // bind sends that ID as the Rp_RelevantPeople filter value.
                    node.Tag = string.Empty;
                    // The department ID is passed as the key that CreateTreeViewDepartmentUser
                    // matches against User_Department.
                    CreateTreeViewDepartmentUser(node.Nodes, dt.Rows[i]["ID"].ToString());
                    this.txtTsorder_OpenSingle.TreeView.Nodes.Add(node);
                }
            }

            bind();
        }

        /// <summary>
        /// Each of the three buttons is set from its own rights check on
        /// StaffAwardPunishCompetence: 新建 for entry, 修改 for update and 删除 for delete. A wait form
        /// covers the checks.
        /// </summary>
        protected override void FrmStaffAwardPunish_Shown(object sender, EventArgs e)
        {
            OBLERIX.ComponentLibrary.WaitForm wait = new OBLERIX.ComponentLibrary.WaitForm();
            wait.ShowForm(this);
            try
            {
                if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.StaffAwardPunishCompetence, OBLERIX.CustomAttributes.OperatingAuthority.新建) == true)
                {
                    this.btnEntry.Enabled = true;
                }
                else
                {
                    this.btnEntry.Enabled = false;
                }

                if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.StaffAwardPunishCompetence, OBLERIX.CustomAttributes.OperatingAuthority.修改) == true)
                {
                    this.btnUpdate.Enabled = true;
                }
                else
                {
                    this.btnUpdate.Enabled = false;
                }

                if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.StaffAwardPunishCompetence, OBLERIX.CustomAttributes.OperatingAuthority.删除) == true)
                {
                    this.btnDelete.Enabled = true;
                }
                else
                {
                    this.btnDelete.Enabled = false;
                }
                // The wait form is closed in both the success path and the catch. There is no
                // finally, so both copies must be kept.
                wait.CloseForm(); wait = null;
            }
            catch
            {
                // Any exception is swallowed here, and buttons not yet reached keep whatever
                // Enabled state they already had.
                wait.CloseForm(); wait = null;
            }
        }
        /// <summary>

        /// 数据绑定

        /// </summary>

        public void bind()
        {
            // Rows are cleared first, so a failing query below leaves the grid empty rather than
            // stale.
            this.dgv.Rows.Clear();
            BLL_ErpRewardPunishment bll = new BLL_ErpRewardPunishment();
            // The empty table is the fallback. If no branch below assigns dt, the loop adds
            // nothing and the count shows 0.
            DataTable dt = new DataTable();
            // This picker-only query is later overwritten by whichever radio block runs, so it
            // decides the result only when no radio button is checked.
            if (!string.IsNullOrEmpty(txtTsorder_OpenSingle.Text))
            {
                if (this.txtTsorder_OpenSingle.Text == "全部")
                {
                    dt = bll.View_ErpRewardPunishment("").Tables[0];
                }
                else
                {
                    // Single quotes are doubled so the value stays one SQL literal; for example,
                    // O'Neil becomes O''Neil.
                    dt = bll.View_ErpRewardPunishment("Rp_RelevantPeople='" + this.txtTsorder_OpenSingle.Tag.ToString().Replace("'", "''") + "'").Tables[0];
                }
            }
            // Each radio block reassigns dt, so only the last checked block counts. Each block
            // chooses between three cases: "全部" means no person filter, a non-empty picker adds
            // Rp_RelevantPeople, and an empty picker drops the person filter.
            if (this.radAll.Checked == true)
            {
                if (txtTsorder_OpenSingle.Text == "全部")
                {
                    dt = bll.View_ErpRewardPunishment("").Tables[0];
                }
                else
                {
                    if (!string.IsNullOrEmpty(txtTsorder_OpenSingle.Text))
                    {
                        dt = bll.View_ErpRewardPunishment("Rp_RelevantPeople='" + this.txtTsorder_OpenSingle.Tag.ToString().Replace("'", "''") + "'").Tables[0];
                    }
                    else
                    {
                        dt = bll.View_ErpRewardPunishment("").Tables[0];

                    }
                }
            }
            // Example: the picker holds a user whose Tag is E01 and radPunishment is checked. The
            // filter sent is then "Rp_RelevantPeople='E01' and Rp_Type='惩罚'".
            if (this.radPunishment.Checked == true)
            {
                if (txtTsorder_OpenSingle.Text == "全部")
                {
                    dt = bll.View_ErpRewardPunishment("Rp_Type='惩罚'").Tables[0];
                }
                else
                { if (!string.IsNullOrEmpty(txtTsorder_OpenSingle.Text))
                {
                    dt = bll.View_ErpRewardPunishment("Rp_RelevantPeople='" + this.txtTsorder_OpenSingle.Tag.ToString().Replace("'", "''") + "' and Rp_Type='惩罚'").Tables[0];
                }
                else
                { dt = bll.View_ErpRewardPunishment(" Rp_Type='惩罚'").Tables[0]; }
                }
            }
            // This is the same three-way choice as above, narrowed to Rp_Type '奖励'.
            if (this.radReward.Checked == true)
            {
                if (txtTsorder_OpenSingle.Text == "全部")
                {
                    dt = bll.View_ErpRewardPunishment(" Rp_Type='奖励'").Tables[0];
                }
                else
                {
                    if (!string.IsNullOrEmpty(txtTsorder_OpenSingle.Text))
                    {
                        dt = bll.View_ErpRewardPunishment("Rp_RelevantPeople='" + this.txtTsorder_OpenSingle.Tag.ToString().Replace("'", "''") + "' and Rp_Type='奖励'").Tables[0];
                    }
                    else
                    {
                        dt = bll.View_ErpRewardPunishment(" Rp_Type='奖励'").Tables[0];
                    }
                }
            }
            // This block filters on Rp_Status '未执行' instead of Rp_Type, and combines it with the
            // person filter in the same way.
            if (this.radNotPerformed.Checked == true)
            {
                if (txtTsorder_OpenSingle.Text == "全部")
                {
                    dt = bll.View_ErpRewardPunishment(" Rp_Status='未执行'").Tables[0];
                }
                else
                {
                    if (!string.IsNullOrEmpty(txtTsorder_OpenSingle.Text))
                    {
                        dt = bll.View_ErpRewardPunishment("Rp_RelevantPeople='" + this.txtTsorder_OpenSingle.Tag.ToString().Replace("'", "''") + "' and Rp_Status='未执行'").Tables[0];
                    }
                    else
                    {
                        dt = bll.View_ErpRewardPunishment(" Rp_Status='未执行'").Tables[0];

                    }
                }
            }
            // This block filters on Rp_Status '已执行', combined with the person filter in the same
            // way as the other blocks.
            if (this.radHasBeenExecuted.Checked == true)
            {
                if (txtTsorder_OpenSingle.Text == "全部")
                {
                    dt = bll.View_ErpRewardPunishment(" Rp_Status='已执行'").Tables[0];
                }
                else
                {
                    if (!string.IsNullOrEmpty(txtTsorder_OpenSingle.Text))
                    {
                        dt = bll.View_ErpRewardPunishment("Rp_RelevantPeople='" + this.txtTsorder_OpenSingle.Tag.ToString().Replace("'", "''") + "' and Rp_Status='已执行'").Tables[0];
                    }
                    else
                    {
                        dt = bll.View_ErpRewardPunishment("Rp_Status='已执行'").Tables[0];

                    }
                }
            }

            // Cells are added in a fixed order: ID, User_Name, Rp_Type, Rp_Money, Rp_Status,
            // Rp_RPDatetime, Rp_PersonHandlingName, Rp_Remark. Values are matched to columns by
            // position, so this order must match the grid's column order.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataGridViewRow row = new DataGridViewRow();
                DataGridViewCell cell = null;
                cell = new DataGridViewTextBoxCell();
                cell.Value = dt.Rows[i]["ID"].ToString().Trim();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dt.Rows[i]["User_Name"].ToString().Trim();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dt.Rows[i]["Rp_Type"].ToString().Trim();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dt.Rows[i]["Rp_Money"].ToString().Trim();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dt.Rows[i]["Rp_Status"].ToString().Trim();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                // The date goes through Convert.ToDateTime and then the default DateTime.ToString,
                // so it is shown in the current culture's format instead of as raw column text.
                cell.Value = Convert.ToDateTime(dt.Rows[i]["Rp_RPDatetime"]).ToString();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dt.Rows[i]["Rp_PersonHandlingName"].ToString().Trim();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dt.Rows[i]["Rp_Remark"].ToString().Trim();
                row.Cells.Add(cell);
                // A DataGridView rejects added rows while it has no columns, so rows are skipped
                // in that case and the count becomes 0.
                if (this.dgv.Columns.Count != 0)
                {
                    this.dgv.Rows.Add(row);
                }

            }
            // The count label is taken from the grid after the loop, not from dt, so it matches
            // what is actually shown.
            this.lblCount.Text = this.dgv.Rows.Count.ToString();
            // Selection is cleared so that update and delete find no selected row until the user
            // picks one.
            this.dgv.ClearSelection();

        }


        /// <summary>

        /// 录入事件

        /// </summary>

        /// <param name="sender"></param>

        /// <param name="e"></param>

        protected override void btnEntry_Click(object sender, EventArgs e)
        {

            try
            {
                // The entry dialog is modal, and the grid is reloaded only when it returns OK.
                // Cancelling leaves the current rows as they are.
                FrmStaffAwardPunishEntry frm = new FrmStaffAwardPunishEntry();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    bind();
                }
            }
            catch (Exception ex)
            {
                // Errors from building or showing the dialog, or from the reload, are reported in
                // a message box instead of propagating.
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>

        /// 修改事件

        /// </summary>

        /// <param name="sender"></param>

        /// <param name="e"></param>

        protected override void btnUpdate_Click(object sender, EventArgs e)
        {
            // The check uses SelectedRows, but the record ID is read from CurrentRow, so both must
            // refer to the same row.
            if (this.dgv.SelectedRows.Count == 0)
            {
                MessageBoxCustom.Show("请选择你要修改的数据！", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            else
            {


                FrmStaffAwardPunishUpdate frm = new FrmStaffAwardPunishUpdate();
                // The ID comes from the grid cell named "ID". It must be set before ShowDialog so
                // the dialog knows which record to edit.
                frm.Id = this.dgv.CurrentRow.Cells["ID"].Value.ToString();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    bind();
                }
            }
        }
        /// <summary>
        /// 双击修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgv_DoubleClick(object sender, EventArgs e)
        {
            // This repeats btnUpdate_Click line for line, so a change to one usually needs the
            // same change in the other.
            if (this.dgv.SelectedRows.Count == 0)
            {
                MessageBoxCustom.Show("请选择你要修改的数据！", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            else
            {
                FrmStaffAwardPunishUpdate frm = new FrmStaffAwardPunishUpdate();
                frm.Id = this.dgv.CurrentRow.Cells["ID"].Value.ToString();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    bind();
                }
            }

        }

        /// <summary>

        /// 关闭窗体

        /// </summary>

        /// <param name="sender"></param>

        /// <param name="e"></param>

        protected override void btnClose_Click(object sender, EventArgs e)
        {
            // Only this form is closed; no data is saved here.
            this.Close();
        }

        /// <summary>

        /// 删除事件

        /// </summary>

        /// <param name="sender"></param>

        /// <param name="e"></param>

        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // The selection check runs before the confirmation prompt, so an empty selection
                // never asks for confirmation.
                if (this.dgv.SelectedRows.Count == 0)
                {
                    MessageBoxCustom.Show("请选择你要删除的数据！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                if (MessageBoxCustom.Show("你确定要删除吗？", "删除提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // A non-numeric ID cell makes Convert.ToInt32 throw. The catch below turns
                    // that into a message box.
                    int id = Convert.ToInt32(this.dgv.CurrentRow.Cells["ID"].Value);

                    BLL_ErpRewardPunishment bll = new BLL_ErpRewardPunishment();
                    // The log, the success message and the reload all happen only when Delete
                    // returns true. A false result ends the handler with no message.
                    if (bll.Delete(id) == true)
                    {
                        BLL_ErpSystemLogs bll1 = new BLL_ErpSystemLogs();
                        Model_ErpSystemLogs Model_Logs = new Model_ErpSystemLogs();
                        Model_Logs.Slogs_Type = "user";
                        Model_Logs.Slogs_Topic = "删除员工奖罚";
                        // The log text is read from CurrentRow after the database delete but
                        // before bind. Calling bind earlier would clear the row that these cells
                        // come from.
                        Model_Logs.Slogs_Content = "删除奖罚相关人员：" + this.dgv.CurrentRow.Cells["Rp_RelevantPeople"].Value.ToString() + "  金额为:" + this.dgv.CurrentRow.Cells["Rp_Money"].Value.ToString();
                        // The log's user name and creator are both set to the logged-in employee
                        // ID, and the IP field is left empty.
                        Model_Logs.Slogs_UserName = LoginUserModel.User_EmployeeID;
                        Model_Logs.Slogs_IP = "";
                        Model_Logs.Slogs_CreateDatetime = DateTime.Now;
                        Model_Logs.Slogs_CreateName = LoginUserModel.User_EmployeeID;
                        bll1.Add(Model_Logs);

                        MessageBoxCustom.Show("删除成功！", "提示消息!", MessageBoxButtons.OK);
                        // The reload comes last, after the log entry is written and the success
                        // message is dismissed.
                        bind();
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }


        protected override void txtTsorder_OpenSingle_ComboBoxTreeViewEx_TextChanged(object sender, TreeViewEventArgs e)
        {
            // The same wait-form pattern is used by every filter handler below: show the form, run
            // bind, and close the form on both the success and the error path.
            OBLERIX.ComponentLibrary.WaitForm wait = new OBLERIX.ComponentLibrary.WaitForm();
            wait.ShowForm(this);
            try
            {
                bind();
                wait.CloseForm(); wait = null;

            }
            catch
            {
                wait.CloseForm(); wait = null;
            }
        }
        /// <summary>
        /// Each radio button click triggers a reload. bind itself decides which query applies from
        /// the Checked states.
        /// </summary>
        protected override void radHasBeenExecuted_Click(object sender, EventArgs e)
        {
            OBLERIX.ComponentLibrary.WaitForm wait = new OBLERIX.ComponentLibrary.WaitForm();
            wait.ShowForm(this);
            try
            {
                bind();
                wait.CloseForm(); wait = null;
            }
            catch
            {
                wait.CloseForm(); wait = null;
            }
        }
        protected override void radNotPerformed_Click(object sender, EventArgs e)
        {
            OBLERIX.ComponentLibrary.WaitForm wait = new OBLERIX.ComponentLibrary.WaitForm();
            wait.ShowForm(this);
            try
            {
                bind();
                wait.CloseForm(); wait = null;
            }
            catch
            {
                wait.CloseForm(); wait = null;
            }
        }
        protected override void radReward_Click(object sender, EventArgs e)
        {
            OBLERIX.ComponentLibrary.WaitForm wait = new OBLERIX.ComponentLibrary.WaitForm();
            wait.ShowForm(this);
            try
            {
                bind();
                wait.CloseForm(); wait = null;
            }
            catch
            {
                wait.CloseForm(); wait = null;
            }
        }
        protected override void radPunishment_Click(object sender, EventArgs e)
        {
            OBLERIX.ComponentLibrary.WaitForm wait = new OBLERIX.ComponentLibrary.WaitForm();
            wait.ShowForm(this);
            try
            {
                bind();
                wait.CloseForm(); wait = null;
            }
            catch
            {
                wait.CloseForm(); wait = null;
            }
        }
        protected override void radAll_Click(object sender, EventArgs e)
        {
            OBLERIX.ComponentLibrary.WaitForm wait = new OBLERIX.ComponentLibrary.WaitForm();
            wait.ShowForm(this);
            try
            {
                bind();
                wait.CloseForm(); wait = null;
            }
            catch {
                wait.CloseForm(); wait = null;
            
            }
        }
        /// <summary>

        /// 生成树状菜单

        /// </summary>

        /// <param name="nodes"></param>

        /// <param name="ClassCode"></param>

        private void CreateTreeViewDepartmentUser(TreeNodeCollection nodes, string ClassCode)
        {
            // An empty department key skips the user query, so such a department node gets no
            // children.
            if (ClassCode != "")
            {
                BLL_ErpUser bll = new BLL_ErpUser();
                // Users are matched on User_Department equal to the department ID and sorted by ID
                // descending. The key's single quotes are doubled just as in bind.
                DataTable dt = bll.GetList("User_Department='" + ClassCode.Replace("'", "''") + "'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    TreeNode tn;

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        tn = new TreeNode();
                        tn.Text = dt.Rows[i]["User_Name"].ToString();
                        // The employee ID stored in Tag is the value bind uses for
                        // Rp_RelevantPeople.
                        tn.Tag = dt.Rows[i]["User_EmployeeID"].ToString();
                        // Setting Name to the account gives each user node a key, so it can be
                        // found through TreeNodeCollection key lookups.
                        tn.Name = dt.Rows[i]["User_Account"].ToString();
                        nodes.Add(tn);
                    }

                }
            }
        }
    }
}
