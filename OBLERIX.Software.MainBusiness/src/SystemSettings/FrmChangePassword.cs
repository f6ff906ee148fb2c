/*
 * Lets the logged-in user change their password. The account is filled in from the login on load.
 * Save checks the inputs in order, looks up the account with the MD5 of the old password, and
 * writes the MD5 of the new one through BLL_ErpUser.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.SystemSettings
{
    public class FrmChangePassword : OBLERIX.Software.UI.SystemSettings.FrmChangePassword
    {
        public FrmChangePassword()
            : base()
        {

        }
        protected override void FrmChangePassword_Load(object sender, EventArgs e)
        {
            this.txtUser_Account.Text = OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.LoginUserModel.User_Account;
        }
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            // Checks run in order and only the first failing one shows a message; the new password
            // and its confirmation must match exactly, with no trimming.
            if (string.IsNullOrEmpty(txtUser_Account.Text))
            {
                MessageBoxCustom.Show("用户账号不能为空！");
            }
            else if (string.IsNullOrEmpty(txtOldUser_Password.Text))
            {
                MessageBoxCustom.Show("旧密码不能为空！");
            }
            else if (string.IsNullOrEmpty(txtNewUser_Password.Text))
            {
                MessageBoxCustom.Show("新密码不能为空！");
            }
            else if (string.IsNullOrEmpty(txtOkUser_Password.Text))
            {
                MessageBoxCustom.Show("确定密码不能为空！");
            }
            else if (txtNewUser_Password.Text != txtOkUser_Password.Text)
            {
                MessageBoxCustom.Show("新密码与确定密码不一致！");
            }
            else
            {
                //验证旧密码是否正确
                BLL.BLL_ErpUser bll = new BLL.BLL_ErpUser();
                DataTable tbl = new DataTable();
                // The old password is checked by matching its MD5 against the stored value
                // together with the account, whose single quotes are doubled for the SQL literal.
                tbl = bll.GetList("User_Account='" + txtUser_Account.Text.Replace("'", "''") + "' and User_Password='" + Command.Command_MD5.md5((txtOldUser_Password.Text)) + "'", "ID desc").Tables[0];
                if (tbl.Rows.Count > 0)
                {
                    // A result above zero counts as success; the form stays open and asks for a
                    // restart. On failure the three password boxes are cleared.
                    int Code = bll.UpdateUser_Password(Command.Command_MD5.md5((txtNewUser_Password.Text)), txtUser_Account.Text);
                    if (Code > 0)
                    {
                        MessageBoxCustom.Show("保存成功，请重新启动！");
                    }
                    else
                    {
                        MessageBoxCustom.Show("保存失败！");

                        txtOldUser_Password.Text = "";
                        txtNewUser_Password.Text = "";
                        txtOkUser_Password.Text = "";
                    }
                }
                else
                {
                    // A wrong old password leaves every box as typed.
                    MessageBoxCustom.Show("旧密码输入错误！");
                }
            }
        }
        protected override void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
