using OBLERIX.ComponentLibrary;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.UI;
using OBLERIX.WinAPI;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace OBLERIX.Software.PhotoStudio
{
    public class frmMainDropzone : OBLERIX.Software.UI.frmMainDropzone
    {
        public frmMainDropzone()
        {
            this.toolsChatListControl1.RefreshToolsClick(SuccessfulLogin.GetBusinessTypeToIntList());
            picAvatar.Image = SuccessfulLogin.HeadImge;
            lbExUserName.Text = SuccessfulLogin.LoginUserModel.User_Name;

            this.Shown += frmMainDropzone_Shown;
            base.IsCustomBackgroundImgmae = true;
            this.TitleBgImage = new Bitmap(CustomPublicMethod.GetMenuItemImage(@"\LoginBG\login_bg_02_1.png"));
            this.FormClosed += new FormClosedEventHandler(frmMainDropzone_FormClosed);
        }

        void frmMainDropzone_Shown(object sender, EventArgs e)
        {
            SuccessfulLogin.GetRedPhotoFilePathList();
        }

        void frmMainDropzone_FormClosed(object sender, FormClosedEventArgs e)
        {

        }
    }
}
