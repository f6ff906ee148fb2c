/*
 * Runs the login screen. It reads the saved server address and history-user list from config and
 * turns each history entry into a clickable avatar menu item. On login it runs the server
 * connection, the software check and the password check on a background worker. History entries
 * use '|' between users and ':' between fields in the order account, name, sex and an optional
 * encoded password, and UpdateHistoryUsers writes the same layout back. A successful login fills
 * SuccessfulLogin and the BLL_ErpUser static state, then hides this form and opens
 * frmMainDropzone. The static tcpClient is shared with frmLoginSettings, which closes and
 * reconnects it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OBLERIX.Software.UI;
using OBLERIX.ComponentLibrary;
using OBLERIX.ComponentLibrary.Properties;
using System.Threading;
using System.IO;
using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.DAL;
using OBLERIX.Command;
using OBLERIX.Network;
using EnumerateLibrary = OBLERIX.Network.EnumerateLibrary;
using OBLERIX.WinAPI;
using OBLERIX.Network.TCPNetworkClient;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.OtherExpansion.SkinControl;

namespace OBLERIX.Software.PhotoStudio
{
    public class frmLogin : OBLERIX.Software.UI.frmLogin
    {
        #region 初始化界面

        public frmLogin()
        {
            cfBll = new BLL_Config();
            ubll = new BLL_ErpUser();
            // The image is kept on SuccessfulLogin, and this form is given its own Bitmap copy of
            // it.
            SuccessfulLogin.LoginBackgroundImage = new Bitmap(CustomPublicMethod.GetMenuItemImage(@"\LoginBG\login_bg_02.png"));
            this.BackgroundImage = new Bitmap(SuccessfulLogin.LoginBackgroundImage);
            spalHead.BackgroundImage = global::OBLERIX.ComponentLibrary.Properties.UIBlueResources.df_WeddingHeadPortrait;
            // Must run before the form loads, because it replaces NickNameArray with the saved
            // history list that Load turns into menu items.
            Initialization();

            btnAppFormMenu.Click += new EventHandler(btnAppFormMenu_Click);
            stxtPwd.KeyUp += new KeyEventHandler(stxtPwd_KeyUp);
            this.Shown += new EventHandler(frmLogin_Shown);
            this.FormClosed += new FormClosedEventHandler(frmLogin_FormClosed);
        }

        #region TCP Server

        /// <summary>
        /// Starting value only, shared by every instance because it is static; Initialization
        /// overwrites it from config in each constructor call.
        /// </summary>
        static string[] NickNameArray = new string[] { "示例甲", "示例乙", "示例丙", "示例丁", "示例戊", "示例己" };

        private void frmLogin_FormClosed(object sender, FormClosedEventArgs e)
        {
            // SuccessfulLogin.TcpClient is set only after a successful login, so before that
            // nothing is closed here; an error while closing is swallowed so it does not escape
            // the handler.
            if (SuccessfulLogin.TcpClient != null)
            {
                try
                {
                    SuccessfulLogin.TcpClient.TCP_CloseConnection();
                }
                catch { }
            }
        }

        void frmLogin_Shown(object sender, EventArgs e)
        {
            // Selects the first history user once the form is visible, filling in the account, the
            // saved password if there is one, and the avatar; Load adds each user item before its
            // separator.
            if (this.sMenuStripId.Items.Count > 0)
            {
                this.toolStripMenuItemID_Click(this.sMenuStripId.Items[0], null);
            }
        }

        void stxtPwd_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the password box runs the same path as the login button; that handler
                // does not use its sender or args.
                this.sBtnLogin_Click(null, null);
            }
        }

        void btnAppFormMenu_Click(object sender, EventArgs e)
        {
            frmLoginSettings fs = new frmLoginSettings() { TopMost = true };
            fs.ShowDialog();
            // Re-reads config after the settings dialog closes so the next login uses the saved
            // server address; the user menu already built in Load is not rebuilt.
            this.Initialization();
        }

        #endregion

        #endregion

        #region 全局变量

        /// <summary>
        /// 与服务器通讯客户端
        /// </summary>
        public static TCP_NetworkClient tcpClient = new TCP_NetworkClient();

        /// <summary>
        /// 服务器端的配置
        /// </summary>
        BLL_Config cfBll;

        /// <summary>
        /// 服务器端的配置实体
        /// </summary>
        Model_Config cfModel;

        /// <summary>
        /// 用户登录业务
        /// </summary>
        BLL_ErpUser ubll;
        /// <summary>
        /// 主面板
        /// </summary>
        frmMainDropzone mainDropzone;

        #endregion

        #region 初始化

        public delegate void UpdateControl();

        private void Initialization()
        {
            // An empty HistoryUsers splits into one empty entry, which Load skips because it has
            // no field 1.
            cfModel = cfBll.GetModelSysConfig();
            SelectPhotoHandling.ServerSddress = cfModel.ServerHostOrIP;
            NickNameArray = cfModel.HistoryUsers.Split('|');
        }

        #endregion

        #region 界面自定义事件方法

        /// <summary>
        /// 窗体载入
        /// </summary>
        protected override void frmLogin_Load(object sender, EventArgs e)
        {
            // Each entry is parsed inside its own try/catch, so a malformed entry (for example one
            // with no ':', where strArray[1] throws) is skipped without stopping the rest.
            for (int i = 0; i < NickNameArray.Length; i++)
            {
                try
                {
                    // The strip grows by (i+1)*48 only while it is under 220 high; e.g. starting
                    // at 100 it becomes 148 after the first user and 244 after the second, and
                    // then stops growing.
                    if (sMenuStripId.Height < 220)
                    {
                        sMenuStripId.Height += ((i + 1) * 48);
                    }

                    string[] strArray = NickNameArray[i].Split(':');
                    string theUserName = strArray[0];
                    string theNickName = strArray[1];
                    // Sex defaults to 男 and is taken from field 2 only when that field is exactly
                    // 男 or 女.
                    string theSex = "男";
                    if (strArray.Length >= 3)
                    {
                        if ((strArray[2] == "男") || (strArray[2] == "女"))
                        {
                            theSex = strArray[2];
                        }
                    }

                    Image theBmp;
                    //检索对应的头貌照片文件
                    try
                    {
                        // With no image the path has no extension, e.g.
                        // BasePath\Resources\Avatar\a01【Ann】, so GetFiles with name + ".*" finds
                        // the saved avatar whatever its extension, and the first match is used.
                        string theBmpHeadPath = getBmpHeadPath(theUserName, theNickName, null);

                        string[] files = Directory.GetFiles(Path.GetDirectoryName(theBmpHeadPath),
                            Path.GetFileName(theBmpHeadPath) + ".*");
                        if (files.Length > 0)
                        {
                            theBmpHeadPath = files[0];
                        }

                        // If no file matched, the extensionless path does not exist and a default
                        // avatar is chosen by sex; any exception, such as a missing Avatar folder,
                        // falls back to the built-in child portrait.
                        if (File.Exists(theBmpHeadPath))
                        {
                            theBmp = CustomPublicMethod.GetMenuItemImage(@"\Avatar\" + Path.GetFileName(theBmpHeadPath));
                        }
                        else if (theSex == "男")
                        {
                            theBmp = CustomPublicMethod.GetMenuItemImage(@"\Avatar\Tx5.png");
                        }
                        else
                        {
                            theBmp = CustomPublicMethod.GetMenuItemImage(@"\Avatar\Tx1.png");
                        }
                    }
                    catch
                    {
                        theBmp = UIBlueResources.df_ChildHeadPortrait;
                    }

                    string theString = "";
                    // The encoded password is taken only when there are exactly four fields; the
                    // Tag always gets three strings, with an empty third one when no password is
                    // saved.
                    if (strArray.Length == 4)
                    {
                        theString = strArray[3];
                    }

                    ToolStripMenuItem theMenuItem = new ToolStripMenuItem();
                    theMenuItem.AutoSize = false;
                    theMenuItem.Size = new Size(182, 40);
                    theMenuItem.Text = theNickName + "\r\n" + theUserName;
                    theMenuItem.Tag = new string[] { theUserName, theNickName, theString };
                    theMenuItem.Image = theBmp;
                    theMenuItem.Click += new EventHandler(this.toolStripMenuItemID_Click);
                    ToolStripSeparator theSeparator = new ToolStripSeparator();

                    sMenuStripId.Items.Add(theMenuItem);
                    sMenuStripId.Items.Add(theSeparator);
                }
                catch { }
            }

            stxtUserName.Focus();
        }

        /// <summary>
        /// 选择用户头貌菜单项事件
        /// </summary>
        protected override void toolStripMenuItemID_Click(object sender, EventArgs e)
        {
            // Expects sender to be a ToolStripMenuItem whose Tag is the three-string array built
            // in Load.
            ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;
            string[] strArray = (string[])menuItem.Tag;
            stxtUserName.Text = strArray[0];

            // A saved password is decoded into the box and Remember is ticked; with no saved
            // password, the current password text and checkbox are left as they are.
            if ((strArray.Length == 3) && (strArray[2].Trim() != ""))
            {
                stxtPwd.Text = SDKSecurity.Decode(strArray[2]);
                schbRememberPwd.Checked = true;
            }

            spalHead.BackgroundImage = menuItem.Image;
            // The chosen avatar is stored on the session, where the frmMainDropzone constructor
            // reads it for its picture.
            SuccessfulLogin.HeadImge = spalHead.BackgroundImage;
            loginUserModel.User_Name = strArray[1];
            stxtPwd.Focus();
        }

        /// <summary>
        /// 登录按钮事件 
        /// </summary>
        protected override void sBtnLogin_Click(object sender, EventArgs e)
        {
            string account = stxtUserName.Text.Trim();
            string pwd = stxtPwd.Text.Trim();

            // account and pwd are already trimmed, so input made only of whitespace counts as
            // empty and stops here.
            if ((account.Trim() == "") || (pwd.Trim() == ""))
            {
                MessageBoxCustom.Show("用户名和密码不能为空", "提示消息!", MessageBoxButtons.OK);
                return;
            }

            // Only the typed account and plain password are stored here; VerifyUser later replaces
            // loginUserModel with the database record.
            loginUserModel.User_Account = account;
            loginUserModel.User_Password = pwd;
            ConnectServer();
        }

        #endregion

        #region 验证用户

        private void UpdateHistoryUsers()
        {
            // Runs after VerifyUser has loaded the database user, so name and sex come from that
            // record; config is re-read so the latest saved list is the one changed.
            cfModel = cfBll.GetModelSysConfig();
            string pwd = this.stxtPwd.Text.Trim();
            pwd = SDKSecurity.Encode(pwd);
            string current = loginUserModel.User_Account + ":" + loginUserModel.User_Name + ":" + loginUserModel.User_Sex;
            // The match is a case-insensitive substring test on account:name:sex. An unknown user
            // is appended after a '|', and the encoded password is added only when Remember is
            // ticked.
            if (!cfModel.HistoryUsers.ToLower().Contains(current.ToLower()))
            {
                if (this.schbRememberPwd.Checked)
                {
                    current = current + ":" + @pwd;
                }
                if (cfModel.HistoryUsers.Trim() == "")
                {
                    cfModel.HistoryUsers += @current;
                }
                else
                {
                    cfModel.HistoryUsers = cfModel.HistoryUsers + "|" + current;
                }
            }
            else
            {
                // For a known user the list is rebuilt in order, and the entry whose account
                // matches case-insensitively is replaced; e.g. "a:Ann:女|b:Bob:男:x" after a login
                // as b without Remember becomes "a:Ann:女|b:Bob:男:", and the empty fourth field
                // gives Load no saved password.
                string[] historyUsers = cfModel.HistoryUsers.Split('|');
                for (int i = 0; i < historyUsers.Length; i++)
                {
                    string[] userParts = historyUsers[i].Split(':');
                    if (userParts[0].ToLower() == loginUserModel.User_Account.ToLower())
                    {
                        if (this.schbRememberPwd.Checked)
                        {
                            historyUsers[i] = current + ":" + @pwd;
                        }
                        else
                        {
                            historyUsers[i] = current + ":";
                        }

                    }

                    if (i == 0)
                    {
                        cfModel.HistoryUsers = historyUsers[i];
                    }
                    else
                    {
                        cfModel.HistoryUsers = cfModel.HistoryUsers + "|" + historyUsers[i];
                    }

                }
            }
            cfBll.UpdateSysConfig(cfModel);
        }

        private bool VerifyUser(ref string msg)
        {
            // The static UsersModel is reset first so a failed attempt does not leave the previous
            // user's model in place.
            BLL_ErpUser.UsersModel = new Model_ErpUser();
            Boolean BooProtection = false;
            // The typed account and password are captured before loginUserModel is overwritten by
            // the database lookup.
            string account = loginUserModel.User_Account;
            string password = loginUserModel.User_Password;
            try
            {
                // Any exception from the lookup is reported as a database connection failure.
                loginUserModel = ubll.GetAccountToUserModel(account);
            }
            catch
            {
                msg = "数据库连接失败，请检查服务器主机名是否正确，或数据库服务器是否已启动并开放1433端口号。";
                return false;
            }

            // The typed password is hashed with Command_MD5.md5 and compared to the stored
            // User_Password by case-sensitive Equals, so the stored hash must be in the same
            // format.
            if (Command_MD5.md5(password).Equals(loginUserModel.User_Password))
            {
                SuccessfulLogin.LoginUserModel = loginUserModel;
                BLL_ErpUser.UsersModel = loginUserModel;
                try
                {
                    // A failure while saving history is ignored, so it does not turn a valid login
                    // into a failed one.
                    UpdateHistoryUsers();
                }
                catch { }
                BooProtection = true;
            }
            else
            {
                msg = "用户名和密码不正确！";
            }
            return BooProtection;
        }

        #endregion

        #region 服务器连接

        private void ConnectServer()
        {
            bool isSuccessfulLogin = false;
            string msg = "";
            // The worker lambda sets the captured isSuccessfulLogin and msg, and the code after
            // this call reads them, so it relies on LoadDoWorkMethod having finished the work when
            // it returns.
            FrmLoadHandling.LoadDoWorkMethod((object obj, BackgroundWorker backgroundWorker) =>
            {
                try
                {
                    backgroundWorker.ReportProgress(0, "正在连接服务器...");
                    if (!tcpClient.TCP_ConnectServer("", 0))
                    {
                        backgroundWorker.ReportProgress(0, "服务器连接失败...");
                        msg = "连接服务器失败，请检查网络环境";
                        return;
                    }

                    backgroundWorker.ReportProgress(0, "正在验证软件信息...");
                    string result = tcpClient.SendCommandToServer(EnumerateLibrary.TransferCommand.ReqSoftwareSerialNumber, "Hello");
                    // An empty reply, a reply containing 错误:, or the fixed marker reply all fail
                    // the software check; only the marker reply is replaced by a fixed message
                    // before it is shown.
                    if (result != "")
                    {
                        if (result.Contains("错误:") || result.Contains("|0||0|0||9000|0|0||0||"))
                        {
                            backgroundWorker.ReportProgress(0, "软件验证失败...");
                            if (result.Contains("|0||0|0||9000|0|0||0||"))
                            {
                                result = "未找到加密锁或是加密锁无效";
                            }
                            msg = "获取软件验证失败.\r\n" + result;
                            return;
                        }

                        // The reply is parsed into Model_SoftwareInfo and kept on the session
                        // before the user check runs.
                        Model_SoftwareInfo sModel = new Model_SoftwareInfo(result);
                        SuccessfulLogin.SoftwareInfo = sModel;

                        // 验证帐号是否登录成功
                        try
                        {
                            backgroundWorker.ReportProgress(0, "正在验证用户登录信息...");
                            //验证本地用帐号
                            if (VerifyUser(ref msg))
                            {
                                backgroundWorker.ReportProgress(0, "验证用户登录信息成功...");
                            }
                            else
                            {
                                backgroundWorker.ReportProgress(0, "验证用户登录信息失败...");
                                return;
                            }
                        }
                        catch
                        {
                            return;
                        }
                    }
                    else
                    {
                        backgroundWorker.ReportProgress(0, "软件验证失败...");
                        msg = "软件验证失败，请检查网络环境";
                        return;
                    }
                    isSuccessfulLogin = true;
                }
                catch (Exception ex)
                {
                    // Exceptions not handled inside, such as those from the TCP calls, end up here
                    // with the exception text added to msg.
                    msg = "连接服务器失败，请检查网络或确认服务器已启动！\r\n" + ex.Message;
                }
            });

            if (isSuccessfulLogin)
            {
                // 主画面进入时 关闭摄影主画面
                if (frmMainDropzone.thisOpenShowClassicMain != null)
                {
                    frmMainDropzone.thisOpenShowClassicMain.Close();
                }
                if (frmMainDropzone.thisOpenShowFashionMain != null)
                {
                    frmMainDropzone.thisOpenShowFashionMain.Close();
                }

                if (this.mainDropzone != null)
                {
                    mainDropzone.Close();
                    mainDropzone.Dispose();
                    mainDropzone = null;
                }

                // Session setup runs in this order: account state, templates, permissions from the
                // user's roles and competence, global settings, then the settings for the company
                // ID from SuccessfulLogin.
                BLL_ErpUser.UpdateDynamicTimeAccount(true);

                // 加载用于选片货加工的模板列表
                BLL_ErpUser.LoadPeiTemplateList();
                // 加载显示当前登录帐号的权限菜单
                BLL_ErpUser.LoadCurrentUserPermission(BLL_ErpUser.UsersModel.User_BelongRoles,
                    BLL_ErpUser.UsersModel.User_Competence);

                // 加载当前影楼的参数设置
                BLL_SystemGlobalSetting gsBll = new BLL_SystemGlobalSetting();
                // 全局设置
                BLL_SystemGlobalSetting.SysTemGlobalSetMoel = gsBll.Model;
                BLL_CurrentShopSetting.CurrentShopSet = new BLL_CurrentShopSetting(SuccessfulLogin.GetCompanyInfoID()).Model;

                this.ShowInTaskbar = false;
                this.Hide();
                // mainDropzone was cleared above, so a new panel is created on every successful
                // login, and SuccessfulLogin.TcpClient is set before it is shown.
                if (mainDropzone == null)
                {
                    mainDropzone = new frmMainDropzone();
                    SuccessfulLogin.TcpClient = tcpClient;

                    // 显示位置
                    mainDropzone.Location = new Point(Screen.PrimaryScreen.Bounds.Width - 280, 10);

                    // 登录后直接显示首页
                    if (BLL_SystemGlobalSetting.SysTemGlobalSetMoel.IsLoginAutoOpenIndex)
                    {
                        mainDropzone.Location = new Point(0, 10);
                    }

                    // 显示面板
                    mainDropzone.Show();
                }

                BLL_ErpUser.CloseTuthenticationLogin = false;
                BaseFormRelease.IsRights = true;

                // 页面关闭
                if (subfrm != null)
                {
                    subfrm.Close();
                }

                // The guest share connection to the server host runs on a new thread, so this
                // method returns without waiting for it; its result is not used here.
                ThreadStart sBgR = new ThreadStart(() =>
                {
                    NetworkConnection.StaticComdConnect("\\\\" + cfModel.ServerHostOrIP, "guest", "");
                });
                Thread sBgTr = new Thread(sBgR);
                sBgTr.Start();
            }
            else
            {
                MessageBoxCustom.Show(msg, "提示消息!", MessageBoxButtons.OK);
            }
        }

        #endregion

        #region 客户端类处理功能

        /// <summary>
        /// 根据图片取得图片扩展名
        /// </summary>
        /// <param name="p_Image">图片</param>
        /// <returns>图片扩展名</returns>
        public static string GetImageExtension(Image p_Image)
        {
            // Walks the public static ImageFormat properties and returns the name of the one whose
            // Guid equals the image's RawFormat Guid, e.g. "Jpeg" or "Png"; an unmatched format
            // gives an empty string.
            System.Reflection.PropertyInfo[] pInfo = typeof(System.Drawing.Imaging.ImageFormat).GetProperties(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public);
            for (int i = 0; i != pInfo.Length; ++i)
            {
                System.Drawing.Imaging.ImageFormat thisFormat = (System.Drawing.Imaging.ImageFormat)pInfo[i].GetValue(null, null);
                if (thisFormat.Guid.Equals(p_Image.RawFormat.Guid))
                    return pInfo[i].Name;
            }
            return string.Empty;
        }

        private string getBmpHeadPath(string account, string userName, Image bmpHead = null)
        {
            string extension = "";
            if (bmpHead != null)
            {
                // Only Jpeg is renamed, giving ".jpg"; other formats keep the property name, e.g.
                // ".Png".
                extension = "." + GetImageExtension(bmpHead).Replace("Jpeg", "jpg");
            }

            // The filtered name is wrapped in 【】 after the account, so account and name together
            // form the avatar file name.
            return CustomPublicMethod.BasePath + @"\Resources\Avatar\" + account + "【" +
                CustomPublicMethod.FilterSpecialCharacter(userName) + "】" + extension;
        }

        #endregion
    }
}
