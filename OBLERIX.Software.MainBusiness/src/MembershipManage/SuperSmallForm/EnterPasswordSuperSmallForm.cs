/*
 * Asks for a password and stores the trimmed text, passed through Command_MD5.md5, in Pwd;
 * IsSaveed turns true only when OK is pressed with a non-blank entry. The caller reads Pwd and
 * IsSaveed after the form closes.
 */
using System;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Command;
using OBLERIX.Model;
using static OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm
{
    public class EnterPasswordSuperSmallForm : OBLERIX.Software.UI.MembershipManage.SuperSmallForm.EnterPasswordSuperSmallForm//F_超小提示窗体输入密码
    {
        //公共属性
        public string Pwd = "";
        public Boolean IsSaveed = false;

        public EnterPasswordSuperSmallForm()
        {
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        protected override void EnterPasswordSuperSmallForm_Load(object sender, EventArgs e)
        {
            // Each load starts with an empty box and IsSaveed false.
            txtPassWord.Text = "";
            IsSaveed = false;
            txtPassWord.Focus();
        }

        /// <summary>
        /// 确定
        /// </summary>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            if (txtPassWord.Text.Trim() != "")
            {
                // Trimming happens before the call, so leading or trailing spaces never affect
                // Pwd.
                Pwd = Command_MD5.md5(this.txtPassWord.Text.Trim());
                IsSaveed = true;
                this.Close();
            }
            else
            {
                MessageBoxCustom.Show("请输入密码", "提示消息!", MessageBoxButtons.OK);
            }

        }

        /// <summary>
        /// 退出
        /// </summary>
        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel closes with IsSaveed left false.
            this.Close();
        }

        /// <summary>
        /// enter键监听
        /// </summary>
        protected override void txtPassWord_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter reuses the OK handler; it passes null event args, which btnOK_Click never
                // reads.
                btnOK_Click(sender, null);
            }
        }


    }
}
