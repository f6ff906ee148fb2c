/*
 * Builds the floating main panel shown after login. It fills the tool list, builds the system menu
 * from BLL_SystemToolsMenu filtered by the user's rights, and shows the session avatar and user
 * name. Its constructor reads SuccessfulLogin.HeadImge and LoginUserModel, so frmLogin sets both
 * before creating it. When first shown it may open the default welcome form.
 */
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.ComponentLibrary.ChatListControl;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.UI;
using OBLERIX.WinAPI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace OBLERIX.Software.PhotoStudio
{
    public class frmMainDropzone : OBLERIX.Software.UI.frmMainDropzone
    {
        public frmMainDropzone()
        {
            this.toolsChatListControl1.RefreshToolsClick(SuccessfulLogin.GetBusinessTypeToIntList());
            AddSystemMenuItems(msSystemMenu.Items, new BLL_SystemToolsMenu(false).GetSystemMenuList());
            picAvatar.Image = SuccessfulLogin.HeadImge;
            lbExUserName.Text = SuccessfulLogin.LoginUserModel.User_Name;

            this.Shown += frmMainDropzone_Shown;
            base.IsCustomBackgroundImgmae = true;
            this.TitleBgImage = new Bitmap(CustomPublicMethod.GetMenuItemImage(@"\LoginBG\login_bg_02_1.png"));
            this.FormClosed += new FormClosedEventHandler(frmMainDropzone_FormClosed);
        }

        /// <summary>
        /// 按系统菜单配置建立菜单项：子菜单递归（没有项时不显示），分隔线不放在最前，其余项按登录帐号的系统菜单权限显示，点击时像工具一样打开
        /// </summary>
        private void AddSystemMenuItems(ToolStripItemCollection items, List<Model_SystemToolsMenu.Item> menuList)
        {
            foreach (Model_SystemToolsMenu.Item item in menuList)
            {
                // A separator is added only when the collection being filled already has items, so
                // one at the start of any menu or submenu is dropped.
                if (item.Type.ToLower() == "separator")
                {
                    if (items.Count > 0)
                    {
                        items.Add(new ToolStripSeparator());
                    }
                }
                else if (item.Disable)
                {
                    continue;
                }
                else if (item.IsChildMenu)
                {
                    ToolStripMenuItem menu = new ToolStripMenuItem(item.Text) { Name = item.KeyName };
                    AddSystemMenuItems(menu.DropDownItems, item.ChildItems);
                    if (menu.DropDownItems.Count > 0)
                    {
                        items.Add(menu);
                    }
                }
                else if (BLL_ErpUser.GetRights(Model_UserRights.GetSystemMenuPet(), item.KeyName))
                {
                    // The item is copied to a local so each click handler opens the item it was
                    // built for.
                    Model_SystemToolsMenu.Item menuItem = item;
                    ToolStripMenuItem menu = new ToolStripMenuItem(item.Text) { Name = item.KeyName, Tag = item };
                    menu.Click += delegate { ToolsChatListControl.OpenTool(menuItem, this); };
                    items.Add(menu);
                }
            }
        }

        void frmMainDropzone_Shown(object sender, EventArgs e)
        {
            // Loads the red photo file list onto the session before the welcome form may be opened
            // below.
            SuccessfulLogin.GetRedPhotoFilePathList();
            // 登录后直接显示首页：打开默认欢迎界面
            if (BLL_SystemGlobalSetting.SysTemGlobalSetMoel.IsLoginAutoOpenIndex)
            {
                Model_SystemToolsMenu.DefaultWelcomeForm welcome = new BLL_SystemToolsMenu(false).GetDefaultWelcomeForm();
                // The welcome form is opened through the same OpenTool path as the menu items,
                // with OpenMode fixed to Show.
                ToolsChatListControl.OpenTool(new Model_SystemToolsMenu.Item() { KeyName = welcome.KeyName, ClassFullName = welcome.ClassFullName, DllFileKey = welcome.DllFileKey, OpenMode = "Show" }, this);
            }
        }

        void frmMainDropzone_FormClosed(object sender, FormClosedEventArgs e)
        {

        }
    }
}
