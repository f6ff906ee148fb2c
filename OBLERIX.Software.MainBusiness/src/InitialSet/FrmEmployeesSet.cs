/*
 * Maintains employee records and their login accounts in one form, with a filterable grid beside
 * an editor. The model field is null while adding and holds the loaded record while editing. Load,
 * a successful Save and a confirmed Delete all rebind the grid and call btnAdd_Click, which resets
 * the editor to a blank new employee. Save checks required fields and account uniqueness, then
 * either adds a new record or updates the loaded one. It hashes the password only when the text
 * differs from the stored value.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Command;
using OBLERIX.ComponentLibrary;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;

namespace OBLERIX.Software.MainBusiness.InitialSet
{
    /// <summary>
    /// 员工设置：员工资料与登录帐号（tb_ErpUser），部门按部门ID保存，密码按 Command_MD5.md5 保存
    /// </summary>
    public class FrmEmployeesSet : UI.InitialSet.FrmEmployeesSet
    {
        /// <summary>
        /// A single BLL instance serves listing, loading, the existence check, saving and deleting.
        /// </summary>
        BLL_ErpUser bll = new BLL_ErpUser();

        /// <summary>
        /// 当前选择的员工（增加新员工时为 null）
        /// </summary>
        Model_ErpUser model = null;

        public FrmEmployeesSet()
        {
            // Bound in the constructor so that SetControls, which reads this combo's DataTable,
            // already has data when Load calls btnAdd_Click.
            BindDepartment();
        }

        /// <summary>
        /// 部门下拉框：值为部门ID
        /// </summary>
        private void BindDepartment()
        {
            DataTable dt = new BLL_ErpDepartment().GetAllList("ID desc").Tables[0];
            DataRow dr = dt.NewRow();
            // A blank row with ID 0 at index 0 means no department; Save rejects index 0, and
            // SetControls falls back to it.
            dr["ID"] = 0;
            dr["Dt_Name"] = "";
            dt.Rows.InsertAt(dr, 0);
            this.cmbUser_Department.DataSource = dt;
            this.cmbUser_Department.ValueMember = "ID";
            this.cmbUser_Department.DisplayMember = "Dt_Name";
        }

        /// <summary>
        /// 员工列表（关键字：姓名、帐号、电话、工号；是否在职）
        /// </summary>
        private void BindUser()
        {
            DataView dv = bll.GetView_tb_ErpUser("").Tables[0].DefaultView;
            // Single quotes are doubled because the key sits inside a RowFilter string literal, so
            // a'b becomes a''b.
            string key = this.txtSelect.Text.Trim().Replace("'", "''");
            // Starting with 1=1 lets every optional clause begin with and.
            string filter = "1=1";
            if (key.Length > 0)
            {
                // Matches the key anywhere in the name, account, telephone or job number.
                filter += " and (User_Name like '%" + key + "%' or User_Account like '%" + key + "%' or User_Telephone like '%" + key + "%' or User_JobNumber like '%" + key + "%')";
            }
            // An empty status text adds no status clause, so both working and departed staff are
            // listed.
            if (this.cmbSelectZz.Text.Length > 0)
            {
                filter += " and User_Status='" + this.cmbSelectZz.Text + "'";
            }
            dv.RowFilter = filter;
            this.dgvUser.AutoGenerateColumns = false;
            this.dgvUser.DataSource = dv;
        }

        protected override void FrmEmployeesSet_Load(object sender, EventArgs e)
        {
            BindUser();
            // The form opens in add mode with a newly issued employee number.
            btnAdd_Click(null, null);
        }

        protected override void btnSelect_Click(object sender, EventArgs e)
        {
            BindUser();
        }

        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void btnDep_Click(object sender, EventArgs e)
        {
            using (FrmDepartmentSet frm = new FrmDepartmentSet())
            {
                frm.ShowDialog(this);
            }
            // Rebinding after the modal department editor closes picks up any departments that
            // were added or renamed.
            BindDepartment();
        }

        /// <summary>
        /// 增加新员工：清空资料，新员工编号
        /// </summary>
        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            // Clearing model makes Save add instead of update, and makes Delete refuse.
            model = null;
            // This template is shown but not kept in model. It carries a fresh employee ID from
            // the BLL and the default status 在职.
            SetControls(new Model_ErpUser() { User_EmployeeID = bll.Get_User_EmployeeID(), User_Status = "在职" });
        }

        protected override void dgvUser_Click(object sender, EventArgs e)
        {
            if (this.dgvUser.CurrentRow == null)
            {
                return;
            }
            DataRowView row = (DataRowView)this.dgvUser.CurrentRow.DataBoundItem;
            // Reloads the full record by the row's ID and keeps it in model, so a following Save
            // updates that record.
            model = bll.GetModel(Convert.ToInt32(row["ID"]));
            SetControls(model);
        }

        private void SetControls(Model_ErpUser user)
        {
            this.txtUser_EmployeeID.Text = user.User_EmployeeID;
            this.txtUser_Account.Text = user.User_Account;
            // 已有员工显示保存的密码值，不改动时保存原值
            this.txtUser_Password.Text = user.User_Password;
            this.txtUser_Name.Text = user.User_Name;
            // IndexOf returns -1 for an unknown or null sex, and Math.Max turns that into index 0.
            this.cmbUser_Sex.SelectedIndex = Math.Max(0, this.cmbUser_Sex.Items.IndexOf(user.User_Sex ?? ""));
            DataTable deps = (DataTable)this.cmbUser_Department.DataSource;
            // Starts at the blank row, then scans from index 1 comparing each ID's text with
            // User_Department. If nothing matches, the blank row stays selected.
            this.cmbUser_Department.SelectedIndex = 0;
            for (int i = 1; i < deps.Rows.Count; i++)
            {
                if (deps.Rows[i]["ID"].ToString() == user.User_Department)
                {
                    this.cmbUser_Department.SelectedIndex = i;
                }
            }
            this.cmbUser_Status.SelectedIndex = Math.Max(0, this.cmbUser_Status.Items.IndexOf(user.User_Status ?? ""));
            // A new employee (ID 0) gets index 0, the blank choice; a saved one gets 2 when
            // married and 1 when not.
            this.cmbUser_IsMarried.SelectedIndex = user.ID > 0 ? (user.User_IsMarried ? 2 : 1) : 0;
            // A disabled account is shown by the second radio button and an enabled one by the
            // first.
            this.radUser_IsDisable2.Checked = user.User_IsDisable;
            this.radUser_IsDisable1.Checked = !user.User_IsDisable;
            this.txtUser_Telephone.Text = user.User_Telephone;
            this.txtUser_IdentityCardID.Text = user.User_IdentityCardID;
            this.txtUser_JobNumber.Text = user.User_JobNumber;
            this.txtUser_DateOfBirth.DateValue = user.User_DateOfBirth;
            // The lunar birthday flag is stored as the string 1 or 0.
            this.chkUser_BirthdayLunar.Checked = user.User_BirthdayLunar == "1";
            this.txtUser_NowAddress.Text = user.User_NowAddress;
            this.txtUser_HometownAddress.Text = user.User_HometownAddress;
            this.txtUser_Ethnic.Text = user.User_Ethnic;
            this.txtUser_Hometown.Text = user.User_Hometown;
            this.txtUser_FirstFingerprintID.Text = user.User_FirstFingerprintID;
            this.txtUser_SecondaryFingerprintID.Text = user.User_SecondaryFingerprintID;
            this.txtUser_ICQAccount.Text = user.User_ICQAccount;
            this.txtUser_Email.Text = user.User_Email;
            this.txtUser_MicroSignal.Text = user.User_MicroSignal;
            this.txtUser_Remark.Text = user.User_Remark;
        }

        protected override void btnSave_Click(object sender, EventArgs e)
        {
            string account = this.txtUser_Account.Text.Trim();
            string message = "";
            // Only the first failed check is reported. The uniqueness lookup is skipped when
            // editing with an unchanged account, so a record never clashes with itself.
            if (account == "") message = "用户账号不能为空！";
            else if (this.txtUser_Password.Text.Trim() == "") message = "用户密码不能为空！";
            else if (this.txtUser_Name.Text.Trim() == "") message = "姓名不能为空！";
            else if (this.cmbUser_Sex.Text == "") message = "请选择性别！";
            else if (this.cmbUser_Department.SelectedIndex <= 0) message = "请选择部门！";
            else if (this.cmbUser_Status.Text == "") message = "请选择是否在职！";
            else if (this.txtUser_Telephone.Text.Trim() == "") message = "手机电话不能为空！";
            else if ((model == null || model.User_Account != account) && bll.Exists("User_Account", account)) message = "用户账号已经存在！";
            if (message != "")
            {
                MessageBoxCustom.Show(message, "提示消息!", MessageBoxButtons.OK);
                return;
            }

            // Editing reuses the loaded model, so columns the form does not show keep their stored
            // values. A new employee gets empty strings for the roles and the other hidden text
            // columns, the current shop, and BLL_ErpUser.UsersModel's employee ID as creator.
            Model_ErpUser user = model ?? new Model_ErpUser()
            {
                User_EmployeeID = this.txtUser_EmployeeID.Text,
                User_BelongRoles = "",
                User_Competence = "",
                User_Positions = "",
                User_HeadImgePath = "",
                User_PositiveID = "",
                User_IDNegative = "",
                User_Essays = "",
                User_OpenID = "",
                User_DividedShop = SuccessfulLogin.GetCompanyInfoID(),
                User_CreateDatetime = DateTime.Now,
                User_CreateName = BLL_ErpUser.UsersModel.User_EmployeeID
            };
            // For an existing user the box holds the stored hash, so unchanged text keeps that
            // hash. Any other text is treated as a new plain password and hashed, so typing abc
            // stores md5 of abc.
            if (model == null || this.txtUser_Password.Text != model.User_Password)
            {
                user.User_Password = Command_MD5.md5(this.txtUser_Password.Text.Trim());
            }
            user.User_Account = account;
            user.User_Name = this.txtUser_Name.Text.Trim();
            user.User_Sex = this.cmbUser_Sex.Text;
            // Stored as the department ID text, the same form that SetControls compares against.
            user.User_Department = this.cmbUser_Department.SelectedValue.ToString();
            user.User_Status = this.cmbUser_Status.Text;
            // Married only when the combo reads 已婚; the blank choice saves as unmarried.
            user.User_IsMarried = this.cmbUser_IsMarried.Text == "已婚";
            // Mirrors SetControls, where the second radio button means disabled.
            user.User_IsDisable = this.radUser_IsDisable2.Checked;
            user.User_Telephone = this.txtUser_Telephone.Text.Trim();
            user.User_IdentityCardID = this.txtUser_IdentityCardID.Text.Trim();
            user.User_JobNumber = this.txtUser_JobNumber.Text.Trim();
            user.User_DateOfBirth = this.txtUser_DateOfBirth.DateValue;
            user.User_BirthdayLunar = this.chkUser_BirthdayLunar.Checked ? "1" : "0";
            user.User_NowAddress = this.txtUser_NowAddress.Text.Trim();
            user.User_HometownAddress = this.txtUser_HometownAddress.Text.Trim();
            user.User_Ethnic = this.txtUser_Ethnic.Text.Trim();
            user.User_Hometown = this.txtUser_Hometown.Text.Trim();
            user.User_FirstFingerprintID = this.txtUser_FirstFingerprintID.Text.Trim();
            user.User_SecondaryFingerprintID = this.txtUser_SecondaryFingerprintID.Text.Trim();
            user.User_ICQAccount = this.txtUser_ICQAccount.Text.Trim();
            user.User_Email = this.txtUser_Email.Text.Trim();
            user.User_MicroSignal = this.txtUser_MicroSignal.Text.Trim();
            user.User_Remark = this.txtUser_Remark.Text.Trim();
            user.User_UpdateDatetime = DateTime.Now;
            // The updating user comes from BLL_ErpUser.UsersModel, the same source that Delete
            // compares against.
            user.User_UpdateName = BLL_ErpUser.UsersModel.User_EmployeeID;

            // A null model means add; otherwise the loaded record is updated.
            if (model == null ? bll.Add(user) : bll.Update(user))
            {
                MessageBoxCustom.Show("保存成功！", "提示消息!", MessageBoxButtons.OK);
                BindUser();
                // After a successful save the editor returns to a blank new employee with a new
                // number.
                btnAdd_Click(null, null);
            }
            else
            {
                MessageBoxCustom.Show("保存失败！", "提示消息!", MessageBoxButtons.OK);
            }
        }

        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            if (model == null)
            {
                MessageBoxCustom.Show("请选择要删除的员工！", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            // Refuses to delete the account that is logged in, comparing by employee ID.
            if (model.User_EmployeeID == BLL_ErpUser.UsersModel.User_EmployeeID)
            {
                MessageBoxCustom.Show("不能删除当前登录的帐号！", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            if (MessageBoxCustom.Show("你确定要删除员工“" + model.User_Name + "”吗？", "删除提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // After confirmation the grid is rebound and the editor is reset to a new
                // employee.
                bll.Delete(model);
                BindUser();
                btnAdd_Click(null, null);
            }
        }

        /// <summary>
        /// 只能输入数字（以及退格等控制键）
        /// </summary>
        private static void OnlyNumber(KeyPressEventArgs e)
        {
            // Control characters such as Backspace still get through, and every other non-digit is
            // swallowed.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        protected override void txtUser_Telephone_KeyPress(object sender, KeyPressEventArgs e)
        {
            OnlyNumber(e);
        }

        protected override void txtUser_IdentityCardID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Besides digits, X or x is allowed in the identity card number.
            if (char.ToUpper(e.KeyChar) != 'X')
            {
                OnlyNumber(e);
            }
        }

        protected override void txtUser_EmergencyContactsTelephoneOne_KeyPress(object sender, KeyPressEventArgs e)
        {
            OnlyNumber(e);
        }

        protected override void txtUser_EmergencyContactsTelephoneTwo_KeyPress(object sender, KeyPressEventArgs e)
        {
            OnlyNumber(e);
        }

        protected override void txtUser_ContractPeriod_KeyPress(object sender, KeyPressEventArgs e)
        {
            OnlyNumber(e);
        }

        protected override void txtUser_ICQAccount_KeyPress(object sender, KeyPressEventArgs e)
        {
            OnlyNumber(e);
        }

        protected override void txtUser_TryWages_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Besides digits, a dot is allowed so the trial wage can hold decimals.
            if (e.KeyChar != '.')
            {
                OnlyNumber(e);
            }
        }
    }
}
