/*
 * Shows the logged-in employee's profile in read-only labels when the form is shown.
 */
using System;
using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;

namespace OBLERIX.Software.MainBusiness.InitialSet
{
    /// <summary>
    /// 个人中心：当前登录员工的资料
    /// </summary>
    public class FrmPersonalCenter : UI.InitialSet.FrmPersonalCenter
    {
        protected override void FrmPersonalCenter_Shown(object sender, EventArgs e)
        {
            // The record is reloaded by the login user's ID rather than read from LoginUserModel,
            // so the labels show the values stored now. Only the head image comes from
            // SuccessfulLogin.
            Model_ErpUser user = new BLL_ErpUser().GetModel(SuccessfulLogin.LoginUserModel.ID);
            this.lblUser_Account.Text = user.User_Account;
            this.lblUser_Name.Text = user.User_Name;
            this.lblUser_Sex.Text = user.User_Sex;
            this.lblUser_Telephone.Text = user.User_Telephone;
            // The boolean married flag is shown as "已婚" or "未婚".
            this.lblUser_IsMarried.Text = user.User_IsMarried ? "已婚" : "未婚";
            this.lblUser_Ethnic.Text = user.User_Ethnic;
            this.lblUser_Hometown.Text = user.User_Hometown;
            this.lblUser_JobNumber.Text = user.User_JobNumber;
            this.lblUser_IdentityCardID.Text = user.User_IdentityCardID;
            this.lblUser_NowAddress.Text = user.User_NowAddress;
            this.lblUser_HometownAddress.Text = user.User_HometownAddress;
            this.picUser_HeadImgePath.Image = SuccessfulLogin.HeadImge;
        }
    }
}
