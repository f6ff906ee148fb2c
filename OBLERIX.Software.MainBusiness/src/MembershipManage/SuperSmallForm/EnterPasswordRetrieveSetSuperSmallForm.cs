/*
 * Collects a new password twice and, when both entries match, hands its MD5 hash back to the
 * caller instead of saving it. The caller reads IsSaveed and StrPassword after the dialog closes;
 * cancelling leaves IsSaveed false and StrPassword empty.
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
    public class EnterPasswordRetrieveSetSuperSmallForm : OBLERIX.Software.UI.MembershipManage.SuperSmallForm.EnterPasswordRetrieveSetSuperSmallForm//F_重新设置密码- 忘记会员卡/会员交易密码时，超小窗重新设置密码。
    {
        /// <summary>
        /// True only after OK passes all three checks.
        /// </summary>
        public Boolean IsSaveed = false;
        public string StrPassword = "";//加密过之后的密码

        public EnterPasswordRetrieveSetSuperSmallForm()
        {
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        protected override void EnterPasswordRetrieveSetSuperSmallForm_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 确定
        /// </summary>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // Both entries are trimmed before the checks, so surrounding spaces are ignored and an
            // all-space entry counts as empty.
            if (this.txtNewPassword.Text.Trim() == "")
            {
                MessageBoxCustom.Show("请输入密码！", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            else if (this.txtOKPassword.Text.Trim() == "")
            {
                MessageBoxCustom.Show("请输入确认密码！", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            else if (this.txtNewPassword.Text.Trim() != this.txtOKPassword.Text.Trim())
            {
                MessageBoxCustom.Show("输入的两次密码不一致！", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            // The trimmed password is hashed with Command_MD5.md5, the same function the cashback
            // withdrawal form uses to check trading passwords.
            StrPassword = Command_MD5.md5(this.txtNewPassword.Text.Trim());
            IsSaveed = true;
            this.Close();
        }
        /// <summary>
        /// 退出
        /// </summary>
        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
