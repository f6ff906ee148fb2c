/*
 * Adds or edits one staff reward or penalty row in tb_ErpRewardPunishment. On load it fills the
 * employee tree grouped by department and adds the type choices. It defaults the date to today and
 * the handler to the login name, then, when Id is set, reads the stored row back into the
 * controls. Save resolves the employee, validates, and runs an insert or an update depending on
 * whether Id is empty. The form closes with OK only when a row was affected.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.Helper;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.FinancialManagement.OrdersReceivables;

namespace OBLERIX.Software.MainBusiness.FinancialManagement.StaffAwardPunish
{
    /// <summary>
    /// 员工奖罚录入：相关员工（部门下的员工树，Tag 为员工编号）、类型（奖励/惩罚）、状态、金额、日期、经手人与备注。
    /// Id 不为空时是修改那一条记录，否则新增。保存成功返回 DialogResult.OK。
    /// </summary>
    public class FrmStaffAwardPunishEntry : OBLERIX.Software.UI.FinancialManagement.StaffAwardPunish.FrmStaffAwardPunishEntry
    {
        /// <summary>要修改的记录 ID；为空时新增</summary>
        public string Id = "";

        public FrmStaffAwardPunishEntry()
        {
        }

        protected override void FrmStaffAwardPunishEntry_Load(object sender, EventArgs e)
        {
            BindStaff(txtTsorder_OpenSingle);
            // Adds the two type choices only when the list is empty, so items already present are
            // not duplicated.
            if (cmbRp_Type.Items.Count == 0)
            {
                cmbRp_Type.Items.AddRange(new object[] { "奖励", "惩罚" });
            }
            txtRp_RPDatetime.Text = DateTime.Now.ToString("yyyy-MM-dd");
            txtRp_PersonHandling.Text = SuccessfulLogin.LoginUserModel == null ? "" : SuccessfulLogin.LoginUserModel.User_Name;
            // LoadRecord runs after the defaults, so the stored date and handler overwrite today's
            // date and the login name.
            if (Id != "")
            {
                LoadRecord();
            }
        }

        /// <summary>部门为上层节点，其下为员工（Text 为姓名，Tag 为员工编号）</summary>
        internal static void BindStaff(ComboBoxTreeViewEx tree)
        {
            tree.Nodes.Clear();
            // One user query runs per department, so a department with no users still appears as
            // an empty node, and users whose department matches no row never appear.
            DataTable departments = new BLL_ErpDepartment().GetAllList("ID desc").Tables[0];
            foreach (DataRow department in departments.Rows)
            {
                TreeNode node = new TreeNode(department["Dt_Name"].ToString());
                DataTable users = SQLHelper.Query("select User_Name, User_EmployeeID from tb_ErpUser where User_Department = @Dept order by ID",
                    new SqlParameter("@Dept", department["ID"].ToString())).Tables[0];
                foreach (DataRow user in users.Rows)
                {
                    TreeNode userNode = new TreeNode(user["User_Name"].ToString());
                    userNode.Tag = user["User_EmployeeID"].ToString();
                    node.Nodes.Add(userNode);
                }
                tree.Nodes.Add(node);
            }
        }

        private void LoadRecord()
        {
            // The left join keeps the record even when its employee is gone from tb_ErpUser, and
            // the name then shows empty; Id must parse as an integer or Convert.ToInt32 throws.
            DataTable table = SQLHelper.Query("select r.*, u.User_Name from tb_ErpRewardPunishment r left join tb_ErpUser u on u.User_EmployeeID = r.Rp_RelevantPeople where r.ID = @ID",
                new SqlParameter("@ID", Convert.ToInt32(Id))).Tables[0];
            if (table.Rows.Count == 0)
            {
                return;
            }
            DataRow row = table.Rows[0];
            txtTsorder_OpenSingle.Text = row["User_Name"].ToString();
            // Tag keeps the employee number, so saving works even when the tree is never touched;
            // Text alone is only the name.
            txtTsorder_OpenSingle.Tag = row["Rp_RelevantPeople"].ToString();
            cmbRp_Type.Text = row["Rp_Type"].ToString();
            cmbRp_Status.Text = row["Rp_Status"].ToString();
            txtRp_Money.Text = row["Rp_Money"].ToString();
            // A null date leaves the box blank, and btnSave_Click then falls back to the current
            // time.
            txtRp_RPDatetime.Text = row["Rp_RPDatetime"] == DBNull.Value ? "" : Convert.ToDateTime(row["Rp_RPDatetime"]).ToString("yyyy-MM-dd");
            txtRp_PersonHandling.Text = row["Rp_PersonHandlingName"].ToString();
            txtRp_Remark.Text = row["Rp_Remark"].ToString();
        }

        protected override void txtRp_Money_KeyPress(object sender, KeyPressEventArgs e)
        {
            OrderPaymentHelper.AmountKeyPress(txtRp_Money, e);
        }

        protected override void btnSave_Click(object sender, EventArgs e)
        {
            TreeNode staff = txtTsorder_OpenSingle.TreeView.SelectedNode;
            // A selected node's Tag is used only while the box text is non-empty. Department nodes
            // have no Tag, so choosing one falls back to the box Tag, which is the employee loaded
            // by LoadRecord or empty for a new record.
            string employee = staff != null && staff.Tag != null && txtTsorder_OpenSingle.Text.Trim() != "" ? staff.Tag.ToString()
                : (txtTsorder_OpenSingle.Tag == null ? "" : txtTsorder_OpenSingle.Tag.ToString());
            decimal money;
            if (employee == "")
            {
                MessageBoxCustom.Show("请选择员工", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            if (cmbRp_Type.Text.Trim() == "")
            {
                MessageBoxCustom.Show("请选择奖罚类型", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            // Status is not checked, so an empty status is saved as an empty string.
            if (!decimal.TryParse(txtRp_Money.Text.Trim(), out money))
            {
                MessageBoxCustom.Show("请输入金额", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            DateTime date;
            // An empty or unparseable date does not block saving; it becomes the current time.
            if (!DateTime.TryParse(txtRp_RPDatetime.Text.Trim(), out date))
            {
                date = DateTime.Now;
            }
            // The creator or updater column gets the login's employee number, while the handler
            // column stores the name from the text box.
            string user = SuccessfulLogin.LoginUserModel == null ? "" : SuccessfulLogin.LoginUserModel.User_EmployeeID;
            SqlParameter[] parameters =
            {
                new SqlParameter("@People", employee), new SqlParameter("@Type", cmbRp_Type.Text.Trim()), new SqlParameter("@Status", cmbRp_Status.Text.Trim()),
                new SqlParameter("@Money", money), new SqlParameter("@Date", date), new SqlParameter("@Handling", txtRp_PersonHandling.Text.Trim()),
                new SqlParameter("@Remark", txtRp_Remark.Text.Trim()), new SqlParameter("@Now", DateTime.Now), new SqlParameter("@User", user),
                new SqlParameter("@ID", Id == "" ? 0 : Convert.ToInt32(Id))
            };
            // An insert fills the Create columns, while an update fills the Update columns and
            // leaves the creation data as stored.
            string sql = Id == ""
                ? "insert into tb_ErpRewardPunishment (Rp_RelevantPeople, Rp_Type, Rp_Status, Rp_Money, Rp_RPDatetime, Rp_PersonHandlingName, Rp_Remark, Rp_CreateDatetime, Rp_CreateName)"
                  + " values (@People, @Type, @Status, @Money, @Date, @Handling, @Remark, @Now, @User)"
                : "update tb_ErpRewardPunishment set Rp_RelevantPeople = @People, Rp_Type = @Type, Rp_Status = @Status, Rp_Money = @Money, Rp_RPDatetime = @Date,"
                  + " Rp_PersonHandlingName = @Handling, Rp_Remark = @Remark, Rp_UpdateDatetime = @Now, Rp_UpdateName = @User where ID = @ID";
            // Zero affected rows, for example an update whose ID no longer exists, keeps the form
            // open with a failure message.
            if (SQLHelper.ExecuteSql(sql, parameters) > 0)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBoxCustom.Show("保存失败", "提示消息!", MessageBoxButtons.OK);
            }
        }

        protected override void btnCanle_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
